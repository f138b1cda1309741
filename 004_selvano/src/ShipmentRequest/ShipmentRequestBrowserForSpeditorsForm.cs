/*
 * Shows shipment requests for the logged-in user and for any other speditors picked in a side
 * grid. The constructor hides settings buttons and fills the period combo. Load only starts a
 * one-shot 250 ms Startup timer. Its tick loads the manager config and speditor list from the
 * service, puts a ShipmentRequestBrowserControl inside dockPanel, runs Refill, then loads the
 * personal config (layouts, auto-refresh timer) and permissions. Refill turns the selected logins
 * and the Active/Closed period into a query on the embedded control. Most filter handlers call
 * Refill again, and FormClosing saves the personal config.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using welnerio;
using welnerio.Common;
using welnerio.ApplicationMenu;
using welnerio.Utils;
using selvano.Controllers.Actions;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace selvano.ShipmentRequest
{
    public partial class ShipmentRequestBrowserForSpeditorsForm : RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Host form that supplies the session key, login, logger and module launching; role.Key is
        /// sent with every service request.
        /// </summary>
        IMainForm mainForm = null;
        RoleContainer role = null;

        /// <summary>
        /// Filled by LoadConfiguration and then handed to the embedded browser control and to
        /// ShipmentRequestController; its BrirenexModuleId keys the speditor list request.
        /// </summary>
        CrmManagerConfig crmManagerConfig = null;
        /// <summary>
        /// Bound to SpeditorsGrid; its items' IsSelected flags are set by the check column and
        /// btnCheckAll and read by Refill. It stays null until LoadConfiguration reaches the
        /// speditor load.
        /// </summary>
        SpeditorList speditorsList = null;

        /// <summary>
        /// Created in Startup_Tick, not in the constructor, so it is null before the first timer
        /// tick.
        /// </summary>
        ShipmentRequestBrowserControl shipmentRequestBrowserControl = null;

        /// <summary>
        /// Null until TryLoadPersonalConfig gets a result; TrySavePersonalConfig does nothing while
        /// it is null.
        /// </summary>
        CrmManager3PersonalConfig crmManager3PersonalConfig = null;

        /// <summary>
        /// Holds the destinations panel's visibility at the moment the toggle button hid it, so
        /// pressing the button again restores that same state.
        /// </summary>
        DockVisibility destinatinFilterDockPanelVisibleType;

        ApplicationMenuControl amc = null;

        /// <summary>
        /// Builds only the designer controls; mainForm, role and amc remain null.
        /// </summary>
        public ShipmentRequestBrowserForSpeditorsForm()
        {
            InitializeComponent();
        }

        public ShipmentRequestBrowserForSpeditorsForm(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();

            // These header buttons start hidden; TryLoadSettingsPermission decides later which
            // ones to show.
            BtnFeSetup.Visibility = BarItemVisibility.Never;
            btnAlert.Visibility = BarItemVisibility.Never;
            BtnQuataZa.Visibility = BarItemVisibility.Never;
            btnExecAdminMode.Visibility = BarItemVisibility.Never;

            // The designer starts with the Active filter pressed, so the period combo for closed
            // requests is hidden until Closed is chosen.
            filter1ClosedSettings.Visibility = BarItemVisibility.Never;


            mainForm = MainForm;
            role = Role;

            // Selecting the first item guarantees EditValue holds a PeriodFilterItem when Refill
            // casts it.
            filter1ClosedSettingsRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems1());
            filter1ClosedSettings.EditValue = filter1ClosedSettingsRepository.Items[0];

            // The host's application menu becomes the ribbon's application-button drop-down, which
            // ribbon_ApplicationButtonClick shows.
            amc = mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;

        }

        /// <summary>
        /// Makes two MdoLoad calls on one client: first the manager config, then the speditor list
        /// that depends on it. On a null response, logged errors or a null container it logs and
        /// returns false.
        /// </summary>
        bool LoadConfiguration()
        {
            try
            {
                if (crmManagerConfig == null)
                {
                    crmManagerConfig = new CrmManagerConfig();
                }

                crmManagerConfig.ClientId1 = (int)id1_types.id1_Client;
                crmManagerConfig.ModuleId = (int)ModuleTypes.ModuleType_CRM;
                // Identifiers are set even on a reused instance, so the load request is built the
                // same way each time.
                crmManagerConfig.RoleKey = "";
                crmManagerConfig.SystemId = (int)enolasys_types.enolasys_MGR;


                using (var ec = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var response = ec.COM_MdoControl(new COM_MdoControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.MdoLoad,
                        Container = crmManagerConfig
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("Проблем при извличане на данните (1)."), true);
                        return false;
                    }
                    // A count above zero from LogAldedorResponse means the server reported errors;
                    // they are already logged there.
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                    {
                        return false;
                    }
                    if (response.Container == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("Проблем при извличане на данните (2)."), true);
                        return false;
                    }

                    // Only a returned CrmManagerConfig replaces the local one; otherwise the local
                    // object with just the identifiers set is kept.
                    if (response.Container is CrmManagerConfig)
                    {
                        crmManagerConfig = response.Container as CrmManagerConfig;
                    }

                    // Built after the first call because ClientId1 comes from the loaded config's
                    // BrirenexModuleId.
                    speditorsList = new SpeditorList()
                    {
                        SystemId = 20,
                        ModuleId = 200010,
                        ClientId1 = crmManagerConfig.BrirenexModuleId
                    };

                    var speditorsResponse = ec.COM_MdoControl(new COM_MdoControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.MdoControlActions.MdoLoad,
                        Container = speditorsList
                    });
                    if (speditorsResponse == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserForSpeditorsForm.LoadConfiguration) - сървъра не върна резултат (4)"), true);
                        return false;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", speditorsResponse.Log, true) > 0)
                    {
                        return false;
                    }
                    if (speditorsResponse.Container == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserForSpeditorsForm.LoadConfiguration) - сървъра не върна резултат (5)"), true);
                        return false;
                    }

                    // If the container is not a SpeditorList the cast yields null, the next line
                    // throws, and the general catch logs it and returns false.
                    speditorsList = speditorsResponse.Container as SpeditorList;

                    // A missing list becomes empty so Refill and btnCheckAll can enumerate it.
                    if (speditorsList.Speditors == null)
                    {
                        speditorsList.Speditors = new List<SpeditorListItem>();
                    }

                    // Drops the user's own entry because Refill always adds the own login first;
                    // with logins X (self), B and C, the grid shows only B and C.
                    speditorsList.Speditors.RemoveAll(p => p.Login == mainForm.GetLogin());

                    // The grid edits these same item objects, so IsSelected changes made in the
                    // grid are what Refill reads.
                    speditorsBindingSource.DataSource = speditorsList.Speditors;
                }
            }
            catch (welnerio.Exceptions.PassException)
            {
                // Returns false without logging anything here.
                return false;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (ShipmentRequestBrowserForSpeditorsForm.LoadConfiguration) - {0}", ex.ToString()), true);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Rebuilds the request list from the current speditor selection, the Active/Closed toggle
        /// and the period combo, then rebinds the destinations grid. Errors are logged and the old
        /// data stays.
        /// </summary>
        void Refill()
        {
            try
            {
                // Posts a pending check-box edit to the bound item; without this, the click that
                // raised IsSelectedEdit_CheckedChanged might not yet be in IsSelected.
                SpeditorsView.CloseEditor();
                SpeditorsView.UpdateCurrentRow();

                DestinationsView.CloseEditor();
                DestinationsView.UpdateCurrentRow();

                // Despite its name this holds logins: own login first, then each selected
                // speditor's; with B selected it is [X, B].
                var emailsList = new List<string>();

                emailsList.Add(mainForm.GetLogin());
                emailsList.AddRange(speditorsList.Speditors.Where(p => p.IsSelected).Select(s => s.Login).ToList());


                // Both stay null while Active is pressed; only the Closed filter computes a range.
                DateTime? begDate = null;
                DateTime? endDate = null;

                if (btnFilter1Closed.Down)
                {
                    // приключени

                    var pf = (filter1ClosedSettings.EditValue as PeriodFilterItem);

                    if (pf.ItemType == PeriodFilterItemTypes.All)
                    {
                        // Fixed wide range hard-coded for the All choice.
                        begDate = new DateTime(2000, 1, 1);
                        endDate = new DateTime(2030, 1, 1);
                    }

                    if (pf.ItemType == PeriodFilterItemTypes.FromDateToDate)
                    {
                        begDate = pf.BegDate;
                        endDate = pf.EndDate;
                    }

                    // The end is midnight tomorrow so today counts. If today is day 10 of a month
                    // and DaysBack is 7, the range runs from 00:00 of day 4 to 00:00 of day 11.
                    if (pf.ItemType == PeriodFilterItemTypes.Day)
                    {
                        endDate = DateTime.Today.AddDays(1);
                        begDate = endDate.Value.AddDays(pf.DaysBack * -1);
                        endDate = DateTime.Today.AddDays(1);
                    }

                    // Same end as Day; AddMonths counts back whole months and clamps to month end,
                    // so MonthsBack 1 from a 31st lands on the last day of the shorter month.
                    if (pf.ItemType == PeriodFilterItemTypes.Month)
                    {
                        endDate = DateTime.Today.AddDays(1);
                        begDate = endDate.Value.AddMonths(pf.MonthsBack * -1);
                        endDate = DateTime.Today.AddDays(1);
                    }
                }

                // The second argument selects active requests when true; begDate and endDate are
                // null in that case.
                shipmentRequestBrowserControl.RefillRequestsListByRecepients(emailsList, btnFilter1Active.Down, begDate, endDate);

                // Destinations come from the control after its refill; ResetBindings forces the
                // grid to reread even if the same list instance is returned.
                destinationsBindingSource.DataSource = shipmentRequestBrowserControl.Destinations;

                destinationsBindingSource.ResetBindings(false);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForSpeditorsForm.Refill", ex, true);
            }
        }

        /// <summary>
        /// Starts from a default (auto-refresh on, 1 minute) and replaces it with what
        /// LoadPersonalMdo returns. A null result disables BtnFeSetup and leaves SepsTimer stopped.
        /// </summary>
        void TryLoadPersonalConfig()
        {
            try
            {
                crmManager3PersonalConfig = new CrmManager3PersonalConfig()
                {
                    SystemId = 20,
                    ModuleId = 52,
                    Authorized = true,
                    Title = "Персонална конфигурация на мениджъра на запитвания (спедитори)",
                    AutorefreshInterval = 1,
                    AutorefreshShipmentRequestList = true
                };

                var u = new MdoUtils(mainForm, role);

                crmManager3PersonalConfig = u.LoadPersonalMdo(crmManager3PersonalConfig, true) as CrmManager3PersonalConfig;

                if (crmManager3PersonalConfig != null)
                {
                    BtnFeSetup.Enabled = true;

                    // Layouts are restored only when the user opted in to saving them.
                    if (crmManager3PersonalConfig.SaveGridLayout)
                    {
                        shipmentRequestBrowserControl.DeSerializeShipmentRequestsGridLayout(crmManager3PersonalConfig.GridLayout);
                    }

                    if (crmManager3PersonalConfig.SaveFormLayout)
                    {
                        DeSerializeDockManagerLayout(crmManager3PersonalConfig.DockManagerLayout);
                    }

                    // Runs after the dock layout restore so the toggle matches the panel's real
                    // visibility.
                    btnShowHideUsersFilter.Down = dockPanelUsersFilter.Visibility == DockVisibility.Visible;

                    // Timeout is in seconds with a floor of 7; 7 becomes an AutoFormDelay of 7000
                    // ms.
                    if (crmManager3PersonalConfig.ToasterNotificationsTimeout < 7)
                    {
                        crmManager3PersonalConfig.ToasterNotificationsTimeout = 7;
                    }

                    ac.AutoFormDelay = crmManager3PersonalConfig.ToasterNotificationsTimeout * 1000;

                    // AutorefreshInterval is in minutes: 1 gives 60000 ms. A value below 1 makes
                    // Timer.Interval throw, and the catch logs it with the timer left off.
                    SepsTimer.Interval = crmManager3PersonalConfig.AutorefreshInterval * 60 * 1000;
                    SepsTimer.Enabled = true;
                }
                else
                {
                    BtnFeSetup.Enabled = false;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadPersonalConfig", ex, false);
            }
        }

        /// <summary>
        /// Refreshes the layout strings only where the user opted in, then stores the whole
        /// personal config on the server.
        /// </summary>
        void TrySavePersonalConfig()
        {
            try
            {
                if (crmManager3PersonalConfig == null)
                {
                    return;
                }

                if (crmManager3PersonalConfig.SaveGridLayout)
                {
                    crmManager3PersonalConfig.GridLayout = shipmentRequestBrowserControl.SerializeShipmentRequestsGridLayout();
                }

                if (crmManager3PersonalConfig.SaveFormLayout)
                {
                    crmManager3PersonalConfig.DockManagerLayout = SerializeDockManagerLayout();
                }

                var u = new MdoUtils(mainForm, role);
                u.SaveMdoPersonal(crmManager3PersonalConfig);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TrySavePersonalConfig", ex, false);
            }
        }

        /// <summary>
        /// Writes the DockManager layout XML to a stream, reads it back as UTF-8 text and
        /// Base64-encodes it for the config; returns an empty string on failure.
        /// </summary>
        public string SerializeDockManagerLayout()
        {
            try
            {
                var ms = new MemoryStream();
                dm.SaveLayoutToStream(ms);
                // Rewinds after the save so the reader starts at the beginning instead of at the
                // end of the written data.
                ms.Position = 0;

                var XmlInBase64 = "";

                using (var sr = new StreamReader(ms, Encoding.UTF8))
                {
                    XmlInBase64 = sr.ReadToEnd();
                    XmlInBase64 = Misc.Base64Encode(XmlInBase64);
                }

                return XmlInBase64;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.SerializeDockManagerLayout", ex, false);
            }
            return "";
        }

        /// <summary>
        /// Reverses SerializeDockManagerLayout: Base64 to XML text, UTF-8 bytes, then
        /// RestoreLayoutFromStream. Null or empty input throws at once, so it is only logged and no
        /// layout is restored.
        /// </summary>
        public void DeSerializeDockManagerLayout(string DockManagerLayoutAsBase64String)
        {
            try
            {
                DockManagerLayoutAsBase64String = Misc.UnNull(DockManagerLayoutAsBase64String);

                if (DockManagerLayoutAsBase64String.Length == 0)
                {
                    throw new Exception("конфигурацията не съдържа подредба на форма");
                }

                var Xml = Misc.Base64Decode(DockManagerLayoutAsBase64String);

                var ms = new MemoryStream(Encoding.UTF8.GetBytes(Xml));
                ms.Position = 0;

                dm.RestoreLayoutFromStream(ms);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.DeSerializeDockManagerLayout", ex, false);
            }
        }

        /// <summary>
        /// With no permission object all four header buttons are hidden; otherwise each flag maps
        /// to Always or Never.
        /// </summary>
        void TryLoadSettingsPermission()
        {
            try
            {
                var p = mainForm.GetSettingsPermission();

                if (p == null)
                {
                    BtnFeSetup.Visibility = BarItemVisibility.Never;
                    btnAlert.Visibility = BarItemVisibility.Never;
                    BtnQuataZa.Visibility = BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = BarItemVisibility.Never;

                }
                else
                {

                    BtnFeSetup.Visibility = p.UserPreferences_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    btnAlert.Visibility = p.Alerts_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    BtnQuataZa.Visibility = p.Settings_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                    btnExecAdminMode.Visibility = p.AdminMode_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
                }

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadSettingsPermission", ex, false);
            }
        }

        /// <summary>
        /// Messages from the host are ignored by this form.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        /// <summary>
        /// Load itself does no service calls; the 250 ms Startup timer runs the loading after Load
        /// returns.
        /// </summary>
        private void ShipmentRequestsBrowser_Load(object sender, EventArgs e)
        {
            employeesFilterDockPanel.Visibility = DockVisibility.Hidden;
            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // Disabled first so the startup work runs exactly once.
            Startup.Enabled = false;

            try
            {
                // Both filter panels start hidden; errors here are ignored.
                destinatinFilterDockPanel.Visibility = DockVisibility.Hidden;
                employeesFilterDockPanel.Visibility = DockVisibility.Hidden;
            }
            catch { }



            // The return value is not checked; the steps below run whether or not loading
            // succeeded.
            LoadConfiguration();

            // The control must exist before Refill and TryLoadPersonalConfig, which both call into
            // it.
            shipmentRequestBrowserControl = new ShipmentRequestBrowserControl(mainForm, role, crmManagerConfig, false);
            shipmentRequestBrowserControl.Dock = DockStyle.Fill;
            shipmentRequestBrowserControl.Parent = dockPanel;

            shipmentRequestBrowserControl.SetParentFrom(this);

            Refill();

            try
            {
                // If employee info cannot be read the form closes before any personal config or
                // permissions load.
                labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (selvano.ShipmentRequest.LoadConfiguration#1)", ex, true);
                Close();
                return;
            }

            // Comes after the control is filled so a restored grid layout applies to it; this is
            // also where SepsTimer is started.
            TryLoadPersonalConfig();

            TryLoadSettingsPermission();
        }
    

        private void BtnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            Refill();
        }

        private void ac_BeforeFormShow(object sender, AlertFormEventArgs e)
        {
            // Alert windows are fully opaque and 400 px wide.
            e.AlertForm.Opacity = 1;
            e.AlertForm.Width = 400;

        }

        private void ac_AlertClick(object sender, AlertClickEventArgs e)
        {
            // The alert's Tag holds the request id as an int; the form is focused, the alert
            // closed and the request opened.
            mainForm.FocusOnForm(this);
            e.AlertForm.Close();
            shipmentRequestBrowserControl.ProcessShipmentRequest((int)e.Info.Tag, false);
        }

        private void IsSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            // Each check toggle triggers a full refill; Refill posts the edit first.
            Refill();
        }

        private void destinatinFilterDockPanel_ClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            // Closing is cancelled and the panel hidden instead, with its toggle released so the
            // button can show it again.
            destinatinFilterDockPanel.Visibility = DockVisibility.Hidden;
            btnShowHideDestinationsFilter.Down = false;
            e.Cancel = true;
        }

        private void employeesFilterDockPanel_ClosingPanel(object sender, DockPanelCancelEventArgs e)
        {
            // Same as the destinations panel: the panel is kept, and the button state stays in
            // step with it.
            employeesFilterDockPanel.Visibility = DockVisibility.Hidden;
            btnShowHideUsersFilter.Down = false;
            e.Cancel = true;
        }

        private void btnShowHideUsersFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            employeesFilterDockPanel.Visibility = btnShowHideUsersFilter.Down ? DockVisibility.Visible : DockVisibility.Hidden;
        }

        private void btnShowHideDestinationsFilter_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Pressed restores the visibility saved on the last hide; released saves the current
            // one and hides the panel.
            if (btnShowHideDestinationsFilter.Down)
            {
                destinatinFilterDockPanel.Visibility = destinatinFilterDockPanelVisibleType;
                return;
            }
            destinatinFilterDockPanelVisibleType = destinatinFilterDockPanel.Visibility;
            destinatinFilterDockPanel.Visibility = DockVisibility.Hidden;
        }

        private void BtnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens the help page with the system's default handler; failure is logged.
                Process.Start("https://help.example/um/crm/");
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogError(string.Format("Проблем при зареждане на документацията - {0}", ex.Message), true);
            }
        }

        private void btnFilter1Active_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Both filter buttons share GroupIndex 1, so one is down at a time; Active hides the
            // period combo.
            filter1ClosedSettings.Visibility = BarItemVisibility.Never;
            Refill();
        }

        private void btnFilter1Closed_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Closed shows the period combo that Refill reads.
            filter1ClosedSettings.Visibility = BarItemVisibility.Always;
            Refill();
        }

        private void ShipmentRequestBrowserForSpeditorsForm_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Saves layouts and preferences before the form goes away.
            TrySavePersonalConfig();
        }

        private void SepsTimer_Tick(object sender, EventArgs e)
        {
            // Stopped during the refill so a slow refill cannot let ticks pile up; restarted
            // afterwards. The timer is only started once a personal config exists.
            SepsTimer.Enabled = false;

            if (crmManager3PersonalConfig.AutorefreshShipmentRequestList)
            {
                Refill();
            }

            SepsTimer.Enabled = true;
        }

        private void btnRegisterShipmentRequest_ItemClick(object sender, ItemClickEventArgs e)
        {
            var c = new ShipmentRequestController(mainForm, role);

            // Refill afterwards shows a newly created request in the list.
            c.TryCreateCrmShipmentRequest(crmManagerConfig, 0, false);

            Refill();
        }

        private void BtnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetQuataZa(role).Exec();
        }

        private void BtnFeSetup_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The dialog edits the loaded personal config in place; changes reach the server when
            // the form closes.
            using (var f = new ShipmentRequestBrowserForSpeditorsFormPreferences(crmManager3PersonalConfig, mainForm, role))
            {
                f.ShowDialog();
            }
        }

        private void btnCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            // Sets every speditor to the checkbox state, so unchecking clears them all.
            foreach (var o in speditorsList.Speditors)
            {
                o.IsSelected = btnCheckAll.Checked;
            }
            // The flags were changed on the items directly, so the grid needs ResetBindings; one
            // Refill follows for the whole change.
            speditorsBindingSource.ResetBindings(false);
            Refill();
        }

        private void btnAlert_ItemClick(object sender, ItemClickEventArgs e)
        {
            alertsMenu.ShowPopup(Cursor.Position);
        }


        private void btnSstsAlerts_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.ExecSstsUserTicketBrowser();
        }

        private void btnUserChangePassword_ItemClick(object sender, ItemClickEventArgs e)
        {
            mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
        }

        private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Close raises FormClosing, so the personal config is saved before the host is told.
            this.Close();
            mainForm.ChildFormClosed();
        }

        /// <summary>
        /// Runs when the period combo's editor closes. For FromDateToDate it opens an editor on the
        /// same item and restores the old dates from a copy if the dialog is not confirmed. Every
        /// other choice is used as is.
        /// </summary>
        private void filter1ClosedSettings_HiddenEditor(object sender, ItemClickEventArgs e)
        {
            var pf = filter1ClosedSettings.EditValue as PeriodFilterItem;
            if (pf == null)
            {
                return;
            }

            if (pf.ItemType == PeriodFilterItemTypes.FromDateToDate)
            {
                var old = new PeriodFilterItem() { ItemType = PeriodFilterItemTypes.FromDateToDate, BegDate = pf.BegDate, EndDate = pf.EndDate };

                using (var f = new PeriodFilterItemEditor1(pf))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        pf.BegDate = old.BegDate;
                        pf.EndDate = old.EndDate;
                    }
                }
            }
            // Refills for any chosen period, including a cancelled date edit.
            Refill();
        }

        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Exceptions from the application menu are swallowed.
                amc.ShowApplicationMenuControl();
            }
            catch { }
        }

        private void btnShipmentSearch_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                // Opens a non-modal search form owned by this one; errors are swallowed.
                var f = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(mainForm, role);
                f.Owner = this;
                f.Show();
            }
            catch { }
        }
    }
}
