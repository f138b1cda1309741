using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What the server stand-in's reads select, through the lists that show them: the obligations reports of last and
    /// this month and the cross-dock receiving list by its status toggles.
    /// </summary>
    public class EnolasvcReportMonthAndReceivingStatusSelectionTests
    {
        [Fact]
        public void ObligationsReportsKeepTheRowsOfTheMonthTheirPresetsSend()
        {
            using (var server = new StandInServer())
            {
                // A report row dated by its document (its creation date empty), and one dated only by its month's numbers.
                server.Store.Save(new FactBrirenexObligationCollection { Obligations = new List<FactBrirenexObligation>
                {
                    new FactBrirenexObligation { DocNum = "0000000001", DocDate = new DateTime(2026, 12, 1) },
                    new FactBrirenexObligation { DocNum = "0000000077", DocDate = new DateTime(2026, 11, 10) }
                } });
                server.Store.Save(new ObligarionsSelectV1DTO { CustomerName = "Алфа ООД", PeriodYear = 2026, PeriodMonth = 12 });
                server.Store.Save(new ObligarionsSelectV1DTO { CustomerName = "Гама ООД", PeriodYear = 2026, PeriodMonth = 11 });
                var dw = new DWService(server.MainForm, server.Role);
                var common = new CommonService(server.MainForm, server.Role);
                // As the reports' month buttons send it: from the month's first day to the next month's first day.
                var november = new { BegDate = new DateTime(2026, 11, 1), EndDate = new DateTime(2026, 12, 1) };
                var december = new { BegDate = new DateTime(2026, 12, 1), EndDate = new DateTime(2027, 1, 1) };

                Assert.Equal(new[] { "0000000077" }, dw.DwGetBrirenexObligations(new DwGetBrirenexObligationsReq { BegDate = november.BegDate, EndDate = november.EndDate }).Obligations.Select(o => o.DocNum));
                Assert.Equal(new[] { "0000000001" }, dw.DwGetBrirenexObligations(new DwGetBrirenexObligationsReq { BegDate = december.BegDate, EndDate = december.EndDate }).Obligations.Select(o => o.DocNum));
                Assert.Equal(new[] { "Гама ООД" }, common.ObligarionsSelectV1(new ObligarionsSelectV1Req { BegDate = november.BegDate, EndDate = november.EndDate }).Items.Select(o => o.CustomerName));
                Assert.Equal(new[] { "Алфа ООД" }, common.ObligarionsSelectV1(new ObligarionsSelectV1Req { BegDate = december.BegDate, EndDate = december.EndDate }).Items.Select(o => o.CustomerName));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CrossDockReceivingListKeepsTheItemsOfTheStatusesToggledOn()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CDItemDTO { ItemId = 101, ItemTypeId = 2 });
                server.Store.Save(new CDItemDTO { ItemId = 102, ItemTypeId = 2, Status = "prc" });
                server.Store.Save(new CDItemDTO { ItemId = 202, ItemTypeId = 1, Status = "exp" });
                var service = new CDWarehouseService(server.MainForm, server.Role);
                // As the status toggles send them (expected: exp, receiving: prc).
                Func<string[], List<int>> items = codes => service.CDItemsForReceivingGet(new CDItemsForReceivingGetReq { IndexFilters = codes.ToList() })
                    .Items.Select(i => i.ItemId).OrderBy(i => i).ToList();

                Assert.Equal(new[] { 101, 102, 202 }, items(new[] { "exp", "prc" }));
                Assert.Equal(new[] { 101, 102 }, items(new[] { "prc" }));
                Assert.Equal(new[] { 101, 202 }, items(new[] { "exp" }));
                Assert.Empty(server.Errors);
            }
        }
    }
}
