using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using dordania.Inventory;
using dordania.Reports;
using Xunit;

namespace tests
{
    /// <summary>
    /// The stock list's "F 10 справка": the article movement report lists the lines of the article in the warehouse of its received delivery
    /// documents and its shipped picking documents in the period, with their numbers, dates and parties, and the balances from them; a period with
    /// none gives no report.
    /// </summary>
    public class EnolasvcMovementReportTests
    {
        [Fact]
        public void ArticleMovementReportListsTheReceivedAndShippedLinesOfTheArticle()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                server.Store.Save(new ArticleContainer { ArticleId = 1, Code = "A-100", Name = "Вода", MeasurementUnitName = "бр." });
                server.Store.Save(new ArticleContainer { ArticleId = 2, Code = "B-200", Name = "Захар", MeasurementUnitName = "палет" });
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                // Received: 10 of A-100 on 1.12; 6 of A-100 and 4 of B-200 on 5.12; not yet received: 50 of A-100; in another warehouse: 70 of A-100.
                foreach (var d in new[] { "1 1 01 Received Алфа 1:10", "2 1 05 Received Бета 1:6 2:4", "3 1 06 Active Алфа 1:50", "4 2 06 Received Алфа 1:70" })
                {
                    // The fields are id, warehouse, day of the month, status name and party, then
                    // article:quantity pairs. The status name is parsed into the enum, so it must
                    // match a member name exactly.
                    var w = d.Split(' ');
                    server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = int.Parse(w[0]), WarehouseId = int.Parse(w[1]), DocumentNumber = "ДД-" + w[0], DocumentDate = new DateTime(2026, 12, int.Parse(w[2])),
                        Status = (DeliveryDocumentHistoryStatusTypes)Enum.Parse(typeof(DeliveryDocumentHistoryStatusTypes), w[3]), SupplierName = w[4], CustomerName = "Енола ООД",
                        Items = w.Skip(5).Select(l => new DeliveryDocumentItemContainer { ArticleId = int.Parse(l.Split(':')[0]), QuantityDocument = decimal.Parse(l.Split(':')[1]) }).ToList() });
                }
                // Shipped: 3 of A-100 on 8.12, 1 of B-200 on 9.12; reserved, not shipped: 5 of A-100; cancelled: 2 of A-100.
                foreach (var d in new[] { "1 1 08 Shipped Гама 1:3", "2 1 09 Dispatched Делта 2:1", "3 1 09 Reserved Гама 1:5", "4 1 09 Canceled Гама 1:2" })
                {
                    var w = d.Split(' ');
                    server.Store.Save(new PickingDocumentContainer { PickingDocumentId = int.Parse(w[0]), WarehouseId = int.Parse(w[1]), DocumentNumber = "ЕД-" + w[0], DocumentDate = new DateTime(2026, 12, int.Parse(w[2])),
                        Status = (PickingDocumentHistoryStatusTypes)Enum.Parse(typeof(PickingDocumentHistoryStatusTypes), w[3]), CustomerName = w[4], SupplierName = "Енола ООД",
                        Items = w.Skip(5).Select(l => new PickingDocumentItemContainer { ArticleId = int.Parse(l.Split(':')[0]), QuantityDocument = decimal.Parse(l.Split(':')[1]) }).ToList() });
                }
                // A begin date of DateTime.MinValue turns on DoForAllPeriod, which the second call
                // uses to cover every document regardless of date.
                Func<int, string, DateTime, DateTime, ArticleMovementReport> report = (article, code, begin, end) => new ArticleMovementReportProcessor(server.MainForm, server.Role).Exec(host,
                    new InventoryItemContainer { ArticleId = article, ArticleCode = code }, new ArticleMovementReportSettings { WarehouseId = 1, ArticleId = article, BegDate = begin, EndDate = end, DoForAllPeriod = begin == DateTime.MinValue });
                // Renders the header (code, name, unit, warehouse, opening, delivered, shipped,
                // closing) followed by one part per movement line, all joined by " | ".
                Func<ArticleMovementReport, string> shown = r => string.Join(" | ", new[] { string.Join(" ", r.ArticleCode, r.ArticleName, r.ArticleMuName, r.WarehouseName, r.OpeningBalance.ToString("0"), r.TotalDelivered, r.TotalShipped, r.ClosingBalance.ToString("0")) }
                    .Concat(r.Items.Select(i => string.Join(" ", i.TransactionTypeName, i.DocumentNumber, i.DocumentDate.ToString("dd.MM"), i.SupplierOrCustomerName, i.QuantityWithSign.ToString("0")))));

                // For A-100 from day 3, the received delivery on day 1 gives an opening balance of
                // 10. In the period only delivery 2 adds 6, since delivery 3 is not received and
                // delivery 4 is in warehouse 2. Only picking 1 removes 3; the reserved and
                // cancelled pickings do not count. So closing is 10 + 6 - 3 = 13.
                var first = report(1, "A-100", new DateTime(2026, 12, 3), new DateTime(2026, 12, 31));
                // For B-200 over the whole period nothing opens, delivery 2 adds 4, and picking 2
                // counts as shipped with 1 even though its status is Dispatched. Closing is
                // therefore 3.
                var second = report(2, "B-200", DateTime.MinValue, DateTime.MinValue);
                // From day 10 on, B-200 has no movement, and the processor must return null rather
                // than an empty report.
                var none = report(2, "B-200", new DateTime(2026, 12, 10), new DateTime(2026, 12, 31));

                Assert.Empty(server.Errors);
                Assert.Equal("A-100 Вода бр. Централен склад 10 6 3 13 | доставка ДД-2 05.12 Бета 6 | експедиция ЕД-1 08.12 Гама -3", shown(first));
                Assert.Equal("B-200 Захар палет Централен склад 0 4 1 3 | доставка ДД-2 05.12 Бета 4 | експедиция ЕД-2 09.12 Делта -1", shown(second));
                Assert.Null(none);
            }
        }
    }
}
