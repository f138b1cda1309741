/*
 * Controls are built in code rather than by a designer. Enter or the search button runs Locate.
 * Locate sends the trimmed barcode to the article search. If an article comes back, it asks for
 * that article's inventory including locations and binds it to the grid. If not, it retries the
 * same barcode as a warehouse location and shows it in the label with the grid cleared. Each
 * response is checked for null and then through LogAldedorResponse, and any failure ends the
 * lookup with a logged error.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using System;
using System.Windows.Forms;
using welnerio.Utils;

namespace welnerio.BarcodeLocator
{
    /// <summary>
    /// Прозорец за търсене на баркод; за ролята, от която е отворен: намира артикула с баркода и
    /// показва наличността му по складове и адреси, а баркод на складов адрес - самия адрес.
    /// </summary>
    public class BarcodeLocatorForm : XtraForm
    {
        /// <summary>
        /// Used only to get the session key and the logger for each request.
        /// </summary>
        private readonly IMainForm mainForm;
        /// <summary>
        /// Its key is sent with each of the three requests.
        /// </summary>
        private readonly RoleContainer role;
        private ButtonEdit barcodeEdit;
        private LabelControl infoLabel;
        private GridControl locationsGrid;
        private GridView locationsView;

        public BarcodeLocatorForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            Text = "Търсене на баркод";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(600, 360);
            var label = new LabelControl { Text = "Въведете (сканирайте) баркод", Left = 12, Top = 16 };
            barcodeEdit = new ButtonEdit { Left = 12, Top = 36, Width = 576 };
            barcodeEdit.Properties.Buttons.Add(new EditorButton(ButtonPredefines.Search));
            barcodeEdit.KeyDown += barcodeEdit_KeyDown;
            barcodeEdit.ButtonClick += barcodeEdit_ButtonClick;
            // With auto-size off, the label keeps its fixed 576x20 box whatever text it shows.
            infoLabel = new LabelControl { Left = 12, Top = 64, Width = 576, Height = 20, AutoSizeMode = LabelAutoSizeMode.None };
            locationsView = new GridView();
            // The grid and the view are linked both ways: MainView on the control and GridControl
            // on the view.
            locationsGrid = new GridControl { Left = 12, Top = 90, Width = 576, Height = 226, MainView = locationsView };
            locationsView.GridControl = locationsGrid;
            locationsView.OptionsBehavior.Editable = false;
            // These FieldName values must match property names of the items in InventoryItems that
            // Locate binds.
            locationsView.Columns.AddRange(new GridColumn[] {
                new GridColumn { Caption = "Склад", FieldName = "WarehouseName", Visible = true, VisibleIndex = 0 },
                new GridColumn { Caption = "Адрес", FieldName = "LocationTitle", Visible = true, VisibleIndex = 1 },
                new GridColumn { Caption = "Налични", FieldName = "QuantityInStock", Visible = true, VisibleIndex = 2 },
                new GridColumn { Caption = "Резервирани", FieldName = "QuantityReserved", Visible = true, VisibleIndex = 3 },
                new GridColumn { Caption = "Свободни", FieldName = "QuantityFree", Visible = true, VisibleIndex = 4 }});
            // Cancel as DialogResult, plus CancelButton below, lets Esc close the form.
            var close = new SimpleButton { Text = "Затвори", DialogResult = DialogResult.Cancel, Left = 514, Top = 326 };
            Controls.AddRange(new Control[] { label, barcodeEdit, infoLabel, locationsGrid, close });
            CancelButton = close;
        }

        /// <summary>
        /// Търсене на артикул по баркод и наличността му по адреси
        /// </summary>
        private void Locate()
        {
            try
            {
                using (var svc = new IenolasvcClient())
                {
                    // Captured before the field is cleared. The same value is reused for the
                    // location lookup and the not-found message.
                    var barcode = barcodeEdit.Text.Trim();

                    var response = svc.ACC_ArticleControl(new ACC_ArticleControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ArticleControlCommandsTypes.SEARCH_BY_BARCODE,
                        Barcode = barcode
                    });

                    // празно поле за следващото сканиране
                    barcodeEdit.Text = "";

                    // The field is already empty by now, so every outcome below, errors included,
                    // leaves it ready for the next scan.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result stops here; zero or less continues.
                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на артикул по баркод", response.Log, true) > 0) return;

                    // A null article sends the barcode to the location lookup. The label and grid
                    // keep the previous result until that lookup succeeds.
                    if (response.Article == null)
                    {
                        // баркод без артикул - търсене на складов адрес
                        var location = svc.WMS_LocationControl(new WMS_LocationControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WarehouseLocationControlCommandTypes.WarehouseLocationGetByBarcode,
                            Barcode = barcode
                        });
                        if (location == null)
                        {
                            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                            return;
                        }
                        if (mainForm.GetLogger().LogAldedorResponse("Извличане на складов адрес", location.Log, true) > 0) return;
                        // Neither an article nor a location matched, so this is reported as an
                        // unknown article barcode.
                        if (location.LocationContainer == null)
                        {
                            mainForm.GetLogger().LogError($"Артикул с баркод {barcode} не е намерен.", true);
                            return;
                        }
                        infoLabel.Text = $"Складов адрес {location.LocationContainer.Barcode} - {location.LocationContainer.Description}";
                        // Cleared so a location result is not shown next to the stock rows of a
                        // previous article.
                        locationsGrid.DataSource = null;
                        return;
                    }

                    // IncludeLocationsInventory requests per-location rows, which fill the address
                    // column.
                    var inventory = svc.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.GET_ARTICLE_INVENTORY,
                        ArticleId = response.Article.ArticleId,
                        IncludeLocationsInventory = true
                    });

                    if (inventory == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Търсене на артикул по баркод", inventory.Log, true) > 0) return;

                    // The codes (1) and (2) tell a missing response apart from a response without
                    // an item list.
                    if (inventory.InventoryItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The label and grid are set together only after all checks pass, so a failed
                    // lookup leaves the earlier result on screen.
                    infoLabel.Text = $"{response.Article.Code} - {response.Article.Name}";
                    locationsGrid.DataSource = inventory.InventoryItems;
                }
            }
            catch (Exception ex)
            {
                // Catches exceptions from any of the three calls or from reading their results;
                // the barcode field may already be cleared by then.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void barcodeEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter is the only key that starts a lookup, so a scanner that sends Enter after the
            // code triggers it directly.
            if (e.KeyCode == Keys.Enter)
            {
                Locate();
            }
        }

        private void barcodeEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // Reacts to any editor button, and the search button is the only one added.
            Locate();
        }
    }
}
