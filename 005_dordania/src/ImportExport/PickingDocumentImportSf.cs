/*
 * Imports picking documents from a chosen file through a server-defined import filter, showing a
 * running message log and two progress bars. After the form loads, a timer loads the warehouse
 * configuration, which fills the filter list, and then opens the file dialog. The run button
 * validates the file and the selected filter and fetches the filter description from the service.
 * It then builds an Excel importer with this form as its logger and runs it synchronously on the
 * UI thread. The importer reports back through the logging and progress methods, whose DoEvents
 * calls keep the form responsive so the cancel button can request a stop.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welnerio;
using DevExpress.XtraEditors;
using zendelio;
using renvomex.ImportExportFilter.WMS;
using welnerio.Excel;
using welnerio.Exceptions;

namespace dordania.ImportExport
{
    public partial class PickingDocumentImportSf : XtraForm, ILogger
    {
        /// <summary>
        /// Set by the cancel button while an import runs, and read and cleared only in SetProgress,
        /// so a stop takes effect only when the importer next reports progress.
        /// </summary>
        private bool StopRequest = false;
        /// <summary>
        /// True only between starting Import and its end; BtnCancel_Click uses it to choose between
        /// requesting a stop and closing the form.
        /// </summary>
        private bool InAction = false;
        /// <summary>
        /// Cleared at the start of CheckPrerequires and set again only after the file is found, so
        /// a failed check leaves no stale name.
        /// </summary>
        private string fileName;
        readonly IMainForm mainForm;
        readonly enolasoapclient.AldedorSvc.RoleContainer role;
        int warehouseId = 0;
        /// <summary>
        /// Filled by GetWarehouseConfig; CreateFilterEngine reads its Config, so the startup load
        /// must have succeeded before any import.
        /// </summary>
        enolasoapclient.AldedorSvc.WarehoseConfigTemplate warehoseConfig;        
        /// <summary>
        /// Filter description returned by the service in CheckPrerequires for the selected catalog
        /// entry.
        /// </summary>
        enolasoapclient.AldedorSvc.ImportExportFilter filter;
        /// <summary>
        /// Rebuilt on every click of the run button, so no importer state carries over between
        /// runs.
        /// </summary>
        IImport filterEngine;
        /// <summary>
        /// In-memory log shown in LogGrid; its ErrorCount is never reset, so errors from any
        /// earlier run in this form also block auto-close.
        /// </summary>
        enolasoapclient.AldedorSvc.ProcedureLog loggerContainer;


        /// <summary>
        /// Runs only the designer setup; mainForm, role and loggerContainer stay unset, so the
        /// logging and service methods need the other constructor.
        /// </summary>
        public PickingDocumentImportSf()
        {
            InitializeComponent();
        }

        public PickingDocumentImportSf(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, int WarehouseId)
        {
            InitializeComponent();
            InAction = false;
            mainForm = MainForm;
            role = Role;
            warehouseId = WarehouseId;
            loggerContainer = new enolasoapclient.AldedorSvc.ProcedureLog()
            {
                ProcedureStepLog = new List<enolasoapclient.AldedorSvc.ProcedureStepLog>()
            };

            // The grid is bound to this same list instance, so rows added later appear once the
            // binding source is reset.
            loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;
        }

        /// <summary>
        /// Checks in order that a file name is entered, that the file exists and that a filter row
        /// is selected, then asks the service for the filter's document options. Each failure
        /// throws; CheckPrerequiresException carries a message that the run handler shows, and the
        /// same text is also set as the editor's error.
        /// </summary>
        private void CheckPrerequires()
        {
            fileName = "";

            // A null Text is turned into an empty string so the length check cannot throw.
            if (ImportFileNameEdit.Text == null) ImportFileNameEdit.Text = "";
            if (ImportFileNameEdit.Text.Length == 0)
            {
                string r = "Моля изберете файл за импорт";
                ImportFileNameEdit.ErrorText = r;
                throw new CheckPrerequiresException(r);
            }
            ImportFileNameEdit.ErrorText = "";

            if (!System.IO.File.Exists(ImportFileNameEdit.Text))
            {
                string r = string.Format("Импорт на артикули: файл {0} не съществува", ImportFileNameEdit.Text);
                ImportFileNameEdit.ErrorText = r;
                throw new CheckPrerequiresException(r);
            }

            fileName = ImportFileNameEdit.Text;

            // Current is the focused row of IoFilterGrid, which is bound to this source; it is
            // null when the filtered catalog is empty.
            var currProc = importExportFiltersBindingSource.Current as enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem;
            if (currProc == null)
            {
                string r = string.Format("Импорт на артикули: не е избран филтър");
                ImportFileNameEdit.ErrorText = r;
                throw new CheckPrerequiresException(r);
            }

            // The client is disposed at the end of the block, after the filter description has
            // been stored.
            using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
            {

                var outDocReq = new enolasoapclient.AldedorSvc.COM_MdoControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = enolasoapclient.AldedorSvc.MdoControlActions.MAPPING_DocumentOptions,
                    FilterTypeId = (int)currProc.TypeId,
                    FilterId = currProc.FilterId,
                };
                var result = client.COM_MdoControl(outDocReq);
                // A null response is logged through the main logger and thrown as a service error,
                // which the run handler's general catch reports.
                if (result == null)
                {
                    mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                    throw new ServiceCallCompletedWithInternalErrors();
                }

                // The main logger's count returned for the server log is treated as a failure when
                // above zero.
                if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", result.Log, true) > 0)
                {
                    throw new ServiceCallCompletedWithInternalErrors();
                }

                if (result.ImportExportFilter == null)
                {
                    string r = string.Format("Импорт на артикули: проблем при зареждане на описанието на филтъра");
                    ImportFileNameEdit.ErrorText = r;
                    throw new CheckPrerequiresException(r);
                }

                filter = result.ImportExportFilter;
            }
        }

        /// <summary>
        /// Only the Excel filter class is handled. The importer gets this form as its logger and
        /// the warehouse Config as its single extra parameter, so its messages and progress land in
        /// this form.
        /// </summary>
        private void CreateFilterEngine()
        {
            if (filter.FilterClass == enolasoapclient.AldedorSvc.ImportExportFilterClasses.Excel)
            {
                filterEngine = new renvomex.ImportExportFilter.WMS.WmsPickingDocumentImport.ExcelImporter();
                filterEngine.SetParameters(filter, this, mainForm, role, fileName, new object[] { warehoseConfig.Config } );
            }
            else
            {
                throw new CheckPrerequiresException("Импорт на артикули: неподдържан тип на филтъра");
            }
        }

        /// <summary>
        /// Blocks the UI thread until the importer returns; the window repaints only through the
        /// DoEvents calls in the logging and progress methods.
        /// </summary>
        private void Import()
        {
            filterEngine.Import();
        }

        /// <summary>
        /// Loads the warehouse configuration template for warehouseId and binds its filter catalog
        /// to IoFilterGrid. Any failure is logged through the main logger and rethrown, and
        /// StartupTimer_Tick then closes the form.
        /// </summary>
        private void GetWarehouseConfig()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient client = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {


                    var request = new enolasoapclient.AldedorSvc.WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = enolasoapclient.AldedorSvc.WarehouseControlCommandTypes.WAREHOUSE_GetWarehouseConfigTemplate,
                        WarehouseId = warehouseId,
                    };

                    var result = client.WMS_WarehouseControl(request);
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", result.Log, true) > 0)
                    {
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    if (result.WarehoseConfigTemplate == null)
                    {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        throw new ServiceCallCompletedWithInternalErrors();
                    }

                    warehoseConfig = result.WarehoseConfigTemplate;

                    // A null catalog is replaced by an empty list so the query below cannot throw;
                    // the grid then shows no filters and CheckPrerequires rejects the run.
                    if (warehoseConfig.Config.FiltersCatalog == null)
                        warehoseConfig.Config.FiltersCatalog = new List<enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem>();
                    // Only catalog entries of type InPickingDocument_SF are listed; ToList takes a
                    // snapshot, so later catalog changes do not show up.
                    importExportFiltersBindingSource.DataSource =
                        warehoseConfig.Config.FiltersCatalog.Where(w => w.TypeId == enolasoapclient.AldedorSvc.ImportExportFilterTypes.InPickingDocument_SF).ToList();
                }
            } catch (Exception ex)
            {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                throw ex;
            }
        }

        /// <summary>
        /// On OK the chosen path is stored both in the editor and in fileName; cancelling the
        /// dialog leaves both unchanged.
        /// </summary>
        private void ExecOpenFileDialog()
        {
            using (OpenFileDialog ofd = new OpenFileDialog())
            {
                ofd.Filter = "";
                ofd.Title = "";
                if (ofd.ShowDialog() == DialogResult.OK)
                {
                    ImportFileNameEdit.EditValue = ofd.FileName;
                    fileName = ofd.FileName;
                }
            }
        }

        /// <summary>
        /// Opens the entered file in the internal spreadsheet viewer in view-only mode. A missing
        /// name or file is logged and the method returns; any exception is logged and not rethrown,
        /// so the form stays usable.
        /// </summary>
        private void OpenFileInInternalExcel()
        {
            try
            {
                // A null EditValue is turned into an empty string so the ToString calls below
                // cannot throw.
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

                WaitComponent wc = new WaitComponent();

                InternalExcelParameters iep = new InternalExcelParameters()
                {
                    Title = string.Format("Редактиране на файл за импорт на документи за експедиция {0}", ImportFileNameEdit.EditValue.ToString()),
                    FileName = ImportFileNameEdit.EditValue.ToString(),
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role,
                };
                wc.ShowPP(this, "Зареждане", "Зареждане на файл с документи за експедиция за редакция...");
                using (InternalExcel f = new InternalExcel(wc, InternalExcel.FormModeTypes.OnlyView, iep))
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

        /// <summary>
        /// Each logging method follows the same pattern: add a row to the local log, reset the
        /// binding so the plain list's new row is shown, forward to the main logger, then pump
        /// messages.
        /// </summary>
        public void LogInfo(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("{0}", Message),
            });
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogInfo(Message, ShowToUser);
            // Lets the grid repaint and lets cancel clicks be handled while Import is still
            // running on this thread.
            System.Windows.Forms.Application.DoEvents();
        }

        public void LogWarning(string Message, bool ShowToUser = false)
        {
            // The color tags show up as color because eventMessageEdit has HTML drawing turned on.
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("<color=yellow>{0}</color>", Message),
            });
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogWarning(Message, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        public void LogError(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("<color=red>{0}</color>", Message),
            });
            // Only errors and exceptions raise ErrorCount; any value above zero stops the form
            // from closing itself after a run.
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogError(Message, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        public void LogException(string Message, Exception ex, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("<color=red>{0}</color>", Message),
            });
            loggerContainer.ErrorCount++;
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogException(Message, ex, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// DebugLevel is only passed on to the main logger; locally every debug message is added as
        /// a plain row.
        /// </summary>
        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
            {
                EventMessage = string.Format("{0}", Message),
            });
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Copies each server step into the local log, plain for info, yellow for warnings and red
        /// for the error and exception types, and adds one to ErrorCount per red row; unknown types
        /// stay plain. The return value comes from the main logger, not from the local count.
        /// </summary>
        public int LogAldedorResponse(string ProcessName, enolasoapclient.AldedorSvc.ProcedureLog AldedorLog, bool ShowToUser = false)
        {
            foreach (var r in AldedorLog.ProcedureStepLog)
            {
                if (r.EventType == enolasoapclient.AldedorSvc.EventTypes.Info || r.EventType == enolasoapclient.AldedorSvc.EventTypes.InfoToUser)
                {
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("{0}", r.EventMessage),
                    });
                }
                else if (r.EventType == enolasoapclient.AldedorSvc.EventTypes.Warning || r.EventType == enolasoapclient.AldedorSvc.EventTypes.WarningToUser)
                {
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("<color=yellow>{0}</color>", r.EventMessage),
                    });
                }
                else if (r.EventType == enolasoapclient.AldedorSvc.EventTypes.Error || r.EventType == enolasoapclient.AldedorSvc.EventTypes.Exception || r.EventType == enolasoapclient.AldedorSvc.EventTypes.ErrorToUser || r.EventType == enolasoapclient.AldedorSvc.EventTypes.ExceptionToUser)
                {
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("<color=red>{0}</color>", r.EventMessage),
                    });
                    loggerContainer.ErrorCount++;
                }
                else
                {
                    loggerContainer.ProcedureStepLog.Add(new enolasoapclient.AldedorSvc.ProcedureStepLog()
                    {
                        EventMessage = string.Format("{0}", r.EventMessage),
                    });

                }
                System.Windows.Forms.Application.DoEvents();
            }

            // The grid is refreshed once after all rows are added, not after each row.
            loggerBindingSource.ResetBindings(false);

            System.Windows.Forms.Application.DoEvents();
            return mainForm.GetLogger().LogAldedorResponse(ProcessName, AldedorLog, ShowToUser);
        }


        /// <summary>
        /// Sets the range and title of bar 1 or 2; any other ProgressId changes nothing, and
        /// SummaryText is shown only for bar 2, in MessLine2. Control exceptions are swallowed so
        /// progress calls never stop an import.
        /// </summary>
        public void SetProgressBounds(int ProgressId, int MinValue, int MaxValue, string TitleText, string SummaryText)
        {
            System.Windows.Forms.Application.DoEvents();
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
            System.Windows.Forms.Application.DoEvents();
        }

        /// <summary>
        /// Moves bar 1 or 2 to ProgressValue, keeping the old title or summary when null is passed;
        /// bar 1 ignores SummaryText.
        /// </summary>
        public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText)
        {
            System.Windows.Forms.Application.DoEvents();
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
                    if (TitleText != null) p2_Label.Text = TitleText;
                    if (SummaryText != null) MessLine2.Text = SummaryText;
                }

            }
            catch { }

            // A stop request from the cancel button is confirmed here: Yes throws
            // StopRequestException, which unwinds through the importer to BtnP1_Exec_Click, and No
            // lets the import go on; the flag is cleared either way.
            if (StopRequest)
            {
                string caption = "Прекъсване";
                if (XtraMessageBox.Show(String.Format("Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете."), caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    StopRequest = false;
                    throw new StopRequestException();
                } else
                {
                    StopRequest = false;
                }
            }
            System.Windows.Forms.Application.DoEvents();
        }


        /// <summary>
        /// Enabling the 250 ms timer lets the form appear before the service call and the file
        /// dialog run.
        /// </summary>
        private void PickingDocumentImport_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }

        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the startup work runs only once.
            StartupTimer.Enabled = false;

            try
            {
                GetWarehouseConfig();
            } catch (Exception)
            {
                Close();
                return;
            }


            ExecOpenFileDialog();
        }

        /// <summary>
        /// The two editor buttons are told apart by their Tag values "1" and "2", which come from
        /// the form resources; the first opens the file dialog and the second the viewer.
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

        /// <summary>
        /// The checks and the importer set-up run before the buttons switch to the running state,
        /// so a failed check leaves the form idle. After a finished run the form closes only if
        /// auto-close is checked and no error has been logged since it opened.
        /// </summary>
        private void BtnP1_Exec_Click(object sender, EventArgs e)
        {
            try
            {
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
            catch (CheckPrerequiresException cpex)
            {
                BtnCancel.Text = "Изход";
                XtraMessageBox.Show(cpex.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                XtraMessageBox.Show(string.Format("Проблем при импорт на артикули: {0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Импорт на артикули", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// During an import this only sets the flag that SetProgress checks; otherwise it closes
        /// the form.
        /// </summary>
        private void BtnCancel_Click(object sender, EventArgs e)
        {
            if (InAction)
            {
                StopRequest = true;
            }
            else
            {
                Close();
            }
        }

        /// <summary>
        /// Writes the rows shown in LogView to the chosen .xlsx file.
        /// </summary>
        private void BtnLogExport_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sfd = new SaveFileDialog())
            {
                sfd.Filter = "Excel файлове|*.xlsx";
                sfd.Title = "Експорт на съобщенията от импорта";
                if (sfd.ShowDialog() == DialogResult.OK)
                {
                    string expFile = sfd.FileName;
                    LogView.ExportToXlsx(expFile);
                }
            }
        }
    }
}
