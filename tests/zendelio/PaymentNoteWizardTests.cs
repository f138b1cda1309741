/*
 * Drives the invoice wizard and the note wizard against the in-process server store. Two income
 * positions of one deal are loaded into PrepareInvoice01Form and their ticks are changed. The list
 * it then returns is handed to PrepareExternalNote01Form, and the test checks the note's save
 * result and what the store holds afterwards. Save presses the note's button as a user would, so
 * the form's own checks decide the outcome.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using zendelio.AccountingDocuments.Wizards;
using zendelio.OperationalFinance.Deal;
using Xunit;

namespace tests
{
    /// <summary>
    /// A deal's payment note (Of_Manager: "Фактуриране" → "Закриване с МО"): the note wizard (PrepareExternalNote01Form)
    /// offers the positions ticked in the invoice wizard (PrepareInvoice01Form), and with none ticked makes no note.
    /// </summary>
    public class PaymentNoteWizardTests
    {
        private static DialogResult Save(PrepareExternalNote01Form note)
        {
            note.Show();
            // Single throws unless exactly one panel button carries the caption "Запис", so a
            // renamed or doubled button fails here instead of skipping the save.
            note.Controls.OfType<PanelControl>().SelectMany(p => p.Controls.OfType<SimpleButton>()).Single(b => b.Text == "Запис").PerformClick();
            return note.DialogResult;
        }

        [Fact]
        public void TheNoteTakesOnlyThePositionsTickedInTheInvoiceWizard()
        {
            using (var server = new StandInServer())
            {
                var deal = (DealContainer)server.Store.Save(new DealContainer { CorespondentName = "Енола ООД" });
                foreach (var article in new[] { "Транспортна услуга", "Складиране" })
                    server.Store.Save(new ObligationContainer { DealId = deal.DealId, ArticleName = article, Odt = ObligationDestinationTypes.IncomeService, CustomerId = 1, CustomerName = "Енола ООД", CurrencyCode = "BGN", Amount = 100m });
                var options = new PrepareInvoiceOptions { FolderOu = "СОФ" };

                using (var invoicing = new PrepareInvoice01Form(server.MainForm, server.Role, options))
                {
                    // The deal's two saved positions arrive already ticked, so they are unticked
                    // below before the first note.
                    Assert.Equal(1, invoicing.RflDealObligations(deal.DealId, true));
                    var positions = invoicing.GetObligations();
                    Assert.Equal(2, positions.Count(p => p.IsSelected));

                    // The test relies on GetObligations handing back the same position objects, so
                    // these unticks show in the next call.
                    positions.ForEach(p => p.IsSelected = false);
                    using (var note = new PrepareExternalNote01Form(server.MainForm, server.Role, options, invoicing.GetObligations()))
                    {
                        // With nothing ticked, the note lists no positions and its save must not
                        // end in OK.
                        Assert.Empty(note.GetObligations());
                        Assert.NotEqual(DialogResult.OK, Save(note));
                    }
                    // The refused save leaves no ExternalNoteContainer in the store.
                    Assert.Empty(server.Store.Items(typeof(ExternalNoteContainer)));

                    // Only "Складиране" is ticked again, so the second note must carry that one
                    // position.
                    positions.Single(p => p.ArticleName == "Складиране").IsSelected = true;
                    using (var note = new PrepareExternalNote01Form(server.MainForm, server.Role, options, invoicing.GetObligations()))
                    {
                        Assert.Equal(new[] { "Складиране" }, note.GetObligations().Select(o => o.ArticleName));
                        Assert.Equal(DialogResult.OK, Save(note));
                    }
                }

                Assert.Empty(server.Errors);
                Assert.Single(server.Store.Items(typeof(ExternalNoteContainer)));
                // A position counts as billed once its FdId is non-zero, and only the ticked
                // article may have gained one.
                Assert.Equal(new[] { "Складиране" }, server.Store.Items(typeof(ObligationContainer)).Cast<ObligationContainer>().Where(o => o.FdId != 0).Select(o => o.ArticleName));
            }
        }
    }
}
