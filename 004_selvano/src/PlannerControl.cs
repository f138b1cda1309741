/*
 * Shows CRM actions as appointments in a scheduler calendar and lets the user act on one selected
 * appointment. Setting Config loads the calendar resources and builds the docked to-do list
 * control. Refill sends an asynchronous actions request for a chosen set of employees, and its
 * completion handler binds the returned items to the appointment binding source; the to-do list is
 * refilled in the same call. A right-click fetches the action behind the appointment through its
 * CRMActionId custom field and pops a menu for a scheduled call or meeting. Each menu button
 * reloads that action into the shared action field, hands it to a controller, then calls Refill,
 * so Config must be assigned before any Refill.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraScheduler;
using DevExpress.XtraScheduler.Services;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraScheduler.Services.Implementation;
using DevExpress.Utils.Drawing;
using DevExpress.XtraScheduler.UI;

using System.ServiceModel;
using System.Collections.Generic;
using System.Windows.Forms;
using welnerio;
using enolasoapclient.AldedorSvc;
using selvano.Model;

using selvano.Controllers;
using selvano.Controllers.Actions;
using enolasoapclient;
using welnerio.Models;
using welnerio.Mdi;
using calverix;

namespace selvano
{
    /// <summary>
    /// Implements IMessageReceiver so other parts of the application can ask the calendar to reload
    /// through ProcessMessage.
    /// </summary>
    public class PlannerControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {

        /// <summary>
        /// Decides which employees' actions Refill asks for: Mine sends only the logged-in
        /// employee's id, and All sends every id in Config.AllowedEmployeeIds.
        /// </summary>
        enum FilterModeTypes
        {
            Mine,
            All
        };

        /// <summary>
        /// Supplies the session key, the current employee, the logger and the process-message
        /// display used by every server call here.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Read through the Config property, whose setter also rebuilds resources and the to-do
        /// control.
        /// </summary>
        private CrmManagerConfig config;
        /// <summary>
        /// Its Key goes into every actions request, next to the session key.
        /// </summary>
        private RoleContainer role = null;

        /// <summary>
        /// Set to Mine by the main constructor and changed only by the SetFilter methods, each of
        /// which then calls Refill.
        /// </summary>
        private FilterModeTypes filterMode;

        /// <summary>
        /// Holds the client of the latest asynchronous planner request.
        /// </summary>
        private IenolasvcClient actionsListClient;

        /// <summary>
        /// Refill reads AllowedEmployeeIds and CrmSetId from here, and RefillTodos uses the control
        /// this setter creates.
        /// </summary>
        public CrmManagerConfig Config
        {
            get { return this.config; }
            set
            {
                // The field is stored first because SetScheduleResources and
                // CreateDailyActivityControl both read it.
                this.config = value;
                SetScheduleResources();
                // Every assignment builds a new to-do control and parents it to ActivityPanel.
                CreateDailyActivityControl();
            }
        }

        /// <summary>
        /// Leaves mainForm, role and filterMode at their defaults, so only the designer layout is
        /// set up.
        /// </summary>
        public PlannerControl()
        {
            InitializeComponent();
        }

        private DailyActionsControl dailyActionsControl;

        /// <summary>
        /// The default filter is Mine, so the first Refill shows only the current employee's
        /// actions.
        /// </summary>
        public PlannerControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.filterMode = FilterModeTypes.Mine;
            SetDateToToday();

            // Hooked here rather than in InitializeComponent; the handler replaces the scheduler's
            // own edit form with AppointmentEditForm.
            schControl.EditAppointmentFormShowing += new AppointmentFormEventHandler(schControl_EditAppointmentFormShowing);
        }

        public void SetDayView()
        {
            this.schControl.ActiveViewType = SchedulerViewType.Day;
        }
        public void SetWorkWeekView()
        {
            this.schControl.ActiveViewType = SchedulerViewType.WorkWeek;
        }
        public void SetWeekView()
        {
            this.schControl.ActiveViewType = SchedulerViewType.Week;
        }
        public void SetMonthView()
        {
            this.schControl.ActiveViewType = SchedulerViewType.Month;
        }

        public void NavigateBack()
        {
            // The scheduler may not offer the navigation service, and in that case nothing
            // happens.
            IDateTimeNavigationService service = (IDateTimeNavigationService)this.schControl.GetService(typeof(IDateTimeNavigationService));
            if (service != null)
            {
                service.NavigateBackward();
            }
        }
        public void NavigateForth()
		{
            // Uses the same service lookup as NavigateBack, but moves one step forward.
            IDateTimeNavigationService service = (IDateTimeNavigationService)this.schControl.GetService(typeof(IDateTimeNavigationService));
            if (service != null)
            {
                service.NavigateForward();
            }
        }

        public void SetDateToToday()
        {
            this.schControl.GoToToday();
        }

        public void ZoomIn()
        {
            this.schControl.ActiveView.ZoomIn();
        }

        public void ZoomOut()
        {
            this.schControl.ActiveView.ZoomOut();
        }

        /// <summary>
        /// Clearing GroupType removes any date or resource grouping left by the two GroupBy modes.
        /// </summary>
        public void SetFilterMine()
        {
            this.schControl.GroupType = SchedulerGroupType.None;
            this.filterMode = FilterModeTypes.Mine;
            Refill();
        }

        public void SetFilterAll()
        {
            this.schControl.GroupType = SchedulerGroupType.None;
            this.filterMode = FilterModeTypes.All;
            Refill();
        }

        /// <summary>
        /// Grouping needs every allowed employee, so both GroupBy modes force the All filter.
        /// </summary>
        public void SetFilterGroupByDate()
        {
            this.schControl.GroupType = SchedulerGroupType.Date;
            this.filterMode = FilterModeTypes.All;
            Refill();
        }

        public void SetFilterGroupByUser()
        {
            this.schControl.GroupType = SchedulerGroupType.Resource;
            this.filterMode = FilterModeTypes.All;
            Refill();
        }

        /// <summary>
        /// Example: in Mine mode with the current employee id 42 the request carries [42]; in All
        /// mode it carries a copy of Config.AllowedEmployeeIds. Failures while building or sending
        /// the request are shown in a message box, and the calendar keeps its current data.
        /// </summary>
        public void Refill()
        {
            try
            {
                List<int> allowedEmployeeIds = new List<int>();

                if (this.filterMode == FilterModeTypes.Mine)
                {
                    allowedEmployeeIds.Add(mainForm.GetEmployeeInfo().EmployeeId);
                }
                else
                { 
                    allowedEmployeeIds.AddRange(this.Config.AllowedEmployeeIds);
                }

                // A new client is created on every call, and the field is overwritten. The
                // completion handler closes the client that raised it once the reply has been
                // handled, and clears the field if it still holds that client.
                actionsListClient = new IenolasvcClient();
                actionsListClient.CRM_ActionsControlCompleted += Client_CRM_ActionsControlCompleted;
                actionsListClient.CRM_ActionsControlAsync(new CRM_ActionsControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = ActionsControlCommandTypes.GetPlanerActions,
                    CRMSetId = Config.CrmSetId,
                    FilterByResponsableEmployees = true,
                    AllowedEmployees = allowedEmployeeIds
                });

                // Runs right after the request is sent, without waiting for the reply, so the
                // to-do list and the calendar refill independently.
                RefillTodos();
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Result, Items and Log are each required; if any is missing, a message box reports the
        /// matching localized error instead of a crash.
        /// </summary>
        private void Client_CRM_ActionsControlCompleted(object sender, CRM_ActionsControlCompletedEventArgs e)
        {
            try
            {
                if (e.Result == null)
                {
                    throw new Exception(LocalizedMessages.GeneralException_1);
                }
                if (e.Result.Items == null)
                {
                    throw new Exception(LocalizedMessages.GeneralException_2);
                }
                if (e.Result.Log == null)
                {
                    throw new Exception(LocalizedMessages.GeneralException_3);
                }

                // On server-side errors the log is shown to the user and the calendar keeps its
                // previous appointments; the finally block still closes the client.
                if (e.Result.Log.ErrorCount > 0)
                {
                    mainForm.ShowProcessMessages(e.Result.Log, "", "");
                    return;
                }

                // The scheduler storage reads this binding source through the mappings in
                // InitializeComponent, so the calendar redraws from the filtered list.
                this.AppointmentsBindingSource.DataSource = ScheduleAppointment.FilterAppointments(e.Result.Items);
            }
            catch (Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            finally
            {
                // Close can throw when the channel is faulted, so Abort is the fallback that still
                // releases the channel.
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
                    // A newer Refill may already have replaced the field; only the client that
                    // raised this event is cleared.
                    if (actionsListClient == client)
                    {
                        actionsListClient = null;
                    }
                }
            }
        }

        private void SetScheduleResources()
        {
            // Feeds the resource binding source, whose ResID, Name and ResColor columns drive
            // grouping by user.
            this.ResourcesBindingSource.DataSource = selvano.Model.ScheduleResource.GetResources(this.config);
        }

        private void CreateDailyActivityControl()
        {
            // The to-do list gets this control as a third argument and is shown with its search
            // line and filter panel turned off.
            dailyActionsControl = new DailyActionsControl(mainForm, role, this);
            dailyActionsControl.SearchLineVisible = false;
            dailyActionsControl.PreviewVisible = true;
            dailyActionsControl.ProcessCommandVisible = true;
            dailyActionsControl.Parent = ActivityPanel;
            dailyActionsControl.Dock = DockStyle.Fill;

            dailyActionsControl.FiltersDockPanelVisibility = false;
            dailyActionsControl.CrmManagerConfig = this.Config;
            dailyActionsControl.ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines;            
        }

        private void RefillTodos()
        {
            // Both branches load by the current employee; only the second flag differs, true for
            // Mine and false otherwise.
            if (filterMode == FilterModeTypes.Mine)
            {
                dailyActionsControl.TryRefillAll(ActionsControlCommandTypes.LoadByCurrentEmployee, true, false, null); 
            }
            else
            {
                dailyActionsControl.TryRefillAll(ActionsControlCommandTypes.LoadByCurrentEmployee, false, false, null);
            }
        }

        public void ShowHideActivityPanel(bool Visible)
        {
            ActivityPanel.Visibility = Visible ? DockVisibility.Visible : DockVisibility.Hidden;
        }

        /// <summary>
        /// Holds the action fetched by the most recent LoadAction; the popup handlers read it right
        /// after LoadCurrentAction refreshes it.
        /// </summary>
        private CRMActionContainer action;

        /// <summary>
        /// Returns true only when the server answered, its log reported no errors and a container
        /// came back. Each failure is logged through mainForm, and action is then left unchanged.
        /// The call is synchronous and blocks the UI until the reply arrives.
        /// </summary>
        private bool LoadAction(int crmActionId)
        {
            try
            {
                using (IenolasvcClient input = new IenolasvcClient())
                {
                    CRM_ActionsControlResponse response = input.CRM_ActionsControl(new CRM_ActionsControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = ActionsControlCommandTypes.LoadByKey,
                        CRMActionId = crmActionId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (AppointmentEditForm.LoadAction) - сървъра не върна резултат (1)"), true);
                        return false;
                    }
                    // LogAldedorResponse returns the number of logged errors, and any count above
                    // zero counts as failure.
                    if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на информацията за планирано събитие", response.Log, true) > 0)
                        return false;
                    if (response.Container == null)
                    {
                        mainForm.GetLogger().LogError(String.Format("Вътрешна грешка (AppointmentEditForm.LoadAction) - сървъра не върна резултат (2)"), true);
                        return false;
                    }
                    else
                        this.action = response.Container;
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException("AppointmentEditForm.LoadAction", ex, false);
                return false;
            }
            return true;
        }

        /// <summary>
        /// Needs exactly one selected appointment; with zero or several selected it returns false
        /// before any server call.
        /// </summary>
        private bool LoadCurrentAction()
        {
            AppointmentBaseCollection appointments = schControl.SelectedAppointments;

            if (appointments == null)
                return false;

            if (appointments.Count == 0)
                return false;

            if (appointments.Count > 1)
                return false;

            Appointment current = appointments[0];

            int crmActionId = 0;

            try
            {
                // A missing field or a value that is not a boxed int throws; the catch leaves the
                // id at 0, which is then rejected below.
                crmActionId = (int)current.CustomFields["CRMActionId"];
            }
            catch
            {
                //do nothing - set crmActionId 0
            }

            if (crmActionId == 0)
                return false;

            return LoadAction(crmActionId);
        }

        /// <summary>
        /// Clearing action first keeps a stale action from an earlier selection from picking the
        /// popup.
        /// </summary>
        private void ProcessActionItem(int crmActionId)
        {
            action = null;

            if (!LoadAction(crmActionId))
                return;

            if (action == null)
                return;

            // Only a scheduled outgoing phone call or a scheduled meeting gets a popup; any other
            // type or status shows nothing.
            if (action is CRMActionContactContainer)
            {
                CRMActionContactContainer contact = action as CRMActionContactContainer;
                if (contact.ContactType == CRMActionContactType.OutgoingPhonecall)
                {
                    if (contact.Status == CRMActionStatusTypes.Scheduled)
                    {
                        // The popup opens at the mouse position, since it stands in for the
                        // context menu removed in schControl_PopupMenuShowing.
                        this.outgoingCallScheduledPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                    }
                }
            }

            if (action is CRMActionMeetingContainer)
            {
                CRMActionMeetingContainer meeting = action as CRMActionMeetingContainer;
                if (meeting.Status == CRMActionStatusTypes.Scheduled)
                {
                    this.meetingScheduledPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                }
            }
        }

        /// <summary>
        /// Reacts only to the text "Refill"; any other message is ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "Refill")
            {
                Refill(); 
            }
        }

        void schControl_EditAppointmentFormShowing(object sender, AppointmentFormEventArgs e)
        {
            // Opens modally, so the reload below runs only after the form closes.
            var editAppointmentForm = new AppointmentEditForm(schControl, e.Appointment, this.mainForm, this.role, this.config);
            editAppointmentForm.ShowDialog(); 
            Refill();
            // Marking the event handled keeps the scheduler from opening its built-in edit form.
            e.Handled = true;
        }

        private void schControl_PopupMenuShowing(object sender, DevExpress.XtraScheduler.PopupMenuShowingEventArgs e)
        {
            // Clearing the menu suppresses the scheduler's default context menu every time, even
            // when no popup of our own follows.
            e.Menu = null;

            // Repeats the single-selection and CRMActionId checks from LoadCurrentAction, because
            // the id is passed straight to ProcessActionItem.
            AppointmentBaseCollection appointments = schControl.SelectedAppointments;

            if (appointments == null)
                return;

            if (appointments.Count == 0)
                return;

            if (appointments.Count > 1)
                return;

            Appointment current = appointments[0];
            
            int crmActionId = 0;

            try
            {
                crmActionId = (int)current.CustomFields["CRMActionId"];
            }
            catch
            {
                //do nothing - set crmActionId 0
            }

            if (crmActionId == 0)
                return;

            ProcessActionItem(crmActionId); 
                            
        }

        private void schControl_MouseClick(object sender, MouseEventArgs e)
        {
        }


        /// <summary>
        /// Cancelling the close and only hiding the panel keeps it and its to-do control alive, so
        /// ShowHideActivityPanel can bring it back.
        /// </summary>
        private void ActivityPanel_ClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            ActivityPanel.Visibility = DockVisibility.Hidden;
            e.Cancel = true;
        }

        /// <summary>
        /// Like every popup button, this reloads the action from the current selection rather than
        /// reusing the one fetched when the popup opened, then refreshes after the controller
        /// returns.
        /// </summary>
        private void btnOutgoingCallScheduledEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new OutgoingPhonecallController(mainForm, role).EditScheduleOutgoingPhonecall(config, this.action as CRMActionContactContainer);
            Refill(); 
        }

        private void btnOutgoingCallScheduleProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new OutgoingPhonecallController(mainForm, role).ProcessScheduledOutgoingPhonecall(config, this.action as CRMActionContactContainer);
            Refill(); 
        }

        /// <summary>
        /// The btnNa items are linked into both the call and meeting next-action submenus, so they
        /// pass the base action type.
        /// </summary>
        private void btnNaCreateOutgoingPhonecall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new OutgoingPhonecallController(mainForm, role).CreateOutgoingPhonecall(config, this.action);
            Refill(); 
        }

        private void btnNaScheduleOutgoingPhonecall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new OutgoingPhonecallController(mainForm, role).ScheduleOutgoingPhonecall(config, this.action);
            Refill(); 
        }

        private void btnNaRegisterMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new MeetingController(mainForm, role).CreateConductedMeeting(config, this.action);
            Refill(); 
        }

        private void btnNaPlanMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new MeetingController(mainForm, role).CreatePlannedMeeting(config, this.action);
            Refill(); 
        }

        private void btnNaCreateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new ShipmentRequestController(mainForm, role).CreateCrmShipmentRequest(config, this.action, false);
            Refill(); 
        }

        private void btnNaRegisterComplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            new ComplainController(mainForm, role).RegisterComplain(config, this.action);
            Refill(); 
        }

        /// <summary>
        /// Shared by the call and meeting "other" submenus; the static helper receives null for its
        /// fourth argument.
        /// </summary>
        private void btnUniChangeResponsable_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            ActivityController.ChangeActionResponsableEmployee(mainForm, role, this.config, null, this.action);
            Refill(); 
        }

        private void btnOutgoingCallScheduleCancel_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            // Only a contact action is cancelled here, yet the calendar is refreshed in every
            // case.
            if (this.action is CRMActionContactContainer)
            {
                CRMActionContactContainer call = this.action as CRMActionContactContainer;
                new OutgoingPhonecallController(mainForm, role).CancelPlannedOutgoingCall(call); 
            }
            Refill(); 
        }

        /// <summary>
        /// Only a scheduled outgoing call or a scheduled meeting gets a named confirmation text.
        /// Either type in any other status returns without asking. Any other action type leaves msg
        /// empty, and the Yes/No prompt still appears.
        /// </summary>
        private void btnUniClose_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            string msg = "";

            if (this.action is CRMActionContactContainer)
            {
                CRMActionContactContainer call = this.action as CRMActionContactContainer;
                if (call.ContactType == CRMActionContactType.OutgoingPhonecall)
                {
                    if (call.Status == CRMActionStatusTypes.Scheduled)
                    {
                        msg = String.Format("Избрахте приключване на разговор с {0}. Моля потвърдете.", this.action.AccountName);
                    }
                    else
                    {
                        return; 
                    }
                }
            }

            if (this.action is CRMActionMeetingContainer)
            {
                if ((this.action as CRMActionMeetingContainer).Status == CRMActionStatusTypes.Scheduled)
                {
                    msg = String.Format("Избрахте приключване на среща с {0}. Моля потвърдете.", this.action.AccountName);
                }
                else
                {
                    return;
                }
            }
            if (DevExpress.XtraEditors.XtraMessageBox.Show(msg, "Приключване на действие", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return; 
            // Runs only after the user answers Yes.
            new ActionController(mainForm, role).TryCompleteAction(this.action);
            Refill(); 
        }

        /// <summary>
        /// Returns without refreshing when the selection is not a meeting, and edits only a meeting
        /// still in Scheduled status.
        /// </summary>
        private void btnMeetingScheduledEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            CRMActionMeetingContainer meeting = this.action as CRMActionMeetingContainer;
            if (meeting == null)
                return;

            if (meeting.Status == CRMActionStatusTypes.Scheduled)
            {
                new MeetingController(mainForm, role).EditPlannedMeeting(config, meeting);
            }
            Refill(); 
        }

        private void btnMeetingScheduledProcess_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            CRMActionMeetingContainer meeting = this.action as CRMActionMeetingContainer; 
            new MeetingController(mainForm, role).ReportPlannedMeeting(config, meeting);
            Refill(); 
        }

        private void btnCancelPlannedMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!LoadCurrentAction())
                return;
            // Cancels only when the loaded action is a meeting; Refill runs either way.
            if (this.action is CRMActionMeetingContainer)
            {
                CRMActionMeetingContainer meeting = this.action as CRMActionMeetingContainer;
                new MeetingController(mainForm, role).CancelPlannedMeeting(meeting);
            }
            Refill(); 
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Components are released only on an explicit Dispose, not during finalization.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraScheduler.TimeRuler timeRuler1 = new DevExpress.XtraScheduler.TimeRuler();
            DevExpress.XtraScheduler.TimeRuler timeRuler2 = new DevExpress.XtraScheduler.TimeRuler();
            this.schControl = new DevExpress.XtraScheduler.SchedulerControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnOutgoingCallScheduledEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeetingScheduledEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallScheduleProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallScheduledNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnNaCreateOutgoingPhonecall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaScheduleOutgoingPhonecall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaRegisterMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaPlanMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaCreateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnNaRegisterComplain = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgongCallScheduledOtherSub = new DevExpress.XtraBars.BarSubItem();
            this.btnUniChangeResponsable = new DevExpress.XtraBars.BarButtonItem();
            this.btnOutgoingCallScheduleCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnUniClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeetingScheduledProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnMeetingScheduledNextActionSub = new DevExpress.XtraBars.BarSubItem();
            this.btnMeetingScheduledOthersSub = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelPlannedMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.schStorage = new DevExpress.XtraScheduler.SchedulerStorage(this.components);
            this.AppointmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ResourcesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dateNavigator1 = new DevExpress.XtraScheduler.DateNavigator();
            this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.ActivityPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.outgoingCallScheduledPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.meetingScheduledPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.schControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.schStorage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResourcesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.ActivityPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallScheduledPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetingScheduledPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // schControl
            // 
            this.schControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.schControl.Location = new System.Drawing.Point(0, 0);
            this.schControl.MenuManager = this.bm;
            this.schControl.Name = "schControl";
            this.schControl.OptionsCustomization.AllowAppointmentCopy = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schControl.OptionsCustomization.AllowAppointmentCreate = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schControl.OptionsCustomization.AllowAppointmentDelete = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schControl.OptionsCustomization.AllowAppointmentDrag = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schControl.OptionsCustomization.AllowAppointmentDragBetweenResources = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schControl.OptionsCustomization.AllowAppointmentEdit = ((DevExpress.XtraScheduler.UsedAppointmentType)((DevExpress.XtraScheduler.UsedAppointmentType.Regular | DevExpress.XtraScheduler.UsedAppointmentType.Task)));
            this.schControl.OptionsCustomization.AllowAppointmentResize = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schControl.OptionsCustomization.AllowInplaceEditor = DevExpress.XtraScheduler.UsedAppointmentType.None;
            this.schControl.Size = new System.Drawing.Size(1061, 780);
            this.schControl.Start = new System.DateTime(2014, 11, 3, 0, 0, 0, 0);
            this.schControl.Storage = this.schStorage;
            this.schControl.TabIndex = 0;
            this.schControl.Text = "Календар";
            this.schControl.Views.DayView.TimeRulers.Add(timeRuler1);
            this.schControl.Views.WorkWeekView.TimeRulers.Add(timeRuler2);
            this.schControl.PopupMenuShowing += new DevExpress.XtraScheduler.PopupMenuShowingEventHandler(this.schControl_PopupMenuShowing);
            this.schControl.MouseClick += new System.Windows.Forms.MouseEventHandler(this.schControl_MouseClick);
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            new DevExpress.XtraBars.BarManagerCategory("UniNextActions", new System.Guid("09311ebd-c96b-481e-8ef1-74601e31f169")),
            new DevExpress.XtraBars.BarManagerCategory("UniActions", new System.Guid("22345215-da5b-4712-9ab6-c1352402a0f0")),
            new DevExpress.XtraBars.BarManagerCategory("ScheduledCall", new System.Guid("d025d3f6-947b-40a5-b847-bcc6d50ff119")),
            new DevExpress.XtraBars.BarManagerCategory("ScheduledMeeting", new System.Guid("52a59f73-688e-49b3-bc2c-14e869f2510c"))});
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnOutgoingCallScheduledEdit,
            this.btnMeetingScheduledEdit,
            this.btnOutgoingCallScheduleProcess,
            this.btnOutgoingCallScheduledNextActionSub,
            this.btnNaCreateOutgoingPhonecall,
            this.btnNaScheduleOutgoingPhonecall,
            this.btnNaRegisterMeeting,
            this.btnNaPlanMeeting,
            this.btnNaCreateShipmentRequest,
            this.btnNaRegisterComplain,
            this.btnOutgongCallScheduledOtherSub,
            this.btnUniChangeResponsable,
            this.btnOutgoingCallScheduleCancel,
            this.btnUniClose,
            this.btnMeetingScheduledProcess,
            this.btnMeetingScheduledNextActionSub,
            this.btnMeetingScheduledOthersSub,
            this.btnCancelPlannedMeeting});
            this.bm.MaxItemId = 18;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1266, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 780);
            this.barDockControlBottom.Size = new System.Drawing.Size(1266, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 780);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1266, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 780);
            // 
            // btnOutgoingCallScheduledEdit
            // 
            this.btnOutgoingCallScheduledEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочен разг" +
    "овор";
            this.btnOutgoingCallScheduledEdit.CategoryGuid = new System.Guid("d025d3f6-947b-40a5-b847-bcc6d50ff119");
            this.btnOutgoingCallScheduledEdit.Id = 0;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduledEdit.Name = "btnOutgoingCallScheduledEdit";
            this.btnOutgoingCallScheduledEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallScheduledEdit_ItemClick);
            // 
            // btnMeetingScheduledEdit
            // 
            this.btnMeetingScheduledEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира темата или графика на насрочена ср" +
    "еща";
            this.btnMeetingScheduledEdit.CategoryGuid = new System.Guid("52a59f73-688e-49b3-bc2c-14e869f2510c");
            this.btnMeetingScheduledEdit.Id = 1;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledEdit.Name = "btnMeetingScheduledEdit";
            this.btnMeetingScheduledEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetingScheduledEdit_ItemClick);
            // 
            // btnOutgoingCallScheduleProcess
            // 
            this.btnOutgoingCallScheduleProcess.Caption = "<size=+2><b>Провеждане</b></size><br>Стартира форма за регистиране на резултати при п" +
    "ровеждане на разговор";
            this.btnOutgoingCallScheduleProcess.CategoryGuid = new System.Guid("d025d3f6-947b-40a5-b847-bcc6d50ff119");
            this.btnOutgoingCallScheduleProcess.Id = 2;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleProcess.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduleProcess.Name = "btnOutgoingCallScheduleProcess";
            this.btnOutgoingCallScheduleProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallScheduleProcess_ItemClick);
            // 
            // btnOutgoingCallScheduledNextActionSub
            // 
            this.btnOutgoingCallScheduledNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане," +
    " заявка, насрочва следващо обаждане или среща и др.";
            this.btnOutgoingCallScheduledNextActionSub.CategoryGuid = new System.Guid("d025d3f6-947b-40a5-b847-bcc6d50ff119");
            this.btnOutgoingCallScheduledNextActionSub.Id = 3;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduledNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduledNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnOutgoingCallScheduledNextActionSub.Name = "btnOutgoingCallScheduledNextActionSub";
            // 
            // btnNaCreateOutgoingPhonecall
            // 
            this.btnNaCreateOutgoingPhonecall.Caption = "<size=+2><b>Регистриране на изходящ разговор</b></size><br>Регистрира провеждане" +
    "то на изходящ разговор в момента";
            this.btnNaCreateOutgoingPhonecall.CategoryGuid = new System.Guid("09311ebd-c96b-481e-8ef1-74601e31f169");
            this.btnNaCreateOutgoingPhonecall.Id = 4;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaCreateOutgoingPhonecall.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaCreateOutgoingPhonecall.Name = "btnNaCreateOutgoingPhonecall";
            this.btnNaCreateOutgoingPhonecall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaCreateOutgoingPhonecall_ItemClick);
            // 
            // btnNaScheduleOutgoingPhonecall
            // 
            this.btnNaScheduleOutgoingPhonecall.Caption = "<size=+2><b>Планиране на изходящ разговор</b></size><br>Планира изходящ разговор з" +
    "а по късен ден/час и го регистрира в календара";
            this.btnNaScheduleOutgoingPhonecall.CategoryGuid = new System.Guid("09311ebd-c96b-481e-8ef1-74601e31f169");
            this.btnNaScheduleOutgoingPhonecall.Id = 5;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaScheduleOutgoingPhonecall.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaScheduleOutgoingPhonecall.Name = "btnNaScheduleOutgoingPhonecall";
            this.btnNaScheduleOutgoingPhonecall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaScheduleOutgoingPhonecall_ItemClick);
            // 
            // btnNaRegisterMeeting
            // 
            this.btnNaRegisterMeeting.Caption = "<size=+2><b>Регистриране на среща</b></size><br>Регистрира в системата вече провед" +
    "ена среща";
            this.btnNaRegisterMeeting.CategoryGuid = new System.Guid("09311ebd-c96b-481e-8ef1-74601e31f169");
            this.btnNaRegisterMeeting.Id = 6;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaRegisterMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaRegisterMeeting.Name = "btnNaRegisterMeeting";
            this.btnNaRegisterMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaRegisterMeeting_ItemClick);
            // 
            // btnNaPlanMeeting
            // 
            this.btnNaPlanMeeting.Caption = "<size=+2><b>Планиране на среща</b></size><br>Планира среща за по късен ден/час и я" +
    " регистрира в календара";
            this.btnNaPlanMeeting.CategoryGuid = new System.Guid("09311ebd-c96b-481e-8ef1-74601e31f169");
            this.btnNaPlanMeeting.Id = 7;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaPlanMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaPlanMeeting.Name = "btnNaPlanMeeting";
            this.btnNaPlanMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaPlanMeeting_ItemClick);
            // 
            // btnNaCreateShipmentRequest
            // 
            this.btnNaCreateShipmentRequest.Caption = "<size=+2><b>Запитване за пратка</b></size><br>Получаване на цена ин възможност за" +
    " транспорт на пратка";
            this.btnNaCreateShipmentRequest.CategoryGuid = new System.Guid("09311ebd-c96b-481e-8ef1-74601e31f169");
            this.btnNaCreateShipmentRequest.Id = 8;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaCreateShipmentRequest.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaCreateShipmentRequest.Name = "btnNaCreateShipmentRequest";
            this.btnNaCreateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaCreateShipmentRequest_ItemClick);
            // 
            // btnNaRegisterComplain
            // 
            this.btnNaRegisterComplain.Caption = "<size=+2><b>Регистриране на оплакване</b></size><br>Регистрира щета по пратка или" +
    " друго оплакване за несъответствие в качеството на обслужване";
            this.btnNaRegisterComplain.CategoryGuid = new System.Guid("09311ebd-c96b-481e-8ef1-74601e31f169");
            this.btnNaRegisterComplain.Id = 9;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNaRegisterComplain.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNaRegisterComplain.Name = "btnNaRegisterComplain";
            this.btnNaRegisterComplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNaRegisterComplain_ItemClick);
            // 
            // btnOutgongCallScheduledOtherSub
            // 
            this.btnOutgongCallScheduledOtherSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка," +
    " изтриване";
            this.btnOutgongCallScheduledOtherSub.CategoryGuid = new System.Guid("d025d3f6-947b-40a5-b847-bcc6d50ff119");
            this.btnOutgongCallScheduledOtherSub.Id = 10;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgongCallScheduledOtherSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgongCallScheduledOtherSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduleCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnOutgongCallScheduledOtherSub.Name = "btnOutgongCallScheduledOtherSub";
            // 
            // btnUniChangeResponsable
            // 
            this.btnUniChangeResponsable.Caption = "<size=+2><b>Смяна на отговорника</b></size><br>Сменя служителя отговорен за обра" +
    "ботката на действието";
            this.btnUniChangeResponsable.CategoryGuid = new System.Guid("22345215-da5b-4712-9ab6-c1352402a0f0");
            this.btnUniChangeResponsable.Id = 11;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnUniChangeResponsable.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUniChangeResponsable.Name = "btnUniChangeResponsable";
            this.btnUniChangeResponsable.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUniChangeResponsable_ItemClick);
            // 
            // btnOutgoingCallScheduleCancel
            // 
            this.btnOutgoingCallScheduleCancel.Caption = "<size=+2><b>Отмяна</b></size><br>Отменя планиран разговор";
            this.btnOutgoingCallScheduleCancel.CategoryGuid = new System.Guid("d025d3f6-947b-40a5-b847-bcc6d50ff119");
            this.btnOutgoingCallScheduleCancel.Id = 12;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOutgoingCallScheduleCancel.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOutgoingCallScheduleCancel.Name = "btnOutgoingCallScheduleCancel";
            this.btnOutgoingCallScheduleCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOutgoingCallScheduleCancel_ItemClick);
            // 
            // btnUniClose
            // 
            this.btnUniClose.Caption = "<size=+2><b>Приключване</b></size><br>Приключва избраната нишка";
            this.btnUniClose.CategoryGuid = new System.Guid("22345215-da5b-4712-9ab6-c1352402a0f0");
            this.btnUniClose.Id = 13;
            this.btnUniClose.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUniClose.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUniClose.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnUniClose.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnUniClose.Name = "btnUniClose";
            this.btnUniClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUniClose_ItemClick);
            // 
            // btnMeetingScheduledProcess
            // 
            this.btnMeetingScheduledProcess.Caption = "<size=+2><b>Отчитане</b></size><br>Стартира форма за регистиране на резултати от пр" +
    "оведена среща";
            this.btnMeetingScheduledProcess.CategoryGuid = new System.Guid("52a59f73-688e-49b3-bc2c-14e869f2510c");
            this.btnMeetingScheduledProcess.Id = 14;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledProcess.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledProcess.Name = "btnMeetingScheduledProcess";
            this.btnMeetingScheduledProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMeetingScheduledProcess_ItemClick);
            // 
            // btnMeetingScheduledNextActionSub
            // 
            this.btnMeetingScheduledNextActionSub.Caption = "<size=+2><b>Определяне на последващо действие</b></size><br>Регистрира запитеане," +
    " заявка, насрочва следващо обаждане или среща и др.";
            this.btnMeetingScheduledNextActionSub.CategoryGuid = new System.Guid("52a59f73-688e-49b3-bc2c-14e869f2510c");
            this.btnMeetingScheduledNextActionSub.Id = 15;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledNextActionSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledNextActionSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaScheduleOutgoingPhonecall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaPlanMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNaRegisterComplain)});
            this.btnMeetingScheduledNextActionSub.Name = "btnMeetingScheduledNextActionSub";
            // 
            // btnMeetingScheduledOthersSub
            // 
            this.btnMeetingScheduledOthersSub.Caption = "<size=+2><b>Други</b></size><br>Смяна на отговорника, преместване в друга нишка," +
    " изтриване";
            this.btnMeetingScheduledOthersSub.CategoryGuid = new System.Guid("52a59f73-688e-49b3-bc2c-14e869f2510c");
            this.btnMeetingScheduledOthersSub.Id = 16;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMeetingScheduledOthersSub.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMeetingScheduledOthersSub.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniChangeResponsable),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelPlannedMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUniClose)});
            this.btnMeetingScheduledOthersSub.Name = "btnMeetingScheduledOthersSub";
            // 
            // btnCancelPlannedMeeting
            // 
            this.btnCancelPlannedMeeting.Caption = "<size=+2><b>Отмяна</b></size><br>Отменя планирана среща";
            this.btnCancelPlannedMeeting.CategoryGuid = new System.Guid("52a59f73-688e-49b3-bc2c-14e869f2510c");
            this.btnCancelPlannedMeeting.Id = 17;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelPlannedMeeting.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelPlannedMeeting.Name = "btnCancelPlannedMeeting";
            this.btnCancelPlannedMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelPlannedMeeting_ItemClick);
            // 
            // schStorage
            // 
            this.schStorage.Appointments.CustomFieldMappings.Add(new DevExpress.XtraScheduler.AppointmentCustomFieldMapping("CRMActionId", "CRMActionId"));
            this.schStorage.Appointments.DataSource = this.AppointmentsBindingSource;
            this.schStorage.Appointments.Mappings.AllDay = "AllDay";
            this.schStorage.Appointments.Mappings.Description = "Description";
            this.schStorage.Appointments.Mappings.End = "EndTime";
            this.schStorage.Appointments.Mappings.Label = "Label";
            this.schStorage.Appointments.Mappings.Location = "Location";
            this.schStorage.Appointments.Mappings.RecurrenceInfo = "RecurrenceInfo";
            this.schStorage.Appointments.Mappings.ReminderInfo = "ReminderInfo";
            this.schStorage.Appointments.Mappings.ResourceId = "OwnerId";
            this.schStorage.Appointments.Mappings.Start = "StartTime";
            this.schStorage.Appointments.Mappings.Status = "Status";
            this.schStorage.Appointments.Mappings.Subject = "Subject";
            this.schStorage.Appointments.Mappings.Type = "EventType";
            this.schStorage.Resources.DataSource = this.ResourcesBindingSource;
            this.schStorage.Resources.Mappings.Caption = "Name";
            this.schStorage.Resources.Mappings.Color = "ResColor";
            this.schStorage.Resources.Mappings.Id = "ResID";
            // 
            // AppointmentsBindingSource
            // 
            this.AppointmentsBindingSource.DataSource = typeof(selvano.Model.ScheduleAppointment);
            // 
            // ResourcesBindingSource
            // 
            this.ResourcesBindingSource.DataSource = typeof(selvano.Model.ScheduleResource);
            // 
            // dateNavigator1
            // 
            this.dateNavigator1.Dock = System.Windows.Forms.DockStyle.Right;
            this.dateNavigator1.HighlightTodayCell = DevExpress.Utils.DefaultBoolean.Default;
            this.dateNavigator1.HotDate = null;
            this.dateNavigator1.Location = new System.Drawing.Point(1061, 0);
            this.dateNavigator1.Name = "dateNavigator1";
            this.dateNavigator1.CellPadding = new System.Windows.Forms.Padding(2);
            this.dateNavigator1.SchedulerControl = this.schControl;
            this.dateNavigator1.Size = new System.Drawing.Size(205, 780);
            this.dateNavigator1.TabIndex = 1;
            // 
            // dm
            // 
            this.dm.Form = this;
            this.dm.HiddenPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.ActivityPanel});
            this.dm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // ActivityPanel
            // 
            this.ActivityPanel.Controls.Add(this.dockPanel1_Container);
            this.ActivityPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.ActivityPanel.FloatVertical = true;
            this.ActivityPanel.ID = new System.Guid("cda6b12b-08a6-4b75-970b-e6cf77be4907");
            this.ActivityPanel.Location = new System.Drawing.Point(0, 0);
            this.ActivityPanel.Name = "ActivityPanel";
            this.ActivityPanel.OriginalSize = new System.Drawing.Size(700, 298);
            this.ActivityPanel.SavedDock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.ActivityPanel.SavedIndex = 0;
            this.ActivityPanel.Size = new System.Drawing.Size(700, 780);
            this.ActivityPanel.Text = "ToDo";
            this.ActivityPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.ActivityPanel.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.ActivityPanel_ClosingPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(692, 753);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // outgoingCallScheduledPopup
            // 
            this.outgoingCallScheduledPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduledEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduleProcess),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgoingCallScheduledNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOutgongCallScheduledOtherSub)});
            this.outgoingCallScheduledPopup.Manager = this.bm;
            this.outgoingCallScheduledPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.outgoingCallScheduledPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.outgoingCallScheduledPopup.MenuCaption = "Обработка на планиран изходящ разговор";
            this.outgoingCallScheduledPopup.Name = "outgoingCallScheduledPopup";
            this.outgoingCallScheduledPopup.ShowCaption = true;
            // 
            // meetingScheduledPopup
            // 
            this.meetingScheduledPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledProcess),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledNextActionSub),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMeetingScheduledOthersSub)});
            this.meetingScheduledPopup.Manager = this.bm;
            this.meetingScheduledPopup.MenuAppearance.MenuCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.meetingScheduledPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.meetingScheduledPopup.MenuCaption = "Обработка на планирана среща";
            this.meetingScheduledPopup.Name = "meetingScheduledPopup";
            this.meetingScheduledPopup.ShowCaption = true;
            // 
            // PlannerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.schControl);
            this.Controls.Add(this.dateNavigator1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PlannerControl";
            this.Size = new System.Drawing.Size(1266, 780);
            ((System.ComponentModel.ISupportInitialize)(this.schControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.schStorage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AppointmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResourcesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateNavigator1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.ActivityPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.outgoingCallScheduledPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.meetingScheduledPopup)).EndInit();
            this.ResumeLayout(false);

        }
        #endregion

        private DevExpress.XtraScheduler.SchedulerControl schControl;
        /// <summary>
        /// Maps appointment columns StartTime, EndTime, Subject, OwnerId as resource and the
        /// CRMActionId custom field that every action lookup depends on.
        /// </summary>
        private DevExpress.XtraScheduler.SchedulerStorage schStorage;
        private DevExpress.XtraScheduler.DateNavigator dateNavigator1;
        /// <summary>
        /// Its DataSource is replaced by the filtered list on each successful planner reply.
        /// </summary>
        private System.Windows.Forms.BindingSource AppointmentsBindingSource;
        /// <summary>
        /// Filled by SetScheduleResources whenever Config is assigned.
        /// </summary>
        private System.Windows.Forms.BindingSource ResourcesBindingSource;
        private DevExpress.XtraBars.Docking.DockManager dm;
        /// <summary>
        /// Starts hidden and hosts the DailyActionsControl once Config has been set.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockPanel ActivityPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        /// <summary>
        /// Holds edit, process, next-action and other items for a scheduled outgoing call.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu outgoingCallScheduledPopup;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// The meeting counterpart of the call popup, sharing its next-action items and the
        /// change-responsible and close items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu meetingScheduledPopup;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallScheduledEdit;
        private DevExpress.XtraBars.BarButtonItem btnMeetingScheduledEdit;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallScheduleProcess;
        private DevExpress.XtraBars.BarSubItem btnOutgoingCallScheduledNextActionSub;
        private DevExpress.XtraBars.BarButtonItem btnNaCreateOutgoingPhonecall;
        private DevExpress.XtraBars.BarButtonItem btnNaScheduleOutgoingPhonecall;
        private DevExpress.XtraBars.BarButtonItem btnNaRegisterMeeting;
        private DevExpress.XtraBars.BarButtonItem btnNaPlanMeeting;
        private DevExpress.XtraBars.BarButtonItem btnNaCreateShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnNaRegisterComplain;
        private DevExpress.XtraBars.BarSubItem btnOutgongCallScheduledOtherSub;
        private DevExpress.XtraBars.BarButtonItem btnUniChangeResponsable;
        private DevExpress.XtraBars.BarButtonItem btnOutgoingCallScheduleCancel;
        private DevExpress.XtraBars.BarButtonItem btnUniClose;
        private DevExpress.XtraBars.BarButtonItem btnMeetingScheduledProcess;
        private DevExpress.XtraBars.BarSubItem btnMeetingScheduledNextActionSub;
        private DevExpress.XtraBars.BarSubItem btnMeetingScheduledOthersSub;
        private DevExpress.XtraBars.BarButtonItem btnCancelPlannedMeeting;

        #endregion

    }
}
