using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers: a received delivery order leaves the active orders whatever lists were asked before; a deleted company keeps its
    /// details (Mivatix); a new schedule's legs carry no actual times of the old ones; a deal's sales invoicing reads its incomes only;
    /// a deal's totals follow its positions; the balance sheets keep a text a text.
    /// </summary>
    public class EnolasvcDealsScheduleAndBalanceSheetTests
    {
        [Fact]
        public void ReceivedOrderLeavesTheActiveOrdersAndIsListedAmongTheClosed()
        {
            using (var server = new StandInServer())
            {
                // Builds a new delivery order in warehouse 1 with one line per quantity. The
                // number is "ПД-000" plus the id, so ids 1 and 2 give ПД-0001 and ПД-0002. Line i
                // gets article i+1 with code "A-10" plus i, so the single line of order 1 is
                // article 1, code A-100.
                Func<int, decimal[], DeliveryOrderContainer> order = (id, quantities) => new DeliveryOrderContainer { DeliveryOrderId = id, WarehouseId = 1, DocumentTypeCode = "DO", DocumentNumber = "ПД-000" + id, DocumentDate = DateTime.Today,
                    Status = DeliveryOrderHistoryStatusTypes.New, Items = quantities.Select((q, i) => new DeliveryOrderItemContainer { LineNumber = i + 1, ArticleId = i + 1, ArticleCode = "A-10" + i, QuantityDocument = q }).ToList() };
                server.Store.Save(order(1, new decimal[] { 10 }));
                server.Store.Save(order(2, new decimal[] { 4, 6 }));
                // A control block in warehouse 1 holding order 1's only article at its full
                // quantity of 10. The receiving form loads it further down.
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 1, ReceivingProcedureId = "Uni",
                    Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 10 } } });
                // Both configs name warehouse 1, matching the stored orders and the warehouse
                // passed to Refill below.
                using (var control = new dordania.DeliveryOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 1 }, new WmsWarehouseRoleConfig { WarehouseId = 1 }, null))
                {
                    var orders = Private.Get<BindingSource>(control, "ordersBindingSource");
                    // Refills for the given statuses over the past month. It waits until the
                    // refill is over and the bound document numbers equal expected in order, then
                    // returns each order as its number plus its status name.
                    Func<DeliveryOrderHistoryStatusTypes[], string[], IEnumerable<string>> listed = (states, expected) =>
                    {
                        control.Refill(states.ToList(), 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        // The wait requires the refill client to be released as well as the
                        // expected list. A list left from an earlier refill that already matches
                        // therefore cannot end the wait before this refill finishes.
                        server.WaitFor(() => Private.Get<IenolasvcClient>(control, "RefillClient") == null && orders.Cast<DeliveryOrderContainer>().Select(d => d.DocumentNumber).SequenceEqual(expected));
                        return orders.Cast<DeliveryOrderContainer>().Select(d => d.DocumentNumber + " " + d.StatusName).ToList();
                    };
                    // "Активни" as the orders' page opens; then ПД-0001 is received by its order ("Изпълнение", counted, closed).
                    var active = new[] { DeliveryOrderHistoryStatusTypes.New, DeliveryOrderHistoryStatusTypes.Reservation, DeliveryOrderHistoryStatusTypes.Processed };
                    // Before receiving, both orders are listed as registered under the active
                    // statuses.
                    Assert.Equal(new[] { "ПД-0001 регистрирана", "ПД-0002 регистрирана" }, listed(active, new[] { "ПД-0001", "ПД-0002" }));
                    using (var client = new IenolasvcClient())
                    {
                        // Delivery of order 1 is started by a direct DoDelivery call before the
                        // receiving form handles its control block.
                        client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WmsDocumentControlCommandTypes.DoDelivery, DeliveryOrderId = 1 });
                    }
                    // The order handed to the form has no lines; the article that gets counted is
                    // in the control block stored above.
                    using (var form = new dordania.Receiving.ReceivingByOrderSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), order(1, new decimal[0])))
                    {
                        // The form's load, save and close steps run in this order on the same
                        // instance.
                        Private.Call(form, "LoadControlBlock");
                        Private.Call(form, "SaveControlBlock");
                        Private.Call(form, "CloseControlBlock");
                    }

                    // After the block is closed, order 1 no longer appears among the active
                    // statuses.
                    Assert.Equal(new[] { "ПД-0002 регистрирана" }, listed(active, new[] { "ПД-0002" }));
                    // Asked for Received and Undelivered, only order 1 comes back, now under a
                    // different status name.
                    Assert.Equal(new[] { "ПД-0001 приемане" }, listed(new[] { DeliveryOrderHistoryStatusTypes.Received, DeliveryOrderHistoryStatusTypes.Undelivered }, new[] { "ПД-0001" }));
                    // Repeating the active refill after the closed one must give the same answer,
                    // so statuses from an earlier request do not carry over in the control.
                    Assert.Equal(new[] { "ПД-0002 регистрирана" }, listed(active, new[] { "ПД-0002" }));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void DeletedCompanyKeepsItsDetails()
        {
            using (var server = new StandInServer())
            {
                // 1234 is the code the delete dialog must receive for a deletion to go through.
                server.Store.Save(new UacContainer { UacId = "1234" });
                foreach (var id in new[] { 11, 12 })
                {
                    server.Store.Save(new CompanyContainer { SubjectId = id, Name = "Фирма " + id });
                    // Both companies get a Mivatix record, and both must still load after company
                    // 11 is deleted.
                    server.Store.Save(new Mivatix { SubjectId = id, Main = new SbpCompanyMain() });
                }
                var subjects = new SubjectService(server.MainForm, server.Role);
                // Returns an action that deletes subject 11. While it runs, a handler writes text
                // into the UacForm's non-public uacEdit box by reflection and closes the dialog
                // with OK.
                Func<string, Action> code = text => () =>
                {
                    using (Dialogs.OnShown<welnerio.UacForm>(f =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)typeof(welnerio.UacForm).GetField("uacEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = text;
                        f.DialogResult = DialogResult.OK;
                    }))
                    {
                        subjects.UsapiDeleteSubject(11);
                    }
                };

                // The row menu's "Изтриване" (CompanyListBrowser.DeleteCurrentRecord), then the details shown for the row (refillDetails_Tick).
                Assert.ThrowsAny<Exception>(code("9999"));
                // Clears whatever the failed attempt recorded, so the final empty check covers
                // only the delete with the correct code.
                server.Errors.Clear();
                code("1234")();

                Assert.Empty(server.Errors);
                // Both rows stay in the store, and only company 11 is marked deleted.
                Assert.Equal(new[] { "11 True", "12 False" }, server.Store.Items(typeof(CompanyContainer)).Cast<CompanyContainer>().Select(c => c.SubjectId + " " + c.IsDeleted));
                var common = new CommonService(server.MainForm, server.Role);
                // Each MivatixLoadCompany answer must carry the subject id it was asked for,
                // including the deleted company 11.
                Assert.Equal(new[] { 11, 12 }, new[] { 11, 12 }.Select(id => common.MivatixLoadCompany(new MivatixLoadReq { SubjectId = id }).Mivatix.SubjectId));
            }
        }

        [Fact]
        public void NewSchedulesLegsCarryNoActualTimesOfTheOldOnes()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 401 });
                // The shipment starts with a single Loading leg; the first route read below shows
                // only the leg the first schedule produced.
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1001, ShipmentId = 401, LegType = ShipmentRouteLegTypes.Loading });
                var service = new BrirenexService(server.MainForm, server.Role);
                // Joins each leg as its type, departure warehouse code, ATD and ATA in dd.MM HH:mm
                // form. A missing time becomes an empty string, which leaves its separating spaces
                // behind.
                Func<string> route = () => string.Join(", ", service.NE_ShipmentRouteLoad(new NE_ShipmentRouteLoadReq { ShipmentId = 401 }).Res
                    .Select(l => l.LegType + " " + l.DepCDWarehouseCode + " " + l.ATD?.ToString("dd.MM HH:mm") + " " + l.ATA?.ToString("dd.MM HH:mm")));
                // Wraps schedule items into an opportunity whose id and name are both the given
                // text.
                Func<string, TSResScheduleItem[], TSPriceAndOpportunity> option = (name, legs) => new TSPriceAndOpportunity { OpportunityId = name, OpportunityName = name, Schedule = new Schedule { Items = legs.ToList() } };

                // "График": option 1 chosen, its leg's ATD/ATA entered from the route grid's menu, then option 2 chosen.
                service.TsGenerateShipmentSchedule(new TsGenerateShipmentScheduleReq { ShipmentId = 401, SelectedOpportunity = option("1", new[] { new TSResScheduleItem { LegType = ShipmentRouteLegTypes.EXTERNAL, DepCDWarehouseCode = "MUC" } }) });
                // The generated leg's id is read back from the route, because the schedule call
                // assigns it.
                var leg = service.NE_ShipmentRouteLoad(new NE_ShipmentRouteLoadReq { ShipmentId = 401 }).Res[0].ShipmentRouteLegId;
                // ATD and ATA are saved in two separate calls, each leaving the other time at
                // NONE. The second save must not clear the first.
                service.ShipmentAtadSaveManual(new SetShipmentEventAtadReq { AtaManipulationType = AtadManipulationTypes.NONE, AtdManipulationType = AtadManipulationTypes.SET, LegId = leg, Atd = new DateTime(2026, 12, 21, 9, 30, 0) });
                service.ShipmentAtadSaveManual(new SetShipmentEventAtadReq { AtaManipulationType = AtadManipulationTypes.SET, AtdManipulationType = AtadManipulationTypes.NONE, LegId = leg, Ata = new DateTime(2026, 12, 22, 11, 15, 0) });
                // Snapshot of the route before the second schedule, showing both entered times
                // were stored.
                var first = route();
                service.TsGenerateShipmentSchedule(new TsGenerateShipmentScheduleReq { ShipmentId = 401, SelectedOpportunity = option("2", new[] {
                    new TSResScheduleItem { LegType = ShipmentRouteLegTypes.OwnCarrier, DepCDWarehouseCode = "PDV" }, new TSResScheduleItem { LegType = ShipmentRouteLegTypes.EXTERNAL, DepCDWarehouseCode = "SOF" } }) });

                Assert.Empty(server.Errors);
                // The single leg from option 1 shows its departure code with both entered times.
                Assert.Equal("EXTERNAL MUC 21.12 09:30 22.12 11:15", first);
                // Option 2's legs carry no times. Each leg is type, code and two empty strings, so
                // it ends in two spaces, as in "OwnCarrier PDV  ".
                Assert.Equal("OwnCarrier PDV  , EXTERNAL SOF  ", route());
            }
        }

        [Fact]
        public void DealsSalesInvoicingReadsOnlyItsIncomes()
        {
            using (var server = new StandInServer())
            {
                // As the deal finance manager's income and cost editors and Of_Manager's "Нов приход" / "Нов разход" save them.
                server.Store.Save(new ObligationContainer { ObligationId = 1, DealId = 1, ArticleName = "Транспортна услуга", Odt = ObligationDestinationTypes.IncomeService, CustomerId = 3, SupplierId = 1, SupplierProfitCenterId = 1 });
                server.Store.Save(new ObligationContainer { ObligationId = 2, DealId = 1, ArticleName = "Горива", Odt = ObligationDestinationTypes.CostService, CustomerId = 3, CustomerProfitCenterId = 1, SupplierId = 14 });
                // Deal 4's positions have no Odt set; their RowIndex markers, TsIncome and TsCost,
                // carry the income or cost kind.
                server.Store.Save(new ObligationContainer { ObligationId = 3, DealId = 4, ArticleName = "SK", RowIndex = "0020-TsIncome|^", CustomerId = 14, SupplierId = 1 });
                server.Store.Save(new ObligationContainer { ObligationId = 4, DealId = 4, ArticleName = "TRU", RowIndex = "0021-TsCost|^", CustomerId = 1, SupplierId = 14 });
                var service = new AccountingService(server.MainForm, server.Role);

                // DealFinancePrepareInvoice01Form.RflObligations for the deal's customer; ObligationsWizardForm.RflDealObligations for Of_Manager's "Фактуриране".
                var offered = service.FinancePositionsForInvoice02Select(new FinancePositionsForInvoice02SelectReq { FinanceCentersIds = new List<int> { 1 }, CustomerId = 3 });

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Транспортна услуга" }, offered.Obligations.Select(o => o.ArticleName));
                // The uninvoiced income and cost reads of deal 4 each return one of its two
                // positions, split by their RowIndex kind.
                Assert.Equal(new[] { "SK" }, service.GetUninvoicedDealIncomes(4).Select(o => o.ArticleName));
                Assert.Equal(new[] { "TRU" }, service.GetUninvoicedDealCosts(4).Select(o => o.ArticleName));
            }
        }

        [Fact]
        public void DealsTotalsFollowItsPositions()
        {
            using (var server = new StandInServer())
            {
                // Deal 1 starts with no totals; deal 4 starts with income and profit of 500 and no
                // cost.
                server.Store.Save(new DealContainer { DealId = 1, AccountingPeriodId = 1, CompanyAccountingId = 1 });
                server.Store.Save(new DealContainer { DealId = 4, AccountingPeriodId = 1, CompanyAccountingId = 1, IncomeBC = 500, ProfitBC = 500 });
                server.Store.Save(new ObligationContainer { ObligationId = 1, DealId = 1, Odt = ObligationDestinationTypes.IncomeService, Amount = 1000, CurrencyCode = "BGN", BookingAmount = 1000, BookingCurrencyCode = "BGN" });
                server.Store.Save(new ObligationContainer { ObligationId = 2, DealId = 4, RowIndex = "0020-TsIncome|^", Amount = 500, CurrencyCode = "BGN", BookingAmount = 500, BookingCurrencyCode = "BGN" });
                var service = new AccountingService(server.MainForm, server.Role);

                // As the deal finance manager's cost editor and Of_Manager's "Нов разход" save a cost, then reload the deal.
                service.SaveObligation(new ObligationContainer { DealId = 1, Odt = ObligationDestinationTypes.CostService, Amount = 300, CurrencyCode = "BGN", BookingAmount = 300, BookingCurrencyCode = "BGN" });
                service.SaveObligation(new ObligationContainer { DealId = 4, RowIndex = "0021-TsCost|^", Amount = 120, CurrencyCode = "BGN", BookingAmount = 120, BookingCurrencyCode = "BGN" });
                var deal = service.LoadDeal(4);

                Assert.Empty(server.Errors);
                // After deal 4's 120 cost, its income stays 500, its cost becomes 120, and its
                // profit 500 - 120 = 380.
                Assert.Equal("500 120 380", deal.IncomeBC.ToString("0") + " " + deal.CostBC.ToString("0") + " " + deal.ProfitBC.ToString("0"));
                // Deal 1's totals come from its positions alone: 1000 income minus 300 cost gives
                // 700 profit. Both deals match the arguments 1, 1, since each has period 1 and
                // company 1, and they are listed in id order.
                Assert.Equal(new[] { "1 1000 300 700", "4 500 120 380" }, service.GetDealsByPeriod(1, 1).Select(d => d.DealId + " " + d.IncomeBC.ToString("0") + " " + d.CostBC.ToString("0") + " " + d.ProfitBC.ToString("0")));
            }
        }

        [Fact]
        public void BalanceSheetKeepsDocumentNumbersAsTexts()
        {
            using (var server = new StandInServer())
            {
                // As FcManager2's "Баланс по документи" sends the listed documents and shows the answered sheet.
                var sheet = new AccountingService(server.MainForm, server.Role).GlBalanceReportCreate(new GlBalanceCreateReq { Documents = new List<FdDwDTO> {
                    new FdDwDTO { FdNum = "0000000001", FdType = "Invoice", DimCustomerName = "Бета Логистик АД", TotalDc = 620, FdDate = new DateTime(2026, 12, 14) },
                    new FdDwDTO { FdNum = "0000000006", FdType = "Invoice", DimCustomerName = "Алфа Транс ЕООД", TotalDc = 150.5m, FdDate = new DateTime(2026, 12, 15) } } });
                // The workbook bytes are opened in an InternalExcel form in show mode, so the
                // cells are read through the spreadsheet control's display text.
                using (var form = new welnerio.Excel.InternalExcel(new welnerio.WaitComponent(), welnerio.Excel.InternalExcel.FormModeTypes.Show, new welnerio.Excel.InternalExcelParameters { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.SetXlsContent(sheet.Bytes);
                    // The form's spreadsheet control is private, so its active sheet's cells are
                    // reached through Private.Get.
                    var cells = Private.Get<DevExpress.XtraSpreadsheet.SpreadsheetControl>(form, "ssC").ActiveWorksheet.Cells;
                    // Finds the first column among 0 to 39 whose header in row 0 equals name, and
                    // returns that column's rows 1 and 2. A missing header gives an empty
                    // sequence.
                    Func<string, IEnumerable<string>> column = name => Enumerable.Range(0, 40).Where(c => cells[0, c].DisplayText == name).Take(1).SelectMany(c => new[] { cells[1, c].DisplayText, cells[2, c].DisplayText });

                    Assert.Empty(server.Errors);
                    // The leading zeros survive, which means the document numbers were written to
                    // the sheet as text.
                    Assert.Equal(new[] { "0000000001", "0000000006" }, column("FdNum"));
                    // The amounts display without trailing zeros, as 620 and 150.5.
                    Assert.Equal(new[] { "620", "150.5" }, column("TotalDc"));
                }
            }
        }
    }
}
