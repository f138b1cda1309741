/*
 * Checks two import dialogs, for locations and for SKUs, through the file-name box they share by
 * name. Sheet writes a temporary xlsx file. CancelReopenAndImport shows the form, cancels the
 * startup file dialog and the one the box's button reopens, types the path into the box and runs
 * the import handler. Each test then compares the rows left in the store with the sheet's data
 * rows.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ClosedXML.Excel;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The import dialogs' "Файл за импорт" box: after the first file dialog is cancelled, its open button opens the
    /// file dialog again, and the file chosen then is imported.
    /// </summary>
    public class ImportFileButtonTests
    {
        /// <summary>
        /// Writes the rows into one named sheet starting at cell A1, with the first row as the
        /// headers the filter maps, and saves it under a random name in the temp folder. The caller
        /// deletes the file.
        /// </summary>
        private static string Sheet(string name, params string[][] rows)
        {
            string file = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName() + ".xlsx");
            using (var book = new XLWorkbook())
            {
                var sheet = book.Worksheets.Add(name);
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Cell(r + 1, c + 1).Value = rows[r][c];
                book.SaveAs(file);
            }
            return file;
        }

        /// <summary>Shows the dialog, cancels the file dialog it opens, clicks the box's open button and cancels that file dialog too,
        /// then imports the file typed into the box; gives the titles of the file dialogs shown.</summary>
        private static List<string> CancelReopenAndImport(StandInServer server, Form form, string file)
        {
            var edit = Private.Get<ButtonEdit>(form, "ImportFileNameEdit");
            // Two Cancel answers are queued, one for the file dialog the form opens at startup and
            // one for the dialog opened by the button. The returned list shows how many dialogs
            // appeared.
            var shown = Dialogs.Answer(() =>
            {
                form.Show();
                server.WaitFor(() => !Private.Get<Timer>(form, "StartupTimer").Enabled);
                edit.PerformClick(edit.Properties.Buttons[0]);
            }, DialogResult.Cancel, DialogResult.Cancel);
            // The path is typed into the box directly, because both file dialogs were cancelled.
            edit.Text = file;
            // Runs the private import handler by reflection with null arguments.
            Private.Call(form, "BtnP1_Exec_Click", null, null);
            return shown;
        }

        [Fact]
        public void LocationsFileIsImportedAfterTheFirstFileDialogIsCancelled()
        {
            string file = Sheet("Адреси", new[] { "Баркод", "Описание" }, new[] { "B-02-01", "Стелаж B" }, new[] { "C-03-01", "Стелаж C" });
            using (var server = new StandInServer())
            {
                // The filter maps the header "Баркод" to Barcode, a mandatory column, and
                // "Описание" to Description; both headers match the sheet's first row.
                server.Store.Save(new ImportExportFilter { ClientId1 = 1, Name = "Складови адреси", FilterType = ImportExportFilterTypes.Warehouses, FilterClass = ImportExportFilterClasses.Excel, Lookups = new List<ImportExportFilterLookup>(),
                    Mappings = new List<ImportExportFilterColumnMapping>
                    {
                        new ImportExportFilterColumnMapping { ColumnName = "Баркод", PropertyName = "Barcode", DataType = "string", IsIncluded = true, IsColumnMandatory = true },
                        new ImportExportFilterColumnMapping { ColumnName = "Описание", PropertyName = "Description", DataType = "string", IsIncluded = true }
                    } });
                using (var form = new dordania.ImportExport.WarehouseLocationsImportSf(server.MainForm, server.Role))
                {
                    var shown = CancelReopenAndImport(server, form, file);

                    Assert.Empty(server.Errors);
                    // Two dialogs shown means the button opened the file dialog again after the
                    // first one was cancelled.
                    Assert.Equal(2, shown.Count);
                    // Each data row of the sheet becomes one stored location, in sheet order.
                    Assert.Equal(new[] { "B-02-01 Стелаж B", "C-03-01 Стелаж C" },
                        server.Store.Items(typeof(WarehouseLocationContainer)).Cast<WarehouseLocationContainer>().Select(l => l.Barcode + " " + l.Description));
                }
            }
            File.Delete(file);
        }

        [Fact]
        public void SkuFileIsImportedAfterTheFirstFileDialogIsCancelled()
        {
            string file = Sheet("Артикули", new[] { "Код", "Наименование" }, new[] { "SKU-71", "Кашон сок" }, new[] { "SKU-72", "Палет брашно" });
            using (var server = new StandInServer())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, WarehouseGroupId = 7 });
                // The warehouse's config is in group 7, like the warehouse, and lists a catalog
                // entry for filter 1 of type Sku. The SKU filter itself maps Код to Code and
                // Наименование to Name.
                server.Store.Save(new WarehoseConfigTemplate { Config = new WmsWarehouseConfig { WarehouseId = 2, WarehouseGroupId = 7,
                    FiltersCatalog = new List<ImportExportFilterCatalogItem> { new ImportExportFilterCatalogItem { FilterId = 1, TypeId = ImportExportFilterTypes.Sku } } } });
                server.Store.Save(new ImportExportFilter { FilterType = ImportExportFilterTypes.Sku, FilterClass = ImportExportFilterClasses.ExcelSourceFilter, Lookups = new List<ImportExportFilterLookup>(),
                    Mappings = new List<ImportExportFilterColumnMapping>
                    {
                        new ImportExportFilterColumnMapping { ColumnName = "Код", PropertyName = "Code", DataType = "string", IsIncluded = true, IsColumnMandatory = true },
                        new ImportExportFilterColumnMapping { ColumnName = "Наименование", PropertyName = "Name", DataType = "string", IsIncluded = true }
                    } });
                // The form is opened for warehouse 2, whose config holds that catalog entry.
                using (var form = new dordania.ImportExport.SkuImportSf(server.MainForm, server.Role, 2))
                {
                    var shown = CancelReopenAndImport(server, form, file);

                    Assert.Empty(server.Errors);
                    Assert.Equal(2, shown.Count);
                    Assert.Equal(new[] { "SKU-71 Кашон сок", "SKU-72 Палет брашно" },
                        server.Store.Items(typeof(ArticleContainer)).Cast<ArticleContainer>().Select(a => a.Code + " " + a.Name));
                }
            }
            File.Delete(file);
        }
    }
}
