using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// The roles browser's startup modules grid: a click in a module's Autostart cell, beside its box as anywhere in
    /// the cell, ticks it, and the tick is saved.
    /// </summary>
    public class CalverixRolesBrowserAutostartTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void AClickInTheAutostartCellTicksTheModuleAndSavesIt()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new RolesBrowser())
            {
                server.Store.Save(new RoleContainer { Key = "sklad", Name = "Склад", RoleType = RoleTypes.Client });
                server.Store.Save(new StartupRoleConfiguration { StatupInfo = new List<ModuleStatupInfo> { new ModuleStatupInfo { ModuleName = "Склад", IsEnabled = true }, new ModuleStatupInfo { ModuleName = "CRM", IsEnabled = true } } });
                host.Show();
                browser.Exec(host, server.MainForm, server.Role);
                var details = (Timer)Field(browser, "RefillDetails");
                server.WaitFor(() => !details.Enabled);

                // The user opens the startup modules page and clicks the second module's Autostart cell near its left edge.
                ((DevExpress.XtraTab.XtraTabControl)Field(browser, "xtraTabControl1")).SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(browser, "xtraTabPage3");
                var grid = (DataGridView)typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Field(browser, "startupInfoGrid"));
                var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "Autostart");
                Application.DoEvents();
                var cell = grid.GetCellDisplayRectangle(column.Index, 1, false);
                Assert.True(cell.Width > 0, "the cell is shown");
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + 3, cell.Y + cell.Height / 2, 0);
                typeof(Control).GetMethod("OnMouseDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                typeof(Control).GetMethod("OnMouseUp", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                server.WaitFor(() => !details.Enabled);

                Assert.Empty(server.Errors);
                var modules = ((BindingSource)Field(browser, "startupInfoBindingSource")).Cast<ModuleStatupInfo>().ToList();
                Assert.Equal(new[] { false, true }, modules.Select(m => m.Autostart));
                // Saved as the role's own; the configuration of roles that have none stays as it was.
                var stored = server.Store.Items(typeof(StartupRoleConfiguration)).Cast<StartupRoleConfiguration>().ToLookup(c => server.Store.KeptUnder(c).Value as string);
                Assert.Equal(new[] { false, true }, stored["sklad"].Single().StatupInfo.Select(m => m.Autostart));
                Assert.Equal(new[] { false, false }, stored[null].Single().StatupInfo.Select(m => m.Autostart));
            }
        }
    }
}
