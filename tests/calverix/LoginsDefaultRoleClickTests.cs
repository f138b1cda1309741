using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// The users window (calverix LoginsBrowser): one click on a role's "По подразбиране" box asks the server once to make
    /// it the login's default role, and the reloaded roles don't ask again.
    /// </summary>
    public class LoginsDefaultRoleClickTests
    {
        static readonly FieldInfo GridField = typeof(DevExpress.XtraGrid.GridControl).GetField("Grid", BindingFlags.NonPublic | BindingFlags.Instance);

        [Fact]
        public void OneClickOnTheDefaultBoxSetsTheDefaultRoleOnce()
        {
            using (var server = new StandInServer())
            using (var host = new Form { Width = 1000, Height = 600 })
            using (var browser = new LoginsBrowser())
            {
                server.Store.Save(new RoleContainer { RoleId = 1, Key = "ADMIN", Name = "Администратор", IsDefault = true });
                server.Store.Save(new RoleContainer { RoleId = 2, Key = "OPER", Name = "Оператор" });
                server.Store.Logins.Add(new enolasvc.Login { Name = "ivanov", Roles = { "ADMIN", "OPER" } });
                server.Store.Save(new LoginContainer { Name = "ivanov", EmployeeId = 11, LoginType = LoginTypes.Local });
                browser.Exec(host, server.MainForm, server.Role);
                host.Show();
                var roles = Private.Get<BindingSource>(browser, "rolesBindingSource");
                server.WaitFor(() => roles.Count == 2);
                var view = Private.Get<DevExpress.XtraGrid.Views.Grid.GridView>(browser, "RolesView");
                var grid = (DataGridView)GridField.GetValue(view.GridControl);
                int asked = 0;
                Private.Get<DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit>(browser, "defaultRoleEdit").CheckStateChanged += (s, e) => asked++;

                var column = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.DataPropertyName == "IsDefault");
                var cell = grid.GetCellDisplayRectangle(column.Index, 1, false);
                var at = new MouseEventArgs(MouseButtons.Left, 1, cell.X + cell.Width / 2, cell.Y + cell.Height / 2, 0);
                // A click on the box: the button goes down, the click is raised as the button comes up (on the box: its content), then the button is up.
                foreach (var step in new[] { "OnMouseDown", "OnClick", "OnMouseClick", "OnMouseUp" })
                    typeof(Control).GetMethod(step, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(grid, new object[] { at });
                for (int i = 0; i < 100 && asked < 2; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(20); }

                Assert.Equal(1, asked);
                Assert.Empty(server.Errors);
            }
        }
    }
}
