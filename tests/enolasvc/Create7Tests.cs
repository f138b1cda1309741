using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a create changes beside what it makes: an invoice made of a customer's positions leaves them out of the positions
    /// the invoicing wizards still offer (J22).
    /// </summary>
    public class EnolasvcCreate7Tests
    {
        [Fact]
        public void InvoicedPositionsAreNoLongerOfferedAsUninvoiced()
        {
            using (var server = new StandInServer())
            {
                foreach (var id in new[] { 1, 2, 3 })
                    server.Store.Save(new ObligationContainer { ObligationId = id, CustomerId = 2, CustomerName = "Алфа Транс ЕООД", SupplierId = 1, CurrencyCode = "BGN", Amount = 100 * id });
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001" });
                var service = new AccountingService(server.MainForm, server.Role);
                var request = new GetUninvoicedCustomerObligationsReq { SupplierId = 1, CustomerId = 2, CompanyAccountingId = 1 };
                Assert.Equal(new[] { 1, 2, 3 }, service.GetUninvoicedCustomerObligations(request).Select(o => o.ObligationId));

                service.InvoiceCreate(new InvoiceCreateReq { CustomerId = 2, SupplierId = 1, DocCurrency = "BGN", DocType = 2, ObligationsIds = new List<int> { 1, 3 } });

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 2 }, service.GetUninvoicedCustomerObligations(request).Select(o => o.ObligationId));
            }
        }
    }
}
