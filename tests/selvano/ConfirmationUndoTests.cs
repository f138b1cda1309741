/*
 * Loads an Offered request 3 and a Valid request 4 into an Srb2CsControl hosted in a shown form.
 * It then moves the binding source over every row, runs the admin popup's BeforePopup handler at
 * each one and records the undo item's visibility by request id. Next it selects request 4 and
 * fires the undo click handler. Finally it checks that undo was hidden for 3 and shown for 4, and
 * that after reloading, row 4 is no longer Valid while row 3 stays Offered.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using selvano.ShipmentRequest;
using Xunit;

namespace tests
{
    /// <summary>
    /// The customer-service list's admin menu offers to undo a confirmation only for a confirmed (Valid) request, and the
    /// undo reaches that request's row in the reloaded list.
    /// </summary>
    public class SelvanoConfirmationUndoTests
    {
        /// <summary>
        /// Reads a private instance field declared on Srb2CsControl by name; a misspelt name makes
        /// GetField return null and GetValue then throws.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return typeof(Srb2CsControl).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void Call(object owner, string handler)
        {
            // Invokes a private handler with a null sender and null event args, so any handler
            // called this way has to work without either.
            typeof(Srb2CsControl).GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, null });
        }

        [Fact]
        public void UndoIsOfferedOnlyForTheConfirmedRequestAndChangesItsRow()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmConfig());
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 3, Status = ShipmentRequestStatusTypes.Offered, RegUserId = "тест", CustomerName = "Енола ООД" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 4, Status = ShipmentRequestStatusTypes.Valid, RegUserId = "тест", CustomerName = "Енола ООД" });
                using (var form = new Form())
                using (var control = new Srb2CsControl(server.MainForm, server.Role, null) { Dock = DockStyle.Fill })
                {
                    form.Controls.Add(control);
                    form.Show();
                    control.Rfl(new GetShipmentRequestsReq { CreatorIds = new List<string> { "тест" }, RequestStatus = GetShipmentRequestStatus.Active, RequestType = GetShipmentRequestsTypes.Active });
                    var requests = (BindingSource)Field(control, "shipmentRequestsBS");
                    var undo = (BarItem)Field(control, "btnUndoShipmentRequestConformation");
                    var offered = new Dictionary<int, BarItemVisibility>();
                    for (var i = 0; i < requests.Count; i++)
                    {
                        // Setting Position makes that row Current, and the popup handler runs
                        // against that row when it sets the undo item's visibility.
                        requests.Position = i;
                        Call(control, "adminModePopup_BeforePopup");
                        offered[((ShipmentRequestContainer)requests.Current).ShipmentRequestId] = undo.Visibility;
                    }
                    // IndexOf on the instance that Single finds locates request 4 whatever order
                    // the control lists rows in.
                    requests.Position = requests.IndexOf(requests.Cast<ShipmentRequestContainer>().Single(r => r.ShipmentRequestId == 4));
                    Call(control, "btnUndoShipmentRequestConformation_ItemClick");

                    Assert.Empty(server.Errors);
                    Assert.Equal(BarItemVisibility.Never, offered[3]);
                    Assert.Equal(BarItemVisibility.Always, offered[4]);
                    var rows = requests.Cast<ShipmentRequestContainer>().ToDictionary(r => r.ShipmentRequestId, r => r.Status);
                    Assert.NotEqual(ShipmentRequestStatusTypes.Valid, rows[4]);
                    Assert.Equal(ShipmentRequestStatusTypes.Offered, rows[3]);
                }
            }
        }
    }
}
