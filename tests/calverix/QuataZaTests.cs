using System.Collections.Generic;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's setup window: it shows the role's stored navigator and opens the panel of the
    /// chosen item.
    /// </summary>
    public class CalverixQuataZaTests
    {
        [Fact]
        public void TheRolesNavigatorOpensThePanelOfTheChosenItem()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new QuataZaRoleNavigatorConfig());
                server.Store.Save(new QuataZaRoleNavigator
                {
                    SystemId = 1, ModuleId = 1, RoleKey = server.Role.Key, Authorized = true,
                    NavItems = new List<QuataZaRoleNavigatorItem>
                    {
                        new QuataZaRoleNavigatorItem { Id = 1, Pid = 0, InsertCode = "UsersManager", Title = "Потребители" },
                        new QuataZaRoleNavigatorItem { Id = 2, Pid = 0, InsertCode = "RoleManager", Title = "Роли" }
                    }
                });
                using (var window = new calverix.QuataZa.QuataZa(server.MainForm, server.Role))
                {
                    var navigator = (BindingSource)typeof(calverix.QuataZa.QuataZa).GetField("roleNavigatorBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(window);
                    var insert = typeof(calverix.QuataZa.QuataZa).GetField("currentInsert", BindingFlags.NonPublic | BindingFlags.Instance);
                    window.Show();
                    server.WaitFor(() => navigator.Count > 0 && insert.GetValue(window) != null);
                    Assert.Equal("Потребители", ((QuataZaRoleNavigatorItem)navigator.Current).Title);
                    Assert.IsType<LoginsBrowser>(insert.GetValue(window));

                    navigator.Position = 1;

                    Assert.IsType<RolesBrowser>(insert.GetValue(window));
                    Assert.Empty(server.Errors);
                }
            }
        }
    }
}
