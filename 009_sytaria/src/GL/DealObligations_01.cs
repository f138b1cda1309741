/*
 * Lets the user pick a date range, requests the matching deal obligation facts from the SOAP
 * service and shows them in dataPivot through dataBS. Init attaches the field list to the dock
 * panel and applies the last-month preset, and every preset or date edit ends in Rfl. Rfl checks
 * both dates, enters the busy state and starts an asynchronous call. The completion handler checks
 * the response, binds its Obligations to dataBS, leaves the busy state and aborts the client.
 * inRflState sets which ribbon items are enabled, and settingPresetDates stops date edits from
 * refreshing while a preset is applied.
 */
using System;
using System.Windows.Forms;

using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace sytaria.GL
{
    public partial class DealObligations_01 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        /// <summary>
        /// Set only by the three-argument constructor. The parameterless constructor leaves these
        /// null.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;

        DwReportDescription dwReportDescription;

        DWService dWService;

        IenolasvcClient aldedorSOAPClient;

        /// <summary>
        /// True from SetInRflState until ResetInRflState. Every exit of Rfl's catch block and of
        /// the completion handler clears it again.
        /// </summary>
        bool inRflState = false;

        /// <summary>
        /// True only between the two date assignments of a preset, so the EditValueChanged handlers
        /// skip Rfl during that window.
        /// </summary>
        bool settingPresetDates = false;

        WaitComponent waitComponent;

        /// <summary>
        /// Builds only the designer controls. mainForm, role, dwReportDescription, dWService and
        /// waitComponent stay null.
        /// </summary>
        public DealObligations_01()
        {
            InitializeComponent();
        }

        public DealObligations_01(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            dwReportDescription = DwReportDescription;

            dWService = new DWService(mainForm, role);

            waitComponent = new WaitComponent();
        }

        /// <summary>
        /// Must run after the three-argument constructor. FieldsCustomization shows the pivot's
        /// field list inside fieldsPanel. The preset handler then loads last month; its event args
        /// are not read, so null is accepted.
        /// </summary>
        public void Init ()
        {
            dataPivot.FieldsCustomization(fieldsPanel);

            btnDatesSetLastMonth_ItemClick(this, null);
        }

        /// <summary>В тази функция се попълват данните в dataBS.DataSource далото в dataPivot</summary>
        public void Rfl ()
        {
            try
            {
                // If either date is empty, the error is logged before the busy state is entered,
                // so the controls stay enabled.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }

                SetInRflState();

                // Each refresh makes a new client and subscribes the completion handler on it, so
                // the result arrives in aldedorSOAPClient_COM_DWControlCompleted, not here.
                aldedorSOAPClient = new IenolasvcClient();
                aldedorSOAPClient.COM_DWControlCompleted += new EventHandler<COM_DWControlCompletedEventArgs>(aldedorSOAPClient_COM_DWControlCompleted);

                // The presets set EndDate to day 1 of the next period, so the range passed here
                // ends on that boundary. ModeId and CompanyId come from the report's parameters.
                DwGetDealObligationsReq DwGetDealObligationsReq = new DwGetDealObligationsReq() { BegDate = (DateTime)begDateEdit.EditValue, EndDate = (DateTime)endDateEdit.EditValue, ModeId = dwReportDescription.GetParamAsString("ReportType"), CompanyId = dwReportDescription.GetParamAsInt("CompanyId")};

                aldedorSOAPClient.COM_DWControlAsync( new COM_DWControlRequest() { SessionKey = mainForm.GetSessionKey(), RoleKey = role.Key, Command = enolasoapclient.AldedorSvc.DWControlCommandTypes.DwGetDealObligations, DwGetDealObligationsReq = DwGetDealObligationsReq });
            }
            catch (Exception ex)
            {
                // Clears the busy state when building the request or starting the call throws, so
                // the ribbon is usable again.
                ResetInRflState();

                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Runs when the asynchronous call completes. Each of the three checks logs its own message
        /// and then throws ServiceException. The catch below only clears the busy state, so nothing
        /// is logged twice.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
        {
            try
            {
                COM_DWControlResponse response = e.Result;

                if (response == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                // A positive return from LogAldedorResponse counts as failure and skips the
                // binding.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", response.Log, true) > 0)
                    throw new ServiceException();
                
                if (response.FactDealObligationCollection == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                //заредените данни се тунлват в data source на dataBS,
                //което е свързано с dataPivot
                FactDealObligationCollection response_fact_dos = response.FactDealObligationCollection;

                // Replacing the DataSource swaps the whole list. dataPivot, bound to dataBS in the
                // designer, rebuilds from it.
                dataBS.DataSource = response_fact_dos.Obligations;

                ResetInRflState();
            }
            catch (ServiceException)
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
                (sender as IenolasvcClient)?.Abort();
            }
        }

        #region Потребителски събития и методи

        /// <summary>
        /// The flag is set before UpdateControlsVsInRflState reads it. The wait panel comes last.
        /// </summary>
        private void SetInRflState ()
        {
            this.inRflState = true;

            UpdateControlsVsInRflState();

            waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
        }

        private void ResetInRflState ()
        {
            this.inRflState = false;

            UpdateControlsVsInRflState();

            waitComponent.HidePP();
        }

        /// <summary>
        /// Sets the enabled state of every filter item, plus Save and Email, from the one flag.
        /// While a request is pending, no ribbon item can start another Rfl.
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
        #endregion

        #region Събития на контролите

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            // Assigning each date raises EditValueChanged, which does not call Rfl while the
            // preset is applied; only the explicit Rfl below runs.
            settingPresetDates = true;
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            // For any day in month M, the range runs from day 1 of M to day 1 of M+1. In December,
            // AddMonths carries the end into January of the next year.
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
            settingPresetDates = false;

            Rfl();
        }

        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            settingPresetDates = true;
            // In January, AddMonths(-1) moves the start to December 1 of the previous year. The
            // end stays on day 1 of the current month.
            begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            settingPresetDates = false;

            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            settingPresetDates = true;
            // The range runs from January 1 of the current year to January 1 of the next year.
            begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
            settingPresetDates = false;

            Rfl();
        }

        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // A manual edit refreshes only when both dates are set. A cleared date does nothing
            // here.
            if (!settingPresetDates && begDateEdit.EditValue !=null && endDateEdit.EditValue !=null)
            {
                Rfl();
            }
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            if (!settingPresetDates && begDateEdit.EditValue != null && endDateEdit.EditValue != null)
            {
                Rfl();
            }
        }

        private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                dlg.Title = "Експорт на справката";

                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // Upper-casing lets ".xlsx" and ".XLSX" match alike. Any other extension falls
                    // through the switch and writes nothing. A cancelled dialog writes nothing
                    // either.
                    string ext = System.IO.Path.GetExtension(dlg.FileName).ToUpper();
                    switch (ext)
                    {
                        case ".XLSX":
                            dataPivot.ExportToXlsx(dlg.FileName);
                            break;
                        case ".PDF":
                            dataPivot.ExportToPdf(dlg.FileName);
                            break;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The pivot is written as xlsx into memory and attached under the fixed name built
            // below, not written to disk.
            System.IO.MemoryStream stream = new System.IO.MemoryStream();
            dataPivot.ExportToXlsx(stream);

            using (welnerio.CommonForms.EmailSendForm frm = new welnerio.CommonForms.EmailSendForm(mainForm, role, null))
            {
                frm.SetSubject("Изпращане на справка за разходите");

                string att_name = string.Format("{0}.{1}", "Справка за разходи", "xlsx");
                frm.AddAttachment(new welnerio.CommonForms.EmailMessageStreamAttachment() { Attachment = stream, AttachmentName = att_name }, null);

                frm.ShowDialog();
            }
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty result starts nothing. Otherwise Process.Start hands the string to the
            // shell to open.
            string url = welnerio.Utils.Misc.Normalize(dwReportDescription.HelpUrl);
            if (url.Length > 0)
                System.Diagnostics.Process.Start(url);
        }
        #endregion
    }
}
