using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's client log browser (J102): it lists the clients' log records, and a released severity
    /// button drops that level at the next refill.
    /// </summary>
    public class CalverixLogBrowsersTests
    {
        [Fact]
        public void ReleasedInfoButtonDropsInfoRecords()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var browser = new WinClientLogBrowser())
            {
                server.Store.Save(new WinClientLog { MessageLevel = "Error", Message = "Принтерът не отговаря" });
                server.Store.Save(new WinClientLog { MessageLevel = "Info", Message = "Стартиране" });
                browser.Exec(host, server.MainForm, server.Role);
                var records = (BindingSource)typeof(WinClientLogBrowser).GetField("winClientLogBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                Assert.Equal(2, records.Count);

                ((DevExpress.XtraBars.BarButtonItem)typeof(WinClientLogBrowser).GetField("btnFilterInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser)).Down = false;
                ((DevExpress.XtraBars.BarItem)typeof(WinClientLogBrowser).GetField("btnRefill", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser)).PerformClick();

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Принтерът не отговаря" }, records.Cast<WinClientLog>().Select(r => r.Message));
            }
        }
    }
}
