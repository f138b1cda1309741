/*
 * Shows shipment-request statistics for a chosen date range and, on a second ribbon page,
 * statistics per employee. The period buttons set the shared begDate and endDate and then call
 * Refill, which passes them to the embedded ShipmentRequestDash together with the positive or
 * negative mode, and then updates the status-bar caption. The custom range uses a month slider
 * filled from BrirenexService. Each slider move restarts a one-second timer, so statistics are
 * fetched only once the slider stops moving. Startup work waits for a 250 ms timer started on
 * Load, and the employee control is built only on the first visit to its page.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using welnerio;
using welnerio.Services;
using enolasoapclient.AldedorSvc;

namespace selvano.DW
{
    public partial class CrmDwDash : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// mainForm and role are handed on to every child control and service this form creates.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;

        ShipmentRequestDash shipmentRequestDash;

        EmployeesStatisticsControl employeesStatisticsControl;

        /// <summary>
        /// The range shared by all period methods, Refill, UpdateDateInterval and
        /// LoadDimDateRuller: begDate is the first day of a month at midnight, and endDate is the
        /// last day of a month.
        /// </summary>
        DateTime begDate;
        DateTime endDate;

        /// <summary>
        /// Month list behind the slider; slider positions are indices into its Items, which the
        /// custom filter reads back.
        /// </summary>
        DimDateRuller ruller;

        BrirenexService service;

        CrmManagerRoleConfig crmManagerRoleConfig;

        /// <summary>
        /// Builds the controls only; mainForm, role, the dashboard and the service stay unset, so
        /// the working form comes from the other constructor.
        /// </summary>
        public CrmDwDash()
        {
            InitializeComponent();
        }

        public CrmDwDash(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            // Tab headers are hidden because ribbon_SelectedPageChanged switches tabs when the
            // ribbon page changes.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            // The month slider stays hidden until the custom-range button is down.
            dimDateRullerPanel.Visible = false;
            mainForm = MainForm;
            role = Role;
            
            shipmentRequestDash = new ShipmentRequestDash(mainForm, role);
            shipmentRequestDash.Parent = contentPanel;
            shipmentRequestDash.Dock = DockStyle.Fill;
            shipmentRequestDash.BringToFront();


            // Built lazily in ribbon_SelectedPageChanged on the first visit to ribbonPage2.
            employeesStatisticsControl = null;


            service = new BrirenexService(mainForm, role, null);
        }

        void Refill()
        {
            // Positive while the "best" button is down, otherwise Negative; both buttons share
            // GroupIndex 20.
            StatisticsMode mode = btnThumUp.Down ? StatisticsMode.Positive : StatisticsMode.Negative;

            shipmentRequestDash.RefillStatistics(begDate, endDate, mode);

            UpdateDateInterval();
        }

        void GetThisMonthStatistics()
        {
            DateTime today = DateTime.Today;

            begDate = new DateTime(today.Year, today.Month, 1);
            // Any day in March gives 1 March to 31 March; AddMonths(1).AddDays(-1) finds the
            // month's last day, whatever its length.
            endDate = begDate.AddMonths(1).AddDays(-1);

            Refill();
        }

        void GetLastMonthStatistics()
        {
            DateTime today = DateTime.Today;

            begDate = new DateTime(today.Year, today.Month, 1);
            begDate = begDate.AddMonths(-1);
            // Any day in March gives 1 February to the last day of February (28th or 29th); in
            // January, AddMonths(-1) rolls back to December of the previous year.
            endDate = begDate.AddMonths(1).AddDays(-1);

            Refill();
        }

        void GetLastTreeMonthsStatistics()
        {
            DateTime today = DateTime.Today;

            begDate = new DateTime(today.Year, today.Month, 1);
            // The current month is left out: any day in April gives 1 January to 31 March.
            begDate = begDate.AddMonths(-3);
            endDate = begDate.AddMonths(3).AddDays(-1);

            Refill();
        }

        void GetLastSixMonthsStatistics()
        {
            DateTime today = DateTime.Today;

            begDate = new DateTime(today.Year, today.Month, 1);
            // The same pattern over six full months: any day in July gives 1 January to 30 June.
            begDate = begDate.AddMonths(-6);
            endDate = begDate.AddMonths(6).AddDays(-1);

            Refill();
        }

        void GetLastYearStatistics()
        {
            DateTime today = DateTime.Today;

            begDate = new DateTime(today.Year, today.Month, 1);
            // Any day in March gives 1 March of the previous year to the end of February of this
            // year.
            begDate = begDate.AddMonths(-12);
            endDate = begDate.AddMonths(12).AddDays(-1);

            Refill();
        }

        void LoadDimDateRuller()
        {
            // If the service call or the slider setup throws, the error is swallowed and the
            // slider keeps whatever state it had reached.
            try
            {
                // Each item is one month; slider position i maps to Items[i] and is labelled "year
                // - month".
                ruller = service.GetFactBrirenexShipmentRequestsPeriods();

                dimDateRullerEdit.Properties.Labels.Clear();
                
                dimDateRullerEdit.Properties.Minimum = 0;
                dimDateRullerEdit.Properties.Maximum = ruller.Items.Count - 1;

                for(int i = 0; i < ruller.Items.Count; i++)
                {
                    dimDateRullerEdit.Properties.Labels.Add(new DevExpress.XtraEditors.Repository.TrackBarLabel() { Label = string.Format("{0} - {1}",  ruller.Items[i].YearName,ruller.Items[i].MonthName),Value = i, Visible = true });
                }

                dimDateRullerEdit.Properties.ShowLabels = true;

                // Item ids are year*100+month, so year 2023, month 3 gives 202303; matching the
                // current range preselects it on the slider.
                Int32 lowValue = begDate.Year * 100 + begDate.Month;
                Int32 hiValue = endDate.Year * 100 + endDate.Month;

                DimDateRullerItem lowItem = ruller.Items.Where(w => w.DimDateRullerItemId == lowValue).FirstOrDefault();
                DimDateRullerItem hiItem = ruller.Items.Where(w => w.DimDateRullerItemId == hiValue).FirstOrDefault();

                // If a month has no ruler item, FirstOrDefault gives null and IndexOf returns -1,
                // so that end of the range falls back to the first or last ruler item.
                Int32 lowIndex = ruller.Items.IndexOf(lowItem);
                Int32 hiIndex = ruller.Items.IndexOf(hiItem);
                if (lowIndex < 0) lowIndex = 0;
                if (hiIndex < 0) hiIndex = ruller.Items.Count - 1;

                dimDateRullerEdit.Value = new DevExpress.XtraEditors.Repository.TrackBarRange() { Minimum = lowIndex, Maximum = hiIndex };
            }
            catch (Exception exc)
            {

            }
        }
            
        void GetStatisticsByCustomFilter()
        {
            try
            {
                // Slider Minimum and Maximum are indices into ruller.Items; any error, such as an
                // index outside the list, is shown in a message box.
                DimDateRullerItem begItem = ruller.Items[dimDateRullerEdit.Value.Minimum];
                DimDateRullerItem endItem = ruller.Items[dimDateRullerEdit.Value.Maximum];

                begDate = new DateTime(begItem.Year, begItem.Month, 1);
                endDate = new DateTime(endItem.Year, endItem.Month, 1);
                // Extends to the last day of the upper month, so an upper month of February ends
                // on the 28th or 29th.
                endDate = endDate.AddMonths(1).AddDays(-1);

                Refill();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        void UpdateDateInterval()
        {
            try
            {
                // ToShortDateString formats with the current culture.
                statDateInterval.Caption = string.Format("Статистика от {0} до {1}", begDate.ToShortDateString(), endDate.ToShortDateString());
            }
            catch (Exception exc)
            {

            }
        }

        void EnforceRolePolicy()
        {
            try
            {
                MdoService mdoService = new MdoService(mainForm, role);

                // If this throws, the catch leaves ribbonPage2 with its designer visibility.
                crmManagerRoleConfig = mdoService.GetCrmRoleConfig(1);

                ribbonPage2.Visible = crmManagerRoleConfig.ShowStatisticsByEmployees;
            }
            catch (Exception exc)
            {

            }
        }

        private void CrmDwDash_Load(object sender, EventArgs e)
        {
            // Load only starts the timer; the role check and the first query run on its tick,
            // after this handler has returned.
            Startup.Enabled = true;
        }

        private void Startup_Tick(object sender, EventArgs e)
        {
            // Disabled first so that the startup work runs once.
            Startup.Enabled = false;
            EnforceRolePolicy();
            // Marks last month as the selected period to match the data loaded on the next line.
            btnFilterLastMonth.Down = true;
            GetLastMonthStatistics();
        }

        private void btnRefillStatistics_ItemClick(object sender, ItemClickEventArgs e)
        {
            Refill();
        }

        private void btnThumUp_DownChanged(object sender, ItemClickEventArgs e)
        {
            Refill();
        }

        private void btnFilterThisMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The ruler is shown only while the custom button is down; the preset buttons and that
            // button share GroupIndex 200.
            dimDateRullerPanel.Visible = btnFilterCustom.Down;
            GetThisMonthStatistics();
        }

        private void btnFilterLastMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            dimDateRullerPanel.Visible = btnFilterCustom.Down;
            GetLastMonthStatistics();
        }

        private void btnFilterLastTreeMonths_ItemClick(object sender, ItemClickEventArgs e)
        {
            dimDateRullerPanel.Visible = btnFilterCustom.Down;
            GetLastTreeMonthsStatistics();
        }

        private void btnFilterLastSixMonths_ItemClick(object sender, ItemClickEventArgs e)
        {
            dimDateRullerPanel.Visible = btnFilterCustom.Down;
            GetLastSixMonthsStatistics();
        }

        private void btnFilterLastYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            dimDateRullerPanel.Visible = btnFilterCustom.Down;
            GetLastYearStatistics();
        }

        private void btnFilterCustom_DownChanged(object sender, ItemClickEventArgs e)
        {
            dimDateRullerPanel.Visible = btnFilterCustom.Down;

            // The ruler is reloaded each time the custom button goes down, and it takes the current
            // dates as its initial range; releasing the button stops a pending custom refill.
            if (btnFilterCustom.Down)
                LoadDimDateRuller();
            else
                customFilterRefill.Enabled = false;
        }

        private void dimDateRullerEdit_ValueChanged(object sender, EventArgs e)
        {
            // Disabling and then enabling restarts the one-second countdown, so dragging triggers
            // a single query after the slider stops.
            customFilterRefill.Enabled = false;
            customFilterRefill.Enabled = true;
        }

        private void customFilterRefill_Tick(object sender, EventArgs e)
        {
            // Stopped first so that each countdown produces exactly one query.
            customFilterRefill.Enabled = false;
            GetStatisticsByCustomFilter();
        }

        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            if(ribbon.SelectedPage == ribbonPage1)
            {
                xtraTabControl1.SelectedTabPage = xtraTabPage1;
            }

            if(ribbon.SelectedPage == ribbonPage2)
            {
                // Created once and reused; every visit to the page refills it.
                if(employeesStatisticsControl == null)
                {
                    employeesStatisticsControl = new EmployeesStatisticsControl(mainForm, role);
                    employeesStatisticsControl.Parent = xtraTabPage2;
                    employeesStatisticsControl.Dock = DockStyle.Fill;
                }

                xtraTabControl1.SelectedTabPage = xtraTabPage2;

                employeesStatisticsControl.Refill();
            }
        }

        private void btnRefillEmployeeStats_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This button sits on ribbonPage2, and selecting that page creates
            // employeesStatisticsControl.
            employeesStatisticsControl.Refill();
        }
    }
}
