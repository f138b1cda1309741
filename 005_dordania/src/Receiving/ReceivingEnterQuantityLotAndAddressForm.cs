/*
 * Lets an operator record a received quantity of one delivery article against a lot and a
 * warehouse location. The constructor stores the context and picks the lot editor from the block's
 * lot policy. Load fills the article labels and loads the article's stock per location. Each
 * change to the location text starts an asynchronous search, and only the newest reply fills the
 * locations grid; arrow keys move its selection. OK validates the inputs, sends one scan line to
 * the service and closes the form with OK only when the service reports no errors.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using System.Windows.Forms.VisualStyles;
using zendelio;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraTreeList.Nodes;
using dordania.Receiving;

namespace dordania.Receiving
{
    public partial class ReceivingEnterQuantityLotAndAddressForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Supplies the session key and logger used by every service call and error message.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        ArticleContainer article;
        DeliveryControlBlockContainer controlBlock;
        IenolasvcClient locationSearchClient;
        /// <summary>
        /// Identity token of the latest location search; replies carrying any other token are
        /// ignored.
        /// </summary>
        object lastSearchToken;

        /// <summary>
        /// Set by RegisterScanLine from the quantity editor and the selected grid row.
        /// </summary>
        int quantity;
        WarehouseLocationContainer location;

        /// <summary>
        /// Leaves mainForm, controlBlock and article null, and Load dereferences article, so only
        /// the four-argument constructor gives a working form.
        /// </summary>
        public ReceivingEnterQuantityLotAndAddressForm()
        {
            InitializeComponent();
        }

        public ReceivingEnterQuantityLotAndAddressForm(IMainForm MainForm, RoleContainer Role, DeliveryControlBlockContainer ControlBlock, ArticleContainer Article)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            controlBlock = ControlBlock;
            article = Article;

            // Must run after controlBlock and article are assigned, because UpdateControls reads
            // both.
            UpdateControls();

            // The search client is created on the first search, not here.
            locationSearchClient = null;
        }


        /// <summary>
        /// Shows either the free-text lot editor or the lot list. For FromList, the list holds the
        /// distinct lots of this article's block items. With lots A, A, B the list is A, B, A is
        /// preselected and the list stays enabled. With only A, the list is disabled so that lot is
        /// fixed. With no items, the list stays empty and the lot is sent as an empty string.
        /// </summary>
        private void UpdateControls()
        {
            if (controlBlock.LotPolicy == LotOnEnter.FromList)
            {
                this.lotEdit1.Visible = false;
                this.lotEdit2.Visible = true;
                this.lotEdit2.Properties.Items.Clear();
                this.lotEdit2.Properties.Items.AddRange(controlBlock.Items.Where(w => w.ArticleId == article.ArticleId).Select(s=> s.Lot).Distinct().ToList());
                
                if (this.lotEdit2.Properties.Items.Count > 0)
                {
                    this.lotEdit2.EditValue = this.lotEdit2.Properties.Items[0].ToString();
                    if (this.lotEdit2.Properties.Items.Count == 1)
                    {
                        this.lotEdit2.Enabled = false;
                    }
                }
            }
            else
            {
                this.lotEdit1.Visible = true;
                this.lotEdit2.Visible = false;
            }
        }



        /// <summary>
        /// Reuses one client so the completion handler is subscribed once. A new token makes any
        /// reply still in flight stale. Errors while starting the call are logged, not rethrown.
        /// </summary>
        private void SearchWarehouseLocation(string SearchString)
        {
            try
            {
                if (locationSearchClient == null)
                {
                    locationSearchClient = new IenolasvcClient();
                    locationSearchClient.WMS_LocationControlCompleted += locationSearchClient_WMS_LocationControlCompleted;
                }
                lastSearchToken = new object();
                locationSearchClient.WMS_LocationControlAsync(new WMS_LocationControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = WarehouseLocationControlCommandTypes.SearchForWarehouseLocation,
                    SearchString = SearchString,
                    WarehouseId = controlBlock.WarehouseId
                }, lastSearchToken);
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        private void locationSearchClient_WMS_LocationControlCompleted(object sender, WMS_LocationControlCompletedEventArgs e)
        {
            try
            {
                // Only the reply to the most recent search is used.
                if (!ReferenceEquals(e.UserState, lastSearchToken))
                {
                    return;
                }
                // Reading Result rethrows the call's error if the async call failed; the catch
                // below logs it.
                var response = e.Result; ;
                // A null reply or list leaves the previous search results in the grid.
                if ((response != null) && (response.LocationItems != null))
                {
                    locationsBindingSource.DataSource = response.LocationItems;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Checks run in a fixed order: quantity, then location, then lot. The first failing check
        /// logs an error and returns with the form still open.
        /// </summary>
        private void RegisterScanLine()
        {
            try
            {
                // The cast truncates toward zero: 2.7 becomes 2, and 0.4 or -0.5 becomes 0, which
                // is rejected as zero.
                quantity = (int)this.QuantityEdit.Value;
                if (quantity == 0)
                {
                    mainForm.GetLogger().LogError(string.Format($"Стойността на полето \'Количество\' е нула. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }
                else if (quantity < 0)
                {
                    mainForm.GetLogger().LogError(string.Format($"Стойността на полето \'Количество\' е отрицателна. Полето се попълва със стойности по-големи от нула."), true);
                    return;
                }


                // Current is the focused row of the locations grid. It is null when no search has
                // returned rows.
                location = (WarehouseLocationContainer)locationsBindingSource.Current;
                if (location == null)
                {
                    mainForm.GetLogger().LogError("Моля изберете складов адрес", true);
                    return;
                }

                string lotCode = "";

                // Reads the lot from whichever editor UpdateControls made visible.
                // Convert.ToString turns a null value into an empty string.
                if (controlBlock.LotPolicy == LotOnEnter.FromList)
                {
                    lotCode = Convert.ToString(this.lotEdit2.EditValue);
                }
                else
                {
                    lotCode = this.lotEdit1.Text;
                }

                DeliveryControlBlockScanItemContainer scanItem = new DeliveryControlBlockScanItemContainer()
                {
                    ArticleCode = article.Code,
                    ArticleId = article.ArticleId,
                    DeliveryControlBlockId = controlBlock.DeliveryControlBlockId,
                    QuantityCounted = quantity,
                    Lot = lotCode,
                    WarehouseLocationId = location.WarehouseLocationId
                };

                // The call is synchronous and blocks the UI until the service answers. The client
                // is disposed when the block ends.
                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_DocumentControl(new WMS_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.RegisterDeliveryScanLine,
                        DeliveryScanLine = scanItem
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from LogAldedorResponse stops here, so the form stays open
                    // and the operator can retry.
                    if (mainForm.GetLogger().LogAldedorResponse("Регистриране на сканиран ред", response.Log, true) > 0)
                    {
                        return;
                    }

                    // Setting DialogResult closes the modal form with OK. This is the only path
                    // that does so.
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Loads the article's stock across all locations of the block's warehouse, blocking until
        /// the reply arrives. Any failure leaves the grid's previous data in place.
        /// </summary>
        private void RefillInventoryItems()
        {
            try
            {
                // WMS-1159 за приема и подреждане да се показват всички адреси
                InventoryListTypes type = InventoryListTypes.AllItems;

                using (var client = new IenolasvcClient())
                {
                    var response = client.WMS_InventoryControl(new WMS_InventoryControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.RefreshList,
                        WarehouseId = controlBlock.WarehouseId,
                        ArticleId = article.ArticleId,
                        ListType = type
                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на наличността по адреси", response.Log, true) > 0)
                    {
                        return;
                    }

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

        void EnterQuantityForm_Load(object sender, EventArgs e)
        {
            this.ArticleCode.Text = string.Format($"Артикул: {article.Code}");
            this.ArticleDesctiption.Text = string.Format($"Описание: {article.Name} {article.MeasurementUnitName} ({article.MeasurementUnitName})");

            // Uses the block's first item for this article. If there is none, the three quantity
            // labels keep their design-time captions.
            DeliveryControlBlockItemContainer count = controlBlock.Items.Where(p => p.ArticleId == article.ArticleId).FirstOrDefault();
            if(count != null)
            {
                this.QuantityDocumentEdit.Text = string.Format($"По документ: {count.QuantityDocument}");
                this.QuantityCountedEdit.Text = string.Format($"Преброени: {count.QuantityCounted}");
                this.QuantityLeftEdit.Text = string.Format($"Остават: {count.QuantityLeft}");
            }

            // Stock is loaded before focus moves to the quantity editor, so the form shows full
            // data once it can be used.
            RefillInventoryItems();
            this.ActiveControl = QuantityEdit;
        }

        private void locationEdit_EditValueChanging(object sender, DevExpress.XtraEditors.Controls.ChangingEventArgs e)
        {
            // Every change to the text starts a new search, which supersedes the one before it.
            SearchWarehouseLocation(e.NewValue.ToString());
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {
            RegisterScanLine();
        }

        /// <summary>
        /// Unsubscribes first so a late search reply is not handled after the form closes. Close
        /// can throw on a faulted channel, and Abort then releases it.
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
        /// Lets arrow keys move the locations grid selection while focus stays in the location text
        /// editor. Handled keeps the editor from also processing the key.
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
