/*
 * Checks DeliveryDocumentService.LoadDeliveryDocument against the server's store. Document 5 is
 * saved with two lines of quantities 10 and 4, and it comes back with its number and those
 * quantities in line order, with no error recorded. Document 6 is never saved, so loading it
 * throws ServiceCallException and leaves exactly one entry in server.Errors.
 */
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Exceptions;
using Xunit;

namespace tests
{
    /// <summary>
    /// dordania's delivery document loading (dordania.Services.DeliveryDocumentService): the stored document with
    /// its lines, or a logged ServiceCallException, never a null document.
    /// </summary>
    public class DordaniaDeliveryDocumentServiceTests
    {
        [Fact]
        public void DocumentLoadsWithItsLinesAndAMissingOneThrowsAfterLogging()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new DeliveryDocumentContainer
                {
                    DeliveryDocumentId = 5,
                    DocumentNumber = "Д-5",
                    Items = new[] { 10m, 4m }.Select((q, i) => new DeliveryDocumentItemContainer { LineNumber = i + 1, QuantityDocument = q }).ToList()
                });
                var service = new dordania.Services.DeliveryDocumentService(server.MainForm, server.Role);

                var document = service.LoadDeliveryDocument(5);
                Assert.Equal("Д-5", document.DocumentNumber);
                Assert.Equal(new[] { 10m, 4m }, document.Items.Select(i => i.QuantityDocument));
                Assert.Empty(server.Errors);

                // The errors list is checked after the throw, so the single entry counted here
                // comes from the failed load and not from the earlier successful one.
                Assert.Throws<ServiceCallException>(() => service.LoadDeliveryDocument(6));
                Assert.Single(server.Errors);
            }
        }
    }
}
