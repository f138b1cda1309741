/*
 * Lists the documents linked to one external transport record and lets the user view details,
 * edit, print, email, delete, attach and create them. The caller builds the control with the main
 * form and role, passes a profile through ProfileChanged, and then calls Rfl with the record id.
 * Rfl fetches the document list from CommonService and binds it to ndocsBindingSource. That
 * binding source feeds the explorer-style grid and, through its CurrentChanged event, the two info
 * labels at the bottom. Menu and drop-down actions work on the current item, and most actions that
 * change data call Rfl afterwards so the grid shows the new state.
 */
#region

using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using norrevik.Courses.CourseDocumentEditors;
using norrevik.CD.ExternalTransport.DetailInfo.Editors;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using CourseDocumentTypes = enolasoapclient.AldedorSvc.DocumentTypes;
#endregion

namespace norrevik.CD.ExternalTransport.DetailInfo
{
    public partial class ExternalTransportDocumentsControl : XtraUserControl
    {
        /// <summary>
        /// Set only by the two-argument constructor. The services and every logging call go through
        /// it, so on an instance built with the parameterless constructor they all have no main
        /// form to use.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Stays null until ProfileChanged runs. btnCmrCreate_ItemClick reads its CdWarehouseId, so
        /// CMR creation needs a profile set first.
        /// </summary>
        private CdRoleConfigItem cdRoleConfigItem;
        /// <summary>
        /// Id of the record whose documents are shown. It is 0 until Rfl(int) sets it. The same
        /// value is sent as the record id in every request this control makes.
        /// </summary>
        private int exBrirovioId;
        private BrirenexService brirenexService;
        private CommonService commonService;
        /// <summary>
        /// Wait indicator that only the attach handlers touch. They call HidePP on it when an
        /// attach dialog throws.
        /// </summary>
        private WaitComponent waitPlease;

