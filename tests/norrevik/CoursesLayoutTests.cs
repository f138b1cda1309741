using System;
using System.IO;
using DevExpress.XtraBars;
using DevExpress.XtraGrid.Columns;
using norrevik.ManagerInterface;
using Xunit;

namespace tests
{
    /// <summary>
    /// The managers' courses window (norrevik ManagerInterfaceForm): the courses view raises Layout when its layout
    /// changes, and the window saves it then as the user's layout, which the window opens with the next time: a column hidden stays
    /// hidden, and after "Стандартен изглед" every column is shown again.
    /// </summary>
    public class CoursesLayoutTests
    {
        [Fact]
        public void TheNextWindowOpensWithTheLayoutLastChanged()
        {
            var saved = Path.Combine(welnerio.Utils.Misc.GetWorkstationSharedDataFolder(), "CoursesViewLayoutFileName.xml");
            File.Delete(saved);
            try
            {
                using (var server = new StandInServer())
                {
                    server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                    Func<ManagerInterfaceForm> open = () => { var f = new ManagerInterfaceForm(server.MainForm, server.Role); f.Show(); return f; };
                    using (var form = open())
                        Private.Get<GridColumn>(form, "colMasterDestination").Visible = false;
                    bool hidden;
                    using (var form = open())
                    {
                        hidden = !Private.Get<GridColumn>(form, "colMasterDestination").Visible;
                        Private.Get<BarButtonItem>(form, "btnDefaultLayoutRestore").PerformClick();
                    }
                    using (var form = open())
                    {
                        Assert.Empty(server.Errors);
                        Assert.True(hidden);
                        Assert.True(Private.Get<GridColumn>(form, "colMasterDestination").Visible);
                    }
                }
            }
            finally { File.Delete(saved); }
        }
    }
}
