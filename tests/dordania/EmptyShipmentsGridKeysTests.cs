/*
 * Opens the shipping module on an empty store inside a docked host form, refills it, and sends six
 * moving keys to its inner DataGridView. The grid must stay at zero rows, and no server error may
 * be recorded.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The shipping module's list (dordania.ShippingModule.ShippingModuleManagerComponent) with no shipments: Home, End and
    /// the page keys in its grid leave the window as it is.
    /// </summary>
    public class EmptyShipmentsGridKeysTests
    {
        [Fact]
        public void MovingKeysInAnEmptyListDoNothing()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 700 })
            using (var component = new dordania.ShippingModule.ShippingModuleManagerComponent(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }) { Parent = host, Dock = DockStyle.Fill })
            {
                host.Show();
                component.RefillShipmentsList();
                var grid = component.Controls.OfType<DevExpress.XtraGrid.GridControl>().Single().Controls.OfType<DataGridView>().Single();
                // Lets pending window messages run, so any rows from the refill are in the grid
                // before it is counted.
                Application.DoEvents();
                Assert.Equal(0, grid.RowCount);

                // OnKeyDown is protected, so it is invoked by reflection; each key reaches the
                // grid directly, without focus or the message loop.
                var keyDown = typeof(DataGridView).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance);
                foreach (var key in new[] { Keys.Home, Keys.End, Keys.PageUp, Keys.PageDown, Keys.Control | Keys.Home, Keys.Shift | Keys.End })
                    keyDown.Invoke(grid, new object[] { new KeyEventArgs(key) });

                Assert.Empty(server.Errors);
                Assert.Equal(0, grid.RowCount);
            }
        }
    }
}
