/*
 * Fetches obligation facts for a date range from the SOAP service and shows them in a pivot grid
 * that can be saved or e-mailed. Init hands the pivot's field list to the dock panel and runs the
 * last-month preset. The presets, the date editors and the refresh button all call Rfl, which
 * checks both dates, sets the busy state and sends one asynchronous request. The completion
 * handler binds the returned obligations, clears the busy state and releases the client. The
 * inRflState flag is shared across these steps and stops a second request while one is running;
 * inDatesSetState stops the date editors from refreshing while a preset writes both dates.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;

using AldedorSOAPClient = enolasoapclient.AldedorSvc;
using Enolawincl = welnerio;
using Utils = welnerio.Utils;
using Services = welnerio.Services;
using WinClientForms = welnerio.CommonForms;

namespace sytaria.BRIRENEX
{
    public partial class BrirenexObligations_01 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        /// <summary>
        /// Only the parameterized constructor sets these four fields. Rfl, the completion handler,
        /// e-mail and help all read them.
        /// </summary>
        private Enolawincl.IMainForm mainForm;
        private AldedorSOAPClient.RoleContainer role;
        private AldedorSOAPClient.DwReportDescription dwReportDescription;
        private Enolawincl.Services.DWService dWService;

        /// <summary>
        /// A new client is created on each refresh and kept here so the completion handler can
        /// unsubscribe from it and abort it.
        /// </summary>
        private AldedorSOAPClient.IenolasvcClient aldedorSOAPClient;

        /// <summary>
        /// True from SetInRflState until ResetInRflState. Rfl returns early while it is set, so
        /// only one request runs at a time.
        /// </summary>
        private bool inRflState;

        private bool inDatesSetState;

        private Enolawincl.WaitComponent waitComponent;

        public BrirenexObligations_01()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to this() so that InitializeComponent creates the controls before the services
        /// are attached.
        /// </summary>
        public BrirenexObligations_01(Enolawincl.IMainForm MainForm, AldedorSOAPClient.RoleContainer Role, AldedorSOAPClient.DwReportDescription DwReportDescription) : this()
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.dwReportDescription = DwReportDescription;
            this.dWService = new Enolawincl.Services.DWService(this.mainForm, this.role);
            this.waitComponent = new Enolawincl.WaitComponent();
        }

        /// <summary>
        /// Call after construction. The preset handler receives null event args, which it never
        /// reads, and starts the first refresh.
        /// </summary>
        public void Init()
        {
            dataPivot.FieldsCustomization(fieldsPanel);


            btnDatesSetLastMonth_ItemClick(this, null);
        }

        //-----------------------------------------------------------------------------
        public void Rfl()
        {
            // This catch handles only failures raised before the asynchronous call returns. Errors
            // in the reply reach the completion handler instead.
            try
            {
                if (this.inRflState)
                {
                    return;
                }

                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }

                // The busy state is set before the client is built, so a failure while building it
                // goes to the catch, which clears the state again.
                SetInRflState();

                aldedorSOAPClient = new AldedorSOAPClient.IenolasvcClient();
                aldedorSOAPClient.COM_DWControlCompleted += new EventHandler<AldedorSOAPClient.COM_DWControlCompletedEventArgs>(aldedorSOAPClient_COM_DWControlCompleted);

                // The casts assume the editors hold DateTime values. The mode and company come
                // from the report description parameters "ReportType" and "CompanyId".
                AldedorSOAPClient.DwGetBrirenexObligationsReq getBrirenexReq = new AldedorSOAPClient.DwGetBrirenexObligationsReq()
                {
                    BegDate = (DateTime)begDateEdit.EditValue ,
                    EndDate = (DateTime)endDateEdit.EditValue ,
                    ModeId = Services.DwReportDescriptionExtentions.GetParamAsString(dwReportDescription, "ReportType") ,
                    CompanyId = Services.DwReportDescriptionExtentions.GetParamAsInt(dwReportDescription, "CompanyId")
                };

                // Returns at once. The controls stay disabled until
                // aldedorSOAPClient_COM_DWControlCompleted runs.
                aldedorSOAPClient.COM_DWControlAsync(new AldedorSOAPClient.COM_DWControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey() ,
                    RoleKey = role.Key ,
                    Command = AldedorSOAPClient.DWControlCommandTypes.DwGetBrirenexObligations ,
                    DwGetBrirenexObligationsReq = getBrirenexReq
                });
            }
            catch (Exception e)
            {
                ResetInRflState();
                mainForm.GetLogger().LogException(e.Message, e, true);
            }
        }

        /// <summary>
        /// Each failed check throws ServiceException once the problem has been logged, and the
        /// first catch only clears the busy state so nothing is logged twice. Reading e.Result
        /// rethrows any error from the call, which the general catch logs.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, AldedorSOAPClient.COM_DWControlCompletedEventArgs e)
        {
            try
            {
                AldedorSOAPClient.COM_DWControlResponse response = e.Result;

                if (response == null)
                {
                    mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new Services.ServiceException();
                }

                // A positive return is treated as failure. The response log has already been shown
                // by this call.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", response.Log, true) > 0)
                {
                    throw new Services.ServiceException();
                }

                if (response.FactBrirenexObligationCollection == null)
                {
                    mainForm.GetLogger().LogError(Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new Services.ServiceException();
                }

                AldedorSOAPClient.FactBrirenexObligationCollection AldedorSOAPResult = response.FactBrirenexObligationCollection;

                // Replacing the binding source's data refreshes the pivot while keeping the
                // current field layout.
                dataBS.DataSource = AldedorSOAPResult.Obligations;
                
                ResetInRflState();
            }
            catch (Services.ServiceException)
            {
                ResetInRflState();
            }
            catch (Exception ex)
            {
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            finally
            {
                // Runs on every outcome, so the handler is never left attached to the client. The
                // next Rfl builds a new client.
                aldedorSOAPClient.COM_DWControlCompleted -= aldedorSOAPClient_COM_DWControlCompleted;
                aldedorSOAPClient.Abort();
            }
        }

        //-----------------------------------------------------------------------------
        private void SetInRflState()
        {
            inRflState = true;
            UpdateControlsVsInRflState();

            waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }

        private void ResetInRflState()
        {
            inRflState = false;
            UpdateControlsVsInRflState();

            waitComponent.HidePP();
        }

        /// <summary>
        /// Disables the filter and sharing items while a request runs. btnExportReport is not
        /// touched here and keeps the disabled state set by the designer.
        /// </summary>
        private void UpdateControlsVsInRflState()
        {
            this.btnRefill.Enabled = !this.inRflState;

            this.begDateEdit.Enabled = !this.inRflState;
            this.endDateEdit.Enabled = !this.inRflState;
            this.btnDatesSetThisMonth.Enabled = !this.inRflState;
            this.btnDatesSetLastMonth.Enabled = !this.inRflState;
            this.btnDatesSetThisYear.Enabled = !this.inRflState;

            this.btnSaveReport.Enabled = !this.inRflState;
            this.btnEmailReport.Enabled = !this.inRflState;
        }

        //-----------------------------------------------------------------------------
        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        /// <summary>
        /// Example: when the current month is March, the range is 1 March to 1 April. The end is
        /// the first day of the following month.
        /// </summary>
        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;

            inDatesSetState = true;
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
            inDatesSetState = false;

            Rfl();
        }

        /// <summary>
        /// Example: in January, AddMonths(-1) gives 1 December of the previous year, and the end is
        /// 1 January.
        /// </summary>
        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;

            inDatesSetState = true;
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            inDatesSetState = false;

            Rfl();
        }

        /// <summary>
        /// The range runs from 1 January of the current year to 1 January of the next year.
        /// </summary>
        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;

            inDatesSetState = true;
            begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
            inDatesSetState = false;

            Rfl();
        }

        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Each editor change starts a refresh once both dates are set. When a preset sets both
            // editors, these changes are skipped and the preset refreshes once both are set.
            if (!inDatesSetState && begDateEdit.EditValue != null && endDateEdit.EditValue != null)
            {
                Rfl();
            }
        }

        /// <summary>
        /// Applies the same rule as begDateEdit_EditValueChanged.
        /// </summary>
        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!inDatesSetState && begDateEdit.EditValue != null && endDateEdit.EditValue != null)
            {
                Rfl();
            }
        }

        /// <summary>
        /// The format follows the extension of the chosen file name, compared in upper case so
        /// ".Xlsx" also matches. Any other extension writes nothing.
        /// </summary>
        private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                dlg.Title = "Експорт на справката";
                if(dlg.ShowDialog() == DialogResult.OK)
                {
                    string fileExtension = Path.GetExtension(dlg.FileName).ToUpper();
                    switch(fileExtension)
                    {
                        case ".XLSX":
                            dataPivot.ExportToXlsx(dlg.FileName);
                            break;
                        case ".PDF":
                            dataPivot.ExportToPdf(dlg.FileName);
                            break;
                        default:
                            return;
                    }
                }
            }
        }
        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The pivot is exported as it is currently laid out into memory, and the form sends it
            // as an .xlsx attachment.
            var memStream = new MemoryStream();
            dataPivot.ExportToXlsx(memStream);

            // E-mail ...
            using (
                WinClientForms.EmailSendForm emailForm =
                    new WinClientForms.EmailSendForm(
                        this.mainForm ,
                        this.role ,
                        (List<AldedorSOAPClient.CRMActionContactContainer>)null)
            )
            {
                emailForm.SetSubject("Изпращане на справка за разходите");
                string AttachmentName = string.Format("{0}.{1}", "Справка за разходи", "xlsx");
                emailForm.AddAttachment(new WinClientForms.EmailMessageStreamAttachment
                {
                    Attachment = memStream ,
                    AttachmentName = AttachmentName
                } , null);

                emailForm.ShowDialog();
            }
        }

        //-----------------------------------------------------------------------------
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Opens the link with Process.Start only when the normalized URL is non-empty.
            string helpUrl = Utils.Misc.Normalize(dwReportDescription.HelpUrl);

            if (helpUrl.Length > 0)
            {
                System.Diagnostics.Process.Start(helpUrl);
            }
        }
    }
}
