/*
 * Shows the actions of one CRM account and lets the user start a shipment request or a complaint
 * for it. A DailyActionsControl fills the control and loads by account id. A hidden memo docked
 * above it shows the message when loading fails, in place of a message box. Refill(CrmAccount)
 * must run before either New method, since both read the stored account, and those methods also
 * read Config, which the caller must set. After each editor returns, the list is reloaded so the
 * new entry shows.
 */
using System;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using selvano.Controllers.Actions;


namespace selvano
{
    /// <summary>
    /// The actions of one customer account: a DailyActionsControl filtered by the account, with the
    /// commands shown only where editing is allowed.
    /// </summary>
    public class AccountActionsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CRMAccountBrowserContainer crmAccount;
        private DailyActionsControl dailyActionsControl;
        /// <summary>
        /// Hidden text box at the top that carries the load error; it stays hidden while loading
        /// succeeds.
        /// </summary>
        private DevExpress.XtraEditors.MemoEdit tty;

        public CrmManagerConfig Config { get; set; }

        public AccountActionsControl(IMainForm MainForm, RoleContainer Role, bool IsEditionAllowed, bool PreviewVisible)
        {
            this.mainForm = MainForm;
            this.role = Role;

            this.tty = new DevExpress.XtraEditors.MemoEdit();
            this.tty.Dock = DockStyle.Top;
            this.tty.Visible = false;
            this.tty.Parent = this;

            dailyActionsControl = new DailyActionsControl(MainForm, Role);
            dailyActionsControl.SearchLineVisible = false;
            dailyActionsControl.PreviewVisible = PreviewVisible;
            dailyActionsControl.ProcessCommandVisible = IsEditionAllowed;
            dailyActionsControl.Parent = this;
            dailyActionsControl.Dock = DockStyle.Fill;
            // BringToFront moves the fill-docked list to the front of the z-order, so WinForms
            // docks it last and it takes only the space left below the memo.
            dailyActionsControl.BringToFront();
            dailyActionsControl.ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines;
            dailyActionsControl.FiltersDockPanelVisibility = false;
        }

        public void Refill(CRMAccountBrowserContainer CrmAccount)
        {
            this.crmAccount = CrmAccount;
            this.Refill();
        }

        /// <summary>
        /// Reloads for the stored account. The memo is hidden first so that an earlier failure's
        /// message goes away once a load succeeds, and any exception becomes a message naming the
        /// customer instead of leaving the control.
        /// </summary>
        private void Refill()
        {
            try
            {
                this.tty.Visible = false;
                this.dailyActionsControl.TryRefillByAccount(this.crmAccount.CRMAccountId, 0);
            }
            catch (Exception ex)
            {
                this.tty.Text = string.Format("Проблем при зареждане на действията за клиент {0}: {1}",
                    this.crmAccount.SubjectName, ExceptionMessageFormatter.FormatExceptionMessage(ex));
                this.tty.Visible = true;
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
                this.crmAccount.SubjectId, this.Config.CrmSetCompanyAccountingId, this.Config.BrirenexModuleId, true);
            shipmentRequestController.EditShipmentRequest(this.Config, shipmentRequest, false, false, false);
            // Reloads after the editor returns, so the list includes the request if it was saved.
            this.Refill();
        }

        public void NewComplain()
        {
            ComplainController complainController = new ComplainController(this.mainForm, this.role);
            // A new complaint starts as New, owned by the logged-in employee and tied to the
            // current account.
            CRMActionComplainContainer complain = new CRMActionComplainContainer()
            {
                CRMAccountId = this.crmAccount.CRMAccountId,
                Status = CRMActionStatusTypes.New,
                Priority = 2,
                ResponsableEmployeeId = this.mainForm.GetEmployeeInfo().EmployeeId
            };
            complainController.EditComplain(this.Config, complain);
            this.Refill();
        }
    }
}
