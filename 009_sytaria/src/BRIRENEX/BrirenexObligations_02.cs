/*
 * A report panel that loads obligation facts for a chosen date range and shows them in the pivot
 * grid. Rfl sends one asynchronous SOAP request per refresh, and the completion handler binds the
 * returned rows to dataBS, which feeds the pivot. The inRflState flag is set before the request
 * and cleared on every exit path of the handler. While it is set, Rfl ignores new calls, the
 * filter and sharing buttons are disabled, and a wait popup is shown. Init must run after
 * construction: it attaches the field list and loads the previous month.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;

namespace sytaria.BRIRENEX
{
	public partial class BrirenexObligations_02 : DevExpress.XtraEditors.XtraUserControl, IReportPanel
	{
		/// <summary>
		/// Builds only the designer controls; mainForm, role, dwReportDescription and waitComponent
		/// stay null, so Init and Rfl need the three-argument constructor.
		/// </summary>
		public BrirenexObligations_02()
		{
			InitializeComponent();
		}

		public BrirenexObligations_02(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
		{
			InitializeComponent();

			this.mainForm = MainForm;
			this.role = Role;
			this.dwReportDescription = DwReportDescription;

			this.dWService = new DWService(this.mainForm, this.role);
			this.waitComponent = new WaitComponent();
		}

		private IMainForm mainForm;
		private RoleContainer role;
		private DwReportDescription dwReportDescription;
		private DWService dWService;
		private IenolasvcClient aldedorSOAPClient;
		/// <summary>
		/// True from SetInRflState until the completion handler or the catch in Rfl calls
		/// ResetInRflState; while true, Rfl returns at once.
		/// </summary>
		private bool inRflState = false;
		private WaitComponent waitComponent;

		public void Init()
		{
			// Puts the pivot's field list inside the docked fieldsPanel, so the hidden column
			// fields can be dragged into the grid from there.
			this.dataPivot.FieldsCustomization(this.fieldsPanel);

			// Reuses the last-month handler to set both dates and start the first load.
			this.btnDatesSetLastMonth_ItemClick(this, null);
		}

		public void Rfl()
		{
			try
			{
				if (this.inRflState) { return; }

				if ((this.begDateEdit.EditValue == null) || (this.endDateEdit.EditValue == null))
				{
					this.mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
					return;
				}
				this.SetInRflState();

				// The old client's handler is detached before Abort, so a late reply to an earlier
				// request can neither rebind the grid nor clear the busy state of the current one.
				if (this.aldedorSOAPClient != null)
				{
					this.aldedorSOAPClient.COM_DWControlCompleted -= aldedorSOAPClient_COM_DWControlCompleted;
					this.aldedorSOAPClient.Abort();
				}
				this.aldedorSOAPClient = new IenolasvcClient();
				this.aldedorSOAPClient.COM_DWControlCompleted += aldedorSOAPClient_COM_DWControlCompleted;

				var dwGetBrirenexObligationsReq = new DwGetBrirenexObligationsReq
				{
					BegDate = (DateTime)this.begDateEdit.EditValue,
					EndDate = (DateTime)this.endDateEdit.EditValue,
					ModeId = this.dwReportDescription.GetParamAsString("ReportType")
				};

				this.aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest
				{
					SessionKey = this.mainForm.GetSessionKey(),
					RoleKey = role.Key,
					Command = DWControlCommandTypes.DwGetBrirenexObligations,
					DwGetBrirenexObligationsReq = dwGetBrirenexObligationsReq
				});
			}
			catch (Exception ex)
			{
				this.ResetInRflState();
				this.mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
		{
			try
			{
				// If the asynchronous call failed, reading Result throws, and the general catch
				// below logs the error and clears the busy state.
				var res = e.Result;
				if (res == null)
				{
					this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
					throw new ServiceException();
				}

				// A positive return from LogAldedorResponse is treated as a failure. The
				// ServiceException only routes to the reset branch, because the logger has already
				// reported the problem.
				if (this.mainForm.GetLogger().LogAldedorResponse("Извличане на данни", res.Log, true) > 0)
				{
					throw new ServiceException();
				}

				if (res.FactBrirenexObligationCollection == null)
				{
					this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
					throw new ServiceException();
				}

				var factBrirenexObligationCollection = res.FactBrirenexObligationCollection;

				// Rebinding the source refills the pivot; each grid field picks its column from
				// the rows by FieldName.
				this.dataBS.DataSource = factBrirenexObligationCollection.Obligations;

				this.ResetInRflState();
			}
			catch (ServiceException)
			{
				this.ResetInRflState();
			}
			catch (Exception ex)
			{
				this.ResetInRflState();
				this.mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void SetInRflState()
		{
			this.inRflState = true;
			this.UpdateControlsVsInRflState();
			this.waitComponent.ShowPP(this, "Изготвяне на справката", "Извличане на данните. Моля изчакайте...");
		}

		private void ResetInRflState()
		{
			this.inRflState = false;
			this.UpdateControlsVsInRflState();
			this.waitComponent.HidePP();
		}

		private void UpdateControlsVsInRflState()
		{
			// Export is never re-enabled here; it stays disabled from the designer.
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

		private void btnDatesSetThisMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var now = DateTime.Now;
			// The end date is cleared first, so setting the begin date does not fire a refresh
			// with the old end date. Setting the end date then starts the refresh, and the
			// explicit Rfl call below returns at once because inRflState is already set. On day 15
			// of month 3, the range runs from day 1 of month 3 to day 1 of month 4.
			this.endDateEdit.EditValue = null;
			this.begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
			this.endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(1);
			this.Rfl();
		}

		private void btnDatesSetLastMonth_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var now = DateTime.Now;
			this.endDateEdit.EditValue = null;
			// AddMonths(-1) on day 1 of month 1 gives day 1 of month 12 of the year before.
			this.begDateEdit.EditValue = new DateTime(now.Year, now.Month, 1).AddMonths(-1);
			this.endDateEdit.EditValue = new DateTime(now.Year, now.Month, 1);
			this.Rfl();
		}

		private void btnDatesSetThisYear_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var now = DateTime.Now;
			this.endDateEdit.EditValue = null;
			this.begDateEdit.EditValue = new DateTime(now.Year, 1, 1);
			this.endDateEdit.EditValue = new DateTime(now.Year, 1, 1).AddYears(1);
			this.Rfl();
		}

		private void begDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			// A refresh starts only when both dates are set; this lets the date buttons blank one
			// date while they set the other.
			if ((this.begDateEdit.EditValue != null) && (this.endDateEdit.EditValue != null))
			{
				this.Rfl();
			}
		}

		private void endDateEdit_EditValueChanged(object sender, EventArgs e)
		{
			if ((this.begDateEdit.EditValue != null) && (this.endDateEdit.EditValue != null))
			{
				this.Rfl();
			}
		}

		private void btnSaveReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			using (var ofd = new SaveFileDialog())
			{
				ofd.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
				ofd.Title = "Експорт на справката";

				if (ofd.ShowDialog() == DialogResult.OK)
				{
					// The extension is upper-cased so any casing matches; an extension other than
					// xlsx or pdf writes nothing.
					var ext = Path.GetExtension(ofd.FileName).ToUpper();
					switch (ext)
					{
						case ".XLSX":
							this.dataPivot.ExportToXlsx(ofd.FileName);
							break;
						case ".PDF":
							this.dataPivot.ExportToPdf(ofd.FileName);
							break;
					}
				}
			}
		}

		private void btnEmailReport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var ms = new MemoryStream();
			// The workbook is written to memory rather than to disk and is handed to the email
			// form as a named attachment.
			this.dataPivot.ExportToXlsx(ms);
			using (var f = new EmailSendForm(mainForm, role, null))
			{
				f.SetSubject("Изпращане на справка за разходите");
				var attName = $"{"Справка за разходи"}.{"xlsx"}";
				f.AddAttachment(new EmailMessageStreamAttachment { Attachment = ms, AttachmentName = attName }, null);
				f.ShowDialog();
			}
		}

		private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			var url = Misc.Normalize(this.dwReportDescription.HelpUrl);
			// When the normalized help url is empty, nothing is opened.
			if (url.Length > 0) { Process.Start(url); }
		}
	}
}
