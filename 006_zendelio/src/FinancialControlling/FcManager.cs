/*
 * Shows a ribbon form with two views, and the selected ribbon page decides which one is visible.
 * The first view is a company balance grid with detail tabs for each company. The second is an
 * overdue-documents summary report that is created the first time its page is selected. On load, a
 * one-shot timer calls Rfl, which fetches company amounts from DWService, applies the overdue-days
 * filter and rebinds statCompanyAmountsBS. Each change of that source's current row restarts
 * rflDetailsTimer, whose tick loads details for whichever detail tab is selected. The loLimit and
 * hiLimit fields hold the day range used by every refresh of the summary report.
 */
namespace zendelio.FinancialControlling
{
    using welnerio;
    using welnerio.ApplicationMenu;
    using welnerio.Excel;
    using welnerio.Services;
    using welnerio.Utils;
    using enolasoapclient.AldedorSvc;
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Drawing;
    using System.Linq;
    using System.Windows.Forms;
    using DevExpress.Spreadsheet;
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraBars.Ribbon;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraLayout;
    using DevExpress.XtraLayout.Customization;
    using DevExpress.XtraTab;
    using Images = zendelio.Images;
    using DevExpress.XtraGrid.Views.BandedGrid;

    public class FcManager : RibbonForm
    {

        #region «Fields»

        /// <summary>
        /// Supplies the application menu and the logger, and is passed with role to every service
        /// and dialog this form creates.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Application menu taken from the main form; it serves as the ribbon's application button
        /// drop-down and is opened explicitly when that button is clicked.
        /// </summary>
        private ApplicationMenuControl amc;
        /// <summary>
        /// Source of the company amounts, open obligations and document rows shown in the balance
        /// view.
        /// </summary>
        private DWService dWService;
        /// <summary>
        /// Used only to build the GL balance workbook from the exported documents.
        /// </summary>
        private AccountingService accountingService;

        #endregion «Fields»

        #region «Constructors»

        /// <summary>
        /// Builds the controls only; mainForm, role and both services stay null, so any handler
        /// that logs or calls a service relies on the two-argument constructor.
        /// </summary>
        public FcManager()
        {
            InitializeComponent();
        }

        public FcManager(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;

            amc = this.mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;

            dWService = new DWService(this.mainForm, this.role);
            accountingService = new AccountingService(this.mainForm, this.role, null);

            // The dates start disabled to match btnDetail2Filter2, which the designer checks; only
            // btnDetail2Filter3 enables them.
            BalanceFilterDateEnable(false);
            // Assigning both dates raises EditValueChanged and arms dateFilterTimer, whose first
            // tick calls RflDetails2; that call returns at once while no company row is current.
            // Example: opened today, the range runs from today to today plus 90 days.
            DateTime t = DateTime.Today;
            begDateEdit.DateTime = new DateTime(t.Year, t.Month, t.Day);
            endDateEdit.DateTime = begDateEdit.DateTime.AddDays(90);

            // With headers hidden, only ribbon_SelectedPageChanged decides whether xtraTabPage3 or
            // xtraTabPage4 is shown.
            xtraTabControl2.ShowTabHeader = DefaultBoolean.False;

            // Starts at 60 to 90 days, matching btnFilter23, which the designer marks Down.
            loLimit = 60;
            hiLimit = 90;
        }

        #endregion «Constructors»

        #region «Methods»

