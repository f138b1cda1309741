/*
 * Opens, prints or e-mails a stored document described by an NDocDTO, choosing the action from its
 * NDocType. Edit opens a type-specific editor, or shows the document in PdfViewerForm or through
 * ShowImage. The Print overloads fetch the hard copy or image through CommonService.GetNdocContent
 * and show it in PdfViewerForm; a grouped document is expanded into a catalogue of its children.
 * The Email overloads attach the same content to an EmailSendForm. Most view and print branches
 * first call CheckBrirenexShipmentInvoiceForRightToBePrinted, which may throw AbortException; each
 * such caller catches it and shows nothing. Unhandled types get an information message, except in
 * Print(NDoc, QuickPrint), which ignores them.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.NDoc;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments.ShipmentDocumentEditors;
using zendelio.AccountingDocuments.Editors;
using System;
using System.Collections.Generic;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    /// <summary>
    /// Holds only the main form, the role and two service objects set in the constructor, so
    /// nothing carries over from one call to the next.
    /// </summary>
    public class ShipmentDocumentProcessor : INDocProcessor
    {

        /// <summary>
        /// Owner form passed to every service, editor and dialog this class creates.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// Role passed with mainForm to every service and form built here.
        /// </summary>
        private RoleContainer role;

        private BrirenexService brirenexService;
        /// <summary>
        /// Shared instance used only by the CANCELLATION_PROTOCOL branch of Edit; every other
        /// method builds its own CommonService from mainForm and role.
        /// </summary>
        private CommonService commonService;

        /// <summary>
        /// Only stores the arguments and builds the two service objects; no document is fetched
        /// until a method is called.
        /// </summary>
        public ShipmentDocumentProcessor(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            brirenexService = new BrirenexService(mainForm, role, null);
            commonService = new CommonService(mainForm, role);
        }


        /// <summary>
        /// Opens the document as a modal dialog chosen by NDoc.NDocType and returns after the user
        /// closes it; each dialog is disposed by its using block. Most editors receive only
        /// NDoc.NDocId and load the document themselves. PDF-backed types are fetched here and
        /// shown in the viewer, and image-backed types go through ShowImage. Any type without a
        /// case gets an information message naming NDoc.Title.
        /// </summary>
        public void Edit(NDocDTO NDoc)
        {
            switch (NDoc.NDocType)
            {
                case NDocTypes.LOADING_ORDER:
                    {
                        // Only the loading-order editor also receives NDoc.Options, passed after
                        // the document is loaded and before the dialog opens.
                        using (LoadingOrderEditor frm = new LoadingOrderEditor(mainForm, role))
                        {
                            frm.LoadDocument(NDoc.NDocId);
                            frm.SetNDocOprions(NDoc.Options);
                            frm.ShowDialog();
                        }
                    }
                    break;

                // Unlike the other editor branches, the content is fetched here before the editor
                // is built.
                case NDocTypes.CANCELLATION_PROTOCOL: // Протокол за анулирате
                    {
                        // GetData asks for the structured content rather than the hard copy; the
                        // editor is given resDoc.NDocData.CancellationProtocol and the DTO itself
                        // instead of an id to load.
                        GetNdocContentReq reqNdoC = new GetNdocContentReq
                        {
                            NDocId = NDoc.NDocId,
                            GetData = true
                        };
                        // Uses the shared commonService field; the other branches create a new
                        // CommonService for each call.
                        GetNdocContentRes resDoc = commonService.GetNdocContent(reqNdoC);

                        using (zendelio.AccountingDocuments.Editors.CancellationProtocolEditor frm = new zendelio.AccountingDocuments.Editors.CancellationProtocolEditor(mainForm, role,  resDoc.NDocData.CancellationProtocol, NDoc))
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;

                // All three CMR types open the same CMREditor with only the document id.
                case NDocTypes.CMR_EUROPEAN_UNION: // ЧМР Европейски съюз
                case NDocTypes.CMR_THIRD_COUNTRY: // ЧМР Трета държава
                case NDocTypes.CMR_CTP: // ЦМР (от пристанище)
                    {
                        using (CMREditor frm = new CMREditor(mainForm, role))
                        {
                            frm.LoadDocument(NDoc.NDocId);
                            frm.ShowDialog();
                        }
                    }
                    break;

                case NDocTypes.BRIRENEX_WAY_BILL: // Товарителница нормална
                    {
                        // Normal waybills open WayBillEditor by id; the return and distribution
                        // waybills below are only viewed as PDF.
                        using (WayBillEditor frm = new WayBillEditor(mainForm, role))
                        {
                            frm.LoadDocument(NDoc.NDocId);
                            frm.ShowDialog();
                        }
                    }
                    break;

                // These types are not edited: the stored hard copy is fetched as bytes and shown
                // in PdfViewerForm, titled with NDoc.Title.
                case NDocTypes.FF_CUSTOMER_CONTRACT: // ФЕ клиентски договор
                case NDocTypes.FF_PVE_CARGO_RECEIPT: // ФЕ разписка на карго клиент ПВЕ
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN: // Товарителница обратна
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_PART: // Товарителница ПВЕ част върнато
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                    {
                        // Only the hard copy is requested, so NDoc.HasImage is not consulted here,
                        // unlike the interested-party branch below.
                        GetNdocContentRes resDoc = new CommonService(mainForm, role).GetNdocContent(new GetNdocContentReq { NDocId = NDoc.NDocId, GetHardCopy = true });
                        using (PdfViewerForm frm = new PdfViewerForm(NDoc.Title, false))
                        {
                            frm.LoadFromByteArray(resDoc.NDocHardCopy.HardCopyBytes);
                            frm.ShowDialog();
                        }
                    }
                    break;

                // Internal bills open InternalBillEditor by id.
                case NDocTypes.FF_INTERNAL_BILL: // ФЕ вътрешна товарителница
                    {
                        using (InternalBillEditor frm = new InternalBillEditor(mainForm, role))
                        {
                            frm.LoadDocument(NDoc.NDocId);
                            frm.ShowDialog();
                        }
                    }
                    break;

                // The three air waybill types share CesiaEditor.
                case NDocTypes.FF_AIR_WAY_BILL: // Товарителница въздух
                case NDocTypes.FF_AIR_WAY_BILL_DISTRIBUTION: // ФЕ товарителница доставка
                case NDocTypes.FF_AIR_WAY_BILL_EXPANDED: // Товарителница ФЕ разширена
                    {
                        using (CesiaEditor frm = new CesiaEditor(mainForm, role))
                        {
                            frm.LoadDocument(NDoc.NDocId);
                            frm.ShowDialog();
                        }
                    }
                    break;

                case NDocTypes.FF_SEA_WAY_BILL: // ФЕ товарителница море
                    {
                        // Sea waybills open BolEditor by id.
                        using (BolEditor frm = new BolEditor(mainForm, role))
                        {
                            frm.LoadDocument(NDoc.NDocId);
                            frm.ShowDialog();
                        }
                    }
                    break;

                case NDocTypes.FF_EXPORT_AS_MASTER: // ФЕ товарителница експорт за консолидация
                    {
                        // Export-as-master documents open FblEditor by id.
                        using (FblEditor frm = new FblEditor(mainForm, role))
                        {
                            frm.LoadDocument(NDoc.NDocId);
                            frm.ShowDialog();
                        }
                    }
                    break;

                // Same hard-copy PDF view as the branch above, kept as a separate case group.
                case NDocTypes.FF_OTHER_STANDARD_FORM: // ФЕ документ за друг вид транспорт
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_STANDARD_FORM: // ФЕ товарителница вътрешен транспорт
                    {
                        GetNdocContentRes resDoc = new CommonService(mainForm, role).GetNdocContent(new GetNdocContentReq { NDocId = NDoc.NDocId, GetHardCopy = true });
                        using (PdfViewerForm frm = new PdfViewerForm(NDoc.Title, false))
                        {
                            frm.LoadFromByteArray(resDoc.NDocHardCopy.HardCopyBytes);
                            frm.ShowDialog();
                        }
                    }
                    break;

                // These types are shown from their stored image rather than a hard copy; ShowImage
                // fetches it and picks a PDF or picture viewer from the image's format.
                case NDocTypes.OFFICE_INCOMING_REGISTRATION_FORM: // Регистрационна карта вх
                case NDocTypes.OFFICE_OUTGOING_REGISTRATION_FORM: // Регистрационна карта изх
                case NDocTypes.OFFICE_INTERNAL_AUDIT_REPORT_FORM: // доклад вътрешени одит
                case NDocTypes.OFFICE_INTERNAL_AUDIT_PLAN_FROM: // план вътрешен одит
                case NDocTypes.OFFICE_ANNUAL_INTERNAL_AUDIT_PLAN_FROM: // Годишен план вътрешен одит
                case NDocTypes.OFFICE_INTERNAL_AUDIT_VRH_REPORT_FORM: // доклад вътрешен одит ВРХ
                case NDocTypes.OFFICE_INTERNAL_AUDIT_VDCHR_REPORT_FORM: // доклад вътрешен одит ВДЧР
                case NDocTypes.OFFICE_BRANCHES_INTERNAL_AUDIT_REPORT_FORM:
                case NDocTypes.OFFICE_ORDER_FORM:
                case NDocTypes.OFFICE_OTHER_FORM:
                case NDocTypes.FF_CUSTOMS_DECLARATION: // Митническа декларация
                case NDocTypes.FF_CUSTOMS_ESTIMATE: // Митнически калкулационен лист
                case NDocTypes.FF_CUSTOMS_INVOICE:
                    {
                        ShowImage(NDoc);
                    }
                    break;

                // Invoices are opened in the accounting invoice editor, reached through the
                // ACC_SHIPMENT_INVOICE connector rather than through NDoc.NDocId.
                case NDocTypes.ACC_INVOICE_CARGO: // Фактура
                    {
                        NDocConnectorDTO Connector = NDoc.Connectors.Where(w => w.ConnectorType == NDocConnectorTypes.ACC_SHIPMENT_INVOICE).FirstOrDefault();
                        // With no such connector the method returns silently, with no message to
                        // the user.
                        if (Connector == null)
                        {
                            return;
                        }

                        // Unit prices are hidden in the invoice editor when it is opened from
                        // here.
                        FdDocumentEditorFormSettings settingsForm = new FdDocumentEditorFormSettings
                        {
                            ShowUnitPrice = false
                        };

                        // Connector.Id is the id the invoice editor loads from.
                        using (InvoiceEditor01Form frm = new InvoiceEditor01Form(mainForm, role, Connector.Id, settingsForm))
                        {
                            frm.ShowDialog();
                        }
                    }
                    break;

                // Interested-party documents are shown in PdfViewerForm, from the stored image
                // when there is one.
                case NDocTypes.INTERESTED_PARTY_CUSTOMER: // Спедиторско бюро клиент
                case NDocTypes.INTERESTED_PARTY_CARRIER: // Спедиторско бюро превозвач
                case NDocTypes.INTERESTED_PARTY_CUSTOMS: // Спедиторско бюро митница
                    {
                        try
                        {
                            // Runs before the fetch, so an AbortException thrown there skips both
                            // the service call and the viewer.
                            CheckBrirenexShipmentInvoiceForRightToBePrinted(NDoc);
                            // GetImage follows HasImage, so the image is requested only when it is
                            // read below.
                            GetNdocContentReq reqNdoC = new GetNdocContentReq
                            {
                                NDocId = NDoc.NDocId,
                                GetHardCopy = true,
                                GetImage = NDoc.HasImage
                            };
                            GetNdocContentRes resDoc = new CommonService(mainForm, role).GetNdocContent(reqNdoC);
                            using (PdfViewerForm frm = new PdfViewerForm(NDoc.Title, false))
                            {
                                // A document with an image is shown from the image bytes;
                                // otherwise the generated hard copy is used.
                                if (NDoc.HasImage)
                                {
                                    frm.LoadFromByteArray(resDoc.NDocImage);
                                }
                                else
                                {
                                    frm.LoadFromByteArray(resDoc.NDocHardCopy.HardCopyBytes);
                                }
                                frm.ShowDialog();
                            }
                        }
                        catch (AbortException) { }
                    }
                    break;
                default:
                    XtraMessageBox.Show(String.Format("Документ {0} не подлежи на редактиране.", NDoc.Title), "Редактиране на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Handles only FF_PVE_CARGO_RECEIPT_CUSTOMER; for any other type the content is still
        /// fetched and the method returns with nothing shown and no message, since the switch has
        /// no default.
        /// </summary>
        public void Print(NDocDTO NDoc, bool QuickPrint)
        {
            // Content is fetched before the type is checked, with the image requested only when
            // NDoc.HasImage is set.
            GetNdocContentRes resDoc = new CommonService(mainForm, role).GetNdocContent(new GetNdocContentReq { NDocId = NDoc.NDocId, GetHardCopy = true, GetImage = NDoc.HasImage });
            switch (NDoc.NDocType)
            {
                case NDocTypes.FF_PVE_CARGO_RECEIPT_CUSTOMER: // ФЕ разписка клиент ПВЕ
                    {
                        try
                        {
                            // A thrown AbortException skips the viewer; the content fetched above
                            // is simply not shown.
                            CheckBrirenexShipmentInvoiceForRightToBePrinted(NDoc);

                            using (PdfViewerForm frm = new PdfViewerForm(NDoc.Title, false))
                            {
                                if (NDoc.HasImage)
                                {
                                    frm.LoadFromByteArray(resDoc.NDocImage);
                                }
                                else
                                {
                                    frm.LoadFromByteArray(resDoc.NDocHardCopy.HardCopyBytes);
                                }
                                // Quick print sends the document to the default printer, which a
                                // new PrinterSettings holds, prints without waiting for the user
                                // and closes the viewer after printing; without it the viewer just
                                // opens.
                                if (QuickPrint)
                                {
                                    PrinterSettings printerSettings = new PrinterSettings();
                                    frm.DefaultPrinter = printerSettings.PrinterName;
                                    frm.AutoPrint = true;
                                    frm.CloseAfterPrint = true;
                                }

                                frm.ShowDialog();
                            }
                        }
                        catch (AbortException) { }

                    }
                    break;
            }
        }

        /// <summary>
        /// Shows the document for printing by type: a group is expanded into its children, a
        /// payment order is redirected to its report child, PDF-backed types open PdfViewerForm and
        /// image-backed types go through ShowImage. Unhandled types get an information message
        /// naming the document.
        /// </summary>
        public void Print(NDocDTO NDoc)
        {
            // Fetched up front for every type; the GROUP, FF_PAYMENT_ORDER and image branches do
            // not read it, because they fetch again for the documents they actually show.
            GetNdocContentRes resDoc = new CommonService(mainForm, role).GetNdocContent(new GetNdocContentReq { NDocId = NDoc.NDocId, GetHardCopy = true, GetImage = NDoc.HasImage });
            switch (NDoc.NDocType)
            {
                case NDocTypes.GROUP: // Групиран документ
                    {
                        try
                        {
                            // The check runs once on the group itself, using the group's own
                            // connectors; the children are then passed to the list overload, which
                            // makes no further check.
                            CheckBrirenexShipmentInvoiceForRightToBePrinted(NDoc);
                            // AutoPrint false makes the list overload load the catalogue with
                            // LoadFromCatalogAndPrint rather than printing and closing on its own.
                            Print(NDoc.Childs, NDoc.Title, false);
                        }
                        catch (AbortException) { }
                    }
                    break;

                case NDocTypes.ACC_INVOICE_CARGO: // Фактура
                    {
                        try
                        {
                            // For an invoice the check is live: it may prompt for a code before
                            // the viewer opens.
                            CheckBrirenexShipmentInvoiceForRightToBePrinted(NDoc);

                            using (PdfViewerForm frm = new PdfViewerForm(NDoc.Title, false))
                            {
                                if (NDoc.HasImage)
                                {
                                    frm.LoadFromByteArray(resDoc.NDocImage);
                                }
                                else
                                {
                                    frm.LoadFromByteArray(resDoc.NDocHardCopy.HardCopyBytes);
                                }
                                frm.ShowDialog();
                            }
                        }
                        catch (AbortException) { }

                    }
                    break;

                case NDocTypes.FF_PAYMENT_ORDER: // ФЕ платежно нареждане
                    {
                        // A payment order is printed through its FF_PAYMENT_ORDER_REPORT child;
                        // without one the method returns with no message.
                        NDocDTO childInvoice = NDoc.Childs.Where(w => w.NDocType == NDocTypes.FF_PAYMENT_ORDER_REPORT).FirstOrDefault();
                        if (childInvoice == null)
                        {
                            return;
                        }

                        // The recursive call fetches the child's own content and lands in the PDF
                        // case group below, where FF_PAYMENT_ORDER_REPORT is listed.
                        Print(childInvoice);
                        break;
                    }

                // Every type here is shown from its image when HasImage is set and from the hard
                // copy otherwise. HANDOVER_PROTOCOL is printable here but has no case in Edit or
                // in the list overload.
                case NDocTypes.FF_INTERNAL_BILL: // ФЕ вътрешна товарителница
                case NDocTypes.FF_AIR_WAY_BILL: // Товарителница въздух
                case NDocTypes.FF_AIR_WAY_BILL_DISTRIBUTION: // ФЕ товарителница доставка
                case NDocTypes.FF_AIR_WAY_BILL_EXPANDED: // Товарителница ФЕ разширена
                case NDocTypes.FF_SEA_WAY_BILL: // ФЕ товарителница море
                case NDocTypes.FF_EXPORT_AS_MASTER: // ФЕ товарителница експорт за консолидация
                case NDocTypes.FF_OTHER_STANDARD_FORM: // ФЕ документ за друг вид транспорт
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_STANDARD_FORM: // ФЕ товарителница вътрешен транспорт
                case NDocTypes.BRIRENEX_WAY_BILL: // Товарителница нормална
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN: // Товарителница обратна
                case NDocTypes.FF_CUSTOMER_CONTRACT:
                case NDocTypes.FF_PVE_CARGO_RECEIPT: // ФЕ разписка на карго клиент ПВЕ
                case NDocTypes.FF_PVE_CARGO_RECEIPT_CUSTOMER: // ФЕ разписка клиент ПВЕ
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_PART: // Товарителница ПВЕ част върнато
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION_UNASSIGNED: // Товарителница ПВЕ всичко върнато
                case NDocTypes.CMR_EUROPEAN_UNION: // ЧМР Европейски съюз
                case NDocTypes.CMR_THIRD_COUNTRY: // ЧМР Трета държава
                case NDocTypes.CMR_CTP: // ЦМР (от пристанище)
                case NDocTypes.LOADING_ORDER:
                case NDocTypes.FF_PAYMENT_ORDER_REPORT:
                case NDocTypes.HANDOVER_PROTOCOL:
                case NDocTypes.CANCELLATION_PROTOCOL: // Протокол за анулиране
                case NDocTypes.INTERESTED_PARTY_CUSTOMER: // Спедиторско бюро клиент
                case NDocTypes.INTERESTED_PARTY_CARRIER: // Спедиторско бюро превозвач
                case NDocTypes.INTERESTED_PARTY_CUSTOMS: // Спедиторско бюро митница
                    {
                        try
                        {
                            CheckBrirenexShipmentInvoiceForRightToBePrinted(NDoc);

                            using (PdfViewerForm frm = new PdfViewerForm(NDoc.Title, false))
                            {
                                if (NDoc.HasImage)
                                {
                                    frm.LoadFromByteArray(resDoc.NDocImage);
                                }
                                else
                                {
                                    frm.LoadFromByteArray(resDoc.NDocHardCopy.HardCopyBytes);
                                }
                                frm.ShowDialog();
                            }
                        }
                        catch (AbortException) { }
                    }
                    break;

                // Printed by showing the stored image, as in Edit; the transit, other customs and
                // finance document types are handled here but not by Edit.
                case NDocTypes.FF_CUSTOMS_DECLARATION: // ФЕ разписка митнически работи
                case NDocTypes.FF_CUSTOMS_ESTIMATE: // ФЕ митнически подробна калкулация
                case NDocTypes.FF_CUSTOMS_INVOICE:
                case NDocTypes.FF_CUSTOMS_TRANSIT_DOCUMENT:
                case NDocTypes.FF_CUSTOMS_OTHER_DOCUMENT:
                case NDocTypes.OFFICE_INCOMING_REGISTRATION_FORM: // регистрационна карта вх
                case NDocTypes.OFFICE_OUTGOING_REGISTRATION_FORM: // регистрационна карта изх
                case NDocTypes.OFFICE_INTERNAL_AUDIT_REPORT_FORM: // доклад вътрешени одит
                case NDocTypes.OFFICE_INTERNAL_AUDIT_PLAN_FROM: // план вътрешен одит
                case NDocTypes.OFFICE_ANNUAL_INTERNAL_AUDIT_PLAN_FROM: // Годишен план вътрешен одит
                case NDocTypes.OFFICE_BRANCHES_INTERNAL_AUDIT_REPORT_FORM:
                case NDocTypes.OFFICE_INTERNAL_AUDIT_VRH_REPORT_FORM: // доклад вътрешен одит ВРХ
                case NDocTypes.OFFICE_INTERNAL_AUDIT_VDCHR_REPORT_FORM: // доклад вътрешен одит ВДЧР
                case NDocTypes.OFFICE_ORDER_FORM:
                case NDocTypes.OFFICE_OTHER_FORM:
                case NDocTypes.ACC_FINANCE_DOCUMENT:
                case NDocTypes.ACC_FINANCE_DOCUMENT_ATTACHMENT:
                    {
                        ShowImage(NDoc);
                    }
                    break;
                default:
                    XtraMessageBox.Show(String.Format("Документ {0} не подлежи на печат.", NDoc.Title), "Печат на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Builds one catalogue from the hard copies of the listed documents and shows them
        /// together in a single viewer. Each hard copy is fetched regardless of HasImage, and no
        /// print-right check is made per document. Unsupported types raise one message each and are
        /// left out while the loop goes on; if nothing was added, no viewer opens. Example: a sea
        /// waybill and a customs declaration give a one-item catalogue and one message for the
        /// declaration.
        /// </summary>
        public void Print(List<NDocDTO> NDocs, string Title, bool AutoPrint = false)
        {
            // One service instance is reused for every document in the loop.
            CommonService commonService = new CommonService(mainForm, role);
            List<PdfViewerFormDocumentCatalogItem> catalog = new List<PdfViewerFormDocumentCatalogItem>();
            // Documents are handled in list order, so catalogue order and message order follow
            // NDocs.
            foreach (NDocDTO nDoc in NDocs)
            {
                // Fetched before the type check, so unsupported documents are still requested from
                // the service.
                GetNdocContentRes resDoc = commonService.GetNdocContent(new GetNdocContentReq { NDocId = nDoc.NDocId, GetHardCopy = true });
                switch (nDoc.NDocType)
                {
                    case NDocTypes.FF_INTERNAL_BILL: // ФЕ вътрешна товарителница
                    case NDocTypes.FF_AIR_WAY_BILL: // Товарителница въздух
                    case NDocTypes.FF_AIR_WAY_BILL_DISTRIBUTION: // ФЕ товарителница доставка
                    case NDocTypes.FF_AIR_WAY_BILL_EXPANDED: // Товарителница ФЕ разширена
                    case NDocTypes.FF_SEA_WAY_BILL: // ФЕ товарителница море
                    case NDocTypes.FF_EXPORT_AS_MASTER: // ФЕ товарителница експорт за консолидация
                    case NDocTypes.FF_OTHER_STANDARD_FORM: // ФЕ документ за друг вид транспорт
                    case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_STANDARD_FORM: // ФЕ товарителница вътрешен транспорт
                    case NDocTypes.BRIRENEX_WAY_BILL: // Товарителница нормална
                    case NDocTypes.BRIRENEX_WAY_BILL_RETURN: // Товарителница обратна
                    case NDocTypes.FF_CUSTOMER_CONTRACT: // ФЕ клиентски договор
                    case NDocTypes.FF_PVE_CARGO_RECEIPT: // ФЕ разписка на карго клиент ПВЕ
                    case NDocTypes.FF_PVE_CARGO_RECEIPT_CUSTOMER: // ФЕ разписка клиент ПВЕ
                    case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                    case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_PART: // Товарителница ПВЕ част върнато
                    case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                    case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION_UNASSIGNED: // Товарителница ПВЕ всичко върнато
                    case NDocTypes.CMR_EUROPEAN_UNION: // ЧМР Европейски съюз
                    case NDocTypes.CMR_THIRD_COUNTRY: // ЧМР Трета държава
                    case NDocTypes.CMR_CTP: // ЦМР (от пристанище)
                    // ACC_INVOICE_CARGO is printed from its hard copy here, while
                    // FF_PAYMENT_ORDER, HANDOVER_PROTOCOL and the image-backed types fall to the
                    // default message.
                    case NDocTypes.ACC_INVOICE_CARGO: // Фактура
                    case NDocTypes.LOADING_ORDER:
                    case NDocTypes.FF_PAYMENT_ORDER_REPORT:
                    case NDocTypes.CANCELLATION_PROTOCOL:  // Протокол за анулиране
                    case NDocTypes.INTERESTED_PARTY_CUSTOMER: // Спедиторско бюро клиент
                    case NDocTypes.INTERESTED_PARTY_CARRIER: // Спедиторско бюро превозвач
                    case NDocTypes.INTERESTED_PARTY_CUSTOMS: // Спедиторско бюро митница
                        {
                            // Every item uses image index 0 and the document title as both title
                            // and text; the stream wraps the hard-copy bytes and is handed to the
                            // viewer with the catalogue.
                            catalog.Add(new PdfViewerFormDocumentCatalogItem
                            {
                                ImageIndex = 0,
                                Title = nDoc.Title,
                                Text = nDoc.Title,
                                Ms = new MemoryStream(resDoc.NDocHardCopy.HardCopyBytes)
                            });
                        }
                        break;
                    default:
                        XtraMessageBox.Show(String.Format("Документ {0} не подлежи на печат.", nDoc.Title), "Печат на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                        break;
                }
            }
            // An empty catalogue, from an empty list or only unsupported types, opens no viewer.
            if (catalog.Count > 0)
            {
                // With AutoPrint the viewer prints and closes by itself; otherwise
                // LoadFromCatalogAndPrint loads the catalogue and CloseAfterPrint is left unset.
                if (AutoPrint)
                {
                    using (PdfViewerForm frm = new PdfViewerForm(Title, false))
                    {
                        // SetMainAndRole is called before the catalogue is loaded in both
                        // branches.
                        frm.SetMainAndRole(mainForm, role);
                        frm.AutoPrint = true;
                        frm.CloseAfterPrint = true;
                        frm.LoadFromCatalog(catalog);
                        frm.ShowDialog();
                    }

                }
                else
                {
                    using (PdfViewerForm frm = new PdfViewerForm(Title, false))
                    {
                        frm.SetMainAndRole(mainForm, role);
                        frm.LoadFromCatalogAndPrint(catalog);
                        frm.ShowDialog();
                    }
                }
            }
        }

        /// <summary>
        /// Opens an e-mail form with the document attached. Groups go to the list overload with the
        /// group title as subject, a payment order builds its body from two HTML children and
        /// attaches its report, and unsupported types get a message naming the document.
        /// </summary>
        public void Email(NDocDTO NDoc, string Subject)
        {
            CommonService commonService = new CommonService(mainForm, role);
            // This first fetch asks for the hard copy only; the customs and interested-party
            // branch fetches again with the image.
            GetNdocContentRes resDoc = commonService.GetNdocContent(new GetNdocContentReq { NDocId = NDoc.NDocId, GetHardCopy = true });
            // Normalized once here; the GROUP and FF_PAYMENT_ORDER branches ignore it and take the
            // subject from NDoc.Title.
            Subject = Misc.Normalize(Subject);

            switch (NDoc.NDocType)
            {
                case NDocTypes.FF_INTERNAL_BILL: // ФЕ вътрешна товарителница
                case NDocTypes.FF_AIR_WAY_BILL: // Товарителница въздух
                case NDocTypes.FF_AIR_WAY_BILL_DISTRIBUTION: // ФЕ товарителница доставка
                case NDocTypes.FF_AIR_WAY_BILL_EXPANDED: // Товарителница ФЕ разширена
                case NDocTypes.FF_SEA_WAY_BILL: // ФЕ товарителница море
                case NDocTypes.FF_EXPORT_AS_MASTER: // ФЕ товарителница експорт за консолидация
                case NDocTypes.FF_OTHER_STANDARD_FORM: // ФЕ документ за друг вид транспорт
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_STANDARD_FORM: // ФЕ товарителница вътрешен транспорт
                case NDocTypes.BRIRENEX_WAY_BILL: // Товарителница нормална
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN: // Товарителница обратна
                case NDocTypes.FF_CUSTOMER_CONTRACT: // ФЕ клиентски договор
                case NDocTypes.FF_PVE_CARGO_RECEIPT: // ФЕ разписка на карго клиент ПВЕ
                case NDocTypes.FF_PVE_CARGO_RECEIPT_CUSTOMER: // ФЕ разписка клиент ПВЕ
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_PART: // Товарителница ПВЕ част върнато
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION_UNASSIGNED: // Товарителница ПВЕ всичко върнато
                case NDocTypes.CMR_EUROPEAN_UNION: // ЧМР Европейски съюз
                case NDocTypes.CMR_THIRD_COUNTRY: // ЧМР Трета държава
                case NDocTypes.CMR_CTP: // ЦМР (от пристанище)
                case NDocTypes.ACC_INVOICE_CARGO: // Фактура
                case NDocTypes.LOADING_ORDER:
                case NDocTypes.FF_PAYMENT_ORDER_REPORT:
                case NDocTypes.CANCELLATION_PROTOCOL:  // Протокол за анулиране
                    {
                        // The attachment is the hard copy regardless of HasImage.
                        MemoryStream documentData = new MemoryStream(resDoc.NDocHardCopy.HardCopyBytes);

                        using (EmailSendForm frm = new EmailSendForm(mainForm, role, null))
                        {
                            // An empty subject leaves the form's own subject untouched.
                            if (Subject.Length > 0)
                            {
                                frm.SetSubject(Subject);
                            }
                            // The file name is the title plus the format name; for example, a
                            // title "CMR 15" with format name "pdf" gives "CMR 15.pdf".
                            string documentName = string.Format("{0}.{1}", NDoc.Title, NDoc.NDocFormatName);
                            frm.AddAttachment(new EmailMessageStreamAttachment
                            {
                                Attachment = documentData,
                                AttachmentName = documentName,
                                NDoc = NDoc
                            });

                            frm.ShowDialog();
                        }
                    }
                    break;

                // These types may carry an image, so their content is fetched again.
                case NDocTypes.FF_CUSTOMS_DECLARATION: // Митническа декларация
                case NDocTypes.FF_CUSTOMS_ESTIMATE: // Митнически калкулационен лист
                case NDocTypes.FF_CUSTOMS_INVOICE:
                case NDocTypes.FF_CUSTOMS_TRANSIT_DOCUMENT:
                case NDocTypes.FF_CUSTOMS_OTHER_DOCUMENT:
                case NDocTypes.INTERESTED_PARTY_CUSTOMER: // Спедиторско бюро клиент
                case NDocTypes.INTERESTED_PARTY_CARRIER: // Спедиторско бюро превозвач
                case NDocTypes.INTERESTED_PARTY_CUSTOMS: // Спедиторско бюро митница
                    {
                        // Replaces the first result; GetImage follows HasImage, so the image is
                        // requested only when it becomes the attachment.
                        resDoc = commonService.GetNdocContent(new GetNdocContentReq { NDocId = NDoc.NDocId, GetHardCopy = true, GetImage = NDoc.HasImage });
                        MemoryStream documentData = null;
                        if (NDoc.HasImage)
                        {
                            documentData = new MemoryStream(resDoc.NDocImage);
                        }
                        else
                        {
                            documentData = new MemoryStream(resDoc.NDocHardCopy.HardCopyBytes);
                        }
                        using (EmailSendForm frm = new EmailSendForm(mainForm, role, null))
                        {
                            if (Subject.Length > 0)
                            {
                                frm.SetSubject(Subject);
                            }
                            // Unlike the branch above, the attachment name is the bare title with
                            // no format suffix.
                            string documentName = string.Format("{0}", NDoc.Title);
                            frm.AddAttachment(new EmailMessageStreamAttachment
                            {
                                Attachment = documentData,
                                AttachmentName = documentName,
                                NDoc = NDoc
                            });

                            frm.ShowDialog();
                        }
                    }
                    break;

                case NDocTypes.GROUP: // Групиран документ
                    {
                        // The Subject argument is dropped here; the group title becomes the
                        // subject and each child becomes an attachment.
                        Email(NDoc.Childs, NDoc.Title);
                    }
                    break;

                case NDocTypes.FF_PAYMENT_ORDER: // ФЕ платежно нареждане
                    {
                        // All three children are required: the report is attached, and the public
                        // and internal HTML children supply the mail bodies; if any is missing the
                        // method returns with no message.
                        NDocDTO childNDocReport = NDoc.Childs.Where(w => w.NDocType == NDocTypes.FF_PAYMENT_ORDER_REPORT).FirstOrDefault();
                        NDocDTO childNDocPublicToPrintHtml = NDoc.Childs.Where(w => w.NDocType == NDocTypes.FF_PAYMENT_ORDER_PUBLIC_TO_PRINT_HTML).FirstOrDefault();
                        NDocDTO childNDocInternalToPrintHtml = NDoc.Childs.Where(w => w.NDocType == NDocTypes.FF_PAYMENT_ORDER_INTERNAL_TO_PRINT_HTML).FirstOrDefault();

                        if (childNDocReport == null || childNDocPublicToPrintHtml == null || childNDocInternalToPrintHtml == null)
                        {
                            return;
                        }

                        // Three separate fetches, one per child; the two HTML children are read as
                        // HardCopyText and the report as HardCopyBytes.
                        GetNdocContentRes childResParentToPrintPdf = commonService.GetNdocContent(new GetNdocContentReq { NDocId = childNDocReport.NDocId, GetHardCopy = true });
                        GetNdocContentRes childResPublicToPrintHtml = commonService.GetNdocContent(new GetNdocContentReq { NDocId = childNDocPublicToPrintHtml.NDocId, GetHardCopy = true });
                        GetNdocContentRes childResInternalToPrintHtml = commonService.GetNdocContent(new GetNdocContentReq { NDocId = childNDocInternalToPrintHtml.NDocId, GetHardCopy = true });

                        string subject = string.Format("{0}", NDoc.Title);
                        // Here the suffix comes from NDocFormat.ToString() rather than
                        // NDocFormatName, which the other branches use.
                        string attachmentName = string.Format("{0}.{1}", childNDocReport.Title, childNDocReport.NDocFormat.ToString());

                        using (EmailSendForm frm = new EmailSendForm(mainForm, role, null))
                        {
                            // SetMail sets the subject and both bodies in one call, so SetSubject
                            // and the Subject argument play no part in this branch.
                            frm.SetMail(subject, childResPublicToPrintHtml.NDocHardCopy.HardCopyText, childResInternalToPrintHtml.NDocHardCopy.HardCopyText);

                            MemoryStream attachmentData = new MemoryStream(childResParentToPrintPdf.NDocHardCopy.HardCopyBytes);
                            frm.AddAttachment(new EmailMessageStreamAttachment
                            {
                                Attachment = attachmentData,
                                AttachmentName = attachmentName,
                                NDoc = childNDocReport
                            });

                            frm.ShowDialog();
                        }
                    }
                    break;

                default:
                    XtraMessageBox.Show(String.Format("Документ {0} не подлежи на изпращане по e-mail.", NDoc.Title), "Изпращане по e-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Gathers attachments from several documents into one e-mail form. Documents marked
        /// ForInternalUse are skipped with no fetch and no message. Every other document is fetched
        /// as a hard copy and attached if its type is listed, while unlisted types give one message
        /// each. The form opens after the loop even when nothing was attached.
        /// </summary>
        public void Email(List<NDocDTO> NDocs, string Subject)
        {
            CommonService commonService = new CommonService(mainForm, role);
            Subject = Misc.Normalize(Subject);
            using (EmailSendForm frm = new EmailSendForm(mainForm, role, null))
            {
                if (Subject.Length > 0)
                {
                    frm.SetSubject(Subject);
                }
                foreach (NDocDTO nDoc in NDocs)
                {
                    // Internal-use documents are never fetched, attached or reported.
                    if (!nDoc.ForInternalUse)
                    {
                        GetNdocContentRes resDoc = commonService.GetNdocContent(new GetNdocContentReq { NDocId = nDoc.NDocId, GetHardCopy = true });
                        // The stream is created before the type check, so an unlisted type's
                        // content is fetched and wrapped but not attached.
                        MemoryStream documentData = new MemoryStream(resDoc.NDocHardCopy.HardCopyBytes);
                        switch (nDoc.NDocType)
                        {
                            case NDocTypes.FF_INTERNAL_BILL: // ФЕ вътрешна товарителница
                            case NDocTypes.FF_AIR_WAY_BILL: // Товарителница въздух
                            case NDocTypes.FF_AIR_WAY_BILL_DISTRIBUTION: // ФЕ товарителница доставка
                            case NDocTypes.FF_AIR_WAY_BILL_EXPANDED: // Товарителница ФЕ разширена
                            case NDocTypes.FF_SEA_WAY_BILL: // ФЕ товарителница море
                            case NDocTypes.FF_EXPORT_AS_MASTER: // ФЕ товарителница експорт за консолидация
                            case NDocTypes.FF_OTHER_STANDARD_FORM: // ФЕ документ за друг вид транспорт
                            case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_STANDARD_FORM: // ФЕ товарителница вътрешен транспорт
                            case NDocTypes.BRIRENEX_WAY_BILL: // Товарителница нормална
                            case NDocTypes.BRIRENEX_WAY_BILL_RETURN: // Товарителница обратна
                            case NDocTypes.FF_CUSTOMER_CONTRACT: // ФЕ клиентски договор
                            case NDocTypes.FF_PVE_CARGO_RECEIPT: // ФЕ разписка на карго клиент ПВЕ
                            case NDocTypes.FF_PVE_CARGO_RECEIPT_CUSTOMER: // ФЕ разписка клиент ПВЕ
                            case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                            case NDocTypes.BRIRENEX_WAY_BILL_DISTRIBUTION_PART: // Товарителница ПВЕ част върнато
                            case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION: // Товарителница ПВЕ всичко върнато
                            case NDocTypes.BRIRENEX_WAY_BILL_RETURN_DISTRIBUTION_UNASSIGNED: // Товарителница ПВЕ всичко върнато
                            case NDocTypes.CMR_EUROPEAN_UNION: // ЧМР Европейски съюз
                            case NDocTypes.CMR_THIRD_COUNTRY: // ЧМР Трета държава
                            case NDocTypes.CMR_CTP: // ЦМР (от пристанище)
                            // FF_PAYMENT_ORDER_REPORT and the customs types are not listed here,
                            // though the single-document overload sends them.
                            case NDocTypes.ACC_INVOICE_CARGO: // Фактура
                            case NDocTypes.LOADING_ORDER:
                            case NDocTypes.CANCELLATION_PROTOCOL:  // Протокол за анулиране
                            case NDocTypes.INTERESTED_PARTY_CUSTOMER: // Спедиторско бюро клиент
                            case NDocTypes.INTERESTED_PARTY_CARRIER: // Спедиторско бюро превозвач
                            case NDocTypes.INTERESTED_PARTY_CUSTOMS: // Спедиторско бюро митница
                                {
                                    string documentName = string.Format("{0}.{1}", nDoc.Title, nDoc.NDocFormatName);
                                    frm.AddAttachment(new EmailMessageStreamAttachment
                                    {
                                        Attachment = documentData,
                                        AttachmentName = documentName,
                                        NDoc = nDoc
                                    });
                                }
                                break;
                            default:
                                XtraMessageBox.Show(String.Format("Документ {0} не подлежи на изпращане по e-mail.", nDoc.Title), "Изпращане по e-mail", MessageBoxButtons.OK, MessageBoxIcon.Information);
                                break;
                        }
                    }
                }
                // Shown once for the whole list, after every attachment is added.
                frm.ShowDialog();
            }
        }

        /// <summary>
        /// Fetches the document's hard copy and hands the result to the overload below, which reads
        /// only its DTO.NDocId and requests the image in a second call.
        /// </summary>
        private void ShowImage(NDocDTO NDoc)
        {
            GetNdocContentReq reqNdoC = new GetNdocContentReq
            {
                NDocId = NDoc.NDocId,
                GetHardCopy = true
            };
            GetNdocContentRes resDoc = new CommonService(mainForm, role).GetNdocContent(reqNdoC);
            ShowImage(resDoc);
        }
        /// <summary>
        /// Requests the image for NdocContent.DTO.NDocId and chooses the viewer from
        /// resDoc.DTO.ImageFormat: PDF opens PdfViewerForm, GIF, JPG, PNG and BMP open
        /// ImageViewerForm, and any other format gets a message that the document cannot be shown.
        /// </summary>
        private void ShowImage(GetNdocContentRes NdocContent)
        {
            CommonService commonService = new CommonService(mainForm, role);
            GetNdocContentReq reqNdoC = new GetNdocContentReq
            {
                NDocId = NdocContent.DTO.NDocId,
                GetImage = true,
            };
            // Only GetImage is requested; the title and format used below come from this second
            // response's DTO, not from the first.
            GetNdocContentRes resDoc = commonService.GetNdocContent(reqNdoC);

            switch (resDoc.DTO.ImageFormat)
            {
                case NDocFormats.PDF:
                    {
                        using (PdfViewerForm frm = new PdfViewerForm(resDoc.DTO.Title, false))
                        {
                            frm.LoadFromByteArray(resDoc.NDocImage);
                            frm.ShowDialog();
                        }
                        break;
                    }

                case NDocFormats.GIF:
                case NDocFormats.JPG:
                case NDocFormats.PNG:
                case NDocFormats.BMP:
                    {
                        using (ImageViewerForm frm = new ImageViewerForm())
                        {
                            frm.SetPicture(resDoc.NDocImage);
                            frm.ShowDialog();
                        }
                        break;
                    }

                default:
                    XtraMessageBox.Show(string.Format("Документ {0} не може да бъде показан.", resDoc.DTO.Title), "Показване на документ", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    break;
            }
        }

        /// <summary>
        /// Gate for printing or viewing a grouped or invoice document whose shipment invoice belongs to a
        /// customer who declined paper invoices. It acts only on GROUP and ACC_INVOICE_CARGO documents; every other type
        /// returns at once, so the calls from other branches never prompt. When a prompt is
        /// needed, a code without the "acc_invoicing_01_print" right raises AbortException, and
        /// each caller catches it and skips showing the document.
        /// </summary>
        private void CheckBrirenexShipmentInvoiceForRightToBePrinted(NDocDTO NDoc)
        {
            // Documents other than groups and invoices return here with no service calls.
            if(NDoc.NDocType != NDocTypes.GROUP && NDoc.NDocType != NDocTypes.ACC_INVOICE_CARGO)
            {
                return;
            }
            // The invoice is found through the document's own connectors; a document without an
            // ACC_SHIPMENT_INVOICE connector passes with no check.
            NDocConnectorDTO invoiceConnector = NDoc.Connectors.Where(w => w.ConnectorType == NDocConnectorTypes.ACC_SHIPMENT_INVOICE).FirstOrDefault();
            if(invoiceConnector == null)
            {
                return;
            }
            // The invoice is loaded only for its CustomerId, which selects the company record
            // below.
            InvoiceContainer invoice = new AccountingService(mainForm, role, null).LoadInvoice(invoiceConnector.Id);
            CommonService commonService = new CommonService(mainForm, role);
            var resMivatix = commonService.MivatixLoadCompany(new MivatixLoadReq { SubjectId = invoice.CustomerId });
            // Customers without the NoInvoicePaperCopy flag pass with no code prompt.
            if (resMivatix.Mivatix.CreditExposition.NoInvoicePaperCopy)
            {
                SecurityService securityService = new SecurityService(mainForm, role);
                // The code returned by UacForm.UacCheck is tested against the
                // acc_invoicing_01_print rule.
                string userUacCode = UacForm.UacCheck();
                if (!securityService.CheckUacRule(userUacCode, "acc_invoicing_01_print").IsGranted)
                {
                    // The message is shown before the throw, so the user learns why nothing opens,
                    // since callers catch AbortException without a message of their own.
                    XtraMessageBox.Show("Предоставения код няма достъп до функцията за разпечатване на финансов документ за клиент, който се е отказал от хартиена фактура.", "Разпечатване на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    throw new AbortException();
                }
            }
        }

    }
}
