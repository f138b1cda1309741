/*
 * Saves two accounting periods with the same dates and the same AccountingPeriodIndex that differ
 * only in Name, opens the deals window, and checks that the period box shows both names.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.DealFinances;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's deals window: two periods of the same month and index are told apart by their names in the period box.
    /// </summary>
    public class NorrevikPeriodNamesTests
    {
        [Fact]
        public void PeriodBoxShowsEachPeriodsName()
        {
            using (var server = new StandInServer())
            {
                var names = new[] { "Финансови позиции 12/2026", "Финансови документи 12/2026" };
                // The ids start at 2, so the two periods get ids 2 and 3.
                for (var i = 0; i < names.Length; i++)
                    server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = i + 2, Name = names[i], CompanyAccountingId = 1, CompanyId = 1,
                        BegDate = new System.DateTime(2026, 12, 1), EndDate = new System.DateTime(2026, 12, 31), AccountingPeriodIndex = "0075_CommonFp|Финансови позиции^" });
                using (var form = new DealFinanceManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    var periods = (ComboBox)typeof(DealFinanceManagerForm).GetField("periodsEdit", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
                    server.WaitFor(() => periods.Items.Count == 2);

                    Assert.Empty(server.Errors);
                    // GetItemText returns the text the box shows for each item, and OrderBy sorts
                    // those texts so the check does not depend on the order the box lists them in.
                    Assert.Equal(new[] { "Финансови документи 12/2026", "Финансови позиции 12/2026" }, periods.Items.Cast<object>().Select(periods.GetItemText).OrderBy(t => t));
                }
            }
        }
    }
}
