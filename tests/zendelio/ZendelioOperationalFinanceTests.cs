/*
 * Tests OfPrimeManager, OfFinancePositionsInsert and PrepareInvoiceCreditNote02Form against the
 * server store. SeedRole saves a role configuration whose action map allows creating and editing
 * deals and canceling invoices. That map applies both to the role and to deal config 1, and the
 * first two tests call SeedRole before opening their screens. Private fields are read through
 * Field, and lists that fill after a call are awaited with server.WaitFor.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using zendelio.OperationalFinance;
using zendelio.OperationalFinance.Inserts;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's operational finance (module Of_Manager): the window opens the first section of the
    /// chosen period with the deals of that period, the positions view cancels the invoice of a
    /// position through the accounting service, and a credit note sends back its prepared positions.
    /// </summary>
    public class ZendelioOperationalFinanceTests
    {
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        private static void SeedRole(StandInServer server)
        {
            // One ActionMap instance is shared by the role and its deal config, so both grant the
            // same three actions.
            var actions = new ActionMap { CanCreateDeals = true, CanEditDeals = true, CanCancelInvoice = true };
            server.Store.Save(new GlRoleConfiguration { ActionMap = actions, GlDealConfigs = new List<GlDealConfig> { new GlDealConfig { Id = 1, CaId = 1, ActionMap = actions } } });
        }

        [Fact]
        public void OfManagerOpensThePeriodsFinancePositionsWithItsDeals()
        {
            using (var server = new StandInServer())
            {
                SeedRole(server);
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 1, CompanyId = 1, CompanyName = "Енола ООД" });
                // The period's index string lists the sections the window offers. The test expects
                // the first one to open, as an OfFinancePositionsInsert.
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 1, CompanyAccountingId = 1, AccountingPeriodIndex = "0022_Folder_Fp|Финансови позиции^0088_Search|Търсене^" });
                server.Store.Save(new DealContainer { DealId = 1, AccountingPeriodId = 1, CompanyAccountingId = 1, TemplateId = 1 });
                server.Store.Save(new DealContainer { DealId = 2, AccountingPeriodId = 1, CompanyAccountingId = 1, TemplateId = 1 });
                // Deal 3 belongs to period 2, so it must stay out and only deals 1 and 2 are
                // expected.
                server.Store.Save(new DealContainer { DealId = 3, AccountingPeriodId = 2, CompanyAccountingId = 1, TemplateId = 1 });

                using (var form = new OfPrimeManager(server.MainForm, server.Role))
                {
                    form.Show();
                    // currentInsert is set after Show returns, so the test waits for it before
                    // reading.
                    server.WaitFor(() => Field<IOfInsert>(form, "currentInsert") != null);

                    var insert = Assert.IsType<OfFinancePositionsInsert>(Field<IOfInsert>(form, "currentInsert"));
                    var deals = Field<BindingSource>(insert, "dealsBindingSource");
                    server.WaitFor(() => deals.Count == 2);
                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 1, 2 }, deals.Cast<DealContainer>().Select(d => d.DealId).OrderBy(i => i));
                    // The new-deal button is expected to be enabled by the CanCreateDeals right
                    // granted in SeedRole.
                    Assert.True(Field<BarButtonItem>(insert, "btnNewDeal").Enabled);
                }
            }
        }

        [Fact]
        public void PositionsViewCancelsThePositionsInvoice()
        {
            using (var server = new StandInServer())
            {
                SeedRole(server);
                var invoice = (InvoiceContainer)server.Store.Save(new InvoiceContainer());
                server.Store.Save(new InvoiceContainer());
                server.Store.Save(new DealContainer { DealId = 1, AccountingPeriodId = 1, CompanyAccountingId = 1, TemplateId = 1 });
                // Only the first invoice is linked to the position, through FdId and FdType
                // Invoice. The second invoice serves as a check that cancelling touches nothing
                // else.
                server.Store.Save(new ObligationContainer { DealId = 1, FdId = invoice.InvoiceId, FdType = ObligationFdTypes.Invoice, FdSummary = "Ф-ра 1" });

                using (var host = new Form())
                {
                    var insert = new OfFinancePositionsInsert(server.MainForm, server.Role);
                    insert.Exec(host, new AccountingPeriodContainer { AccountingPeriodId = 1, CompanyAccountingId = 1 });
                    var positions = Field<BindingSource>(insert, "obligationsBindingSource");
                    server.WaitFor(() => positions.Count == 1);

                    // Yes confirms the cancel, and asked must hold only that one prompt.
                    var asked = Dialogs.Answer(() => Field<BarButtonItem>(insert, "btnCancelFdInvoice").PerformClick(), DialogResult.Yes);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "Анулиране на финансов документ" }, asked);
                    var invoices = server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().ToList();
                    Assert.True(invoices.Single(i => i.InvoiceId == invoice.InvoiceId).IsCanceled);
                    // The unlinked invoice stays uncanceled.
                    Assert.False(invoices.Single(i => i.InvoiceId != invoice.InvoiceId).IsCanceled);
                }
            }
        }

        [Fact]
        public void CreditNoteSendsBackThePreparedPositionsWithTheTypedAmounts()
        {
            using (var server = new StandInServer())
            {
                // Invoice 1 has one service line of 1000, and invoice 2 has none. The form is
                // opened for invoice 1, so one position is expected.
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001", CustomerId = 1, CustomerName = "Алфа ООД", TotalAmount = 1000m,
                    DocumentBody = new DocumentBody { ServicesBG = new List<InvoiceItemContainer> { new InvoiceItemContainer { Text = "Транспорт", NetAmount = 1000m } } } });
                server.Store.Save(new InvoiceContainer { InvoiceId = 2, DocNum = "0000000002", CustomerId = 2, CustomerName = "Бета АД", TotalAmount = 800m });

                using (var form = new PrepareInvoiceCreditNote02Form(server.MainForm, server.Role, 1))
                {
                    form.Show();
                    var positions = Field<BindingSource>(form, "obligationsBindingSource");
                    server.WaitFor(() => positions.Count == 1);
                    ((InvoiceCreditNoteObligationDTO)positions[0]).DesiredAmountDc = 200m;

                    // The typed 200 is set straight on the position DTO, and then the private
                    // Create is invoked. Create is expected to send the positions and close the
                    // dialog with OK.
                    form.GetType().GetMethod("Create", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, null);

                    Assert.Empty(server.Errors);
                    Assert.Equal(DialogResult.OK, form.DialogResult);
                    // The sent positions are read back from what the store kept of the prepare
                    // requests. One of them must carry the typed 200 under the invoice's service
                    // text "Транспорт".
                    var sent = server.Store.Items(typeof(InvoiceCreditNotePrepareResDTO)).Cast<InvoiceCreditNotePrepareResDTO>().SelectMany(d => d.Obligations);
                    Assert.Contains(sent, o => o.DesiredAmountDc == 200m && o.ArticleName == "Транспорт");
                }
                // The saved credit note is listed as an invoice of the credited one's customer.
                var note = server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().Single(i => i.IsCreditNote);
                // The expected number 0000000003 follows the two saved invoices. The "0" format
                // drops decimals, so a total of 200.00 reads "200".
                Assert.Equal("0000000003 Алфа ООД 200", note.DocNum + " " + note.CustomerName + " " + note.TotalAmount.ToString("0"));
            }
        }

    }
}
