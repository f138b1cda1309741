/*
 * Tests assigning a location to a warehouse from the warehouse-locations panel. The panel is
 * opened against one stored warehouse and one stored location, and the first row of the location
 * view is selected. The add handler is then invoked directly while Dialogs answers its dialog with
 * OK. The test pumps until the warehouse's location list fills and checks the assigned record's
 * barcodes and warehouse.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.WMS;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's warehouse locations: a location assigned to the chosen warehouse is listed under
    /// it, its eight-character barcode cut to the six after the building code.
    /// </summary>
    public class CalverixWarehouseLocationsTests
    {
        [Fact]
        public void AssignedLocationIsListedUnderTheWarehouse()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WarehouseLocations())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                server.Store.Save(new WarehouseLocationContainer { WarehouseLocationId = 1, Barcode = "01A01011", Description = "Ред A" });
                panel.Exec(host, server.MainForm, server.Role);
                // The panel is shown so its grid views exist before a row is selected in them.
                host.Show();
                ((DevExpress.XtraGrid.Views.Grid.GridView)typeof(WarehouseLocations).GetField("locationsAView", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).SelectRow(0);
                var assigned = (BindingSource)typeof(WarehouseLocations).GetField("warehouseLocationByWarehouseBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                // The click handler is fetched by reflection and called with null sender and
                // arguments, as it only reads the panel's own state.
                var add = typeof(WarehouseLocations).GetMethod("btnAddLocationToWarehouse_Click", BindingFlags.NonPublic | BindingFlags.Instance);

                var shown = Dialogs.Answer(() => add.Invoke(panel, new object[] { null, null }), DialogResult.OK);
                // The assigned list is filled after the handler returns. WaitFor pumps the message
                // loop until the list has an entry, an error is logged, or 20 s pass.
                server.WaitFor(() => assigned.Count > 0);

                Assert.Equal(new[] { "Добавяне на адреси към склада" }, shown);
                Assert.Empty(server.Errors);
                var location = assigned.Cast<WarehouseLocationByWarehouseContainer>().Single();
                // Of "01A01011", the first two characters are dropped in Barcode, leaving
                // "A01011", while FullBarcode keeps all eight.
                Assert.Equal("A01011", location.Barcode);
                Assert.Equal("01A01011", location.FullBarcode);
                Assert.Equal(1, location.WarehouseId);
            }
        }
    }
}
