using System;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Utils;
using welnerio.Exceptions;
using welnerio.Excel;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using System.Windows.Forms;
using renvomex.ImportExportFilter.WMS;
using renvomex.ImportExportFilter.WMS.WmsSkuImport;
using System.Collections.Generic;
using System.Linq;

namespace dordania.ImportExport
{
    public partial class SkuImportSf : DevExpress.XtraEditors.XtraForm, ILogger
    {
        #region Form variables

        /// <summary>
        ///  User request to stop the process
        /// </summary>
        private bool StopRequest;

        /// <summary>
        /// The import is in progress
        /// </summary>
        private bool InAction;

        /// <summary>
        /// SKU file name
        /// </summary>
        private string skuFileName;

        /// <summary>
        /// Reference to the parent main menu
        /// </summary>
        private IMainForm mainForm;

        /// <summary>
        /// Internal variable - role container
        /// </summary>
        private RoleContainer role;

        /// <summary>
        /// Internal variable for the current warehouse id
        /// </summary>
        private int warehouseId;

        /// <summary>
        /// Internal variable - stores warehouse configuration container
        /// </summary>
        private WarehoseConfigTemplate warehoseConfig;

        /// <summary>
        /// Internal variable - stores the selected import-export filter
        /// </summary>
        private ImportExportFilter filter;

        /// <summary>
        /// Internal variable - instance of the filter engine
        /// </summary>
        private IImport filterEngine;

        /// <summary>
        /// Internal variable - stores the outcome of the filter procedure - messages, warnings and errors
        /// </summary>
        private ProcedureLog loggerContainer;
        #endregion

