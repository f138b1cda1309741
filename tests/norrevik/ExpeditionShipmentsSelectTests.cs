/*
 * Opens the outgoing-vehicle editor for transport 502 at warehouse 1 and invokes its private
 * attach handler, which shows the shipment selection dialog. A callback registered for that dialog
 * waits for the three seeded shipments, checks the text of the first row and that more than one
 * row can be selected, then selects rows 0 and 2 and presses OK. Afterwards the editor's shipments
 * binding source must hold 101 and 301. The ids are sorted before comparing, so the order they
 * come back in does not matter.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.CD.ExternalTransport;
using norrevik.Shipments.ShipmentSearch;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's outgoing vehicle: two shipments chosen in "Избор на пратки за експедиция" are attached to the vehicle and listed under it.
    /// </summary>
    public class NorrevikExpeditionShipmentsSelectTests
    {
        /// <summary>
        /// Reads a private instance field declared on the owner's runtime type itself; base classes
        /// are not searched.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void TwoChosenShipmentsAreListedUnderTheVehicle()
        {
            using (var server = new StandInServer())
            {
                foreach (int id in new[] { 101, 102, 301 })
                    server.Store.Save(new ShipmentContainer { ShipmentId = id, CustomerName = "Алфа ООД", LpCountryCode = "BG", UpCountryCode = "DE" });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 502, CDWarehouseId = 1, TransportCdType = ExternalTransportCdTypes.Expedition, RegPlate1 = "PB5555BB" });
                var terminal = new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София" };

                using (var editor = new ExternalTransportEditorExp(new ExternalTransportManager(server.MainForm, server.Role, terminal, 502)))
                {
                    editor.Show();
                    // The user selects the first and the third shipment and presses "Избор".
                    var answer = Dialogs.OnShown<ShipmentsForCdExpSelect>(select =>
                    {
                        var view = (DevExpress.XtraGrid.Views.Grid.GridView)Field(select, "OneLineShipmentsView");
                        // The rows are counted on the DataGridView inside the grid control, found
                        // as its only child of that type.
                        var shown = ((Control)Field(select, "OneLineShipmentsGrid")).Controls.OfType<DataGridView>().Single();
                        server.WaitFor(() => shown.Rows.Count == 3);
                        // The grid shows each shipment's number and customer, and takes more than one row.
                        Assert.Contains("101", shown.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue as string));
                        Assert.Contains("Алфа ООД", shown.Rows[0].Cells.Cast<DataGridViewCell>().Select(c => c.FormattedValue as string));
                        Assert.True(shown.MultiSelect);
                        view.SelectRow(0);
                        // With the rows in saved order, rows 0 and 2 hold 101 and 301, which are
                        // the ids the final assertion expects after the attach.
                        view.SelectRow(2);
                        ((Button)Field(select, "btnOk")).PerformClick();
                    });
                    typeof(ExternalTransportEditorExp).GetMethod("btnShipmentAttach_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(editor, new object[] { null, null });
                    answer.Dispose();

                    Assert.Empty(server.Errors);
                    var listed = (BindingSource)Field(editor, "shipmentsBS");
                    Assert.Equal(new[] { 101, 301 }, listed.Cast<ExternalTransportShipmentDTO>().Select(s => s.ShipmentId).OrderBy(i => i));
                }
            }
        }
    }
}
