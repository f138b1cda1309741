using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// sytaria's reports manager: a report started from the navigator shows, in its pivot, the rows
    /// that the server stand-in holds.
    /// </summary>
    public class SytariaReportsManagerTests
    {
        /// <summary>
        /// Private field read by reflection on the runtime type. Private fields of base classes are
        /// not found this way, and a missing name throws on GetValue.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Every descendant of parent, depth-first, each control before those it holds.
        /// </summary>
        private static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                yield return c;
                foreach (var d in Descendants(c)) yield return d;
            }
        }

        [Fact]
        public void NavigatorListsTheRolesReports()
        {
            using (var server = new StandInServer())
            {
                // A folder entry and a child whose Pid points at the folder's Id; the navigator is
                // expected to list both.
                server.Store.Save(new DwRoleConfig
                {
                    Reports = new List<DwReportDescription>
                    {
                        new DwReportDescription { Id = 1, Descriptor = "FOLDER", Title = "Финанси" },
                        new DwReportDescription { Id = 2, Pid = 1, Descriptor = "DEALOBLIGATIONSEXPENCESPIVOT01", Title = "Задължения по сделки" }
                    }
                });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    // Showing the form is what starts the navigator load in this test; the test
                    // then waits for both entries.
                    form.Show();
                    var navigator = (BindingSource)Field(form, "navigatorBS");
                    server.WaitFor(() => navigator.Count == 2);

                    Assert.Empty(server.Errors);
                    // Titles are compared in order, so the folder must come before its child.
                    Assert.Equal(new[] { "Финанси", "Задължения по сделки" }, navigator.Cast<DwReportDescription>().Select(r => r.Title));
                }
            }
        }

        /// <summary>Starts the report of that descriptor from the navigator, as the user does, and gives its tab's dataBS.</summary>
        private static BindingSource Start(sytaria.ReportsManagerForm_02 form, string descriptor)
        {
            ((BindingSource)Field(form, "navigatorBS")).DataSource = new List<DwReportDescription> { new DwReportDescription { Id = 1, Descriptor = descriptor, Title = descriptor } };
            // StartReport is private and takes no arguments; the navigator's only item is the one
            // to start.
            form.GetType().GetMethod("StartReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
            var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
            // Tabs accumulate as reports are started, so the last tab belongs to the report just
            // opened.
            var report = tabs.TabPages[tabs.TabPages.Count - 1].Controls[0];
            return (BindingSource)Field(report, "dataBS");
        }

        [Fact]
        public void DealObligationsPivotShowsTheServerRows()
        {
            using (var server = new StandInServer())
            {
                // Two obligations with different services. The test does not fix their order in
                // dataBS, hence the OrderBy in the assertion.
                server.Store.Save(new FactDealObligationCollection
                {
                    Obligations = new List<FactDealObligation>
                    {
                        new FactDealObligation { ServiceName = "Транспорт", Customer = "Алфа ООД", AmountIncStat = 1500m },
                        new FactDealObligation { ServiceName = "Складиране", Customer = "Бета АД", AmountCstStat = 300m }
                    }
                });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    var data = Start(form, "DealObligationsExpencesPivot01");
                    server.WaitFor(() => data.Count == 2);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Складиране", "Транспорт" }, data.Cast<FactDealObligation>().Select(o => o.ServiceName).OrderBy(n => n));
                }
            }
        }

        [Fact]
        public void DealObligationsPresetLoadsOnce()
        {
            var calls = new StringWriter();
            var console = Console.Out;
            try
            {
                using (var server = new StandInServer())
                {
                    server.Store.Save(new FactDealObligationCollection { Obligations = new List<FactDealObligation> { new FactDealObligation { ServiceName = "Транспорт" } } });

                    using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                    {
                        // Redirecting only after the form is built keeps any output from its
                        // construction out of the count.
                        Console.SetOut(calls);
                        var data = Start(form, "DealObligationsExpencesPivot03");
                        var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                        // The this-year preset button of the first tab's report. The test uses the
                        // button becoming Enabled as its sign that a load has finished.
                        var thisYear = (DevExpress.XtraBars.BarItem)Field(tabs.TabPages[0].Controls[0], "btnDatesSetThisYear");
                        // Both the first row and the button's Enabled state are awaited, so the
                        // preset's load starts only after the opening load is done.
                        server.WaitFor(() => data.Count == 1 && thisYear.Enabled);
                        thisYear.PerformClick();
                        // Waiting for Enabled again lets the preset's load finish before the
                        // output is counted.
                        server.WaitFor(() => thisYear.Enabled);

                        Assert.Empty(server.Errors);
                    }
                }
            }
            finally
            {
                // Restored in finally so the real console comes back even if an assertion above
                // fails.
                Console.SetOut(console);
            }
            // The opening and the preset each load once; the server has answered all by now.
            Assert.Equal(2, Regex.Matches(calls.ToString(), "DwGetDealObligations").Count);
        }

        [Fact]
        public void ActivityReportShowsTheServerRows()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ActivityReportDTO
                {
                    Items = new List<ActivityReportItemDTO>
                    {
                        new ActivityReportItemDTO { Login = "ivanov", Document = "Пратка", DocumentCount = 12 },
                        new ActivityReportItemDTO { Login = "petrova", Document = "Фактура", DocumentCount = 3 }
                    }
                });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    var data = Start(form, "ActivityReport01");
                    server.WaitFor(() => data.Count == 2);

                    Assert.Empty(server.Errors);
                    // Values are compared in stored order, 12 then 3, so dataBS must keep the
                    // server's order.
                    Assert.Equal(new[] { 12, 3 }, data.Cast<ActivityReportItemDTO>().Select(i => i.DocumentCount));
                }
            }
        }

        [Fact]
        public void ActivityReportLoadsWithBothUserFiltersTicked()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ActivityReportDTO { Items = new List<ActivityReportItemDTO> { new ActivityReportItemDTO { Login = "ivanov", DocumentCount = 12 } } });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    var data = Start(form, "ActivityReport01");
                    // Clearing dataBS's source first means the later row can only come from a load
                    // started by the filter tick.
                    data.DataSource = null;
                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    ((DevExpress.XtraBars.BarEditItem)Field(tabs.TabPages[0].Controls[0], "usersFilter2")).EditValue = true;

                    Assert.Empty(server.Errors);
                    // No wait precedes this assertion, so the load started by setting usersFilter2
                    // must have refilled dataBS by the time the setter returns.
                    Assert.Equal(new[] { 12 }, data.Cast<ActivityReportItemDTO>().Select(i => i.DocumentCount));
                }
            }
        }

        [Fact]
        public void ActivityReportStaysBusyWhenAFilterIsTickedDuringALoad()
        {
            using (var server = new StandInServer())
            using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
            {
                // Showing the form creates its window handle, which BeginInvoke below needs.
                form.Show();
                // Both activity report descriptors run in one form, and each opens its own tab.
                foreach (var descriptor in new[] { "ActivityReport01", "ActivityReport02" })
                {
                    Start(form, descriptor);
                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    var report = tabs.TabPages[tabs.TabPages.Count - 1].Controls[0];
                    var refill = (DevExpress.XtraBars.BarItem)Field(report, "btnRefill");
                    // Stays null unless the posted delegate runs. Assert.False fails on null, so
                    // the test also fails if the tick is never handled.
                    bool? refillEnabled = null;
                    // "Външни" is ticked while the refresh loads: the tick is handled while the wait popup shows.
                    form.BeginInvoke((MethodInvoker)(() => { ((DevExpress.XtraBars.BarEditItem)Field(report, "usersFilter2")).EditValue = true; refillEnabled = refill.Enabled; }));
                    refill.PerformClick();

                    Assert.Empty(server.Errors);
                    // The refresh button's state, read from inside the tick, must be disabled. The
                    // descriptor labels the failure message.
                    Assert.False(refillEnabled, descriptor);
                }
            }
        }

        [Fact]
        public void ObligationsReportShowsTheServerRows()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ObligarionsSelectV1DTO { ServiceName = "Транспорт", CustomerName = "Алфа ООД", AmountIncSC = 1500m, AmountCstSC = 900m, BalanceSC = 600m });
                server.Store.Save(new ObligarionsSelectV1DTO { ServiceName = "Складиране", CustomerName = "Бета АД", AmountIncSC = 300m, AmountCstSC = 100m, BalanceSC = 200m });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    var report = new DwReportDescription
                    {
                        Id = 1,
                        Descriptor = "ObligarionsSelectV2",
                        Title = "Задължения по услуги",
                        Parameters = new Parameters
                        {
                            Items = new List<Item> { new Item { Name = "CompanyId", Value = "1" }, new Item { Name = "Exclude_1", Value = "novat" } }
                        }
                    };
                    ((BindingSource)Field(form, "navigatorBS")).DataSource = new List<DwReportDescription> { report };
                    form.GetType().GetMethod("StartReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    // Starting one report opens exactly one tab, titled from the description's
                    // Title.
                    Assert.Equal(1, tabs.TabPages.Count);
                    Assert.Equal("Задължения по услуги", tabs.TabPages[0].Text);
                    var pivot = Descendants(tabs.TabPages[0]).OfType<DevExpress.XtraPivotGrid.PivotGridControl>().Single();
                    // This test checks the pivot rather than dataBS, and waits until the pivot
                    // shows rows.
                    server.WaitFor(() => pivot.Rows.Count > 0);

                    Assert.Empty(server.Errors);
                    var service = pivot.Fields["ServiceName"];
                    // One cell text per pivot row for the ServiceName field, sorted because row
                    // order is not under test.
                    var shown = Enumerable.Range(0, pivot.Rows.Count).Select(r => pivot.GetCellText(r, service)).OrderBy(s => s).ToList();
                    Assert.Equal(new[] { "Складиране", "Транспорт" }, shown);
                    // BalanceSC must be among the fields the pivot shows, not merely present in
                    // the data.
                    Assert.Contains(pivot.ShownFields, f => f.FieldName == "BalanceSC");
                }
            }
        }
    }
}
