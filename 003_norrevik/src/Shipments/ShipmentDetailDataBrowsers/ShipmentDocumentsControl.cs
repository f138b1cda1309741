/*
 * Lists one shipment's documents in a large-icon grid and lets the user create, attach, edit,
 * print, email, cancel and version them through popup menus and top-bar buttons. Data comes in
 * through Rfl(ShipmentContainer), which stores the shipment and asks CommonService.GetNdocs for
 * its documents; the returned list becomes the binding source's data, and the binding source's
 * Current item feeds the two info lines and every single-document action. Most actions that change
 * data on the service end by calling the private Rfl() again, so the grid always reloads from the
 * service instead of being patched locally. The two-argument constructor has to be used, and
 * Rfl(ShipmentContainer) called, before any handler runs, because the services, main form and
 * shipment are otherwise null. ProfileChanged must also have been called before a partner order is
 * created, and EnforceUiRestrictions hides menu items and buttons from a restrictions object.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Common;
using welnerio.NDoc;
using welnerio.Services;
using norrevik.Shipments.ShipmentEditors;
using norrevik.Shipments.ShipmentEditors.ExternalDocumentsAssosiation;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Windows.Forms.VisualStyles;

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    public partial class ShipmentDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set only by the two-argument constructor; it is handed to every service, processor and
        /// dialog here and supplies the logger used in the catch blocks.
        /// </summary>
        IMainForm mainForm = null;
        RoleContainer role = null;
        /// <summary>
        /// Stored by ProfileChanged and read only by the partner-order handler, which takes its
        /// CompanyId.
        /// </summary>
        BrirenexRoleProfile profile = null;
        BrirenexService brirenexService = null;
        CommonService commonService = null;
        AccountingService accService = null;
        /// <summary>
        /// Stored by Rfl(ShipmentContainer); its ShipmentId keys every service request and dialog
        /// in this control.
        /// </summary>
        ShipmentContainer shipment = null;
        /// <summary>
        /// Shown with ShowPP around the document-creation calls and hidden with HidePP both on
        /// success and in each catch, so a failed call does not leave the indicator on screen.
        /// </summary>
        WaitComponent waitPlease = null;

        /// <summary>
        /// Builds only the layout; every service, the main form and the wait component stay null,
        /// so the actions below cannot work from a control made this way.
        /// </summary>
        public ShipmentDocumentsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates the services once, and they are reused for the control's whole lifetime instead
        /// of being created per action.
        /// </summary>
        public ShipmentDocumentsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            brirenexService = new BrirenexService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);
            accService = new AccountingService(mainForm, role, null);

            waitPlease = new welnerio.WaitComponent();
        }

        /// <summary>
        /// ProfileChanged
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                // Only stored; nothing is reloaded here, and the new value takes effect the next
                // time a partner order is created.
                profile = Profile;
            }
            catch (Exception ex)
            {

            }
        }

        /// <summary>
        /// Public entry point for showing a shipment: it remembers the shipment, then reloads the
        /// list through the private Rfl(). A null shipment is stored as is; the private Rfl() then
        /// fails on shipment.ShipmentId and logs that exception itself, so nothing reaches the
        /// caller.
        /// </summary>
        public void Rfl(ShipmentContainer Shipment)
        {
            try
            {
                shipment = Shipment;

                Rfl();
            }
            catch (Exception ex)
            {                
                
            }
        }

        /// <summary>
        /// Reloads the document list for the stored shipment from CommonService and rebinds it;
        /// every action that changes documents calls this afterwards.
        /// </summary>
        private void Rfl()
        {
            try
            {
                // Asks for shipment-type documents by the shipment id with ShowDeleted off and
                // Cancelled as the only delete reason; how these two filters combine is decided by
                // the service.
                GetNdocsRes getNdocsRes =
                commonService.GetNdocs(
                    new GetNdocsReq()
                    {
                        Id = shipment.ShipmentId,
                        ShowDeleted = false,
                        DeleteReasons = new List<NDocDeleteReasons>() { NDocDeleteReasons.Cancelled },
                        RequestType = GetNdocsRequestTypes.Shipment
                    });

                // Replacing the data source rebinds the grid. The CurrentChanged handler returns
                // early when Current is null, so an empty result leaves the info lines showing the
                // previous document's text.
                ndocsBindingSource.DataSource = getNdocsRes.NDocs;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // ServiceException is caught above without logging; any other exception is logged
                // through the main form's logger with its message and the exception object.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        /// <summary>
        /// Gets a labels document for the shipment's transport units from BrirenexService as an int
        /// document id, then opens it in the documents controller's preview with a title that
        /// contains the shipment id.
        /// </summary>
        private void PrintTuLabels()
        {
            try
            {
                // The returned id is the only thing the preview call below needs; the empty string
                // is passed as given.
                int ndocId = brirenexService.CreateOrRetreaveShipmentTransportUnitsLabelsDocument(shipment.ShipmentId, "");

                var dctrl = new DocumentsController(mainForm, role);
                dctrl.PreviewShipmentDocument(ndocId, string.Format("Етикети на транспортни единици по пратка реф. № {0}", shipment.ShipmentId));
            }
            catch (ServiceException ex)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Prints the focused document only. Although the view allows multi-select, just the
        /// binding source's Current item is sent, so other selected rows are ignored.
        /// </summary>
        private void PrintDocument()
        {
            try
            {
                NDocDTO ndoc = ndocsBindingSource.Current as NDocDTO;
                // Nothing is focused when the list is empty, and the action then does nothing.
                if (ndoc == null) return;

                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Print(ndoc);
            }
            catch (ServiceException ex)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Sends the focused document by email through ShipmentDocumentProcessor, with a text that
        /// carries the shipment id padded to eight digits, so shipment 1234 becomes 00001234.
        /// </summary>
        private void EmailDocument()
        {
            try
            {

                NDocDTO ndoc = ndocsBindingSource.Current as NDocDTO;
                if (ndoc == null) return;

                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Email(ndoc, string.Format("Документи към пратка {0:00000000}", shipment.ShipmentId));
            }
            catch (ServiceException ex)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the focused document in ShipmentDocumentProcessor's editor and then reloads the
        /// list, so whatever the edit changed on the service side shows in the grid; it is reached
        /// from the edit menu item, F2 and a double click on the view.
        /// </summary>
        private void EditDocument()
        {
            try
            {
                NDocDTO ndoc = ndocsBindingSource.Current as NDocDTO;
                if (ndoc == null) return;

                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                
                sdp.Edit(ndoc);

                Rfl();
            }
            catch (ServiceException ex)
            {

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }

        /// <summary>
        /// Empties the bound list without calling the service; the stored shipment is kept, so a
        /// later action still targets the previous shipment until Rfl(ShipmentContainer) is called
        /// again.
        /// </summary>
        public void ResetDataSource()
        {
            ndocsBindingSource.Clear();
        }

        /// <summary>
        /// Maps each Hide flag to Never and each cleared flag to Always, so calling again with
        /// cleared flags shows the items again. A null restrictions object changes nothing and
        /// keeps whatever visibility the items already had.
        /// </summary>
        public void EnforceUiRestrictions(ShipmentDocumentsUiRestrictions Restrictions)
        {
            if (Restrictions == null)
            {
                return;
            }

            btnEditDocument.Visibility = Restrictions.HideDocumentEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnPrintDocument.Visibility = Restrictions.HideDocumentPrint ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnSendByEmail.Visibility = Restrictions.HideDocumentSendByEmail ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnShowVersions.Visibility = Restrictions.HideDocumentVersions ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnMulyPrintOrEmail.Visibility = Restrictions.HideDocumentMultyActions ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // The additional-actions submenu holds exactly the cancel and EDI items, so it is
            // hidden only when both of them are hidden and never opens empty.
            btnAdditionalActionsSubMenu.Visibility = (Restrictions.HideDocumentDelete && Restrictions.HideDocumentSendByEDI) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCancelDocument.Visibility = Restrictions.HideDocumentDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnDocumentSendByEDI.Visibility = Restrictions.HideDocumentSendByEDI ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // The drop-down buttons are editor controls and use Visible, while bar items use
            // Visibility; hiding a drop-down button hides its whole popup no matter what the
            // per-item flags below say.
            btnNewDocumentSubMenu.Visible = !Restrictions.HideDocumentNew;
            btnCreateCmr.Visibility = Restrictions.HideDocumentCmrNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateInternalBill.Visibility = Restrictions.HideDocumentInternalBillNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateCesia.Visibility = Restrictions.HideDocumentCesiaNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateShipmentWaybill.Visibility = Restrictions.HideDocumentWaybillNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateBol.Visibility = Restrictions.HideDocumentBOLNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnCreateFbl.Visibility = Restrictions.HideDocumentFBLNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnLoadingOrderCreate.Visibility = Restrictions.HideDocumentOrderToPartnerNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // Same pairing for the attach button and its popup items as for the new-document
            // button above.
            btnNewAttachmentSubMenu.Visible = !Restrictions.HideDocumentAttach;
            btnAttachPod.Visibility = Restrictions.HideDocumentPODAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachPoc.Visibility = Restrictions.HideDocumentPOCAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachCmr.Visibility = Restrictions.HideDocumentCMRAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachEx1.Visibility = Restrictions.HideDocumentEx1Attach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachComInvoice.Visibility = Restrictions.HideDocumentInvoiceAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachCertificate.Visibility = Restrictions.HideDocumentSertificateAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnAttachOther.Visibility = Restrictions.HideDocumentOtherAttach ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            btnAssosiateCycleStart.Visible = !Restrictions.HideDocumentAssosiate;
        }

        /// <summary>
        /// Fills the two info lines at the bottom from the document that just became current; a
        /// null Current leaves them unchanged.
        /// </summary>
        private void shipmentDocumentsBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            enolasoapclient.AldedorSvc.NDocDTO ndoc = ndocsBindingSource.Current as enolasoapclient.AldedorSvc.NDocDTO;
            if (ndoc == null) return;

            // Version 0 is shown as "оргинал" and any other value as "версия: N", so Version 3
            // gives "версия: 3".
            string version = (ndoc.Version == 0) ? "оргинал" : string.Format("версия: {0}", ndoc.Version);

            // Title first, then type name, format name and the version text in parentheses, all in
            // bold on the first line.
            infoLine1.Text = string.Format("{0} ({1}, формат {2}, {3})",
                                                ndoc.Title,  ndoc.NDocTypeName,  ndoc.NDocFormatName,  version);

            // Registering user and registration time, with the time written as day/month/year and
            // 24-hour hours and minutes.
            infoLine2.Text = string.Format("Създаден от {0} на {1}",  ndoc.RegByName, ndoc.RegDate.ToString("dd/MM/yyyy HH:mm"));
        }

        /// <summary>
        /// Only a right-button release opens the context menu, placed at the screen position of the
        /// cursor; the menu's items then act on the binding source's Current item.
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
        /// Cancels or deletes the focused document, choosing the path by whether it has an invoice
        /// connector, and reloads the list only when a service call was made.
        /// </summary>
        private void btnCancelDocument_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.NDocDTO ndoc = ndocsBindingSource.Current as enolasoapclient.AldedorSvc.NDocDTO;
                if (ndoc == null) return;

                // Only the first invoice connector is used; with several, the others are ignored.
                // A document without one takes the plain delete path below.
                enolasoapclient.AldedorSvc.NDocConnectorDTO invoiceConnector = ndoc.Connectors.Where(w => w.ConnectorType == NDocConnectorTypes.Invoice).FirstOrDefault();

                if (invoiceConnector != null)
                {
                    // Invoice path: the code returned by UacForm.UacCheck must pass the rule
                    // "acc_invoicing_01" before the user is even asked to confirm; a refused code
                    // shows a warning and ends the action.
                    var UACCode = UacForm.UacCheck();

                    SecurityService secSvcUAC = new SecurityService(mainForm, role);
                    if (!secSvcUAC.CheckUacRule(UACCode, "acc_invoicing_01").IsGranted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до анулиране на финансов документ", "Анулиране на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        return;
                    }

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Анулиране на {0}. Моля потвърдете.", ndoc.Title),
                                                                            "Анулиране на фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    // The invoice is cancelled through AccountingService using the connector's Id,
                    // not the document's NDocId.
                    accService.InvoiceCancel(new InvoiceCancelReq() { InvoiceId = invoiceConnector.Id });
                }
                else
                {
                    // Non-invoice path: only a Yes answer continues; any other answer returns
                    // before the service call and before the reload.
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на {0}. Моля потвърдете.", ndoc.Title),
                                                                            "Изтриване на доумент към пратка", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    // Deletion goes through CommonService by NDocId; the reload below then drops
                    // the document if the list filter excludes it.
                    commonService.ManualDelete(new ManualDeleteReq() { NDocId = ndoc.NDocId });
                }

                Rfl();
            }
            catch (ServiceException ex)
            {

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

        /// <summary>
        /// Double click on the view opens the focused document in the editor, like the edit menu
        /// item.
        /// </summary>
        private void paperDocumentsView_DoubleClick(object sender, EventArgs e)
        {
            EditDocument();
        }

        private void btnSendByEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EmailDocument();
        }

        /// <summary>
        /// Opens the version browser modally for the focused document, passing the shipment request
        /// type and id. No reload follows, so anything changed inside shows only after the next
        /// refresh. There is no separate ServiceException catch, so such errors are logged like any
        /// other.
        /// </summary>
        private void btnShowVersions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NDocDTO ndoc = ndocsBindingSource.Current as NDocDTO;
                if (ndoc == null) return;

                using (NDocVersionBrowserForm vbf = new NDocVersionBrowserForm(mainForm, role, ndoc, GetNdocsRequestTypes.Shipment, shipment.ShipmentId))
                {
                    vbf.ShowDialog();
                }

            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Reloads first, so the multi-action dialog gets the full current list from the service
        /// rather than the grid selection.
        /// </summary>
        private void btnMulyPrintOrEmail_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                Rfl();

                // The cast yields null when the data source is not a List<NDocDTO>, such as the
                // typeof(NDocDTO) placeholder set in InitializeComponent before any load, and then
                // no dialog opens.
                List<NDocDTO> docs = ndocsBindingSource.DataSource as List<NDocDTO>;
                if (docs == null) return;

                // The title is fixed, the second text is a bold shipment label and the third is
                // the same text EmailDocument uses, each with the shipment id padded to eight
                // digits.
                using (welnerio.NDoc.NDocMultyEmailSenderForm mesf = new welnerio.NDoc.NDocMultyEmailSenderForm(mainForm, role, docs, "Множествени действия с документи към пратка",
                                                                           string.Format("<b>Пратка: </b>{0:00000000}", shipment.ShipmentId),
                                                                           string.Format("Документи към пратка {0:00000000}", shipment.ShipmentId)))
                {
                    mesf.ShowDialog();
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
        /// Creates a new CMR for the shipment on the service, reloads the list so it appears, then
        /// opens it in the editor. No second reload follows the editor, so edits made there show
        /// only on a later refresh. The other create handlers below follow the same sequence with a
        /// different NDocTypes value.
        /// </summary>
        private void btnCreateCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Изготвяне на CMR.", "Изготвяне на CMR към избраната пратка...");

                // The service returns a content container whose NDoc is what the editor is given.
                ShipmentDocumentContentContainer newNDocContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.CMR,
                    ShipmentId = shipment.ShipmentId
                });

                // The wait indicator is hidden before the reload and the editor call, so it is not
                // left on screen while the user edits.
                waitPlease.HidePP();
                Rfl();

                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Edit(newNDocContainer.NDoc);
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same sequence as the CMR handler, with NDocTypes.TripInstruction and its own wait texts.
        /// </summary>
        private void btnCreateInternalBill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Вътрешна товарителница.", "Изготвяне на вътрешна товарителница към избраната пратка...");

                ShipmentDocumentContentContainer newNDocContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.TripInstruction,
                    ShipmentId = shipment.ShipmentId
                });

                waitPlease.HidePP();
                Rfl();
                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Edit(newNDocContainer.NDoc);
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same sequence as the CMR handler, with NDocTypes.Cesia.
        /// </summary>
        private void btnCreateCesia_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Цесия.", "Изготвяне на цесия към избраната пратка...");

                ShipmentDocumentContentContainer newNDocContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.Cesia,
                    ShipmentId = shipment.ShipmentId
                });

                waitPlease.HidePP();
                Rfl();
                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Edit(newNDocContainer.NDoc);
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same sequence as the CMR handler, with NDocTypes.Waybill.
        /// </summary>
        private void btnCreateShipmentWaybill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Изготвяне на Waybill.", "Изготвяне на Waybill към избраната пратка...");

                ShipmentDocumentContentContainer newNDocContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.Waybill,
                    ShipmentId = shipment.ShipmentId
                });

                waitPlease.HidePP();
                Rfl();
                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Edit(newNDocContainer.NDoc);
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same sequence as the CMR handler, with NDocTypes.BillOfLading.
        /// </summary>
        private void btnCreateBol_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "Bill of lading.", "Изготвяне на BOL към избраната пратка...");

                ShipmentDocumentContentContainer newNDocContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.BillOfLading,
                    ShipmentId = shipment.ShipmentId
                });

                waitPlease.HidePP();
                Rfl();
                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Edit(newNDocContainer.NDoc);
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same sequence as the CMR handler, with NDocTypes.FiataBillOfLading.
        /// </summary>
        private void btnCreateFbl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                waitPlease.ShowPP(this, "FBL", "Изготвяне на FIATA waybill към избраната пратка...");

                ShipmentDocumentContentContainer newNDocContainer = brirenexService.CreateShipmentDocument(new CreateShipmentDocumentRequest()
                {
                    DocumentType = NDocTypes.FiataBillOfLading,
                    ShipmentId = shipment.ShipmentId
                });

                waitPlease.HidePP();
                Rfl();
                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                sdp.Edit(newNDocContainer.NDoc);
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the attach dialog modally for the shipment with the NDocTypes value given here,
        /// then reloads whether or not anything was attached. The other attach handlers differ only
        /// in the type they pass.
        /// </summary>
        private void btnAttachPod_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.FBLCollection, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    // The reload runs inside the using block, so it happens before the dialog is
                    // disposed.
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.DTSPreAcceptence.
        /// </summary>
        private void btnAttachPoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.DTSPreAcceptence, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.CMRAttached.
        /// </summary>
        private void btnAttachCmr_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.CMRAttached, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.Ex1Attached.
        /// </summary>
        private void btnAttachEx1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.Ex1Attached, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.CommercialAttached.
        /// </summary>
        private void btnAttachComInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.CommercialAttached, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.EurotransAttachment.
        /// </summary>
        private void btnAttachCertificate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.EurotransAttachment, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.OtherAttached.
        /// </summary>
        private void btnAttachOther_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.OtherAttached, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Creates a partner order for the shipment under the profile's company, reloads the list
        /// and opens the returned document in the editor. There is no wait indicator here, and a
        /// null profile ends in a logged exception before any service call.
        /// </summary>
        private void btnLoadingOrderCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ShipmentLoadingOrderCreateRes res = brirenexService.ShipmentLoadingOrderCreate(new ShipmentLoadingOrderCreateReq()
                {
                    ShipmentId = shipment.ShipmentId,
                    CompanyId = profile.CompanyId
                });

                Rfl();

                ShipmentDocumentProcessor sdp = new ShipmentDocumentProcessor(mainForm, role);
                // A new options object replaces any options the service returned, with
                // DontCreateNewVersion set, before the document is given to the editor.
                res.Doc.Options = new NDocDTOOptions() { DontCreateNewVersion = true };
                sdp.Edit(res.Doc);
            }
            catch (ServiceException ex)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the association dialog for the stored shipment and reloads once it closes. There
        /// is no try/catch, so any exception goes back to the click event's caller.
        /// </summary>
        private void btnAssosiateCycleStart_Click(object sender, EventArgs e)
        {
            using (AssosiationForm af = new AssosiationForm(mainForm, role, shipment))
            {
                af.ShowDialog();
                Rfl();
            }
        }

        /// <summary>
        /// Wired to the EDI item in the additional-actions submenu; it records an EDI send history
        /// event for the focused document's NDocId and does not reload the list afterwards.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NDocDTO ndoc = ndocsBindingSource.Current as enolasoapclient.AldedorSvc.NDocDTO;
                if (ndoc == null) return;

                brirenexService.NdocSetEdiSendHistoryEvent(new NdocSetEdiSendHistoryEventReq() { NDocId = ndoc.NDocId});

            }
            catch (ServiceException ex)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.DeclarationOfTemporaryStorage.
        /// </summary>
        private void btnAttachDTS_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.DeclarationOfTemporaryStorage, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the POD handler, passing NDocTypes.CustomsDocument.
        /// </summary>
        private void btnAttachDCF_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (AttachShipmentDocument asd = new AttachShipmentDocument(mainForm, role, NDocTypes.CustomsDocument, shipment.ShipmentId))
                {
                    asd.ShowDialog();
                    Rfl();
                }
            }
            catch (ServiceException ex)
            {
                waitPlease.HidePP();
            }
            catch (Exception ex)
            {
                waitPlease.HidePP();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// The create popup is attached through DropDownControl in InitializeComponent; this click
        /// handler adds no behaviour of its own.
        /// </summary>
        private void btnNewDocumentSubMenu_Click(object sender, EventArgs e)
        {

        }
    }
}
