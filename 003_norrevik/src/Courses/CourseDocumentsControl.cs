/*
 * Shows the documents of one road course in an explorer-style grid and lets the user edit, print,
 * email, delete, browse versions of and attach documents. A host builds it with the two-argument
 * constructor, then calls Rfl(Course), which stores the course and loads its document list from
 * the common service into ndocsBindingSource. Each action reads the binding source's current row
 * as an NDocDTO and hands it to a processor, dialog or service. Edit, delete, attach and
 * association actions then reload the list through the private Rfl. A change of current row
 * refreshes the two info labels at the bottom, and a right-click on the grid opens the context
 * menu.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.WinExplorer;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.NDoc;
using welnerio.Services;
using norrevik.Courses.CourseDocumentEditors;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using CourseDocumentTypes = enolasoapclient.AldedorSvc.DocumentTypes;

namespace norrevik.Courses
{
    public class CourseDocumentsControl : XtraUserControl
    {
        /// <summary>
        /// Host window given to the constructor; it supplies the logger used in the catch blocks
        /// and is passed on to every processor and dialog.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        BrirenexRoleProfile profile;
        /// <summary>
        /// Only the two-argument constructor creates the two services, from mainForm and role; with
        /// the parameterless constructor they stay null.
        /// </summary>
        BrirenexService brirenexService;
        CommonService commonService;
        /// <summary>
        /// Course whose documents are listed; set by Rfl(Course) and read for its CourseId by the
        /// reload, attach, email, version and multi-action handlers, so those need Rfl(Course) to
        /// have run first.
        /// </summary>
        RoadCourseContainer course;
        /// <summary>
        /// Builds only the designer layout; mainForm, role and both services are left null.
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

            brirenexService = new BrirenexService(mainForm, role);
            commonService = new CommonService(mainForm, role);
        }
        /// <summary>
        /// Stores the role profile given by the host; the document list is not reloaded.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile) 
        {
            try
            {
                profile = Profile;
            }
            catch { }
         
        }
        /// <summary>
        /// Entry point for the host: remembers the course, then reloads its documents. Any
        /// exception, including one from the reload, is dropped and the grid keeps its previous
        /// content.
        /// </summary>
        public void Rfl(RoadCourseContainer Course)
        {
            try
            {
                course = Course;

                Rfl();
                
            }
            catch { }
           
        }
        /// <summary>
        /// Asks the common service for the course's documents and binds the returned NDocs to
        /// ndocsBindingSource, which feeds the grid and raises CurrentChanged so the info lines
        /// follow. ShowDeleted is false, so rows removed by the delete action drop out on the next
        /// reload.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // RequestType BrirenexCourse is the same kind given to the version browser, so
                // both look documents up by the same course id.
                var response = commonService.GetNdocs(new GetNdocsReq()
                {
                    Id = course.CourseId,
                    ShowDeleted = false,
                    DeleteReasons = new List<NDocDeleteReasons>() { NDocDeleteReasons.Replaced },
                    RequestType = GetNdocsRequestTypes.BrirenexCourse
                });

                // Replacing DataSource resets the position, so the first document of the new list
                // becomes current, or none when the list is empty.
                ndocsBindingSource.DataSource = response.NDocs;
            }
            catch { }
           
        }
        /// <summary>
        /// Acts only when the current row is a RoadCourseDocumentContainer; any other row type
        /// returns without opening anything.
        /// </summary>
        private void ShowDocument()
        {
            try
            {
                var document = ndocsBindingSource.Current as RoadCourseDocumentContainer;
                if (document == null)
                    return;

                ShowDocument(document);
            }
            catch { }
           
        }
        /// <summary>
        /// Fetches the document's content by its id and picks a viewer. Paper documents and PDF
        /// attachments go into a memory stream for the in-app PDF viewer; any other attachment type
        /// is written to a temp file and handed to the shell.
        /// </summary>
        private void ShowDocument(RoadCourseDocumentContainer Document)
        {
            try
            {
                var documentResponse = brirenexService.GetCourseDocumentContent(Document.RoadCourseDocumentId);

                MemoryStream ms = null;
                // documentType stays empty for a document type the switch does not list, and then
                // neither viewer branch below runs.
                string documentType = "";
                string filename = "";
                switch (documentResponse.DocumentType)
                {
                    case CourseDocumentTypes.PaperDocument:
                        ms = new MemoryStream(documentResponse.DocumentContent);
                        documentType = "PDF";
                        break;

                    case CourseDocumentTypes.ExternalDocument:
                        if (documentResponse.AttachmentContent.AttachmentType == AttachmentFileTypes.Pdf)
                        {
                            ms = new MemoryStream(documentResponse.AttachmentContent.Content);
                            documentType = "PDF";
                        }
                        else
                        {
                            // For an attachment whose FileNameExt is docx the path becomes the
                            // temp folder plus a new GUID and .docx; the fresh GUID keeps repeated
                            // opens of the same document from writing to one file.
                            filename = Path.Combine(Path.GetTempPath(), $"{Guid.NewGuid().ToString()}.{documentResponse.AttachmentContent.FileNameExt}");
                            File.WriteAllBytes(filename, documentResponse.AttachmentContent.Content);
                            documentType = "SHELL";
                        }
                        break;
                }
         

                if (documentType == "PDF")
                {
                    // The viewer is modal and disposed when closed; AutoPrint and CloseAfterPrint
                    // are turned off so it only displays the stream.
                    using (var pdfViewer = new PdfViewerForm(Document.Title))
                    {

                        pdfViewer.AutoPrint = false;
                        pdfViewer.CloseAfterPrint = false;

                        pdfViewer.LoadFromStream(ms);
                        pdfViewer.ShowDialog();

                    }
                }
                if (documentType == "SHELL")
                {
                    // UseShellExecute lets Windows open the temp file with whatever program is
                    // registered for its extension.
                    Process.Start(new ProcessStartInfo()
                    {
                        CreateNoWindow = false,
                        UseShellExecute = true,
                        FileName = filename,
                    });
                }
            }
            catch { }
           
        }
        /// <summary>
        /// Edits the current document through the shipment document processor, then reloads so
        /// changes made during editing show in the grid. Exceptions are logged through the main
        /// form rather than dropped.
        /// </summary>
        private void EditDocument()
        {
            try
            {
                var docX = ndocsBindingSource.Current as NDocDTO;
                if (docX == null)
                    return;

                var docPr = new ShipmentDocumentProcessor(mainForm, role);
                docPr.Edit(docX);
                Rfl();
            }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
          
        }
        /// <summary>
        /// Empties the grid's list without touching course; a later Rfl call fills it again.
        /// </summary>
        public void ClearDs() 
        {
          try
            {
                ndocsBindingSource.Clear();
            }
            catch { }
           
        }
        /// <summary>
        /// Prints the current document through the same processor as editing; unlike edit and
        /// delete, the list is not reloaded afterwards.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                var docX = ndocsBindingSource.Current as NDocDTO;
                if (docX == null)
                    return;

                var docPr = new ShipmentDocumentProcessor(mainForm, role);
                docPr.Print(docX);
            }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }
        private void EmailDocument()
        {
            try
            {
                var docX = ndocsBindingSource.Current as NDocDTO;
                if (docX == null)
                    return;

                var docPr = new ShipmentDocumentProcessor(mainForm, role);
                // The course id is padded to eight digits in the subject text, so CourseId 1234
                // appears as 00001234.
                docPr.Email(docX, $"Документи към пратка {course.CourseId:00000000}");
            }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        /// <summary>
        /// Runs on each change of current row, including the rebind done by Rfl. With no NDocDTO
        /// current, both lines fall back to three dots.
        /// </summary>
        private void courseDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var docX = ndocsBindingSource.Current as NDocDTO;
            if (docX == null)
            {
                infoLine1.Text = "...";
                infoLine2.Text = "...";
                return;
            }

            // Version 0 is shown as the original; any other value is printed, so Version 2 gives
            // "версия: 2".
            var docVerStr = docX.Version == 0 ? $"оргинал" : $"версия: {docX.Version}";
            infoLine1.Text = $"{docX.Title} ({docX.NDocTypeName}, формат {docX.NDocFormatName}, {docVerStr})";
            // RegDate shows two-digit day and month, four-digit year and 24-hour time; the slash
            // in the format is replaced by the current culture's date separator.
            infoLine2.Text = $"Създаден от {docX.RegByName} на {docX.RegDate:dd/MM/yyyy HH:mm}";
        }

      

        /// <summary>
        /// Only the right button opens the context menu, placed at the screen cursor position; the
        /// menu items act on whichever row the binding source has as current.
        /// </summary>
        private void paperDocumentsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
                popupMenu.ShowPopup(Cursor.Position);
        }

        private void btnEditDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditDocument();
        }

        /// <summary>
        /// Asks for Yes/No confirmation before anything is sent; any answer other than Yes leaves
        /// the document alone. After the delete request by NDocId the list is reloaded, and since
        /// Rfl excludes deleted documents the row disappears.
        /// </summary>
        private void btnCancelDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var docX = ndocsBindingSource.Current as NDocDTO;
                if (docX == null)
                    return;

                if (XtraMessageBox.Show($"Избрахте изтриване на {docX.Title}. Моля потвърдете.", "Изтриване на доумент към курс на транспортно средство", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                commonService.ManualDelete(new ManualDeleteReq() { NDocId = docX.NDocId });
                Rfl();
            }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        /// <summary>
        /// Wired to the attach scanned copy menu item. Returns early when no row is current; the
        /// request itself carries only the course id and the chosen file, not the row.
        /// </summary>
        private void btnAttachExternalDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            
            try
            {
                var docX = ndocsBindingSource.Current as NDocDTO;
                if (docX == null)
                    return;

                using (var ofd = new OpenFileDialog())
                {
                    ofd.Filter = "Всички файлове|*.*";
                    ofd.Title = "Прикачане на външен документ";
                    if (ofd.ShowDialog() == DialogResult.OK)
                    {
                        var attachReq = new AttachExternalDocumentToCourseRequest()
                        {
                            CourseId = course.CourseId,
                            Attachment = new AttachmentBinary(),
                        };

                        // The whole file is read into memory and sent along with its full path.
                        attachReq.Attachment.FullFileName = ofd.FileName;
                        attachReq.Attachment.Content = File.ReadAllBytes(ofd.FileName);
                        // A ServiceException here ends the handler without logging and skips the
                        // reload; any other exception goes to the main form's logger.
                        brirenexService.AttachExternalDocumentToCourse(attachReq);
                        Rfl();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        private void btnPrintDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintDocument();
        }

        private void btnSendByEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EmailDocument();
        }

        private void btnShowVersions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var docX = ndocsBindingSource.Current as NDocDTO;
                if (docX == null)
                    return;

                // The version browser gets the selected document plus the same request kind and
                // course id that Rfl uses, and is disposed after it closes.
                using (var docVerBrws = new NDocVersionBrowserForm(mainForm, role, docX, GetNdocsRequestTypes.BrirenexCourse, course.CourseId))
                {
                    docVerBrws.ShowDialog();
                }


            }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        private void btnMulyPrintOrEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Reloads first so the multi-action form gets the latest list. If DataSource is
                // not a List<NDocDTO>, for example still the type set by the designer because no
                // load has succeeded, nothing opens.
                Rfl();

                var docList = ndocsBindingSource.DataSource as List<NDocDTO>;
                if (docList == null)
                    return;

                // Passes the whole list, not just a selection, with three captions that each carry
                // the course id padded to eight digits.
                using (var multyFrm = new NDocMultyEmailSenderForm(mainForm, role, docList, "Множествени действия с документи към курс", $"<b>Курс: </b>{course.CourseId:00000000}", $"Документи към курс {course.CourseId:00000000}"))
                {
                    multyFrm.ShowDialog();
                }
            }
            catch (Exception ex)
            { 
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Passes this control to the association form; the list is reloaded only when that form
        /// closes with OK.
        /// </summary>
        private void btnAssosiateCycleStart_Click(object sender, EventArgs e)
        {
            try
            {
                using (var extDocAssFrm = new CourseExternalDocumentAssosiationForm(mainForm,role, course, this))
                {
                    if (extDocAssFrm.ShowDialog() != DialogResult.OK)
                        return;

                    Rfl();
                }
            }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        /// <summary>
        /// The five typed attach handlers differ only in the NDocTypes value given to
        /// AttachCourseDocument; each reloads after the dialog closes, whatever its result, and
        /// ignores a ServiceException.
        /// </summary>
        private void btnAttachPod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var attFrm = new AttachCourseDocument(mainForm, role, NDocTypes.CarrierDOAC, course.CourseId))
                {
                    attFrm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        private void btnAttachPoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var attFrm = new AttachCourseDocument(mainForm, role, NDocTypes.CarrierLOAC, course.CourseId))
                {
                    attFrm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        private void btnAttachCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var attFrm = new AttachCourseDocument(mainForm, role, NDocTypes.CarrierCMR, course.CourseId))
                {
                    attFrm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        private void btnAttachOrderToCarrier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var attFrm = new AttachCourseDocument(mainForm, role, NDocTypes.CarrierOrder, course.CourseId))
                {
                    attFrm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        private void btnAttachInvoiceFromCarrier_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var attFrm = new AttachCourseDocument(mainForm, role, NDocTypes.CarrierInvoice, course.CourseId))
                {
                    attFrm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        /// <summary>
        /// Container for the binding source, image collection, bar manager and popup menus, so
        /// Dispose releases them all together.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: a top panel of buttons, the explorer grid bound to
        /// ndocsBindingSource, and the bottom info panel. All menu item clicks, the right-click
        /// handler and the binding source's CurrentChanged are wired here, so a renamed handler
        /// must be renamed here too.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourseDocumentsControl));
            this.ndocsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.infoLine2 = new DevExpress.XtraEditors.LabelControl();
            this.infoLine1 = new DevExpress.XtraEditors.LabelControl();
            this.paperDocumentsGrid = new DevExpress.XtraGrid.GridControl();
            this.paperDocumentsView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.il100 = new DevExpress.Utils.ImageCollection(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendByEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachScannedCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnShowVersions = new DevExpress.XtraBars.BarButtonItem();
            this.btnMulyPrintOrEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachPod = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachPoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachCmr = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachOrderToCarrier = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachInvoiceFromCarrier = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnAssosiateCycleStart = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewAttachmentSubMenu = new DevExpress.XtraEditors.DropDownButton();
            this.attachDocumentPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnNewDocumentSubMenu = new DevExpress.XtraEditors.DropDownButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.winExplorerView1 = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.newDocumentPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ndocsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachDocumentPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDocumentPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // ndocsBindingSource
            // 
            this.ndocsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.NDocDTO);
            this.ndocsBindingSource.CurrentChanged += new System.EventHandler(this.courseDocumentsBindingSource_CurrentChanged);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.infoLine2);
            this.panelControl1.Controls.Add(this.infoLine1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 607);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(913, 22);
            this.panelControl1.TabIndex = 1;
            // 
            // infoLine2
            // 
            this.infoLine2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.infoLine2.Appearance.Options.UseFont = true;
            this.infoLine2.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoLine2.Location = new System.Drawing.Point(14, 2);
            this.infoLine2.Name = "infoLine2";
            this.infoLine2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.infoLine2.Size = new System.Drawing.Size(22, 16);
            this.infoLine2.TabIndex = 1;
            this.infoLine2.Text = "...";
            // 
            // infoLine1
            // 
            this.infoLine1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.infoLine1.Appearance.Options.UseFont = true;
            this.infoLine1.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoLine1.Location = new System.Drawing.Point(2, 2);
            this.infoLine1.Name = "infoLine1";
            this.infoLine1.Size = new System.Drawing.Size(12, 16);
            this.infoLine1.TabIndex = 0;
            this.infoLine1.Text = "...";
            // 
            // paperDocumentsGrid
            // 
            this.paperDocumentsGrid.DataSource = this.ndocsBindingSource;
            this.paperDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paperDocumentsGrid.Location = new System.Drawing.Point(0, 26);
            this.paperDocumentsGrid.MainView = this.paperDocumentsView;
            this.paperDocumentsGrid.Name = "paperDocumentsGrid";
            this.paperDocumentsGrid.Size = new System.Drawing.Size(913, 581);
            this.paperDocumentsGrid.TabIndex = 2;
            this.paperDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paperDocumentsView});
            // 
            // paperDocumentsView
            // 
            this.paperDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colRegBy,
            this.colRegDate,
            this.colTitle});
            this.paperDocumentsView.ColumnSet.DescriptionColumn = this.colTitle;
            this.paperDocumentsView.ColumnSet.ExtraLargeImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.LargeImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.MediumImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.SmallImageIndexColumn = this.colImageIndex;
            this.paperDocumentsView.ColumnSet.TextColumn = this.colTitle;
            this.paperDocumentsView.GridControl = this.paperDocumentsGrid;
            this.paperDocumentsView.Images = this.il100;
            this.paperDocumentsView.LargeImages = this.il100;
            this.paperDocumentsView.MediumImages = this.il100;
            this.paperDocumentsView.Name = "paperDocumentsView";
            this.paperDocumentsView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.paperDocumentsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.paperDocumentsView_MouseUp);
            // 
            // colImageIndex
            // 
            this.colImageIndex.FieldName = "IconIndex";
            this.colImageIndex.Name = "colImageIndex";
            this.colImageIndex.Visible = true;
            this.colImageIndex.VisibleIndex = 5;
            // 
            // colRegBy
            // 
            this.colRegBy.FieldName = "RegByName";
            this.colRegBy.Name = "colRegBy";
            this.colRegBy.Visible = true;
            this.colRegBy.VisibleIndex = 8;
            // 
            // colRegDate
            // 
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 9;
            // 
            // colTitle
            // 
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.OptionsColumn.AllowEdit = false;
            this.colTitle.OptionsColumn.ReadOnly = true;
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 10;
            // 
            // il100
            // 
            this.il100.ImageSize = new System.Drawing.Size(100, 100);
            this.il100.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il100.ImageStream")));
            this.il100.Images.SetKeyName(0, "brirenexDocument100.png");
            this.il100.Images.SetKeyName(1, "brirenexDocument100Smd.png");
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditDocument,
            this.btnCancelDocument,
            this.btnPrintDocument,
            this.btnSendByEmail,
            this.btnAttachScannedCopy,
            this.btnAdditionalActionsSubMenu,
            this.btnShowVersions,
            this.btnMulyPrintOrEmail,
            this.btnAttachPod,
            this.btnAttachPoc,
            this.btnAttachCmr,
            this.btnAttachOrderToCarrier,
            this.btnAttachInvoiceFromCarrier});
            this.bm.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 629);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(913, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 629);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(913, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 629);
            // 
            // btnEditDocument
            // 
            this.btnEditDocument.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на избрания документ";
            this.btnEditDocument.Id = 0;
            this.btnEditDocument.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditDocument.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.btnEditDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditDocument.Name = "btnEditDocument";
            this.btnEditDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDocument_ItemClick);
            // 
            // btnCancelDocument
            // 
            this.btnCancelDocument.Caption = "<size=+2><b>Изтриване</b></size><br>Маркира избрания документ като изтрит.";
            this.btnCancelDocument.Id = 1;
            this.btnCancelDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelDocument.Name = "btnCancelDocument";
            this.btnCancelDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelDocument_ItemClick);
            // 
            // btnPrintDocument
            // 
            this.btnPrintDocument.Caption = "<size=+2><b>Печат</b></size><br>Печат на избрания документ";
            this.btnPrintDocument.Id = 2;
            this.btnPrintDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrintDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrintDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintDocument.Name = "btnPrintDocument";
            this.btnPrintDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintDocument_ItemClick);
            // 
            // btnSendByEmail
            // 
            this.btnSendByEmail.Caption = "<size=+2><b>Изпращане по e-mail</b></size><br>Изпраща избрания документ като приложение към e-mail.";
            this.btnSendByEmail.Id = 3;
            this.btnSendByEmail.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSendByEmail.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSendByEmail.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnSendByEmail.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSendByEmail.Name = "btnSendByEmail";
            this.btnSendByEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendByEmail_ItemClick);
            // 
            // btnAttachScannedCopy
            // 
            this.btnAttachScannedCopy.Caption = "<size=+2><b>Прикачане</b></size><br>Прикачане на сканирано копие на документа.";
            this.btnAttachScannedCopy.Id = 4;
            this.btnAttachScannedCopy.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachScannedCopy.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachScannedCopy.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachScannedCopy.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachScannedCopy.Name = "btnAttachScannedCopy";
            this.btnAttachScannedCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachExternalDocument_ItemClick);
            // 
            // btnAdditionalActionsSubMenu
            // 
            this.btnAdditionalActionsSubMenu.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
            this.btnAdditionalActionsSubMenu.Id = 5;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelDocument)});
            this.btnAdditionalActionsSubMenu.Name = "btnAdditionalActionsSubMenu";
            // 
            // btnShowVersions
            // 
            this.btnShowVersions.Caption = "<size=+2><b>Версии</b></size><br>Показва всички версии на избрания документ.";
            this.btnShowVersions.Id = 6;
            this.btnShowVersions.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowVersions.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowVersions.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowVersions.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowVersions.Name = "btnShowVersions";
            this.btnShowVersions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowVersions_ItemClick);
            // 
            // btnMulyPrintOrEmail
            // 
            this.btnMulyPrintOrEmail.Caption = "<size=+2><b>Множествени действия</b></size><br>Печат или изпращане по e-mail на група документи.";
            this.btnMulyPrintOrEmail.Id = 7;
            this.btnMulyPrintOrEmail.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMulyPrintOrEmail.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMulyPrintOrEmail.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMulyPrintOrEmail.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMulyPrintOrEmail.Name = "btnMulyPrintOrEmail";
            this.btnMulyPrintOrEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMulyPrintOrEmail_ItemClick);
            // 
            // btnAttachPod
            // 
            this.btnAttachPod.Caption = "<size=+2><b>POD</b></size><br>Прикачане на сканирано копие от Proof of delivery.";
            this.btnAttachPod.Id = 8;
            this.btnAttachPod.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachPod.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachPod.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachPod.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachPod.Name = "btnAttachPod";
            this.btnAttachPod.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachPod_ItemClick);
            // 
            // btnAttachPoc
            // 
            this.btnAttachPoc.Caption = "<size=+2><b>POC</b></size><br>Прикачане на сканирано копие от Proof of collection";
            this.btnAttachPoc.Id = 9;
            this.btnAttachPoc.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachPoc.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachPoc.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachPoc.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachPoc.Name = "btnAttachPoc";
            this.btnAttachPoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachPoc_ItemClick);
            // 
            // btnAttachCmr
            // 
            this.btnAttachCmr.Caption = "<size=+2><b>CMR</b></size><br>Прикачане на сканирано копие от CMR.";
            this.btnAttachCmr.Id = 10;
            this.btnAttachCmr.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachCmr.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachCmr.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachCmr.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachCmr.Name = "btnAttachCmr";
            this.btnAttachCmr.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachCmr_ItemClick);
            // 
            // btnAttachOrderToCarrier
            // 
            this.btnAttachOrderToCarrier.Caption = "<size=+2><b>Заявка към превозвач</b></size><br>Прикачане на сканирано копие от заявка към превозвач.";
            this.btnAttachOrderToCarrier.Id = 11;
            this.btnAttachOrderToCarrier.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachOrderToCarrier.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachOrderToCarrier.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachOrderToCarrier.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachOrderToCarrier.Name = "btnAttachOrderToCarrier";
            this.btnAttachOrderToCarrier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachOrderToCarrier_ItemClick);
            // 
            // btnAttachInvoiceFromCarrier
            // 
            this.btnAttachInvoiceFromCarrier.Caption = "<size=+2><b>Фактура от превозвач</b></size><br>Прикачане на сканирано копие от фактура от превозвач.";
            this.btnAttachInvoiceFromCarrier.Id = 12;
            this.btnAttachInvoiceFromCarrier.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachInvoiceFromCarrier.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachInvoiceFromCarrier.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachInvoiceFromCarrier.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAttachInvoiceFromCarrier.Name = "btnAttachInvoiceFromCarrier";
            this.btnAttachInvoiceFromCarrier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachInvoiceFromCarrier_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendByEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowVersions),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachScannedCopy),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMulyPrintOrEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdditionalActionsSubMenu)});
            this.popupMenu.Manager = this.bm;
            this.popupMenu.Name = "popupMenu";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl2.Controls.Add(this.btnAssosiateCycleStart);
            this.panelControl2.Controls.Add(this.btnNewAttachmentSubMenu);
            this.panelControl2.Controls.Add(this.btnNewDocumentSubMenu);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl2.Location = new System.Drawing.Point(0, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(913, 26);
            this.panelControl2.TabIndex = 0;
            // 
            // btnAssosiateCycleStart
            // 
            this.btnAssosiateCycleStart.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnAssosiateCycleStart.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnAssosiateCycleStart.ImageOptions.Image = Images.a16;
            this.btnAssosiateCycleStart.Location = new System.Drawing.Point(352, 2);
            this.btnAssosiateCycleStart.Name = "btnAssosiateCycleStart";
            this.btnAssosiateCycleStart.Size = new System.Drawing.Size(149, 22);
            this.btnAssosiateCycleStart.TabIndex = 2;
            this.btnAssosiateCycleStart.Text = "Асоцииране";
            this.btnAssosiateCycleStart.Click += new System.EventHandler(this.btnAssosiateCycleStart_Click);
            // 
            // btnNewAttachmentSubMenu
            // 
            this.btnNewAttachmentSubMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewAttachmentSubMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewAttachmentSubMenu.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.btnNewAttachmentSubMenu.DropDownControl = this.attachDocumentPopup;
            this.btnNewAttachmentSubMenu.ImageOptions.Image = Images.attach_16;
            this.btnNewAttachmentSubMenu.Location = new System.Drawing.Point(137, 2);
            this.btnNewAttachmentSubMenu.Name = "btnNewAttachmentSubMenu";
            this.btnNewAttachmentSubMenu.Size = new System.Drawing.Size(215, 22);
            this.btnNewAttachmentSubMenu.TabIndex = 1;
            this.btnNewAttachmentSubMenu.Text = "Прикачане на външен документ";
            // 
            // attachDocumentPopup
            // 
            this.attachDocumentPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachPod),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachPoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachCmr),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachOrderToCarrier),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachInvoiceFromCarrier)});
            this.attachDocumentPopup.Manager = this.bm;
            this.attachDocumentPopup.Name = "attachDocumentPopup";
            // 
            // btnNewDocumentSubMenu
            // 
            this.btnNewDocumentSubMenu.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewDocumentSubMenu.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnNewDocumentSubMenu.DropDownArrowStyle = DevExpress.XtraEditors.DropDownArrowStyle.Show;
            this.btnNewDocumentSubMenu.Enabled = false;
            this.btnNewDocumentSubMenu.ImageOptions.Image = Images.Plus16;
            this.btnNewDocumentSubMenu.Location = new System.Drawing.Point(2, 2);
            this.btnNewDocumentSubMenu.Name = "btnNewDocumentSubMenu";
            this.btnNewDocumentSubMenu.Size = new System.Drawing.Size(135, 22);
            this.btnNewDocumentSubMenu.TabIndex = 1;
            this.btnNewDocumentSubMenu.Text = "Нов документ";
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl1.Appearance.Options.UseFont = true;
            this.labelControl1.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl1.Location = new System.Drawing.Point(2, 2);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(12, 16);
            this.labelControl1.TabIndex = 0;
            this.labelControl1.Text = "...";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.labelControl1);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 607);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(913, 22);
            this.panelControl3.TabIndex = 1;
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Appearance.Options.UseFont = true;
            this.labelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.labelControl2.Location = new System.Drawing.Point(14, 2);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.labelControl2.Size = new System.Drawing.Size(22, 16);
            this.labelControl2.TabIndex = 1;
            this.labelControl2.Text = "...";
            // 
            // gridColumn1
            // 
            this.gridColumn1.FieldName = "Title";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 10;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 273);
            this.gridControl1.MainView = this.winExplorerView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(913, 334);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.winExplorerView1});
            // 
            // winExplorerView1
            // 
            this.winExplorerView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn1});
            this.winExplorerView1.ColumnSet.DescriptionColumn = this.gridColumn1;
            this.winExplorerView1.ColumnSet.ExtraLargeImageIndexColumn = this.gridColumn2;
            this.winExplorerView1.ColumnSet.LargeImageIndexColumn = this.gridColumn2;
            this.winExplorerView1.ColumnSet.MediumImageIndexColumn = this.gridColumn2;
            this.winExplorerView1.ColumnSet.SmallImageIndexColumn = this.gridColumn2;
            this.winExplorerView1.ColumnSet.TextColumn = this.gridColumn1;
            this.winExplorerView1.GridControl = this.gridControl1;
            this.winExplorerView1.Name = "winExplorerView1";
            this.winExplorerView1.OptionsSelection.MultiSelect = true;
            this.winExplorerView1.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.winExplorerView1.MouseUp += new System.Windows.Forms.MouseEventHandler(this.paperDocumentsView_MouseUp);
            // 
            // gridColumn2
            // 
            this.gridColumn2.FieldName = "IconIndex";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 5;
            // 
            // gridColumn3
            // 
            this.gridColumn3.FieldName = "RegByName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 8;
            // 
            // gridColumn4
            // 
            this.gridColumn4.FieldName = "RegDate";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 9;
            // 
            // newDocumentPopup
            // 
            this.newDocumentPopup.Manager = this.bm;
            this.newDocumentPopup.Name = "newDocumentPopup";
            // 
            // CourseDocumentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paperDocumentsGrid);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CourseDocumentsControl";
            this.Size = new System.Drawing.Size(913, 629);
            ((System.ComponentModel.ISupportInitialize)(this.ndocsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperDocumentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.attachDocumentPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.winExplorerView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDocumentPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        /// <summary>
        /// Holds the course's document list; the grid binds to it, and every action reads its
        /// Current row.
        /// </summary>
        private System.Windows.Forms.BindingSource ndocsBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl infoLine2;
        private DevExpress.XtraEditors.LabelControl infoLine1;
        private DevExpress.XtraGrid.GridControl paperDocumentsGrid;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView paperDocumentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTitle;
        /// <summary>
        /// Holds 100 by 100 icons; each document's IconIndex field picks one by position for every
        /// view size.
        /// </summary>
        private DevExpress.Utils.ImageCollection il100;
        /// <summary>
        /// Owns every menu item and both popup menus; its item ids run from 0 to 12, matching
        /// MaxItemId 13.
        /// </summary>
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        /// <summary>
        /// Right-click menu with edit, print, email, versions, scanned copy, multi-action and the
        /// submenu that holds delete.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnEditDocument;
        private DevExpress.XtraBars.BarButtonItem btnCancelDocument;
        private DevExpress.XtraBars.BarButtonItem btnPrintDocument;
        private DevExpress.XtraBars.BarButtonItem btnSendByEmail;
        private DevExpress.XtraBars.BarButtonItem btnAttachScannedCopy;
        private DevExpress.XtraBars.BarSubItem btnAdditionalActionsSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnShowVersions;
        private DevExpress.XtraBars.BarButtonItem btnMulyPrintOrEmail;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnAssosiateCycleStart;
        private DevExpress.XtraEditors.DropDownButton btnNewAttachmentSubMenu;
        private DevExpress.XtraEditors.DropDownButton btnNewDocumentSubMenu;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView winExplorerView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.PopupMenu newDocumentPopup;
        /// <summary>
        /// Drop-down of the attach external document button, holding the five typed attach items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu attachDocumentPopup;
        private DevExpress.XtraBars.BarButtonItem btnAttachPod;
        private DevExpress.XtraBars.BarButtonItem btnAttachPoc;
        private DevExpress.XtraBars.BarButtonItem btnAttachCmr;
        private DevExpress.XtraBars.BarButtonItem btnAttachOrderToCarrier;
        private DevExpress.XtraBars.BarButtonItem btnAttachInvoiceFromCarrier;
    }
}
