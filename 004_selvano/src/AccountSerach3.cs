/*
 * Shows a modal account picker. The constructor binds the given list of CRM account records to the
 * grid and docks a detail control in the info panel. Each change of the current row restarts a 250
 * ms timer, and its tick loads the current record into that control. After the dialog closes with
 * OK, the caller reads SelectedAccount. Once the create button has run, SelectedAccount returns
 * the freshly fetched new record instead of the grid row.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using selvano.Controllers.Actions;
using selvano.Controls;
using welnerio.Services;

namespace selvano
{
    public partial class AccountSerach3 : DevExpress.XtraEditors.XtraForm
    {
        IMainForm mainForm;
        CrmManagerConfig config;
        RoleContainer role;
        AccountDetailControl accountDetailControl;
        /// <summary>
        /// Once true, SelectedAccount ignores the grid's current row and returns newAccount.
        /// </summary>
        bool hasNewAccount = false;
        CRMAccountBrowserContainer newAccount;
        CRMService cRMService;



        /// <summary>
        /// Leaves all service, config and detail-control fields unset.
        /// </summary>
        public AccountSerach3()
        {
            InitializeComponent();
        }

        public AccountSerach3(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, List<CRMAccountBrowserContainer> Accounts)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            role = Role;
            config = Config;
            cRMService = new CRMService(mainForm, role, null);
            accountDetailControl = new AccountDetailControl(MainForm, Role, Config);
            accountDetailControl.Parent = infoPanel;
            accountDetailControl.Dock = DockStyle.Fill;
            HidePP();
            AccountsSearchBindingSource.DataSource = Accounts;

        }

        private void ShowPP(string Title, string Message)
        {
            if (Title == null)
                Title = "";
            if (Message == null)
                Message = "";
            // Centres the panel in its parent: a parent 800 wide and a panel 200 wide give x =
            // (800 - 200) / 2 = 300.
            pp.Location = new System.Drawing.Point((pp.Parent.Size.Width - pp.Size.Width) / 2, (pp.Parent.Size.Height - pp.Size.Height) / 2);
            pp.Visible = true;
            pp.BringToFront();
            pp.Caption = Title;
            pp.Description = Message;
            // Pumps pending messages so the panel paints before any blocking work that follows.
            Application.DoEvents();
        }

        private void HidePP()
        {
            pp.Visible = false;
            Application.DoEvents();
        }

        private void TryCreateNewAccount()
        {
            AccountController actionController = new AccountController(mainForm, role);
            int id = actionController.CreateCrmAccount();
            // Set only after CreateCrmAccount returns, so an exception there keeps the grid
            // selection in effect.
            hasNewAccount = true;
            newAccount = cRMService.GetAccountById(id);

        }

        private void AccountSerach2_Load(object sender, EventArgs e)
        {

        }

        private void AccountsSearchBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 250 ms interval, so fast scrolling loads
            // details only for the row where the cursor rests.
            RefillAccountInfo.Enabled = false;
            RefillAccountInfo.Enabled = true;
        }

        private void RefillAccountInfo_Tick(object sender, EventArgs e)
        {
            // Stops the timer so each restart loads details at most once.
            RefillAccountInfo.Enabled = false;
            CRMAccountBrowserContainer account = AccountsSearchBindingSource.Current as CRMAccountBrowserContainer;
            if (account == null)
                return;
            accountDetailControl.Account = account;
        }

        private void BtnCreateNewAccount_Click(object sender, EventArgs e)
        {
            TryCreateNewAccount();
        }

        private void BtnOk_Click(object sender, EventArgs e)
        {

        }

        public CRMAccountBrowserContainer SelectedAccount
        {
            get
            {
                if (hasNewAccount)
                    return newAccount;
                else
                    return AccountsSearchBindingSource.Current as CRMAccountBrowserContainer;
            }
        }


        private void AccountsSearchView_DoubleClick(object sender, EventArgs e)
        {
            // Assigning DialogResult on a modal form closes it, just as the OK button does.
            this.DialogResult = System.Windows.Forms.DialogResult.OK;
        }
    }
}
