/*
 * Drives AccountDestinationsControl on a shown form to add transport destinations through its
 * editor dialog and to list them per CRM account. The control is refilled for one account id,
 * destinations are added while that account is loaded, and listing another account afterwards
 * shows whether the rows were saved under the right one. Private fields are read by reflection,
 * both to see the listed rows and to wait until each reload has finished.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using selvano.ControlsEx;
using selvano.Editors;
using Xunit;

namespace tests
{
    /// <summary>
    /// Details the server stand-in keeps apart: the transport destinations saved on two CRM accounts each stay listed on their
    /// own account.
    /// </summary>
    public class EnolasvcCrmAccountDestinationsTests
    {
        /// <summary>
        /// Reads a private instance field by name. GetField returns null for an unknown name, and
        /// calling GetValue on that null then throws NullReferenceException.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void AddDestination(StandInServer server, AccountDestinationsControl control, string from, string to)
        {
            // When the editor is shown, this fills the first two text edits of its single table
            // layout with from and to, then clicks the button whose text is Запис.
            var dialog = Dialogs.OnShown<TransportDestinationsEditor>(f =>
            {
                var edits = f.Controls.OfType<TableLayoutPanel>().Single().Controls.OfType<TextEdit>().ToList();
                edits[0].EditValue = from;
                edits[1].EditValue = to;
                f.Controls.OfType<FlowLayoutPanel>().Single().Controls.OfType<SimpleButton>().First(b => b.Text == "Запис").PerformClick();
            });
            // NewDestination opens the editor, which the handler fills and saves. The handler is
            // disposed once the call returns.
            control.NewDestination();
            dialog.Dispose();
            // The reload that follows the editor ends before the next account is listed.
            server.WaitFor(() => Field(control, "Client") == null);
        }

        [Fact]
        public void DestinationsSavedOnTwoAccountsStayOnTheirOwn()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1200, Height = 700 })
            using (var control = new AccountDestinationsControl(server.MainForm, server.Role) { Parent = host, Dock = DockStyle.Fill })
            {
                host.Show();
                var rows = (BindingSource)Field(control, "DestinationsBindingSource");
                System.Func<int, string> listed = id =>
                {
                    // DataSource is cleared first so that WaitFor detects the reload for this
                    // account and not the rows already bound.
                    rows.DataSource = null;
                    control.Refill(id, "");
                    server.WaitFor(() => rows.DataSource != null);
                    return string.Join(", ", rows.Cast<CRMAccountBrirenexDetailContainer>().Select(d => d.CRMAccountId + ":" + d.CountryFromCode + "-" + d.CountryToCode));
                };

                // Account 5 starts empty. The two destinations added next go to it because it is
                // the account currently loaded.
                Assert.Equal("", listed(5));
                AddDestination(server, control, "BG", "DE");
                AddDestination(server, control, "BG", "FR");
                Assert.Equal("5:BG-DE, 5:BG-FR", listed(5));
                // Account 2 is loaded and found empty, so the next destination is added to it.
                Assert.Equal("", listed(2));
                AddDestination(server, control, "BG", "RO");

                // Account 2 holds only its own destination, and account 5 is unchanged by it.
                Assert.Equal("2:BG-RO", listed(2));
                Assert.Equal("5:BG-DE, 5:BG-FR", listed(5));
                Assert.Empty(server.Errors);
            }
        }
    }
}
