/*
 * Lists the external documents attached to the articles of picking document lines and opens the
 * selected ones for printing. The constructor looks up the documents of each distinct article
 * through the warehouse service and binds them to a read-only, multi-select grid. Print fetches
 * each selected document's content and shows it in a modal PDF viewer, one at a time. The form
 * stays open afterwards.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;

namespace dordania.AdditionalForms
{
    /// <summary>
    /// Печат на външните документи (ръководства, гаранционни карти) на артикулите от редовете на
    /// документ за експедиция: избраните документи се отварят за печат един след друг.
    /// </summary>
    public class PrintArticleExFilesFromPdMultiple : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseService wmsService;
        private DataGridView documentsGrid;

        public PrintArticleExFilesFromPdMultiple(IMainForm MainForm, RoleContainer Role, List<PickingDocumentItemContainer> Items)
        {
            mainForm = MainForm;
            role = Role;
            // One service instance, built from the form and role, is used both for listing the
            // documents and for fetching their content.
            wmsService = new WmsWarehouseService(mainForm, role);

            Text = "Печат на документи към артикулите";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(640, 400);
            // The grid is read-only, and selecting full rows picks documents. MultiSelect allows
            // several to be printed in one click.
            documentsGrid = new DataGridView() { Left = 12, Top = 12, Width = 616, Height = 336, ReadOnly = true, AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect, MultiSelect = true };
            var btnPrint = new SimpleButton() { Left = 462, Top = 360, Width = 80, Text = "Печат" };
            var btnClose = new SimpleButton() { Left = 548, Top = 360, Width = 80, Text = "Затвори", DialogResult = DialogResult.Cancel };
            btnPrint.Click += (s, e) => PrintSelected();
            Controls.AddRange(new Control[] { documentsGrid, btnPrint, btnClose });
            CancelButton = btnClose;

            var documents = new List<ArticleDocumentContainer>();
            try
            {
                // Each article is queried once, even when it appears on several lines. For
                // example, lines with articles 5, 5 and 8 give two queries. A null Items list
                // gives an empty grid.
                foreach (int articleId in (Items ?? new List<PickingDocumentItemContainer>()).Select(s => s.ArticleId).Distinct())
                    documents.AddRange(wmsService.GetArticleDocuments(articleId));
            }
            catch (ServiceException)
            {
            }
            // Columns are generated from the ArticleDocumentContainer properties, since
            // AutoGenerateColumns is left at its default.
            documentsGrid.DataSource = documents;
        }

        private void PrintSelected()
        {
            foreach (DataGridViewRow row in documentsGrid.SelectedRows)
            {
                var document = row.DataBoundItem as ArticleDocumentContainer;
                // Rows not bound to a document are skipped.
                if (document == null) continue;
                try
                {
                    // Content is fetched only at print time, once per selected row.
                    GetArticleDocumentContentResponse response = wmsService.GetArticleDocumentContent(document.ArticleDocumentId);
                    using (PdfViewerForm viewer = new PdfViewerForm(document.Title, false))
                    {
                        viewer.LoadFromStream(new MemoryStream(response.Attachment.Content));
                        // ShowDialog blocks, so the next document opens only after this viewer is
                        // closed.
                        viewer.ShowDialog();
                    }
                }
                catch (ServiceException)
                {
                }
                catch (Exception ex)
                {
                    // Other errors are logged and shown, and the remaining selected documents are
                    // still processed.
                    mainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            }
        }
    }
}
