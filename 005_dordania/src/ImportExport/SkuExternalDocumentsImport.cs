/*
 * Imports files from a folder the user picks and attaches each one to the warehouse article whose
 * code is read from the file name, as a user manual, warranty card, picture or user label
 * depending on the mode fixed at construction. The run starts from the execute button:
 * CheckPrerequires validates the folder, then Import dispatches to one per-mode loop that, for
 * each file, looks up the article, skips it if a document of the same type and title already
 * exists, and otherwise uploads its bytes through the warehouse service. The form also acts as the
 * ILogger passed to the service, so messages go both to the on-screen grid and to the main form's
 * logger. The loops pump the message queue with Application.DoEvents, so the Stop button can set a
 * flag mid-run, and SetProgress turns that flag into a StopRequestException after the user
 * confirms.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using System;
using System.Windows.Forms;
using System.Collections.Generic;
using DevExpress.Export;
using System.IO;
using DevExpress.XtraEditors.Controls;
using welnerio.Exceptions;

namespace dordania.ImportExport
{
    public partial class SkuExternalDocumentsImport : XtraForm, ILogger
    {
        /// <summary>
        /// Chooses which file patterns are scanned and which ArticleDocumentTypes value is used for
        /// the upload and for the duplicate check.
        /// </summary>
        public enum ImportModes
        {
            UserManual         = 0,
            WarrantyCard       = 1,
            Picture            = 2,
            UserLabels         = 3,
        };

        /// <summary>
        /// Set by BtnCancel_Click while a run is active and read, then cleared, by SetProgress on
        /// its next call, so a stop takes effect at the next progress update rather than
        /// immediately.
        /// </summary>
        private bool StopRequest = false;

        /// <summary>
        /// True only between a passed prerequisite check and the end of Import; it makes the cancel
        /// button act as Stop instead of closing the form.
        /// </summary>
        private bool InAction;

        /// <summary>
        /// Cleared at the start of every CheckPrerequires call and set again only when the folder
        /// exists, so the import loops read a path that has just been checked.
        /// </summary>
        private string skuExternalFilesFolderName;

        private IMainForm mainForm;
        private RoleContainer role;
        private int warehouseGroupId;
        private WmsWarehouseService wmsService;
        private ImportModes importMode;

        /// <summary>
        /// Holds every line shown in the log grid plus the error and warning counters; ErrorCount
        /// decides whether the form may auto-close after a run.
        /// </summary>
        private ProcedureLog loggerContainer;

        /// <summary>
        /// Leaves mainForm, wmsService and loggerContainer unassigned, so the import and logging
        /// methods need the other constructor.
        /// </summary>
        public SkuExternalDocumentsImport()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the service client and the log list and records the mode; the mode is never
        /// changed afterwards.
        /// </summary>
        public SkuExternalDocumentsImport(IMainForm MainForm,
                                          RoleContainer Role,
                                          int WarehouseGroupId,
                                          ImportModes ImportMode)
        {
            InitializeComponent();

            InAction = false;
            mainForm = MainForm;
            role = Role;
            warehouseGroupId = WarehouseGroupId;

            wmsService = new WmsWarehouseService(mainForm, role);

            loggerContainer = new ProcedureLog();
            loggerContainer.ProcedureStepLog = new List<ProcedureStepLog>();
            // Replaces the type-only data source set in InitializeComponent with the live list, so
            // rows added by the Log methods appear once ResetBindings is called.
            loggerBindingSource.DataSource = loggerContainer.ProcedureStepLog;

            importMode = ImportMode;

            if (importMode == ImportModes.UserManual)
                Text = "Импорт на ръководства за потребителя";

            if (importMode == ImportModes.WarrantyCard)
                Text = "Импорт на гаранционни карти";

            if (importMode == ImportModes.Picture)
                Text = "Импорт на изображения";
        }


        /// <summary>
        /// Throws CheckPrerequiresException, with the same text placed in the editor's ErrorText,
        /// when no folder is chosen or the folder does not exist; BtnP1_Exec_Click catches it
        /// before InAction is set.
        /// </summary>
        private void CheckPrerequires()
        {
            //<--Проверка на папката за импорт
            {
                skuExternalFilesFolderName = "";

                // Normalizing null to an empty string lets the length test below run without a
                // null check.
                if (importFolderNameEdit.Text == null)
                    importFolderNameEdit.Text = "";

                if (importFolderNameEdit.Text.Length == 0)
                {
                    string err = "Моля изберете папка за импорт";

                    importFolderNameEdit.ErrorText = err;
                    throw new CheckPrerequiresException(err);
                }
                else
                    importFolderNameEdit.ErrorText = "";

                if (!Directory.Exists(importFolderNameEdit.Text))
                {
                    string err = String.Format("Импорт на външни файлове към артикули: папка {0} не съществува",
                                               importFolderNameEdit.Text);

                    importFolderNameEdit.ErrorText = err;
                    throw new CheckPrerequiresException(err);
                }

                // Reached only when the path exists, so an empty value here always means a failed
                // check.
                skuExternalFilesFolderName = importFolderNameEdit.Text;
            }
        }


        /// <summary>
        /// Each mode matches exactly one branch; StopRequestException from a loop passes straight
        /// through to BtnP1_Exec_Click.
        /// </summary>
        private void Import()
        {
            if (importMode == ImportModes.UserManual)
                ImportUserManuals();

            if (importMode == ImportModes.WarrantyCard)
                ImportWarrentyCards();

            if (importMode == ImportModes.Picture)
                ImportImages();

            if (importMode == ImportModes.UserLabels)
                ImportUserLabels();
        }


        /// <summary>
        /// Attaches every PDF under the folder and its subfolders as a user manual; one failing
        /// file is logged and the loop moves on, while a confirmed stop aborts the whole run.
        /// </summary>
        private void ImportUserManuals()
        {
            var externalFiles = Directory.GetFiles(skuExternalFilesFolderName, "*.pdf", SearchOption.AllDirectories);
            var CurrPos = 0;

            // Bar 1 spans 0 to the file count and shows files finished; bar 2 spans 0 to 4 and is
            // stepped to 1, 2 and 3 for the lookup, duplicate check and upload of the current
            // file.
            SetProgressBounds(1, 0, externalFiles.Length, "Импорт", "...");
            SetProgressBounds(2, 0, 4, "", "");

            foreach (string File in externalFiles) {
                try {
                    // CurrPos is set before the file is processed, so for 10 files the bar shows 0
                    // while the first file is handled and reaches 9 on the last.
                    SetProgress(1, CurrPos, String.Format("Импортиране на {0}", File), null);

                    var FileName = Path.GetFileName(File);
                    var FileExt = Path.GetExtension(File);
                    var fileNameNoExt = Path.GetFileNameWithoutExtension(File);

                    // The search pattern with a three-letter extension also matches longer
                    // extensions that begin with it, such as .pdfx, so the extension is compared
                    // again here, case-insensitively via ToLower.
                    if (FileExt.ToLower() != ".pdf") {
                        LogWarning(String.Format("Пропускане на файл {0}. Процедурата обработва само PDF файлове.", FileName));
                        // continue still runs the finally block, so skipped files advance CurrPos
                        // too.
                        continue;
                    }

                    // The name encodes slashes as "_#_", and anything after the first remaining
                    // underscore is dropped; for "AB_#_12_en.pdf" the name becomes "AB/12_en", the
                    // underscore is at index 5, and the code looked up is "AB/12".
                    var fileArticleCode = fileNameNoExt.Replace("_#_", "/");

                    int UnderscoreIndex = fileArticleCode.IndexOf('_');
                    // An underscore at index 0 is ignored, so "_x" is looked up unchanged.
                    if(UnderscoreIndex > 0)
                    {
                        fileArticleCode = fileArticleCode.Substring(0, UnderscoreIndex);
                    }

                    SetProgress(2, 1, "Извличане на артикула", null);
                    // Passing this as the logger routes the service's messages into this form's
                    // grid.
                    var article = wmsService.GetArticleByCode(warehouseGroupId, fileArticleCode, this);

                    SetProgress(2, 2, "Извличане на файловете към артикула", null);
                    // A duplicate is an existing user manual on the same article whose Title
                    // equals the file name without extension, so the same file attached to another
                    // article, or under another mode, is not skipped.
                    var existingDocs = wmsService.GetArticleDocuments(article.ArticleId).Find(w => w.DocumentType == ArticleDocumentTypes.UserManual && w.Title == fileNameNoExt);
                    if(existingDocs != null)
                    {
                        LogWarning(String.Format("Файл {0} вече е прикачен към артикул {1} - {2}.", FileName, article.Code, article.Name));
                        continue;
                    }

                    var importDocRq = new AttachExternalDocumentToArticleRequest();

                    importDocRq.ArticleId = article.ArticleId;
                    // The whole file is read into memory and sent together with its full local
                    // path.
                    importDocRq.Attachment = new AttachmentBinary
                    {
                        AttachmentType = AttachmentFileTypes.GenericFile,
                        Content = System.IO.File.ReadAllBytes(File),
                        FullFileName = File
                    };
                    importDocRq.DocumentType = ArticleDocumentTypes.UserManual;

                    SetProgress(2, 3, "Прикачане на файла", null);
                    wmsService.AttachExternalDocumentToArticle(importDocRq);
                }
                catch (StopRequestException)
                {
                    throw;
                }
                catch (ServiceException)
                {
                }
                catch (Exception ex)
                {
                    // LogException adds a red line and raises ErrorCount, which later stops
                    // auto-close.
                    LogException(ex.Message, ex);
                }
                finally
                {
                    ++CurrPos;
                    // Runs for every file, including skipped and failed ones, keeping the UI
                    // responsive and letting a Stop click register.
                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// Same steps as ImportUserManuals, but the duplicate check and upload use the
        /// warranty-card document type.
        /// </summary>
        private void ImportWarrentyCards()
        {
            var externalFiles = Directory.GetFiles(skuExternalFilesFolderName, "*.pdf", SearchOption.AllDirectories);
            var CurrPos = 0;

            SetProgressBounds(1, 0, externalFiles.Length, "Импорт", "...");
            SetProgressBounds(2, 0, 4, "", "");

            foreach (string File in externalFiles)
            {
                try 
                {
                    SetProgress(1, CurrPos, String.Format("Импортиране на {0}", File), null);

                    var FileName = Path.GetFileName(File);
                    var FileExt = Path.GetExtension(File);
                    var fileNameNoExt = Path.GetFileNameWithoutExtension(File);

                    if (FileExt.ToLower() != ".pdf")
                    {
                        LogWarning(String.Format("Пропускане на файл {0}. Процедурата обработва само PDF файлове.", FileName));
                        continue;
                    }

                    var fileArticleCode = fileNameNoExt.Replace("_#_", "/");

                    int UnderscoreIndex = fileArticleCode.IndexOf('_');
                    if (UnderscoreIndex > 0)
                    {
                        fileArticleCode = fileArticleCode.Substring(0, UnderscoreIndex);
                    }

                    SetProgress(2, 1, "Извличане на артикула", null);
                    var article = wmsService.GetArticleByCode(warehouseGroupId, fileArticleCode, this);

                    SetProgress(2, 2, "Извличане на файловете към артикула", null);
                    var existingDocs = wmsService.GetArticleDocuments(article.ArticleId).Find(w => w.DocumentType == ArticleDocumentTypes.WarrantyCard && w.Title == fileNameNoExt);
                    if (existingDocs != null)
                    {
                        LogWarning(String.Format("Файл {0} вече е прикачен към артикул {1} - {2}.", FileName, article.Code, article.Name));
                        continue;
                    }

                    var importDocRq = new AttachExternalDocumentToArticleRequest();

                    importDocRq.ArticleId = article.ArticleId;
                    importDocRq.Attachment = new AttachmentBinary
                    {
                        AttachmentType = AttachmentFileTypes.GenericFile,
                        Content = System.IO.File.ReadAllBytes(File),
                        FullFileName = File
                    };
                    importDocRq.DocumentType = ArticleDocumentTypes.WarrantyCard;

                    SetProgress(2, 3, "Прикачане на файла", null);
                    wmsService.AttachExternalDocumentToArticle(importDocRq);
                }
                catch (StopRequestException)
                {
                    throw;
                }
                catch (ServiceException)
                {
                }
                catch (Exception ex)
                {
                    LogException(ex.Message, ex);
                }
                finally
                {
                    ++CurrPos;
                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// Same steps as ImportUserManuals for PNG, JPG and GIF files stored as pictures; the list
        /// holds all PNG files first, then JPG, then GIF, and that is the processing order.
        /// </summary>
        private void ImportImages()
        {
            var externalFilesPng = Directory.GetFiles(skuExternalFilesFolderName, "*.png", SearchOption.AllDirectories);
            var externalFilesJpg = Directory.GetFiles(skuExternalFilesFolderName, "*.jpg", SearchOption.AllDirectories);
            var externalFilesGif = Directory.GetFiles(skuExternalFilesFolderName, "*.gif", SearchOption.AllDirectories);

            var externalFilesList = new List<string>();

            externalFilesList.AddRange(externalFilesPng);
            externalFilesList.AddRange(externalFilesJpg);
            externalFilesList.AddRange(externalFilesGif);

            var externalFiles = externalFilesList.ToArray();
            var CurrPos = 0;

            SetProgressBounds(1, 0, externalFiles.Length, "Импорт", "...");
            SetProgressBounds(2, 0, 4, "", "");

            foreach (string File in externalFiles)
            {
                try
                {
                    SetProgress(1, CurrPos, String.Format("Импортиране на {0}", File), null);

                    var FileName = Path.GetFileName(File);
                    var FileExt = Path.GetExtension(File);
                    var fileNameNoExt = Path.GetFileNameWithoutExtension(File);

                    // Repeats the extension check because each three-letter pattern also matches
                    // longer extensions that begin with it.
                    if (FileExt.ToLower() != ".png" &&
                        FileExt.ToLower() != ".jpg" &&
                        FileExt.ToLower() != ".gif")
                    {
                        LogWarning(String.Format("Пропускане на файл {0}. Процедурата обработва само PNG, GIF или JPG файлове.", FileName));
                        continue;
                    }

                    var fileArticleCode = fileNameNoExt.Replace("_#_", "/");

                    int UnderscoreIndex = fileArticleCode.IndexOf('_');
                    if (UnderscoreIndex > 0)
                    {
                        fileArticleCode = fileArticleCode.Substring(0, UnderscoreIndex);
                    }

                    SetProgress(2, 1, "Извличане на артикула", null);
                    var article = wmsService.GetArticleByCode(warehouseGroupId, fileArticleCode, this);

                    SetProgress(2, 2, "Извличане на файловете към артикула", null);
                    var existingDocs = wmsService.GetArticleDocuments(article.ArticleId).Find(w => w.DocumentType == ArticleDocumentTypes.Picture && w.Title == fileNameNoExt);
                    if (existingDocs != null)
                    {
                        LogWarning(String.Format("Файл {0} вече е прикачен към артикул {1} - {2}.", FileName, article.Code, article.Name));
                        continue;
                    }

                    var importDocRq = new AttachExternalDocumentToArticleRequest();

                    importDocRq.ArticleId = article.ArticleId;
                    importDocRq.Attachment = new AttachmentBinary
                    {
                        AttachmentType = AttachmentFileTypes.GenericFile,
                        Content = System.IO.File.ReadAllBytes(File),
                        FullFileName = File
                    };
                    importDocRq.DocumentType = ArticleDocumentTypes.Picture;

                    SetProgress(2, 3, "Прикачане на файла", null);
                    wmsService.AttachExternalDocumentToArticle(importDocRq);
                }
                catch (StopRequestException)
                {
                    throw;
                }
                catch (ServiceException)
                {
                }
                catch (Exception ex)
                {
                    LogException(ex.Message, ex);
                }
                finally
                {
                    ++CurrPos;
                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// Differs from the other PDF loops in how the code is built: only "_#_" is replaced, so
        /// the whole remaining file name is the article code; "AB_#_12_en.pdf" looks up "AB/12_en".
        /// </summary>
        private void ImportUserLabels()
        {
            var externalFiles = Directory.GetFiles(skuExternalFilesFolderName, "*.pdf", SearchOption.AllDirectories);
            var CurrPos = 0;

            SetProgressBounds(1, 0, externalFiles.Length, "Импорт", "...");
            SetProgressBounds(2, 0, 4, "", "");

            foreach (string File in externalFiles)
            {
                try
                {
                    SetProgress(1, CurrPos, String.Format("Импортиране на {0}", File), null);

                    var FileName = Path.GetFileName(File);
                    var FileExt = Path.GetExtension(File);
                    var fileNameNoExt = Path.GetFileNameWithoutExtension(File);

                    if (FileExt.ToLower() != ".pdf")
                    {
                        LogWarning(String.Format("Пропускане на файл {0}. Процедурата обработва само PDF файлове.", FileName));
                        continue;
                    }

                    var fileArticleCode = fileNameNoExt.Replace("_#_", "/");

                    SetProgress(2, 1, "Извличане на артикула", null);
                    var article = wmsService.GetArticleByCode(warehouseGroupId, fileArticleCode, this);

                    SetProgress(2, 2, "Извличане на файловете към артикула", null);
                    var existingDocs = wmsService.GetArticleDocuments(article.ArticleId).Find(w => w.DocumentType == ArticleDocumentTypes.UserLabel && w.Title == fileNameNoExt);
                    if (existingDocs != null)
                    {
                        LogWarning(String.Format("Файл {0} вече е прикачен към артикул {1} - {2}.", FileName, article.Code, article.Name));
                        continue;
                    }

                    var importDocRq = new AttachExternalDocumentToArticleRequest();

                    importDocRq.ArticleId = article.ArticleId;
                    importDocRq.Attachment = new AttachmentBinary
                    {
                        AttachmentType = AttachmentFileTypes.GenericFile,
                        Content = System.IO.File.ReadAllBytes(File),
                        FullFileName = File
                    };
                    importDocRq.DocumentType = ArticleDocumentTypes.UserLabel;

                    SetProgress(2, 3, "Прикачане на файла", null);
                    wmsService.AttachExternalDocumentToArticle(importDocRq);
                }
                catch (StopRequestException)
                {
                    throw;
                }
                catch (ServiceException)
                {
                }
                catch (Exception ex)
                {
                    LogException(ex.Message, ex);
                }
                finally
                {
                    ++CurrPos;
                    Application.DoEvents();
                }
            }
        }


        /// <summary>
        /// Updates both the editor and the folder field only when the dialog returns OK; cancelling
        /// keeps the earlier selection.
        /// </summary>
        private void ExecOpenFolderDialog()
        {
            using (var dlg = new FolderBrowserDialog())
            {
                if (dlg.ShowDialog() != DialogResult.OK)
                    return;

                importFolderNameEdit.Text = dlg.SelectedPath;
                skuExternalFilesFolderName = dlg.SelectedPath;
            }
        }


        /// <summary>
        /// Each Log method appends a grid row, refreshes the binding because a plain List raises no
        /// change events, forwards the message to the main form's logger and pumps messages so the
        /// row shows during long runs.
        /// </summary>
        public void LogInfo(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = String.Format("{0}", Message) });
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogInfo(Message, ShowToUser);

            Application.DoEvents();
        }


        public void LogWarning(string Message, bool ShowToUser = false)
        {
            // The color tag is drawn because the message column's editor has HTML drawing enabled;
            // the plain text goes to the main logger.
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = String.Format("<color=GoldenRod>{0}</color>", Message) });
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogWarning(Message, ShowToUser);

            Application.DoEvents();
        }


        public void LogError(string Message, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = String.Format("<color=red>{0}</color>", Message) });
            // Only LogError and LogException raise ErrorCount; warnings do not block auto-close.
            ++loggerContainer.ErrorCount;
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogError(Message, ShowToUser);

            Application.DoEvents();
        }


        public void LogException(string Message, Exception ex, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = String.Format("<color=red>{0}</color>", Message) });
            ++loggerContainer.ErrorCount;
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogException(Message, ex, ShowToUser);

            Application.DoEvents();
        }


        public void LogDebug(string Message, int DebugLevel, bool ShowToUser = false)
        {
            loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() { EventMessage = String.Format("{0}", Message) });
            loggerBindingSource.ResetBindings(false);

            mainForm.GetLogger().LogDebug(Message, DebugLevel, ShowToUser);

            Application.DoEvents();
        }


        /// <summary>
        /// Copies each step of a service log into the grid, colored and counted by EventType:
        /// Information and PageStopped plain, Warning and ItemNotFound yellow with WarningCount
        /// raised, the four error types red with ErrorCount raised, and any other type plain.
        /// </summary>
        public int LogAldedorResponse(String ProcessName, ProcedureLog AldedorLog, bool ShowToUser = false)
        {
            foreach (var log in AldedorLog.ProcedureStepLog)
            {
                if ((log.EventType == EventTypes.Information) || (log.EventType == EventTypes.PageStopped))
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() {
                        EventMessage = string.Format("{0}", log.EventMessage),
                        EventCode = log.EventCode,
                        EventType = log.EventType
                    });
                }
                else if ((log.EventType == EventTypes.Warning) || (log.EventType == EventTypes.ItemNotFound))
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog() {
                        EventMessage = string.Format("<color=yellow>{0}</color>", log.EventMessage),
                        EventCode = log.EventCode,
                        EventType = log.EventType
                    });
                    loggerContainer.WarningCount++;
                }
                else if ((log.EventType == EventTypes.Error) || 
                         (log.EventType == EventTypes.PageErrorHalt) ||
                         (log.EventType == EventTypes.UnrecoverableError) ||
                         (log.EventType == EventTypes.ExeptionError))
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog()
                    {
                        EventMessage = string.Format("<color=red>{0}</color>", log.EventMessage),
                        EventCode = log.EventCode,
                        EventType = log.EventType
                    });
                    loggerContainer.ErrorCount++;
                }
                else
                {
                    loggerContainer.ProcedureStepLog.Add(new ProcedureStepLog()
                    {
                        EventMessage = string.Format("{0}", log.EventMessage),
                        EventCode = log.EventCode,
                        EventType = log.EventType
                    });
                }

                Application.DoEvents();
            }

            // The grid is refreshed once after the whole batch rather than per row.
            loggerBindingSource.ResetBindings(false);

            Application.DoEvents();

            // The untouched service log is forwarded, and the main logger's return value is passed
            // back to the caller.
            return mainForm.GetLogger().LogAldedorResponse(ProcessName, AldedorLog, ShowToUser);
        }


        /// <summary>
        /// Ids other than 1 and 2 change nothing; SummaryText is only used for bar 2, and
        /// exceptions from setting the controls are swallowed so progress updates never interrupt
        /// the import.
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
        /// Besides moving a bar, this is where a pending stop is acted on, so every import step
        /// that calls it is a possible stop point.
        /// </summary>
        public void SetProgress(int ProgressId, int ProgressValue, string TitleText, string SummaryText)
        {
            Application.DoEvents();
            try
            {
                if (ProgressId == 1)
                {
                    this.p1_pb.Position = ProgressValue;
                    // A null text keeps the current label, so callers can move the bar without
                    // retitling it.
                    if (TitleText != null)
                        this.p1_Label.Text = TitleText;
                }

                if (ProgressId == 2)
                {
                    this.p2_pb.Position = ProgressValue;
                    if (TitleText != null)
                        this.p2_Label.Text = TitleText;
                    if (SummaryText != null)
                        this.MessLine2.Text = SummaryText;
                }
            }
            catch
            {

            }

            // After a Stop click, Yes clears the flag and throws StopRequestException out through
            // the import loop; No only clears it and the run continues.
            if (StopRequest)
            {
                string Caption = "Прекъсване";

                if (XtraMessageBox.Show("Избрахте прекъсване на процеса по импорт на артикули. Моля потвърдете.",
                                         Caption,
                                         MessageBoxButtons.YesNo,
                                         MessageBoxIcon.Question) == DialogResult.Yes)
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


        #region Events
        /// <summary>
        /// Starting a timer instead of opening the dialog here lets the form finish loading before
        /// the folder dialog appears.
        /// </summary>
        private void SkuImport_Load(object sender, EventArgs e)
        {
            StartupTimer.Enabled = true;
        }


        private void StartupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first so the dialog opens once, not on every 250 ms tick while it stays
            // open.
            StartupTimer.Enabled = false;
            ExecOpenFolderDialog();
        }


        private void ImportFileNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Only the editor button whose Tag reads "1" opens the folder dialog; other buttons do
            // nothing here.
            if (e.Button.Tag.ToString() == "1")
            {
                ExecOpenFolderDialog();
            }
        }


        private void BtnP1_Exec_Click(object sender, EventArgs e)
        {
            try
            {
                CheckPrerequires();

                // Set after the check passes so a missing folder leaves the form idle with the
                // execute button enabled.
                InAction = true;
                BtnP1_Exec.Enabled = false;
                BtnCancel.Text = "Стоп";
                Application.DoEvents();

                Import();

                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";

                // Auto-close needs the checkbox and a zero ErrorCount, which counts every error
                // logged since the form opened, so errors from an earlier run also prevent
                // closing.
                if (loggerContainer.ErrorCount == 0 && AutoCloseEdit.Checked)
                    Close();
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
                XtraMessageBox.Show(ex.Message, "Проверка на условията...", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            catch (Exception ex)
            {
                InAction = false;
                BtnP1_Exec.Enabled = true;
                BtnCancel.Text = "Изход";
                XtraMessageBox.Show(String.Format("Проблем при импорт на артикули: {0}",
                                    ExceptionMessageFormatter.FormatExceptionMessage(ex)),
                                    "Импорт на артикули",
                                    MessageBoxButtons.OK,
                                    MessageBoxIcon.Error);
            }
        }


        /// <summary>
        /// During a run this only requests a stop, which SetProgress confirms; when idle it closes
        /// the form.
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


        private void BtnLogExport_Click(object sender, System.EventArgs e)
        {
            using (SaveFileDialog dlg = new SaveFileDialog())
            {
                dlg.Filter = "Excel файлове|*.xlsx";
                dlg.Title = "Експорт на съобщенията от импорта";

                if (dlg.ShowDialog() == DialogResult.OK)
                {
                    string ExportFileName = dlg.FileName;

                    // Exports the grid view, so the file contains the messages as the view shows
                    // them.
                    loggerView.ExportToXlsx(ExportFileName);
                }
            }
        }
        #endregion Events 
    }
}
