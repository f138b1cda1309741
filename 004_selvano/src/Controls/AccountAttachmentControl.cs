/*
 * Shows in a grid the documents attached to one CRM account or one CRM action, and lets the user
 * attach, delete and open them through the CRM_DocumentControl service call, with COM_EmailControl
 * used for e-mail attachments. The constructor that built the control sets FillByAction, and every
 * later request reads either CrmAccount or CrmAction to match it; the parameterless constructor
 * only builds the UI and sets no context. Refill loads the list into attachmentsBindingSource,
 * whose Current item is the row that open and delete act on. Deleting reloads the grid, and
 * assigning ShowDeleted reloads it every time. Opening dispatches on the row's DocumentType to an
 * editor dialog, a PDF viewer, or a temporary file handed to explorer.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using System;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using welnerio;
using DevExpress.XtraGrid;
using selvano.ShipmentRequest;
using welnerio.CommonForms;

namespace selvano.Controls
{
    public partial class AccountAttachmentControl : UserControl
    {
        /// <summary>
        /// MainForm supplies the session key for every request and displays service logs; Role
        /// supplies the role key sent alongside it.
        /// </summary>
        IMainForm MainForm;
        RoleContainer Role;
        /// <summary>
        /// Only one of CrmAccount and CrmAction is set, matching FillByAction, so code that reads
        /// the other one finds it null.
        /// </summary>
        CRMAccountBrowserContainer CrmAccount;
        CRMActionContainer CrmAction;
        bool FillByAction;

        /// <summary>
        /// Every assignment reloads the list at once through Refill, so the context fields must
        /// already be set. When the value is true, deleted rows stay in the grid and the designer's
        /// format rule on colIsDeleted draws them struck out.
        /// </summary>
        public bool ShowDeleted
        {
            get { return showDeleted; }
            set
            {
                showDeleted = value;
                Refill();
            }
        }
        /// <summary>
        /// Defaults to false, so rows flagged as deleted are hidden until ShowDeleted is set.
        /// </summary>
        bool showDeleted;

        public AccountAttachmentControl()
        {
            InitializeComponent();
        }

        public AccountAttachmentControl(IMainForm MainForm, RoleContainer Role, CRMAccountBrowserContainer CrmAccount)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.CrmAccount = CrmAccount;
            FillByAction = false;
        }

        public AccountAttachmentControl(IMainForm MainForm, RoleContainer Role, CRMActionContainer CrmAction)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.CrmAction = CrmAction;
            FillByAction = true;
        }

        /// <summary>
        /// Презарежда списъка с документи
        /// </summary>
        public void Refill()
        {
            // The mode chosen at construction decides which ids go into the request; both paths
            // filter and bind in the same way.
            if (FillByAction)
            {
                RefillForAction();
                return;
            }

            RefillForAccount();
        }

        /// <summary>
        /// Презарежда списъка с документи, прикачени към фирмата
        /// </summary>
        private void RefillForAccount()
        {
            try
            {
                // A new client is created for each call and is disposed by the using block when
                // the call ends, including when it throws.
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    // FillByAction false asks the service for documents by account id alone,
                    // without an action id.
                    var response = service.CRM_DocumentControl(new CRM_DocumentControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,

                        Command = CrmDocumentControlCommandTypes.GetAttachments,

                        CrmAccountId = CrmAccount.CRMAccountId,
                        FillByAction = false
                    });

                    // A missing response, list or log throws so that the catch below shows an
                    // error box. A log with errors returns early instead, which leaves the grid
                    // bound to its previous data.
                    if (response == null) { throw new Exception("вътрешна грешка 1"); }
                    if (response.Relations == null) { throw new Exception("вътрешна грешка 2"); }
                    if (response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "", "");
                        return;
                    }

                    if (!showDeleted)
                    {
                        // RemoveAll changes the returned list in place. For example, 5 relations
                        // with 2 flagged IsDeleted leave 3 rows to bind.
                        response.Relations.RemoveAll(p => p.IsDeleted == true);
                    }

                    attachmentsBindingSource.DataSource = response.Relations;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Зареждане на прикачените документи", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Презарежда списъка с документи, прикачени към събитието
        /// </summary>
        private void RefillForAction()
        {
            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    // The action path sends both the account id and the action id, with
                    // FillByAction true.
                    var response = service.CRM_DocumentControl(new CRM_DocumentControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,

                        Command = CrmDocumentControlCommandTypes.GetAttachments,

                        CrmAccountId = CrmAction.CRMAccountId,
                        CrmActionId = CrmAction.CRMActionId,
                        FillByAction = true
                    });

                    if (response == null) { throw new Exception("вътрешна грешка 1"); }
                    if (response.Relations == null) { throw new Exception("вътрешна грешка 2"); }
                    if (response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "", "");
                        return;
                    }

                    // This is the same client-side filter as in the account path.
                    if (!showDeleted)
                    {
                        response.Relations.RemoveAll(p => p.IsDeleted == true);
                    }

                    attachmentsBindingSource.DataSource = response.Relations;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Зареждане на прикачените документи", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Прикачва документ към фирмата или събитието
        /// </summary>
        public void AttachFile()
        {
            string FileName = "";
            string Title = "";
            using (OpenFileDialog dlg = new OpenFileDialog())
            {
                dlg.Filter = "Всички файлове|*.*";
                dlg.Title = string.Format("Прикачане на файл", new object[] { });
                // If the dialog is cancelled, nothing is read or sent.
                if (dlg.ShowDialog() != DialogResult.OK) { return; }

                FileName = dlg.FileName;
            }

            DciRelationToCrmAccountContainer Relation;
            // The relation carries the ids from whichever context this control holds; the service
            // receives no separate account id for an upload.
            if (FillByAction)
            {
                Relation = new DciRelationToCrmAccountContainer()
                {
                    CRMAccountId = CrmAction.CRMAccountId,
                    CRMActionId = CrmAction.CRMActionId
                };
            }
            else
            {
                Relation = new DciRelationToCrmAccountContainer()
                {
                    CRMAccountId = CrmAccount.CRMAccountId
                };
            }

            AttachmentFileTypes AttachmentType = AttachmentFileTypes.UnknowFile;
            // Only the extension decides the type, and ToUpper makes the test ignore case: "a.pdf"
            // and "A.Pdf" both become PDFDocument. Any other extension, including none, stays
            // UnknowFile.
            if (Path.GetExtension(FileName).ToUpper() == ".PDF") { AttachmentType = AttachmentFileTypes.PDFDocument; }

            // The stored name drops the directory: "C:\docs\a.pdf" becomes "a.pdf".
            Title = Path.GetFileName(FileName);
            byte[] Content;
            try
            {
                // The whole file is read into memory. A read failure is reported here and ends the
                // method before any service call.
                Content = File.ReadAllBytes(FileName);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Прикачане на файл", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }

            AttachmentBinary Attachment = new AttachmentBinary()
            {
                AttachmentType = AttachmentType,
                FileName = Title,
                Content = Content
            };

            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    var response = service.CRM_DocumentControl(new CRM_DocumentControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,

                        Command = CrmDocumentControlCommandTypes.AttachFile,
                        Relation = Relation,
                        Attachment = Attachment
                    });

                    if (response == null) { throw new Exception("вътрешна грешка 1"); }
                    if (response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                    // In action mode CrmAccount is null, so the message subject becomes "Прикачане
                    // на файл към " with an empty name. Nothing in this method reloads the grid
                    // after a successful upload.
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "Прикачане на файл", string.Format("Прикачане на файл към {0}", CrmAccount != null ? CrmAccount.SubjectName : ""));
                        return;
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Изтриване на прикачен документ
        /// </summary>
        public void DeleteAttachment()
        {
            // Current is the row focused in the grid through the binding source; with no row, or
            // with an empty list, nothing happens.
            DciRelationToCrmAccountContainer Current = attachmentsBindingSource.Current as DciRelationToCrmAccountContainer;
            if (Current == null) { return; }

            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    // A delete sends only the relation id, not the account or action ids.
                    CRM_DocumentControlResponse response = service.CRM_DocumentControl(new CRM_DocumentControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,

                        Command = CrmDocumentControlCommandTypes.DeleteAttachmentFromCrmAccount,
                        RelationId = Current.DciRelationToCrmAccountId
                    });

                    if (response == null) { throw new Exception("вътрешна грешка 1"); }
                    if (response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "", "");
                        return;
                    }

                    // The list is reloaded only after a delete without errors; on errors the log
                    // is shown and the grid keeps the deleted row.
                    Refill();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Инициализация", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
        }

        /// <summary>
        /// Отваря прикачен файл
        /// </summary>
        private void OpenAttachment()
        {
            DciRelationToCrmAccountContainer Current= attachmentsBindingSource.Current as DciRelationToCrmAccountContainer;
            if (Current == null) { return; }

            // These are separate if statements rather than else-if; each DocumentType matches at
            // most one of them, and any other type does nothing.
            if (Current.DocumentType == DocumentCatalogItemTypes.ShipmentOffer)
            {
                OpenShipmentRequestOffer(Current);
            }
            if (Current.DocumentType == DocumentCatalogItemTypes.ShipmentOrder)
            {
                OpenShipmentRequestOrder(Current);
            }
            if (Current.DocumentType == DocumentCatalogItemTypes.Binary)
            {
                OpenAttachmentBinary(Current);
            }
            if (Current.DocumentType == DocumentCatalogItemTypes.EMailAttachment)
            {
                OpenEmailAttachment(Current.DocumentCatalogItemId);
            }
        }

        /// <summary>
        /// Fetches the attachment bytes for the relation, then picks a viewer from the relation's
        /// DocumentFormat.
        /// </summary>
        private void OpenAttachmentBinary(DciRelationToCrmAccountContainer Current)
        {
            AttachmentBinary Attachment = null;
            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    var response = service.CRM_DocumentControl(new CRM_DocumentControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,

                        Command = CrmDocumentControlCommandTypes.GetAttachment,

                        Relation = Current
                    });

                    if (response == null) { throw new Exception("вътрешна грешка 1"); }
                    // The Attachment check comes before the log check, so a response with a null
                    // Attachment is reported as an exception even when its log holds errors.
                    if (response.Attachment == null) { throw new Exception("вътрешна грешка 2"); }
                    if (response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "", "");
                        return;
                    }

                    Attachment = response.Attachment;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Зареждане на прикачен документ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            // Attachment is still null when the catch ran or the log had errors, so nothing is
            // displayed in those cases.
            if (Attachment == null) { return; }

            // The match is exact and case-sensitive: "binary#.pdf" opens in the PDF viewer, while
            // "binary#.PDF" or "binary#.docx" go to the temporary-file path. A format without
            // "binary#" opens nothing.
            if (Current.DocumentFormat == "binary#.pdf")
            {
                ShowPdfAttachment(Current, Attachment);
                return;
            }
            if (Current.DocumentFormat.Contains("binary#"))
            {
                ShowOtherAttachment(Current, Attachment);
                return;
            }
        }

        private void ShowPdfAttachment(DciRelationToCrmAccountContainer Relation, AttachmentBinary Attachment)
        {
            using (PdfViewerForm form = new PdfViewerForm(Relation.Title, false))
            {
                // The bytes are wrapped in a MemoryStream, and the viewer is disposed once its
                // modal dialog closes.
                form.LoadFromStream(new MemoryStream(Attachment.Content));
                form.ShowDialog();
            }
        }

        private void ShowOtherAttachment(DciRelationToCrmAccountContainer Relation, AttachmentBinary Attachment)
        {
            // GetTempFileName creates an empty file and returns its path. The format suffix is
            // appended to that path, so "binary#.docx" gives Ext ".docx" and a second file named
            // "<temp path>.docx".
            string TempFile = Path.GetTempFileName();

            string Ext = Relation.DocumentFormat.Replace("binary#", "");
            string FileName = string.Format("{0}{1}", TempFile, Ext);

            System.IO.File.WriteAllBytes(FileName, Attachment.Content);
            // Passing the path to explorer lets the shell open the file with the program
            // registered for its extension.
            Process.Start("explorer", FileName);
        }

        private void OpenShipmentRequestOffer(DciRelationToCrmAccountContainer Current)
        {
            // The editor opens only when the control was built for an action that is a
            // shipment-request action. In account mode CrmAction is null, the is test is false,
            // and nothing opens.
            if (!(CrmAction is CRMActionShipmentRequestContainer)) { return; }

            using (ShipmentRequestOfferEditor form = new ShipmentRequestOfferEditor(MainForm, Role, Current.DocumentCatalogItemId))
            {
                form.ShowDialog();
            }
        }

        private void OpenShipmentRequestOrder(DciRelationToCrmAccountContainer Current)
        {
            // This uses the same guard as for offers and opens the same editor type with the row's
            // catalog item id.
            if (!(CrmAction is CRMActionShipmentRequestContainer)) { return; }

            using (ShipmentRequestOfferEditor form = new ShipmentRequestOfferEditor(MainForm, Role, Current.DocumentCatalogItemId))
            {
                form.ShowDialog();
            }
        }

        /// <summary>
        /// E-mail attachments come from the e-mail service. The id passed in is the row's
        /// DocumentCatalogItemId.
        /// </summary>
        private void OpenEmailAttachment(int AttachmentId)
        {
            AttachmentBinary Attachment = null;
            try
            {
                using (IenolasvcClient service = new IenolasvcClient())
                {
                    var response = service.COM_EmailControl(new COM_EmailControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,

                        Command = COM_EmailControlCommandTypes.GetAttachment,

                        AttachmentId = AttachmentId
                    });

                    if (response == null) { throw new Exception("вътрешна грешка 1"); }
                    if (response.EmailMessageAttachment == null) { throw new Exception("вътрешна грешка 2"); }
                    if (response.Log == null) { throw new Exception("вътрешна грешка 3"); }
                    if (response.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(response.Log, "", "");
                        return;
                    }

                    Attachment = response.EmailMessageAttachment;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Зареждане на прикачен документ", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }

            if (Attachment == null) { return; }

            // Here the viewer is chosen from the AttachmentType the service returns, not from the
            // file name or the row's DocumentFormat.
            if (Attachment.AttachmentType == AttachmentFileTypes.PDFDocument)
            {
                ShowEmailPdfAttachment(Attachment);
                return;
            }
            else
            {
                ShowEmailOtherAttachment(Attachment);
                return;
            }
        }

        private void ShowEmailPdfAttachment(AttachmentBinary Attachment)
        {
            using (PdfViewerForm form = new PdfViewerForm(Attachment.FileName, false))
            {
                form.LoadFromStream(new MemoryStream(Attachment.Content));
                form.ShowDialog();
            }
        }

        private void ShowEmailOtherAttachment(AttachmentBinary Attachment)
        {
            string TempFile = Path.GetTempFileName();

            // The extension comes from the stored file name, so a name without one produces a
            // temporary file with no added extension.
            string Ext = Path.GetExtension(Attachment.FileName);
            string FileName = string.Format("{0}{1}", TempFile, Ext);
            System.IO.File.WriteAllBytes(FileName, Attachment.Content);
            Process.Start("explorer", FileName);
        }

        #region event handlers

        private void ProcessEdit_Click(object sender, EventArgs e)
        {
            // Clicking the hyperlink cell in the Process column shows the open/delete menu at the
            // current mouse position in screen coordinates.
            ProcessPopup.ShowPopup(MousePosition);
        }

        private void AttachmentsView_DoubleClick(object sender, EventArgs e)
        {
            // A double-click anywhere in the view opens the row that is current in the binding
            // source.
            OpenAttachment();
        }

        private void BtnOpenAttachment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenAttachment();
        }

        private void BtnDeleteAttachment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteAttachment();
        }

        #endregion event handlers
    } // class AccountAttachmentControl
} // namespace selvano.Controls
