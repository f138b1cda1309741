/*
 * Checks two writes on shipment 102 and shipment 101: a cancel of 102 and a close of 101. It then
 * reads the short status codes of the shipment rows and the terminal's receiving items. The close
 * asks for confirmation in a UacForm, which is answered by a dialog hook.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// State changes the server stand-in writes on rows that hold short status codes: a cancel takes the code of the cancelled
    /// ones, a close or a cancel that no code fits (a terminal's receiving row) ends the item among the archived.
    /// </summary>
    public class EnolasvcShortStatusCodeStateTests
    {
        [Fact]
        public void CancelAndCloseOfAShipmentShowOnItsRowsAmongTheCancelledAndArchived()
        {
            using (var server = new StandInServer())
            {
                // Seeds shipments with codes new, dep, can and arc. The expected result is 101
                // "arc" after its close, 102 "can" after its cancel, and 103 and 104 unchanged.
                foreach (var row in new[] { new[] { "101", "new" }, new[] { "102", "dep" }, new[] { "103", "can" }, new[] { "104", "arc" } })
                    server.Store.Save(new NE_Shipment02DTO { shipment_id = int.Parse(row[0]), status_code = row[1], customer_name = "Алфа ООД" });
                server.Store.Save(new CDItemDTO { ItemId = 101, ItemTypeId = 2, Status = "exp" });
                server.Store.Save(new CDItemDTO { ItemId = 102, ItemTypeId = 2, Status = "prc" });
                server.Store.Save(new CDItemDTO { ItemId = 103, ItemTypeId = 2, Status = "arc" });
                // Item 202 has type 1 and is not touched by either write, so it should keep "prc".
                // Items 101 and 102 should both end as "arc".
                server.Store.Save(new CDItemDTO { ItemId = 202, ItemTypeId = 1, Status = "prc" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, ShipmentIndex = "" });
                server.Store.Save(new RoadCourseContainer { CourseId = 202, CarrierName = "Карго Транс ЕООД" });
                var service = new BrirenexService(server.MainForm, server.Role);

                service.ShipmentCancel(new ShipmentCancelReq { ShipmentId = 102 });
                // Fills the private uacEdit with "1234" and confirms with OK when the UacForm is
                // shown. The hook lasts only for the using block, so the close must run inside it.
                using (Dialogs.OnShown<welnerio.UacForm>(f =>
                {
                    ((TextEdit)f.GetType().GetField("uacEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = "1234";
                    f.DialogResult = DialogResult.OK;
                }))
                {
                    service.ShipmentClose(new ShipmentCloseReq { ShipmentId = 101, Note = "Транспортът отпада" });
                }

                Assert.Empty(server.Errors);
                var shipments = server.Store.Items(typeof(NE_Shipment02DTO)).Cast<NE_Shipment02DTO>().ToDictionary(s => s.shipment_id, s => s.status_code);
                Assert.Equal(new[] { "arc", "can", "can", "arc" }, new[] { 101, 102, 103, 104 }.Select(i => shipments[i]));
                var terminal = server.Store.Items(typeof(CDItemDTO)).Cast<CDItemDTO>().ToDictionary(r => r.ItemId, r => r.Status);
                Assert.Equal(new[] { "arc", "arc", "prc" }, new[] { 101, 102, 202 }.Select(i => terminal[i]));
            }
        }
    }
}
