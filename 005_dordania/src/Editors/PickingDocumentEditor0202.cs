/*
 * Editor form for one picking document. The constructors only store the session objects and either
 * build a new document in memory or keep the one they are given. Loading runs on the first
 * StartupTimer tick: it fetches document types and currencies from the service, enables the
 * controls, and then either reloads a stored document or binds the new one. Every service call
 * checks three things in the same order: a null response, a positive count from
 * LogAldedorResponse, then a null payload. BtnSave.Enabled doubles as the unsaved-changes flag.
 * Adding articles and closing the reservation save first, then act, then reload from the server.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraLayout;
using DevExpress.XtraSpreadsheet.Tabs;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Editors
{
    public partial class PickingDocumentEditor0202 : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Supplies the session key for each request and the logger that reports every failure.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The document being edited. Loading and saving replace it with the server's copy, and
        /// documentBindingSource and documentItemsBindingSource are repointed at that copy.
        /// </summary>
        private PickingDocumentContainer editorContainer = null;
        /// <summary>
        /// Builds only the designer controls. mainForm, role, config, roleConfig and
        /// editorContainer stay null.
        /// </summary>
        public PickingDocumentEditor0202()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Opens the editor for a new document. The document exists only in memory until the first
        /// save.
        /// </summary>
        public PickingDocumentEditor0202(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig)
        {
            InitializeComponent();
            InitializeComponentCustom();
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            //---------------------- prompt size correction
            Text = "";
            // Shrinks the form to 800x600 when the screen is under 1400 wide or under 700 high.
            // For example, a 1366x768 screen fails the width test and gets the smaller size.
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
                Size = new Size(800, 600);
            //---------------------- prompt size correction

            ControlsEnabled(false);
            // PickingDocumentId is not set here. UpdateModifiedSigns, LoadTypesLookup and
            // StartupTimer_Tick treat an id of 0 as a document not yet stored. Items starts as an
            // empty list so the grid and the line numbering have something to work on.
            editorContainer = new PickingDocumentContainer()
            {
                DocumentDate = DateTime.Now,
                CustomerName = RoleConfig.WarehouseGroupName,
                WarehouseId = RoleConfig.WarehouseId,
                DocumentPurpose = WmsDocumentPurposeTypes.ResQty,
                ReservationSchema = WmsPickingDocumentReservationSchemaTypes.Strictly,
                Items = new List<PickingDocumentItemContainer>()
            };            
        }

        /// <summary>
        /// Opens the editor for a given document. If its id is above 0, the startup tick replaces
        /// it with the server's copy.
        /// </summary>
        public PickingDocumentEditor0202(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, PickingDocumentContainer Document)
        {
            InitializeComponent();
            InitializeComponentCustom();
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;

            //---------------------- prompt size correction
            Text = "";
            if (Screen.FromControl(this).Bounds.Height < 700 || Screen.FromControl(this).Bounds.Width < 1400)
                Size = new Size(800, 600);
            //---------------------- prompt size correction

            ControlsEnabled(false);
            // The caller's object is kept as is. Edits made through the bindings change it
            // directly until a load replaces it.
            editorContainer = Document;
        }        

        /// <summary>
        /// Hides the price tab, the price ribbon group and the price, lot and expiry columns.
        /// UpdateControls later shows them again according to the selected document type and the
        /// warehouse config.
        /// </summary>
        private void InitializeComponentCustom()
        {
            xtraTabPage2.PageVisible = false;
            colUnitPrice.Visible = false;
            colTotalNetPrice.Visible = false;
            colLot.Visible = false;
            colExpireDate.Visible = false;
            priceParametersGroup.Visible = false;
        }

        /// <summary>
        /// Sets the dirty state. Both save buttons follow it, and FormClosing reads BtnSave.Enabled
        /// to decide whether to ask about saving. The title and status text pick the create wording
        /// when PickingDocumentId is 0 and the edit wording otherwise. A modified document adds "*"
        /// to the window title and a marker to the status bar.
        /// </summary>
        private void UpdateModifiedSigns(bool Modified)
        {
            BtnSave.Enabled = Modified;
            BtnSaveAndExit.Enabled = Modified;
            this.Text = string.Format("{0} {1}",
                editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" : string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.SupplierName),
                Modified ? "*" : "");
            statTtitle.Caption = string.Format("{0} {1}",
                editorContainer.PickingDocumentId == 0 ? "Създаване на документ за експедиция" : string.Format("Редактиране на документ за доставка {0} от дата {1}, доставчик {2}", editorContainer.DocumentNumber, editorContainer.DocumentDate.ToShortDateString(), editorContainer.SupplierName),
                Modified ? " <променен> " : "");
        }

        /// <summary>
        /// Turns editing on or off as a block. Disabling the tab control also locks the editors
        /// inside its pages. Enabling it also enables BtnSave, so the startup path resets the state
        /// afterwards with UpdateModifiedSigns(false).
        /// </summary>
        private void ControlsEnabled(bool Enabled)
        {
            documentTypeCodeEdit.Enabled = Enabled;
            documentNumberEdit.Enabled = Enabled;
            AdjustmentReasonEdit.Enabled = Enabled;
            ecItemsGrid.Enabled = Enabled;
            xtraTabControl1.Enabled = Enabled;

            BtnSave.Enabled = Enabled;
            BtnSaveAndExit.Enabled = Enabled;            
            BtnExit.Enabled = Enabled;
            btnLeadByUnitPrice.Enabled = Enabled;
            btnLeadByTotalPrice.Enabled = Enabled;
            // Processes pending window messages so the new enabled state is painted before the
            // blocking server calls that follow.
            Application.DoEvents();
        }

        /// <summary>
        /// Applies the selected document type and the warehouse config to the layout. It then
        /// renumbers the visible columns in a fixed order and skips the hidden ones.
        /// </summary>
        private void UpdateControls()
        {
            if (documentTypeCodeEdit.EditValue != null)
            {
                List<PickingDocumentDocumentTypeByWarehouseContainer> types = typesLookupBindingSource.DataSource as List<PickingDocumentDocumentTypeByWarehouseContainer>;
                string currentDocumentTypeCode = documentTypeCodeEdit.EditValue.ToString();
                // Matches the code exactly. If no type matches, price visibility and the number
                // field stay as they were.
                PickingDocumentDocumentTypeByWarehouseContainer selectedContainer = types.Find((f) => { return f.DocumentTypeCode == currentDocumentTypeCode; });
                if (selectedContainer != null)
                {
                    // Price types show the price group, the price tab and both price columns. They
                    // also reapply which price column is editable under the current lead mode.
                    if (selectedContainer.ParentType.MustHavePrice)
                    {
                        priceParametersGroup.Visible = true;
                        xtraTabPage2.PageVisible = true;
                        colUnitPrice.Visible = true;
                        colTotalNetPrice.Visible = true;
                        UpdatePriceColumnReadOnly();
                    }
                    else
                    {
                        priceParametersGroup.Visible = false;
                        xtraTabPage2.PageVisible = false;
                        colUnitPrice.Visible = false;
                        colTotalNetPrice.Visible = false;
                    }
                    // Auto-numbered types lock the number field, because the number comes from
                    // elsewhere.
                    documentNumberEdit.Enabled = !selectedContainer.MustAutoNumber;
                }
            }

            // These flags come from the warehouse config alone, whichever type is selected.
            colLot.Visible = config.WorksWithLot;
            colExpireDate.Visible = config.WorksWithExpieryDates;
            colSerialNumber.Visible = config.WorksWithSerials;
            colLocationString.Visible = config.WorksWithLocations;
            colPackageCount.Visible = config.WorksWithExportInits;
            colPackageQuantity.Visible = config.WorksWithExportInits;

            // Example: without packages or prices, with lots on and the other flags off, the
            // indexes become code 0, quantity 1, unit 2, lot 3, description 4 and process 5.
            int visibleIndex = 0;
            colArticleCode.VisibleIndex = visibleIndex++;
            colQuantityDocument.VisibleIndex = visibleIndex++;
            colArticleMuName.VisibleIndex = visibleIndex++;
            if (colPackageCount.Visible)
                colPackageCount.VisibleIndex = visibleIndex++;
            if (colPackageQuantity.Visible)
                colPackageQuantity.VisibleIndex = visibleIndex++;
            if (colUnitPrice.Visible)
                colUnitPrice.VisibleIndex = visibleIndex++;
            if (colTotalNetPrice.Visible)
                colTotalNetPrice.VisibleIndex = visibleIndex++;             
            if (colLot.Visible)
                colLot.VisibleIndex = visibleIndex++;            
            if (colExpireDate.Visible)
                colExpireDate.VisibleIndex = visibleIndex++;           
            if (colSerialNumber.Visible)
                colSerialNumber.VisibleIndex = visibleIndex++;
            if (colLocationString.Visible)
                colLocationString.VisibleIndex = visibleIndex++;
            colArticleDescription.VisibleIndex = visibleIndex++;

            colProcess.VisibleIndex = visibleIndex++;
        }

        /// <summary>
        /// Fills the document-type lookup for the role's warehouse. It keeps only enabled picking
        /// types that are marked to show in the editor.
        /// </summary>
        private void LoadTypesLookup()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    WMS_DocumentTypeControlResponse resp = client.WMS_DocumentTypeControl(new WMS_DocumentTypeControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMSDocumentTypeControlCommandTypes.GetDocumentTypesByWarehouse,
                        WarehouseId = roleConfig.WarehouseId,
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive result ends the load and leaves the lookup unchanged.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за експедиция", resp.Log, true) > 0)
                        return;
                    if (resp.PdTypesByWarehouse == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    List<PickingDocumentDocumentTypeByWarehouseContainer> filteredResult = resp.PdTypesByWarehouse.Where((w) => { return w.ParentType.DocumentPurpose == WmsDocumentPurposeTypes.Picking && w.ShowInEditor && w.IsEnabled; }).ToList();
                    typesLookupBindingSource.DataSource = filteredResult;
                    // A new document gets the first allowed type as its default. The bindings are
                    // refreshed so the lookup shows that type.
                    if (editorContainer.PickingDocumentId == 0 && filteredResult.Count > 0)
                    {
                        editorContainer.DocumentTypeCode = filteredResult[0].DocumentTypeCode;
                        documentBindingSource.ResetBindings(false);
                    }
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }
        /// <summary>
        /// Fills the currency lookup behind currencyCodeEdit with the major currency list. Its rows
        /// are keyed by A3Code.
        /// </summary>
        private void LoadCurrencyList()
        {
            try
            {
            using (var client = new IenolasvcClient())
            {
                COM_GetCurrencyListResponse resp = client.COM_GetCurrencyList(new COM_GetCurrencyListRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,

                    ListType = CurrencyListType.Major,
                });
                if (resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", resp.Log, true) > 0)
                    return;
                if (resp.Items == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }
                currensiesBindingSource.DataSource = resp.Items;
            }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Sends the current container with the load command and shows whatever the server returns.
        /// On any failure the previous container and bindings stay in place, and the dirty state is
        /// not touched.
        /// </summary>
        private void LoadEditorContainer()
        {
            try
            {
                using (var client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.LoadPickingDocumentContainer,
                        PickingDocumentContainer = editorContainer
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на документа", resp.Log, true) > 0)
                        return;
                    if (resp.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    //---------------------------------

                    editorContainer = resp.PickingDocumentContainer;
                    // Header and lines are rebound to the new object. Without this the editors
                    // would keep writing into the replaced container.
                    documentBindingSource.DataSource = editorContainer;
                    documentBindingSource.ResetBindings(false);

                    documentItemsBindingSource.DataSource = editorContainer.Items;
                    documentItemsBindingSource.ResetBindings(false);

                    // Locks the number field when the loaded document is auto-numbered, then
                    // clears the dirty marks, since the form now matches the server.
                    documentNumberEdit.Properties.ReadOnly = editorContainer.MustAutoNumber;
                    UpdateModifiedSigns(false);
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }
        /// <summary>
        /// Flushes pending edits in the binding and grid, numbers the lines from 1, and sends the
        /// document with its lines, so that a deleted or edited line is stored too. Then it reloads
        /// from the server so the form shows the stored state. It returns false on any server error
        /// or exception, and callers use that to stay open or to skip the next step.
        /// </summary>
        private bool SaveEditorContainer()
        {
            // Commits the header editors and the active grid cell into the container. Without
            // this, a value still being typed would not be sent.
            documentBindingSource.EndEdit();
            ecItemsView.CloseEditor();
            ecItemsView.UpdateCurrentRow();
            //---------------------------------
            if (editorContainer.Items != null)
            {
                // Numbers lines by list order. For example, after deleting the second of four
                // lines, the remaining three get 1, 2 and 3.
                int i = 1;
                foreach (var item in editorContainer.Items)
                    item.LineNumber = i++;
            }
            try
            {
                // Asks for the lines to be saved along with the header.
                editorContainer.SaveHeadOnly = false;
                using (var client = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.SavePickingDocumentContainer,
                        PickingDocumentContainer = editorContainer
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return false;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", resp.Log, true) > 0)
                        return false;
                    if (resp.PickingDocumentContainer == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return false;
                    }
                    //---------------------------------
                    editorContainer = resp.PickingDocumentContainer;
                    LoadEditorContainer();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Only btnLeadByUnitPrice.Down is read, and any other state counts as leading by total
        /// price. The leading column is editable. The derived one is read-only and shaded with the
        /// Info system color.
        /// </summary>
        private void UpdatePriceColumnReadOnly()
        {
            if (btnLeadByUnitPrice.Down)
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = false;
                colTotalNetPrice.OptionsColumn.ReadOnly = true;
                colUnitPrice.OptionsColumn.AllowEdit = true;
                colUnitPrice.OptionsColumn.ReadOnly = false;
                colTotalNetPrice.AppearanceCell.BackColor = SystemColors.Info;
                colUnitPrice.AppearanceCell.BackColor = Color.Transparent;
            }
            else
            {
                colTotalNetPrice.OptionsColumn.AllowEdit = true;
                colTotalNetPrice.OptionsColumn.ReadOnly = false;
                colUnitPrice.OptionsColumn.AllowEdit = false;
                colUnitPrice.OptionsColumn.ReadOnly = true;
                colTotalNetPrice.AppearanceCell.BackColor = Color.Transparent;
                colUnitPrice.AppearanceCell.BackColor = SystemColors.Info;
            }
        }

        //-------------------------
        private void CloseReservation()
        {
            // Closing the reservation works on the stored document, so unsaved edits are saved
            // first. A failed save stops here.
            if (!SaveEditorContainer())
                return;
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // Only the id is sent, so the server acts on what was just saved.
                    WMS_DocumentControlResponse resp = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,

                        Command = WmsDocumentControlCommandTypes.ClosePickingReservation,
                        PickingDocumentId = editorContainer.PickingDocumentId
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Запис на документа", resp.Log, true) > 0)
                        return;
                    // After a successful save and reload the save button is normally disabled, so
                    // FormClosing does not ask again.
                    Close();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                return;
            }
        }

        /// <summary>
        /// Saves first so the reservation dialog works on a stored document. The form then reloads
        /// to show the lines the dialog changed.
        /// </summary>
        private void AddArticle()
        {
            if (!SaveEditorContainer())
                return;
            // Passes this form as the message receiver, so ProcessMessage can refresh it while the
            // dialog is open.
            using (ArticleReserveManual frm = new ArticleReserveManual(mainForm, role, config, roleConfig, editorContainer, this))
                frm.ShowDialog();
            LoadEditorContainer();
        }
        //--------------
        
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            // Reloads only on this exact message text. Any other message is ignored.
            if (MessageText == "article reservationchanged")
                LoadEditorContainer();
        }

        /// <summary>
        /// Opens the reservation dialog for the grid's current line. It returns when the grid has
        /// no current line and, unlike AddArticle, does not save before opening the dialog.
        /// </summary>
        private void EditQuantity()
        {
            PickingDocumentItemContainer currentItemContainer = documentItemsBindingSource.Current as PickingDocumentItemContainer;
            if (currentItemContainer == null)
                return;
            using (ArticleReserveManual frm = new ArticleReserveManual(mainForm, role, config, roleConfig, editorContainer, currentItemContainer, this))
                frm.ShowDialog();
            LoadEditorContainer();
        }

        //---------------------
        private void PickingDocumentEditor_Load(object sender, EventArgs e)
        {
            // The server calls run on the first timer tick after Load returns, so the form appears
            // before they block the UI thread.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Stops the timer first so the startup work runs only once.
            StartupTimer.Enabled = false;
            LoadTypesLookup();
            LoadCurrencyList();
            ControlsEnabled(true);
            // A stored document is fetched again from the server. A new one is bound as built, and
            // the last call clears any modified mark raised while binding.
            if (editorContainer.PickingDocumentId > 0)
                LoadEditorContainer();
            else
            {
                documentBindingSource.DataSource = editorContainer;
                documentBindingSource.ResetBindings(false);

                documentItemsBindingSource.DataSource = editorContainer.Items;
                documentItemsBindingSource.ResetBindings(false);

                UpdateModifiedSigns(false);
            }
        }

        //-------------
        private void DocumentTypeCodeTextEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Exceptions from UpdateControls are logged instead of escaping the event handler. The
            // type change marks the document modified.
            try
            {
                UpdateControls();
                UpdateModifiedSigns(true);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при промяна на типа на документа", ex, true);
            }
        }

        private void Universal_Modified(object sender, EventArgs e)
        {
            // Counts only changes made while the editor is active, meaning user input. Values
            // pushed in by the bindings do not mark the document dirty.
            if (sender is BaseEdit && ((BaseEdit)sender).IsEditorActive)
                UpdateModifiedSigns(true);
        }

        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            // Opens the line menu at the mouse position, the same menu a right-click on the grid
            // shows.
            Process1Popup.ShowPopup(Cursor.Position);
        }

        private void BtnDeleteOrderItem_ItemClick(object sender, ItemClickEventArgs e)
        {
            PickingDocumentItemContainer currentItemContainer = documentItemsBindingSource.Current as PickingDocumentItemContainer;
            if (currentItemContainer == null)
                return;
            // Changes only the in-memory list. ResetBindings refreshes the grid, and the next save
            // sends the shorter list.
            editorContainer.Items.Remove(currentItemContainer);
            documentItemsBindingSource.ResetBindings(false);
            UpdateModifiedSigns(true);
        }

        private void BtnSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // A successful save is followed by one more load from the server.
            if(SaveEditorContainer())
                LoadEditorContainer();
        }

        private void PickingDocumentEditor_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Yes saves and cancels the close if the save fails. No closes without saving. Cancel
            // keeps the form open.
            if (BtnSave.Enabled)
            {
                switch (XtraMessageBox.Show(string.Format("Данните в документа са променяни, но не са записани в системата. Искате ли данните да се запишат?"), "Изход от редактора", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question))
                {
                    case DialogResult.Yes:
                        if (!SaveEditorContainer())
                            e.Cancel = true;
                        break;
                    case DialogResult.Cancel:
                        e.Cancel = true;
                        break;
                }
            }
        }

        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            Close();
        }

        private void DocumentItemsView_CellValueChanging(object sender, CellValueChangedEventArgs e)
        {
            GridColumn checkColumn = ecItemsView.Columns["UnitPrice"];
            // Recalculates only when the price columns are showing and the edited cell is
            // quantity, unit price or total price. Other edits only mark the document modified.
            if (checkColumn != null && checkColumn.Visible && (e.Column == colQuantityDocument || e.Column == colUnitPrice || e.Column == colTotalNetPrice))
            {
                decimal unitPrice = 0m;
                decimal totalNetPrice = 0m;
                decimal quantityDocument = 0m;
                
                GridColumn totalPriceColumn = ecItemsView.Columns["TotalNetPrice"];

                // The edited column takes its new value from e.Value, because the cell still holds
                // the old one. The other two come from the row. Text that does not parse becomes
                // 0.
                if (e.Column == colQuantityDocument)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);                    
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalNetPrice);
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantityDocument);
                }
                if (e.Column == colUnitPrice)
                {
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["TotalNetPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalNetPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantityDocument);
                }
                if (e.Column == colTotalNetPrice)
                {
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["UnitPrice"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out unitPrice);
                    decimal.TryParse(e.Value.ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out totalNetPrice);
                    decimal.TryParse(ecItemsView.GetRowCellValue(e.RowHandle, ecItemsView.Columns["QuantityDocument"]).ToString(), System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture, out quantityDocument);
                }

                // When leading by unit price, total = unit × quantity. For example, 2.50 × 4 gives
                // 10.00.
                if (btnLeadByUnitPrice.Down)
                    ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, unitPrice * quantityDocument);
                if (!btnLeadByUnitPrice.Down)
                {
                    // When leading by total, unit = total / quantity. For example, 10 / 4 gives
                    // 2.5. A quantity of 0 sets both prices to 0 instead of dividing by zero.
                    if (quantityDocument == 0m)
                    {
                        ecItemsView.SetRowCellValue(e.RowHandle, totalPriceColumn, 0);
                        ecItemsView.SetRowCellValue(e.RowHandle, checkColumn, 0);
                    }
                    else
                        ecItemsView.SetRowCellValue(e.RowHandle, checkColumn, totalNetPrice / quantityDocument);
                }
            }
            UpdateModifiedSigns(true);
        }

        /// <summary>
        /// The two check buttons share a group, so clicking either one changes which is down. The
        /// column editability is then reapplied.
        /// </summary>
        private void btnLeadByUnitPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        private void btnLeadByTotalPrice_ItemClick(object sender, ItemClickEventArgs e)
        {
            UpdatePriceColumnReadOnly();
        }

        private void BtnSaveAndExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closes only after a successful save. Otherwise the form stays open with the error
            // logged.
            if (SaveEditorContainer())
                Close();
        }

        private void ecItemsView_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-click anywhere in the grid opens the line menu with the quantity edit
            // command.
            if (e.Button == MouseButtons.Right)
                Process1Popup.ShowPopup(Cursor.Position);
        }

        private void btnAddArticle_ItemClick(object sender, ItemClickEventArgs e)
        {
            AddArticle();
        }
        private void btnProcess_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ribbon process command saves the document, closes its reservation and then
            // closes the form.
            CloseReservation();
        }

        private void btnEditQuantity_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditQuantity();
        }
    }
}
