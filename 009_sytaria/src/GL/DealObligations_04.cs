/*
 * Loads deal obligation rows for a chosen date range from a SOAP service and shows them in a pivot
 * grid bound through dataBS. Rfl checks both dates, enters a busy state and sends the request
 * asynchronously. aldedorSOAPClient_COM_DWControlCompleted checks the reply, binds the rows,
 * leaves the busy state on every path and aborts the client. inRflState turns the filter and
 * sharing buttons off while a load runs, and inDatesSet stops a preset button's two date
 * assignments from starting their own loads. Init relies on the fields set by the three-argument
 * constructor.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPivotGrid;
using DevExpress.XtraSpreadsheet.Model;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;

namespace sytaria.GL
{
public partial class DealObligations_04 : XtraUserControl, IReportPanel
{
/// <summary>
/// Builds only the layout; mainForm, role and dwReportDescription stay null, so Init and Rfl need
/// the other constructor.
/// </summary>
public DealObligations_04() { InitializeComponent(); }

#region "Fields"
IMainForm mainForm;
RoleContainer role;
DwReportDescription dwReportDescription;
DWService dWService;
IenolasvcClient aldedorSOAPClient;
/// <summary>
/// Set by SetInRflState and cleared by ResetInRflState; UpdateControlsVsInRflState turns controls
/// off while it is true.
/// </summary>
bool inRflState;
/// <summary>
/// True only while a preset button assigns both dates, so the EditValueChanged handlers skip Rfl.
/// </summary>
bool inDatesSet;
WaitComponent waitComponent;
#endregion //"Fields"


#region Контролери

public DealObligations_04(IMainForm MainForm, RoleContainer Role, DwReportDescription DwReportDescription)
{
 InitializeComponent();
 mainForm = MainForm;
 role = Role;
 dwReportDescription = DwReportDescription;
 dWService = new DWService(mainForm, role);
 waitComponent = new WaitComponent();
}

/// <summary>
/// Attaches the pivot's field list to the docked panel, then selects last month, which also
/// triggers the first load.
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
  // Returns before entering the busy state, so nothing has to be reset here.
  if (begDateEdit.EditValue == null || endDateEdit.EditValue == null)
  {
   mainForm.GetLogger().LogError("Попълването на полетата 'От дата' и 'До дата' е задължително", true);
   return;
  }

  // The busy state is entered before the request so that the catch blocks can reset it if building
  // or sending the request throws.
  SetInRflState();

  //Данните за справката се изтеглят асинхронно:
  aldedorSOAPClient = new IenolasvcClient();
  aldedorSOAPClient.COM_DWControlCompleted += new EventHandler<COM_DWControlCompletedEventArgs>(aldedorSOAPClient_COM_DWControlCompleted);
  DwGetDealObligationsReq dataReq = new DwGetDealObligationsReq();
  dataReq.BegDate = (DateTime)begDateEdit.EditValue;
  dataReq.EndDate = (DateTime)endDateEdit.EditValue;
  dataReq.ModeId = dwReportDescription.GetParamAsString("ReportType"); //режим е вида на отчета
  dataReq.CompanyId = dwReportDescription.GetParamAsInt("CompanyId");
 
  // Returns at once; the rows arrive later in aldedorSOAPClient_COM_DWControlCompleted, which ends
  // the busy state.
  aldedorSOAPClient.COM_DWControlAsync(new COM_DWControlRequest() 
  { SessionKey=mainForm.GetSessionKey(), RoleKey=role.Key, Command=DWControlCommandTypes.DwGetDealObligations, DwGetDealObligationsReq=dataReq });
 }
 catch (ServiceException) { if (inRflState) ResetInRflState(); }
 catch (Exception exc) { if (inRflState) ResetInRflState(); mainForm.GetLogger().LogException(exc.Message, exc, true); }
}

private void aldedorSOAPClient_COM_DWControlCompleted(object sender, COM_DWControlCompletedEventArgs e)
{
 // Each failure, whether a null reply, a nonzero result from LogAldedorResponse or a null
 // collection, throws ServiceException so that one catch resets the busy state; the finally block
 // aborts the client that raised the event.
 try
 {
  //Резултат от заявката за извличане на данни:
  COM_DWControlResponse resp = e.Result;
  if (resp == null)
  {
   mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
   throw new ServiceException();
  }

  //Съобщения от сървъра:
  if (mainForm.GetLogger().LogAldedorResponse("Извличане на данни", resp.Log, true) > 0)
    throw new ServiceException(); 

  if (resp.FactDealObligationCollection == null)
  {
   mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
   throw new ServiceException();
  }

  FactDealObligationCollection obligationData = resp.FactDealObligationCollection;

  //Изтегляне на данните в PivotGridControl-а:
  dataBS.DataSource = obligationData.Obligations;

  ResetInRflState();
 }
 catch (ServiceException)
 {
  ResetInRflState();
 }
 catch (Exception exc)
 {
  ResetInRflState();
  mainForm.GetLogger().LogException(exc.Message, exc, true);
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

private void UpdateControlsVsInRflState()
{
 btnRefill.Enabled =! inRflState;
 begDateEdit.Enabled =! inRflState;
 endDateEdit.Enabled =! inRflState;
 btnDatesSetThisMonth.Enabled =! inRflState;
 btnDatesSetLastMonth.Enabled =! inRflState;
 btnDatesSetThisYear.Enabled =! inRflState;

 btnSaveReport.Enabled =! inRflState;
 btnEmailReport.Enabled =! inRflState;
}
#endregion //Контролери


#region Събития

private void btnRefill_ItemClick(object sender, ItemClickEventArgs e)
{
 Rfl();
}

private void btnDatesSetThisMonth_ItemClick(object sender, ItemClickEventArgs e)
{
 DateTime td = DateTime.Now;
 inDatesSet = true;
 begDateEdit.EditValue = new DateTime(td.Year, td.Month, 1);
 // For month M the range runs from the 1st of M to the 1st of M+1; in December AddMonths moves the
 // end to January of the next year.
 endDateEdit.EditValue = new DateTime(td.Year, td.Month, 1).AddMonths(1);
 inDatesSet = false;
 // Each EditValue assignment above raises EditValueChanged; inDatesSet keeps that from calling
 // Rfl, so only the call below loads.
 Rfl();
}

private void btnDatesSetLastMonth_ItemClick(object sender, ItemClickEventArgs e)
{
 DateTime td = DateTime.Now;
 inDatesSet = true;
 // In January, AddMonths(-1) gives the 1st of December of the previous year.
 begDateEdit.EditValue = new DateTime(td.Year, td.Month, 1).AddMonths(-1);
 endDateEdit.EditValue = new DateTime(td.Year, td.Month, 1);
 inDatesSet = false;
 Rfl();
}

private void btnDatesSetThisYear_ItemClick(object sender, ItemClickEventArgs e)
{
 DateTime td = DateTime.Now;
 inDatesSet = true;
 begDateEdit.EditValue = new DateTime(td.Year, 1, 1);
 endDateEdit.EditValue = new DateTime(td.Year, 1, 1).AddYears(1);
 inDatesSet = false;
 Rfl();
}

private void begDateEdit_EditValueChanged(object sender, EventArgs e)
{
 // Loads on a manual edit only once both dates are filled, so clearing one date does not start a
 // request.
 if (!inDatesSet && begDateEdit.EditValue != null && endDateEdit.EditValue != null) { Rfl(); }
}

private void endDateEdit_EditValueChanged(object sender, EventArgs e)
{
 if (!inDatesSet && begDateEdit.EditValue != null && endDateEdit.EditValue != null) { Rfl(); }
}

private void btnSaveReport_ItemClick(object sender, ItemClickEventArgs e)
{
 using (var saveFileDialog = new SaveFileDialog())
 {
  saveFileDialog.Filter = "Excel файлове|*.xlsx|PDF файлове|*.pdf";
  saveFileDialog.Title = "Експорт на справката";
  if (saveFileDialog.ShowDialog() == DialogResult.OK)
  {
    // The extension is upper-cased so that the match ignores case; any other extension exports
    // nothing.
    string ext = Path.GetExtension(saveFileDialog.FileName).ToUpper();
    switch (ext)
    {
    case ".XLSX": dataPivot.ExportToXlsx(saveFileDialog.FileName); break;
    case ".PDF": dataPivot.ExportToPdf(saveFileDialog.FileName); break;
    }
  }
 }
}

private void btnEmailReport_ItemClick(object sender, ItemClickEventArgs e)
{
  MemoryStream reportStream = new MemoryStream();

  // The pivot is written as xlsx into memory, and the stream is handed to the send form as the
  // attachment.
  dataPivot.ExportToXlsx(reportStream);

  using (welnerio.CommonForms.EmailSendForm sendForm = new welnerio.CommonForms.EmailSendForm(mainForm, role, null))
  {
    sendForm.SetSubject($"Изпращане на справка за разходите");
    string attachmentName = string.Format("{0}.{1}", "Справка за разходи", "xlsx");
    sendForm.AddAttachment(new EmailMessageStreamAttachment() { Attachment = reportStream, AttachmentName = attachmentName } );
    sendForm.ShowDialog();
  }
}

private void btnHelp_ItemClick(object sender, ItemClickEventArgs e)
{
 // An empty result after Misc.Normalize means that no help page is opened.
 string url = Misc.Normalize(dwReportDescription.HelpUrl);
 if (url.Length > 0) 
   Process.Start(url);
}
#endregion //Събития
}
}
