/*
 * Lists the documents of one shipment in a large-icon grid and lets the user create, attach, edit,
 * print, email, version-browse, delete or mark them for EDI. The public Rfl(int) stores the
 * shipment id and loads the list from the common service into ndocsBindingSource. The binding
 * source's Current item feeds the two info labels and every single-document action, while create,
 * attach and multi-document actions use the stored shipmentId. After any action that changes the
 * set of documents, the private Rfl() reloads the list. Service failures (ServiceException) are
 * ignored, and other exceptions go to the main form's logger.
 */
using DevExpress.XtraGrid.Views.WinExplorer;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Common;
using welnerio.NDoc;
using welnerio.Services;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentEditors;
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Linq;

namespace norrevik.ManagerInterface.Parts
{
    public partial class CourseShipmentDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Host form passed on to every service, processor and dialog created here; its GetLogger()
        /// receives all non-service exceptions.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        /// <summary>
        /// Creates shipment documents, fetches the transport-unit labels document and records EDI
        /// send events.
        /// </summary>
        private BrirenexService brirenexService;
        /// <summary>
        /// Loads the document list and performs manual deletes of non-invoice documents.
        /// </summary>
        private CommonService commonService;
        /// <summary>
        /// Used only to cancel a document that is linked to an invoice.
        /// </summary>
        private AccountingService accService;

        /// <summary>
        /// Shipment whose documents are shown; set only by the public Rfl(int) and read by every
        /// create, attach, email and version action.
        /// </summary>
        private int shipmentId;

        /// <summary>
        /// Wait popup shown only while one of the create requests runs.
        /// </summary>
        private WaitComponent waitPlease;

