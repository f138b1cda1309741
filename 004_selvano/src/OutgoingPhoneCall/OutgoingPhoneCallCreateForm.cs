/*
 * Lets the user find a company, pick it, and record an outgoing phone call against it as a CRM
 * action, then optionally hand the saved action to another controller for a follow-up. Typing in
 * the search box starts an asynchronous company search through the subject service, and the
 * results come back through ProcessMessage into the company grid. Moving through the results shows
 * account details, and selecting one switches both tab controls to the call-entry pages. Selecting
 * also stamps the account id onto the shared action container. Save pushes the bound editor values
 * into that container, and every follow-up button runs only after Save succeeds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using welnerio;
using DevExpress.XtraTab;
using welnerio.Services;
using DevExpress.XtraGrid.Columns;
using enolasoapclient.AldedorSvc;
using selvano.Controllers;
using welnerio.Utils;
using DevExpress.XtraGrid.Views.Grid;
using selvano.Controllers.Actions;

namespace selvano.OutgoingPhoneCall
{
    public partial class OutgoingPhoneCallCreateForm : DevExpress.XtraEditors.XtraForm, welnerio.IMessageReceiver
    {
        IMainForm mainForm;
        RoleContainer role;
        CrmManagerConfig config;
        /// <summary>
        /// The action being recorded; the editors are bound to it through actionBindingSource, and
        /// Save replaces it with the object returned by the controller.
        /// </summary>
        CRMActionContactContainer container;
        OutgoingPhonecallController controller;
        List<CRMContactContainer> contacts = null;
        string title;
        Controls.AccountDetailControl accountDetailControl;
        /// <summary>
        /// Wait indicator handed to the asynchronous search while it runs.
        /// </summary>
        WaitComponent pp;
        SubjectService subjectService;
        CRMService cRMService;

        public OutgoingPhoneCallCreateForm()
        {
            InitializeComponent();
        }

        public OutgoingPhoneCallCreateForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
        {  
            InitializeComponent();
            
            // With tab headers hidden, pages change only from code.
            xtraTabControlRight.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControlLeft.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            accountDetailControl = new Controls.AccountDetailControl(MainForm, Role, Config);
            accountDetailControl.Parent = c1_t1_Page2;
            accountDetailControl.Dock = System.Windows.Forms.DockStyle.Fill;
            accountDetailControl.SetViewType(DailyActionsControl.DailyActionsControlViewTypes.TwoLines);                                
            mainForm = MainForm;
            role = Role;
            config = Config;
            subjectService = new SubjectService(mainForm, role);
            cRMService = new CRMService(mainForm, role, this);
            ResponsableEmployeeLookupBindingSource.DataSource = config.AllowedEmployees;
            ActionPriorityLookupBindingSource.DataSource = ActionPriorityLookupItem.GetActionPriorityLookups();
            // Defaults for a new call: phone-call type, New status, priority 2, and the logged-in
            // employee as the responsible person.
            container = new CRMActionContactContainer() { ContactType = CRMActionContactType.PhoneCall_1, Status = CRMActionStatusTypes.New, Priority = 2, ResponsableEmployeeId = MainForm.GetEmployeeInfo().EmployeeId };
            actionBindingSource.DataSource = container;
            controller = new OutgoingPhonecallController(mainForm, role);
            title = "Регистриране на изходящ разговор";
            pp = new WaitComponent(this);
        }

        /// <summary>
        /// Messages are matched by their exact text and any other text is ignored; exceptions
        /// inside the handler are swallowed.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            try
            {

                switch (MessageText)
                {
                    case "SearchCompanyAAsync failed":
                        companiesBindingSource.Clear();
                        BtnSelectAccount.Enabled = false;
                        break;
                    case "SearchCompanyAAsync completed":
                        var content = MessageContent as List<CompanyContainer>;
                        // An empty result clears the grid and disables the select button, so there
                        // is never a stale selection to act on.
                        if (content.Count() == 0)
                        {
                            companiesBindingSource.Clear();
                            BtnSelectAccount.Enabled = false;
                        }
                        else
                        {
                            companiesBindingSource.DataSource = content;
                            BtnSelectAccount.Enabled = true;
                        }
                        break;
                }
            }
            catch { }
        }

        public void SearchAccount(string SearchString)
        {
            try
            {
                // Passing this as the receiver makes the search result arrive later through
                // ProcessMessage rather than as a return value.
                subjectService.SearchCompanyAAsync(SearchString, this, pp);
            }
            catch { }
        }

        bool Save()
        {
            // EndEdit commits values still pending in the editors into the container; without it,
            // the last edit could be missing from the saved data.
            actionBindingSource.EndEdit();
            var rz = controller.TrySave(container);
            if (rz != null)
            {
                // On failure the old container is kept, so the user's input is not lost.
                container = rz;
            }
            // Rebinding in both cases keeps the editors pointing at the container that is current
            // now.
            actionBindingSource.DataSource = container;
            actionBindingSource.ResetBindings(false);
            return rz != null;
        }

        void SelectAccount()
        {
            var rz = companiesBindingSource.Current as CompanyContainer;
            // Does nothing when no result row is current.
            if (rz == null) return;
            var account = subjectService.GetSubjectCrmAccountA(rz.SubjectId);
            xtraTabControlRight.SelectedTabPage = c1_t1_Page2;
            xtraTabControlLeft.SelectedTabPage = xtraTabPage4;
            EnableSecondPageButtons();
            // The caption becomes the fixed title plus the company name, for example "Регистриране
            // на изходящ разговор - Acme".
            Text = String.Format("{0} - {1}", title, rz.NormalizedName);
            accountDetailControl.Account = account;
            // The account id set here is what Save later sends with the action.
            container.CRMAccountId = account.CRMAccountId;
            actionBindingSource.DataSource = container;
            actionBindingSource.ResetBindings(false);
            RefillAccountContact();
        }

        void RefillAccountContact()
        {           
        }

        void EnableFirstPageButtons()
        {
            btnSaveCall.Enabled = false;
            btnNextAction.Enabled = false;            
        }

        void EnableSecondPageButtons()
        {
            btnSaveCall.Enabled = true;
            btnNextAction.Enabled = true;
        }

        private void OutgoingPhoneCallCreateForm_Load(object sender, EventArgs e)
        {
            // Focus is moved on the first timer tick rather than in Load.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes it fire only once, 250 ms after load.
            StartupTimer.Enabled = false;
            ActiveControl = AccountSearchEdit;
        }

        private void AccountSearchEdit_Enter(object sender, EventArgs e)
        {
            // Entering the search box always returns both tab controls to the search pages and
            // disables save and the follow-up menu until an account is selected again.
            xtraTabControlRight.SelectedTabPage = c1_t1_Page1;
            xtraTabControlLeft.SelectedTabPage = xtraTabPage3;
            EnableFirstPageButtons();
            if (AccountSearchEdit.Text == null) AccountSearchEdit.Text = "";
            // Unlike typing, re-entering the box repeats the search for any non-empty text, even
            // text shorter than three characters.
            if (AccountSearchEdit.Text.Length > 0)
            {
                SearchAccount(AccountSearchEdit.Text);
            }
        }

        private void AccountSearchResultBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var rz = companiesBindingSource.Current as CompanyContainer;
            if (rz == null) return;
            // A RowIndex containing "0020-" marks a company that already has a CRM account. The
            // grid's icon column uses the same test. Such a company gets its details shown; any
            // other company shows the third page.
            if (rz.RowIndex.Contains("0020-"))
            {
                var account = subjectService.GetSubjectCrmAccountA(rz.SubjectId);                
                xtraTabControlRight.SelectedTabPage = c1_t1_Page2;
                accountDetailControl.Account = account;
                return;
            }

            xtraTabControlRight.SelectedTabPage = c1_t1_Page3;
        }

        private void AccountSearchResultView_DoubleClick(object sender, EventArgs e)
        {
            SelectAccount();
        }

        private void BtnSelectAccount_Click(object sender, EventArgs e)
        {
            SelectAccount();
        }

        private void AccountSearchEdit_EditValueChanged(object sender, EventArgs e)
        {
            var s = AccountSearchEdit.Text;
            if (s == null) s = "";
            // Searches start at three characters: "ab" returns here, "abc" searches.
            if (s.Length < 3) return;
            SearchAccount(s);
        }

        private void ContactPersonEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {            
        }

        private void ContactPersonEdit_EditValueChanged(object sender, EventArgs e)
        {
            var rz = ContactPersonEdit.EditValue;           
            int ContactId = 0;
            // The edit value may arrive as a string or an int; anything unparsable leaves
            // ContactId at 0, and then the phone fields stay unchanged.
            if (rz is string)
            {
                int.TryParse(rz as string, out ContactId);
            }
            if (rz is int)
            {
                ContactId = (int)rz;
            }
            // The lookup runs only when the contact list has been loaded.
            if (ContactId > 0 && contacts != null)
            {
                var person = contacts.Where(p => p.CRMContactId == ContactId).FirstOrDefault();
                if (person != null)
                {
                    // The numbers are copied into read-only fields, so they show the selected
                    // contact's data and are not bound to the action.
                    PhoneEdit.Text = person.Phone;
                    MobileEdit.Text = person.Mobile;
                }
            }
        }

        private void xtraTabControlRight_SelectedPageChanging(object sender, TabPageChangingEventArgs e)
        {
            // The transition starts while the old page is still shown and ends in
            // SelectedPageChanged after the switch, so the animation runs between the two pages;
            // both steps run only when effects are enabled.
            if (welnerio.Utils.Animator.EnableEffects) tm.StartTransition(xtraTabControlRight);
        }

        private void xtraTabControlRight_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            if (welnerio.Utils.Animator.EnableEffects) tm.EndTransition();
        }

        private void tm_CustomTransition(DevExpress.Utils.Animation.ITransition transition, DevExpress.Utils.Animation.CustomTransitionEventArgs e)
        {
            Animator ar = new welnerio.Utils.Animator();
            // Each transition picks a random effect, replacing the push transition set up in the
            // designer.
            e.TransitionType = ar.GetRandomEffect();
        }

        private void btnSaveCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Save();
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnNextActionPlaneOutgoingCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // A follow-up is created only from a successfully saved action; each handler builds
            // its own controller and passes it the saved container.
            if (!Save()) return;
            var controller = new OutgoingPhonecallController(mainForm, role);
            controller.ScheduleOutgoingPhonecall(config, container);
        }

        private void btnNextActionPlaneMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save()) return;
            var controller = new MeetingController(mainForm, role);
            controller.CreatePlannedMeeting(config, container);
        }

        private void btnNextActionRegisterComplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save()) return;
            var controller = new ComplainController(mainForm, role);
            controller.RegisterComplain(config, container);
        }

        private void btnNextActionCreateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save()) return;
            var controller = new ShipmentRequestController(mainForm, role);
            controller.CreateCrmShipmentRequest(config, container, false);
        }

        private void c1_t1_Page1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the first right-hand page resizes the form to 1200 by 800.
            Size = new System.Drawing.Size(1200, 800);
        }
    }
}
