/*
 * Saves e-mail lists for two roles in the same module, opens the page for the test role, and
 * checks that only that role's list is bound. A row is added through the binding source,
 * committed, and followed by a direct call to the row-updated handler. The stored list for that
 * role must then hold the old row and the new one, in that order.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.CRM;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's "Писма по роли": the role's e-mail list is shown, and a row added to it is saved
    /// with the list.
    /// </summary>
    public class CalverixEmailatorMailsByRoleTests
    {
        [Fact]
        public void TheRoleListIsShownAndAnAddedRowSaved()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new EmailatorMailsByRoleConfig())
            {
                // The list for the role the page opens for.
                server.Store.Save(new EmailatorMailsByRole { SystemId = 40, ModuleId = 400002, RoleKey = "test", Emails = new[] { new EmailatorMailsByRoleItem { Email = "sales@enola.bg" } }.ToList() });
                // Another role's list, which the page must not show.
                server.Store.Save(new EmailatorMailsByRole { SystemId = 40, ModuleId = 400002, RoleKey = "OPER", Emails = new[] { new EmailatorMailsByRoleItem { Email = "ops@enola.bg" } }.ToList() });
                panel.Exec(host, server.MainForm, server.Role);
                var mails = (BindingSource)typeof(EmailatorMailsByRoleConfig).GetField("mailsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);
                Assert.Equal(new[] { "sales@enola.bg" }, mails.Cast<EmailatorMailsByRoleItem>().Select(m => m.Email));

                ((EmailatorMailsByRoleItem)mails.AddNew()).Email = "audit@enola.bg";
                // Commits the added row to the list before the handler saves it.
                mails.EndEdit();
                // Called directly, with null sender and args.
                typeof(EmailatorMailsByRoleConfig).GetMethod("mailsView_RowUpdated", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(panel, new object[] { null, null });

                Assert.Empty(server.Errors);
                // Single also proves the save did not add a second record for the role.
                var stored = server.Store.Items(typeof(EmailatorMailsByRole)).Cast<EmailatorMailsByRole>().Single(c => c.RoleKey == "test");
                Assert.Equal(new[] { "sales@enola.bg", "audit@enola.bg" }, stored.Emails.Select(m => m.Email));
            }
        }
    }
}
