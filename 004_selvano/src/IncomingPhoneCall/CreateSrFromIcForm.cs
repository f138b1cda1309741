/*
 * Registers an incoming phone call against a company account. Typing in the search box triggers an
 * asynchronous company search whose results come back through ProcessMessage and fill the result
 * grid. Moving through rows previews the account on the right. Double-clicking a row, or creating
 * a new company, picks the account, switches the left side to the call editors and stores the
 * account id on the shared action container. The editors are bound to that container through
 * actionBindingSource. The save and shipment-request buttons pass it to the controller's TrySave
 * and replace it with the returned copy.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Layout;
using DevExpress.XtraLayout;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Subjects.MivatixForms;
using welnerio.Utils;
using selvano.Controllers;
using selvano.Controllers.Actions;
using selvano.ControlsEx;
using selvano.ShipmentRequest;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace selvano.IncomingPhoneCall
{
    public partial class CreateSrFromIcForm : DevExpress.XtraEditors.XtraForm, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// The one action record for this call; the editors write into it and it is replaced by the
        /// saved copy after each successful TrySave.
        /// </summary>
        private CRMActionContactContainer container;
        private IncomingPhonecallController controller;
        private string title;
        private AccountDetailControl accountDetailControl;
        /// <summary>
        /// Passed along with every company search call.
        /// </summary>
        private WaitComponent pp;
        private SubjectService subjectService;
        private CRMService cRMService;


        /// <summary>
        /// Only builds the controls; services, controller and container stay unset.
        /// </summary>
        public CreateSrFromIcForm()
        {
            InitializeComponent();
        }
        public CreateSrFromIcForm(IMainForm MainForm, RoleContainer Role)
        {
            this.InitializeComponent();
            // Tab headers are hidden, so pages change only from code in this class.
            this.xtraTabControlRight.ShowTabHeader = DefaultBoolean.False;
            this.xtraTabControlLeft.ShowTabHeader = DefaultBoolean.False;
            this.mainForm = MainForm;
            this.role = Role;
            this.subjectService = new welnerio.Services.SubjectService(mainForm, role);
            this.cRMService = new welnerio.Services.CRMService(mainForm, role, this);

            this.accountDetailControl = new selvano.ControlsEx.AccountDetailControl(MainForm, Role);
            accountDetailControl.Parent = this.c1_t1_Page2;
            accountDetailControl.Dock = DockStyle.Fill;
            ActionPriorityLookupBindingSource.DataSource = selvano.Controllers.ActionPriorityLookupItem.GetActionPriorityLookups();
            // Defaults for a new call: phone-call contact, accepted status, priority 2 and the
            // current employee as responsible. Priority is matched against the lookup's Code
            // column.
            this.container = new CRMActionContactContainer
            {
                ContactType = CRMActionContactType.PhoneCall,
                Status = CRMActionStatusTypes.Accepted,
                Priority = 2,
                ResponsableEmployeeId = mainForm.GetEmployeeInfo().EmployeeId
            };
            // Binding the editors here means EndEdit pushes their values into this container.
            this.actionBindingSource.DataSource = this.container;
            this.controller = new selvano.Controllers.Actions.IncomingPhonecallController(mainForm, role);
            this.title = "Регистриране на входящ разговор";
            this.pp = new welnerio.WaitComponent(this);

        }

        #region Implementation of IMessageReceiver

        /// <summary>
        /// Receives the results of the asynchronous search; any other message text is ignored, and
        /// any exception, such as content that is not a company list, is swallowed.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            try
            {
                switch (MessageText)
                {
                    case "SearchCompanyAAsync failed":
                        this.companiesBindingSource.Clear();
                        break;
                    case "SearchCompanyAAsync completed":
                        List<CompanyContainer> searchResult = ((List<CompanyContainer>)MessageContent);
                        // A failed search and an empty result both leave the grid empty.
                        if (searchResult.Count == 0)
                        {
                            this.companiesBindingSource.Clear();
                        }
                        else
                        {
                            this.companiesBindingSource.DataSource = searchResult;
                        }
                        break;
                }
            }
            catch { }
        }

        #endregion 

        /// <summary>
        /// Returns before results exist; they arrive later through ProcessMessage.
        /// </summary>
        public void SearchAccount(string SearchString)
        {
            try
            {
                this.subjectService.SearchCompanyAAsync(SearchString, this, this.pp);
            }
            catch { }
        }
        
        /// <summary>
        /// Disables save and shipment-request while the user is back on the search page; the
        /// new-company button is left as it is.
        /// </summary>
        private void EnableFirstPageButtons()
        {
                this.btnSaveIncomingCall.Enabled = false;
                this.btnCreateShipmentRequest.Enabled = false;
        }
        /// <summary>
        /// After an account is chosen, save and shipment-request become usable and the new-company
        /// button is disabled.
        /// </summary>
        private void EnableSecondPageButtons()
        {
                this.btnCreateNewMarketingAccount.Enabled = false;
                this.btnSaveIncomingCall.Enabled = true;
                this.btnCreateShipmentRequest.Enabled = true;
        }
        private void SelectAccount()
        {
            try
            {
                CompanyContainer comp = this.companiesBindingSource.Current as CompanyContainer;
                // With no current row nothing changes.
                if (comp == null)
                    return;

                // A synchronous service call; if it throws, the empty catch leaves tabs, title and
                // container untouched.
                CRMAccountBrowserContainer acc = subjectService.GetSubjectCrmAccountA(comp.SubjectId);
                
                this.xtraTabControlLeft.SelectedTabPage = this.xtraTabPage4;
                this.xtraTabControlRight.SelectedTabPage = this.c1_t1_Page2;
                EnableSecondPageButtons();

                this.Text = string.Format("{0} - {1}", title, comp.NormalizedName);

                // Links the call to the account so TrySave receives it.
                container.CRMAccountId = acc.CRMAccountId;

                this.accountDetailControl.Account = acc;
            }
            catch { }
        }

        private void IncomingPhoneCallCreateForm_Load(object sender, EventArgs e)
        {
            // Focus is set on the first timer tick, 250 ms later, rather than during Load.
            this.StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once.
            this.StartupTimer.Enabled = false;
            this.ActiveControl = this.AccountSearchEdit;
        }

        private void AccountSearchEdit_Enter(object sender, EventArgs e)
        {
            this.xtraTabControlRight.SelectedTabPage = this.c1_t1_Page1;
            this.xtraTabControlLeft.SelectedTabPage = this.xtraTabPage3;
            EnableFirstPageButtons();
            // Normalizing null keeps the Length check below from throwing.
            if (this.AccountSearchEdit.Text == null)
            {
                this.AccountSearchEdit.Text = "";
            }
            // Re-entering the box with text repeats the search, so the grid refreshes.
            if (this.AccountSearchEdit.Text.Length > 0)
            {
                SearchAccount(this.AccountSearchEdit.Text);
            }
        }

        /// <summary>
        /// Runs each time the current grid row changes, so every row the user moves onto is
        /// previewed.
        /// </summary>
        private void AccountSearchResultBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            CompanyContainer comp = this.companiesBindingSource.Current as CompanyContainer;
            if (comp == null)
                return;

            // The same marker the unbound icon column tests; marked rows have a CRM account to
            // show, and the others get page 3.
            if (comp.RowIndex.Contains("0020-"))
            {
                CRMAccountBrowserContainer acc = this.subjectService.GetSubjectCrmAccountA(comp.SubjectId);

                this.xtraTabControlRight.SelectedTabPage = this.c1_t1_Page2;
                this.accountDetailControl.Account = acc;
            }
            else
            {
                this.xtraTabControlRight.SelectedTabPage = this.c1_t1_Page3;
            }
        }

        private void AccountSearchResultView_DoubleClick(object sender, EventArgs e)
        {
            SelectAccount();
        }

        /// <summary>
        /// The editor uses buffered firing with a 2000 ms delay, so this runs after typing pauses,
        /// not on each key.
        /// </summary>
        private void AccountSearchEdit_EditValueChanged(object sender, EventArgs e)
        {
            string search = this.AccountSearchEdit.Text;
            SearchAccount(search);
        }

        private void btnSaveIncomingCall_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Commits pending editor input into the container before it is saved.
                this.actionBindingSource.EndEdit();
                var containert = this.controller.TrySave(this.container);
                // A null result leaves the form open with the unsaved container.
                if (containert != null)
                {
                    this.container = containert;
                }
                else
                {
                    return;
                }

                this.actionBindingSource.DataSource = this.container;
                // Re-reads the saved container into the editors, for example a newly assigned
                // CRMActionId.
                this.actionBindingSource.ResetBindings(false);
                // Setting this closes the form when it was shown modally.
                this.DialogResult = DialogResult.OK;
            }
            catch (ServiceException)
            {
                // Ignore: Already shown by the controller. 
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        private void btnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
        }

        private void c1_t1_Page1_DoubleClick(object sender, EventArgs e)
        {
            // Double-clicking the first right-hand page resizes the window to 1200 by 800.
            this.Size = new System.Drawing.Size(1200, 800);
        }

        private void btnCreateShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                this.actionBindingSource.EndEdit();
                // The call is saved first; when TrySave returns null nothing further is done and
                // no shipment request is created.
                var containert = this.controller.TrySave(this.container);
                if (containert != null)
                {
                    this.container = containert;
                }
                else
                {
                    return;
                }

                this.actionBindingSource.DataSource = this.container;
                this.actionBindingSource.ResetBindings(false);
                // Creates the shipment request with a CRM action whose parent is the just-saved
                // call, for the customer shown in the detail control.
                var res = cRMService.SrgCreate(new SrgCreateReq
                {
                    CreateCrmAction = true,
                    CrmParentActionId = this.container.CRMActionId,
                    CustomerId = accountDetailControl.Account.SubjectId
                });
                // The form's result becomes OK once the editor closes, whatever the editor
                // returned.
                using (var frm = new ShipmentRequestEditorForm4(mainForm, role, res.Srg.ShipmentRequestId))
                {
                    frm.ShowDialog();
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (ServiceException)
            {
                // Ignore: Already shown by the controller. 
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        /// <summary>
        /// Runs in two phases: create and edit a company, then select it as the call's account.
        /// Cancelling the editor ends the handler.
        /// </summary>
        private void btnCreateNewMarketingAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            Mivatix sbtr = null;
            try
            {
                CommonService cs = new CommonService(mainForm, role);
                sbtr = cs.MivatixCreateCompany();
                using (var frm = new MivatixCompanyEditor(mainForm, role, sbtr, "Регистриране на нова фирма", true))
                {
                    frm.SetModalMode();
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;

                    sbtr = frm.GetCompany();
                }

            }
            catch (ServiceException)
            {
                // Ignore: Already shown by the controller. 
            }
            catch (Exception ex)
            {
                // After a logged error the selection phase below still runs.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

            try
            {
                // Repeats SelectAccount's steps for the new company; the title uses the company's
                // main name instead of NormalizedName.
                CRMAccountBrowserContainer acc = subjectService.GetSubjectCrmAccountA(sbtr.SubjectId);

                this.xtraTabControlLeft.SelectedTabPage = this.xtraTabPage4;
                this.xtraTabControlRight.SelectedTabPage = this.c1_t1_Page2;
                EnableSecondPageButtons();

                this.Text = string.Format("{0} - {1}", title, sbtr.Main.Name);

                container.CRMAccountId = acc.CRMAccountId;

                // Any failure here, including a missing company, is swallowed by the empty catch.
                this.accountDetailControl.Account = acc;
            }
            catch { }
        }
    }
}
