/*
 * Shows the documents of one road course in a grid bound to ndocsBindingSource and runs actions on
 * the selected document. Rfl(int) loads the course through brirenexService and stores it in the
 * course field, then the private Rfl() fetches that course's documents from commonService and
 * rebinds the grid. The menu handlers read ndocsBindingSource.Current, pass it to a processor or
 * modal dialog, and call Rfl() again after anything that can change the list. Most handlers read
 * course.CourseId, so Rfl(int) must succeed once before they can work. Every try block ends a
 * ServiceException quietly and sends any other exception to mainForm's logger with ShowToUser set.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using welnerio;
using welnerio.CommonForms;
using welnerio.NDoc;
using welnerio.Services;
using welnerio.Tasks;
using CourseDocumentTypes = enolasoapclient.AldedorSvc.DocumentTypes;

namespace norrevik.ManagerInterface.Parts
{
    public partial class CourseDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Provides the logger used by every catch block below and is passed, with role, to each
        /// service, processor and dialog.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        private BrirenexService brirenexService;
        private CommonService commonService;

        /// <summary>
        /// Set only by Rfl(int); null until the first successful load, in which case handlers
        /// reading course.CourseId throw NullReferenceException and land in their logging catch.
        /// </summary>
        private RoadCourseContainer course;

        /// <summary>
        /// Builds the controls only; mainForm, role and both services stay null, so the catch
        /// blocks and service calls need the other constructor.
        /// </summary>
        public CourseDocumentsControl()
        {
            InitializeComponent();
        }

        public CourseDocumentsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            // Both services share the same mainForm and role; BrirenexService gets null as its
            // third argument.
            brirenexService = new BrirenexService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);
        }

        public void Rfl(int CourseId)
        {
            // If LoadRoadCourse throws, the assignment never happens, so course keeps its previous
            // value and the list is not reloaded.
            try
            {
                course = brirenexService.LoadRoadCourse(CourseId);
                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        private void Rfl()
        {
            try
            {
                // Asks for the documents linked by CourseId to the current course, with
                // ShowDeleted false and FullDelete as the only listed delete reason.
                GetNdocsReq request = new GetNdocsReq()
                {
                    DeleteReasons = new List<NDocDeleteReasons>()
                    {
                        NDocDeleteReasons.FullDelete
                    },
                    Id = course.CourseId,
                    ShowDeleted = false,
                    RequestType = GetNdocsRequestTypes.CourseId
                };
                GetNdocsRes reply = commonService.GetNdocs(request);

                // Replacing the DataSource rebinds paperDocumentsGrid;
                // btnMulyPrintOrEmail_ItemClick depends on this value being a List<NDocDTO>.
                ndocsBindingSource.DataSource = reply.NDocs;
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }
        private void ShowDocument()
        {
            try
            {
                // Returns quietly when Current is null or is not a RoadCourseDocumentContainer.
                RoadCourseDocumentContainer record = ndocsBindingSource.Current as RoadCourseDocumentContainer;
                if (record == null)
                {
                    return;
                }

                ShowDocument(record);
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Fetches the content by RoadCourseDocumentId and chooses a viewer: PDF bytes open in
        /// PdfViewerForm, other attachment types are written to a temporary file and opened through
        /// the shell.
        /// </summary>
        private void ShowDocument(RoadCourseDocumentContainer Document)
        {
            try
            {
                GetCourseDocumentContentResponse response =
                    brirenexService.GetCourseDocumentContent(Document.RoadCourseDocumentId);

                MemoryStream ms = null;

                // how stays empty only on the default case, which returns before either display
                // branch runs.
                String how = "";
                String fileName = "";
                switch (response.DocumentType)
                {
                    case CourseDocumentTypes.PDF:
                        ms = new MemoryStream(response.DocumentContent);
                        how = "PDF";
                        break;

                    case CourseDocumentTypes.Attachment:
                               // A PDF attachment takes the same viewer path as a PDF document;
                               // any other type needs a real file whose extension lets the shell
                               // pick a program.
                               if (response.AttachmentContent.AttachmentType == AttachmentFileTypes.PDF)
                        {
                            ms = new MemoryStream(response.AttachmentContent.Content);
                            how = "PDF";
                        }
                        else
                        {
                            // A fresh GUID name keeps repeated openings from clashing; FileNameExt
                            // "xlsx" gives a name like "<temp folder>\<guid>.xlsx".
                            fileName = Path.Combine(Path.GetTempPath(),
                                $"{Guid.NewGuid().ToString()}.{response.AttachmentContent.FileNameExt}");
                            File.WriteAllBytes(fileName, response.AttachmentContent.Content);
                            how = "SHELL";
                        }
                        break;

                    default:
                        return;
                }

                if (how == "PDF")
                {
                    // The viewer is modal with AutoPrint and CloseAfterPrint off, so it only
                    // displays the stream until the user closes it.
                    using (PdfViewerForm frm = new PdfViewerForm(Document.Title, false))
                    {
                        frm.AutoPrint = false;
                        frm.CloseAfterPrint = false;
                        frm.LoadFromStream(ms);
                        frm.ShowDialog();
                    }
                }

                if (how == "SHELL")
                {
                    // UseShellExecute must be true so a data file, not an executable, is opened by
                    // the program associated with its extension.
                    var psi = new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = true,
                        FileName = fileName
                    };
                    Process.Start(psi);
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }
        /// <summary>
        /// Editing is delegated to ShipmentDocumentProcessor.Edit; Rfl runs afterwards whether or
        /// not anything was saved, so the grid shows the current server state.
        /// </summary>
        private void EditDocument()
        {
            try
            {
                NDocDTO record = ndocsBindingSource.Current as NDocDTO;
                if (record == null)
                {
                    return;
                }

                Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor edp = 
                    new Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
                edp.Edit(record);
                Rfl();
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        public void ClearDs()
        {
            try
            {
                // Empties the bound list and the grid; the course field keeps its value, so a
                // later Rfl() reloads the same course.
                ndocsBindingSource.Clear();

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }
        /// <summary>
        /// Printing changes no local data, so unlike EditDocument there is no Rfl afterwards.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                NDocDTO record = ndocsBindingSource.Current as NDocDTO;
                if (record == null)
                {
                    return;
                }

                Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor edp =
                    new Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
                edp.Print(record);
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        private void EmailDocument()
        {
            try
            {
                NDocDTO record = ndocsBindingSource.Current as NDocDTO;
                if (record == null)
                {
                    return;
                }

                Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor edp =
                    new Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
                // The subject pads the course id to eight digits, so CourseId 1234 gives
                // "00001234".
                edp.Email(record, $"Документи към пратка {course.CourseId:00000000}");
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Fills the two info lines for the new current document; when Current is null the lines
        /// keep their previous text.
        /// </summary>
        private void courseDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            NDocDTO record = ndocsBindingSource.Current as NDocDTO;
            if (record == null)
            {
                return;
            }

            // Version 0 gets the original label, any other number is shown as "версия: N", for
            // example 3 gives "версия: 3".
            string version = record.Version == 0 ? "оргинал" : $"версия: {record.Version}";
            infoLine1.Text = $"{record.Title} ({record.NDocTypeName}, формат {record.NDocFormatName}, {version})";
            // RegDate is formatted day/month/year with a 24-hour clock and minutes.
            infoLine2.Text = $"Създаден от {record.RegByName} на {record.RegDate.ToString("dd/MM/yyyy HH:mm")}";
        }

        /// <summary>
        /// Serves both explorer views; a right-button release opens popupMenu at the cursor without
        /// changing the selection, so the menu acts on whatever Current already is.
        /// </summary>
        private void paperDocumentsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                popupMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditDocument();
        }

        /// <summary>
        /// Deletion goes ahead only on a Yes answer; ManualDelete is called with the document's
        /// NDocId, then Rfl reloads with ShowDeleted false.
        /// </summary>
        private void btnCancelDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NDocDTO document = ndocsBindingSource.Current as NDocDTO;
                if (document == null)
                {
                    return;
                }

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    $"Избрахте изтриване на {document.Title}. Моля потвърдете.",
                    "Изтриване на доумент към курс на транспортно средство",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                commonService.ManualDelete(new ManualDeleteReq()
                {
                    NDocId = document.NDocId
                });
                Rfl();
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Works on a local copy of the course field and returns if no course is loaded yet;
        /// cancelling the file dialog does nothing.
        /// </summary>
        private void btnAttachExternalDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer course = this.course;
                if (course == null)
                {
                    return;
                }

                using (OpenFileDialog ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Всички файлове|*.*";
                    ofd.Title = "Прикачане на външен документ";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        AttachExternalDocumentToCourseRequest request = new AttachExternalDocumentToCourseRequest()
                        {
                            CourseId = course.CourseId,
                            Attachment = new AttachmentBinary()
                        };

                        // The full path and the entire file contents are sent, the whole file
                        // being read into memory first.
                        request.Attachment.FullFileName = ofd.FileName;
                        request.Attachment.Content = File.ReadAllBytes(ofd.FileName);

                        brirenexService.AttachExternalDocumentToCourse(request);

                        Rfl();
                    }
                }
            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        private void btnPrintDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintDocument();
        }

        private void btnSendByEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EmailDocument();
        }

        /// <summary>
        /// The versions dialog gets the current document plus CourseId as its request type and id,
        /// matching the scope Rfl uses.
        /// </summary>
        private void btnShowVersions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NDocDTO current = ndocsBindingSource.Current as NDocDTO;
                if (current == null)
                {
                    return;
                }

                using (NDocVersionBrowserForm frm = new NDocVersionBrowserForm(mainForm, role, current,
                    GetNdocsRequestTypes.CourseId, course.CourseId))
                {
                    frm.ShowDialog();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Reloads first so the dialog gets the latest list.
        /// </summary>
        private void btnMulyPrintOrEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Rfl();
                // Returns when the DataSource is not a List<NDocDTO>, for example when no load has
                // ever succeeded and it still holds the NDocDTO type set in InitializeComponent.
                if (!(ndocsBindingSource.DataSource is List<NDocDTO> list))
                {
                    return;
                }

                // Passes the whole list with a window title, an HTML header showing the
                // eight-digit course id, and an e-mail subject built the same way.
                using (NDocMultyEmailSenderForm frm = new NDocMultyEmailSenderForm(
                    mainForm, role, list, "Множествени действия с документи към курс",
                    $"<b>Курс: </b>{course.CourseId:00000000}",
                    $"Документи към курс {course.CourseId:00000000}"))
                {
                    frm.ShowDialog();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        private void btnAssosiateCycleStart_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens AttachCourseDocument for the course with NDocTypes.PDF_POD; Rfl runs after the
        /// modal dialog closes, whatever its result.
        /// </summary>
        private void btnAttachPod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (Courses.CourseDocumentEditors.AttachCourseDocument frm =
                    new Courses.CourseDocumentEditors.AttachCourseDocument(
                        mainForm, role, NDocTypes.PDF_POD, course.CourseId))
                {
                    frm.ShowDialog();
                    Rfl();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Same flow as the POD handler, with NDocTypes.PDF_POC as the document type.
        /// </summary>
        private void btnAttachPoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (Courses.CourseDocumentEditors.AttachCourseDocument frm =
                    new Courses.CourseDocumentEditors.AttachCourseDocument(
                        mainForm, role, NDocTypes.PDF_POC, course.CourseId))
                {
                    frm.ShowDialog();
                    Rfl();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Same flow as the POD handler, with NDocTypes.PDF_Cmr as the document type.
        /// </summary>
        private void btnAttachCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (Courses.CourseDocumentEditors.AttachCourseDocument frm =
                    new Courses.CourseDocumentEditors.AttachCourseDocument(
                        mainForm, role, NDocTypes.PDF_Cmr, course.CourseId))
                {
                    frm.ShowDialog();
                    Rfl();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Same flow as the POD handler, with NDocTypes.PDF_CarrierOrder as the document type.
        /// </summary>
        private void btnAttachOrderToCarrier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (Courses.CourseDocumentEditors.AttachCourseDocument frm =
                    new Courses.CourseDocumentEditors.AttachCourseDocument(
                        mainForm, role, NDocTypes.PDF_CarrierOrder, course.CourseId))
                {
                    frm.ShowDialog();
                    Rfl();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }

        /// <summary>
        /// Same flow as the POD handler, with NDocTypes.PDF_CarrierInvoice as the document type.
        /// </summary>
        private void btnAttachInvoiceFromCarrier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (Courses.CourseDocumentEditors.AttachCourseDocument frm =
                    new Courses.CourseDocumentEditors.AttachCourseDocument(
                        mainForm, role, NDocTypes.PDF_CarrierInvoice, course.CourseId))
                {
                    frm.ShowDialog();
                    Rfl();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, ShowToUser: true);
            }
        }
    }
}
