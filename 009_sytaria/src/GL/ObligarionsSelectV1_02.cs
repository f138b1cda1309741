/*
 * Loads a pivot report for a date range from the enola SOAP service, shows it in dataPivot, and
 * lets the user save it to a file, email it as an Excel attachment or open a help link. The date
 * presets, the two date editors and the refresh button all go through Rfl. Rfl locks the controls,
 * shows a wait popup and sends one asynchronous COM_DWControl request. The completion handler
 * checks the reply, binds its items to dataBS and unlocks the controls on every path. The
 * constructor that takes parameters must run before Init, because Rfl needs mainForm, role and
 * companyId.
 */
using System;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using DevExpress.XtraEditors;
using DevExpress.XtraPivotGrid;
using System.IO;
using System.Diagnostics;

using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using welnerio.Services;
using welnerio.CommonForms;



namespace sytaria.GL
{
    public partial class ObligarionsSelectV1_02 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private DwReportDescription dwReportDescription;
        private DWService dWService;
        private IenolasvcClient enolaSOAPClient;
        private bool inRflState;
        /// <summary>
        /// True only while a preset assigns both dates, so the two EditValueChanged handlers skip
        /// their own load and the preset loads once.
        /// </summary>
        private bool settingDates;
        /// <summary>
        /// Wait popup shown by SetInRflState and hidden by ResetInRflState.
        /// </summary>
        private WaitComponent waitComponent;
        private int companyId;
        private string exclude_1;

        /// <summary>
        /// Only builds the controls; the report fields stay unset.
        /// </summary>
        public ObligarionsSelectV1_02()
        {
            InitializeComponent();
        }

        public ObligarionsSelectV1_02(
            IMainForm MainForm
            , RoleContainer Role
            , DwReportDescription DwReportDescription
        )
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;
            this.dwReportDescription = DwReportDescription;
            // Parameters must contain items named CompanyId and Exclude_1. Find returns null
            // otherwise, and reading Value then throws out of the constructor.
            this.companyId = Convert.ToInt32(DwReportDescription.Parameters.Items.Find(w => w.Name == "CompanyId").Value);
            this.exclude_1 = Misc.Normalize(DwReportDescription.Parameters.Items.Find(w => w.Name == "Exclude_1").Value);

