using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select after a write: a deal's invoicing wizard no longer offers the positions an invoice
    /// was made of (DEAL_UNINVOICED_INCOMES_GET), until that invoice is cancelled.
    /// </summary>
    public class EnolasvcInvoicedDealPositionsSelectionTests
    {
        [Fact]
        public void InvoicedDealPositionsAreNoLongerOffered()
        {
            using (var server = new StandInServer())
            {
                foreach (var (id, deal) in new[] { (1, 1), (21, 1), (22, 1), (2, 2) })
                    server.Store.Save(new ObligationContainer { ObligationId = id, DealId = deal, CustomerId = 1, CustomerName = "Енола ООД", SupplierId = 1, CurrencyCode = "BGN", Amount = 100 * id });
                var service = new AccountingService(server.MainForm, server.Role);
                // As PrepareInvoice01Form.RflDealObligations reads them and btnCreateInvoice makes the invoice.
                List<int> Offered() => service.GetUninvoicedDealIncomes(1).Select(o => o.ObligationId).ToList();
                Assert.Equal(new[] { 1, 21, 22 }, Offered());

                var first = service.InvoiceCreate(new InvoiceCreateReq { CustomerId = 1, SupplierId = 1, DocCurrency = "BGN", DocType = 2, ObligationsIds = new List<int> { 1 } }).DocId;
                Assert.Equal(new[] { 21, 22 }, Offered());

                service.InvoiceCreate(new InvoiceCreateReq { CustomerId = 1, SupplierId = 1, DocCurrency = "BGN", DocType = 2, ObligationsIds = new List<int> { 21 } });
                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 22 }, Offered());

                // A cancelled invoice's positions are offered again.
                service.InvoiceCancel(new InvoiceCancelReq { InvoiceId = first });
                Assert.Equal(new[] { 1, 22 }, Offered());
            }
        }
    }
}
