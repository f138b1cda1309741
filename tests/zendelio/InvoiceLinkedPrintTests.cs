/*
 * One test selects each of two invoices in OfFdInvoiceInsert, clicks the private print button and
 * collects what each click's dialog shows. The Store holds two invoices, a CMR document with no
 * connectors, and two ACC_INVOICE prints, each linked by an InvoiceId connector to one invoice.
 * Each click is expected to show only the print linked to the selected invoice.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using zendelio.OperationalFinance.Inserts;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's operational finance invoices (OfFdInvoiceInsert): an invoice's print is the
    /// stored print linked to that invoice, whatever kind of document the request names.
    /// </summary>
    public class ZendelioInvoiceLinkedPrintTests
    {
        /// <summary>
        /// Builds an ACC_INVOICE document with the given id and title, no children and one
        /// InvoiceId connector for each invoice id passed.
        /// </summary>
        private static NDocDTO Print(int id, string title, params int[] invoiceIds)
        {
            return new NDocDTO { NDocId = id, NDocType = NDocTypes.ACC_INVOICE, Title = title, Childs = new List<NDocDTO>(),
                Connectors = invoiceIds.Select(i => new Connector { ConnectorType = NDocConnectorTypes.InvoiceId, Id = i }).ToList() };
        }

        [Fact]
        public void EachInvoicePrintsItsOwnPrint()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var insert = new OfFdInvoiceInsert(server.MainForm, server.Role))
            {
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001" });
                server.Store.Save(new InvoiceContainer { InvoiceId = 2, DocNum = "0000000002" });
                // The CMR document has no connector to either invoice, so it is not expected in
                // any answer.
                server.Store.Save(new NDocDTO { NDocId = 1, NDocType = NDocTypes.CMR_EUROPEAN_UNION, Title = "CMR", Childs = new List<NDocDTO>(), Connectors = new List<Connector>() });
                server.Store.Save(Print(2, "Фактура 0000000001", 1));
                server.Store.Save(Print(3, "Фактура 0000000002", 2));
                insert.Exec(host, new AccountingPeriodContainer { AccountingPeriodId = 1 });
                var invoices = (BindingSource)typeof(OfFdInvoiceInsert).GetField("invoicesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(insert);
                var print = (BarItem)typeof(OfFdInvoiceInsert).GetField("btnInvoicePrint", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(insert);

                var shown = new List<string>();
                // Invoices are visited in reverse number order, so the result shows that the print
                // follows the selected row and not the list order.
                foreach (var number in new[] { "0000000002", "0000000001" })
                {
                    // FindIndex gives the row of the invoice with that number, and setting
                    // Position makes that row current.
                    invoices.Position = invoices.Cast<InvoiceContainer>().ToList().FindIndex(i => i.DocNum == number);
                    // The click runs inside Dialogs.Answer with Cancel as the reply, and the
                    // strings it returns are appended in visiting order.
                    shown.AddRange(Dialogs.Answer(() => print.PerformClick(), DialogResult.Cancel));
                }

                Assert.Empty(server.Errors);
                // Invoice 2 is selected first and shows its own print's title, then invoice 1
                // shows its own.
                Assert.Equal(new[] { "Фактура 0000000002", "Фактура 0000000001" }, shown);
            }
        }
    }
}
