/*
 * Lists shipment requests returned by brirenexService, newest first, and shows the feedback, chat
 * or history of the current row in a tab pane below the grid. Rfl(Req) stores the query and loads
 * the list. Each change of current row restarts a 250 ms detailsRefresh timer, which loads only
 * the selected tab's data and then starts the 5 s readMark timer; readMark marks a modified
 * request as read and reloads the list. Editing opens one of two editor forms depending on the
 * request's Version. Status and IsInAdminMode decide whether the row's process button and context
 * menu open adminModePopup, whose items are shown or hidden per status just before it appears.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Common;
using welnerio.Formatters;
using welnerio.LookupResolvers;
using welnerio.Services;
using selvano.Controllers;

namespace selvano.ShipmentRequest
{
    public partial class Srb2CsControl : XtraUserControl, IMessageReceiver
    {
        #region Attributes

        /// <summary>
        /// Gives the session key for the direct service calls and the logger that every catch block
        /// writes to.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private WaitComponent wait;
        private Dictionary<ShipmentRequestStatusTypes, string> statusNames;

        /// <summary>
        /// Set together with the grid's Enabled state in EnableActions.
        /// </summary>
        private bool actionsEnabled;

        private List<UniLookupItem> destinations;

        private Form parentForm;

        private ConfigurationService configurationService;
        private CrmConfig crmConfig;
        private CRMService crmService;

        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Query last passed to Rfl(Req). The parameterless Rfl reuses it after edits, status
        /// changes and read marks, so the list keeps the same filter.
        /// </summary>
        private GetShipmentRequestsReq getShipmentRequestsReq;
        private BrirenexService brirenexService;

        #endregion Attributes

        #region Methods

        // properties
        ///----------
        public List<UniLookupItem> Destinations
        {
            // Created lazily on first read, so callers never get null and always get the same list
            // instance.
            get
            {
                if (destinations == null)
                {
                    destinations = new List<UniLookupItem>();
                }

                return destinations;
            }
        }

        /// <summary>
        /// When true, an open request's process button and its row and column context menus show
        /// adminModePopup instead of editing directly.
        /// </summary>
        public bool IsInAdminMode { get; set; }

        // constructor methods
        ///-------------------
        public Srb2CsControl()
        {
            // Leaves mainForm, role and the services unset, so the methods that call the server
            // need the three-argument constructor.
            InitializeComponent();
        }

        public Srb2CsControl(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            wait = new WaitComponent();

            // services

            mainForm = MainForm;
            role = Role;

            configurationService = new ConfigurationService(mainForm, role);
            // The CRM config is read once here and not reloaded while the control lives.
            crmConfig = configurationService.LoadCrmConfig();

            crmService = new CRMService(mainForm, role, this);
            brirenexService = new BrirenexService(mainForm, role, this);
            // The grid stays disabled until the first successful Rfl, so no row can be edited or
            // marked before data is loaded.
            EnableActions(false);

            // ------------------------------------------------

            messageReceiver = MessageReceiver;

            statusNames = ShpmentRequestStatusLookupResolver.GetResolverAsDictionary();
        }

        public void SetParentFrom(Form ParentForm)
        {
            parentForm = ParentForm;
        }

        private void EnableActions(bool Enable)
        {
            actionsEnabled = Enable;
            ShipmentRequestsGrid.Enabled = Enable;
        }

        private void NotifyForUnreadItems()
        {
        }

        // bussines methods
        ///----------------
        public void Rfl(GetShipmentRequestsReq Req)
        {
            // The query is stored before loading so that later refreshes without an argument
            // repeat it.
            getShipmentRequestsReq = Req;
            Rfl();
        }

        private void Rfl()
        {
            // On success the list is bound sorted by RegDate descending (rows registered at 09:00,
            // 11:30 and 10:15 show as 11:30, 10:15, 09:00) and the grid is enabled. A
            // ServiceException is caught without logging and leaves the previous list bound. Any
            // other exception goes to the logger.
            try
            {
                var ret = brirenexService.GetShipmentRequests(getShipmentRequestsReq);

                shipmentRequestsBS.DataSource = ret.Items.OrderByDescending(o => o.RegDate).ToList();

                EnableActions(true);
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void RefillFeedback()
        {
            // Loads the feedback entries of the current request with the GetFeedback command.
            // Nothing is bound unless three checks pass: the response is not null, the logger
            // reports no entries from its Log, and Feedbacks is not null. On any failure the
            // previous rows stay on screen. memoEdit1 is bound to FeedbackText on the same binding
            // source, so the memo follows the focused feedback row.
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                // A new client is opened for each load and disposed when the using block ends.
                using (var svc = new IenolasvcClient())
                {
                    var retValue = svc.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetFeedback,
                        ShipmentRequestId = container.ShipmentRequestId
                    });

                    if (retValue == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка" +
                            " (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (1)"
                            ), true);
                        return;
                    }

                    // A positive count from LogAldedorResponse means the server reported problems;
                    // they are already shown, so the method stops here.
                    if (mainForm.GetLogger().LogAldedorResponse("", retValue.Log, true) > 0)
                    {
                        return;
                    }

                    if (retValue.Feedbacks == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка" +
                            " (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (2)"
                            ), true);
                        return;
                    }

                    feedbackBindingSource.DataSource = retValue.Feedbacks;
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillFeedback", exc, true);
            }
        }

        private void RefillChatItems()
        {
            // Fetches chat items by the request's InternalChatId rather than its
            // ShipmentRequestId. The same three checks as RefillFeedback guard the binding.
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                using (var svc = new IenolasvcClient())
                {
                    var retValue = svc.COM_ChatControl(new COM_ChatControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.ChatControlCommandTypes.GetChatItems,
                        ChatId = container.InternalChatId
                    });

                    if (retValue == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка" +
                            " (ShipmentRequestBrowserControl.TryRefillChatItems) - сървъра не върна резултат (1)"
                            ), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("", retValue.Log, true) > 0)
                    {
                        return;
                    }

                    if (retValue.ChatItems == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка" +
                            " (ShipmentRequestBrowserControl.TryRefillChatItems) - сървъра не върна резултат (2)"
                            ), true);
                        return;
                    }

                    // The items are converted to ShipmentRequestChatFormat1 rows, which the chat
                    // view shows as Line1 with Line2 as the preview text. ResetBindings then makes
                    // the grid redraw.
                    chatBindingSource.DataSource = ShipmentRequestChatFormat1.ConvertChatItems(retValue.ChatItems);
                    chatBindingSource.ResetBindings(false);
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillChatItems", exc, true);
            }
        }

        private void RefillHistoryItems()
        {
            // Loads the change history with the GetHistory command, guarded the same way as the
            // feedback load.
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                using (var svc = new IenolasvcClient())
                {
                    var retValue = svc.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.GetHistory,
                        ShipmentRequestId = container.ShipmentRequestId
                    });

                    if (retValue == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка" +
                            " (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (1)"
                            ), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("", retValue.Log, true) > 0)
                    {
                        return;
                    }

                    if (retValue.History == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка" +
                            " (ShipmentRequestBrowserControl.TryRefillFeedback) - сървъра не върна резултат (2)"
                            ), true);
                        return;
                    }

                    // Format is applied to the returned History items before they are sorted
                    // newest first and bound.
                    ShipmentRequestHistoryFormat.Format(retValue.History);

                    historyBindingSource.DataSource = retValue.History.OrderByDescending(o => o.RegDate).ToList();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserControl.TryRefillFeedback", exc, true);
            }
        }

        private void EditShipmentRequest()
        {
            // Version 1 requests open ShipmentRequestEditorForm4 by id, and the list is reloaded
            // after the dialog closes. Other versions load the CRM manager config and the
            // request's action, then open ShipmentRequestEditorForm3 with false as its last
            // argument. Only the Version 1 path reloads the list afterwards.
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                if (container.Version == 1)
                {
                    using (var form = new ShipmentRequestEditorForm4(mainForm, role, container.ShipmentRequestId))
                    {
                        form.ShowDialog();
                        Rfl();
                    }
                    return;
                }

                var crmManagerConfig = configurationService.LoadCrmManagerConfig();

                var csi = crmService.GetActionByShipmentRequestId(container.ShipmentRequestId);

                using (var form = new ShipmentRequestEditorForm3(mainForm, role, crmManagerConfig, csi, false))
                {
                    form.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        // events
        ///------
        private void ShipmentRequestsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Stopping and restarting the timer resets its 250 ms countdown. When the user scrolls
            // quickly through rows, details load only for the row where they stop. readMark is
            // stopped so a row that was just left is not marked as read.
            detailsRefresh.Enabled = false;

            readMark.Enabled = false;

            detailsRefresh.Enabled = true;
        }

        private void detailsRefresh_Tick(object sender, EventArgs e)
        {
            // The timer stops itself, so each restart leads to one load. Only the visible tab is
            // filled, which means hidden tabs keep the previous row's data until they are
            // selected.
            detailsRefresh.Enabled = false;

            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                RefillFeedback();
            }

            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                RefillChatItems();
            }

            if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                RefillHistoryItems();
            }

            // readMark is started only after the details have loaded, so a request is marked read
            // after it has been on screen for 5 s.
            readMark.Enabled = true;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // Switching tabs loads the new tab's data for the same current row through the timer.
            detailsRefresh.Enabled = true;
        }

        private void btnActivateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                // Shown only for Confirmed or Closed requests; it sends the request id and its
                // current status, then reloads the list.
                crmService.CancelShipmentRequestUndo(container.ShipmentRequestId, container.Status);

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void btnUndoShipmentRequestConformation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                // Shown only for Valid requests; it reloads the list after the call.
                crmService.ConfirmShipmentRequestUndo(container.ShipmentRequestId);

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void btnSetAsRead_Click(object sender, EventArgs e)
        {
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                // An explicit mark as read. Unlike the other actions, every exception here,
                // ServiceException included, goes to the logger.
                ActivityController.SetAsRead(mainForm, role, container.ShipmentRequestId);

                Rfl();
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void ac_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Opacity 1 makes the alert window fully opaque.
            e.AlertForm.Opacity = 1;
            e.AlertForm.Width = 400; // enlarge a default window
        }

        private void ac_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
        }

        private void btnShowShipmentRequestsViewFilter_CheckedChanged(object sender, EventArgs e)
        {
            // The auto-filter row above the grid is shown exactly while the check button is
            // pressed.
            shipmentRequestsView.OptionsView.ShowAutoFilterRow = btnShowShipmentRequestsViewFilter.Checked;
        }

        private void shipmentRequestsView_DoubleClick(object sender, EventArgs e)
        {
            // Double-click always edits directly, whatever the status or admin mode.
            EditShipmentRequest();
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Confirmed or Closed requests always get the admin popup. Other requests get it only
            // in admin mode. Otherwise the button opens the editor: for example, a Valid request
            // with IsInAdminMode false goes straight to EditShipmentRequest.
            var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

            if (container == null)
            {
                return;
            }

            if (container.Status == ShipmentRequestStatusTypes.Confirmed || container.Status == ShipmentRequestStatusTypes.Closed)
            {
                adminModePopup.ShowPopup(Cursor.Position);
                return;
            }

            if (IsInAdminMode)
            {
                adminModePopup.ShowPopup(Cursor.Position);
                return;
            }

            EditShipmentRequest();
        }

        private void shipmentRequestsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Confirmed or Closed requests show the admin popup for any menu type. In admin mode,
            // other requests show it only for row or column menus. A non-admin open request adds
            // nothing here.
            var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

            if (container == null)
            {
                return;
            }

            if (container.Status == ShipmentRequestStatusTypes.Confirmed || container.Status == ShipmentRequestStatusTypes.Closed)
            {
                adminModePopup.ShowPopup(Cursor.Position);
                return;
            }

            if (IsInAdminMode)
            {
                if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
                {
                    adminModePopup.ShowPopup(Cursor.Position);
                }
                return;
            }
        }

        private void adminModePopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no current row, both items keep the visibility set the last time the menu
            // opened. The edit item is never hidden here.
            var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

            if (container == null)
            {
                return;
            }

            // activate
            btnActivateShipmentRequest.Visibility =
                container.Status == ShipmentRequestStatusTypes.Confirmed ||
                container.Status == ShipmentRequestStatusTypes.Closed
                ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;

            // undo shipment request conformation
            btnUndoShipmentRequestConformation.Visibility =
                container.Status == ShipmentRequestStatusTypes.Valid
                ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }

        private void btnEditShipmentRequestWithAsAdministrator_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditShipmentRequest();
        }

        private void readMark_Tick(object sender, EventArgs e)
        {
            // Fires every 5 s while enabled. An unmodified current request stops the timer at
            // once. A modified one is marked read and the list reloads, which changes the current
            // row; CurrentChanged then stops readMark and starts a new details load. Exceptions
            // are swallowed without logging, and the timer keeps running, so a failing mark is
            // retried on the next tick.
            try
            {
                var container = shipmentRequestsBS.Current as ShipmentRequestContainer;

                if (container == null)
                {
                    return;
                }

                if (!container.IsModified)
                {
                    readMark.Enabled = false;
                    return;
                }

                ActivityController.SetAsRead(mainForm, role, container.ShipmentRequestId);

                Rfl();
            }
            catch
            {
            }
        }

        #endregion Methods
    }
}
