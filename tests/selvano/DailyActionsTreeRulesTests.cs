/*
 * Checks that the daily actions tree strikes through deleted actions and leaves active ones plain,
 * by drawing the tree and measuring its pixels. The server is seeded, then given one extra action
 * marked deleted, and a DailyActionsControl is hosted on a shown form. The control's private
 * binding source, its tree and the tree's inner DataGridView are read by reflection. For each list
 * command, the helper refills the control, takes a snapshot of the grid and groups the listed
 * action ids by whether a long horizontal ink run crosses the Content_Line1 cell.
 */
using System;
using System.Drawing;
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
    /// The CRM's daily actions tree (selvano DailyActionsControl's ActionsTree): the tree's value rule on IsDeleted
    /// strikes out a deleted action's row as the tree draws it, and leaves an active one plain.
    /// </summary>
    public class DailyActionsTreeRulesTests
    {
        /// <summary>
        /// Reflection handle for the non-public Grid field, read from the tree below as a WinForms
        /// DataGridView so cells can be located and drawn directly.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void DeletedActionsAreStruckOut()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 700 })
            {
                server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                // Action 61 has a nonzero DeletedOn, making it the row the ShowDeleted list is
                // expected to hold struck out.
                server.Store.Save(new CRMActionContactContainer { CRMActionId = 61, CRMAccountId = 1, AccountName = "Енола ООД", ContactType = CRMActionContactType.OutgoingPhone, Status = CRMActionStatusTypes.Scheduled, PreparationComments = "Оферта за превоз до Атина", ScheduledOn = DateTime.Today, RegisteredOn = DateTime.Today, DeletedOn = 1, ResponsableEmployeeId = 1 });
                var control = new DailyActionsControl(server.MainForm, server.Role, null)
                {
                    PreviewVisible = true, ProcessCommandVisible = true, Parent = host, Dock = DockStyle.Fill,
                    CrmManagerConfig = server.Store.Items(typeof(CrmManagerConfig)).Cast<CrmManagerConfig>().First(),
                    ViewType = DailyActionsControl.DailyActionsControlViewTypes.TwoLines,
                };
                // The form is shown so the grid has a handle and laid-out rows before DrawToBitmap
                // and GetCellDisplayRectangle use them.
                host.Show();
                var actions = Private.Get<BindingSource>(control, "DailyActionsBindingSource");
                var tree = Private.Get<DevExpress.XtraTreeList.TreeList>(control, "ActionsTree");
                var grid = (DataGridView)GridField.GetValue(tree);
                // The actions a command lists, by whether their row is struck out: a line runs through its text (a run of ink longer than any letter's).
                Func<ActionsControlCommandTypes, ILookup<bool, int>> listed = command =>
                {
                    // Emptying the source first means the wait below sees only this command's
                    // rows, not those left by the previous command.
                    actions.DataSource = null;
                    control.TryRefillAll(command, false, false, new AldedorListRestriction());
                    server.WaitFor(() => actions.Count > 0);
                    Application.DoEvents();
                    grid.ClearSelection();
                    var line = grid.Columns.Cast<DataGridViewColumn>().Single(c => ((DevExpress.XtraTreeList.Columns.TreeListColumn)c.Tag).FieldName == "Content_Line1");
                    var shot = new Bitmap(grid.Width, grid.Height);
                    grid.DrawToBitmap(shot, new Rectangle(Point.Empty, grid.Size));
                    Func<int, bool> struck = row =>
                    {
                        var cell = grid.GetCellDisplayRectangle(line.Index, row, false);
                        var paper = shot.GetPixel(cell.Left + 1, cell.Top + 2);
                        // Each scan line skips the cell's top and bottom pixel rows and its
                        // rightmost column. The fold counts consecutive non-paper pixels, resets
                        // on paper and stops growing past 30. So 31 or more inked pixels in a row,
                        // such as a strike line across the text, marks the row struck, while
                        // letter strokes meet paper sooner.
                        return Enumerable.Range(cell.Top + 1, cell.Height - 2).Any(y => Enumerable.Range(cell.Left, cell.Width - 1)
                            .Aggregate(0, (run, x) => run > 30 ? run : shot.GetPixel(x, y) == paper ? 0 : run + 1) > 30);
                    };
                    return Enumerable.Range(0, grid.RowCount).ToLookup(struck, i =>
                    {
                        // Setting the current cell focuses that row's node, so GetDataRecordByNode
                        // returns its action. The snapshot was taken earlier, so this focus change
                        // cannot alter the pixel test.
                        grid.CurrentCell = grid.Rows[i].Cells[line.Index];
                        return ((selvano.Controllers.DailyActionsView)tree.GetDataRecordByNode(tree.FocusedNode)).Container.CRMActionId;
                    });
                };
                var deleted = listed(ActionsControlCommandTypes.ShowDeleted);
                var uncompleted = listed(ActionsControlCommandTypes.ShowUncompleted);

                Assert.Empty(server.Errors);
                // The deleted list must show only action 61, struck; the uncompleted list must be
                // non-empty with no struck rows.
                Assert.Equal(new[] { 61 }, deleted[true]);
                Assert.Empty(deleted[false]);
                Assert.Empty(uncompleted[true]);
                Assert.NotEmpty(uncompleted[false]);
            }
        }
    }
}
