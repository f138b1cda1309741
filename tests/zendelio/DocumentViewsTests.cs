/*
 * Two tests open an invoice editor and a proforma editor over a record saved in the Store, then
 * compare the grid's formatted cells with each line's text and amount. The shared Shown helper
 * takes the private itemsBindingSource and shows the form. It waits until two items are loaded,
 * then finds the first DataGridView and flattens its cells row by row.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using zendelio.AccountingDocuments.Editors;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's invoice and proforma views (InvoiceEditor01Form, ProformaEditor01Form), as the document browsers and the
    /// invoicing wizards open them: each line of the document shows its service text and amount.
    /// </summary>
    public class DocumentViewsTests
    {
        /// <summary>Opens the view and gives the texts of its grid's cells, row by row.</summary>
        private static List<string> Shown(Form form, StandInServer server)
        {
            // The binding source is fetched before Show, so the wait below watches the same list
            // the form fills.
            var rows = Private.Get<BindingSource>(form, "itemsBindingSource");
            form.Show();
            // Both tests save two lines, so a count of 2 is the sign that loading has finished.
            server.WaitFor(() => rows.Count == 2);
            Func<Control, DataGridView> find = null;
            find = c => c as DataGridView ?? c.Controls.Cast<Control>().Select(find).FirstOrDefault(g => g != null);
            // FormattedValue is the text the grid displays, so amounts are compared against
            // decimal.ToString in the current culture; if no grid is found, find returns null and
            // this line throws.
            return find(form).Rows.Cast<DataGridViewRow>().SelectMany(r => r.Cells.Cast<DataGridViewCell>()).Select(c => Convert.ToString(c.FormattedValue)).ToList();
        }

        [Fact]
        public void InvoiceViewShowsEachLinesServiceAndAmount()
        {
            using (var server = new StandInServer())
            {
                // Save returns the stored object, which is cast back to get the InvoiceId the
                // editor opens.
                var invoice = (InvoiceContainer)server.Store.Save(new InvoiceContainer
                {
                    DocNum = "0000000003",
                    CustomerName = "Алфа ООД",
                    DocumentBody = new DocumentBody { ServicesBG = new List<InvoiceItemContainer> { new InvoiceItemContainer { Text = "Транспортна услуга", NetAmount = 1000m }, new InvoiceItemContainer { Text = "Складиране", NetAmount = 500m } } }
                });

                using (var view = new InvoiceEditor01Form(server.MainForm, server.Role, invoice.InvoiceId, new FdDocumentEditorFormSettings()))
                {
                    var shown = Shown(view, server);
                    Assert.Empty(server.Errors);
                    // The cells alternate row by row: the first line's text and amount, then the
                    // second line's.
                    Assert.Equal(new[] { "Транспортна услуга", 1000m.ToString(), "Складиране", 500m.ToString() }, shown);
                }
            }
        }

        [Fact]
        public void ProformaViewShowsEachLinesServiceAndAmount()
        {
            using (var server = new StandInServer())
            {
                var proforma = (ProformaContainer)server.Store.Save(new ProformaContainer { DocNum = "9000000002", CustomerName = "Алфа ООД" });
                // The proforma's lines are saved as separate ProformaItemContainer records, not
                // inside a document body as the invoice's lines are.
                server.Store.Save(new ProformaItemContainer { Text = "Товаро-разтоварни услуги", NetAmount = 150m });
                server.Store.Save(new ProformaItemContainer { Text = "Митническо обслужване", NetAmount = 80m });

                using (var view = new ProformaEditor01Form(server.MainForm, server.Role, proforma.ProformaId, new FdDocumentEditorFormSettings { ShowUnitPrice = true }))
                {
                    var shown = Shown(view, server);
                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Товаро-разтоварни услуги", 150m.ToString(), "Митническо обслужване", 80m.ToString() }, shown);
                }
            }
        }
    }
}
