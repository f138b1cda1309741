/*
 * Exports a chosen set of delivery orders to an Excel file through an export filter that the
 * server configures per warehouse, and serves as the ILogger that the export reports to. When the
 * form loads, a timer defers fetching the warehouse config, which fills the filter grid with
 * delivery-order filters, and then opens the save dialog. The Exec button checks that a file name
 * and a filter are chosen, fetches the full filter description, builds the engine and runs it
 * synchronously on the UI thread. The engine calls back into the log and progress methods, which
 * add coloured rows to the on-form log grid, forward to the main form's logger and pump messages.
 * A Stop click is only acted on inside SetProgress, when the engine next reports progress.
 */
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using enolasoapclient;
using welnerio;
using welnerio.Exceptions;
using welnerio.Utils;
using renvomex.ImportExportFilter.WMS;


namespace dordania.ImportExport
{
    public partial class DeliveryOrderExportSf : XtraForm, ILogger
    {
        /// <summary>
        /// Set by BtnCancel_Click while an export runs; read and cleared in SetProgress.
        /// </summary>
        bool StopRequest;
        /// <summary>
        /// True only while Export runs; decides whether the Cancel button requests a stop or closes
        /// the form.
        /// </summary>
        bool InAction;
        string fileName;
        IMainForm mainForm;
        RoleContainer role;
        int warehouseId;
        WarehoseConfigTemplate warehoseConfig;
        /// <summary>
        /// Full filter description loaded by CheckPrerequires; CreateFilterEngine reads it, so it
        /// must run after CheckPrerequires.
        /// </summary>
        ImportExportFilter filter;
        /// <summary>
        /// Assigned only for the Excel filter class in CreateFilterEngine.
        /// </summary>
        renvomex.ImportExportFilter.WMS.IExport filterEngine;
        List<int> orderIds;

        /// <summary>
        /// LOG визуализация
        /// </summary>
        ProcedureLog loggerContainer;


        /// <summary>
        /// Builds the controls only; mainForm, role and the log container stay null, so the log and
        /// service methods need the other constructor.
        /// </summary>
        public DeliveryOrderExportSf()
        {
            InitializeComponent();
        }


        /// <summary>
        /// Stores the calling context; OrderIds is later handed to the engine as its only extra
        /// parameter.
        /// </summary>
        public DeliveryOrderExportSf(IMainForm MainForm, RoleContainer Role, int WarehouseId, List<int> OrderIds)
        {
            InitializeComponent();


            InAction = false;
            mainForm = MainForm;
            role = Role;
            warehouseId = WarehouseId;
            orderIds = OrderIds;


            // The grid's binding source is bound to this same list, so the log methods add to the
            // list and then reset the binding to show new rows.
            loggerContainer = new ProcedureLog
            {
                ProcedureStepLog = new List<ProcedureStepLog>()
            };


            loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;


        }


        /// <summary>
        /// Validation runs in this order: file name, then selected filter, then server fetch. Each
        /// user-facing failure throws CheckPrerequiresException, which BtnP1_Exec shows in a
        /// message box without entering the running state.
        /// </summary>
        void CheckPrerequires()
        {
            // Cleared first so a failed check leaves no stale file name behind.
            fileName = "";
            // Null becomes an empty string so the Length check below cannot throw.
            if (ImportFileNameEdit.Text == null)
            {
                ImportFileNameEdit.Text = "";
            }

            if (ImportFileNameEdit.Text.Length == 0)
            {
                string message = "Моля изберете име на файл за експорт";
                ImportFileNameEdit.ErrorText = message;
                throw new welnerio.Exceptions.CheckPrerequiresException(message);
            }


            ImportFileNameEdit.ErrorText = "";
            fileName = ImportFileNameEdit.Text;


            // Current is the focused row of the filter grid; it is null when the filtered catalog
            // is empty.
            ImportExportFilterCatalogItem curr = importExportFiltersBindingSource.Current as ImportExportFilterCatalogItem;
            if (curr == null)
            {
                string message = String.Format("Импорт на артикули: не е избран филтър", "");
                ImportFileNameEdit.ErrorText = message;
                throw new welnerio.Exceptions.CheckPrerequiresException(message);
            }

            // The catalog item holds only the type and id, so the full filter description is
            // requested from the service here.
            using (IenolasvcClient svc = new IenolasvcClient())
            {
                // на този етап нямаме достъп до филтьра
                COM_MdoControlResponse response = svc.COM_MdoControl(new COM_MdoControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.GetFilter,
                    FilterTypeId = (int)curr.TypeId,
                    FilterId = curr.FilterId

                });

                if (response == null)
                {
                    mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }

                // A positive count from LogAldedorResponse means the server log held errors, so the
                // filter is not used.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log, true) > 0)
                {
                    throw new ServiceCallCompletedWithInternalErrors();
                }

                if (response.ImportExportFilter == null)
                {
                    string message = String.Format("Импорт на артикули: проблем при зареждане на описанието на филтъра", "");
                    ImportFileNameEdit.ErrorText = message;
                    throw new welnerio.Exceptions.CheckPrerequiresException(message);
                }

                // Stored only after the null, log-error and missing-filter checks have passed.
                filter = response.ImportExportFilter;


            }




        }


