/*
 * Creates a warehouse stock receipt for a delivery document through the paper-document service and
 * can open it in a preview. When the receipt is to be shown and not recreated, the four-argument
 * overload first fetches the document's paper documents and previews the first receipt without a
 * DelDate, stopping there. If none is found, or that lookup throws, it takes both receipt
 * templates from the warehouse config, asking the user when more than one matches, and sends a
 * create command, then previews the result. The integer overload loads the delivery document by id
 * and passes it on with recreation off.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Utils;
using dordania.Controllers;

namespace dordania.Receiving
{
    /// <summary>
    /// Keeps the main form, role and warehouse config given at construction; each method opens and
    /// disposes its own service client.
    /// </summary>
    public class DeliveryPaperDocumentsController
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;

        public DeliveryPaperDocumentsController(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.config = Config;
        }

        /// <summary>
        /// Генериране на складова разписка
        /// </summary>
        public void CreateAndDisplayStockReceipt(DeliveryDocumentContainer Document, bool ShowReceipt, bool AskToShow, bool RecreateIfExsists)
        {
            // The lookup for an existing receipt runs only when the receipt will be shown and must
            // not be rebuilt; with RecreateIfExsists true it is skipped and the create command
            // below runs.
            if (ShowReceipt && !RecreateIfExsists)
            {
                try
                {
                    using (IenolasvcClient cli = new IenolasvcClient())
                    {
                        WMS_PaperDocumentControlRequest rqst = new WMS_PaperDocumentControlRequest()
                        {
                            SessionKey = this.mainForm.GetSessionKey(),
                            RoleKey = this.role.Key,
                            Command = WarehousePaperDocumentControlCommandTypes.GETLISTENTRIES,
                            DeliveryDocumentId = Document.DeliveryDocumentId
                        };

                        WMS_PaperDocumentControlResponse resp = cli.WMS_PaperDocumentControl(rqst);
                        if (resp == null)
                        {
                            this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                            return;
                        }

                        // When the logger returns a count above zero for the response log, the
                        // method stops here without creating a receipt.
                        if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0)
                            return;


                        if (resp.DeliveryPaperDocuments == null)
                        {
                            this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                            return;
                        }

                        //пробвай да намериш готова складова разписка
                        List<DeliveryPaperDocumentContainer> l = resp.DeliveryPaperDocuments.
                            Where(w => !w.DelDate.HasValue && w.PaperDocumentType == DeliveryPaperDocumentTypes.WAREHOUSE_RECEIPT).ToList();

                        // Entries with a DelDate are left out; if several matching receipts
                        // remain, only the first in the order returned by the service is
                        // previewed.
                        if (l.Count > 0)
                        {
                            string title = string.Format("Складова разписка за документ {0}, доставчик {1}", Document.DocumentNumber, Document.SupplierName);
                            new PaperDocumentController(this.mainForm, this.role).
                                PreviewDeliveryPaperDocument(l[0].DeliveryPaperDocumentId, title, true);

                            return;
                        }

                    }
                }
                catch (Exception ex)
                {
                    // An exception here is only logged, and execution falls through to the
                    // creation path below, so a failed lookup still leads to creating a receipt.
                    this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}/1", ex.Message), ex, true);
                }
            }


            try
            {
                List<TemplateCatalogItem> tmpls1;
                // A null template list gives an empty list, so the template URI stays an empty
                // string and the create request is still sent.
                if (this.config.Templates != null)
                    tmpls1 = this.config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.PREDPAZNA_KASA_WAREHOUSE_RECEIPT && w.DeletedAt == null).ToList();
                else
                    tmpls1 = new List<TemplateCatalogItem>();

                string tmpl1 = "";
                // One matching template is used directly, several open a selection dialog, and
                // zero leaves the URI empty; cancelling the dialog aborts the whole method before
                // any service call.
                if (tmpls1.Count == 1)
                {
                    tmpl1 = tmpls1[0].TemplateUri;
                }
                else if (tmpls1.Count > 1)
                {
                    using (TemplateCatalogItemSelectForm frm = new TemplateCatalogItemSelectForm(tmpls1))
                    {
                        if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            return;

                        TemplateCatalogItem tmpl = frm.GetSelectedItem();
                        // Pressing OK with no item selected leaves the URI empty instead of
                        // aborting.
                        if (tmpl != null)
                            tmpl1 = tmpl.TemplateUri;
                    }
                }



                // Same rule for the second template type, asked after the first; cancelling here
                // also aborts, discarding the first choice.
                List<TemplateCatalogItem> tmpls2;
                if (this.config.Templates != null)
                    tmpls2 = this.config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.PREDPAZNA_KASA_WAREHOUSE_RECEIPT_ENTRIES && w.DeletedAt == null).ToList();
                else
                    tmpls2 = new List<TemplateCatalogItem>();

                string tmpl2 = "";
                if (tmpls2.Count == 1)
                {
                    tmpl2 = tmpls2[0].TemplateUri;
                }
                else if (tmpls2.Count > 1)
                {
                    using (TemplateCatalogItemSelectForm frm = new TemplateCatalogItemSelectForm(tmpls2))
                    {
                        if (frm.ShowDialog() != System.Windows.Forms.DialogResult.OK)
                            return;

                        TemplateCatalogItem tmpl = frm.GetSelectedItem();
                        if (tmpl != null)
                            tmpl2 = tmpl.TemplateUri;
                    }
                }



                using (IenolasvcClient cli = new IenolasvcClient())
                {

                    // The caller's RecreateIfExsists flag is forwarded unchanged to the service.
                    WMS_PaperDocumentControlRequest rqst = new WMS_PaperDocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.CREATE_WAREHOUSE_RECEIPT,
                        DeliveryDocumentId = Document.DeliveryDocumentId,
                        StockReceiptTemplate = tmpl1,
                        StockReceiptTemplate2 = tmpl2,
                        RecreateDocumentIfExsists = RecreateIfExsists

                    };

                    WMS_PaperDocumentControlResponse resp = cli.WMS_PaperDocumentControl(rqst);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (3)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0)
                        return;


                    // With ShowReceipt false the receipt is created but nothing is displayed.
                    if (ShowReceipt)
                    {
                        string title = string.Format("Складова разписка за документ {0}, доставчик {1}", Document.DocumentNumber, Document.SupplierName);

                        // The confirmation prompt applies only after creation; a receipt found by
                        // the lookup above is previewed without asking.
                        if (AskToShow)
                            if (XtraMessageBox.Show("Желаете ли печат на складова разписка?", "Печат на складова разписка",
                            System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                                return;

                        // The id of the receipt to preview comes from the create response, not
                        // from the earlier lookup.
                        new PaperDocumentController(this.mainForm, this.role).
                            PreviewDeliveryPaperDocument(resp.DeliveryPaperDocumentId, title, false);
                    }

                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}/2", ex.Message), ex, true);
            }
        }


        /// <summary>
        /// Loads the delivery document by id and reuses the four-argument overload with
        /// RecreateIfExsists false, so an existing receipt is previewed instead of rebuilt when
        /// ShowReceipt is true.
        /// </summary>
        public void CreateAndDisplayStockReceipt(int DeliveryDocumentId, bool ShowReceipt, bool AskToShow)
        {
            try
            {
                using (IenolasvcClient cli = new IenolasvcClient())
                {
                    WMS_DocumentControlRequest rqst = new WMS_DocumentControlRequest()
                    {
                        SessionKey = this.mainForm.GetSessionKey(),
                        RoleKey = this.role.Key,
                        Command = WmsDocumentControlCommandTypes.GET_DELIVERY_DOCUMENT,
                        DeliveryDocumentId = DeliveryDocumentId
                    };

                    WMS_DocumentControlResponse resp = cli.WMS_DocumentControl(rqst);
                    if (resp == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }

                    if (this.mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", resp.Log, true) > 0)
                        return;


                    if (resp.DeliveryDocumentContainer == null)
                    {
                        this.mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // The called overload catches and logs its own exceptions, so the catch below
                    // only handles failures of loading the document.
                    CreateAndDisplayStockReceipt(resp.DeliveryDocumentContainer, ShowReceipt, AskToShow, false);

                }
            }
            catch (Exception ex)
            {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

    }
}
