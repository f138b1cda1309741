/*
 * Shows the documents attached to one article as a large-icon explorer list, lets the user open,
 * attach, batch-import and delete them, and keeps a two-line info panel in step with the selected
 * item. Every server call goes through one warehouse service built from the main form and role.
 * The stored article id decides which documents are fetched and where new ones are attached.
 * Actions start from the right-click popup or a double-click and act on the binding source's
 * Current item; after an attach or delete, Refill reloads the list so it shows the server's state.
 * Content is fetched only when opening: PDF-type documents go to a modal viewer, and images are
 * written to a temp file and handed to the shell.
 */
namespace dordania.AdditionalForms {
    using DevExpress.Utils;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.WinExplorer;
    using enolasoapclient.AldedorSvc;
    using welnerio;
    using welnerio.CommonForms;
    using welnerio.Services;
    using welnerio.Utils;
    using dordania.ImportExport;
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.IO;
    using System.Windows.Forms;

    public class ArticleDocumentsControl : XtraUserControl {
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Article whose documents are listed and to which single attachments go; with the
        /// two-argument constructor it stays 0 until Refill(int) sets it.
        /// </summary>
        private int articleId;
        private WmsWarehouseService wmsService;
        private IContainer components;
        private PanelControl panelControl1;
        private BindingSource articleDocumentsBindingSource;
        private GridControl paperArticlesGrid;
        private WinExplorerView paperArticlesView;
        private PopupMenu paperArticlePopup;
        private ImageCollection il;
        private BarButtonItem btnOpen;
        private BarManager bm;
        private BarDockControl barDockControlTop;
        private BarDockControl barDockControlBottom;
        private BarDockControl barDockControlLeft;
        private BarDockControl barDockControlRight;
        private LabelControl infoLine2;
        private LabelControl infoLine1;
        private BarButtonItem btnAttachPicture;
        private BarButtonItem btnRefill;
        private BarButtonItem btnAttachUserManual;
        private BarButtonItem btnAttachWarrantyCard;
        private BarButtonItem btnDelete;
        private GridColumn colImageIndex;
        private GridColumn colRegBy;
        private GridColumn colRegDate;
        private GridColumn colTitle;
        private GridColumn colTypeName;
        private BarSubItem btnAttachExternalFiles;
        private BarSubItem btnAttachMultipleExternalFiles;
        private BarButtonItem btnAttachMultipleUserManuals;
        private BarButtonItem btnAttachMultipleWarrantyCards;
        private BarButtonItem btnAttachMultiplePictures;
        private BarButtonItem btnAttachMultipleUserLabels;
        private BarButtonItem barButtonItem1;

        /// <summary>
        /// Runs only the component setup; main form, role and service stay null, so this instance
        /// has no service to load or change documents through.
        /// </summary>
        public ArticleDocumentsControl() {
            this.InitializeComponent();
        }

        public ArticleDocumentsControl(IMainForm MainForm, RoleContainer Role, int ArticleId) : base() {
            this.InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.articleId = ArticleId;
            this.wmsService = new WmsWarehouseService(this.mainForm, this.role);
        }

        /// <summary>
        /// Leaves articleId at 0; call Refill(int) to choose the article before listing or
        /// attaching.
        /// </summary>
        public ArticleDocumentsControl(IMainForm MainForm, RoleContainer Role) : base() {
            this.InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.wmsService = new WmsWarehouseService(this.mainForm, this.role);
        }

        /// <summary>
        /// Stores the id first so later attach, refresh and batch-import calls use the same article
        /// as the list.
        /// </summary>
        public void Refill(int ArticleId) {
            this.articleId = ArticleId;
            this.Refill();
        }

        /// <summary>
        /// Replaces the binding source's data with the server list, and the grid and the
        /// Title-bound first info line follow through data binding. A failed call is swallowed and
        /// leaves the previous list on screen.
        /// </summary>
        public void Refill() {
            try {
                this.articleDocumentsBindingSource.DataSource = this.wmsService.GetArticleDocuments(this.articleId);
            } catch (Exception) {
            }
        }