        /// <summary>
        /// Dispatches on the filter class; only Excel is handled. The engine gets this form as its
        /// logger, so its messages and progress come back to this form.
        /// </summary>
        void CreateFilterEngine()
        {
            switch (filter.FilterClass)
            {

                case ImportExportFilterClasses.Excel:
                    filterEngine = new renvomex.ImportExportFilter.WMS.WmsDeliveryOrderExport.ExcelExporter();
                    filterEngine.SetParameters(filter, this, mainForm, role, fileName, new object[] { orderIds });
                    break;

            }

        }


        /// <summary>
        /// Loads the warehouse config and binds the filter grid; any failure is logged to the main
        /// logger and rethrown, and StartupTimer_Tick then closes the form.
        /// </summary>
        void GetWarehouseConfig()
        {
            try
            {


                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    WMS_WarehouseControlResponse response = svc.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.GetConfig,
                        WarehouseId = warehouseId,

                    });

                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", response.Log, true) > 0)
                    {
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    if (response.WarehoseConfigTemplate == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }





                    warehoseConfig = response.WarehoseConfigTemplate;


                    // A missing catalog becomes an empty list so the Where below works; the grid
                    // then shows no rows and CheckPrerequires rejects the export.
                    if (warehoseConfig.Config.FiltersCatalog == null)
                    {
                        warehoseConfig.Config.FiltersCatalog = new List<ImportExportFilterCatalogItem>();
                    }
                    // Only DeliveryOrder filters are listed, and ToList binds the grid to a new
                    // list rather than to the config's catalog.
                    importExportFiltersBindingSource.DataSource = warehoseConfig.Config.FiltersCatalog.Where(w => w.TypeId == ImportExportFilterTypes.DeliveryOrder).ToList();


                }


            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw ex;

            }
        }


        /// <summary>
        /// Blocks the UI thread until the engine finishes; the form stays responsive only through
        /// the Application.DoEvents calls in the logger callbacks.
        /// </summary>
        void Export()
        {

            filterEngine.Export();

        }


        #region ILogger methods
        /// <summary>
        /// ResetBindings is needed because a plain List raises no change events; DoEvents repaints
        /// the grid and lets a Cancel click be handled during the export.
        /// </summary>
        public void LogInfo(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
            {
                EventMessage = String.Format("{0}", Message)
            });

            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogInfo(Message, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// The colour tags render because eventMessageEdit has AllowHtmlDraw enabled.
        /// </summary>
        public void LogWarning(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
            {
                EventMessage = String.Format("<color=yellow>{0}</color>", Message)
            });

            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogWarning(Message, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// ErrorCount is what BtnP1_Exec checks before it auto-closes the form.
        /// </summary>
        public void LogError(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
            {
                EventMessage = String.Format("<color=red>{0}</color>", Message)
            });

            ++loggerContainer.ErrorCount;

            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogError(Message, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Counted as an error like LogError; the exception object goes only to the main logger.
        /// </summary>
        public void LogException(string Message, Exception ex, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
            {
                EventMessage = String.Format("<color=red>{0}</color>", Message)
            });

            ++loggerContainer.ErrorCount;

            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogException(Message, ex, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Лог на отладъчна информация
        /// </summary>
        /// <param name="DebugLevel">Ниво на важност - приема стойности от 1 до 10. По-малката стойност съответства на по-висока важност</param>
        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
        {
            // Entries are added uncoloured whatever the level; DebugLevel is only forwarded to the
            // main logger.
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
            {
                EventMessage = String.Format("{0}", Message)
            });

            loggerBindingSource.ResetBindings(false);
            mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
            Application.DoEvents();
        }

        /// <summary>
        /// Notification and DebugFinish steps are added plain, Warning and DebugError in yellow,
        /// Error, Exception, InternalError and Blocking in red and counted, and any other type
        /// plain. For example, one Warning and two Error steps add three rows and raise ErrorCount
        /// by 2. The value returned comes from the main logger, not from the local count.
        /// </summary>
        public int LogAldedorResponse(string ProcessName, ProcedureLog EnolaLog, bool ShowToUser = false)
        {
            foreach (ProcedureStepLog step in EnolaLog.ProcedureStepLog)
            {
                if (step.EventType == EventTypes.Notification || step.EventType == EventTypes.DebugFinish)
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        EventMessage = String.Format("{0}", step.EventMessage)
                    });
                }
                else if (step.EventType == EventTypes.Warning || step.EventType == EventTypes.DebugError)
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        EventMessage = String.Format("<color=yellow>{0}</color>", step.EventMessage)
                    });
                }
                else if (step.EventType == EventTypes.Error || step.EventType == EventTypes.Exception || step.EventType == EventTypes.InternalError || step.EventType == EventTypes.Blocking)
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        EventMessage = String.Format("<color=red>{0}</color>", step.EventMessage)
                    });

                    ++loggerContainer.ErrorCount;
                }
                else
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog
                    {
                        EventMessage = String.Format("{0}", step.EventMessage)
                    });
                }

                Application.DoEvents();
            }
            // The binding is reset once after the loop, not for each step.
            loggerBindingSource.ResetBindings(false);
            Application.DoEvents();

            return mainForm.GetLogger().LogAldedorResponse(ProcessName, EnolaLog, ShowToUser);
        }
        #endregion ILogger methods

        #region ILogger progress methods
        /// <summary>
        /// Only ids 1 and 2 are handled and others are ignored; only bar 2 has a summary line
        /// (MessLine2). Any exception from the controls is swallowed so progress reporting cannot
        /// end the export.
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
        /// A null title or summary leaves the current label text unchanged. After the bar is
        /// updated, this is where a pending stop request is checked.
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


            // Yes throws StopRequestException through the engine back to BtnP1_Exec, which resets
            // the buttons. No lets the export continue. Either way the flag is cleared, so each
            // Stop click asks only once.
            if (StopRequest)
            {
                string caption = "Прекъсване";
                DialogResult ok = XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете.", caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if (ok == DialogResult.Yes)
                {
                    StopRequest = false;
                    throw new StopRequestException();
                }
                else
                {
                    StopRequest = false;
                }



            }
            Application.DoEvents();

        }
        #endregion ILogger progress methods


        /// <summary>
        /// Only starts the 250 ms timer, so the service call and save dialog happen after the form
        /// is shown.
        /// </summary>
        private void DeliveryOrderImport_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick's work runs once.
            StartupTimer.Enabled = false;

            try
            {


                GetWarehouseConfig();


            }
            catch (Exception)
            {
                // The failure was already logged by GetWarehouseConfig; the form closes without
                // asking for a file.
                Close();
                return;
            }

            // The handler ignores its arguments, so null is passed to open the save dialog at
            // startup.
            ImportFileNameEdit_ButtonClick(null, null);

        }

        /// <summary>
        /// Uses a save dialog limited to .xlsx; if it is cancelled, the previously chosen name
        /// stays.
        /// </summary>
        private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            using (var openFileDialog = new SaveFileDialog())
            {

                openFileDialog.Filter = @"Excel файлове|*.xlsx";
                openFileDialog.Title = "Експорт на поръчки за доставка";

                if (openFileDialog.ShowDialog() == DialogResult.OK)
                {
                    ImportFileNameEdit.EditValue = openFileDialog.FileName;
                    fileName = openFileDialog.FileName;
                }
            }

        }

        private void BtnP1_Exec_Click(object sender, EventArgs e)
        {
            try
            {

                CheckPrerequires();
                CreateFilterEngine();


                // The running state starts only after validation and engine creation succeed, so
                // failures before this point leave Cancel acting as a close.
                InAction = true;
                BtnP1_Exec.Enabled = false;
                BtnCancel.Text = "Стоп";
                Application.DoEvents();

                Export();


                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                // ErrorCount is never reset, so any error logged through this form since it
                // opened, including in an earlier run, prevents the auto-close.
                if (loggerContainer.ErrorCount == 0 && AutoCloseEdit.Checked)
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
                // The running state and the Exec button were not changed before this exception, so
                // only the button text is restored.
                BtnCancel.Text = "Изход";

                // тази грешка е изключение, но не сме стартирали функцията като inAction
                XtraMessageBox.Show(ex.Message, @"Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);

            }
            catch (Exception ex)
            {

                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                XtraMessageBox.Show(String.Format("Проблем при импорт на артикули: {0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), @"Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// While an export runs, this only sets the flag that SetProgress acts on; otherwise it
        /// closes the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (InAction)
            {
                StopRequest = true;
                return;
            }
            Close();
        }

        /// <summary>
        /// Saves the log grid's view, with its visible rows, as an .xlsx file chosen by the user.
        /// </summary>
        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (var dialog = new SaveFileDialog())
            {
                dialog.Filter = @"Excel файлове|*.xlsx";
                dialog.Title = "Експорт на съобщенията от импорта";

                if (dialog.ShowDialog() == DialogResult.OK)
                {
                    // A local variable; the form's export target field stays unchanged.
                    string fileName = dialog.FileName;

                    LogView.ExportToXlsx(fileName);
                }

            }

        }

    }
}
