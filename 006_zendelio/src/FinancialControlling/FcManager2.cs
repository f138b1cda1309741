/*
 * Runs a financial-controlling window: a ribbon drives a company balance grid, two detail tabs for
 * the selected company, and a separately hosted overdue-documents report. Rfl loads company
 * amounts from the data-warehouse service and filters them by the pressed overdue button. Moving
 * the current company row restarts a short timer whose tick calls RflDetails, which reloads only
 * the visible detail tab. The second ribbon page swaps the outer tab control to a lazily created
 * report control and drives it with the shared loLimit/hiLimit pair. Each handler swallows
 * ServiceException without logging and sends any other exception to the main form's logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using welnerio;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraGrid.Columns;
using enolasoapclient;
using welnerio.Services;
using welnerio.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraTab;

namespace zendelio.FinancialControlling
{
    public partial class FcManager2 : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        /// <summary>
        /// Host window and role; both are passed into every service, dialog and Excel viewer this
        /// form opens.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        private welnerio.ApplicationMenu.ApplicationMenuControl amc;
        private welnerio.Services.DWService dWService;
        private AccountingService accountingService;
        /// <summary>
        /// Created on the first visit to the second ribbon page, then reused; the filter, refresh
        /// and export buttons on that page call into it.
        /// </summary>
        private zendelio.FinancialControlling.DocumentsDueDate.DocumentsDueDateSummaryReport documentsDueDateSummaryReport;

        /// <summary>
        /// Day range last sent to the overdue-documents report; every filter button overwrites both
        /// values before refreshing it.
        /// </summary>
        private int loLimit;
        private int hiLimit;

        /// <summary>
        /// Only builds the controls; no main form, role or services are attached.
        /// </summary>
        public FcManager2()
        {
            InitializeComponent();
        }

        public FcManager2(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;

            amc = mainForm.GetApplicationMenuControl();
            // The ribbon's application button opens the main form's menu control;
            // ribbon_ApplicationButtonClick shows it.
            ribbon.ApplicationButtonDropDownControl = amc;

            dWService = new welnerio.Services.DWService(mainForm, role);
            accountingService = new welnerio.Services.AccountingService(mainForm, role, null);

            // The date pickers start disabled because the default detail filter is "Неплатени",
            // not the date-range filter.
            BalanceFilterDateEnable(false);

            DateTime dt = DateTime.Today;
            // Setting these values raises EditValueChanged, which starts dateFilterTimer. Example:
            // opened on 1 March, the range is 1 March to 30 May (plus 90 days).
            begDateEdit.DateTime = new DateTime(dt.Year, dt.Month, dt.Day);
            endDateEdit.DateTime = begDateEdit.DateTime.AddDays(90);

            // The outer tabs are switched in code from ribbon_SelectedPageChanged, so their
            // headers are hidden.
            xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            // Starts at 60–90 days, the range of btnFilter23, which the designer marks as pressed.
            loLimit = 60;
            hiLimit = 90;
        }

        /// <summary>
        /// Reloads all company amounts and rebinds the top grid, filtered only by the overdue group
        /// on the ribbon.
        /// </summary>
        private void Rfl()
        {
            try
            {
                var companyAmountsRes = dWService.StatCompanyAmountsSelect(new StatCompanyAmountsSelectReq());

                // Both detail lists are emptied first so they never show rows from a company
                // missing from the new list; setting the new DataSource moves the current row,
                // which schedules a detail reload.
                details1BS.Clear();
                details2BS.Clear();

                // Buckets test OverdueInDaysAsCustomer with inclusive upper bounds: 15 lands in
                // the first group (which also holds zero and negative values), 30 in the 15–30
                // group, 61 in the over-60 group. The supplier overdue days are not used.
                if (btnOverdueFilter15.Down)
                {
                    statCompanyAmountsBS.DataSource = companyAmountsRes.CompanyAmounts.Where(w => w.OverdueInDaysAsCustomer <= 15).ToList();
                }
                else if (btnOverdueFilter30.Down)
                {
                    statCompanyAmountsBS.DataSource = companyAmountsRes.CompanyAmounts.Where(w => w.OverdueInDaysAsCustomer > 15 && w.OverdueInDaysAsCustomer <= 30).ToList();
                }
                else if (btnOverdueFilter60.Down)
                {
                    statCompanyAmountsBS.DataSource = companyAmountsRes.CompanyAmounts.Where(w => w.OverdueInDaysAsCustomer > 30 && w.OverdueInDaysAsCustomer <= 60).ToList();
                }
                else if (btnOverdueFilterOver60.Down)
                {
                    statCompanyAmountsBS.DataSource = companyAmountsRes.CompanyAmounts.Where(w => w.OverdueInDaysAsCustomer > 60).ToList();
                }
                else
                {
                    // "Всички" (and any state with no bucket pressed) binds the unfiltered service
                    // list directly.
                    statCompanyAmountsBS.DataSource = companyAmountsRes.CompanyAmounts;
                }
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
        /// Loads details only for the tab currently shown; the other tab refreshes when it is
        /// selected, via xtraTabControl1_SelectedPageChanged.
        /// </summary>
        private void RflDetails()
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                RflDetails1();
            }

            if(xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                RflDetails2();
            }
        }

        /// <summary>
        /// Fills the "Детайли" tab with the current company's records of request type "unpayed";
        /// with no current company it leaves the grid as is.
        /// </summary>
        private void RflDetails1()
        {
            try
            {
                var compItem = statCompanyAmountsBS.Current as StatCompanyAmount;
                if (compItem == null)
                    return;

                FcDetailsSelectReq detailsReq = new FcDetailsSelectReq();
                detailsReq.CompanyId = compItem.CompanyNativeId;
                detailsReq.ReqType = "unpayed";

                FcDetailsSelectRes detailsRes = dWService.FcDetailsSelect(detailsReq);

                details1BS.DataSource = detailsRes.Items;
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
        /// Fills the "Баланс по документи" tab; the request type comes from which of the three
        /// check buttons is down, and the date range is always sent.
        /// </summary>
        private void RflDetails2()
        {
            try
            {
                var compItem = statCompanyAmountsBS.Current as StatCompanyAmount;
                if (compItem == null)
                    return;


                // Default dwfs matches "Неплатени" (btnDetail2Filter2, checked at start); "Всички"
                // selects dw and the date filter selects fc. The buttons share group index 7, so
                // only one is checked at a time.
                GetFdDwReqTypes reqType = GetFdDwReqTypes.dwfs;

                if (btnDetail2Filter1.Checked)
                    reqType = GetFdDwReqTypes.dw;

                if (btnDetail2Filter3.Checked)
                    reqType = GetFdDwReqTypes.fc;

                

                // The filter buttons are disabled during the synchronous service call and
                // re-enabled in finally, including on the early return or on failure.
                btnDetail2Filter1.Enabled = false;
                btnDetail2Filter2.Enabled = false;
                btnDetail2Filter3.Enabled = false;
                // The date pickers follow the "От дата" label, whose enabled state
                // BalanceFilterDateEnable keeps equal to whether the date filter is chosen.
                begDateEdit.Enabled = detail2DatesL1.Enabled;
                endDateEdit.Enabled = detail2DatesL1.Enabled;

                FcFcSelectReq fcReq = new FcFcSelectReq();
                fcReq.CompanyId = compItem.CompanyNativeId;
                fcReq.ReqType = reqType.ToString();
                fcReq.BegDate = begDateEdit.DateTime;
                fcReq.EndDate = endDateEdit.DateTime;

                FcFcSelectRes fcRes = dWService.FcFcSelect(fcReq);

                // Sorted by document date, then by NativeId, so documents with the same date keep
                // a fixed order between reloads.
                details2BS.DataSource = fcRes.Items.OrderBy(o => o.FdDate).ThenBy(o => o.NativeId).ToList();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            finally
            {
                btnDetail2Filter1.Enabled = true;
                btnDetail2Filter2.Enabled = true;
                btnDetail2Filter3.Enabled = true;
                begDateEdit.Enabled = detail2DatesL1.Enabled;
                endDateEdit.Enabled = detail2DatesL1.Enabled;
            }
        }

        /// <summary>
        /// Enables or disables the date-range labels and pickers together; called from the
        /// constructor and whenever a detail filter button changes.
        /// </summary>
        private void BalanceFilterDateEnable(bool Enabled)
        {
            detail2DatesL1.Enabled = Enabled;
            begDateEdit.Enabled = Enabled;

            detail2DatesL2.Enabled = Enabled;
            endDateEdit.Enabled = Enabled;
        }

        /// <summary>
        /// Copies the balance rows in the view's current order and after any auto-filter, by
        /// iterating data row handles 0..DataRowCount-1, so the export matches what the user sees.
        /// On error it logs and returns the rows collected so far.
        /// </summary>
        private List<enolasoapclient.AldedorSvc.FdDwDTO> Details2GetFiltered()
        {
            List<enolasoapclient.AldedorSvc.FdDwDTO> retValue = new List<enolasoapclient.AldedorSvc.FdDwDTO>();
            try
            {
                for (int i = 0; i < fdDwDTOView.DataRowCount; i++)
                {
                    retValue.Add(fdDwDTOView.GetRow(i) as enolasoapclient.AldedorSvc.FdDwDTO);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
            return retValue;
        }

        /// <summary>
        /// Loading is deferred to the init timer so the first, blocking service call runs after the
        /// form is shown.
        /// </summary>
        private void FcManager_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Disabled first so the timer fires only once.
            init.Enabled = false;
            Rfl();
        }

        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                amc.ShowApplicationMenuControl();
            }
            catch
            {
            }
        }

        private void btnEtlRestart_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (ETLInit tmdlg = new ETLInit(mainForm, role))
                {
                    tmdlg.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                var msg = Misc.GetInternalErrorMessage("{0}", ex.Message);
                mainForm.GetLogger().LogException(msg, ex, true);
                throw new ServiceException();
            }
        }

        /// <summary>
        /// Restarting the timer on every current-row change means fast scrolling through companies
        /// triggers a single detail fetch, one interval after the last change.
        /// </summary>
        private void statCompanyAmountsBS_CurrentChanged(object sender, EventArgs e)
        {
            rflDetailsTimer.Enabled = false;
            rflDetailsTimer.Enabled = true;
        }

        private void rflDetailsTimer_Tick(object sender, EventArgs e)
        {
            rflDetailsTimer.Enabled = false;
            RflDetails();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            RflDetails();
        }

        private void btnRfl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Shared by all three detail filter buttons. Both the button being unchecked and the one
        /// being checked raise this, so a switch can reload twice.
        /// </summary>
        private void btnDetail2Filter3_CheckedChanged(object sender, EventArgs e)
        {
            BalanceFilterDateEnable(btnDetail2Filter3.Checked);
            RflDetails2();
        }

        /// <summary>
        /// Wired to both company filter buttons; Rfl itself only reads the overdue buttons.
        /// </summary>
        private void btnMainFilter2_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Enabling an already running timer does not restart it, so a burst of date edits reloads
        /// once, 2000 ms after the first edit.
        /// </summary>
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            dateFilterTimer.Enabled = true;
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            dateFilterTimer.Enabled = true;
        }

        private void dateFilterTimer_Tick(object sender, EventArgs e)
        {
            dateFilterTimer.Enabled = false;
            RflDetails2();
        }

        /// <summary>
        /// Wired to all five overdue buttons, which share group index 5.
        /// </summary>
        private void btnOverdueFilter15_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Sends the visible balance rows to the accounting service to build a workbook and shows
        /// its bytes in the in-app Excel viewer. Nothing is sent when the grid shows no rows.
        /// </summary>
        private void btnBalanceExport_Click(object sender, EventArgs e)
        {
            try
            {
                List<enolasoapclient.AldedorSvc.FdDwDTO> items = Details2GetFiltered();

                if (items.Count == 0)
                    return;

                GlBalanceCreateReq req = new GlBalanceCreateReq();
                req.Documents = items;

                GlBalanceCreateRes res = accountingService.GlBalanceReportCreate(req);
                welnerio.Excel.InternalExcel.FormModeTypes formMode = welnerio.Excel.InternalExcel.FormModeTypes.Show;
                welnerio.Excel.InternalExcelParameters excelParameters = new welnerio.Excel.InternalExcelParameters();
                excelParameters.MainForm = mainForm;
                excelParameters.Role = role;


                using (welnerio.Excel.InternalExcel excelForm = new welnerio.Excel.InternalExcel(new WaitComponent(), formMode, excelParameters))
                {
                    excelForm.SetXlsContent(res.Bytes);
                    excelForm.ShowDialog();
                }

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
        /// Opens the administrative "NC" dialog; its ribbon group is hidden in the designer.
        /// </summary>
        private void btnDocumentDoctor_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (NightCrollersForm ncf = new NightCrollersForm(mainForm, role))
                {
                    ncf.ShowDialog();
                }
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
        /// Keeps the outer tab control in step with the ribbon page: page 1 shows the company
        /// grids, page 2 shows the report.
        /// </summary>
        private void ribbon_SelectedPageChanged(object sender, EventArgs e)
        {
            try
            {
                if(ribbon.SelectedPage == ribbonPage1)
                {
                    xtraTabControl2.SelectedTabPage = xtraTabPage3;
                }

                if (ribbon.SelectedPage == ribbonPage2)
                {
                    // The report control is built and docked into xtraTabPage4 only once; later
                    // visits reuse it.
                    if(documentsDueDateSummaryReport == null)
                    {
                        documentsDueDateSummaryReport = new DocumentsDueDate.DocumentsDueDateSummaryReport(mainForm, role);
                        documentsDueDateSummaryReport.Parent = xtraTabPage4;
                        documentsDueDateSummaryReport.Dock = DockStyle.Fill;
                    }

                    xtraTabControl2.SelectedTabPage = xtraTabPage4;
                    // Every visit to page 2 refreshes the report with the last chosen day range.
                    documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
                }
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnFilter21_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Each fixed-range button stores its range in the shared fields before refreshing, so
            // btnRfl2 and returning to the page reuse it.
            loLimit = 1;    hiLimit = 30;
            documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnFilter22_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loLimit = 30;   hiLimit = 60;
            documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnFilter23_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            loLimit = 60; hiLimit = 90;
            documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnFilter24_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The top bucket is capped at 365 days.
            loLimit = 90;  hiLimit = 365;
            documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnRfl2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
        }

        private void btnExport2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            documentsDueDateSummaryReport.Export();
        }

        /// <summary>
        /// Asks for a custom day range, seeded with the current one; cancelling keeps the previous
        /// range and report contents.
        /// </summary>
        private void btnFilter2Custom_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using(DocumentsDueDate.DocumentsDueDateSummaryReportCustomFilter filterForm = new DocumentsDueDate.DocumentsDueDateSummaryReportCustomFilter())
                {
                    filterForm.SetLimits(loLimit, hiLimit);
                    if (filterForm.ShowDialog() != DialogResult.OK)
                        return;

                    // Example: entering 10 and 45 sets the caption to "От 10 до 45" and refreshes
                    // the report with loLimit 10, hiLimit 45.
                    btnFilter2Custom.Caption = string.Format("От {0} до {1}", filterForm.GetLoLimit(), filterForm.GetHiLimit());
                    loLimit = filterForm.GetLoLimit();
                    hiLimit = filterForm.GetHiLimit();
                    documentsDueDateSummaryReport.Rfl(loLimit, hiLimit);
                }
            }
            catch(Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnShipmentSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Search is delegated to the main form with a new startup context holding this form's
            // main form and role.
            mainForm.SearchByShipmentExecute(new welnerio.NE.StartupContext() { MainForm = mainForm, Role = role }, null);
        }

        private void btnCourseSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            mainForm.SearchByCourseExecute(new welnerio.NE.StartupContext() { MainForm = mainForm, Role = role }, null);
        }

        /// <summary>
        /// Requests a Bulgarian Excel workbook of document balances for the current company and
        /// shows it in the in-app viewer; with no current company it does nothing.
        /// </summary>
        private void btnBullshitBG_Click(object sender, EventArgs e)
        {
            try
            {
                var compItem = statCompanyAmountsBS.Current as StatCompanyAmount;
                if (compItem == null)
                    return;

                BullshitsSelectReq req = new BullshitsSelectReq();
                req.CompanyId = compItem.CompanyNativeId;
                req.MakeExcelBytes = true;
                req.Lang = "bg";

                welnerio.Excel.InternalExcelParameters internalExcelParameters = new welnerio.Excel.InternalExcelParameters();
                // Title and file name both carry the company name; the mail subject is left empty.
                internalExcelParameters.Title = string.Format("Баланс по документи {0}", compItem.CompanyName);
                internalExcelParameters.FileName = string.Format("Баланс по документи {0}", compItem.CompanyName);
                internalExcelParameters.MailSubject = "";
                internalExcelParameters.MainForm = mainForm;
                internalExcelParameters.Role = role;

                BullshitsSelectRes res = dWService.BullshitsSelect(req);

                using (welnerio.Excel.InternalExcel intEx = new welnerio.Excel.InternalExcel(new WaitComponent(), welnerio.Excel.InternalExcel.FormModeTypes.Show, internalExcelParameters))
                {
                    intEx.SetXlsContent(res.ExcelBytes);
                    intEx.ShowDialog();
                }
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
        /// Same as btnBullshitBG_Click except the request language is "en"; the title and file name
        /// stay in Bulgarian.
        /// </summary>
        private void btnBullshitEN_Click(object sender, EventArgs e)
        {
            try
            {
                var compItem = statCompanyAmountsBS.Current as StatCompanyAmount;
                if (compItem == null)
                    return;

                BullshitsSelectReq req = new BullshitsSelectReq();
                req.CompanyId = compItem.CompanyNativeId;
                req.MakeExcelBytes = true;
                req.Lang = "en";

                welnerio.Excel.InternalExcelParameters internalExcelParameters = new welnerio.Excel.InternalExcelParameters();
                internalExcelParameters.Title = string.Format("Баланс по документи {0}", compItem.CompanyName);
                internalExcelParameters.FileName = string.Format("Баланс по документи {0}", compItem.CompanyName);
                internalExcelParameters.MailSubject = "";
                internalExcelParameters.MainForm = mainForm;
                internalExcelParameters.Role = role;

                BullshitsSelectRes res = dWService.BullshitsSelect(req);

                using (welnerio.Excel.InternalExcel intEx = new welnerio.Excel.InternalExcel(new WaitComponent(), welnerio.Excel.InternalExcel.FormModeTypes.Show, internalExcelParameters))
                {
                    intEx.SetXlsContent(res.ExcelBytes);
                    intEx.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
