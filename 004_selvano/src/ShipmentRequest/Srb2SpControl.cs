/*
 * Lists shipment requests from brirenexService in a banded grid, newest first, and shows details
 * for the current row in three tabs: feedback, chat and history. A change of current row or tab
 * arms the detailsRefresh timer, and its tick reloads only the tab that is visible, using a fresh
 * service client per call. Row actions (double-click, the process button, the admin popup) open an
 * editor form or call crmService, then reload the list with the last stored query.
 * Rfl(GetShipmentRequestsReq) must run first, because the parameterless Rfl reuses the request it
 * stores.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Common;
using welnerio.Services;
using selvano.Controllers;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace selvano.ShipmentRequest
{
    public partial class Srb2SpControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Supplies the session key and logger for every service call and log line below.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Its Key is sent as RoleKey with each direct service request.
        /// </summary>
        private RoleContainer role;
        private welnerio.WaitComponent wait;
        private Dictionary<ShipmentRequestStatusTypes, string> statusNames;
        private bool actionsEnabled = false;

        private ConfigurationService configurationService;
        /// <summary>
        /// Loaded once at construction. EditShipmentRequest declares a local of the same name
        /// holding the CRM manager config instead, so this field is not what the editor receives.
        /// </summary>
        private CrmConfig crmConfig;
        private CRMService crmService;
        private BrirenexService brirenexService;
        private IMessageReceiver messageReceiver;

        private List<UniLookupItem> destinations;

        /// <summary>
        /// Creates an empty list on first read, so callers never get null and always add to the
        /// same instance.
        /// </summary>
        public List<UniLookupItem> Destinations
        {
            get
            {
                if (destinations == null) { destinations = new List<UniLookupItem>(); }
                return destinations;
            }
        }

        /// <summary>
        /// When true, the process button and the row or user context menu open adminModePopup
        /// instead of the editor.
        /// </summary>
        public bool IsInAdminMode { get; set; }

        /// <summary>
        /// Builds only the designer controls. Services, mainForm and role stay null unless the
        /// three-argument constructor runs.
        /// </summary>
        public Srb2SpControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// mainForm and role are assigned before the services are built because each service
        /// receives them. The grid starts disabled until a load succeeds.
        /// </summary>
        public Srb2SpControl(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
            : this()
        {
            wait = new welnerio.WaitComponent();
            mainForm = MainForm;

            role = Role;

            configurationService = new ConfigurationService(mainForm, role);
            crmConfig = configurationService.LoadCrmConfig();

            crmService = new CRMService(mainForm, role, this);
            brirenexService = new BrirenexService(mainForm, role, this);

            EnableActions(false);
            messageReceiver = MessageReceiver;

            statusNames = welnerio.LookupResolvers.ShpmentRequestStatusLookupResolver.GetResolverAsDictionary();
        }

        Form parentForm;

        public void SetParentFrom(Form ParentForm)
        {
            parentForm = ParentForm;
        }

        /// <summary>
        /// Rfl enables the grid only after a successful load. A later failed load leaves it enabled
        /// with the old rows.
        /// </summary>
        void EnableActions(bool Enable)
        {
            actionsEnabled = Enable;
            ShipmentRequestsGrid.Enabled = Enable;
        }

        void NotifyForUnreadItems()
        {
        }

        /// <summary>
        /// Storing the request lets later reloads after edits and actions repeat the same query
        /// without the caller.
        /// </summary>
        public void Rfl(GetShipmentRequestsReq Req)
        {
            getShipmentRequestsReq = Req;
            Rfl();
        }

        GetShipmentRequestsReq getShipmentRequestsReq;

        /// <summary>
        /// On a ServiceException nothing is logged here. Other exceptions are logged. In both cases
        /// the grid keeps its previous list. Replacing the DataSource moves the current row, which
        /// fires CurrentChanged and so reloads the visible details tab.
        /// </summary>
        private void Rfl()
        {
            try
            {
                var getShipmentRequestsRes = brirenexService.GetShipmentRequests(getShipmentRequestsReq);
                shipmentRequestsBS.DataSource = getShipmentRequestsRes.Items.OrderByDescending((o) => o.RegDate).ToList();
                EnableActions(true);
            }
            catch (ServiceException) { }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException(e.Message, e, true);
            }
        }


        void RefillFeedback()
        {
            try
            {
                // With no current row the method returns without clearing the tab, so the previous
                // request's feedback stays on screen.
                ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
                if (current == null) { return; }

                // The client is created per call and disposed by the using block, even on the
                // early returns.
                using (var iclient = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse shipmentRequestControlResponse = iclient.BRIRENEX_ShipmentRequestControl(
                        new BRIRENEX_ShipmentRequestControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetShipmentRequestFeedBack, ShipmentRequestId = current.ShipmentRequestId });
                    // The three checks run in order: no response, then a positive count from
                    // LogAldedorResponse, then a null Feedbacks list. Each one ends the refill
                    // without touching the binding.
                    if (shipmentRequestControlResponse == null) { mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (1)", new object[] { }), true); return; }
                    // A positive return from LogAldedorResponse stops before binding. The feedback
                    // grid then keeps whatever it showed before.
                    if (mainForm.GetLogger().LogAldedorResponse("", shipmentRequestControlResponse.Log, true) > 0) { return; }
                    if (shipmentRequestControlResponse.Feedbacks == null) { mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (2)", new object[] { }), true); return; }
                    feedbackBindingSource.DataSource = shipmentRequestControlResponse.Feedbacks;
                }

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillFeedback", e, true);
            }
        }

        void RefillChatItems()
        {
            try
            {
                ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
                if (current == null) { return; }

                using (var iclient = new IenolasvcClient())
                {
                    // Chat is keyed by the request's InternalChatId, not its ShipmentRequestId.
                    var COM_ChatControlResponse = iclient.COM_ChatControl(
                        new COM_ChatControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = enolasoapclient.AldedorSvc.ChatControlCommandTypes.GetChatItems, ChatId = current.InternalChatId });
                    if (COM_ChatControlResponse == null) { mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillChatItems) - сървъра не върна резултат (1)", new object[] { }), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("", COM_ChatControlResponse.Log, true) > 0) { return; }
                    if (COM_ChatControlResponse.ChatItems == null) { mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillChatItems) - сървъра не върна резултат (2)", new object[] { }), true); return; }
                    // ConvertChatItems yields rows whose Line1 fills the single visible column and
                    // whose Line2 is shown as the preview text under it.
                    chatBindingSource.DataSource = welnerio.Formatters.ShipmentRequestChatFormat1.ConvertChatItems(COM_ChatControlResponse.ChatItems);
                    // Forces the chat grid to re-read the new list.
                    chatBindingSource.ResetBindings(false);
                }

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillChatItems", e, true);
            }
        }

        void RefillHistoryItems()
        {
            try
            {
                ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
                if (current == null) { return; }

                using (var iclient = new IenolasvcClient())
                {
                    BRIRENEX_ShipmentRequestControlResponse shipmentRequestControlResponse = iclient.BRIRENEX_ShipmentRequestControl(
                        new BRIRENEX_ShipmentRequestControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetShipmentRequestHistory, ShipmentRequestId = current.ShipmentRequestId });
                    if (shipmentRequestControlResponse == null) { mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (1)", new object[] { }), true); return; }
                    if (mainForm.GetLogger().LogAldedorResponse("", shipmentRequestControlResponse.Log, true) > 0) { return; }
                    if (shipmentRequestControlResponse.History == null) { mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (2)", new object[] { }), true); return; }
                    // The return value of Format is not used, so the binding receives the History
                    // items as they stand after the call.
                    welnerio.Formatters.ShipmentRequestHistoryFormat.Format(shipmentRequestControlResponse.History);
                    // Sorted by RegDate descending, so the latest change is the top row.
                    historyBindingSource.DataSource = shipmentRequestControlResponse.History.OrderByDescending((o) => o.RegDate).ToList();
                }

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillFeedback", e, true);
            }
        }

        void EditShipmentRequest()
        {
            try
            {
                ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
                if (current == null) { return; }


                // Version 1 requests open ShipmentRequestEditorForm4 by id and reload the list
                // afterwards. Any other version opens ShipmentRequestEditorForm3 for the CRM
                // action linked to the request, and no reload follows.
                if (current.Version == 1)
                {
                    using (ShipmentRequestEditorForm4 f = new ShipmentRequestEditorForm4(mainForm, role, current.ShipmentRequestId))
                    {
                        f.ShowDialog();
                        Rfl();
                    }
                }
                else
                {
                    // This local shadows the crmConfig field and holds the manager config passed
                    // to the editor.
                    var crmConfig = configurationService.LoadCrmManagerConfig();
                    var actionForShipmentRequest = crmService.GetActionByShipmentRequestId(current.ShipmentRequestId);
                    using (ShipmentRequestEditorForm3 f = new ShipmentRequestEditorForm3(mainForm, role,  crmConfig, actionForShipmentRequest, false))
                    {
                        f.ShowDialog();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception e) { mainForm.GetLogger().LogException(e.Message, e, true); }
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "") { return; }
        }

        private void ShipmentRequestsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 250 ms interval. Rapid row changes, such
            // as holding an arrow key, therefore cause one details reload after the last change
            // rather than one per row.
            detailsRefresh.Enabled = false;
            detailsRefresh.Enabled = true;
        }

        private void detailsRefresh_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each arming produce a single tick.
            detailsRefresh.Enabled = false;

            // Only the selected tab is refilled. The others reload when they are selected, since
            // SelectedPageChanged arms the timer again.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                RefillFeedback();
                return;
            }

            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                RefillChatItems();
                return;
            }


            if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                RefillHistoryItems();
                return;
            }
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // This only turns the timer on. If a tick is already pending, it is not pushed back,
            // so the refill comes within one interval.
            detailsRefresh.Enabled = true;
        }



        private void btnActivateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
                if (current == null) { return; }

                // The popup shows this item only for Terminated or Declined requests. The current
                // status is passed along with the id.
                crmService.CancelShipmentRequestUndo(current.ShipmentRequestId, current.Status);
                Rfl();
            }
            catch (ServiceException) { }
            catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        private void btnUndoShipmentRequestConformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
                if (current == null) { return; }

                // Reachable from the popup only when the status is Ofered.
                crmService.ConfirmShipmentRequestUndo(current.ShipmentRequestId);
                Rfl();
            }
            catch (ServiceException) { }
            catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        /// <summary>
        /// There is no separate ServiceException catch here, so service failures are logged like
        /// any other exception.
        /// </summary>
        private void btnSetAsRead_Click(object sender, EventArgs e)
        {
            try
            {
                ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
                if (current == null) { return; }

                ActivityController.SetAsRead(mainForm, role, current.ShipmentRequestId);
                // The reload re-reads row flags such as IsModified, which the grid's format rule
                // uses to bold the whole row.
                Rfl();
            }
            catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }




        private void ac_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Overrides the size and opacity of each alert window before it appears.
            e.AlertForm.Opacity = 1;
            e.AlertForm.Width = 400;
        }

        private void ac_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
        }

        private void btnShowShipmentRequestsViewFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The checked state of the toolbar button directly controls the grid's auto-filter
            // row.
            shipmentRequestsView.OptionsView.ShowAutoFilterRow = btnShowShipmentRequestsViewFilter.Checked;
        }

        private void shipmentRequestsView_DoubleClick(object sender, EventArgs e)
        {
            EditShipmentRequest();
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // In admin mode the popup opens at the mouse position instead of the editor. Its edit
            // item still leads to EditShipmentRequest.
            if (IsInAdminMode)
            {
                adminModePopup.ShowPopup(Cursor.Position);
                return;
            }
            EditShipmentRequest();
        }

        private void shipmentRequestsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (IsInAdminMode)
            {
                // Only row and user menu types open the admin popup. Header, footer and group
                // menus are left to the grid.
                if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                {
                    adminModePopup.ShowPopup(Cursor.Position);
                }
            }
        }

        private void adminModePopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no current row, the two status-dependent items keep whatever visibility the
            // previous popup gave them.
            ShipmentRequestContainer current = shipmentRequestsBS.Current as ShipmentRequestContainer;
            if (current == null) { return; }

            // The edit item is never hidden here. Activation appears only for Terminated or
            // Declined requests, and undoing a confirmation only for Ofered ones.
            btnActivateShipmentRequest.Visibility = current.Status == ShipmentRequestStatusTypes.Terminated || current.Status == ShipmentRequestStatusTypes.Declined ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
            btnUndoShipmentRequestConformation.Visibility = current.Status == ShipmentRequestStatusTypes.Ofered ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void btnEditShipmentRequestWithAsAdministrator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditShipmentRequest();
        }
    }

}
