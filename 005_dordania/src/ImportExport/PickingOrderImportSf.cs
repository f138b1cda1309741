/*
 * Windows Forms dialog that imports picking orders for one warehouse from a file the user picks,
 * using an import filter that the user selects in a grid. Once the form has loaded, a timer loads
 * the warehouse configuration from the SOAP service, fills the filter grid with the
 * picking-order-import filters, and opens the file dialog. The execute button checks the file and
 * the chosen filter, loads the full filter description from the service, builds the importer and
 * runs it on the UI thread. The form is also the importer's ILogger, so messages and progress come
 * back here; each call pumps the message loop so the Stop button can raise a flag that SetProgress
 * checks.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using renvomex.ImportExportFilter.WMS;


namespace dordania.ImportExport
{
    /// <summary>
    /// Both the import dialog and the logger handed to the import engine; every ILogger call
    /// appends to the on-form log grid and forwards to the main form's logger.
    /// </summary>
    public class PickingOrderImportSf : DevExpress.XtraEditors.XtraForm, ILogger
    {
        /// <summary>
        /// Set by the Cancel button while an import runs; it is read and cleared only in
        /// SetProgress, so a stop takes effect when the importer next reports progress.
        /// </summary>
        bool StopRequest = false;
        /// <summary>
        /// True only while Import runs inside BtnP1_Exec_Click; it decides whether Cancel requests
        /// a stop or closes the form.
        /// </summary>
        bool InAction = false;

        /// <summary>
        /// Holds the path only after CheckPrerequires has confirmed that the file exists; it is
        /// passed to the import engine.
        /// </summary>
        String fileName = null;

        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Full filter description loaded by CheckPrerequires; CreateFilterEngine reads its
        /// FilterClass, so it must run after that check.
        /// </summary>
        enolasoapclient.AldedorSvc.ImportExportFilter filter;
        IImport filterEngine;
        /// <summary>
        /// Backing store of the log grid; ErrorCount is never reset here, so it accumulates over
        /// every run made in the same form.
        /// </summary>
        ProcedureLog loggerContainer;
        int warehouseId;
        /// <summary>
        /// Loaded at startup by GetWarehouseConfig; its Config feeds the filter grid and is passed
        /// to the importer as an extra parameter.
        /// </summary>
        WarehoseConfigTemplate warehoseConfig;

        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ImportFileNameEdit;
        private DevExpress.XtraEditors.ProgressBarControl p1_pb;
        private DevExpress.XtraEditors.SimpleButton BtnP1_Exec;
        private DevExpress.XtraEditors.LabelControl p1_Label;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private System.Windows.Forms.BindingSource loggerBindingSource;
        private DevExpress.XtraGrid.GridControl LogGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView LogView;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraEditors.LabelControl MessLine2;
        private DevExpress.XtraEditors.CheckEdit AutoCloseEdit;
        private System.Windows.Forms.ContextMenuStrip LogGridPopup;
        private System.Windows.Forms.ToolStripMenuItem BtnLogExport;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraGrid.GridControl IoFilterGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView IoFilterView;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraEditors.LabelControl p2_Label;
        private DevExpress.XtraEditors.ProgressBarControl p2_pb;
        private System.Windows.Forms.BindingSource importExportFiltersBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit eventMessageEdit;

        /// <summary>
        /// Leaves mainForm, role and loggerContainer unset, so logging and importing need the other
        /// constructor.
        /// </summary>
        public PickingOrderImportSf()
        {
            InitializeComponent();
        }

        public PickingOrderImportSf(IMainForm MainForm, RoleContainer Role, int WarehouseId)
        {
            InitializeComponent();
            InAction = false;
            mainForm = MainForm;
            role = Role;
            warehouseId = WarehouseId;
            // The list must exist before it is bound; the log methods add to it and then call
            // ResetBindings so the grid shows the new rows.
            loggerContainer = new ProcedureLog { ProcedureStepLog = new List<ProcedureStepLog>() };
            loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;
        }

        private void CheckPrerequires()
        {
            // Cleared first so that a failed check leaves no path from an earlier attempt.
            fileName = "";
            // A null editor text counts as empty, so the length test that follows cannot throw.
            if (ImportFileNameEdit.Text == null) ImportFileNameEdit.Text = "";
            if (ImportFileNameEdit.Text.Length == 0)
            {
                String MsgErr = @"Моля изберете файл за импорт";
                ImportFileNameEdit.ErrorText = MsgErr;
                throw new CheckPrerequiresException(MsgErr);
            }
            ImportFileNameEdit.ErrorText = "";
            if (!File.Exists(ImportFileNameEdit.Text)){
                String MsgErr = String.Format("Импорт на артикули: файл {0} не съществува", ImportFileNameEdit.Text);
                ImportFileNameEdit.ErrorText = MsgErr;
                throw new CheckPrerequiresException(MsgErr);
            }
            fileName = ImportFileNameEdit.Text;

            // Current row of the filter grid; it is null when the warehouse has no
            // picking-order-import filters or no row is focused.
            ImportExportFilterCatalogItem ImportExportFilterCatalogItemRecord = importExportFiltersBindingSource.Current as ImportExportFilterCatalogItem;
            if (ImportExportFilterCatalogItemRecord == null)
            {
                String MsgErr = String.Format("Импорт на артикули: не е избран филтър");
                ImportFileNameEdit.ErrorText = MsgErr;
                throw new CheckPrerequiresException(MsgErr);
            }

            // Asks the service for the full definition of the selected filter by type and id, then
            // rejects the result in three steps: no response, errors in the server log, or no
            // filter in the response.
            using (IenolasvcClient ctx = new IenolasvcClient())
            {
                COM_MdoControlResponse rez = ctx.COM_MdoControl(new COM_MdoControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.LoadFilter,
                    FilterTypeId = (int)ImportExportFilterCatalogItemRecord.TypeId,
                    FilterId = ImportExportFilterCatalogItemRecord.FilterId
                });
                if (rez == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }
                // Server messages here go to the main form's logger, not the on-form grid; a
                // positive return value means the server reported errors.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", rez.Log, true) > 0) throw new ServiceCallCompletedWithInternalErrors();
                if (rez.ImportExportFilter == null)
                {
                    String MsgErr = String.Format("Импорт на артикули: проблем при зареждане на описанието на филтъра");
                    ImportFileNameEdit.ErrorText = MsgErr;
                    throw new CheckPrerequiresException(MsgErr);
                }
                filter = rez.ImportExportFilter;
            }


        }

        /// <summary>
        /// Only the Excel filter class builds an engine; it receives this form as its logger, so
        /// its messages and progress come back through the Logger region, and
        /// warehoseConfig.Config, so GetWarehouseConfig must have succeeded.
        /// </summary>
        private void CreateFilterEngine()
        {
            if (filter.FilterClass == ImportExportFilterClasses.Excel)
            {
                filterEngine = new renvomex.ImportExportFilter.WMS.WmsPickingOrderImport.ExcelImporter();
                filterEngine.SetParameters(filter, this, mainForm, role, fileName, new object[] { warehoseConfig.Config });
            }
        }

        /// <summary>
        /// Runs synchronously on the UI thread; the form stays responsive only because the logger
        /// and progress callbacks call Application.DoEvents.
        /// </summary>
        private void Import()
        {
            filterEngine.Import();
        }

        /// <summary>
        /// Loads the warehouse configuration and binds its picking-order-import filters to the
        /// filter grid. Any failure, including the service errors thrown inside the try, is logged
        /// and rethrown so that StartupTimer_Tick closes the form.
        /// </summary>
        private void GetWarehouseConfig()
        {
            try
            {
                using (IenolasvcClient ctx = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse ctxResult = ctx.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.RequestPickingOrderImportFilter,
                        WarehouseId = warehouseId
                    });
                    if (ctxResult == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", ctxResult.Log, true) > 0) throw new ServiceCallCompletedWithInternalErrors();
                    if (ctxResult.WarehoseConfigTemplate == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }
                    warehoseConfig = ctxResult.WarehoseConfigTemplate;
                    // A missing catalog becomes an empty list, so the query below yields an empty
                    // grid instead of failing.
                    if (warehoseConfig.Config.FiltersCatalog == null) warehoseConfig.Config.FiltersCatalog = new List<ImportExportFilterCatalogItem>();
  
                    // Only catalog items of type PickingOrderImport are shown; ToList binds a
                    // snapshot, so later changes to the catalog do not show up in the grid.
                    importExportFiltersBindingSource.DataSource = warehoseConfig
                        .Config
                        .FiltersCatalog
                        .Where(w => w.TypeId == enolasoapclient.AldedorSvc.ImportExportFilterTypes.PickingOrderImport)
                        .ToList();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                // Rethrown after logging so that the caller can close the form.
                throw ex;
            }
        }

        /// <summary>
        /// On OK it sets both the editor and fileName; on Cancel both keep their previous values.
        /// </summary>
        private void ExecOpenFileDialog()
        {
            using (OpenFileDialog saveFileDialog1 = new OpenFileDialog())
            {
                saveFileDialog1.Filter = "";
                saveFileDialog1.Title = "";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    ImportFileNameEdit.EditValue = saveFileDialog1.FileName;
                    fileName = saveFileDialog1.FileName;
                }
            }
        }

        /// <summary>
        /// Opens the chosen file in the internal Excel editor for editing. It checks the path as
        /// CheckPrerequires does, but reports problems through the main logger and returns instead
        /// of throwing; any exception is logged with an empty message.
        /// </summary>
        private void OpenFileInInternalExcel()
        {
            try
            {
                // A null EditValue is turned into an empty string so that the ToString calls below
                // are safe on it.
                ImportFileNameEdit.EditValue = ImportFileNameEdit.EditValue == null ? "" : ImportFileNameEdit.EditValue;
                if (ImportFileNameEdit.EditValue.ToString().Length == 0)
                {
                    mainForm.GetLogger().LogError("Моля изберете файл за редактиране.", true);
                    return;
                }
                if (!File.Exists(ImportFileNameEdit.EditValue.ToString()))
                {
                    mainForm.GetLogger().LogError(String.Format("Файл {0} не съществува.", ImportFileNameEdit.EditValue.ToString()), true);
                    return;
                }
                WaitComponent waitComponent = new WaitComponent();
                welnerio.Excel.InternalExcelParameters p = new welnerio.Excel.InternalExcelParameters
                {
                    Title = String.Format("Редактиране на файл за импорт на поръчки за експедиция {0}", ImportFileNameEdit.EditValue.ToString()),
                    FileName = ImportFileNameEdit.EditValue.ToString(),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role

                };
                // The wait popup is shown before the editor is built and is passed to it; the
                // content is loaded before the modal dialog opens.
                waitComponent.ShowPP(this, "Зареждане", "Зареждане на файл с поръчки за експедиция за редакция...");
                using (welnerio.Excel.InternalExcel f = new welnerio.Excel.InternalExcel(waitComponent, welnerio.Excel.InternalExcel.FormModeTypes.Edit, p))
                {
                    f.LoadXlsContent();
                    f.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("", ex, true);
            }
        }

        #region Логер
        /// <summary>
        /// Each logger method follows the same four steps: add a grid row, refresh the binding,
        /// forward to the main logger, and pump the message loop so the grid repaints and button
        /// clicks are processed during a long import.
        /// </summary>
        public void LogInfo(String Message, Boolean ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog. Add(new ProcedureStepLog { EventMessage = String.Format("{0}", Message) });
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogInfo(Message, ShowToUser);
            Application.DoEvents();
        }

        public void LogWarning(String Message, Boolean ShowToUser = false)
        {
            // The color tags are drawn because the message column's editor has HTML drawing
            // enabled.
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("<color=yellow>{0}</color>", Message) });
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogWarning(Message, ShowToUser);
            Application.DoEvents();
        }

        public void LogError(String Message, Boolean ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("<color=red>{0}</color>", Message) });
            // Errors are counted so that BtnP1_Exec_Click closes the form automatically only when
            // the count is zero.
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogError(Message, ShowToUser);
            Application.DoEvents();
        }

        public void LogException(String Message, Exception ex, Boolean ShowToUser = false)
        {
            // Only the message text reaches the grid; the exception object goes only to the main
            // logger.
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("<color=red>{0}</color>", Message) });
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogException(Message, ex, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Every debug message is added to the grid whatever its DebugLevel; only the main logger
        /// receives the level.
        /// </summary>
        public void LogDebug(String Message, int DebugLevel, Boolean ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("{0}", Message) });
            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Copies a server procedure log into the grid, coloring each entry by event type. Info and
        /// Hint stay plain, Warning and HintWarning turn yellow, the error and critical types turn
        /// red and are counted, and any other type stays plain. For example, one Info, one Warning
        /// and one Critical entry add three rows and raise ErrorCount by 1. AldedorLog and its list
        /// must not be null.
        /// </summary>
        public int LogAldedorResponse(String ProcessName, ProcedureLog AldedorLog, Boolean ShowToUser = false)
        {
            foreach (ProcedureStepLog mw in AldedorLog.ProcedureStepLog)
            {
                if (mw.EventType == EventTypes.Info || mw.EventType == EventTypes.Hint)
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("{0}", mw.EventMessage) });
                }
                else if (mw.EventType == EventTypes.Warning || mw.EventType == EventTypes.HintWarning)
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("<color=yellow>{0}</color>", mw.EventMessage) });
                }
                else if (mw.EventType == EventTypes.Error || mw.EventType == EventTypes.Critical || mw.EventType == EventTypes.HintError || mw.EventType == EventTypes.HintCritical)
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("<color=red>{0}</color>", mw.EventMessage) });
                    loggerContainer.ErrorCount++;
                }
                else
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog { EventMessage = String.Format("{0}", mw.EventMessage) });
                }
                Application.DoEvents();
            }
            // The binding is refreshed once after the loop, while the message loop is pumped after
            // each entry.
            loggerBindingSource.ResetBindings(false);
            Application.DoEvents();
            // The return value comes from the main logger; callers treat a positive value as
            // errors.
            return mainForm.GetLogger().LogAldedorResponse(ProcessName, AldedorLog, ShowToUser);
        }

        /// <summary>
        /// ProgressId 1 or 2 selects a bar, and any other id changes nothing; only bar 2 has a
        /// summary line. Exceptions while setting the controls are discarded.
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
            catch { }
            Application.DoEvents();
        }

        /// <summary>
        /// Updates a bar's position, and its texts only when they are not null, then handles a
        /// pending stop. This is the only point where a Cancel click during an import is acted on.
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
            catch { }

            // Yes throws StopRequestException, which unwinds through the importer to
            // BtnP1_Exec_Click; No continues the import. The flag is cleared in both cases, so one
            // click asks only once.
            if (StopRequest)
            {
                string caption = "Прекъсване";
                if (DevExpress.XtraEditors.XtraMessageBox.Show(@"Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете.", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StopRequest = false;
                    throw new StopRequestException();
                }
                StopRequest = false;
            }

            Application.DoEvents();
        }
        #endregion Логер

        #region Events

        /// <summary>
        /// Starting the timer, which fires after 250 ms, defers the service call and file dialog
        /// until after the form has loaded.
        /// </summary>
        private void PickingOrderImport_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so that the startup work runs only once.
            StartupTimer.Enabled = false;
            try
            {
                GetWarehouseConfig();
            }
            catch (Exception)
            {
                // The failure has already been logged by GetWarehouseConfig, so the form just
                // closes.
                this.Close();
                return;
            }
            ExecOpenFileDialog();
        }

        private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The editor's two buttons are told apart by their Tag values: "1" opens the file
            // dialog and "2" opens the internal Excel editor.
            if (e.Button.Tag.ToString() == "1")
            {
                ExecOpenFileDialog();
            }
            if (e.Button.Tag.ToString() == "2")
            {
                OpenFileInInternalExcel();
            }
        }

        /// <summary>
        /// Checks the prerequisites, builds the engine, switches the UI to running mode, imports,
        /// then restores the UI. Each exception type restores a different part of the UI state.
        /// </summary>
        private void BtnP1_Exec_Click(object sender, EventArgs e)
        {
            try
            {
                CheckPrerequires();
                CreateFilterEngine();
                // The buttons change only after the checks pass: Exec is disabled and Cancel
                // becomes a Stop button for BtnCancel_Click.
                InAction = true;
                BtnP1_Exec.Enabled = false;
                BtnCancel.Text = "Стоп";
                Application.DoEvents();
                Import();
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                // The form closes automatically only when the checkbox is set and no error has
                // been logged since the form opened.
                if (loggerContainer.ErrorCount == 0 && AutoCloseEdit.Checked)
                {
                    Close();
                }
            }
            catch (StopRequestException) { 
                // A confirmed stop only restores the UI; the log grid already shows what was
                // imported.
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                return; 
            }
            catch (CheckPrerequiresException ex) 
            { 
                // Thrown before InAction and the Exec button were changed, so only the Cancel
                // caption is reset.
                BtnCancel.Text = "Изход";
                DevExpress.XtraEditors.XtraMessageBox.Show(ex.Message, @"Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return; 
            }
            catch (Exception ex) 
            { 
                // Covers service failures and importer errors; the UI is restored and the
                // formatted exception message is shown.
                InAction = false;
                BtnCancel.Text = "Изход";
                BtnP1_Exec.Enabled = true;
                DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Проблем при импорт на артикули: {0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), @"Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error); 
                return; 
            }
            
        }

        /// <summary>
        /// While an import runs this only raises a flag, which SetProgress picks up; otherwise it
        /// closes the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (InAction)
            {
                StopRequest = true;
            }
            else this.Close();
        }

        /// <summary>
        /// Exports the log view, with the rows as shown, to an .xlsx file chosen by the user.
        /// </summary>
        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog1 = new SaveFileDialog())
            {
                saveFileDialog1.Filter = "Excel файлове|*.xlsx";
                saveFileDialog1.Title = "Експорт на съобщенията от импорта";
                if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    string exportFilePath = saveFileDialog1.FileName;
                    LogView.ExportToXlsx(exportFilePath);
                }
            }
        }

        #endregion

        /// <summary>
        /// Disposes the components container, which holds the startup timer, before the base form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls from resources. The log grid is bound to loggerBindingSource through
        /// the EventMessage column with HTML drawing on, the filter grid shows the Name of each
        /// catalog item, and the load, timer and button handlers are wired here.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingOrderImportSf));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImportFileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.p1_pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.BtnP1_Exec = new DevExpress.XtraEditors.SimpleButton();
            this.p1_Label = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.loggerBindingSource = new System.Windows.Forms.BindingSource();
            this.LogGrid = new DevExpress.XtraGrid.GridControl();
            this.LogGridPopup = new System.Windows.Forms.ContextMenuStrip();
            this.BtnLogExport = new System.Windows.Forms.ToolStripMenuItem();
            this.LogView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.MessLine2 = new DevExpress.XtraEditors.LabelControl();
            this.AutoCloseEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.IoFilterGrid = new DevExpress.XtraGrid.GridControl();
            this.importExportFiltersBindingSource = new System.Windows.Forms.BindingSource();
            this.IoFilterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p2_Label = new DevExpress.XtraEditors.LabelControl();
            this.p2_pb = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
            this.LogGridPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventMessageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFiltersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2_pb.Properties)).BeginInit();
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
                new DevExpress.XtraEditors.Controls.EditorButton(
                    ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ImportFileNameEdit.Properties.Buttons"))),
                    resources.GetString("ImportFileNameEdit.Properties.Buttons1"),
                    ((int)(resources.GetObject("ImportFileNameEdit.Properties.Buttons2"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons3"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons4"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons5"))),
                    ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ImportFileNameEdit.Properties.Buttons6"))),
                    ((System.Drawing.Image)(Images.FileOpen16)),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject1,
                    resources.GetString("ImportFileNameEdit.Properties.Buttons7"),
                    resources.GetObject("ImportFileNameEdit.Properties.Buttons8"),
                    ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ImportFileNameEdit.Properties.Buttons9"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons10")))),
                new DevExpress.XtraEditors.Controls.EditorButton(
                    ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ImportFileNameEdit.Properties.Buttons11"))),
                    resources.GetString("ImportFileNameEdit.Properties.Buttons12"),
                    ((int)(resources.GetObject("ImportFileNameEdit.Properties.Buttons13"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons14"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons15"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons16"))),
                    ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ImportFileNameEdit.Properties.Buttons17"))),
                    ((System.Drawing.Image)(Images.Excel16)),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject2,
                    resources.GetString("ImportFileNameEdit.Properties.Buttons18"),
                    resources.GetObject("ImportFileNameEdit.Properties.Buttons19"),
                    ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ImportFileNameEdit.Properties.Buttons20"))),
                    ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons21"))))});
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
            this.p1_Label.Name = "p1_Label";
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
            // loggerBindingSource
            // 
            this.loggerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // LogGrid
            // 
            resources.ApplyResources(this.LogGrid, "LogGrid");
            this.LogGrid.ContextMenuStrip = this.LogGridPopup;
            this.LogGrid.DataSource = this.loggerBindingSource;
            this.LogGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.LogGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("LogGrid.EmbeddedNavigator.TextStringFormat");
            this.LogGrid.MainView = this.LogView;
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.eventMessageEdit});
            this.LogGrid.UseEmbeddedNavigator = true;
            this.LogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
                this.LogView});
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
            // LogView
            // 
            this.LogView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
                this.colEventMessage});
            this.LogView.GridControl = this.LogGrid;
            this.LogView.Name = "LogView";
            this.LogView.OptionsBehavior.Editable = false;
            this.LogView.OptionsView.RowAutoHeight = true;
            this.LogView.OptionsView.ShowGroupPanel = false;
            this.LogView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.LogView.OptionsView.ShowIndicator = false;
            this.LogView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colEventMessage
            // 
            resources.ApplyResources(this.colEventMessage, "colEventMessage");
            this.colEventMessage.ColumnEdit = this.eventMessageEdit;
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            // 
            // eventMessageEdit
            // 
            this.eventMessageEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.eventMessageEdit, "eventMessageEdit");
            this.eventMessageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(
                    ((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("eventMessageEdit.Buttons"))),
                    resources.GetString("eventMessageEdit.Buttons1"),
                    ((int)(resources.GetObject("eventMessageEdit.Buttons2"))),
                    ((bool)(resources.GetObject("eventMessageEdit.Buttons3"))),
                    ((bool)(resources.GetObject("eventMessageEdit.Buttons4"))),
                    ((bool)(resources.GetObject("eventMessageEdit.Buttons5"))),
                    ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("eventMessageEdit.Buttons6"))),
                    ((System.Drawing.Image)(resources.GetObject("eventMessageEdit.Buttons7"))),
                    new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None),
                    serializableAppearanceObject3,
                    resources.GetString("eventMessageEdit.Buttons8"),
                    resources.GetObject("eventMessageEdit.Buttons9"),
                    ((DevExpress.Utils.SuperToolTip)(resources.GetObject("eventMessageEdit.Buttons10"))),
                    ((bool)(resources.GetObject("eventMessageEdit.Buttons11"))))});
            this.eventMessageEdit.Name = "eventMessageEdit";
            // 
            // MessLine2
            // 
            resources.ApplyResources(this.MessLine2, "MessLine2");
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
            // p2_Label
            // 
            resources.ApplyResources(this.p2_Label, "p2_Label");
            this.p2_Label.Name = "p2_Label";
            // 
            // p2_pb
            // 
            resources.ApplyResources(this.p2_pb, "p2_pb");
            this.p2_pb.Name = "p2_pb";
            // 
            // PickingOrderImportSf
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LogGrid);
            this.Controls.Add(this.IoFilterGrid);
            this.Controls.Add(this.AutoCloseEdit);
            this.Controls.Add(this.MessLine2);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.p2_Label);
            this.Controls.Add(this.p1_Label);
            this.Controls.Add(this.BtnP1_Exec);
            this.Controls.Add(this.p2_pb);
            this.Controls.Add(this.p1_pb);
            this.Controls.Add(this.ImportFileNameEdit);
            this.Controls.Add(this.labelControl1);
            this.Name = "PickingOrderImportSf";
            this.Load += new System.EventHandler(this.PickingOrderImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
            this.LogGridPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventMessageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFiltersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2_pb.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

    }
}
