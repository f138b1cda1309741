/*
 * Shows one CRM account across a set of tabs, loading only the tab that is currently selected.
 * Setting Account, or the user switching tabs, calls Refill, which passes the account's
 * CRMAccountId or SubjectId to the child control on that tab. The Summary tab holds three child
 * controls stacked in panels p1 to p3. The shipment-request browser is built the first time its
 * tab is opened and reuses the config fetched in the constructor.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using welnerio;
using norrevik;

namespace selvano.ControlsEx {
  public class AccountDetailControl : DevExpress.XtraEditors.XtraUserControl {
    private IMainForm mainForm;
    private enolasoapclient.AldedorSvc.RoleContainer role;

    private enolasoapclient.AldedorSvc.CRMAccountBrowserContainer _Account;
    /// <summary>
    /// The setter calls Refill straight away. Refill needs the child controls, which only the
    /// two-argument constructor creates, so set Account only on an instance built that way.
    /// </summary>
    public enolasoapclient.AldedorSvc.CRMAccountBrowserContainer Account {
      get { return _Account; }
      set {
        _Account = value;
        Refill();
      }
    }

    private AccountPropertiesControl AccountPropertiesControl;
    private AccountContactsControl AccountContactsControl;
    private AccountDestinationsControl AccountDestinationsControl;
    private AccountActionsControl AccountActionsControl;
    private AccountShipmentsControl AccountShipmentsControl;
    private AccountFinancesControl AccountFinancesControl;
    private ShipmentRequest.ShipmentRequestBrowserControl shipmentRequestBrowserControl;
    /// <summary>
    /// Fetched once in the constructor with GetCrmConfig(2). It is later handed to the lazily built
    /// shipment-request browser.
    /// </summary>
    public enolasoapclient.AldedorSvc.CrmManagerConfig config;

    private System.ComponentModel.IContainer components = null;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage TabSummary;
    private DevExpress.XtraTab.XtraTabPage TabActions;
    private DevExpress.XtraTab.XtraTabPage TabShipments;
    private DevExpress.XtraTab.XtraTabPage TabFinances;
    private DevExpress.XtraTab.XtraTabPage TabIncidents;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.PanelControl p1;
    private DevExpress.XtraEditors.PanelControl p2;
    private DevExpress.XtraEditors.PanelControl p3;
    private DevExpress.XtraTab.XtraTabPage tabShipmentRequests;

    /// <summary>
    /// Builds only the designer layout. The child controls stay null, so setting Account or
    /// switching tabs on such an instance would throw.
    /// </summary>
    public AccountDetailControl() {
      InitializeComponent();
    }

    public AccountDetailControl(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role) {
      InitializeComponent();

      // Stays null so that Refill can tell the browser has not been built yet.
      this.shipmentRequestBrowserControl = null;
      this.mainForm = MainForm;
      this.role = Role;
      var mdo = new welnerio.Services.MdoService(MainForm, Role);
      config = mdo.GetCrmConfig(2);

      // p1, p2 and p3 sit in rows 0, 1 and 2 of tableLayoutPanel1 on the Summary tab. Docking with
      // Fill makes each child control take up its whole row.
      this.AccountPropertiesControl = new AccountPropertiesControl(MainForm, Role);
      this.AccountPropertiesControl.Parent = this.p1;
      this.AccountPropertiesControl.Dock = DockStyle.Fill;

      this.AccountContactsControl = new AccountContactsControl(MainForm, Role, null);
      this.AccountContactsControl.Parent = this.p2;
      this.AccountContactsControl.Dock = DockStyle.Fill;

      this.AccountDestinationsControl = new AccountDestinationsControl(MainForm, Role);
      this.AccountDestinationsControl.Parent = this.p3;
      this.AccountDestinationsControl.Dock = DockStyle.Fill;

      this.AccountActionsControl = new AccountActionsControl(MainForm, Role, false, true);
      this.AccountActionsControl.Parent = this.TabActions;
      this.AccountActionsControl.Dock = DockStyle.Fill;

      this.AccountShipmentsControl = new AccountShipmentsControl(MainForm, Role);
      this.AccountShipmentsControl.Parent = this.TabShipments;
      this.AccountShipmentsControl.Dock = DockStyle.Fill;

      this.AccountFinancesControl = new AccountFinancesControl(MainForm, Role);
      this.AccountFinancesControl.Parent = this.TabFinances;
      this.AccountFinancesControl.Dock = DockStyle.Fill;
    }

    /// <summary>
    /// Passes the view type only to the actions control; the other tabs ignore it.
    /// </summary>
    public void SetViewType(DailyActionsControl.DailyActionsControlViewTypes ViewType) {
      this.AccountActionsControl.SetViewType(ViewType);
    }


    /// <summary>
    /// Loads just the selected tab; the others wait until SelectedPageChanged calls this again.
    /// Summary and Shipment Requests use CRMAccountId, while Shipments and Finances use SubjectId.
    /// Every branch except Actions reads members of Account, so a null Account throws there. The
    /// Incidents tab matches no branch and loads nothing.
    /// </summary>
    private void Refill() {
      if (this.xtraTabControl1.SelectedTabPage == this.TabSummary) {
        this.AccountPropertiesControl.AccountId = this.Account.CRMAccountId;
        this.AccountContactsControl.Refill(this.Account.CRMAccountId, "");
        this.AccountDestinationsControl.Refill(this.Account.CRMAccountId, "");
        return;
      }
      if (this.xtraTabControl1.SelectedTabPage == this.TabActions) {
        this.AccountActionsControl.Refill(this.Account);
        return;
      }
      if (this.xtraTabControl1.SelectedTabPage == this.TabShipments) {
        this.AccountShipmentsControl.Refill(this.Account.SubjectId);
        return;
      }
      if (this.xtraTabControl1.SelectedTabPage == this.TabFinances) {
        this.AccountFinancesControl.Refill(this.Account.SubjectId);
        return;
      }
      if (this.xtraTabControl1.SelectedTabPage == this.tabShipmentRequests) {
        
        // Built on the first visit only. Later visits reuse the same instance and just refill it.
        if (this.shipmentRequestBrowserControl == null) {
          this.shipmentRequestBrowserControl = new ShipmentRequest.ShipmentRequestBrowserControl(mainForm, role, config, false);
          this.shipmentRequestBrowserControl.Parent = this.tabShipmentRequests;
          this.shipmentRequestBrowserControl.Dock = DockStyle.Fill;
        }

        // The filter covers the single current account and the nine statuses listed below.
        var AccountsIds = new List<int>();
        AccountsIds.Add(Account.CRMAccountId);
        var states = new List<enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes>();
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Nin);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.PerConoscenza);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.OnhandWr);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Quotazione);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Chiuso);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Gestione);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Entered);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Scheduled);
        states.Add(enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.New);

        // A Monthsback restriction set to 900 goes to the browser together with the account ids
        // and statuses.
        var pendingRestriction = new enolasoapclient.AldedorSvc.AldedorListRestriction() { RestrictionType = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions.Monthsback, MonthsBack = 900 };
        shipmentRequestBrowserControl.TryRefillRequestsListByCrmIds(AccountsIds, states, pendingRestriction);
      }
    }

    /// <summary>
    /// Wired up in InitializeComponent after SelectedTabPage is set, so that initial selection does
    /// not fire it. A switch before Account is assigned reaches Refill with a null Account.
    /// </summary>
    private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e) {
      this.Refill();
    }

    #region Component Designer generated code

    /// <summary>
    /// Clean up any resources being used.
    /// </summary>
    protected override void Dispose(bool disposing) {
      // Child controls added to Controls are released by base.Dispose; only the designer's
      // components container needs disposing here.
      if (disposing) {
        if (components != null) {
          components.Dispose();
        }
      }
      base.Dispose(disposing);
    }

    /// <summary>
    /// Summary is selected before the SelectedPageChanged handler is attached. The tab order is set
    /// by the AddRange call below.
    /// </summary>
    private void InitializeComponent() {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountDetailControl));
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.TabSummary = new DevExpress.XtraTab.XtraTabPage();
      this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      this.p1 = new DevExpress.XtraEditors.PanelControl();
      this.p2 = new DevExpress.XtraEditors.PanelControl();
      this.p3 = new DevExpress.XtraEditors.PanelControl();
      this.TabActions = new DevExpress.XtraTab.XtraTabPage();
      this.TabShipments = new DevExpress.XtraTab.XtraTabPage();
      this.TabFinances = new DevExpress.XtraTab.XtraTabPage();
      this.TabIncidents = new DevExpress.XtraTab.XtraTabPage();
      this.tabShipmentRequests = new DevExpress.XtraTab.XtraTabPage();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.TabSummary.SuspendLayout();
      this.tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.p1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.p2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.p3)).BeginInit();
      this.SuspendLayout();
      // 
      // xtraTabControl1
      // 
      resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.TabSummary;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
        this.TabSummary,
        this.TabActions,
        this.tabShipmentRequests,
        this.TabShipments,
        this.TabFinances,
        this.TabIncidents});
      this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
      // 
      // TabSummary
      // 
      this.TabSummary.Controls.Add(this.tableLayoutPanel1);
      this.TabSummary.Name = "TabSummary";
      resources.ApplyResources(this.TabSummary, "TabSummary");
      // 
      // tableLayoutPanel1
      // 
      resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
      this.tableLayoutPanel1.Controls.Add(this.p1, 0, 0);
      this.tableLayoutPanel1.Controls.Add(this.p2, 0, 1);
      this.tableLayoutPanel1.Controls.Add(this.p3, 0, 2);
      this.tableLayoutPanel1.Name = "tableLayoutPanel1";
      // 
      // p1
      // 
      this.p1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.p1, "p1");
      this.p1.Name = "p1";
      // 
      // p2
      // 
      this.p2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.p2, "p2");
      this.p2.Name = "p2";
      // 
      // p3
      // 
      this.p3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      resources.ApplyResources(this.p3, "p3");
      this.p3.Name = "p3";
      // 
      // TabActions
      // 
      this.TabActions.Name = "TabActions";
      resources.ApplyResources(this.TabActions, "TabActions");
      // 
      // TabShipments
      // 
      this.TabShipments.Name = "TabShipments";
      resources.ApplyResources(this.TabShipments, "TabShipments");
      // 
      // TabFinances
      // 
      this.TabFinances.Name = "TabFinances";
      resources.ApplyResources(this.TabFinances, "TabFinances");
      // 
      // TabIncidents
      // 
      this.TabIncidents.Name = "TabIncidents";
      resources.ApplyResources(this.TabIncidents, "TabIncidents");
      // 
      // tabShipmentRequests
      // 
      this.tabShipmentRequests.Name = "tabShipmentRequests";
      resources.ApplyResources(this.tabShipmentRequests, "tabShipmentRequests");
      // 
      // AccountDetailControl
      // 
      resources.ApplyResources(this, "$this");
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.xtraTabControl1);
      this.Name = "AccountDetailControl";
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.TabSummary.ResumeLayout(false);
      this.tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.p1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.p2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.p3)).EndInit();
      this.ResumeLayout(false);

    }
    #endregion
  }
}
