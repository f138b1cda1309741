/*
 * Two tests of DocumentsDueDateSummaryReport, a control placed in a bare Form. Rfl with a day
 * range fills reportBS with the customers of that range and reportDetailsBS with their documents
 * in the range. After each Rfl the test waits on the details list, since that list fills after the
 * call returns. It then checks that both lists hold exactly the expected ids.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using zendelio.FinancialControlling.DocumentsDueDate;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's documents due-date summary: each overdue range, the buckets and a custom one, lists the
    /// customers and documents of that range only, each document of a customer its own row.
    /// </summary>
    public class ZendelioDueDateRangeSelectionTests
    {
        private static BindingSource Field(object owner, string name)
        {
            // Returns the private field cast to BindingSource, since every field read in these
            // tests is one.
            return (BindingSource)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void EachRangeListsItsCustomersAndDocuments()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                // Customer 5 is in the 1 - 30 interval and customer 6 is in the 61 - 90 interval.
                server.Store.Save(new DocumentDueDateSummaryDTO { CustomerId = 5, CustomerName = "Алфа ООД", DueDaysInterval = "1 - 30" });
                server.Store.Save(new DocumentDueDateSummaryDTO { CustomerId = 6, CustomerName = "Бета АД", DueDaysInterval = "61 - 90" });
                // Customer 5 has one document 20 days overdue and one 75 days overdue; customer 6
                // has one 70 days overdue.
                server.Store.Save(new DocumentDueDateDetailDTO { CustomerId = 5, DocNum = "0000000001", DueDays = 20 });
                server.Store.Save(new DocumentDueDateDetailDTO { CustomerId = 5, DocNum = "0000000002", DueDays = 75 });
                server.Store.Save(new DocumentDueDateDetailDTO { CustomerId = 6, DocNum = "0000000003", DueDays = 70 });
                // Setting Parent places the report in host, so disposing host at the end of the
                // using block disposes the report too.
                var report = new DocumentsDueDateSummaryReport(server.MainForm, server.Role) { Parent = host };

                report.Rfl(1, 30);
                server.WaitFor(() => Field(report, "reportDetailsBS").Count > 0);
                // For 1..30 only customer 5 and its 20-day document are expected; its 75-day
                // document falls outside the range.
                Assert.Equal(new[] { 5 }, Field(report, "reportBS").Cast<DocumentDueDateSummaryDTO>().Select(d => d.CustomerId));
                Assert.Equal(new[] { "0000000001" }, Field(report, "reportDetailsBS").Cast<DocumentDueDateDetailDTO>().Select(d => d.DocNum));

                // A custom range.
                report.Rfl(65, 80);
                // The wait looks for document 3 itself, because a count above zero would already
                // hold for the rows of the previous range.
                server.WaitFor(() => Field(report, "reportDetailsBS").Cast<object>().OfType<DocumentDueDateDetailDTO>().Any(d => d.DocNum == "0000000003"));
                // For 65..80 only customer 6 and its 70-day document are expected; customer 5's
                // 75-day document also lies in the range, but customer 5 is not expected in the
                // summary, so its document is not expected either.
                Assert.Equal(new[] { 6 }, Field(report, "reportBS").Cast<DocumentDueDateSummaryDTO>().Select(d => d.CustomerId));
                Assert.Equal(new[] { "0000000003" }, Field(report, "reportDetailsBS").Cast<DocumentDueDateDetailDTO>().Select(d => d.DocNum));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void ARangeWithoutCustomersEmptiesTheDetails()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                server.Store.Save(new DocumentDueDateSummaryDTO { CustomerId = 5, CustomerName = "Алфа ООД", DueDaysInterval = "1 - 30" });
                server.Store.Save(new DocumentDueDateDetailDTO { CustomerId = 5, DocNum = "0000000001", DueDays = 20 });
                var report = new DocumentsDueDateSummaryReport(server.MainForm, server.Role) { Parent = host };

                report.Rfl(1, 30);
                server.WaitFor(() => Field(report, "reportDetailsBS").Count > 0);
                // No saved summary or detail falls in 91..120, so both lists are expected to end
                // up empty.
                report.Rfl(91, 120);
                // The wait ends once the details left from the 1..30 range are gone.
                server.WaitFor(() => Field(report, "reportDetailsBS").Count == 0);

                Assert.Empty(Field(report, "reportBS"));
                Assert.Empty(Field(report, "reportDetailsBS"));
                Assert.Empty(server.Errors);
            }
        }
    }
}
