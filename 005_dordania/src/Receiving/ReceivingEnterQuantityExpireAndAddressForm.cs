/*
 * Collects a quantity, an expiry date and a warehouse location for one article of a delivery
 * control block and registers them with the service as a scan line. The constructor sets up the
 * expiry editor from the block's policy. On Load the form fills the article and document-quantity
 * labels and loads per-location stock into the right-hand grid through a blocking call. Typing in
 * the location box starts an asynchronous search whose results replace the location list, and the
 * Up and Down keys move that list's current row. Confirming sends the data synchronously and
 * closes the form with OK only when the server log reports no problem.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Linq;
using System.Windows.Forms;

namespace dordania.Receiving
{
    public partial class ReceivingEnterQuantityExpireAndAddressForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the session key and logger for every service call. The parameterless
        /// constructor leaves this and the other fields null.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private ArticleContainer article;
        private DeliveryControlBlockContainer controlBlock;
        /// <summary>
        /// Created on the first search, reused for every later one, and released in OnFormClosed.
        /// </summary>
        private IenolasvcClient locationSearchClient;
        /// <summary>
        /// Token passed as the user state of the latest search. Each search replaces it with a new
        /// object, so completions of older searches no longer match it.
        /// </summary>
        private object pendingLocationSearch;
        private int quantity;
        private WarehouseLocationContainer location;

        /// <summary>
        /// EnterQuantityForm_Load reads article and controlBlock, which only the other constructor
        /// sets.
        /// </summary>
        public ReceivingEnterQuantityExpireAndAddressForm()
        {
            InitializeComponent();
        }

        public ReceivingEnterQuantityExpireAndAddressForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
        {
            // Must run before UpdateControls, which works on the expiry editors this creates.
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;
            UpdateControls();
            locationSearchClient = null;
        }

        private void UpdateControls()
        {
            // Under the RegisterScanCombobox policy the user picks from expiry dates already on
            // the block's items for this article. Any other policy shows the free date picker.
            // Both editors sit at the same position, so one of them is hidden.
            if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.RegisterScanCombobox)
            {
                expireEdit1.Visible = false;
                expireEdit2.Visible = true;
                expireEdit2.Properties.Items.Clear();
                // Duplicates collapse while first-seen order is kept: items dated D1, D1, D2 give
                // the two entries D1 and D2.
                expireEdit2.Properties.Items.AddRange(

                    controlBlock.Items.Where(w => w.ArticleId == article.ArticleId)
                    .Select(s => s.ExpireDate)
                    .Distinct()
                    .ToList()
                    );

                // The first date is preselected. With exactly one date there is nothing to choose,
                // so the box is disabled. With no dates EditValue is left unset.
                if (expireEdit2.Properties.Items.Count > 0)
                {
                    expireEdit2.EditValue = expireEdit2.Properties.Items[0];

                    if (expireEdit2.Properties.Items.Count == 1)
                    {
                        expireEdit2.Enabled = false;
                    }
                }


            }
            else
            {
                expireEdit1.Visible = true;
                expireEdit2.Visible = false;
            }
        }

        private void SearchWarehouseLocation(string SearchString)
        {
            try
            {
                // The handler is attached only when the client is created, so repeated searches do
                // not stack handlers.
                if (locationSearchClient == null)
                {
                    locationSearchClient = new IenolasvcClient();
                    locationSearchClient.WMS_LocationControlCompleted += locationSearchClient_WMS_LocationControlCompleted;
                }

                // A fresh token per call lets the completed handler drop replies to earlier
                // keystrokes that arrive after a newer search was sent.
                pendingLocationSearch = new object();
                locationSearchClient.WMS_LocationControlAsync(new WMS_LocationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WarehouseLocationControlCommandTypes.LocationSearch,
                    SearchString = SearchString,
                    WarehouseId = controlBlock.WarehouseId,
                }, pendingLocationSearch);
            }
            catch (Exception ex)
            {
                // Errors are logged instead of thrown, so the user can keep typing.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// This runs once the async search returns; replies to all but the latest search are
        /// ignored. A null result or null LocationItems leaves the previous list and current row in
        /// place.
        /// </summary>
        private void locationSearchClient_WMS_LocationControlCompleted(object sender, WMS_LocationControlCompletedEventArgs e)
        {
            try
            {
                if (e.UserState != pendingLocationSearch)
                {
                    return;
                }
                var result = e.Result;
                if (result != null)
                {
                    if (result.LocationItems != null)
                    {
                        // The list's current row is what RegisterScanLine registers, so new
                        // results change which location is used.
                        locationsBindingSource.DataSource = result.LocationItems;
                    }
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void RegisterScanLine()
        {
            try
            {
                // The cast truncates the decimal: 2.7 becomes 2, and 0.4 becomes 0, which the next
                // check rejects.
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


                // Current follows the grid selection and the Up/Down keys in the location box. It
                // is null while the list is empty.
                location = (WarehouseLocationContainer)locationsBindingSource.Current;
                if (location == null)
                {
                    mainForm.GetLogger().LogError("Моля изберете складов адрес", true);
                    return;
                }

                DateTime expireDate;
                // Uses the same policy test as UpdateControls to pick the editor that holds the
                // date.
                if (controlBlock.ExpieryDatePolicy == ExpiryDateOnEnter.RegisterScanCombobox)
                {
                    expireDate = (DateTime)expireEdit2.EditValue;
                }
                else
                {
                    expireDate = expireEdit1.DateTime;
                }


                var scanLine = new DeliveryControlBlockScanItemContainer()
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = (decimal)quantity,
                    ExpireDate = expireDate,
                    WarehouseLocationId = location.WarehouseLocationId
                };

                // The call blocks the UI thread until the server answers, and the client is
                // disposed when the block ends.
                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.RegisterScanLine,
                        DeliveryScanLine = scanLine
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ReceivingEnterQuantityAndAddressForm.RegisterScanLine) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A result above zero from LogAldedorResponse stops here, so the dialog stays
                    // open for correction and does not close as OK.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", response.Log, true) > 0)
                        return;

                    // Setting DialogResult on a modal form closes it. Cancel and Storno close the
                    // form through the DialogResult values set on their buttons instead.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Fills the right-hand grid with the article's stock per location in the control block's
        /// warehouse. Every failure path leaves the grid's previous contents in place.
        /// </summary>
        private void RefillInventoryItems()
        {
            try
            {
                InventoryListTypes listType = InventoryListTypes.ExpandedHide;
                listType = InventoryListTypes.Simple;

                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.Refill,
                        WarehouseId = controlBlock.WarehouseId,
                        ArticleId = article.ArticleId,
                        ListType = listType
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (InventoryLocationsControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result means the server reported a problem, so the grid is not
                    // replaced.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", response.Log, true) > 0)
                        return;

                    if (response.InventoryLocationItems == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (InventoryLocationsControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    inventoryLocationsBindingSource.DataSource = response.InventoryLocationItems;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Steps run in this order: labels, then the blocking stock refill, then focus on the
        /// quantity box so the count is typed first.
        /// </summary>
        private void EnterQuantityForm_Load(object sender, EventArgs e)
        {
            ArticleCode.Text = string.Format("Артикул: {0}", article.Code);
            ArticleDesctiption.Text = string.Format("Описание: {0} {1} ({2})", article.Name, article.MeasurementUnitName, article.MeasurementUnitName);

            // Uses the first block item for the article. Without one, the three quantity labels
            // keep their designer texts.
            var controlBlockItem = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
            if (controlBlockItem != null)
            {
                QuantityDocumentEdit.Text = string.Format("По документ: {0}", controlBlockItem.QuantityDocument);
                QuantityCountedEdit.Text = string.Format("Преброени: {0}", controlBlockItem.QuantityCounted);
                QuantityLeftEdit.Text = string.Format("Остават: {0}", controlBlockItem.QuantityLeft);
            }

            RefillInventoryItems();
            ActiveControl = QuantityEdit;
        }

        private void locationEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // The event carries the pending text before the editor accepts it, so each edit starts
            // a new search with the text as it will be.
            SearchWarehouseLocation(e.NewValue.ToString());
        }
        private void BtnOk_Click(object sender, EventArgs e)
        {
            RegisterScanLine();
        }

        /// <summary>
        /// The handler is detached before closing, so a search that completes late does not update
        /// a closed form. Close can throw on a faulted channel, and Abort then tears the channel
        /// down.
        /// </summary>
        protected override void OnFormClosed(FormClosedEventArgs e)
        {
            if (locationSearchClient != null)
            {
                locationSearchClient.WMS_LocationControlCompleted -= locationSearchClient_WMS_LocationControlCompleted;
                try
                {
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

        /// <summary>
        /// Up and Down move the location list's current row while focus stays in the text box.
        /// Setting Handled keeps the editor from also acting on these keys.
        /// </summary>
        private void locationEdit_KeyDown(object sender, KeyEventArgs e)
        {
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
    }
}
