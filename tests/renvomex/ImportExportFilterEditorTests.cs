/*
 * Drives ImportExportFilterEditor through its private toolbar buttons, reached by reflection, to
 * create a WMS SKU filter, name it and save it. The StandInServer's store must then hold exactly
 * that one filter, and no errors may be logged.
 */
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using renvomex.ImportExportFilter;
using Xunit;

namespace tests
{
    /// <summary>
    /// renvomex's server filter editor: a new WMS SKU filter, named and saved, is stored by the server.
    /// </summary>
    public class RenvomexImportExportFilterEditorTests
    {
        /// <summary>
        /// Reads a private instance field by name; if the field is renamed, GetField returns null
        /// and the GetValue call throws.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void NewWmsSkuFilterIsSaved()
        {
            using (var server = new StandInServer())
            using (var editor = new ImportExportFilterEditor(server.MainForm, server.Role))
            {
                ((DevExpress.XtraBars.BarItem)Field(editor, "btnNewWmsSkuFilter")).PerformClick();
                var filter = (ImportExportFilter)Field(editor, "filter");
                Assert.NotNull(filter);
                filter.Name = "Артикули от склада";

                ((DevExpress.XtraBars.BarItem)Field(editor, "btnSaveFilter")).PerformClick();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Артикули от склада" }, server.Store.Items(typeof(ImportExportFilter)).Cast<ImportExportFilter>().Select(f => f.Name));
            }
        }
    }
}
