/*
 * Ribbon click handlers that build reports and open them as editable Excel workbooks, plus the
 * form's Dispose override. The uninvoiced-obligations handler asks AccountingService for a report
 * over a fixed range and decodes the Base64 workbook it returns. The finance buttons pass straight
 * through to financesManager. Six warehouse reports share one pattern. Each sets the previous
 * calendar month as the default, lets the user change it in SelectDatesForm, and shows a wait
 * popup. It then calls WmsWarehouseService with MakeExcelBytes set and loads the returned bytes
 * into InternalExcel. In every reporting handler, ServiceException is dropped without logging, and
 * any other exception goes to the main form's logger.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;

using welnerio;
using welnerio.CommonForms;
using welnerio.CommonProjectForms;
using welnerio.Controls;
using welnerio.Excel;
using welnerio.Services;
using enolasoapclient.AldedorSvc;
using enolasoapclient.AldedorSvc.Entities;
using dordania.Finances;
using System.Security.Policy;
using DevExpress.XtraEditors.Controls;
using welnerio.Utils;

namespace dordania
{
    public partial class WarehouseManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Builds the uninvoiced-obligations report without asking the user for input, and shows no
        /// wait popup while the service runs.
        /// </summary>
        private void btnUninvoicedPositionsReportCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                AccountingService svc = new AccountingService(mainForm, role, null);
                // The range starts at a fixed early date and ends one day after today, so all of
                // today falls before the end bound. The report is built by sale for the configured
                // warehouse, and RenderToXlsx asks the service for a ready workbook.
                UninvoicedObligationReportCreateRes res = svc.UninvoicedObligationReportCreate(
                    new UninvoicedObligationReportCreateReq() {
                        WarehouseId = config.WarehouseId,
                        BegDate = new DateTime(2000, 1, 1),
                        EndDate = DateTime.Today.AddDays(1),
                        CustomerId = 0,
                        ReportType = UninvoicedObligationReportTypes.BySale,     
                        RenderToXlsx = true
                    } 
                );

                // Title, file name and mail subject are the same fixed text, so the offered file
                // name carries neither a warehouse nor a date.
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = String.Format("Справка за нефактурирани задължения"),
                    FileName = String.Format("Справка за нефактурирани задължения"),
                    MailSubject = String.Format("Справка за нефактурирани задължения"),
                    MainForm = mainForm,
                    Role = role
                };

                // Null is passed as the wait component because this handler never shows one.
                using (InternalExcel xls = new InternalExcel(null, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    // This service returns the workbook as Base64 text in XlsxAsBase64, so it is
                    // decoded to bytes before loading. A malformed string fails here and is
                    // handled by the general catch.
                    xls.SetXlsContent(welnerio.Utils.Misc.Base64DecodeToByteArray(res.XlsxAsBase64));
                    xls.ShowDialog();
                }
            }
            catch (welnerio.Services.ServiceException)
            {
            }
            catch (Exception exc)
            {
                // ServiceException is caught first and ends the handler with nothing logged. Every
                // other exception, including a null response or a failed decode, is logged with
                // its message and the exception object.
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// This handler and the others down to the grounds-for-accrual one only forward the click
        /// to financesManager, which holds the logic. None of them catch exceptions here.
        /// </summary>
        private void btnFdPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            financesManager.FdPrint();
        }

        private void btnFdEmal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Sends the document by email through financesManager instead of printing it.
            financesManager.FdSendByEmail();
        }

        private void btnFdReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            financesManager.FdReportByDocument();
        }

        private void btnFdListRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refreshes the list held by financesManager.
            financesManager.FdRfl();
        }
        
        private void btnFinancesFpEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            financesManager.FpEdit();
        }

        private void btnIwoLabeling_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            financesManager.IwoLabeling();
        }

        private void btnGaRfl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            financesManager.GaRfl();
        }

        private void btnGroundsForAccrualReportCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            financesManager.GroundsForAccrualReportCreate();
        }

        /// <summary>
        /// Delivery documents report with item counts and quantities. It picks a date range,
        /// fetches data for the configured warehouse and opens the workbook. The five handlers
        /// after it repeat these steps with a different service call and title.
        /// </summary>
        private void btnDeliveryDocumentsWithItemCountAndQantitiesReportExec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Created outside the try block so the catch can still hide the popup if anything
            // fails after it is shown.
            WaitComponent wc = new WaitComponent();
            try
            {
                // First day of the previous month. AddMonths rolls across the year, so in January
                // this gives the first of December of the prior year.
                DateTime begDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                // First day of the current month, so the default range covers the whole previous
                // month up to this month's start.
                DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                using (SelectDatesForm f = new SelectDatesForm(new SelectDatesFormSettings() { BegDate = begDate, EndDate = endDate, Label1Text = "Справка по документи за доставка", Label2Text = "Моля изберете интервал на справката" }))
                {
                    // Cancel leaves the handler before the popup is shown, so there is nothing to
                    // hide. The using block still disposes the date form.
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    // The dates the user picked replace the defaults and are used for the request,
                    // the title and the file name.
                    begDate = f.GetBegDate();
                    endDate = f.GetEndDate();
                }
                // The popup is shown only after the date dialog closes, so it never covers that
                // dialog.
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                // MakeExcelBytes is set so the response carries ExcelBytes, which are loaded below
                // without any decoding.
                DeliveryDocumentsWithItemCountAndQantitiesReportRes res = new WmsWarehouseService(mainForm, role).DeliveryDocumentsWithItemCountAndQantitiesReport(new DeliveryDocumentsWithItemCountAndQantitiesReportReq() { WarehouseId = config.WarehouseId, BegDate = begDate, EndDate = endDate, MakeExcelBytes = true });
                // The title uses ToShortDateString, which follows the current culture. The file
                // name uses yyyyMMdd, so it holds only digits for the dates whatever the culture.
                // Both read res.Report.WarehouseName, so a null Report throws here and reaches the
                // catch.
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = String.Format("Документи за доставка, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToShortDateString(), endDate.ToShortDateString()),
                    FileName = String.Format("Документи за доставка, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd")),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                // The wait component goes to InternalExcel, so the popup is not hidden in this
                // handler on success.
                using (InternalExcel xls = new InternalExcel(wc, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    xls.SetXlsContent(res.ExcelBytes);
                    xls.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                // Hides the popup on any failure, whether or not the exception is logged.
                wc.HidePP();
                // ServiceException is not logged here; other exceptions are logged with their
                // message.
                if (!(exc is welnerio.Services.ServiceException)) mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Same steps as the delivery report, but for picking (shipment) documents, using the
        /// picking request and response types.
        /// </summary>
        private void btnPickingDocumentsWithItemCountAndQantitiesReportExec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WaitComponent wc = new WaitComponent();
            try
            {
                // Default range is the previous calendar month, worked out as in the delivery
                // report.
                DateTime begDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                using (SelectDatesForm f = new SelectDatesForm(new SelectDatesFormSettings() { BegDate = begDate, EndDate = endDate, Label1Text = "Справка по документи за експедиция", Label2Text = "Моля изберете интервал на справката" }))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    begDate = f.GetBegDate();
                    endDate = f.GetEndDate();
                }
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                // The warehouse comes from config.WarehouseId; the user chooses only the dates.
                PickingDocumentsWithItemCountAndQantitiesReportRes res = new WmsWarehouseService(mainForm, role).PickingDocumentsWithItemCountAndQantitiesReport(new PickingDocumentsWithItemCountAndQantitiesReportReq() { WarehouseId = config.WarehouseId, BegDate = begDate, EndDate = endDate, MakeExcelBytes = true });
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = String.Format("Документи за експедиция, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToShortDateString(), endDate.ToShortDateString()),
                    FileName = String.Format("Документи за експедиция, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd")),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                // The workbook opens editable; closing it ends the using block and disposes the
                // viewer.
                using (InternalExcel xls = new InternalExcel(wc, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    xls.SetXlsContent(res.ExcelBytes);
                    xls.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                wc.HidePP();
                if (!(exc is welnerio.Services.ServiceException)) mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Quantities picked per user over the chosen range, shown in the same kind of editable
        /// workbook.
        /// </summary>
        private void btnDocumentsByUserReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WaitComponent wc = new WaitComponent();
            try
            {
                DateTime begDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                using (SelectDatesForm f = new SelectDatesForm(new SelectDatesFormSettings() { BegDate = begDate, EndDate = endDate, Label1Text = "Справка набрани количества по потребители", Label2Text = "Моля изберете интервал на справката" }))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    begDate = f.GetBegDate();
                    endDate = f.GetEndDate();
                }
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                // The request carries the same four fields as the other warehouse reports; only
                // the service method and result type differ.
                DocumentsByUserReportRes res = new WmsWarehouseService(mainForm, role).DocumentsByUserReport(new DocumentsByUserReportReq() { WarehouseId = config.WarehouseId, BegDate = begDate, EndDate = endDate, MakeExcelBytes = true });
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = String.Format("Набрани количества по потребители, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToShortDateString(), endDate.ToShortDateString()),
                    FileName = String.Format("Набрани количества по потребители, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd")),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                using (InternalExcel xls = new InternalExcel(wc, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    xls.SetXlsContent(res.ExcelBytes);
                    xls.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                wc.HidePP();
                // Only non-service failures are logged, after the popup has been hidden.
                if (!(exc is welnerio.Services.ServiceException)) mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Activity per user over the chosen range, following the same steps as the other warehouse
        /// reports.
        /// </summary>
        private void btnActivityByUserReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WaitComponent wc = new WaitComponent();
            try
            {
                DateTime begDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                using (SelectDatesForm f = new SelectDatesForm(new SelectDatesFormSettings() { BegDate = begDate, EndDate = endDate, Label1Text = "Справка набрани количества по потребители", Label2Text = "Моля изберете интервал на справката" }))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    begDate = f.GetBegDate();
                    endDate = f.GetEndDate();
                }
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                // The response must include both Report for the warehouse name and ExcelBytes for
                // the workbook content.
                ActivityByUserReportRes res = new WmsWarehouseService(mainForm, role).ActivityByUserReport(new ActivityByUserReportReq() { WarehouseId = config.WarehouseId, BegDate = begDate, EndDate = endDate, MakeExcelBytes = true });
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = String.Format("Активност по потребители, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToShortDateString(), endDate.ToShortDateString()),
                    FileName = String.Format("Активност по потребители, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd")),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                // The title and file name start with the activity-per-user wording; the rest of
                // the format matches the other reports.
                using (InternalExcel xls = new InternalExcel(wc, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    xls.SetXlsContent(res.ExcelBytes);
                    xls.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                wc.HidePP();
                if (!(exc is welnerio.Services.ServiceException)) mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Picking times per user over the chosen range.
        /// </summary>
        private void btnUsersPickingTimeReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WaitComponent wc = new WaitComponent();
            try
            {
                DateTime begDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                using (SelectDatesForm f = new SelectDatesForm(new SelectDatesFormSettings() { BegDate = begDate, EndDate = endDate, Label1Text = "Справка набрани количества по потребители", Label2Text = "Моля изберете интервал на справката" }))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    begDate = f.GetBegDate();
                    endDate = f.GetEndDate();
                }
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                // Sends the selected dates to UsersPickingTimeReport unchanged.
                UsersPickingTimeReportRes res = new WmsWarehouseService(mainForm, role).UsersPickingTimeReport(new UsersPickingTimeReportReq() { WarehouseId = config.WarehouseId, BegDate = begDate, EndDate = endDate, MakeExcelBytes = true });
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = String.Format("Времена за набиране по потребители, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToShortDateString(), endDate.ToShortDateString()),
                    FileName = String.Format("Времена за набиране по потребители, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd")),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                using (InternalExcel xls = new InternalExcel(wc, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    // Loads the bytes exactly as the service returned them.
                    xls.SetXlsContent(res.ExcelBytes);
                    xls.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                wc.HidePP();
                if (!(exc is welnerio.Services.ServiceException)) mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Article movement over the chosen range for the configured warehouse.
        /// </summary>
        private void btnArticlesMovementReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WaitComponent wc = new WaitComponent();
            try
            {
                DateTime begDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1).AddMonths(-1);
                DateTime endDate = new DateTime(DateTime.Today.Year, DateTime.Today.Month, 1);
                using (SelectDatesForm f = new SelectDatesForm(new SelectDatesFormSettings() { BegDate = begDate, EndDate = endDate, Label1Text = "Справка набрани количества по потребители", Label2Text = "Моля изберете интервал на справката" }))
                {
                    if (f.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }
                    begDate = f.GetBegDate();
                    endDate = f.GetEndDate();
                }
                wc.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");
                // Like the other warehouse calls, a new WmsWarehouseService is built from mainForm
                // and role for each click.
                ArticlesMovementReportRes res = new WmsWarehouseService(mainForm, role).ArticlesMovementReport(new ArticlesMovementReportReq() { WarehouseId = config.WarehouseId, BegDate = begDate, EndDate = endDate, MakeExcelBytes = true });
                InternalExcelParameters excelOptions = new InternalExcelParameters()
                {
                    Title = String.Format("Движение на артикули, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToShortDateString(), endDate.ToShortDateString()),
                    FileName = String.Format("Движение на артикули, склад {0}, период {1}-{2}", res.Report.WarehouseName, begDate.ToString("yyyyMMdd"), endDate.ToString("yyyyMMdd")),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                using (InternalExcel xls = new InternalExcel(wc, InternalExcel.FormModeTypes.ShowEditable, excelOptions))
                {
                    // The workbook viewer is modal, so the handler returns only after the user
                    // closes it.
                    xls.SetXlsContent(res.ExcelBytes);
                    xls.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                wc.HidePP();
                if (!(exc is welnerio.Services.ServiceException)) mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Releases the designer component container when disposing from code, then lets the ribbon
        /// form base class release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // The container may be null if the designer created no components, so it is checked
            // before use. On a finalizer call (disposing false), managed objects are left alone.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Called last and in every case, so the base form releases its own resources after the
            // components.
            base.Dispose(disposing);
        }
    }
}
