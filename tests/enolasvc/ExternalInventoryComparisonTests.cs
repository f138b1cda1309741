/*
 * Writes a temporary workbook with one row of 8 for article A-100 and imports it in turn for
 * warehouses 1 and 2 of one group. It then asks the server for each comparison's details,
 * expecting the internal quantity to be that warehouse's own stock, 10 and 7, and removes the file
 * at the end.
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
    /// An external inventory imported in a warehouse's window is compared with that warehouse's stock only.
    /// </summary>
    public class EnolasvcExternalInventoryComparisonTests
    {
        [Fact]
        public void EachWarehouseComparesWithItsOwnStock()
        {
            // A random name in the temp folder, so each run writes its own workbook.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Наличности");
                // The header row holds the column names that the filter's mappings match.
                sheet.Cell(1, 1).Value = "Код";
                sheet.Cell(1, 2).Value = "Количество";
                sheet.Cell(2, 1).Value = "A-100";
                sheet.Cell(2, 2).Value = 8;
                book.SaveAs(file);
            }
            // Maps column "Код" to ArticleCode as a string and "Количество" to ExternalQuantity as
            // a decimal, with no lookups.
            var filter = new ImportExportFilter
            {
                Mappings = new List<ImportExportFilterColumnMapping>
                {
                    new ImportExportFilterColumnMapping { ColumnName = "Код", PropertyName = "ArticleCode", DataType = "string", IsIncluded = true },
                    new ImportExportFilterColumnMapping { ColumnName = "Количество", PropertyName = "ExternalQuantity", DataType = "decimal", IsIncluded = true }
                },
                Lookups = new List<ImportExportFilterLookup>()
            };

            using (var server = new StandInServer())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, WarehouseGroupId = 1, Name = "Централен склад" });
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, WarehouseGroupId = 1, Name = "Южен склад" });
                // Stock rows are tied to warehouses by WarehouseName, and their quantities are
                // stored as the strings "10" and "7".
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleCode = "A-100", WarehouseName = "Централен склад", QuantityInStock = "10" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleCode = "A-100", WarehouseName = "Южен склад", QuantityInStock = "7" });
                var internals = new List<decimal>();
                foreach (var warehouse in new[] { 1, 2 })
                {
                    // A new result object per warehouse is passed in the importer's parameters
                    // with the warehouse config; the import sets its InventoryComparisonId, which
                    // the details request then reads.
                    var result = new ExternalInventoryImportResult();
                    var importer = new ExcelImporter();
                    importer.SetParameters(filter, server.MainForm.GetLogger(), server.MainForm, server.Role, file, new object[] { new WmsWarehouseConfig { WarehouseId = warehouse, WarehouseGroupId = 1 }, result });
                    importer.Import();
                    using (var client = new IenolasvcClient())
                    {
                        // Single requires the comparison to hold exactly the one imported article.
                        internals.Add(client.WMS_InventoryControl(new WMS_InventoryControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WMS_InventoryControlCommandTypes.ExternalInventoryComparisonDetails, InventoryComparisonId = result.InventoryComparisonId })
                            .ExternalInventory.Items.Single().InternalQuantity);
                    }
                }
                Assert.Empty(server.Errors);
                // Internal quantities follow the warehouse order 1 then 2, and the external 8 is
                // not what is being checked.
                Assert.Equal(new[] { 10m, 7m }, internals);
            }
            // Removes the temporary workbook once the server has been disposed.
            File.Delete(file);
        }
    }
}
