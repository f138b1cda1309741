/*
 * Shows a two-pane settings window: a tree of navigation items on the left and, on the right, the
 * configuration control that matches the selected item. After the form loads, a one-shot timer
 * tick loads the navigator configuration, then builds a seed navigator, lets MdoUtils.LoadMdo fill
 * it, and binds its NavItems list to the binding source behind the tree. The tree links items into
 * a hierarchy through Id and Pid. Each change of the current item calls StartInsert, which maps
 * the item's InsertCode to an insert control and runs it inside insertPanel. The currentInsert
 * field holds the single live insert; it is shut down before it is replaced and again when the
 * form closes.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient;
using welnerio;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.CRM;
using calverix.QuataZa.Inserts.Administrative;
using calverix.QuataZa.Inserts;
using calverix.QuataZa.Inserts.Accounting;
using calverix.QuataZa.Inserts.Common;
using calverix.QuataZa.Inserts.Administrative.WmsCrollers;
using calverix.QuataZa.Inserts.BRIRENEX;
using calverix.QuataZa.Inserts.WMS;
using calverix.QuataZa.Inserts.WWW;
using renvomex;
using renvomex.ImportExportFilter;

namespace calverix.QuataZa
{
    /// <summary>
    /// Настройки на системните параметри
    /// </summary>
    public partial class QuataZa : DevExpress.XtraEditors.XtraForm, IQuataZa
    {
        /// <summary>
        /// Gives the logger used in every error path and is handed to each insert, service and
        /// dialog. It is set only by the two-argument constructor.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// The role passed to every insert, to the configuration service and to MdoUtils; its
        /// RoleId and Key also go into the seed navigator.
        /// </summary>
        private RoleContainer role;
        private RoleContainer actAsRole;
        /// <summary>
        /// Replaced on each RefillRoleNavigator call; its NavItems list is the data the tree shows.
        /// </summary>
        private QuataZaRoleNavigator roleNavigator;
        /// <summary>
        /// At most one insert is alive at a time. Every branch that opens a new insert calls
        /// Shutdown on this one first, and FormClosing calls it last, so each insert gets one
        /// Shutdown before it is dropped.
        /// </summary>
        private IQuataZaInsert currentInsert;
        private QuataZaRoleNavigatorConfig quataZaRoleNavigatorConfig;

        /// <summary>
        /// Настройки на системните параметри
        /// </summary>
        public QuataZa()
        {
            // Builds only the controls. mainForm and role stay null here, while the startup tick,
            // Rfl and StartInsert all read them, so a usable form needs the other constructor.
            InitializeComponent();
        }
        /// <summary>
        /// Настройки на системните параметри
        /// </summary>
        /// <param name="MainForm"></param>
        /// <param name="Role"></param>
        public QuataZa(IMainForm MainForm, RoleContainer Role)
        {
            // InitializeComponent must run first: statRole and statIsGar are created there, and
            // setting their captions below on null fields would throw.
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            // No insert is hosted until the first item becomes current.
            currentInsert = null;

            // statRole has AllowHtmlText set in the designer, so the <b> tag shows the label in
            // bold rather than as literal text. A null Role throws NullReferenceException here.
            this.statRole.Caption = string.Format("<b>Роля:</b> {0}", Role.Name);
            // Replaces the designer's "." placeholder: the label reads "!" when IsGar is true and
            // is empty otherwise.
            this.statIsGar.Caption = Role.IsGar ? "!" : "";
        }

        /// <summary>
        /// Builds a navigator with SystemId 1, ModuleId 1 and one seed item, then passes it to
        /// LoadMdo and binds whatever comes back. If the seed came back unchanged, the tree would
        /// show one root node "SSS", because Pid 0 matches no Id. Selecting it would reach the
        /// default branch of StartInsert and log an error, since "SeqEd" has no case there.
        /// </summary>
        private void RefillRoleNavigator()
        {
            // създаeм празен и несъхранен Мдо
            roleNavigator = new QuataZaRoleNavigator
            {
                SystemId = 1,
                ModuleId = 1,
                Authorized = true,
                RoleId = role.RoleId,
                RoleKey = role.Key,
                Title = "Навигатор за настройка на системата",
                NavItems = new System.Collections.Generic.List<QuataZaRoleNavigatorItem>
                {
                    new QuataZaRoleNavigatorItem { Id=1, Pid=0, InsertCode="SeqEd",
                    Title="SSS"}
                }
            };

            // сега генериран Мдо да се заеме с живот и конкретна структура чрез СОЛ
            welnerio.Utils.MdoUtils mu = new welnerio.Utils.MdoUtils(mainForm, role);
            // The "as" cast turns both a null result and an object of another type into null, and
            // the next line handles both the same way.
            roleNavigator = mu.LoadMdo(roleNavigator, true) as QuataZaRoleNavigator;
            // This exception is caught in Startup_Tick, which logs it and closes the form.
            if (roleNavigator == null) throw new Exception("Проблем при зареждане на навигатора");
            // Assigning the list makes its first item Current. When that raises CurrentChanged,
            // StartInsert opens the matching insert right away, before the user clicks anything.
            roleNavigatorBindingSource.DataSource = roleNavigator.NavItems;
        }
        /// <summary>
        /// Loads the role navigator configuration into quataZaRoleNavigatorConfig. A
        /// ServiceException is ignored on purpose and leaves the field null or at its previous
        /// value. Any other exception is logged, and the startup still goes on to load the
        /// navigator.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // A new ConfigurationService is built from mainForm and role on each call; both
                // must be set by this point.
                quataZaRoleNavigatorConfig = new welnerio.Services.ConfigurationService(mainForm, role).LoadQuataZaRoleNavigatorConfig();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception x) { mainForm.GetLogger().LogException(x.Message, x, true); }
        }
        /// <summary>
        /// Opens the insert for the current navigator item. Each handled code follows the same
        /// order: Shutdown the old insert, clear the field, construct the new insert, then Exec it
        /// into insertPanel with mainForm and role. Every exception is caught and logged, so a
        /// failing insert never closes the form.
        /// </summary>
        private void StartInsert()
        {
            QuataZaRoleNavigatorItem item = roleNavigatorBindingSource.Current as QuataZaRoleNavigatorItem;
            // Current is null when the bound list is empty or holds no current item; nothing
            // changes then, and the previous insert stays on screen.
            if (item == null) return;

            try
            {
                if (actAsRole == null) actAsRole = role;

                // InsertCode is matched by exact, case-sensitive string comparison. Codes with an
                // empty case ("WmsWarehouseRoleConfig", "BrirenexConfigurationControl", "NOP")
                // leave the current insert in place. Unknown codes are only logged by the default
                // branch.
                switch (item.InsertCode)
                {
                    case "RoleManager":
                        // Shutdown must come before the new insert takes the panel, so that two
                        // inserts never share insertPanel.
                        if (currentInsert != null) currentInsert.Shutdown();
                        // Clearing the field before construction means that if the constructor
                        // throws, currentInsert is null rather than pointing at an insert that was
                        // already shut down; the catch below only logs.
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.RolesBrowser();
                        // Exec receives the host panel together with mainForm and role. If Exec
                        // throws, currentInsert still holds the new insert, so the next selection
                        // or closing the form calls Shutdown on it.
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "UsersManager":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.LoginsBrowser();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "SpeditorList":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.CRM.SpeditorsListBrowser();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "ShipmentRequestRoleConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.CRM.ShipmentRequestRoleConf();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "PaymentConditions":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Accounting.PaymentConditionsBrowser();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "SessionBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.SessionBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "SstsTicketsBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.SstsTicketsBrowser();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "CRMConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.CRM.CRMConfig();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "CRMRoleConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.CRM.CRMRoleConfig();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "IOFilterEditor":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        // The Blank insert replaces whatever was showing, so the right panel holds
                        // no stale control while the modal filter dialog is open.
                        currentInsert = new Inserts.Blank();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        // ShowDialog blocks until the dialog closes, so StartInsert, and with it
                        // the CurrentChanged handler, only returns after that point. The using
                        // block disposes the dialog once it is closed.
                        using (IoFilterManager ioFilterManager = new IoFilterManager())
                            ioFilterManager.ShowDialog();
                        break;
                    case "ServerIOFilterEditor":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Blank();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        // Unlike IoFilterManager, this editor is built with mainForm and role. It
                        // is also shown modally and disposed by the using block.
                        using (ImportExportFilterEditor iefe = new ImportExportFilterEditor(mainForm, role))
                            iefe.ShowDialog();
                        break;
                    case "WmsWarehouseConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.WarehouseConfigurationControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "BrirenexTerminalsBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.BRIRENEX.BrirenexTerminalsControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "BrirenexLinesBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.BRIRENEX.BrirenexLinesControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WmsDocumentTypes":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.WarehouseDocumentTypesControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    // Empty case: the item is accepted without logging, and the previously opened
                    // insert keeps the panel.
                    case "WmsWarehouseRoleConfig": break;
                    case "WmsWarehouseLocations":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.WarehouseLocations();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "RedLogBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.RedLogBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "RedCommandsBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.RedCommandsBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "RedAlertSubscribersWmsBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.RedAlertSubscribersWmsBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "RedAlertSubscribersSstsBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.RedAlertSubscribersSstsBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "FileLookupsBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.FileLookupsBrowser();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WinClientLogBrowser":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.WinClientLogBrowser();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "EmailatorMailsByRole":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.CRM.EmailatorMailsByRoleConfig();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "CrmManagerKACConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.CRM.CrmKACConfig();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "CustomersWwwConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WWW.CustomersWwwConfig();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "MeasurementUnits":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Common.MeasurementUnitsConfig();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WarehouseConfigTemplate":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.WarehouseConfigTemplateControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "InvoiceOverdueAlertsControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Accounting.InvoiceOverdueAlertsControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "BrirenexEDIIncomingTripsControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.BRIRENEX.BrirenexEDIIncomingTripsControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "ServerParametersControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.ServerParametersControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "ExportUnitsLabelsControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.ExportUnitsLabelsControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "TransportUnitsTypesConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Common.TransportUnitsTypesConfig();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WmsTaskQueueManager":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.WmsTaskQueueManager();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WmsNddControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.WmsNddControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "SrvLogBrowserControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.SrvLogBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WmsDdCrollersBrowserControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.WmsCrollers.WmsDdCrollersBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WmsPdCrollersBrowserControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.WmsCrollers.WmsPdCrollersBrowserControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "ServicesControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Accounting.ServicesControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "BrirenexIncoterms":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.BRIRENEX.BrirenexIncoterms();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "CurrencyLogControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Common.CurrencyLogControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "WmsReportingNavigatorControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.WMS.WmsReportingNavigatorControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "RoadVehicleTypesControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.BRIRENEX.RoadVehicleTypesControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "ExchangeWerServicesControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Common.ExchangeWerServicesControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "CrmWeekCallListConfig":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.CRM.CrmWeekCallListConfigInsert();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "AccountingConfigurationControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Accounting.AccountingConfigurationControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "RawConfigurationEditor":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Administrative.RawConfigurationEditor();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "GlConfigurationControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Accounting.GlConfigurationControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    case "Destinatios2FinControl":
                        if (currentInsert != null) currentInsert.Shutdown();
                        currentInsert = null;
                        currentInsert = new Inserts.Accounting.Destinatios2FinControl();
                        currentInsert.Exec(insertPanel, mainForm, role);
                        break;
                    // Handled the same way as "WmsWarehouseRoleConfig": no insert change and
                    // nothing logged.
                    case "BrirenexConfigurationControl": break;
                    case "NOP": break;
                    default:
                        // Logs both Title and InsertCode so the unmatched item can be found. The
                        // insert already shown stays open, because this branch does not call
                        // Shutdown.
                        mainForm.GetLogger().LogError(string.Format("Проблем при стартиране на конфигурационен модул (QuataZa.StartInsert) {0} - {1}", item.Title, item.InsertCode), true);
                        break;
                }

            }
            catch (Exception x)
            {
                // Catches failures from Shutdown, from the insert constructors and from Exec. The
                // form stays open and the user can pick another item.
                mainForm.GetLogger().LogException("Проблем при стартиране на конфигурационен модул (QuataZa.StartInsert)", x, true);
            }
        }
        #region IQuataZa Members
        /// <summary>
        /// Обект Настройки на системните параметри 
        /// </summary>
        public void Exec()
        {
            // Shows the form modally, so Exec returns only after the form has closed, and by then
            // FormClosing has shut down the last insert.
            ShowDialog();
        }
        #endregion

        /// <summary>
        /// Load does not do the loading itself. It only starts the timer, so the handler returns
        /// and the form can appear before the service calls run. The tick then fires on the UI
        /// thread after the timer's default interval, because the designer sets no Interval.
        /// </summary>
        private void QuataZa_Load(object sender, EventArgs e)
        {
            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the startup work runs once. Modal dialogs opened
            // later from StartInsert pump messages, and a still-enabled timer would tick again and
            // rebuild the navigator.
            Startup.Enabled = false;
            // Rfl handles its own exceptions, so it sits outside the try, and the navigator is
            // still loaded when it fails.
            Rfl();

            try
            {
                // Any failure here, including the null-navigator exception, is logged, and then
                // the form closes.
                RefillRoleNavigator();
            }
            catch (Exception x)
            {
                mainForm.GetLogger().LogException("Настройка на системните параметри", x, true);
                // Close raises FormClosing, which shuts down any insert that binding the list had
                // already opened.
                Close();
            }
        }

        private void roleNavigatorBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Runs on every change of the current item, including the change caused by binding
            // NavItems in RefillRoleNavigator.
            StartInsert();
        }

        private void QuataZa_FormClosing(object sender, FormClosingEventArgs e)
        {
            // The handler never sets e.Cancel, so the insert is shut down on every close request,
            // and the field is cleared so no later path calls Shutdown twice.
            if (currentInsert != null) currentInsert.Shutdown();
            currentInsert = null;
        }
    }
}
