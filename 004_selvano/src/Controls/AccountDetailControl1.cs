/*
 * Shows one CRM account across six tabs: a summary of properties, contacts and destinations, then
 * actions, shipment requests, shipments, finances and a thread view. Each tab's child control is
 * built the first time that tab is selected, then reused and refilled on every later selection
 * through the SelectedPageChanged handler. Ids come from the settings object, while the account
 * record fetched through CRMService is cached until SetFormSettings clears it. Contact-change
 * messages received through ProcessMessage are passed on to an optional outer receiver, and any
 * failure during a refill is logged instead of thrown.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using selvano.ShipmentRequest;
using welnerio.Utils;


namespace selvano.Controls
{
    public partial class AccountDetailControl1 : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CrmManagerConfig config;
        private AccountDetailControl1Settings formSettings;
        private CRMService crmService;
        /// <summary>
        /// Optional outer receiver; when it is null, contact-change messages are dropped.
        /// </summary>
        private IMessageReceiver messageReceiver;

        private CRMAccountBrowserContainer crmAccount;
        private AccountPropertiesControl accountPropertiesControl;
        private AccountContactsControl accountContactsControl;
        private AccountDestinationsControl accountDestinationsControl;
        private DailyActionsControl1 dailyActionsControl;
        private AccountShipmentsControl accountShipmentsControl;
        private AccountFinancesControl accountFinancesControl;
        private ShipmentRequestBrowserControl shipmentRequestBrowserControl;
        private DailyActionsControl2 dailyActionsControl2;

        public AccountDetailControl1()
        {
            InitializeComponent();
        }

        public AccountDetailControl1(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config, 
            AccountDetailControl1Settings FormSettings, IMessageReceiver MessageReceiver = null)
        {
            InitializeComponent();
            
            // Every child control starts unbuilt; RefillDetailedInfo creates each one the first
            // time its tab is selected and reuses it afterwards.
            this.shipmentRequestBrowserControl = null;
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.formSettings = FormSettings;
            this.messageReceiver = MessageReceiver;

            this.crmService = new CRMService(this.mainForm, this.role, this);

            this.accountPropertiesControl = null;
            this.accountContactsControl = null;
            this.accountDestinationsControl = null;
            this.dailyActionsControl = null;
            this.dailyActionsControl2 = null;
            this.crmAccount = null;
        }

        /// <summary>
        /// Only the three exact, case-sensitive contact message texts are forwarded, with their
        /// original content and sender; any other message is ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            if (MessageText == "AccountContactsControl: contact deleted" ||
                MessageText == "AccountContactsControl: contact edited" ||
                MessageText == "AccountContactsControl: contact added" )
            {
                if (this.messageReceiver != null) {
                    this.messageReceiver.ProcessMessage(MessageText, MessageContent, Sender);
                }
            }
        }

        public void RefillDetailedInfo()
        {
            try
            {
                // The account is loaded once and cached until SetFormSettings replaces the
                // settings, after which the next refill loads it again.
                if (this.crmAccount == null)
                {
                    this.crmAccount = this.crmService.GetAccountById(this.formSettings.CRMAccountId);
                }

                // Only the currently selected tab is refilled; the other tabs keep their last
                // content until they are selected again.
                if (this.xtraTabControl1.SelectedTabPage == this.TabSummary)
                {
                    if (this.accountPropertiesControl == null)
                    {
                        this.accountPropertiesControl = new AccountPropertiesControl(this.mainForm, this.role, this.config);
                        this.accountPropertiesControl.Parent = this.p1;
                        this.accountPropertiesControl.Dock = DockStyle.Fill;
                    }

                    if (this.accountContactsControl == null)
                    {
                        // Unlike the other children, the contacts control is given this control,
                        // whose ProcessMessage handles messages prefixed with that control's name.
                        this.accountContactsControl = new AccountContactsControl(this.mainForm, this.role, this);
                        this.accountContactsControl.Parent = this.p2;
                        this.accountContactsControl.Dock = DockStyle.Fill;
                    }

                    if (this.accountDestinationsControl == null)
                    {
                        this.accountDestinationsControl = new AccountDestinationsControl(this.mainForm, this.role);
                        this.accountDestinationsControl.Parent = this.p3;
                        this.accountDestinationsControl.Dock = DockStyle.Fill;
                    }

                    // The summary children take the id straight from the settings rather than from
                    // the cached account record.
                    this.accountPropertiesControl.AccountId = this.formSettings.CRMAccountId;
                    this.accountContactsControl.Refill(this.formSettings.CRMAccountId, "");
                    this.accountDestinationsControl.Refill(this.formSettings.CRMAccountId, "");
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.TabActions)
                {
                    if (this.dailyActionsControl == null)
                    {
                        this.dailyActionsControl = new DailyActionsControl1(this.mainForm, this.role);
                        this.dailyActionsControl.Parent = this.TabActions;
                        this.dailyActionsControl.Dock = DockStyle.Fill;
                    }

                    this.dailyActionsControl.Refill(this.formSettings.CRMAccountId);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.TabShipments)
                {
                    if (this.accountShipmentsControl == null)
                    {
                        this.accountShipmentsControl = new AccountShipmentsControl(this.mainForm, this.role);
                        this.accountShipmentsControl.Parent = this.TabShipments;
                        this.accountShipmentsControl.Dock = DockStyle.Fill;
                    }

                    // Shipments and finances are keyed by the cached account's SubjectId, so they
                    // depend on the GetAccountById call above; if it throws, the catch below logs
                    // it and this tab is not refilled.
                    this.accountShipmentsControl.Refill(this.crmAccount.SubjectId);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.TabFinances)
                {
                    if (this.accountFinancesControl == null)
                    {
                        this.accountFinancesControl = new AccountFinancesControl(this.mainForm, this.role);
                        this.accountFinancesControl.Parent = this.TabFinances;
                        this.accountFinancesControl.Dock = DockStyle.Fill;
                    }

                    this.accountFinancesControl.Refill(this.crmAccount.SubjectId);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.tabShipmentRequests)
                {
                    
                    if (this.shipmentRequestBrowserControl == null)
                    {
                        this.shipmentRequestBrowserControl = new ShipmentRequestBrowserControl(this.mainForm, this.role, this.config, false);
                        this.shipmentRequestBrowserControl.Parent = this.tabShipmentRequests;
                        this.shipmentRequestBrowserControl.Dock = DockStyle.Fill;
                    }

                    // The browser is limited to this one account and to the nine status types
                    // listed below.
                    List<int> accountIds = new List<int>();
                    accountIds.Add(this.crmAccount.CRMAccountId);

                    List<ShipmentRequestStatusTypes> statusTypes = new List<ShipmentRequestStatusTypes>();
                    statusTypes.Add(ShipmentRequestStatusTypes.WaitingForMeasurements);
                    statusTypes.Add(ShipmentRequestStatusTypes.QuotedAndUnconfirmed);
                    statusTypes.Add(ShipmentRequestStatusTypes.OneOrMoreSuccessfullyQuoted);
                    statusTypes.Add(ShipmentRequestStatusTypes.ConfirmedWaitingForShipment);
                    statusTypes.Add(ShipmentRequestStatusTypes.Accepted);
                    statusTypes.Add(ShipmentRequestStatusTypes.Coming);
                    statusTypes.Add(ShipmentRequestStatusTypes._2AskingForQuotation);
                    statusTypes.Add(ShipmentRequestStatusTypes._3ForYourKnowledge);
                    statusTypes.Add(ShipmentRequestStatusTypes._4OrStatus);

                    AldedorListRestriction restriction = new AldedorListRestriction();
                    restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.Months_back;
                    // 900 months reaches back 75 years.
                    restriction.MonthsBack = 900;

                    this.shipmentRequestBrowserControl.TryRefillRequestsListByCrmIds(accountIds, statusTypes, restriction);
                }
                else if (this.xtraTabControl1.SelectedTabPage == this.tabThreadInfo)
                {

                    if (this.dailyActionsControl2 == null)
                    {
                        this.dailyActionsControl2 = new DailyActionsControl2(this.mainForm, this.role, this.config);
                        this.dailyActionsControl2.Parent = this.tabThreadInfo;
                        this.dailyActionsControl2.Dock = DockStyle.Fill;
                    }

                    // The thread tab is keyed by ThreadId from the settings rather than by any
                    // account id.
                    this.dailyActionsControl2.Refill(this.formSettings.ThreadId);
                }
            }
            catch (Exception ex)
            {
                // Failures are logged and swallowed, so a failed refill leaves the selected tab
                // showing whatever it held before.
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Only replaces the settings and drops the cached account; nothing is refilled.
        /// </summary>
        public void SetFormSettings(AccountDetailControl1Settings FormSettings)
        {
            this.formSettings = FormSettings;
            // Clearing the cache makes the next refill fetch the account for the new id; without
            // it the shipments and finances tabs would keep using the previous account's
            // SubjectId.
            this.crmAccount = null;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The designer attaches this handler after it sets the initial Summary page, so
            // construction triggers no refill, and callers must call RefillDetailedInfo for the
            // first load and after SetFormSettings.
            RefillDetailedInfo();
        }
    }
}
