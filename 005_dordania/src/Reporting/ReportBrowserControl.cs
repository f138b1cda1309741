/*
 * Hosts a tree of report navigator items loaded for the warehouse and role, next to a panel where
 * the selected report's insert control is opened. Selection changes restart a 250 ms timer, so the
 * work in navChange_Tick runs only for the selection that stays current. That tick tells the
 * optional message receiver which parameter group to show and, for the busy-locations insert,
 * replaces the current insert and asks the receiver for the report dates. Those dates are expected
 * back through ReportBegEndDateChanged, which refills the current insert.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;
using dordania.Reporting.Inserts;

namespace dordania.Reporting
{
    public partial class ReportBrowserControl : XtraUserControl
    {
        private IMainForm mainForm;
        /// <summary>
        /// Потребителска роля
        /// </summary>
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;

        private MdoService mdoService;
        private IMessageReceiver messageReceiver;
        private IWmsReportInsert currentInsert;

        /// <summary>
        /// Builds only the layout; main form, role, config and service stay unset.
        /// </summary>
        public ReportBrowserControl()
        {
            InitializeComponent();
        }

        public ReportBrowserControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, IMessageReceiver MessageReceiver = null)
        {
            this.InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
            this.roleConfig = RoleConfig;
            // May be null; every use below checks it first.
            messageReceiver = MessageReceiver;
            this.mdoService = new MdoService(this.mainForm, this.role);
            currentInsert = null;
        }

        public void RefillReports()
        {
            try
            {
                // The tree is cleared before loading, so a null navigator or a null item list
                // leaves it empty.
                this.wmsReportingItemsBindingSource.Clear();

                WmsReportingNavigator rn = this.mdoService.LoadWmsReportingNavigatorForRole(config.WarehouseId, role.Key);
                if (rn == null)
                    return;

                if (rn.Items == null)
                    return;

                this.wmsReportingItemsBindingSource.DataSource = rn.Items;
            }
            catch (Exception ex)
            {
                // A ServiceException is not logged here; any other exception is.
                if (!(ex is ServiceException)) this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Does nothing until a report insert has been opened; the warehouse id sent is taken from
        /// config.
        /// </summary>
        public void ReportBegEndDateChanged(DateTime BegDate, DateTime EndDate)
        {
            if (currentInsert != null)
            {
                // The dates are wrapped in a LocationsBusyReport, the only insert type this
                // browser opens.
                LocationsBusyReport r = new LocationsBusyReport();
                r.BegDate = BegDate;
                r.EndDate = EndDate;
                r.WarehouseId = config.WarehouseId;
                currentInsert.Refill(new object[] { r });
            }
        }

        private void wmsReportingItemsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its interval, so fast moves through the tree
            // give one tick 250 ms after the last change.
            this.navChange.Enabled = false;
            this.navChange.Enabled = true;
        }

        private void navChange_Tick(object sender, EventArgs e)
        {
            // Stopping the timer on its first tick makes it fire once per settled selection.
            this.navChange.Enabled = false;

            try
            {
                WmsReportingNavigatorItem item = this.wmsReportingItemsBindingSource.Current as WmsReportingNavigatorItem;
                if (item == null)
                    return;

                // An unknown parameter group sends no message and leaves the parameter area as it
                // was.
                switch (item.ParamsGroup)
                {
                    case ParamsGroupTypes.NOPARAMS:
                        if (messageReceiver != null)
                            messageReceiver.ProcessMessage("Hide ParamGroups", null, this);
                        break;
                    case ParamsGroupTypes.BEGENDDATE:
                        if (messageReceiver != null)
                            messageReceiver.ProcessMessage("Show ParamGroupBegEndDate", null, this);
                        break;
                    case ParamsGroupTypes.YEARMONTH:
                        if (messageReceiver != null)
                            messageReceiver.ProcessMessage("Show ParamGroupYearMonth", null, this);
                        break;
                    default:
                        break;
                }

                // Only this insert code opens an insert; choosing any other item keeps the current
                // insert in place.
                if (item.InsertCode == "LocationsBusyControl")
                {
                    // The old insert is shut down before the new one is docked into insertPanel.
                    if (this.currentInsert != null)
                        this.currentInsert.Shutdown();

                    this.currentInsert = null;
                    this.currentInsert = new LocationsBusyControl();
                    this.currentInsert.Exec(this.insertPanel, this.mainForm, this.role);
                    // The new insert stays empty until dates come back through
                    // ReportBegEndDateChanged.
                    if (messageReceiver != null)
                        messageReceiver.ProcessMessage("Send me report begin/end dates", null, this);
                }

            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }
 


    }
}
