using System.Collections.Generic;
using System.IO;
using System.Linq;
using ClosedXML.Excel;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The warehouse's import of articles from Excel (dordania.ImportExport.SkuImportSf): the SKU filter of the
    /// warehouse's import configuration reads the sheet, and its rows reach the server as articles of the warehouse group.
    /// </summary>
    public class DordaniaSkuImportTests
    {
        [Fact]
        public void RowsOfTheSheetAreImportedAsArticles()
        {
            // A random file name in the temp folder keeps the workbooks of the two tests apart.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Артикули");
                // Row 1 holds headers that must match the mappings' ColumnName values; row 2 is
                // the single data row.
                sheet.Cell(1, 1).Value = "Код";
                sheet.Cell(1, 2).Value = "Наименование";
                sheet.Cell(2, 1).Value = "B-200";
                sheet.Cell(2, 2).Value = "Палет минерална вода";
                // The workbook is saved and disposed before the form opens the file.
                book.SaveAs(file);
            }
            using (var server = new StandInServer())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, WarehouseGroupId = 7 });
                server.Store.Save(new WarehoseConfigTemplate { Config = new WmsWarehouseConfig { WarehouseId = 2, WarehouseGroupId = 7,
                    FiltersCatalog = new List<ImportExportFilterCatalogItem> { new ImportExportFilterCatalogItem { FilterId = 1, TypeId = ImportExportFilterTypes.Sku } } } });
                // "Код" maps to Code and is mandatory, while "Наименование" maps to Name and is
                // optional; the filter has no lookups.
                server.Store.Save(new ImportExportFilter { FilterType = ImportExportFilterTypes.Sku, FilterClass = ImportExportFilterClasses.ExcelSourceFilter, Lookups = new List<ImportExportFilterLookup>(),
                    Mappings = new List<ImportExportFilterColumnMapping>
                    {
                        new ImportExportFilterColumnMapping { ColumnName = "Код", PropertyName = "Code", DataType = "string", IsIncluded = true, IsColumnMandatory = true },
                        new ImportExportFilterColumnMapping { ColumnName = "Наименование", PropertyName = "Name", DataType = "string", IsIncluded = true }
                    } });
                using (var form = new dordania.ImportExport.SkuImportSf(server.MainForm, server.Role, 2))
                {
                    // The warehouse config, with its filter catalogue, is loaded from the store
                    // ahead of the run.
                    Private.Call(form, "GetWarehouseConfig");
                    Private.Get<DevExpress.XtraEditors.ButtonEdit>(form, "ImportFileNameEdit").Text = file;
                    Private.Call(form, "BtnP1_Exec_Click", null, null);

                    Assert.Empty(server.Errors);
                    var article = server.Store.Items(typeof(ArticleContainer)).Cast<ArticleContainer>().Single();
                    Assert.Equal("B-200", article.Code);
                    Assert.Equal("Палет минерална вода", article.Name);
                    // The group comes from the seeded warehouse and config, since the sheet has no
                    // group column.
                    Assert.Equal(7, article.WarehouseGroupId);
                }
            }
            File.Delete(file);
        }

        [Fact]
        public void TheRunButtonIsEnabledAgainAfterAnImport()
        {
            // This workbook has only the mandatory code column, with one row B-200.
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add("Артикули");
                sheet.Cell(1, 1).Value = "Код";
                sheet.Cell(2, 1).Value = "B-200";
                book.SaveAs(file);
            }
            using (var server = new StandInServer())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, WarehouseGroupId = 7 });
                server.Store.Save(new WarehoseConfigTemplate { Config = new WmsWarehouseConfig { WarehouseId = 2, WarehouseGroupId = 7,
                    FiltersCatalog = new List<ImportExportFilterCatalogItem> { new ImportExportFilterCatalogItem { FilterId = 1, TypeId = ImportExportFilterTypes.Sku } } } });
                server.Store.Save(new ImportExportFilter { FilterType = ImportExportFilterTypes.Sku, FilterClass = ImportExportFilterClasses.ExcelSourceFilter, Lookups = new List<ImportExportFilterLookup>(),
                    Mappings = new List<ImportExportFilterColumnMapping> { new ImportExportFilterColumnMapping { ColumnName = "Код", PropertyName = "Code", DataType = "string", IsIncluded = true, IsColumnMandatory = true } } });
                using (var form = new dordania.ImportExport.SkuImportSf(server.MainForm, server.Role, 2))
                {
                    Private.Call(form, "GetWarehouseConfig");
                    Private.Get<DevExpress.XtraEditors.ButtonEdit>(form, "ImportFileNameEdit").Text = file;
                    Private.Call(form, "BtnP1_Exec_Click", null, null);

                    Assert.Empty(server.Errors);
                    // The button is read after the click handler has returned, so it checks the
                    // state the import leaves behind.
                    Assert.True(Private.Get<DevExpress.XtraEditors.SimpleButton>(form, "BtnP1_Exec").Enabled);
                }
            }
            File.Delete(file);
        }
    }
}