        private void OpenCurrent() {
            try {
                // Current is the item selected in the explorer view; when the list is empty
                // nothing is opened.
                ArticleDocumentContainer container = this.articleDocumentsBindingSource.Current as ArticleDocumentContainer;
                if (container == null) {
                    return;
                }
                // The three PDF-type documents share the viewer, Image goes to the shell, and any
                // other type value does nothing.
                switch (container.DocumentType) {
                    case ArticleDocumentTypes.UserManual:
                    case ArticleDocumentTypes.WarrantyCard:
                    case ArticleDocumentTypes.UserLabels:
                        this.OpenPdf(container);
                        break;

                    case ArticleDocumentTypes.Image:
                        this.OpenExternalFile(container);
                        break;
                }
            } catch (Exception) {
            }
        }

        private void OpenExternalFile(ArticleDocumentContainer Document) {
            try {
                // Each open costs one server call for the bytes.
                GetArticleDocumentContentResponse response = this.wmsService.GetArticleDocumentContent(Document.ArticleDocumentId);
                // A new GUID name keeps each opened file apart in the temp folder, and the
                // extension is taken from the decoded bytes so the shell picks a viewer for the
                // real format.
                string path = Path.Combine(Path.GetTempPath(), string.Format("{0}{1}",
                    Guid.NewGuid().ToString(), GetImageFileExtension(response.Attachment.Content, response.Attachment.FileNameExt)));
                File.WriteAllBytes(path, response.Attachment.Content);
                // UseShellExecute opens the file with the program registered for its extension.
                Process.Start(new ProcessStartInfo { CreateNoWindow = false, UseShellExecute = true, FileName = path });
            } catch (Exception exception) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
            }
        }

        /// <summary>
        /// Decodes the bytes with System.Drawing and takes the first decoder whose FormatID equals
        /// the image's RawFormat. If the stored extension matches one of that decoder's patterns it
        /// is returned as given; otherwise the decoder's first pattern is used, lower-cased.
        /// Example: for a decoder listing '*.JPG;*.JPEG', RequestedExt '.Jpeg' compares equal to
        /// '.JPEG' and comes back as '.Jpeg', while '.png' on JPEG bytes falls through to '.jpg'.
        /// Bytes that are not an image make FromStream throw before the loop.
        /// </summary>
        private static string GetImageFileExtension(byte[] Content, string RequestedExt) {
            using (MemoryStream stream = new MemoryStream(Content))
            using (System.Drawing.Image image = System.Drawing.Image.FromStream(stream)) {
                Guid format = image.RawFormat.Guid;
                foreach (System.Drawing.Imaging.ImageCodecInfo codec in System.Drawing.Imaging.ImageCodecInfo.GetImageDecoders()) {
                    if (codec.FormatID != format || string.IsNullOrEmpty(codec.FilenameExtension)) {
                        continue;
                    }
                    string[] patterns = codec.FilenameExtension.Split(';');
                    foreach (string pattern in patterns) {
                        if (string.Equals(pattern.TrimStart('*'), RequestedExt, StringComparison.OrdinalIgnoreCase)) {
                            return RequestedExt;
                        }
                    }
                    // Returns on the first matching decoder; later decoders with the same format
                    // are not checked.
                    return patterns[0].TrimStart('*').ToLowerInvariant();
                }
            }
            // Reached only when no decoder's FormatID matched the decoded format.
            throw new InvalidDataException("Файлът не е изображение в познат формат.");
        }

