/*
 * Runs delivery orders through cancel, reactivate and close on DeliveryOrdersControl. After each
 * step it refills the control for a set of statuses and compares the rows as "number status name"
 * strings. The view and click helpers both end by waiting until the private RefillClient is null,
 * so each assertion reads a list whose refill has completed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// A delivery order's state changes reach its row under the view that lists it: cancelled it reads as the cancelled
    /// ones do, reactivated (DoCancelBack) it is new again, closed it is in the state the closed view asks for.
    /// </summary>
    public class DordaniaDeliveryOrderStateTests
    {
        /// <summary>
        /// These are the status sets passed to Refill: the active view covers New, Reservation and
        /// Processed, and the closed view covers Received and Undelivered.
        /// </summary>
        private static readonly List<DeliveryOrderHistoryStatusTypes> active = new List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.New, DeliveryOrderHistoryStatusTypes.Reservation, DeliveryOrderHistoryStatusTypes.Processed };
        private static readonly List<DeliveryOrderHistoryStatusTypes> closed = new List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.Received, DeliveryOrderHistoryStatusTypes.Undelivered };

        [Fact]
        public void CancelledReactivatedAndClosedOrdersShowTheirStates()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 1, WarehouseId = 2, DocumentNumber = "П-1", Status = DeliveryOrderHistoryStatusTypes.New, StatusName = "регистрирана" });
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 2, WarehouseId = 2, DocumentNumber = "П-2", Status = DeliveryOrderHistoryStatusTypes.Reservation, StatusName = "резервирана" });
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 3, WarehouseId = 2, DocumentNumber = "П-3", Status = DeliveryOrderHistoryStatusTypes.Canceled, StatusName = "анулирана" });
                using (var control = new dordania.DeliveryOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    var orders = Private.Get<BindingSource>(control, "ordersBindingSource");
                    Func<List<DeliveryOrderHistoryStatusTypes>, List<string>> view = statuses =>
                    {
                        control.Refill(statuses, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        server.WaitFor(() => Private.Get<object>(control, "RefillClient") == null);
                        return orders.Cast<DeliveryOrderContainer>().Select(o => o.DocumentNumber + " " + o.StatusName).ToList();
                    };
                    Action<string, string> click = (number, handler) =>
                    {
                        // The grid's own refocus after its refill is handled first, so that the order chosen here stays current.
                        Application.DoEvents();
                        // Selects the order by its number in the list as it stands now; FindIndex
                        // gives -1 if the number is missing.
                        orders.Position = orders.Cast<DeliveryOrderContainer>().ToList().FindIndex(o => o.DocumentNumber == number);
                        // The private menu handler is called by reflection with a null sender and
                        // null arguments, and its confirmation is answered Yes.
                        Dialogs.Answer(() => Private.Call(control, handler, null, null), DialogResult.Yes);
                        // The control refills its own list after the change.
                        server.WaitFor(() => Private.Get<object>(control, "RefillClient") == null);
                    };

                    Assert.Equal(new[] { "П-1 регистрирана", "П-2 резервирана" }, view(active));
                    click("П-1", "btnCancelProcess1Popup_ItemClick");
                    // The cancelled rows are sorted before comparing, so the test does not depend
                    // on the order in which П-1 and П-3 appear in the list.
                    Assert.Equal(new[] { "П-1 анулирана", "П-3 анулирана" }, view(new List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.Canceled }).OrderBy(o => o));
                    click("П-1", "btnActivateProcess5Popup_ItemClick");
                    Assert.Equal(new[] { "П-1 регистрирана", "П-2 резервирана" }, view(active));
                    click("П-2", "btnCloseProcess3Popup_ItemClick");
                    Assert.Equal(new[] { "П-1 регистрирана" }, view(active));
                    // Closing П-2 removes it from the active view and shows it under the closed
                    // statuses with the name "приемане".
                    Assert.Equal(new[] { "П-2 приемане" }, view(closed));
                    Assert.Empty(server.Errors);
                }
            }
        }
    }
}
