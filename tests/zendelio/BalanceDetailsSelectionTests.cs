/*
 * Two tests of financial balances: one drives FcManager2 through its private binding sources and
 * tab pages, and the other calls DWService.GetFdDw directly with each request kind. The form test
 * saves two companies, their obligation details keyed by StatCompanyAmountId and their documents
 * keyed by DimCompanyId. It then moves the company cursor and switches tabs, and after each step
 * it waits until the detail lists hold only the rows of the company now current. The Field and
 * Rows helpers read private members by name and turn a list into sorted strings, so the assertions
 * do not depend on row order.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's FcManager2: the detail grids of the company under the cursor list that company's
    /// open obligations and documents only, each of them.
    /// </summary>
    public class ZendelioBalanceDetailsSelectionTests
    {
        /// <summary>
        /// Looks up a private instance field on the runtime type of owner; a private field declared
        /// on a base class is not found, in which case GetField returns null and GetValue throws.
        /// </summary>
        private static object Field(object owner, string name)
        {
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static string[] Rows(Form form, string list, string member)
        {
            // Reads the named property of each row by reflection, converts it with ToString, keeps
            // null for a null value and sorts the strings, so rows loaded in either order compare
            // equal.
            return ((BindingSource)Field(form, list)).Cast<object>().Select(r => r.GetType().GetProperty(member).GetValue(r)?.ToString()).OrderBy(s => s).ToArray();
        }

        [Fact]
        public void DetailGridsListTheRowsOfTheCompanyUnderTheCursor()
        {
            using (var server = new StandInServer())
            {
                // Company 1 has native and dim id 11 and company 2 has 12: details join on Id,
                // documents on DimCompanyId.
                server.Store.Save(new StatCompanyAmount { Id = 1, CompanyNativeId = 11, CompanyDimId = 11, CompanyName = "Алфа ООД" });
                server.Store.Save(new StatCompanyAmount { Id = 2, CompanyNativeId = 12, CompanyDimId = 12, CompanyName = "Бета АД" });
                // Two open obligations of one company: each its own row.
                server.Store.Save(new StatCompanyAmountDetail { StatCompanyAmountId = 1, Description = "Сделка 1" });
                server.Store.Save(new StatCompanyAmountDetail { StatCompanyAmountId = 1, Description = "Сделка 2" });
                server.Store.Save(new StatCompanyAmountDetail { StatCompanyAmountId = 2, Description = "Сделка 3" });
                // Each company has one document, so the documents tab of either company lists
                // exactly one number.
                server.Store.Save(new FdDwDTO { DimCompanyId = 11, NativeId = 1, FdNum = "0000000001" });
                server.Store.Save(new FdDwDTO { DimCompanyId = 12, NativeId = 2, FdNum = "0000000002" });

                using (var form = new zendelio.FinancialControlling.FcManager2(server.MainForm, server.Role))
                {
                    // Showing the form starts the load, with the first company, at position 0,
                    // current.
                    form.Show();
                    server.WaitFor(() => Rows(form, "details1BS", "Description").Length > 0);
                    // Only the two details of company 1 are expected, not the third detail, which
                    // belongs to company 2.
                    Assert.Equal(new[] { "Сделка 1", "Сделка 2" }, Rows(form, "details1BS", "Description"));

                    // The documents tab of the second company.
                    ((BindingSource)Field(form, "statCompanyAmountsBS")).Position = 1;
                    // With company 2 now current through the Position change above, the documents
                    // tab is selected.
                    var tabs = (DevExpress.XtraTab.XtraTabControl)Field(form, "xtraTabControl1");
                    tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(form, "xtraTabPage2");
                    // The wait uses SequenceEqual and not a count, because details2BS may still
                    // hold rows from before the switch; it ends only once the single document of
                    // company 2 is listed.
                    server.WaitFor(() => Rows(form, "details2BS", "FdNum").SequenceEqual(new[] { "0000000002" }));
                    Assert.Equal(new[] { "0000000002" }, Rows(form, "details2BS", "FdNum"));

                    tabs.SelectedTabPage = (DevExpress.XtraTab.XtraTabPage)Field(form, "xtraTabPage1");
                    // Back on the first tab the obligations are reloaded for company 2, so the
                    // expected list changes from the first company's two details to the single one
                    // of the second.
                    server.WaitFor(() => Rows(form, "details1BS", "Description").SequenceEqual(new[] { "Сделка 3" }));
                    Assert.Equal(new[] { "Сделка 3" }, Rows(form, "details1BS", "Description"));
                }
                // Errors are checked after the form is disposed, so anything reported while it
                // closed is counted too.
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void UnpaidAllAndByDateDocumentsFollowTheKindAsked()
        {
            using (var server = new StandInServer())
            {
                // Document 1 is partly paid, 1800 of 3000, leaving 1200; document 3 is paid in
                // full, 700 of 700; document 4 has a total of 500 and no payment.
                server.Store.Save(new FdDwDTO { DimCompanyId = 1, NativeId = 1, FdNum = "1", FdDate = new System.DateTime(2026, 10, 1), TotalWithSign = 3000, PayedWithSign = 1800 });
                server.Store.Save(new FdDwDTO { DimCompanyId = 1, NativeId = 3, FdNum = "3", FdDate = new System.DateTime(2026, 12, 5), TotalWithSign = 700, PayedWithSign = 700 });
                server.Store.Save(new FdDwDTO { DimCompanyId = 1, NativeId = 4, FdNum = "4", FdDate = new System.DateTime(2026, 11, 20), TotalWithSign = 500 });
                var service = new welnerio.Services.DWService(server.MainForm, server.Role);
                // documents sends one GetFdDw request for company 1 with the given kind and date
                // window and returns the sorted document numbers, so each assertion reads as one
                // kind.
                System.Func<GetFdDwReqTypes, System.DateTime, System.DateTime, string[]> documents = (kind, from, to) => service.GetFdDw(new GetFdDwReq
                    { DimCompanyId = 1, GetFdDwReqType = kind, BegDate = from, EndDate = to }).Items.Select(d => d.FdNum).OrderBy(n => n).ToArray();
                var today = System.DateTime.Today;

                // NonPayed is expected to give 1 and 4, the two with an open remainder, and to
                // leave out 3, whose paid amount equals its total.
                Assert.Equal(new[] { "1", "4" }, documents(GetFdDwReqTypes.NonPayed, today, today.AddMonths(3)));
                // Payed is expected to give all three documents, the fully paid one as well as the
                // two with a remainder.
                Assert.Equal(new[] { "1", "3", "4" }, documents(GetFdDwReqTypes.Payed, today, today.AddMonths(3)));
                // NonPayedByVatDate over a half-month window is expected to give document 4 only:
                // document 1 has a remainder but its date lies outside the window, and document 3
                // has no remainder.
                Assert.Equal(new[] { "4" }, documents(GetFdDwReqTypes.NonPayedByVatDate, new System.DateTime(2026, 11, 15), new System.DateTime(2026, 11, 30)));
                Assert.Empty(server.Errors);
            }
        }
    }
}
