/*
 * Loads the deal-obligations report for a date range from the service and shows it in the pivot
 * grid, and lets the user save it, e-mail it or open its help link. Init, a date preset, a date
 * edit and the refresh button all end in Rfl. Rfl checks both dates, locks the controls, shows the
 * wait popup, then sends an asynchronous DwGetDealObligations command. The answer arrives in
 * aldedorSOAPClient_COM_DWControlCompleted, which binds the obligations to dataBS and unlocks the
 * controls on every path. The constructor that takes the main form must run before Init, since Rfl
 * reads the form, role and report description it stores.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace sytaria.GL
{
    public partial class DealObligations_03 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Source of the ReportType and CompanyId parameters sent with each request, and of the
        /// help link.
        /// </summary>
        private DwReportDescription dwReportDescription;
        private DWService dWService;
        /// <summary>
        /// Replaced by a new client on every Rfl call; the completed handler aborts the client that
        /// raised it.
        /// </summary>
        private IenolasvcClient aldedorSOAPClient;
        /// <summary>
        /// True between SetInRflState and ResetInRflState; the catch blocks in Rfl test it so they
        /// only unlock controls that were actually locked.
        /// </summary>
        private bool inRflState = false;
        private WaitComponent waitComponent;
        /// <summary>
        /// True while a date preset writes both dates, so the edit-value handlers leave the load
        /// to the preset's own call.
        /// </summary>
        private bool settingDates = false;

        public DealObligations_03()
        {
            InitializeComponent();
        }

        public DealObligations_03(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            dwReportDescription = DwReportDescription;
            dWService = new DWService(mainForm, role);

            waitComponent = new WaitComponent();
        }

        /// <summary>
        /// Connects the pivot grid's field list to the docked panel, then applies the last-month
        /// preset, which also runs the first load.
        /// </summary>
        public void Init()
        {
            dataPivot.FieldsCustomization(fieldsPanel);

            btnDatesSetLastMonth_ItemClick(this, null);
        }

        public void Rfl()
        {
            try
            {
                // Both dates are required because they are cast to DateTime below; a missing date
                // logs an error and returns before any state changes.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }

                SetInRflState();

                // A fresh client on each call, so the handler subscribed here receives only this
                // request's answer.
                aldedorSOAPClient = new IenolasvcClient();
                aldedorSOAPClient.COM_DWControlCompleted += aldedorSOAPClient_COM_DWControlCompleted;
                var dwGetDealObligationsReq = new DwGetDealObligationsReq()
                {
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue,
                    ModeId = dwReportDescription.GetParamAsString("ReportType"),
                    CompanyId = dwReportDescription.GetParamAsInt("CompanyId"),
                };
                aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = DWControlCommandTypes.DwGetDealObligations,
                    DwGetDealObligationsReq = dwGetDealObligationsReq,
                });
            }
            catch (ServiceException)
            {
                // ServiceException is not logged here; only the busy state is undone.
                if (inRflState)
                    ResetInRflState();
            }
            catch (Exception ex)
            {
                if (inRflState)
                    ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Each failure check below logs its own message and then throws ServiceException, so the
        /// matching catch only unlocks the controls and nothing is logged twice; any other
        /// exception is logged by the second catch.
        /// </summary>
        private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
        {
            try
            {
                COM_DWControlResponse resp = e.Result;

                if (resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceException();
                }

                // A count above zero from LogAldedorResponse is treated as a failed request.
                if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", resp.Log, true) > 0)
                {
                    throw new ServiceException();
                }

                if (resp.FactDealObligationCollection == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                    throw new ServiceException();
                }

                var factDealObligationCollection = resp.FactDealObligationCollection;
                // The pivot grid reads through this BindingSource, so replacing its DataSource
                // refreshes the grid.
                dataBS.DataSource = factDealObligationCollection.Obligations;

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
        /// Disables the date editors, date presets, refresh, save and e-mail while a request is
        /// pending, so no second request starts from the ribbon and nothing is exported mid-load;
        /// the help button stays active.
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

        /// <summary>
        /// For any day in March, begin becomes the 1st of March and end the 1st of April.
        /// </summary>
        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var today = DateTime.Now;
            settingDates = true;
            begDateEdit.EditValue = new DateTime(today.Year, today.Month, 1);
            endDateEdit.EditValue = new DateTime(today.Year, today.Month, 1).AddMonths(1);
            settingDates = false;

            Rfl();
        }

        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var today = DateTime.Now;
            settingDates = true;
            // AddMonths(-1) crosses the year boundary: in January, begin becomes the 1st of
            // December of the previous year and end the 1st of January.
            begDateEdit.EditValue = new DateTime(today.Year, today.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(today.Year, today.Month, 1);
            settingDates = false;

            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var today = DateTime.Now;
            settingDates = true;
            // Whole current year: from the 1st of January to the 1st of January of the next year.
            begDateEdit.EditValue = new DateTime(today.Year, 1, 1);
            endDateEdit.EditValue = new DateTime(today.Year, 1, 1).AddYears(1);
            settingDates = false;

            Rfl();
        }

        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
            // Loads only when the user changed a date and both dates are set; clearing a date
            // leaves the shown data as it was.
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
            using (var sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                sfd.Title = "Експорт на справката";

                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    // The extension is upper-cased so .xlsx and .XLSX match alike; any other
                    // extension writes nothing.
                    var ext = Path.GetExtension(sfd.FileName).ToUpper();

                    switch (ext)
                    {
                        case ".XLSX": dataPivot.ExportToXlsx(sfd.FileName); break;
                        case ".PDF": dataPivot.ExportToPdf(sfd.FileName); break;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The pivot grid is written as xlsx into memory and handed to the e-mail form as an
            // attachment with a fixed file name.
            var stream = new MemoryStream();
            dataPivot.ExportToXlsx(stream);

            // The null is cast to the list type to pick the constructor overload that takes a
            // contact list.
            using (var frm = new EmailSendForm(mainForm, role, (List<CRMActionContactContainer>)null))
            {
                frm.SetSubject("Изпращане на справка за разходите");

                var fileName = $"{"Справка за разходи"}.{"xlsx"}";
                frm.AddAttachment(new EmailMessageStreamAttachment()
                {
                    Attachment = stream,
                    AttachmentName = fileName
                }, null);

                frm.ShowDialog();
            }
        }

        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // An empty link after normalizing opens nothing; otherwise Process.Start hands it to
            // the system.
            var url = Misc.Normalize(dwReportDescription.HelpUrl);
            if (url.Length > 0)
            {
                Process.Start(url);
            }
        }
    }
}
