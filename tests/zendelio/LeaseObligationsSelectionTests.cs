/*
 * One test opens OfLeasesInsert over two leases and their obligations and checks that the private
 * obligations list follows the lease under the cursor. After Exec the first lease is current and
 * its obligations are listed. Moving leasesBindingSource to the second lease is expected to
 * replace them with that lease's only.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using zendelio.OperationalFinance.Inserts;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's leases and loans: the lease under the cursor lists its own positions only.
    /// </summary>
    public class ZendelioLeaseObligationsSelectionTests
    {
        private static BindingSource Field(object owner, string name)
        {
            // Returns the private field cast to BindingSource; if no private instance field with
            // that name is declared on the runtime type, GetField returns null and GetValue
            // throws.
            return (BindingSource)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void EachLeaseListsItsOwnPositions()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                server.Store.Save(new LeasingOrLoanContainer { LeasingOrLoanId = 1, ContractNum = "Л-2026-01" });
                server.Store.Save(new LeasingOrLoanContainer { LeasingOrLoanId = 2, ContractNum = "Л-2026-02" });
                // Obligations link to their lease through LeasingOrLoanId: 11 and 12 to lease 1,
                // and 21 to lease 2.
                server.Store.Save(new ObligationContainer { ObligationId = 11, LeasingOrLoanId = 1, FdSummary = "Вноска 1 по Л-2026-01" });
                server.Store.Save(new ObligationContainer { ObligationId = 12, LeasingOrLoanId = 1, FdSummary = "Вноска 2 по Л-2026-01" });
                server.Store.Save(new ObligationContainer { ObligationId = 21, LeasingOrLoanId = 2, FdSummary = "Вноска 1 по Л-2026-02" });

                var insert = new OfLeasesInsert(server.MainForm, server.Role);
                // Exec is given the host form and an accounting period with id 1 and company
                // accounting 1.
                insert.Exec(host, new AccountingPeriodContainer { AccountingPeriodId = 1, CompanyAccountingId = 1 });
                var leases = Field(insert, "leasesBindingSource");
                var positions = Field(insert, "leasingObligationsBindingSource");
                // The wait lasts until the first lease's obligations arrive, and they are then
                // compared in list order, without sorting.
                server.WaitFor(() => positions.Count > 0);
                Assert.Equal(new[] { 11, 12 }, positions.Cast<ObligationContainer>().Select(o => o.ObligationId));

                // Position 1 is the second lease.
                leases.Position = 1;
                // The wait looks for obligation 21 itself, because the list is not empty while it
                // still holds lease 1's rows.
                server.WaitFor(() => positions.Cast<object>().OfType<ObligationContainer>().Any(o => o.ObligationId == 21));
                Assert.Equal(new[] { 21 }, positions.Cast<ObligationContainer>().Select(o => o.ObligationId));
                Assert.Empty(server.Errors);
            }
        }
    }
}
