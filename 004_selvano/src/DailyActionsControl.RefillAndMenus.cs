/*
 * Loads the daily CRM action list from the service and handles the menus, buttons and clicks that
 * act on the selected action. TryRefill builds a request from the current mode (all actions
 * filtered by employee, one thread, or one account) and sends it asynchronously. The completion
 * handler fills in status names, converts and filters the items, and binds them to
 * DailyActionsBindingSource. Most edit and process handlers take the current DailyActionsView,
 * hand its container to a controller, and then call TryRefill so the grid shows the result.
 * Changing the current row restarts the PreviewRefill timer, whose Tick makes a separate blocking
 * LoadOne call to fill the preview and attachment panel for that one action.
 */
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Controls;
using welnerio.Controls.Tasks.Taskboard;
using welnerio.Editors;
using welnerio.Utils;
using selvano.Controllers;
using selvano.Controllers.Actions;
using selvano.Editors;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.ServiceModel;
using System.Windows.Forms;
using calverix;
using System.Text;

namespace selvano
{
    public partial class DailyActionsControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        /// <summary>
        /// Starts one asynchronous list reload and returns at once; the list changes only later, in
        /// Client_CRM_ActionsControlCompleted. Any exception while building or sending the request
        /// is logged, and the current list stays as it is.
        /// </summary>
        private void TryRefill()
        {
            try
            {
                // Commits a pending edit in the employee grid, such as a checkbox the user just
                // clicked, so that the IsChecked values read below are current.
                employeesView.CloseEditor();
                employeesView.UpdateCurrentRow();

                // A new client is created for every refill and closed in the completion handler
                // when its reply arrives.
                actionsListClient = new IenolasvcClient();
                actionsListClient.CRM_ActionsControlCompleted += Client_CRM_ActionsControlCompleted;

                // A mode other than the three handled here sends no request, but the client
                // created above stays in actionsListClient with its handler attached.
                switch (controlMode)
                {
                    case DailyActionsControlModeTypes.All:
                        List<int> employeeFilterIds = new List<int>();
                        // With showMineOnly set, only the logged-in employee's id is sent.
                        // Otherwise the ids of every checked row in the employee list are sent;
                        // for example, three employees with ids 4, 7 and 9 where only 4 and 9 are
                        // checked give [4, 9]. The cast assumes the binding source holds a
                        // List<EmployeeContainer>.
                        if (showMineOnly)
                            employeeFilterIds.Add(mainForm.GetEmployeeInfo().EmployeeId);
                        else
                            employeeFilterIds.AddRange((employeesBindingSource.DataSource as List<EmployeeContainer>).Where(p => p.IsChecked).Select(s => s.EmployeeId).ToList());

                        // FilterByResponsableEmployees is switched on by either flag, so the "mine
                        // only" setting filters by employee even when filterByResponsableEmployees
                        // is false.
                        actionsListClient.CRM_ActionsControlAsync(new CRM_ActionsControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = refillCommand,
                            CRMSetId = CrmManagerConfig.CrmSetId,
                            FilterByResponsableEmployees = filterByResponsableEmployees || showMineOnly,
                            AllowedEmployees = employeeFilterIds,
                            ListRestrictions = listRestrictions
                        });
                        break;
                    // Thread and account modes send only the fill command and the id. The employee
                    // list and listRestrictions used in All mode are not sent here.
                    case DailyActionsControlModeTypes.ByThread:
                        actionsListClient.CRM_ActionsControlAsync(new CRM_ActionsControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ActionsControlCommandTypes.FillByThread,
                            ThreadId = threadId
                        });
                        break;
                    case DailyActionsControlModeTypes.ByAccount:
                        actionsListClient.CRM_ActionsControlAsync(new CRM_ActionsControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = ActionsControlCommandTypes.FillByAccount,
                            CRMAccountId = accountId
                        });
                        break;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("DailyActionsControl.TryRefill", e, true);
            }
        }

        /// <summary>
        /// Handles the reply to the asynchronous call started in TryRefill. Reading e.Result
        /// rethrows any error from the call, which the outer catch then logs. Each check below
        /// stops before the binding source is touched, so on any failure the grid keeps its
        /// previous rows.
        /// </summary>
        private void Client_CRM_ActionsControlCompleted(object sender, CRM_ActionsControlCompletedEventArgs e)
        {
            try
            {
                CRM_ActionsControlResponse response = e.Result;

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    return;
                }

                // The response log is passed to the logger first. A positive return counts as a
                // failure and stops processing, even when Items was filled.
                if (mainForm.GetLogger().LogAldedorResponse("Опресняване", response.Log, true) > 0)
                    return;

                if (response.Items == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    return;
                }

                // Status names are looked up on the client side. If the resolver throws for a
                // status, that item keeps the StatusName it arrived with and the loop moves on.
                foreach (CRMActionContainer a in response.Items)
                {
                    try
                    {
                        a.StatusName = cRMActionStatusResolver[a.Status];
                    }
                    catch { }
                }

                // Items are handed to Convert newest-registered first. Because OrderBy at the
                // final binding is a stable sort, actions that share an OrderByDate stay in this
                // newest-first order.
                actions = DailyActionsView.Convert(
                    new List<CRMActionContainer>(from o in e.Result.Items orderby o.RegisteredOn descending select o),
                    ViewType,
                    controlMode,
                    mainForm,
                    role
                    );

                DailyActionsView ItemToBeExcluded;
                // When an action id to exclude is set, that action and its relatives are removed
                // from the list. An id of zero or less, or an id that is not in the list, leaves
                // the list unchanged.
                if (actionToBeExcludedId > 0)
                {
                    ItemToBeExcluded = actions.Find(p => p.Container.CRMActionId == actionToBeExcludedId);
                    if (ItemToBeExcluded != null)
                    {
                        actions.RemoveAll(p => p.Container.CRMActionId == ItemToBeExcluded.Container.CRMActionId);
                        // For an excluded action that has a parent, the parent, its own children
                        // and all of its siblings are removed too. For example, excluding action
                        // 12 with parent 5 removes 12, 5, every action whose parent is 12, and
                        // every action whose parent is 5.
                        if (ItemToBeExcluded.Container.CRMParentActionId > 0)
                        {
                            actions.RemoveAll(p => p.Container.CRMActionId == ItemToBeExcluded.Container.CRMParentActionId);
                            actions.RemoveAll(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMActionId);
                            actions.RemoveAll(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMParentActionId);
                        }
                        // This also covers an excluded action with no parent (parent id 0): the
                        // children of that action are removed, while the other actions are not
                        // touched.
                        DailyActionsView Comment = actions.Find(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMActionId);
                        if (Comment != null)
                            actions.RemoveAll(p => p.Container.CRMParentActionId == ItemToBeExcluded.Container.CRMActionId);
                    }
                }

                // Binds a new sorted list, so the grid gets a new data source on each refill
                // rather than the actions field itself.
                DailyActionsBindingSource.DataSource = actions.OrderBy(o => o.OrderByDate).ToList();

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("DailyActionsControl.Client_CRM_ActionsControlCompleted", ex, true);
            }
            finally
            {
                // Each reply closes the client that made its call, whatever the outcome.
                IenolasvcClient client = sender as IenolasvcClient;
                if (client != null)
                {
                    try
                    {
                        client.Close();
                    }
                    catch
                    {
                        client.Abort();
                    }
                    // The field is cleared only when it still points to this reply's client. If a
                    // later TryRefill has already replaced it, the newer client is not dropped.
                    if (actionsListClient == client)
                        actionsListClient = null;
                }
            }
        }

        /// <summary>
        /// Lets the controller register a new incoming call, then reloads the list so the new
        /// action shows up. TryRefill runs after the controller call returns, whatever the user
        /// did.
        /// </summary>
        public void RegisterIncomingCall()
        {
            IncomingPhonecallController controller = new IncomingPhonecallController(mainForm, role);
            controller.CreateIncomingPhonecall(crmManagerConfig);
            TryRefill();
        }

        /// <summary>
        /// Same pattern as RegisterIncomingCall, for a complaint.
        /// </summary>
        public void RegisterComplain()
        {
            ComplainController controller = new ComplainController(mainForm, role);
            controller.RegisterComplain(crmManagerConfig);
            TryRefill();
        }

        /// <summary>
        /// Same pattern for a shipment request; the controller is called with 0 and false as its
        /// last two arguments.
        /// </summary>
        public void RegisterShipmentRequest()
        {
            ShipmentRequestController controller = new ShipmentRequestController(mainForm, role);
            controller.TryCreateCrmShipmentRequest(crmManagerConfig, 0, false);
            TryRefill();
        }

        /// <summary>
        /// Returns null when no row is current, for example when the list is empty.
        /// </summary>
        public CRMActionContainer GetSelectedItem()
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return null;
            return d.Container;
        }

        /// <summary>
        /// Opens the attachment browser for the current action as a modal dialog. The using block
        /// disposes the dialog when it closes; with nothing selected, no dialog opens.
        /// </summary>
        private void BrowseAttachments()
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            using (AccountAttachmentBrowser browser = new AccountAttachmentBrowser(mainForm, role, d.Container, string.Format("Прикачени документи")))
            {
                browser.ShowDialog();
            }
        }

        /// <summary>
        /// Turns on admin mode and shows the process command.
        /// </summary>
        public void SetAdminMode()
        {
            inAdminMode = true;
            ProcessCommandVisible = true;
        }

        /// <summary>
        /// Only clears the flag; ProcessCommandVisible keeps whatever value it had.
        /// </summary>
        public void ClearAdminMode()
        {
            inAdminMode = false;
        }

        private void incomingCallPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        /// <summary>
        /// Cancels the admin menu when no row is current. Otherwise it shows only the items that
        /// fit the action's status: a closed action offers only undo close, a canceled one only
        /// undo cancel, and a deleted one only undelete. Any other status shows change thread,
        /// remove from thread, change account and delete, and hides the three undo items.
        /// </summary>
        private void uniAdminPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
            {
                e.Cancel = true;
                return;
            }

            CRMActionStatusTypes status = d.Container.Status;
            switch (status)
            {
                case CRMActionStatusTypes.Closed:
                    btnAdminChangeThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminRemoveFromThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminChangeAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminDeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminUndeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    adminUndoClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    adminUndoCancel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                case CRMActionStatusTypes.Canceled:
                    btnAdminChangeThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminRemoveFromThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminChangeAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminDeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminUndeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    adminUndoClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    adminUndoCancel.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    break;
                case CRMActionStatusTypes.Deleted:
                    btnAdminChangeThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminRemoveFromThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminChangeAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminDeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    btnAdminUndeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    adminUndoClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    adminUndoCancel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
                default:
                    btnAdminChangeThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnAdminRemoveFromThread.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnAdminChangeAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnAdminDeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    btnAdminUndeleteAction.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    adminUndoClose.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    adminUndoCancel.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    break;
            }
        }

        /// <summary>
        /// The container is cast with as, so the controller gets null if the current action is not
        /// a contact container. The list is reloaded after the editor returns.
        /// </summary>
        private void btnIncomingCallEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            IncomingPhonecallController controller = new IncomingPhonecallController(mainForm, role);
            controller.EditIncomingPhonecall(CrmManagerConfig, d.Container as CRMActionContactContainer);
            TryRefill();
        }

        private void btnOutgoingCallRegisterEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            OutgoingPhonecallController controller = new OutgoingPhonecallController(mainForm, role);
            controller.EditOutgoingPhonecall(CrmManagerConfig, d.Container as CRMActionContactContainer);
            TryRefill();
        }

        private void outgoingCallRegisteredPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        /// <summary>
        /// Edits a scheduled outgoing call through the controller's schedule editor, then reloads
        /// the list.
        /// </summary>
        private void btnOutgoingCallScheduledEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            OutgoingPhonecallController controller = new OutgoingPhonecallController(mainForm, role);
            controller.EditScheduleOutgoingPhonecall(crmManagerConfig, d.Container as CRMActionContactContainer);
            TryRefill();
        }

        /// <summary>
        /// Records the outcome of a scheduled outgoing call through the controller, then reloads
        /// the list.
        /// </summary>
        private void btnOutgoingCallScheduleProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            OutgoingPhonecallController controller = new OutgoingPhonecallController(mainForm, role);
            controller.ProcessScheduledOutgoingPhonecall(crmManagerConfig, d.Container as CRMActionContactContainer);
            TryRefill();
        }

        private void outgoingCallScheduledPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        /// <summary>
        /// Edits a meeting that has already taken place, then reloads the list.
        /// </summary>
        private void btnMeetingRegisteredEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            MeetingController controller = new MeetingController(mainForm, role);
            controller.EditConductedMeeting(crmManagerConfig, d.Container as CRMActionMeetingContainer);
            TryRefill();
        }

        private void meetingRegisteredPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        /// <summary>
        /// Returns without a refill when the current action is not a meeting. For a meeting, the
        /// editor opens only while its status is Scheduled, but the list is reloaded either way.
        /// </summary>
        private void btnMeetingScheduledEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionMeetingContainer c = d.Container as CRMActionMeetingContainer;
            if (c == null)
                return;

            if (c.Status == CRMActionStatusTypes.Scheduled)
            {
                MeetingController controller = new MeetingController(mainForm, role);
                controller.EditPlannedMeeting(crmManagerConfig, c);
            }
            TryRefill();
        }

        /// <summary>
        /// Unlike the scheduled-edit handler, this one does not check the container type or status
        /// before passing it on, so a non-meeting action reaches the controller as null.
        /// </summary>
        private void btnMeetingScheduledProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            CRMActionMeetingContainer c = d.Container as CRMActionMeetingContainer;
            MeetingController controller = new MeetingController(mainForm, role);
            controller.ReportPlannedMeeting(crmManagerConfig, c);
            TryRefill();
        }

        private void meetingScheduledPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        /// <summary>
        /// Opens the shipment request editor with all three flags false. No list reload follows
        /// here.
        /// </summary>
        private void btnShipmentRequestEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            ShipmentRequestController controller = new ShipmentRequestController(mainForm, role);
            controller.EditShipmentRequest(crmManagerConfig, d.Container as CRMActionShipmentRequestContainer, false, false, false);
        }

        private void btnShipmentRequestBrowseAttachments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            BrowseAttachments();
        }

        private void shipmentRequestPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        /// <summary>
        /// Passes the current action to the complaint editor; if it is not a complaint container,
        /// the controller gets null. No list reload follows.
        /// </summary>
        private void btnComplainEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            CRMActionComplainContainer c = d.Container as CRMActionComplainContainer;
            ComplainController controller = new ComplainController(mainForm, role);
            controller.EditComplain(crmManagerConfig, c);
        }

        /// <summary>
        /// Hands the complaint to the controller for processing. No list reload follows.
        /// </summary>
        private void btnComplainProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            CRMActionComplainContainer c = d.Container as CRMActionComplainContainer;
            ComplainController controller = new ComplainController(mainForm, role);
            controller.ProcessComplain(crmManagerConfig, c);
        }

        private void complainPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        private void emailPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionStatusTypes status = d.Container.Status;
        }

        /// <summary>
        /// Double-clicking a row processes the current action, as the process links and the
        /// right-click handlers below also do.
        /// </summary>
        private void ActionsView_DoubleClick(object sender, EventArgs e)
        {
            ProcessActionItem();
        }

        /// <summary>
        /// Answers messages from other parts of the program. "REFILL" or "OK" in any letter case
        /// starts a reload, and all other texts are ignored. MessageText must not be null, because
        /// ToUpper is called on it.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if ((MessageText.ToUpper() == "REFILL") || (MessageText.ToUpper() == "OK"))
                TryRefill();
        }



        private void ActionsTree_DoubleClick(object sender, EventArgs e)
        {
            ProcessActionItem();
        }

        private void linkProcess_Click(object sender, EventArgs e)
        {
            ProcessActionItem();
        }

        private void lnkProcess1_Click(object sender, EventArgs e)
        {
            ProcessActionItem();
        }

        private void linkProcess2_Click(object sender, EventArgs e)
        {
            ProcessActionItem();
        }

        /// <summary>
        /// Each change to an employee checkbox starts a new reload. Several quick changes can
        /// therefore have several requests running at once, and each reply binds its own result
        /// when it arrives.
        /// </summary>
        private void IsCheckedEdit_CheckedChanged(object sender, EventArgs e)
        {
            TryRefill();
        }

        /// <summary>
        /// Checks every employee. ResetBindings(false) tells the grid that values changed, so it
        /// redraws the checkmarks, and then the list is reloaded for all employees.
        /// </summary>
        private void BtnSelecAllAllowedEmployeesinFilter_Click(object sender, EventArgs e)
        {
            foreach (EmployeeContainer ec in employeesBindingSource.DataSource as List<EmployeeContainer>)
            {
                ec.IsChecked = true;
            }
            employeesBindingSource.ResetBindings(false);
            TryRefill();
        }

        /// <summary>
        /// Leaves only the logged-in employee checked. This differs from showMineOnly, which
        /// ignores the checkboxes altogether.
        /// </summary>
        private void BtnSelecMyAllowedEmployeesinFilter_Click(object sender, EventArgs e)
        {
            foreach (EmployeeContainer ec in employeesBindingSource.DataSource as List<EmployeeContainer>)
            {
                if (ec.EmployeeId == mainForm.GetEmployeeInfo().EmployeeId)
                    ec.IsChecked = true;
                else
                    ec.IsChecked = false;
            }
            employeesBindingSource.ResetBindings(false);
            TryRefill();
        }

        /// <summary>
        /// Disabling and then re-enabling the timer restarts its wait, so moving quickly through
        /// rows loads the preview only once the selection stays on a row. The skip flag is set
        /// while the Tick handler rebinds, so that rebind does not start another preview load.
        /// </summary>
        private void DailyActionsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            if (skipDailyActionsBindingSource_CurrentChanged)
                return;

            PreviewRefill.Enabled = false;
            PreviewRefill.Enabled = true;
        }

        /// <summary>
        /// Only a right click processes the item; a left click just moves the selection.
        /// </summary>
        private void ActionsTree_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ProcessActionItem();
        }

        private void ActionsTreeOneLine_MouseClick(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                ProcessActionItem();
        }

        private void linkProcess_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ProcessActionItem();
        }

        private void linkProcess2_Click(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ProcessActionItem();
        }

        /// <summary>
        /// The timer is stopped first so that it fires once for each selection change. This is a
        /// blocking LoadOne call on the UI thread for the current action. FillAttachmentInfo is set
        /// on the container that is sent, so the reply's AttachmentsInfo can drive the attachment
        /// panel.
        /// </summary>
        private void PreviewRefill_Tick(object sender, EventArgs e)
        {
            PreviewRefill.Enabled = false;
            DailyActionsView dav = DailyActionsBindingSource.Current as DailyActionsView;
            if (dav == null)
                return;
            dav.Container.FillAttachmentInfo = true;
            
            try
            {
                // The client lives only for this one call and is disposed when the using block
                // ends, unlike the list client, which is closed in the completion handler.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse response = client.CRM_ActionsControl(new CRM_ActionsControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ActionsControlCommandTypes.LoadOne,
                        Container = dav.Container,
                    });

                    // An empty reply, a log the logger counts as a failure, or a missing container
                    // each returns early, leaving the preview and attachment panel as they were.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
                        return;

                    if (response.Container == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The refreshed container replaces the old one in the same view object, and
                    // Format rebuilds what is displayed from it. ResetBindings is wrapped in the
                    // skip flag because it can raise CurrentChanged, which would otherwise restart
                    // the timer and reload the same action over and over.
                    dav.Container = response.Container;
                    dav.Format();
                    skipDailyActionsBindingSource_CurrentChanged = true;
                    DailyActionsBindingSource.ResetBindings(false);
                    skipDailyActionsBindingSource_CurrentChanged = false;

                    // The attachment panel is shown only when at least one attachment came back,
                    // with the count in the button text; for example, 3 attachments give a caption
                    // ending in "(3)". A null or empty AttachmentsInfo hides the panel.
                    if (dav.Container.AttachmentsInfo != null && dav.Container.AttachmentsInfo.Count > 0)
                    {
                        attachmentsPanel.Visible = true;
                        BtnShowAttachments.Text = string.Format("Приложения ({0})", dav.Container.AttachmentsInfo.Count);
                    }
                    else
                        attachmentsPanel.Visible = false;
                }
            }
            catch(Exception ex)
            {
                // Errors are shown to the user in a message box instead of being logged. The
                // return leaves the old preview text in place.
                DevExpress.XtraEditors.XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            
            // Reached only after a successful load, so the preview always matches the container
            // just fetched.
            PreviewEdit.HtmlText = dav.PreviewContent;
        }

        /// <summary>
        /// Shows the attachments of the current action through ActionAttachments; nothing happens
        /// when no row is current.
        /// </summary>
        private void BtnShowAttachments_Click(object sender, EventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            selvano.Controllers.Actions.ActionAttachments actionAttachments = new selvano.Controllers.Actions.ActionAttachments(mainForm, role, CrmManagerConfig);
            actionAttachments.TryShowAttachmentsFE(d.Container);
        }

        private void btnMeetingToDoEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;

            CRMActionMeetingContainer c = d.Container as CRMActionMeetingContainer;
            if (c == null)
                return;

            if (c.Status == CRMActionStatusTypes.ToDo)
            {
                MeetingController controller = new MeetingController(mainForm, role);
                controller.EditPlannedMeeting(crmManagerConfig, c);
            }
            TryRefill();
            messageReceiver?.ProcessMessage("Refill", null, null);
        }

        /// <summary>
        /// Reports a to-do meeting without checking its type or status, then reloads this list and
        /// notifies messageReceiver.
        /// </summary>
        private void btnMeetingToDoProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            CRMActionMeetingContainer c = d.Container as CRMActionMeetingContainer;
            MeetingController controller = new MeetingController(mainForm, role);
            controller.ReportPlannedMeeting(crmManagerConfig, c);
            TryRefill();
            messageReceiver?.ProcessMessage("Refill", null, null);
        }

        /// <summary>
        /// Uses the schedule editor for a to-do outgoing call, then reloads this list and sends
        /// "Refill" to messageReceiver if one is set.
        /// </summary>
        private void btnOutgoingCallToDoEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DailyActionsView d = DailyActionsBindingSource.Current as DailyActionsView;
            if (d == null)
                return;
            OutgoingPhonecallController controller = new OutgoingPhonecallController(mainForm, role);
            controller.EditScheduleOutgoingPhonecall(crmManagerConfig, d.Container as CRMActionContactContainer);
            TryRefill();
            messageReceiver?.ProcessMessage("Refill", null, null);
        }
    }
}
