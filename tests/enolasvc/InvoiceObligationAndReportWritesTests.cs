/*
 * Checks what a write leaves behind: after an invoice, a shipment's generated obligations, a
 * movement report or a cession document is made, each test reads the stored rows back and compares
 * amounts, lines and links. Every test seeds a StandInServer's Store, performs the write, and
 * asserts that server.Errors stayed empty. The movement report test also drives a WinForms wizard:
 * Dialogs.OnShown fills the wizard's dates and clicks OK when it appears, and the nested Receiver
 * catches the report the processor sends back as a message.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a write makes: an invoice's amounts and lines from the positions it is made from and its own print, a shipment's
    /// obligations from the price calculation's lines, a movement report's Debit and Credit from
    /// the stored documents, a cession's document listed for its shipment.
    /// </summary>
    public class EnolasvcInvoiceObligationAndReportWritesTests
    {
        /// <summary>
        /// Keeps the last MessageContent passed to ProcessMessage so the test can wait for it and
        /// cast it to the report; the message text and the sender are ignored.
        /// </summary>
        private class Receiver : IMessageReceiver
        {
            public object Content;

            public void ProcessMessage(string MessageText, object MessageContent, object Sender)
            {
                Content = MessageContent;
            }
        }

        [Fact]
        public void InvoiceTakesTheBalanceOfAllItsPositions()
        {
            using (var server = new StandInServer())
            {
                // Position 1 on its own, and positions 21 and 22 with article names; each one's
                // balance equals its amount.
                server.Store.Save(new ObligationContainer { ObligationId = 1, CustomerId = 1, CustomerName = "Енола ООД", Amount = 1000, BalanceAmount = 1000 });
                server.Store.Save(new ObligationContainer { ObligationId = 21, CustomerId = 1, CustomerName = "Енола ООД", Amount = 700, BalanceAmount = 700, ArticleName = "Превоз" });
                server.Store.Save(new ObligationContainer { ObligationId = 22, CustomerId = 1, CustomerName = "Енола ООД", Amount = 150, BalanceAmount = 150, ArticleName = "Товарене" });
                // An existing invoice 9 with its own print, so a print found for a new invoice
                // can't be this one.
                server.Store.Save(new InvoiceContainer { InvoiceId = 9, DocNum = "0000000009", CustomerId = 2 });
                server.Store.Save(new NDocDTO { NDocId = 3, NDocType = NDocTypes.ACC_INVOICE, Barcode = "ND0000003", Title = "Фактура 0000000009", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.InvoiceId, Id = 9 } } });
                var service = new AccountingService(server.MainForm, server.Role);
                // Creates an invoice of the given positions and loads the stored container by the
                // returned DocId, so the amounts are checked as saved and not as answered.
                Func<List<int>, InvoiceContainer> invoice = ids =>
                {
                    var id = service.InvoiceCreate(new InvoiceCreateReq { CustomerId = 1, ObligationsIds = ids }).DocId;
                    return server.Store.Items(typeof(InvoiceContainer)).Cast<InvoiceContainer>().Single(i => i.InvoiceId == id);
                };

                var two = invoice(new List<int> { 21, 22 });
                var one = invoice(new List<int> { 1 });

                Assert.Empty(server.Errors);
                // Positions 21 and 22 give 700 + 150 = 850 for net, total and balance alike;
                // position 1 alone gives 1000 for each.
                Assert.Equal(new[] { 850m, 850m, 850m }, new[] { two.NetAmount, two.TotalAmount, two.BalanceAmount });
                Assert.Equal(new[] { 1000m, 1000m, 1000m }, new[] { one.NetAmount, one.TotalAmount, one.BalanceAmount });
                // The invoice's content has one line per position, in order, with the article name
                // as text and the position's amount as net.
                Assert.Equal(new[] { "Превоз 700", "Товарене 150" }, service.GetInvoiceContent(two.InvoiceId).Select(l => l.Text + " " + l.NetAmount.ToString("0")));
                // Asks for the last default print of type fd of the new invoice; exactly one
                // document comes back, titled with the new invoice's DocNum, and not invoice 9's
                // print.
                var print = new CommonService(server.MainForm, server.Role).GetNdocs(new GetNdocsReq { Id = two.InvoiceId, NDocType = NDocTypes.fd, RequestType = GetNdocsRequestTypes.LastDefaultPrint, FilterByType = true }).NDocs;
                Assert.Equal("Фактура " + two.DocNum, Assert.Single(print).Title);
            }
        }

        [Fact]
        public void GeneratedObligationsAreListedForTheirShipmentOnly()
        {
            using (var server = new StandInServer())
            {
                // Shipment 102 already has an obligation with the same RowIndex as one generated
                // for 101 below, and it must stay with 102 only.
                server.Store.Save(new ObligationContainer { ObligationId = 1, ShipmentId = 102, RowIndex = "0020-TsIncome-1", Amount = 500 });
                // As the speditor's price calculation hands the offer's lines on.
                new BrirenexService(server.MainForm, server.Role).TsFreeTarifGenerateShipmentObligations(new TsFreeTarifGenerateShipmentObligationsReq
                {
                    ShipmentId = 101,
                    Obligations = new Obligations { Items = new List<TsResObligation> { new TsResObligation { RowIndex = "0020-TsIncome-1", Amount = 1200, CurrencyCode = "EUR" }, new TsResObligation { RowIndex = "0021-TsCost-1", Amount = 900, CurrencyCode = "EUR" } } }
                });
                var obligations = new ObligationService(server.MainForm, server.Role);

                Assert.Empty(server.Errors);
                // Shipment 101 gets both generated lines, in order, with their RowIndex and
                // amount, while 102 still lists only its own 500.
                Assert.Equal(new[] { "0020-TsIncome-1 1200", "0021-TsCost-1 900" }, obligations.GetShipmentObligations(101).Select(o => o.RowIndex + " " + o.Amount.ToString("0")));
                Assert.Equal(new[] { 500m }, obligations.GetShipmentObligations(102).Select(o => o.Amount));
            }
        }

        [Fact]
        public void MovementReportTakesDebitAndCreditFromTheDocumentsOfThePeriod()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                // Warehouse 1's config and two articles with 20 and 3 in stock, given as strings.
                server.Store.Save(new WarehoseConfigTemplate { Config = new WmsWarehouseConfig { WarehouseId = 1 } });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 1, ArticleCode = "A-100", QuantityInStock = "20" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleId = 2, ArticleCode = "B-200", QuantityInStock = "3" });
                Action<int, int, DateTime, decimal> received = (id, article, day, quantity) => server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = id, WarehouseId = 1, DocumentDate = day,
                    Items = new List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { ArticleId = article, QuantityDocument = quantity } } });
                // Article A-100 receives 10 before the period and 6 inside it; article B-200
                // receives 3 after the period.
                received(1, 1, new DateTime(2026, 12, 11), 10);
                received(2, 1, new DateTime(2026, 12, 12), 6);
                received(3, 2, new DateTime(2026, 12, 14), 3);
                // A picking of 2 of article A-100 inside the period.
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 1, WarehouseId = 1, DocumentDate = new DateTime(2026, 12, 13),
                    Items = new List<PickingDocumentItemContainer> { new PickingDocumentItemContainer { ArticleId = 1, QuantityDocument = 2 } } });
                var receiver = new Receiver();
                host.Show();

                // When the wizard appears, its private date edits are read by reflection and set
                // to the period, then its OK button is clicked; the field names must match the
                // wizard's fields or GetField returns null.
                using (Dialogs.OnShown<dordania.Reports.InventoryMovementReportWizard>(f =>
                {
                    Func<string, DevExpress.XtraEditors.DateEdit> edit = n => (DevExpress.XtraEditors.DateEdit)f.GetType().GetField(n, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(f);
                    edit("begDateEdit").DateTime = new DateTime(2026, 12, 12);
                    edit("endDateEdit").DateTime = new DateTime(2026, 12, 13);
                    f.Controls.OfType<DevExpress.XtraEditors.SimpleButton>().First(b => b.Text == "OK").PerformClick();
                }))
                {
                    new dordania.Inventory.InventoryAndMovementReportProcessor(server.MainForm, server.Role, 1, host, receiver).Exec();
                    // The report comes back through the Receiver and not as Exec's answer, so the
                    // test waits for it before reading.
                    server.WaitFor(() => receiver.Content != null);
                }

                Assert.Empty(server.Errors);
                var rows = ((InventoryMovementReport)receiver.Content).Items.ToDictionary(i => i.ArticleCode, i => new[] { i.OpeningBalance, i.Debit, i.Credit, i.ClosingBalance });
                // Traced back from stock 20 with no moves after the period: closing 20, debit 6
                // (the receipt in the period), credit 2 (the picking), opening 20 - 6 + 2 = 16;
                // the receipt of 10 before the period stays out of debit.
                Assert.Equal(new[] { 16m, 6m, 2m, 20m }, rows["A-100"]);
                // B-200's only receipt comes after the period, so stock 3 less that 3 leaves
                // closing 0, opening 0 and no debit or credit.
                Assert.Equal(new[] { 0m, 0m, 0m, 0m }, rows["B-200"]);
            }
        }

        [Fact]
        public void CessionDocumentIsListedForItsShipmentOnly()
        {
            using (var server = new StandInServer())
            {
                // Two shipments, but the cession below is made for 102 only.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101 });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102 });
                var common = new CommonService(server.MainForm, server.Role);
                Func<int, List<NDocDTO>> documents = id => common.GetNdocs(new GetNdocsReq { Id = id, RequestType = GetNdocsRequestTypes.Shipment }).NDocs;

                var made = new BrirenexService(server.MainForm, server.Role).ShipmentCustomsCesiaCreate(new ShipmentCustomsCesiaCreateReq { ShipmentId = 102 }).NDoc;

                Assert.Empty(server.Errors);
                // Listing by shipment 102 returns exactly the new document, and shipment 101 lists
                // none.
                Assert.Equal(new[] { made.NDocId }, documents(102).Select(d => d.NDocId));
                Assert.Empty(documents(101));
            }
        }
    }
}
