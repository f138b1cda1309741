/*
 * Drives a LoginsBrowser against a StandInServer store holding three roles and two logins: one
 * whose record lists two roles and one with none. Private members are reached by reflection. Focus
 * moves the logins BindingSource and runs the detail refill at once. Offered opens the add-to-role
 * dialog, copies the role keys it lists and cancels it. Each login's roles list and offer are
 * checked in turn, and the server must have logged no errors.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using calverix.QuataZa.Inserts.Administrative;
using calverix.Selects;
using calverix.Utils;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's logins browser: a login's roles list shows the roles its record lists, none for a new one,
    /// and "add to role" offers the others.
    /// </summary>
    public class CalverixLoginsRolesListTests
    {
        /// <summary>
        /// Reads a private instance field by name. A misspelt name makes GetField return null, so
        /// the GetValue call throws and the test fails instead of going on with a wrong value.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Focuses the login and runs the detail refill that the focus change starts (its 250 ms timer).</summary>
        private static void Focus(LoginsBrowser browser, BindingSource logins, string name)
        {
            // The index comes from the list's current order. The name must be present, because
            // FindIndex gives -1 otherwise.
            logins.Position = logins.Cast<LoginContainer>().ToList().FindIndex(l => l.Name == name);
            // Calling the tick handler directly, with a null sender, runs the refill on this
            // thread. The asserts after Focus then see the focused login's roles without waiting
            // for the timer.
            browser.GetType().GetMethod("DetailsRefill_Tick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(browser, new object[] { null, System.EventArgs.Empty });
        }

        private static List<string> Offered(LoginsBrowser browser)
        {
            var offered = new List<string>();
            var dialog = Dialogs.OnShown<RoleSelectForm>(f =>
            {
                // ItemList is declared on PlainDialog, so it is looked up on that type. A private
                // field of a base type isn't found through the form's own type.
                var list = (DataGridView)typeof(PlainDialog).GetField("ItemList", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                offered.AddRange(((IEnumerable<RoleContainer>)list.DataSource).Select(r => r.Key));
                // Setting DialogResult ends the modal dialog. Cancel leaves the pick unconfirmed,
                // so only the offered keys are collected.
                f.DialogResult = DialogResult.Cancel;
            });
            ((DevExpress.XtraBars.BarItem)Field(browser, "btnAddLoginToRole")).PerformClick();
            dialog.Stop();
            return offered;
        }

        [Fact]
        public void EachLoginListsItsOwnRolesAndIsOfferedTheOthers()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new LoginsBrowser())
            {
                server.Store.Save(new RoleContainer { RoleId = 1, Key = "ADMIN", Name = "Администратор" });
                server.Store.Save(new RoleContainer { RoleId = 2, Key = "OPER", Name = "Оператор" });
                server.Store.Save(new RoleContainer { RoleId = 3, Key = "WEB", Name = "Клиенти" });
                server.Store.Logins.Add(new enolasvc.Login { Name = "admin", Roles = { "ADMIN", "OPER" } });
                server.Store.Save(new LoginContainer { Name = "admin", EmployeeId = 1, LoginType = LoginTypes.Local });
                server.Store.Save(new LoginContainer { Name = "ivan", LoginType = LoginTypes.Local });
                browser.Exec(host, server.MainForm, server.Role);
                var logins = (BindingSource)Field(browser, "loginsBindingSource");
                var roles = (BindingSource)Field(browser, "rolesBindingSource");

                // The login with no roles in its record lists none and is offered all three stored
                // roles. The offer is sorted because only its contents are compared.
                Focus(browser, logins, "ivan");
                Assert.Empty(roles.Cast<RoleContainer>());
                Assert.Equal(new[] { "ADMIN", "OPER", "WEB" }, Offered(browser).OrderBy(k => k));

                // The login whose record names two roles lists exactly those two, and only the
                // third role is left to offer.
                Focus(browser, logins, "admin");
                Assert.Equal(new[] { "ADMIN", "OPER" }, roles.Cast<RoleContainer>().Select(r => r.Key).OrderBy(k => k));
                Assert.Equal(new[] { "WEB" }, Offered(browser));
                Assert.Empty(server.Errors);
            }
        }
    }
}