        /// <summary>
        /// Builds only the layout. The services, main form and role stay null, so this form of the
        /// control can draw itself but cannot load data.
        /// </summary>
        public ExternalTransportDocumentsControl()
        {
            InitializeComponent();
        }
        public ExternalTransportDocumentsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            // The null third argument is passed as is. Both services share the main form and role
            // given here.
            brirenexService = new BrirenexService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);
            waitPlease = new WaitComponent();
        }
        /// <summary>
        /// Stores the profile for later use. The try/catch around a plain assignment means this
        /// never throws to the caller.
        /// </summary>
        public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
        {
            try
            {
                cdRoleConfigItem = CdRoleConfigItem;
            }
            catch
            {
                //ignored
            }
        }
        /// <summary>
        /// Stores the id before reloading, because the private Rfl reads only the field. Any
        /// exception escaping the reload is dropped silently.
        /// </summary>
        public void Rfl(int ExBrirovioId)
        {
            try
            {
                exBrirovioId = ExBrirovioId;
                Rfl();
            }
            catch
            {
                //ignored
            }
        }
        /// <summary>
        /// Asks for the external-transport documents of the current id, without deleted ones, and
        /// passing the Removed delete reason. The returned NDocs replace the grid's data source.
        /// This fires CurrentChanged and refreshes the info lines. On failure the old list stays
        /// bound and the exception is logged.
        /// </summary>
        private void Rfl()
        {
            try
            {
                GetNdocsRes serviceResult =
                    commonService.GetNdocs(new GetNdocsReq
                                               {
                                                   Id = exBrirovioId,
                                                   ShowDeleted = false,
                                                   DeleteReasons = new
                                                       List<NDocDeleteReasons>
                                                           {
                                                               NDocDeleteReasons.
                                                                   Removed
                                                           },
                                                   RequestType = GetNdocsRequestTypes.
                                                       ExtTransport
                                               });
                ndocsBindingSource.DataSource = serviceResult.NDocs;
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }
        private void EditSmdDocument()
        {
        }
        private void CancelSmdDocument()
        {
        }
        private void ShowDocument()
        {
            try
            {
                RoadCourseDocumentContainer document =
                    ndocsBindingSource.Current as RoadCourseDocumentContainer;
                if (document == null)
                {
                    return;
                }
                ShowDocument(document);
            }
            catch
            {
                //ignored
            }
        }
        private void ShowDocument(RoadCourseDocumentContainer Document)
        {
            try
            {
                GetCourseDocumentContentResponse contentResponse =
                    brirenexService.GetCourseDocumentContent(
                       Document.RoadCourseDocumentId);
                MemoryStream docStream = null;
                string commandSwitch = "";
                string shellFile = "";
                switch (contentResponse.DocumentType)
                {
                    case CourseDocumentTypes.Regular:
                        docStream =
                            new MemoryStream(
                                contentResponse.
                                    DocumentContent);
                        commandSwitch = "PDF";
                        break;
                    case CourseDocumentTypes.Allfile:
                        if (contentResponse.AttachmentContent.
                                AttachmentType ==
                            AttachmentFileTypes.Pdf)
                        {
                            docStream =
                                new MemoryStream(
                                    contentResponse.
                                        AttachmentContent.
                                        Content);
                            commandSwitch = "PDF";
                        }
                        else
                        {
                            shellFile = Path.Combine(Path.GetTempPath(),
                                                     string.
                                                         Format("{0}.{1}",
                                                                Guid.
                                                                    NewGuid
                                                                    ().
                                                                    ToString(),
                                                                contentResponse
                                                                    .
                                                                    AttachmentContent
                                                                    .
                                                                    FileNameExt));
                            File.WriteAllBytes(shellFile,
                                               contentResponse.
                                                   AttachmentContent.
                                                   Content);
                            commandSwitch = "SHELL";
                        }
                        break;
                    default:
                        return;
                }
                if (commandSwitch == "PDF")
                {
                    using (
                        PdfViewerForm pdfViewer =
                            new PdfViewerForm(Document.Title, false))
                    {
                        pdfViewer.AutoPrint = false;
                        pdfViewer.CloseAfterPrint = false;
                        pdfViewer.LoadFromStream(docStream);
                        pdfViewer.ShowDialog();
                    }
                }
                if (commandSwitch == "SHELL")
                {
                    Process.Start(new ProcessStartInfo
                                      {
                                          CreateNoWindow = false,
                                          UseShellExecute = true,
                                          FileName = shellFile
                                      });
                }
            }
            catch
            {
                //ignored
            }
        }
        /// <summary>
        /// Edits the selected document through ShipmentDocumentProcessor, then reloads the list so
        /// that changes made by the editor show in the grid. Returns quietly when nothing is
        /// selected or the current item is not an NDocDTO.
        /// </summary>
        private void EditDocument()
        {
            try
            {
                NDocDTO document = ndocsBindingSource.Current as NDocDTO;
                if (document == null)
                {
                    return;
                }
                ShipmentDocumentProcessor shipmentDocumentProcessor =
                    new ShipmentDocumentProcessor(mainForm, role);
                shipmentDocumentProcessor.Edit(document);
                Rfl();
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }
        /// <summary>
        /// Empties the bound list. This clears the grid without contacting the service, for example
        /// when no record is selected in the parent view.
        /// </summary>
        public void ClearDs()
        {
            try
            {
                ndocsBindingSource.Clear();
            }
            catch
            {
                //ignored
            }
        }
        /// <summary>
        /// Prints only the selected document. The list is not reloaded, because printing does not
        /// change the stored document.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                NDocDTO document =
                    ndocsBindingSource.Current as NDocDTO;
                if (document == null)
                {
                    return;
                }
                ShipmentDocumentProcessor shipmentDocumentProcessor =
                    new ShipmentDocumentProcessor(mainForm, role);
                shipmentDocumentProcessor.Print(document);
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }
        /// <summary>
        /// The email subject carries the record id padded with zeros to eight digits, for example
        /// id 1234 gives "Документи към ТС 00001234". The list is not reloaded afterwards.
        /// </summary>
        private void EmailDocument()
        {
            try
            {
                NDocDTO document =
                    ndocsBindingSource.Current as NDocDTO;
                if (document == null)
                {
                    return;
                }
                ShipmentDocumentProcessor shipmentDocumentProcessor =
                    new ShipmentDocumentProcessor(mainForm, role);
                shipmentDocumentProcessor.Email(document,
                                                string.Format(
                                                    "Документи към ТС {0:00000000}",
                                                    exBrirovioId));
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }

        /// <summary>
        /// Fills the bottom labels from the newly current document. When nothing is current, the
        /// method returns without touching the labels, so they keep their earlier text. Unlike the
        /// other handlers it has no try/catch.
        /// </summary>
        private void courseDocumentsBindingSource_CurrentChanged(object sender,
                                                                 EventArgs e)
        {
            NDocDTO courseDoc = ndocsBindingSource.Current as NDocDTO;
            if (courseDoc == null)
            {
                return;
            }

            // Version 0 is shown as the original. Any other value is shown as its number, so
            // version 3 reads "версия: 3".
            string versionText = courseDoc.Version == 0
                                     ? "оргинал"
                                     : string.Format("версия: {0}",
                                                     courseDoc.Version);

            // The first line joins title, type name, format name and version text, for example
            // "Title (Type, формат Format, версия: 3)". The date on the second line is shown as
            // day/month/year and 24-hour time.
            infoLine1.Text = string.Format("{0} ({1}, формат {2}, {3})",
                                           courseDoc.Title,
                                           courseDoc.NDocTypeName,
                                           courseDoc.NDocFormatName,
                                           versionText);
            infoLine2.Text = string.Format("Създаден от {0} на {1}",
                                           courseDoc.RegByName,
                                           courseDoc.RegDate.
                                               ToString("dd/MM/yyyy HH:mm"));
        }

        /// <summary>
        /// Shows the context menu at the screen cursor position for right-clicks only. The designer
        /// attaches this handler to both explorer views.
        /// </summary>
        private void paperDocumentsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditDocument();
        }
        /// <summary>
        /// Deletes the selected document only after the user answers Yes to the confirmation box.
        /// Any other answer returns with no service call.
        /// </summary>
        private void btnCancelDocument_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                NDocDTO document =
                    ndocsBindingSource.Current as NDocDTO;
                if (document == null)
                {
                    return;
                }
                if (
                    XtraMessageBox.Show(
                        string.Format(
                            "Избрахте изтриване на {0}. Моля потвърдете.",
                            document.Title),
                        "Изтриване на доумент към курс на транспортно средство",
                        MessageBoxButtons.YesNo,
                        MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Deletion is requested by the document's NDocId alone. The list is then reloaded
                // from the service rather than the row being removed locally.
                commonService.ManualDelete(new ManualDeleteReq
                                               {
                                                   NDocId = document.NDocId
                                               });
                Rfl();
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }
        /// <summary>
        /// A document must be selected for the attach action to proceed. The request itself uses
        /// only the record id and the chosen file, not the selected document.
        /// </summary>
        private void btnAttachExternalDocument_ItemClick(object sender,
                                                         ItemClickEventArgs e)
        {
            try
            {
                NDocDTO courseDoc =
                    ndocsBindingSource.Current as NDocDTO;
                if (courseDoc == null)
                {
                    return;
                }
                // Disposing the dialog with using releases its native resources even if reading
                // the file or the service call throws.
                using (OpenFileDialog openFileDialog = new OpenFileDialog())
                {
                    openFileDialog.Filter = "Всички файлове|*.*";
                    openFileDialog.Title = "Прикачане на външен документ";
                    if (openFileDialog.ShowDialog() == DialogResult.OK)
                    {
                        AttachExternalDocumentToCourseRequest request =
                            new AttachExternalDocumentToCourseRequest
                                {
                                    CourseId = exBrirovioId,
                                    Attachment = new AttachmentBinary()
                                };
                        // Both the full path and the whole file content are sent.
                        // File.ReadAllBytes loads the entire file into memory before the upload,
                        // and a read error is logged by the outer catch.
                        request.Attachment.FullFileName = openFileDialog.FileName;
                        request.Attachment.Content =
                            File.ReadAllBytes(openFileDialog.FileName);
                        brirenexService.AttachExternalDocumentToCourse(request);
                        Rfl();
                    }
                }
            }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }
        private void btnPrintDocument_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrintDocument();
        }
        private void btnSendByEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
            EmailDocument();
        }
        private void btnShowVersions_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        private void btnMulyPrintOrEmail_ItemClick(object sender, ItemClickEventArgs e)
        {
        }
        /// <summary>
        /// Opens the association form for this record and passes this control to it. The list is
        /// reloaded only when the form closes with OK.
        /// </summary>
        private void btnAssosiateCycleStart_Click(object sender, EventArgs e)
        {
            try
            {
                using (
                    ExBrirovioExternalDocumentAssosiationForm
                        exBrirovioExternalDocumentAssosiationForm =
                            new ExBrirovioExternalDocumentAssosiationForm(mainForm,
                                                                       role,
                                                                       exBrirovioId,
                                                                       this))
                {
                    if (exBrirovioExternalDocumentAssosiationForm.ShowDialog() !=
                        DialogResult.OK)
                    {
                        return;
                    }
                    Rfl();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
        /// <summary>
        /// Opens the attach dialog for the POD document type. The list is reloaded after the dialog
        /// closes, whatever the dialog result. A ServiceException only hides the wait indicator,
        /// while other exceptions also get logged.
        /// </summary>
        private void btnAttachPod_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                using (AttachCourseDocument attachCourseDocument =
                    new AttachCourseDocument(mainForm, role,
                                             NDocTypes.ExBrirovioPod, exBrirovioId))
                {
                    attachCourseDocument.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                waitPlease.HidePP();
            }
            catch (Exception exc)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }

        }
        /// <summary>
        /// Same flow as the POD handler, but for the POC document type.
        /// </summary>
        private void btnAttachPoc_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                using (AttachCourseDocument attachCourseDocument =
                    new AttachCourseDocument(mainForm, role,
                                             NDocTypes.ExBrirovioPoc, exBrirovioId))
                {
                    attachCourseDocument.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                waitPlease.HidePP();
            }
            catch (Exception exc)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
        /// <summary>
        /// Same flow as the POD handler, but for the CMR document type.
        /// </summary>
        private void btnAttachCmr_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {
                using (AttachCourseDocument attachCourseDocument =
                    new AttachCourseDocument(mainForm, role,
                                             NDocTypes.ExBrirovioCmr, exBrirovioId))
                {
                    attachCourseDocument.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                waitPlease.HidePP();
            }
            catch (Exception exc)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
        /// <summary>
        /// Asks the service to create an empty CMR for this record, using the current profile's
        /// warehouse as the source. It then reloads the list and opens the new document in the
        /// editor.
        /// </summary>
        private void btnCmrCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                ConfigurationService configurationService =
                    new ConfigurationService(mainForm, role);

                // If ProfileChanged has not run, cdRoleConfigItem is null here. The resulting
                // exception is logged by the general catch and nothing is created.
                ExternalTransportEmptyCMRCreateRes res =
                    brirenexService.ExternalTransportEmptyCMRCreate(
                        new ExternalTransportEmptyCMRCreateReq
                        {
                            ExBrirovioId = exBrirovioId,
                            SrcCDWarehouseId =
                                cdRoleConfigItem.CdWarehouseId
                        });
                // The reload comes before the editor opens, so the new document is already in the
                // grid while it is being edited. Changes made in the editor are not reloaded by
                // this handler.
                Rfl();

                ShipmentDocumentProcessor shipmentDocumentProcessor =
                    new ShipmentDocumentProcessor(mainForm, role);
                // The document returned by the create call is the one edited; the grid selection
                // is not used. A ServiceException anywhere in this method is swallowed without
                // logging.
                shipmentDocumentProcessor.Edit(res.Doc);
            }
            catch (ServiceException)
            {
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
    }
}
