/*
 * Checks that a permission ticked through the check box on a role's settings page is saved for
 * that role. It also checks that the tick shows again after switching to the other role and back.
 * The browser's binding source, timer and check edit are reached by reflection. After each change
 * of rolesBindingSource.Position the test waits until the RefillDetails timer stops, so the other
 * role's details have loaded before the box is read.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// The roles browser: a permission the user ticks on a role is saved and still ticked when
    /// the role is selected again after another one.
    /// </summary>
    public class RolesPermissionStandInTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void PermissionTickedOnARoleIsStillTickedAfterReselectingIt()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new RolesBrowser())
            {
                server.Store.Save(new RoleContainer { Key = "buh", Name = "Счетоводство", RoleType = RoleTypes.Client });
                server.Store.Save(new RoleContainer { Key = "sklad", Name = "Склад", RoleType = RoleTypes.Client });
                server.Store.Save(new StartupRoleConfiguration());
                host.Show();
                var details = (Timer)Field(browser, "RefillDetails");
                var roles = (BindingSource)Field(browser, "rolesBindingSource");
                var alerts = (DevExpress.XtraEditors.CheckEdit)Field(browser, "Alerts_EnabledCheckEdit");
                browser.Exec(host, server.MainForm, server.Role);
                server.WaitFor(() => !details.Enabled);

                // The user opens the role's settings page and clicks the check box of the first role ("Склад").
                ((DevExpress.XtraTab.XtraTabControl)Field(browser, "xtraTabControl1")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(browser, "xtraTabPage2");
                // Takes the single CheckBox inside the CheckEdit and invokes its protected
                // OnClick, so the tick goes through the control's click handling instead of a
                // direct set of Checked.
                var box = alerts.Controls.OfType<CheckBox>().Single();
                typeof(CheckBox).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { System.EventArgs.Empty });
                roles.Position = 1;
                server.WaitFor(() => !details.Enabled);
                // Records the second role's state before going back, which shows that the tick
                // does not carry over to a role it was not made on.
                bool other = alerts.Checked;
                roles.Position = 0;
                server.WaitFor(() => !details.Enabled);

                Assert.Empty(server.Errors);
                Assert.False(other);
                Assert.True(alerts.Checked);
                // The store must hold a sklad permission with Alerts_Enabled set, so the tick was
                // saved and not only kept on screen.
                Assert.True(server.Store.Items(typeof(RoleSettingsPermission)).Cast<RoleSettingsPermission>().Any(p => p.RoleKey == "sklad" && p.Alerts_Enabled));
            }
        }
    }
}
