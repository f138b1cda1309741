using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.Shipments.ShipmentSearch;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's "Избор на пратки за експедиция": when the user has taken every shipment out of the selection, "Избор"
    /// takes none and asks for shipments.
    /// </summary>
    public class NorrevikExpeditionShipmentsUnselectedTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void NoSelectedShipmentIsNotTheFocusedOne()
        {
            using (var server = new StandInServer())
            {
                foreach (int id in new[] { 101, 102 })
                    server.Store.Save(new ShipmentContainer { ShipmentId = id, CustomerName = "Алфа ООД", LpCountryCode = "BG", UpCountryCode = "DE" });
                using (var select = new ShipmentsForCdExpSelect(server.MainForm, server.Role, 1))
                {
                    select.Show();
                    var shown = ((Control)Field(select, "OneLineShipmentsGrid")).Controls.OfType<DataGridView>().Single();
                    server.WaitFor(() => shown.Rows.Count == 2);
                    Application.DoEvents();
                    Assert.NotNull(shown.CurrentRow);
                    // What the user's ctrl+click on the selected row leaves: the row focused, no row selected.
                    foreach (DataGridViewRow row in shown.SelectedRows) row.Selected = false;

                    var boxes = Dialogs.Answer(() => ((Button)Field(select, "btnOk")).PerformClick(), DialogResult.OK);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Избор на пратки" }, boxes);
                    Assert.Empty(select.SelectedShipments);
                }
            }
        }
    }
}
