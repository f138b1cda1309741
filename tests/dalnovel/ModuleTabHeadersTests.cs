using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The main window's module tabs (dalnovel MainForm's tabbed MDI): a header a module window, showing its title;
    /// a click on a header brings its window back, and a closed window's header goes.
    /// </summary>
    public class ModuleTabHeadersTests
    {
        static string[] Headers(ToolStrip strip) => strip.Items.Cast<ToolStripItem>().Select(i => i.Text).ToArray();

        [Fact]
        public void HeadersSwitchTheModuleWindowsAndGoWithThem()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoleContainer { Key = "test", IsDefault = true });
                server.Store.Save(new EmployeeContainer { EmployeeId = 1 });
                SignInTests.CreateSession("тест", "парола");
                typeof(dalnovel.MainForm).Assembly.GetType("dalnovel.Program").GetField("Logger").SetValue(null, new dalnovel.Infrastructure.Logger());
                using (var main = new dalnovel.MainForm())
                {
                    main.Show();
                    // The modules of the role's startup configuration are not opened here.
                    Private.Get<Timer>(main, "StartupTimer").Enabled = false;
                    var companies = new Form { MdiParent = main, Text = "Класификатор на фирмите" };
                    companies.Show();
                    var warehouse = new Form { MdiParent = main, Text = "WMS - Централен склад" };
                    warehouse.Show();
                    Application.DoEvents();
                    var strip = main.Controls.OfType<ToolStrip>().Single();
                    Assert.Equal(new[] { "Класификатор на фирмите", "WMS - Централен склад" }, Headers(strip));
                    Assert.Same(warehouse, main.ActiveMdiChild);

                    strip.Items[0].PerformClick();
                    Application.DoEvents();
                    Assert.Same(companies, main.ActiveMdiChild);
                    Assert.True(((ToolStripButton)strip.Items[0]).Checked);

                    warehouse.Close();
                    for (int i = 0; i < 10; i++) Application.DoEvents();
                    Assert.Equal(new[] { "Класификатор на фирмите" }, Headers(strip));
                }
            }
        }
    }
}
