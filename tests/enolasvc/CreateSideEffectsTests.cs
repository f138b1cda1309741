/*
 * Checks effects of two create operations beyond the record each one makes, using StandInServer's
 * store as the state shared between service calls and a screen. One test invoices two of three
 * customer obligations and then asks for the uninvoiced list again with the same request object.
 * The other saves SAD information for shipments, refreshes the customs inventory screen, and reads
 * the screen's private grid source by reflection.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a create changes beside what it makes: an invoice made of a customer's positions leaves them out of the positions
    /// the invoicing wizards still offer; a registered SAD's shipment shows its own number and article in the customs
    /// inventory's resume.
    /// </summary>
    public class EnolasvcCreateSideEffectsTests
    {
        [Fact]
        public void InvoicedPositionsAreNoLongerOfferedAsUninvoiced()
        {
            using (var server = new StandInServer())
            {
                // Three obligations share one customer, supplier and currency, with amounts 100,
                // 200 and 300.
                foreach (var id in new[] { 1, 2, 3 })
                    server.Store.Save(new ObligationContainer { ObligationId = id, CustomerId = 2, CustomerName = "Алфа Транс ЕООД", SupplierId = 1, CurrencyCode = "BGN", Amount = 100 * id });
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001" });
                var service = new AccountingService(server.MainForm, server.Role);
                var request = new GetUninvoicedCustomerObligationsReq { SupplierId = 1, CustomerId = 2, CompanyAccountingId = 1 };
                // Before any invoice all three are offered. This baseline shows that the later
                // absence of 1 and 3 comes from the invoice.
                Assert.Equal(new[] { 1, 2, 3 }, service.GetUninvoicedCustomerObligations(request).Select(o => o.ObligationId));

                // Only obligations 1 and 3 are invoiced, leaving 2 as the one still offered.
                service.InvoiceCreate(new InvoiceCreateReq { CustomerId = 2, SupplierId = 1, DocCurrency = "BGN", DocType = 2, ObligationsIds = new List<int> { 1, 3 } });

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 2 }, service.GetUninvoicedCustomerObligations(request).Select(o => o.ObligationId));
            }
        }

        [Fact]
        public void RegisteredSadShipmentShowsItsOwnNumberInItsCustomsResume()
        {
            using (var server = new StandInServer())
            using (var inventory = new norrevik.CD.Inserts.CdCustomsInventoryInsert(server.MainForm, server.Role))
            {
                // Shipment 102 already has its customs number, statia and resume. It is not part
                // of the save and should keep them.
                server.Store.Save(new ShipmentCustomsDTO { ShipmentId = 102, CmId = 1, CmNumber = "26BG00000100", CmStatia = 1, CustomerName = "Бета АД", CustomsResume = "ДВС 26BG00000100, статия 1" });
                // Only 101 is selected and carries statia 7. Shipment 103 is not selected, and its
                // row is not checked at the end.
                var shipments = new List<SadShipmentDTO>
                {
                    new SadShipmentDTO { ShipmentId = 101, CustomerName = "Алфа ООД", Quantity = 5, CmStatia = 7, IsSelected = true },
                    new SadShipmentDTO { ShipmentId = 103, CustomerName = "Гама ГмбХ", Quantity = 1 }
                };

                // StatiaSave sends the new customs number for course or transport 501 together
                // with the shipment list.
                new BrirenexService(server.MainForm, server.Role).ShipmentsSadInfoSave(new ShipmentsSadInfoSaveReq
                {
                    OperationType = ShipmentsSadInfoSaveTypes.StatiaSave, CourseOrExternalTransportId = 501, CmCaCode = "BG001000", CmNumber = "26BG00000200", Shipments = shipments
                });
                // The warehouse profile is set before Rfl, and the rows are read only after both
                // calls.
                inventory.ProfileChanged(new CdRoleConfigItem { CdWarehouseId = 1 });
                inventory.Rfl();

                Assert.Empty(server.Errors);
                // shipmentsBS is a private BindingSource read by reflection. ToDictionary throws
                // if any shipment appears twice in it.
                var rows = ((System.Windows.Forms.BindingSource)typeof(norrevik.CD.Inserts.CdCustomsInventoryInsert).GetField("shipmentsBS", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(inventory))
                    .Cast<ShipmentCustomsDTO>().ToDictionary(r => r.ShipmentId, r => r.CustomsResume);
                // Shipment 101's resume is built from the number just saved and its own statia 7,
                // while 102 keeps its stored text.
                Assert.Equal("ДВС 26BG00000200, статия 7", rows[101]);
                Assert.Equal("ДВС 26BG00000100, статия 1", rows[102]);
            }
        }
    }
}
