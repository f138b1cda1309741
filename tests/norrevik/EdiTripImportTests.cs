/*
 * Opens the import form for trip 1 and checks the list against the three stored shipments. Only
 * the two with TripId 1 may be listed, each shown by its customer reference; shipment 21 of trip 2
 * must be left out. Picking the second row and pressing OK must leave the form's DialogResult at
 * OK, with no server errors.
 */
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The import of an incoming EDI trip (norrevik.Red.Import.ImportTruckForm): the trip's shipments are listed by their
    /// references, and OK imports the one picked.
    /// </summary>
    public class NorrevikEdiTripImportTests
    {
        [Fact]
        public void TripShipmentsAreListedByReferenceAndThePickedOneIsImported()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new EDIShipment { AldedorShipmentId = 11, TripId = 1, CustomerShipmentRef = "TP-REF-11", ConsigneeName = "Марица Транс" });
                server.Store.Save(new EDIShipment { AldedorShipmentId = 12, TripId = 1, CustomerShipmentRef = "TP-REF-12", ConsigneeName = "Енола" });
                server.Store.Save(new EDIShipment { AldedorShipmentId = 21, TripId = 2, CustomerShipmentRef = "TP-REF-21" });
                using (var form = new norrevik.Red.Import.ImportTruckForm(server.MainForm, server.Role, new EDITrip { TripId = 1 }, new BrirenexRoleProfile { CompanyId = 1 }))
                {
                    form.Show();
                    var list = Private.Get<ListBox>(form, "listBox");
                    // The list is filled after the form is shown, so the test waits for the first
                    // item before reading the list.
                    server.WaitFor(() => list.Items.Count > 0);

                    Assert.Equal(new[] { "TP-REF-11", "TP-REF-12" }, list.Items.Cast<object>().Select(list.GetItemText));
                    // Given the order asserted just above, index 1 is TP-REF-12, which is shipment
                    // 12.
                    list.SelectedIndex = 1;
                    Private.Get<Button>(form, "btnOk").PerformClick();

                    Assert.Empty(server.Errors);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                }
            }
        }
    }
}
