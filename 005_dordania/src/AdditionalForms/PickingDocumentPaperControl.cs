/*
 * Shows the paper documents attached to one picking document and lets the user open them, attach
 * files, create new ones and export a shipping protocol to Excel. Refill asks the remote service
 * for the documents of the stored picking document id, gives each one a TypeName from a type
 * lookup and binds the list to a tile-style grid. A right-click popup menu leads to the handlers.
 * Most creating handlers hand the work to PickingPaperDocumentsController and then call Refill so
 * the new document shows up. Every command reads pickingDocumentId, which must be set first by the
 * four-argument constructor or by Refill(int).
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Excel;
using welnerio.Services;
using welnerio.Utils;
using dordania.Controllers;
using dordania.Picking;
using dordania.Utils;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace dordania.AdditionalForms
{
    public class PickingDocumentPaperControl : XtraUserControl
    {
        welnerio.IMainForm mainForm;
        RoleContainer role;
        WmsWarehouseConfig config;
        WmsWarehouseService service;
        /// <summary>
        /// Id of the picking document whose papers are listed. Every service request and creation
        /// handler reads it, and it stays 0 until one of the two setters assigns it.
        /// </summary>
        int pickingDocumentId;
        /// <summary>
        /// Maps each paper document type to the text that Refill writes into TypeName, which the
        /// grid shows as the tile text.
        /// </summary>
        Dictionary<PickingPaperDocumentTypes, string> pickingPaperDocumentTypesLookup;

        System.ComponentModel.IContainer components;
        PanelControl panelControl1;
        DevExpress.XtraGrid.GridControl paperDocumentsGrid;
        DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView paperDocumentsView;
        DevExpress.Utils.ImageCollection il;
        BindingSource paperDocumentsBindingSource;
        DevExpress.XtraGrid.Columns.GridColumn colImageIndex;
        DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        DevExpress.XtraGrid.Columns.GridColumn colTitle;
        DevExpress.XtraGrid.Columns.GridColumn colTypeName;
        LabelControl infoLine2;
        LabelControl infoLine1;
        DevExpress.XtraBars.BarManager bm;
        DevExpress.XtraBars.BarDockControl barDockControlTop;
        DevExpress.XtraBars.BarDockControl barDockControlBottom;
        DevExpress.XtraBars.BarDockControl barDockControlLeft;
        DevExpress.XtraBars.BarDockControl barDockControlRight;
        DevExpress.XtraBars.PopupMenu paperDocumentPopup;
        DevExpress.XtraBars.BarButtonItem btnOpen;
        DevExpress.XtraBars.BarButtonItem btnAttachExternalDocument;
        DevExpress.XtraBars.BarButtonItem btnRefill;
        DevExpress.XtraBars.BarButtonItem btnCreateShippingDocument;
        DevExpress.XtraBars.BarSubItem btnNewPaperDocumentSubMenu;
        DevExpress.XtraBars.BarButtonItem btnCreatePackingDocument;
        DevExpress.XtraBars.BarButtonItem btnCreatePackingWithEUDocument;
        DevExpress.XtraBars.BarButtonItem btnTransportLabelsFf;
        DevExpress.XtraBars.BarSubItem btnExcelExportMenu;
        DevExpress.XtraBars.BarButtonItem btnExcelExportShippingProtocol;

        /// <summary>
        /// Builds only the UI. mainForm, role, config, service and the lookup stay null, so Refill
        /// and the menu commands depend on one of the other constructors.
        /// </summary>
        public PickingDocumentPaperControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Sets the picking document id up front, so a plain Refill() can load the list right away.
        /// </summary>
        public PickingDocumentPaperControl(welnerio.IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, int PickingDocumentId)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            config = Config;
            pickingDocumentId = PickingDocumentId;
            pickingPaperDocumentTypesLookup = dordania.Utils.LookupResolverFactory.GetPickingPaperDocumentTypesResolver();
            service = new WmsWarehouseService(mainForm, role);
        }

        /// <summary>
        /// Same setup without an id: pickingDocumentId stays 0 until Refill(int) stores one.
        /// </summary>
        public PickingDocumentPaperControl(welnerio.IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            config = Config;
            pickingPaperDocumentTypesLookup = dordania.Utils.LookupResolverFactory.GetPickingPaperDocumentTypesResolver();
            service = new WmsWarehouseService(mainForm, role);
        }

        /// <summary>
        /// Stores the id before reloading, so the later attach, create and export commands act on
        /// the same picking document that is shown.
        /// </summary>
        public void Refill(int PickingDocumentId)
        {
            pickingDocumentId = PickingDocumentId;
            Refill();
        }

        /// <summary>
        /// Clears the creation-info line and then reloads the list. It returns with the previously
        /// bound list left in place when the response is null, when logging the server log returns
        /// a positive count, or when the document list is null. Any exception is shown in a message
        /// box.
        /// </summary>
        public void Refill()
        {
            try
            {
                infoLine2.Text = "";
                using (var esvc = new IenolasvcClient())
                {
                    var ret = esvc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.GetPickingPaperDocumentsByPickingDocumentId,
                        PickingDocumentId = pickingDocumentId
                    });

                    // The suffixes (1) and (2) in the two messages tell apart a missing response
                    // from a missing document list.
                    if (ret == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PickingDocumentPaperDocumentsForm.RefillPaperDocumentsList) - сървъра не върна резултат (1)"));
                        return;
                    }

                    // A positive count from LogAldedorResponse stops the refresh before rebinding,
                    // so the grid keeps its old content.
                    if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъка с документи", ret.Log) > 0)
                    {
                        return;
                    }

                    if (ret.PickingPaperDocuments == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (PickingDocumentPaperDocumentsForm.RefillPaperDocumentsList) - сървъра не върна резултат (2)"));
                        return;
                    }

                    // A type missing from the lookup throws KeyNotFoundException, which the empty
                    // catch swallows. The loop stops there, so that document and all later ones
                    // keep the TypeName they arrived with.
                    try
                    {
                        foreach (var d in ret.PickingPaperDocuments)
                        {
                            d.TypeName = pickingPaperDocumentTypesLookup[d.PaperDocumentType];
                        }
                    }
                    catch
                    {
                    }

                    // Rebinding replaces the whole list. ResetBindings(false) makes the grid and
                    // the Title-bound infoLine1 read the new items.
                    paperDocumentsBindingSource.DataSource = ret.PickingPaperDocuments;
                    paperDocumentsBindingSource.ResetBindings(false);
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(string.Format("{0}", ex.FormatExceptionMessage()), "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Opens the current item in the internal preview only for the listed types or the
        /// MaterialsSpecification range. Other types and an empty selection do nothing.
        /// </summary>
        void OpenCurrent()
        {
            var doc = paperDocumentsBindingSource.Current as PickingPaperDocumentContainer;
            if (doc == null)
            {
                return;
            }

            switch (doc.PaperDocumentType)
            {
                case PickingPaperDocumentTypes.PackingDocument:
                case PickingPaperDocumentTypes.PackingWithEUDocument:
                case PickingPaperDocumentTypes.ShippingProtocol:
                case PickingPaperDocumentTypes.PreparationDataExport:
                case PickingPaperDocumentTypes.LabelWithPalletId:
                case PickingPaperDocumentTypes.TransportLabelsFf:
                case PickingPaperDocumentTypes.TransportPackageId:
                case PickingPaperDocumentTypes.LocationMap:
                case PickingPaperDocumentTypes.DeliveryReceipt:
                    OpenInternal(doc);
                    break;

                default:
                    // Any type from MaterialsSpecification to MaterialsSpecification+5 inclusive
                    // opens. For example, +3 opens and +6 is ignored. Files attached by
                    // AttachExternalDocument get the base value, so they fall in this range.
                    if (doc.PaperDocumentType >= PickingPaperDocumentTypes.MaterialsSpecification && doc.PaperDocumentType <= PickingPaperDocumentTypes.MaterialsSpecification + 5)
                    {
                        OpenInternal(doc);
                    }
                    break;
            }
        }

        /// <summary>
        /// Creates a fresh PaperDocumentController for each call and previews by document id and
        /// title, passing the document's IsOrderDocument flag along.
        /// </summary>
        void OpenInternal(PickingPaperDocumentContainer Document)
        {
            var paperDocumentCtrl = new PaperDocumentController(mainForm, role);
            paperDocumentCtrl.PreviewPickingPaperDocument(Document.PickingPaperDocumentId, Document.Title, true, Document.IsOrderDocument);
        }

        /// <summary>
        /// Downloads the original bytes of the document into the temp folder under Title plus
        /// OriginalFileExtention and opens the file with the program the shell has for that
        /// extension. Errors are logged, not shown.
        /// </summary>
        void OpenExternalFile(PickingPaperDocumentContainer Document)
        {
            string path;

            // For an attached file, Title already holds the full file name. So Title "scan.pdf"
            // with extension ".pdf" gives "scan.pdf.pdf" in the temp path, and the shell still
            // goes by the last ".pdf".
            path = Path.Combine(Path.GetTempPath(), string.Format("{0}{1}", Document.Title, Document.OriginalFileExtention));

            try
            {
                using (var esvc = new IenolasvcClient())
                {
                    var ret = esvc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.OpenPickingPaperDocumentWithOriginalFile,
                        PickingDocumentMetaInfo = Document
                    });

                    if (ret == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Прикачане на файл", ret.Log) > 0)
                    {
                        return;
                    }

                    // Missing content ends the call before any file is written.
                    if (ret.DocumentContent == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    // WriteAllBytes overwrites an existing temp file with the same name.
                    File.WriteAllBytes(path, ret.DocumentContent);
                }

                // UseShellExecute must be true so that a document path, not an executable, can be
                // started through its file association.
                Process.Start(new ProcessStartInfo { CreateNoWindow = false, UseShellExecute = true, FileName = path });
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Lets the user pick a file and uploads it to the server as a new paper document of the
        /// current picking document. Cancelling the dialog returns before anything is read or sent.
        /// </summary>
        public void AttachExternalDocument()
        {
            string path = "";
            string title = "";
            string originalFileExtention = "";

            byte[] content;

            PickingPaperDocumentContainer meta;

            using (var fd = new OpenFileDialog())
            {
                fd.Filter = "Всички файлове|*.*";
                fd.Title = string.Format("Прикачане на файл");

                if (fd.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                path = fd.FileName;
            }

            // For example, a path ending in "\docs\scan.pdf" gives title "scan.pdf" and extension
            // ".pdf".
            title = Path.GetFileName(path);
            originalFileExtention = Path.GetExtension(path);

            // Each attachment is typed MaterialsSpecification, the start of the range that
            // OpenCurrent opens in the internal preview.
            meta = new PickingPaperDocumentContainer
            {
                PickingDocumentId = pickingDocumentId,
                PaperDocumentType = PickingPaperDocumentTypes.MaterialsSpecification,
                OriginalFileExtention = originalFileExtention,
                Title = title
            };

            try
            {
                // The whole file is loaded into memory. A read failure is logged and nothing is
                // uploaded.
                content = File.ReadAllBytes(path);

                using (var esvc = new IenolasvcClient())
                {
                    var ret = esvc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.AddExternalPickingPaperDocument,
                        PickingDocumentMetaInfo = meta,
                        DocumentContent = content
                    });

                    if (ret == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"));
                        return;
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Прикачане на файл", ret.Log) > 0)
                    {
                        return;
                    }
                }

                // The list is reloaded only after the server accepted the upload. On a null
                // response or a logged error it stays as it was.
                Refill();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex);
            }
        }

        /// <summary>
        /// Puts the creation date, in day-month-year 24-hour form, and the creator of the current
        /// item into the second info line. With no current item, the previous text stays.
        /// </summary>
        void paperDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var doc = paperDocumentsBindingSource.Current as PickingPaperDocumentContainer;
            if (doc == null)
            {
                return;
            }

            infoLine2.Text = string.Format("Създаден на {0} от {1}" , doc.RegDate.ToString("dd-MM-yyyy HH:mm"), doc.RegBy);
        }

        /// <summary>
        /// Double-clicking a tile opens the current item, the same as the Open item of the popup
        /// menu.
        /// </summary>
        void paperDocumentsView_DoubleClick(object sender, EventArgs e)
        {
            OpenCurrent();
        }

        void btnOpen_Click(object sender, EventArgs e)
        {
            OpenCurrent();
        }

        void btnOpen_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            OpenCurrent();
        }

        /// <summary>
        /// Only the right button opens the popup, at the screen cursor position. Its commands act
        /// on whichever item is current at that moment.
        /// </summary>
        void paperDocumentsView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                paperDocumentPopup.ShowPopup(Cursor.Position);
            }
        }

        void btnAttachExternalDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AttachExternalDocument();
        }

        void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }

        /// <summary>
        /// Each creation handler builds a controller with the warehouse config, creates the
        /// document for pickingDocumentId, and refills so the new document appears in the grid.
        /// </summary>
        void btnCreateShippingDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var paperCtl = new PickingPaperDocumentsController(mainForm, role, config);
            paperCtl.CreateAndDisplayShippingDocument(pickingDocumentId, true, false, true);
            Refill();
        }

        void btnCreatePackingDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var paperCtl = new PickingPaperDocumentsController(mainForm, role, config);
            paperCtl.CreateAndDisplayPackingDocument(pickingDocumentId, true, false, true);
            Refill();
        }

        void btnCreatePackingWithEUDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var paperCtl = new PickingPaperDocumentsController(mainForm, role, config);
            paperCtl.CreateAndDisplayPackingWithEuDocument(pickingDocumentId, true, false, true);
            Refill();
        }

        /// <summary>
        /// Picks a label template, asks for a label count, has the service create the transport
        /// labels document, then reloads and previews the new document. Any exception ends the
        /// handler silently through the empty catch.
        /// </summary>
        private void btnTransportLabelsFf_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var astf = new TransportLabelsFfGenerateForm())
                {
                    // Only templates of the Zebra transport-labels type that have no DeletedAt
                    // value count. A null Templates collection counts as none.
                    var templates = config.Templates != null ? config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.Finance_Picking_Document_Template_Zebra_Transport_Labels_Ff && !w.DeletedAt.HasValue).ToList() : new List<TemplateCatalogItem>();

                    string selectedTemplateUri = "";

                    // With one template it is used directly, with several the user chooses, and
                    // with none an empty URI is sent in the one-item list.
                    if (templates.Count == 1)
                    {
                        selectedTemplateUri = templates[0].TemplateUri;
                    }
                    else if (templates.Count > 1)
                    {
                        using (var tagsigf = new TemplateCatalogItemSelectForm(templates))
                        {
                            // Cancelling the template choice aborts before any label dialog or
                            // service call.
                            if (tagsigf.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }

                            var sti = tagsigf.GetSelectedItem();
                            // A confirmed dialog with no selected item leaves the URI empty, the
                            // same as having no templates.
                            if (sti != null)
                            {
                                selectedTemplateUri = sti.TemplateUri;
                            }
                        }
                    }

                    var templateUris = new List<string>();
                    templateUris.Add(selectedTemplateUri);

                    // The count dialog starts with the number of packages the service reports for
                    // this picking document.
                    astf.SetLabelCount(service.GetPackagesByPickingDocumentIdCount(new GetPackagesByPickingDocumentIdCountReq { PickingDocumentId = pickingDocumentId }).PackageCount);
                    if (astf.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    var ret = service.CreateTransportLabelsFreeForm(new CreateTransportLabelsFreeFormReq
                    {
                        PickingDocumentId = pickingDocumentId,
                        LabelsCount = astf.GetLabelCount(),
                        DocumentTemplates = templateUris
                    });

                    // Refill must run before the lookup so that the newly created document is in
                    // the bound list.
                    Refill();

                    // Finds the new document by the id that the service returned. If it is absent,
                    // nothing is previewed.
                    var doc = ((List<PickingPaperDocumentContainer>)paperDocumentsBindingSource.DataSource).Where(w => w.PickingPaperDocumentId == ret.PickingPaperDocumentId).FirstOrDefault();

                    if (doc != null)
                    {
                        OpenInternal(doc);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Shows a wait panel, gets the shipping protocol form info and the Excel bytes from the
        /// service, and opens them in InternalExcel in save mode. On success the wait component is
        /// handed to InternalExcel and not hidden here.
        /// </summary>
        private void btnExcelExportShippingProtocol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            var waitComponent = new WaitComponent();

            try
            {
                waitComponent.ShowPP(this, "Изготвяне", "Извличане на данните. Моля изчакайте...");

                var ret = service.ShippingProtocolExCreate(new ShippingProtocolExCreateReq
                {
                    PickingDocumentId = pickingDocumentId,
                    Command = ShippingProtocolExCreateReq.CommandTypes.GetFormInfo
                });

                // With DocNum 1234 and customer C, the window title names both the document and
                // the customer, while the file name only carries "документ 1234".
                var title = string.Format("Предавателен протокол, документ {0}, клиент {1}", ret.ShippingProtocol.DocNum, ret.ShippingProtocol.Customer);
                var xlsTitle = string.Format("Предавателен протокол, документ {0}", ret.ShippingProtocol.DocNum);

                var pars = new InternalExcelParameters
                {
                    Title = title,
                    FileName = xlsTitle,
                    MailSubject = "",
                    MainForm = mainForm,
                    Role = role
                };

                using (var ier = new InternalExcel(waitComponent, InternalExcel.FormModeTypes.ModeSave, pars))
                {
                    ier.SetXlsContent(ret.ExcelBytes);
                    ier.ShowDialog();
                }
            }
            catch (ServiceException)
            {
                waitComponent.HidePP();
            }
            catch (Exception ex)
            {
                waitComponent.HidePP();
                XtraMessageBox.Show(string.Format("{0}", ex.FormatExceptionMessage()), "Експорт на предавателен протокол", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Disposing components also disposes the image list, the bar manager and the popup, since
        /// they were created with that container.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a large-icon tile view in which Title is the description, TypeName the tile text
        /// and ImageIndex the icon from il. infoLine1 is bound to the Title of the current item.
        /// The popup holds the New document submenu (shipping, packing, packing with EU, transport
        /// labels), Open, Attach, the Excel submenu, and Refill as the start of a separate group.
        /// </summary>
        void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentPaperControl));
            panelControl1 = new PanelControl();
            infoLine2 = new LabelControl();
            infoLine1 = new LabelControl();
            paperDocumentsBindingSource = new BindingSource();
            paperDocumentsGrid = new DevExpress.XtraGrid.GridControl();
            paperDocumentsView = new DevExpress.XtraGrid.Views.WinExplorer.WinExplorerView();
            colImageIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            colTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            il = new DevExpress.Utils.ImageCollection(components);
            bm = new DevExpress.XtraBars.BarManager(components);
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            btnOpen = new DevExpress.XtraBars.BarButtonItem();
            btnAttachExternalDocument = new DevExpress.XtraBars.BarButtonItem();
            btnRefill = new DevExpress.XtraBars.BarButtonItem();
            btnCreateShippingDocument = new DevExpress.XtraBars.BarButtonItem();
            btnNewPaperDocumentSubMenu = new DevExpress.XtraBars.BarSubItem();
            btnCreatePackingDocument = new DevExpress.XtraBars.BarButtonItem();
            btnCreatePackingWithEUDocument = new DevExpress.XtraBars.BarButtonItem();
            btnTransportLabelsFf = new DevExpress.XtraBars.BarButtonItem();
            btnExcelExportMenu = new DevExpress.XtraBars.BarSubItem();
            btnExcelExportShippingProtocol = new DevExpress.XtraBars.BarButtonItem();
            paperDocumentPopup = new DevExpress.XtraBars.PopupMenu(components);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(il)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentPopup)).BeginInit();
            SuspendLayout();
            //
            // panelControl1
            //
            panelControl1.Controls.Add(infoLine2);
            panelControl1.Controls.Add(infoLine1);
            panelControl1.Dock = DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 547);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1033, 22);
            panelControl1.TabIndex = 0;
            //
            // infoLine2
            //
            infoLine2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            infoLine2.Dock = DockStyle.Left;
            infoLine2.Location = new System.Drawing.Point(14, 2);
            infoLine2.Name = "infoLine2";
            infoLine2.Padding = new Padding(10, 0, 0, 0);
            infoLine2.Size = new System.Drawing.Size(22, 16);
            infoLine2.TabIndex = 1;
            infoLine2.Text = "...";
            //
            // infoLine1
            //
            infoLine1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            infoLine1.DataBindings.Add(new Binding("Text", paperDocumentsBindingSource, "Title", true));
            infoLine1.Dock = DockStyle.Left;
            infoLine1.Location = new System.Drawing.Point(2, 2);
            infoLine1.Name = "infoLine1";
            infoLine1.Size = new System.Drawing.Size(12, 16);
            infoLine1.TabIndex = 0;
            infoLine1.Text = "...";
            //
            // paperDocumentsBindingSource
            //
            paperDocumentsBindingSource.DataSource = typeof(PickingPaperDocumentContainer);
            paperDocumentsBindingSource.CurrentChanged += new EventHandler(paperDocumentsBindingSource_CurrentChanged);
            //
            // paperDocumentsGrid
            //
            paperDocumentsGrid.DataSource = paperDocumentsBindingSource;
            paperDocumentsGrid.Dock = DockStyle.Fill;
            paperDocumentsGrid.Location = new System.Drawing.Point(0, 0);
            paperDocumentsGrid.MainView = paperDocumentsView;
            paperDocumentsGrid.Name = "paperDocumentsGrid";
            paperDocumentsGrid.Size = new System.Drawing.Size(1033, 547);
            paperDocumentsGrid.TabIndex = 1;
            paperDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { paperDocumentsView });
            //
            // paperDocumentsView
            //
            paperDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colImageIndex, colRegBy, colRegDate, colTitle, colTypeName });
            paperDocumentsView.ColumnSet.DescriptionColumn = colTitle;
            paperDocumentsView.ColumnSet.ExtraLargeImageIndexColumn = colImageIndex;
            paperDocumentsView.ColumnSet.LargeImageIndexColumn = colImageIndex;
            paperDocumentsView.ColumnSet.MediumImageIndexColumn = colImageIndex;
            paperDocumentsView.ColumnSet.SmallImageIndexColumn = colImageIndex;
            paperDocumentsView.ColumnSet.TextColumn = colTypeName;
            paperDocumentsView.GridControl = paperDocumentsGrid;
            paperDocumentsView.Images = il;
            paperDocumentsView.LargeImages = il;
            paperDocumentsView.MediumImages = il;
            paperDocumentsView.Name = "paperDocumentsView";
            paperDocumentsView.OptionsView.Style = DevExpress.XtraGrid.Views.WinExplorer.WinExplorerViewStyle.Large;
            paperDocumentsView.MouseUp += new MouseEventHandler(paperDocumentsView_MouseUp);
            paperDocumentsView.DoubleClick += new EventHandler(paperDocumentsView_DoubleClick);
            //
            // colImageIndex
            //
            colImageIndex.FieldName = "ImageIndex";
            colImageIndex.Name = "colImageIndex";
            colImageIndex.Visible = true;
            colImageIndex.VisibleIndex = 5;
            //
            // colRegBy
            //
            colRegBy.FieldName = "RegBy";
            colRegBy.Name = "colRegBy";
            colRegBy.Visible = true;
            colRegBy.VisibleIndex = 8;
            //
            // colRegDate
            //
            colRegDate.FieldName = "RegDate";
            colRegDate.Name = "colRegDate";
            colRegDate.Visible = true;
            colRegDate.VisibleIndex = 9;
            //
            // colTitle
            //
            colTitle.FieldName = "Title";
            colTitle.Name = "colTitle";
            colTitle.OptionsColumn.AllowEdit = false;
            colTitle.OptionsColumn.ReadOnly = true;
            colTitle.Visible = true;
            colTitle.VisibleIndex = 10;
            //
            // colTypeName
            //
            colTypeName.FieldName = "TypeName";
            colTypeName.Name = "colTypeName";
            colTypeName.Visible = true;
            colTypeName.VisibleIndex = 11;
            //
            // il
            //
            il.ImageSize = new System.Drawing.Size(100, 100);
            il.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il.ImageStream")));
            il.Images.SetKeyName(0, "icons8-Document Filled-100.png");
            //
            // bm
            //
            bm.AllowHtmlText = true;
            bm.DockControls.Add(barDockControlTop);
            bm.DockControls.Add(barDockControlBottom);
            bm.DockControls.Add(barDockControlLeft);
            bm.DockControls.Add(barDockControlRight);
            bm.Form = this;
            bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnOpen, btnAttachExternalDocument, btnRefill, btnCreateShippingDocument, btnNewPaperDocumentSubMenu, btnCreatePackingDocument, btnCreatePackingWithEUDocument, btnTransportLabelsFf, btnExcelExportMenu, btnExcelExportShippingProtocol });
            bm.MaxItemId = 10;
            //
            // barDockControlTop
            //
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(1033, 0);
            //
            // barDockControlBottom
            //
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 569);
            barDockControlBottom.Size = new System.Drawing.Size(1033, 0);
            //
            // barDockControlLeft
            //
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 569);
            //
            // barDockControlRight
            //
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1033, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 569);
            //
            // btnOpen
            //
            btnOpen.Caption = "<size=+2><b>Отваряне</b></size><br>Отваряне на избрания документ";
            btnOpen.Id = 0;
            btnOpen.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnOpen.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnOpen.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnOpen.Name = "btnOpen";
            btnOpen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnOpen_ItemClick);
            //
            // btnAttachExternalDocument
            //
            btnAttachExternalDocument.Caption = "<size=+2><b>Прикачане</b></size><br>Прикачане на външен документ, таблица, снимка...";
            btnAttachExternalDocument.Id = 1;
            btnAttachExternalDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnAttachExternalDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnAttachExternalDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnAttachExternalDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnAttachExternalDocument.Name = "btnAttachExternalDocument";
            btnAttachExternalDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAttachExternalDocument_ItemClick);
            //
            // btnRefill
            //
            btnRefill.Caption = "<size=+2><b>Опресняване</b></size><br>Опресняване на списъка с хартиени доументи";
            btnRefill.Id = 2;
            btnRefill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnRefill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnRefill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnRefill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnRefill.Name = "btnRefill";
            btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnRefill_ItemClick);
            //
            // btnCreateShippingDocument
            //
            btnCreateShippingDocument.Caption = "<size=+2><b>Предавателен протокол</b></size><br>Създаване на нов предавателен протокол";
            btnCreateShippingDocument.Id = 3;
            btnCreateShippingDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnCreateShippingDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnCreateShippingDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnCreateShippingDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnCreateShippingDocument.Name = "btnCreateShippingDocument";
            btnCreateShippingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateShippingDocument_ItemClick);
            //
            // btnNewPaperDocumentSubMenu
            //
            btnNewPaperDocumentSubMenu.Caption = "<size=+2><b>Нов документ</b></size><br>Създаване на нов опаковъчен лист, предавателен протокол...";
            btnNewPaperDocumentSubMenu.Id = 4;
            btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnNewPaperDocumentSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnNewPaperDocumentSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnCreateShippingDocument),
                new DevExpress.XtraBars.LinkPersistInfo(btnCreatePackingDocument),
                new DevExpress.XtraBars.LinkPersistInfo(btnCreatePackingWithEUDocument),
                new DevExpress.XtraBars.LinkPersistInfo(btnTransportLabelsFf)});
            btnNewPaperDocumentSubMenu.Name = "btnNewPaperDocumentSubMenu";
            //
            // btnCreatePackingDocument
            //
            btnCreatePackingDocument.Caption = "<size=+2><b>Опаковъчен лист</b></size><br>Създаване на нов опаковъчен лист";
            btnCreatePackingDocument.Id = 5;
            btnCreatePackingDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnCreatePackingDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnCreatePackingDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnCreatePackingDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnCreatePackingDocument.Name = "btnCreatePackingDocument";
            btnCreatePackingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreatePackingDocument_ItemClick);
            //
            // btnCreatePackingWithEUDocument
            //
            btnCreatePackingWithEUDocument.Caption = "<size=+2><b>Опаковъчен лист с експортни опаковки</b></size><br>Създаване на нов опаковъчен лист с експортни опаковки";
            btnCreatePackingWithEUDocument.Id = 6;
            btnCreatePackingWithEUDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnCreatePackingWithEUDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnCreatePackingWithEUDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnCreatePackingWithEUDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnCreatePackingWithEUDocument.Name = "btnCreatePackingWithEUDocument";
            btnCreatePackingWithEUDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreatePackingWithEUDocument_ItemClick);
            //
            // btnTransportLabelsFf
            //
            btnTransportLabelsFf.Caption = "<size=+2><b>Транспортни етикети</b></size><br>Създаване на етикети за транспортни единици";
            btnTransportLabelsFf.Id = 7;
            btnTransportLabelsFf.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnTransportLabelsFf.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnTransportLabelsFf.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnTransportLabelsFf.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnTransportLabelsFf.Name = "btnTransportLabelsFf";
            btnTransportLabelsFf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnTransportLabelsFf_ItemClick);
            //
            // btnExcelExportMenu
            //
            btnExcelExportMenu.Caption = "<size=+2><b>Експорт в Excel</b></size><br>Експорт на документи в Excel";
            btnExcelExportMenu.Id = 8;
            btnExcelExportMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnExcelExportMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnExcelExportMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnExcelExportMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnExcelExportMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnExcelExportShippingProtocol)});
            btnExcelExportMenu.Name = "btnExcelExportMenu";
            //
            // btnExcelExportShippingProtocol
            //
            btnExcelExportShippingProtocol.Caption = "<size=+2><b>Предавателен протокол</b></size><br>Експорт на предавателен протокол в Excel";
            btnExcelExportShippingProtocol.Id = 9;
            btnExcelExportShippingProtocol.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            btnExcelExportShippingProtocol.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnExcelExportShippingProtocol.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            btnExcelExportShippingProtocol.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            btnExcelExportShippingProtocol.Name = "btnExcelExportShippingProtocol";
            btnExcelExportShippingProtocol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnExcelExportShippingProtocol_ItemClick);
            //
            // paperDocumentPopup
            //
            paperDocumentPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
                new DevExpress.XtraBars.LinkPersistInfo(btnNewPaperDocumentSubMenu),
                new DevExpress.XtraBars.LinkPersistInfo(btnOpen),
                new DevExpress.XtraBars.LinkPersistInfo(btnAttachExternalDocument),
                new DevExpress.XtraBars.LinkPersistInfo(btnExcelExportMenu),
                new DevExpress.XtraBars.LinkPersistInfo(btnRefill, true)});
            paperDocumentPopup.Manager = bm;
            paperDocumentPopup.Name = "paperDocumentPopup";
            //
            // PickingDocumentPaperControl
            //
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(paperDocumentsGrid);
            Controls.Add(panelControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "PickingDocumentPaperControl";
            Size = new System.Drawing.Size(1033, 569);
            ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
            panelControl1.ResumeLayout(false);
            panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(il)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(paperDocumentPopup)).EndInit();
            ResumeLayout(false);
        }
    }
}
