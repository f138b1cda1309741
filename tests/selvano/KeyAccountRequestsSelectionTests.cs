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
    /// selvano's key-account desk (ShipmentRequestBrowserForKeyAccountsForm): "active" and "closed" list the requests in the states each asks for;
    /// the user clears a manager's tick in the users filter with the mouse, and the list then holds only the requests of the ticked manager's accounts.
    /// </summary>
    public class SelvanoKeyAccountRequestsSelectionTests
    {
        /// <summary>
        /// Looks up the field on the runtime type only, so the field must be declared on that type
        /// itself. A private field of a base class is not found; GetField then returns null and
        /// GetValue throws.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>The desk's configurations, with the given key-account managers.</summary>
        private static void Desk(StandInServer server, params CrmManagerKACConfigKAM[] managers)
        {
            // Both configurations share SystemId 40. The first, with an empty RoleKey, allows
            // employee 1. The second, keyed "test", carries the managers in the order given, and
            // the tick check at the end of the last test relies on that order.
            server.Store.Save(new CrmManagerConfig { SystemId = 40, ModuleId = 400001, ClientId1 = 1, RoleKey = "", Authorized = true, CrmSetId = 1, AllowedEmployeeIds = new List<int> { 1 }, AllowedEmployees = new List<EmployeeContainer> { new EmployeeContainer { EmployeeId = 1 } } });
            server.Store.Save(new CrmManagerKACConfig { SystemId = 40, ModuleId = 500, ClientId1 = 1, RoleKey = "test", Authorized = true, KeyAccountManagers = managers.ToList() });
        }

        [Fact]
        public void ActiveAndClosedListTheirOwnRequests()
        {
            using (var server = new StandInServer())
            {
                Desk(server, new CrmManagerKACConfigKAM { IsChecked = true, MarketingAccounts = new List<MarketingAccount> { new MarketingAccount { CRMAccountId = 1 } } });
                // Three requests, one per status. The assertions expect Opened and Offered under
                // active, and Positive under closed.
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
                    // The snapshot is taken before the switch, because the closed filter refills
                    // the same binding source. It is sorted so the comparison does not depend on
                    // list order.
                    var active = requests.Cast<ShipmentRequestContainer>().Select(r => r.ShipmentRequestId).OrderBy(i => i).ToList();

                    ((BarItem)Field(form, "btnFilter1Closed")).PerformClick();
                    // All is true on an empty list, so this wait can also end with no rows. The
                    // equality check below tells that case apart.
                    server.WaitFor(() => requests.Cast<ShipmentRequestContainer>().All(r => r.ShipmentRequestId == 2));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 1, 3 }, active);
                    Assert.Equal(new[] { 2 }, requests.Cast<ShipmentRequestContainer>().Select(r => r.ShipmentRequestId));
                }
            }
        }

        [Fact]
        public void ARouteThatIsNoLongerListedLeavesTheDestinations()
        {
            using (var server = new StandInServer())
            {
                Desk(server, new CrmManagerKACConfigKAM { IsChecked = true, MarketingAccounts = new List<MarketingAccount> { new MarketingAccount { CRMAccountId = 1 } } });
                // Two routes: BG to DE on the active request and BG to FR on the closed one. After
                // the switch only the closed request's route should remain, shown as "BG-FR".
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened, FromCountryCode = "BG", ToCountryCode = "DE" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, Status = ShipmentRequestStatusTypes.Positive, FromCountryCode = "BG", ToCountryCode = "FR" });

                using (var form = new selvano.ShipmentRequest.ShipmentRequestBrowserForKeyAccountsForm(server.MainForm, server.Role, new MsipForKeyAccountCrmManager { CompanyId = 1 }))
                {
                    form.Show();
                    server.WaitFor(() => Field(form, "shipmentRequestBrowserControl") != null);
                    // Cast to the concrete browser type because Destinations is read as a public
                    // property, not through Field.
                    var browser = (selvano.ShipmentRequest.ShipmentRequestBrowserControl)Field(form, "shipmentRequestBrowserControl");
                    var requests = (BindingSource)Field(browser, "shipmentRequestsBindingSource");
                    server.WaitFor(() => requests.Count > 0);

                    ((BarItem)Field(form, "btnFilter1Closed")).PerformClick();
                    server.WaitFor(() => requests.Cast<ShipmentRequestContainer>().All(r => r.ShipmentRequestId == 2));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "BG-FR" }, browser.Destinations.Select(d => d.DisplayText));
                }
            }
        }

        [Fact]
        public void AClickOnAManagersCheckBoxLeavesOnlyTheOtherManagersRequests()
        {
            using (var server = new StandInServer())
            {
                // Two ticked managers, one per account: account 1 for the first and account 3 for
                // the second.
                Desk(server, new CrmManagerKACConfigKAM { PersonName = "Иван Иванов", IsChecked = true, MarketingAccounts = new List<MarketingAccount> { new MarketingAccount { CRMAccountId = 1 } } },
                    new CrmManagerKACConfigKAM { PersonName = "Мария Петрова", IsChecked = true, MarketingAccounts = new List<MarketingAccount> { new MarketingAccount { CRMAccountId = 3 } } });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 1, Status = ShipmentRequestStatusTypes.Opened });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, Status = ShipmentRequestStatusTypes.Opened });
                // These actions link account 1 to request 1 and account 3 to request 2. Clearing
                // the first manager's tick is expected to leave only request 2.
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 2, CRMAccountId = 1, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 1 } });
                server.Store.Save(new CRMActionShipmentRequestContainer { CRMActionId = 4, CRMAccountId = 3, ShipmentRequestContainer = new ShipmentRequestContainer { ShipmentRequestId = 2 } });

                using (var form = new selvano.ShipmentRequest.ShipmentRequestBrowserForKeyAccountsForm(server.MainForm, server.Role, new MsipForKeyAccountCrmManager { CompanyId = 1 }))
                {
                    form.Show();
                    server.WaitFor(() => Field(form, "shipmentRequestBrowserControl") != null);
                    var requests = (BindingSource)Field(Field(form, "shipmentRequestBrowserControl"), "shipmentRequestsBindingSource");
                    // Both requests must be listed before the click, so the later wait for a
                    // single row shows that the filter removed one.
                    server.WaitFor(() => requests.Count == 2);

                    // The user opens the users filter and clicks the first manager's check box.
                    ((BarItem)Field(form, "btnShowHideUsersFilter")).PerformClick();
                    // Lets the users filter panel lay out so its grid cells get a size.
                    Application.DoEvents();
                    var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field(form, "employeesGrid"));
                    // Single throws unless exactly one column is bound to IsChecked.
                    var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "IsChecked");
                    // Row 0 is the first manager in the employees list.
                    var cell = grid.GetCellDisplayRectangle(column.Index, 0, false);
                    // An empty rectangle would put the synthetic click at the grid's corner, away
                    // from the box.
                    Assert.True(cell.Width > 0, "the cell is shown");
                    var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                    // A click on the box: the button goes down, the click is raised as the button comes up, then the button is up.
                    foreach (var step in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                        typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                    // Waits for the list to be refilled after the tick change.
                    server.WaitFor(() => requests.Count == 1);

                    Assert.Empty(server.Errors);
                    var managers = ((BindingSource)Field(form, "employeesBindingSource")).Cast<CrmManagerKACConfigKAM>().ToList();
                    // The first manager is now unticked and the second still ticked, in the order
                    // passed to Desk.
                    Assert.Equal(new[] { false, true }, managers.Select(m => m.IsChecked));
                    Assert.Equal(new[] { 2 }, requests.Cast<ShipmentRequestContainer>().Select(r => r.ShipmentRequestId));
                }
            }
        }
    }
}
