using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a write changes: a confirmed shipment answers its confirmation document (J15).
    /// </summary>
    public class EnolasvcState12Tests
    {
        [Fact]
        public void ConfirmedShipmentAnswersItsConfirmationDocument()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, CustomerName = "Бета АД" });
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "Сканиран CMR 0001", NDocFormat = "PDF", Connectors = new System.Collections.Generic.List<Connector>() });
                var service = new BrirenexService(server.MainForm, server.Role, null);

                var confirmed = service.ShipmentConfirm(new ShipmentConfirmReq { ShipmentId = 102, CompanyId = 1 });

                Assert.Empty(server.Errors);
                Assert.True(confirmed.ConformationDocumentCreated);
                var document = server.Store.Items(typeof(NDocDTO)).Cast<NDocDTO>().Single(d => d.NDocId == confirmed.NDoc.NDocId);
                Assert.Equal(102, document.Connectors.Single().Id);
                Assert.Contains("102", confirmed.NDoc.Title);
            }
        }
    }
}
