using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's warehouse configuration (J103): a warehouse deleted after the prompt leaves the list.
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
                warehouses.Position = 1;

                var prompts = Dialogs.Answer(() => ((DevExpress.XtraBars.BarItem)typeof(WarehouseConfigurationControl).GetField("btnDeleteWarehouse", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).PerformClick(), DialogResult.Yes);

                Assert.Equal(new[] { "Изтриване на склад" }, prompts);
                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Централен склад" }, warehouses.Cast<WarehouseContainer>().Select(w => w.Name));
            }
        }
    }
}
