using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// A cancelled shipment request (J48) is cancelled in the record the editor loads too (its action's request), not only in the list
    /// row; another request keeps its state.
    /// </summary>
    public class SelvanoShipmentRequestState3Tests
    {
        [Fact]
        public void CancelledRequestIsCancelledWhereTheEditorLoadsIt()
        {
            using (var server = new StandInServer())
            {
                foreach (int id in new[] { 1, 2 })
                {
                    server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = id, Status = ShipmentRequestStatusTypes.Register, StatusName = "регистрирано", CustomerName = "Енола ООД" });
                    server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 10 + id, CRMAccountId = 1, AccountName = "Енола ООД",
                        ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = id, Status = ShipmentRequestStatusTypes.Register, StatusName = "регистрирано", CustomerName = "Енола ООД" } });
                }
                using (var form = new selvano.ShipmentRequest.ShipmentRequestCancelationForm(server.MainForm, server.Role, new CrmManagerConfig(), 1))
                {
                    var reason = (Control)form.GetType().GetField("reasonEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    reason.Text = "Клиентът се отказа";
                    form.GetType().GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                var service = new CRMService(server.MainForm, server.Role);

                Assert.Empty(server.Errors);
                Assert.Equal(ShipmentRequestStatusTypes.Canceled, service.GetActionByShipmentRequestId(1).ShipmentRequestContainer.Status);
                Assert.Equal(ShipmentRequestStatusTypes.Register, service.GetActionByShipmentRequestId(2).ShipmentRequestContainer.Status);
            }
        }
    }
}
