/*
 * Shows shipment requests for key accounts, filtered by which key account managers are checked, by
 * an active or closed status group, and by a period. The constructor fills the period selector and
 * sets header buttons from permissions. The Load event starts a one-shot timer whose tick loads
 * two configurations, places a ShipmentRequestBrowserControl in the central panel and runs the
 * first Refill. Refill turns the manager checkboxes, the status toggle and the period into one
 * query for that control. Nearly every filter change calls Refill again, and Refill needs the
 * browser control from the startup tick to already exist.
 */
using DevExpress.LookAndFeel;
using DevExpress.Utils.Menu;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Utils;
using selvano.Controllers.Actions;
using calverix;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace selvano.ShipmentRequest
{
    public class ShipmentRequestBrowserForKeyAccountsForm : RibbonForm, IMessageReceiver
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int companyId;
        /// <summary>
        /// General CRM configuration from LoadConfiguration; it is passed to the browser control
        /// and to new request creation.
        /// </summary>
        private CrmManagerConfig crmManagerConfig;
        /// <summary>
        /// Key account configuration whose KeyAccountManagers list is the employees grid source and
        /// the input Refill reads checked managers from.
        /// </summary>
        private CrmManagerKACConfig config;
        private ApplicationMenuControl amc;
        private ShipmentRequestBrowserControl shipmentRequestBrowserControl;
        /// <summary>
        /// Visibility the destinations panel had when its toggle was last released; pressing the
        /// toggle again restores it.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockVisibility destinatinFilterDockPanelVisibleType;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraBars.BarButtonItem BtnRefill;
        private DevExpress.XtraBars.Alerter.AlertControl ac;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel employeesFilterDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl employeesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView employeesView;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeditorName;
        private DevExpress.XtraGrid.GridControl DestinationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DestinationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IsSelectedEdit;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraEditors.PanelControl dockPanel;
        private DevExpress.XtraBars.BarButtonItem btnRegisterShipmentRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnFilter1Active;
        private DevExpress.XtraBars.BarButtonItem btnFilter1Closed;
        private DevExpress.XtraBars.BarButtonItem btnShowHideUsersFilter;
        private DevExpress.XtraBars.BarButtonItem btnShowHideDestinationsFilter;
        private DevExpress.XtraBars.Docking.DockPanel destinatinFilterDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private DevExpress.XtraBars.BarButtonItem BtnFeSetup;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem BtnQuataZa;
        private DevExpress.XtraBars.BarButtonItem BtnHelp;
        private DevExpress.XtraBars.BarSubItem BtnUser;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelUsersFilter;
        private System.Windows.Forms.Timer SepsTimer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit btnCheckAll;
        private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
        private DevExpress.XtraBars.PopupMenu alertsMenu;
        private DevExpress.XtraBars.BarButtonItem btnSstsAlerts;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl keyAccountsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView keyAccountsView;
        private System.Windows.Forms.BindingSource employeesBindingSource;
        private System.Windows.Forms.BindingSource keyAccountsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraBars.BarEditItem backEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox backEditRepository;

        /// <summary>
        /// Only builds the designer layout; mainForm, role, companyId and the configuration fields
        /// stay at their defaults.
        /// </summary>
        public ShipmentRequestBrowserForKeyAccountsForm()
        {
            InitializeComponent();
        }

        public ShipmentRequestBrowserForKeyAccountsForm(IMainForm MainForm, RoleContainer Role, MsipForKeyAccountCrmManager Config)
        {
            this.InitializeComponent();
            // The designer sets Active down, so the period selector starts hidden; after this the
            // two DownChanged handlers keep it in step with the filter buttons.
            if (this.btnFilter1Active.Down)
                this.backEdit.Visibility = BarItemVisibility.Never;
            // These header buttons start hidden. TryLoadSettingsPermission, at the end of the
            // constructor, turns them on based on the permission flags.
            BtnFeSetup.Visibility = BarItemVisibility.Never;
            btnAlert.Visibility = BarItemVisibility.Never;
            BtnQuataZa.Visibility = BarItemVisibility.Never;
            btnExecAdminMode.Visibility = BarItemVisibility.Never;
            this.mainForm = MainForm;
            this.role = Role;
            this.companyId = Config.CompanyId;
            // Refill casts backEdit.EditValue to PeriodFilterItem and reads ItemType from it, so a
            // first item is selected here before any Refill can run.
            this.backEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
            backEdit.EditValue = backEditRepository.Items[0];
            // The main form's application menu becomes the drop-down of the ribbon's application
            // button; ribbon_ApplicationButtonClick shows it.
            this.amc = this.mainForm.GetApplicationMenuControl();
            this.ribbon.ApplicationButtonDropDownControl = amc;
            this.TryLoadSettingsPermission();
        }

        /// <summary>
        /// Loads two configurations through MdoUtils.LoadMdo: a general CRM one with an empty role
        /// key, then a key account one keyed by the current role and company. Returns false after
        /// logging when either load comes back null. Returns true otherwise, including after a
        /// caught and logged exception. Startup_Tick ignores the result.
        /// </summary>
        private bool LoadConfiguration()
        {
            try
            {
                this.crmManagerConfig = new CrmManagerConfig() { ClientId1 = (int)id1_types.id1_Client, ModuleId = (int)ModuleTypes.ModuleType_CRM, RoleKey = "", SystemId = (int)enolasys_types.enolasys_MGR };
                // The as cast turns a result of any other type into null, which the check below
                // treats like a failed load.
                this.crmManagerConfig = new MdoUtils(mainForm, role).LoadMdo(this.crmManagerConfig, false) as CrmManagerConfig;
                if (this.crmManagerConfig == null)
                {
                    this.mainForm.GetLogger().LogError(
                        $"ВЪтрешна грешка (ShipmentRequestBrowserForKeyAccountsForm.LoadConfiguration) - проблем при извличане на конфигурацията (1).", true);
                    return false;
                }
                this.config = new CrmManagerKACConfig()
                {
                    Authorized = false,
                    SystemId = (int)enolasys_types.enolasys_MGR,
                    ModuleId = 500,
                    RoleKey = this.role.Key,
                    ClientId1 = this.companyId
                };
                // Only Authorized, SystemId, ModuleId, RoleKey and ClientId1 are set before the
                // load; the returned object replaces this request object.
                this.config = new MdoUtils(this.mainForm, this.role).LoadMdo(this.config, false) as CrmManagerKACConfig;
                if (this.config == null)
                {
                    this.mainForm.GetLogger().LogError(
                        $"ВЪтрешна грешка (ShipmentRequestBrowserForKeyAccountsForm.LoadConfiguration) - проблем при извличане на конфигурацията (2).", true);
                    return false;
                }
                // Refill and btnCheckAll_CheckedChanged read this source back as
                // List<CrmManagerKACConfigKAM>.
                this.employeesBindingSource.DataSource = this.config.KeyAccountManagers;
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogError($"Вътрешна грешка (ShipmentRequestBrowserForKeyAccountsForm.LoadConfiguration) - {X.ToString()}", true);
            }
            return true;
        }

        private void Refill()
        {
            try
            {
                // Closing the editors and updating the current rows commits a checkbox that is
                // still being edited to its bound object, so the IsChecked values read below match
                // what the user just clicked.
                employeesView.CloseEditor();
                employeesView.UpdateCurrentRow();
                DestinationsView.CloseEditor();
                DestinationsView.UpdateCurrentRow();
                var selectedEmployees = new List<int>();
                // Each checked manager adds the CRM ids of all their marketing accounts. Example:
                // A with accounts 10 and 11 and B with 11 and 12, both checked, give
                // [10,11,11,12], which Distinct later reduces to [10,11,12]. With nothing checked
                // an empty list is sent.
                foreach (CrmManagerKACConfigKAM KAM in employeesBindingSource.DataSource as List<CrmManagerKACConfigKAM>)
                    if (KAM.IsChecked) selectedEmployees.AddRange(KAM.MarketingAccounts.Select(s => s.CRMAccountId));                

                var selectedStatusesForFiltering = new List<ShipmentRequestStatusTypes>();
                // Active down selects the open-side statuses; any other state of the button
                // selects the finished ones.
                if (btnFilter1Active.Down)
                {
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Redirected);
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Confirmed);
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Opened);
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Assessed);
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Offered);
                } else
                {
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Collected);
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.AutoFinished);
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Positive);
                    selectedStatusesForFiltering.Add(ShipmentRequestStatusTypes.Negative);
                }

                // Starts as the last one month. Each matching item type overwrites it. Example: a
                // Month item with MonthsBack 3 gives LastMonths with 3. FromDateToDate gives
                // Filtered with that item's dates. An item of any other type keeps the one-month
                // default.
                var restriction = new AldedorListRestriction() { RestrictionType = AldedorEnumsAldedorListRestrictions.LastMonths, MonthsBack = 1 };
                var periodFilter = backEdit.EditValue as PeriodFilterItem;
                if (periodFilter.ItemType == PeriodFilterItemTypes.All) restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.AllPeriod;
                if (periodFilter.ItemType == PeriodFilterItemTypes.Month)
                {
                    restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.LastMonths;
                    restriction.MonthsBack = periodFilter.MonthsBack;
                }
                if (periodFilter.ItemType == PeriodFilterItemTypes.FromDateToDate)
                {
                    restriction.RestrictionType = AldedorEnumsAldedorListRestrictions.Filtered;
                    restriction.BegDate = periodFilter.BegDate;
                    restriction.EndDate = periodFilter.EndDate;
                }

                // All three filters go to the browser control in one call. If the control does not
                // exist yet, the exception is caught and logged below.
                this.shipmentRequestBrowserControl.TryRefillRequestsListByCrmIds(selectedEmployees.Distinct().ToList(), selectedStatusesForFiltering, restriction);

            }
            catch (Exception x)
            {
                this.mainForm.GetLogger().LogException("ShipmentRequestBrowserForSpeditorsForm.Refill", x, true);
            }
        }

        private void TryLoadPersonalConfig()
        {
        }

        private void TrySavePersonalConfig()
        {
        }

        /// <summary>
        ///     Връща серализираната с Base64 подредба
        /// </summary>
        public string SerializeDockManagerLayout()
        {
            try
            {
                // The dock layout is written to memory, read back as UTF-8 text and Base64-encoded
                // through Misc. On any failure the error is logged and an empty string is
                // returned.
                var fMS = new System.IO.MemoryStream();
                this.dm.SaveLayoutToStream(fMS);
                // SaveLayoutToStream leaves the position at the end; without rewinding, ReadToEnd
                // would return nothing.
                fMS.Position = 0;
                var serialized = "";
                using (var sr = new System.IO.StreamReader(fMS, Encoding.UTF8))
                {
                    serialized = sr.ReadToEnd();
                    serialized = Misc.Base64Encode(serialized);
                }
                return serialized;
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.SerializeDockManagerLayout", X, false);
            }
            return "";
        }

        /// <summary>
        ///     Зарежда от серелизиран в Base64 низ подредбата
        /// </summary>
        public void DeSerializeDockManagerLayout(string DockManagerLayoutAsBase64String)
        {
            try
            {
                // An empty layout string is treated as an error: the throw is caught below and
                // only logged, and the current layout stays.
                DockManagerLayoutAsBase64String = Misc.UnNull(DockManagerLayoutAsBase64String);
                if (DockManagerLayoutAsBase64String.Length == 0)
                    throw new Exception("конфигурацията не съдържа подредба на форма");
                // Reverses SerializeDockManagerLayout: Base64 text back to layout text, then UTF-8
                // bytes into a stream for the dock manager.
                var pureData = Misc.Base64Decode(DockManagerLayoutAsBase64String);
                var fMS = new System.IO.MemoryStream(Encoding.UTF8.GetBytes(pureData));
                fMS.Position = 0;
                this.dm.RestoreLayoutFromStream(fMS);
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.DeSerializeDockManagerLayout", X, false);
            }
        }
        private void TryLoadSettingsPermission()
        {
            try
            {
                // Each of the four header buttons is shown only when its matching flag is set. A
                // null permission object hides all four. An exception is logged and leaves the
                // buttons as the constructor set them.
                var rsp = this.mainForm.GetSettingsPermission();
                if (rsp == null)
                {
                    this.BtnFeSetup.Visibility = BarItemVisibility.Never;
                    this.btnAlert.Visibility = BarItemVisibility.Never;
                    this.BtnQuataZa.Visibility = BarItemVisibility.Never;
                    this.btnExecAdminMode.Visibility = BarItemVisibility.Never;
                }
                else
                {
                    this.BtnFeSetup.Visibility = rsp.UserPreferences_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.btnAlert.Visibility = rsp.Alerts_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.BtnQuataZa.Visibility = rsp.Settings_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    this.btnExecAdminMode.Visibility = rsp.AdminMode_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                }
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadSettingsPermission", X, false);
            }
        }
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        private void ShipmentRequestsBrowser_Load(object sender, EventArgs e)
        {
            // Load only hides the users panel and starts the 250 ms timer, so configuration
            // loading and the first Refill run after Load has returned, when the message loop
            // fires the timer.
            this.employeesFilterDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // Disabling first makes the tick one-shot. Left enabled, it would run again every 250
            // ms and create a new browser control each time.
            Startup.Enabled = false;
            try
            {
                this.destinatinFilterDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
                this.employeesFilterDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
            catch
            {
            }
            // The return value is not checked, so the browser control is built even when
            // crmManagerConfig stayed null.
            LoadConfiguration();
            // The browser control fills the central panel. It must exist before Refill, which
            // sends the query to it.
            this.shipmentRequestBrowserControl = new ShipmentRequestBrowserControl(this.mainForm, this.role, this.crmManagerConfig, false);
            this.shipmentRequestBrowserControl.Dock = DockStyle.Fill;
            this.shipmentRequestBrowserControl.Parent = this.dockPanel;

            this.shipmentRequestBrowserControl.SetParentFrom(this);
            this.Refill();
            try
            {
                // If the employee info cannot be read, the failure is logged and the form closes.
                this.labelWhoAmI.Caption = $"Потребител: {this.mainForm.GetEmployeeInfo().PersonName}, роля: {role.Name}";
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogException("Вътрешна грешка (selvano.ShipmentRequest.LoadConfiguration#1)", X, true);
                this.Close();
            }
        }

        private void BtnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refill();
        }

        private void ac_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Alert windows are shown fully opaque and 400 pixels wide.
            e.AlertForm.Opacity = 1;
            e.AlertForm.Width = 400;
        }

        private void ac_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            // Brings this form forward and closes the alert, then opens the request whose id is in
            // the alert's Tag. The cast requires the Tag to hold a boxed int.
            mainForm.FocusOnForm(this);
            e.AlertForm.Close();
            this.shipmentRequestBrowserControl.ProcessShipmentRequest((int)e.Info.Tag, false);
        }

        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Every checkbox toggle in the managers grid refills at once; Refill's CloseEditor
            // call commits the new value first.
            this.Refill();
        }

        private void destinatinFilterDockPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Cancelling the close only hides the panel, so it stays in the dock manager and can
            // be shown again. Clearing the toggle button keeps it in step with the panel.
            this.destinatinFilterDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.btnShowHideDestinationsFilter.Down = false;
            e.Cancel = true;
        }

        private void employeesFilterDockPanel_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            // Same as the destinations panel: hide instead of close, and release the users toggle
            // so a later press shows the panel again.
            this.employeesFilterDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            this.btnShowHideUsersFilter.Down = false;
            e.Cancel = true;
        }

        private void btnShowHideUsersFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The panel follows the toggle: down shows it, up hides it.
            this.employeesFilterDockPanel.Visibility = this.btnShowHideUsersFilter.Down ? DevExpress.XtraBars.Docking.DockVisibility.Visible : DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void btnShowHideDestinationsFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Pressing the toggle restores the saved visibility. Releasing it saves the current
            // visibility before hiding, so a panel that was, for example, auto-hidden comes back
            // auto-hidden.
            if (this.btnShowHideDestinationsFilter.Down)
            {
                this.destinatinFilterDockPanel.Visibility = this.destinatinFilterDockPanelVisibleType;
                return;
            }

            this.destinatinFilterDockPanelVisibleType = this.destinatinFilterDockPanel.Visibility;
            this.destinatinFilterDockPanel.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
        }

        private void BtnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Opens the help address with the system's default handler; a failure is logged
                // with its message.
                System.Diagnostics.Process.Start(
                    "https://www.docs.example/help/crm/");
            }
            catch (Exception X)
            {
                this.mainForm.GetLogger().LogError($"Проблем при зареждане на документацията - {X.Message}", true);
            }
        }

        private void btnFilter1Active_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Both status buttons refill on click; Refill reads which one is down.
            this.Refill();
        }

        private void btnFilter1Closed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Refill();
        }

        private void ShipmentRequestBrowserForSpeditorsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
        }
        private void SepsTimer_Tick(object sender, EventArgs e)
        {
        }

        private void btnRegisterShipmentRequest_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Starts creating a CRM shipment request with the general configuration, then refills
            // whatever the outcome.
            ShipmentRequestController src = new ShipmentRequestController(mainForm, role);
            src.TryCreateCrmShipmentRequest(crmManagerConfig, 0, false);
            Refill();
        }

        private void BtnQuataZa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Runs the object returned by mainForm.GetQuataZa for the current role.
            mainForm.GetQuataZa(role).Exec();
        }

        private void BtnFeSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        private void btnCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every manager to the checkbox state. A plain List raises no change events, so
            // ResetBindings repaints the grid. Setting the property directly does not fire
            // IsSelectedEdit_CheckedChanged, so the single Refill below runs once instead of once
            // per row.
            foreach (CrmManagerKACConfigKAM KAM in employeesBindingSource.DataSource as List<CrmManagerKACConfigKAM>)
                KAM.IsChecked = this.btnCheckAll.Checked;
            employeesBindingSource.ResetBindings(false);
            Refill();
        }

        private void btnAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The alerts menu opens at the current mouse position.
            alertsMenu.ShowPopup(Cursor.Position);
        }

        private void btnSstsAlerts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mainForm.ExecSstsUserTicketBrowser();
        }

        private void btnUserChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
        }

        private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Closes this form first, then tells the main form that a child form closed.
            this.Close();
            mainForm.ChildFormClosed();
        }

        private void employeesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Master-detail link: the lower grid shows the current manager's accounts. When
            // Current is null or another type, the previous account list stays shown.
            if (!(this.employeesBindingSource.Current is CrmManagerKACConfigKAM KAM)) return;
            this.keyAccountsBindingSource.DataSource = KAM.MarketingAccounts;
        }

        private void btnFilter1Active_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The period selector is hidden while Active is down and shown again only when Closed
            // goes down.
            if (this.btnFilter1Active.Down) this.backEdit.Visibility = BarItemVisibility.Never;
        }

        private void btnFilter1Closed_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (this.btnFilter1Closed.Down) this.backEdit.Visibility = BarItemVisibility.Always;
        }

        private void backEdit_HiddenEditor(object sender, ItemClickEventArgs e)
        {
            // Runs when the period combo's editor closes. A date-range item opens
            // PeriodFilterItemEditor1 on that same item. If the dialog does not return OK, the
            // saved dates are written back, so a cancelled edit leaves the range unchanged. The
            // item is the object held in the combo's list, so accepted dates stay with it for
            // later selections. Refill runs after a confirmed or a cancelled edit.
            PeriodFilterItem sp = backEdit.EditValue as PeriodFilterItem;
            if (sp == null) return;
            if (sp.ItemType == PeriodFilterItemTypes.FromDateToDate)
            {
                PeriodFilterItem spOld = new PeriodFilterItem()
                {
                    ItemType = PeriodFilterItemTypes.FromDateToDate,
                    BegDate = sp.BegDate,
                    EndDate = sp.EndDate
                };
                using (PeriodFilterItemEditor1 Form = new PeriodFilterItemEditor1(sp))
                {
                    if (Form.ShowDialog() != DialogResult.OK)
                    {
                        sp.BegDate = spOld.BegDate;
                        sp.EndDate = spOld.EndDate;
                    }
                }
            }

            Refill();
        }
        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Any exception while showing the application menu is ignored.
                amc.ShowApplicationMenuControl();
            }
            catch
            { }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Active and Closed share GroupIndex 1 and Active starts down. The
        /// destinations toggle starts with Visibility Never. The two filter panels are tabs of one
        /// container docked left. The managers grid, with its check column bound to IsChecked, sits
        /// above the key accounts grid in a vertical splitter. The Startup timer interval is 250
        /// ms.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentRequestBrowserForKeyAccountsForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.btnRegisterShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1Active = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1Closed = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowHideUsersFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowHideDestinationsFilter = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.BtnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.BtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.BtnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnSstsAlerts = new DevExpress.XtraBars.BarButtonItem();
            this.backEdit = new DevExpress.XtraBars.BarEditItem();
            this.backEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.ac = new DevExpress.XtraBars.Alerter.AlertControl();
            this.dm = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelUsersFilter = new DevExpress.XtraBars.Docking.DockPanel();
            this.employeesFilterDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.employeesGrid = new DevExpress.XtraGrid.GridControl();
            this.employeesBindingSource = new System.Windows.Forms.BindingSource();
            this.employeesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSpeditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.keyAccountsGrid = new DevExpress.XtraGrid.GridControl();
            this.keyAccountsBindingSource = new System.Windows.Forms.BindingSource();
            this.keyAccountsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.destinatinFilterDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.DestinationsGrid = new DevExpress.XtraGrid.GridControl();
            this.DestinationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDestinationIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel = new DevExpress.XtraEditors.PanelControl();
            this.SepsTimer = new System.Windows.Forms.Timer(this.components);
            this.alertsMenu = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.dockPanelUsersFilter.SuspendLayout();
            this.employeesFilterDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountsView)).BeginInit();
            this.destinatinFilterDockPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).BeginInit();
            this.SuspendLayout();

            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
                this.ribbon.ExpandCollapseItem,
                this.BtnRefill,
                this.labelWhoAmI,
                this.btnRegisterShipmentRequest,
                this.btnFilter1Active,
                this.btnFilter1Closed,
                this.btnShowHideUsersFilter,
                this.btnShowHideDestinationsFilter,
                this.BtnFeSetup,
                this.btnAlert,
                this.BtnQuataZa,
                this.BtnHelp,
                this.BtnUser,
                this.btnUserChangePassword,
                this.BtnExit,
                this.btnExecAdminMode,
                this.btnSstsAlerts,
                this.backEdit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 20;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.BtnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnUser);
            this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { this.ribbonPage1 });
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.backEditRepository });
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.Size = new System.Drawing.Size(1206, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);

            this.BtnRefill.Caption = "Опресняване";
            this.BtnRefill.Id = 1;
            this.BtnRefill.LargeGlyph = Images.Refresh_52;
            this.BtnRefill.Name = "BtnRefill";
            this.BtnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefill_ItemClick);

            this.labelWhoAmI.Caption = "...";
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 2;
            this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;

            this.btnRegisterShipmentRequest.Caption = "Запитване за пратка";
            this.btnRegisterShipmentRequest.Glyph = Images.ShipmentRequest48;
            this.btnRegisterShipmentRequest.Id = 3;
            this.btnRegisterShipmentRequest.LargeGlyph = Images.ShipmentRequest48;
            this.btnRegisterShipmentRequest.Name = "btnRegisterShipmentRequest";
            this.btnRegisterShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegisterShipmentRequest_ItemClick);

            this.btnFilter1Active.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1Active.Caption = "Активни";
            this.btnFilter1Active.Down = true;
            this.btnFilter1Active.Glyph = Images.Filter_Filled_50;
            this.btnFilter1Active.GroupIndex = 1;
            this.btnFilter1Active.Id = 4;
            this.btnFilter1Active.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter1Active.Name = "btnFilter1Active";
            this.btnFilter1Active.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1Active_DownChanged);
            this.btnFilter1Active.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1Active_ItemClick);

            this.btnFilter1Closed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1Closed.Caption = "Приключени";
            this.btnFilter1Closed.Glyph = Images.Filter_Filled_50;
            this.btnFilter1Closed.GroupIndex = 1;
            this.btnFilter1Closed.Id = 5;
            this.btnFilter1Closed.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter1Closed.Name = "btnFilter1Closed";
            this.btnFilter1Closed.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1Closed_DownChanged);
            this.btnFilter1Closed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1Closed_ItemClick);

            this.btnShowHideUsersFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowHideUsersFilter.Caption = "Филтър по потребители";
            this.btnShowHideUsersFilter.Glyph = Images.User_Group_Filled_50;
            this.btnShowHideUsersFilter.Id = 6;
            this.btnShowHideUsersFilter.LargeGlyph = Images.User_Group_Filled_50;
            this.btnShowHideUsersFilter.Name = "btnShowHideUsersFilter";
            this.btnShowHideUsersFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowHideUsersFilter_ItemClick);

            this.btnShowHideDestinationsFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowHideDestinationsFilter.Caption = "Филтър по дестинации";
            this.btnShowHideDestinationsFilter.Glyph = Images.Destinations52;
            this.btnShowHideDestinationsFilter.Id = 7;
            this.btnShowHideDestinationsFilter.Name = "btnShowHideDestinationsFilter";
            this.btnShowHideDestinationsFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnShowHideDestinationsFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowHideDestinationsFilter_ItemClick);

            this.BtnFeSetup.Caption = "Предпочитания";
            this.BtnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnFeSetup.Glyph = Images.Support_52;
            this.BtnFeSetup.Id = 8;
            this.BtnFeSetup.Name = "BtnFeSetup";
            this.BtnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFeSetup_ItemClick);

            this.btnAlert.Caption = "Съобщения";
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 10;
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);

            this.BtnQuataZa.Caption = "Настройки";
            this.BtnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnQuataZa.Glyph = Images.Settings_50;
            this.BtnQuataZa.Id = 11;
            this.BtnQuataZa.Name = "BtnQuataZa";
            this.BtnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnQuataZa_ItemClick);

            this.BtnHelp.Caption = "Помощ";
            this.BtnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnHelp.Glyph = Images.HelpBlack;
            this.BtnHelp.Id = 12;
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelp_ItemClick);

            this.BtnUser.Caption = "Потребителски профил";
            this.BtnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnUser.Glyph = Images.User;
            this.BtnUser.Id = 13;
            this.BtnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
                new DevExpress.XtraBars.LinkPersistInfo(this.BtnExit, true)});
            this.BtnUser.Name = "BtnUser";

            this.btnUserChangePassword.Caption = "Смяна на паролата";
            this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUserChangePassword.Id = 14;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            this.btnUserChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserChangePassword_ItemClick);

            this.BtnExit.Caption = "Изход";
            this.BtnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnExit.Id = 15;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);

            this.btnExecAdminMode.Caption = "Административен режим";
            this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExecAdminMode.Glyph = Images.Admin2;
            this.btnExecAdminMode.Id = 16;
            this.btnExecAdminMode.Name = "btnExecAdminMode";

            this.btnSstsAlerts.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnSstsAlerts.Caption = "<size=+2><b>Съобщени проблеми</b></size><br>Към този момент не сте съобщили за проблеми";
            this.btnSstsAlerts.Id = 17;
            this.btnSstsAlerts.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSstsAlerts.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSstsAlerts.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnSstsAlerts.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSstsAlerts.Name = "btnSstsAlerts";
            this.btnSstsAlerts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSstsAlerts_ItemClick);

            this.backEdit.Caption = "Период назад";
            this.backEdit.Edit = this.backEditRepository;
            this.backEdit.Id = 18;
            this.backEdit.Name = "backEdit";
            this.backEdit.Width = 200;
            this.backEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backEdit_HiddenEditor);

            this.backEditRepository.AutoHeight = false;
            this.backEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backEditRepository.Name = "backEditRepository";
            this.backEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;

            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
                this.ribbonPageGroup1,
                this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";

            this.ribbonPageGroup1.ItemLinks.Add(this.btnRegisterShipmentRequest);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " Действия";

            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1Active);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1Closed);
            this.ribbonPageGroup2.ItemLinks.Add(this.backEdit);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnShowHideUsersFilter);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnRefill, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Изглед и филтри";

            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 829);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1206, 31);

            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);

            this.ac.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceCaption.Options.UseFont = true;
            this.ac.AppearanceCaption.Options.UseTextOptions = true;
            this.ac.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ac.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceHotTrackedText.Options.UseFont = true;
            this.ac.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceText.Options.UseFont = true;
            this.ac.AutoHeight = true;
            this.ac.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            this.ac.FormShowingEffect = DevExpress.XtraBars.Alerter.AlertFormShowingEffect.SlideHorizontal;
            this.ac.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.ac_AlertClick);
            this.ac.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.ac_BeforeFormShow);

            this.dm.Form = this;
            this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] { this.dockPanelUsersFilter });
            this.dm.TopZIndexControls.AddRange(new string[] {
                "DevExpress.XtraBars.BarDockControl",
                "DevExpress.XtraBars.StandaloneBarDockControl",
                "System.Windows.Forms.StatusBar",
                "System.Windows.Forms.MenuStrip",
                "System.Windows.Forms.StatusStrip",
                "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
                "DevExpress.XtraBars.Ribbon.RibbonControl",
                "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
                "DevExpress.XtraBars.Navigation.TileNavPane"});

            this.dockPanelUsersFilter.ActiveChild = this.employeesFilterDockPanel;
            this.dockPanelUsersFilter.Controls.Add(this.employeesFilterDockPanel);
            this.dockPanelUsersFilter.Controls.Add(this.destinatinFilterDockPanel);
            this.dockPanelUsersFilter.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelUsersFilter.ID = new System.Guid("6d254805-4895-4b3a-99bc-35449ada3789");
            this.dockPanelUsersFilter.Location = new System.Drawing.Point(0, 144);
            this.dockPanelUsersFilter.Name = "dockPanelUsersFilter";
            this.dockPanelUsersFilter.OriginalSize = new System.Drawing.Size(305, 200);
            this.dockPanelUsersFilter.Size = new System.Drawing.Size(305, 685);
            this.dockPanelUsersFilter.Tabbed = true;
            this.dockPanelUsersFilter.Text = "panelContainer1";

            this.employeesFilterDockPanel.Controls.Add(this.dockPanel1_Container);
            this.employeesFilterDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.employeesFilterDockPanel.FloatVertical = true;
            this.employeesFilterDockPanel.ID = new System.Guid("0d754967-a84b-4f06-adb0-1749de0fedbd");
            this.employeesFilterDockPanel.Location = new System.Drawing.Point(4, 23);
            this.employeesFilterDockPanel.Name = "employeesFilterDockPanel";
            this.employeesFilterDockPanel.OriginalSize = new System.Drawing.Size(297, 576);
            this.employeesFilterDockPanel.Size = new System.Drawing.Size(297, 631);
            this.employeesFilterDockPanel.Text = "Филтър по потребители";
            this.employeesFilterDockPanel.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.employeesFilterDockPanel_ClosingPanel);

            this.dockPanel1_Container.Controls.Add(this.splitContainerControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(297, 631);
            this.dockPanel1_Container.TabIndex = 0;

            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.employeesGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.keyAccountsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(297, 631);
            this.splitContainerControl1.SplitterPosition = 309;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";

            this.employeesGrid.DataSource = this.employeesBindingSource;
            this.employeesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.employeesGrid.Location = new System.Drawing.Point(0, 22);
            this.employeesGrid.MainView = this.employeesView;
            this.employeesGrid.MenuManager = this.ribbon;
            this.employeesGrid.Name = "employeesGrid";
            this.employeesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { this.IsSelectedEdit });
            this.employeesGrid.Size = new System.Drawing.Size(297, 295);
            this.employeesGrid.TabIndex = 0;
            this.employeesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.employeesView });

            this.employeesBindingSource.DataSource = typeof(CrmManagerKACConfigKAM);
            this.employeesBindingSource.CurrentChanged += new System.EventHandler(this.employeesBindingSource_CurrentChanged);

            this.employeesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colEmployeeIsSelected,
                this.colSpeditorName});
            this.employeesView.GridControl = this.employeesGrid;
            this.employeesView.Name = "employeesView";
            this.employeesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.employeesView.OptionsView.EnableAppearanceEvenRow = true;
            this.employeesView.OptionsView.EnableAppearanceOddRow = true;
            this.employeesView.OptionsView.ShowColumnHeaders = false;
            this.employeesView.OptionsView.ShowDetailButtons = false;
            this.employeesView.OptionsView.ShowGroupPanel = false;
            this.employeesView.OptionsView.ShowIndicator = false;

            this.colEmployeeIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmployeeIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmployeeIsSelected.Caption = "*";
            this.colEmployeeIsSelected.ColumnEdit = this.IsSelectedEdit;
            this.colEmployeeIsSelected.FieldName = "IsChecked";
            this.colEmployeeIsSelected.Name = "colEmployeeIsSelected";
            this.colEmployeeIsSelected.OptionsColumn.AllowMove = false;
            this.colEmployeeIsSelected.OptionsColumn.AllowSize = false;
            this.colEmployeeIsSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmployeeIsSelected.OptionsColumn.FixedWidth = true;
            this.colEmployeeIsSelected.OptionsFilter.AllowAutoFilter = false;
            this.colEmployeeIsSelected.OptionsFilter.AllowFilter = false;
            this.colEmployeeIsSelected.Visible = true;
            this.colEmployeeIsSelected.VisibleIndex = 0;
            this.colEmployeeIsSelected.Width = 32;

            this.IsSelectedEdit.AutoHeight = false;
            this.IsSelectedEdit.Name = "IsSelectedEdit";
            this.IsSelectedEdit.CheckedChanged += new System.EventHandler(this.IsSelectedEdit_CheckedChanged);

            this.colSpeditorName.Caption = "Служител";
            this.colSpeditorName.FieldName = "PersonName";
            this.colSpeditorName.Name = "colSpeditorName";
            this.colSpeditorName.OptionsColumn.AllowEdit = false;
            this.colSpeditorName.OptionsColumn.ReadOnly = true;
            this.colSpeditorName.Visible = true;
            this.colSpeditorName.VisibleIndex = 1;
            this.colSpeditorName.Width = 207;

            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCheckAll);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(297, 22);
            this.panelControl1.TabIndex = 1;

            this.btnCheckAll.Location = new System.Drawing.Point(9, 1);
            this.btnCheckAll.MenuManager = this.ribbon;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Properties.Caption = "Избери всички";
            this.btnCheckAll.Size = new System.Drawing.Size(98, 19);
            this.btnCheckAll.TabIndex = 0;
            this.btnCheckAll.CheckedChanged += new System.EventHandler(this.btnCheckAll_CheckedChanged);

            this.keyAccountsGrid.DataSource = this.keyAccountsBindingSource;
            this.keyAccountsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.keyAccountsGrid.Location = new System.Drawing.Point(0, 0);
            this.keyAccountsGrid.MainView = this.keyAccountsView;
            this.keyAccountsGrid.MenuManager = this.ribbon;
            this.keyAccountsGrid.Name = "keyAccountsGrid";
            this.keyAccountsGrid.Size = new System.Drawing.Size(297, 309);
            this.keyAccountsGrid.TabIndex = 0;
            this.keyAccountsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.keyAccountsView });

            this.keyAccountsBindingSource.DataSource = typeof(CrmManagerKACConfigKAMAccounts);

            this.keyAccountsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { this.colSubjectName });
            this.keyAccountsView.GridControl = this.keyAccountsGrid;
            this.keyAccountsView.Name = "keyAccountsView";
            this.keyAccountsView.OptionsBehavior.Editable = false;
            this.keyAccountsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.keyAccountsView.OptionsView.EnableAppearanceEvenRow = true;
            this.keyAccountsView.OptionsView.EnableAppearanceOddRow = true;
            this.keyAccountsView.OptionsView.ShowGroupPanel = false;
            this.keyAccountsView.OptionsView.ShowIndicator = false;

            this.colSubjectName.Caption = "Клиенти";
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 0;

            this.destinatinFilterDockPanel.Controls.Add(this.dockPanel2_Container);
            this.destinatinFilterDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.destinatinFilterDockPanel.ID = new System.Guid("ed6fd3f2-8d07-4ac0-a5ad-1fd15907bd00");
            this.destinatinFilterDockPanel.Location = new System.Drawing.Point(4, 23);
            this.destinatinFilterDockPanel.Name = "destinatinFilterDockPanel";
            this.destinatinFilterDockPanel.OriginalSize = new System.Drawing.Size(297, 576);
            this.destinatinFilterDockPanel.Size = new System.Drawing.Size(297, 631);
            this.destinatinFilterDockPanel.Text = "Филтър по дестинации";
            this.destinatinFilterDockPanel.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.destinatinFilterDockPanel_ClosingPanel);

            this.dockPanel2_Container.Controls.Add(this.DestinationsGrid);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(297, 631);
            this.dockPanel2_Container.TabIndex = 0;

            this.DestinationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinationsGrid.Location = new System.Drawing.Point(0, 0);
            this.DestinationsGrid.MainView = this.DestinationsView;
            this.DestinationsGrid.MenuManager = this.ribbon;
            this.DestinationsGrid.Name = "DestinationsGrid";
            this.DestinationsGrid.Size = new System.Drawing.Size(297, 631);
            this.DestinationsGrid.TabIndex = 0;
            this.DestinationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { this.DestinationsView });

            this.DestinationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colDestinationIsSelected,
                this.colDestination});
            this.DestinationsView.GridControl = this.DestinationsGrid;
            this.DestinationsView.Name = "DestinationsView";
            this.DestinationsView.OptionsView.EnableAppearanceEvenRow = true;
            this.DestinationsView.OptionsView.EnableAppearanceOddRow = true;
            this.DestinationsView.OptionsView.ShowColumnHeaders = false;
            this.DestinationsView.OptionsView.ShowGroupPanel = false;
            this.DestinationsView.OptionsView.ShowIndicator = false;

            this.colDestinationIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colDestinationIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDestinationIsSelected.Caption = "*";
            this.colDestinationIsSelected.FieldName = "IsSelected";
            this.colDestinationIsSelected.Name = "colDestinationIsSelected";
            this.colDestinationIsSelected.OptionsColumn.AllowMove = false;
            this.colDestinationIsSelected.OptionsColumn.AllowSize = false;
            this.colDestinationIsSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDestinationIsSelected.OptionsColumn.FixedWidth = true;
            this.colDestinationIsSelected.OptionsFilter.AllowAutoFilter = false;
            this.colDestinationIsSelected.OptionsFilter.AllowFilter = false;
            this.colDestinationIsSelected.Visible = true;
            this.colDestinationIsSelected.VisibleIndex = 0;
            this.colDestinationIsSelected.Width = 40;

            this.colDestination.Caption = "Дестинация";
            this.colDestination.FieldName = "DisplayText";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.AllowEdit = false;
            this.colDestination.OptionsColumn.ReadOnly = true;
            this.colDestination.Visible = true;
            this.colDestination.VisibleIndex = 1;
            this.colDestination.Width = 255;

            this.dockPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(305, 144);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(901, 685);
            this.dockPanel.TabIndex = 4;

            this.SepsTimer.Tick += new System.EventHandler(this.SepsTimer_Tick);

            this.alertsMenu.ItemLinks.Add(this.btnSstsAlerts);
            this.alertsMenu.Name = "alertsMenu";
            this.alertsMenu.Ribbon = this.ribbon;

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1206, 860);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.dockPanelUsersFilter);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShipmentRequestBrowserForKeyAccountsForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Запитвания за пратки - key accounts";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShipmentRequestBrowserForSpeditorsForm_FormClosing);
            this.Load += new System.EventHandler(this.ShipmentRequestsBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.dockPanelUsersFilter.ResumeLayout(false);
            this.employeesFilterDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.employeesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.employeesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.keyAccountsView)).EndInit();
            this.destinatinFilterDockPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
