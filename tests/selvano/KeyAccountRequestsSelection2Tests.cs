using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// selvano's key-account desk (ShipmentRequestBrowserForKeyAccountsForm, J54): "active" and "closed" list the requests in the states each asks for.
    /// </summary>
    public class SelvanoKeyAccountRequestsSelection2Tests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void ActiveAndClosedListTheirOwnRequests()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CrmManagerConfig { SystemId = 40, ModuleId = 400001, ClientId1 = 1, RoleKey = "", Authorized = true, CrmSetId = 1, AllowedEmployeeIds = new List<int> { 1 }, AllowedEmployees = new List<EmployeeContainer> { new EmployeeContainer { EmployeeId = 1 } } });
                server.Store.Save(new CrmManagerKACConfig
                {
                    SystemId = 40, ModuleId = 500, ClientId1 = 1, RoleKey = "test", Authorized = true,
                    KeyAccountManagers = new List<CrmManagerKACConfigKAM> { new CrmManagerKACConfigKAM { IsChecked = true, MarketingAccounts = new List<MarketingAccount> { new MarketingAccount { CRMAccountId = 1 } } } }
                });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, Status = ShipmentRequestStatusTypes.Positive });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 3, Status = ShipmentRequestStatusTypes.Offered });

                using (var form = new selvano.ShipmentRequest.ShipmentRequestBrowserForKeyAccountsForm(server.MainForm, server.Role, new MsipForKeyAccountCrmManager { CompanyId = 1 }))
                {
                    form.Show();
                    server.WaitFor(() => Field(form, "shipmentRequestBrowserControl") != null);
                    var browser = Field(form, "shipmentRequestBrowserControl");
                    var requests = (BindingSource)Field(browser, "shipmentRequestsBindingSource");
                    server.WaitFor(() => requests.Count > 0);
                    var active = requests.Cast<ShipmentRequestContainer>().Select(r => r.ShipmentRequestId).OrderBy(i => i).ToList();

                    ((BarItem)Field(form, "btnFilter1Closed")).PerformClick();
                    server.WaitFor(() => requests.Cast<ShipmentRequestContainer>().All(r => r.ShipmentRequestId == 2));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 1, 3 }, active);
                    Assert.Equal(new[] { 2 }, requests.Cast<ShipmentRequestContainer>().Select(r => r.ShipmentRequestId));
                }
            }
        }
    }
}
