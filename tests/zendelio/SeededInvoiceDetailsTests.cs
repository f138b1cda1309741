/*
 * Loads a seed file into the server store and opens OfFdInvoiceInsert over period 1. For each
 * chosen invoice, the test moves the insert's binding source to it and calls the private
 * detailsRefil_Tick handler directly. It then reads the detail labels l12, l13 and l14. Call and
 * Field reach non-public instance members by reflection, so a renamed member makes GetMethod or
 * GetField return null and the test fail with a NullReferenceException.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using zendelio.OperationalFinance.Inserts;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's seed as zendelio's operational finance invoice details show it (OfFdInvoiceInsert): the partly paid
    /// invoice tells the date of its last payment, an unpaid one that none came, and each overdue one its due date and the days from it to today.
    /// </summary>
    public class SeededInvoiceDetailsTests
    {
        [Fact]
        public void SeededInvoicesShowTheirPaymentAndOverdueLines()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var insert = new OfFdInvoiceInsert(server.MainForm, server.Role))
            {
                // The seed file is read from the test output directory, and the first test's
                // expected lines come from its invoices 0000000001 and 0000000002.
                server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                insert.Exec(host, new AccountingPeriodContainer { AccountingPeriodId = 1 });
                var invoices = Field<BindingSource>(insert, "invoicesBindingSource");

                var lines = new List<string>();
                foreach (var number in new[] { "0000000001", "0000000002" })
                {
                    // The tick handler is expected to describe the current invoice, so Position is
                    // moved to the invoice with this number first.
                    invoices.Position = invoices.Cast<InvoiceContainer>().ToList().FindIndex(i => i.DocNum == number);
                    // Calling the timer handler synchronously refreshes the labels at once rather
                    // than waiting for the timer. A null sender is passed, just as the handler
                    // would accept it.
                    Call(insert, "detailsRefil_Tick", null, EventArgs.Empty);
                    lines.Add(Field<Control>(insert, "l12").Text);
                    lines.Add(Field<Control>(insert, "l14").Text);
                }

                Assert.Empty(server.Errors);
                // The overdue days are computed from DateTime.Today against the same due dates, so
                // the check holds on any day. For example, run ten days after the first due date,
                // the first invoice's line says 10 days and the second's, due six days later, says
                // 4.
                Assert.Equal(new[]
                {
                    string.Format("Документа е платен частично, дата на последно плащане {0}.", new DateTime(2026, 11, 1).ToString("dd/MM/yyyy HH:mm:ss")),
                    string.Format("<color=red><b>Документа е просрочен. Дата на падеж {0}, просрочие {1} дни.</b></color>", new DateTime(2026, 11, 1).ToString("dd/MM/yyyy"), (DateTime.Today - new DateTime(2026, 11, 1)).Days),
                    "<color=blue>По документа не са постъпвали плащания.</color>",
                    string.Format("<color=red><b>Документа е просрочен. Дата на падеж {0}, просрочие {1} дни.</b></color>", new DateTime(2026, 11, 7).ToString("dd/MM/yyyy"), (DateTime.Today - new DateTime(2026, 11, 7)).Days)
                }, lines);
            }
        }

        [Fact]
        public void CanceledInvoiceWithoutCancelDateShowsItsDetails()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            using (var insert = new OfFdInvoiceInsert(server.MainForm, server.Role))
            {
                server.Store.LoadSeed(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
                // Invoice 3 is canceled but has no cancel date. DocumentBody is set so the details
                // have a body to read.
                server.Store.Save(new InvoiceContainer { InvoiceId = 3, DocNum = "0000000003", IsCanceled = true, CanceledByName = "Администратор", CanceledBy = "admin", DocumentBody = new DocumentBody() });
                insert.Exec(host, new AccountingPeriodContainer { AccountingPeriodId = 1 });
                var invoices = Field<BindingSource>(insert, "invoicesBindingSource");

                invoices.Position = invoices.Cast<InvoiceContainer>().ToList().FindIndex(i => i.DocNum == "0000000003");
                Call(insert, "detailsRefil_Tick", null, EventArgs.Empty);

                Assert.Empty(server.Errors);
                // The double space after "на" is where a cancel date would stand; with none set,
                // nothing is printed there.
                Assert.Equal("<color=red>Анулиран на  от Администратор (admin).</color>", Field<Control>(insert, "l12").Text);
                Assert.Equal("Документа не е осчетоводен.", Field<Control>(insert, "l13").Text);
            }
        }

        private static void Call(object target, string method, params object[] args)
        {
            // GetMethod returns null for an unknown name. An exception thrown by the handler
            // itself arrives wrapped in a TargetInvocationException.
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);
        }

        private static T Field<T>(object target, string name)
        {
            // The cast throws InvalidCastException when the field's type does not fit T.
            return (T)target.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(target);
        }
    }
}
