/*
 * Imports delivery orders from a file chosen by the user, using an import filter described on the
 * server. The form also acts as its own logger and progress sink. On load, a timer tick reads the
 * warehouse configuration, fills the filter grid with delivery-order Excel filters and opens a
 * file dialog. The Exec button then checks the inputs, loads the chosen filter's description,
 * builds an Excel importer engine and passes it this form together with the warehouse config. The
 * log methods add rows to a list bound to the log grid and forward to the main form's logger.
 * SetProgress updates two progress bars and turns a Cancel click into a StopRequestException once
 * the user confirms.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.LookAndFeel;
using DevExpress.Utils;
using DevExpress.XtraBars.Alerter;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraCharts;
using DevExpress.XtraSpreadsheet.Commands;

using welnerio;
using welnerio.Utils;
using welnerio.Exceptions;
using welnerio.ImportExport;
using welnerio.Excel;
using welnerio.ImportExport.WMS;
using renvomex.ImportExportFilter.WMS;


namespace dordania.ImportExport
{
    #region Класове
    public partial class DeliveryOrderImportSf : XtraForm, ILogger
    {
        /// <summary>
        /// Set by BtnCancel_Click while an import runs; read and cleared only in SetProgress, so a
        /// stop takes effect at the next SetProgress call.
        /// </summary>
        private bool StopRequest = false;
        /// <summary>
        /// True only between the start of Import and its end or failure; it decides whether Cancel
        /// requests a stop or closes the form.
        /// </summary>
        private bool InAction = false;
        /// <summary>
        /// Cleared at the start of CheckPrerequires and set again only after the file is found to
        /// exist; this is the path handed to the import engine.
        /// </summary>
        private string fileName;
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        private int warehouseId;
        /// <summary>
        /// Filled by GetWarehouseConfig on the startup tick; its Config is passed to the engine in
        /// CreateFilterEngine, so that tick must have succeeded first.
        /// </summary>
        private enolasoapclient.AldedorSvc.WarehoseConfigTemplate warehoseConfig;
        /// <summary>
        /// The full filter description read from the server in CheckPrerequires; CreateFilterEngine
        /// branches on its FilterClass.
        /// </summary>
        private enolasoapclient.AldedorSvc.ImportExportFilter filter;
        /// <summary>
        /// Assigned only when the filter class is ExcelFilter.
        /// </summary>
        private renvomex.ImportExportFilter.WMS.IImport filterEngine;
        /// <summary>
        /// Holds every log row shown in the grid, plus the ErrorCount that BtnP1_Exec_Click checks
        /// before auto-closing.
        /// </summary>
        private enolasoapclient.AldedorSvc.ProcedureLog loggerContainer;
        #endregion



        #region Конструктори и инициализация
        /// <summary>
        /// Only builds the controls; all working state is set by the other constructor.
        /// </summary>
        public DeliveryOrderImportSf()
        {
            InitializeComponent();
        }

        public DeliveryOrderImportSf(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, int WarehouseId)
        {
            InitializeComponent();

            InAction = false;
            mainForm = MainForm;
            role = Role;
            warehouseId = WarehouseId;
            loggerContainer = new enolasoapclient.AldedorSvc.ProcedureLog();
            loggerContainer.ProcedureStepLog = new List<enolasoapclient.AldedorSvc.ProcedureStepLog>();
            // The grid is bound to the same list the Log methods append to, so ResetBindings on
            // loggerBindingSource is enough to show new rows.
            loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;
        }
        #endregion



        #region Under-the-hood функции
        /// <summary>
        /// Checks run in order: a non-empty path, then an existing file, then a selected filter,
        /// then the server read of the filter. Each local failure puts its text into the edit's
        /// ErrorText and throws CheckPrerequiresException, which the Exec handler shows in a
        /// message box. Service failures throw ServiceCallCompletedWithInternalErrors instead and
        /// reach the handler's generic catch.
        /// </summary>
        private void CheckPrerequires()
        {
            // Reset first so that a failed check never leaves a path from an earlier run in the
            // field.
            fileName = "";

            //1. Проверки за параметри
            if (ImportFileNameEdit.Text == null) ImportFileNameEdit.Text = "";
            if (ImportFileNameEdit.Text.Length == 0)
            {
                string formErrText = "Моля изберете файл за импорт";
                ImportFileNameEdit.ErrorText = formErrText;
                throw new CheckPrerequiresException(formErrText);
            }
            // A passing first check clears any error marker left on the edit by an earlier
            // attempt.
            ImportFileNameEdit.ErrorText = "";

            //2. Проверки за файлова система
            if (System.IO.File.Exists(ImportFileNameEdit.Text) == false)
            {
                string serverErrText = string.Format("Импорт на артикули: файл {0} не съществува", ImportFileNameEdit.Text);
                ImportFileNameEdit.ErrorText = serverErrText;
                throw new CheckPrerequiresException(serverErrText);
            }
            fileName = ImportFileNameEdit.Text;

            //3. Проверки за филтър
            enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem filterItem = importExportFiltersBindingSource.Current as enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem;
            // Current is the focused row of the filter grid; it is null when the filtered catalog
            // is empty.
            if (filterItem == null)
            {
                string serverErrText = string.Format("Импорт на артикули: не е избран филтър");
                ImportFileNameEdit.ErrorText = serverErrText;
                throw new CheckPrerequiresException(serverErrText);
            }
            using (enolasoapclient.AldedorSvc.IenolasvcClient svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                enolasoapclient.AldedorSvc.COM_MdoControlRequest rnq = new enolasoapclient.AldedorSvc.COM_MdoControlRequest();
                enolasoapclient.AldedorSvc.COM_MdoControlResponse rsp;

                rnq.SessionKey = mainForm.GetSessionKey();
                rnq.RoleKey = role.Key;
                rnq.Command = enolasoapclient.AldedorSvc.MdoControlActions.ImportExportFilterRead;
                // The enum TypeId is sent as its integer value together with the filter's own id.
                rnq.FilterTypeId = (int)filterItem.TypeId;
                rnq.FilterId = filterItem.FilterId;
                rsp = svc.COM_MdoControl(rnq);
                if (rsp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }

                // The server log goes to the main form's logger, not to this form's grid; a
                // returned count above zero is treated as a failed call.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", rsp.Log, true) > 0) throw new ServiceCallCompletedWithInternalErrors();
                // A successful call without a filter body is reported as a prerequisite error, so
                // it appears in the message box.
                if (rsp.ImportExportFilter == null)
                {
                    string serverErrText = string.Format("Импорт на артикули: проблем при зареждане на описанието на филтъра");
                    ImportFileNameEdit.ErrorText = serverErrText;
                    throw new CheckPrerequiresException(serverErrText);
                }
                filter = rsp.ImportExportFilter;
            }
        }

        /// <summary>
        /// Only the ExcelFilter class creates an importer. SetParameters receives this form as the
        /// logger, plus the session context, the checked file name and the warehouse Config wrapped
        /// in an object array.
        /// </summary>
        private void CreateFilterEngine()
        {
            if (filter.FilterClass == enolasoapclient.AldedorSvc.ImportExportFilterClasses.ExcelFilter)
            {
                filterEngine = new renvomex.ImportExportFilter.WMS.WmsDeliveryOrderImport.ExcelImporter();
                filterEngine.SetParameters( filter, this, mainForm, role, fileName, new object[] { warehoseConfig.Config });
            }
        }

        /// <summary>
        /// Runs on the UI thread; the window stays responsive only through the Application.DoEvents
        /// calls in the log and progress methods.
        /// </summary>
        private void Import()
        {
           filterEngine.Import();
        }
        #endregion

        #region общи функции
        /// <summary>
        /// Reads the warehouse and storage configuration for warehouseId and fills the filter grid.
        /// A missing response, logged server errors or a missing template all throw, after logging
        /// to the main form's logger.
        /// </summary>
        private void GetWarehouseConfig()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.WMS_WarehouseControlRequest rnq = new enolasoapclient.AldedorSvc.WMS_WarehouseControlRequest();
                    enolasoapclient.AldedorSvc.WMS_WarehouseControlResponse rsp;
                    bool fatalIssue;

                    rnq.SessionKey = mainForm.GetSessionKey();
                    rnq.RoleKey = role.Key;
                    rnq.Command = enolasoapclient.AldedorSvc.WarehouseControlCommandTypes.WarehouseAndStorageConfigRead;
                    rnq.WarehouseId = warehouseId;
                    rsp = svc.WMS_WarehouseControl(rnq);
                    if (rsp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    // LogAldedorResponse returns a count; any value above zero makes the call
                    // fatal.
                    fatalIssue = (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", rsp.Log, true) > 0);
                    if (fatalIssue) throw new ServiceCallCompletedWithInternalErrors();
                    if (rsp.WarehoseConfigTemplate == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }
                    warehoseConfig = rsp.WarehoseConfigTemplate;
                    // A null catalog is replaced with an empty list so the Where below cannot
                    // fail; the grid then shows no filters.
                    if (warehoseConfig.Config.FiltersCatalog == null) warehoseConfig.Config.FiltersCatalog = new List<enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem>();
                    // Only catalog items of type ExcelImportDeliveryOrders are listed. ToList
                    // takes a snapshot, so later catalog changes do not reach the grid.
                    importExportFiltersBindingSource.DataSource = warehoseConfig.Config.FiltersCatalog.Where(w=>w.TypeId == enolasoapclient.AldedorSvc.ImportExportFilterTypes.ExcelImportDeliveryOrders).ToList();
                }
            }
            catch (Exception ex)
            {
                // Every failure here is logged once more and then rethrown; StartupTimer_Tick
                // catches it and closes the form.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw ex;
            }
        }

        /// <summary>
        /// Cancelling the dialog leaves both the edit text and fileName unchanged.
        /// </summary>
        private void ExecOpenFileDialog()
        {
                using (OpenFileDialog openFileDialog1 = new OpenFileDialog()) {
                    openFileDialog1.Filter = "";
                openFileDialog1.Title = "";
                    if (openFileDialog1.ShowDialog() == DialogResult.OK) {
                    ImportFileNameEdit.EditValue = openFileDialog1.FileName;
                    fileName = (string)ImportFileNameEdit.EditValue;
                }
            }
        }

        /// <summary>
        /// Opens the chosen file modally in the internal Excel editor for changes before the
        /// import. A missing or empty path is only logged and the method returns; any exception is
        /// logged and not rethrown.
        /// </summary>
        private void OpenFileInInternalExcel()
        {
            try
            {
                // A null EditValue becomes an empty string so the ToString calls below cannot
                // fail.
                ImportFileNameEdit.EditValue = ImportFileNameEdit.EditValue ?? "";
                if (ImportFileNameEdit.EditValue.ToString().Length == 0)
                {
                    mainForm.GetLogger().LogError("Моля изберете файл за редактиране.", true);
                    return;
                }
                if (System.IO.File.Exists(ImportFileNameEdit.EditValue.ToString()) == false)
                {
                    mainForm.GetLogger().LogError(string.Format("Файл {0} не съществува.", ImportFileNameEdit.EditValue.ToString()), true);
                    return;
                }

                WaitComponent waitComponent = new WaitComponent();
                InternalExcelParameters excelParameters = new InternalExcelParameters();
                excelParameters.Title = string.Format("Редактиране на файл за импорт на поръчки за доставка {0}", ImportFileNameEdit.EditValue.ToString());
                excelParameters.FileName = ImportFileNameEdit.EditValue.ToString();
                excelParameters.MailSubject = "";
                excelParameters.MainForm = mainForm;
                excelParameters.Role = role;
                // The wait popup is shown before the file is loaded, and the same waitComponent is
                // passed into InternalExcel.
                waitComponent.ShowPP(this, "Зареждане", "Зареждане на файл с поръчки за доставка за редакция...");
                using (InternalExcel excelForm = new InternalExcel(waitComponent, InternalExcel.FormModeTypes.Edit, excelParameters))
                {
                    excelForm.LoadXlsContent();
                    excelForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("", ex, true);
            }
        }

        /// <summary>
        /// Each Log method adds one grid row, refreshes the bindings, forwards the message to the
        /// main form's logger and pumps pending UI messages. Info and debug rows are plain text,
        /// warnings are wrapped in a yellow colour tag and errors in a red one. The tags render
        /// because AllowHtmlDraw is on for the message column's editor.
        /// </summary>
        public void LogInfo(string Message, bool ShowToUser = false)
        {
            enolasoapclient.AldedorSvc.ProcedureStepLog plog;
            plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
            plog.EventMessage = string.Format("{0}", Message);
            loggerContainer.ProcedureStepLog.Add(plog);
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogInfo(Message, ShowToUser);
            Application.DoEvents();
        }

        public void LogWarning(string Message, bool ShowToUser = false)
        {
            enolasoapclient.AldedorSvc.ProcedureStepLog plog;
            plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
            plog.EventMessage = string.Format("<color=yellow>{0}</color>", Message);
            loggerContainer.ProcedureStepLog.Add(plog);
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogWarning(Message, ShowToUser);
            Application.DoEvents();
        }

        public void LogError(string Message, bool ShowToUser = false)
        {
            enolasoapclient.AldedorSvc.ProcedureStepLog plog;
            plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
            plog.EventMessage = string.Format("<color=red>{0}</color>", Message);
            loggerContainer.ProcedureStepLog.Add(plog);
            // Only errors and exceptions raise ErrorCount; warnings never do.
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogError(Message, ShowToUser);
            Application.DoEvents();
        }

        public void LogException(string Message, Exception ex, bool ShowToUser = false)
        {
            enolasoapclient.AldedorSvc.ProcedureStepLog plog;
            plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
            plog.EventMessage = string.Format("<color=red>{0}</color>", Message);
            loggerContainer.ProcedureStepLog.Add(plog);
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogException(Message, ex, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// DebugLevel is used only by the main logger; the grid row is added whatever the level.
        /// </summary>
        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
        {
            enolasoapclient.AldedorSvc.ProcedureStepLog plog;
            plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
            plog.EventMessage = string.Format("{0}", Message);
            loggerContainer.ProcedureStepLog.Add(plog);
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Copies each server log entry into the grid with a colour chosen by its EventType.
        /// Diagnostic and Info are plain, Warning and ApplicationWarning are yellow, and the four
        /// error and exception types are red and counted. Any other type is plain. For example, one
        /// Info entry and two Error entries add three rows and raise ErrorCount by 2. The returned
        /// value comes from the main form's logger, not from this count.
        /// </summary>
        public int LogAldedorResponse(string ProcessName, enolasoapclient.AldedorSvc.ProcedureLog EnolaLog, bool ShowToUser = false)
        {
            enolasoapclient.AldedorSvc.ProcedureStepLog plog;
            foreach (enolasoapclient.AldedorSvc.ProcedureStepLog log in EnolaLog.ProcedureStepLog)
            {
                if ((log.EventType == enolasoapclient.AldedorSvc.EventTypes.Diagnostic) || (log.EventType == enolasoapclient.AldedorSvc.EventTypes.Info))
                {
                    plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
                    plog.EventMessage = string.Format("{0}", log.EventMessage);
                    loggerContainer.ProcedureStepLog.Add(plog);
                }
                else if ((log.EventType == enolasoapclient.AldedorSvc.EventTypes.Warning) || (log.EventType == enolasoapclient.AldedorSvc.EventTypes.ApplicationWarning))
                {
                    plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
                    plog.EventMessage = string.Format("<color=yellow>{0}</color>", log.EventMessage);
                    loggerContainer.ProcedureStepLog.Add(plog);
                }
                else if ((log.EventType == enolasoapclient.AldedorSvc.EventTypes.Error) ||
                         (log.EventType == enolasoapclient.AldedorSvc.EventTypes.Exception) ||
                         (log.EventType == enolasoapclient.AldedorSvc.EventTypes.ApplicationError) ||
                         (log.EventType == enolasoapclient.AldedorSvc.EventTypes.ApplicationException))
                {
                    plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
                    plog.EventMessage = string.Format("<color=red>{0}</color>", log.EventMessage);
                    loggerContainer.ProcedureStepLog.Add(plog);
                    loggerContainer.ErrorCount++;
                }
                else
                {
                    plog = new enolasoapclient.AldedorSvc.ProcedureStepLog();
                    plog.EventMessage = string.Format("{0}", log.EventMessage);
                    loggerContainer.ProcedureStepLog.Add(plog);
                }
                // Pumping after every entry keeps the window responsive while long server logs are
                // copied.
                Application.DoEvents();
            }
            // The bindings are reset once after the loop, so the new rows appear together.
            loggerBindingSource.ResetBindings(false);
            Application.DoEvents();
            return mainForm.GetLogger().LogAldedorResponse(ProcessName, EnolaLog, ShowToUser);
        }

        /// <summary>
        /// Only ProgressId 1 and 2 are handled; other ids change nothing. Only bar 2 has a summary
        /// line, MessLine2. Exceptions from the controls are swallowed, so a bad range never stops
        /// the import.
        /// </summary>
        public void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText, string SummaryText)
        {
            Application.DoEvents();
            try
            {
                if (ProgressId == 1)
                {
                    p1_pb.Properties.Minimum = MinValue;
                    p1_pb.Properties.Maximum = MaxValue;
                    p1_Label.Text = TitleText;
                }
                if (ProgressId == 2)
                {
                    p2_pb.Properties.Minimum = MinValue;
                    p2_pb.Properties.Maximum = MaxValue;
                    p2_Label.Text = TitleText;
                    MessLine2.Text = SummaryText;
                }
            }
            catch
            {
            }
            Application.DoEvents();
        }

        /// <summary>
        /// A null TitleText or SummaryText keeps the text that is already shown. After the bar is
        /// updated, a pending stop request asks for confirmation. Yes clears the flag and throws
        /// StopRequestException, which BtnP1_Exec_Click catches to restore the buttons. No clears
        /// the flag and the import goes on.
        /// </summary>
        public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText)
        {
            Application.DoEvents();
            try
            {
                if (ProgressId == 1)
                {
                    p1_pb.Position = ProgressValue;
                    if (TitleText != null) p1_Label.Text = TitleText;
                }
                if (ProgressId == 2)
                {
                    p2_pb.Position = ProgressValue;
                    if (TitleText != null) p2_Label.Text = TitleText;
                    if (SummaryText != null) MessLine2.Text = SummaryText;
                }
            }
            catch
            {

            }

            // This is the only place StopRequest is read, so Cancel has no effect between two
            // SetProgress calls.
            if (StopRequest)
            {
                string messText = "Прекъсване";
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете.", messText, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StopRequest = false;
                    throw new StopRequestException();
                }
                else StopRequest = false;
            }
            Application.DoEvents();
        }
        #endregion


        #region Event Handlers
        /// <summary>
        /// The startup work runs on a later timer tick, after Load has returned, rather than inside
        /// Load.
        /// </summary>
        private void DeliveryOrderImport_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the startup work runs only once.
            StartupTimer.Enabled = false;
            try
            {
                GetWarehouseConfig();
            }
            catch (Exception)
            {
                // Without a warehouse configuration there are no filters to choose and no Config
                // for the engine, so the form closes.
                Close();
                return;
            }
            ExecOpenFileDialog();
        }

        private void ImportFileNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The two editor buttons are told apart by their Tag from the resources: "1" browses
            // for a file and "2" opens it in the internal Excel editor.
            if (e.Button.Tag.ToString() == "1") ExecOpenFileDialog();
            if (e.Button.Tag.ToString() == "2") OpenFileInInternalExcel();
        }

        /// <summary>
        /// The steps are: check the inputs and load the filter, build the engine, switch the form
        /// into running mode, import, then restore the buttons. Each catch also restores the
        /// buttons, except the CheckPrerequiresException one, which runs before InAction or the
        /// Exec button has changed.
        /// </summary>
        private void BtnP1_Exec_Click(object sender, EventArgs e)
        {
            try
            {
                CheckPrerequires();
                CreateFilterEngine();
                // With InAction set, the Cancel button, now captioned as a stop button, requests a
                // stop instead of closing the form.
                InAction = true;
                BtnP1_Exec.Enabled = false;
                BtnCancel.Text = "Стоп";
                // Pumping here repaints the disabled button and the new caption before the
                // synchronous import starts.
                Application.DoEvents();
                Import();

                this.InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                // loggerContainer is never reset in this form, so an error logged in an earlier
                // run also prevents auto-closing after later runs.
                if ((this.loggerContainer.ErrorCount == 0) && (this.AutoCloseEdit.Checked))
                {
                    this.Close();
                }
            }
            catch (StopRequestException)
            {
                this.InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
            }
            catch (CheckPrerequiresException ex)
            {
                // Only the caption is reset here, because CheckPrerequires fails before the
                // running state is entered.
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                this.InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Проблем при импорт на артикули: {0}", ex.FormatExceptionMessage()), "Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // A stop request during an import is only a flag; SetProgress acts on it.
            if (this.InAction)
            {
                StopRequest = true;
            }
            else
            {
                this.Close();
            }
        }

        /// <summary>
        /// Exports the rows of the log view, colour tags included in the message text, to an .xlsx
        /// file chosen by the user; the local fileName hides the field of the same name.
        /// </summary>
        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "Excel файлове|*.xlsx";
                saveFileDialog1.Title = "Експорт на съобщенията от импорта";

                if (saveFileDialog1.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    string fileName = saveFileDialog1.FileName;
                    LogView.ExportToXlsx(fileName);
                }
            }
        }

        #endregion
    }

}
