/*
 * Lists delivery orders for one warehouse in an upper grid and the items of the current order in a
 * lower grid, and runs order actions through the WMS_DocumentControl service. The public Refill
 * stores a status and date filter and starts an asynchronous list request; every later refresh
 * after an action reuses that stored filter. Moving the current row restarts a 250 ms timer, and
 * when the timer fires the items of that order are loaded synchronously. The Process button or a
 * right-click opens one of six popups, chosen by order status. Each popup item sends a service
 * command or opens an editor or receiving form, then refreshes the list. Role settings decide
 * which popup items are visible, and warehouse settings decide whether the lot and expiry columns
 * are shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;
using dordania.Editors;
using dordania.Services;
using DevExpress.Data;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Windows.Forms;
using dordania.Receiving;
using dordania.Controllers;
using dordania.AdditionalForms;
using DevExpress.XtraEditors;
using DevExpress.Utils;

namespace dordania {
    public partial class DeliveryOrdersControl : DevExpress.XtraEditors.XtraUserControl {
        
        /// <summary>
        /// Host services and settings passed to the full constructor. They are used by every
        /// service call and dialog, so only that constructor prepares the control for data work.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        
        /// <summary>
        /// Maps a status value to its display text. It fills StatusName on each loaded row, and the
        /// Status column shows that text.
        /// </summary>
        Dictionary<DeliveryOrderHistoryStatusTypes, String> StatusResolver;
        /// <summary>
        /// The filter last passed to the public Refill. The private Refill reads these fields again
        /// for every refresh triggered by an action.
        /// </summary>
        List<DeliveryOrderHistoryStatusTypes> StatusList;
        int MontsBefore;
        DateTime BegDate;
        DateTime EndDate;

        /// <summary>
        /// Set while a list request is in flight and reset to null when it ends. It doubles as the
        /// busy flag that stops a second refresh from starting.
        /// </summary>
        IenolasvcClient RefillClient;
        /// <summary>
        /// May be null. In that case the multi-selection messages are not sent.
        /// </summary>
        IMessageReceiver messageReceiver;
        /// <summary>
        /// Set by a double-click before editing and cleared in EditCurrentOrder's finally. It stops
        /// a second double-click from opening a second editor while one is open.
        /// </summary>
        bool editCurrentOrderFlag;
        WaitComponent waitPlease;
        /// <summary>
        /// Id of the order that was current when a refresh started, or 0 if none was. The completed
        /// handler uses it to focus that order again.
        /// </summary>
        int currentOrderId;

        /// <summary>
        /// Runs only InitializeComponent and leaves every dependency field null. Methods that read
        /// mainForm, role, config, roleConfig or waitPlease need the other constructor.
        /// </summary>
        public DeliveryOrdersControl() {
            InitializeComponent();
        }

        public DeliveryOrdersControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, IMessageReceiver MessageReceiver) {
            InitializeComponent();
            // The search bar starts hidden. Tab headers are also hidden, so only the items page is
            // ever shown.
            this.searchLayout.Visible = false;

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            this.messageReceiver = MessageReceiver;

            this.StatusResolver = Utils.LookupResolverFactory.GetDeliveryOrderStatusResolver();

            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            xtraTabControl1.SelectedTabPage = xtraTabPage1;

            // A null RefillClient means no refresh is running, which lets the first Refill go
            // ahead.
            this.RefillClient = null;
            UpdateControls();
            UpdateCommandStatus();
            // waitPlease is created last, so ShowPP must not be reached before the constructor
            // returns.
            this.waitPlease = new WaitComponent();
        }

        private void UpdateControls() {
            // Hides the Lot and ExpireDate item columns for a warehouse that does not track them.
            // The icon format rules on these columns then have nothing visible to decorate.
            this.colLot.Visible = this.config.WorksWithLot;
            this.colExpireDate.Visible = this.config.WorksWithExpieryDates;
        }

        /// <summary>
        /// Maps each role permission to popup item visibility, and Never removes an item from its
        /// menu. DoaDeliveryEnabled controls all three Exec items, DoaCancelEnabled both Cancel
        /// items, and DoaActivateEnabled both Activate items. btnPrintArticleBarcodes is not
        /// touched here, so it keeps its designer visibility.
        /// </summary>
        private void UpdateCommandStatus() {
            this.btnEditProcess1Popup.Visibility = this.roleConfig.DoaEditEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnExecProcess1Popup.Visibility = this.roleConfig.DoaDeliveryEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnCancelProcess1Popup.Visibility = this.roleConfig.DoaCancelEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnExecProcess2Popup.Visibility = this.roleConfig.DoaDeliveryEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnCancelProcess2Popup.Visibility = this.roleConfig.DoaCancelEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnExecProcess3Popup.Visibility = this.roleConfig.DoaDeliveryEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnCloseProcess3Popup.Visibility = this.roleConfig.DoaCloseEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnActivateProcess5Popup.Visibility = this.roleConfig.DoaActivateEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;

            this.btnActivateProcess6Popup.Visibility = this.roleConfig.DoaActivateEnabled
                ? DevExpress.XtraBars.BarItemVisibility.Always
                : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        /// <summary>
        /// Shows the wait overlay over the order list grid. The refresh path pairs it with HidePP.
        /// </summary>
        private void ShowPP(String Title, String Message) {
            this.waitPlease.ShowPP(this.documentHeadersGrid, Title, Message);
        }
        private void HidePP() {
            this.waitPlease.HidePP();
        }

        /// <summary>
        /// Entry point for the host. It saves the filter before starting the refresh, so that later
        /// refreshes after edits, cancels or receiving use the same status list, month count and
        /// date range.
        /// </summary>
        public void Refill(List<DeliveryOrderHistoryStatusTypes> StatusList, int MontsBefore, DateTime BegDate, DateTime EndDate) {
            this.StatusList = StatusList;
            this.MontsBefore = MontsBefore;
            this.BegDate = BegDate;
            this.EndDate = EndDate;
            Refill();
        }

        private void Refill() {
            // Only one list request runs at a time. A call made while one is pending is dropped,
            // not queued, so its result is whatever the pending request returns.
            if(RefillClient != null) return;

            try {

                // Saves the current order's id before the list is replaced. For example, if order
                // 57 is current it is focused again after the refresh, provided it is still in the
                // result.
                this.currentOrderId = 0;
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder != null) this.currentOrderId = currentOrder.DeliveryOrderId;

                ShowPP("Опресняване", "Опресняване на списъка с документите");
                // A new client is created for each refresh. The completed handler closes it and
                // clears the field, which allows the next refresh.
                RefillClient = new IenolasvcClient();
                RefillClient.WMS_DocumentControlCompleted += this.RefillClient_WMS_DocumentControlCompleted;
                RefillClient.WMS_DocumentControlAsync(
                    new WMS_DocumentControlRequest() {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WmsDocumentControlCommandTypes.DoList,
                        DeliveryOrdersStatusList = this.StatusList,
                        MontsBefore = this.MontsBefore,
                        WarehouseId = this.roleConfig.WarehouseId,
                        BegDate = this.BegDate,
                        EndDate = this.EndDate
                    }
                );
            } catch(Exception e) {
                // Clearing the field after a failed start keeps later refreshes from being blocked
                // forever.
                RefillClient = null;
                HidePP();
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Runs when the asynchronous DoList call finishes. The overlay is hidden first so that it
        /// goes away on every exit path, including errors.
        /// </summary>
        private void RefillClient_WMS_DocumentControlCompleted(object sender, WMS_DocumentControlCompletedEventArgs e) {
            try {
                HidePP();

                // On the generated client, reading Result rethrows an error from the call. The
                // outer catch then logs it, and finally still releases the client.
                var result = e.Result;

                if(result == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // A positive return from LogAldedorResponse means the response log reported
                // problems, so the old list is kept.
                if(mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", result.Log, true) > 0) {
                    return;
                }

                if(result.DeliveryOrderItems == null) {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                // Fills StatusName from the resolver. A status missing from the dictionary throws,
                // the exception is discarded, and that row and all later rows keep the StatusName
                // they arrived with.
                try {
                    foreach(var item in result.DeliveryOrderItems) {
                        item.StatusName = this.StatusResolver[item.Status];
                    }
                } catch { }

                // An empty result clears both grids directly. Otherwise the new list is bound and
                // ResetBindings redraws it, and a change of current row then restarts the details
                // timer.
                if(result.DeliveryOrderItems.Count == 0) {
                    this.ordersBindingSource.Clear();
                    this.OrderItemsBindingSource.Clear();
                } else {
                    this.ordersBindingSource.DataSource = result.DeliveryOrderItems;
                    this.ordersBindingSource.ResetBindings(false);
                }
                // LocateByValue returns int.MinValue when no row has that id, for example when the
                // order now falls outside the filter. In that case the focus the grid chose is
                // kept.
                if(this.currentOrderId > 0) {
                    int ind = this.documentHeadersView.LocateByValue("DeliveryOrderId", this.currentOrderId);
                    if(ind != int.MinValue) {
                        // Giving the grid focus before moving FocusedRowHandle keeps the restored
                        // row visibly selected. MakeRowVisible scrolls to the row if it is off
                        // screen.
                        this.ActiveControl = this.documentHeadersGrid;
                        this.documentHeadersView.FocusedRowHandle = ind;
                        this.documentHeadersView.MakeRowVisible(ind);
                    }
                }
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            } finally {
                try {
                    // Errors from Close are ignored, and the field is always cleared so that the
                    // next Refill can start.
                    RefillClient.Close();
                } catch { }
                RefillClient = null;
            }
        }

        /// <summary>
        /// Loads the items of the current order with a synchronous DoForEdit call, sending the
        /// whole order container. Only the Items of the returned container are bound to the lower
        /// grid.
        /// </summary>
        private void RefillDocumentItems() {
            var result = this.ordersBindingSource.Current as DeliveryOrderContainer;

            // No current order, for example after an empty refresh, leaves the item grid empty.
            if(result == null) {
                this.OrderItemsBindingSource.Clear();
                return;
            }

            try {

                using(IenolasvcClient client = new IenolasvcClient()) {
                    var res = client.WMS_DocumentControl(
                        new WMS_DocumentControlRequest() {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.DoForEdit,
                            DeliveryOrderContainer = result
                        }
                    );

                    // On any failure the method returns before the binding is changed, so the
                    // lower grid keeps showing the items of the previous order.
                    if(res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на данните за документа", res.Log, true) > 0) {
                        return;
                    }

                    if(res.DeliveryOrderContainer == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    this.OrderItemsBindingSource.DataSource = res.DeliveryOrderContainer.Items;
                }
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }
        
        /// <summary>
        /// Starts receiving for the current order. It first sends DoDelivery, which returns a
        /// control block naming the receiving procedure and the processing schema. It then opens
        /// the matching modal form and refreshes the list after that form closes.
        /// </summary>
        private void ProcessOrder() {
            try {
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) return;

                DeliveryControlBlockContainer deliveryControlBlock = null;
                using(IenolasvcClient client = new IenolasvcClient()) {
                    var result = client.WMS_DocumentControl(
                        new WMS_DocumentControlRequest() {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.DoDelivery,
                            DeliveryOrderId = currentOrder.DeliveryOrderId
                        }
                    );
                    if(result == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", result.Log, true) > 0) {
                        return;
                    }

                    if(result.DeliveryControlBlock == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    // The block is kept past the using, so the client is disposed before the
                    // long-running modal form opens.
                    deliveryControlBlock = result.DeliveryControlBlock;
                }

                // The two procedure ids differ only for the plain by-order schema, where
                // LotAndExpiry opens the lot-and-expiry form and Uni opens the simple form. The
                // scan and scan-with-putaway schemas open the same forms under both ids.
                if(deliveryControlBlock.ReceivingProcedureId == "LotAndExpiry") {
                    switch(deliveryControlBlock.ReceivingProcessingSchema) {
                        case WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrder: {
                                using(ReceivingByOrderSimpleLotAndExpireForm frm = new ReceivingByOrderSimpleLotAndExpireForm(mainForm, role, config, roleConfig, currentOrder)) {
                                    frm.ShowDialog();
                                    this.Refill();
                                }
                                break;
                            }
                        case WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrderAndScan: {
                                using(ReceivingByOrderScanForm frm = new ReceivingByOrderScanForm(mainForm, role, config, roleConfig, currentOrder)) {
                                    frm.ShowDialog();
                                    this.Refill();
                                }
                                break;
                            }
                        case WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrderAndScanAndPutaway: {
                                using(ReceivingByOrderScanAndPutawayForm frm = new ReceivingByOrderScanAndPutawayForm(mainForm, role, config, roleConfig, currentOrder)) {
                                    frm.ShowDialog();
                                    this.Refill();
                                }
                                break;
                            }
                    }
                } else {
                    // Any other procedure id, or a schema not listed, opens no form and does not
                    // refresh.
                    if(deliveryControlBlock.ReceivingProcedureId == "Uni") {
                        switch(deliveryControlBlock.ReceivingProcessingSchema) {
                            case WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrder: {
                                    using(ReceivingByOrderSimpleForm frm = new ReceivingByOrderSimpleForm(mainForm, role, config, roleConfig, currentOrder)) {
                                        frm.ShowDialog();
                                        this.Refill();
                                    }
                                    break;
                                }
                            case WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrderAndScan: {
                                    using(ReceivingByOrderScanForm frm = new ReceivingByOrderScanForm(mainForm, role, config, roleConfig, currentOrder)) {
                                        frm.ShowDialog();
                                        this.Refill();
                                    }
                                    break;
                                }
                            case WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrderAndScanAndPutaway: {
                                    using(ReceivingByOrderScanAndPutawayForm frm = new ReceivingByOrderScanAndPutawayForm(mainForm, role, config, roleConfig, currentOrder)) {
                                        frm.ShowDialog();
                                        this.Refill();
                                    }
                                    break;
                                }
                        }
                    }
                }
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }
        
        /// <summary>
        /// Called by the host to create an order. The editor is opened without an order, and the
        /// list is refreshed after it closes, whatever the dialog result.
        /// </summary>
        public void NewOrder() {
            try {
                using(DeliveryOrderEditor01 frm = new DeliveryOrderEditor01(mainForm, role, config, roleConfig)) {
                    frm.ShowDialog();
                }
                this.Refill();
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Sends DoCancel for the current order. The list is refreshed only when the service call
        /// succeeds and its log reports no problems.
        /// </summary>
        private void CancelOrder() {
            try {
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) return;

                using(IenolasvcClient client = new IenolasvcClient()) {
                    var res = client.WMS_DocumentControl(
                        new WMS_DocumentControlRequest() {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.DoCancel,
                            DeliveryOrderId = currentOrder.DeliveryOrderId
                        }
                    );
                    if(res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("", res.Log, true) > 0) {
                        return;
                    }
                }
                this.Refill();
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Sends DoCancelBack for the current order. In the designer both Activate items, the one
        /// for closed orders and the one for canceled orders, are wired to the handler that calls
        /// this.
        /// </summary>
        private void CancelOrderBack() {
            try {
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) return;

                using(IenolasvcClient client = new IenolasvcClient()) {
                    var res = client.WMS_DocumentControl(
                        new WMS_DocumentControlRequest() {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.DoCancelBack,
                            DeliveryOrderId = currentOrder.DeliveryOrderId
                        }
                    );
                    if(res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("", res.Log, true) > 0) {
                        return;
                    }
                }
                this.Refill();
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Sends DoClose for the current order, which the designer offers only in the popup for
        /// partly received orders. The list is refreshed only on success.
        /// </summary>
        private void CloseOrder() {
            try {
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) return;

                using(IenolasvcClient client = new IenolasvcClient()) {
                    var res = client.WMS_DocumentControl(
                        new WMS_DocumentControlRequest() {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WmsDocumentControlCommandTypes.DoClose,
                            DeliveryOrderId = currentOrder.DeliveryOrderId
                        }
                    );
                    if(res == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Закриване на поръчка за доставка", res.Log, true) > 0) {
                        return;
                    }
                }
                this.Refill();
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Opens the editor for the current order after checking its document type against the
        /// warehouse's type list. PassException marks an exit where the reason has already been
        /// logged or there is nothing to report, so it is caught without logging again.
        /// </summary>
        private void EditCurrentOrder() {
            if(!this.roleConfig.DoaEditEnabled) return;
            try {

                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) {
                    throw new PassException();
                }
                using(var res = new IenolasvcClient()) {
                    var doResponse = res.WMS_DocumentTypeControl(
                        new WMS_DocumentTypeControlRequest() {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WMSDocumentTypeControlCommandTypes.DoList,
                            WarehouseId = this.roleConfig.WarehouseId
                        }
                    );

                    if(doResponse == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new PassException();
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Зареждане на списъците с документи", doResponse.Log, true) > 0) {
                        throw new PassException();
                    }

                    if(doResponse.DoTypesByWarehouse == null) {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new PassException();
                    }

                    // The type must exist for this warehouse, be enabled, and have ShowInEditor
                    // set. Each failed check logs its own message and stops before the editor
                    // opens.
                    var doType = doResponse.DoTypesByWarehouse.Where(w => w.DocumentTypeCode == currentOrder.DocumentTypeCode).FirstOrDefault();
                    if(doType == null) {
                        mainForm.GetLogger().LogError(String.Format("Тип на документ {0} не е регистриран за работа в този склад", currentOrder.DocumentTypeCode), true);
                        throw new PassException();
                    }
                    if(!doType.IsEnabled) {
                        mainForm.GetLogger().LogError(String.Format("Тип на документ '{0}' не е разрешен за работа в този склад", currentOrder.DocumentTypeName), true);
                        throw new PassException();
                    }
                    if(!doType.ShowInEditor) {
                        mainForm.GetLogger().LogError(String.Format("Тип на документ '{0}' не е разрешен за редактиране", currentOrder.DocumentTypeName), true);
                        throw new PassException();
                    }
                }

                using(DeliveryOrderEditor01 frm = new DeliveryOrderEditor01(mainForm, role, config, roleConfig, currentOrder)) {
                    frm.ShowDialog();
                }
                Refill();
            } catch(PassException) {
                return;
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            } finally {
                // Clears the double-click guard on every path that enters the try, including
                // PassException exits and errors.
                this.editCurrentOrderFlag = false;
            }
        }

        /// <summary>
        /// Returns the rows that pass the grid's current filter and search, in the order the view
        /// shows them. DataRowCount counts only those rows, and handles 0 to count-1 index them.
        /// </summary>
        public List<DeliveryOrderContainer> GetFiltered() {
            var result = new List<DeliveryOrderContainer>();
            try {
                for(int n = 0; n < this.documentHeadersView.DataRowCount; n++) {
                    var row = this.documentHeadersView.GetRow(n) as DeliveryOrderContainer;
                    result.Add(row);
                }
                
                return result;
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                return result;
            }
        }

        /// <summary>
        /// Returns the multi-selected rows as order containers, in the order GetSelectedRows gives
        /// their handles.
        /// </summary>
        public List<DeliveryOrderContainer> GetSelected() {
            var result = new List<DeliveryOrderContainer>();
            try {
                foreach(int handle in this.documentHeadersView.GetSelectedRows()) {
                    result.Add(this.documentHeadersView.GetRow(handle) as DeliveryOrderContainer);
                }

                return result;
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
                return result;
            }
        }

        /// <summary>
        /// Always sends Hide first and sends Show only for two or more selected rows. For example,
        /// 3 selected rows send Hide then Show, and 1 selected row sends only Hide.
        /// </summary>
        private void UpdateManyActionsGroup() {
            var cnt = this.documentHeadersView.GetSelectedRows().Count();
            HideMultyActionsGroup();
            if(cnt > 1) {
                ShowMultyActionsGroup();
            }
        }

        private void ShowMultyActionsGroup() {
            if(this.messageReceiver != null) {
                this.messageReceiver.ProcessMessage("ShowDoManyActionsGroup", null, null);
            }
        }

        private void HideMultyActionsGroup() {
            if(this.messageReceiver != null) {
                this.messageReceiver.ProcessMessage("HideDoManyActionsGroup", null, null);
            }
        }
        
        /// <summary>
        /// Cancels all selected orders through DeliveryOrderMultyForm. An empty selection does
        /// nothing, and the list is refreshed after the form closes.
        /// </summary>
        public void MultipleCancel() {
            try {
                var curOrders = this.GetSelected();
                if(curOrders.Count == 0) return;

                using(DeliveryOrderMultyForm frm = new DeliveryOrderMultyForm(mainForm, role, curOrders, DeliveryOrderMultyForm.FormAction.Cancel)) {
                    frm.ShowDialog();
                    this.Refill();
                }
                    
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }
        /// <summary>
        /// Same flow as MultipleCancel, with the Activate action.
        /// </summary>
        public void MultipleActivate() {
            try {
                var curOrders = this.GetSelected();
                if(curOrders.Count == 0) return;

                using(DeliveryOrderMultyForm frm = new DeliveryOrderMultyForm(mainForm, role, curOrders, DeliveryOrderMultyForm.FormAction.Activate)) {
                    frm.ShowDialog();
                    this.Refill();
                }

            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Prints item barcode labels for the current order. The full order is loaded again through
        /// DeliveryOrderService, and its Items build the label request.
        /// </summary>
        public void PrintArticleLabelsForCurrentOrder() {
            try {
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) return;

                currentOrder = new DeliveryOrderService(this.mainForm, this.role).LoadDeliveryOrder(currentOrder.DeliveryOrderId);

                var request = new GetArticleLabelsRequest();
                request.Items = new List<GetArticleLabelsRequestItem>();
                foreach(var item in currentOrder.Items) {
                    // Each item starts selected, with a label count equal to its document
                    // quantity. The (int) cast drops any fractional part of that quantity.
                    request.Items.Add(new GetArticleLabelsRequestItem() { ArticleId = item.ArticleId, ArticleCaption = String.Format("Печат на баркод етикети за артикул {0} - {1}", item.ArticleCode, item.ArticleDescription), LabelCount = (int)item.QuantityDocument, IsSelected = true });
                }
                using(PrintArticleBarcodesMultiple frm = new PrintArticleBarcodesMultiple(request)) {
                    // Labels are printed only when the selection dialog returns OK, and any other
                    // result ends the method.
                    if(frm.ShowDialog() != DialogResult.OK) return;
                }
                var printController = new PaperDocumentController(this.mainForm, this.role);
                printController.PrintArticleLabels(this.config, request);
            } catch(Exception e) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", e.Message), e, true);
            }
        }

        /// <summary>
        /// Restarting the timer debounces row changes. When the cursor moves through several rows
        /// less than 250 ms apart, only the row reached last has its items loaded.
        /// </summary>
        private void OrdersBindingSource_CurrentChanged(object sender, EventArgs e) {
            this.DetailsRefresh.Enabled = false;
            this.DetailsRefresh.Enabled = true;
        }

        private void DetailsRefresh_Tick(object sender, EventArgs e) {
            // The timer is turned off first, so each row change causes one load, not a repeating
            // one.
            this.DetailsRefresh.Enabled = false;
            this.RefillDocumentItems();
        }

        private void btnCancelProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.CancelOrder();
        }

        private void btnActivateProcess5Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.CancelOrderBack();
        }

        private void btnExecProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.ProcessOrder();
        }

        private void btnExecProcess2Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.ProcessOrder();
        }

        private void btnEditProcess1Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.EditCurrentOrder();
        }

        private void btnCancelProcess2Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.CancelOrder();
        }

        /// <summary>
        /// Clicking the status link opens the status history form for the current order and
        /// refreshes the list after it closes.
        /// </summary>
        private void StatusEdit_Click(object sender, EventArgs e) {
            try {
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) return;
                using(DeliveryOrderStatusInfoForm frm = new DeliveryOrderStatusInfoForm(mainForm, role, currentOrder)) {
                    frm.ShowDialog();
                    this.Refill();
                }
    
            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        private void btnExecProcess3Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.ProcessOrder();
        }

        private void btnCloseProcess3Popup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.CloseOrder();
        }

        private void documentHeadersView_DoubleClick(object sender, EventArgs e) {
            try {
                var currentOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
                if(currentOrder == null) return;

                // A double-click edits only orders with status New. The flag is set before
                // EditCurrentOrder, which clears it.
                if(currentOrder.Status == DeliveryOrderHistoryStatusTypes.New) {
                    if(editCurrentOrderFlag) return;
                    editCurrentOrderFlag = true;
                    this.EditCurrentOrder();
                }

            } catch(Exception ex) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Keeps the host's bulk-action group in step with the number of selected rows.
        /// </summary>
        private void documentHeadersView_SelectionChanged(object sender, DevExpress.Data.SelectionChangedEventArgs e) {
            UpdateManyActionsGroup();
        }

        /// <summary>
        /// Chooses the popup by the current order's status. In the designer the Received popup has
        /// no items, and a status outside the six listed opens nothing. The menu appears at the
        /// mouse position on screen.
        /// </summary>
        private void processEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            var condOrder = this.ordersBindingSource.Current as DeliveryOrderContainer;
            if(condOrder == null) return;

            switch(condOrder.Status) {
                case DeliveryOrderHistoryStatusTypes.New:
                    this.process1Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryOrderHistoryStatusTypes.Receipting:
                    this.process2Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryOrderHistoryStatusTypes.Closing:
                    this.process3Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryOrderHistoryStatusTypes.Received:
                    this.process4Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryOrderHistoryStatusTypes.Closed:
                    this.process5Popup.ShowPopup(Cursor.Position);
                    break;
                case DeliveryOrderHistoryStatusTypes.Canceled:
                    this.process6Popup.ShowPopup(Cursor.Position);
                    break;
                default:
                    break;
            }
       }

        /// <summary>
        /// Right-clicking a row or an empty area of the grid opens the same status popup as the
        /// Process button, for the order at ordersBindingSource.Current. Passing null arguments
        /// works here because the button handler does not read them.
        /// </summary>
        private void documentHeadersView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if(e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User) {
                processEdit_ButtonClick(null, null);
            }
        }

        /// <summary>
        /// Wired into the New, Receipting and Closing popups, so printing is offered only in those
        /// three states.
        /// </summary>
        private void btnPrintArticleBarcodes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.PrintArticleLabelsForCurrentOrder();
        }
    }
}
