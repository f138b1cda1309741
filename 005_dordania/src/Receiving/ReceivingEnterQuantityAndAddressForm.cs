/*
 * Lets the user enter a counted quantity for one article of a delivery control block, pick a
 * warehouse location, and register both on the server as a scan line. On load it shows the
 * article's document, counted and remaining figures and fills the right grid with the article's
 * stock per location. Typing in the location box restarts a 250 ms timer; when it fires, an
 * asynchronous search fills the location grid, and only the reply to the newest search is used.
 * Confirming checks the quantity and the current grid row, sends a synchronous register request,
 * and closes with OK only if the server log check passes. Closing the form unhooks and closes the
 * shared search client.
 */
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Receiving
{
    public partial class ReceivingEnterQuantityAndAddressForm : DevExpress.XtraEditors.XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        ArticleContainer article;
        DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// Created on the first search and reused for every later one; OnFormClosed unhooks its
        /// event and closes it.
        /// </summary>
        IenolasvcClient locationSearchClient;
        /// <summary>
        /// Token passed as user state with each asynchronous search; the completion handler
        /// compares replies to it by reference.
        /// </summary>
        object pendingLocationSearch;

        /// <summary>
        /// Set from the quantity editor on each confirm attempt, after truncation to a whole
        /// number.
        /// </summary>
        int quantity;

        WarehouseLocationContainer location;

        /// <summary>
        /// Leaves every dependency null, while the Load handler reads article and controlBlock, so
        /// a form built this way fails when shown.
        /// </summary>
        public ReceivingEnterQuantityAndAddressForm()
        {
            InitializeComponent();
        }

        public ReceivingEnterQuantityAndAddressForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
            // Kept null so that the first search creates the client.
            locationSearchClient = null;
        }

        void SearchWarehouseLocation(string SearchString)
        {
            try
            {
                // The completion handler is attached only when the client is created, so repeated
                // searches never add duplicate subscriptions.
                if (locationSearchClient == null)
                {
                    locationSearchClient = new IenolasvcClient(); ;
                    locationSearchClient.WMS_LocationControlCompleted += locationSearchClient_WMS_LocationControlCompleted;
                }

                // A fresh token per call makes any search still in flight stale; typing "A1",
                // pausing, then "A12" sends two searches, and only the reply for "A12" reaches the
                // grid.
                pendingLocationSearch = new object();
                locationSearchClient.WMS_LocationControlAsync(new WMS_LocationControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WarehouseLocationControlCommandTypes.WarehouseLocationControlList_Search_SearchString_Error_OneOrTooMany_LinkedWithArticle,
                    WarehouseId = controlBlock.WarehouseId,
                    SearchString = SearchString
                }, pendingLocationSearch);
            }
            catch (Exception Exc)
            {
                // Errors while starting a search are logged rather than thrown, so the form stays
                // usable.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
            }
        }

        /// <summary>
        /// Runs when an asynchronous search finishes. Searches overlap when typing pauses
        /// repeatedly, so replies to all but the latest search are ignored. A null response or
        /// item list keeps the previous rows in the grid.
        /// </summary>
        private void locationSearchClient_WMS_LocationControlCompleted(object sender, WMS_LocationControlCompletedEventArgs e)
        {
            try
            {
                if (e.UserState != pendingLocationSearch)
                {
                    return;
                }
                WMS_LocationControlResponse Response = e.Result;
                if((Response != null) && (Response.LocationItems != null))
                {
                    locationsBindingSource.DataSource = Response.LocationItems;
                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
            }
        }

        void RegisterScanLine()
        {
            try
            {
                // Casting the decimal truncates toward zero: 2.7 becomes 2, and 0.5 becomes 0 and
                // is rejected below; values outside the int range throw OverflowException, which
                // the catch logs.
                quantity = (int)QuantityEdit.Value;

                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е нула. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }

                if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(string.Format("Стойността на полето 'Количество' е отрицателна. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }

                // The current row of the location grid, which Up and Down in the location box
                // move; it is null when the grid has no rows.
                location = (WarehouseLocationContainer)locationsBindingSource.Current;

                if (location == null)
                {
                    mainForm.GetLogger().LogError("Моля изберете складов адрес", true);
                    return;
                }

                DeliveryControlBlockScanItemContainer scanLine = new DeliveryControlBlockScanItemContainer
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = (decimal)quantity,
                    WarehouseLocationId = location.WarehouseLocationId,
                };

                // Synchronous call on a short-lived client disposed after the call, separate from
                // the search client.
                using (IenolasvcClient serverClient = new IenolasvcClient())
                {
                    WMS_DocumentControlResponse Resp = serverClient.WMS_DocumentControl(new WMS_DocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.DeliveryControlBlockControl_Document_ScanLineControl_Register,
                        DeliveryScanLine = scanLine
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ReceivingEnterQuantityAndAddressForm.RegisterScanLine) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from the log check stops here and leaves the dialog open
                    // for correction.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", Resp.Log, true) > 0)
                    {
                        return;
                    }

                    // Setting DialogResult closes the modal dialog with OK; it is reached only
                    // after every check above has passed.
                    DialogResult = System.Windows.Forms.DialogResult.OK;
                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
            }
        }

        private void RefillInventoryItems()
        {
            try
            {
                InventoryListTypes type = InventoryListTypes.None_Error_0;

                // The list type actually sent is always AllByArticleId_Error_1.
                type = InventoryListTypes.AllByArticleId_Error_1;

                using (IenolasvcClient serverClient = new IenolasvcClient())
                {
                    WMS_InventoryControlResponse Resp = serverClient.WMS_InventoryControl(new WMS_InventoryControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.ListByArticle_Error_LinkedWith_WarehouseId_ArticleId_ListType_Authenticated,
                        WarehouseId = controlBlock.WarehouseId,
                        ArticleId = article.ArticleId,
                        ListType = type
                    });

                    if (Resp == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (InventoryLocationsControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", Resp.Log, true) > 0)
                    {
                        return;
                    }

                    // Unlike the location search, a missing item list here is reported as an error
                    // and the grid keeps its previous rows.
                    if (Resp.InventoryLocationItems == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (InventoryLocationsControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    inventoryLocationsBindingSource.DataSource = Resp.InventoryLocationItems;

                }
            }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", Exc.Message), Exc, true);
            }
        }

        private void EnterQuantityForm_Load(object sender, EventArgs e)
        {
            ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
            ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

            // Takes the first control block item with this article's id; if there is none, the
            // three quantity labels keep their designer texts.
            var lineNumbers = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();

            if (lineNumbers != null)
            {
                QuantityDocumentEdit.Text = string.Format("По документ: {0}", lineNumbers.QuantityDocument);
                QuantityCountedEdit.Text = string.Format("Преброени: {0}", lineNumbers.QuantityCounted);
                QuantityLeftEdit.Text = string.Format("Остават: {0}", lineNumbers.QuantityLeft);
            }

            RefillInventoryItems();
            // Focus starts in the quantity editor, and because BtnOk is the AcceptButton, Enter
            // confirms.
            ActiveControl = QuantityEdit;
        }

        private void locationEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Turning the timer off and on restarts its countdown, so a search starts only after
            // 250 ms with no further edits.
            startLocationSearch.Enabled = false;
            startLocationSearch.Enabled = true;
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            RegisterScanLine();
        }

        private void locationEdit_KeyDown(object sender, KeyEventArgs e)
        {
            // Up and Down move the selection in the location grid while focus stays in the text
            // box; Handled keeps the editor from also acting on the key.
            if (e.KeyCode == Keys.Down)
            {
                locationsBindingSource.MoveNext();
                e.Handled = true;
            }

            if (e.KeyCode == Keys.Up)
            {
                locationsBindingSource.MovePrevious();
                e.Handled = true;
            }
        }

        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (locationSearchClient != null)
            {
                // Unhooked first so that a reply arriving after close never runs the handler
                // against a disposed form.
                locationSearchClient.WMS_LocationControlCompleted -= locationSearchClient_WMS_LocationControlCompleted;
                try
                {
                    // Close can throw on a faulted channel; Abort then tears the channel down
                    // without the graceful close.
                    locationSearchClient.Close();
                }
                catch
                {
                    locationSearchClient.Abort();
                }
                locationSearchClient = null;
            }
            base.OnFormClosed(e);
        }

        private void startLocationSearch_Tick(object sender, EventArgs e)
        {
            // Stopping the timer makes each pause in typing trigger exactly one search, using the
            // text as it is when the timer fires.
            startLocationSearch.Enabled = false;

            SearchWarehouseLocation(locationEdit.Text);
        }
    }
}
