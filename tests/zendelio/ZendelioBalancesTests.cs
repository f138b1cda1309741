/*
 * Saves StatCompanyAmount or CustomerCrediLimitContainer rows into the server store and opens
 * FcManager, FcManager2 or CreditLimitControllingForm. The test then reads the form's private
 * binding source after a filter button is pressed or Refill is called. A button is pressed by
 * setting BarButtonItem.Down, and the binding source is read straight afterwards. The tests
 * therefore expect each reload to finish before Down's setter returns.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's customer balance screens: FcManager reads all companies or those with a balance as its
    /// scope buttons say; FcManager and FcManager2 narrow the companies read from
    /// the server by the overdue-days bucket that is pressed; the credit-limit screen shows the
    /// credit limits that the server holds.
    /// </summary>
    public class ZendelioBalancesTests
    {
        private static object Field(object owner, string name)
        {
            // GetField returns null for an unknown name, and GetValue then throws a
            // NullReferenceException.
            return owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        /// <summary>Presses the bucket button as the user does and reads back the overdue days of the companies shown.</summary>
        private static int[] Shown(Form form, string button)
        {
            ((BarButtonItem)Field(form, button)).Down = true;
            // The overdue days are read by reflection, so the same helper serves both FcManager
            // and FcManager2 whatever row type their binding source holds. Sorting removes any
            // dependence on the server's order.
            return ((BindingSource)Field(form, "statCompanyAmountsBS")).Cast<object>()
                .Select(c => (int)c.GetType().GetProperty("OverdueInDaysAsCustomer").GetValue(c)).OrderBy(d => d).ToArray();
        }

        [Fact]
        public void FcManagerOverdueBucketsSplitCompaniesAtTheirDayLimits()
        {
            using (var server = new StandInServer())
            {
                // The day counts sit on both sides of each bucket edge (15/16, 30/31, 60/61). Each
                // bucket must therefore keep its upper limit and drop the next day: for example,
                // 15 falls under btnOverdueFilter15 and 16 under btnOverdueFilter30.
                foreach (var days in new[] { 0, 15, 16, 30, 31, 60, 61 })
                {
                    server.Store.Save(new StatCompanyAmount { CompanyName = "Фирма " + days, Balance = 100, OverdueInDaysAsCustomer = days });
                }

                using (var form = new zendelio.FinancialControlling.FcManager(server.MainForm, server.Role))
                {
                    Assert.Equal(new[] { 0, 15 }, Shown(form, "btnOverdueFilter15"));
                    Assert.Equal(new[] { 16, 30 }, Shown(form, "btnOverdueFilter30"));
                    Assert.Equal(new[] { 31, 60 }, Shown(form, "btnOverdueFilter60"));
                    Assert.Equal(new[] { 61 }, Shown(form, "btnOverdueFilterOver60"));
                    // All seven rows must come back under btnOverdueFilterAll, so no company is
                    // lost between buckets.
                    Assert.Equal(7, Shown(form, "btnOverdueFilterAll").Length);
                }
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void FcManagerCompanyScopeButtonsAskWhatTheirCaptionsSay()
        {
            using (var server = new StandInServer())
            {
                // Алфа has a Balance, Бета only a BalanceByDocuments, and Марица Транс neither.
                // The non-zero scope is expected to keep Бета, so a balance by documents alone
                // counts as non-zero.
                server.Store.Save(new StatCompanyAmount { CompanyName = "Алфа ООД", Balance = 1200 });
                server.Store.Save(new StatCompanyAmount { CompanyName = "Бета АД", BalanceByDocuments = 800 });
                server.Store.Save(new StatCompanyAmount { CompanyName = "Марица Транс ЕООД" });

                using (var form = new zendelio.FinancialControlling.FcManager(server.MainForm, server.Role))
                {
                    Func<string, string[]> shown = button =>
                    {
                        ((BarButtonItem)Field(form, button)).Down = true;
                        // Names are sorted so the comparison ignores the order the server returns.
                        return ((BindingSource)Field(form, "statCompanyAmountsBS")).Cast<StatCompanyAmount>().Select(c => c.CompanyName).OrderBy(n => n).ToArray();
                    };

                    // "Всички фирми", then "Фирми с ненулев баланс".
                    Assert.Equal(new[] { "Алфа ООД", "Бета АД", "Марица Транс ЕООД" }, shown("btnMainFilter2"));
                    // btnMainFilter1 is pressed after btnMainFilter2, so the list must shrink.
                    // This shows the form reads again rather than keeping the earlier result.
                    Assert.Equal(new[] { "Алфа ООД", "Бета АД" }, shown("btnMainFilter1"));
                }
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void FcManager2OverdueBucketsSplitCompaniesAtTheirDayLimits()
        {
            using (var server = new StandInServer())
            {
                foreach (var days in new[] { 0, 15, 16, 30, 31, 60, 61 })
                {
                    // FcManager2's rows carry only their overdue days, because the bucket split
                    // needs no name or balance.
                    server.Store.Save(new StatCompanyAmount { OverdueInDaysAsCustomer = days });
                }

                using (var form = new zendelio.FinancialControlling.FcManager2(server.MainForm, server.Role))
                {
                    Assert.Equal(new[] { 0, 15 }, Shown(form, "btnOverdueFilter15"));
                    Assert.Equal(new[] { 16, 30 }, Shown(form, "btnOverdueFilter30"));
                    Assert.Equal(new[] { 31, 60 }, Shown(form, "btnOverdueFilter60"));
                    Assert.Equal(new[] { 61 }, Shown(form, "btnOverdueFilterOver60"));
                    Assert.Equal(7, Shown(form, "btnOverdueFilterAll").Length);
                }
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CreditLimitListIsReadBackFromTheServer()
        {
            using (var server = new StandInServer())
            {
                // Two empty containers are saved. The assertion below expects the store to number
                // them 1 and 2.
                server.Store.Save(new CustomerCrediLimitContainer());
                server.Store.Save(new CustomerCrediLimitContainer());

                using (var form = new zendelio.FinancialControlling.CreditLimitControllingForm(server.MainForm, server.Role))
                {
                    // Refill is called directly and its result is read without waiting, so the
                    // list is expected to be filled when it returns.
                    form.Refill();

                    Assert.Empty(server.Errors);
                    var shown = ((BindingSource)Field(form, "customerCrediLimitsBindingSource")).Cast<CustomerCrediLimitContainer>();
                    Assert.Equal(new[] { 1, 2 }, shown.Select(c => c.CustomerCrediLimitId).OrderBy(i => i));
                }
            }
        }
    }
}
