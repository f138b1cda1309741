using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using calverix.QuataZa.Inserts.WMS;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers of #75: a deleted warehouse is closed (J103).
    /// </summary>
    public class EnolasvcIssue75Tests
    {
        [Fact]
        public void DeletedWarehouseIsClosedAndItsButtonsAreOff()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseConfigurationControl())
            {
                foreach (var id in new[] { 1, 2 })
                {
                    server.Store.Save(new WarehouseContainer { WarehouseId = id, Name = "Склад " + id });
                    server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Склад " + id, Config = new WmsWarehouseConfig { WarehouseId = id } });
                }
                panel.Exec(host, server.MainForm, server.Role);
                var warehouses = Private.Get<BindingSource>(panel, "warehousesBindingSource");
                warehouses.Position = 1;
                Dialogs.Answer(() => Private.Get<DevExpress.XtraBars.BarItem>(panel, "btnDeleteWarehouse").PerformClick(), DialogResult.Yes);
                Private.Get<DevExpress.XtraBars.BarButtonItem>(panel, "btnShowDeleted").Down = true;
                Private.Get<DevExpress.XtraBars.BarItem>(panel, "btnRefill").PerformClick();
                warehouses.Position = 1;
                Private.Call(panel, "RefillDetails");

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Склад 1 False", "Склад 2 True" }, warehouses.Cast<WarehouseContainer>().Select(w => w.Name + " " + w.IsClosed));
                Assert.False(Private.Get<DevExpress.XtraBars.BarItem>(panel, "btnDeleteWarehouse").Enabled);
            }
        }
    }
}
