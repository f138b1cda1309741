/*
 * Runs three WMS Excel filters end to end against a StandInServer. A locations importer and a
 * delivery-order importer read a temp .xlsx written with ClosedXML, and a delivery-order exporter
 * writes one. Every filter maps sheet headers to container properties by name through the Column
 * helper and has an empty lookup list. The importer tests read what was sent out of the server's
 * store, and the exporter test reopens the written workbook and checks the header row, the single
 * data row and the empty row after it.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// renvomex's WMS Excel filters: an importer turns the rows of an .xlsx into the locations it
    /// sends to the server, an exporter writes the order lines the server holds into an .xlsx.
    /// </summary>
    public class RenvomexWmsExcelTests
    {
        /// <summary>
        /// Every mapping built here is included; DataType names the target type as a string, such
        /// as "int" for the Shelf column, whose cells hold numbers.
        /// </summary>
        private static ImportExportFilterColumnMapping Column(string columnName, string propertyName, string dataType)
        {
            return new ImportExportFilterColumnMapping { ColumnName = columnName, PropertyName = propertyName, DataType = dataType, IsIncluded = true };
        }

        [Fact]
        public void LocationsImporterSendsTheRowsOfTheSheet()
        {
            // A random temp name, deleted after the asserts.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Адреси");
                sheet.Cell(1, 1).Value = "Баркод";
                sheet.Cell(1, 2).Value = "Рафт";
                sheet.Cell(1, 3).Value = "Описание";
                sheet.Cell(2, 1).Value = "A-01";
                // Shelf is written as a number and mapped as int, so the stored Shelf values
                // compare as 3 and 4.
                sheet.Cell(2, 2).Value = 3;
                sheet.Cell(2, 3).Value = "Първи";
                // The second row leaves Описание blank, and the assert below expects an empty
                // string for it, not null.
                sheet.Cell(3, 1).Value = "A-02";
                sheet.Cell(3, 2).Value = 4;
                book.SaveAs(file);
            }
            var filter = new ImportExportFilter
            {
                Mappings = new List<ImportExportFilterColumnMapping>
                {
                    Column("Баркод", "Barcode", "string"),
                    Column("Рафт", "Shelf", "int"),
                    Column("Описание", "Description", "string")
                },
                Lookups = new List<ImportExportFilterLookup>()
            };

            using (var server = new StandInServer())
            {
                var importer = new renvomex.ImportExportFilter.WMS.WmsLocations.ExcelImporter();
                // No extra parameters are passed for the locations import.
                importer.SetParameters(filter, server.MainForm.GetLogger(), server.MainForm, server.Role, file, null);
                importer.Import();

                Assert.Empty(server.Errors);
                var sent = server.Store.Items(typeof(WarehouseLocationContainer)).Cast<WarehouseLocationContainer>().OrderBy(o => o.Barcode).ToList();
                Assert.Equal(new[] { "A-01", "A-02" }, sent.Select(s => s.Barcode));
                Assert.Equal(new[] { 3, 4 }, sent.Select(s => s.Shelf));
                Assert.Equal(new[] { "Първи", "" }, sent.Select(s => s.Description));
            }
            File.Delete(file);
        }

        [Fact]
        public void DeliveryOrderImporterSendsEachLineInItsOwnOrder()
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Поръчки");
                sheet.Cell(1, 1).Value = "Поръчка";
                sheet.Cell(1, 2).Value = "Доставчик";
                sheet.Cell(1, 3).Value = "Артикул";
                sheet.Cell(2, 1).Value = "DO-1";
                sheet.Cell(2, 2).Value = "Доставчик А";
                sheet.Cell(2, 3).Value = "SKU-1";
                // Both rows share document number DO-1 but name different suppliers, and the test
                // expects two orders with one line each, not one order with two lines.
                sheet.Cell(3, 1).Value = "DO-1";
                sheet.Cell(3, 2).Value = "Доставчик Б";
                sheet.Cell(3, 3).Value = "SKU-2";
                book.SaveAs(file);
            }
            var filter = new ImportExportFilter
            {
                Mappings = new List<ImportExportFilterColumnMapping>
                {
                    Column("Поръчка", "DocumentNumber", "string"),
                    Column("Доставчик", "SupplierName", "string"),
                    Column("Артикул", "ArticleCode", "string")
                },
                Lookups = new List<ImportExportFilterLookup>()
            };

            using (var server = new StandInServer())
            {
                var importer = new renvomex.ImportExportFilter.WMS.WmsDeliveryOrderImport.ExcelImporter();
                // WarehouseId 2 is the warehouse the orders are imported into.
                importer.SetParameters(filter, server.MainForm.GetLogger(), server.MainForm, server.Role, file, new object[] { new WmsWarehouseConfig { WarehouseId = 2 } });
                importer.Import();

                Assert.Empty(server.Errors);
                // Sorting by supplier puts Доставчик А at orders[0] and Доставчик Б at orders[1],
                // so the item checks can index them.
                var orders = server.Store.Items(typeof(DeliveryOrderContainer)).Cast<DeliveryOrderContainer>().OrderBy(o => o.SupplierName).ToList();
                Assert.Equal(new[] { "Доставчик А", "Доставчик Б" }, orders.Select(o => o.SupplierName));
                Assert.Equal(new[] { "SKU-1" }, orders[0].Items.Select(i => i.ArticleCode));
                Assert.Equal(new[] { "SKU-2" }, orders[1].Items.Select(i => i.ArticleCode));
            }
            File.Delete(file);
        }

        [Fact]
        public void DeliveryOrderExporterWritesTheOrderLines()
        {
            // The exporter creates the workbook at this path; nothing is written there beforehand.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            var filter = new ImportExportFilter
            {
                Mappings = new List<ImportExportFilterColumnMapping>
                {
                    Column("Поръчка", "DocumentNumber", "string"),
                    Column("Артикул", "ArticleCode", "string"),
                    Column("Количество", "QuantityDocument", "decimal")
                },
                Lookups = new List<ImportExportFilterLookup>()
            };

            using (var server = new StandInServer())
            {
                // One flat order line is seeded, and the exporter receives the list { 7 } as its
                // only extra parameter.
                server.Store.Save(new DeliveryOrderFlatItemContainer { DocumentNumber = "DO-7", ArticleCode = "SKU-1", QuantityDocument = 12.5m });
                var exporter = new renvomex.ImportExportFilter.WMS.WmsDeliveryOrderExport.ExcelExporter();
                exporter.SetParameters(filter, server.MainForm.GetLogger(), server.MainForm, server.Role, file, new object[] { new List<int> { 7 } });
                exporter.Export();

                Assert.Empty(server.Errors);
            }
            using (var book = new XLWorkbook(file))
            {
                var sheet = book.Worksheet(1);
                // Row 1 carries the mapped column names in mapping order.
                Assert.Equal(new[] { "Поръчка", "Артикул", "Количество" }, Enumerable.Range(1, 3).Select(c => sheet.Cell(1, c).GetString()));
                Assert.Equal("DO-7", sheet.Cell(2, 1).GetString());
                Assert.Equal("SKU-1", sheet.Cell(2, 2).GetString());
                // The 12.5m stored as a decimal is read back from the cell as the double 12.5.
                Assert.Equal(12.5, sheet.Cell(2, 3).GetDouble());
                // An empty A3 shows that exactly one data row was written.
                Assert.True(sheet.Cell(3, 1).IsEmpty());
            }
            File.Delete(file);
        }
    }
}
