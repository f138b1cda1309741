/*
 * Shows the documents linked to one shipment in an explorer-style grid and lets the user create,
 * attach, edit, print, email, browse versions of, delete or cancel them, and record an EDI send
 * event. The host first calls Rfl(int) with a shipment id, which stores it, empties the grid and
 * loads the list through commonService.GetNdocs. Every action then works either on
 * ndocsBindingSource.Current or on shipmentId, and most call the private Rfl() afterward so the
 * grid matches the server. The service clients, mainForm and role are set only by the two-argument
 * constructor. EnforceUiRestrictions hides menu items from a restrictions object.
 */
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.WinExplorer;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.NDoc;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Airtransport.Parts
{
    public partial class ShipmentDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// These five fields are set only by the two-argument constructor. Every handler uses them
        /// to build service calls, document processors and dialogs, and to reach the host logger.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        BrirenexService brirenexService;
        CommonService commonService;
        AccountingService accService;

        /// <summary>
        /// The shipment whose documents are shown, set only by Rfl(int). It keys the document
        /// query, new documents and attachments, and appears in captions. In email subjects it is
        /// padded to eight digits, so 1234 becomes 00001234.
        /// </summary>
        int shipmentId;

        /// <summary>
        /// The wait popup shown around the server calls that generate documents. Those handlers
        /// hide it after the call returns and in both catch branches, so it is gone on success and
        /// on failure.
        /// </summary>
        WaitComponent waitPlease;

        /// <summary>
        /// Builds only the designer UI. mainForm, role, the services and waitPlease stay null, and
        /// loading and every action depend on them.
        /// </summary>
        public ShipmentDocumentsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs first, so the binding source, grid and menus exist before
        /// anything else. The service clients and the wait popup created next are shared by all
        /// handlers for the life of the control.
        /// </summary>
        public ShipmentDocumentsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            brirenexService = new BrirenexService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);
            accService = new AccountingService(mainForm, role, null);

            waitPlease = new WaitComponent();
        }

        /// <summary>
        /// Entry point for the host. Clearing before the reload means that if the load fails the
        /// grid shows nothing, not the previous shipment's documents. Any exception is discarded
        /// here.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            try
            {
                shipmentId = ShipmentId;
                ResetDataSource();
                Rfl();
            }
            catch { }
        }

        /// <summary>
        /// Reloads the list for the stored shipmentId and rebinds the grid. Action handlers call it
        /// after anything that may add, change or remove a document. Errors are discarded, so a
        /// failed reload leaves whatever list was bound before.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // The request is scoped to the shipment (RequestType Shipment, Id shipmentId),
                // with ShowDeleted false and a delete-reason list holding only
                // NDocDeleteReasons.User.
                var res = commonService.GetNdocs(new GetNdocsReq()
                {
                    Id = shipmentId,
                    ShowDeleted = false,
                    DeleteReasons = new List<NDocDeleteReasons>() { NDocDeleteReasons.User },
                    RequestType = GetNdocsRequestTypes.Shipment
                });

                // btnMulyPrintOrEmail_ItemClick reads this same object back with an as-cast to
                // List<NDocDTO>. It therefore proceeds only when the service returns that exact
                // type.
                ndocsBindingSource.DataSource = res.NDocs;
            }
            catch { }
        }

        /// <summary>
        /// Gets a transport-unit labels document id for this shipment from the server, passing an
        /// empty string as the second argument, and opens its preview. The preview caption carries
        /// the unpadded shipmentId.
        /// </summary>
        private void PrintTuLabels()
        {
            try
            {
                int documentId = brirenexService.CreateOrRetreaveShipmentTransportUnitsLabelsDocument(shipmentId, "");
                new welnerio.Common.DocumentsController(mainForm, role).PreviewShipmentDocument(documentId, $"Етикети на транспортни единици по пратка реф. № {shipmentId}");
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception exc)
            {
                // The branch above discards ServiceException without logging. Any other exception
                // goes to the host logger with its message and the exception object, a pattern
                // repeated in the handlers below.
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Acts only on the grid's current row, although the view allows multi-select. With no
        /// current document it returns without doing anything.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                var doc = ndocsBindingSource.Current as NDocDTO;
                if (doc == null) return;

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Print(doc);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Emails the current document through ShipmentDocumentProcessor. The subject is "Документи
        /// към пратка" plus the padded id, e.g. shipment 42 gives "Документи към пратка 00000042".
        /// </summary>
        private void EmailDocument()
        {
            try
            {
                var doc = ndocsBindingSource.Current as NDocDTO;
                if (doc == null) return;

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Email(doc, $"Документи към пратка {shipmentId:00000000}");
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Opens the current document in the processor's editor, then reloads so any change made
        /// there shows in the grid. It is reached from the F2 menu item and from a double-click on
        /// the view.
        /// </summary>
        private void EditDocument()
        {
            try
            {
                var doc = ndocsBindingSource.Current as NDocDTO;
                if (doc == null) return;

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Edit(doc);
                Rfl();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Removes all items from the binding source's list so the grid shows no documents.
        /// Rfl(int) calls it before each load.
        /// </summary>
        public void ResetDataSource()
        {
            ndocsBindingSource.Clear();
        }

        /// <summary>
        /// Maps each Hide flag to one item: true sets Visibility to Never and false sets it to
        /// Always, so a later call with other flags can show items again. A null argument leaves
        /// the menus unchanged.
        /// </summary>
        public void EnforceUiRestrictions(ShipmentDocumentsUiRestrictions Restrictions)
        {
            if (Restrictions == null) return;

            btnEditDocument.Visibility = Restrictions.HideDocumentEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnPrintDocument.Visibility = Restrictions.HideDocumentPrint ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnSendByEmail.Visibility = Restrictions.HideDocumentSendByEmail ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnShowVersions.Visibility = Restrictions.HideDocumentVersions ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnMulyPrintOrEmail.Visibility = Restrictions.HideDocumentMultyActions ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            // The submenu holding delete and EDI is hidden only when both of its items are hidden.
            // With HideDocumentDelete true and HideDocumentSendByEDI false, the submenu stays and
            // shows only the EDI item.
            btnAdditionalActionsSubMenu.Visibility = Restrictions.HideDocumentDelete && Restrictions.HideDocumentSendByEDI ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCancelDocument.Visibility = Restrictions.HideDocumentDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnDocumentSendByEDI.Visibility = Restrictions.HideDocumentSendByEDI ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            // The two drop-down buttons are plain controls, so they use Visible rather than
            // bar-item Visibility. Hiding a button hides its whole popup, whatever the per-item
            // flags below say.
            btnNewDocumentSubMenu.Visible = !Restrictions.HideDocumentNew;
            btnCreateCmr.Visibility = Restrictions.HideDocumentCmrNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateInternalBill.Visibility = Restrictions.HideDocumentInternalBillNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateCesia.Visibility = Restrictions.HideDocumentCesiaNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateShipmentWaybill.Visibility = Restrictions.HideDocumentWaybillNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateBol.Visibility = Restrictions.HideDocumentBOLNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateFbl.Visibility = Restrictions.HideDocumentFBLNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnLoadingOrderCreate.Visibility = Restrictions.HideDocumentOrderToPartnerNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnNewAttachmentSubMenu.Visible = !Restrictions.HideDocumentAttach;
            btnAttachPod.Visibility = Restrictions.HideDocumentPODAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachPoc.Visibility = Restrictions.HideDocumentPOCAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachCmr.Visibility = Restrictions.HideDocumentCMRAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachEx1.Visibility = Restrictions.HideDocumentEx1Attach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachComInvoice.Visibility = Restrictions.HideDocumentInvoiceAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachCertificate.Visibility = Restrictions.HideDocumentSertificateAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachOther.Visibility = Restrictions.HideDocumentOtherAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

        }

        /// <summary>
        /// Fills the two bottom labels from the current document. When there is none, the labels
        /// keep their previous text.
        /// </summary>
        private void shipmentDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var current = ndocsBindingSource.Current as NDocDTO;
            if (current == null) return;

            // A Version of 0 is shown as the original text; any other value n is shown as "версия:
            // n", e.g. Version 3 gives "версия: 3".
            string ver = current.Version == 0 ? "оргинал" : $"версия: {current.Version}";
            infoLine1.Text = $"{current.Title} ({current.NDocTypeName}, формат {current.NDocFormatName}, {ver})";
            // RegDate is shown as day/month/year with a 24-hour time.
            infoLine2.Text = $"Създаден от {current.RegByName} на {current.RegDate:dd/MM/yyyy HH:mm}";
        }

        /// <summary>
        /// Releasing the right mouse button opens the context menu (edit, print, email, versions,
        /// multi-actions, additional actions) at the screen cursor position. Its items then act on
        /// the binding source's Current.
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
        /// Chooses between cancelling an invoice and deleting a document, based on the current
        /// document's connectors. The list is reloaded only after an action actually ran. A refused
        /// access check or a "No" answer returns before any server call.
        /// </summary>
        private void btnCancelDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var doc = ndocsBindingSource.Current as NDocDTO;
                if (doc == null) return;

                //check for invoice...
                var conInv = doc.Connectors.Where(w => w.ConnectorType == NDocConnectorTypes.Invoice).FirstOrDefault();
                if (conInv != null)
                {
                    //check uac
                    var uac = UacForm.UacCheck();
                    // The value from UacForm.UacCheck is checked against rule acc_invoicing_01. A
                    // refusal shows a warning and stops before the confirmation prompt.
                    var grantRes1 = new SecurityService(mainForm, role).CheckUacRule(uac, "acc_invoicing_01");
                    if (!grantRes1.IsGranted)
                    {
                        XtraMessageBox.Show($"Предоставения код няма достъп до анулиране на финансов документ", "Анулиране на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (XtraMessageBox.Show($"Анулиране на {doc.Title}. Моля потвърдете.", "Анулиране на фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                    // The invoice is cancelled by the connector's Id through the accounting
                    // service, not by the document's NDocId.
                    accService.InvoiceCancel(new InvoiceCancelReq() { InvoiceId = conInv.Id });
                }
                else
                {
                    if (XtraMessageBox.Show($"Избрахте изтриване на {doc.Title}. Моля потвърдете.", "Изтриване на доумент към пратка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;
                    // Non-invoice documents are deleted by NDocId through commonService after the
                    // user confirms.
                    commonService.ManualDelete(new ManualDeleteReq() { NDocId = doc.NDocId });
                }

                Rfl();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void btnPrintDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrintDocument();
        }

        private void paperDocumentsView_DoubleClick(object sender, EventArgs e)
        {
            EditDocument();
        }

        private void btnSendByEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EmailDocument();
        }

        /// <summary>
        /// Opens a modal version browser for the current document in shipment context, then
        /// disposes it. There is no reload afterward, and ServiceException has no separate catch
        /// here, so it is logged like any other exception.
        /// </summary>
        private void btnShowVersions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var doc = ndocsBindingSource.Current as NDocDTO;
                if (doc == null) return;

                using (var frm = new NDocVersionBrowserForm(mainForm, role, doc, GetNdocsRequestTypes.Shipment, shipmentId))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Reloads first so the form gets the server's latest list, then passes the whole list, not
        /// the grid selection, to the multi-print/email form. It also passes a title, an
        /// HTML-formatted shipment caption and an email subject; the last two carry the eight-digit
        /// padded id.
        /// </summary>
        private void btnMulyPrintOrEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Rfl();

                var docs = ndocsBindingSource.DataSource as List<NDocDTO>;
                // If the reload failed before any list was bound, DataSource is still the
                // designer's NDocDTO type, the cast yields null, and the action does nothing.
                if (docs == null) return;

                using (var frm = new NDocMultyEmailSenderForm(mainForm, role, docs,
                        "Множествени действия с документи към пратка",
                        $"<b>Пратка: </b>{shipmentId:00000000}",
                        $"Документи към пратка {shipmentId:00000000}"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void btnNewContact_Click(object sender, EventArgs e)
        {
        }

        private void btnCreateCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // Loads the shipment's route legs so the CMR can be tied to one leg rather than to
                // the shipment as a whole.
                var load_legs = brirenexService.NE_ShipmentRouteLoad(new NE_ShipmentRouteLoadReq() { ShipmentId = shipmentId });

                // Picks the first leg whose TagTranzit3 is AIR-IM, AIR-EX, SEA-IM or SEA-EX,
                // otherwise the first leg. For legs tagged X then SEA-IM, the SEA-IM leg is used.
                // An empty Res list makes the fallback index throw, and that exception goes to the
                // logger.
                var iml = load_legs.Res.Where(w => w.TagTranzit3 == "AIR-IM" || w.TagTranzit3 == "AIR-EX" || w.TagTranzit3 == "SEA-IM" || w.TagTranzit3 == "SEA-EX").FirstOrDefault();
                if (iml == null) iml = load_legs.Res[0];

                // Creates the CMR on the chosen leg. The reload and editor below use the returned
                // Doc.
                var crm_en = brirenexService.ShipmentCMRCreate(new ShipmentCMRCreateReq() { ShipmentRouteLegId = iml.ShipmentRouteLegId });

                Rfl();

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Edit(crm_en.Doc);

            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Pattern shared by the generated-document handlers: show the wait popup, ask the server
        /// to create a document of one NDocTypes value for the shipment, then hide the popup. After
        /// that the list is reloaded and the returned NDoc opens in the editor.
        /// </summary>
        private void btnCreateInternalBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Вътрешна товарителница.", "Изготвяне на вътрешна товарителница към избраната пратка...");

                var ncr = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest() { DocumentType = NDocTypes.InternalBill, ShipmentId = shipmentId });

                waitPlease.HidePP();

                Rfl();

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Edit(ncr.NDoc);
            }
            catch (welnerio.Services.ServiceException)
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
        /// Same flow as the internal bill, with NDocTypes.Cesia and its own popup texts.
        /// </summary>
        private void btnCreateCesia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Цесия.", "Изготвяне на цесия към избраната пратка...");

                var ncr = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest() { DocumentType = NDocTypes.Cesia, ShipmentId = shipmentId });

                waitPlease.HidePP();

                Rfl();

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Edit(ncr.NDoc);
            }
            catch (welnerio.Services.ServiceException)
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
        /// The waybill is requested with NDocTypes.Shipment as its document type.
        /// </summary>
        private void btnCreateShipmentWaybill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Изготвяне на Waybill.", "Изготвяне на Waybill към избраната пратка...");

                var ncr = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest() { DocumentType = NDocTypes.Shipment, ShipmentId = shipmentId });

                waitPlease.HidePP();

                Rfl();

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Edit(ncr.NDoc);
            }
            catch (welnerio.Services.ServiceException)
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
        /// Same flow, creating a document of type NDocTypes.Bol.
        /// </summary>
        private void btnCreateBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Bill of lading.", "Изготвяне на BOL към избраната пратка...");

                var ncr = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest() { DocumentType = NDocTypes.Bol, ShipmentId = shipmentId });

                waitPlease.HidePP();

                Rfl();

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Edit(ncr.NDoc);
            }
            catch (welnerio.Services.ServiceException)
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
        /// Same flow, creating a document of type NDocTypes.Fbl.
        /// </summary>
        private void btnCreateFbl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "FBL", "Изготвяне на FIATA waybill към избраната пратка...");

                var ncr = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest() { DocumentType = NDocTypes.Fbl, ShipmentId = shipmentId });

                waitPlease.HidePP();

                Rfl();

                var imageProcessor = new ShipmentDocumentProcessor(mainForm, role);
                imageProcessor.Edit(ncr.NDoc);
            }
            catch (welnerio.Services.ServiceException)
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
        /// Opens the attach dialog preset to NDocTypes.URL_POD for this shipment. It reloads after
        /// the dialog closes whatever the result, so even a cancelled dialog triggers a server
        /// reload.
        /// </summary>
        private void btnAttachPod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_POD, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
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
        /// Same as the POD attachment, with NDocTypes.URL_POC.
        /// </summary>
        private void btnAttachPoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_POC, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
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
        /// Same as the POD attachment, with NDocTypes.URL_CMR.
        /// </summary>
        private void btnAttachCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_CMR, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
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
        /// Same as the POD attachment, with NDocTypes.URL_EX1.
        /// </summary>
        private void btnAttachEx1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_EX1, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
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
        /// The invoice attachment uses NDocTypes.URL_FINVOICE; otherwise the flow matches the POD
        /// attachment.
        /// </summary>
        private void btnAttachComInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_FINVOICE, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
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
        /// The certificate attachment uses NDocTypes.URL_CERTIFICATE.
        /// </summary>
        private void btnAttachCertificate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_CERTIFICATE, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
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
        /// Covers any external document without its own menu item, using NDocTypes.URL_OTHER.
        /// </summary>
        private void btnAttachOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_OTHER, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
            {
                waitPlease.HidePP();
            }
            catch (Exception exc)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        private void btnLoadingOrderCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Handler of the EDI menu item in the additional-actions submenu. It records an EDI send
        /// history event for the current document's NDocId on the server and does not reload the
        /// list.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var doc = ndocsBindingSource.Current as NDocDTO;
                if (doc == null)
                    return;

                brirenexService.NdocSetEdiSendHistoryEvent(new NdocSetEdiSendHistoryEventReq() { NDocId = doc.NDocId });
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// Same as the POD attachment, with NDocTypes.URL_DTS.
        /// </summary>
        private void btnAttachDTS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_DTS, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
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
        /// Same as the POD attachment, with NDocTypes.URL_DCF.
        /// </summary>
        private void btnAttachDCF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.URL_DCF, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (welnerio.Services.ServiceException)
            {
                waitPlease.HidePP();
            }
            catch (Exception exc)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }
    }
}
