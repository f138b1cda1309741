/*
 * Imports warehouse locations from a file through an import filter defined on the service, and
 * acts as the logger and progress display for the import engine. On load, a timer fetches the list
 * of filters with type id 100 into a grid and then opens a file picker. The execute button
 * validates the file and the selected filter, then fetches the full filter description. It builds
 * an engine for Excel filters and runs it synchronously on the UI thread. The engine reports
 * through the ILogger methods and SetProgress, which pump messages with Application.DoEvents so
 * the Stop button can set StopRequest; SetProgress then asks for confirmation and throws
 * StopRequestException to abort. Every logged line is appended to loggerContainer, which is bound
 * to the log grid, and its ErrorCount decides whether the form closes itself after a run.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Excel;
using welnerio.Exceptions;
using welnerio.DAF;
using welnerio.Utils;
using zendelio;
using System.ServiceModel;
using renvomex.ImportExportFilter.WMS;


namespace dordania.ImportExport
{
    public class WarehouseLocationsImportSf : DevExpress.XtraEditors.XtraForm, welnerio.ILogger
    {
        /// <summary>
        /// Set by BtnCancel_Click while an import runs and read only in SetProgress, so a stop
        /// takes effect only when the engine next reports progress.
        /// </summary>
        private bool StopRequest;
        /// <summary>
        /// True from just before Import until it ends or aborts; BtnCancel_Click uses it to choose
        /// between requesting a stop and closing the form.
        /// </summary>
        private bool InAction;
        /// <summary>
        /// Cleared at the start of CheckPrerequires and filled only once the file is found to
        /// exist; ExecOpenFileDialog also sets it when a file is picked.
        /// </summary>
        private string inputFileName;
        private IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;
        /// <summary>
        /// Filled by CheckPrerequires from the service response; CreateFilterEngine reads its
        /// FilterClass, so CheckPrerequires must run before it.
        /// </summary>
        private enolasoapclient.AldedorSvc.ImportExportFilter filter;
        /// <summary>
        /// Created anew by CreateFilterEngine for each run and driven by Import.
        /// </summary>
        private IImport filterEngine;
        /// <summary>
        /// Backs the log grid. The Log methods append one step per message, some wrapped in color
        /// tags that the grid draws as HTML. ErrorCount is raised by LogError and LogException. The
        /// container is created once per form, so lines and ErrorCount carry over from one run to
        /// the next.
        /// </summary>
        private enolasoapclient.AldedorSvc.ProcedureLog loggerContainer;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ImportFileNameEdit;
        private DevExpress.XtraEditors.ProgressBarControl p1_pb;
        private DevExpress.XtraEditors.SimpleButton BtnP1_Exec;
        private DevExpress.XtraEditors.LabelControl p1_Label;
        private DevExpress.XtraEditors.LabelControl p2_Label;
        private DevExpress.XtraEditors.ProgressBarControl p2_pb;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.LabelControl MessLine2;
        private DevExpress.XtraEditors.CheckEdit AutoCloseEdit;
        private System.Windows.Forms.ContextMenuStrip LogGridPopup;
        private System.Windows.Forms.ToolStripMenuItem BtnLogExport;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraGrid.GridControl IoFilterGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView IoFilterView;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private System.Windows.Forms.BindingSource importExportFiltersBindingSource;
        private DevExpress.XtraGrid.GridControl loggerGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView loggerView;
        private System.Windows.Forms.BindingSource loggerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit eventMessageEdit;

        /// <summary>
        /// Builds only the controls; mainForm, role and loggerContainer stay null here, and the
        /// logging, service and file members all use them.
        /// </summary>
        public WarehouseLocationsImportSf()
        {
            InitializeComponent();
        }

        public WarehouseLocationsImportSf(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            InitializeComponent();

            InAction = false;
            this.mainForm = MainForm;
            this.role = Role;

            this.loggerContainer = new enolasoapclient.AldedorSvc.ProcedureLog
            {
                ProcedureStepLog = new List<enolasoapclient.AldedorSvc.ProcedureStepLog>()
            };
            // The grid shows the same list that the Log methods append to; they call ResetBindings
            // after each append so new rows appear.
            loggerBindingSource.DataSource = this.loggerContainer.ProcedureStepLog;
        }

        /// <summary>
        /// Validates the file and the selected filter, then loads the full filter description.
        /// Validation problems throw CheckPrerequiresException, with the text also set as the file
        /// editor's ErrorText, and BtnP1_Exec_Click shows it in a message box. A missing or failed
        /// service response is logged and throws ServiceCallCompletedWithInternalErrors.
        /// </summary>
        private void CheckPrerequires()
        {

            // Cleared first, so a failed check does not leave the previous file name for
            // CreateFilterEngine.
            inputFileName = "";
            // Normalizing null to empty lets the length check below run without a null test.
            if (this.ImportFileNameEdit.Text == null)
            {
                this.ImportFileNameEdit.Text = "";
            }
            if (this.ImportFileNameEdit.Text.Length == 0)
            {
                string msg = "Моля изберете файл за импорт";
                this.ImportFileNameEdit.ErrorText = msg;
                throw new CheckPrerequiresException(msg);
            }
            this.ImportFileNameEdit.ErrorText = "";

            if (!File.Exists(this.ImportFileNameEdit.Text))
            {
                string msg = string.Format("Импорт на складови адреси: файл {0} не съществува", this.ImportFileNameEdit.Text);
                this.ImportFileNameEdit.ErrorText = msg;
                throw new CheckPrerequiresException(msg);
            }
            inputFileName = this.ImportFileNameEdit.Text;

            // The focused row of the filter grid is the selection; Current is null when the list
            // is empty, for example when the service listed no filters.
            enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem selectedFilter = this.importExportFiltersBindingSource.Current as enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem;
            if (selectedFilter == null)
            {
                string msg = string.Format("Импорт на складови адреси: не е избран филтър");
                this.ImportFileNameEdit.ErrorText = msg;
                throw new CheckPrerequiresException(msg);
            }

            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                // Asks for one filter, identified by the type and id copied into the catalog row
                // by LoadFilterList.
                enolasoapclient.AldedorSvc.COM_MdoControlRequest req = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = enolasoapclient.AldedorSvc.MdoControlActions.GetImportExportFilter,
                    FilterTypeId = (int)selectedFilter.TypeId,
                    FilterId = selectedFilter.FilterId,
                };

                enolasoapclient.AldedorSvc.COM_MdoControlResponse resp = client.COM_MdoControl(req);
                if (resp == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                // извеждане на съобщенията
                if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", resp.Log, true) > 0)
                {
                    // A non-zero result from the main logger's LogAldedorResponse aborts, even if
                    // the response also carries a filter.
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                if (resp.ImportExportFilter == null)
                {
                    string msg = string.Format("Импорт на складови адреси: проблем при зареждане на описанието на филтъра");
                    this.ImportFileNameEdit.ErrorText = msg;
                    throw new CheckPrerequiresException(msg);
                }
                // Kept for CreateFilterEngine and for the engine's parameters.
                filter = resp.ImportExportFilter;
            }
        }

        /// <summary>
        /// An engine is created only for the Excel filter class. For any other class a
        /// CheckPrerequiresException is thrown and Import is not reached.
        /// </summary>
        private void CreateFilterEngine()
        {
            // създаване на наследниците според типа на формуляра
            if (filter.FilterClass == enolasoapclient.AldedorSvc.ImportExportFilterClasses.Excel)
            {
                // The engine receives this form as its logger and progress sink, so its messages
                // land in the log grid and its progress calls can raise StopRequestException.
                filterEngine = new renvomex.ImportExportFilter.WMS.WmsLocations.ExcelImporter();
                filterEngine.SetParameters(filter, this, this.mainForm, this.role, this.inputFileName, null);
            }
            else
            {
                // The message includes the unsupported FilterClass value so the user can see which
                // class was configured.
                string msg = string.Format("Импорт на складови адреси: неподдържан тип на филтъра {0}", filter.FilterClass);
                throw new CheckPrerequiresException(msg);
            }
        }

        /// <summary>
        /// Runs on the UI thread until it finishes; the form stays responsive only through the
        /// DoEvents calls in the Log and progress methods.
        /// </summary>
        private void Import()
        {
            filterEngine.Import();
        }

        /// <summary>
        /// Replaces the filter grid's data with the filters returned by the service. Any failure
        /// throws, and StartupTimer_Tick catches that and closes the form.
        /// </summary>
        private void LoadFilterList()
        {

            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {
                // The fixed FilterTypeId 100 selects which filters the service lists.
                enolasoapclient.AldedorSvc.COM_MdoControlRequest req = new enolasoapclient.AldedorSvc.COM_MdoControlRequest
                {
                    SessionKey = this.mainForm.GetSessionKey(),
                    RoleKey = this.role.Key,
                    Command = enolasoapclient.AldedorSvc.MdoControlActions.GetImportExportFilterList,
                    FilterTypeId = 100,
                };


                enolasoapclient.AldedorSvc.COM_MdoControlResponse resp = client.COM_MdoControl(req);
                if (resp == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                // извеждане на съобщенията
                if (this.mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", resp.Log, true) > 0)
                {
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                if (resp.ImportExportFilters == null)
                {
                    this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                List<enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem> con = new List<enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem>();
                // Each filter becomes a catalog row whose FilterId is taken from ClientId1;
                // CheckPrerequires sends that id back to fetch the full filter.
                foreach (enolasoapclient.AldedorSvc.ImportExportFilter itm in resp.ImportExportFilters)
                {
                    con.Add(new enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem
                    {
                        FilterId = itm.ClientId1,
                        Name = itm.Name,
                        TypeId = itm.FilterType,
                    });
                }
                this.importExportFiltersBindingSource.DataSource = con;
            }

        }

        /// <summary>
        /// On OK, both the editor text and inputFileName take the chosen path; on cancel, both stay
        /// unchanged.
        /// </summary>
        private void ExecOpenFileDialog()
        {
            using (var dialog = new OpenFileDialog())
            {
                dialog.Filter = "";
                dialog.Title = "";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    this.ImportFileNameEdit.EditValue = dialog.FileName;
                    this.inputFileName = dialog.FileName;
                }
            }
        }

        /// <summary>
        /// Opens the chosen file in the built-in spreadsheet editor in ImportFile mode. Validation
        /// failures are logged and the method returns; any exception is logged rather than
        /// rethrown, so the button handler never sees it.
        /// </summary>
        private void OpenFileInInternalExcel()
        {
            try
            {
                // Replaces a null EditValue with an empty string so the ToString calls below can
                // run.
                this.ImportFileNameEdit.EditValue = this.ImportFileNameEdit.EditValue == null ? "" : this.ImportFileNameEdit.EditValue;
                if (this.ImportFileNameEdit.EditValue.ToString().Length == 0)
                {
                    this.mainForm.GetLogger().LogError("Моля изберете файл за редактиране.", true);
                    return;
                }
                if (!File.Exists(this.ImportFileNameEdit.EditValue.ToString()))
                {
                    this.mainForm.GetLogger().LogError(string.Format("Файл {0} не съществува.", this.ImportFileNameEdit.EditValue.ToString()), true);
                    return;
                }

                // The wait dialog is shown before loading and is handed to the editor together
                // with the parameters.
                WaitComponent waitDialog = new WaitComponent();

                InternalExcelParameters par = new InternalExcelParameters
                {
                    Title = string.Format("Редактиране на файл за импорт на складови адреси {0}", this.ImportFileNameEdit.EditValue.ToString()),
                    FileName = this.ImportFileNameEdit.EditValue.ToString(),
                    MailSubject = "",
                    MainForm = this.mainForm,
                    Role = this.role,
                };
                waitDialog.ShowPP(this, "Зареждане", "Зареждане на файл със складови адреси...");
                using (InternalExcel eForm = new InternalExcel(waitDialog,
                                            InternalExcel.FormModeTypes.ImportFile,
                                            par
                                            ))
                {
                    // Content is loaded before the editor is shown modally, so this form is
                    // blocked until the editor closes.
                    eForm.LoadXlsContent();
                    eForm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException("", ex, true);
            }
        }

        /// <summary>
        /// All Log methods follow the same steps: append a row to the local log, refresh the
        /// binding, forward to the main form's logger, then pump messages so the grid repaints and
        /// a Stop click is received. Info lines carry no color tag.
        /// </summary>
        public void LogInfo(string Message, bool ShowToUser = false)
        {

            this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
            {
                EventMessage = string.Format("{0}", Message),
            });
            this.loggerBindingSource.ResetBindings(false);
            this.mainForm.GetLogger().LogInfo(Message, ShowToUser);

            Application.DoEvents();
        }

        /// <summary>
        /// Same steps as LogInfo, but the row is wrapped in a yellow tag and ErrorCount is not
        /// touched.
        /// </summary>
        public void LogWarning(string Message, bool ShowToUser = false)
        {

            this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
            {
                EventMessage = string.Format("<color=yellow>{0}</color>", Message),
            });
            this.loggerBindingSource.ResetBindings(false);
            this.mainForm.GetLogger().LogWarning(Message, ShowToUser);

            Application.DoEvents();
        }

        /// <summary>
        /// The row is wrapped in a red tag and ErrorCount is raised. With AutoCloseEdit checked,
        /// that keeps the form open after the run.
        /// </summary>
        public void LogError(string Message, bool ShowToUser = false)
        {

            this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
            {
                EventMessage = string.Format("<color=red>{0}</color>", Message),
            });
            this.loggerContainer.ErrorCount++;
            this.loggerBindingSource.ResetBindings(false);
            this.mainForm.GetLogger().LogError(Message, ShowToUser);

            Application.DoEvents();
        }

        /// <summary>
        /// Only the message text goes into the grid; the exception itself is passed only to the
        /// main logger. ErrorCount is raised as in LogError.
        /// </summary>
        public void LogException(string Message, Exception ex, bool ShowToUser = false)
        {

            this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
            {
                EventMessage = string.Format("<color=red>{0}</color>", Message),

            });
            this.loggerContainer.ErrorCount++;
            this.loggerBindingSource.ResetBindings(false);

            this.mainForm.GetLogger().LogException(Message, ex, ShowToUser);

            Application.DoEvents();
        }

        /// <summary>
        /// DebugLevel does not filter anything here: every debug message is added to the grid, and
        /// the level is passed to the main logger.
        /// </summary>
        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
        {

            this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
            {
                EventMessage = string.Format("{0}", Message),
            });
            this.loggerBindingSource.ResetBindings(false);
            this.mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Copies each step of a service log into the grid, colored by event type, then forwards
        /// the whole log to the main logger and returns its result. Callers treat a positive result
        /// as failure.
        /// </summary>
        public int LogAldedorResponse(string ProcessName, enolasoapclient.AldedorSvc.ProcedureLog AldedorLog, bool ShowToUser = false)
        {
            // If AldedorLog or its ProcedureStepLog is null, this loop throws.
            foreach (var itm in AldedorLog.ProcedureStepLog)
            {
                // Mapping example: SuccessfullyCompletedWithWarnings gets a yellow tag and
                // InternalError gets a red one; unlisted types are added without a tag. Red rows
                // added here do not raise ErrorCount.
                if (itm.EventType == enolasoapclient.AldedorSvc.EventTypes.Info || itm.EventType == enolasoapclient.AldedorSvc.EventTypes.SuccessfullyCompleted)
                {
                    this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
                    {
                        EventMessage = string.Format("{0}", itm.EventMessage),
                    });
                }
                else if (itm.EventType == enolasoapclient.AldedorSvc.EventTypes.Warning || itm.EventType == enolasoapclient.AldedorSvc.EventTypes.SuccessfullyCompletedWithWarnings)
                {

                    this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
                    {
                        EventMessage = string.Format("<color=yellow>{0}</color>", itm.EventMessage),
                    });
                }
                else if (itm.EventType == enolasoapclient.AldedorSvc.EventTypes.Error
                    || itm.EventType == enolasoapclient.AldedorSvc.EventTypes.Exception
                    || itm.EventType == enolasoapclient.AldedorSvc.EventTypes.InternalError
                    || itm.EventType == enolasoapclient.AldedorSvc.EventTypes.SuccessfullyCompletedWithErrors

                    )
                {

                    this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
                    {
                        EventMessage = string.Format("<color=red>{0}</color>", itm.EventMessage),
                    });

                }
                else
                {

                    this.loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog
                    {
                        EventMessage = string.Format("{0}", itm.EventMessage),
                    });
                }

                // Pumping messages after each step keeps the form responsive while a long log is
                // copied.
                Application.DoEvents();
            }
            // The binding is refreshed once, after the loop, rather than once per step.
            this.loggerBindingSource.ResetBindings(false);
            Application.DoEvents();
            return this.mainForm.GetLogger().LogAldedorResponse(ProcessName, AldedorLog, ShowToUser);
        }

        /// <summary>
        /// Only ProgressId 1 and 2 change anything; any other id is ignored. SummaryText is used
        /// only for bar 2. Exceptions from the controls are swallowed.
        /// </summary>
        public void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText, string SummaryText)
        {
            Application.DoEvents();
            try
            {
                if (ProgressId == 1)
                {
                    this.p1_pb.Properties.Minimum = MinValue;
                    this.p1_pb.Properties.Maximum = MaxValue;
                    this.p1_Label.Text = TitleText;

                }
                if (ProgressId == 2)
                {
                    this.p2_pb.Properties.Minimum = MinValue;

                    this.p2_pb.Properties.Maximum = MaxValue;
                    this.p2_Label.Text = TitleText;
                    this.MessLine2.Text = SummaryText;
                }

            }
            catch
            {
            }
            Application.DoEvents();
        }

        /// <summary>
        /// Moves a bar and, when TitleText or SummaryText is not null, updates its labels. It is
        /// also the only point where a pending stop request is acted on.
        /// </summary>
        public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText)
        {
            Application.DoEvents();
            try
            {
                if (ProgressId == 1)
                {
                    this.p1_pb.Position = ProgressValue;
                    if (TitleText != null)
                    {
                        this.p1_Label.Text = TitleText;
                    }
                }
                if (ProgressId == 2)
                {
                    this.p2_pb.Position = ProgressValue;
                    if (TitleText != null)
                    {
                        this.p2_Label.Text = TitleText;
                    }

                    if (SummaryText != null)
                    {
                        this.MessLine2.Text = SummaryText;
                    }
                }

            }
            catch
            {
            }
            // This check sits outside the try block, so the StopRequestException it throws is not
            // swallowed and reaches BtnP1_Exec_Click through the engine.
            if (this.StopRequest)
            {
                string cap = "Прекъсване";
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на складови адреси. Моля потвърдете.", cap, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    // The flag is cleared on both answers, so one Stop click asks for confirmation
                    // only once.
                    this.StopRequest = false;
                    throw new StopRequestException();
                }
                else
                {
                    this.StopRequest = false;
                }
            }

            Application.DoEvents();
        }

        /// <summary>
        /// Load only starts the timer, so the service call and the file dialog run after the form
        /// is shown.
        /// </summary>
        private void WarehouseLocationsImport_Load(object sender, EventArgs e)
        {
            this.StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so the startup work runs only once.
            this.StartupTimer.Enabled = false;

            try
            {
                this.LoadFilterList();
            }
            catch (Exception)
            {
                // Any failure while loading filters closes the form, and the file dialog is not
                // opened.
                this.Close();
                return;
            }


            this.ExecOpenFileDialog();
        }

        /// <summary>
        /// Buttons are told apart by their Tag: "1" opens the file dialog and "2" opens the
        /// spreadsheet editor.
        /// </summary>
        private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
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
                // CheckPrerequires must run before CreateFilterEngine, because it fills filter and
                // inputFileName.
                CheckPrerequires();
                // създаване на наследниците според типа на формуляра
                CreateFilterEngine();
                // The UI switches to running mode before the import starts: execute is disabled
                // and the cancel button becomes Stop, and DoEvents repaints the form first.
                InAction = true;
                this.BtnP1_Exec.Enabled = false;
                this.BtnCancel.Text = "Стоп";
                Application.DoEvents();

                Import();

                InAction = false;
                this.BtnP1_Exec.Enabled = true;
                this.BtnCancel.Text = "Изход";
                // Auto-close needs ErrorCount to be 0, and that count includes earlier runs in
                // this form.
                if (this.loggerContainer.ErrorCount == 0 && this.AutoCloseEdit.Checked)
                {
                    this.Close();

                }
            }
            catch (StopRequestException)
            {

                // A confirmed stop restores the idle UI; the lines logged so far stay in the grid.
                InAction = false;
                this.BtnP1_Exec.Enabled = true;
                this.BtnCancel.Text = "Изход";
            }
            catch (CheckPrerequiresException ex)
            {
                // This exception is thrown before InAction is set and before the execute button is
                // disabled, so only the caption needs resetting.
                this.BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                // Any other failure, including service errors from CheckPrerequires and exceptions
                // from the engine, restores the idle UI and shows the formatted message.
                InAction = false;
                this.BtnP1_Exec.Enabled = true;
                this.BtnCancel.Text = "Изход";

                DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Проблем при импорт на складови адреси: {0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Импорт на складови адреси", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

        }

        /// <summary>
        /// While a run is active, this only sets StopRequest, and the stop happens at the engine's
        /// next SetProgress call; otherwise the form closes.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (InAction)
            {
                StopRequest = true;
                return;
            }
            this.Close();
        }

        /// <summary>
        /// Writes the log grid view, as currently displayed, to the chosen .xlsx file.
        /// </summary>
        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = "Excel файлове|*.xlsx";
                dialog.Title = "Експорт на съобщенията от импорта";
                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    string reportTile = dialog.FileName;
                    this.loggerView.ExportToXlsx(reportTile);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Captions, layout and the editor button tags come from the form's resources. The startup
        /// timer fires 250 ms after Load enables it. The log column enables HTML drawing so the
        /// color tags added by the Log methods are rendered.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseLocationsImportSf));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImportFileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.p1_pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.BtnP1_Exec = new DevExpress.XtraEditors.SimpleButton();
            this.p1_Label = new DevExpress.XtraEditors.LabelControl();
            this.p2_Label = new DevExpress.XtraEditors.LabelControl();
            this.p2_pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.LogGridPopup = new System.Windows.Forms.ContextMenuStrip();
            this.BtnLogExport = new System.Windows.Forms.ToolStripMenuItem();
            this.MessLine2 = new DevExpress.XtraEditors.LabelControl();
            this.AutoCloseEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.IoFilterGrid = new DevExpress.XtraGrid.GridControl();
            this.importExportFiltersBindingSource = new System.Windows.Forms.BindingSource();
            this.IoFilterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loggerGrid = new DevExpress.XtraGrid.GridControl();
            this.loggerBindingSource = new System.Windows.Forms.BindingSource();
            this.loggerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2_pb.Properties)).BeginInit();
            this.LogGridPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFiltersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventMessageEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // ImportFileNameEdit
            // 
            resources.ApplyResources(this.ImportFileNameEdit, "ImportFileNameEdit");
            this.ImportFileNameEdit.Name = "ImportFileNameEdit";
            this.ImportFileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ImportFileNameEdit.Properties.Buttons"))), resources.GetString("ImportFileNameEdit.Properties.Buttons1"), ((int)(resources.GetObject("ImportFileNameEdit.Properties.Buttons2"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ImportFileNameEdit.Properties.Buttons6"))), Images.FileOpen16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("ImportFileNameEdit.Properties.Buttons7"), resources.GetObject("ImportFileNameEdit.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ImportFileNameEdit.Properties.Buttons9"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons10")))),
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ImportFileNameEdit.Properties.Buttons11"))), resources.GetString("ImportFileNameEdit.Properties.Buttons12"), ((int)(resources.GetObject("ImportFileNameEdit.Properties.Buttons13"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons14"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons15"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons16"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ImportFileNameEdit.Properties.Buttons17"))), Images.Excel16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("ImportFileNameEdit.Properties.Buttons18"), resources.GetObject("ImportFileNameEdit.Properties.Buttons19"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ImportFileNameEdit.Properties.Buttons20"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons21"))))});
            this.ImportFileNameEdit.Properties.ReadOnly = true;
            this.ImportFileNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ImportFileNameEdit_ButtonClick);
            // 
            // p1_pb
            // 
            resources.ApplyResources(this.p1_pb, "p1_pb");
            this.p1_pb.Name = "p1_pb";
            // 
            // BtnP1_Exec
            // 
            resources.ApplyResources(this.BtnP1_Exec, "BtnP1_Exec");
            this.BtnP1_Exec.Name = "BtnP1_Exec";
            this.BtnP1_Exec.Click += new System.EventHandler(this.BtnP1_Exec_Click);
            // 
            // p1_Label
            // 
            resources.ApplyResources(this.p1_Label, "p1_Label");
            this.p1_Label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.p1_Label.Name = "p1_Label";
            // 
            // p2_Label
            // 
            resources.ApplyResources(this.p2_Label, "p2_Label");
            this.p2_Label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.p2_Label.Name = "p2_Label";
            // 
            // p2_pb
            // 
            resources.ApplyResources(this.p2_pb, "p2_pb");
            this.p2_pb.Name = "p2_pb";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // LogGridPopup
            // 
            this.LogGridPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                this.BtnLogExport});
            this.LogGridPopup.Name = "LogGridPopup";
            resources.ApplyResources(this.LogGridPopup, "LogGridPopup");
            // 
            // BtnLogExport
            // 
            this.BtnLogExport.Name = "BtnLogExport";
            resources.ApplyResources(this.BtnLogExport, "BtnLogExport");
            this.BtnLogExport.Click += new System.EventHandler(this.BtnLogExport_Click);
            // 
            // MessLine2
            // 
            resources.ApplyResources(this.MessLine2, "MessLine2");
            this.MessLine2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.MessLine2.Name = "MessLine2";
            // 
            // AutoCloseEdit
            // 
            resources.ApplyResources(this.AutoCloseEdit, "AutoCloseEdit");
            this.AutoCloseEdit.Name = "AutoCloseEdit";
            this.AutoCloseEdit.Properties.Caption = resources.GetString("AutoCloseEdit.Properties.Caption");
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // IoFilterGrid
            // 
            resources.ApplyResources(this.IoFilterGrid, "IoFilterGrid");
            this.IoFilterGrid.DataSource = this.importExportFiltersBindingSource;
            this.IoFilterGrid.MainView = this.IoFilterView;
            this.IoFilterGrid.Name = "IoFilterGrid";
            this.IoFilterGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.IoFilterView});
            // 
            // importExportFiltersBindingSource
            // 
            this.importExportFiltersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem);
            // 
            // IoFilterView
            // 
            this.IoFilterView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("IoFilterView.Appearance.FocusedRow.BackColor")));
            this.IoFilterView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.IoFilterView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("IoFilterView.Appearance.SelectedRow.BackColor")));
            this.IoFilterView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.IoFilterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colName1});
            this.IoFilterView.GridControl = this.IoFilterGrid;
            this.IoFilterView.Name = "IoFilterView";
            this.IoFilterView.OptionsBehavior.Editable = false;
            this.IoFilterView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.IoFilterView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.IoFilterView.OptionsView.ShowColumnHeaders = false;
            this.IoFilterView.OptionsView.ShowDetailButtons = false;
            this.IoFilterView.OptionsView.ShowGroupPanel = false;
            this.IoFilterView.OptionsView.ShowIndicator = false;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            resources.ApplyResources(this.colName1, "colName1");
            // 
            // loggerGrid
            // 
            resources.ApplyResources(this.loggerGrid, "loggerGrid");
            this.loggerGrid.DataSource = this.loggerBindingSource;
            this.loggerGrid.MainView = this.loggerView;
            this.loggerGrid.Name = "loggerGrid";
            this.loggerGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.eventMessageEdit});
            this.loggerGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.loggerView});
            // 
            // loggerBindingSource
            // 
            this.loggerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // loggerView
            // 
            this.loggerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colEventMessage});
            this.loggerView.GridControl = this.loggerGrid;
            this.loggerView.Name = "loggerView";
            this.loggerView.OptionsBehavior.Editable = false;
            this.loggerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.loggerView.OptionsView.ShowColumnHeaders = false;
            this.loggerView.OptionsView.ShowGroupPanel = false;
            this.loggerView.OptionsView.ShowIndicator = false;
            // 
            // colEventMessage
            // 
            this.colEventMessage.ColumnEdit = this.eventMessageEdit;
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            resources.ApplyResources(this.colEventMessage, "colEventMessage");
            // 
            // eventMessageEdit
            // 
            this.eventMessageEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.eventMessageEdit, "eventMessageEdit");
            this.eventMessageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("eventMessageEdit.Buttons"))), resources.GetString("eventMessageEdit.Buttons1"), ((int)(resources.GetObject("eventMessageEdit.Buttons2"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons3"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons4"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("eventMessageEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("eventMessageEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("eventMessageEdit.Buttons8"), resources.GetObject("eventMessageEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("eventMessageEdit.Buttons10"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons11"))))});
            this.eventMessageEdit.Name = "eventMessageEdit";
            // 
            // WarehouseLocationsImportSf
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.loggerGrid);
            this.Controls.Add(this.IoFilterGrid);
            this.Controls.Add(this.AutoCloseEdit);
            this.Controls.Add(this.MessLine2);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.p2_Label);
            this.Controls.Add(this.p2_pb);
            this.Controls.Add(this.p1_Label);
            this.Controls.Add(this.BtnP1_Exec);
            this.Controls.Add(this.p1_pb);
            this.Controls.Add(this.ImportFileNameEdit);
            this.Controls.Add(this.labelControl1);
            this.Name = "WarehouseLocationsImportSf";
            this.Load += new System.EventHandler(this.WarehouseLocationsImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2_pb.Properties)).EndInit();
            this.LogGridPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFiltersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventMessageEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
