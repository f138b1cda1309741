using System;
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a write changes: a cancelled shipment request activated again from the desk (J50) reads as it did before the cancel.
    /// </summary>
    public class EnolasvcState11Tests
    {
        [Fact]
        public void ActivatedRequestGetsBackItsStateAndItsText()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened, StatusName = "отворено" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 5, Status = ShipmentRequestStatusTypes.Closed, StatusName = "отказано" });
                server.Store.Save(new ShipmentRequestCancelationContainer { ShipmentRequestId = 5, CancelationReason = "Клиентът се отказа от превоза" });
                using (var form = new selvano.ShipmentRequest.ShipmentRequestCancelationForm(server.MainForm, server.Role, new CrmManagerConfig(), 1))
                {
                    ((DevExpress.XtraEditors.MemoEdit)typeof(selvano.ShipmentRequest.ShipmentRequestCancelationForm).GetField("reasonEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form)).Text = "Цената е висока";
                    typeof(selvano.ShipmentRequest.ShipmentRequestCancelationForm).GetMethod("btnOk_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { null, EventArgs.Empty });
                }
                var row = server.Store.Items(typeof(ShipmentRequestContainer)).Cast<ShipmentRequestContainer>().Single(r => r.ShipmentRequestId == 1);
                Assert.Equal("отказано", row.StatusName);

                new CRMService(server.MainForm, server.Role).CancelShipmentRequestUndo(1, row.Status);

                Assert.Empty(server.Errors);
                Assert.Equal(ShipmentRequestStatusTypes.Opened, row.Status);
                Assert.Equal("отворено", row.StatusName);
            }
        }
    }
}
