using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using selvano;
using Xunit;

namespace tests
{
    /// <summary>
    /// The CRM's daily activity (selvano DailyActionsControl): the row a user clicks in the two-line list is the
    /// current action, the one its row actions take.
    /// </summary>
    public class DailyActivityRowClickTests
    {
        /// <summary>
        /// Cached once for the class. GetField returns null if GridControl declares no such
        /// non-public instance field, and GetValue would then throw.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void AClickedRowIsTheCurrentAction()
        {
            // The host form gives the docked control a real window and size, so the grid can lay
            // out its rows and report display rectangles for them.
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 700 })
            {
                server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                var control = new DailyActionsControl(server.MainForm, server.Role, null)
                {
                    PreviewVisible = true, ProcessCommandVisible = true, Parent = host, Dock = DockStyle.Fill,
                    CrmManagerConfig = server.Store.Items(typeof(CrmManagerConfig)).Cast<CrmManagerConfig>().First(),
                    ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines,
                };
                host.Show();
                control.TryRefillAll(ActionsControlCommandTypes.ShowUncompleted, false, false, new AldedorListRestriction());
                var actions = Private.Get<BindingSource>(control, "DailyActionsBindingSource");
                // The fill completes asynchronously. Waiting for more than two actions leaves room
                // to click a row other than the first.
                server.WaitFor(() => actions.Count > 2);
                var grid = (DataGridView)GridField.GetValue(Private.Get<DevExpress.XtraTreeList.TreeList>(control, "ActionsTree"));
                Application.DoEvents();

                // The second-to-last row keeps the click away from row 0, so the Position check
                // below has meaning. With 6 rows, row is 4.
                int row = grid.Rows.Count - 2;
                var cell = grid.GetCellDisplayRectangle(grid.Columns.Count - 1, row, false);
                // Point at the centre of the last column's cell. A cell at X 800 with width 100
                // gives X 850.
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                // OnMouseDown and OnMouseUp are protected, so they are reached by reflection.
                // Invoking the Control method dispatches to the grid's override.
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                Application.DoEvents();

                var tree = Private.Get<DevExpress.XtraTreeList.TreeList>(control, "ActionsTree");
                Assert.Equal(row, grid.CurrentRow.Index);
                Assert.NotEqual(0, actions.Position);
                Assert.Same(tree.GetDataRecordByNode(tree.FocusedNode), actions.Current);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void AShipmentRequestsPreviewShowsNoPlaceholder()
        {
            using (var server = new StandInServer())
            {
                var request = new CRMActionShipmentRequestContainer { AccountName = "Енола ООД", ShipmentRequestContainer = new ShipmentRequestContainer { ToSiteName = "Thessaloniki" } };
                var view = new selvano.Controllers.DailyActionsView(server.MainForm, server.Role, request, DailyActionsControl.DailyActionsControlViewTypes.TwoLines, DailyActionsControl.DailyActionsControlModeTypes.All);

                Assert.Contains("Thessaloniki", view.PreviewContent);
                Assert.DoesNotContain("ON_ENGINE_CHANGE", view.PreviewContent);
            }
        }
    }
}
