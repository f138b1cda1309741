/*
 * Checks that date-bound reports opened from the reports manager show only the server rows inside
 * their chosen period. The obligations report gets two stored rows, one last month and one six
 * months back. It must move from one row to the other when its date edits are changed and Rfl is
 * called. The theory runs the transport-obligations presets once per descriptor. It checks that
 * the this-month button swaps last month's document for this month's. In each case StartReport is
 * invoked by reflection while navigatorBS holds just that one description.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// sytaria's reports: a report shows the rows of the period its dates choose.
    /// </summary>
    public class SytariaReportPeriodSelectionTests
    {
        /// <summary>
        /// Reflection reader for private fields of the object's own type; a name not found there
        /// throws.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Depth-first walk of every nested control, each parent before its children.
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
        public void ObligationsReportShowsTheRowsOfItsPeriod()
        {
            using (var server = new StandInServer())
            {
                // First day of this month. The stored rows fall on the 10th of last month and on
                // the 10th of six months ago.
                var thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                server.Store.Save(new ObligarionsSelectV1DTO { ServiceName = "Транспорт", PeriodDate = thisMonth.AddMonths(-1).AddDays(9) });
                server.Store.Save(new ObligarionsSelectV1DTO { ServiceName = "Складиране", PeriodDate = thisMonth.AddMonths(-6).AddDays(9) });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    // The description carries a Parameters list with CompanyId and Exclude_1.
                    // Exclude_1 is empty here, whereas ObligationsReportShowsTheServerRows passes
                    // "novat".
                    var description = new DwReportDescription
                    {
                        Id = 1,
                        Descriptor = "ObligarionsSelectV1",
                        Title = "Задължения",
                        Parameters = new Parameters { Items = new List<Item> { new Item { Name = "CompanyId", Value = "1" }, new Item { Name = "Exclude_1", Value = "" } } }
                    };
                    ((BindingSource)Field(form, "navigatorBS")).DataSource = new List<DwReportDescription> { description };
                    form.GetType().GetMethod("StartReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    // The report control is found by type anywhere under the first tab; Single
                    // fails if there are none or several.
                    var report = Descendants(tabs.TabPages[0]).OfType<sytaria.GL.ObligarionsSelectV1_01>().Single();
                    var data = (BindingSource)Field(report, "dataBS");
                    // Only ServiceName values are compared, which is enough because each stored
                    // row has its own name.
                    Func<string[]> shown = () => data.Cast<object>().OfType<ObligarionsSelectV1DTO>().Select(o => o.ServiceName).ToArray();

                    // The report opens on last month.
                    server.WaitFor(() => shown().Length > 0);
                    Assert.Equal(new[] { "Транспорт" }, shown());

                    ((DevExpress.XtraBars.BarEditItem)Field(report, "begDateEdit")).EditValue = thisMonth.AddMonths(-6);
                    ((DevExpress.XtraBars.BarEditItem)Field(report, "endDateEdit")).EditValue = thisMonth.AddMonths(-5);
                    // Rfl runs after both bounds are set. The window from the 1st six months ago
                    // to the 1st five months ago catches only the Складиране row.
                    report.Rfl();
                    server.WaitFor(() => shown().SequenceEqual(new[] { "Складиране" }));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Складиране" }, shown());
                }
            }
        }

        /// <summary>
        /// Runs once per descriptor, each time with the same stored collection, so both presets
        /// must behave alike.
        /// </summary>
        [Theory]
        [InlineData("TMSOBLIGATIONSPIVOT01")]
        [InlineData("TMSOBLIGATIONSPIVOT02")]
        public void TransportObligationsPresetShowsTheMonthItChooses(string descriptor)
        {
            using (var server = new StandInServer())
            {
                var thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                // Both obligations sit in one saved collection: 0000000001 on the 10th of last
                // month and 0000000002 on the 10th of this month.
                server.Store.Save(new FactBrirenexObligationCollection { Obligations = new List<FactBrirenexObligation>
                {
                    new FactBrirenexObligation { DocNum = "0000000001", DocDate = thisMonth.AddMonths(-1).AddDays(9) },
                    new FactBrirenexObligation { DocNum = "0000000002", DocDate = thisMonth.AddDays(9) }
                } });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    ((BindingSource)Field(form, "navigatorBS")).DataSource = new List<DwReportDescription> { new DwReportDescription { Id = 1, Descriptor = descriptor, Title = descriptor } };
                    form.GetType().GetMethod("StartReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    // Only one report is open, so it is the first control of the first tab.
                    var report = tabs.TabPages[0].Controls[0];
                    var data = (BindingSource)Field(report, "dataBS");
                    Func<string[]> shown = () => data.Cast<object>().OfType<FactBrirenexObligation>().Select(o => o.DocNum).ToArray();

                    // The report opens on last month; then the user picks this month.
                    server.WaitFor(() => shown().Length > 0);
                    Assert.Equal(new[] { "0000000001" }, shown());
                    ((DevExpress.XtraBars.BarItem)Field(report, "btnDatesSetThisMonth")).PerformClick();
                    server.WaitFor(() => shown().SequenceEqual(new[] { "0000000002" }));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "0000000002" }, shown());
                }
            }
        }
    }
}
