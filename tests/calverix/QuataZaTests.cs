using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using calverix.QuataZa.Inserts.WWW;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's setup window: it shows the role's stored navigator and opens the panel of the
    /// chosen item; its customer portal panel saves what the user changes.
    /// </summary>
    public class CalverixQuataZaTests
    {
        [Fact]
        public void TheRolesNavigatorOpensThePanelOfTheChosenItem()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new QuataZaRoleNavigatorConfig());
                server.Store.Save(new QuataZaRoleNavigator
                {
                    SystemId = 1, ModuleId = 1, RoleKey = server.Role.Key, Authorized = true,
                    NavItems = new List<QuataZaRoleNavigatorItem>
                    {
                        new QuataZaRoleNavigatorItem { Id = 1, Pid = 0, InsertCode = "UsersManager", Title = "Потребители" },
                        new QuataZaRoleNavigatorItem { Id = 2, Pid = 0, InsertCode = "RoleManager", Title = "Роли" }
                    }
                });
                using (var window = new calverix.QuataZa.QuataZa(server.MainForm, server.Role))
                {
                    var navigator = (BindingSource)typeof(calverix.QuataZa.QuataZa).GetField("roleNavigatorBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                    var insert = typeof(calverix.QuataZa.QuataZa).GetField("currentInsert", BindingFlags.NonPublic | BindingFlags.Instance);
                    window.Show();
                    // Waiting on both conditions keeps the asserts from running before the first
                    // item's panel has been opened.
                    server.WaitFor(() => navigator.Count > 0 && insert.GetValue(window) != null);
                    Assert.Equal("Потребители", ((QuataZaRoleNavigatorItem)navigator.Current).Title);
                    Assert.IsType<LoginsBrowser>(insert.GetValue(window));

                    // Only the navigator's position changes here, so the window must open the
                    // panel for the newly current item by itself.
                    navigator.Position = 1;

                    Assert.IsType<RolesBrowser>(insert.GetValue(window));
                    Assert.Empty(server.Errors);
                }
            }
        }

        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Chooses a row of a look-up's list as a user does: the list's row, then the list closed.</summary>
        private static void Pick(object edit, int row)
        {
            // The look-up must hold exactly one ComboBox child; Single throws otherwise and fails
            // the test.
            var list = ((Control)edit).Controls.OfType<ComboBox>().Single();
            list.SelectedIndex = row;
            // The list is closed after the row is chosen, so the edit goes through the same steps
            // as a pick made with the mouse.
            typeof(ComboBox).GetMethod("OnDropDownClosed", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(list, new object[] { EventArgs.Empty });
        }

        /// <summary>The portal panel of the client role WEB: two home pages, warehouse groups 1 (warehouses 1, 2) and 2 (warehouse 3).</summary>
        private static CustomersWwwConfig OpenPortal(StandInServer server, Form host)
        {
            // A client-type role keyed WEB, matching the RoleKey of the portal config saved below.
            server.Store.Save(new RoleContainer { RoleId = 3, Key = "WEB", Name = "Клиенти (портал)", RoleType = RoleTypes.Client });
            server.Store.Save(new WebProtalMainRoleConfigHomePageCatalog { HomePages = new List<HomePage> { new HomePage { HomePageName = "Пратки", HomePageUrl = "/shipments" }, new HomePage { HomePageName = "Склад", HomePageUrl = "/wms" } } });
            // The stored home URL is the first catalog page's, so row 1 of the home page look-up
            // is the other page.
            server.Store.Save(new WebProtalMainRoleConfig { RoleKey = "WEB", HomeUrl = "/shipments", Subjects = new List<WebProtalMainRoleConfigCompanyItem>() });
            server.Store.Save(new WarehouseGroupContainer { WarehouseGroupId = 1, Name = "Собствени складове" });
            server.Store.Save(new WarehouseGroupContainer { WarehouseGroupId = 2, Name = "Външни складове" });
            server.Store.Save(new WarehouseContainer { WarehouseId = 1, WarehouseGroupId = 1, Name = "Централен склад" });
            server.Store.Save(new WarehouseContainer { WarehouseId = 2, WarehouseGroupId = 1, Name = "Южен склад" });
            server.Store.Save(new WarehouseContainer { WarehouseId = 3, WarehouseGroupId = 2, Name = "Северен склад" });
            // The stored WMS setup names group 1 with both of its warehouses, so picking the other
            // group must change the group and its warehouse list together.
            server.Store.Save(new WebApiRoleConfig { Authorized = true, ConfigWms = new WebApiRoleConfigWms { WarehouseGroupId = 1, Warehouses = new List<WebApiRoleConfigWmsWarehouseItem> { new WebApiRoleConfigWmsWarehouseItem { WarehouseId = 1, WarehouseName = "Централен склад", WarehouseCode = "" }, new WebApiRoleConfigWmsWarehouseItem { WarehouseId = 2, WarehouseName = "Южен склад", WarehouseCode = "" } } } });
            var panel = new CustomersWwwConfig();
            // The host is shown before Exec, so the panel is opened inside a visible form.
            host.Show();
            panel.Exec(host, server.MainForm, server.Role);
            return panel;
        }

        [Fact]
        public void APortalHomePageChangedBackAfterASaveIsSavedToo()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = OpenPortal(server, host))
            {
                var save = (Button)Field(panel, "btnSave");
                // The home URL edit belongs to the nested portalConfig control, so two private
                // field reads are chained.
                var homeUrl = Field(Field(panel, "portalConfig"), "homeUrlEdit");
                // Row 1 is the second catalog page, so the first save must store its URL.
                Pick(homeUrl, 1);
                save.PerformClick();
                Assert.Equal("/wms", server.Store.Items(typeof(WebProtalMainRoleConfig)).Cast<WebProtalMainRoleConfig>().Single().HomeUrl);

                // Row 0 restores the value the store held at the start. The save button must still
                // be enabled, and the second save must store the value again rather than treat it
                // as unchanged.
                Pick(homeUrl, 0);

                Assert.True(save.Enabled);
                save.PerformClick();
                Assert.Equal("/shipments", server.Store.Items(typeof(WebProtalMainRoleConfig)).Cast<WebProtalMainRoleConfig>().Single().HomeUrl);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void AnotherWarehouseGroupAloneIsSavedWithItsWarehouses()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = OpenPortal(server, host))
            {
                var save = (Button)Field(panel, "btnSave");
                var portal = Field(panel, "portalConfig");
                ((DevExpress.XtraTab.XtraTabControl)Field(portal, "xtraTabControl2")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(portal, "xtraTabPage6");

                // Row 1 of the group look-up is expected to be group 2, which holds only warehouse
                // 3.
                Pick(Field(portal, "WarehouseGroupIdSpinEdit"), 1);

                Assert.True(save.Enabled);
                save.PerformClick();
                var stored = server.Store.Items(typeof(WebApiRoleConfig)).Cast<WebApiRoleConfig>().Last().ConfigWms;
                // The saved setup has group 2 and only warehouse 3. Warehouses 1 and 2 of the old
                // group must not be carried over.
                Assert.Equal(2, stored.WarehouseGroupId);
                Assert.Equal(new[] { 3 }, stored.Warehouses.Select(w => w.WarehouseId));
                Assert.Empty(server.Errors);
            }
        }
    }
}
