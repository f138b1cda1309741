/*
 * Loads a stored two-mapping filter into ImportExportFilterEditor through its filter-select
 * dialog, then creates a new WMS SKU filter. It checks that the editor's two binding sources now
 * list the new filter's excluded and included mappings, not the loaded filter's. A WinForms timer
 * answers the modal select dialog, because PerformClick on the load button does not return until
 * that dialog closes.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Browsers;
using enolasoapclient.AldedorSvc;
using renvomex.ImportExportFilter;
using Xunit;

namespace tests
{
    /// <summary>
    /// renvomex's server filter editor: after a loaded filter, a new one's mapping lists show its
    /// own columns, not the loaded filter's.
    /// </summary>
    public class RenvomexImportExportFilterNewFilterTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void NewFilterAfterALoadedOneShowsItsOwnMappings()
        {
            using (var server = new StandInServer())
            using (var editor = new ImportExportFilterEditor(server.MainForm, server.Role))
            {
                // One included and one excluded mapping make the loaded state recognisable:
                // afterwards the included-mappings binding source should hold exactly one row.
                server.Store.Save(new ImportExportFilter
                {
                    ClientId1 = 1, Name = "Складови адреси", FilterType = ImportExportFilterTypes.Warehouses,
                    Mappings = new[] { new ImportExportFilterColumnMapping { ColumnName = "Баркод", PropertyName = "Barcode", IsIncluded = true },
                                       new ImportExportFilterColumnMapping { ColumnName = "Ред", PropertyName = "Row" } }.ToList()
                });
                // OK once the list has selected its filter, as the user sees it.
                using (var timer = new Timer { Interval = 100, Enabled = true })
                {
                    // Ticks fire inside the modal dialog's message loop; the first visible select
                    // form that has a selection is closed with OK, and ticks before that do
                    // nothing.
                    timer.Tick += (s, e) =>
                    {
                        var select = Application.OpenForms.OfType<ImportExportFilterSelect>().FirstOrDefault(f => f.Visible);
                        if (select?.GetSelected() != null) select.DialogResult = DialogResult.OK;
                    };
                    ((DevExpress.XtraBars.BarItem)Field(editor, "btnLoadFilter")).PerformClick();
                }
                // importExportFilterColumnMapping2BindingSource is the list of included mappings,
                // as its pairing with IsIncluded in the last assert shows.
                Assert.Single((BindingSource)Field(editor, "importExportFilterColumnMapping2BindingSource"));

                ((DevExpress.XtraBars.BarItem)Field(editor, "btnNewWmsSkuFilter")).PerformClick();

                Assert.Empty(server.Errors);
                var filter = (ImportExportFilter)Field(editor, "filter");
                Assert.Equal(filter.Mappings.Where(m => !m.IsIncluded), ((BindingSource)Field(editor, "importExportFilterColumnMapping1BindingSource")).Cast<ImportExportFilterColumnMapping>());
                Assert.Equal(filter.Mappings.Where(m => m.IsIncluded), ((BindingSource)Field(editor, "importExportFilterColumnMapping2BindingSource")).Cast<ImportExportFilterColumnMapping>());
            }
        }
    }
}