        private void OpenPdf(ArticleDocumentContainer Document) {
            try {
                GetArticleDocumentContentResponse response = this.wmsService.GetArticleDocumentContent(Document.ArticleDocumentId);
                // The viewer is modal and disposed on close, so this method returns only after the
                // user closes it.
                using (PdfViewerForm viewer = new PdfViewerForm("Артикулни етикети", false)) {
                    MemoryStream stream = new MemoryStream(response.Attachment.Content);
                    viewer.LoadFromStream(stream);
                    viewer.ShowDialog();
                }
            } catch (Exception exception) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
            }
        }

        public void AttachExternalDocument(ArticleDocumentTypes DocumentType) {
            try {
                string FileName = "";
                Byte[] Bytes;
                AttachExternalDocumentToArticleRequest Request;

                using (OpenFileDialog dlg = new OpenFileDialog {
                    Filter = "Всички файлове|*.*",
                    Title = String.Format("Прикачане на файл"),
                }) {
                    // Cancel ends here, before any file is read or sent.
                    if (dlg.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    FileName = dlg.FileName;
                }
                
                var FileNameShort = string.Empty;
                var FileNameExt = Path.GetExtension(FileName);
                FileNameShort = Path.GetFileName(FileName);
                // The whole file is read into memory and sent in one request; its type is not
                // checked here, so any file the dialog returns goes with the chosen DocumentType.
                Bytes = File.ReadAllBytes(FileName);

                // FullFileName carries the complete local path, and DocumentType is the one passed
                // by the clicked menu item.
                Request = new AttachExternalDocumentToArticleRequest {
                    ArticleId = this.articleId,
                    DocumentType = DocumentType,
                    Attachment = new AttachmentBinary {
                        Content = Bytes,
                        FullFileName = FileName
                    }
                };

                this.wmsService.AttachExternalDocumentToArticle(Request);
                // Refreshes only after the service call returns; on failure the error is logged
                // through the main form and the list stays unchanged.
                this.Refill();
            } catch (Exception exception) {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
            }
        }

        private void paperDocumentsBindingSource_CurrentChanged(object sender, EventArgs e) {
            // The binding source holds ArticleDocumentContainer items, so the info line is updated
            // whenever Current is a document. The first info line is filled by data binding on
            // "Title" instead.
            ArticleDocumentContainer container = this.articleDocumentsBindingSource.Current as ArticleDocumentContainer;
            if (container == null) {
                return;
            }
            this.infoLine2.Text = string.Format("Създаден на {0} от {1}",
                container.RegDate.ToString("dd-MM-yyyy HH:mm"),
                container.RegBy);
        }

        /// <summary>
        /// Double-click opens the current item the same way as the popup's open button.
        /// </summary>
        private void paperDocumentsView_DoubleClick(object sender, EventArgs e) {
            this.OpenCurrent();
        }

        private void paperDocumentsView_MouseUp(object sender, MouseEventArgs e) {
            // Only the right button shows the popup, at the cursor's screen position.
            if (e.Button == MouseButtons.Right) {
                this.paperArticlePopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnOpen_ItemClick(object sender, ItemClickEventArgs e) {
            this.OpenCurrent();
        }

        /// <summary>
        /// Runs before each popup and enables open only when the list has items. Delete is not
        /// toggled; its handler returns by itself when there is no current item.
        /// </summary>
        private void paperDocumentPopup_BeforePopup(object sender, CancelEventArgs e) {
            if (this.articleDocumentsBindingSource.Count == 0) {
                this.btnOpen.Enabled = false;
                return;
            }
            this.btnOpen.Enabled = true;
        }

        private void btnRefill_ItemClick(object sender, ItemClickEventArgs e) {
            this.Refill();
        }

        private void btnAttachUserManual_ItemClick(object sender, ItemClickEventArgs e) {
            this.AttachExternalDocument(ArticleDocumentTypes.UserManual);
        }

        private void btnAttachWarrantyCard_ItemClick(object sender, ItemClickEventArgs e) {
            this.AttachExternalDocument(ArticleDocumentTypes.WarrantyCard);
        }

        private void btnAttachPicture_ItemClick(object sender, ItemClickEventArgs e) {
            this.AttachExternalDocument(ArticleDocumentTypes.Image);
        }

        /// <summary>
        /// The batch import works per warehouse group, so the article is loaded first to find its
        /// group. Any failure, including a missing article, is shown by the service and then
        /// swallowed here. The list is not refreshed afterwards.
        /// </summary>
        private void btnAttachMultipleUserManuals_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                ArticleContainer article = this.wmsService.GetArticleById(this.articleId);
                using(SkuExternalDocumentsImport f = new SkuExternalDocumentsImport(this.mainForm, this.role, article.WarehouseGroupId, SkuExternalDocumentsImport.ImportModes.UserManual))
                    f.ShowDialog();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Same flow as the user-manual batch import, in warranty-card mode.
        /// </summary>
        private void btnAttachMultipleWarrantyCards_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                ArticleContainer article = this.wmsService.GetArticleById(this.articleId);
                using (SkuExternalDocumentsImport f = new SkuExternalDocumentsImport(this.mainForm, this.role, article.WarehouseGroupId, SkuExternalDocumentsImport.ImportModes.WarrantyCard))
                    f.ShowDialog();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Same flow, in picture mode.
        /// </summary>
        private void btnAttachMultiplePictures_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                ArticleContainer article = this.wmsService.GetArticleById(this.articleId);
                using (SkuExternalDocumentsImport f = new SkuExternalDocumentsImport(this.mainForm, this.role, article.WarehouseGroupId, SkuExternalDocumentsImport.ImportModes.Picture))
                    f.ShowDialog();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Same flow, in user-label mode.
        /// </summary>
        private void btnAttachMultipleUserLabels_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                ArticleContainer article = this.wmsService.GetArticleById(this.articleId);
                using (SkuExternalDocumentsImport f = new SkuExternalDocumentsImport(this.mainForm, this.role, article.WarehouseGroupId, SkuExternalDocumentsImport.ImportModes.UserLabels))
                    f.ShowDialog();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Single attach that sends the UserLabels type.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e) {
            this.AttachExternalDocument(ArticleDocumentTypes.UserLabels);
        }

        private void btnDelete_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                ArticleDocumentContainer ContainerToDelete = this.articleDocumentsBindingSource.Current as ArticleDocumentContainer;
                if (ContainerToDelete == null) {
                    return;
                }

                // Only an explicit Yes goes on; No or closing the box leaves the document in
                // place.
                if (XtraMessageBox.Show(
                    String.Format("Избрахте изтриване на {0} - {1}. Моля потвърдете.",
                    ContainerToDelete.TypeName, ContainerToDelete.Title),
                    "Изтриване на документ", MessageBoxButtons.YesNo, MessageBoxIcon.Question) !=
                    DialogResult.Yes) {
                    return;
                }

                // Deletes by document id, then reloads the list so the removed item disappears.
                this.wmsService.DeleteArticleDocument(ContainerToDelete.ArticleDocumentId);
                this.Refill();
            } catch (Exception) {
            }
        }

        /// <summary>
        /// Disposing the components container also disposes what was created with it: binding
        /// source, image collection, popup and bar manager.
        /// </summary>
        protected override void Dispose(bool disposing) {
            if (disposing && (this.components != null)) {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout: the explorer grid fills the control above a bottom info panel, and
        /// both read from one binding source. The view takes its icon from IconIndex, an index into
        /// the 100x100 image collection (index 3 holds the image icon, the others the PDF icon),
        /// its caption from TypeName and its description from Title. The popup nests single and
        /// batch attach items under one submenu, then open, delete and refresh. The bar manager
        /// allows HTML captions, and MaxItemId 13 is one above the highest item Id, 12.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleDocumentsControl));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.infoLine2 = new DevExpress.XtraEditors.LabelControl();
            this.infoLine1 = new DevExpress.XtraEditors.LabelControl();
            this.articleDocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paperArticlesGrid = new DevExpress.XtraGrid.GridControl();
            this.paperArticlesView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            this.colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.il = new DevExpress.Utils.ImageCollection(this.components);
            this.paperArticlePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnAttachExternalFiles = new DevExpress.XtraBars.BarSubItem();
            this.btnAttachUserManual = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachWarrantyCard = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachPicture = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachMultipleExternalFiles = new DevExpress.XtraBars.BarSubItem();
            this.btnAttachMultipleUserManuals = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachMultipleWarrantyCards = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachMultipleUserLabels = new DevExpress.XtraBars.BarButtonItem();
            this.btnAttachMultiplePictures = new DevExpress.XtraBars.BarButtonItem();
            this.btnOpen = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articleDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperArticlesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperArticlesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperArticlePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.infoLine2);
            this.panelControl1.Controls.Add(this.infoLine1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 591);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1010, 22);
            this.panelControl1.TabIndex = 0;
            // 
            // infoLine2
            // 
            this.infoLine2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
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
            this.infoLine1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.articleDocumentsBindingSource, "Title", true));
            this.infoLine1.Dock = System.Windows.Forms.DockStyle.Left;
            this.infoLine1.Location = new System.Drawing.Point(2, 2);
            this.infoLine1.Name = "infoLine1";
            this.infoLine1.Size = new System.Drawing.Size(12, 16);
            this.infoLine1.TabIndex = 0;
            this.infoLine1.Text = "...";
            // 
            // articleDocumentsBindingSource
            // 
            this.articleDocumentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleDocumentContainer);
            this.articleDocumentsBindingSource.CurrentChanged += new System.EventHandler(this.paperDocumentsBindingSource_CurrentChanged);
            // 
            // paperArticlesGrid
            // 
            this.paperArticlesGrid.DataSource = this.articleDocumentsBindingSource;
            this.paperArticlesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paperArticlesGrid.Location = new System.Drawing.Point(0, 0);
            this.paperArticlesGrid.MainView = this.paperArticlesView;
            this.paperArticlesGrid.Name = "paperArticlesGrid";
            this.paperArticlesGrid.Size = new System.Drawing.Size(1010, 591);
            this.paperArticlesGrid.TabIndex = 1;
            this.paperArticlesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paperArticlesView});
            // 
            // paperArticlesView
            // 
            this.paperArticlesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colImageIndex,
            this.colRegBy,
            this.colRegDate,
            this.colTitle,
            this.colTypeName});
            this.paperArticlesView.ColumnSet.DescriptionColumn = this.colTitle;
            this.paperArticlesView.ColumnSet.ExtraLargeImageIndexColumn = this.colImageIndex;
            this.paperArticlesView.ColumnSet.LargeImageIndexColumn = this.colImageIndex;
            this.paperArticlesView.ColumnSet.MediumImageIndexColumn = this.colImageIndex;
            this.paperArticlesView.ColumnSet.SmallImageIndexColumn = this.colImageIndex;
            this.paperArticlesView.ColumnSet.TextColumn = this.colTypeName;
            this.paperArticlesView.GridControl = this.paperArticlesGrid;
            this.paperArticlesView.Images = this.il;
            this.paperArticlesView.LargeImages = this.il;
            this.paperArticlesView.MediumImages = this.il;
            this.paperArticlesView.Name = "paperArticlesView";
            this.paperArticlesView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            this.paperArticlesView.DoubleClick += new System.EventHandler(this.paperDocumentsView_DoubleClick);
            this.paperArticlesView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.paperDocumentsView_MouseUp);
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
            this.colRegBy.FieldName = "RegBy";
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
            // colTypeName
            // 
            this.colTypeName.FieldName = "TypeName";
            this.colTypeName.Name = "colTypeName";
            this.colTypeName.Visible = true;
            this.colTypeName.VisibleIndex = 11;
            // 
            // il
            // 
            this.il.ImageSize = new System.Drawing.Size(100, 100);
            this.il.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il.ImageStream")));
            this.il.Images.SetKeyName(0, "pdf100.png");
            this.il.Images.SetKeyName(1, "pdf100.png");
            this.il.Images.SetKeyName(2, "pdf100.png");
            this.il.Images.SetKeyName(3, "image100.png");
            this.il.Images.SetKeyName(4, "pdf100.png");
            // 
            // paperArticlePopup
            // 
            this.paperArticlePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachExternalFiles),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnOpen),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDelete, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefill, true)});
            this.paperArticlePopup.Manager = this.bm;
            this.paperArticlePopup.Name = "paperArticlePopup";
            this.paperArticlePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.paperDocumentPopup_BeforePopup);
            // 
            // btnAttachExternalFiles
            // 
            this.btnAttachExternalFiles.Caption = "<size=+2><b>Прикачане</b></size><br>Прикачане на външни документи към артикул - инструкции" +
    " за експлоатация, гаранционна карта, снимки.";
            this.btnAttachExternalFiles.Id = 6;
            this.btnAttachExternalFiles.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachExternalFiles.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachExternalFiles.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachExternalFiles.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachExternalFiles.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachUserManual),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachWarrantyCard),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachPicture),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachMultipleExternalFiles)});
            this.btnAttachExternalFiles.Name = "btnAttachExternalFiles";
            // 
            // btnAttachUserManual
            // 
            this.btnAttachUserManual.Caption = "<size=+2><b>Инструкция за експлоатация</b></size><br>Инструкцията трябва да е в PDF" +
    " формат.";
            this.btnAttachUserManual.Id = 3;
            this.btnAttachUserManual.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachUserManual.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachUserManual.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachUserManual.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachUserManual.Name = "btnAttachUserManual";
            this.btnAttachUserManual.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachUserManual_ItemClick);
            // 
            // btnAttachWarrantyCard
            // 
            this.btnAttachWarrantyCard.Caption = "<size=+2><b>Гаранционна карта</b></size><br>Гаранционната карта трябва да е в PDF " +
    "формат.";
            this.btnAttachWarrantyCard.Id = 4;
            this.btnAttachWarrantyCard.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachWarrantyCard.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachWarrantyCard.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachWarrantyCard.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachWarrantyCard.Name = "btnAttachWarrantyCard";
            this.btnAttachWarrantyCard.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachWarrantyCard_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "<size=+2><b>Етикет за потребителя</b></size><br>Етикета за потребителя трябва да е" +
    " в PDF формат.";
            this.barButtonItem1.Id = 12;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem1.Name = "barButtonItem1";
            this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnAttachPicture
            // 
            this.btnAttachPicture.Caption = "<size=+2><b>Изображение</b></size><br>Изображението трябва да е в PNG, GIF или J" +
    "PEG формат.";
            this.btnAttachPicture.Id = 1;
            this.btnAttachPicture.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachPicture.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachPicture.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachPicture.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachPicture.Name = "btnAttachPicture";
            this.btnAttachPicture.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachPicture_ItemClick);
            // 
            // btnAttachMultipleExternalFiles
            // 
            this.btnAttachMultipleExternalFiles.Caption = "<size=+2><b>Прикачане на множество файлове</b></size><br>Набор от процедури за обра" +
    "ботка на папка съдържаща външни файлове за множество артикули.";
            this.btnAttachMultipleExternalFiles.Id = 7;
            this.btnAttachMultipleExternalFiles.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachMultipleExternalFiles.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleExternalFiles.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachMultipleExternalFiles.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleExternalFiles.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachMultipleUserManuals),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachMultipleWarrantyCards),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachMultipleUserLabels),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAttachMultiplePictures)});
            this.btnAttachMultipleExternalFiles.Name = "btnAttachMultipleExternalFiles";
            // 
            // btnAttachMultipleUserManuals
            // 
            this.btnAttachMultipleUserManuals.Caption = "<size=+2><b>Инструкции за експлоатация</b></size><br>Инструкциите трябва да са в PD" +
    "F формат.<br>Името на файла трябва да започва с кода на артикула.";
            this.btnAttachMultipleUserManuals.Id = 8;
            this.btnAttachMultipleUserManuals.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachMultipleUserManuals.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleUserManuals.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachMultipleUserManuals.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleUserManuals.Name = "btnAttachMultipleUserManuals";
            this.btnAttachMultipleUserManuals.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachMultipleUserManuals_ItemClick);
            // 
            // btnAttachMultipleWarrantyCards
            // 
            this.btnAttachMultipleWarrantyCards.Caption = "<size=+2><b>Гаранционни карти</b></size><br>Гаранционната карта трябва да е в PDF ф" +
    "ормат.<br>Името на файла трябва да започва с кода на артикула.";
            this.btnAttachMultipleWarrantyCards.Id = 9;
            this.btnAttachMultipleWarrantyCards.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachMultipleWarrantyCards.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleWarrantyCards.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachMultipleWarrantyCards.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleWarrantyCards.Name = "btnAttachMultipleWarrantyCards";
            this.btnAttachMultipleWarrantyCards.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachMultipleWarrantyCards_ItemClick);
            // 
            // btnAttachMultipleUserLabels
            // 
            this.btnAttachMultipleUserLabels.Caption = "<size=+2><b>Етикет за потребителя</b></size><br>Етикетите трябва да са в PDF формат" +
    ".<br>Името на файла трябва да започва с кода на артикула.";
            this.btnAttachMultipleUserLabels.Id = 11;
            this.btnAttachMultipleUserLabels.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachMultipleUserLabels.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleUserLabels.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachMultipleUserLabels.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultipleUserLabels.Name = "btnAttachMultipleUserLabels";
            this.btnAttachMultipleUserLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachMultipleUserLabels_ItemClick);
            // 
            // btnAttachMultiplePictures
            // 
            this.btnAttachMultiplePictures.Caption = "<size=+2><b>Изображения</b></size><br>Изображенията трябва да са в PNG, GIF или JPE" +
    "G формат.<br>Името на файла трябва да започва с кода на артикула.";
            this.btnAttachMultiplePictures.Id = 10;
            this.btnAttachMultiplePictures.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAttachMultiplePictures.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultiplePictures.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAttachMultiplePictures.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAttachMultiplePictures.Name = "btnAttachMultiplePictures";
            this.btnAttachMultiplePictures.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAttachMultiplePictures_ItemClick);
            // 
            // btnOpen
            // 
            this.btnOpen.Caption = "<size=+2><b>Зареждане на файла</b></size><br>Зареждане на файла в подходяща програма" +
    " за разглеждане, редактиране или отпечатване.";
            this.btnOpen.Id = 0;
            this.btnOpen.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnOpen.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnOpen.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnOpen.Name = "btnOpen";
            this.btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnOpen_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "<size=+2><b>Изтриване</b></size><br>Изтриване на файла от описанието на артикула.";
            this.btnDelete.Id = 5;
            this.btnDelete.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDelete.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDelete.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDelete.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "<size=+2><b>Опресняване</b></size><br>Опресняване на списъка с външни документи к" +
    "ъм артикула.";
            this.btnRefill.Id = 2;
            this.btnRefill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRefill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRefill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRefill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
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
            this.btnOpen,
            this.btnAttachPicture,
            this.btnRefill,
            this.btnAttachUserManual,
            this.btnAttachWarrantyCard,
            this.btnDelete,
            this.btnAttachExternalFiles,
            this.btnAttachMultipleExternalFiles,
            this.btnAttachMultipleUserManuals,
            this.btnAttachMultipleWarrantyCards,
            this.btnAttachMultiplePictures,
            this.btnAttachMultipleUserLabels,
            this.barButtonItem1});
            this.bm.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 613);
            this.barDockControlBottom.Size = new System.Drawing.Size(1010, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 613);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1010, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 613);
            // 
            // ArticleDocumentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.paperArticlesGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ArticleDocumentsControl";
            this.Size = new System.Drawing.Size(1010, 613);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articleDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperArticlesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperArticlesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paperArticlePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
