/*
 * Shows an activity report of per-user document counts for a date range, as a table and as a pivot
 * that share one binding source. Init links the pivot's field list to the docked panel and loads
 * last month. The date shortcut buttons, the refresh button and both user check boxes all lead
 * into Rfl. Rfl checks the dates, turns the two check boxes into a login type, calls the common
 * service and rebinds the items. While a call runs, inRflState blocks re-entry, disables the date
 * and sharing controls and shows a wait popup.
 */
using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using welnerio;
using welnerio.Utils;
using welnerio.CommonForms;
using System.Diagnostics;
using System.IO;
using DevExpress.XtraGrid.Views.Grid;

namespace sytaria.BRIRENEX {
	public partial class ActivityReport01 : DevExpress.XtraEditors.XtraUserControl, IReportPanel {
		private IMainForm mainForm;
		private RoleContainer role;
		private DwReportDescription dwReportDescription;
		private CommonService commonService;
		/// <summary>
		/// Set by SetInRflState and cleared by ResetInRflState; while it is true Rfl returns at
		/// once, so a filter change during a load starts no second call.
		/// </summary>
		private bool inRflState = false;
		private WaitComponent waitComponent;

		public ActivityReport01() {
			InitializeComponent();
		}
		public ActivityReport01(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription) {
			this.InitializeComponent();
			this.mainForm = MainForm;
			this.role = Role;
			this.dwReportDescription = DwReportDescription;
			this.commonService = new CommonService(this.mainForm, this.role);
			this.waitComponent = new WaitComponent();
		}
		/// <summary>
		/// Must run after the three-argument constructor, because the last-month handler calls Rfl,
		/// which uses mainForm and commonService.
		/// </summary>
		public void Init() {
			this.dataPivot.FieldsCustomization(this.fieldsPanel);
			this.btnDatesSetLastMonth_ItemClick(this, null);
		}
		public void Rfl() {
			if(this.inRflState)
				return;
			try {
				// This return still passes through finally, so ResetInRflState runs here as well,
				// re-enabling controls and hiding the popup even though none was shown.
				if(this.begDateEdit.EditValue == null || this.endDateEdit.EditValue == null) {
					this.mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
					return;
				}

				// A null check box value counts as unchecked.
				bool filterUsersIn = this.usersFilter1.EditValue != null && (bool)this.usersFilter1.EditValue;
				bool filterUsersOut = this.usersFilter2.EditValue != null && (bool)this.usersFilter2.EditValue;


				// All is sent when both user filters are checked, and also when neither is,
				// since no branch below changes it then.
				ActivityReportLoginTypes lt = ActivityReportLoginTypes.All;

				if(filterUsersIn & filterUsersOut)
					lt = ActivityReportLoginTypes.All;
				else if(filterUsersIn)
					lt = ActivityReportLoginTypes.INTERNAL;
				else if(filterUsersOut)
					lt = ActivityReportLoginTypes.EXTERNAL;

				this.SetInRflState();
				// Assigning Items rebinds the source that both the grid and the pivot read, so
				// both views refresh together.
				this.dataBS.DataSource = this.commonService.ActivityReport01Make(new ActivityReport01MakeReq() {
					BegDate = (DateTime)this.begDateEdit.EditValue,
					EndDate = (DateTime)this.endDateEdit.EditValue,
					LoginType = lt
				}).Report.Items;
			} catch(Exception e) {
				this.ResetInRflState();
				mainForm.GetLogger().LogException(e.Message, e, true);
			} finally {
				this.ResetInRflState();
			}
		}
		private void SetInRflState() {
			this.inRflState = true;
			this.UpdateControlsVsInRflState();
			this.waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
		}
		private void ResetInRflState() {
			this.inRflState = false;
			this.UpdateControlsVsInRflState();
			this.waitComponent.HidePP();
		}
		/// <summary>
		/// The user filter check boxes stay enabled, but their changes reach Rfl, where the flag
		/// stops them.
		/// </summary>
		private void UpdateControlsVsInRflState() {
			this.btnRefill.Enabled = !inRflState;
			this.begDateEdit.Enabled = !inRflState;
			this.endDateEdit.Enabled = !inRflState;
			this.btnDatesSetThisMonth.Enabled = !inRflState;
			this.btnDatesSetLastMonth.Enabled = !inRflState;
			this.btnDatesSetThisYear.Enabled = !inRflState;
			this.btnSaveReport.Enabled = !inRflState;
			this.btnEmailReport.Enabled = !inRflState;
		}

