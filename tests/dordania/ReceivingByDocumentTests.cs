/*
 * Tests that drive dordania's receiving by delivery document against a StandInServer store by
 * calling the forms' private handlers through reflection, then reading back what the store holds.
 * Open seeds a control block with lines of the given document quantities, builds the form for
 * document Д-5 and fires its startup tick. Count writes counted quantities into the form's
 * in-memory control block, and Saved reads the counted quantities back from the store. A second
 * class checks that processing a delivery order shows a receiving form titled with the order's
 * number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// dordania's receiving by delivery document (dordania.Receiving.ReceivingByDocumentSimpleForm): the counted
    /// quantities of the control block against the document's lines decide what is saved on the server stand-in.
    /// </summary>
    public class DordaniaReceivingByDocumentTests
    {

        /// <summary>
        /// Invokes a non-public instance handler by name with a null sender. Handlers whose name
        /// ends in "_Tick" get EventArgs.Empty and all others get null arguments.
        /// </summary>
        private static void Call(object owner, string name)
        {
            // Exceptions thrown by the handler reach the test wrapped in a
            // TargetInvocationException, so a failing handler fails the test.
            owner.GetType().GetMethod(name, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, name.EndsWith("_Tick") ? EventArgs.Empty : null });
        }

        /// <summary>The receiving of document Д-5 opened on a control block with lines of the given document quantities.</summary>
        private static Form Open(StandInServer server, params decimal[] documentQuantities)
        {
            // Control block 1 gets one line per quantity, with article ids numbered from 1 by
            // position and QuantityLeft equal to the document quantity; Open(server, 10m, 4m)
            // gives article 1 with 10 and article 2 with 4.
            server.Store.Save(new DeliveryControlBlockContainer
            {
                DeliveryControlBlockId = 1,
                Items = documentQuantities.Select((q, i) => new DeliveryControlBlockItemContainer { ArticleId = i + 1, QuantityDocument = q, QuantityLeft = q }).ToList()
            });
            // The form is given empty warehouse configs and only the header of document 5; the
            // control block comes from the store seeded above.
            var form = new dordania.Receiving.ReceivingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(),
                new DeliveryDocumentContainer { DeliveryDocumentId = 5, DocumentNumber = "Д-5", SupplierName = "Алфа ООД", DocumentDate = DateTime.Today });
            // Firing the startup tick by hand runs the form's start-up work at once, without a
            // running timer.
            Call(form, "StartupTimer_Tick");
            return form;
        }

        /// <summary>
        /// Sets QuantityCounted on the first counted.Length lines of the form's private
        /// controlBlock field, in line order. The change stays in memory; the store only changes
        /// when processing saves.
        /// </summary>
        private static void Count(Form form, params decimal[] counted)
        {
            var block = (DeliveryControlBlockContainer)form.GetType().GetField("controlBlock", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            for (int i = 0; i < counted.Length; i++) block.Items[i].QuantityCounted = counted[i];
        }

        /// <summary>
        /// Single throws unless the store holds exactly one control block; the quantities come back
        /// in line order, and 0 on every line means no count was saved.
        /// </summary>
        private static IEnumerable<decimal> Saved(StandInServer server)
        {
            return server.Store.Items(typeof(DeliveryControlBlockContainer)).Cast<DeliveryControlBlockContainer>().Single().Items.Select(i => i.QuantityCounted);
        }

        [Fact]
        public void DocumentCountedInFullIsSavedCountedAndTheReceivingEnds()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, 10m, 4m))
            {
                Call(form, "BtnFillAllCountedQuantities_ItemClick");
                // Dialogs.Answer runs the action, answers each dialog shown in turn with the given
                // results, and returns the texts of those dialogs.
                var asked = Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick"), DialogResult.No);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 10m, 4m }, Saved(server));
                Assert.Single(asked);
                Assert.True(form.IsDisposed);
            }
        }

        [Fact]
        public void LinesCountedShortAreSavedOnlyWhenConfirmed()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, 10m, 4m))
            {
                Count(form, 10m, 2m);
                Assert.Single(Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick"), DialogResult.No));
                Assert.Equal(new[] { 0m, 0m }, Saved(server));

                // Yes accepts the short count, and the following dialog gets No, as the single
                // dialog does after a full count.
                Assert.Equal(2, Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick"), DialogResult.Yes, DialogResult.No).Count);
                Assert.Equal(new[] { 10m, 2m }, Saved(server));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void NothingOrANegativeQuantityCountedIsRefusedUnsaved()
        {
            using (var server = new StandInServer())
            using (var form = Open(server, 10m, 4m))
            {
                Assert.Empty(Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick"), DialogResult.Yes));
                Count(form, 10m, -1m);
                Assert.Empty(Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick"), DialogResult.Yes));

                // server.Errors holds the error texts in the order they arose, so index 0 belongs
                // to the empty count and index 1 to the negative one.
                Assert.Equal(2, server.Errors.Count);
                Assert.Contains("нито един ред", server.Errors[0]);
                Assert.Contains("отрицателни", server.Errors[1]);
                Assert.Equal(new[] { 0m, 0m }, Saved(server));
                Assert.False(form.IsDisposed);
            }
        }

        [Fact]
        public void DocumentReceivedByItsCountIsListedUnderTheReceivedOnes()
        {
            using (var server = new StandInServer())
            {
                // Documents 5 and 6 are both Active in warehouse 2, each with one line whose
                // article id and quantity equal the document id.
                foreach (var id in new[] { 5, 6 })
                {
                    server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = id, WarehouseId = 2, DocumentNumber = "Д-" + id, DocumentDate = DateTime.Today, Status = DeliveryDocumentHistoryStatusTypes.Active,
                        Items = new List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleId = id, QuantityDocument = id } } });
                }
                using (var control = new dordania.DeliveryDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    var documents = Private.Get<BindingSource>(control, "DocumentsBindingSource");
                    // Refills the list for one status over the last month, waits until the binding
                    // source lists exactly the expected numbers in that order, then asserts that
                    // sequence.
                    Action<DeliveryDocumentHistoryStatusTypes, string[]> listed = (state, expected) =>
                    {
                        control.Refill(new List<DeliveryDocumentHistoryStatusTypes> { state }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        server.WaitFor(() => documents.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber).SequenceEqual(expected));
                        Assert.Equal(expected, documents.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber));
                    };
                    listed(DeliveryDocumentHistoryStatusTypes.Active, new[] { "Д-5", "Д-6" });
                    // Before any receiving, no document is listed as ReceiptComplete.
                    listed(DeliveryDocumentHistoryStatusTypes.ReceiptComplete, new string[0]);

                    // Document 6 is received with a full count; no control block is seeded in this
                    // test.
                    var form = new dordania.Receiving.ReceivingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(),
                        new DeliveryDocumentContainer { DeliveryDocumentId = 6, DocumentNumber = "Д-6", DocumentDate = DateTime.Today });
                    Call(form, "StartupTimer_Tick");
                    Call(form, "BtnFillAllCountedQuantities_ItemClick");
                    Dialogs.Answer(() => Call(form, "BtnProcessOrder_ItemClick"), DialogResult.No);

                    // After processing, Д-6 has left the Active list for ReceiptComplete, while
                    // Д-5 stays Active.
                    listed(DeliveryDocumentHistoryStatusTypes.Active, new[] { "Д-5" });
                    listed(DeliveryDocumentHistoryStatusTypes.ReceiptComplete, new[] { "Д-6" });
                    Assert.Empty(server.Errors);
                }
            }
        }
    }
}

namespace tests
{
    /// <summary>
    /// The receiving of a delivery order (dordania.DeliveryOrdersControl.ProcessOrder): the control block the
    /// server answers for the order chooses the receiving form by its procedure and schema.
    /// </summary>
    public class DordaniaReceivingByOrderTests
    {
        [Fact]
        public void TheOrderOpensTheReceivingFormOfItsControlBlock()
        {
            using (var server = new StandInServer())
            {
                // Order П-4 is New in warehouse 2 with one line of article 1; control block 1
                // carries procedure "Uni" and the one-stage schema by order that should choose the
                // receiving form.
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 4, WarehouseId = 2, DocumentNumber = "П-4", Status = DeliveryOrderHistoryStatusTypes.New,
                    Items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 10 } } });
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 2, ReceivingProcedureId = "Uni",
                    ReceivingProcessingSchema = WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrder,
                    Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 10, QuantityLeft = 10 } } });
                using (var control = new dordania.DeliveryOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    var orders = Private.Get<BindingSource>(control, "ordersBindingSource");
                    control.Refill(new List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.New }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    // ProcessOrder is called only once the refill has put the order into the list.
                    server.WaitFor(() => orders.Count > 0);

                    // The receiving dialog is answered with Cancel; only the text of the first
                    // dialog shown is checked, and it must start with the title naming П-4.
                    var shown = Dialogs.Answer(() => Private.Call(control, "ProcessOrder"), DialogResult.Cancel);

                    Assert.StartsWith("WMS - приемане на поръчка за доставка П-4", shown.First());
                }
            }
        }
    }
}
