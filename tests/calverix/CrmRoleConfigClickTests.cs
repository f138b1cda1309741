/*
 * Opens the CRM role page and finds the meeting setting in the vertical grid's inner DataGridView.
 * It clicks that setting's box through the grid's protected mouse handlers, as a real click would.
 * The store must then hold one role configuration with the setting on, and a new page opened for
 * the same role must read it back.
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
    /// calverix's CRM role setup: a click on a setting's box in the vertical grid reaches the role's configuration and
    /// is saved, so the role's page shows it again when it is opened anew.
    /// </summary>
    public class CrmRoleConfigClickTests
    {
        /// <summary>
        /// The non-public "Grid" field of the grid control, cast below to the DataGridView that
        /// draws the vertical grid.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void AClickedBoxIsSavedAndShownAgain()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 900, Height = 600 })
            {
                // A module container with id 4 is the only one saved, so the page sets up the role
                // for that module.
                server.Store.Save(new BrirenexModuleContainer { BrirenexModuleId = 4, CompanyName = "Енола ООД" });
                var panel = new CRMRoleConfig();
                panel.Exec(host, server.MainForm, server.Role);
                host.Show();
                Application.DoEvents();
                var grid = (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraVerticalGrid.VGridControl>(panel, "vGridControl1"));
                // Single fails unless exactly one row has the meeting label in column 0.
                int row = grid.Rows.Cast<DataGridViewRow>().Single(r => (string)r.Cells[0].Value == "Среща").Index;
                // False before the click, as no role configuration is stored yet.
                Assert.False((bool)grid.Rows[row].Cells[1].Value);

                // Column 1 holds the box; the full cell rectangle is asked for, not only its
                // visible part.
                var cell = grid.GetCellDisplayRectangle(1, row, false);
                // The centre of the cell: a cell at X 100 with width 60 gives X 130.
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                // Down, then up, through the protected handlers, so the value changes by the
                // grid's own click handling rather than by setting it.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                Application.DoEvents();

                // The click alone must have saved, as nothing else runs before this check.
                Assert.True(server.Store.Items(typeof(CrmManagerRoleConfig)).Cast<CrmManagerRoleConfig>().Single().MeetingProcess_Enabled);
                host.Controls.Clear();
                var reopened = new CRMRoleConfig();
                reopened.Exec(host, server.MainForm, server.Role);
                Assert.True(Private.Get<CrmManagerRoleConfig>(reopened, "config").MeetingProcess_Enabled);
                Assert.Empty(server.Errors);
            }
        }
    }
}
