/*
 * Edits one incoming-call action record for an account. The constructor creates the controllers
 * and places an account detail panel on the right tab page, while loading the record is put off
 * until the first tick of a 250 ms timer started from Load. The record object is bound to
 * actionBindingSource, so editor changes are written back into it. Save sends it to the call
 * controller and takes the returned object in its place, and each follow-up ribbon item saves
 * first and then hands that object to another controller.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using welnerio;
using enolasoapclient.AldedorSvc;
using selvano.Controllers;
using selvano.Controllers.Actions;

namespace selvano.IncomingPhoneCall {
    public partial class IncomingPhoneCallEditForm : DevExpress.XtraEditors.XtraForm {
        IMainForm mainForm;
        RoleContainer role;
        CrmManagerConfig config;
        CRMAccountBrowserContainer account;
        /// <summary>
        /// The action being edited and the data source of actionBindingSource; it is replaced by
        /// the object TrySave returns whenever a save succeeds.
        /// </summary>
        CRMActionContactContainer container;
        AccountController accountController;
        IncomingPhonecallController controller;
        Controls.AccountDetailControl accountDetailControl;

        public IncomingPhoneCallEditForm() {
            InitializeComponent();
        }

        public IncomingPhoneCallEditForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, CRMActionContactContainer Container) {
            InitializeComponent();
            // Each tab control holds a single page, so the headers are hidden and the pages show
            // as plain panels.
            xtraTabControlRight.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControlLeft.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;
            config = Config;
            container = Container;
            accountController = new AccountController(mainForm, role);
            accountDetailControl = new Controls.AccountDetailControl(MainForm, Role, Config);
            accountDetailControl.Parent = c1_t1_Page2;
            accountDetailControl.Dock = DockStyle.Fill;
            controller = new IncomingPhonecallController(mainForm, role);
        }

        /// <summary>
        /// EndEdit pushes any pending editor value into container before TrySave sees it. A null
        /// result counts as failure and keeps the old container. The binding is set and reset in
        /// both cases so the editors show whichever object is current. Returns true only when
        /// TrySave returned an object.
        /// </summary>
        bool Save() {
            actionBindingSource.EndEdit();
            var result = controller.TrySave(container);
            if (result != null) {
                container = result;
            }
            actionBindingSource.DataSource = container;
            actionBindingSource.ResetBindings(false);
            return result != null;
        }

        private void IncomingPhoneCallEditForm_Load(object sender, EventArgs e) {
            // Only starts the timer; the account lookup and data binding run on its first tick.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e) {
            // Disabled at once so the tick body runs a single time.
            StartupTimer.Enabled = false;
            xtraTabControlRight.SelectedTabPage = c1_t1_Page2;
            xtraTabControlLeft.SelectedTabPage = xtraTabPage4;
            // If no account is found for the record's CRMAccountId, the form closes before
            // anything is bound.
            account = accountController.TryGetAccountById(container.CRMAccountId);
            if (account == null) {
                Close();
                return;
            }
            actionBindingSource.DataSource = container;
            ActiveControl = CallResumeEdit;
            accountDetailControl.Account = account;
            // The employee lookup takes its items from the config's allowed list, matching on
            // EmployeeId and showing PersonName.
            ResponsableEmployeeLookupBindingSource.DataSource = config.AllowedEmployees;
            ActionPriorityLookupBindingSource.DataSource = ActionPriorityLookupItem.GetActionPriorityLookups();
            Text = String.Format("Редактиране на входящ разговор - {0}", container.AccountName);
            ActiveControl = CallResumeEdit;
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Close();
        }

        private void btnSaveIncomingCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            Save();
        }

        private void btnNextActionPlaneOutgoingCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Every follow-up action saves first and then passes the current container, which may
            // have been replaced by the save result, to the next controller. If the save fails,
            // no follow-up is started.
            if (!Save()) return;
            var ctrl = new OutgoingPhonecallController(mainForm, role);
            ctrl.ScheduleOutgoingPhonecall(config, container);
        }

        private void btnNextActionPlaneMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!Save()) return;
            var ctrl = new MeetingController(mainForm, role);
            ctrl.CreatePlannedMeeting(config, container);
        }


        private void btnNextActionRegisterComplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!Save()) return;
            var ctrl = new ComplainController(mainForm, role);
            ctrl.RegisterComplain(config, container);
        }

        private void PriorityEditLabel_DoubleClick(object sender, EventArgs e) {
            // Double-clicking the priority label sets the form to a fixed 1200 by 800 size.
            Size = new Size(1200, 800);
        }

        private void btnNextActionCreateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!Save()) return;
            var ctrl = new ShipmentRequestController(mainForm, role);
            ctrl.CreateCrmShipmentRequest(config, container, false);
        }
    }
}
