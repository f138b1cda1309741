using System.Linq;
using enolasoapclient.AldedorSvc;
using zendelio.AccountingDocuments.Wizards;
using Xunit;

namespace tests
{
    /// <summary>
    /// zendelio's cost document wizards (ObligationsWizardForm of RowMarker "0021-TsCost"): a shipment's and a deal's
    /// positions on no document are offered of the cost side only, the incomes beside them are left to the sales
    /// invoice wizards.
    /// </summary>
    public class CostWizardSideTests
    {
        [Fact]
        public void CostWizardsOfferOnlyTheCostsOnNoDocument()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ObligationContainer { ShipmentId = 102, ArticleName = "Навло", RowIndex = "0001-Road|^0020-TsIncome|^", Amount = 60m });
                server.Store.Save(new ObligationContainer { ShipmentId = 102, ArticleName = "Превоз", RowIndex = "0001-Road|^0021-TsCost|^", Amount = 80m });
                server.Store.Save(new ObligationContainer { DealId = 1, ArticleName = "Транспортна услуга", Odt = ObligationDestinationTypes.IncomeService });
                server.Store.Save(new ObligationContainer { DealId = 1, ArticleName = "Горива", Odt = ObligationDestinationTypes.CostService });

                using (var costdoc = new PrepareCostdoc01Form(server.MainForm, server.Role, new PrepareCostdocOptions()))
                using (var proforma = new PrepareCostdocProforma01Form(server.MainForm, server.Role, new PrepareCostdocOptions()))
                {
                    // As a shipment's "Фактура за разход" and the deal's "Нов разход" (its proforma step) load them.
                    Assert.Equal(1, costdoc.RflShipmentObligations(102, true));
                    Assert.Equal(new[] { "Превоз" }, costdoc.GetObligations().Select(o => o.ArticleName));
                    Assert.Equal(1, proforma.RflDealObligations(1, true));
                    Assert.Equal(new[] { "Горива" }, proforma.GetObligations().Select(o => o.ArticleName));
                    Assert.Empty(server.Errors);
                }
            }
        }
    }
}
