/*
 * Checks that the shipment-requests-by-customer report, whose rows are the Items list of one saved
 * CrmShipmentRequestReport, filters them by its date range. Two items are stored, one dated last
 * month and one six months back. The report must first show only the recent one. After the date
 * edits are moved and Rfl is called, it must show only the older one. Controls and private fields
 * are found by reflection and by walking the tab's control tree.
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
    /// sytaria's reports: a report whose rows are the Items of one container shows those of the period its dates choose.
    /// </summary>
    public class ReportItemsSelectionTests
    {
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>
        /// Yields every control below parent depth-first, each before its own children, so a nested
        /// report control is found however deep it sits.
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
        public void ShipmentRequestReportShowsTheItemsOfItsPeriod()
        {
            using (var server = new StandInServer())
            {
                // Day 1 of the current month. AddMonths(-1).AddDays(9) below gives the 10th of
                // last month, and AddMonths(-6).AddDays(9) the 10th of six months ago.
                var thisMonth = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
                server.Store.Save(new CrmShipmentRequestReport { Items = new List<CrmShipmentRequestReportItem> {
                    new CrmShipmentRequestReportItem { CustomerName = "Алфа ООД", RegAt = thisMonth.AddMonths(-1).AddDays(9) },
                    new CrmShipmentRequestReportItem { CustomerName = "Бета АД", RegAt = thisMonth.AddMonths(-6).AddDays(9) } } });

                using (var form = new sytaria.ReportsManagerForm_02(server.MainForm, server.Role))
                {
                    var description = new DwReportDescription { Id = 1, Descriptor = "CrmShipmentRequestReport01", Title = "Запитвания" };
                    ((BindingSource)Field(form, "navigatorBS")).DataSource = new List<DwReportDescription> { description };
                    form.GetType().GetMethod("StartReport", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);
                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    // Single throws unless exactly one control of this report type sits under the
                    // first tab.
                    var report = Descendants(tabs.TabPages[0]).OfType<sytaria.BRIRENEX.BrirenexShipmentrequestsByCustomer>().Single();
                    var data = (BindingSource)Field(report, "dataBS");
                    // Casting to object and then OfType drops entries of any other type, so shown
                    // lists only the customer names of request items.
                    Func<string[]> shown = () => data.Cast<object>().OfType<CrmShipmentRequestReportItem>().Select(o => o.CustomerName).ToArray();

                    // The report opens on last month.
                    server.WaitFor(() => shown().Length > 0);
                    Assert.Equal(new[] { "Алфа ООД" }, shown());

                    ((DevExpress.XtraBars.BarEditItem)Field(report, "begDateEdit")).EditValue = thisMonth.AddMonths(-6);
                    ((DevExpress.XtraBars.BarEditItem)Field(report, "endDateEdit")).EditValue = thisMonth.AddMonths(-5);
                    // Both edits are set before Rfl is called. The range from six to five months
                    // back holds only the 10th of six months ago, so only "Бета АД" should remain.
                    report.Rfl();
                    server.WaitFor(() => shown().SequenceEqual(new[] { "Бета АД" }));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Бета АД" }, shown());
                }
            }
        }
    }
}
