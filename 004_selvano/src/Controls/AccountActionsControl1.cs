/*
 * Shows the CRM actions of one account in a DailyActionsControl that fills the first of two tab
 * pages, whose headers are hidden; the second page holds a memo for load errors. The constructor
 * sets up the list from the settings, and Refill(account) stores the account and reloads the list
 * by its id. NewShipmentRequest and NewComplain build a new record for the stored account, hand it
 * to their controller's edit method, then reload the list.
 */
using System;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using selvano.Controllers.Actions;


namespace selvano.Controls
{
    public partial class AccountActionsControl1 : DevExpress.XtraEditors.XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerConfig config;
        private AccountActionsControl1Settings formSettings;

        private CRMAccountBrowserContainer crmAccount;
        private DailyActionsControl dailyActionsControl;
        private WaitComponent wait;

        public AccountActionsControl1()
        {
            InitializeComponent();
        }

        /// <summary>
        /// FormSettings is read only here, so changing PreviewVisible or ShowCommands later does
        /// not reach the list that is already built.
        /// </summary>
        public AccountActionsControl1(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, AccountActionsControl1Settings FormSettings)
        {
            InitializeComponent();

            // With the tab headers hidden the user cannot switch pages, so Refill alone moves
            // between the list page and the error page.
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.formSettings = FormSettings;

            this.wait = new WaitComponent();

            dailyActionsControl = new DailyActionsControl(MainForm, Role);

            dailyActionsControl.SearchLineVisible = false;
            dailyActionsControl.PreviewVisible = this.formSettings.PreviewVisible;
            dailyActionsControl.ProcessCommandVisible = this.formSettings.ShowCommands;

            dailyActionsControl.Parent = this.xtraTabPage1;
            dailyActionsControl.Dock = DockStyle.Fill;
            dailyActionsControl.BringToFront();

            // Two-line view is only the starting layout; SetViewType can change it later.
            dailyActionsControl.ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines;
            dailyActionsControl.FiltersDockPanelVisibility = false;
        }

        /// <summary>
        /// Must be called before NewShipmentRequest or NewComplain, because both read the stored
        /// account.
        /// </summary>
        public void Refill(CRMAccountBrowserContainer CrmAccount)
        {
            this.crmAccount = CrmAccount;
            this.Refill();
        }

        private void Refill()
        {
            try
            {
                // The error page is selected before loading, so if TryRefillByAccount throws the
                // control stays on it; only a load that returns normally switches back to the list
                // page.
                this.xtraTabControl1.SelectedTabPage = xtraTabPage2;

                this.dailyActionsControl.TryRefillByAccount(this.crmAccount.CRMAccountId, 0);
                this.xtraTabControl1.SelectedTabPage = xtraTabPage1;
            }
            catch (Exception ex)
            {

                string msg = string.Format("Проблем при зареждане на действията за клиент {0}: {1}",
                    this.crmAccount.SubjectName, ExceptionMessageFormatter.FormatExceptionMessage(ex));
                // The memo is made visible here, and its text combines the account's subject name
                // with the formatted exception.
                this.tty.Visible = true;
                this.tty.Text = msg;
            }
        }

        public void SetViewType(DailyActionsControl.DailyActionsControlViewTypes ViewType)
        {
            this.dailyActionsControl.ViewType = ViewType;
        }

        public void NewShipmentRequest()
        {
            ShipmentRequestController shipmentRequestController = new ShipmentRequestController(this.mainForm, this.role);
            CRMActionShipmentRequestContainer shipmentRequest = shipmentRequestController.CreateCrmShipmentRequest(this.crmAccount.CRMAccountId, 0,
                this.crmAccount.SubjectId, this.config.CrmSetCompanyAccountingId, this.config.BrirenexModuleId, true);
            shipmentRequestController.EditShipmentRequest(this.config, shipmentRequest, false, false, false);
            // Reloading after the edit call returns lets the list show whatever the editor stored.
            this.Refill();
        }

        public void NewComplain()
        {
            ComplainController complainController = new ComplainController(this.mainForm, this.role);
            // A new complaint starts with status New, priority 2 and the current employee as
            // responsible; only the account id comes from the stored account.
            CRMActionComplainContainer complain = new CRMActionComplainContainer()
            {
                CRMAccountId = this.crmAccount.CRMAccountId,
                Status = CRMActionStatusTypes.New,
                Priority = 2,
                ResponsableEmployeeId = this.mainForm.GetEmployeeInfo().EmployeeId
            };
            complainController.EditComplain(this.config, complain);
            this.Refill();
        }
    }

    /// <summary>
    /// Read once, by the control's constructor.
    /// </summary>
    public class AccountActionsControl1Settings
    {

        public bool ShowCommands { get; set; }
        public bool PreviewVisible { get; set; }

        public AccountActionsControl1Settings()
        {

        }
    }
}