        /// <summary>
        /// Reloads the company list. The request type comes from the main filter. The overdue
        /// buttons then narrow the result locally by OverdueInDaysAsCustomer; they are tested in a
        /// fixed order and the first one that is Down wins.
        /// </summary>
        private void Rfl()
        {
            try
            {
                StatCompanyAmountGetterRequestTypes t = StatCompanyAmountGetterRequestTypes.AllCompanies;

                // Only btnMainFilter1 ("Фирми с ненулев баланс") is checked here. btnMainFilter2 shares
                // group 4 with it, so whenever btnMainFilter1 is not down, the request falls back to AllCompanies.
                if (btnMainFilter1.Down)
                {
                    t = StatCompanyAmountGetterRequestTypes.NonZeroCompaniesWithMailIds;
                }

                StatCompanyAmountGetterReq req = new StatCompanyAmountGetterReq
                {
                    RequestType = t
                };

                // A ServiceException from this call is swallowed without logging; any other
                // exception is logged in the catch below.
                StatCompanyAmountGetterRes res = dWService.GetStatCompanyAmounts(req);

                // Both detail grids are emptied before the rebind. Rebinding moves Current, which
                // restarts rflDetailsTimer and fetches details for the new current company.
                details1BS.Clear();
                details2BS.Clear();

                // The buckets include their upper bound. A company 15 days overdue lands here, 16
                // goes to the 15–30 bucket, 30 stays there, and 61 is the first value of the
                // over-60 bucket.
                if (btnOverdueFilter15.Down)
                {
                    this.statCompanyAmountsBS.DataSource = (
                        from w in res.CompanyAmounts
                        where
                        w.OverdueInDaysAsCustomer <= 15
                        select w)
                        .ToList();
                    return;
                }

                if (btnOverdueFilter30.Down)
                {
                    this.statCompanyAmountsBS.DataSource = (
                        from w in res.CompanyAmounts
                        where
                        w.OverdueInDaysAsCustomer > 15 &&
                        w.OverdueInDaysAsCustomer <= 30
                        select w)
                        .ToList();
                    return;
                }

                if (btnOverdueFilter60.Down)
                {
                    this.statCompanyAmountsBS.DataSource = (
                        from w in res.CompanyAmounts
                        where
                        w.OverdueInDaysAsCustomer > 30 &&
                        w.OverdueInDaysAsCustomer <= 60
                        select w)
                        .ToList();
                    return;
                }

                if (btnOverdueFilterOver60.Down)
                {
                    this.statCompanyAmountsBS.DataSource = (
                        from w in res.CompanyAmounts
                        where
                        w.OverdueInDaysAsCustomer > 60
                        select w)
                        .ToList();
                    return;
                }

                // No bucket button is down (btnOverdueFilterAll), so the service result is bound
                // as returned.
                this.statCompanyAmountsBS.DataSource = res.CompanyAmounts;
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Loads details only for the visible detail tab. The other tab is refreshed when it is
        /// selected, through xtraTabControl1_SelectedPageChanged.
        /// </summary>
        private void RflDetails()
        {
            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
            {
                RflDetails1();
            }

            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
            {
                RflDetails2();
            }
        }

        private void RflDetails1()
        {
            try
            {
                // Null when the list is empty or has no current row; in that case the detail grid
                // keeps its content.
                StatCompanyAmount compAmount = this.statCompanyAmountsBS.Current as StatCompanyAmount;
                if (compAmount == null)
                {
                    return;
                }

                // Requests the open obligations of the selected StatCompanyAmount by its Id.
                StatCompanyAmountsDetailsGetDetailsReq req = new StatCompanyAmountsDetailsGetDetailsReq
                {
                    StatCompanyAmountId = compAmount.Id,
                    DetailsType = StatCompanyAmountsDetailsGetDetailsTypes.OpenObligations
                };

                StatCompanyAmountsDetailsGetDetailsRes res = dWService.GetStatCompanyAmountsDetails(req);

                details1BS.DataSource = res.Items;

            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void RflDetails2()
        {
            try
            {
                StatCompanyAmount compAmount = this.statCompanyAmountsBS.Current as StatCompanyAmount;
                if (compAmount == null)
                {
                    return;
                }

                // Unpaid is the default; btnDetail2Filter1 selects paid and btnDetail2Filter3
                // selects unpaid by VAT date. The three buttons share GroupIndex 7, so at most one
                // of them is checked.
                GetFdDwReqTypes getFdDwReqType = GetFdDwReqTypes.NonPayed;
                if (this.btnDetail2Filter1.Checked) { getFdDwReqType = GetFdDwReqTypes.Payed; }
                if (this.btnDetail2Filter3.Checked) { getFdDwReqType = GetFdDwReqTypes.NonPayedByVatDate; }

                // The filter buttons are disabled while the request runs so the choice cannot
                // change mid-call. The finally block re-enables them on every path, including the
                // early return above.
                btnDetail2Filter1.Enabled = false;
                btnDetail2Filter2.Enabled = false;
                btnDetail2Filter3.Enabled = false;

                // The date editors follow the label's Enabled flag, which only
                // BalanceFilterDateEnable sets, from btnDetail2Filter3. They therefore stay usable
                // only in date mode, both now and in the finally block.
                begDateEdit.Enabled = this.detail2DatesL1.Enabled;
                endDateEdit.Enabled = this.detail2DatesL1.Enabled;

                // Both dates are sent whatever the filter type.
                GetFdDwReq req = new GetFdDwReq
                {
                    DimCompanyId = compAmount.CompanyDimId,
                    GetFdDwReqType = getFdDwReqType,
                    BegDate = begDateEdit.DateTime,
                    EndDate = endDateEdit.DateTime
                };

                GetFdDwRes res = dWService.GetFdDw(req);

                // Rows are sorted by FdDate, with ties broken by NativeId, before binding.
                this.details2BS.DataSource = (
                    from o in res.Items
                    orderby o.FdDate, o.NativeId
                    select o).ToList();
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
            finally
            {
                btnDetail2Filter1.Enabled = true;
                btnDetail2Filter2.Enabled = true;
                btnDetail2Filter3.Enabled = true;

                begDateEdit.Enabled = this.detail2DatesL1.Enabled;
                endDateEdit.Enabled = this.detail2DatesL1.Enabled;
            }
        }

        /// <summary>
        /// Switches the labels and editors together. RflDetails2 later reads detail2DatesL1.Enabled
        /// to restore the editors, so the label's flag holds the current date mode.
        /// </summary>
        private void BalanceFilterDateEnable(bool Enabled)
        {
            detail2DatesL1.Enabled = Enabled;
            begDateEdit.Enabled = Enabled;
            detail2DatesL2.Enabled = Enabled;
            endDateEdit.Enabled = Enabled;
        }

        /// <summary>
        /// Collects data rows in fdDwDTOView's current filtered and sorted order, so an export
        /// matches what the grid shows. If an error occurs, the error is logged and the rows
        /// gathered so far are returned.
        /// </summary>
        private List<FdDwDTO> Details2GetFiltered()
        {
            List<FdDwDTO> l = new List<FdDwDTO>();
            try
            {
                for (int i = 0; i < this.fdDwDTOView.DataRowCount; i++)
                {
                    l.Add(this.fdDwDTOView.GetRow(i) as FdDwDTO);
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exc.Message), exc, true);
            }

            return l;
        }

        #endregion «Methods»

        #region «Event handlers»

        /// <summary>
        /// Only arms the init timer; the first Rfl runs on its tick, after Load has returned.
        /// </summary>
        private void FcManager_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        /// <summary>
        /// The timer is disabled before Rfl, so the initial load runs once.
        /// </summary>
        private void init_Tick(object sender, EventArgs e)
        {
            this.init.Enabled = false;
            Rfl();
        }

        /// <summary>
        /// Any failure while showing the menu is ignored.
        /// </summary>
        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                this.amc.ShowApplicationMenuControl();
            }
            catch { }
        }

        /// <summary>
        /// Opens ETLInit modally. A failure other than ServiceException is logged and then rethrown
        /// as a ServiceException from this handler.
        /// </summary>
        private void btnEtlRestart_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (ETLInit ETLInit = new ETLInit(this.mainForm, this.role))
                {
                    ETLInit.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Turning the timer off and on restarts its default interval. Moving quickly across
        /// several rows therefore ends in a single RflDetails call, for the row where the user
        /// stops.
        /// </summary>
        private void statCompanyAmountsBS_CurrentChanged(object sender, EventArgs e)
        {
            this.rflDetailsTimer.Enabled = false;
            this.rflDetailsTimer.Enabled = true;
        }

        /// <summary>
        /// Stopping first means each restart produces at most one load.
        /// </summary>
        private void rflDetailsTimer_Tick(object sender, EventArgs e)
        {
            this.rflDetailsTimer.Enabled = false;
            RflDetails();
        }

        /// <summary>
        /// Refreshes the newly visible detail tab at once, without going through the timer.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RflDetails();
        }

        private void btnRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Shared CheckedChanged handler for all three btnDetail2Filter buttons. The date controls
        /// are enabled exactly while btnDetail2Filter3 is checked, and the documents reload with
        /// the new filter.
        /// </summary>
        private void btnDetail2Filter3_CheckedChanged(object sender, EventArgs e)
        {
            BalanceFilterDateEnable(btnDetail2Filter3.Checked);
            RflDetails2();
        }

        /// <summary>
        /// Shared DownChanged handler for btnMainFilter1 and btnMainFilter2; Rfl reads
        /// btnMainFilter1.Down to choose the request type.
        /// </summary>
        private void btnMainFilter2_DownChanged(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// A date edit only arms dateFilterTimer. Setting Enabled on a timer that is already
        /// running does not restart it, so the reload comes 2000 ms after the first change in a
        /// burst and reads both dates as they stand at that moment.
        /// </summary>
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.dateFilterTimer.Enabled = true;
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            this.dateFilterTimer.Enabled = true;
        }

        /// <summary>
        /// Single shot: the timer is disabled before the reload.
        /// </summary>
        private void dateFilterTimer_Tick(object sender, EventArgs e)
        {
            this.dateFilterTimer.Enabled = false;
            RflDetails2();
        }

        /// <summary>
        /// Shared DownChanged handler for the five overdue buttons in group 5.
        /// </summary>
        private void btnOverdueFilter15_DownChanged(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Sends the rows visible in the documents grid to AccountingService, which returns
        /// workbook bytes; InternalExcel then shows them in a modal dialog. Nothing is sent when
        /// the grid has no rows.
        /// </summary>
        private void btnBalanceExport_Click(object sender, EventArgs e)
        {
            try
            {
                List<FdDwDTO> docs = Details2GetFiltered();
                if (docs.Count == 0)
                {
                    return;
                }

                GlBalanceCreateRes res = accountingService.GlBalanceReportCreate(
                    new GlBalanceCreateReq
                    {
                        Documents = docs
                    });

                WaitComponent wc = new WaitComponent();
                InternalExcel.FormModeTypes fm = InternalExcel.FormModeTypes.ExportGridToExcel;
                InternalExcelParameters par = new InternalExcelParameters() { MainForm = this.mainForm, Role = this.role };

                using (InternalExcel ExcelForm = new InternalExcel(wc, fm, par))
                {
                    ExcelForm.SetXlsContent(res.Bytes);
                    ExcelForm.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Opens NightCrollersForm modally with the same main form and role.
        /// </summary>
        private void btnDocumentDoctor_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var frmNcDoctor = new NightCrollersForm(this.mainForm, this.role))
                {
                    frmNcDoctor.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Created the first time ribbonPage2 is selected, then reused.
        /// </summary>
        private DocumentsDueDate.DocumentsDueDateSummaryReport documentsDueDateSummaryReport;

        /// <summary>
        /// Overdue day range for the summary report. The preset buttons and the custom dialog write
        /// it, and every report refresh reads it.
        /// </summary>
        private int loLimit;
        private int hiLimit;

        /// <summary>
        /// Keeps the header-less tab control in step with the ribbon page. Example: the first
        /// switch to ribbonPage2 creates the report, docks it in xtraTabPage4, shows that page and
        /// refreshes it with 60 and 90.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                if (ribbon.SelectedPage == this.ribbonPage1)
                {
                    this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
                }

                if (ribbon.SelectedPage == this.ribbonPage2)
                {
                    if (this.documentsDueDateSummaryReport == null)
                    {
                        this.documentsDueDateSummaryReport = new DocumentsDueDate.DocumentsDueDateSummaryReport(this.mainForm, this.role);
                        this.documentsDueDateSummaryReport.Parent = this.xtraTabPage4;
                        this.documentsDueDateSummaryReport.Dock = DockStyle.Fill;
                    }

                    this.xtraTabControl2.SelectedTabPage = this.xtraTabPage4;
                    this.documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Preset range buttons on ribbonPage2. Each stores its range so that later refreshes and
        /// the custom dialog start from it; adjacent presets share a boundary value, as 30 here and
        /// in btnFilter22.
        /// </summary>
        private void btnFilter21_ItemClick(object sender, ItemClickEventArgs e)
        {
            loLimit = 1;
            hiLimit = 30;
            this.documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnFilter22_ItemClick(object sender, ItemClickEventArgs e)
        {
            loLimit = 30;
            hiLimit = 60;
            this.documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnFilter23_ItemClick(object sender, ItemClickEventArgs e)
        {
            loLimit = 60;
            hiLimit = 90;
            this.documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnFilter24_ItemClick(object sender, ItemClickEventArgs e)
        {
            loLimit = 90;
            hiLimit = 365;
            this.documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        /// <summary>
        /// Refreshes the report with the range chosen last.
        /// </summary>
        private void btnRfl2_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        /// <summary>
        /// Export is handled entirely by the report control.
        /// </summary>
        private void btnExport2_ItemClick(object sender, ItemClickEventArgs e)
        {
            this.documentsDueDateSummaryReport.Export();
        }

        /// <summary>
        /// The dialog opens with the current range. On OK, the caption shows the new range (for
        /// example "От 10 до 45" for 10 and 45), the fields are updated and the report reloads.
        /// Cancel leaves the range and caption unchanged.
        /// </summary>
        private void btnFilter2Custom_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (var frmCustomFilter = new DocumentsDueDate.DocumentsDueDateSummaryReportCustomFilter())
                {
                    frmCustomFilter.SetLimits(loLimit, hiLimit);
                    if (frmCustomFilter.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    this.btnFilter2Custom.Caption = $"От {frmCustomFilter.GetLoLimit()} до {frmCustomFilter.GetHiLimit()}";
                    this.loLimit = frmCustomFilter.GetLoLimit();
                    this.hiLimit = frmCustomFilter.GetHiLimit();
                    this.documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        #endregion «Event handlers»

        #region «Designer»

        /// <summary>
        /// Owns the binding sources and timers created on it; Dispose releases them.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnEtlRestart;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        /// <summary>
        /// One-shot startup timer armed in FcManager_Load.
        /// </summary>
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.GridControl statCompanyAmountsGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView statCompanyAmountsView;
        /// <summary>
        /// Its current row selects the company for both detail tabs.
        /// </summary>
        private System.Windows.Forms.BindingSource statCompanyAmountsBS;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCompanyName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCompanyReg;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreditLimitAsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDdpAsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUninvoicedAmountsAsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoicedAmountAsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOverdueAmountAsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountAsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colUninvoicedAmountsAsSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colInvoicedAmountAsSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOverdueAmountAsSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountAsSupllier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreditLimitAsSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDdpAsSupplier;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalance;
        /// <summary>
        /// Delays detail loads after row changes; no interval is set, so it uses the timer's
        /// default interval.
        /// </summary>
        private System.Windows.Forms.Timer rflDetailsTimer;
        private DevExpress.XtraGrid.GridControl details1Grid;
        private System.Windows.Forms.BindingSource details1BS;
        private DevExpress.XtraGrid.Views.Grid.GridView details1View;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance1;
        private DevExpress.XtraGrid.Columns.GridColumn colDealDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOverdueDays;
        private DevExpress.XtraGrid.Columns.GridColumn colPayed;
        private DevExpress.XtraBars.BarButtonItem btnRfl;
        private DevExpress.XtraGrid.GridControl fdDwDTOGrid;
        private System.Windows.Forms.BindingSource details2BS;
        private DevExpress.XtraGrid.Views.Grid.GridView fdDwDTOView;
        private DevExpress.XtraGrid.Columns.GridColumn colDimSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDimCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colFdClass;
        private DevExpress.XtraGrid.Columns.GridColumn colFdType;
        private DevExpress.XtraGrid.Columns.GridColumn colFdNum;
        private DevExpress.XtraGrid.Columns.GridColumn colFdDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayed1;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceWithSign;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaymentDate;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckButton btnDetail2Filter3;
        private DevExpress.XtraEditors.CheckButton btnDetail2Filter2;
        private DevExpress.XtraEditors.CheckButton btnDetail2Filter1;
        private DevExpress.XtraEditors.PanelControl detail2DatesPanel;
        private DevExpress.XtraEditors.DateEdit endDateEdit;
        private DevExpress.XtraEditors.LabelControl detail2DatesL2;
        private DevExpress.XtraEditors.DateEdit begDateEdit;
        private DevExpress.XtraEditors.LabelControl detail2DatesL1;
        private DevExpress.XtraBars.BarButtonItem btnMainFilter1;
        private DevExpress.XtraBars.BarButtonItem btnMainFilter2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOverdueInDaysAsCustomer;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOverdueInDaysAsSupplier;
        private DevExpress.XtraGrid.Columns.GridColumn colOverdueInDays;
        /// <summary>
        /// Delays the document reload after date edits by 2000 ms.
        /// </summary>
        private System.Windows.Forms.Timer dateFilterTimer;
        private DevExpress.XtraGrid.Columns.GridColumn colVatWithSign;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWithSign;
        private DevExpress.XtraBars.BarButtonItem btnOverdueFilter15;
        private DevExpress.XtraBars.BarButtonItem btnOverdueFilter30;
        private DevExpress.XtraBars.BarButtonItem btnOverdueFilter60;
        private DevExpress.XtraBars.BarButtonItem btnOverdueFilterOver60;
        private DevExpress.XtraBars.BarButtonItem btnOverdueFilterAll;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraEditors.SimpleButton btnBalanceExport;
        private DevExpress.XtraBars.BarButtonItem btnDocumentDoctor;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceByObligations;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceByDocuments;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand5;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountDc;
        private DevExpress.XtraGrid.Columns.GridColumn colVatDc;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalDc;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedDc;
        private DevExpress.XtraGrid.Columns.GridColumn colBalanceDc;
        /// <summary>
        /// Holds the company view on xtraTabPage3 and the summary report on xtraTabPage4.
        /// </summary>
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btnFilter21;
        private DevExpress.XtraBars.BarButtonItem btnFilter22;
        private DevExpress.XtraBars.BarButtonItem btnFilter23;
        private DevExpress.XtraBars.BarButtonItem btnFilter24;
        private DevExpress.XtraBars.BarButtonItem btnRfl2;
        private DevExpress.XtraBars.BarButtonItem btnExport2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraBars.BarButtonItem btnFilter2Custom;

        /// <summary>
        /// Disposing the container also disposes the timers and binding sources created on it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Check buttons act as radio groups by GroupIndex: 4 for the two company
        /// filters, 5 for the overdue buckets, 700 for the report ranges and 7 for the document
        /// filters. Several buttons share one handler, and the initial states of btnMainFilter1,
        /// btnOverdueFilterAll, btnFilter23 and btnDetail2Filter2 match the defaults the
        /// constructor sets.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FcManager));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnEtlRestart = new DevExpress.XtraBars.BarButtonItem();
            this.btnRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnMainFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMainFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOverdueFilter15 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOverdueFilter30 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOverdueFilter60 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOverdueFilterOver60 = new DevExpress.XtraBars.BarButtonItem();
            this.btnOverdueFilterAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentDoctor = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter21 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter22 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter23 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter24 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRfl2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExport2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter2Custom = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.statCompanyAmountsGrid = new DevExpress.XtraGrid.GridControl();
            this.statCompanyAmountsBS = new System.Windows.Forms.BindingSource(this.components);
            this.statCompanyAmountsView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCompanyName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCompanyReg = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCreditLimitAsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDdpAsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUninvoicedAmountsAsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoicedAmountAsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOverdueAmountAsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalAmountAsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOverdueInDaysAsCustomer = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colCreditLimitAsSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDdpAsSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colUninvoicedAmountsAsSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colInvoicedAmountAsSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOverdueAmountAsSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalAmountAsSupllier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOverdueInDaysAsSupplier = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colBalanceByObligations = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceByDocuments = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalance = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand5 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.details1Grid = new DevExpress.XtraGrid.GridControl();
            this.details1BS = new System.Windows.Forms.BindingSource(this.components);
            this.details1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAmountTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDealDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverdueDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.fdDwDTOGrid = new DevExpress.XtraGrid.GridControl();
            this.details2BS = new System.Windows.Forms.BindingSource(this.components);
            this.fdDwDTOView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDimSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFdClass = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFdType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFdNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFdDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalDc = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatWithSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWithSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayed1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalanceWithSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverdueInDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaymentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnBalanceExport = new DevExpress.XtraEditors.SimpleButton();
            this.detail2DatesPanel = new DevExpress.XtraEditors.PanelControl();
            this.endDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.detail2DatesL2 = new DevExpress.XtraEditors.LabelControl();
            this.begDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.detail2DatesL1 = new DevExpress.XtraEditors.LabelControl();
            this.btnDetail2Filter3 = new DevExpress.XtraEditors.CheckButton();
            this.btnDetail2Filter2 = new DevExpress.XtraEditors.CheckButton();
            this.btnDetail2Filter1 = new DevExpress.XtraEditors.CheckButton();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.rflDetailsTimer = new System.Windows.Forms.Timer(this.components);
            this.dateFilterTimer = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statCompanyAmountsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statCompanyAmountsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statCompanyAmountsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.details1Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.details1BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.details1View)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.fdDwDTOGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.details2BS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdDwDTOView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detail2DatesPanel)).BeginInit();
            this.detail2DatesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnEtlRestart,
            this.btnRfl,
            this.btnMainFilter1,
            this.btnMainFilter2,
            this.btnOverdueFilter15,
            this.btnOverdueFilter30,
            this.btnOverdueFilter60,
            this.btnOverdueFilterOver60,
            this.btnOverdueFilterAll,
            this.btnDocumentDoctor,
            this.btnFilter21,
            this.btnFilter22,
            this.btnFilter23,
            this.btnFilter24,
            this.btnRfl2,
            this.btnExport2,
            this.btnFilter2Custom,
            this.ribbon.SearchEditItem});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 18;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbon.Size = new System.Drawing.Size(1446, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnEtlRestart
            // 
            this.btnEtlRestart.Caption = "ETL restart";
            this.btnEtlRestart.Id = 1;
            this.btnEtlRestart.Name = "btnEtlRestart";
            this.btnEtlRestart.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEtlRestart_ItemClick);
            // 
            // btnRfl
            // 
            this.btnRfl.Caption = "Опресняване";
            this.btnRfl.Id = 2;
            this.btnRfl.ImageOptions.LargeImage = Images.Refresh48;
            this.btnRfl.Name = "btnRfl";
            this.btnRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRfl_ItemClick);
            // 
            // btnMainFilter1
            // 
            this.btnMainFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMainFilter1.Caption = "Фирми с ненулев баланс";
            this.btnMainFilter1.Down = true;
            this.btnMainFilter1.GroupIndex = 4;
            this.btnMainFilter1.Id = 3;
            this.btnMainFilter1.ImageOptions.LargeImage = Images.accFilter48;
            this.btnMainFilter1.Name = "btnMainFilter1";
            this.btnMainFilter1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMainFilter2_DownChanged);
            // 
            // btnMainFilter2
            // 
            this.btnMainFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnMainFilter2.Caption = "Всички фирми";
            this.btnMainFilter2.GroupIndex = 4;
            this.btnMainFilter2.Id = 4;
            this.btnMainFilter2.ImageOptions.LargeImage = Images.accFilter48;
            this.btnMainFilter2.Name = "btnMainFilter2";
            this.btnMainFilter2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMainFilter2_DownChanged);
            // 
            // btnOverdueFilter15
            // 
            this.btnOverdueFilter15.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOverdueFilter15.Caption = "Просрочие до 15 дена";
            this.btnOverdueFilter15.GroupIndex = 5;
            this.btnOverdueFilter15.Id = 5;
            this.btnOverdueFilter15.ImageOptions.LargeImage = Images.accFilter48;
            this.btnOverdueFilter15.Name = "btnOverdueFilter15";
            this.btnOverdueFilter15.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOverdueFilter15_DownChanged);
            // 
            // btnOverdueFilter30
            // 
            this.btnOverdueFilter30.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOverdueFilter30.Caption = "Просрочие от 15 до 30 дена";
            this.btnOverdueFilter30.GroupIndex = 5;
            this.btnOverdueFilter30.Id = 6;
            this.btnOverdueFilter30.ImageOptions.LargeImage = Images.accFilter48;
            this.btnOverdueFilter30.Name = "btnOverdueFilter30";
            this.btnOverdueFilter30.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOverdueFilter15_DownChanged);
            // 
            // btnOverdueFilter60
            // 
            this.btnOverdueFilter60.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOverdueFilter60.Caption = "Просрочие от 30 до 60 дена";
            this.btnOverdueFilter60.GroupIndex = 5;
            this.btnOverdueFilter60.Id = 7;
            this.btnOverdueFilter60.ImageOptions.LargeImage = Images.accFilter48;
            this.btnOverdueFilter60.Name = "btnOverdueFilter60";
            this.btnOverdueFilter60.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOverdueFilter15_DownChanged);
            // 
            // btnOverdueFilterOver60
            // 
            this.btnOverdueFilterOver60.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOverdueFilterOver60.Caption = "Просрочие над 60 дена";
            this.btnOverdueFilterOver60.GroupIndex = 5;
            this.btnOverdueFilterOver60.Id = 8;
            this.btnOverdueFilterOver60.ImageOptions.LargeImage = Images.accFilter48;
            this.btnOverdueFilterOver60.Name = "btnOverdueFilterOver60";
            this.btnOverdueFilterOver60.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOverdueFilter15_DownChanged);
            // 
            // btnOverdueFilterAll
            // 
            this.btnOverdueFilterAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnOverdueFilterAll.Caption = "Всички";
            this.btnOverdueFilterAll.Down = true;
            this.btnOverdueFilterAll.GroupIndex = 5;
            this.btnOverdueFilterAll.Id = 9;
            this.btnOverdueFilterAll.ImageOptions.LargeImage = Images.accFilter48;
            this.btnOverdueFilterAll.Name = "btnOverdueFilterAll";
            this.btnOverdueFilterAll.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOverdueFilter15_DownChanged);
            // 
            // btnDocumentDoctor
            // 
            this.btnDocumentDoctor.Caption = "NC";
            this.btnDocumentDoctor.Id = 10;
            this.btnDocumentDoctor.Name = "btnDocumentDoctor";
            this.btnDocumentDoctor.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocumentDoctor_ItemClick);
            // 
            // btnFilter21
            // 
            this.btnFilter21.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter21.Caption = "До 30 дена";
            this.btnFilter21.GroupIndex = 700;
            this.btnFilter21.Id = 11;
            this.btnFilter21.ImageOptions.LargeImage = Images.accFilter48;
            this.btnFilter21.Name = "btnFilter21";
            this.btnFilter21.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter21_ItemClick);
            // 
            // btnFilter22
            // 
            this.btnFilter22.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter22.Caption = "От 30 до 60 дена";
            this.btnFilter22.GroupIndex = 700;
            this.btnFilter22.Id = 12;
            this.btnFilter22.ImageOptions.LargeImage = Images.accFilter48;
            this.btnFilter22.Name = "btnFilter22";
            this.btnFilter22.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter22_ItemClick);
            // 
            // btnFilter23
            // 
            this.btnFilter23.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter23.Caption = "от 60 до 90 дена";
            this.btnFilter23.Down = true;
            this.btnFilter23.GroupIndex = 700;
            this.btnFilter23.Id = 13;
            this.btnFilter23.ImageOptions.LargeImage = Images.accFilter48;
            this.btnFilter23.Name = "btnFilter23";
            this.btnFilter23.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter23_ItemClick);
            // 
            // btnFilter24
            // 
            this.btnFilter24.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter24.Caption = "Над 90 дена";
            this.btnFilter24.GroupIndex = 700;
            this.btnFilter24.Id = 14;
            this.btnFilter24.ImageOptions.LargeImage = Images.accFilter48;
            this.btnFilter24.Name = "btnFilter24";
            this.btnFilter24.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter24_ItemClick);
            // 
            // btnRfl2
            // 
            this.btnRfl2.Caption = "Опресняване";
            this.btnRfl2.Id = 15;
            this.btnRfl2.ImageOptions.LargeImage = Images.Refresh48;
            this.btnRfl2.Name = "btnRfl2";
            this.btnRfl2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRfl2_ItemClick);
            // 
            // btnExport2
            // 
            this.btnExport2.Caption = "Експорт";
            this.btnExport2.Id = 16;
            this.btnExport2.ImageOptions.LargeImage = Images.export_50;
            this.btnExport2.Name = "btnExport2";
            this.btnExport2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExport2_ItemClick);
            // 
            // btnFilter2Custom
            // 
            this.btnFilter2Custom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter2Custom.Caption = "От - до";
            this.btnFilter2Custom.GroupIndex = 700;
            this.btnFilter2Custom.Id = 17;
            this.btnFilter2Custom.ImageOptions.LargeImage = Images.accFilter48;
            this.btnFilter2Custom.Name = "btnFilter2Custom";
            this.btnFilter2Custom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter2Custom_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMainFilter1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMainFilter2);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRfl, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOverdueFilter15);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOverdueFilter30);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOverdueFilter60);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOverdueFilterOver60);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnOverdueFilterAll);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Филтър по просрочие";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEtlRestart);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnDocumentDoctor);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Административни";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup5});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Справка просрочени документи";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnFilter21);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnFilter22);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnFilter23);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnFilter24);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnFilter2Custom);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnRfl2, true);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Филтри";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnExport2);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Експорт";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 888);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1446, 24);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.statCompanyAmountsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1444, 705);
            this.splitContainerControl1.SplitterPosition = 355;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // statCompanyAmountsGrid
            // 
            this.statCompanyAmountsGrid.DataSource = this.statCompanyAmountsBS;
            this.statCompanyAmountsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statCompanyAmountsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.statCompanyAmountsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.statCompanyAmountsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.statCompanyAmountsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.statCompanyAmountsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.statCompanyAmountsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.statCompanyAmountsGrid.Location = new System.Drawing.Point(0, 0);
            this.statCompanyAmountsGrid.MainView = this.statCompanyAmountsView;
            this.statCompanyAmountsGrid.MenuManager = this.ribbon;
            this.statCompanyAmountsGrid.Name = "statCompanyAmountsGrid";
            this.statCompanyAmountsGrid.Size = new System.Drawing.Size(1444, 355);
            this.statCompanyAmountsGrid.TabIndex = 0;
            this.statCompanyAmountsGrid.UseEmbeddedNavigator = true;
            this.statCompanyAmountsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.statCompanyAmountsView});
            // 
            // statCompanyAmountsBS
            // 
            this.statCompanyAmountsBS.DataSource = typeof(enolasoapclient.AldedorSvc.StatCompanyAmount);
            this.statCompanyAmountsBS.CurrentChanged += new System.EventHandler(this.statCompanyAmountsBS_CurrentChanged);
            // 
            // statCompanyAmountsView
            // 
            this.statCompanyAmountsView.Appearance.BandPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.statCompanyAmountsView.Appearance.BandPanel.Options.UseFont = true;
            this.statCompanyAmountsView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.statCompanyAmountsView.Appearance.FooterPanel.Options.UseFont = true;
            this.statCompanyAmountsView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.statCompanyAmountsView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.statCompanyAmountsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4,
            this.gridBand5});
            this.statCompanyAmountsView.ColumnPanelRowHeight = 50;
            this.statCompanyAmountsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colCompanyName,
            this.colCompanyReg,
            this.colCreditLimitAsCustomer,
            this.colDdpAsCustomer,
            this.colUninvoicedAmountsAsCustomer,
            this.colInvoicedAmountAsCustomer,
            this.colOverdueAmountAsCustomer,
            this.colTotalAmountAsCustomer,
            this.colCreditLimitAsSupplier,
            this.colDdpAsSupplier,
            this.colUninvoicedAmountsAsSupplier,
            this.colInvoicedAmountAsSupplier,
            this.colOverdueAmountAsSupplier,
            this.colTotalAmountAsSupllier,
            this.colBalanceByObligations,
            this.colBalanceByDocuments,
            this.colBalance,
            this.colOverdueInDaysAsCustomer,
            this.colOverdueInDaysAsSupplier});
            this.statCompanyAmountsView.GridControl = this.statCompanyAmountsGrid;
            this.statCompanyAmountsView.Name = "statCompanyAmountsView";
            this.statCompanyAmountsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.statCompanyAmountsView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.statCompanyAmountsView.OptionsView.ShowAutoFilterRow = true;
            this.statCompanyAmountsView.OptionsView.ShowFooter = true;
            this.statCompanyAmountsView.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Данни за фирмата";
            this.gridBand1.Columns.Add(this.colCompanyName);
            this.gridBand1.Columns.Add(this.colCompanyReg);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 458;
            // 
            // colCompanyName
            // 
            this.colCompanyName.Caption = "Име";
            this.colCompanyName.FieldName = "CompanyName";
            this.colCompanyName.Name = "colCompanyName";
            this.colCompanyName.OptionsColumn.AllowEdit = false;
            this.colCompanyName.OptionsColumn.AllowMove = false;
            this.colCompanyName.OptionsColumn.ReadOnly = true;
            this.colCompanyName.Visible = true;
            this.colCompanyName.Width = 358;
            // 
            // colCompanyReg
            // 
            this.colCompanyReg.Caption = "Регистрация";
            this.colCompanyReg.FieldName = "CompanyReg";
            this.colCompanyReg.Name = "colCompanyReg";
            this.colCompanyReg.OptionsColumn.AllowEdit = false;
            this.colCompanyReg.OptionsColumn.AllowMove = false;
            this.colCompanyReg.OptionsColumn.FixedWidth = true;
            this.colCompanyReg.OptionsColumn.ReadOnly = true;
            this.colCompanyReg.Visible = true;
            this.colCompanyReg.Width = 100;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Задължения на фирмата като клиент";
            this.gridBand2.Columns.Add(this.colCreditLimitAsCustomer);
            this.gridBand2.Columns.Add(this.colDdpAsCustomer);
            this.gridBand2.Columns.Add(this.colUninvoicedAmountsAsCustomer);
            this.gridBand2.Columns.Add(this.colInvoicedAmountAsCustomer);
            this.gridBand2.Columns.Add(this.colOverdueAmountAsCustomer);
            this.gridBand2.Columns.Add(this.colTotalAmountAsCustomer);
            this.gridBand2.Columns.Add(this.colOverdueInDaysAsCustomer);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 659;
            // 
            // colCreditLimitAsCustomer
            // 
            this.colCreditLimitAsCustomer.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colCreditLimitAsCustomer.AppearanceCell.Options.UseBackColor = true;
            this.colCreditLimitAsCustomer.Caption = "Кредитен лимит";
            this.colCreditLimitAsCustomer.DisplayFormat.FormatString = "### ### ##0";
            this.colCreditLimitAsCustomer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreditLimitAsCustomer.FieldName = "CreditLimitAsCustomer";
            this.colCreditLimitAsCustomer.Name = "colCreditLimitAsCustomer";
            this.colCreditLimitAsCustomer.OptionsColumn.AllowEdit = false;
            this.colCreditLimitAsCustomer.OptionsColumn.AllowMove = false;
            this.colCreditLimitAsCustomer.OptionsColumn.ReadOnly = true;
            this.colCreditLimitAsCustomer.Visible = true;
            this.colCreditLimitAsCustomer.Width = 83;
            // 
            // colDdpAsCustomer
            // 
            this.colDdpAsCustomer.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colDdpAsCustomer.AppearanceCell.Options.UseBackColor = true;
            this.colDdpAsCustomer.Caption = "Дни на отложено плащане";
            this.colDdpAsCustomer.FieldName = "DdpAsCustomer";
            this.colDdpAsCustomer.Name = "colDdpAsCustomer";
            this.colDdpAsCustomer.OptionsColumn.AllowEdit = false;
            this.colDdpAsCustomer.OptionsColumn.AllowMove = false;
            this.colDdpAsCustomer.OptionsColumn.FixedWidth = true;
            this.colDdpAsCustomer.OptionsColumn.ReadOnly = true;
            this.colDdpAsCustomer.Visible = true;
            this.colDdpAsCustomer.Width = 80;
            // 
            // colUninvoicedAmountsAsCustomer
            // 
            this.colUninvoicedAmountsAsCustomer.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colUninvoicedAmountsAsCustomer.AppearanceCell.Options.UseBackColor = true;
            this.colUninvoicedAmountsAsCustomer.Caption = "Нефактурирани задължения";
            this.colUninvoicedAmountsAsCustomer.DisplayFormat.FormatString = "### ### ##0.00";
            this.colUninvoicedAmountsAsCustomer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUninvoicedAmountsAsCustomer.FieldName = "UninvoicedAmountsAsCustomer";
            this.colUninvoicedAmountsAsCustomer.Name = "colUninvoicedAmountsAsCustomer";
            this.colUninvoicedAmountsAsCustomer.OptionsColumn.AllowEdit = false;
            this.colUninvoicedAmountsAsCustomer.OptionsColumn.AllowMove = false;
            this.colUninvoicedAmountsAsCustomer.OptionsColumn.FixedWidth = true;
            this.colUninvoicedAmountsAsCustomer.OptionsColumn.ReadOnly = true;
            this.colUninvoicedAmountsAsCustomer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UninvoicedAmountsAsCustomer", "{0:### ### ##0.00}")});
            this.colUninvoicedAmountsAsCustomer.Visible = true;
            this.colUninvoicedAmountsAsCustomer.Width = 100;
            // 
            // colInvoicedAmountAsCustomer
            // 
            this.colInvoicedAmountAsCustomer.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colInvoicedAmountAsCustomer.AppearanceCell.Options.UseBackColor = true;
            this.colInvoicedAmountAsCustomer.Caption = "Фактурирани задължения";
            this.colInvoicedAmountAsCustomer.DisplayFormat.FormatString = "### ### ##0.00";
            this.colInvoicedAmountAsCustomer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInvoicedAmountAsCustomer.FieldName = "InvoicedAmountAsCustomer";
            this.colInvoicedAmountAsCustomer.Name = "colInvoicedAmountAsCustomer";
            this.colInvoicedAmountAsCustomer.OptionsColumn.AllowEdit = false;
            this.colInvoicedAmountAsCustomer.OptionsColumn.AllowMove = false;
            this.colInvoicedAmountAsCustomer.OptionsColumn.FixedWidth = true;
            this.colInvoicedAmountAsCustomer.OptionsColumn.ReadOnly = true;
            this.colInvoicedAmountAsCustomer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoicedAmountAsCustomer", "{0:### ### ##0.00}")});
            this.colInvoicedAmountAsCustomer.Visible = true;
            this.colInvoicedAmountAsCustomer.Width = 100;
            // 
            // colOverdueAmountAsCustomer
            // 
            this.colOverdueAmountAsCustomer.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colOverdueAmountAsCustomer.AppearanceCell.Options.UseBackColor = true;
            this.colOverdueAmountAsCustomer.Caption = "Просрочени задължения";
            this.colOverdueAmountAsCustomer.DisplayFormat.FormatString = "### ### ##0.00";
            this.colOverdueAmountAsCustomer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOverdueAmountAsCustomer.FieldName = "OverdueAmountAsCustomer";
            this.colOverdueAmountAsCustomer.Name = "colOverdueAmountAsCustomer";
            this.colOverdueAmountAsCustomer.OptionsColumn.AllowEdit = false;
            this.colOverdueAmountAsCustomer.OptionsColumn.AllowMove = false;
            this.colOverdueAmountAsCustomer.OptionsColumn.FixedWidth = true;
            this.colOverdueAmountAsCustomer.OptionsColumn.ReadOnly = true;
            this.colOverdueAmountAsCustomer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OverdueAmountAsCustomer", "{0:### ### ##0.00}")});
            this.colOverdueAmountAsCustomer.Visible = true;
            this.colOverdueAmountAsCustomer.Width = 100;
            // 
            // colTotalAmountAsCustomer
            // 
            this.colTotalAmountAsCustomer.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colTotalAmountAsCustomer.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalAmountAsCustomer.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountAsCustomer.AppearanceCell.Options.UseFont = true;
            this.colTotalAmountAsCustomer.Caption = "Общо";
            this.colTotalAmountAsCustomer.DisplayFormat.FormatString = "### ### ##0.00";
            this.colTotalAmountAsCustomer.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmountAsCustomer.FieldName = "TotalAmountAsCustomer";
            this.colTotalAmountAsCustomer.Name = "colTotalAmountAsCustomer";
            this.colTotalAmountAsCustomer.OptionsColumn.AllowEdit = false;
            this.colTotalAmountAsCustomer.OptionsColumn.AllowMove = false;
            this.colTotalAmountAsCustomer.OptionsColumn.FixedWidth = true;
            this.colTotalAmountAsCustomer.OptionsColumn.ReadOnly = true;
            this.colTotalAmountAsCustomer.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmountAsCustomer", "{0:### ### ##0.00}")});
            this.colTotalAmountAsCustomer.Visible = true;
            this.colTotalAmountAsCustomer.Width = 100;
            // 
            // colOverdueInDaysAsCustomer
            // 
            this.colOverdueInDaysAsCustomer.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colOverdueInDaysAsCustomer.AppearanceCell.Options.UseBackColor = true;
            this.colOverdueInDaysAsCustomer.Caption = "Просрочие [дни]";
            this.colOverdueInDaysAsCustomer.FieldName = "OverdueInDaysAsCustomer";
            this.colOverdueInDaysAsCustomer.Name = "colOverdueInDaysAsCustomer";
            this.colOverdueInDaysAsCustomer.OptionsColumn.AllowEdit = false;
            this.colOverdueInDaysAsCustomer.OptionsColumn.ReadOnly = true;
            this.colOverdueInDaysAsCustomer.Visible = true;
            this.colOverdueInDaysAsCustomer.Width = 96;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Задължения към фирмата като доставчик";
            this.gridBand3.Columns.Add(this.colCreditLimitAsSupplier);
            this.gridBand3.Columns.Add(this.colDdpAsSupplier);
            this.gridBand3.Columns.Add(this.colUninvoicedAmountsAsSupplier);
            this.gridBand3.Columns.Add(this.colInvoicedAmountAsSupplier);
            this.gridBand3.Columns.Add(this.colOverdueAmountAsSupplier);
            this.gridBand3.Columns.Add(this.colTotalAmountAsSupllier);
            this.gridBand3.Columns.Add(this.colOverdueInDaysAsSupplier);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 641;
            // 
            // colCreditLimitAsSupplier
            // 
            this.colCreditLimitAsSupplier.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colCreditLimitAsSupplier.AppearanceCell.Options.UseBackColor = true;
            this.colCreditLimitAsSupplier.Caption = "Кредитен лимит";
            this.colCreditLimitAsSupplier.DisplayFormat.FormatString = "### ### ##0";
            this.colCreditLimitAsSupplier.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreditLimitAsSupplier.FieldName = "CreditLimitAsSupplier";
            this.colCreditLimitAsSupplier.Name = "colCreditLimitAsSupplier";
            this.colCreditLimitAsSupplier.OptionsColumn.AllowEdit = false;
            this.colCreditLimitAsSupplier.OptionsColumn.AllowMove = false;
            this.colCreditLimitAsSupplier.OptionsColumn.ReadOnly = true;
            this.colCreditLimitAsSupplier.Visible = true;
            this.colCreditLimitAsSupplier.Width = 74;
            // 
            // colDdpAsSupplier
            // 
            this.colDdpAsSupplier.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colDdpAsSupplier.AppearanceCell.Options.UseBackColor = true;
            this.colDdpAsSupplier.Caption = "Дни на отложено плащане";
            this.colDdpAsSupplier.FieldName = "DdpAsSupplier";
            this.colDdpAsSupplier.Name = "colDdpAsSupplier";
            this.colDdpAsSupplier.OptionsColumn.AllowEdit = false;
            this.colDdpAsSupplier.OptionsColumn.AllowMove = false;
            this.colDdpAsSupplier.OptionsColumn.FixedWidth = true;
            this.colDdpAsSupplier.OptionsColumn.ReadOnly = true;
            this.colDdpAsSupplier.Visible = true;
            this.colDdpAsSupplier.Width = 90;
            // 
            // colUninvoicedAmountsAsSupplier
            // 
            this.colUninvoicedAmountsAsSupplier.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colUninvoicedAmountsAsSupplier.AppearanceCell.Options.UseBackColor = true;
            this.colUninvoicedAmountsAsSupplier.Caption = "Нефактурирани задължения";
            this.colUninvoicedAmountsAsSupplier.DisplayFormat.FormatString = "### ### ##0.00";
            this.colUninvoicedAmountsAsSupplier.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUninvoicedAmountsAsSupplier.FieldName = "UninvoicedAmountsAsSupplier";
            this.colUninvoicedAmountsAsSupplier.Name = "colUninvoicedAmountsAsSupplier";
            this.colUninvoicedAmountsAsSupplier.OptionsColumn.AllowEdit = false;
            this.colUninvoicedAmountsAsSupplier.OptionsColumn.AllowMove = false;
            this.colUninvoicedAmountsAsSupplier.OptionsColumn.FixedWidth = true;
            this.colUninvoicedAmountsAsSupplier.OptionsColumn.ReadOnly = true;
            this.colUninvoicedAmountsAsSupplier.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "UninvoicedAmountsAsSupplier", "{0:### ### ##0.00}")});
            this.colUninvoicedAmountsAsSupplier.Visible = true;
            this.colUninvoicedAmountsAsSupplier.Width = 100;
            // 
            // colInvoicedAmountAsSupplier
            // 
            this.colInvoicedAmountAsSupplier.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colInvoicedAmountAsSupplier.AppearanceCell.Options.UseBackColor = true;
            this.colInvoicedAmountAsSupplier.Caption = "Фактурирани задължения";
            this.colInvoicedAmountAsSupplier.DisplayFormat.FormatString = "### ### ##0.00";
            this.colInvoicedAmountAsSupplier.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInvoicedAmountAsSupplier.FieldName = "InvoicedAmountAsSupplier";
            this.colInvoicedAmountAsSupplier.Name = "colInvoicedAmountAsSupplier";
            this.colInvoicedAmountAsSupplier.OptionsColumn.AllowEdit = false;
            this.colInvoicedAmountAsSupplier.OptionsColumn.AllowMove = false;
            this.colInvoicedAmountAsSupplier.OptionsColumn.FixedWidth = true;
            this.colInvoicedAmountAsSupplier.OptionsColumn.ReadOnly = true;
            this.colInvoicedAmountAsSupplier.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "InvoicedAmountAsSupplier", "{0:### ### ##0.00}")});
            this.colInvoicedAmountAsSupplier.Visible = true;
            this.colInvoicedAmountAsSupplier.Width = 100;
            // 
            // colOverdueAmountAsSupplier
            // 
            this.colOverdueAmountAsSupplier.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colOverdueAmountAsSupplier.AppearanceCell.Options.UseBackColor = true;
            this.colOverdueAmountAsSupplier.Caption = "Просрочени задължения";
            this.colOverdueAmountAsSupplier.DisplayFormat.FormatString = "### ### ##0.00";
            this.colOverdueAmountAsSupplier.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOverdueAmountAsSupplier.FieldName = "OverdueAmountAsSupplier";
            this.colOverdueAmountAsSupplier.Name = "colOverdueAmountAsSupplier";
            this.colOverdueAmountAsSupplier.OptionsColumn.AllowEdit = false;
            this.colOverdueAmountAsSupplier.OptionsColumn.AllowMove = false;
            this.colOverdueAmountAsSupplier.OptionsColumn.FixedWidth = true;
            this.colOverdueAmountAsSupplier.OptionsColumn.ReadOnly = true;
            this.colOverdueAmountAsSupplier.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OverdueAmountAsSupplier", "{0:### ### ##0.00}")});
            this.colOverdueAmountAsSupplier.Visible = true;
            this.colOverdueAmountAsSupplier.Width = 100;
            // 
            // colTotalAmountAsSupllier
            // 
            this.colTotalAmountAsSupllier.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colTotalAmountAsSupllier.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colTotalAmountAsSupllier.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountAsSupllier.AppearanceCell.Options.UseFont = true;
            this.colTotalAmountAsSupllier.Caption = "Общо";
            this.colTotalAmountAsSupllier.DisplayFormat.FormatString = "### ### ##0.00";
            this.colTotalAmountAsSupllier.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmountAsSupllier.FieldName = "TotalAmountAsSupllier";
            this.colTotalAmountAsSupllier.Name = "colTotalAmountAsSupllier";
            this.colTotalAmountAsSupllier.OptionsColumn.AllowEdit = false;
            this.colTotalAmountAsSupllier.OptionsColumn.AllowMove = false;
            this.colTotalAmountAsSupllier.OptionsColumn.FixedWidth = true;
            this.colTotalAmountAsSupllier.OptionsColumn.ReadOnly = true;
            this.colTotalAmountAsSupllier.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmountAsSupllier", "{0:### ### ##0.00}")});
            this.colTotalAmountAsSupllier.Visible = true;
            this.colTotalAmountAsSupllier.Width = 100;
            // 
            // colOverdueInDaysAsSupplier
            // 
            this.colOverdueInDaysAsSupplier.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colOverdueInDaysAsSupplier.AppearanceCell.Options.UseBackColor = true;
            this.colOverdueInDaysAsSupplier.Caption = "Просрочие [дни]";
            this.colOverdueInDaysAsSupplier.FieldName = "OverdueInDaysAsSupplier";
            this.colOverdueInDaysAsSupplier.Name = "colOverdueInDaysAsSupplier";
            this.colOverdueInDaysAsSupplier.OptionsColumn.AllowEdit = false;
            this.colOverdueInDaysAsSupplier.OptionsColumn.ReadOnly = true;
            this.colOverdueInDaysAsSupplier.Visible = true;
            this.colOverdueInDaysAsSupplier.Width = 77;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Общо";
            this.gridBand4.Columns.Add(this.colBalanceByObligations);
            this.gridBand4.Columns.Add(this.colBalanceByDocuments);
            this.gridBand4.Columns.Add(this.colBalance);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 311;
            // 
            // colBalanceByObligations
            // 
            this.colBalanceByObligations.Caption = "Баланс по нефактурирани";
            this.colBalanceByObligations.FieldName = "BalanceByObligations";
            this.colBalanceByObligations.Name = "colBalanceByObligations";
            this.colBalanceByObligations.OptionsColumn.AllowEdit = false;
            this.colBalanceByObligations.OptionsColumn.FixedWidth = true;
            this.colBalanceByObligations.OptionsColumn.ReadOnly = true;
            this.colBalanceByObligations.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalanceByObligations", "{0:### ### ##0.00}")});
            this.colBalanceByObligations.Visible = true;
            this.colBalanceByObligations.Width = 95;
            // 
            // colBalanceByDocuments
            // 
            this.colBalanceByDocuments.Caption = "Баланс по документи";
            this.colBalanceByDocuments.FieldName = "BalanceByDocuments";
            this.colBalanceByDocuments.Name = "colBalanceByDocuments";
            this.colBalanceByDocuments.OptionsColumn.AllowEdit = false;
            this.colBalanceByDocuments.OptionsColumn.FixedWidth = true;
            this.colBalanceByDocuments.OptionsColumn.ReadOnly = true;
            this.colBalanceByDocuments.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalanceByDocuments", "{0:### ### ##0.00}")});
            this.colBalanceByDocuments.Visible = true;
            this.colBalanceByDocuments.Width = 96;
            // 
            // colBalance
            // 
            this.colBalance.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBalance.AppearanceCell.Options.UseFont = true;
            this.colBalance.Caption = "Баланс";
            this.colBalance.DisplayFormat.FormatString = "### ### ##0.00";
            this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalance.FieldName = "Balance";
            this.colBalance.Name = "colBalance";
            this.colBalance.OptionsColumn.AllowEdit = false;
            this.colBalance.OptionsColumn.AllowMove = false;
            this.colBalance.OptionsColumn.FixedWidth = true;
            this.colBalance.OptionsColumn.ReadOnly = true;
            this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:### ### ##0.00}")});
            this.colBalance.Visible = true;
            this.colBalance.Width = 120;
            // 
            // gridBand5
            // 
            this.gridBand5.Caption = "gridBand5";
            this.gridBand5.Name = "gridBand5";
            this.gridBand5.Visible = false;
            this.gridBand5.VisibleIndex = -1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1444, 340);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.details1Grid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1442, 315);
            this.xtraTabPage1.Text = "Детайли";
            // 
            // details1Grid
            // 
            this.details1Grid.DataSource = this.details1BS;
            this.details1Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.details1Grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.details1Grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.details1Grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.details1Grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.details1Grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.details1Grid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.details1Grid.Location = new System.Drawing.Point(0, 0);
            this.details1Grid.MainView = this.details1View;
            this.details1Grid.MenuManager = this.ribbon;
            this.details1Grid.Name = "details1Grid";
            this.details1Grid.Size = new System.Drawing.Size(1442, 315);
            this.details1Grid.TabIndex = 0;
            this.details1Grid.UseEmbeddedNavigator = true;
            this.details1Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.details1View});
            // 
            // details1BS
            // 
            this.details1BS.DataSource = typeof(enolasoapclient.AldedorSvc.StatCompanyAmountDetail);
            // 
            // details1View
            // 
            this.details1View.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.details1View.Appearance.FooterPanel.Options.UseFont = true;
            this.details1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAmountTypeName,
            this.colDescription,
            this.colDealDate,
            this.colAmount,
            this.colPayed,
            this.colBalance1,
            this.colDueDate,
            this.colOverdueDays});
            this.details1View.GridControl = this.details1Grid;
            this.details1View.Name = "details1View";
            this.details1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.details1View.OptionsSelection.EnableAppearanceHideSelection = false;
            this.details1View.OptionsView.ShowFooter = true;
            this.details1View.OptionsView.ShowGroupPanel = false;
            this.details1View.OptionsView.ShowIndicator = false;
            // 
            // colAmountTypeName
            // 
            this.colAmountTypeName.Caption = "Вид";
            this.colAmountTypeName.FieldName = "AmountTypeName";
            this.colAmountTypeName.Name = "colAmountTypeName";
            this.colAmountTypeName.OptionsColumn.AllowEdit = false;
            this.colAmountTypeName.OptionsColumn.FixedWidth = true;
            this.colAmountTypeName.OptionsColumn.ReadOnly = true;
            this.colAmountTypeName.Visible = true;
            this.colAmountTypeName.VisibleIndex = 0;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 277;
            // 
            // colDealDate
            // 
            this.colDealDate.Caption = "Дата на сделката";
            this.colDealDate.FieldName = "DealDate";
            this.colDealDate.Name = "colDealDate";
            this.colDealDate.OptionsColumn.AllowEdit = false;
            this.colDealDate.OptionsColumn.FixedWidth = true;
            this.colDealDate.OptionsColumn.ReadOnly = true;
            this.colDealDate.Visible = true;
            this.colDealDate.VisibleIndex = 2;
            this.colDealDate.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Сума";
            this.colAmount.DisplayFormat.FormatString = "### ### ##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "AmountWithSign";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountWithSign", "{0:### ### ##0.00}")});
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
            this.colAmount.Width = 100;
            // 
            // colPayed
            // 
            this.colPayed.Caption = "Платени";
            this.colPayed.DisplayFormat.FormatString = "### ### ##0.00";
            this.colPayed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPayed.FieldName = "PayedWithSign";
            this.colPayed.Name = "colPayed";
            this.colPayed.OptionsColumn.AllowEdit = false;
            this.colPayed.OptionsColumn.FixedWidth = true;
            this.colPayed.OptionsColumn.ReadOnly = true;
            this.colPayed.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayedWithSign", "{0:### ### ##0.00}")});
            this.colPayed.Visible = true;
            this.colPayed.VisibleIndex = 4;
            this.colPayed.Width = 100;
            // 
            // colBalance1
            // 
            this.colBalance1.AppearanceCell.BackColor = System.Drawing.Color.Bisque;
            this.colBalance1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colBalance1.AppearanceCell.Options.UseBackColor = true;
            this.colBalance1.AppearanceCell.Options.UseFont = true;
            this.colBalance1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colBalance1.AppearanceHeader.Options.UseFont = true;
            this.colBalance1.Caption = "Баланс";
            this.colBalance1.DisplayFormat.FormatString = "### ### ##0.00";
            this.colBalance1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalance1.FieldName = "BalanceWithSign";
            this.colBalance1.Name = "colBalance1";
            this.colBalance1.OptionsColumn.AllowEdit = false;
            this.colBalance1.OptionsColumn.FixedWidth = true;
            this.colBalance1.OptionsColumn.ReadOnly = true;
            this.colBalance1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalanceWithSign", "{0:### ### ##0.00}")});
            this.colBalance1.Visible = true;
            this.colBalance1.VisibleIndex = 5;
            this.colBalance1.Width = 100;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "Падеж";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.OptionsColumn.AllowEdit = false;
            this.colDueDate.OptionsColumn.FixedWidth = true;
            this.colDueDate.OptionsColumn.ReadOnly = true;
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 6;
            this.colDueDate.Width = 100;
            // 
            // colOverdueDays
            // 
            this.colOverdueDays.Caption = "Просрочие [дни]";
            this.colOverdueDays.FieldName = "OverdueInDays";
            this.colOverdueDays.Name = "colOverdueDays";
            this.colOverdueDays.OptionsColumn.AllowEdit = false;
            this.colOverdueDays.OptionsColumn.FixedWidth = true;
            this.colOverdueDays.OptionsColumn.ReadOnly = true;
            this.colOverdueDays.Visible = true;
            this.colOverdueDays.VisibleIndex = 7;
            this.colOverdueDays.Width = 100;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.fdDwDTOGrid);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1442, 315);
            this.xtraTabPage2.Text = "Баланс по документи";
            // 
            // fdDwDTOGrid
            // 
            this.fdDwDTOGrid.DataSource = this.details2BS;
            this.fdDwDTOGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.fdDwDTOGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.fdDwDTOGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.fdDwDTOGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.fdDwDTOGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.fdDwDTOGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.fdDwDTOGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.fdDwDTOGrid.Location = new System.Drawing.Point(0, 28);
            this.fdDwDTOGrid.MainView = this.fdDwDTOView;
            this.fdDwDTOGrid.MenuManager = this.ribbon;
            this.fdDwDTOGrid.Name = "fdDwDTOGrid";
            this.fdDwDTOGrid.Size = new System.Drawing.Size(1442, 287);
            this.fdDwDTOGrid.TabIndex = 0;
            this.fdDwDTOGrid.UseEmbeddedNavigator = true;
            this.fdDwDTOGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.fdDwDTOView});
            // 
            // details2BS
            // 
            this.details2BS.DataSource = typeof(enolasoapclient.AldedorSvc.FdDwDTO);
            // 
            // fdDwDTOView
            // 
            this.fdDwDTOView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.fdDwDTOView.Appearance.FooterPanel.Options.UseFont = true;
            this.fdDwDTOView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDimSupplierName,
            this.colDimCustomerName,
            this.colFdClass,
            this.colFdType,
            this.colFdNum,
            this.colFdDate,
            this.colAmountDc,
            this.colVatDc,
            this.colPayedDc,
            this.colBalanceDc,
            this.colTotalDc,
            this.colCurrencyCode,
            this.colAmount1,
            this.colVatWithSign,
            this.colTotalWithSign,
            this.colPayed1,
            this.colBalanceWithSign,
            this.colDueDate1,
            this.colOverdueInDays,
            this.colPaymentDate});
            this.fdDwDTOView.GridControl = this.fdDwDTOGrid;
            this.fdDwDTOView.Name = "fdDwDTOView";
            this.fdDwDTOView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.fdDwDTOView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.fdDwDTOView.OptionsView.ShowFooter = true;
            this.fdDwDTOView.OptionsView.ShowGroupPanel = false;
            this.fdDwDTOView.OptionsView.ShowIndicator = false;
            // 
            // colDimSupplierName
            // 
            this.colDimSupplierName.Caption = "Доставчик";
            this.colDimSupplierName.FieldName = "DimSupplierName";
            this.colDimSupplierName.Name = "colDimSupplierName";
            this.colDimSupplierName.OptionsColumn.AllowEdit = false;
            this.colDimSupplierName.OptionsColumn.ReadOnly = true;
            this.colDimSupplierName.Visible = true;
            this.colDimSupplierName.VisibleIndex = 0;
            this.colDimSupplierName.Width = 20;
            // 
            // colDimCustomerName
            // 
            this.colDimCustomerName.Caption = "Клиент";
            this.colDimCustomerName.FieldName = "DimCustomerName";
            this.colDimCustomerName.Name = "colDimCustomerName";
            this.colDimCustomerName.OptionsColumn.AllowEdit = false;
            this.colDimCustomerName.OptionsColumn.ReadOnly = true;
            this.colDimCustomerName.Visible = true;
            this.colDimCustomerName.VisibleIndex = 1;
            this.colDimCustomerName.Width = 20;
            // 
            // colFdClass
            // 
            this.colFdClass.Caption = "Вид";
            this.colFdClass.FieldName = "FdClass";
            this.colFdClass.Name = "colFdClass";
            this.colFdClass.OptionsColumn.AllowEdit = false;
            this.colFdClass.OptionsColumn.FixedWidth = true;
            this.colFdClass.OptionsColumn.ReadOnly = true;
            this.colFdClass.Visible = true;
            this.colFdClass.VisibleIndex = 2;
            this.colFdClass.Width = 100;
            // 
            // colFdType
            // 
            this.colFdType.Caption = "Тип";
            this.colFdType.FieldName = "FdType";
            this.colFdType.Name = "colFdType";
            this.colFdType.OptionsColumn.AllowEdit = false;
            this.colFdType.OptionsColumn.FixedWidth = true;
            this.colFdType.OptionsColumn.ReadOnly = true;
            this.colFdType.Visible = true;
            this.colFdType.VisibleIndex = 3;
            this.colFdType.Width = 100;
            // 
            // colFdNum
            // 
            this.colFdNum.Caption = "Номер";
            this.colFdNum.FieldName = "FdNum";
            this.colFdNum.Name = "colFdNum";
            this.colFdNum.OptionsColumn.AllowEdit = false;
            this.colFdNum.OptionsColumn.FixedWidth = true;
            this.colFdNum.OptionsColumn.ReadOnly = true;
            this.colFdNum.Visible = true;
            this.colFdNum.VisibleIndex = 4;
            this.colFdNum.Width = 100;
            // 
            // colFdDate
            // 
            this.colFdDate.Caption = "Дата";
            this.colFdDate.FieldName = "FdDate";
            this.colFdDate.Name = "colFdDate";
            this.colFdDate.OptionsColumn.AllowEdit = false;
            this.colFdDate.OptionsColumn.FixedWidth = true;
            this.colFdDate.OptionsColumn.ReadOnly = true;
            this.colFdDate.Visible = true;
            this.colFdDate.VisibleIndex = 5;
            this.colFdDate.Width = 100;
            // 
            // colAmountDc
            // 
            this.colAmountDc.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colAmountDc.AppearanceCell.Options.UseBackColor = true;
            this.colAmountDc.Caption = "Сума";
            this.colAmountDc.DisplayFormat.FormatString = "### ### ##0.00";
            this.colAmountDc.FieldName = "AmountDc";
            this.colAmountDc.Name = "colAmountDc";
            this.colAmountDc.OptionsColumn.AllowEdit = false;
            this.colAmountDc.OptionsColumn.FixedWidth = true;
            this.colAmountDc.OptionsColumn.ReadOnly = true;
            this.colAmountDc.Visible = true;
            this.colAmountDc.VisibleIndex = 6;
            this.colAmountDc.Width = 90;
            // 
            // colVatDc
            // 
            this.colVatDc.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colVatDc.AppearanceCell.Options.UseBackColor = true;
            this.colVatDc.Caption = "ДДС";
            this.colVatDc.DisplayFormat.FormatString = "### ### ##0.00";
            this.colVatDc.FieldName = "VatDc";
            this.colVatDc.Name = "colVatDc";
            this.colVatDc.OptionsColumn.AllowEdit = false;
            this.colVatDc.OptionsColumn.FixedWidth = true;
            this.colVatDc.OptionsColumn.ReadOnly = true;
            this.colVatDc.Visible = true;
            this.colVatDc.VisibleIndex = 7;
            this.colVatDc.Width = 90;
            // 
            // colPayedDc
            // 
            this.colPayedDc.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colPayedDc.AppearanceCell.Options.UseBackColor = true;
            this.colPayedDc.Caption = "Платено";
            this.colPayedDc.DisplayFormat.FormatString = "### ### ##0.00";
            this.colPayedDc.FieldName = "PayedDc";
            this.colPayedDc.Name = "colPayedDc";
            this.colPayedDc.OptionsColumn.AllowEdit = false;
            this.colPayedDc.OptionsColumn.FixedWidth = true;
            this.colPayedDc.OptionsColumn.ReadOnly = true;
            this.colPayedDc.Visible = true;
            this.colPayedDc.VisibleIndex = 9;
            this.colPayedDc.Width = 90;
            // 
            // colBalanceDc
            // 
            this.colBalanceDc.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colBalanceDc.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceDc.Caption = "Баланс";
            this.colBalanceDc.DisplayFormat.FormatString = "### ### ##0.00";
            this.colBalanceDc.FieldName = "BalanceDc";
            this.colBalanceDc.Name = "colBalanceDc";
            this.colBalanceDc.OptionsColumn.AllowEdit = false;
            this.colBalanceDc.OptionsColumn.FixedWidth = true;
            this.colBalanceDc.OptionsColumn.ReadOnly = true;
            this.colBalanceDc.Visible = true;
            this.colBalanceDc.VisibleIndex = 10;
            this.colBalanceDc.Width = 90;
            // 
            // colTotalDc
            // 
            this.colTotalDc.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colTotalDc.AppearanceCell.Options.UseBackColor = true;
            this.colTotalDc.Caption = "Общо";
            this.colTotalDc.DisplayFormat.FormatString = "### ### ##0.00";
            this.colTotalDc.FieldName = "TotalDc";
            this.colTotalDc.Name = "colTotalDc";
            this.colTotalDc.OptionsColumn.AllowEdit = false;
            this.colTotalDc.OptionsColumn.FixedWidth = true;
            this.colTotalDc.OptionsColumn.ReadOnly = true;
            this.colTotalDc.Visible = true;
            this.colTotalDc.VisibleIndex = 8;
            this.colTotalDc.Width = 90;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.AllowEdit = false;
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.OptionsColumn.ReadOnly = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 11;
            this.colCurrencyCode.Width = 51;
            // 
            // colAmount1
            // 
            this.colAmount1.AppearanceCell.BackColor = System.Drawing.Color.PaleGreen;
            this.colAmount1.AppearanceCell.Options.UseBackColor = true;
            this.colAmount1.Caption = "Сума [лв.]";
            this.colAmount1.DisplayFormat.FormatString = "### ### ##0.00";
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount1.FieldName = "AmountWithSign";
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.AllowEdit = false;
            this.colAmount1.OptionsColumn.FixedWidth = true;
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountWithSign", "{0:### ### ##0.00}")});
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 12;
            this.colAmount1.Width = 100;
            // 
            // colVatWithSign
            // 
            this.colVatWithSign.AppearanceCell.BackColor = System.Drawing.Color.PaleGreen;
            this.colVatWithSign.AppearanceCell.Options.UseBackColor = true;
            this.colVatWithSign.Caption = "ДДС [лв.]";
            this.colVatWithSign.DisplayFormat.FormatString = "### ### ##0.00";
            this.colVatWithSign.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVatWithSign.FieldName = "VatWithSign";
            this.colVatWithSign.Name = "colVatWithSign";
            this.colVatWithSign.OptionsColumn.AllowEdit = false;
            this.colVatWithSign.OptionsColumn.FixedWidth = true;
            this.colVatWithSign.OptionsColumn.ReadOnly = true;
            this.colVatWithSign.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "VatWithSign", "{0:### ### ##0.00}")});
            this.colVatWithSign.Visible = true;
            this.colVatWithSign.VisibleIndex = 13;
            this.colVatWithSign.Width = 100;
            // 
            // colTotalWithSign
            // 
            this.colTotalWithSign.AppearanceCell.BackColor = System.Drawing.Color.PaleGreen;
            this.colTotalWithSign.AppearanceCell.Options.UseBackColor = true;
            this.colTotalWithSign.Caption = "Общо [лв.]";
            this.colTotalWithSign.DisplayFormat.FormatString = "### ### ##0.00";
            this.colTotalWithSign.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalWithSign.FieldName = "TotalWithSign";
            this.colTotalWithSign.Name = "colTotalWithSign";
            this.colTotalWithSign.OptionsColumn.AllowEdit = false;
            this.colTotalWithSign.OptionsColumn.FixedWidth = true;
            this.colTotalWithSign.OptionsColumn.ReadOnly = true;
            this.colTotalWithSign.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalWithSign", "{0:### ### ##0.00}")});
            this.colTotalWithSign.Visible = true;
            this.colTotalWithSign.VisibleIndex = 14;
            this.colTotalWithSign.Width = 100;
            // 
            // colPayed1
            // 
            this.colPayed1.AppearanceCell.BackColor = System.Drawing.Color.PaleGreen;
            this.colPayed1.AppearanceCell.Options.UseBackColor = true;
            this.colPayed1.Caption = "Платени [лв.]";
            this.colPayed1.DisplayFormat.FormatString = "### ### ##0.00";
            this.colPayed1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPayed1.FieldName = "PayedWithSign";
            this.colPayed1.Name = "colPayed1";
            this.colPayed1.OptionsColumn.AllowEdit = false;
            this.colPayed1.OptionsColumn.FixedWidth = true;
            this.colPayed1.OptionsColumn.ReadOnly = true;
            this.colPayed1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayedWithSign", "{0:### ### ##0.00}")});
            this.colPayed1.Visible = true;
            this.colPayed1.VisibleIndex = 15;
            this.colPayed1.Width = 100;
            // 
            // colBalanceWithSign
            // 
            this.colBalanceWithSign.AppearanceCell.BackColor = System.Drawing.Color.PaleGreen;
            this.colBalanceWithSign.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBalanceWithSign.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceWithSign.AppearanceCell.Options.UseFont = true;
            this.colBalanceWithSign.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colBalanceWithSign.AppearanceHeader.Options.UseFont = true;
            this.colBalanceWithSign.Caption = "Баланс [лв.]";
            this.colBalanceWithSign.DisplayFormat.FormatString = "### ### ##0.00";
            this.colBalanceWithSign.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalanceWithSign.FieldName = "BalanceWithSign";
            this.colBalanceWithSign.Name = "colBalanceWithSign";
            this.colBalanceWithSign.OptionsColumn.AllowEdit = false;
            this.colBalanceWithSign.OptionsColumn.FixedWidth = true;
            this.colBalanceWithSign.OptionsColumn.ReadOnly = true;
            this.colBalanceWithSign.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BalanceWithSign", "{0:### ### ##0.00}")});
            this.colBalanceWithSign.Visible = true;
            this.colBalanceWithSign.VisibleIndex = 16;
            this.colBalanceWithSign.Width = 100;
            // 
            // colDueDate1
            // 
            this.colDueDate1.Caption = "Падеж";
            this.colDueDate1.FieldName = "DueDate";
            this.colDueDate1.Name = "colDueDate1";
            this.colDueDate1.OptionsColumn.AllowEdit = false;
            this.colDueDate1.OptionsColumn.FixedWidth = true;
            this.colDueDate1.OptionsColumn.ReadOnly = true;
            this.colDueDate1.Visible = true;
            this.colDueDate1.VisibleIndex = 17;
            this.colDueDate1.Width = 85;
            // 
            // colOverdueInDays
            // 
            this.colOverdueInDays.Caption = "Просрочие [дни]";
            this.colOverdueInDays.FieldName = "OverdueInDays";
            this.colOverdueInDays.Name = "colOverdueInDays";
            this.colOverdueInDays.OptionsColumn.AllowEdit = false;
            this.colOverdueInDays.OptionsColumn.FixedWidth = true;
            this.colOverdueInDays.OptionsColumn.ReadOnly = true;
            this.colOverdueInDays.Visible = true;
            this.colOverdueInDays.VisibleIndex = 18;
            this.colOverdueInDays.Width = 105;
            // 
            // colPaymentDate
            // 
            this.colPaymentDate.Caption = "Дата на плащане";
            this.colPaymentDate.FieldName = "PaymentDate";
            this.colPaymentDate.Name = "colPaymentDate";
            this.colPaymentDate.OptionsColumn.AllowEdit = false;
            this.colPaymentDate.OptionsColumn.FixedWidth = true;
            this.colPaymentDate.OptionsColumn.ReadOnly = true;
            this.colPaymentDate.Visible = true;
            this.colPaymentDate.VisibleIndex = 19;
            this.colPaymentDate.Width = 119;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnBalanceExport);
            this.panelControl1.Controls.Add(this.detail2DatesPanel);
            this.panelControl1.Controls.Add(this.btnDetail2Filter3);
            this.panelControl1.Controls.Add(this.btnDetail2Filter2);
            this.panelControl1.Controls.Add(this.btnDetail2Filter1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1442, 28);
            this.panelControl1.TabIndex = 1;
            // 
            // btnBalanceExport
            // 
            this.btnBalanceExport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnBalanceExport.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnBalanceExport.Location = new System.Drawing.Point(621, 0);
            this.btnBalanceExport.Name = "btnBalanceExport";
            this.btnBalanceExport.Size = new System.Drawing.Size(133, 28);
            this.btnBalanceExport.TabIndex = 2;
            this.btnBalanceExport.Text = "Експорт";
            this.btnBalanceExport.Click += new System.EventHandler(this.btnBalanceExport_Click);
            // 
            // detail2DatesPanel
            // 
            this.detail2DatesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detail2DatesPanel.Controls.Add(this.endDateEdit);
            this.detail2DatesPanel.Controls.Add(this.detail2DatesL2);
            this.detail2DatesPanel.Controls.Add(this.begDateEdit);
            this.detail2DatesPanel.Controls.Add(this.detail2DatesL1);
            this.detail2DatesPanel.Dock = System.Windows.Forms.DockStyle.Left;
            this.detail2DatesPanel.Location = new System.Drawing.Point(299, 0);
            this.detail2DatesPanel.Name = "detail2DatesPanel";
            this.detail2DatesPanel.Size = new System.Drawing.Size(322, 28);
            this.detail2DatesPanel.TabIndex = 1;
            // 
            // endDateEdit
            // 
            this.endDateEdit.EditValue = null;
            this.endDateEdit.Location = new System.Drawing.Point(208, 4);
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEdit.Size = new System.Drawing.Size(100, 20);
            this.endDateEdit.TabIndex = 1;
            this.endDateEdit.EditValueChanged += new System.EventHandler(this.endDateEdit_EditValueChanged);
            // 
            // detail2DatesL2
            // 
            this.detail2DatesL2.Location = new System.Drawing.Point(160, 8);
            this.detail2DatesL2.Name = "detail2DatesL2";
            this.detail2DatesL2.Size = new System.Drawing.Size(41, 13);
            this.detail2DatesL2.TabIndex = 0;
            this.detail2DatesL2.Text = "до дата";
            // 
            // begDateEdit
            // 
            this.begDateEdit.EditValue = null;
            this.begDateEdit.Location = new System.Drawing.Point(55, 4);
            this.begDateEdit.MenuManager = this.ribbon;
            this.begDateEdit.Name = "begDateEdit";
            this.begDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEdit.Size = new System.Drawing.Size(100, 20);
            this.begDateEdit.TabIndex = 1;
            this.begDateEdit.EditValueChanged += new System.EventHandler(this.begDateEdit_EditValueChanged);
            // 
            // detail2DatesL1
            // 
            this.detail2DatesL1.Location = new System.Drawing.Point(7, 7);
            this.detail2DatesL1.Name = "detail2DatesL1";
            this.detail2DatesL1.Size = new System.Drawing.Size(42, 13);
            this.detail2DatesL1.TabIndex = 0;
            this.detail2DatesL1.Text = "От дата";
            // 
            // btnDetail2Filter3
            // 
            this.btnDetail2Filter3.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDetail2Filter3.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDetail2Filter3.GroupIndex = 7;
            this.btnDetail2Filter3.Location = new System.Drawing.Point(187, 0);
            this.btnDetail2Filter3.Name = "btnDetail2Filter3";
            this.btnDetail2Filter3.Size = new System.Drawing.Size(112, 28);
            this.btnDetail2Filter3.TabIndex = 0;
            this.btnDetail2Filter3.TabStop = false;
            this.btnDetail2Filter3.Text = "От дата до дата";
            this.btnDetail2Filter3.CheckedChanged += new System.EventHandler(this.btnDetail2Filter3_CheckedChanged);
            // 
            // btnDetail2Filter2
            // 
            this.btnDetail2Filter2.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDetail2Filter2.Checked = true;
            this.btnDetail2Filter2.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDetail2Filter2.GroupIndex = 7;
            this.btnDetail2Filter2.Location = new System.Drawing.Point(75, 0);
            this.btnDetail2Filter2.Name = "btnDetail2Filter2";
            this.btnDetail2Filter2.Size = new System.Drawing.Size(112, 28);
            this.btnDetail2Filter2.TabIndex = 0;
            this.btnDetail2Filter2.Text = "Неплатени";
            this.btnDetail2Filter2.CheckedChanged += new System.EventHandler(this.btnDetail2Filter3_CheckedChanged);
            // 
            // btnDetail2Filter1
            // 
            this.btnDetail2Filter1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDetail2Filter1.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnDetail2Filter1.GroupIndex = 7;
            this.btnDetail2Filter1.Location = new System.Drawing.Point(0, 0);
            this.btnDetail2Filter1.Name = "btnDetail2Filter1";
            this.btnDetail2Filter1.Size = new System.Drawing.Size(75, 28);
            this.btnDetail2Filter1.TabIndex = 0;
            this.btnDetail2Filter1.TabStop = false;
            this.btnDetail2Filter1.Text = "Всички";
            this.btnDetail2Filter1.CheckedChanged += new System.EventHandler(this.btnDetail2Filter3_CheckedChanged);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // rflDetailsTimer
            // 
            this.rflDetailsTimer.Tick += new System.EventHandler(this.rflDetailsTimer_Tick);
            // 
            // dateFilterTimer
            // 
            this.dateFilterTimer.Interval = 2000;
            this.dateFilterTimer.Tick += new System.EventHandler(this.dateFilterTimer_Tick);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 158);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(1446, 730);
            this.xtraTabControl2.TabIndex = 5;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1444, 705);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1444, 712);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // FcManager
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1446, 912);
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("FcManager.IconOptions.Icon")));
            this.Name = "FcManager";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Финансов контролинг";
            this.Load += new System.EventHandler(this.FcManager_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statCompanyAmountsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statCompanyAmountsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statCompanyAmountsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.details1Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.details1BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.details1View)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.fdDwDTOGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.details2BS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdDwDTOView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detail2DatesPanel)).EndInit();
            this.detail2DatesPanel.ResumeLayout(false);
            this.detail2DatesPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion «Designer»
    }
}
