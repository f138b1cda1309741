/*
 * Serves as the MDI container window and as the host that modules call back into through
 * IMainForm, handing out the session key, logger, employee, folders and settings held in Program's
 * static fields, plus fresh factory objects. Startup is deferred: Load enables StartupTimer, and
 * its first tick starts the autostart modules from the user configuration while the splash screen
 * shows, then loads the employee application config and checks for news. Any startup failure
 * closes the form instead. Named modules are opened through two StartModule overloads, and the two
 * search forms are kept as single reusable instances.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraSplashScreen;
using DevExpress.XtraTabbedMdi;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Services;
using welnerio.NE;
using welnerio.Interconnections;
using welnerio.Interfaces;
using welnerio.Utils;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch;
using norrevik.NE.BrirenexManager.CourseManager.CourseSearch;
using selvano.DW;
using selvano.Email;
using dordania.ImportExport;
using dalnovel.Interfaces;
using calverix.QuataZa;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;

namespace dalnovel
{

    /// <summary>
    /// Главна контейнерна форма за модулите и приложенията на системата.
    /// </summary>
    public partial class MainForm : XtraForm, IMainForm, IMessageReceiver, IModuleStarter
    {
        /// <summary>
        /// Cache for GetSettingsPermission. It stays null until a load succeeds and is set back to
        /// null after a failed load, so the next call asks the server again.
        /// </summary>
        RoleSettingsPermission settingsPermissions = null;
        /// <summary>
        /// Reused by SearchByShipmentExecute, which replaces it when it is null or already
        /// disposed.
        /// </summary>
        NE_ShipmentSearchForm searchShipmentForm = null;
        NE_CourseSearchForm searchCourseForm = null;

        /// <summary>
        /// The form is passed to ModuleStarterService.CreateStarter before any module starts,
        /// because CreateModules and GetModuleStarterService later get the starter back through
        /// GetStarter.
        /// </summary>
        public MainForm()
        {
            InitializeComponent();
            masterWarningPanel.Visible = false;
            //-
            ModuleStarterService.CreateStarter(this);
            //-
        }

        /// <summary>
        /// Създава модулите указани за зареждане при стартиране на формата
        /// </summary>
        private void CreateModules()
        {
            //-
            var config = new ConfigurationService(this, Program.DefaultRole).LoadStartupUserConfiguration();
            //-
            if (config == null) throw new Exception("липсва конфигурация при стартиране");
            // Each invalid case throws with its own code. StartupTimer_Tick catches the exception
            // and closes the form. Example: a list of three entries with none set to autostart
            // passes the empty-list check but fails the autostart check below.
            if (config.StatupInfo == null) throw new Exception("невалидна конфигурация при стартиране (212)");
            if (config.StatupInfo.Count == 0) throw new Exception("невалидна конфигурация при стартиране (701)");
            //-
            if (config.StatupInfo.Where(w => w.Autostart == true).Count() == 0) throw new Exception("невалидна конфигурация при стартиране (904)");
            //-
            foreach (UserModuleStatupInfo info in config.StatupInfo)
            {
                // Only entries whose Autostart equals true are started, in list order.
                if (info.Autostart == true)
                {
                    ModuleStarterService.GetStarter().StartModule(info);
                }
            }
            //-

        }



        #region Application Confgurations

        /// <summary>
        /// Builds a seed object with the key fields and asks LoadMdo to fill it. If LoadMdo throws,
        /// the seed stays in Program.ApplicationEmployeeConfig with its default fields. If it
        /// returns null or another type, the fallback below sets DebugLevel 0. This runs after
        /// CreateModules, so autostarted modules start before this config is set.
        /// </summary>
        private void TryLoadApplicationConfig()
        {
            var emp = new enolasoapclient.AldedorSvc.ApplicationEmployeeConfig();
            emp.SystemId = 10;
            emp.ModuleId = 102;
            emp.ClientId1 = Program.Employee.EmployeeId;
            //-
            Program.ApplicationEmployeeConfig = emp;
            //-
            try
            {
                // The as cast turns a result of any other type into null, which the check below
                // handles.
                Program.ApplicationEmployeeConfig = new MdoUtils(this, Program.DefaultRole).LoadMdo(Program.ApplicationEmployeeConfig, false) as enolasoapclient.AldedorSvc.ApplicationEmployeeConfig;
            }
            catch (Exception exc)
            {
                GetLogger().LogException(
                "MainForm.LoadApplicationConfig",
                exc, true);
            }
            // Null is reached only through LoadMdo's return value, not through an exception, since
            // the catch leaves the seed in place.
            if (Program.ApplicationEmployeeConfig == null)
            { // not okay
                GetLogger().LogError(string.Format("MainForm.LoadApplicationConfig: unable to read application config for employee id {0}", Program.Employee.EmployeeId));
                Program.ApplicationEmployeeConfig = new enolasoapclient.AldedorSvc.ApplicationEmployeeConfig() { DebugLevel = 0 };
            }
            //-
            GetLogger().LogInfo(string.Format("Current debug level: {0}", Program.ApplicationEmployeeConfig.DebugLevel));
            //-
        }

        #endregion Application Confgurations


        /// <summary>
        /// Извличане на новините
        /// </summary>
        private void CheckForNews()
        {
            // Errors here are logged and never stop startup. Only the first news item is examined.
            // Its URL is trimmed, and it is passed to Process.Start only if it parses as an
            // absolute http or https URI. A relative path or a file or ftp scheme is logged
            // instead.
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.INFR_ControlRequest();
                    request.SessionKey = GetSessionKey();
                    request.RoleKey = Program.DefaultRole.Key;
                    request.Command = enolasoapclient.AldedorSvc.ControlCommandTypes.Control_47;

                    var response = client.INFR_Control(request);
                    if (response.aldedorNews != null)
                    {
                        if (response.aldedorNews.Count > 0)
                        {
                            // The trimmed value is written back into the response item, so the
                            // check and the error log below both see the trimmed text, and a null
                            // URL becomes empty and is skipped.
                            response.aldedorNews[0].Url = response.aldedorNews[0].Url == null ? "" : response.aldedorNews[0].Url.Trim();
                            if (response.aldedorNews[0].Url.Length > 0)
                            {
                                //-
                                Uri newsUri;
                                if (Uri.TryCreate(response.aldedorNews[0].Url, UriKind.Absolute, out newsUri)
                                    && (newsUri.Scheme == Uri.UriSchemeHttp || newsUri.Scheme == Uri.UriSchemeHttps))
                                {
                                    Process.Start(newsUri.AbsoluteUri);
                                }
                                else
                                {
                                    GetLogger().LogError(string.Format("MainForm.CheckForNews: unsupported news url {0}", response.aldedorNews[0].Url));
                                }
                                //-
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                GetLogger().LogException("Вътрешна грешка при извличане на новините", exc, false);
            }
        }

        /// <summary>
        /// Показване на последните новини
        /// </summary>
        private void ShowNews()
        {
            // Fetches the news list with a different control command than CheckForNews. It opens
            // the browser dialog modally only when the list has at least one item, and disposes it
            // after it closes.
            try
            {
                using (var client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    var request = new enolasoapclient.AldedorSvc.INFR_ControlRequest();
                    request.SessionKey = GetSessionKey();
                    request.RoleKey = Program.DefaultRole.Key;
                    request.Command = enolasoapclient.AldedorSvc.ControlCommandTypes.Control_48;

                    var response = client.INFR_Control(request);
                    if (response.aldedorNews != null)
                    {
                        if (response.aldedorNews.Count > 0)
                        {
                            using (var frm = new NewsBrowser(response.aldedorNews))
                            {
                                frm.ShowDialog();
                            }
                        }
                    }
                }
            }
            catch (Exception exc)
            {
                GetLogger().LogException("Вътрешна грешка при извличане на новините", exc, false);
            }
        }

        public Form GetMainForm()
        {
            return this;
        }

        /// <summary>
        /// Списък на всички отворени в момента форми
        /// </summary>
        /// <returns></returns>
        public List<Form> GetOpenedForms()
        {
            // Returns a snapshot: forms opened or closed later do not change the returned list.
            return MdiChildren.ToList();
        }

        public int GetFormInstanceCountByType(Type FormType)
        {
            // Compares exact runtime types, so a form derived from FormType is not counted.
            return MdiChildren.Where(p => p.GetType() == FormType).Count();
        }

        /// <summary>
        /// Връща session ключа на потребителя.
        /// </summary>
        /// <returns></returns>
        public string GetSessionKey()
        {
            return Program.SessionKey;
        }

        public void ShowProcessMessages(ProcedureLog Log, string Title, string ProcessMessage)
        {
            ProcessMessageBox.Exec(Log, Title, ProcessMessage);
        }

        public string GetLocalAppDataFolder()
        {
            return Program.AppDataFolder;
        }

        public string GetAppBinFolder()
        {
            return Program.AppBinFolder;
        }

        public void ChildFormClosed()
        {
            // Closes the main window when the MDI child count is zero at the moment of the call.
            if (MdiChildren.Count() == 0) this.Close();
        }

        public EmployeeContainer GetEmployeeInfo()
        {
            return Program.Employee;
        }

        public string GetLogin()
        {
            return Program.UserName;
        }

        public void StartModule(string ModuleName, RoleContainer Role, object Sender, object Params)
        {
            // The match ignores case through ToUpper, unlike the one-argument StartModule. Each
            // name is tested separately, and an unknown name does nothing.
            if (ModuleName.ToUpper() == "TRANSPORTATIONSCHEMAMANAGER") StartModuleTransportatinSchemaManager(Role, Sender, Params);
            if (ModuleName.ToUpper() == "SKIN_CHANGE") StartSkinChanger(Role, Sender, Params);
            if (ModuleName.ToUpper() == "SHOWNEWS") ShowNews();
        }

        /// <summary>
        /// Фокусира върху желаната форма
        /// </summary>
        /// <param name="Form"></param>
        public void FocusOnForm(Form Form)
        {
            // Setting TopMost on and then off raises the window above other applications without
            // leaving it pinned on top.
            this.TopMost = true;
            this.TopMost = false;
            this.BringToFront();
            this.Focus();
            this.Activate();

            // A minimized window is restored as maximized, whatever its earlier state was.
            if (this.WindowState == FormWindowState.Minimized) this.WindowState = FormWindowState.Maximized;

            // The MDI child is activated after the main window so that focus ends up on the
            // requested form.
            this.ActivateMdiChild(Form);
            Form.Activate();
        }

        /// <summary>
        /// Връща IP адресите които се считат като наши
        /// </summary>
        /// <returns></returns>
        public List<string> GetIpAddresses()
        {
            return Program.IpAddresses;
        }

        public ILogger GetLogger()
        {
            return Program.Logger;
        }

        /// <summary>
        /// A new QuataZa is created on every call, bound to the given role.
        /// </summary>
        public IQuataZa GetQuataZa(RoleContainer Role)
        {
            return new QuataZa(this, Role);
        }

        public string GetEmailRegex()
        {
            return Properties.Settings.Default.EmailRegex;
        }

        /// <summary>
        /// Lazily loads the permission for the default role, sending a seed whose Authorized is
        /// true, and caches the result. If LoadMdo returns another type, the as cast caches null,
        /// and a later call loads again. On an exception the error is logged, and null is returned
        /// and kept, so callers must handle null.
        /// </summary>
        public RoleSettingsPermission GetSettingsPermission()
        {
            if (settingsPermissions == null)
            {
                settingsPermissions = new RoleSettingsPermission();
                settingsPermissions.SystemId = 0;
                settingsPermissions.ModuleId = 1;
                settingsPermissions.RoleKey = Program.DefaultRole.Key;
                settingsPermissions.ClientId1 = 0;
                settingsPermissions.ClientId2 = 0;
                settingsPermissions.ClientId3 = 0;
                settingsPermissions.Authorized = true;
                //-
                try
                {
                    var mdoUtils = new MdoUtils(this, Program.DefaultRole);
                    settingsPermissions = mdoUtils.LoadMdo(settingsPermissions, true) as RoleSettingsPermission;
                    return settingsPermissions;
                }
                catch (Exception exc)
                {
                    Program.Logger.LogException("MainForm.GetSettingsPermission", exc, false);
                    settingsPermissions = null;
                    return null;
                }
            }
            return settingsPermissions;
        }

        public void SetMainFormSize(int Width, int Height)
        {
            this.Size = new System.Drawing.Size(Width, Height);
        }

        private void StartModuleTransportatinSchemaManager(RoleContainer Role, object Sender, object Params)
        {
        }
        //
        private void StartSkinChanger(RoleContainer Role, object Sender, object Params)
        {
            using (var frm = new ChangeSkinForm(this))
            {
                frm.ShowDialog();
            }
        }

        public void ExecSstsUserTicketBrowser()
        {
            using (var frm = new SstsUserTicketBrowserForm(this, Program.DefaultRole))
            {
                frm.ShowDialog();
            }
        }


        public IModuleStarter GetModuleStarter()
        {
            return this;
        }

        /// <summary>
        /// Like GetInterfaceFactory and GetApplicationMenuControl, this builds a new object on each
        /// call.
        /// </summary>
        public IInterconnectorFactory GetInterconnectorFactory(RoleContainer Role)
        {
            return new InterconnectorFactory(this, Role);
        }

        public IInterfaceFactory GetInterfaceFactory()
        {
            return new Interfaces.InterfaceFactory(this);
        }

        public ApplicationMenuControl GetApplicationMenuControl()
        {
            return new ApplicationMenuControl(this, Program.DefaultRole);
        }

        public IModuleStarterService GetModuleStarterService()
        {
            return ModuleStarterService.GetStarter();
        }

        private void MainFormSimple_Load(object sender, EventArgs e)
        {
            // Startup waits for the first timer tick, so it runs after the form has loaded and the
            // message loop is running. The designer sets no Interval, so the Timer default
            // applies.
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Стартира системата - създава модулите за които е конфигуриран потребителя
        /// </summary>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the startup body runs only once, even if it takes
            // longer than the interval.
            StartupTimer.Enabled = false;
            GetLogger().LogDebug("стартиране...");
            //-
            try
            {
                // Updates a splash screen that is expected to be already open, then closes it once
                // modules have started.
                SplashScreenManager.Default.SendCommand(StartupForm.SplashScreenCommand.SetLabel, "Зареждане на модулите...");
                //-
                GetLogger().LogDebug("извличане на конфигурацията на модулите за стартиране");
                CreateModules();
                SplashScreenManager.CloseForm();
                
            }
            catch (Exception exc)
            {
                // On failure the splash is closed, the error is logged and the form closes. The
                // return skips the config and news steps, but the finally block below still runs.
                SplashScreenManager.CloseForm();
                var excMsg = string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(exc));
                //-
                GetLogger().LogException(string.Format("Проблем при стартиране: {0}", exc.Message), exc, true);
                //-
                this.Close();
                return;
            }
            finally
            {
                //-
                this.TopMost = true;
                this.TopMost = false;
                this.BringToFront();
                this.Focus();
                this.Activate();

                // After the main window is raised, the active child is reactivated so keyboard
                // focus goes to it.
                if (this.ActiveMdiChild != null) ActiveMdiChild.Activate();
            }
            //-
            TryLoadApplicationConfig();
            //-
            CheckForNews();
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }

        public void StartModule(string ModuleName)
        {
            // Names are matched exactly, with case sensitivity. The first three entries open modal
            // dialogs that are disposed on close.
            if (ModuleName == "WarehouseLocationsImport")
            {
                using (var sf = new WarehouseLocationsImportSf(this, Program.DefaultRole)) 
                { 
                    sf.ShowDialog();
                }
            }
            //-
            if (ModuleName == "ChangeLoginPassword")
            {
                using (var frm = new LoginPasswordChangeForm(this, Program.DefaultRole, Program.UserName, Program.Employee))
                {
                    frm.ShowDialog();
                }
            }
            //-
            if (ModuleName == "ExecEmailSendForm")
            {
                using (var frm = new EmailSendForm2(this, Program.DefaultRole))
                {
                    frm.ShowDialog();
                }
            }
            //-
            if (ModuleName == "CrmDwDash")
            {
                // Opened as a non-modal MDI child, with a new instance on each call. It is not
                // disposed here, because it lives on as a child of this form.
                var frm = new CrmDwDash(this, Program.DefaultRole);
                frm.MdiParent = this;
                frm.Show();
            }
        }

        /// <summary>
        /// StartupContext and Line are used only when a new form is created. If a live form already
        /// exists, it is brought forward and shown with its original arguments.
        /// </summary>
        public void SearchByShipmentExecute(StartupContext StartupContext, NE_McoBrirenexLine Line)
        {
            if (searchShipmentForm == null)
            {
                // The first call creates the form. The disposed check below recreates it after the
                // user has closed it, since a disposed form cannot be shown again.
                searchShipmentForm = new NE_ShipmentSearchForm(StartupContext, Line);
            };
            //-
            if (searchShipmentForm.IsDisposed)
            {
                searchShipmentForm = new NE_ShipmentSearchForm(StartupContext, Line);
            };
            //-
            searchShipmentForm.BringToFront();
            searchShipmentForm.Show();
        }


        /// <summary>
        /// Works like SearchByShipmentExecute for the course search form: one cached instance,
        /// recreated only when null or disposed, with new arguments ignored while it is alive.
        /// </summary>
        public void SearchByCourseExecute(StartupContext StartupContext, NE_McoBrirenexLine Line)
        {
            if (searchCourseForm == null)
            {
                searchCourseForm = new NE_CourseSearchForm(StartupContext, Line);
            };
            //-
            if (searchCourseForm.IsDisposed)
            {
                searchCourseForm = new NE_CourseSearchForm(StartupContext, Line);
            };
            //-
            searchCourseForm.BringToFront();
            searchCourseForm.Show();
        }


    }
}
