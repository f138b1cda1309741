using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// A shipment request registered from the daily activity: the new request that the saved action carries is listed on the
    /// customer service desk of its registering user with the action's customer and the text of its state; the action names its registering employee.
    /// </summary>
    public class EnolasvcRequestFromDailyActionTests
    {
        [Fact]
        public void RequestRegisteredWithAnActionIsListedWithItsCustomerStateAndUser()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new EmployeeContainer { EmployeeId = 1, PersonName = "Мария Петрова" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectId = 6, SubjectName = "Марица Транс ЕООД" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, Status = ShipmentRequestStatusTypes.Register, StatusName = "регистрирано", RegUserId = "друг" });

                new selvano.Controllers.Actions.ShipmentRequestController(server.MainForm, server.Role).CreateCrmShipmentRequest(3, 0, 6, 1, 1, true);
                var rows = new BrirenexService(server.MainForm, server.Role).GetShipmentRequests(new GetShipmentRequestsReq
                {
                    CreatorIds = new List<string> { "тест" }, ListRestriction = AldedorEnumsAldedorListRestrictions.None, RequestStatus = GetShipmentRequestStatus.Active, RequestType = GetShipmentRequestsTypes.Active
                }).Items;

                Assert.Empty(server.Errors);
                var row = Assert.Single(rows);
                Assert.Equal(new[] { "Марица Транс ЕООД", "регистрирано", "тест", "Мария Петрова" }, new[] { row.CRMAccountName, row.StatusName, row.RegUserId, row.RegByName });
                Assert.Equal("Мария Петрова", server.Store.Items(typeof(CRMActionShipmentRequestContainer)).Cast<CRMActionShipmentRequestContainer>().Single().RegisteredByEmployeeName);
            }
        }
    }
}
