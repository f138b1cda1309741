/*
 * Runs the roles browser against a StandInServer whose store is seeded first. It then reads the
 * browser's private binding sources, timers and controls by reflection to check what the browser
 * lists, filters, binds and saves. In each test the server, a host form and one or more browsers
 * sit in nested using blocks, so every browser is disposed before the server. Open has to run
 * before any check on details, because it waits until the RefillDetails timer has stopped. After
 * each flow the errors the server collected are asserted empty.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's roles browser: the list keeps client roles by name and shows Gar roles only to a Gar
    /// role; a role without permission settings gets the default ones stored and bound.
    /// </summary>
    public class CalverixRolesBrowserTests
    {
        /// <summary>
        /// Reads a private instance field by name through reflection. GetField only looks at the
        /// runtime type, so private fields of base classes are not found, and an unknown name makes
        /// GetField return null, so GetValue then throws NullReferenceException.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Returns the role names in the order rolesBindingSource holds them, which is the order
        /// the assertions compare; the cast requires every item to be a RoleContainer.
        /// </summary>
        private static List<string> Shown(RolesBrowser browser)
        {
            return ((BindingSource)Field(browser, "rolesBindingSource")).Cast<RoleContainer>().Select(r => (string)r.Name).ToList();
        }

        /// <summary>Execs the browser and lets the details of its first role load.</summary>
        private static void Open(RolesBrowser browser, Form host, StandInServer server)
        {
            browser.Exec(host, server.MainForm, server.Role);
            var details = (Timer)Field(browser, "RefillDetails");
            // The current role's details count as loaded once the browser's RefillDetails timer is
            // no longer enabled.
            server.WaitFor(() => !details.Enabled);
        }

        /// <summary>
        /// Seeds four roles: three client roles, one of them marked IsGar, and the Standard role
        /// Агенти, plus an empty StartupRoleConfiguration. Sorted by name, the client roles come
        /// out as Администратори, Склад, Счетоводство, and Агенти sorts ahead of them all.
        /// </summary>
        private static void SeedRoles(StandInServer server)
        {
            server.Store.Save(new RoleContainer { Key = "buh", Name = "Счетоводство", RoleType = RoleTypes.Client });
            server.Store.Save(new RoleContainer { Key = "admin", Name = "Администратори", RoleType = RoleTypes.Client, IsGar = true });
            server.Store.Save(new RoleContainer { Key = "sklad", Name = "Склад", RoleType = RoleTypes.Client });
            server.Store.Save(new RoleContainer { Key = "agent", Name = "Агенти", RoleType = RoleTypes.Standard });
            server.Store.Save(new StartupRoleConfiguration());
        }

        [Fact]
        public void ListKeepsClientRolesByNameAndGarRolesForGarOnly()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                SeedRoles(server);
                using (var browser = new RolesBrowser())
                {
                    Open(browser, host, server);
                    Assert.Equal(new[] { "Склад", "Счетоводство" }, Shown(browser));
                }

                // A second browser is opened so that the list is read again with the changed role;
                // the first browser has already been disposed at this point.
                server.Role.IsGar = true;
                using (var browser = new RolesBrowser())
                {
                    Open(browser, host, server);
                    Assert.Equal(new[] { "Администратори", "Склад", "Счетоводство" }, Shown(browser));
                }
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void SearchTextKeepsFilteringTheRolesReadAgain()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new RolesBrowser())
            {
                SeedRoles(server);
                Open(browser, host, server);
                var tree = (DevExpress.XtraTreeList.TreeList)Field(browser, "roleList");
                // Reads the rows that the tree's inner DataGridView keeps visible, trimming the
                // text of the first cell, so the result follows the search filter.
                System.Func<string[]> shown = () => Private.Get<DataGridView>(tree, "Grid").Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => ((string)r.Cells[0].Value).Trim()).ToArray();
                var search = (DevExpress.XtraEditors.SearchControl)Field(browser, "searchControl1");

                var listed = (BindingSource)Field(browser, "rolesBindingSource");
                // Gives the name of the role currently held by rolesBindingSource, which must
                // always be one of the shown rows.
                System.Func<string> current = () => (string)((RoleContainer)listed.Current).Name;

                // A text that hides the current role (Склад) makes the first shown one current.
                search.Text = "сч";
                Assert.Equal(new[] { "Счетоводство" }, shown());
                Assert.Equal("Счетоводство", current());
                // "Опресняване": the roles read again keep to the box's text, and the current role to a shown one.
                var before = listed.List;
                // Calls the refresh handler directly with a null sender and null args, so the
                // handler must not use them.
                Private.Call(browser, "btnRefill_ItemClick", null, null);
                server.WaitFor(() => listed.List != before);
                Assert.Equal(new[] { "Счетоводство" }, shown());
                Assert.Equal("Счетоводство", current());
                // A text that matches no role hides every row.
                search.Text = "zzz";
                Assert.Empty(shown());
                // Clearing the text shows both client roles again, in name order.
                search.Text = "";
                Assert.Equal(new[] { "Склад", "Счетоводство" }, shown());
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void RoleWithoutPermissionsGetsTheDefaultOnesStored()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new RolesBrowser())
            {
                SeedRoles(server);
                Open(browser, host, server);

                var bound = (BindingSource)Field(browser, "roleSettingsPermissionBindingSource");

                Assert.Empty(server.Errors);
                var stored = server.Store.Items(typeof(RoleSettingsPermission)).Cast<RoleSettingsPermission>().ToList();
                Assert.NotEmpty(stored);
                // Every stored permission row must belong to sklad, with ModuleId 1 and Authorized
                // set. So the defaults were written only for Склад, the role made current by Open
                // as the first client role by name.
                Assert.All(stored, p => Assert.True(p.RoleKey == "sklad" && p.ModuleId == 1 && p.Authorized));
                // The bound permission row is the one stored for that same role.
                Assert.Equal("sklad", ((RoleSettingsPermission)bound.Current).RoleKey);
            }
        }

        [Fact]
        public void StartupModuleSavedFromTheGridComesBackFromTheServer()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                SeedRoles(server);
                // Adds a configuration with one enabled module named Склад, next to the empty one
                // saved by SeedRoles.
                server.Store.Save(new StartupRoleConfiguration { StatupInfo = new List<ModuleStatupInfo> { new ModuleStatupInfo { ModuleName = "Склад", IsEnabled = true } } });
                using (var browser = new RolesBrowser())
                {
                    Open(browser, host, server);
                    var module = ((BindingSource)Field(browser, "startupInfoBindingSource")).Cast<ModuleStatupInfo>().Single();
                    module.Autostart = true;
                    // Invokes the checked-changed handler as a tick would. The second browser,
                    // opened after this one is disposed, has to read the saved Autostart value
                    // back from the server.
                    typeof(RolesBrowser).GetMethod("autoStartEdit_CheckedChanged", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browser, new object[] { null, null });
                }
                using (var browser = new RolesBrowser())
                {
                    Open(browser, host, server);
                    Assert.True(((BindingSource)Field(browser, "startupInfoBindingSource")).Cast<ModuleStatupInfo>().Single().Autostart);
                }
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void StartupModulesOfAClientRoleAreNotSavedForARoleOfAnotherType()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new RolesBrowser())
            {
                SeedRoles(server);
                server.Store.Save(new StartupRoleConfiguration { StatupInfo = new List<ModuleStatupInfo> { new ModuleStatupInfo { ModuleName = "Склад", IsEnabled = true } } });
                Open(browser, host, server);
                // Склад, which is current after Open, shows the single module.
                Assert.Single(((BindingSource)Field(browser, "startupInfoBindingSource")).Cast<ModuleStatupInfo>());

                // All role types are listed: the first one by name, Агенти, is not a client role and has no startup modules.
                ((DevExpress.XtraBars.BarButtonItem)Field(browser, "btnFilterByType1")).Down = false;
                // The button is released before its handler is called, so the list is read again
                // with every role type.
                Private.Call(browser, "btnFilterByType1_ItemClick", null, null);
                var details = (Timer)Field(browser, "RefillDetails");
                server.WaitFor(() => !details.Enabled);
                Assert.Equal("agent", ((RoleContainer)((BindingSource)Field(browser, "rolesBindingSource")).Current).Key);
                Assert.Empty(((BindingSource)Field(browser, "startupInfoBindingSource")).Cast<ModuleStatupInfo>());

                // Runs the save handler while the Standard role is current and has no modules
                // bound.
                Private.Call(browser, "autoStartEdit_CheckedChanged", null, null);

                Assert.Empty(server.Errors);
                // Groups the stored configurations by the key they are kept under. A lookup
                // returns an empty sequence for a missing key, so stored["agent"] is empty instead
                // of throwing when nothing was saved for that role.
                var stored = server.Store.Items(typeof(StartupRoleConfiguration)).Cast<StartupRoleConfiguration>().ToLookup(c => server.Store.KeptUnder(c).Value as string);
                Assert.Empty(stored["agent"]);
            }
        }
    }
}
