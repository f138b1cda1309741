/*
 * Shows a per-user activity report: a date range chosen in the ribbon is sent to the common
 * service, and the returned rows are bound to the grid through the binding source. Init picks the
 * previous month and loads at once, and each preset button sets both dates and then reloads
 * through Rfl. While a load runs, the inRflState flag disables the filter and sharing buttons and
 * a wait popup is shown; both are undone when the load ends. The grid can be saved as xlsx or pdf,
 * mailed as an xlsx attachment, and a help link from the report description can be opened.
 */
using System;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Utils;
using welnerio.Services;
using enolasoapclient;
using System.IO;
using welnerio;

namespace sytaria.BRIRENEX
{
    public partial class ActivityReport03 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        IMainForm mainForm;
        RoleContainer role;
        DwReportDescription dwReportDescription;
        CommonService commonService;
        /// <summary>
        /// Set by SetInRflState and cleared by ResetInRflState; Rfl returns at once while it is
        /// true, so a second load cannot start during a running one.
        /// </summary>
        bool inRflState = false;
        welnerio.WaitComponent waitComponent;

        public ActivityReport03()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The service is built from the same main form and role the panel receives, so report
        /// requests run under that role.
        /// </summary>
        public ActivityReport03(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.dwReportDescription = DwReportDescription;
            this.commonService = new CommonService(mainForm, role);
            waitComponent = new WaitComponent();
        }

        /// <summary>
        /// Loads the previous month on first show by reusing the preset button handler, which also
        /// triggers Rfl.
        /// </summary>
        public void Init()
        {
            //Първоначално зареждане
            btnDatesSetLastMonth_ItemClick(this, null);
        }

        public void Rfl()
        {
            try
            {
                if (inRflState) return;
                // Both dates must be set, because they are cast straight to DateTime for the
                // request below.
                if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
                {
                    mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }


                SetInRflState();

                var res = commonService.ActivityReport03Make(new ActivityReport03MakeReq()
                {
                    BegDate = (DateTime)begDateEdit.EditValue,
                    EndDate = (DateTime)endDateEdit.EditValue
                });

                // Replacing the binding source's data source refreshes every grid column bound to
                // the item fields.
                dataBS.DataSource = res.Report.Items;
            }
            catch (Exception ex)
            {
                // Restores the controls and hides the wait popup before logging, so the error
                // message is not left behind a disabled panel.
                ResetInRflState();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
            finally
            {
                ResetInRflState();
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
        /// Every control that could change the dates or start another load or export is switched
        /// off while a load runs.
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

        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void btnDatesSetThisMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dtNow = System.DateTime.Now;
            begDateEdit.EditValue = new DateTime(dtNow.Year, dtNow.Month, 1);
            // The end is the first day of the next month, so a month M gives the range day 1 of M
            // to day 1 of M+1; in December AddMonths rolls over to January of the next year.
            endDateEdit.EditValue = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(1);
            Rfl();
        }

        private void btnDatesSetLastMonth_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dtNow = System.DateTime.Now;
            // In January, AddMonths(-1) yields December of the previous year, and the end stays
            // the first day of the current month.
            begDateEdit.EditValue = new DateTime(dtNow.Year, dtNow.Month, 1).AddMonths(-1);
            endDateEdit.EditValue = new DateTime(dtNow.Year, dtNow.Month, 1);
            Rfl();
        }

        private void btnDatesSetThisYear_ItemClick(object sender, ItemClickEventArgs e)
        {
            var dtNow = System.DateTime.Now;
            begDateEdit.EditValue = new DateTime(dtNow.Year, 1, 1);
            // Same pattern for the year: January 1 of this year to January 1 of the next.
            endDateEdit.EditValue = new DateTime(dtNow.Year, 1, 1).AddYears(1);
            Rfl();
        }

        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
        }

        private void btnSaveReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            using (var dlg = new System.Windows.Forms.SaveFileDialog())
            {
                dlg.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                dlg.Title = "Експорт на справката";
                if (dlg.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    // The extension is upper-cased so ".xlsx" and ".XLSX" match alike; any other
                    // extension falls through the switch and nothing is written.
                    var ext = System.IO.Path.GetExtension(dlg.FileName).ToUpper();
                    switch (ext)
                    {
                        case ".XLSX":
                            this.dataGrid.ExportToXlsx(dlg.FileName);
                            break;

                        case ".PDF":
                            this.dataGrid.ExportToPdf(dlg.FileName);
                            break;
                    }
                }
            }
        }

        private void btnEmailReport_ItemClick(object sender, ItemClickEventArgs e)
        {
            // The grid is exported to memory rather than a file so the workbook can be attached
            // directly to the mail dialog.
            var memStream = new MemoryStream();
            dataGrid.ExportToXlsx(memStream);

            using (var dlg = new EmailSendForm(mainForm, role, null))
            {
                dlg.SetSubject("Изпращане на справка за активност в системата");

                //Приложим файл по подразбиране
                string attName = string.Format("{0}.{1}", "Справка за активност в системата", "xlsx");
                var att = new EmailMessageStreamAttachment()
                {
                    Attachment = memStream,
                    AttachmentName = attName
                };
                dlg.AddAttachment(att, null);

                dlg.ShowDialog();
            }

        }

        private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Normalize is used so an unset help URL gives a length of zero and no process is
            // started.
            string helpUrl = Misc.Normalize(dwReportDescription.HelpUrl);
            if (helpUrl.Length > 0)
            {
                System.Diagnostics.Process.Start(helpUrl);
            }
        }

        private void shipmentZeroObligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only column header and user-area menus are replaced with this panel's context menu;
            // other grid menus are left as they are.
            if ((e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column) || (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User))
            {
                contextMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }
    }
}