            this.dWService = new DWService(mainForm, role);
            this.waitComponent = new WaitComponent();
        }

        public void Init()
        {
            // Puts the pivot's field list into the docked "Полета" panel so the user can drag
            // fields between areas.
            dataPivot.FieldsCustomization(fieldsPanel);

            // Applying the last-month preset fills both dates, so the panel loads data as soon as
            // it opens. The preset loads once, by its own call to Rfl.
            btnDatesSetLastMonth_ItemClick(this, null);
        }

        public void Rfl()
        {
            try
            {
                // Both dates are required. Without them the call is refused before any state
                // changes, so the controls stay enabled.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }

                SetInRflState();

                // Detaching the handler before Abort keeps a reply to an older request from
                // binding stale data or unlocking the controls while the new request is running.
                if (enolaSOAPClient != null)
                {
                    enolaSOAPClient.COM_DWControlCompleted -= enolaSOAPClient_COM_DWControlCompleted;
                    enolaSOAPClient.Abort();
                }

                // Each load gets a fresh client, and the completion handler aborts it when the
                // reply arrives.
                enolaSOAPClient = new IenolasvcClient();
                enolaSOAPClient.COM_DWControlCompleted += enolaSOAPClient_COM_DWControlCompleted;

                var eIn = new ObligarionsSelectV1Req
                {
                    CompanyId = this.companyId
                    , BegDate = (DateTime)begDateEdit.EditValue
                    , EndDate = (DateTime)endDateEdit.EditValue
                    , Exclude_1 = exclude_1
                };

                // Returns at once, and the controls stay locked until
                // enolaSOAPClient_COM_DWControlCompleted runs.
                enolaSOAPClient.COM_DWControlAsync(new COM_DWControlRequest
                {
                    SessionKey = mainForm.GetSessionKey()
                    , RoleKey = role.Key
                    , Command = DWControlCommandTypes.ObligarionsSelectV1
                    , ObligarionsSelectV1Req = eIn
                });
            }
            catch (ServiceException)
            {
                // Обработеното изключение е показано
                // - необходимо е само за прекратяване на входящите функции
                ResetInRflState();
            }
            catch (Exception ex)
            {
                // Unlocks the controls and hides the popup so a failed send does not leave the
                // panel frozen.
                ResetInRflState();

                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        /// <summary>
        /// Every path through this handler, success or failure, ends in ResetInRflState.
        /// </summary>
        private void enolaSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
        {
            (sender as IenolasvcClient)?.Abort();

            try
            {
                // With the event-based async pattern, reading Result rethrows a failed call's
                // error, which the general catch below logs.
                var res = e.Result;
                if (res == null)
                {
                    mainForm.GetLogger().LogError(
                        Misc.GetInternalErrorMessage("сървъра не върна резултат (1)")
                        , true
                    );
                    throw new ServiceException();
                }

                // A positive return is treated as the service reporting errors; they have already
                // been logged, so the load stops here.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
                {
                    throw new ServiceException();
                }

                if (res.ObligarionsSelectV1Res == null)
                {
                    mainForm.GetLogger().LogError(
                        Misc.GetInternalErrorMessage("сървъра не върна резултат (2)")
                        , true
                    );
                    throw new ServiceException();
                }

                var d = res.ObligarionsSelectV1Res;

                // Sets service rows to sort by their balance summary before the data arrives, so
                // the new rows appear in that order.
                dataPivot.Fields["ServiceName"].SortBySummaryInfo.Field = dataPivot.Fields["BalanceSC"];

                // dataPivot is bound to dataBS, so replacing the source rebuilds the pivot.
                dataBS.DataSource = d.Items;

                ResetInRflState();
            }
            catch (ServiceException)
            {
                // Обработеното изключение е показано
                // - необходимо е само за прекратяване на входящите функции
                ResetInRflState();
            }
            catch (Exception ex)
            {
                ResetInRflState();

                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void SetInRflState()
        {
            inRflState = true;
            UpdateControlsVsInRflState();

            waitComponent.ShowPP(
                this
                , "Изготвяне на справката"
                , "Извличане на данните. Моля изчакайте..."
            );
        }

        private void ResetInRflState()
        {
            inRflState = false;
            UpdateControlsVsInRflState();

            waitComponent.HidePP();
        }

        /// <summary>
        /// Export and help are not toggled here; export keeps the disabled state set in the
        /// designer.
        /// </summary>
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

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var now = DateTime.Now;

            // The flag stays set across both assignments, because after only the first one both
            // dates are non-null and the handler would load with a half-updated range.
            settingDates = true;
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            // The end is day 1 of the following month, so the range covers the whole current
            // month. In December, AddMonths rolls over to January of the next year.
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
            settingDates = false;

            Rfl();
        }

        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var now = DateTime.Now;

            settingDates = true;
            // Begins on day 1 of the previous month and ends on day 1 of this one. In January,
            // AddMonths(-1) gives December of the previous year.
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            settingDates = false;

            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var now = DateTime.Now;

            settingDates = true;
            begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            // Ends on January 1 of the next year, covering the whole current year.
            endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
            settingDates = false;

            Rfl();
        }

        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Reloads on a manual edit only when both dates are set; while a preset runs,
            // settingDates suppresses this.
            if (!settingDates && begDateEdit.EditValue != null && endDateEdit.EditValue != null)
            {
                Rfl();
            }
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!settingDates && begDateEdit.EditValue != null && endDateEdit.EditValue != null)
            {
                Rfl();
            }
        }

        private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var SFD = new SaveFileDialog())
            {
                SFD.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                SFD.Title = "Експорт на справката";

                if (SFD.ShowDialog() == DialogResult.OK)
                {
                    // The extension is upper-cased, so ".Xlsx" also matches. Any other extension
                    // writes nothing.
                    switch (Path.GetExtension(SFD.FileName).ToUpper())
                    {
                        case ".XLSX":
                            dataPivot.ExportToXlsx(SFD.FileName);
                            break;
                        case ".PDF":
                            dataPivot.ExportToPdf(SFD.FileName);
                            break;
                        default:
                            return;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The pivot is exported as xlsx into memory and then attached to the email form as a
            // stream, with no file on disk.
            var str = new MemoryStream();
            dataPivot.ExportToXlsx(str);

            using (var edf = new EmailSendForm(mainForm, role, null))
            {
                edf.SetSubject("Изпращане на справка за разходите");

                var an = string.Format("{0}.{1}", "Справка за разходи", "xlsx");
                edf.AddAttachment(new EmailMessageStreamAttachment() { Attachment = str, AttachmentName = an }, null);
                edf.ShowDialog();
            }
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var url = Misc.Normalize(dwReportDescription.HelpUrl);
            // An empty help URL makes the button do nothing.
            if (url.Length > 0)
            {
                Process.Start(url);
            }
        }

    }
}
