/*
 * Checks what later reads show after a save or create: the course list after course saves, the
 * terminal receiving list after shipment saves, the inventory report with and without zero stock,
 * a new SKU import filter built from a stored one, the balance workbook per company, the customs
 * inventory after a SAD save, and the priced shipment request after a chosen offer. Each test
 * seeds its own StandInServer store, runs one or more writes through the services or forms, then
 * reads back through the list the program uses. Every test also asserts that the server recorded
 * no errors. Forms are driven through private members fetched by reflection, so renaming those
 * members breaks the tests.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a save or create makes shows in the lists that the program reads afterwards.
    /// </summary>
    public class EnolasvcSavedItemsInListsTests
    {
        /// <summary>
        /// Builds a shipment governor whose only varying parts are its id and index. Every other
        /// sub-object and list is set to an empty instance, and the customer name is the same for
        /// all. Pass id 0 to get a shipment the save should treat as new.
        /// </summary>
        private static Sg Shipment(int id, string index)
        {
            return new Sg
            {
                ShipmentId = id, Main = new Main { ShipmentIndex = index, CustomerName = "Алфа ООД" }, Lp = new Lp(), Up = new Up(), Memo = new Memo(),
                Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() }
            };
        }

        /// <summary>
        /// Seeds courses 201 and 202 in two shapes: the road course containers that the save reads
        /// and writes, and the NE_CourseDTO rows that the list reads.
        /// </summary>
        [Fact]
        public void SavedCourseIsListedAmongTheCoursesWithItsPlates()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД", RegPlate1 = "CA1234AB", Status = ShipmentStatusTypes.Register });
                server.Store.Save(new RoadCourseContainer { CourseId = 202, CarrierName = "Бета Логистик ООД", RegPlate1 = "PB7777KK", Status = ShipmentStatusTypes.Register });
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД", RegPlateSummaryEx = "CA1234AB", CourseStatusName = "нов" });
                server.Store.Save(new NE_CourseDTO { CourseId = 202, CarrierName = "Бета Логистик ООД", RegPlateSummaryEx = "PB7777KK", CourseStatusName = "нов" });
                var service = new BrirenexService(server.MainForm, server.Role);

                // A course with no CourseId is created. Its two plates are expected to come back
                // joined as "CB5555PP / CB6666PP".
                var saved = service.NE_RoadCourseSave(new NE_RoadCourseSaveReq { LineCode = "BG-DE", RoadCourse = new RoadCourseContainer { CarrierName = "Делта Карго", RegPlate1 = "CB5555PP", RegPlate2 = "CB6666PP" } });
                // Saving course 202 again with one new plate should replace its summary in the
                // list. Course 201 is not saved and should keep "CA1234AB".
                service.NE_RoadCourseSave(new NE_RoadCourseSaveReq { RoadCourse = new RoadCourseContainer { CourseId = 202, CarrierName = "Бета Логистик ООД", RegPlate1 = "PB8888MM" } });
                // The status and line code lists are empty, yet all three courses are expected
                // back, including the new course on line "BG-DE".
                var courses = service.NE_CoursesSelect(new NE_CoursesSelectReq { StatusCodes = new List<string>(), LineCodes = new List<string>() });

                Assert.Empty(server.Errors);
                // The new course's id comes from the save's response. If the response carries no
                // course, the highest CourseId in the store is used instead, which is the newest
                // one the test has made.
                var id = saved.RoadCourse?.CourseId ?? server.Store.Items(typeof(RoadCourseContainer)).Cast<RoadCourseContainer>().Max(c => c.CourseId);
                // Keys the rows by CourseId, so a duplicate id in the result throws here rather
                // than passing silently.
                var rows = courses.Res.ToDictionary(c => c.CourseId);
                Assert.Equal(new[] { 201, 202, id }, rows.Keys.OrderBy(k => k));
                Assert.Equal("Делта Карго", rows[id].CarrierName);
                Assert.Equal("CB5555PP / CB6666PP", rows[id].RegPlateSummaryEx);
                Assert.Equal("нов", rows[id].CourseStatusName);
                Assert.Equal("PB8888MM", rows[202].RegPlateSummaryEx);
                Assert.Equal("нов", rows[202].CourseStatusName);
                Assert.Equal("CA1234AB", rows[201].RegPlateSummaryEx);
            }
        }

        /// <summary>
        /// Stored items 101 (type 2) and 201 (type 1) are already on the receiving list. The new
        /// road shipment should add a third item of type 2, and the shipment whose index holds
        /// "0002-Air" should add none. That makes the expected count 3.
        /// </summary>
        [Fact]
        public void NewTerminalShipmentBecomesAReceivingItemOfItsKindAnAirShipmentDoesNot()
        {
            using (var server = new StandInServer())
            {
                // The seeded shipments 101 and 301 share their indexes with the two new shipments,
                // which are saved with id 0 and must get fresh ids.
                server.Store.Save(Shipment(101, "0001-Road|^0105-Destination-BGDE|^"));
                server.Store.Save(Shipment(301, "0002-Air|^"));
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new CDItemDTO { ItemId = 101, ItemTypeId = 2 });
                server.Store.Save(new CDItemDTO { ItemId = 201, ItemTypeId = 1 });
                var shipments = new BrirenexService(server.MainForm, server.Role);

                var road = shipments.SaveShipment(new SgSaveReq { Governor = Shipment(0, "0001-Road|^0105-Destination-BGDE|^"), SaveAll = true }).Governor.ShipmentId;
                var air = shipments.SaveShipment(new SgSaveReq { Governor = Shipment(0, "0002-Air|^"), SaveAll = true }).Governor.ShipmentId;
                // Filters on warehouse 1 with an empty index filter list, so the items are not
                // narrowed by status.
                var items = new CDWarehouseService(server.MainForm, server.Role).CDItemsForReceivingGet(new CDItemsForReceivingGetReq { CdWarehouseId = 1, IndexFilters = new List<string>() }).Items;

                Assert.Empty(server.Errors);
                // A zero id would mean the save returned the governor without assigning a new
                // shipment id.
                Assert.NotEqual(0, road);
                Assert.Equal(2, items.Single(i => i.ItemId == road).ItemTypeId);
                Assert.DoesNotContain(items, i => i.ItemId == air);
                Assert.Equal(3, items.Count);
            }
        }

        /// <summary>
        /// Collects the report that the inventory processor sends as a message rather than
        /// returning it.
        /// </summary>
        private class Receiver : welnerio.IMessageReceiver
        {
            public InventoryReport Report;

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                // Takes the content only for the text "Inventory report ready". Any other message,
                // or content that is not an InventoryReport, leaves the earlier value in place.
                Report = MessageText == "Inventory report ready" ? MessageContent as InventoryReport : Report;
            }
        }

        /// <summary>
        /// Stock quantities are stored as strings ("10", "2", "8") and are expected back as
        /// decimals. C-300 has zero in stock, so it should appear only when zero inventory is asked
        /// for.
        /// </summary>
        [Fact]
        public void InventoryReportListsTheStoredStockZeroOnesOnlyWhenAsked()
        {
            using (var server = new StandInServer())
            using (var parent = new System.Windows.Forms.Form())
            {
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleCode = "A-100", ArticleName = "Кашон вода", QuantityInStock = "10", QuantityReserved = "2", QuantityFree = "8" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleCode = "B-200", ArticleName = "Палет захар", QuantityInStock = "3", QuantityReserved = "0", QuantityFree = "3" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 3, ArticleCode = "C-300", ArticleName = "Кашон сок", QuantityInStock = "0", QuantityReserved = "0", QuantityFree = "0" });
                // Uses a new Receiver for each run. A report from the first run therefore cannot
                // satisfy the wait of the second run.
                System.Func<bool, List<Item>> report = zero =>
                {
                    var receiver = new Receiver();
                    new dordania.Inventory.InventoryReportProcessor(server.MainForm, server.Role, parent, receiver)
                        .Exec(new dordania.Reports.InventoryReportSettings { WarehouseId = 1, IsForToday = true, ForDate = System.DateTime.Today, ShowItemsWithZeroInventory = zero });
                    // The processor delivers its result through the receiver, so the test waits on
                    // the server until Report is set before reading Items.
                    server.WaitFor(() => receiver.Report != null);
                    return receiver.Report.Items;
                };

                var stock = report(false);
                var all = report(true);

                Assert.Empty(server.Errors);
                // Both lists are expected in article code order: A-100, B-200, and then C-300 when
                // zeros are included.
                Assert.Equal(new[] { "A-100", "B-200" }, stock.Select(i => i.ArticleCode));
                Assert.Equal(new[] { 10m, 3m }, stock.Select(i => i.QuantityInStock));
                Assert.Equal(8m, stock[0].QuantityFree);
                Assert.Equal(new[] { "A-100", "B-200", "C-300" }, all.Select(i => i.ArticleCode));
            }
        }

        /// <summary>
        /// The store holds a warehouse filter (client 1) and a SKU filter (client 2). Clicking the
        /// new WMS SKU filter button should copy the type, class and mapped properties of the SKU
        /// filter only. It should leave the copy without a client and with an empty name.
        /// </summary>
        [Fact]
        public void NewSkuFilterTakesTheClassAndColumnsOfTheStoredSkuFilter()
        {
            using (var server = new StandInServer())
            using (var editor = new renvomex.ImportExportFilter.ImportExportFilterEditor(server.MainForm, server.Role))
            {
                server.Store.Save(new ImportExportFilter { ClientId1 = 1, Name = "Складови адреси", FilterType = ImportExportFilterTypes.Warehouses, FilterClass = ImportExportFilterClasses.Excel,
                    Mappings = new List<ImportExportFilterColumnMapping> { new ImportExportFilterColumnMapping { ColumnName = "Баркод", PropertyName = "Barcode", IsIncluded = true } } });
                server.Store.Save(new ImportExportFilter { ClientId1 = 2, Name = "Артикули", FilterType = ImportExportFilterTypes.Sku, FilterClass = ImportExportFilterClasses.ExcelSourceFilter,
                    Mappings = new List<ImportExportFilterColumnMapping> { new ImportExportFilterColumnMapping { ColumnName = "Код", PropertyName = "Code", IsIncluded = true },
                                                                           new ImportExportFilterColumnMapping { ColumnName = "Баркод", PropertyName = "Barcode" } } });
                // The button is a private field of the editor, reached by reflection so the test
                // can raise its click.
                var field = typeof(renvomex.ImportExportFilter.ImportExportFilterEditor).GetField("btnNewWmsSkuFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                ((DevExpress.XtraBars.BarItem)field.GetValue(editor)).PerformClick();

                Assert.Empty(server.Errors);
                var filter = (ImportExportFilter)typeof(renvomex.ImportExportFilter.ImportExportFilterEditor).GetField("filter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
                Assert.Equal(ImportExportFilterTypes.Sku, filter.FilterType);
                Assert.Equal(ImportExportFilterClasses.ExcelSourceFilter, filter.FilterClass);
                // Both SKU mappings are expected in their stored order. This includes "Barcode",
                // whose IsIncluded is left false.
                Assert.Equal(new[] { "Code", "Barcode" }, filter.Mappings.Select(m => m.PropertyName));
                Assert.Equal(0, filter.ClientId1);
                Assert.Equal("", filter.Name);
            }
        }

        /// <summary>
        /// Company 1 owns the document of one customer and a leasing contract, and company 2 owns
        /// the other customer's document. Each company's workbook should list only its own
        /// documents and should not show the contract or a "CompanyId" header.
        /// </summary>
        [Fact]
        public void BalanceByDocumentsListsTheCompanysOwnDocuments()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new FdDwDTO { DimCompanyId = 1, FdNum = "0000000001", DimCustomerName = "Алфа ООД", BalanceWithSign = 1200 });
                server.Store.Save(new FdDwDTO { DimCompanyId = 2, FdNum = "0000000002", DimCustomerName = "Бета АД", BalanceWithSign = 800 });
                server.Store.Save(new LeasingOrLoanContainer { LeasingOrLoanId = 1, CompanyId = 1, ContractNum = "Л-2026-01" });
                var service = new DWService(server.MainForm, server.Role);
                System.Func<int, List<string>> sheet = company =>
                {
                    // Asks for the balance as Excel bytes in Bulgarian, then reads every used cell
                    // of the first worksheet as text. Assertions on the returned list therefore
                    // check cell contents, not columns.
                    var bytes = service.BullshitsSelect(new BullshitsSelectReq { CompanyId = company, MakeExcelBytes = true, Lang = "bg" }).ExcelBytes;
                    using (var book = new ClosedXML.Excel.XLWorkbook(new System.IO.MemoryStream(bytes)))
                        return book.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
                };

                var first = sheet(1);
                var second = sheet(2);

                Assert.Empty(server.Errors);
                Assert.Contains("Алфа ООД", first);
                Assert.DoesNotContain("Бета АД", first);
                Assert.DoesNotContain("Л-2026-01", first);
                Assert.Contains("Бета АД", second);
                Assert.DoesNotContain("CompanyId", first);
            }
        }

        /// <summary>
        /// Shipment 102 already has a customs record (CmId 1). The SAD save covers shipment 101,
        /// which is selected, and shipment 103, which is not. Only 101 should join the inventory,
        /// and 102 should keep its own record.
        /// </summary>
        [Fact]
        public void RegisteredSadShowsItsSelectedShipmentInTheCustomsInventory()
        {
            using (var server = new StandInServer())
            using (var inventory = new norrevik.CD.Inserts.CdCustomsInventoryInsert(server.MainForm, server.Role))
            {
                server.Store.Save(new ShipmentCustomsDTO { ShipmentId = 102, CmId = 1, CmNumber = "26BG00000100", CmStatia = 1, CustomerName = "Бета АД", CustomsQuantity = 2 });
                var shipments = new List<SadShipmentDTO>
                {
                    new SadShipmentDTO { ShipmentId = 101, CustomerName = "Алфа ООД", ConsignorName = "Алфа ООД", Description = "Резервни части", Quantity = 5, BWeight = 300, UnitType = "Палет", CmStatia = 7, IsSelected = true },
                    new SadShipmentDTO { ShipmentId = 103, CustomerName = "Гама ГмбХ", Quantity = 1 }
                };

                // Saves the statia for the SAD under course or external transport 501. The number,
                // customs office code and date come from the request, and the statia, quantity,
                // consignor and unit type come from each shipment.
                new BrirenexService(server.MainForm, server.Role).ShipmentsSadInfoSave(new ShipmentsSadInfoSaveReq
                {
                    OperationType = ShipmentsSadInfoSaveTypes.StatiaSave, CourseOrExternalTransportId = 501, CmCaCode = "BG001000", CmDate = new System.DateTime(2026, 12, 15), CmNumber = "26BG00000200", Shipments = shipments
                });
                // Sets the warehouse profile before Rfl, since the refresh loads the rows of the
                // profile's warehouse.
                inventory.ProfileChanged(new CdRoleConfigItem { CdWarehouseId = 1 });
                inventory.Rfl();

                Assert.Empty(server.Errors);
                // The inventory's rows are read from its private binding source shipmentsBS and
                // keyed by ShipmentId.
                var rows = ((System.Windows.Forms.BindingSource)typeof(norrevik.CD.Inserts.CdCustomsInventoryInsert).GetField("shipmentsBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(inventory))
                    .Cast<ShipmentCustomsDTO>().ToDictionary(r => r.ShipmentId);
                Assert.Equal(new[] { 101, 102 }, rows.Keys.OrderBy(k => k));
                Assert.Equal("26BG00000200", rows[101].CmNumber);
                Assert.Equal("BG001000", rows[101].CmCaCode);
                Assert.Equal(7, rows[101].CmStatia);
                Assert.Equal(5m, rows[101].CustomsQuantity);
                Assert.Equal("Алфа ООД", rows[101].CustomsConsignor);
                Assert.Equal("Палет", rows[101].CustomsUnitTypeName);
                // Shipment 101 is expected to get CmId 2, the next id after the stored record's 1.
                Assert.Equal(2, rows[101].CmId);
                Assert.Equal("26BG00000100", rows[102].CmNumber);
            }
        }

        /// <summary>
        /// Offer rows hold a table income of 1200 EUR and a cost of 900 EUR. The proposal's chosen
        /// income row carries 1080 EUR. The expected percent 90 is 1080 / 1200 × 100, measured
        /// against the income row and not the cost row.
        /// </summary>
        [Fact]
        public void ChosenOfferPricesTheRequestAgainstItsTablePrice()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, CustomerName = "Енола ООД" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, CustomerName = "Марица Транс ЕООД" });
                var offer = new TSPriceAndOpportunity { OpportunityId = "RD-BGDE", Obligations = new Obligations { Items = new List<TsResObligation>
                {
                    new TsResObligation { RowIndex = "0020-TsIncome-1", Amount = 1200, CurrencyCode = "EUR" },
                    new TsResObligation { RowIndex = "0021-TsCost-1", Amount = 900, CurrencyCode = "EUR" }
                } } };
                var service = new CRMService(server.MainForm, server.Role);
                // Only request 1 gets a proposal. Request 2 is loaded to show that pricing one
                // request leaves another unexecuted.
                service.SrgSave(new SrgSaveReq { SaveProposal = true, Governor = new Srg { ShipmentRequestId = 1, Proposal = new Proposal
                {
                    Opportunity = offer,
                    Obligations = new List<ObligationContainer> { new ObligationContainer { RowIndex = "0020-TsIncome-1", Amount = 1080, CurrencyCode = "EUR" } }
                } } });

                var priced = service.SrgLoad(new SrgLoadReq { ShipmentRequestId = 1, ReturnContainer = true }).ShipmentContainer;
                var other = service.SrgLoad(new SrgLoadReq { ShipmentRequestId = 2, ReturnContainer = true }).ShipmentContainer;

                Assert.Empty(server.Errors);
                Assert.True(priced.IsTsExecuted);
                Assert.Equal("1080", priced.TsPrice);
                Assert.Equal("EUR", priced.TsPriceCurrency);
                Assert.Equal(90m, priced.TsPricePercent);
                Assert.False(other.IsTsExecuted);
            }
        }
    }
}
