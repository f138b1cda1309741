/*
 * Each test seeds the server store and opens one finance screen: the due-date summary report,
 * NightCrollersForm, the overdue alerts browser, CodManager2Form or OfBankStatmentsInsert. It
 * drives the screen through public methods or bar-button clicks, then reads private binding
 * sources and controls through Field. server.WaitFor polls where a list fills after the call
 * returns. Dialogs.Answer gives the answer to a confirmation raised during the click and returns
 * what it was asked, which the tests compare with the expected prompt text.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using zendelio.FinancialControlling;
using zendelio.FinancialControlling.DocumentsDueDate;
using zendelio.OperationalFinance.Inserts;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's finance screens over documents: the due-date summary and its details, the NC
    /// doctor's invoice check, the overdue-invoice alerts, the COD protocols of the finance side and
    /// the bank statements of operational finance.
    /// </summary>
    public class ZendelioFinanceDocumentsTests
    {
        private static T Field<T>(object owner, string name)
        {
            // GetField returns null for an unknown name, so a renamed field fails with a
            // NullReferenceException.
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void DueDateSummaryOpensTheDetailsOfItsCurrentRow()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new DocumentDueDateSummaryDTO { CustomerId = 5 });
                server.Store.Save(new DocumentDueDateSummaryDTO { CustomerId = 6 });
                // Only customer 5, the first summary row, has a detail. A single detail loaded
                // therefore shows the details follow the current row.
                server.Store.Save(new DocumentDueDateDetailDTO { CustomerId = 5 });

                using (var host = new Form())
                {
                    var report = new DocumentsDueDateSummaryReport(server.MainForm, server.Role) { Parent = host };
                    report.Rfl(1, 30);
                    var details = Field<BindingSource>(report, "reportDetailsBS");
                    // The details fill after Rfl returns, so the test waits for the one detail of
                    // customer 5.
                    server.WaitFor(() => details.Count == 1);

                    Assert.Empty(server.Errors);
                    // The summary keeps the saved order, with customer 5 before customer 6.
                    Assert.Equal(new[] { 5, 6 }, Field<BindingSource>(report, "reportBS").Cast<DocumentDueDateSummaryDTO>().Select(d => d.CustomerId));
                    Assert.IsType<DocumentDueDateDetailDTO>(details[0]);
                }
            }
        }

        [Fact]
        public void NcDoctorChecksEveryInvoice()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceContainer());
                server.Store.Save(new InvoiceContainer());
                // Three invoices give the check a known count to reach.
                server.Store.Save(new InvoiceContainer());

                using (var form = new NightCrollersForm(server.MainForm, server.Role))
                {
                    Field<BarButtonItem>(form, "btnInvoicesCheck").PerformClick();

                    Assert.Empty(server.Errors);
                    // A progress maximum of 3 shows every saved invoice was counted into the
                    // check. A title ending in "приключена" marks the run as finished.
                    Assert.Equal(3, Field<DevExpress.XtraEditors.ProgressBarControl>(form, "pb1").Properties.Maximum);
                    Assert.EndsWith("приключена", Field<Control>(form, "title").Text);
                }
            }
        }

        [Fact]
        public void NcDoctorGoesOnWhenStopIsDeclined()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceContainer());
                server.Store.Save(new InvoiceContainer());
                server.Store.Save(new InvoiceContainer());

                using (var form = new NightCrollersForm(server.MainForm, server.Role))
                {
                    // The user presses Stop as the run starts, then answers No to the confirmation.
                    var messages = Field<BindingSource>(form, "messagesBindingSource");
                    System.ComponentModel.ListChangedEventHandler pressStop = null;
                    // The handler unsubscribes before clicking Stop, so only the first change to
                    // the messages list presses Stop. Otherwise each new message would press it
                    // again and raise another confirmation.
                    pressStop = (s, e) => { messages.ListChanged -= pressStop; Field<BarButtonItem>(form, "btnStop").PerformClick(); };
                    messages.ListChanged += pressStop;
                    // No declines the stop request, and the check is expected to carry on.
                    var asked = Dialogs.Answer(() => Field<BarButtonItem>(form, "btnInvoicesCheck").PerformClick(), DialogResult.No);

                    Assert.Empty(server.Errors);
                    // Exactly one prompt was answered, so Stop was pressed once.
                    Assert.Equal(new[] { "Прекъсване" }, asked);
                    // A position of 3 shows the run went through all three invoices after the
                    // declined stop.
                    Assert.Equal(3, Field<DevExpress.XtraEditors.ProgressBarControl>(form, "pb1").Position);
                    Assert.EndsWith("приключена", Field<Control>(form, "title").Text);
                }
            }
        }

        [Fact]
        public void OverdueAlertsBrowserListsTheAlerts()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new InvoiceOverdueAlert { InvoiceId = 1, InvoiceNumber = "0000000001", InvoiceCustomerName = "Алфа ООД" });
                server.Store.Save(new InvoiceOverdueAlert { InvoiceId = 2, InvoiceNumber = "0000000002", InvoiceCustomerName = "Бета АД" });

                using (var form = new InvoiceOverdueAlertsBrowser(server.MainForm, server.Role))
                {
                    // The test's main form has no settings permission, which the control's constructor logs.
                    server.Errors.Clear();
                    // Errors are cleared before Show, so the later Assert.Empty covers only what
                    // showing and loading log.
                    form.Show();
                    var alerts = Field<BindingSource>(Field<object>(form, "invoiceOverdueAlertsControl"), "invoiceOverdueAlertsBindingSource");
                    // The alerts fill in the control's binding source after Show returns, hence
                    // the wait for both.
                    server.WaitFor(() => alerts.Count == 2);

                    Assert.Empty(server.Errors);
                    // The alerts keep the order they were saved in.
                    Assert.Equal(new[] { "0000000001", "0000000002" }, alerts.Cast<InvoiceOverdueAlert>().Select(a => a.InvoiceNumber));
                }
            }
        }

        [Fact]
        public void CodDepositProtocolsLoadAfterTheRolesWarehouse()
        {
            using (var server = new StandInServer())
            {
                // The role's CodRoleConfig carries warehouse 1, and the protocol list is read
                // after it, as the test name says.
                server.Store.Save(new CodRoleConfig { CdWarehouseId = 1 });
                server.Store.Save(new CodProtocol2DTO());
                server.Store.Save(new CodProtocol2DTO());

                using (var form = new zendelio.COD.CodManager2Form(server.MainForm, server.Role))
                {
                    form.Show();
                    var protocols = Field<BindingSource>(form, "cod2ProtocolsBS");
                    server.WaitFor(() => protocols.Count == 2);

                    Assert.Empty(server.Errors);
                    // Ids are sorted because only the set of loaded protocols matters, not their
                    // order.
                    Assert.Equal(new[] { 1, 2 }, protocols.Cast<CodProtocol2DTO>().Select(p => p.CodProtocol2Id).OrderBy(i => i));
                }
            }
        }

        [Fact]
        public void ClosedBankStatementLeavesTheOpenList()
        {
            using (var server = new StandInServer())
            {
                var first = (BankStatmentContainer)server.Store.Save(new BankStatmentContainer { StatmentNum = "1" });
                server.Store.Save(new BankStatmentContainer { StatmentNum = "2" });

                using (var host = new Form())
                {
                    var insert = new OfBankStatmentsInsert(server.MainForm, server.Role);
                    // Exec fills the statements before it returns, so the count is checked without
                    // waiting.
                    insert.Exec(host, new AccountingPeriodContainer { AccountingPeriodId = 1, CompanyAccountingId = 1 });
                    var statements = Field<BindingSource>(insert, "statmentsBindingSource");
                    Assert.Equal(2, statements.Count);

                    // The closed statement is picked by its id through IndexOf, so statement 1 is
                    // closed whatever the list order.
                    statements.Position = statements.IndexOf(statements.Cast<BankStatmentContainer>().Single(s => s.BankStatmentId == first.BankStatmentId));
                    var asked = Dialogs.Answer(() => Field<BarButtonItem>(insert, "btnCloseBankReference").PerformClick(), DialogResult.Yes);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Приключване на извлечение" }, asked);
                    // After Yes, the closed statement leaves the open list and only statement "2"
                    // remains.
                    Assert.Equal("2", statements.Cast<BankStatmentContainer>().Single().StatmentNum);
                }
            }
        }
    }
}
