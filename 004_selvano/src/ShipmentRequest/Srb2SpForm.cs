/*
 * Shows a ribbon window around a Srb2SpControl that lists spedition shipment requests, with status
 * and period filters and a docked list of employees whose checks add their logins to the request's
 * chat participants. The constructor builds a single shared GetShipmentRequestsReq and disables
 * the commands; Load starts the init timer, whose one tick loads the configuration and the
 * employee lists and then calls Rfl. Filter buttons change the status on that shared request and
 * call Rfl, which also stamps the period dates onto it. Employee check handlers replace the
 * request, keeping its status and dates, and call srbControl.Rfl directly. Admin mode is granted
 * through a UAC check and switched off again by the adm timer or a button.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

namespace selvano.ShipmentRequest
{
    public partial class Srb2SpForm : DevExpress.XtraBars.Ribbon.RibbonForm, welnerio.IMessageReceiver
    {
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private welnerio.Utils.ComponentEnableManager cemAllCommands;

        /// <summary>
        /// Remembers the dock state to restore when the users filter is toggled back on, so a panel
        /// the user set to auto-hide comes back auto-hidden rather than docked.
        /// </summary>
        private DevExpress.XtraBars.Docking.DockVisibility dockPanelUsersFilterVisibleType;

        private int emailRegisteredNotReviewdCount;
        private enolasoapclient.AldedorSvc.EmailatorMailsByRole filterByDepartments;
        private enolasoapclient.AldedorSvc.CrmManagerRoleConfig crmManagerRoleConfig;

        private welnerio.ApplicationMenu.ApplicationMenuControl amc;

        private welnerio.Services.ConfigurationService configurationService;
        private welnerio.Services.SecurityService securityService;
        /// <summary>
        /// Loaded in Startup_Tick; if loading it throws, the form closes before any list is
        /// fetched.
        /// </summary>
        private enolasoapclient.AldedorSvc.CrmConfig crmConfig;

        /// <summary>
        /// Active users of the role tag, sorted by UserName, plus one extra row with LoginName
        /// "inactive" that stands for all of inactiveUsers; it is the grid's data source.
        /// </summary>
        private List<enolasoapclient.AldedorSvc.RoleUserDTO> csEmployees;
        private List<enolasoapclient.AldedorSvc.RoleUserDTO> inactiveUsers;
        private Srb2SpControl srbControl;
        /// <summary>
        /// Shared request state: the filter buttons set RequestStatus, Rfl sets BegDate and
        /// EndDate, and the employee handlers replace the object while carrying those three values
        /// over.
        /// </summary>
        private enolasoapclient.AldedorSvc.GetShipmentRequestsReq getShipmentRequestsReq;

        /// <summary>
        /// Builds only the designer layout; srbControl stays null, so Rfl returns at once and no
        /// services exist.
        /// </summary>
        public Srb2SpForm()
        {
            InitializeComponent();
        }

        public Srb2SpForm(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();
            cemAllCommands = new welnerio.Utils.ComponentEnableManager();
            // Registered together so that one Disable or Enable call toggles every command; they
            // stay disabled until the first Rfl in Startup_Tick re-enables them.
            cemAllCommands.AddComponents(
                BtnProcessIncomingCall, BtnProcessEmails, BtnRefillShipmentRequestList, BtnFilter1Active, BtnFilter1Closed, 
                BtnShowHideUsersFilter, btnExecStatistics);

            mainForm = MainForm;
            role = Role;
            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);
            cemAllCommands.Disable();

            configurationService = new welnerio.Services.ConfigurationService(mainForm, role);
            securityService = new welnerio.Services.SecurityService(mainForm, role);

            specialPageGroup.Visible = false;

            amc = mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;

            // The first period item is preselected, and the editor is hidden because the initial
            // status is Active; only the Closed filter shows it.
            periodLimiterEditRepository.Items.AddRange(welnerio.Utils.PeriodFilterItem.GetPeriodFilterItems1());
            periodLimiterEdit.EditValue = periodLimiterEditRepository.Items[0];
            periodLimiterEdit.Visibility = BarItemVisibility.Never;

            srbControl = new Srb2SpControl(mainForm, role, this);
            srbControl.Dock = DockStyle.Fill;
            srbControl.Parent = shipmentRequestBrowserControlRequestPanel;
            srbControl.SetParentFrom(this);

            // Initial request: only the current login as chat participant, Active status,
            // Spedition type; the dates are filled in later by Rfl.
            getShipmentRequestsReq = new enolasoapclient.AldedorSvc.GetShipmentRequestsReq() {
                ChatParticipiants = new List<string>() { mainForm.GetLogin() },
                ListRestriction = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions.WithoutListRestriction,
                RequestStatus = enolasoapclient.AldedorSvc.GetShipmentRequestStatus.Active, 
                RequestType = enolasoapclient.AldedorSvc.GetShipmentRequestsTypes.Spedition
            };
        }

        /// <summary>
        /// Reloads the list from the shared request. The commands are disabled during the load, and
        /// the finally block re-enables them even when the load throws, so the ribbon is not left
        /// disabled. The period item recomputes its dates first, so a relative period is measured
        /// from the moment of the refresh.
        /// </summary>
        private void Rfl()
        {
            if (srbControl == null) { return; }

            cemAllCommands.Disable();
            try
            {
                welnerio.Utils.PeriodFilterItem periodFilterItem = (periodLimiterEdit.EditValue as welnerio.Utils.PeriodFilterItem);
                periodFilterItem.UpdateDates();
                getShipmentRequestsReq.BegDate = periodFilterItem.BegDate;
                getShipmentRequestsReq.EndDate = periodFilterItem.EndDate;
                srbControl.Rfl(getShipmentRequestsReq);
            }
            finally
            {
                cemAllCommands.Enable(true);
            }
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            MessageText.ToUpper();
        }

        /// <summary>
        /// The panel starts hidden while its remembered state is Visible, so the first toggle shows
        /// it docked. The loading work runs on the init timer's tick, after Load has returned.
        /// </summary>
        private void ShipmentRequestBrowserForCustomerServiceForm_Load(object sender, System.EventArgs e)
        {
            dockPanelUsersFilter.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            dockPanelUsersFilterVisibleType = DevExpress.XtraBars.Docking.DockVisibility.Visible;
            init.Enabled = true;
        }

        private void Startup_Tick(object sender, System.EventArgs e)
        {
            // Stopping the timer first makes this a one-time startup step.
            init.Enabled = false;
            // The settings button appears only when SettingsEnabled is exactly true.
            btnQuataZa.Visibility = configurationService.GetGaaSettings(role.Key).SettingsEnabled == true ? BarItemVisibility.Always : BarItemVisibility.Never;
            try
            {
                crmConfig = configurationService.LoadCrmConfig();
            }
            catch
            {
                Close();
                return;
            }

            // ExcludeCurrent leaves out the current user, whose login is already always in
            // ChatParticipiants.
            csEmployees = securityService.GetRoleTagUsers(new enolasoapclient.AldedorSvc.GetRoleTagUsersReq() { GetActive = true, GetInactive = false, RoleTag = "BRIRENEX Op", ExcludeCurrent = true }).Users.OrderBy(o => o.UserName).ToList();
            inactiveUsers = securityService.GetRoleTagUsers(new enolasoapclient.AldedorSvc.GetRoleTagUsersReq() { GetActive = false, GetInactive = true, RoleTag = "BRIRENEX Op" }).Users;
            
            // The sentinel row is appended after sorting, so it stays last, and only when at least
            // one inactive user exists.
            if (inactiveUsers.Count > 0)
            {
                csEmployees.Add(new enolasoapclient.AldedorSvc.RoleUserDTO() { LoginName = "inactive", UserName = "напуснали/преместени служители" });
            }

            csEmployeesBS.DataSource = csEmployees;

            Rfl();
        }


        private void BtnProcessIncomingCall_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // The list is refreshed after the dialog closes; any exception is logged instead
                // of being raised.
                using (IncomingPhoneCall.CreateSrFromIcForm f = new IncomingPhoneCall.CreateSrFromIcForm(mainForm, role))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch (System.Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void BtnProcessEmails_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (Email.MailBrowserForm f = new Email.MailBrowserForm(mainForm, role, this))
                    f.ShowDialog();

                Rfl();
            }
            catch (System.Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void BtnRefillShipmentRequestList_ItemClick(object sender, ItemClickEventArgs e)
        {
           Rfl();
        }

        private void BtnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetQuataZa(role).Exec();
        }

        /// <summary>
        /// Both status buttons share GroupIndex 1, so exactly one is down; Active hides the period
        /// editor, Closed shows it, and each refreshes with the new status.
        /// </summary>
        private void BtnFilter1Active_ItemClick(object sender, ItemClickEventArgs e)
        {
            periodLimiterEdit.Visibility = BarItemVisibility.Never;
            getShipmentRequestsReq.RequestStatus = enolasoapclient.AldedorSvc.GetShipmentRequestStatus.Active;
            Rfl();
        }

        private void BtnFilter1Closed_ItemClick(object sender, ItemClickEventArgs e)
        {
            periodLimiterEdit.Visibility = BarItemVisibility.Always;
            getShipmentRequestsReq.RequestStatus = enolasoapclient.AldedorSvc.GetShipmentRequestStatus.Closed;
            Rfl();
        }

        /// <summary>
        /// The close is cancelled and the panel is hidden instead, so the dock manager keeps it for
        /// later reuse; the toggle button is released to stay in step.
        /// </summary>
        private void dockPanelUsersFilter_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
        {
            dockPanelUsersFilter.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            BtnShowHideUsersFilter.Down = false;
            e.Cancel = true;
        }

        /// <summary>
        /// Pressed: the saved state is restored. Released: the current state (for example AutoHide)
        /// is saved first, then the panel is hidden.
        /// </summary>
        private void BtnShowHideUsersFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            if (BtnShowHideUsersFilter.Down)
            {
                dockPanelUsersFilter.Visibility = dockPanelUsersFilterVisibleType;
            }
            else
            {
                dockPanelUsersFilterVisibleType = dockPanelUsersFilter.Visibility;
                dockPanelUsersFilter.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
            }
        }

        private void IsSelectedEmployeeEdit_CheckStateChanged(object sender, System.EventArgs e)
        {
            // These push the clicked check into the bound RoleUserDTO; without them IsSelected
            // would still hold the old value when read below.
            customerServiceEmployeeView.CloseEditor();
            customerServiceEmployeeView.UpdateCurrentRow();

            getShipmentRequestsReq = new enolasoapclient.AldedorSvc.GetShipmentRequestsReq() 
            { 
                ChatParticipiants = new List<string>() { mainForm.GetLogin() },
                ListRestriction = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions.WithoutListRestriction,
                RequestStatus = getShipmentRequestsReq.RequestStatus,
                BegDate = getShipmentRequestsReq.BegDate,
                EndDate = getShipmentRequestsReq.EndDate,
                RequestType = enolasoapclient.AldedorSvc.GetShipmentRequestsTypes.Spedition 
            };

            // Example: the user checks rows with logins a and b plus the sentinel row, so
            // participants become own login, a, b, "inactive" and then every inactive login from
            // the next step.
            getShipmentRequestsReq.ChatParticipiants.AddRange((from o in (List<enolasoapclient.AldedorSvc.RoleUserDTO>)csEmployeesBS.DataSource where o.IsSelected select o.LoginName).ToList());

            if (getShipmentRequestsReq.ChatParticipiants.Contains("inactive")) 
            {
                getShipmentRequestsReq.ChatParticipiants.AddRange((from o in inactiveUsers select o.LoginName).ToList());
            }

            // Calls the control directly, so the commands are not disabled and the period dates
            // are not recomputed.
            srbControl.Rfl(getShipmentRequestsReq);
        }

        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.Close();
            mainForm.ChildFormClosed();
        }

        /// <summary>
        /// Sets IsSelected on every row, the sentinel row included, and ResetBindings redraws the
        /// grid. When checked, the request gets every listed login (including "inactive") plus all
        /// inactive logins; when unchecked, only the user's own login remains.
        /// </summary>
        private void btnCheckAll_CheckedChanged(object sender, System.EventArgs e)
        {
            foreach (enolasoapclient.AldedorSvc.RoleUserDTO r in (List<enolasoapclient.AldedorSvc.RoleUserDTO>)csEmployeesBS.DataSource)
            {
                r.IsSelected = btnCheckAll.Checked;
            }
            csEmployeesBS.ResetBindings(false);

            getShipmentRequestsReq = new enolasoapclient.AldedorSvc.GetShipmentRequestsReq()
            {
                ChatParticipiants = new List<string>() { mainForm.GetLogin() },
                ListRestriction = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions.WithoutListRestriction,
                RequestStatus = getShipmentRequestsReq.RequestStatus,
                BegDate = getShipmentRequestsReq.BegDate,
                EndDate = getShipmentRequestsReq.EndDate,
                RequestType = enolasoapclient.AldedorSvc.GetShipmentRequestsTypes.Spedition 
            };

            if (btnCheckAll.Checked)
            {
                getShipmentRequestsReq.ChatParticipiants.AddRange((from o in (List<enolasoapclient.AldedorSvc.RoleUserDTO>)csEmployeesBS.DataSource select o.LoginName).ToList());
                getShipmentRequestsReq.ChatParticipiants.AddRange((from o in inactiveUsers select o.LoginName).ToList());
            }

            srbControl.Rfl(getShipmentRequestsReq);
        }

        private void ac_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
        {
            // Every alert window is drawn fully opaque and 400 pixels wide.
            e.AlertForm.Opacity = 1.0;
            e.AlertForm.Width = 400;
        }

        /// <summary>
        /// Clicking an alert brings this form forward, closes the alert and opens the user ticket
        /// browser.
        /// </summary>
        private void ac_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
        {
            mainForm.FocusOnForm(this);
            e.AlertForm.Close();
            mainForm.ExecSstsUserTicketBrowser();
        }

        private void btnUserChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
        }

        private void btnExecStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Does nothing when GetModuleStarter returns null.
            mainForm.GetModuleStarter()?.StartModule("CrmDwDash");
        }

        private void btnShowNews_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.StartModule("SHOWNEWS", role, this, null);
        }

        /// <summary>
        /// Any exception from showing the application menu is ignored.
        /// </summary>
        private void ribbon_ApplicationButtonClick(object sender, System.EventArgs e)
        {
            try { amc.ShowApplicationMenuControl(); } catch { }
        }

        /// <summary>
        /// Runs when the period combo's editor closes. For a FromDateToDate item the dialog edits
        /// the item in place, so its dates are copied first and restored on any result other than
        /// OK; every other item type goes straight to the refresh.
        /// </summary>
        private void periodLimiterEdit_HiddenEditor(object sender, ItemClickEventArgs e)
        {
            try
            {
                welnerio.Utils.PeriodFilterItem periodFilterItem = (periodLimiterEdit.EditValue as welnerio.Utils.PeriodFilterItem);
                if (periodFilterItem == null) { return; }
                if (periodFilterItem.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate)
                {
                    welnerio.Utils.PeriodFilterItem bkpPeriodFilterItem = new welnerio.Utils.PeriodFilterItem() { ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate, BegDate = periodFilterItem.BegDate, EndDate = periodFilterItem.EndDate };
                    using (welnerio.Utils.PeriodFilterItemEditor1 f = new welnerio.Utils.PeriodFilterItemEditor1(periodFilterItem))
                        if (f.ShowDialog() != DialogResult.OK)
                        {
                            periodFilterItem.BegDate = bkpPeriodFilterItem.BegDate;
                            periodFilterItem.EndDate = bkpPeriodFilterItem.EndDate;
                        }
                }
                Rfl();
            }
            catch (System.Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Admin mode needs a code whose UAC rule "crm_cs_manager_admin_mode" is granted. An
        /// AbortException from the check is ignored, and other exceptions are logged. On success it
        /// starts the adm timer, shows the special group and flags srbControl.
        /// </summary>
        private void btnExecAdminMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                welnerio.Services.SecurityService ss = new welnerio.Services.SecurityService(mainForm, role);
                string logonKey = welnerio.UacForm.UacCheck();
                if (!ss.CheckUacRule(logonKey, "crm_cs_manager_admin_mode").IsGranted)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Въведения код няма права за стартиране на административния режим."), "Включване на административен режим.", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    return;
                }

                adm.Enabled = true;
                specialPageGroup.Visible = true;
                srbControl.IsInAdminMode = true;
            }
            catch (welnerio.Exceptions.AbortException)
            { }
            catch (System.Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        /// <summary>
        /// The adm timer fires after 30000 ms, so admin mode lasts 30 seconds unless cleared
        /// earlier; the tick also stops the timer and reverses all three changes.
        /// </summary>
        private void adm_Tick(object sender, System.EventArgs e)
        {
            adm.Enabled = false;
            specialPageGroup.Visible = false;
            srbControl.IsInAdminMode = false;
        }

        /// <summary>
        /// Ends admin mode at once by running the same steps as the timer tick.
        /// </summary>
        private void btnClearAdminMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            adm_Tick(this, new System.EventArgs());
        }

        private void btnStartRemoteSupport_ItemClick(object sender, ItemClickEventArgs e)
        {
            welnerio.Utils.ExternalProcessStarter.StartRemoteSupport(mainForm);
        }

        private void periodLimiterEdit_EditValueChanged(object sender, System.EventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Opens the search form without blocking, owned by this window; any exception while
        /// creating it is ignored.
        /// </summary>
        private void btnShipmentSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm f = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(mainForm, role);
                f.Owner = this;
                f.Show();
            }
            catch { }                       
        }
    }
}
