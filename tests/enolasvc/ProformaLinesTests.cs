using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using zendelio.AccountingDocuments.Editors;
using zendelio.AccountingDocuments.Wizards;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's create of a proforma from a deal's positions: the proforma holds no list of lines, its lines are
    /// ProformaItemContainer rows kept under its ProformaId, so the new one's view shows a line a position, the stored one still its own.
    /// </summary>
    public class EnolasvcProformaLinesTests
    {
        [Fact]
        public void ProformaMadeFromPositionsShowsALineEach()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ProformaTypeContainer { ProformaTypeId = 1, Code = "P1", Description = "Проформа" });
                server.Store.Save(new ProformaContainer { ProformaId = 1, DocNum = "9000000001", CustomerName = "Алфа ООД" });
                server.Store.Keep(new ProformaItemContainer { Text = "Складиране", NetAmount = 250m }, new System.Collections.Generic.KeyValuePair<string, object>("ProformaId", 1));
                server.Store.Save(new ObligationContainer { ObligationId = 1, DealId = 1, Odt = ObligationDestinationTypes.IncomeService, ArticleName = "Транспортна услуга", CustomerName = "Енола ООД", CurrencyCode = "BGN", Amount = 1000m });
                server.Store.Save(new ObligationContainer { ObligationId = 5, DealId = 1, Odt = ObligationDestinationTypes.IncomeService, ArticleName = "Товаро-разтоварни услуги", CustomerName = "Енола ООД", CurrencyCode = "BGN", Amount = 200m });

                // The deal's "Фактуриране" → "Фактуриране с проформа", both positions ticked, Запис; then the proformas' "Редактиране".
                using (var wizard = new PrepareProforma01Form(server.MainForm, server.Role, new PrepareInvoiceOptions()))
                {
                    Assert.Equal(2, wizard.RflDealObligations(1, true));
                    typeof(ObligationsWizardForm).GetMethod("Execute", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(wizard, null);
                }
                var made = server.Store.Items(typeof(ProformaContainer)).Cast<ProformaContainer>().Single(p => p.ProformaId != 1);
                foreach (var id in new[] { made.ProformaId, 1 })
                {
                    using (var view = new ProformaEditor01Form(server.MainForm, server.Role, id, new FdDocumentEditorFormSettings()))
                    {
                        var rows = Private.Get<BindingSource>(view, "itemsBindingSource");
                        view.Show();
                        server.WaitFor(() => rows.Count > 0);
                        Assert.Equal(id == 1 ? new[] { "Складиране 250" } : new[] { "Транспортна услуга 1000", "Товаро-разтоварни услуги 200" },
                            rows.Cast<ProformaItemContainer>().Select(r => r.Text + " " + r.NetAmount.ToString("0")));
                    }
                }
                Assert.Empty(server.Errors);
            }
        }
    }
}
