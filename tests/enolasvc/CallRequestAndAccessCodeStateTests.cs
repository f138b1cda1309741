/*
 * Checks two writes through CRMService and BrirenexService against seeded StandInServer data. The
 * first creates a shipment request for each of two customers and loads it back, expecting the
 * customer name, status and status name of the seeded request for that customer, and today's
 * registration date. The second closes a shipment while answering the UacForm prompt with a code:
 * a code not in the store must throw ServiceException and log errors, and the stored code must
 * close cleanly.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a write changes: the shipment request an incoming call creates for a customer and the access code a shipment's close
    /// carries.
    /// </summary>
    public class EnolasvcCallRequestAndAccessCodeStateTests
    {
        [Fact]
        public void CreatedRequestTakesItsCustomerDateAndStatusText()
        {
            using (var server = new StandInServer())
            {
                // Srg rows tie request 1 to customer 1 and request 2 to customer 6; the request
                // containers then give each request's customer name and status.
                server.Store.Save(new Srg { ShipmentRequestId = 1, CustomerId = 1 });
                server.Store.Save(new Srg { ShipmentRequestId = 2, CustomerId = 6 });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, CustomerName = "Енола ООД", Status = ShipmentRequestStatusTypes.Opened, StatusName = "отворено" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, CustomerName = "Марица Транс ЕООД", Status = ShipmentRequestStatusTypes.Register, StatusName = "регистрирано" });
                var service = new CRMService(server.MainForm, server.Role);

                // Creates a request with CreateCrmAction set, then loads it by the returned id
                // with ReturnContainer set, so the full container comes back.
                Func<int, ShipmentRequestContainer> created = customer => service.SrgLoad(new SrgLoadReq
                {
                    ShipmentRequestId = service.SrgCreate(new SrgCreateReq { CreateCrmAction = true, CustomerId = customer }).Srg.ShipmentRequestId,
                    ReturnContainer = true
                }).ShipmentContainer;
                // Customer 6 is created before customer 1, the reverse of the seed order.
                var maritza = created(6);
                var enola = created(1);

                Assert.Empty(server.Errors);
                Assert.Equal("Марица Транс ЕООД", maritza.CustomerName);
                Assert.Equal("Енола ООД", enola.CustomerName);
                // The new request for customer 6 must take the Register status and status text of
                // that customer's seeded request.
                Assert.Equal(ShipmentRequestStatusTypes.Register, maritza.Status);
                Assert.Equal("регистрирано", maritza.StatusName);
                Assert.Equal(DateTime.Today, maritza.RegDate.Date);
            }
        }

        [Fact]
        public void CloseIsRefusedForAnAccessCodeNoneHolds()
        {
            using (var server = new StandInServer())
            {
                // The store holds a single access code, 1234, with empty Rules.
                server.Store.Save(new UacContainer { UacId = "1234", Rules = new Rules() });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, status_code = "new" });
                var service = new BrirenexService(server.MainForm, server.Role);
                Action<string> close = code =>
                {
                    // Each close answers the UacForm by writing the code into its private uacEdit
                    // box and setting DialogResult to OK.
                    using (Dialogs.OnShown<UacForm>(f =>
                    {
                        ((DevExpress.XtraEditors.TextEdit)typeof(UacForm).GetField("uacEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f)).Text = code;
                        f.DialogResult = System.Windows.Forms.DialogResult.OK;
                    }))
                    {
                        service.ShipmentClose(new ShipmentCloseReq { ShipmentId = 101, Note = "Приключена" });
                    }
                };

                // The unknown code must throw and log errors; the errors are cleared so that the
                // second close is judged on its own.
                Assert.Throws<ServiceException>(() => close("9999"));
                Assert.NotEmpty(server.Errors);
                server.Errors.Clear();
                close("1234");
                Assert.Empty(server.Errors);
            }
        }
    }
}
