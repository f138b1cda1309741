using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a save or create makes shows in the lists that the program reads afterwards (J18, J19, J28).
    /// </summary>
    public class EnolasvcCreate4Tests
    {
        private static Sg Shipment(int id, string index)
        {
            return new Sg
            {
                ShipmentId = id, Main = new Main { ShipmentIndex = index, CustomerName = "Алфа ООД" }, Lp = new Lp(), Up = new Up(), Memo = new Memo(),
                Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() }
            };
        }

        [Fact]
        public void SavedCourseIsListedAmongTheCoursesWithItsPlates()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД", RegPlate1 = "CA1234AB" });
                server.Store.Save(new RoadCourseContainer { CourseId = 202, CarrierName = "Бета Логистик ООД", RegPlate1 = "PB7777KK" });
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД", RegPlateSummaryEx = "CA1234AB", CourseStatusName = "нов" });
                server.Store.Save(new NE_CourseDTO { CourseId = 202, CarrierName = "Бета Логистик ООД", RegPlateSummaryEx = "PB7777KK", CourseStatusName = "нов" });
                var service = new BrirenexService(server.MainForm, server.Role);

                var saved = service.NE_RoadCourseSave(new NE_RoadCourseSaveReq { LineCode = "BG-DE", RoadCourse = new RoadCourseContainer { CarrierName = "Делта Карго", RegPlate1 = "CB5555PP", RegPlate2 = "CB6666PP" } });
                service.NE_RoadCourseSave(new NE_RoadCourseSaveReq { RoadCourse = new RoadCourseContainer { CourseId = 202, CarrierName = "Бета Логистик ООД", RegPlate1 = "PB8888MM" } });
                var courses = service.NE_CoursesSelect(new NE_CoursesSelectReq { StatusCodes = new List<string>(), LineCodes = new List<string>() });

                Assert.Empty(server.Errors);
                var id = saved.RoadCourse?.CourseId ?? server.Store.Items(typeof(RoadCourseContainer)).Cast<RoadCourseContainer>().Max(c => c.CourseId);
                var rows = courses.Res.ToDictionary(c => c.CourseId);
                Assert.Equal(new[] { 201, 202, id }, rows.Keys.OrderBy(k => k));
                Assert.Equal("Делта Карго", rows[id].CarrierName);
                Assert.Equal("CB5555PP / CB6666PP", rows[id].RegPlateSummaryEx);
                Assert.Equal("PB8888MM", rows[202].RegPlateSummaryEx);
                Assert.Equal("нов", rows[202].CourseStatusName);
                Assert.Equal("CA1234AB", rows[201].RegPlateSummaryEx);
            }
        }

        [Fact]
        public void NewTerminalShipmentBecomesAReceivingItemOfItsKindAnAirShipmentDoesNot()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(Shipment(101, "0001-Road|^0105-Destination-BGDE|^"));
                server.Store.Save(Shipment(301, "0002-Air|^"));
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new CDItemDTO { ItemId = 101, ItemTypeId = 2 });
                server.Store.Save(new CDItemDTO { ItemId = 201, ItemTypeId = 1 });
                var shipments = new BrirenexService(server.MainForm, server.Role);

                var road = shipments.SaveShipment(new SgSaveReq { Governor = Shipment(0, "0001-Road|^0105-Destination-BGDE|^"), SaveAll = true }).Governor.ShipmentId;
                var air = shipments.SaveShipment(new SgSaveReq { Governor = Shipment(0, "0002-Air|^"), SaveAll = true }).Governor.ShipmentId;
                var items = new CDWarehouseService(server.MainForm, server.Role).CDItemsForReceivingGet(new CDItemsForReceivingGetReq { CdWarehouseId = 1, IndexFilters = new List<string>() }).Items;

                Assert.Empty(server.Errors);
                Assert.NotEqual(0, road);
                Assert.Equal(2, items.Single(i => i.ItemId == road).ItemTypeId);
                Assert.DoesNotContain(items, i => i.ItemId == air);
                Assert.Equal(3, items.Count);
            }
        }

        private class Receiver : welnerio.IMessageReceiver
        {
            public InventoryReport Report;

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Report = MessageText == "Inventory report ready" ? MessageContent as InventoryReport : Report;
            }
        }

        [Fact]
        public void InventoryReportListsTheStoredStockZeroOnesOnlyWhenAsked()
        {
            using (var server = new StandInServer())
            using (var parent = new System.Windows.Forms.Form())
            {
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleCode = "A-100", ArticleName = "Кашон вода", QuantityInStock = "10", QuantityReserved = "2", QuantityFree = "8" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleCode = "B-200", ArticleName = "Палет захар", QuantityInStock = "3", QuantityReserved = "0", QuantityFree = "3" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 3, ArticleCode = "C-300", ArticleName = "Кашон сок", QuantityInStock = "0", QuantityReserved = "0", QuantityFree = "0" });
                System.Func<bool, List<Item>> report = zero =>
                {
                    var receiver = new Receiver();
                    new dordania.Inventory.InventoryReportProcessor(server.MainForm, server.Role, parent, receiver)
                        .Exec(new dordania.Reports.InventoryReportSettings { WarehouseId = 1, IsForToday = true, ForDate = System.DateTime.Today, ShowItemsWithZeroInventory = zero });
                    server.WaitFor(() => receiver.Report != null);
                    return receiver.Report.Items;
                };

                var stock = report(false);
                var all = report(true);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "A-100", "B-200" }, stock.Select(i => i.ArticleCode));
                Assert.Equal(new[] { 10m, 3m }, stock.Select(i => i.QuantityInStock));
                Assert.Equal(8m, stock[0].QuantityFree);
                Assert.Equal(new[] { "A-100", "B-200", "C-300" }, all.Select(i => i.ArticleCode));
            }
        }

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
                var field = typeof(renvomex.ImportExportFilter.ImportExportFilterEditor).GetField("btnNewWmsSkuFilter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);

                ((DevExpress.XtraBars.BarItem)field.GetValue(editor)).PerformClick();

                Assert.Empty(server.Errors);
                var filter = (ImportExportFilter)typeof(renvomex.ImportExportFilter.ImportExportFilterEditor).GetField("filter", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(editor);
                Assert.Equal(ImportExportFilterTypes.Sku, filter.FilterType);
                Assert.Equal(ImportExportFilterClasses.ExcelSourceFilter, filter.FilterClass);
                Assert.Equal(new[] { "Code", "Barcode" }, filter.Mappings.Select(m => m.PropertyName));
                Assert.Equal(0, filter.ClientId1);
                Assert.Null(filter.Name);
            }
        }
    }
}
