/*
 * Writes a two-row workbook to a temp file and imports it through the WMS external inventory
 * ExcelImporter against a StandInServer holding one warehouse and one stock item. It then asks the
 * service for the comparison details by the id the import left in its result object. The filter
 * maps each sheet header to a property by name, so the header text and ColumnName must match
 * exactly. The asserts pin the arithmetic for each article: the difference is external minus
 * internal, and an article with no stored item counts as zero internal.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using enolasoapclient.AldedorSvc;
using renvomex.ImportExportFilter.WMS.WmsExternalInventory;
using Xunit;

namespace tests
{
    /// <summary>
    /// An external inventory imported from an .xlsx is compared with the stored inventory: each article's external and
    /// internal quantity and their difference, for the warehouse it was imported for, dated.
    /// </summary>
    public class RenvomexExternalInventoryComparisonTests
    {
        [Fact]
        public void ImportedInventoryIsComparedWithTheStoredOne()
        {
            // A random name keeps concurrent runs from sharing one workbook.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Наличности");
                sheet.Cell(1, 1).Value = "Код";
                sheet.Cell(1, 2).Value = "Артикул";
                sheet.Cell(1, 3).Value = "Количество";
                sheet.Cell(2, 1).Value = "A-100";
                sheet.Cell(2, 2).Value = "Кашон вода 6x1,5 л";
                sheet.Cell(2, 3).Value = 8;
                sheet.Cell(3, 1).Value = "B-200";
                sheet.Cell(3, 2).Value = "Палет дървен";
                sheet.Cell(3, 3).Value = 3;
                book.SaveAs(file);
            }
            var filter = new ImportExportFilter
            {
                Mappings = new List<ImportExportFilterColumnMapping>
                {
                    new ImportExportFilterColumnMapping { ColumnName = "Код", PropertyName = "ArticleCode", DataType = "string", IsIncluded = true },
                    new ImportExportFilterColumnMapping { ColumnName = "Артикул", PropertyName = "ArticleName", DataType = "string", IsIncluded = true },
                    new ImportExportFilterColumnMapping { ColumnName = "Количество", PropertyName = "ExternalQuantity", DataType = "decimal", IsIncluded = true }
                },
                Lookups = new List<ImportExportFilterLookup>()
            };

            using (var server = new StandInServer())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, WarehouseGroupId = 1, Name = "Централен склад" });
                // QuantityInStock is stored as the string "10" and comes back as 10m internal for
                // A-100, while B-200 has no stored item at all, so it gets 0m internal and a
                // difference of 3.
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleCode = "A-100", ArticleName = "Кашон вода 6x1,5 л", QuantityInStock = "10" });
                var result = new ExternalInventoryImportResult();
                var importer = new ExcelImporter();
                // The extra arguments carry the warehouse the import is for and the result object
                // whose InventoryComparisonId is read afterwards.
                importer.SetParameters(filter, server.MainForm.GetLogger(), server.MainForm, server.Role, file, new object[] { new WmsWarehouseConfig { WarehouseId = 1, WarehouseGroupId = 1 }, result });
                importer.Import();

                ExternalInventoryContainer comparison;
                using (var client = new IenolasvcClient())
                {
                    // Reads the comparison back through the service client with the same session
                    // and role keys, so the asserts check what the server holds rather than the
                    // importer's own objects.
                    comparison = client.WMS_InventoryControl(new WMS_InventoryControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WMS_InventoryControlCommandTypes.ExternalInventoryComparisonDetails, InventoryComparisonId = result.InventoryComparisonId }).ExternalInventory;
                }
                Assert.Empty(server.Errors);
                Assert.NotEqual(0, result.InventoryComparisonId);
                Assert.Equal("Централен склад", comparison.WarehouseName);
                Assert.NotEqual(default(System.DateTime), comparison.ExternalInventoryCreatedAt);
                // Sorted by article code so the asserts do not depend on the order the server
                // returns the items in.
                var items = comparison.Items.OrderBy(i => i.ArticleCode).ToList();
                Assert.Equal(new[] { "A-100", "B-200" }, items.Select(i => i.ArticleCode));
                Assert.Equal(new[] { 8m, 3m }, items.Select(i => i.ExternalQuantity));
                Assert.Equal(new[] { 10m, 0m }, items.Select(i => i.InternalQuantity));
                Assert.Equal(new[] { -2, 3 }, items.Select(i => i.Difference));
            }
            File.Delete(file);
        }
    }
}