        /// <summary>
        /// Builds the layout only: mainForm, role and the three services stay null, so an instance
        /// made this way can display data but cannot load it.
        /// </summary>
        public CourseShipmentDocumentsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// All three services share the same main form and role; BrirenexService and
        /// AccountingService get null as their third argument.
        /// </summary>
        public CourseShipmentDocumentsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            // These services are created once and reused for every action, unlike
            // ShipmentDocumentProcessor, which is created fresh for each call.
            brirenexService = new BrirenexService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);
            accService = new AccountingService(mainForm, role, null);

            waitPlease = new WaitComponent();
        }

        /// <summary>
        /// The id is stored before the reload, so later actions target this shipment even when the
        /// reload fails and the grid still shows the previous list.
        /// </summary>
        public void Rfl(int ShipmentId)
        {
            try
            {
                shipmentId = ShipmentId;
                Rfl();
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// Requests documents of request type ShipmentDoc for shipmentId with ShowDeleted false and
        /// ManualDelete as the delete reason. Any failure is swallowed and leaves the grid on its
        /// previous list.
        /// </summary>
        private void Rfl()
        {
            try
            {
                var svcResult = commonService.GetNdocs(new GetNdocsReq()
                {
                    Id = shipmentId,
                    RequestType = GetNdocsRequestTypes.ShipmentDoc,
                    ShowDeleted = false,
                    DeleteReasons = new List<NDocDeleteReasons>() { NDocDeleteReasons.ManualDelete } // Само ако е ръчно изтрит
                });
                // The returned collection itself becomes the data source;
                // btnMulyPrintOrEmail_ItemClick later casts it back to List<NDocDTO> and does
                // nothing if that cast fails.
                ndocsBindingSource.DataSource = svcResult.NDocs;
            }
            catch
            {
                //ignore
            }
        }

        /// <summary>
        /// Gets the id of an existing or newly created labels document for the shipment, passing an
        /// empty string, then opens it in a preview titled with the raw shipmentId.
        /// </summary>
        private void PrintTuLabels()
        {
            try
            {
                var labelsDocId = brirenexService.CreateOrRetreaveShipmentTransportUnitsLabelsDocument(shipmentId, "");
                new DocumentsController(mainForm, role).PreviewShipmentDocument(labelsDocId, $"Етикети на транспортни единици по пратка реф. № {shipmentId}");
            }
            catch (ServiceException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Acts only on the binding source's Current item, not on the view's multi-selection, and
        /// returns silently when nothing is current.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                var document = ndocsBindingSource.Current as NDocDTO;
                if (document == null) { return; }

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Print(document);
            }
            catch (ServiceException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// The subject pads the id to eight digits: shipment 4521 becomes "Документи към пратка
        /// 00004521".
        /// </summary>
        private void EmailDocument()
        {
            try
            {
                var document = ndocsBindingSource.Current as NDocDTO;
                if (document == null) { return; }

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Email(document, $"Документи към пратка {shipmentId:00000000}");
            }
            catch (ServiceException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Reached from the F2 menu item and from a double click. The reload after Edit shows
        /// changes to the title, version or author; a ServiceException from Edit skips it.
        /// </summary>
        private void EditDocument()
        {
            try
            {
                var document = ndocsBindingSource.Current as NDocDTO;
                if (document == null) { return; }

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Edit(document);
                Rfl();
            }
            catch (ServiceException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// BindingSource.Clear empties the bound list itself. shipmentId is kept, so a later reload
        /// after an edit or delete brings back the same shipment's documents.
        /// </summary>
        public void ResetDataSource()
        {
            ndocsBindingSource.Clear();
        }

        /// <summary>
        /// A null argument leaves every item as it is. Each flag maps true to Never and false to
        /// Always, so a later call with a flag cleared shows the item again.
        /// </summary>
        public void EnforceUiRestrictions(ShipmentDocumentsUiRestrictions Restrictions)
        {
            if (Restrictions == null) { return; }

            btnEditDocument.Visibility = Restrictions.HideDocumentEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnPrintDocument.Visibility = Restrictions.HideDocumentPrint ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnSendByEmail.Visibility = Restrictions.HideDocumentSendByEmail ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnShowVersions.Visibility = Restrictions.HideDocumentVersions ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnMulyPrintOrEmail.Visibility = Restrictions.HideDocumentMultyActions ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // The submenu holds only delete and EDI, so it is hidden only when both are hidden.
            // For example, delete hidden and EDI allowed leaves the submenu visible with just the
            // EDI item.
            btnAdditionalActionsSubMenu.Visibility = Restrictions.HideDocumentDelete && Restrictions.HideDocumentSendByEDI ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCancelDocument.Visibility = Restrictions.HideDocumentDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnDocumentSendByEDI.Visibility = Restrictions.HideDocumentSendByEDI ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // The two drop-down buttons are editor controls and use Visible; their menu items are
            // set independently, so the button can stay visible while every item in its menu is
            // hidden.
            btnNewDocumentSubMenu.Visible = !Restrictions.HideDocumentNew;
            btnCreateCmr.Visibility = Restrictions.HideDocumentCmrNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateInternalBill.Visibility = Restrictions.HideDocumentInternalBillNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateCesia.Visibility = Restrictions.HideDocumentCesiaNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateShipmentWaybill.Visibility = Restrictions.HideDocumentWaybillNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateBol.Visibility = Restrictions.HideDocumentBOLNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateFbl.Visibility = Restrictions.HideDocumentFBLNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnLoadingOrderCreate.Visibility = Restrictions.HideDocumentOrderToPartnerNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // No flag here covers btnAttachDTS or btnAttachDCF; they keep whatever visibility they
            // already had.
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
        /// Returns early when nothing is current, leaving the labels with their last text, or with
        /// "..." from the layout before any document is selected.
        /// </summary>
        private void shipmentDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            var ndoc = ndocsBindingSource.Current as NDocDTO;
            if (ndoc == null) { return; }

            // Version 0 is shown as "оргинал"; any other value shows as "версия: N", so version 2
            // ends the line with "версия: 2)".
            infoLine1.Text = $@"{ndoc.Title} ({ndoc.NDocTypeName}, формат {ndoc.NDocFormatName}, {(ndoc.Version == 0 ? "оргинал" : $"версия: {ndoc.Version}")})";
            // RegDate is shown as day/month/year with 24-hour time, for example 05/03/2021 14:07.
            infoLine2.Text = $@"Създаден от {ndoc.RegByName} на {ndoc.RegDate:dd/MM/yyyy HH:mm}";
        }

        /// <summary>
        /// Only a right-button release opens the context menu; it appears at the screen cursor
        /// position, and its items act on the binding source's Current item.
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
        /// Two paths. If the document has an Invoice262 connector, it is an invoice cancellation
        /// guarded by a UAC code check; otherwise it is a confirmed manual delete of the document.
        /// </summary>
        private void btnCancelDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var document = ndocsBindingSource.Current as NDocDTO;
                if (document == null) { return; }

                // Only the first Invoice262 connector is used, and its Id (an invoice id, not the
                // NDocId) is what InvoiceCancel receives.
                var invoice = document.Connectors.Where(w => w.ConnectorType == NDocConnectorTypes.Invoice262).FirstOrDefault();
                if (invoice != null)
                {
                    // The code returned by UacForm.UacCheck is tested against rule
                    // "acc_invoicing_01"; without a grant, a warning is shown and nothing is
                    // cancelled or reloaded.
                    var uac = UacForm.UacCheck();
                    var secService = new SecurityService(mainForm, role);
                    var hasAccessToSaveAccDoc = secService.CheckUacRule(uac, "acc_invoicing_01");
                    if (!hasAccessToSaveAccDoc.IsGranted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до анулиране на финансов документ", "Анулиране на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    // The user confirms after the access check, so a code without the grant is
                    // rejected before any question is asked.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show($"Анулиране на {document.Title}. Моля потвърдете.", "Анулиране на фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    accService.InvoiceCancel(new InvoiceCancelReq() { InvoiceId = invoice.Id });
                }
                else
                {
                    if (DevExpress.XtraEditors.XtraMessageBox.Show($"Избрахте изтриване на {document.Title}. Моля потвърдете.", "Изтриване на доумент към пратка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    {
                        return;
                    }

                    // Deletes by NDocId; because the list is requested with ShowDeleted false, the
                    // document drops out of the grid on the reload below.
                    commonService.ManualDelete(new ManualDeleteReq()
                    {
                        NDocId = document.NDocId,
                    });
                }
                // Runs for both paths, but only after the service call returns; a ServiceException
                // skips the reload and leaves the grid unchanged.
                Rfl();
            }
            catch (ServiceException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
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
        /// The version browser gets the document together with the ShipmentDoc request type and
        /// shipmentId. Only Exception is caught here, so a ServiceException is logged instead of
        /// ignored.
        /// </summary>
        private void btnShowVersions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var document = ndocsBindingSource.Current as NDocDTO;
                if (document == null) { return; }

                using (var frm = new NDocVersionBrowserForm(mainForm, role, document, GetNdocsRequestTypes.ShipmentDoc, shipmentId))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Reloads first so the dialog receives the current server list, then passes every row
        /// rather than the grid's selection.
        /// </summary>
        private void btnMulyPrintOrEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Rfl();

                // The cast relies on the reload having stored a List<NDocDTO>; any other data
                // source ends the action without opening the dialog.
                var rows = ndocsBindingSource.DataSource as List<NDocDTO>;
                if (rows == null) { return; }

                using (var frm = new NDocMultyEmailSenderForm(mainForm, role, rows, $"Множествени действия с документи към пратка", $"<b>Пратка: </b>{shipmentId:00000000}", $"Документи към пратка {shipmentId:00000000}"))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnNewContact_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Each create handler follows the same order: show the wait popup, create the document for
        /// shipmentId, hide the popup, reload, then open the new document from the create result in
        /// the editor. The popup is hidden before the editor opens, and both catch blocks hide it
        /// on failure.
        /// </summary>
        private void btnCreateCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Изготвяне на CMR.", "Изготвяне на CMR към избраната пратка...");
                // DocumentType CMR210 selects the CMR document type; the request carries no data
                // other than the type and the shipment.
                var createResult = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.CMR210,
                    ShipmentId = shipmentId,
                });
                waitPlease.HidePP();
                Rfl();

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                // Edits createResult.NDoc, the document returned by the service, not the grid's
                // Current item, so the editor opens the new document whatever row is focused.
                dProc.Edit(createResult.NDoc);
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same create sequence as the CMR handler, with document type WAYINTERNAL230.
        /// </summary>
        private void btnCreateInternalBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Вътрешна товарителница.", "Изготвяне на вътрешна товарителница към избраната пратка...");
                var createResult = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.WAYINTERNAL230,
                    ShipmentId = shipmentId,
                });
                waitPlease.HidePP();
                Rfl();

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Edit(createResult.NDoc);
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same create sequence as the CMR handler, with document type CESIA240.
        /// </summary>
        private void btnCreateCesia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Цесия.", "Изготвяне на цесия към избраната пратка...");
                var createResult = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.CESIA240,
                    ShipmentId = shipmentId,
                });
                waitPlease.HidePP();
                Rfl();

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Edit(createResult.NDoc);
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same create sequence as the CMR handler, with document type WAY220.
        /// </summary>
        private void btnCreateShipmentWaybill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Изготвяне на Waybill.", "Изготвяне на Waybill към избраната пратка...");
                var createResult = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.WAY220,
                    ShipmentId = shipmentId,
                });
                waitPlease.HidePP();
                Rfl();

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Edit(createResult.NDoc);
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same create sequence as the CMR handler, with document type WAYBIL250.
        /// </summary>
        private void btnCreateBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Bill of lading.", "Изготвяне на BOL към избраната пратка...");
                var createResult = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.WAYBIL250,
                    ShipmentId = shipmentId,
                });
                waitPlease.HidePP();
                Rfl();

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Edit(createResult.NDoc);
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same create sequence as the CMR handler, with document type FBL260.
        /// </summary>
        private void btnCreateFbl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "FBL", "Изготвяне на FIATA waybill към избраната пратка...");
                var createResult = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.FBL260,
                    ShipmentId = shipmentId,
                });
                waitPlease.HidePP();
                Rfl();

                var dProc = new ShipmentDocumentProcessor(mainForm, role);
                dProc.Edit(createResult.NDoc);
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Each attach handler opens a modal AttachShipmentDocument for one document type and
        /// shipmentId, then reloads once the dialog closes, whatever result the dialog returned.
        /// </summary>
        private void btnAttachPod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                // The form is disposed by the using block after the reload, so the reload runs
                // while the dialog object still exists but is closed.
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachPod600, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachPoc601.
        /// </summary>
        private void btnAttachPoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachPoc601, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachCmr602.
        /// </summary>
        private void btnAttachCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachCmr602, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachEx1603.
        /// </summary>
        private void btnAttachEx1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachEx1603, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachInvoice604.
        /// </summary>
        private void btnAttachComInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachInvoice604, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachSertificate605.
        /// </summary>
        private void btnAttachCertificate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachSertificate605, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachOtherDoc699.
        /// </summary>
        private void btnAttachOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachOtherDoc699, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnLoadingOrderCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Handles the EDI item in the additional-actions submenu: the only request is
        /// NdocSetEdiSendHistoryEvent with the current document's NDocId. There is no confirmation
        /// and no reload, so the grid does not change.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                var document = ndocsBindingSource.Current as NDocDTO;
                if (document == null) { return; }

                brirenexService.NdocSetEdiSendHistoryEvent(new NdocSetEdiSendHistoryEventReq() { NDocId = document.NDocId });
            }
            catch (ServiceException)
            {
                //ignore
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachDTS607; EnforceUiRestrictions does not set this
        /// item's visibility.
        /// </summary>
        private void btnAttachDTS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachDTS607, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same attach sequence, for type AttachDCF608; like the DTS item, no restriction flag
        /// controls its visibility.
        /// </summary>
        private void btnAttachDCF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (var frm = new AttachShipmentDocument(mainForm, role, NDocTypes.AttachDCF608, shipmentId))
                {
                    frm.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException)
            {
                //ignore
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

    }
}
