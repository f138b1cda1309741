/*
 * The first test opens the client log browser with one Error record and one Info record, releases
 * the Info filter button and refills; only the Error record may remain. The second checks one NDD
 * test and runs it, then checks a second and runs again, and waits until both have an end date.
 * The third calls the service directly with the exchange log's date-range request and expects only
 * the run that falls inside the range.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.QuataZa.Inserts.Administrative;
using calverix.QuataZa.Inserts.WMS;
using Xunit;

namespace tests
{
    /// <summary>
    /// calverix's client log browser: it lists the clients' log records, and a released severity
    /// button drops that level at the next refill. The NDD tests: one checked while another runs is started too.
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
                // One record per level, so dropping Info leaves exactly one.
                server.Store.Save(new WinClientLog { MessageLevel = "Error", Message = "Принтерът не отговаря" });
                server.Store.Save(new WinClientLog { MessageLevel = "Info", Message = "Стартиране" });
                browser.Exec(host, server.MainForm, server.Role);
                var records = (BindingSource)typeof(WinClientLogBrowser).GetField("winClientLogBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser);
                // Both levels are shown at first, hence 2.
                Assert.Equal(2, records.Count);

                ((DevExpress.XtraBars.BarButtonItem)typeof(WinClientLogBrowser).GetField("btnFilterInfo", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser)).Down = false;
                ((DevExpress.XtraBars.BarItem)typeof(WinClientLogBrowser).GetField("btnRefill", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(browser)).PerformClick();

                // The filter only applies at the refill, so the list below is read after the
                // refill click.
                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Принтерът не отговаря" }, records.Cast<WinClientLog>().Select(r => r.Message));
            }
        }

        [Fact]
        public void NddTestCheckedWhileAnotherRunsIsStartedToo()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var panel = new WmsNddControl())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 1, Name = "Централен склад" });
                // Two tests, told apart by type and client key.
                server.Store.Save(new WmsNddItem { NddType = 1, ClientKey = "NDD-1", Name = "Незатворени доставки" });
                server.Store.Save(new WmsNddItem { NddType = 2, ClientKey = "NDD-2", Name = "Незатворени изписвания" });
                panel.Exec(host, server.MainForm, server.Role);
                // Read once; the checks and end dates below are set and read on these same items.
                var items = ((BindingSource)typeof(WmsNddControl).GetField("nddItemsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel)).Cast<WmsNddItem>().ToList();
                var exec = (DevExpress.XtraBars.BarItem)typeof(WmsNddControl).GetField("btnExecTests", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(panel);

                // The first test is started on its own.
                items[0].IsChecked = true;
                exec.PerformClick();
                // The second is checked and started while the first may still be running.
                items[1].IsChecked = true;
                exec.PerformClick();
                // Waits until both runs have set an end date.
                server.WaitFor(() => items.All(i => i.EndDate != null));

                Assert.Empty(server.Errors);
                Assert.All(items, i => Assert.NotNull(i.EndDate));
            }
        }

        [Fact]
        public void ExchangeRunsOfThePeriodAreListed()
        {
            using (var server = new StandInServer())
            {
                // Run 1 falls inside the period asked for below.
                server.Store.Save(new LogL1 { L1Id = 1, BegDate = new System.DateTime(2026, 12, 14, 6, 0, 0), EndDate = new System.DateTime(2026, 12, 14, 6, 1, 0) });
                // Run 2 lies weeks before that period, so the date filter must drop it.
                server.Store.Save(new LogL1 { L1Id = 2, BegDate = new System.DateTime(2026, 11, 20, 6, 0, 0), EndDate = new System.DateTime(2026, 11, 20, 6, 1, 0) });
                // The service client is used without any page, so only the server's filtering is
                // tested.
                using (var client = new IenolasvcClient())
                {
                    // As the exchange log's default period asks (RedLogBrowserControl.RefillL1).
                    var runs = client.COM_RedControl(new COM_RedControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = RedControlActions.GetL1Items,
                        ListRestriction = new AldedorListRestriction { RestrictionScope = AldedorEnumsAldedorListScope.Org, RestrictionType = AldedorEnumsAldedorListRestrictions.DatesBetweenInclusive,
                            BegDate = new System.DateTime(2026, 12, 8), EndDate = new System.DateTime(2026, 12, 16) } }).LogL1Records;

                    Assert.Empty(server.Errors);
                    // Only run 1 lies inside the inclusive range.
                    Assert.Equal(new[] { 1 }, runs.Select(r => r.L1Id));
                }
            }
        }
    }
}
