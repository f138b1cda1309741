/*
 * Simulates a right click on a column header of two DevExpress grids by invoking DataGridView's
 * protected mouse handlers on the grid inside each GridControl, then collects the drop-down menus
 * that are visible. The CRM AccountsControl, fed two accounts through the StandInServer, must show
 * a single menu whose first item, when clicked, checks every account. The courses grid of
 * ManagerInterfaceForm, loaded from a seed file, must instead show the column menu. The saved
 * courses layout file is deleted before and after that half, so a stored layout cannot affect the
 * grid.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.ManagerInterface;
using Xunit;

namespace tests
{
    /// <summary>
    /// A right click on a column header: the CRM accounts grid (AccountsControl), whose view shows its own menu on
    /// a right click, opens only that menu, and its "Избор на всички" checks every account; the managers' courses view, which shows
    /// none, offers the column menu ("Скрий колоната").
    /// </summary>
    public class AccountsHeaderMenuTests
    {
        /// <summary>
        /// GridControl keeps its DataGridView in this private field; it is resolved once and used
        /// by both halves of the test.
        /// </summary>
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        /// <summary>
        /// A message receiver that ignores every message, given to AccountsControl as its
        /// IMessageReceiver argument.
        /// </summary>
        private class Window : welnerio.IMessageReceiver
        {
            public void ProcessMessage(string MessageText, object MessageContent, object Sender) { }
        }

        /// <summary>A right click on the header of the grid's column of that field; the menus then shown (Mono's list of tool strips).</summary>
        static List<ToolStripDropDown> RightClickHeader(DevExpress.XtraGrid.GridControl control, string field)
        {
            var grid = (DataGridView)GridField.GetValue(control);
            // Row index -1 gives the header cell's rectangle, and its centre becomes the click
            // point.
            var cell = grid.GetCellDisplayRectangle(grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == field).Index, -1, false);
            var args = new MouseEventArgs(MouseButtons.Right, 1, cell.Left + cell.Width / 2, cell.Top + cell.Height / 2, 0);
            // Mouse down and then mouse up, in the order a real click delivers them.
            foreach (var method in new[] { "OnMouseDown", "OnMouseUp" })
                typeof(DataGridView).GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { args });
            var strips = (List<WeakReference>)typeof(ToolStripManager).GetField("toolstrips", BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
            return strips.Select(w => w.Target).OfType<ToolStripDropDown>().Where(d => d.Visible).ToList();
        }

        [Fact]
        public void HeaderRightClickOpensTheViewsOwnMenuWhereItHasOne()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 600 })
            {
                var config = new CrmManagerConfig { SystemId = 40, ModuleId = 400001, ClientId1 = 1, Authorized = true, CrmSetId = 1, AllowedEmployeeIds = new List<int> { 1 }, AllowedEmployees = new List<EmployeeContainer>() };
                server.Store.Save(config);
                server.Store.Save(new ObjectChangeCountContainer { ObjectId = "CRMAccounts", ChangeCount = 1 });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 1, SubjectName = "Енола ООД" });
                server.Store.Save(new CRMAccountBrowserContainer { CRMAccountId = 3, SubjectName = "Марица Транс ЕООД" });
                var accounts = new selvano.AccountsControl(server.MainForm, server.Role, selvano.AccountsControl.AccountControlSearchModeTypes.Client, selvano.AccountsControl.AccountControlEditModeTypes.MasterAndDetailEditOptions, new Window()) { Config = config, Dock = DockStyle.Fill };
                host.Controls.Add(accounts);
                host.Show();
                var list = Private.Get<BindingSource>(accounts, "AccountsBindingSource");
                accounts.RefillAccountsList(true);
                // The refill may finish later, so WaitFor polls until both accounts are bound and
                // one is current before the header is clicked.
                server.WaitFor(() => list.Count == 2 && list.Current is CRMAccountBrowserContainer);

                var menus = RightClickHeader(Private.Get<DevExpress.XtraGrid.GridControl>(accounts, "AccountsGrid"), "SubjectName");
                // Single proves the view's own menu is shown in place of the column menu, not
                // alongside it.
                var menu = Assert.Single(menus);
                Assert.Equal("Избор на всички", menu.Items[0].Text);
                menu.Items[0].PerformClick();
                // Closed explicitly so it is no longer visible and is not picked up by the second
                // header click, which reads the same static tool strip list.
                menu.Close();
                Assert.All(list.Cast<CRMAccountBrowserContainer>(), a => Assert.True(a.IsChecked));
                Assert.Empty(server.Errors);
            }

            var saved = Path.Combine(welnerio.Utils.Misc.GetWorkstationSharedDataFolder(), "CoursesViewLayoutFileName.xml");
            File.Delete(saved);
            try
            {
                using (var server = new StandInServer())
                {
                    server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                    using (var form = new ManagerInterfaceForm(server.MainForm, server.Role))
                    {
                        form.Show();
                        var menu = Assert.Single(RightClickHeader(Private.Get<DevExpress.XtraGrid.GridControl>(form, "coursesGrid"), "MasterDestination"));
                        Assert.Equal("Скрий колоната", menu.Items[0].Text);
                        menu.Close();
                    }
                }
            }
            finally { File.Delete(saved); }
        }
    }
}
