/*
 * Ribbon form that hosts an AccountingPlanDefinitionBrowserControl inside a tab control with
 * hidden headers and forwards each ribbon button click to the matching method on that control. The
 * control and the MainForm, Role and Config fields all come from the three-argument constructor.
 * Load starts a 300 ms timer whose single tick performs the first fill of the accounts list, so
 * that work runs after Load has returned rather than inside it.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTreeList;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList.Columns;
using DevExpress.Utils;
using enolasoapclient.AldedorSvc;
using welnerio;
using renvomex;
using calverix;

namespace zendelio.AccountingPlan
{
	public partial class AccountingPlanDefinitionBrowser : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		private IMainForm MainForm;
		private RoleContainer Role;
		public enolasoapclient.AldedorSvc.AccountingManagerConfig Config { get; set; }

		private AccountingPlanDefinitionBrowserControl AccountingPlanDefinitionBrowserControl;

        /// <summary>
        /// Builds only the designer layout: the hosted control is never created here, so every
        /// ribbon handler and the startup tick need the three-argument constructor.
        /// </summary>
        public AccountingPlanDefinitionBrowser()
        {
            InitializeComponent();
        }

        public AccountingPlanDefinitionBrowser(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.AccountingManagerConfig Config)
		{
			InitializeComponent();

			// With headers hidden, only xtraTabPage1 (selected in the designer) is visible, and it
			// is the page that receives the control.
			xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            // The control gets the same MainForm, Role and Config objects that are stored in this
            // form's fields below.
            AccountingPlanDefinitionBrowserControl = new AccountingPlanDefinitionBrowserControl(MainForm, Role, Config);
            AccountingPlanDefinitionBrowserControl.Parent = xtraTabPage1;
            AccountingPlanDefinitionBrowserControl.Dock = DockStyle.Fill;

			// These are kept so BtnExecAnaliticityBrowser_ItemClick can pass them to the browser
			// it opens.
			this.MainForm = MainForm;
			this.Role = Role;
			this.Config = Config;
		}

		private void BtnNewAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.NewAccount();
		}

		private void BtnNewSubaccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.NewSubaccount();
		}

		private void BtnEditAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.EditAccount();
		}

		private void BtnDeleteAccount_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.DeleteAccount();
		}

		private void BtnImportAccountingPlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.ImportAccountingPlan();
		}

		private void BtnExportAccountingPlan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.ExportAccountingPlan();
		}

		private void BtnRefillAccountsList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Runs the same fill as the startup tick, so a manual refresh and the first load go
			// through one path.
			AccountingPlanDefinitionBrowserControl.RefillAccountsList();
		}

		private void AccountingPlanDefinitionBrowser_Load(object sender, EventArgs e)
		{
			// Deferring the first fill to the timer means Load returns at once and the fill begins
			// on a later message-loop tick.
			StartupTimer.Enabled = true;
		}

		private void StartupTimer_Tick(object sender, EventArgs e)
		{
			// Disabling before the fill makes the tick run once, even when the fill is slow or
			// throws.
			StartupTimer.Enabled = false;
			AccountingPlanDefinitionBrowserControl.RefillAccountsList();
		}

		private void BtnNewAnaliticity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.NewAnaliticity();
		}

		private void BtnCopyAnaliticity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.CopyAnaliticity();
		}

		private void BtnShareAnaliticity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.ShareAnaliticity();
		}

		private void BtnEditAnaliticity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.EditAnaliticity();
		}

		private void BtnDeleteAnaliticity_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.DeleteAnaliticity();
		}

		private void BtnEditAnaliticityProperties_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			AccountingPlanDefinitionBrowserControl.EditAnaliticityProperties();
		}

		private void BtnExecAnaliticityBrowser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The new browser gets this form's MainForm, Role and Config, not copies made here.
			AnaliticityDefinitionsBrowser AnaliticityDefinitionsBrowser = new AnaliticityDefinitionsBrowser(MainForm, Role, Config);
			// The new browser opens as an MDI child, and each click opens another instance.
			AnaliticityDefinitionsBrowser.MdiParent = MainForm.GetMainForm();
			AnaliticityDefinitionsBrowser.Show();
		}

		private void BtnExecAccountingLookupsBrowser_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
		}
    }
}
