/*
 * Hosts the CRM work area as a ribbon form over three hidden-header tab pages: daily activities,
 * planner and accounts. Most ribbon buttons just forward to the hosted controls or to the call and
 * meeting controllers. Startup is staged on timers. Load arms StartupTimer, whose tick loads the
 * personal, module and role configurations from the service, then arms three one-shot creation
 * timers and a polling timer. Each creation timer builds one control and sets its Created flag;
 * once all three flags are set, the poller selects the first enabled page. From then on a ribbon
 * page change swaps the tab and refills the matching control, reading the ribbon toggle states to
 * build its filters. ProcessMessage lets hosted controls show, hide or enable ribbon groups.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.FluentDesignSystem;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout;
using DevExpress.XtraPrinting;
using DevExpress.XtraTab;
using DevExpress.XtraTreeList.Nodes;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Exceptions;
using welnerio.SstsJournal;
using welnerio.Utils;
using selvano.Controllers;
using selvano.Controllers.Actions;
using calverix.QuataZa.Browsers;

namespace selvano
{
    public partial class CrmManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Host shell. It supplies the logger, session key, employee info, settings permission and
        /// application menu, and every service call and log line in this form goes through it.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Module-wide configuration filled by LoadConfiguration and handed to each hosted control
        /// and to the call and meeting controllers. It stays null until the startup tick has run.
        /// </summary>
        private CrmManagerConfig crmManagerConfig;
        /// <summary>
        /// Decides which ribbon pages are visible and which register buttons are enabled. The
        /// Create methods and InitSubControls read it, so it must be loaded before they run.
        /// </summary>
        private CrmManagerRoleConfig crmManagerRoleConfig;
        private RoleContainer role;

        /// <summary>
        /// Each of these stays null when the role configuration disables its page; that page is
        /// then hidden, which keeps its buttons out of sight.
        /// </summary>
        private DailyActionsControl dailyActionsControl;
        private PlannerControl PlannerControl;
        private AccountsControl AccountsControl;

        /// <summary>
        /// The Create methods set these on both branches, so they mean "creation step finished",
        /// not "control exists". pCreationFinished_Tick and RibbonControl_SelectedPageChanged both
        /// wait until all three are true.
        /// </summary>
        private bool DailyActionsControlCreated;
        private bool PlannerControlCreated;
        private bool AccountsControlCreated;

        /// <summary>
        /// Creation sets a moment to DateTime.Today (midnight). The planner and accounts refills
        /// overwrite theirs with DateTime.Now after a successful refill.
        /// </summary>
        private DateTime DailyActionsPageLastRefreshMoment;
        private DateTime PlannerPageLastRefreshMoment;
        private DateTime AccountsPageLastRefreshMoment;
        private DateTime ActionListsPageLastRefreshMoment;

        /// <summary>
        /// Admin mode flag, plus the number of 10-second timer ticks left before admin mode
        /// switches itself off.
        /// </summary>
        private bool isInAdminMode1;
        private int clearAdminModeAfter1;

        /// <summary>
        /// Number received through the SSTS_RECORDS_COUNT message. It is read only when the alerts
        /// menu is about to open.
        /// </summary>
        private int sstsCount;

        /// <summary>
        /// Builds the designer layout and hides the five page-header items. It leaves mainForm and
        /// role null, and the Load handler and the whole startup chain dereference both.
        /// </summary>
        public CrmManagerForm()
        {
            InitializeComponent();

            BtnFeSetup.Visibility = BarItemVisibility.Never;
            BtnNewSstsTicket.Visibility = BarItemVisibility.Never;
            btnAlert.Visibility = BarItemVisibility.Never;
            BtnQuataZa.Visibility = BarItemVisibility.Never;
            btnExecAdminMode.Visibility = BarItemVisibility.Never;
        }

        private ApplicationMenuControl amc;
        /// <summary>
        /// Main constructor. It prepares the ribbon in its pre-startup state; the configuration and
        /// the hosted controls come later, from the timers.
        /// </summary>
        public CrmManagerForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            // The admin group and the period combo start hidden. Admin mode and the Completed
            // filter show them later.
            specialPageGroup1.Visible = false;
            dailyActivityPeriodBack.Visibility = BarItemVisibility.Never;
            BtnFeSetup.Visibility = BarItemVisibility.Never;
            BtnNewSstsTicket.Visibility = BarItemVisibility.Never;
            btnAlert.Visibility = BarItemVisibility.Never;
            BtnQuataZa.Visibility = BarItemVisibility.Never;
            btnExecAdminMode.Visibility = BarItemVisibility.Never;

            // Greys out the daily activity buttons until CreateDailyActionsControl calls
            // UpdateDailyActivityCommands, so they can't be clicked before the control exists.
            DisableCommands();
            // With tab headers hidden, tabs change only through RibbonControl_SelectedPageChanged,
            // which keeps the visible tab tied to the selected ribbon page.
            MasterTabControl.ShowTabHeader = DefaultBoolean.False;
            mainForm = MainForm;
            this.role = Role;

            // Shown only when the SHOW_ACCOUNT_ACTIONS_COMANDS message arrives in ProcessMessage.
            this.accountActionsGroup.Visible = false;

            this.sstsCount = 0;

            // Fills the period combo and selects Items[0] as the default. GetPeriodFilterItems
            // must return at least one item, or the indexer throws and the constructor fails.
            this.dailyActivityPeriodBackRepository.Items.AddRange(welnerio.Utils.PeriodFilterItem.GetPeriodFilterItems());
            this.dailyActivityPeriodBack.EditValue = dailyActivityPeriodBackRepository.Items[0];

            // The application button's drop-down is the main form's menu control;
            // RibbonControl_ApplicationButtonClick shows it.
            amc = this.mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;
        }

        private CrmManager1PersonalConfig crmManager1PersonalConfig;
        /// <summary>
        /// Builds a default container, then asks MdoUtils for the stored personal version. The "as"
        /// cast turns a result of any other type into null, which disables BtnFeSetup. An exception
        /// is logged and not rethrown. The field then keeps the defaults assigned first, the button
        /// state is left untouched, and startup continues.
        /// </summary>
        private void TryLoadPersonalConfig()
        {
            try
            {
                this.crmManager1PersonalConfig = new CrmManager1PersonalConfig()
                {
                    SystemId = 20,
                    ModuleId = 54,
                    Authorized = true,
                    Title = "Персонална конфигурация на CRM мениджъра",

                    AutorefreshEmailCount = true,
                    AutorefreshInterval = 1,
                    AutorefreshShipmentRequestList = true
                };

                welnerio.Utils.MdoUtils mu = new welnerio.Utils.MdoUtils(this.mainForm, this.role);
                this.crmManager1PersonalConfig = mu.LoadPersonalMdo(this.crmManager1PersonalConfig, true) as CrmManager1PersonalConfig;
                if (this.crmManager1PersonalConfig != null)
                {
                    BtnFeSetup.Enabled = true;
                }
                else
                {
                    BtnFeSetup.Enabled = false;
                }
            }
            catch (Exception XC)
            {

                this.mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadPersonalConfig", XC, false);
            }
        }


        /// <summary>
        /// Application.DoEvents pumps pending window messages so the new caption repaints while the
        /// caller keeps the UI thread busy with synchronous service calls. Queued input and timer
        /// ticks can also run inside this call.
        /// </summary>
        private void SetStatusText(string Text)
        {
            this.labelStatus.Caption = Text;
            Application.DoEvents();
        }

        /// <summary>
        /// Switches the account action, status filter, refill and mine/all buttons as one set. It
        /// is driven by the ENABLEACCOUNTSACTIONS and DISABLEACCOUNTSACTIONS messages.
        /// BtnCreateNewAccountSimpleForm is not part of the set.
        /// </summary>
        private void EnableAccountsActions(bool Enable)
        {
            BtnChangeResponsableEmployeeM.Enabled = Enable;
            btnMakeOutgoingCallOnAccount.Enabled = Enable;
            btnPlanMeetingOnAccount.Enabled = Enable;
            btnRegisterShipmentRequestOnAccount.Enabled = Enable;
            btnRegisterShipmentOrderOnAccount.Enabled = Enable;
            BtnRegisterComplainOnAccount.Enabled = Enable;
            BtnFilterContactedOnly.Enabled = Enable;
            BtnFilterNew.Enabled = Enable;
            BtnFilterRegular.Enabled = Enable;
            BtnFilterFrozen.Enabled = Enable;
            BtnFilterRejected.Enabled = Enable;
            BtnFilterLost.Enabled = Enable;
            BtnFilterNotExists.Enabled = Enable;
            BtnFilterRestored.Enabled = Enable;
            BtnRefillAccountsList.Enabled = Enable;
            BtnAccountsFilterMine.Enabled = Enable;
            BtnAccountsFilterAll.Enabled = Enable;
        }

        /// <summary>
        /// Runs from the p1Create tick. When the role allows the page, it builds the control docked
        /// into the first tab page with preview on and the two-line view. This matches the
        /// designer, where btnViewTwoLines and btnSetPreviewVisibility start down.
        /// </summary>
        private void CreateDailyActionsControl()
        {
            this.mainForm.GetLogger().LogDebug("създаване на модула на дневните активности - начало", 5);
            if (this.crmManagerRoleConfig.DailyActivityPage_Enabled)
            {
                this.mainForm.GetLogger().LogDebug("модула на дневните активности е разрешен, създаване...", 5);
                this.dailyActionsControl = new DailyActionsControl(this.mainForm, this.role, null);
                // The search line and the filter dock start hidden. RefillDailyActionsControl
                // later shows the filter dock whenever btnDailyActivityFilterByEmployee is down.
                this.dailyActionsControl.SearchLineVisible = false;
                this.dailyActionsControl.PreviewVisible = true;
                this.dailyActionsControl.ProcessCommandVisible = true;
                this.dailyActionsControl.Parent = this.xtraTabPage1_Routines;
                this.dailyActionsControl.Dock = DockStyle.Fill;
                this.dailyActionsControl.FiltersDockPanelVisibility = false;
                this.DailyActionsPageLastRefreshMoment = DateTime.Today;
                this.dailyActionsControl.CrmManagerConfig = this.crmManagerConfig;
                this.dailyActionsControl.ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines;

            }
            else
            {
                this.mainForm.GetLogger().LogDebug("модула на дневните активности е забранен.", 5);
            }
            // Set on both branches so pCreationFinished does not wait forever when the page is
            // disabled.
            this.DailyActionsControlCreated = true;
            // Runs even when the page is disabled, so the daily buttons become enabled according
            // to the role flags either way.
            this.UpdateDailyActivityCommands();
            this.mainForm.GetLogger().LogDebug("създаване на модула на дневните активности - край", 5);
        }

        /// <summary>
        /// Runs from the p2Create tick and follows the same enabled/disabled pattern as
        /// CreateDailyActionsControl, docking into the second tab page.
        /// </summary>
        private void CreatePlannerControl()
        {
            this.mainForm.GetLogger().LogDebug("създаване на календара - начало", 5);
            if (this.crmManagerRoleConfig.PlannerPage_Enabled)
            {
                this.mainForm.GetLogger().LogDebug("календара е разрешен, създаване...", 5);
                this.PlannerControl = new PlannerControl(this.mainForm, this.role);
                this.PlannerControl.Parent = this.xtraTabPage2_Calendar;
                this.PlannerControl.Dock = DockStyle.Fill;
                this.PlannerPageLastRefreshMoment = DateTime.Today;
                this.PlannerControl.Config = this.crmManagerConfig;
            }
            else
            {
                this.mainForm.GetLogger().LogDebug("календара е забранен.", 5);
            }
            this.PlannerControlCreated = true;
            this.mainForm.GetLogger().LogDebug("създаване на календара - край", 5);
        }

        /// <summary>
        /// Runs from the p3Create tick. The last constructor argument is this form, which
        /// implements IMessageReceiver; ProcessMessage handles the ribbon messages.
        /// </summary>
        private void CreateAccountsControl()
        {
            this.mainForm.GetLogger().LogDebug("създаване на мениджъра на акаунти - начало", 5);
            if (this.crmManagerRoleConfig.AccountsPage_Enabled)
            {
                this.mainForm.GetLogger().LogDebug("мениджъра на акаунти е разрешен, създаване...", 5);
                this.AccountsControl = new AccountsControl(this.mainForm, this.role, AccountsControl.AccountControlSearchModeTypes.Client, AccountsControl.AccountControlEditModeTypes.MasterAndDetailEditOptions, this);
                this.AccountsControl.Parent = this.xtraTabPage3_Accounts;
                this.AccountsControl.Dock = DockStyle.Fill;
                this.AccountsControl.Config = this.crmManagerConfig;
                this.AccountsPageLastRefreshMoment = DateTime.Today;
            }
            else
            {
                this.mainForm.GetLogger().LogDebug("мениджъра на акаунти е забранен.", 5);
            }
            this.AccountsControlCreated = true;
            this.mainForm.GetLogger().LogDebug("създаване на мениджъра на акаунти - край", 5);
        }

        /// <summary>
        /// Makes two sequential COM_MdoControl LoadData round trips: first the module-wide
        /// configuration, then the role configuration. Each response is checked in a fixed order:
        /// null response, null log, server errors, null container. The numbered messages (1) to (6)
        /// identify which check failed. Every exception propagates to StartupTimer_Tick, which
        /// closes the form.
        /// </summary>
        private void LoadConfiguration()
        {
            this.mainForm.GetLogger().LogDebug("зареждане на конфигурацията - начало", 5);

            this.mainForm.GetLogger().LogDebug("зареждане на общата конфигурация", 5);
            this.SetStatusText("Зареждане на конфигурацията...");

            // An existing object is reused. The identity fields set below describe which record
            // the request asks for.
            if (this.crmManagerConfig == null)
            {
                this.crmManagerConfig = new CrmManagerConfig();
            }

            this.crmManagerConfig.ClientId1 = (int)id1_types.id1_Client;
            this.crmManagerConfig.ModuleId = (int)ModuleTypes.ModuleType_CRM;
            // The container's RoleKey is empty here, while the role configuration below carries
            // this.role.Key. Both requests carry the role key in the request itself.
            this.crmManagerConfig.RoleKey = "";
            this.crmManagerConfig.SystemId = (int)enolasys_types.enolasys_MGR;
            // The using block disposes the client as soon as the call and its checks finish,
            // including when a check throws.
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var resp = client.COM_MdoControl(new COM_MdoControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = MdoControlActions.LoadData,
                    Container = this.crmManagerConfig
                });

                if (resp == null) { throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (1)"); }
                if (resp.Log == null) { throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (2)"); }
                if (resp.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors(Misc.GetMethodName(true), resp.Log, "Проблем при зареждане на конфигурацията", "Зареждане на конфигурация на модул"); }
                if (resp.Container == null) { throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (3)"); }

                // The field is replaced only when the service returns the expected type. Otherwise
                // the locally built object stays, and its own Authorized flag decides the next
                // check.
                if (resp.Container is CrmManagerConfig)
                {
                    this.crmManagerConfig = resp.Container as CrmManagerConfig;
                }

                // Error 2001 reaches StartupTimer_Tick's ValidationException branch, which logs it
                // and closes the form.
                if (!this.crmManagerConfig.Authorized)
                {
                    throw new ValidationException("конфигурацията на модула не е оторизирана", 2001);
                }
            }

            this.mainForm.GetLogger().LogDebug("зареждане на конфигурацията на роля", 5);
            this.SetStatusText("Зареждане на конфигурацията на роля...");

            if (this.crmManagerRoleConfig == null)
            {
                this.crmManagerRoleConfig = new CrmManagerRoleConfig();
            }

            // Same identity fields as the module configuration, except RoleKey, which is the
            // current role's key.
            this.crmManagerRoleConfig.ClientId1 = (int)id1_types.id1_Client;
            this.crmManagerRoleConfig.ModuleId = (int)ModuleTypes.ModuleType_CRM;
            this.crmManagerRoleConfig.RoleKey = this.role.Key;
            this.crmManagerRoleConfig.SystemId = (int)enolasys_types.enolasys_MGR;
            using (IenolasvcClient client = new IenolasvcClient())
            {
                var resp = client.COM_MdoControl(new COM_MdoControlRequest()
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = MdoControlActions.LoadData,
                    Container = this.crmManagerRoleConfig
                });

                if (resp == null) { throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (4)"); }
                if (resp.Log == null) { throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (5)"); }
                if (resp.Log.ErrorCount > 0) { throw new ServiceCallCompletedWithServerErrors(Misc.GetMethodName(true), resp.Log, "Проблем при зареждане на конфигурацията", "Зареждане на конфигурация на модул"); }
                if (resp.Container == null) { throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (6)"); }

                if (resp.Container is CrmManagerRoleConfig)
                {
                    this.crmManagerRoleConfig = resp.Container as CrmManagerRoleConfig;
                }

                // Error 2002 carries the role name so the log shows which role lacks
                // authorization.
                if (!this.crmManagerRoleConfig.Authorized)
                {
                    throw new ValidationException(string.Format("конфигурацията за роля {0} не е оторизирана", this.role.Name), 2002);
                }

                // At least one of these five page flags must be on, or error 2003 is thrown. Only
                // three of the five have a page in this form. A role whose only enabled pages are
                // action lists or sales leads passes this check, but InitSubControls then logs an
                // error and returns without selecting a page.
                if ( 
                    !this.crmManagerRoleConfig.AccountsPage_Enabled &&
                    !this.crmManagerRoleConfig.ActionListsPage_Enabled &&
                    !this.crmManagerRoleConfig.DailyActivityPage_Enabled &&
                    !this.crmManagerRoleConfig.PlannerPage_Enabled &&
                    !this.crmManagerRoleConfig.SalesLeadsPage_Enabled
                    )
                {
                    throw new ValidationException(string.Format("за роля {0} няма разрешени CRM модули", this.role.Name), 2003);
                }
            }


            // Clears the status text that the two loading steps left behind.
            SetStatusText("");
            this.mainForm.GetLogger().LogDebug("зареждане на конфигурацията - край", 5);
        }

        /// <summary>
        /// Sets page visibility from the role flags, then only arms the timers; the controls are
        /// built on later ticks, after this method and the startup tick have returned. The designer
        /// gives the three creation timers no interval, so they use the WinForms default of 100 ms,
        /// while pCreationFinished polls every 500 ms. All of them tick on the UI thread, one
        /// handler at a time.
        /// </summary>
        private void CreateSubControls()
        {
            this.mainForm.GetLogger().LogDebug("създаване на модулите - начало", 5);
            this.SetStatusText("Създаване на CRM модулите...");

            this.DailyActivityPage.Visible = this.crmManagerRoleConfig.DailyActivityPage_Enabled;
            this.plannerPage.Visible = this.crmManagerRoleConfig.PlannerPage_Enabled;
            this.AccountsPage.Visible = this.crmManagerRoleConfig.AccountsPage_Enabled;

            this.p1Create.Enabled = true;
            this.p2Create.Enabled = true;
            this.p3Create.Enabled = true;
            this.pCreationFinished.Enabled = true;

            this.mainForm.GetLogger().LogDebug("създаване на модулите - край", 5);
        }

        /// <summary>
        /// Picks the first enabled page in the order daily, planner, accounts. It then calls the
        /// page-change handler directly, which switches the tab and fills the chosen control.
        /// Passing nulls works because the handler ignores its arguments.
        /// </summary>
        private void InitSubControls()
        {
            this.mainForm.GetLogger().LogDebug("инициализация на модулите - начало", 5);
            this.SetStatusText("");

            if (this.crmManagerRoleConfig.DailyActivityPage_Enabled)
            {
                this.ribbon.SelectedPage = this.DailyActivityPage;
            }
            else if (this.crmManagerRoleConfig.PlannerPage_Enabled)
            {
                this.ribbon.SelectedPage = this.plannerPage;
            }
            else if (this.crmManagerRoleConfig.AccountsPage_Enabled)
            {
                this.ribbon.SelectedPage = this.AccountsPage;
            }
            else
            {
                // Reached by roles that passed the 2003 check with only action lists or sales
                // leads enabled.
                this.mainForm.GetLogger().LogError(string.Format("роля {0} няма активни CRM модули", this.role.Name), false);
                return;
            }
            this.RibbonControl_SelectedPageChanged(null, null);
            this.mainForm.GetLogger().LogDebug("инициализация на модулите - край", 5);
        }

        /// <summary>
        /// Rebuilds the daily activity list from the current ribbon state: the filter-by-employee
        /// toggle, the Uncompleted/Completed/Deleted toggles, the Mine flag, admin mode and the
        /// period combo. Every view and filter handler on the daily page funnels through here.
        /// </summary>
        private void RefillDailyActionsControl()
        {
            this.mainForm.GetLogger().LogDebug(string.Format("опресняване на дневните активности"), 5);
            this.dailyActionsControl.SetFiltersDockPanelVisibility(this.btnDailyActivityFilterByEmployee.Down);

            // Starts as ShowUncompleted. Completed and then Deleted are checked in that order, so
            // Deleted would win if both were down. The three buttons share GroupIndex 70 in the
            // designer, so normally only one is down.
            ActionsControlCommandTypes commandType = ActionsControlCommandTypes.ShowUncompleted;
            
            if (btnShowCompleted.Down)
            {
                commandType = ActionsControlCommandTypes.ShowCompleted;
            }
            if(btnShowDeleted.Down)
            {
                commandType = ActionsControlCommandTypes.ShowDeleted;
            }
            
            // The process command shows for the uncompleted list, or for any list while admin mode
            // is on. For example, Completed with admin mode on gives true; Completed without it
            // gives false.
            this.dailyActionsControl.ProcessCommandVisible = commandType == ActionsControlCommandTypes.ShowUncompleted || this.isInAdminMode1;

            // The restriction keeps its default values unless the completed list is requested, in
            // which case the period combo fills it.
            AldedorListRestriction elr = new AldedorListRestriction();
            if (commandType == ActionsControlCommandTypes.ShowCompleted || commandType == ActionsControlCommandTypes.ShowCompleted)
            {
                // The combo's value is the selected PeriodFilterItem. Its ItemType picks one of
                // three restriction shapes.
                PeriodFilterItem  dailyActivityPeriodBack = this.dailyActivityPeriodBack.EditValue as PeriodFilterItem;
                if (dailyActivityPeriodBack.ItemType == PeriodFilterItemTypes.All)
                {
                    // "All" sends MonthsBack 9999999 together with ListAll. A Month item with
                    // MonthsBack 3 would instead give ListLastMonths with 3, and FromDateToDate
                    // sends MonthsBack 0 with explicit dates.
                    elr.MonthsBack = 9999999;
                    elr.RestrictionType = AldedorEnumsAldedorListRestrictions.ListAll;
                }
                if (dailyActivityPeriodBack.ItemType == PeriodFilterItemTypes.Month)
                {
                    elr.MonthsBack = dailyActivityPeriodBack.MonthsBack;
                    elr.RestrictionType = AldedorEnumsAldedorListRestrictions.ListLastMonths;
                }
                if (dailyActivityPeriodBack.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    elr.MonthsBack = 0;
                    elr.BegDate = dailyActivityPeriodBack.BegDate;
                    elr.EndDate = dailyActivityPeriodBack.EndDate;
                    elr.RestrictionType = AldedorEnumsAldedorListRestrictions.ListPeriod;
                }
            }

            // The Mine toggle and the filter-by-employee toggle are passed as two separate flags.
            // This method never updates DailyActionsPageLastRefreshMoment.
            this.dailyActionsControl.TryRefillAll(commandType, this.BtnDailyActivityFilterMine.Down, this.btnDailyActivityFilterByEmployee.Down, elr);
            this.mainForm.GetLogger().LogDebug("опресняване на дневните активности - край", 5);
        }

        /// <summary>
        /// Refills the planner and stamps PlannerPageLastRefreshMoment with the current time. Any
        /// exception from Refill propagates to the caller.
        /// </summary>
        private void RefillPlannerControl(bool DontMindAutorefreshDelay)
        {
            this.mainForm.GetLogger().LogDebug(string.Format("опресняване на календара, DontMindAutorefreshDelay: {0}", DontMindAutorefreshDelay.ToString()), 5);

            this.PlannerControl.Refill();

            this.PlannerPageLastRefreshMoment = DateTime.Now;
            this.mainForm.GetLogger().LogDebug("опресняване на календара - край", 5);
        }

        /// <summary>
        /// Rebuilds the status list from the eight status toggles, then refills either the current
        /// employee's accounts or all accounts. With the designer defaults, the first five toggles
        /// are down, so the list starts as Contacted, Normal, Regular, Frozen and Rejected.
        /// Exceptions are logged and swallowed, and the refresh moment is then left unchanged.
        /// </summary>
        private void RefillAccountsControl(bool DontMindAutorefreshDelay, bool DontMindServerChangeCounters)
        {
            try
            {
                // Clearing first makes toggles that were switched off drop out; without it,
                // statuses would pile up across refills.
                this.AccountsControl.ClearStatusList();
                if (this.BtnFilterContactedOnly.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.Contacted);
                }
                // BtnFilterNew maps to CRMAccountStatusTypes.Normal, not to a status named New.
                if (this.BtnFilterNew.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.Normal);
                }
                if (this.BtnFilterRegular.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.Regular);
                }
                if (this.BtnFilterFrozen.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.Frozen);
                }
                if (this.BtnFilterRejected.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.Rejected);
                }
                if (this.BtnFilterLost.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.Lost);
                }
                if (this.BtnFilterNotExists.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.NotExists);
                }
                if (this.BtnFilterRestored.Down)
                {
                    this.AccountsControl.AddToStatusList(CRMAccountStatusTypes.Restored);
                }

                // BtnAccountsFilterMine and BtnAccountsFilterAll are a radio pair (GroupIndex
                // 400), so Mine being up means the list covers all employees, passed as null.
                if (this.BtnAccountsFilterMine.Down)
                {
                    this.AccountsControl.RefillAccountsListForEmploee(DontMindServerChangeCounters, mainForm.GetEmployeeInfo().EmployeeId);
                }
                else
                {
                    this.AccountsControl.RefillAccountsList(DontMindServerChangeCounters, null);
                }

                // Reached only when the refill completed without throwing.
                this.AccountsPageLastRefreshMoment = DateTime.Now;
            }
            catch (Exception XC)
            {

                this.mainForm.GetLogger().LogException("CrmManagerForm.RefillAccountsControl", XC, true);
            }

        }

        private void RefillActionListControl(bool DontMindAutorefreshDelay)
        {
            this.mainForm.GetLogger().LogDebug(string.Format("опресняване на action lists, DontMindAutorefreshDelay: {0}", DontMindAutorefreshDelay.ToString()), 5);

            
            this.mainForm.GetLogger().LogDebug("опресняване на action lists - край", 5);
        }

        /// <summary>
        /// Exactly the set that UpdateDailyActivityCommands turns back on.
        /// </summary>
        private void DisableCommands()
        {
            this.BtnRegisterIncomingCall.Enabled = false;
            this.BtnRegisterOutgoingCall.Enabled = false;
            this.BtnRegisterMeeting.Enabled = false;
            this.BtnRegisterShipmentRequest.Enabled = false;
            this.BtnRegisterShipmentOrder.Enabled = false;
            this.BtnRegisterComplain.Enabled = false;

            this.btnViewOneLine.Enabled = false;
            this.btnViewTwoLines.Enabled = false;
            this.btnSetPreviewVisibility.Enabled = false;
            this.BtnDailyActivityRefresh.Enabled = false;
            this.BtnDailyActivityFilterMine.Enabled = false;
            this.BtnDailyActivityFilterAll.Enabled = false;
            this.btnDailyActivityFilterByEmployee.Enabled = false;

            this.btnShowUncompleted.Enabled = false;
            this.btnShowDeleted.Enabled = false;
            this.btnShowCompleted.Enabled = false;
        }

        /// <summary>
        /// The register buttons follow the role's process flags; for example,
        /// OutgoingCallProcess_Enabled false keeps the outgoing call submenu grey. The view, filter
        /// and archive toggles are enabled unconditionally. Refresh repaints the ribbon with the
        /// new states.
        /// </summary>
        private void UpdateDailyActivityCommands()
        {
            this.BtnRegisterIncomingCall.Enabled = this.crmManagerRoleConfig.IncomingCallProcess_Enabled;
            this.BtnRegisterOutgoingCall.Enabled = this.crmManagerRoleConfig.OutgoingCallProcess_Enabled;
            this.BtnRegisterMeeting.Enabled = this.crmManagerRoleConfig.MeetingProcess_Enabled;
            this.BtnRegisterShipmentRequest.Enabled = this.crmManagerRoleConfig.ShipmentRequestProcess_Enabled;
            this.BtnRegisterShipmentOrder.Enabled = this.crmManagerRoleConfig.ShipmentOrderProcess_Enabled;
            this.BtnRegisterComplain.Enabled = this.crmManagerRoleConfig.ComplainProcess_Enabled;

            this.btnViewOneLine.Enabled = true;
            this.btnViewTwoLines.Enabled = true;
            this.btnSetPreviewVisibility.Enabled = true;
            this.BtnDailyActivityRefresh.Enabled = true;
            this.BtnDailyActivityFilterMine.Enabled = true;
            this.BtnDailyActivityFilterAll.Enabled = true;
            this.btnDailyActivityFilterByEmployee.Enabled = true;

            this.btnShowUncompleted.Enabled = true;
            this.btnShowDeleted.Enabled = true;
            this.btnShowCompleted.Enabled = true;
            this.ribbon.Refresh();
        }

        /// <summary>
        /// Falls back from daily to planner to accounts when pages are hidden. It runs while the
        /// Created flags are still false, so the page-change handler returns early and nothing is
        /// refilled here.
        /// </summary>
        private void UpdateCommandStatus()
        {
            if (!this.DailyActivityPage.Visible)
            {
                this.ribbon.SelectedPage = this.plannerPage;

                if (!this.plannerPage.Visible)
                {
                    this.ribbon.SelectedPage = this.AccountsPage;
                }
            }
        }

        /// <summary>
        /// Closes first, then tells the main form a child has closed. The result is always true.
        /// </summary>
        private bool CloseForm()
        {
            this.Close();
            mainForm.ChildFormClosed();

            return true;
        }

        /// <summary>
        /// Called from ProcessMessage on the SHOW_ACCOUNTS_MULTY_GROUP and
        /// HIDE_ACCOUNTS_MULTY_GROUP messages. The group starts hidden in the designer.
        /// </summary>
        private void ShowHideAccountMultyGroup(bool SetVisible)
        {
            this.AccountMultyGroup.Visible = SetVisible;
        }

        /// <summary>
        /// Each of the five page-header items is shown only when the matching permission flag is
        /// true. A null permission hides all five. On an exception the hidden state set by the
        /// constructor remains, and the error is only logged.
        /// </summary>
        private void TryLoadSettingsPermission()
        {
            try
            {
                RoleSettingsPermission rsp = this.mainForm.GetSettingsPermission();
                if (rsp == null)
                {
                    this.BtnFeSetup.Visibility = BarItemVisibility.Never;
                    this.BtnNewSstsTicket.Visibility = BarItemVisibility.Never;
                    this.btnAlert.Visibility = BarItemVisibility.Never;
                    this.BtnQuataZa.Visibility = BarItemVisibility.Never;
                    this.btnExecAdminMode.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    this.BtnFeSetup.Visibility = rsp.UserPreferences_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.BtnNewSstsTicket.Visibility = rsp.CreateTicket_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.btnAlert.Visibility = rsp.Alerts_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.BtnQuataZa.Visibility = rsp.Settings_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.btnExecAdminMode.Visibility = rsp.AdminMode_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                }
            }
            catch (Exception XC)
            {

                this.mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadSettingsPermission", XC, false);
            }
        }

        /// <summary>
        /// Uses image index 1 for a pressed button and 0 otherwise, from the two-image collection
        /// il1. Both view buttons are updated together because they form a radio pair (GroupIndex
        /// 1), so one change flips both.
        /// </summary>
        private void UpdateIcons1()
        {
            BarItem bi;

            bi = this.btnViewTwoLines; bi.ImageIndex = this.btnViewTwoLines.Down ? 1 : 0;
            bi = this.btnViewOneLine; bi.ImageIndex = this.btnViewOneLine.Down ? 1 : 0;
        }

        /// <summary>
        /// Same pressed/unpressed image rule for the single preview toggle.
        /// </summary>
        private void UpdateIcons2()
        {
            BarItem bi;
            bi = this.btnSetPreviewVisibility; bi.ImageIndex = this.btnSetPreviewVisibility.Down ? 1 : 0;
        }

        /// <summary>
        /// Same image rule for the three archive toggles of GroupIndex 70.
        /// </summary>
        private void UpdateIcons3()
        {
            BarItem bi;
            bi = this.btnShowUncompleted; bi.ImageIndex = this.btnShowUncompleted.Down ? 1 : 0;
            bi = this.btnShowDeleted; bi.ImageIndex = this.btnShowDeleted.Down ? 1 : 0;
            bi = this.btnShowCompleted; bi.ImageIndex = this.btnShowCompleted.Down ? 1 : 0;
        }

        /// <summary>
        /// Starts a 60-second admin window: 6 ticks of the 10000 ms clearAdminModeTimer1, shown in
        /// the caption as 10 × 6 = 60 seconds.
        /// </summary>
        private void SetAdminMode1()
        {
            this.isInAdminMode1 = true;
            this.specialPageGroup1.Visible = true;
            this.btnClearAdminMode1.Visibility = BarItemVisibility.Always;
            this.clearAdminModeAfter1 = 6;
            this.btnClearAdminMode1.Caption = string.Format("Административен режим (изключване след {0} сек.)", 10 * this.clearAdminModeAfter1);
            this.clearAdminModeTimer1.Enabled = true;

            // Needs dailyActionsControl. btnExecAdminMode_ItemClick calls this method only while
            // the daily page is selected.
            this.dailyActionsControl.SetAdminMode();
        }

        /// <summary>
        /// Stops the countdown, hides the admin group and recomputes ProcessCommandVisible with the
        /// admin flag now false. The process command stays visible only if Uncompleted is down.
        /// </summary>
        private void ClearAdminMode1()
        {
            this.isInAdminMode1 = false;
            this.specialPageGroup1.Visible = false;
            this.btnClearAdminMode1.Visibility = BarItemVisibility.Never;
            this.clearAdminModeTimer1.Enabled = false;

            this.dailyActionsControl.ClearAdminMode();

            this.dailyActionsControl.ProcessCommandVisible = this.btnShowUncompleted.Down || this.isInAdminMode1;
        }

        #region event handlers

        /// <summary>
        /// Sets the user/role caption and defers the real startup to a StartupTimer tick. Load
        /// therefore returns and the form can show before the slow configuration calls begin.
        /// </summary>
        private void CrmManagerForm_Load(object sender, EventArgs e)
        {
            this.labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, this.role.Name);
            this.StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Disabling first makes the startup tick run once. Failures of the personal configuration
        /// are handled inside TryLoadPersonalConfig and don't stop startup. The catch branches go
        /// from specific to general. Server errors additionally show the service's process
        /// messages. Every branch closes the form and returns, so CreateSubControls never runs on a
        /// failed configuration.
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            this.StartupTimer.Enabled = false;

            this.mainForm.GetLogger().LogDebug("стартиране...", 5);

            this.mainForm.GetLogger().LogDebug("зареждане на конфигурацията", 5);
            this.TryLoadPersonalConfig();

            try
            {
                this.LoadConfiguration();
            }
            catch (ServiceCallCompletedWithServerErrors XSves)
            {
                this.mainForm.GetLogger().LogException(XSves.ServiceName, XSves, false);
                this.mainForm.ShowProcessMessages(XSves.ServiceCallProcedureLog, XSves.ErrorTitle, XSves.ProcedureName);
                this.Close();
                return;
            }
            catch (ServiceCallCompletedWithInternalErrors XSvi)
            {
                this.mainForm.GetLogger().LogException(XSvi.ServiceName, XSvi, true);
                this.Close();
                return;
            }
            catch (ValidationException XV)
            {
                this.mainForm.GetLogger().LogException("ValidationException", XV, true);
                this.Close();
                return;
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogException("Exception", X, true);
                this.Close();
                return;
            }

            // A failure while arming the creation step also closes the form.
            try
            {
                this.CreateSubControls();
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogException("Exception", X, true);
                this.Close();
                return;
            }

            // Runs right after the creation timers are armed but before any of them ticks. The
            // header item permissions are applied last.
            this.UpdateCommandStatus();
            this.TryLoadSettingsPermission();
        }
        
        /// <summary>
        /// Returns early while any creation step is pending, so visibility changes and early page
        /// selections do nothing. Pages are matched by Name. The matching tab is selected before
        /// its control is refilled.
        /// </summary>
        private void RibbonControl_SelectedPageChanged(object sender, EventArgs e)
        {
            if (!this.DailyActionsControlCreated || !this.PlannerControlCreated || !this.AccountsControlCreated)
            {
                return;
            }

            if (this.ribbon.SelectedPage.Name == this.DailyActivityPage.Name)
            {
                this.MasterTabControl.SelectedTabPage = this.xtraTabPage1_Routines;
                this.RefillDailyActionsControl();
            }

            if (this.ribbon.SelectedPage.Name == this.plannerPage.Name)
            {
                this.MasterTabControl.SelectedTabPage = this.xtraTabPage2_Calendar;
                this.RefillPlannerControl(false);
            }

            if (this.ribbon.SelectedPage.Name == this.AccountsPage.Name)
            {
                this.MasterTabControl.SelectedTabPage = this.xtraTabPage3_Accounts;
                this.RefillAccountsControl(false, false);
            }
        }

        /// <summary>
        /// Forced account refill; both flags are true here, unlike the false, false passed on a
        /// page change.
        /// </summary>
        private void BtnRefillAccountsList_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillAccountsControl(true, true);

        }

        private void BtnEditAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void BtnDeactivateAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void BtnActivateAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void BtnMergeAccounts_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        /// <summary>
        /// The Register buttons are enabled from role flags only after CreateDailyActionsControl
        /// has run.
        /// </summary>
        private void BtnRegisterIncomingCall_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dailyActionsControl.RegisterIncomingCall();
        }

        private void BtnOff_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.CloseForm();
        }

        /// <summary>
        /// Manual refresh of the daily list using the current toggle and period states.
        /// </summary>
        private void BtnDailyActivityRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillDailyActionsControl();
        }

        private void BtnRegisterShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dailyActionsControl.RegisterShipmentRequest();
        }

        private void BtnRegisterShipmentOrder_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void BtnProcessRoutine_ItemClick(object sender, ItemClickEventArgs e)
        {
            
        }

        private void BtnRegisterComplain_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dailyActionsControl.RegisterComplain();
        }

        private void BtnNotifyForRoutine_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// Sets the new layout first so the refill builds rows in that layout.
        /// </summary>
        private void btnViewOneLine_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dailyActionsControl.ViewType = DailyActionsControl.DailyActionsControlViewTypes.OneLine;
            this.RefillDailyActionsControl();
        }

        private void btnViewTwoLines_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dailyActionsControl.ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines;
            this.RefillDailyActionsControl();
        }

        /// <summary>
        /// Message entry point for hosted controls. The text is upper-cased, so matching ignores
        /// case; a null text throws NullReferenceException from ToUpper. Unknown texts fall through
        /// the switch with no effect.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText.ToUpper())
            {
                #region show/hide

                // Only SHOW_ACCOUNT_ACTIONS_COMANDS shows the account actions group; the four
                // other SHOW_ texts hide it.
                case "SHOW_ACCOUNT_CONTACT_COMANDS":
                    this.accountActionsGroup.Visible = false;

                    break;
                case "SHOW_ACCOUNT_DESTINATIONS_COMANDS":
                    this.accountActionsGroup.Visible = false;

                    break;
                case "SHOW_ACCOUNT_ACTIONS_COMANDS":
                    this.accountActionsGroup.Visible = true;

                    break;
                case "SHOW_OPERATIONS_COMANDS":
                    this.accountActionsGroup.Visible = false;

                    break;
                case "SHOW_FINANCE_COMANDS":
                    this.accountActionsGroup.Visible = false;

                    break;
                
                case "SHOW_ACCOUNTS_MULTY_GROUP":
                    this.ShowHideAccountMultyGroup(true);
                    break;

                case "HIDE_ACCOUNTS_MULTY_GROUP":
                    this.ShowHideAccountMultyGroup(false);
                    break;


                #endregion

                // The "as" cast passes null to the controller when the content is not a
                // List<EmailMessage>.
                case "PROCESS_CRM_MAIL_CREATE_NEW_THREAD":
                    ActivityController.CreateThreadAndAttach(
                        this.mainForm,
                        this.role,
                        this.crmManagerConfig,
                        MessageContent as List<EmailMessage>);
                    break;

                case "PROCESS_CRM_MAIL_ADD_TO_THREAD":
                    ActivityController.SelectThreadAndAttach(
                        this.mainForm,
                        this.role,
                        this.crmManagerConfig,
                        MessageContent as List<EmailMessage>);
                    break;

                // The unboxing cast throws on null or on a non-int value. The exception is logged
                // and the previous count stays.
                case "SSTS_RECORDS_COUNT":
                    try
                    {
                        this.sstsCount = (int)MessageContent;
                    }
                    catch (Exception XC)
                    {
                        this.mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.ProcessMessage(SSTS_RECORDS_COUNT)", XC, false);
                    }
                    break;


                // Toggles the account button set through EnableAccountsActions.
                case "ENABLEACCOUNTSACTIONS":
                    this.EnableAccountsActions(true);
                    break;

                case "DISABLEACCOUNTSACTIONS":
                    this.EnableAccountsActions(false);
                    break;

            }
        }

        /// <summary>
        /// Preview visibility follows the toggle's Down state as read inside the click handler.
        /// </summary>
        private void btnSetPreviewVisibility_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.dailyActionsControl.PreviewVisible = this.btnSetPreviewVisibility.Down;
        }

        private void BtnExecTransportationSchemaEditor_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void am_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            e.Cancel = !this.crmManagerRoleConfig.Settings_Enabled;
        }

        /// <summary>
        /// The account-page handlers below forward straight to AccountsControl. They are reachable
        /// only when the accounts page exists.
        /// </summary>
        private void BtnNewContactOnAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.NewContact();
        }

        private void btnRegisterShipmentRequestOnAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.NewShipmentRequest();
        }

        

        

        private void BtnRegisterComplainOnAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.NewComplain();
        }

        /// <summary>
        /// The planner handlers forward straight to PlannerControl. In the designer the view
        /// buttons share GroupIndex 10 and the filter buttons GroupIndex 200, so the ribbon keeps
        /// one of each pressed.
        /// </summary>
        private void BtnSetDayView_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetDayView();
        }

        private void BtnSetWorkWeekView_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetWorkWeekView();
        }

        private void BtnSetWeekView_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetWeekView();
        }

        private void BtnSetMonthView_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetMonthView();
        }

        private void BtnPlannerBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.NavigateBack();
        }

        private void BtnPlannerForward_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.NavigateForth();
        }

        private void BtnPlannerSetToday_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetDateToToday();
        }

        private void BtnPlannerZoomIn_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.ZoomIn();
        }

        private void BtnPlannerZoomOut_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.ZoomOut();
        }

        private void BtnFilterMine_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetFilterMine();
        }

        private void BtnFilterAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetFilterAll();
        }

        private void BtnFilterAllGroupByDate_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetFilterGroupByDate();
        }

        private void BtnFilterAllGroupByUser_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.SetFilterGroupByUser();
        }

        /// <summary>
        /// Calls PlannerControl.Refill directly, so unlike RefillPlannerControl it does not update
        /// PlannerPageLastRefreshMoment.
        /// </summary>
        private void BtnRefresh_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.Refill();
        }

        /// <summary>
        /// Mine, All and filter-by-employee share GroupIndex 123. RefillDailyActionsControl reads
        /// which one is down.
        /// </summary>
        private void BtnDailyActivityFilterMine_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillDailyActionsControl();
        }

        private void BtnDailyActivityFilterAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillDailyActionsControl();
        }

        private void BtnNewDestinationOnAccount_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.NewDestination();
        }

        private void BtnCreateNewAccountSimpleForm_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.NewAccountSimpleEditor();
        }

        /// <summary>
        /// All eight status toggles route their clicks here and force a refill, which rebuilds the
        /// status list from every toggle.
        /// </summary>
        private void BtnFilterContactedOnly_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillAccountsControl(true, true);
        }

        /// <summary>
        /// Both BtnAccountsFilterMine and BtnAccountsFilterAll route DownChanged here.
        /// </summary>
        private void BtnAccountsFilterMine_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.RefillAccountsControl(true, true);

        }

        private void BtnChangeResponsableEmployeeM_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.ChangeResponsebleEmployeeM();
        }

        /// <summary>
        /// The controller creates the call; the daily list is refilled afterwards so the new entry
        /// appears.
        /// </summary>
        private void BtnRegisterOutgoingCallNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            OutgoingPhonecallController opc = new OutgoingPhonecallController(this.mainForm, this.role);
            opc.CreateOutgoingPhonecall(this.crmManagerConfig);
            this.RefillDailyActionsControl();
           
        }

        /// <summary>
        /// Same pattern as the "now" variant, but the controller schedules the call instead of
        /// creating a completed one.
        /// </summary>
        private void BtnRegisterOutgoingCallLater_ItemClick(object sender, ItemClickEventArgs e)
        {
            OutgoingPhonecallController opc = new OutgoingPhonecallController(this.mainForm, this.role);
            opc.ScheduleOutgoingPhonecall(this.crmManagerConfig);
            this.RefillDailyActionsControl();
        }

        /// <summary>
        /// The meeting handlers follow the call pattern: the controller creates the record, then
        /// the daily list is refilled.
        /// </summary>
        private void BtnRegisterMeetingNow_ItemClick(object sender, ItemClickEventArgs e)
        {
            MeetingController mc = new MeetingController(this.mainForm, this.role);
            mc.CreateConductedMeeting(this.crmManagerConfig, 0);
            this.RefillDailyActionsControl();
        }

        private void BtnRegisterMeetingLater_ItemClick(object sender, ItemClickEventArgs e)
        {
            MeetingController mc = new MeetingController(this.mainForm, this.role);
            mc.CreatePlannedMeeting(this.crmManagerConfig, 0);
            this.RefillDailyActionsControl();
        }

        /// <summary>
        /// The To-do toggle shows or hides the planner's activity panel according to its Down
        /// state.
        /// </summary>
        private void BtnToDo_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.PlannerControl.ShowHideActivityPanel(this.BtnToDo.Down);
        }

        private void BtnExecSessionsBrowser_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (SessionManagerForm apf = new SessionManagerForm(this.mainForm, this.role))
            {
                apf.ShowDialog();
            }
        }

        #endregion

        /// <summary>
        /// Each creation timer disables itself before doing work, so it runs once per startup.
        /// </summary>
        private void p1Create_Tick(object sender, EventArgs e)
        {
            this.p1Create.Enabled = false;
            this.CreateDailyActionsControl();
        }

        private void p2Create_Tick(object sender, EventArgs e)
        {
            this.p2Create.Enabled = false;
            this.CreatePlannerControl();
        }

        private void p3Create_Tick(object sender, EventArgs e)
        {
            this.p3Create.Enabled = false;
            this.CreateAccountsControl();
        }

        /// <summary>
        /// Polls every 500 ms and keeps running until all three creation steps are done. If
        /// building one control takes longer, the poller simply checks again on its next tick. It
        /// then stops itself before InitSubControls, so page initialization runs once.
        /// </summary>
        private void pCreationFinished_Tick(object sender, EventArgs e)
        {
            if (this.DailyActionsControlCreated && this.PlannerControlCreated && this.AccountsControlCreated)
            {
                this.pCreationFinished.Enabled = false;
                this.InitSubControls();
            }
        }

        /// <summary>
        /// Opens the alerts menu at the mouse position; its BeforePopup handler refreshes the
        /// caption first.
        /// </summary>
        private void btnAlert_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.alertsMenu.ShowPopup(Cursor.Position);
        }

        private void btnSstsAlerts_ItemClick(object sender, ItemClickEventArgs e)
        {

        }

        /// <summary>
        /// The caption text depends on sstsCount: one text for 0, one for exactly 1, and a
        /// formatted plural for anything else. For example, 4 is inserted into the plural text, and
        /// negative counts also take the plural branch. The tags render because the ribbon has
        /// AllowHtmlText set.
        /// </summary>
        private void alertsMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (this.sstsCount == 0)
            {
                this.btnSstsAlerts.Caption = "<size=+2><b>Съобщени проблеми</b></size><br>Към този момент не сте съобщили за проблеми";
            }
            else if (this.sstsCount == 1)
            {
                this.btnSstsAlerts.Caption = "<size=+2><b>Съобщени проблеми</b></size><br>Съобщили сте за един проблем по който се работи";
            }
            else
            {
                this.btnSstsAlerts.Caption = string.Format("<size=+2><b>Съобщени проблеми</b></size><br>Съобщили сте за {0} проблеми по които се работи", this.sstsCount);
            }
        }

        /// <summary>
        /// Runs the object that the main form returns from GetQuataZa for this role.
        /// </summary>
        private void BtnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainForm.GetQuataZa(this.role).Exec();
        }

        /// <summary>
        /// Refills first, then hides the period combo. Only the Completed toggle shows it, because
        /// only that list uses the period restriction.
        /// </summary>
        private void btnShowUncompleted_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillDailyActionsControl();
            this.dailyActivityPeriodBack.Visibility = BarItemVisibility.Never;
        }

        private void btnShowDeleted_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillDailyActionsControl();
            this.dailyActivityPeriodBack.Visibility = BarItemVisibility.Never;
        }

        /// <summary>
        /// Refills, then makes the period combo visible so the completed list's time range can be
        /// changed.
        /// </summary>
        private void btnShowCompleted_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.RefillDailyActionsControl();
            this.dailyActivityPeriodBack.Visibility = BarItemVisibility.Always;
        }

        /// <summary>
        /// Double-clicking the ribbon resizes the main shell to 1200 × 800.
        /// </summary>
        private void RibbonControl_DoubleClick(object sender, EventArgs e)
        {
            this.mainForm.SetMainFormSize(1200, 800);
        }

        /// <summary>
        /// Opens the documentation address through the shell. A failure to start the process is
        /// logged.
        /// </summary>
        private void BtnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                System.Diagnostics.Process.Start("https://docs.example/um/crm/");
            }
            catch (Exception XC)
            {
                this.mainForm.GetLogger().LogError(string.Format("Проблем при зареждане на документацията - {0}", XC.Message), true);
            }
        }

        /// <summary>
        /// The dialog receives the personal configuration loaded at startup and is disposed when it
        /// closes.
        /// </summary>
        private void BtnFeSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (CrmManagerFormPreferences frmP = new CrmManagerFormPreferences(this.crmManager1PersonalConfig, this.mainForm, this.role))
            {
                frmP.ShowDialog();
            }
        }

        /// <summary>
        /// Starts the password-change module by name through the main form's module starter.
        /// </summary>
        private void btnUserChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
        }

        /// <summary>
        /// Same order as CloseForm: close, then notify the main form.
        /// </summary>
        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
            this.mainForm.ChildFormClosed();
        }

        /// <summary>
        /// Fires on any Down change of a view button, including the automatic release inside its
        /// radio group, so both view button icons stay in sync.
        /// </summary>
        private void btnViewTwoLines_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.UpdateIcons1();
        }

        private void btnViewOneLine_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.UpdateIcons1();
        }

        private void btnSetPreviewVisibility_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.UpdateIcons2();
        }

        /// <summary>
        /// Shared by the three archive toggles; any of them changing redraws all three icons.
        /// </summary>
        private void btnShowArchived_DownChanged(object sender, ItemClickEventArgs e)
        {
            this.UpdateIcons3();
        }

        /// <summary>
        /// Fires on every Down change, including being released when Mine or All is pressed in the
        /// same group. Both changes therefore refill the list.
        /// </summary>
        private void BtnDailyActivityFilterByEmployee_DownChanged(object sender, ItemClickEventArgs e)
        {
            RefillDailyActionsControl();
        }

        /// <summary>
        /// Fires every 10 s. It decrements first and clears admin mode at zero or below, then
        /// refreshes the caption. From 6, the first tick shows 50 seconds; the sixth tick reaches
        /// 0, clears admin mode and leaves the caption at 0.
        /// </summary>
        private void clearAdminModeTimer1_Tick(object sender, EventArgs e)
        {
            this.clearAdminModeAfter1--;
            if (this.clearAdminModeAfter1 <= 0)
            {
                this.ClearAdminMode1();
            }
            this.btnClearAdminMode1.Caption = string.Format("Административен режим (изключване след {0} сек.)", 10 * this.clearAdminModeAfter1);
        }

        /// <summary>
        /// Ends admin mode at once instead of waiting for the countdown.
        /// </summary>
        private void btnClearAdminMode1_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.ClearAdminMode1();
        }

        /// <summary>
        /// Admin mode starts only while the daily page is selected; on other pages the click does
        /// nothing.
        /// </summary>
        private void btnExecAdminMode_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (this.ribbon.SelectedPage == this.DailyActivityPage)
            {
                this.SetAdminMode1();
            }
        }

        private void btnRegisterMeetingFromAccountsPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.RegisterConductedMeeting();
        }

        private void btnPlanMeetingFromAccountsPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.SceduleNewMeeting();
        }

        private void btnRegisterOutgoingCallFromAccountsPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.NewOutgoingCall();
        }

        private void btnScheduleOutgoingCallFromAccountsPage_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.AccountsControl.NewScheduledOutgoingCall();
        }

        /// <summary>
        /// Planner-page variant of scheduling a call. It uses the same controller as the daily
        /// "later" button but refreshes the planner instead of the daily list.
        /// </summary>
        private void btnPlanOutgoingInPlanner_ItemClick(object sender, ItemClickEventArgs e)
        {
            OutgoingPhonecallController opc = new OutgoingPhonecallController(this.mainForm, this.role);
            opc.ScheduleOutgoingPhonecall(this.crmManagerConfig);
            this.RefillPlannerControl(true);
        }

        /// <summary>
        /// Planner-page variant of planning a meeting; the planner is refreshed afterwards so the
        /// new meeting shows.
        /// </summary>
        private void btnPlanMeetingInPlaner_ItemClick(object sender, ItemClickEventArgs e)
        {
            MeetingController mc = new MeetingController(this.mainForm, this.role);
            mc.CreatePlannedMeeting(this.crmManagerConfig, 0);
            this.RefillPlannerControl(true);
        }

        /// <summary>
        /// Runs when the period combo's editor closes. For a date-range item it opens a date dialog
        /// that edits the same item in place. A snapshot of the dates is taken first, and any
        /// result other than OK restores them. A null value returns without refilling; every other
        /// case refills the daily list.
        /// </summary>
        private void dailyActivityPeriodBack_HiddenEditor(object sender, ItemClickEventArgs e)
        {
            PeriodFilterItem periodFilterItem = this.dailyActivityPeriodBack.EditValue as PeriodFilterItem;
            if (periodFilterItem == null) { return; }

            if (periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
            {
                PeriodFilterItem datesBeforeEdit = new PeriodFilterItem() { ItemType = PeriodFilterItemTypes.FromDateToDate, BegDate = periodFilterItem.BegDate, EndDate = periodFilterItem.EndDate };

                using (PeriodFilterItemEditor1 pfie = new PeriodFilterItemEditor1(periodFilterItem))
                {
                    if (pfie.ShowDialog() != DialogResult.OK)
                    {
                        periodFilterItem.BegDate = datesBeforeEdit.BegDate;
                        periodFilterItem.EndDate = datesBeforeEdit.EndDate;
                    }
                }
            }
           

            this.RefillDailyActionsControl();
        }

        #region application menu control

        /// <summary>
        /// Shows the application menu taken from the main form. Any exception is discarded, so the
        /// click never raises an error.
        /// </summary>
        private void RibbonControl_ApplicationButtonClick(object sender, System.EventArgs e)
        {
            try
            {
                this.amc.ShowApplicationMenuControl();
            }
            catch
            {
            }
        }
        #endregion

    }
}
