/*
 * Routes viewing, printing and e-mailing of server-held documents to viewer and mail dialogs,
 * choosing the action from each document's NDocType. Most paths build a CommonService from the
 * stored main form and role and fetch the document's hard copy with GetNdocContent. PDF-like types
 * then go to PdfViewerForm or EmailSendForm as in-memory byte streams. Image and message types are
 * handed to ShowImage, containers are expanded through the list overloads, and any other type gets
 * an information box naming the document. Printing a container first passes
 * CheckBrirenexShipmentInvoiceForRightToBePrinted, whose AbortException the print path catches to
 * cancel without further messages.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace welnerio.NDoc
{
    public class NDocProcessor : INDocProcessor
    {
        /// <summary>
        /// Set once by the constructor and passed to every service and form this class creates, so
        /// each call works under the same main form and role.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexService brirenexService;

        /// <summary>
        /// Stores the main form and role, and builds a BrirenexService from the same pair.
        /// </summary>
        public NDocProcessor(IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.brirenexService = new BrirenexService(this.mainForm, this.role);
        }

        /// <summary>
        /// Picks an action by NDocType and makes no server call before the switch. The quotation
        /// and office types fetch their hard copy and show it. Message and image types go to
        /// ShowImage. The accounting and purchase types reach cases that do nothing. Every other
        /// type gets an information box.
        /// </summary>
        public void Edit(NDocDTO NDoc)
        {
            switch (NDoc.NDocType)
            {
                case NDocTypes.QDOCUMENT_INITIAL:
                case NDocTypes.QDOCUMENT_CLIENT_PROP:
                case NDocTypes.QDOCUMENT_CLIENT_REQ:
                case NDocTypes.QDOCUMENT_CLIENT_VISIT_REPORT:
                    {
                        // GetHardCopy asks the service to fill NDocHardCopy, whose HardCopyBytes
                        // are loaded into the viewer; the using block disposes the form once the
                        // modal dialog closes.
                        CommonService tservice = new CommonService(this.mainForm, this.role);
                        GetNdocContentRes res = tservice.GetNdocContent(new GetNdocContentReq()
                        {
                            NDocId = NDoc.NDocId,
                            GetHardCopy = true
                        });

                        using (var frm = new PdfViewerForm(NDoc.Title, false))
                        {
                            frm.LoadFromByteArray(res.NDocHardCopy.HardCopyBytes);
                            frm.ShowDialog();
                        }

                        break;
                    }
                // DOCUMENT_OFFICE follows the same steps as the quotation types above: fetch the
                // hard copy and show it in a modal viewer.
                case NDocTypes.DOCUMENT_OFFICE:
                    {
                        CommonService tservice = new CommonService(this.mainForm, this.role);
                        GetNdocContentRes res = tservice.GetNdocContent(new GetNdocContentReq()
                        {
                            NDocId = NDoc.NDocId,
                            GetHardCopy = true
                        });

                        using (var frm = new PdfViewerForm(NDoc.Title, false))
                        {
                            frm.LoadFromByteArray(res.NDocHardCopy.HardCopyBytes);
                            frm.ShowDialog();
                        }

                        break;
                    }
                case NDocTypes.MESSAGE_EMAIL_INCOMING:
                case NDocTypes.MESSAGE_EMAIL_OUTGOING:
                case NDocTypes.MESSAGE_EMAIL_DRAFT:
                case NDocTypes.MESSAGE_EMAIL_COMPANY:
                case NDocTypes.MESSAGE_EMBEDDED_IMG:
                case NDocTypes.MESSAGE_EMBEDDED_OFFICE:
                case NDocTypes.MESSAGE_STATUS:
                case NDocTypes.IMAGE:
                case NDocTypes.IMAGE_QRCODE:
                case NDocTypes.IMAGE_JPEG:
                    // Image and message types are shown through ShowImage, which makes its own two
                    // server requests.
                    this.ShowImage(NDoc);
                    break;
                case NDocTypes.ACC_INVOICE:
                    NDocConnectorDTO connector = NDoc.Connectors.Where(w => w.ConnectorType == NDocConnectorTypes.BRIRENEX_SHIPMENT).FirstOrDefault();
                    break;
                // The accounting, way-bill and purchase cases from here on end with break only, so
                // for these types Edit does nothing, and unlike the default case it shows no
                // message.
                case NDocTypes.ACC_INVOICE_ADVANCE:
                    break;
                case NDocTypes.ACC_INVOICE_CREDIT_NOTE:
                    break;
                case NDocTypes.ACC_INVOICE_DEBIT_NOTE:
                    break;
                case NDocTypes.ACC_INVOICE_PRO_FORMA:
                    break;
                case NDocTypes.ACC_INVOICE_INTERNAL:
                    break;
                case NDocTypes.ACC_INVOICE_PAY_RECEIPT:
                case NDocTypes.ACC_INVOICE_TAX_RECEIPT:
                    break;
                case NDocTypes.ACC_INVOICE_PRE_VALUE_INVOICE:
                    break;
                case NDocTypes.ACC_INVOICE_TAXABLE_EVENT:
                    break;
                case NDocTypes.ACC_WAY_BILL:
                    break;
                case NDocTypes.PURCHASE_REQUEST:
                    break;
                default:
                    // Types not listed in any case end here with an information box naming the
                    // title; no exception is thrown.
                    XtraMessageBox.Show(string.Format("Документ {0} не подлежи на редактиране.", NDoc.Title), "Редактиране на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// The hard copy is fetched before the switch. Every type therefore costs one server call
        /// for this document, including types that end in the default message, recurse, or go to
        /// ShowImage, which fetches again.
        /// </summary>
        public void Print(NDocDTO NDoc)
        {
            CommonService service = new CommonService(this.mainForm, this.role);
            GetNdocContentRes res = service.GetNdocContent(new GetNdocContentReq()
            {
                NDocId = NDoc.NDocId,
                GetHardCopy = true
            });

            switch (NDoc.NDocType)
            {
                case NDocTypes.QDOCUMENT_INITIAL:
                case NDocTypes.ACC_INVOICE_ADVANCE:
                case NDocTypes.ACC_INVOICE_CREDIT_NOTE:
                case NDocTypes.ACC_INVOICE_DEBIT_NOTE:
                case NDocTypes.ACC_INVOICE_PAY_RECEIPT:
                case NDocTypes.ACC_INVOICE_TAX_RECEIPT:
                case NDocTypes.ACC_INVOICE_PRO_FORMA:
                case NDocTypes.ACC_INVOICE_INTERNAL:
                case NDocTypes.ACC_INVOICE:
                case NDocTypes.ACC_INVOICE_PRE_VALUE_INVOICE:
                case NDocTypes.ACC_INVOICE_NORMAL:
                case NDocTypes.ACC_INVOICE_TAXABLE_EVENT:
                case NDocTypes.MESSAGE_EMAIL_BODY_PDF:
                case NDocTypes.ACC_DELIVERY_NOTE:
                case NDocTypes.ACC_WAY_BILL:
                case NDocTypes.DOCUMENT_OFFICE:
                case NDocTypes.QDOCUMENT_CLIENT_PROP:
                case NDocTypes.QDOCUMENT_CLIENT_REQ:
                case NDocTypes.QDOCUMENT_CLIENT_VISIT_REPORT:
                case NDocTypes.PURCHASE_REQUEST:
                    try
                    {
                        // None of the types in this group is CONTAINER, so the check returns at
                        // once here. It can only block in the CONTAINER case below. An
                        // AbortException cancels the print quietly.
                        this.CheckBrirenexShipmentInvoiceForRightToBePrinted(NDoc);

                        using (var frm = new PdfViewerForm(NDoc.Title, false))
                        {
                            frm.LoadFromByteArray(res.NDocHardCopy.HardCopyBytes);
                            frm.ShowDialog();
                        }
                    }
                    catch (AbortException aex)
                    {

                    }

                    break;
                case NDocTypes.MESSAGE_EMAIL_BODY:
                    // An e-mail body is printed through its first MESSAGE_EMAIL_BODY_PDF child by
                    // recursion. With no such child nothing is printed and no message is shown.
                    // Childs must not be null, since LINQ Where throws on a null source.
                    var mailChildren = NDoc.Childs.Where(w => w.NDocType == NDocTypes.MESSAGE_EMAIL_BODY_PDF).FirstOrDefault();

                    if (mailChildren != null)
                    {
                        this.Print(mailChildren);
                    }
                    break;
                case NDocTypes.MESSAGE_EMAIL_INCOMING:
                case NDocTypes.MESSAGE_EMAIL_OUTGOING:
                case NDocTypes.MESSAGE_EMAIL_DRAFT:
                case NDocTypes.MESSAGE_EMAIL_COMPANY:
                case NDocTypes.MESSAGE_EMBEDDED_IMG:
                case NDocTypes.MESSAGE_EMBEDDED_OFFICE:
                case NDocTypes.MESSAGE_STATUS:
                case NDocTypes.IMAGE:
                case NDocTypes.IMAGE_QRCODE:
                case NDocTypes.IMAGE_JPEG:
                    // Image and message types are shown through ShowImage rather than printed. The
                    // return has the same effect as break, because nothing follows the switch.
                    this.ShowImage(NDoc);
                    return;
                case NDocTypes.CONTAINER:
                    try
                    {
                        // The check runs before any child is loaded. If it throws AbortException,
                        // the children are never fetched and the catch below ends the print
                        // silently.
                        this.CheckBrirenexShipmentInvoiceForRightToBePrinted(NDoc);

                        // The children are printed together as one catalog under the container's
                        // title, with AutoPrint left at its default of false.
                        this.Print(NDoc.Childs, NDoc.Title);
                    }
                    catch (AbortException aex)
                    {

                    }

                    break;
                default:
                    XtraMessageBox.Show(string.Format("Документ {0} не подлежи на печат.", NDoc.Title), "Печат на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Builds one catalog from all printable documents, making one server call per document. A
        /// document that is not printable gets its own information box but does not stop the loop.
        /// CONTAINER is not among the cases here, so nested containers are reported as not
        /// printable instead of being expanded.
        /// </summary>
        public void Print(List<NDocDTO> NDocs, string Title, bool AutoPrint = false)
        {
            CommonService service = new CommonService(this.mainForm, this.role);
            List<PdfViewerFormDocumentCatalogItem> docCatalog = new List<PdfViewerFormDocumentCatalogItem>();

            foreach (NDocDTO NDoc in NDocs)
            {
                GetNdocContentRes res = service.GetNdocContent(new GetNdocContentReq()
                {
                    NDocId = NDoc.NDocId,
                    GetHardCopy = true
                });

                switch (NDoc.NDocType)
                {
                    case NDocTypes.QDOCUMENT_INITIAL:
                    case NDocTypes.ACC_INVOICE_ADVANCE:
                    case NDocTypes.ACC_INVOICE_CREDIT_NOTE:
                    case NDocTypes.ACC_INVOICE_DEBIT_NOTE:
                    case NDocTypes.ACC_INVOICE_PAY_RECEIPT:
                    case NDocTypes.ACC_INVOICE_TAX_RECEIPT:
                    case NDocTypes.ACC_INVOICE_PRO_FORMA:
                    case NDocTypes.ACC_INVOICE_INTERNAL:
                    case NDocTypes.ACC_INVOICE:
                    case NDocTypes.ACC_INVOICE_PRE_VALUE_INVOICE:
                    case NDocTypes.ACC_INVOICE_NORMAL:
                    case NDocTypes.ACC_INVOICE_TAXABLE_EVENT:
                    case NDocTypes.MESSAGE_EMAIL_BODY_PDF:
                    case NDocTypes.ACC_DELIVERY_NOTE:
                    case NDocTypes.ACC_WAY_BILL:
                    case NDocTypes.DOCUMENT_OFFICE:
                    case NDocTypes.QDOCUMENT_CLIENT_PROP:
                    case NDocTypes.QDOCUMENT_CLIENT_REQ:
                    case NDocTypes.QDOCUMENT_CLIENT_VISIT_REPORT:
                    case NDocTypes.PURCHASE_REQUEST:
                        // ImageIndex is fixed at 0, and the title is used as both Title and Text.
                        // Each entry owns a MemoryStream over that document's hard-copy bytes.
                        docCatalog.Add(new PdfViewerFormDocumentCatalogItem()
                        {
                            ImageIndex = 0,
                            Title = NDoc.Title,
                            Text = NDoc.Title,
                            Ms = new MemoryStream(res.NDocHardCopy.HardCopyBytes)
                        });
                        break;
                    default:
                        XtraMessageBox.Show(string.Format("Документ {0} не подлежи на печат.", NDoc.Title), "Печат на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }

            // When the list is empty or no document was printable, no viewer opens.
            if (docCatalog.Count > 0)
            {
                // With AutoPrint, the form's AutoPrint and CloseAfterPrint flags are set before
                // LoadFromCatalog. Otherwise the catalog is loaded with LoadFromCatalogAndPrint.
                // The container print above always takes the second branch.
                if (AutoPrint)
                {
                    using (var frm = new PdfViewerForm(Title, false))
                    {
                        frm.AutoPrint = true;
                        frm.CloseAfterPrint = true;
                        frm.LoadFromCatalog(docCatalog);
                        frm.ShowDialog();
                    }
                }
                else
                {
                    using (var frm = new PdfViewerForm(Title, false))
                    {
                        frm.LoadFromCatalogAndPrint(docCatalog);
                        frm.ShowDialog();
                    }
                }
            }
        }

        public void Email(NDocDTO NDoc, string Subject)
        {
            CommonService service = new CommonService(this.mainForm, this.role);
            // As in Print, the hard copy is fetched before the type switch. The CONTAINER and
            // MESSAGE_EMAIL_BODY paths below do not use this response.
            GetNdocContentRes res = service.GetNdocContent(new GetNdocContentReq()
            {
                NDocId = NDoc.NDocId,
                GetHardCopy = true
            });

            // The Length check further down relies on Misc.Normalize returning a non-null string.
            Subject = Misc.Normalize(Subject);

            switch (NDoc.NDocType)
            {
                case NDocTypes.QDOCUMENT_INITIAL:
                case NDocTypes.ACC_INVOICE_ADVANCE:
                case NDocTypes.ACC_INVOICE_CREDIT_NOTE:
                case NDocTypes.ACC_INVOICE_DEBIT_NOTE:
                case NDocTypes.ACC_INVOICE_PAY_RECEIPT:
                case NDocTypes.ACC_INVOICE_TAX_RECEIPT:
                case NDocTypes.ACC_INVOICE_PRO_FORMA:
                case NDocTypes.ACC_INVOICE_INTERNAL:
                case NDocTypes.ACC_INVOICE:
                case NDocTypes.ACC_INVOICE_PRE_VALUE_INVOICE:
                case NDocTypes.ACC_INVOICE_NORMAL:
                case NDocTypes.ACC_INVOICE_TAXABLE_EVENT:
                case NDocTypes.MESSAGE_EMAIL_BODY_PDF:
                case NDocTypes.ACC_DELIVERY_NOTE:
                case NDocTypes.ACC_WAY_BILL:
                case NDocTypes.DOCUMENT_OFFICE:
                case NDocTypes.QDOCUMENT_CLIENT_PROP:
                case NDocTypes.QDOCUMENT_CLIENT_REQ:
                case NDocTypes.QDOCUMENT_CLIENT_VISIT_REPORT:
                case NDocTypes.PURCHASE_REQUEST:
                    // Title and NDocFormatName are joined with a dot to name the attachment: a
                    // title "Offer 12" and format name "pdf" give "Offer 12.pdf". The stream is
                    // handed to the attachment object and is not disposed here.
                    MemoryStream ms = new MemoryStream(res.NDocHardCopy.HardCopyBytes);
                    string attachmentFileName = string.Format("{0}.{1}", NDoc.Title, NDoc.NDocFormatName);

                    using (var frm = new EmailSendForm(this.mainForm, this.role))
                    {
                        // An empty normalized subject leaves the form's subject as it was.
                        if (Subject.Length > 0)
                        {
                            frm.SetSubject(Subject);
                        }

                        frm.AddAttachment(new EmailMessageStreamAttachment() { Attachment = ms, AttachmentName = attachmentFileName, NDoc = NDoc });
                        frm.ShowDialog();
                    }
                    break;
                case NDocTypes.CONTAINER:
                    // A container is expanded through the list overload. The container's own title
                    // becomes the subject, and the Subject passed to this call is not used.
                    this.Email(NDoc.Childs, NDoc.Title);
                    break;
                case NDocTypes.MESSAGE_EMAIL_BODY:
                    // An e-mail body needs three children: the body-text fragment, the
                    // QR-signature fragment and the PDF version. The first match of each type is
                    // taken.
                    var mailBodyContentFragment = NDoc.Childs.Where(w => w.NDocType == NDocTypes.FRAGMENT_BODY).FirstOrDefault();
                    var mailBodyQrSignatureFragment = NDoc.Childs.Where(w => w.NDocType == NDocTypes.FRAGMENT_QR_SIGNATURE).FirstOrDefault();
                    var mailBodyPdfVersionFragment = NDoc.Childs.Where(w => w.NDocType == NDocTypes.MESSAGE_EMAIL_BODY_PDF).FirstOrDefault();

                    // If any of the three children is missing, the method returns without opening
                    // a form and without showing a message.
                    if (mailBodyContentFragment == null || mailBodyQrSignatureFragment == null || mailBodyPdfVersionFragment == null)
                    {
                        return;
                    }

                    // These three requests come on top of the one made for the body itself, so
                    // this path makes four server calls in all.
                    GetNdocContentRes resBodyContentFragment = service.GetNdocContent(new GetNdocContentReq()
                    {
                        NDocId = mailBodyContentFragment.NDocId,
                        GetHardCopy = true
                    });

                    GetNdocContentRes resBodyQrSignatureFragment = service.GetNdocContent(new GetNdocContentReq()
                    {
                        NDocId = mailBodyQrSignatureFragment.NDocId,
                        GetHardCopy = true
                    });

                    GetNdocContentRes resBodyPdfVersion = service.GetNdocContent(new GetNdocContentReq()
                    {
                        NDocId = mailBodyPdfVersionFragment.NDocId,
                        GetHardCopy = true
                    });

                    // The PDF body string is just the document title, formatted through
                    // string.Format.
                    string pdfBodyString = string.Format("{0}", NDoc.Title);
                    // This name takes the text of NDocFormat, while the PDF path above uses
                    // NDocFormatName.
                    string pdfFileName = string.Format("{0}.{1}", mailBodyPdfVersionFragment.Title, mailBodyPdfVersionFragment.NDocFormat.ToString());

                    using (var frm = new EmailSendForm(this.mainForm, this.role))
                    {
                        // SetMail receives the title, the QR-signature text and the body text in
                        // that order, taken from HardCopyText and not HardCopyBytes. The Subject
                        // argument is not applied on this path.
                        frm.SetMail(pdfBodyString, resBodyQrSignatureFragment.NDocHardCopy.HardCopyText, resBodyContentFragment.NDocHardCopy.HardCopyText);
                        MemoryStream pdfMs = new MemoryStream(resBodyPdfVersion.NDocHardCopy.HardCopyBytes);
                        frm.AddAttachment(new EmailMessageStreamAttachment() { Attachment = pdfMs, AttachmentName = pdfFileName, NDoc = mailBodyPdfVersionFragment });
                        frm.ShowDialog();
                    }

                    break;
                default:
                    XtraMessageBox.Show(string.Format("Документ {0} не подлежи на изпращане по e-mail.", NDoc.Title), "Изпращане по e-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Collects every eligible document as an attachment on a single EmailSendForm and opens it
        /// once at the end.
        /// </summary>
        public void Email(List<NDocDTO> NDocs, string Subject)
        {
            CommonService service = new CommonService(this.mainForm, this.role);

            Subject = Misc.Normalize(Subject);

            using (var frm = new EmailSendForm(this.mainForm, this.role))
            {
                if (Subject.Length > 0)
                {
                    frm.SetSubject(Subject);
                }

                foreach (NDocDTO NDoc in NDocs)
                {
                    // Documents flagged ForInternalUse are skipped before any server call and
                    // without any message.
                    if (NDoc.ForInternalUse)
                    {
                        continue;
                    }

                    // Content is fetched and a stream is built before the type switch, so a
                    // document that the default case rejects is still downloaded.
                    GetNdocContentRes res = service.GetNdocContent(new GetNdocContentReq()
                    {
                        NDocId = NDoc.NDocId,
                        GetHardCopy = true
                    });

                    MemoryStream ms = new MemoryStream(res.NDocHardCopy.HardCopyBytes);

                    // MESSAGE_EMAIL_BODY_PDF and CONTAINER are not among these cases. Unlike in
                    // the single-document overload, both reach the default message here.
                    switch (NDoc.NDocType)
                    {
                        case NDocTypes.QDOCUMENT_INITIAL:
                        case NDocTypes.ACC_INVOICE_ADVANCE:
                        case NDocTypes.ACC_INVOICE_CREDIT_NOTE:
                        case NDocTypes.ACC_INVOICE_DEBIT_NOTE:
                        case NDocTypes.ACC_INVOICE_PAY_RECEIPT:
                        case NDocTypes.ACC_INVOICE_TAX_RECEIPT:
                        case NDocTypes.ACC_INVOICE_PRO_FORMA:
                        case NDocTypes.ACC_INVOICE_INTERNAL:
                        case NDocTypes.ACC_INVOICE:
                        case NDocTypes.ACC_INVOICE_PRE_VALUE_INVOICE:
                        case NDocTypes.ACC_INVOICE_NORMAL:
                        case NDocTypes.ACC_INVOICE_TAXABLE_EVENT:
                        case NDocTypes.ACC_DELIVERY_NOTE:
                        case NDocTypes.ACC_WAY_BILL:
                        case NDocTypes.DOCUMENT_OFFICE:
                        case NDocTypes.QDOCUMENT_CLIENT_PROP:
                        case NDocTypes.QDOCUMENT_CLIENT_REQ:
                        case NDocTypes.QDOCUMENT_CLIENT_VISIT_REPORT:
                        case NDocTypes.PURCHASE_REQUEST:
                            string attachmentFileName = string.Format("{0}.{1}", NDoc.Title, NDoc.NDocFormatName);
                            frm.AddAttachment(new EmailMessageStreamAttachment() { Attachment = ms, AttachmentName = attachmentFileName, NDoc = NDoc });

                            break;
                        default:
                            XtraMessageBox.Show(string.Format("Документ {0} не подлежи на изпращане по e-mail.", NDoc.Title), "Изпращане по e-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                            break;
                    }
                }

                // The form opens even when no attachment was added, for example with an empty list
                // or with only internal documents.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Fetches the hard copy and passes the response on. The overload reads only DTO.NDocId
        /// from it and then makes its own image request.
        /// </summary>
        private void ShowImage(NDocDTO NDoc)
        {
            CommonService service = new CommonService(this.mainForm, this.role);
            GetNdocContentRes NdocContentRes = service.GetNdocContent(new GetNdocContentReq()
            {
                NDocId = NDoc.NDocId,
                GetHardCopy = true
            });
            this.ShowImage(NdocContentRes);
        }

        private void ShowImage(GetNdocContentRes NdocContent)
        {
            CommonService service = new CommonService(this.mainForm, this.role);
            // The second request sets GetImage and not GetHardCopy, and the image bytes are read
            // from NDocImage.
            GetNdocContentRes res = service.GetNdocContent(new GetNdocContentReq()
            {
                NDocId = NdocContent.DTO.NDocId,
                GetImage = true
            });

            // Only PNG images are displayed, and they go through the PDF viewer's
            // LoadFromByteArray. Any other ImageFormat gets an information box naming the title.
            if (res.DTO.ImageFormat == NDocFormats.PNG)
            {
                using (var frm = new PdfViewerForm(res.DTO.Title, false))
                {
                    frm.LoadFromByteArray(res.NDocImage);
                    frm.ShowDialog();
                }
            }
            else
            {
                XtraMessageBox.Show(string.Format("Документ {0} не може да бъде показан.", res.DTO.Title), "Показване на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }

        /// <summary>
        /// Gate for printing: only a CONTAINER with a BRIRENEX_SHIPMENT connector is checked. Any other
        /// document type, or a container without that connector, returns at once and printing goes
        /// ahead. When the invoice's customer has NoInvoicePaperCopy set, the user must enter an
        /// access code granted "acc_invoicing_01_print". Otherwise this throws AbortException,
        /// which callers catch to cancel the print quietly after the warning is shown.
        /// </summary>
        private void CheckBrirenexShipmentInvoiceForRightToBePrinted(NDocDTO NDoc)
        {
            if (NDoc.NDocType != NDocTypes.CONTAINER)
            {
                return;
            }

            // The first BRIRENEX_SHIPMENT connector is used, and its Id is passed to LoadInvoice
            // as the invoice to load.
            NDocConnectorDTO connector = NDoc.Connectors.Where(w => w.ConnectorType == NDocConnectorTypes.BRIRENEX_SHIPMENT).FirstOrDefault();

            if (connector == null)
            {
                return;
            }

            AccountingService tservice = new AccountingService(this.mainForm, this.role);
            InvoiceContainer invoice = tservice.LoadInvoice(connector.Id);

            CommonService service = new CommonService(this.mainForm, this.role);
            // The invoice's CustomerId selects the company record whose CreditExposition flag
            // decides whether a code is needed.
            MivatixLoadRes MivatixLoad = service.MivatixLoadCompany(new MivatixLoadReq()
            {
                SubjectId = invoice.CustomerId
            });

            if (MivatixLoad.Mivatix.CreditExposition.NoInvoicePaperCopy)
            {
                SecurityService sservice = new SecurityService(this.mainForm, role);
                // The code returned by UacCheck is sent with the rule name to the security
                // service, and only its IsGranted result is read.
                string UAC = UacForm.UacCheck();
                CheckUacRuleRes CheckUac = sservice.CheckUacRule(UAC, "acc_invoicing_01_print");

                if (!CheckUac.IsGranted)
                {
                    XtraMessageBox.Show("Предоставения код няма достъп до функцията за разпечатване на финансов документ за клиент, който се е отказал от хартиена фактура.", "Разпечатване на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    // The warning is shown before the throw, so callers only need to catch
                    // AbortException to stop.
                    throw new AbortException();
                }
            }
        }
    }
}
