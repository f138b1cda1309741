/*
 * Stores five route points, hosts a LupManager and waits for its five rows. Twice it selects rows
 * with simulated clicks and runs DeleteSelectedRoutePointLibItems with its confirmation answered
 * Yes. Click marks Shift or Control as held in Mono's X11 keyboard table, invokes the grid's
 * protected mouse handlers at the cell, pumps events and then releases the keys.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Subjects.Inserts;
using Xunit;

namespace tests
{
    /// <summary>
    /// The route-point library (welnerio LupManager): rows chosen with ctrl+click, then with shift+click, are all deleted.
    /// </summary>
    public class RoutePointsSelectionTests
    {
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>A left click on a row's cell with the keys held down (Mono reads them from its X keyboard state).</summary>
        internal static void Click(DataGridView grid, int row, Keys held)
        {
            // This requires Mono's X11 backend: on a System.Windows.Forms without XplatUIX11,
            // GetType returns null and the next call throws.
            var keyboard = typeof(Control).Assembly.GetType("System.Windows.Forms.XplatUIX11").GetField("Keyboard", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            var state = (byte[])keyboard.GetType().GetField("key_state_table", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(keyboard);
            // Slots 16 and 17 are the Keys.ShiftKey and Keys.ControlKey codes, and 0x80 marks a
            // key down. With held = Keys.Control, Shift gets 0 and Control gets 0x80.
            state[16] = (byte)((held & Keys.Shift) != 0 ? 0x80 : 0);
            state[17] = (byte)((held & Keys.Control) != 0 ? 0x80 : 0);
            try
            {
                var cell = grid.GetCellDisplayRectangle(0, row, false);
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + cell.Height / 2, 0);
                // Down then up with the same arguments, invoked directly, make one click at one
                // point without a real pointer.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                Application.DoEvents();
            }
            finally
            {
                // The keys are released in finally so a click that throws leaves no key held for
                // later clicks.
                state[16] = state[17] = 0;
            }
        }

        [Fact]
        public void RowsChosenWithCtrlOrShiftClickAreAllDeleted()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 900, Height = 500 })
            {
                foreach (var name in new[] { "София", "Пловдив", "Варна", "Русе", "Бургас" })
                    server.Store.Save(new RoutePointLibItemContainer { LupSiteName = name, CcCompanyName = "Алфа" });
                var manager = new LupManager(server.MainForm, server.Role, null) { Dock = DockStyle.Fill, Parent = host };
                host.Show();
                manager.Refill();
                var view = Private.Get<DevExpress.XtraGrid.Views.Grid.GridView>(manager, "routePointLibItemsView");
                var grid = (DataGridView)GridField.GetValue(view.GridControl);
                server.WaitFor(() => grid.Rows.Count == 5);
                System.Func<string[]> shown = () => Enumerable.Range(0, view.RowCount).Select(i => ((RoutePointLibItemContainer)view.GetRow(i)).LupSiteName).ToArray();

                // A plain click on София and a ctrl+click on Варна select two rows, leaving
                // Пловдив, Русе and Бургас.
                Click(grid, 0, Keys.None);
                Click(grid, 2, Keys.Control);
                Dialogs.Answer(manager.DeleteSelectedRoutePointLibItems, DialogResult.Yes);
                server.WaitFor(() => grid.Rows.Count == 3);
                Assert.Equal(new[] { "Пловдив", "Русе", "Бургас" }, shown());

                // The rows are now Пловдив, Русе and Бургас; a click on Русе and a shift+click on
                // Бургас select both, leaving Пловдив.
                Click(grid, 1, Keys.None);
                Click(grid, 2, Keys.Shift);
                Dialogs.Answer(manager.DeleteSelectedRoutePointLibItems, DialogResult.Yes);
                server.WaitFor(() => grid.Rows.Count == 1);
                Assert.Equal(new[] { "Пловдив" }, shown());
                Assert.Empty(server.Errors);
            }
        }
    }
}