		private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			this.Rfl();
		}
		/// <summary>
		/// End is day 1 of the following period rather than the last day, and the last-month and
		/// this-year buttons follow the same pattern.
		/// </summary>
		private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			DateTime now = DateTime.Now;
			this.begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
			this.endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
			this.Rfl();
		}
		/// <summary>
		/// In January, AddMonths(-1) on day 1 gives December 1 of the previous year, so the range
		/// crosses into the prior year.
		/// </summary>
		private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			DateTime now = DateTime.Now;
			this.begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
			this.endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
			this.Rfl();
		}
		private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			DateTime now = DateTime.Now;
			this.begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
			this.endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
			this.Rfl();
		}
		private void begDateEdit_EditValueChanged(object sender, EventArgs e) {
		}
		private void endDateEdit_EditValueChanged(object sender, EventArgs e) {
		}

		private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			using(SaveFileDialog dialog = new SaveFileDialog()) {
				dialog.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
				dialog.Title = "Експорт на справката";

				if(dialog.ShowDialog() == DialogResult.OK) {
					// Upper-casing lets .xlsx and .XLSX match alike, and any other extension
					// writes no file. Only the control on the selected tab is exported.
					string ext = Path.GetExtension(dialog.FileName).ToUpper();
					switch(ext) {
						case ".XLSX":
							if(this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
								this.dataGrid.ExportToXlsx(dialog.FileName);
							if(this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
								this.dataPivot.ExportToXlsx(dialog.FileName);
							break;
						case ".PDF":
							if(this.xtraTabControl1.SelectedTabPage == this.xtraTabPage1)
								this.dataGrid.ExportToPdf(dialog.FileName);
							if(this.xtraTabControl1.SelectedTabPage == this.xtraTabPage2)
								this.dataPivot.ExportToPdf(dialog.FileName);
							break;
					}
				}
			}
		}
		/// <summary>
		/// Exports the table grid to memory whatever tab is selected, then attaches that stream as
		/// an .xlsx file to the send dialog.
		/// </summary>
		private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			MemoryStream stream = new MemoryStream();
			this.dataGrid.ExportToXlsx(stream);
			using(EmailSendForm form = new EmailSendForm(this.mainForm, this.role, null)) {
				form.SetSubject(string.Format("Изпращане на справка за активност в системата"));
				string fileName = string.Format("{0}.{1}"
					, "Справка за активност в системата"
					, "xlsx"
				);
				form.AddAttachment(new EmailMessageStreamAttachment {
					Attachment = stream,
					AttachmentName = fileName
				});
				form.ShowDialog();
			}
		}
		/// <summary>
		/// Opens the help address with the shell only when the normalized value is non-empty.
		/// </summary>
		private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			string url = Misc.Normalize(this.dwReportDescription.HelpUrl);
			if(url.Length > 0)
				Process.Start(url);
		}

		/// <summary>
		/// Shows the context menu at the cursor only for row and user-area clicks.
		/// </summary>
		private void shipmentZeroObligationsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
			if(e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
				this.contextMenu.ShowPopup(System.Windows.Forms.Cursor.Position);
		}
		private void btnShipmentDetailsShow_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
		}

		/// <summary>
		/// Both user filter bar items share this handler, so toggling either one refills the
		/// report.
		/// </summary>
		private void usersFilter1_EditValueChanged(object sender, EventArgs e) {
			this.Rfl();
		}

		private void usersFilter1Edit_EditValueChanged(object sender, EventArgs e) {
			// Commits the check box at once, so the bar item's EditValueChanged refills the report.
			this.ribbon.Manager.ActiveEditItemLink.PostEditor();
		}
	}
}
