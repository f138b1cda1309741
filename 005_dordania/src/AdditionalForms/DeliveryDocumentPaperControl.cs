/*
 * Lists the paper documents registered for one delivery document as large icons and lets the user
 * open, attach, refresh, create and export them. Refill(DeliveryDocument) must run first: it
 * stores the delivery document that the attach, create-receipt and export actions read, then
 * fetches the list from the service and binds it to paperDocumentsBindingSource. Moving the
 * current row fills the two info labels. Double-click and the popup's Open item both go through
 * OpenCurrent, which either shows a preview or downloads an attached file and opens it. A
 * successful attach, a manual refresh and a stock receipt creation each end by reloading the list.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows;
using System.Windows.Forms;

using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraBars;

using enolasoapclient;
using enolasoapclient.AldedorSvc;

using welnerio;
using welnerio.Excel;
using welnerio.Forms.Dialog;
using welnerio.Services;
using welnerio.Utils;
using dordania.Controllers;
using dordania.Receiving;
using dordania.Utils;

namespace dordania.AdditionalForms {
    public partial class DeliveryDocumentPaperControl : XtraUserControl {

        /// <summary>
        /// Session and role data for every service request; passed on to the controllers that
        /// preview documents and create receipts.
        /// </summary>
        IMainForm                               mainForm;
        RoleContainer                           role;
        WmsWarehouseConfig                      config;

        /// <summary>
        /// Null until Refill(DeliveryDocument) is called; the create-receipt handler returns early
        /// while it is still null.
        /// </summary>
        DeliveryDocumentContainer               deliveryDocument;

        /// <summary>
        /// Maps each paper document type to the display text written into TypeName; it is loaded
        /// once, in the constructor that takes arguments.
        /// </summary>
        Dictionary<DeliveryPaperDocumentTypes, string> deliveryPaperDocumentTypesLookup;

        /// <summary>
        /// Leaves mainForm, role, config and the lookup null, so loading and the actions need the
        /// other constructor.
        /// </summary>
        public DeliveryDocumentPaperControl() {
            InitializeComponent();
        }

        public DeliveryDocumentPaperControl(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config) {

            InitializeComponent();

            mainForm    = MainForm;
            role        = Role;
            config      = Config;

            deliveryPaperDocumentTypesLookup = LookupResolverFactory.GetDeliveryPaperDocumentTypesResolver();

        }

        public void Refill(DeliveryDocumentContainer DeliveryDocument) {
            deliveryDocument = DeliveryDocument;
            Refill();
        }



        /// <summary>
        /// Sends DELIVERY_PAPER_DOCUMENTS_LIST for the stored delivery document. On a null
        /// response, a logged error, a missing list or an exception, it reports through the logger
        /// and returns, so the previous rows stay bound while the labels stay blank.
        /// </summary>
        private void Refill() {

            try {

                // These lines are cleared first so no old text stays if the load fails.
                // CurrentChanged fills them again once rows are bound.
                infoLine1.Text = "";
                infoLine2.Text = "";

                using (var client = new IenolasvcClient()) {

                    var response = client.WMS_PaperDocumentControl(
                        new WMS_PaperDocumentControlRequest() {
                            SessionKey          = mainForm.GetSessionKey(),
                            RoleKey             = role.Key,
                            Command             = WarehousePaperDocumentControlCommandTypes.DELIVERY_PAPER_DOCUMENTS_LIST,
                            DeliveryDocumentId  = deliveryDocument.DeliveryDocumentId
                        }
                    );

                    if(response == null) {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive result from LogAldedorResponse means the server logged errors, so
                    // nothing is bound.
                    if(mainForm.GetLogger().LogAldedorResponse("Опресняване", response.Log, true) > 0) {
                        return;
                    }

                    if(response.DeliveryPaperDocuments == null) {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // A type missing from the lookup throws, ending the loop. That item and every
                    // later one keep the TypeName the service sent, and the list is still bound.
                    try {
                        foreach (var item in response.DeliveryPaperDocuments) {
                            item.TypeName = deliveryPaperDocumentTypesLookup[item.PaperDocumentType];
                        }
                    } catch {
                    }

                    paperDocumentsBindingSource.DataSource = response.DeliveryPaperDocuments;
                    // Passing false tells the grid that the rows changed but the item shape did
                    // not.
                    paperDocumentsBindingSource.ResetBindings(false);

                }

            } catch (Exception ex) {

                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);

            }

        }

        /// <summary>
        /// Packing lists and delivery protocols open as a preview. Any other type opens as a
        /// downloaded file only when its numeric value is between 2000 and 2008 inclusive: 2003 is
        /// downloaded, 1999 or 2009 does nothing. With no current row nothing happens.
        /// </summary>
        private void OpenCurrent() {

            var document = paperDocumentsBindingSource.Current as DeliveryPaperDocumentContainer;

            if(document == null) {
                return;
            }

            switch (document.PaperDocumentType) {

                case DeliveryPaperDocumentTypes.PACKING_LIST:
                case DeliveryPaperDocumentTypes.DELIVERY_PROTOCOL:

                    OpenPaperDocument(document);

                    break;

                default:

                    if (((int)document.PaperDocumentType < 2000) || ((int)document.PaperDocumentType > 2008))
                        break;

                    OpenExternalFile(document);

                    break;

            }

        }

        /// <summary>
        /// Previews by id with the document title; the Do321 flag is passed as true.
        /// </summary>
        private void OpenPaperDocument(DeliveryPaperDocumentContainer Document) {

            var ctlr = new PaperDocumentController(mainForm, role);

            ctlr.PreviewDeliveryPaperDocument(
                Document.DeliveryPaperDocumentId,
                Document.Title,
                Do321: true
            );

        }

        /// <summary>
        /// Fetches the stored file content with DELIVERY_PAPER_DOCUMENT_GET_ATTACHED_FILE_CONTENT,
        /// sending the whole container as meta info, writes it under the temp folder and opens it
        /// through the shell.
        /// </summary>
        private void OpenExternalFile(DeliveryPaperDocumentContainer Document) {

            // Path.GetFileName keeps only the name part of the server's file name, so the file
            // always goes into its own new subfolder of the temp folder. Copies with the same
            // name never share a path.
            var randomFileName = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"), Path.GetFileName(Document.OriginalFileName));

            try {

                using (var client = new IenolasvcClient()) {

                    var response = client.WMS_PaperDocumentControl(
                        new WMS_PaperDocumentControlRequest() {
                            SessionKey              = mainForm.GetSessionKey(),
                            RoleKey                 = role.Key,
                            Command                 = WarehousePaperDocumentControlCommandTypes.DELIVERY_PAPER_DOCUMENT_GET_ATTACHED_FILE_CONTENT,
                            DeliveryDocumentMetaInfo= Document
                        }
                    );

                    if(response == null) {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Прикачане на файл", response.Log, true) > 0) {
                        return;
                    }

                    if(response.DocumentContent == null) {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The per-call subfolder does not exist yet, and WriteAllBytes needs its
                    // directory in place.
                    Directory.CreateDirectory(Path.GetDirectoryName(randomFileName));
                    File.WriteAllBytes(randomFileName, response.DocumentContent);

                }

                // Runs after the client is disposed. UseShellExecute lets the operating system
                // choose the program registered for the file's extension, and a failure to start
                // is reported by the catch below.
                System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo() {
                    CreateNoWindow  = false,
                    UseShellExecute = true,
                    FileName        = randomFileName
                });

            } catch (Exception ex) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }

        }

        /// <summary>
        /// Builds an ATTACHED_FILE container for the stored delivery document and shows it in the
        /// attach dialog; anything but OK stops here. The user then picks a file, whose bytes, name
        /// and extension are sent with DELIVERY_PAPER_DOCUMENT_REGISTER_EXTERNAL_FILE.
        /// </summary>
        public void AttachExternalDocument() {

            var doc = new DeliveryPaperDocumentContainer() {
                DeliveryDocumentId  = deliveryDocument.DeliveryDocumentId,
                PaperDocumentType   = DeliveryPaperDocumentTypes.ATTACHED_FILE,
            };

            using (var frm = new AdditionalForms.DeliveryDocumentAttachExternalFile(mainForm, doc)) {

                if (frm.ShowDialog() != DialogResult.OK) {
                    return;
                }

            }

            // choose external document

            string originalFilePath = "";
            string originalFileName = "";
            string originalFileExt  = "";

            using (var fd = new OpenFileDialog()) {

                fd.Filter   = "Всички файлове|*.*";
                fd.Title    = String.Format("Прикачане на файл");

                if (fd.ShowDialog() != DialogResult.OK) {
                    return;
                }

                originalFilePath = fd.FileName;

            }

            // Only the name and extension are sent, never the local folder: picking
            // C:\scans\invoice.pdf gives "invoice.pdf" and ".pdf".
            originalFileName = Path.GetFileName(originalFilePath);
            originalFileExt  = Path.GetExtension(originalFilePath);

            byte[] fileContent;

            try {
                // The whole file is read into memory before the request. An unreadable file is
                // reported, and no request is made.
                fileContent = File.ReadAllBytes(originalFilePath);
            } catch (Exception ex) {
                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
                return;
            }


            doc.OriginalFileExtention   = originalFileExt;
            doc.OriginalFileName        = originalFileName;

            try {

                using (var client = new IenolasvcClient()) {

                    var response = client.WMS_PaperDocumentControl(
                        new WMS_PaperDocumentControlRequest() {
                            SessionKey              = mainForm.GetSessionKey(),
                            RoleKey                 = role.Key,
                            Command                 = WarehousePaperDocumentControlCommandTypes.DELIVERY_PAPER_DOCUMENT_REGISTER_EXTERNAL_FILE,
                            DeliveryDocumentMetaInfo= doc,
                            DocumentContent         = fileContent,
                        }
                    );

                    if(response == null) {
                        mainForm.GetLogger().LogError(welnerio.Utils.Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if(mainForm.GetLogger().LogAldedorResponse("Прикачане на файл", response.Log, true) > 0) {
                        return;
                    }

                }

                // Reached only when the response exists and logged no errors, so a failed attach
                // leaves the list as it was.
                Refill();

            } catch (Exception ex) {

                mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);

            }

        }

        private void CreateStockReceipt() {

        }


        #region --- Грид събития ---

        /// <summary>
        /// Fills the bottom labels from the current row. Line one is the normalized title followed
        /// by the normalized original file name in parentheses, which are left out when the name
        /// normalizes to an empty string. Line two joins the type name, creation time and creator.
        /// With no current row the labels keep their text.
        /// </summary>
        private void paperDocumentsBindingSource_CurrentChanged(object sender, EventArgs e) {

            var document = paperDocumentsBindingSource.Current as DeliveryPaperDocumentContainer;

            if (document == null) {
                return;
            }

            string fn = welnerio.Utils.Misc.Normalize(document.OriginalFileName);
            fn = fn.Length==0 ? "" : String.Format(" ({0})", fn);

            infoLine1.Text = String.Format(
                    "{0}{1}", welnerio.Utils.Misc.Normalize(document.Title), fn
            );

            // RegDate is shown as day-month-year with a 24-hour time.
            infoLine2.Text = String.Format(
                "{0}, създаден на {1} от {2}",
                document.TypeName,
                document.RegDate.ToString("dd-MM-yyyy HH:mm"),
                document.RegBy
            );

        }

        private void paperDocumentsView_DoubleClick(object sender, EventArgs e) {
            OpenCurrent();
        }

        /// <summary>
        /// Only a right-button release opens the popup, placed at the cursor's screen position.
        /// </summary>
        private void paperDocumentsView_MouseUp(object sender, MouseEventArgs e) {

            if (e.Button != System.Windows.Forms.MouseButtons.Right) {
                return;
            }

            paperDocumentPopup.ShowPopup(Cursor.Position);

        }

        #endregion

        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e) {
            OpenCurrent();
        }

        private void btnAttachExternalDocument_ItemClick(object sender, ItemClickEventArgs e) {
            AttachExternalDocument();
        }

        /// <summary>
        /// Open is disabled while the list is empty and re-enabled otherwise. The other items stay
        /// as they are.
        /// </summary>
        private void paperDocumentPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) {

            if (paperDocumentsBindingSource.Count == 0) {
                btnOpen.Enabled = false;
                return;
            }

            btnOpen.Enabled = true;

        }

        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e) {
            Refill();
        }

        /// <summary>
        /// Creates the receipt, recreating it if one exists, and shows it without asking first. It
        /// then reloads the list.
        /// </summary>
        private void btnCreateStockReceipt_ItemClick(object sender, ItemClickEventArgs e) {

            if (deliveryDocument == null) {
                return;
            }

            var controller = new DeliveryPaperDocumentsController(mainForm, role, config);

            controller.CreateAndDisplayStockReceipt(
                deliveryDocument,
                ShowReceipt: true,
                AskToShow: false,
                RecreateIfExsists: true
            );

            Refill();

        }

        /// <summary>
        /// Shows a wait indicator, requests Excel bytes with the EXCEL_MTS_SZD_WINSOFT command and
        /// opens them in InternalExcel. The title and file name are built from the document number
        /// and supplier name. This method hides the wait indicator itself only in the catch blocks;
        /// on success it is handed to InternalExcel.
        /// </summary>
        private void btnExcelExportStockReceipt_ItemClick(object sender, ItemClickEventArgs e) {

            var wait = new WaitComponent();

            try {

                wait.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");

                StockReceiptExCreateRes response = new WmsWarehouseService(mainForm, role).StockReceiptExCreate(
                    new StockReceiptExCreateReq()
                    {
                        DeliveryDocumentId = deliveryDocument.DeliveryDocumentId,
                        Command = StockReceiptExCreateReq.CommandTypes.EXCEL_MTS_SZD_WINSOFT
                    }
                );

                var x = new InternalExcelParameters() {
                    Title = string.Format("Стокова разписка, документ {0}, клиент {1}", deliveryDocument.DocumentNumber, deliveryDocument.SupplierName),
                    FileName = string.Format("Стокова разписка, документ {0}", deliveryDocument.DocumentNumber),
                    MailSubject = "",

                    MainForm = mainForm,
                    Role = role
                };

                // The content is set before ShowDialog so the form opens with it in XLS_TRANSFORM
                // mode.
                using (var frm = new InternalExcel(wait, InternalExcel.FormModeTypes.XLS_TRANSFORM, x)) {
                    frm.SetXlsContent(response.ExcelBytes);
                    frm.ShowDialog();
                }
                             

            } catch (welnerio.Services.ServiceException) {
                wait.HidePP();
            } catch (Exception ex) {
                wait.HidePP();
                XtraMessageBox.Show(String.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)),
                    "Експорт на предавателен протокол", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
