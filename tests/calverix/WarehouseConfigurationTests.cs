/*
 * Drives the warehouse configuration control. One test deletes the selected warehouse after a
 * confirmation answered through Dialogs. The other adds a script to the warehouse group's library
 * through the script editor and then reads the library again. Private fields, handlers and bar
 * items are reached by reflection on WarehouseConfigurationControl, and Button reads bar items the
 * same way. Each test checks that server.Errors is empty before looking at the bound lists.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using calverix.QuataZa.Inserts.WMS.UserControls;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's warehouse configuration: a warehouse deleted after the prompt leaves the list; a new
    /// script of the group's library is there when the library is read again.
    /// </summary>
    public class CalverixWarehouseConfigurationTests
    {
        [Fact]
        public void DeletedWarehouseLeavesTheList()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigurationControl())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, Name = "Север" });
                panel.Exec(host, server.MainForm, server.Role);
                var warehouses = (BindingSource)typeof(WarehouseConfigurationControl).GetField("warehousesBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // Selects the second warehouse, Север, so the delete must remove it and keep
                // Централен склад.
                warehouses.Position = 1;

                // Clicks the delete button, answers the prompt with Yes and returns the captions
                // of the prompts it saw.
                var prompts = Dialogs.Answer(() => ((DevExpress.XtraBars.BarItem)typeof(WarehouseConfigurationControl).GetField("btnDeleteWarehouse", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick(), DialogResult.Yes);

                // Exactly one prompt is expected, with this caption.
                Assert.Equal(new[] { "Изтриване на склад" }, prompts);
                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Централен склад" }, warehouses.Cast<WarehouseContainer>().Select(w => w.Name));
            }
        }

        [Fact]
        public void NewScriptIsKeptInTheGroupLibrary()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigurationControl())
            {
                // The warehouse is in group 1, and the template saved next has the same
                // WarehouseId 1; the library starts with one item.
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, WarehouseGroupId = 1, Name = "Централен склад" });
                server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Централен склад", Config = new WmsWarehouseConfig { WarehouseId = 1 } });
                server.Store.Save(new EnbeScriptLibraryWMSGroup { Scripts = new System.Collections.Generic.List<EnbeScriptLibraryItem> { new EnbeScriptLibraryItem { Name = "Приемане на доставка", TypeDescriptor = "WMS_DD_POST", TypeDescriptorId = 1 } } });
                panel.Exec(host, server.MainForm, server.Role);
                // The editor handler names the new script and confirms. It is registered before
                // btnNewScript, which opens the editor.
                Dialogs.OnShown<EnbeScriptEditor>(editor =>
                {
                    ((TextBox)typeof(EnbeScriptEditor).GetField("nameEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(editor)).Text = "Проверка на палета";
                    editor.DialogResult = DialogResult.OK;
                });

                // The chosen warehouse's details load 250 ms after the choice, as the panel's timer does.
                typeof(WarehouseConfigurationControl).GetMethod("refillDetails_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, System.EventArgs.Empty });
                Button(panel, "btnNewScript").PerformClick();
                // Reads the library again, so the asserted script comes from the server and not
                // only from the editor.
                Button(panel, "btnScriptRefill").PerformClick();

                Assert.Empty(server.Errors);
                var scripts = (WarehouseScriptLibraryControl)typeof(WarehouseConfigurationControl).GetField("warehouseScriptLibraryControl", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                var items = (BindingSource)typeof(WarehouseScriptLibraryControl).GetField("libraryItemsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(scripts);
                // The library's single item, the seeded one, must list exactly the new script by
                // EnbeScriptName.
                Assert.Equal(new[] { "Проверка на палета" }, items.Cast<EnbeScriptLibraryItem>().Single().Scripts.Select(s => s.EnbeScriptName));
            }
        }

        /// <summary>
        /// Reads a bar item field declared on WarehouseConfigurationControl itself.
        /// </summary>
        private static DevExpress.XtraBars.BarItem Button(WarehouseConfigurationControl panel, string name)
        {
            return (DevExpress.XtraBars.BarItem)typeof(WarehouseConfigurationControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
        }
    }
}
