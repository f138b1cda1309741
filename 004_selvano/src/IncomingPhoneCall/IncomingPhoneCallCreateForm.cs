/*
 * Registers an incoming phone call: the user finds the caller's company, picks, creates or skips a
 * CRM account, fills in call details and saves. Text typed in the search box goes to
 * SearchAccount, the async result returns through ProcessMessage into companiesBindingSource, and
 * moving through the grid previews the account on the right. SelectAccount, CreateNewAccount or
 * PostponeAccountSelection then switch both tab controls to the details pages, set
 * container.CRMAccountId and enable the ribbon buttons. The field container is the call record
 * bound to the editors; Save replaces it with the saved copy, and every next-action button saves
 * before handing that copy to another controller.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Services;
using enolasoapclient.AldedorSvc;
using DevExpress.Data.Filtering;
using selvano.Controllers.Actions;
using DevExpress.Utils;
using selvano.Controllers;
using selvano.Controls;

namespace selvano.IncomingPhoneCall
{
    public partial class IncomingPhoneCallCreateForm : XtraForm, IMessageReceiver
    {
        //store data from main form
        IMainForm mainForm;
        RoleContainer role;
        CrmManagerConfig config;
        /// <summary>
        /// The call record being edited; it is the data source of actionBindingSource, so the
        /// Priority, ResponsableEmployeeId and ExecutionComments editors write straight into it.
        /// </summary>
        CRMActionContactContainer container;

        //private variables
        private IncomingPhonecallController controller;
        /// <summary>
        /// Fixed window caption; the select, create and postpone steps append the chosen account
        /// name or a no-client note to it.
        /// </summary>
        private String title;

        //Controls 
        AccountDetailControl accountDetailControl;
        /// <summary>
        /// Wait indicator handed to the async company search.
        /// </summary>
        WaitComponent pp; 

        //private Methods
        private bool Save()
        {
            // Pushes values still pending in the focused editor into container; without it the
            // last edit made before clicking Save could be left out of the saved record.
            actionBindingSource.EndEdit();
            // A null result means the save did not succeed; container is then kept as it was, so
            // the user's input stays on screen.
            var actionContact = controller.TrySave(container);
            if (actionContact != null)
            {
                container = actionContact;
            }
            // Rebinding makes the editors show the returned record, including any values the save
            // filled in.
            actionBindingSource.DataSource = container;
            actionBindingSource.ResetBindings(false);
            // The next-action handlers use this result to stop before scheduling anything for an
            // unsaved call.
            return actionContact != null;

        }

        
        /// <summary>
        /// Creates a new CRM account, reloads it by its id and then follows the same page switch as
        /// SelectAccount. Any exception is logged, and the form stays at whatever step it had
        /// reached.
        /// </summary>
        private void CreateNewAccount()
        {
            try
            {
                //Create CRM Account 
                AccountController ac = new AccountController(mainForm, role);
                int accountId = ac.CreateCrmAccount();

                //Select the new CRM Account
                CRMAccountBrowserContainer account = cRMService.GetAccountById(accountId);

                //set tab
                xtraTabControlLeft.SelectedTabPage = xtraTabPage4; 
                xtraTabControlRight.SelectedTabPage = c1_t1_Page2;
                EnableSecondPageButtons(); 

                //set header
                Text = $"{title} - {account.SubjectName}";

                //Save the selected CRM Account ID
                container.CRMAccountId = account.CRMAccountId;

                //show Account
                accountDetailControl.Account = account;

            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("IncomingPhoneCallCreateForm.CreateNewAccount", e, true);
            }
            
        }

        
        /// <summary>
        /// Disables save and next-action while the search page is shown, so a call cannot be saved
        /// until an account has been chosen, created or postponed.
        /// </summary>
        private void EnableFirstPageButtons()
        {
            btnSaveIncomingCall.Enabled = false;
            btnNextAction.Enabled = false;
        }

        private void EnableSecondPageButtons()
        {
            btnSaveIncomingCall.Enabled = true;
            btnNextAction.Enabled = true;
        }

        
        /// <summary>
        /// Takes the focused search row, looks up that company's CRM account and moves to the
        /// details pages. With no current row it returns without changing anything. The caption
        /// uses the company name from the search row, not the name on the CRM account.
        /// </summary>
        private void SelectAccount()
        {
            try
            {
                CompanyContainer result = companiesBindingSource.Current as CompanyContainer;
                if (result == null)
                    return;


                //Select the CRM Account
                CRMAccountBrowserContainer subjectCrmAccount = subjectService.GetSubjectCrmAccountA(result.SubjectId);

                //set tab
                xtraTabControlLeft.SelectedTabPage = xtraTabPage4;
                xtraTabControlRight.SelectedTabPage = c1_t1_Page2;
                EnableSecondPageButtons();

                //set header
                Text = $"{title} - {result.NormalizedName}";

                //Save the selected CRM Account ID
                container.CRMAccountId = subjectCrmAccount.CRMAccountId;

                //show Account
                accountDetailControl.Account = subjectCrmAccount;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("IncomingPhoneCallCreateForm.SelectAccount", e, true);
            }
        }

        /// <summary>
        /// This moves to the call-details page and clears CRMAccountId, so the call can be
        /// saved with no account attached.
        /// </summary>
        private void PostponeAccountSelection()
        {

            //set tab
            xtraTabControlLeft.SelectedTabPage = xtraTabPage4;
            xtraTabControlRight.SelectedTabPage = c1_t1_Page2;
            EnableSecondPageButtons();

            //set header
            Text = $"{title} - не е избран клиент";

            //Clear any previously selected CRM Account ID
            container.CRMAccountId = default;

            //do nothing - panel is shown, unsaved data are preserved

        }

        //private events
        
        //handling message
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            // Receives the outcome of SearchCompanyAAsync. Unrecognised message texts are ignored,
            // and any exception is swallowed, so the grid keeps its earlier rows.
            try
            {
                switch (MessageText)
                {
                    // A failed search clears the grid and disables selection, so rows from an
                    // earlier search cannot be chosen.
                    case "SearchCompanyAAsync failed":
                        companiesBindingSource.Clear();
                        BtnSelectAccount.Enabled = false; 
                        break;

                    case "SearchCompanyAAsync completed":
                        // Expects MessageContent to be a List<CompanyContainer>; if the cast
                        // fails, the empty catch leaves the grid as it was.
                        var responseList = (List<CompanyContainer>)MessageContent;
                        if (responseList.Count == 0)
                        {
                            companiesBindingSource.Clear();
                            BtnSelectAccount.Enabled = false; 
                        }
                        else
                        {
                            companiesBindingSource.DataSource = responseList;
                            BtnSelectAccount.Enabled = true;
                        }
                        break; 
 
                }
            }
            catch
            { }
        }

        //public methods
        //when the SearchEdit Event handles, it invoke this methode and Search the Account by Async methode
        public void SearchAccount(string SearchString)
        {
            try
            {
                // The form passes itself as the receiver, so results come back through
                // ProcessMessage rather than as a return value.
                subjectService.SearchCompanyAAsync(SearchString, this, pp);
            }
            catch
            { }
        }

        //services
        private readonly SubjectService subjectService;
        private CRMService cRMService;

        //constructor
        public IncomingPhoneCallCreateForm()
        {
            // Runs only InitializeComponent; services, controller and container stay unset.
            InitializeComponent();
        }
        public IncomingPhoneCallCreateForm(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
        {
            InitializeComponent();

            // Tab headers are hidden, so pages change only through code in this form.
            xtraTabControlRight.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControlLeft.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;
            config = Config;

            subjectService = new SubjectService(mainForm, role);
            cRMService = new CRMService(mainForm, role, this);

            // The account detail view fills the second right-hand page and is updated each time an
            // account is previewed or selected.
            accountDetailControl = new AccountDetailControl(MainForm, Role, Config)
            {
                Parent = c1_t1_Page2,
                Dock = DockStyle.Fill
            };

            ResponsableEmployeeLookupBindingSource.DataSource = config.AllowedEmployees;
            ActionPriorityLookupBindingSource.DataSource = ActionPriorityLookupItem.GetActionPriorityLookups();

            // preload container with default values
            container = new CRMActionContactContainer
            {
                ContactType = CRMActionContactType.IncomingCall,
                Status = CRMActionStatusTypes.Realized,
                Priority = 2,
                ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId
            };
            // Defaults: IncomingCall, Realized, priority code 2 from the priority lookup, and the
            // current employee as the responsible one.
            actionBindingSource.DataSource = container;

            controller = new IncomingPhonecallController(mainForm, role);

            title = $"Регистриране на входящ разговор";
            pp = new WaitComponent(this);
        }


        // UI Events
        private void IncomingPhoneCallCreateForm_Load(object sender, EventArgs e)
        {
            // The 250 ms StartupTimer delays focusing the search box until after Load has
            // finished.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Turning the timer off first makes this tick run only once.
            StartupTimer.Enabled = false;
            ActiveControl = AccountSearchEdit;
        }

        
        /// <summary>
        /// Re-entering the search box returns to the search pages and disables the ribbon actions.
        /// Existing text is searched again so the grid matches what the box shows.
        /// </summary>
        private void AccountSearchEdit_Enter(object sender, EventArgs e)
        {
            //set tab
            xtraTabControlRight.SelectedTabPage = c1_t1_Page1;
            xtraTabControlLeft.SelectedTabPage = xtraTabPage3;
            EnableFirstPageButtons();

            //Search
            if (AccountSearchEdit.Text == null)
                AccountSearchEdit.Text = "";

            if (AccountSearchEdit.Text.Length > 0)
                SearchAccount(AccountSearchEdit.Text);
        }

        //event when the account is selected from search results
        //this event - based on the selectet result - shows the Account details panel or the unknown caller panel
        private void AccountSearchResultBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // This local hides the field container: here it is the search row, not the call
            // record.
            CompanyContainer container = companiesBindingSource.Current as CompanyContainer;
            if (container == null)
                return;

            // Rows whose RowIndex contains "0020-" have a CRM account, the same test the
            // colIsCrmAccount icon column uses. This handler only previews the account; it does
            // not set CRMAccountId.
            if (container.RowIndex.Contains("0020-"))
            {
                CRMAccountBrowserContainer subjectCrmAccount = subjectService.GetSubjectCrmAccountA(container.SubjectId);
                //Show CRM Account panel
                xtraTabControlRight.SelectedTabPage = c1_t1_Page2;

                //set controls
                accountDetailControl.Account = subjectCrmAccount;
            }
            else
            {
                //Show unknown caller panel
                xtraTabControlRight.SelectedTabPage = c1_t1_Page3;
            }
        }
        private void AccountSearchResultView_DoubleClick(object sender, EventArgs e)
        {
            SelectAccount();
        }


        

        private void BtnCallerUnregistered_Click(object sender, EventArgs e)
        {
            CreateNewAccount();
        }
        private void BtnSelectAccount_Click(object sender, EventArgs e)
        {
            SelectAccount();
        }

        /// <summary>
        /// The editor is set to a buffered 2000 ms delay, so this runs once typing pauses rather
        /// than on each key.
        /// </summary>
        private void AccountSearchEdit_EditValueChanged(object sender, EventArgs e)
        {
            string searchString = AccountSearchEdit.Text;
            SearchAccount(searchString);
        }

        private void btnSaveIncomingCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The returned success flag is not used here; a failed save leaves the form as it is.
            Save();
        }

        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Close();
        }

        private void btnNextActionPlaneOutgoingCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The record is saved first, and the follow-up gets container, which after a
            // successful save holds the saved copy.
            if (!Save())
                return;

            // This local hides the controller field, so only this follow-up uses the outgoing-call
            // controller.
            OutgoingPhonecallController controller = new OutgoingPhonecallController(mainForm, role);
            controller.ScheduleOutgoingPhonecall(config, container);
        }

        private void btnNextActionPlaneOutgoingMeeting_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save())
                return;

            MeetingController controller = new MeetingController(mainForm, role);
            controller.CreatePlannedMeeting(config, container);
        }

        private void btnNextActionRegisterComplain_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save())
                return;

            ComplainController controller = new ComplainController(mainForm, role);
            controller.RegisterComplain(config, container);
        }

        private void btnChooseAcountLater_Click(object sender, EventArgs e)
        {
            PostponeAccountSelection();
        }

        private void c1_t1_Page1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the welcome page sets the window to 1200 by 800.
            this.Size = new Size(1200, 800);
        }

        private void btnNextActionCreateShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (!Save())
                return;

            ShipmentRequestController controller = new ShipmentRequestController(mainForm, role);
            controller.CreateCrmShipmentRequest(config, container, false);
        }
    }
}