        /// <summary>
        /// Initializes a new instance of the <see cref="SkuImportSf"/> class.
        /// </summary>
        public SkuImportSf()
        {
            InitializeComponent();

        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SkuImportSf"/> class.
        /// </summary>
        /// <param name="MainForm">Reference to the parent menu</param>
        /// <param name="Role">Currently selected user role</param>
        public SkuImportSf(IMainForm MainForm, RoleContainer Role, int WarehouseId)
        {
            // This call is required by the designer.
            InitializeComponent();

            InAction = false;
            mainForm = MainForm;
            role = Role;
            warehouseId = WarehouseId;
            loggerContainer = new ProcedureLog();
            loggerContainer.ProcedureStepLog = new List<ProcedureStepLog>();
            // The grid is bound to the same list instance that the Log methods append to.
            // Replacing the list instead of adding to it would leave the grid showing the old one.
            loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;
        }

        /// <summary>
        /// Check if all requirements for the import are met.
        /// </summary>
        private void CheckPrerequires()
        {
            // Check the file
            skuFileName = "";
            // The text is normalised to empty so the length check below covers both null and
            // blank.
            if (ImportFileNameEdit.Text == null)
            {
                ImportFileNameEdit.Text = "";
            }
            if (ImportFileNameEdit.Text.Length == 0)
            {
                string op = "Моля изберете файл за импорт";
                ImportFileNameEdit.ErrorText = op;
                throw new CheckPrerequiresException(op);
            }

            ImportFileNameEdit.ErrorText = "";
            if (!System.IO.File.Exists(ImportFileNameEdit.Text))
            {
                string op = string.Format("Импорт на артикули: файл {0} не съществува", ImportFileNameEdit.Text);
                ImportFileNameEdit.ErrorText = op;
                throw new CheckPrerequiresException(op);
            }
            // skuFileName is reset at the start and set only after the file is confirmed to exist.
            // A failed check never leaves a stale name for the engine.
            skuFileName = ImportFileNameEdit.Text;

            // Check the needed ImportExportFilter data
            ImportExportFilterCatalogItem filterDescr = importExportFiltersBindingSource.Current as ImportExportFilterCatalogItem;
            // Current is the focused row of the filter grid. It is null when the list is empty.
            if (filterDescr == null)
            {
                string op = string.Format("Импорт на артикули: не е избран филтър");
                ImportFileNameEdit.ErrorText = op;
                throw new CheckPrerequiresException(op);
            }

            // Get the filter description from the server
            ImportExportFilterTypes filterType = filterDescr.TypeId;
            int filterId = filterDescr.FilterId;
            // The catalog item only identifies the filter. The full definition is fetched from the
            // server on every run, so server-side changes apply without reopening the form.
            using (IenolasvcClient Client = new IenolasvcClient())
            {
                COM_MdoControlResponse res = Client.COM_MdoControl(new COM_MdoControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.Get_ImportExportFilter,
                    FilterTypeId = (int)filterType,
                    FilterId = filterId
                });
                // Check the result
                if (res == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                // Now log the result
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0)
                {
                    // There are errors so break
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                // A successful call can still omit the filter. This is treated as a prerequisite
                // failure and shown to the user rather than as an internal error.
                if (res.ImportExportFilter == null)
                {
                    string op = string.Format("Импорт на артикули: проблем при зареждане на описанието на филтъра");
                    ImportFileNameEdit.ErrorText = op;
                    throw new CheckPrerequiresException(op);
                }
                filter = res.ImportExportFilter;
            }
        }

        /// <summary>
        /// Based on the selected filter determinate the necessary class 
        /// </summary>
        private void CreateFilterEngine()
        {
            // Only Excel-source filters get an engine. Any other class is reported as a
            // prerequisite failure.
            if (filter.FilterClass == ImportExportFilterClasses.ExcelSourceFilter)
            {
                // Create Excel based filter
                filterEngine = new ExcelImporter();
                // The warehouse config is passed as the extra parameter array. It is non-null only
                // after GetWarehouseConfig has succeeded.
                filterEngine.SetParameters(filter, this, mainForm, role, skuFileName, new object[] { warehoseConfig.Config });
            }
            else
            {
                throw new CheckPrerequiresException("Импорт на артикули: неподдържан тип на филтъра");
            }
        }

        /// <summary>
        /// Executes the import procedure - imports SKUs
        /// </summary>
        private void Import()
        {
            filterEngine.Import();
        }

        /// <summary>
        /// Retrieves all necessary information for import - supported filer descriptions and warehouse configuration.
        /// </summary>
        private void GetWarehouseConfig()
        {
            try
            {
                using (IenolasvcClient Client = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse res = Client.WMS_WarehouseControl(new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.Get_WarehouseConfigForImport,
                        WarehouseId = warehouseId
                    });

                    // Check the result
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }
                    // Now log the result
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0)
                    {
                        // There are errors so break
                        throw new ServiceCallCompletedWithInternalErrors();
                    }
                    if (res.WarehoseConfigTemplate == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }
                    // Remember the configuration
                    warehoseConfig = res.WarehoseConfigTemplate;

                    if (warehoseConfig.Config.FiltersCatalog == null)
                    {
                        // A null catalog is replaced with an empty list so the LINQ filter below
                        // does not throw.
                        warehoseConfig.Config.FiltersCatalog = new List<ImportExportFilterCatalogItem>();
                    }

                    // Set the bindings
                    importExportFiltersBindingSource.DataSource = warehoseConfig.Config.FiltersCatalog
                                                                                .Where(w => w.TypeId == ImportExportFilterTypes.Sku)
                                                                                .ToList();
                }
            }
            catch (Exception ex)
            {
                // Every failure is logged here, then rethrown so the startup tick can close the
                // form.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw ex;
            }
        }

        /// <summary>
        /// Activates the open file dialog
        /// </summary>
        private void ExecOpenFileDialog()
        {
            // Show open file dialog
            using (OpenFileDialog openFileDialog = new OpenFileDialog())
            {
                openFileDialog.Filter = "";
                openFileDialog.Title = "";
                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ImportFileNameEdit.EditValue = openFileDialog.FileName;
                    // skuFileName is set here too, but CheckPrerequires resets and re-derives it
                    // from the edit text before every import.
                    skuFileName = openFileDialog.FileName;
                }
            }
        }

        /// <summary>
        /// Opens the excel file in the internal excel editor
        /// </summary>
        private void OpenFileInInternalExcel()
        {
            try
            {
                // A null EditValue is replaced by an empty string so ToString below does not
                // throw.
                ImportFileNameEdit.EditValue = ImportFileNameEdit.EditValue == null ? "" : ImportFileNameEdit.EditValue;
                if (ImportFileNameEdit.EditValue.ToString().Length == 0)
                {
                    mainForm.GetLogger().LogError("Моля изберете файл за редактиране.", true);
                    return;
                }
                if (!System.IO.File.Exists(ImportFileNameEdit.EditValue.ToString()))
                {
                    mainForm.GetLogger().LogError(string.Format("Файл {0} не съществува.", ImportFileNameEdit.EditValue.ToString()), true);
                    return;
                }

                // The wait component is handed to InternalExcel, which is expected to close it
                // once loading finishes.
                WaitComponent WaitProc = new WaitComponent();
                InternalExcelParameters parameters = new InternalExcelParameters()
                {
                    Title = string.Format("Редактиране на файл за импорт на артикули {0}", ImportFileNameEdit.EditValue.ToString()),
                    FileName = ImportFileNameEdit.EditValue.ToString(),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };
                WaitProc.ShowPP(this, "Зареждане", "Зареждане на файл с артикули...");
                using (InternalExcel excel = new InternalExcel(WaitProc, InternalExcel.FormModeTypes.Import, parameters))
                {
                    excel.LoadXlsContent();
                    excel.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("", ex, true);
            }
        }

        #region Logger implementation
        /// <summary>
        /// Sends information notification
        /// </summary>
        /// <param name="Message">The message</param>
        /// <param name="ShowToUser">Show a pop up, informing the user to loog into the log file?</param>
        public void LogInfo(string Message, bool ShowToUser = false)
        {
            // Add log line
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("{0}", Message)
            });
            // The list is not a binding list, so the grid sees new rows only after ResetBindings.
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogInfo(Message, ShowToUser);
            // DoEvents lets the grid repaint and lets button clicks through while the import runs
            // on the UI thread. This is how a click on BtnCancel can set StopRequest during
            // Import.
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Sends warning notification
        /// </summary>
        /// <param name="Message">The message</param>
        /// <param name="ShowToUser">Show a pop up, informing the user to loog into the log file?</param>
        public void LogWarning(string Message, bool ShowToUser = false)
        {
            // Add log line
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("<color=yellow>{0}</color>", Message)
            });
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogWarning(Message, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Sends error notification
        /// </summary>
        /// <param name="Message">The message</param>
        /// <param name="ShowToUser">Show a pop up, informing the user to loog into the log file?</param>
        public void LogError(string Message, bool ShowToUser = false)
        {
            // Add log line
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("<color=red>{0}</color>", Message)
            });
            // Only errors and exceptions raise ErrorCount. That counter gates auto-close after an
            // import.
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogError(Message, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Sends error notification
        /// </summary>
        /// <param name="Message">The message</param>
        /// <param name="ex">The exception</param>
        /// <param name="ShowToUser">Show a pop up, informing the user to loog into the log file?</param>
        public void LogException(string Message, Exception ex, bool ShowToUser = false)
        {
            // Add log line
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("<color=red>{0}</color>", Message)
            });
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogException(Message, ex, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Sends debugging info
        /// </summary>
        /// <param name="Message">The message</param>
        /// <param name="DebugLevel">Debug level. 1-Basic, 2-Detailed, 3-Huge load, overloads the log file</param>
        /// <param name="ShowToUser">Show a pop up, informing the user to loog into the log file?</param>
        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
        {
            // Add log line
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("{0}", Message)
            });
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Report a response from the aldedor server. 
        /// Logs all messages from the server response and returns the total number of errors and exceptions
        /// </summary>
        /// <param name="ProcessName">The name of the executed process</param>
        /// <param name="AldedorLog">The log instance from the server response</param>
        /// <param name="ShowToUser">Show a pop up, informing the user to loog into the log file?</param>
        /// <returns>The total number of errors and exceptions; Zero, if none</returns>
        public int LogAldedorResponse(string ProcessName, ProcedureLog AldedorLog, bool ShowToUser = false)
        {
            // Each server entry is copied with a colour tag matching its severity. Warnings and
            // errors also bump this form's counters. The returned count comes from the main
            // logger, not from these counters.
            foreach (ProcedureStepLog en_log in AldedorLog.ProcedureStepLog)
            {
                if (en_log.EventType == EventTypes.InformingMessage || en_log.EventType == EventTypes.ProcessStatistics)
                {
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("{0}", en_log.EventMessage),
                        EventCode = en_log.EventCode,
                        EventType = en_log.EventType
                    });
                }
                else if (en_log.EventType == EventTypes.WarningMessage || en_log.EventType == EventTypes.AppUserDefinedMessage)
                {
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("<color=yellow>{0}</color>", en_log.EventMessage),
                        EventCode = en_log.EventCode,
                        EventType = en_log.EventType
                    });
                    loggerContainer.WarningCount++;
                }
                else if (en_log.EventType == EventTypes.FatalError || en_log.EventType == EventTypes.Exception ||
                         en_log.EventType == EventTypes.ExpectedError || en_log.EventType == EventTypes.AppUserDefinedError)
                {
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("<color=red>{0}</color>", en_log.EventMessage),
                        EventCode = en_log.EventCode,
                        EventType = en_log.EventType
                    });
                    loggerContainer.ErrorCount++;
                }
                else
                {
                    // Any event type not listed above is shown without colour and is not counted.
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("{0}", en_log.EventMessage),
                        EventCode = en_log.EventCode,
                        EventType = en_log.EventType
                    });
                }
                // DoEvents runs once per entry so a long server log stays responsive while it is
                // copied.
                System.Windows.Forms.Application.DoEvents();
            }
            loggerBindingSource.ResetBindings(false);
            System.Windows.Forms.Application.DoEvents();
            // Log the data in the general log file
            return mainForm.GetLogger().LogAldedorResponse(ProcessName, AldedorLog, ShowToUser);
        }
        #endregion

        #region IProgress
        /// <summary>
        /// Sets the progress bounds diapason
        /// </summary>
        /// <param name="MinValue">Min progress bound, 0 to 100</param>
        /// <param name="MaxValue">Max progress bound, 1 to 100</param>
        public void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText, string SummaryText)
        {
            DevExpress.XtraEditors.ProgressBarControl destProgress;

            System.Windows.Forms.Application.DoEvents();
            try
            {
                // ProgressId 1 is the overall bar and 2 is the detail bar with its summary line.
                // Other ids are ignored.
                switch (ProgressId)
                {
                    case 1:
                        destProgress = p1_pb;
                        destProgress.Properties.Minimum = MinValue;
                        destProgress.Properties.Maximum = MaxValue;
                        p1_Label.Text = TitleText;
                        break;
                    case 2:
                        destProgress = p2_pb;
                        destProgress.Properties.Minimum = MinValue;
                        destProgress.Properties.Maximum = MaxValue;
                        p2_Label.Text = TitleText;
                        // Only bar 2 has a summary line. SummaryText is ignored for bar 1.
                        MessLine2.Text = SummaryText;
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Sets the current progress value
        /// </summary>
        /// <param name="ProgressValue">The current progress value</param>
        /// <param name="TitleText">The text for the title. Ignores the parameter when null</param>
        /// <param name="SummaryText">The text for the details summary. Ignores the parameter when null</param>
        public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText)
        {
            DevExpress.XtraEditors.ProgressBarControl destProgress;

            System.Windows.Forms.Application.DoEvents();
            try
            {
                switch (ProgressId)
                {
                    case 1:
                        destProgress = p1_pb;
                        destProgress.Position = ProgressValue;
                        // A null title or summary keeps the current text, so callers can update
                        // only the position.
                        if (TitleText != null)
                        {
                            p1_Label.Text = TitleText;
                        }
                        break;
                    case 2:
                        destProgress = p2_pb;
                        destProgress.Position = ProgressValue;
                        if (TitleText != null)
                        {
                            p2_Label.Text = TitleText;
                        }
                        if (SummaryText != null)
                        {
                            MessLine2.Text = SummaryText;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            {
            }

            // Process StopRequest flag
            if (StopRequest == true)
            {
                string captionbox = "Прекъсване";
                if (XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете.",
                                                captionbox,
                                                MessageBoxButtons.YesNo,
                                                MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The flag is cleared before throwing so that a later import run does not
                    // start out already asking to stop.
                    StopRequest = false;
                    // Throwing here unwinds out of the filter engine's Import call, through
                    // whatever loop called SetProgress, and into the StopRequestException handler
                    // of BtnP1_Exec_Click. A stop therefore takes effect only at the next progress
                    // update.
                    throw new StopRequestException();
                }
                // If the user answers No, the request is dropped and the import goes on. Pressing
                // Stop again raises a new confirmation.
                StopRequest = false;
            }
            System.Windows.Forms.Application.DoEvents();
        }
        #endregion

        #region Form event handlers
        private void SkuImport_Load(object sender, EventArgs e)
        {
            // Loading is deferred to a timer tick so the form is shown before the server call and
            // the file dialog appear.
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the tick, which opens a modal dialog, runs only once.
            StartupTimer.Enabled = false;

            // Get warehouse config first
            try
            {
                GetWarehouseConfig();
            }
            catch (Exception)
            {
                // Without a warehouse configuration no filter list exists, so the form closes. The
                // error was already logged inside GetWarehouseConfig.
                Close();
                return;
            }

            // Now show open file dialog. Don't return back!
            ExecOpenFileDialog();
        }

        private void ImportFileNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            // The button Tag values come from designer resources. "1" opens the file dialog and
            // "2" opens the internal editor. Changing the tags in the resources breaks this
            // dispatch.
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
                CheckPrerequires();
                CreateFilterEngine();
                // InAction is set only after the checks and engine creation succeed. A failed
                // check leaves the button in exit mode.
                InAction = true;
                BtnP1_Exec.Enabled = false;
                BtnCancel.Text = "Стоп";
                Application.DoEvents();
                // This blocks until the engine finishes. Progress, log and stop handling reach the
                // form through the ILogger and progress callbacks given to SetParameters.
                Import();
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                // The form closes on its own only when no error was counted. ErrorCount is
                // cumulative over the form's life, so one failed run blocks auto-close for every
                // later run.
                if (loggerContainer.ErrorCount == 0 && AutoCloseEdit.Checked == true)
                {
                    Close();
                }
            }
            catch (StopRequestException)
            {
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
            }
            catch (CheckPrerequiresException ex)
            {
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Проблем при импорт на артикули: {0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnCancel_Click(object sender, EventArgs e)
        {
            // InAction decides what the button does: close the form when idle, or request a stop
            // while an import runs. BtnP1_Exec_Click keeps it in step with the caption ("Изход" or
            // "Стоп").
            if (InAction == false)
            {
                Close();
            }
            else
            {
                // Request for stop
                StopRequest = true;
            }
        }

        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Filter = "Excel файлове|*.xlsx";
                saveFileDialog.Title = "Експорт на съобщенията от импорта";
                if (saveFileDialog.ShowDialog() == DialogResult.OK)
                {
                    // Sets the path to output file
                    string exportFilePath = saveFileDialog.FileName;
                    // Export to excel with the default settings
                    loggerView.ExportToXlsx(exportFilePath);
                }
            }
        }
        #endregion
    }
}
