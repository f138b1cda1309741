/*
 * Imports delivery documents for one warehouse from a user-chosen file, through an import filter
 * picked from that warehouse's configuration. When the form loads, a timer tick fetches the
 * warehouse configuration from the service, fills the filter grid with catalog entries of the
 * delivery-document import type, and opens a file dialog. The execute button checks the file and
 * the selected filter, loads the full filter definition from the service, builds an Excel
 * delivery-document engine and runs it synchronously on the UI thread. The engine gets this form
 * and calls back into its log and progress methods. Each of those appends to the on-screen log or
 * moves a progress bar and pumps the message loop, so a Stop click sets a flag that SetProgress
 * turns into a StopRequestException once the user confirms.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Excel;
using welnerio.Utils;
using renvomex.ImportExportFilter.WMS;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace dordania.ImportExport
{
    public partial class DeliveryDocumentImportSf : DevExpress.XtraEditors.XtraForm, ILogger
    {
        /// <summary>
        /// Set by BtnCancel_Click while an import runs, and read and reset only in SetProgress, so
        /// a stop takes effect only when the engine next reports progress.
        /// </summary>
        bool StopRequest = false;
        /// <summary>
        /// True only while Import runs; it decides whether the cancel button requests a stop or
        /// closes the form.
        /// </summary>
        bool InAction;

        /// <summary>
        /// Set either by the file dialog or by CheckPrerequires after the existence check passes;
        /// this is the path handed to the filter engine.
        /// </summary>
        string fileName;

        /// <summary>
        /// Supplies the session key for service requests and the application-wide logger that every
        /// local log call also forwards to.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        int warehouseId;
        /// <summary>
        /// Filled by GetWarehouseConfig; its Config supplies the filter catalog and is also passed
        /// to the engine as an extra parameter.
        /// </summary>
        WarehoseConfigTemplate warehoseConfig;
        /// <summary>
        /// Full filter definition loaded by CheckPrerequires; its FilterClass selects the engine in
        /// CreateFilterEngine.
        /// </summary>
        ImportExportFilter filter;

        /// <summary>
        /// Assigned only in CreateFilterEngine, and only for the ExcelImportDd filter class.
        /// </summary>
        IImport filterEngine;

        /// <summary>
        /// Backs the log grid and counts errors. Nothing in this class clears it, so rows and
        /// ErrorCount accumulate across repeated runs while the form stays open.
        /// </summary>
        ProcedureLog loggerContainer;

        /// <summary>
        /// Description: Design ...
        /// </summary>
        public DeliveryDocumentImportSf()
        {
            // Leaves mainForm, role and loggerContainer unset, so this constructor only serves to
            // build the layout.
            InitializeComponent();
        }

        /// <summary>
        /// Description: Constructor ...
        /// </summary>
        /// <param name="MainForm"></param>
        /// <param name="Role"></param>
        /// <param name="WarehouseId"></param>
        public DeliveryDocumentImportSf(IMainForm MainForm, RoleContainer Role, int WarehouseId)
        {
            InitializeComponent();

            InAction = false;

            mainForm = MainForm;
            role = Role;
            warehouseId = WarehouseId;

            loggerContainer = new ProcedureLog
            {
                ProcedureStepLog = new List<ProcedureStepLog>()
            };
            // The binding source points at this same list instance, so later Add calls followed by
            // ResetBindings show up in the grid.
            loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;
        }

        /// <summary>
        /// Description: Проверка условията ...
        /// </summary>
        private void CheckPrerequires()
        {
            // Cleared first so that a failed check never leaves a previous path in place for the
            // engine.
            fileName = "";
            // A null text is treated as empty, so it falls into the "choose a file" error below.
            if (ImportFileNameEdit.Text == null)
            {
                ImportFileNameEdit.Text = "";
            }
            if (ImportFileNameEdit.Text.Length == 0)
            {
                string ErrorText = "Моля изберете файл за импорт";
                ImportFileNameEdit.ErrorText = ErrorText;
                throw new CheckPrerequiresException(ErrorText);
            }
            ImportFileNameEdit.ErrorText = "";

            if (!File.Exists(ImportFileNameEdit.Text))
            {
                string ErrorText = string.Format("Импорт на артикули: файл {0} не съществува", ImportFileNameEdit.Text);
                ImportFileNameEdit.ErrorText = ErrorText;
                throw new CheckPrerequiresException(ErrorText);
            }

            fileName = ImportFileNameEdit.Text;

            // Current is the focused row of IoFilterGrid, because this binding source is that
            // grid's data source; it is null when the filtered catalog is empty.
            ImportExportFilterCatalogItem IoFilterRow = importExportFiltersBindingSource.Current as ImportExportFilterCatalogItem;
            if (IoFilterRow == null)
            {
                string ErrorText = string.Format("Импорт на артикули: не е избран филтър");
                ImportFileNameEdit.ErrorText = ErrorText;
                throw new CheckPrerequiresException(ErrorText);
            }

            // The catalog row carries only the type and id; the definition the engine needs comes
            // back from this ImportExportLoadFilter call.
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_MdoControlRequest req = new COM_MdoControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.ImportExportLoadFilter,

                    FilterTypeId = (int)IoFilterRow.TypeId,
                    FilterId = IoFilterRow.FilterId
                };
                // A null response, or errors in its log, raise
                // ServiceCallCompletedWithInternalErrors rather than CheckPrerequiresException, so
                // BtnP1_Exec_Click reports them through its generic handler.
                COM_MdoControlResponse resp = client.COM_MdoControl(req);
                if (resp == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }

                // Goes through the main form's logger, not this form's, so these service messages
                // do not appear in the local grid; any positive result counts as failure.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", resp.Log, true) > 0)
                {
                    throw new ServiceCallCompletedWithInternalErrors();
                }

                if (resp.ImportExportFilter == null)
                {
                    string ErrorText = string.Format("Импорт на артикули: проблем при зареждане на описанието на филтъра");
                    ImportFileNameEdit.ErrorText = ErrorText;
                    throw new CheckPrerequiresException(ErrorText);
                }
                filter = resp.ImportExportFilter;
            }
        }

        /// <summary>
        /// Description: Създаване на рутины за изпълнение на импорта ...
        /// </summary>
        void CreateFilterEngine()
        {
            // ExcelImportDd is the only filter class this method handles.
            if (filter.FilterClass == ImportExportFilterClasses.ExcelImportDd)
            {
                filterEngine =
                    new renvomex.ImportExportFilter.WMS.WmsDeliveryDocumentImport.ExcelImporter();
                // Passes this form as the logging and progress sink, together with the checked
                // file name and the warehouse configuration in the extra-parameter array.
                filterEngine.SetParameters(
                    filter,
                    this,
                    mainForm,
                    role,
                    fileName,
                    new object[]
                    {
                        warehoseConfig.Config
                    }
                    );
            }
        }

        /// <summary>
        /// Description: Изпълнение на импорта ...
        /// </summary>
        void Import()
        {
            // Runs synchronously on the UI thread; the form stays responsive only through the
            // DoEvents calls in the log and progress callbacks.
            filterEngine.Import();
        }

        /// <summary>
        /// Description: Зареждане на конфигурациите по склад ...
        /// </summary>
        private void GetWarehouseConfig()
        {
            // Every failure is logged and rethrown, so StartupTimer_Tick can close the form.
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    WMS_WarehouseControlRequest req = new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.GetWarehouseConfig,

                        WarehouseId = warehouseId
                    };
                    WMS_WarehouseControlResponse resp = client.WMS_WarehouseControl(req);
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", resp.Log, true) > 0)
                    {
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    if (resp.WarehoseConfigTemplate == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    warehoseConfig = resp.WarehoseConfigTemplate;
                    // A missing catalog is replaced by an empty list so the Where below works and
                    // the filter grid simply shows no rows.
                    if (warehoseConfig.Config.FiltersCatalog == null)
                    {
                        warehoseConfig.Config.FiltersCatalog =
                            new List<ImportExportFilterCatalogItem>();
                    }
                    // Binds a snapshot list holding only WmsDdImport entries; later changes to
                    // FiltersCatalog do not reach the grid.
                    importExportFiltersBindingSource.DataSource =
                        warehoseConfig.Config.FiltersCatalog
                            .Where(w => w.TypeId == ImportExportFilterTypes.WmsDdImport)
                            .ToList();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exc.Message), exc, true);
                throw exc;
            }
        }

        /// <summary>
        /// Description: Зареждаане на файл чрез OpenFileDialog ...
        /// </summary>
        private void ExecOpenFileDialog()
        {
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "";
                openFileDialog.Title = "";

                // Only an OK result updates the edit and fileName; cancelling keeps whatever path
                // was chosen before.
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ImportFileNameEdit.EditValue = openFileDialog.FileName;
                    fileName = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Opens the chosen file modally in the internal Excel editor. Validation problems and
        /// exceptions are reported to the main logger, and nothing is thrown to the caller.
        /// </summary>
        private void OpenFileInInternalExcel()
        {
            try
            {
                // A null EditValue is normalized to an empty string so the ToString calls below
                // are safe.
                ImportFileNameEdit.EditValue = ImportFileNameEdit.EditValue == null ? "" : ImportFileNameEdit.EditValue;
                if (ImportFileNameEdit.EditValue.ToString().Length == 0)
                {
                    mainForm.GetLogger().LogError("Моля изберете файл за редактиране.", true);
                    return;
                }
                if (!File.Exists(ImportFileNameEdit.EditValue.ToString()))
                {
                    mainForm.GetLogger().LogError(string.Format("Файл {0} не съществува.", ImportFileNameEdit.EditValue.ToString()), true);
                    return;
                }

                WaitComponent WaitingComponent = new WaitComponent();

                InternalExcelParameters InternalExcelParameters = new InternalExcelParameters
                {
                    Title = string.Format("Редактиране на файл за импорт на документи за доставка {0}", ImportFileNameEdit.EditValue.ToString()),
                    FileName = ImportFileNameEdit.EditValue.ToString(),

                    MailSubject = "",

                    MainForm = mainForm,
                    Role = role
                };

                // The wait popup is shown before the content loads, and the same WaitComponent
                // instance is handed to InternalExcel.
                WaitingComponent.ShowPP(this, "Зареждане", "Зареждане на файл с документи за доставка за редакция...");
                // The editor is disposed as soon as its modal dialog closes.
                using (InternalExcel InternalExcel = new InternalExcel(WaitingComponent, InternalExcel.FormModeTypes.Edit, InternalExcelParameters))
                {
                    InternalExcel.LoadXlsContent();
                    InternalExcel.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException("", exc, true);
            }
        }

        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------

        /// <summary>
        /// Description: Информационно съобщение в лога ...
        /// </summary>
        /// <param name="Message"></param>       
        public void LogInfo(string Message, bool ShowToUser = false)
        {
            // Rows are stored as text that may carry color tags; eventMessageEdit has
            // AllowHtmlDraw enabled, which is what makes the grid render them.
            loggerContainer.ProcedureStepLog.Add(
                new ProcedureStepLog
                {
                    EventMessage = string.Format("{0}", Message)
                }
            );
            // A plain List raises no change notifications, so the binding is reset after each add
            // to make the grid show the new row.
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogInfo(Message, ShowToUser);

            // Repaints the form and lets pending clicks, such as Stop, run in the middle of the
            // synchronous import.
            Application.DoEvents();
        }

        public void LogWarning(string Message, bool ShowToUser = false)
        {
            // Warnings are shown in yellow but do not count toward ErrorCount.
            loggerContainer.ProcedureStepLog.Add(
                new ProcedureStepLog
                {
                    EventMessage = string.Format("<color=yellow>{0}</color>", Message)
                }
            );
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogWarning(Message, ShowToUser);

            Application.DoEvents();
        }

        /// <summary>
        /// Description: Грешка в лога ...
        /// </summary>
        /// <param name="Message"></param>
        public void LogError(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(
                 new ProcedureStepLog
                 {
                     EventMessage = string.Format("<color=red>{0}</color>", Message)
                 }
            );
            // ErrorCount is what blocks auto-close in BtnP1_Exec_Click.
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogError(Message, ShowToUser);

            Application.DoEvents();
        }

        /// <summary>
        /// Description: Изключения в лога ...
        /// </summary>
        /// <param name="Message"></param>
        public void LogException(string Message, Exception ex, bool ShowToUser = false)
        {
            // Only the message reaches the grid; the exception object is passed on to the main
            // logger alone.
            loggerContainer.ProcedureStepLog.Add(
                new ProcedureStepLog
                {
                    EventMessage = string.Format("<color=red>{0}</color>", Message)
                }
            );
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogException(Message, ex, ShowToUser);

            Application.DoEvents();
        }

        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
        {
            // Every debug message is added to the grid whatever its DebugLevel; the level is
            // passed only to the main logger.
            loggerContainer.ProcedureStepLog.Add(
                new ProcedureStepLog
                {
                    EventMessage = string.Format("{0}", Message)
                }
            );
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Description: Лог от резултат от called на класове, реализиращи ILogger.
        /// </summary>
        /// <param name="AldedorLog"></param>
        /// <returns></returns>
        public int LogAldedorResponse(string ProcessName, ProcedureLog AldedorLog, bool ShowToUser = false)
        {
            // Copies a service log into the grid with colors by event type. For example, a log
            // with one Warning and two Error steps adds one yellow row and two red rows and raises
            // ErrorCount by 2. Event types not listed here are added as plain rows.
            foreach (ProcedureStepLog step in AldedorLog.ProcedureStepLog)
            {
                if (step.EventType == EventTypes.Info ||
                    step.EventType == EventTypes.TechnologicalInfo)
                {
                    loggerContainer.ProcedureStepLog.Add(
                        new ProcedureStepLog
                        {
                            EventMessage = string.Format("{0}", step.EventMessage)
                        }
                    );
                }
                else if (step.EventType == EventTypes.Warning ||
                    step.EventType == EventTypes.VeryImportantInfo)
                {
                    loggerContainer.ProcedureStepLog.Add(
                            new ProcedureStepLog
                            {
                                EventMessage = string.Format("<color=yellow>{0}</color>", step.EventMessage)
                            }
                        );
                }
                else if (step.EventType == EventTypes.Error ||
                    step.EventType == EventTypes.Exception ||
                    step.EventType == EventTypes.DebugVeryFirstSignOfAnImminentError ||
                    step.EventType == EventTypes.TechnologicalObligatoryStop)
                {
                    loggerContainer.ProcedureStepLog.Add(
                             new ProcedureStepLog
                             {
                                 EventMessage = string.Format("<color=red>{0}</color>", step.EventMessage)
                             }
                       );
                    loggerContainer.ErrorCount++;
                }
                else
                {
                    loggerContainer.ProcedureStepLog.Add(
                             new ProcedureStepLog
                             {
                                 EventMessage = string.Format("{0}", step.EventMessage)
                             }
                       );
                }
                Application.DoEvents();
            }
            // The binding is reset once after the loop rather than after every step.
            loggerBindingSource.ResetBindings(false);
            Application.DoEvents();

            // The return value is the main logger's result for the same log, not a count kept by
            // this method.
            return mainForm.GetLogger().LogAldedorResponse(ProcessName, AldedorLog, ShowToUser);
        }

        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------



        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        public void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText, string SummaryText)
        {
            // Only ids 1 and 2 are handled and any other id is ignored. Exceptions from setting
            // the controls are swallowed, so a bad bound never interrupts the import.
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
                    // Only the second bar has a summary line.
                    MessLine2.Text = SummaryText;
                }
            }
            catch
            {
            }

            Application.DoEvents();
        }

        /// <summary>
        /// A null title or summary keeps the previous text, so callers can move a bar without
        /// relabelling it.
        /// </summary>
        public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText)
        {
            Application.DoEvents();

            try
            {
                if (ProgressId == 1)
                {
                    p1_pb.Position = ProgressValue;
                    if (TitleText != null)
                    {
                        p1_Label.Text = TitleText;
                    }
                }

                if (ProgressId == 2)
                {
                    p2_pb.Position = ProgressValue;
                    if (TitleText != null)
                    {
                        p2_Label.Text = TitleText;
                    }
                    if (SummaryText != null)
                    {
                        MessLine2.Text = SummaryText;
                    }
                }
            }
            catch
            {
            }

            // This is where a Stop click takes effect. Yes throws StopRequestException through the
            // engine to BtnP1_Exec_Click, and No lets the import continue. The flag is cleared
            // either way, so the user has to click again to be asked again.
            if (StopRequest)
            {
                string MessTitle = "Прекъсване";
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете.", MessTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StopRequest = false;
                    throw new StopRequestException();
                }
                StopRequest = false;
            }

            Application.DoEvents();
        }

        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------



        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        /// <summary>
        /// Description: Зареждане на обекти ...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void DeliveryDocumentImport_Load(object sender, EventArgs e)
        {
            // Deferring the work to the timer lets the form appear before the service call and the
            // file dialog run.
            StartupTimer.Enabled = true;
        }

        /// <summary>
        /// Description: Първоначално зареждане на таблици ...
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so that this start-up work runs only once.
            StartupTimer.Enabled = false;

            try
            {
                GetWarehouseConfig();
            }
            catch (Exception)
            {
                // GetWarehouseConfig has already logged the failure, and without a configuration
                // the form has nothing to offer.
                Close();
                return;
            }
            ExecOpenFileDialog();
        }

        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------------



        //----------------------------------------------------------------------------------------------
        // Action
        //----------------------------------------------------------------------------------------------

        private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button tags come from the resource file; "1" opens the file dialog and "2" opens
            // the file for editing.
            if (e.Button.Tag.ToString() == "1")
            {
                ExecOpenFileDialog();
            }
            if (e.Button.Tag.ToString() == "2")
            {
                OpenFileInInternalExcel();
            }
        }

        private void BtnP1_Exec_Click(object sender, EventArgs e)
        {
            try
            {
                // The check and the engine creation happen before InAction is set, so a failure at
                // either step leaves the execute button enabled and Cancel still closes the form.
                CheckPrerequires();

                CreateFilterEngine();

                InAction = true;
                BtnP1_Exec.Enabled = false;
                BtnCancel.Text = "Стоп";
                Application.DoEvents();

                Import();

                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";

                // Because ErrorCount accumulates over the life of the form, an error from an
                // earlier run also stops auto-close here.
                if (loggerContainer.ErrorCount == 0 && AutoCloseEdit.Checked)
                {
                    Close();
                }
            }
            catch (StopRequestException)
            {
                // A confirmed stop only restores the idle state; the rows already logged stay in
                // the grid.
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
            }
            catch (CheckPrerequiresException xc)
            {
                // The prerequisites check fails before the import starts, so only the caption is
                // restored; the field's ErrorText already carries the message.
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(xc.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception exc)
            {
                // This also catches service failures raised inside CheckPrerequires and exceptions
                // thrown by the engine.
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Проблем при импорт на артикули: {0}", ExceptionMessageFormatter.FormatExceptionMessage(exc)), "Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // While an import runs, this click is only processed inside a DoEvents call, and it
            // merely raises the flag that the next SetProgress acts on.
            if (InAction)
            {
                StopRequest = true;
                return;
            }
            Close();
        }

        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel файлове|*.xlsx";
                saveFileDialog.Title = "Експорт на съобщенията от импорта";

                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    string FileName = saveFileDialog.FileName;

                    // Exports the rows of LogView to the chosen .xlsx file.
                    LogView.ExportToXlsx(FileName);
                }
            }
        }
    }
}
