/*
 * Prints article labels for the sorting process. On Load the article is fetched by id and shown.
 * Print checks the quantity and the label count and builds one label record per label, all with
 * the same barcode. It then picks a template from the warehouse config and asks the server to
 * render the labels as a PDF. The PDF opens in a viewer set up with the printer settings for the
 * lot and expiry label document type.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;

namespace dordania.Receiving.Projects.ELLERIX
{
    /// <summary>
    /// Печат на етикети на артикул по образеца от сортирането (проект ELLERIX): баркод
    /// T{партида}+Q{количество}+P{код}, по един етикет на опаковка.
    /// </summary>
    public class EllerixArticleLabelForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseConfig config;
        private int articleId;
        /// <summary>
        /// Stays null until LoadArticle succeeds; Print refuses to run while it is null.
        /// </summary>
        private ArticleContainer article;
        private LabelControl articleLabel;
        private SpinEdit quantityEdit;
        private SpinEdit labelCountEdit;

        public EllerixArticleLabelForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config, int ArticleId)
        {
            mainForm = MainForm;
            role = Role;
            config = Config;
            articleId = ArticleId;

            Text = "Етикети на артикул";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(420, 160);
            articleLabel = new LabelControl() { Left = 12, Top = 12, Width = 396, Height = 36 };
            quantityEdit = new SpinEdit() { Left = 160, Top = 54, Width = 248 };
            labelCountEdit = new SpinEdit() { Left = 160, Top = 84, Width = 248 };
            labelCountEdit.Value = 1;
            var btnOk = new SimpleButton() { Left = 242, Top = 122, Width = 80, Text = "Печат" };
            var btnCancel = new SimpleButton() { Left = 328, Top = 122, Width = 80, Text = "Затвори", DialogResult = DialogResult.Cancel };
            btnOk.Click += (s, e) => Print();
            Controls.AddRange(new Control[] { articleLabel,
                new LabelControl() { Left = 12, Top = 57, Width = 140, Text = "Количество в опаковка:" }, quantityEdit,
                new LabelControl() { Left = 12, Top = 87, Width = 140, Text = "Брой етикети:" }, labelCountEdit,
                btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            Load += (s, e) => LoadArticle();
        }

        private void LoadArticle()
        {
            try
            {
                article = new WmsWarehouseService(mainForm, role).GetArticleById(articleId);
                articleLabel.Text = string.Format("Артикул: {0}{1}{2}", article.Code, Environment.NewLine, article.Name);
            }
            catch (ServiceException)
            {
                // If the article cannot be loaded, the form closes right after opening, so no
                // label can be printed without an article.
                Close();
            }
        }

        private void Print()
        {
            try
            {
                // Casting the SpinEdit decimal to int drops any fraction, so 2.7 becomes 2.
                int quantity = (int)quantityEdit.Value;
                int count = (int)labelCountEdit.Value;
                // A zero or negative value, or a missing article, stops printing with a message
                // before any server call.
                if (article == null || quantity <= 0 || count <= 0)
                {
                    mainForm.GetLogger().LogError("Количеството и броят етикети трябва да са по-големи от нула.", true);
                    return;
                }
                // The lot comes from the article's Usr3 field, not from user input.
                string lot = article.Usr3;
                // Pads the quantity to at least three digits. For lot A1, quantity 5 and code X9
                // the barcode is TA1+Q005+PX9. A quantity of 1234 prints in full as Q1234.
                string barcode = string.Format("T{0}+Q{1:000}+P{2}", lot, quantity, article.Code);
                var labels = new List<LotAndExpiryDateLabel>();
                // Counts from 1, so ItemNum numbers the labels 1 to count; every other field is
                // the same on each label.
                for (int i = 1; i <= count; i++)
                {
                    labels.Add(new LotAndExpiryDateLabel
                    {
                        ArticleCode = article.Code,
                        ArticleMuName = "",
                        ArticleName = article.Name,
                        Barcode = barcode,
                        ItemNum = i,
                        Lot = lot,
                        Quantity = quantity
                    });
                }

                // Keeps only non-deleted templates of the lot and expiry protocol type. Null
                // Templates gives an empty list.
                var templates = config.Templates != null
                    ? config.Templates.Where(w => w.TemplateType == TemplateCatalogItemTypes.WarehouseLotAndExpiryDateProtocol && w.DeletedAt == null).ToList()
                    : new List<TemplateCatalogItem>();
                // With no matching template the request is sent with this empty URI.
                string templateUri = "";
                if (templates.Count == 1)
                {
                    templateUri = templates[0].TemplateUri;
                }
                else if (templates.Count > 1)
                {
                    // With more than one template the user chooses. Cancelling aborts printing; OK
                    // with nothing selected keeps the empty URI.
                    using (var tf = new TemplateCatalogItemSelectForm(templates))
                    {
                        if (tf.ShowDialog() != DialogResult.OK) return;
                        var selectedItem = tf.GetSelectedItem();
                        if (selectedItem != null) templateUri = selectedItem.TemplateUri;
                    }
                }

                using (var svc = new IenolasvcClient())
                {
                    var result = svc.WMS_PaperDocumentControl(new WMS_PaperDocumentControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehousePaperDocumentControlCommandTypes.CreateWmsLotAndExpiryLabels,
                        LotAndExpiryDateLabels = labels,
                        TemplateUri = templateUri
                    });
                    // Three checks run in order: no result, then a logged response log, then
                    // missing document content; each stops printing.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A result above zero from logging the response log ends printing here.
                    if (mainForm.GetLogger().LogAldedorResponse("Печат на етикети", result.Log, true) > 0) return;
                    if (result.DocumentContent == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    // The printer settings for this document type set the viewer's default
                    // printer, auto-print and close-after-print behaviour.
                    var printer = new MdoService(mainForm, role).GetDocumentTypePrinter(PickingPaperDocumentTypes.pdLotAndExpiryDateLabel);
                    using (var pdf = new PdfViewerForm("Артикулни етикети", false))
                    {
                        pdf.DefaultPrinter = printer.PrinterName;
                        pdf.AutoPrint = printer.AutoPrint;
                        pdf.CloseAfterPrint = printer.CloseAfterPrint;
                        pdf.LoadFromStream(new System.IO.MemoryStream(result.DocumentContent));
                        pdf.ShowDialog();
                    }
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                // A ServiceException is ignored here; any other exception is logged as an internal
                // error.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
