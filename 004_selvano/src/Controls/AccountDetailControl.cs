/*
 * Shows one account across tabs. The three-argument constructor places the property, contact and
 * destination controls into the summary panels p1 to p3, and puts the actions, shipments and
 * finances controls on their tabs, each docked to fill its host. Setting Account stores the value
 * and calls Refill, which loads data only into the controls on the selected tab. Switching tabs
 * calls Refill again, so each newly shown tab reloads for the current account. The shipment
 * request browser is created the first time its tab is refilled. The parameterless constructor
 * creates none of the child controls, so Refill and SetViewType rely on the three-argument
 * constructor having run.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace selvano.Controls
{
    public partial class AccountDetailControl : XtraUserControl
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.CrmManagerConfig config;

        private enolasoapclient.AldedorSvc.CRMAccountBrowserContainer _Account;
        /// <summary>
        /// Assigning an account reloads at once, but only the visible tab's controls; the other
        /// tabs load when they are selected. Refill reads ids from Account, so it expects a
        /// non-null account.
        /// </summary>
        public enolasoapclient.AldedorSvc.CRMAccountBrowserContainer Account
        {
            get => _Account;
            set
            {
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


        public AccountDetailControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The main form, role and config are kept in fields so that the shipment request browser,
        /// built later in Refill, gets the same values as the controls built here.
        /// </summary>
        public AccountDetailControl(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.CrmManagerConfig Config)
        {
            InitializeComponent();
            shipmentRequestBrowserControl = null;
            mainForm = MainForm;
            role = Role;
            config = Config;
            this.AccountPropertiesControl = new AccountPropertiesControl(MainForm, Role, Config);
            this.AccountPropertiesControl.Parent = this.p1;
            this.AccountPropertiesControl.Dock = DockStyle.Fill;

            // The contacts control is given a null message receiver, cast to pick the constructor
            // overload that takes that type.
            this.AccountContactsControl = new AccountContactsControl(MainForm, Role, (welnerio.IMessageReceiver)null);
            this.AccountContactsControl.Parent = this.p2;
            this.AccountContactsControl.Dock = DockStyle.Fill;

            this.AccountDestinationsControl = new AccountDestinationsControl(MainForm, Role);
            this.AccountDestinationsControl.Parent = this.p3;
            this.AccountDestinationsControl.Dock = DockStyle.Fill;

            this.AccountActionsControl = new AccountActionsControl(MainForm, Role, false, true);
            this.AccountActionsControl.Config = Config;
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
        /// Forwards the view type to the actions control only, so it needs the three-argument
        /// constructor to have created that control.
        /// </summary>
        public void SetViewType(DailyActionsControl.DailyActionsControlViewTypes ViewType)
        {
            this.AccountActionsControl.SetViewType(ViewType);
        }
        
        /// <summary>
        /// The tabs use different keys. Summary and shipment requests use CRMAccountId, the actions
        /// tab gets the whole account object, and shipments and finances use SubjectId instead.
        /// </summary>
        private void Refill()
        {
            if (this.xtraTabControl1.SelectedTabPage == this.TabSummary)
            {
                this.AccountPropertiesControl.AccountId = Account.CRMAccountId;
                this.AccountContactsControl.Refill(Account.CRMAccountId, "");
                this.AccountDestinationsControl.Refill(Account.CRMAccountId, "");
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.TabActions)
            {
                this.AccountActionsControl.Refill(Account);
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.TabShipments)
            {
                this.AccountShipmentsControl.Refill(Account.SubjectId);
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.TabFinances)
            {
                this.AccountFinancesControl.Refill(Account.SubjectId);
            }
            else if (this.xtraTabControl1.SelectedTabPage == this.tabShipmentRequests)
            {
                // The browser is built once, on the first refill of its tab. Later refills reuse
                // it and only run the query again.
                if (this.shipmentRequestBrowserControl == null)
                {
                    shipmentRequestBrowserControl = new ShipmentRequest.ShipmentRequestBrowserControl(mainForm, role, config, false);

                    this.shipmentRequestBrowserControl.Parent = this.tabShipmentRequests;
                    this.shipmentRequestBrowserControl.Dock = DockStyle.Fill;
                }
                // The query covers this one account and all nine listed statuses, so requests in
                // every one of those states are shown.
                List<int> ids = new List<int>() { Account.CRMAccountId };
                var statuses = new List<enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes>() {
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Start, 
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.NoStock, 
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Accepted, 
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Basic,
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Processing, 
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Rejected, 
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Canceled,
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Inactive,
                        enolasoapclient.AldedorSvc.ShipmentRequestStatusTypes.Error
                };
                // A LastMonths restriction of 900 months reaches back 75 years (900 / 12).
                var restriction = new enolasoapclient.AldedorSvc.AldedorListRestriction() { RestrictionType = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions.LastMonths, MonthsBack = 900 };

                this.shipmentRequestBrowserControl.TryRefillRequestsListByCrmIds(ids, statuses, restriction);
            }

        }

        /// <summary>
        /// Every tab change reloads the newly selected tab from scratch, so returning to a tab
        /// fetches its data again.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            Refill();
        }
    }
}
