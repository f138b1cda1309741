/*
 * Fetches a report of users, objects and counts for a date range from a service and shows the same
 * rows in a table tab and a pivot tab, since both are bound to one binding source. After
 * construction with the main form, role and report description, Init links the pivot's field list
 * to the docked panel and loads last month. Rfl reads the two dates and the two user-type check
 * boxes, turns them into a login type, calls the service and binds the returned items. A busy
 * flag, set and cleared by SetInRflState and ResetInRflState, stops a second refill from starting,
 * disables the filter controls and shows a wait popup. The other handlers export the visible tab,
 * email the table as xlsx, or open the help URL.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace sytaria.BRIRENEX
{
    public partial class ActivityReport02 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
    {
        /// <summary>
        /// Main form, used for logging and passed on to the service and the email form.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private enolasoapclient.AldedorSvc.DwReportDescription dwReportDescription;
        private welnerio.Services.CommonService commonService;
        /// <summary>
        /// True while a refill is running; Rfl returns at once while it is set, so a second refill
        /// cannot start before the first one ends.
        /// </summary>
        private bool inRflState;
        private welnerio.WaitComponent waitComponent;

        /// <summary>
        /// Only builds the controls; the main form, role, description, service and wait component
        /// stay unset.
        /// </summary>
        public ActivityReport02()
        {
            this.InitializeComponent();
        }
        /// <summary>
        /// Builds the service from the same main form and role that are stored here, so report
        /// calls run under that role.
        /// </summary>
        public ActivityReport02(
            welnerio.IMainForm MainForm, 
            enolasoapclient.AldedorSvc.RoleContainer Role,
            enolasoapclient.AldedorSvc.DwReportDescription DwReportDescription
        )
        {
            this.InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.dwReportDescription = DwReportDescription;
            this.commonService = new welnerio.Services.CommonService(this.mainForm, this.role);
            this.waitComponent = new welnerio.WaitComponent();
        }
        /// <summary>
        /// Call after construction; clicking last month sets both dates and then runs the first
        /// refill.
        /// </summary>
        public void Init()
        {
            this.dataPivot.FieldsCustomization(this.fieldsPanel);
            this.btnDatesSetLastMonth_ItemClick(this, null);
        }
        /// <summary>
        /// Needs both dates to be set, otherwise it logs an error and returns before any service
        /// call.
        /// </summary>
        public void Rfl()
        {
            if (this.inRflState)
            {
                return;
            }
            try
            {
                if (this.begDateEdit.EditValue == null || this.endDateEdit.EditValue == null)
                {
                    this.mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
                    return;
                }
                // A null check-box value counts as unchecked.
                var login1 =
                   (this.usersFilter1.EditValue != null) && ((bool)this.usersFilter1.EditValue);
                var login2 =
                    (this.usersFilter2.EditValue != null) && ((bool)this.usersFilter2.EditValue);
                // With the designer defaults (internal checked, external unchecked) this becomes
                // Internal; with both boxes checked or both unchecked it stays All.
                enolasoapclient.AldedorSvc.ActivityReportLoginTypes loginType = enolasoapclient.AldedorSvc.ActivityReportLoginTypes.All;
                if (login1 && login2)
                {
                    loginType = enolasoapclient.AldedorSvc.ActivityReportLoginTypes.All;
                }
                else if (login1)
                {
                    loginType = enolasoapclient.AldedorSvc.ActivityReportLoginTypes.Internal;
                }
                else if (login2)
                {
                    loginType = enolasoapclient.AldedorSvc.ActivityReportLoginTypes.External;
                }
                // The busy state is entered only after validation, just before the service call.
                this.SetInRflState();
                // The service's items replace the data of the shared binding source, so the table
                // and the pivot refresh together.
                this.dataBS.DataSource =
                    this.commonService.ActivityReport02Make(
                        new enolasoapclient.AldedorSvc.ActivityReport02MakeReq()
                        {
                            BegDate = (DateTime)this.begDateEdit.EditValue,
                            EndDate = (DateTime)this.endDateEdit.EditValue,
                            LoginType = loginType
                        }
                    ).Report.Items;
            }
            catch (Exception e)
            {
                this.ResetInRflState();
                this.mainForm.GetLogger().LogException(e.Message, e, true);
            }
            finally
            {
                // This runs on every exit path after the re-entry check, including the early return,
                // so the controls and wait popup never stay in the busy state.
                this.ResetInRflState();
            }
        }
        /// <summary>
        /// The flag is set first, so the controls read the new value, and then the wait popup opens
        /// over this panel.
        /// </summary>
        private void SetInRflState()
        {
            this.inRflState = true;
            this.UpdateControlsVsInRflState();
            this.waitComponent.ShowPP(
                this, 
                "Изготвяне на справката",
                "Извличане на данните. Моля изчакайте..."
            );
        }
        private void ResetInRflState()
        {
            this.inRflState = false;
            this.UpdateControlsVsInRflState();
            this.waitComponent.HidePP();
        }
        /// <summary>
        /// Enables or disables the date editors, the preset and refresh buttons, and the save and
        /// email buttons, all from the single busy flag.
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
        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.Rfl();
        }
        /// <summary>
        /// The end date is the first day of the next month. For example, on any day in March the
        /// range runs from March 1 to April 1.
        /// </summary>
        private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            this.begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            this.endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
            this.Rfl();
        }
        /// <summary>
        /// In January, AddMonths(-1) moves back to December 1 of the previous year and the end is
        /// January 1, so the range still crosses the year boundary correctly.
        /// </summary>
        private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            this.begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
            this.endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
            this.Rfl();
        }
        /// <summary>
        /// The range runs from January 1 of this year to January 1 of next year.
        /// </summary>
        private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DateTime now = DateTime.Now;
            this.begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
            this.endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
            this.Rfl();
        }
        private void begDateEdit_EditValueChanged(object sender, EventArgs e)
        {
        }
        private void endDateEdit_EditValueChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// The extension is upper-cased, so ".xlsx" and ".XLSX" are treated the same. The file
        /// comes from whichever tab is selected, the table or the pivot. Any other extension writes
        /// nothing.
        /// </summary>
        private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (SaveFileDialog dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
                dialog.Title = "Експорт на справката";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string ext = Path.GetExtension(dialog.FileName).ToUpper();
                    if ((ext == ".XLSX") || (ext == ".PDF"))
                    {
                        if (ext == ".XLSX")
                        {
                            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
                            {
                                this.dataGrid.ExportToXlsx(dialog.FileName);
                            }
                            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
                            {
                                this.dataPivot.ExportToXlsx(dialog.FileName);
                            }
                        }
                        else
                        {
                            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
                            {
                                this.dataGrid.ExportToPdf(dialog.FileName);
                            }
                            if (this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
                            {
                                this.dataPivot.ExportToPdf(dialog.FileName);
                            }
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Always exports the table in xlsx format, whichever tab is visible, into memory and
        /// attaches that stream to the email form.
        /// </summary>
        private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            MemoryStream xlsm = new MemoryStream();
            this.dataGrid.ExportToXlsx(xlsm);
            using (welnerio.CommonForms.EmailSendForm emailSendForm =
                new welnerio.CommonForms.EmailSendForm(
                    this.mainForm,
                    this.role,
                    null
            ))
            {
                emailSendForm.SetSubject("Изпращане на справка за активност в системата");
                // The attachment name is the report title followed by ".xlsx".
                string fileName = string.Format("{0}.{1}", "Справка за активност в системата", "xlsx");
                emailSendForm.AddAttachment(
                    new welnerio.CommonForms.EmailMessageStreamAttachment()
                    {
                        Attachment = xlsm,
                        AttachmentName = fileName,
                    },
                    null
                );
                emailSendForm.ShowDialog();
            }
        }
        /// <summary>
        /// Opens the report description's help URL through the shell only when the normalized
        /// string is not empty.
        /// </summary>
        private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            string url = welnerio.Utils.Misc.Normalize(this.dwReportDescription.HelpUrl);
            if (url.Length > 0)
            {
                System.Diagnostics.Process.Start(url);
            }
        }
        /// <summary>
        /// Shows the panel's popup menu at the cursor only when the grid raises a row or column
        /// menu.
        /// </summary>
        private void shipmentZeroObligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if ((e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row) || (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column))
            {
                this.contextMenu.ShowPopup(Cursor.Position);
            }
        }
        private void btnShipmentDetailsShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Both user-type bar items are wired to this handler, so changing either check box refills
        /// the report with the new login type.
        /// </summary>
        private void usersFilter1_EditValueChanged(object sender, EventArgs e)
        {
            this.Rfl();
        }

        private void usersFilter1Edit_EditValueChanged(object sender, EventArgs e)
        {
            // Commits the check box at once, so the bar item's EditValueChanged refills the report.
            this.ribbon.Manager.ActiveEditItemLink.PostEditor();
        }
    }
}
