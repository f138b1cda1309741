/*
 * Fetches records for three fixed company ids, once each in Mode "I" and Mode "O", over the date
 * range chosen in the ribbon. It then writes per-company AmountSC sums and their differences into
 * the first worksheet of the spreadsheet control. The date preset buttons set both dates and call
 * Rfl, and Init applies the last-month preset. Rfl fills the six shared lists C1In..C3Ot, and
 * FormatResults2 reads them, so it must only run after they are filled. While Rfl runs, inRflState
 * disables the filter and action controls and a wait popup is shown; the early return and the end
 * of Rfl both undo this.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;


namespace sytaria.GL
{
    public partial class ObligarionsSelectV2_01_1 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DwReportDescription dwReportDescription;
        private DWService dWService;

        /// <summary>
        /// True while Rfl is running; UpdateControlsVsInRflState disables the date editors,
        /// presets, refresh, save and e-mail buttons from it, so no second refresh can start
        /// mid-run.
        /// </summary>
        private bool inRflState;

        private WaitComponent waitComponent;


        /// <summary>
        /// C1, C2 and C3 hold the results for company ids 1, 2 and 30947; In holds Mode "I" and Ot
        /// holds Mode "O". They stay null until the first successful fetch and are summed by
        /// FormatResults2.
        /// </summary>
        private List<ObligarionsSelectV2DTO> C1In;
        private List<ObligarionsSelectV2DTO> C1Ot;
        private List<ObligarionsSelectV2DTO> C2In;
        private List<ObligarionsSelectV2DTO> C2Ot;
        private List<ObligarionsSelectV2DTO> C3In;
        private List<ObligarionsSelectV2DTO> C3Ot;

        /// <summary>
        /// Only builds the designer layout; mainForm, dWService and waitComponent stay null, so
        /// Init and Rfl need the three-argument constructor.
        /// </summary>
        public ObligarionsSelectV2_01_1()
        {
            InitializeComponent();
        }

        public ObligarionsSelectV2_01_1(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            dwReportDescription = DwReportDescription;

            dWService = new DWService(mainForm, role);

            waitComponent = new WaitComponent();

            // FormatResults2 writes everything to Worksheets[0], so this is the only sheet the
            // report uses.
            excel.Document.Worksheets[0].Name = "Общи";
        }

        /// <summary>
        /// Running the last-month preset sets both dates and triggers the first Rfl, so the panel
        /// opens already filled.
        /// </summary>
        public void Init()
        {
            btnDatesSetLastMonth_ItemClick(this, null);
        }

        public void Rfl()
        {
            SetInRflState();

            bool updateBegun = false;

            try
            {
                // The return skips the reset after the try, so the controls are restored and the
                // wait popup is hidden here before leaving.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    ResetInRflState();
                    return;
                }

                // The six calls run one after another with the same range and Exclude_1, differing
                // only in CompanyId and Mode. The lists are assigned only after all six return, so
                // a failure in any call keeps the previous run's lists.
                var response1 = dWService.ObligarionsSelectV2(new ObligarionsSelectV2Req()
                {
                    CompanyId = 1,
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Exclude_1 = "novat",
                    Mode = "I"
                });

                var response2 = dWService.ObligarionsSelectV2(new ObligarionsSelectV2Req()
                {
                    CompanyId = 1,
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Exclude_1 = "novat",
                    Mode = "O"
                });

                var response3 = dWService.ObligarionsSelectV2(new ObligarionsSelectV2Req()
                {
                    CompanyId = 2,
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Exclude_1 = "novat",
                    Mode = "I"
                });

                var response4 = dWService.ObligarionsSelectV2(new ObligarionsSelectV2Req()
                {
                    CompanyId = 2,
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Exclude_1 = "novat",
                    Mode = "O"
                });

                var response5 = dWService.ObligarionsSelectV2(new ObligarionsSelectV2Req()
                {
                    CompanyId = 30947,
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Exclude_1 = "novat",
                    Mode = "I"
                });

                var response6 = dWService.ObligarionsSelectV2(new ObligarionsSelectV2Req()
                {
                    CompanyId = 30947,
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    Exclude_1 = "novat",
                    Mode = "O"
                });

                C1In = response1.Items;
                C1Ot = response2.Items;
                C2In = response3.Items;
                C2Ot = response4.Items;
                C3In = response5.Items;
                C3Ot = response6.Items;

                // updateBegun records that BeginUpdate ran, so EndUpdate below is called only when
                // paired; an exception before this point skips both.
                excel.BeginUpdate();
                updateBegun = true;
                // Clears the used data range first, so cells from the previous run do not survive
                // into the new report.
                excel.Document.Worksheets[0].Clear(excel.Document.Worksheets[0].GetDataRange());
                FormatResults2();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // ServiceException is caught above without logging; any other exception, including
                // one thrown inside FormatResults2, is logged here with its message.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }


            // Placed after the try so the control resumes redrawing even when formatting threw
            // partway.
            if (updateBegun)
                excel.EndUpdate();

            ResetInRflState();
        }

        private void SetInRflState()
        {
            inRflState = true;
            UpdateControlsVsInRflState();

            // Controls are disabled before the popup appears, so the filter cannot be changed
            // while data is being fetched.
            waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }

        private void ResetInRflState()
        {
            inRflState = false;
            UpdateControlsVsInRflState();

            waitComponent.HidePP();
        }

        private void UpdateControlsVsInRflState()
        {
            btnRefill.Enabled = !inRflState;
            begDateEdit.Enabled = !inRflState;
            endDateEdit.Enabled = !inRflState;
            btnDatesSetThisMonth.Enabled = !inRflState;
            btnDatesSetLastMonth.Enabled = !inRflState;
            btnDatesSetThisYear.Enabled = !inRflState;
            btnSaveReport.Enabled = !inRflState;
            btnEmailReport.Enabled = !inRflState;
        }

        /// <summary>
        /// The sheet has three blocks at column offsets k = 0, 4 and 7: income, expenses and
        /// balance. Column k holds the company labels at width 200 and column k+1 holds the sums at
        /// width 80. Row 1 holds the block headers, row 2 the "Сума" heading and rows 3 to 5 the
        /// three companies in C1, C2, C3 order.
        /// </summary>
        private void FormatResults2()
        {
            // Setting the unit to points first makes the widths 200 and 80 below count as points.
            excel.Document.Unit = DevExpress.Office.DocumentUnit.Point;

            int k = 0;

            excel.Document.Worksheets[0].Columns[k + 0].Width = 200;
            excel.Document.Worksheets[0].Columns[k + 1].Width = 80;

            excel.Document.Worksheets[0].Columns[k + 4].Width = 200;
            excel.Document.Worksheets[0].Columns[k + 5].Width = 80;

            excel.Document.Worksheets[0].Columns[k + 7].Width = 200;
            excel.Document.Worksheets[0].Columns[k + 8].Width = 80;

            excel.Document.Worksheets[0].Cells[1, k + 1].Font.Bold = true;
            excel.Document.Worksheets[0].Cells[1, k + 1].Value = "Приходи";

            excel.Document.Worksheets[0].Cells[1, k + 4].Font.Bold = true;
            excel.Document.Worksheets[0].Cells[1, k + 4].Value = "Разходи";

            excel.Document.Worksheets[0].Cells[1, k + 7].Font.Bold = true;
            excel.Document.Worksheets[0].Cells[1, k + 7].Value = "Баланс";

            excel.Document.Worksheets[0].Cells[2, k + 0].Value = "";
            excel.Document.Worksheets[0].Cells[2, k + 1].Font.Bold = true;
            excel.Document.Worksheets[0].Cells[2, k + 1].Value = "Сума";

            excel.Document.Worksheets[0].Cells[3, k + 0].Value = "Първа Компания";
            // LINQ Sum over an empty list gives 0, so a company with no records shows 0 rather
            // than a blank.
            excel.Document.Worksheets[0].Cells[3, k + 1].SetValue(C1In.Sum(s => s.AmountSC));

            excel.Document.Worksheets[0].Cells[4, k + 0].Value = "Втора Компания";
            excel.Document.Worksheets[0].Cells[4, k + 1].SetValue(C2In.Sum(s => s.AmountSC));

            excel.Document.Worksheets[0].Cells[5, k + 0].Value = "Трета Компания";
            excel.Document.Worksheets[0].Cells[5, k + 1].SetValue(C3In.Sum(s => s.AmountSC));

            k = 4;

            excel.Document.Worksheets[0].Cells[2, k + 0].Value = "";
            excel.Document.Worksheets[0].Cells[2, k + 1].Font.Bold = true;
            excel.Document.Worksheets[0].Cells[2, k + 1].Value = "Сума";

            excel.Document.Worksheets[0].Cells[3, k + 0].Value = "Първа Компания";
            excel.Document.Worksheets[0].Cells[3, k + 1].SetValue(C1Ot.Sum(s => s.AmountSC));
            
            excel.Document.Worksheets[0].Cells[4, k + 0].Value = "Втора Компания";
            excel.Document.Worksheets[0].Cells[4, k + 1].SetValue(C2Ot.Sum(s => s.AmountSC));
            
            excel.Document.Worksheets[0].Cells[5, k + 0].Value = "Трета Компания";
            excel.Document.Worksheets[0].Cells[5, k + 1].SetValue(C3Ot.Sum(s => s.AmountSC));

            k = 7;

            excel.Document.Worksheets[0].Cells[2, k + 0].Value = "";
            excel.Document.Worksheets[0].Cells[2, k + 1].Font.Bold = true;
            excel.Document.Worksheets[0].Cells[2, k + 1].Value = "Сума";

            excel.Document.Worksheets[0].Cells[3, k + 0].Value = "Първа Компания";
            // Balance is the income sum minus the expense sum for the same company; for example,
            // income 1500 and expenses 400 give 1100.
            excel.Document.Worksheets[0].Cells[3, k + 1].SetValue(C1In.Sum(s => s.AmountSC) - C1Ot.Sum(s => s.AmountSC));

            excel.Document.Worksheets[0].Cells[4, k + 0].Value = "Втора Компания";
            excel.Document.Worksheets[0].Cells[4, k + 1].SetValue(C2In.Sum(s => s.AmountSC) - C2Ot.Sum(s => s.AmountSC));
            
            excel.Document.Worksheets[0].Cells[5, k + 0].Value = "Трета Компания";
            excel.Document.Worksheets[0].Cells[5, k + 1].SetValue(C3In.Sum(s => s.AmountSC) - C3Ot.Sum(s => s.AmountSC));
        }


        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var now = DateTime.Now;
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            // The range runs from day 1 of the current month to day 1 of the next. The end is the
            // following month's first day, so the end date is exclusive, and AddMonths rolls
            // December into January of the next year.
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
            Rfl();
        }

        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var now = DateTime.Now;
            // AddMonths(-1) takes January back to December of the previous year; the end is day 1
            // of the current month.
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var now = DateTime.Now;
            begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            // Covers the whole current year, ending on 1 January of the following year in the same
            // exclusive way as the month presets.
            endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
            Rfl();
        }


        /// <summary>
        /// Both handlers are empty, so editing a date by hand does not refresh; only the presets
        /// and btnRefill call Rfl.
        /// </summary>
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {

        }
    }
}
