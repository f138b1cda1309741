/*
 * Hosts the warehouse finance area: a period selector above three tabs, for grounds for accrual,
 * finance positions and finance documents. The warehouse window calls the public methods in this
 * class for its finance buttons. Most of them switch to the matching tab and pass the action to
 * that tab's control. The first Rfl loads the periods into the combo. Choosing a period then flows
 * through SetAccountingPeriod to all three child controls and fills the second and third tab
 * pages. Each tab change sends the warehouse window a message that names which button group to
 * show.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Excel;
using welnerio.Services;
using zendelio.OperationalFinance.Inserts;

namespace dordania.Finances
{
    /// <summary>
    /// Финансите на склада: основания за начисляване, финансови позиции и финансови документи за
    /// избран счетоводен период. Бутоните на финансовата страница на складовия прозорец се
    /// изпълняват тук.
    /// </summary>
    public class FinancesManager : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// Gets the button group message on each tab change and is also passed to the
        /// grounds-for-accrual control.
        /// </summary>
        private IMessageReceiver warehouseManagerForm;
        private WmsWarehouseService wmsWarehouseService;
        /// <summary>
        /// Null until a period is chosen in the combo; the report and the refresh of the child
        /// lists wait on it.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;

        private ComboBox periodsCombo;
        private TabControl tabControl;
        private GroundsForAccrualBrowserControl groundsForAccrualBrowserControl;
        private OfFinancePositionsInsert financePositionsInsert;
        private FinanceDocumentsBrowserControl02 financeDocumentsBrowserControl;

        public FinancesManager(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, WmsWarehouseRoleConfig RoleConfig, IMessageReceiver WarehouseManagerForm)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;
            roleConfig = RoleConfig;
            warehouseManagerForm = WarehouseManagerForm;
            wmsWarehouseService = new WmsWarehouseService(mainForm, role);

            periodsCombo = new ComboBox() { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };
            // Binding a period list to the combo selects its first item and raises this event,
            // which sets up all three tabs. A null selection is ignored by SetAccountingPeriod.
            periodsCombo.SelectedIndexChanged += (s, e) => SetAccountingPeriod(periodsCombo.SelectedItem as AccountingPeriodContainer);

            groundsForAccrualBrowserControl = new GroundsForAccrualBrowserControl(mainForm, role, config, roleConfig, warehouseManagerForm) { Dock = DockStyle.Fill };
            financePositionsInsert = new OfFinancePositionsInsert(mainForm, role);
            // Null is passed as the navigator, so the document control shows no navigator ribbon
            // groups.
            financeDocumentsBrowserControl = new FinanceDocumentsBrowserControl02(mainForm, role, null);

            tabControl = new TabControl() { Dock = DockStyle.Fill };
            var gfaPage = new TabPage("Основания за начисляване");
            var fpPage = new TabPage("Финансови позиции");
            var fdPage = new TabPage("Финансови документи");
            // Only the first page gets its control here; pages 1 and 2 are filled by Exec in
            // SetAccountingPeriod.
            gfaPage.Controls.Add(groundsForAccrualBrowserControl);
            tabControl.TabPages.AddRange(new[] { gfaPage, fpPage, fdPage });
            // Any change of tab, including one made in code by the Ga/Fp/Fd methods, updates the
            // window's button group.
            tabControl.SelectedIndexChanged += (s, e) => ShowFinanceGroup();
            Controls.Add(tabControl);
            // The combo is added after the Fill-docked tab control, so WinForms docks the combo
            // first to the top edge and the tab control fills the space below it.
            Controls.Add(periodsCombo);
        }

        /// <summary>
        /// При първо извикване зарежда счетоводните периоди в реда на сървъра и избира първия; след това
        /// опреснява списъците на избрания период.
        /// </summary>
        public void Rfl()
        {
            // The button group is synced on every refresh, before any service call.
            ShowFinanceGroup();
            try
            {
                // A non-empty combo means the periods are already loaded, so only the lists are
                // refreshed, and only once a period is selected.
                if (periodsCombo.Items.Count > 0)
                {
                    if (accountingPeriod != null)
                    {
                        groundsForAccrualBrowserControl.Rfl();
                        financePositionsInsert.Rfl();
                        financeDocumentsBrowserControl.FdRfl();
                    }
                    return;
                }
                // The company id is read from the common WMS config to request its periods.
                WmsCommonConfig commonConfig = new ConfigurationService(mainForm, role).LoadWmsCommonConfig();
                WmsCommonAccountingPeriodsGetRes res = wmsWarehouseService.WmsCommonAccountingPeriodsGet(new WmsCommonAccountingPeriodsGetReq() { CompanyId = commonConfig.CompanyId });
                // If the server returns no periods, the combo stays empty and the next Rfl asks
                // again.
                periodsCombo.DataSource = res.Periods;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Показва в складовия прозорец групата бутони на избрания списък.
        /// </summary>
        private void ShowFinanceGroup()
        {
            // The array is indexed by tab, so tab 0 sends the Gfa message, tab 1 the Fp message
            // and tab 2 the Fd message. The array order must match the order the pages are added
            // in the constructor.
            warehouseManagerForm.ProcessMessage(new[] { "Set finance Gfa group visible", "Set finance Fp group visible", "Set finance Fd group visible" }[tabControl.SelectedIndex], null, this);
        }

        private void SetAccountingPeriod(AccountingPeriodContainer AccountingPeriod)
        {
            // A null selection leaves the current period and all child views unchanged.
            if (AccountingPeriod == null) return;
            accountingPeriod = AccountingPeriod;
            groundsForAccrualBrowserControl.SetAccountingPeriod(accountingPeriod);
            // Exec parents each control into its tab page and sets its period. Index 1 is the
            // positions page and index 2 the documents page.
            financePositionsInsert.Exec(tabControl.TabPages[1], accountingPeriod);
            financeDocumentsBrowserControl.Exec(tabControl.TabPages[2], accountingPeriod);
        }

        #region Основания за начисляване
        public void GaRfl()
        {
            // Setting the index raises ShowFinanceGroup only when the tab actually changes.
            tabControl.SelectedIndex = 0;
            groundsForAccrualBrowserControl.Rfl();
        }

        public void IwoLabeling()
        {
            tabControl.SelectedIndex = 0;
            groundsForAccrualBrowserControl.IwoLabeling();
        }

        /// <summary>
        /// Справка за основанията за начисляване в избрания период
        /// </summary>
        public void GroundsForAccrualReportCreate()
        {
            // Without a selected period no report is made and no wait panel is shown.
            if (accountingPeriod == null) return;
            WaitComponent wc = new WaitComponent();
            try
            {
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                GroundsForAccrualReportCreateRes res = wmsWarehouseService.GroundsForAccrualReportCreate(new GroundsForAccrualReportCreateReq()
                {
                    WarehouseId = config.WarehouseId,
                    AccountingPeriodId = accountingPeriod.AccountingPeriodId,
                    MakeExcelBytes = true
                });
                // The title uses short dates, while the file name uses yyyyMMdd so it holds no
                // culture-specific date separators.
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = string.Format("Основания за начисляване, склад {0}, период {1}-{2}", config.WarehouseName, accountingPeriod.BegDate.ToShortDateString(), accountingPeriod.EndDate.ToShortDateString()),
                    FileName = string.Format("Основания за начисляване, склад {0}, период {1}-{2}", config.WarehouseName, accountingPeriod.BegDate.ToString("yyyyMMdd"), accountingPeriod.EndDate.ToString("yyyyMMdd")),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                // The wait component is handed to the Excel window. On this path the method itself
                // does not hide it.
                using (InternalExcel xls = new InternalExcel(wc, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    xls.SetXlsContent(res.ExcelBytes);
                    xls.ShowDialog();
                }
            }
            catch
            {
                wc.HidePP();
            }
        }
        #endregion

        #region Финансови позиции
        public void FpNew()
        {
            tabControl.SelectedIndex = 1;
            financePositionsInsert.AddDeal();
        }

        public void FpEdit()
        {
            tabControl.SelectedIndex = 1;
            financePositionsInsert.EditDeal();
        }

        public void FpListRfl()
        {
            tabControl.SelectedIndex = 1;
            financePositionsInsert.Rfl();
        }

        public void MakeInvoice()
        {
            tabControl.SelectedIndex = 1;
            // Sends "PrepareInvoice" to the positions control and then reloads the document list
            // so a new invoice can appear. The documents tab is not selected.
            financePositionsInsert.ProcessCommand("PrepareInvoice", null, this);
            financeDocumentsBrowserControl.FdRfl();
        }
        #endregion

        #region Финансови документи
        public void FdRfl()
        {
            tabControl.SelectedIndex = 2;
            financeDocumentsBrowserControl.FdRfl();
        }

        public void FdPrint()
        {
            // Works on the row selected in the documents list without changing the visible tab;
            // the same holds for the e-mail and report methods.
            financeDocumentsBrowserControl.FdPrint();
        }

        public void FdSendByEmail()
        {
            financeDocumentsBrowserControl.FdSendByEmail();
        }

        public void FdReportByDocument()
        {
            financeDocumentsBrowserControl.FdReportByDocument();
        }
        #endregion
    }
}
