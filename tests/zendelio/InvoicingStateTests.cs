/*
 * Two tests of AccountingService create calls, checked against the records left in the Store.
 * InvoiceCreate is given customer 2 and two of that customer's three obligations. The test then
 * reads the new invoice by the returned DocId, and the obligations by id, to see what was copied
 * and which obligations were marked. SaveDeal is followed by GetDealsByPeriod to see the new deal
 * listed.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// Creates fill what the finance lists show: an invoice made from the chosen positions takes their
    /// customer, amounts and lines, a number, and the positions are then invoiced by it, the others not; a new deal is listed
    /// with the properties the new-income editor reads.
    /// </summary>
    public class ZendelioInvoicingStateTests
    {
        [Fact]
        public void InvoiceIsMadeFromTheChosenPositionsAndMarksThemInvoiced()
        {
            using (var server = new StandInServer())
            {
                // An invoice numbered 0000000001 already exists, so the new one is expected to
                // take the next number, 0000000002.
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001", CustomerId = 1, CustomerName = "Алфа ООД" });
                server.Store.Save(new ObligationContainer { ObligationId = 11, CustomerId = 2, CustomerName = "Бета АД", CurrencyCode = "EUR", Amount = 300, ArticleName = "Транспорт София - Мюнхен" });
                server.Store.Save(new ObligationContainer { ObligationId = 12, CustomerId = 2, CustomerName = "Бета АД", CurrencyCode = "EUR", Amount = 45, ArticleName = "Застраховка" });
                server.Store.Save(new ObligationContainer { ObligationId = 13, CustomerId = 2, CustomerName = "Бета АД", CurrencyCode = "EUR", Amount = 99, ArticleName = "Митническо обслужване" });

                // Only obligations 11 and 12 are requested; obligation 13, of the same customer,
                // is left out.
                var res = new AccountingService(server.MainForm, server.Role).InvoiceCreate(new InvoiceCreateReq { CustomerId = 2, ObligationsIds = new List<int> { 11, 12 } });

                Assert.Empty(server.Errors);
                var invoice = server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().Single(i => i.InvoiceId == res.DocId);
                Assert.Equal("0000000002", invoice.DocNum);
                Assert.Equal("Бета АД", invoice.CustomerName);
                Assert.Equal("EUR", invoice.CurrencyCode);
                // TotalAmount is the sum of the two chosen amounts, 300 + 45 = 345; the 99 of
                // obligation 13 is not included.
                Assert.Equal(345m, invoice.TotalAmount);
                // The lines follow the order of the requested ids and carry each obligation's
                // ArticleName as their text.
                Assert.Equal(new[] { "Транспорт София - Мюнхен", "Застраховка" }, invoice.DocumentBody.ServicesBG.Select(l => l.Text));
                var positions = server.Store.Items(typeof(ObligationContainer)).Cast<ObligationContainer>().ToDictionary(o => o.ObligationId);
                // Each chosen obligation points back at the invoice through FdId, with type
                // Invoice and the new number in FdSn.
                Assert.Equal(res.DocId, positions[11].FdId);
                Assert.Equal(ObligationFdTypes.Invoice, positions[12].FdType);
                Assert.Equal("0000000002", positions[12].FdSn);
                // Obligation 13 keeps FdId 0, since it was not in the request.
                Assert.Equal(0, positions[13].FdId);
            }
        }

        [Fact]
        public void NewDealIsListedWithItsProperties()
        {
            using (var server = new StandInServer())
            {
                var service = new AccountingService(server.MainForm, server.Role);

                // The deal is saved with period 1 and company accounting 1, the same two ids the
                // list is then asked for.
                service.SaveDeal(new DealContainer { Note = "Сделка Бета", AccountingPeriodId = 1, CompanyAccountingId = 1 });

                Assert.Empty(server.Errors);
                var deal = service.GetDealsByPeriod(1, 1).Single();
                Assert.Equal("Сделка Бета", deal.Note);
                // DealProps is expected to be filled on the listed deal, not left null.
                Assert.NotNull(deal.DealProps);
            }
        }
    }
}
