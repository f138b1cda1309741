/*
 * Saves a role configuration with e-mail processing on, opens the CRM role page, and checks that
 * its grid shows e-mail on and see-all off. It then clicks the see-all box through the grid's
 * protected mouse handlers and reopens the page. Both settings must then be on, so the save keeps
 * the setting it did not touch.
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
    /// calverix's CRM role setup: the "Обработка на e-mail" and "Може да вижда активностите на другите потребители"
    /// boxes show the role's saved settings, and a click on one is saved and shown again when the page is opened anew.
    /// </summary>
    public class CrmRoleConfigEmailAndSeeAllTests
    {
        /// <summary>
        /// The non-public "Grid" field of the grid control, read below as the vertical grid's
        /// DataGridView.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void TheEmailAndSeeAllBoxesAreReadAndSaved()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 900, Height = 600 })
            {
                server.Store.Save(new BrirenexModuleContainer { BrirenexModuleId = 4, CompanyName = "Енола ООД" });
                // Tied to module id 4 and to the page's role, so the page loads this record rather
                // than starting a new one.
                server.Store.Save(new CrmManagerRoleConfig { ClientId1 = 4, ModuleId = 400001, SystemId = 40, RoleKey = server.Role.Key, EmailProcess_Enabled = true });
                var panel = new CRMRoleConfig();
                panel.Exec(host, server.MainForm, server.Role);
                host.Show();
                Application.DoEvents();
                var grid = (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraVerticalGrid.VGridControl>(panel, "vGridControl1"));
                var email = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Обработка на e-mail");
                // Matched by its opening words, as the label is long.
                var seeAll = grid.Rows.Cast<DataGridViewRow>().Single(r => ((string)r.Cells[0].Value).StartsWith("Може да вижда"));
                // Read before the click, these show that the page loads saved values, not
                // defaults.
                Assert.True((bool)email.Cells[1].Value);
                Assert.False((bool)seeAll.Cells[1].Value);

                // Column 1 of the see-all row; the click lands at its centre.
                var cell = grid.GetCellDisplayRectangle(1, seeAll.Index, false);
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                Application.DoEvents();

                // The first page is removed before a second one is opened on the host.
                host.Controls.Clear();
                var reopened = new CRMRoleConfig();
                reopened.Exec(host, server.MainForm, server.Role);
                var config = Private.Get<CrmManagerRoleConfig>(reopened, "config");
                Assert.True(config.CanSeeAll_Enabled);
                // Still true, so the save wrote the loaded configuration, not a fresh one with
                // only see-all set.
                Assert.True(config.EmailProcess_Enabled);
                Assert.Empty(server.Errors);
            }
        }
    }
}
