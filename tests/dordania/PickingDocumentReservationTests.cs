/*
 * Exercises picking documents from reservation through counting to shipment, through the documents
 * list control and through direct IenolasvcClient calls. Warehouses, stock rows and documents are
 * seeded into server.Store; the list is filled with Refill and a status set, and tests wait for
 * the bound sources to change before asserting. The counting form is driven through its non-public
 * handlers in its window's order, load, fill, then process or save and pause, and what it saved is
 * read back from the store. Every test expects no collected errors except the refused reservation,
 * which expects exactly one.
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
    /// dordania's picking documents list (dordania.PickingDocumentsControl): reserving a document through the
    /// server stand-in refreshes the list, where the document stays under the first filter (New, Active) with its
    /// reservation state as the server holds it and its lines' reserved quantities; the document body's "Q" is how far each line's reserved quantity is from its document quantity;
    /// a reserve takes what it gives out of the free stock, a shipment, partial or whole, what it ships out of the stock.
    /// </summary>
    public class DordaniaPickingDocumentReservationTests
    {

        [Fact]
        public void ReservedDocumentComesBackInTheListWithItsReservationState()
        {
            using (var server = new StandInServer())
            {
                // The warehouse name ties stock rows to warehouse 2: article 1 has 5 free there,
                // article 3 has 0 free there and 9 only in another warehouse.
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, Name = "Южен склад" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 1, WarehouseName = "Южен склад", QuantityFree = "5" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleId = 3, WarehouseName = "Южен склад", QuantityFree = "0" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 3, ArticleId = 3, WarehouseName = "Централен склад", QuantityFree = "9" });
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", Status = PickingDocumentHistoryStatusTypes.New,
                    Items = new List<PickingDocumentItemContainer>
                    {
                        new PickingDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 3 },
                        new PickingDocumentItemContainer { LineNumber = 2, ArticleId = 3, ArticleCode = "C-300", QuantityDocument = 2 }
                    } });
                using (var control = new dordania.PickingDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 },
                    null, dordania.PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager))
                {
                    var documents = Private.Get<BindingSource>(control, "documentsBindingSource");
                    // The list is filled and its lines bound before the reserve, so the status
                    // checked afterwards comes from the refresh that follows the reserve.
                    control.Refill(new List<PickingDocumentHistoryStatusTypes> { PickingDocumentHistoryStatusTypes.New, PickingDocumentHistoryStatusTypes.Active }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    server.WaitFor(() => Private.Get<BindingSource>(control, "documentItemsBindingSource").Count > 0);

                    control.ReservePickingDocument(new PickingDocumentContainer { PickingDocumentId = 7 });
                    // The wait ends once the first listed document's status name is no longer the
                    // one compared against.
                    server.WaitFor(() => ((PickingDocumentContainer)documents[0]).StatusName != "регистриран");

                    Assert.Empty(server.Errors);
                    var shown = documents.Cast<PickingDocumentContainer>().Single();
                    Assert.Equal(7, shown.PickingDocumentId);
                    Assert.Equal("резервиран", shown.StatusName);
                    // Each line reserves what the free stock of its article in the document's warehouse covers.
                    Assert.Equal(new[] { 3m, 0m }, shown.Items.Select(i => i.QuantityReserved));
                }
            }
        }

        [Fact]
        public void ReservationTakesTheFreeStockAndShipmentsTakeItOutOfTheStock()
        {
            using (var server = new StandInServer())
            using (var client = new IenolasvcClient())
            {
                server.Store.Save(new WarehouseContainer { WarehouseId = 2, Name = "Южен склад" });
                // Stock quantities are strings; the stock lambda below joins them as in
                // stock/reserved/free, so this row starts as 3/0/3.
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 2, WarehouseName = "Южен склад", QuantityInStock = "3", QuantityReserved = "0", QuantityFree = "3" });
                foreach (var id in new[] { 7, 8 })
                {
                    // Document 7 wants 3 of article 2 and document 8 wants 2, together more than
                    // the 3 in stock.
                    server.Store.Save(new PickingDocumentContainer { PickingDocumentId = id, WarehouseId = 2, DocumentNumber = "Е-" + id, Status = PickingDocumentHistoryStatusTypes.New,
                        Items = new List<PickingDocumentItemContainer> { new PickingDocumentItemContainer { LineNumber = 1, ArticleId = 2, ArticleCode = "B-200", QuantityDocument = id == 7 ? 3 : 2 } } });
                }
                Func<string> stock = () => server.Store.Items(typeof(InventoryItemContainer)).Cast<InventoryItemContainer>().Select(i => i.QuantityInStock + "/" + i.QuantityReserved + "/" + i.QuantityFree).Single();
                Func<int, decimal> reserved = id => server.Store.Items(typeof(PickingDocumentContainer)).Cast<PickingDocumentContainer>().Single(d => d.PickingDocumentId == id).Items[0].QuantityReserved;
                // The reserves run in the order 7 then 8: document 7 takes all 3 free, leaving
                // 3/3/0, and document 8 finds nothing free and reserves 0.
                foreach (var id in new[] { 7, 8 })
                {
                    client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WmsDocumentControlCommandTypes.ReservePickingDocument, PickingDocumentId = id });
                }
                // A later reserve sees only what the earlier one left free.
                Assert.Equal("3/3/0", stock());
                Assert.Equal(new[] { 3m, 0m }, new[] { reserved(7), reserved(8) });

                // A partial-dispatch protocol for document 7 has its one line cut to 2 and is
                // confirmed; those 2 leave both stock and reservation, turning 3/3/0 into 1/1/0.
                var protocol = client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                    Command = PartialDispatchControlCommandTypes.CreateProtocol, PickingDocumentId = 7 }).Protocol;
                protocol.Items[0].Quantity = 2;
                client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                    Command = PartialDispatchControlCommandTypes.ConfirmProtocol, PickingDocumentId = 7, Protocol = protocol });
                Assert.Equal("1/1/0", stock());
                // Shipping document 7 then takes the last 1 out, giving 0/0/0; free stays 0 at
                // every step.
                client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WmsDocumentControlCommandTypes.ShipWmsPickingDocument, PickingDocumentId = 7 });
                Assert.Equal("0/0/0", stock());
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void BodyColumnQIsHowFarTheReservedQuantityIsFromTheDocuments()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", Status = PickingDocumentHistoryStatusTypes.New,
                    Items = new List<PickingDocumentItemContainer>
                    {
                        new PickingDocumentItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityReserved = 2, QuantityDocument = 3 },
                        new PickingDocumentItemContainer { LineNumber = 2, ArticleCode = "B-200", QuantityReserved = 4, QuantityDocument = 4 }
                    } });
                // The test does not dispose the control itself; once added to the host form it is
                // disposed along with that form at the end of the using block.
                var control = new dordania.PickingDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 },
                    null, dordania.PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager) { Dock = DockStyle.Fill };
                host.Controls.Add(control);
                host.Show();
                control.Refill(new List<PickingDocumentHistoryStatusTypes> { PickingDocumentHistoryStatusTypes.New }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                // Waiting for exactly two bound lines makes sure the body grid has both rows
                // before the Q column is read.
                server.WaitFor(() => Private.Get<BindingSource>(control, "documentItemsBindingSource").Count == 2);

                // The Q column is found by its header text, so a renamed header breaks this
                // lookup.
                var grid = Private.Get<DataGridView>(Private.Get<DevExpress.XtraGrid.GridControl>(control, "DocumentBodyGrid"), "Grid");
                var q = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.HeaderText == "Q");
                // Q is document minus reserved, compared as the formatted cell text: 3 - 2 = 1 for
                // A-100 and 4 - 4 = 0 for B-200.
                Assert.Equal(new[] { "1", "0" }, grid.Rows.Cast<DataGridViewRow>().Select(r => Convert.ToString(r.Cells[q.Index].FormattedValue)));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void RefusedReservationLeavesTheListAsItWas()
        {
            using (var server = new StandInServer())
            {
                // The document has no lines and no status; only its id is used by the reserve
                // below.
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7" });
                using (var control = new dordania.PickingDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 },
                    null, dordania.PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager))
                {
                    using (var client = new IenolasvcClient())
                    {
                        // Closing the main form's session before the reserve is what this test
                        // relies on to have the reservation refused.
                        client.INFR_SessionControl(new INFR_SessionControlRequest { Command = SessionControlCommandTypes.CloseSessionByProcess, SessionKey1 = server.MainForm.GetSessionKey() });
                    }
                    control.ReservePickingDocument(new PickingDocumentContainer { PickingDocumentId = 7 });
                    var documents = (BindingSource)control.GetType().GetField("documentsBindingSource", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(control);
                    // No Refill runs in this test; the wait gives the refused call's outcome time
                    // to reach the list, and then exactly one error and an empty list are
                    // expected.
                    server.WaitFor(() => documents.Count > 0);

                    Assert.Single(server.Errors);
                    Assert.Equal(0, documents.Count);
                }
            }
        }
    }
}

namespace tests
{
    /// <summary>
    /// The counting of a picking document (dordania.Picking.PickingByDocumentSimpleForm): the control block holds
    /// the document's lines, "fill all" counts each in full, and processing saves the counts and closes the block.
    /// </summary>
    public class DordaniaPickingByDocumentSimpleTests
    {
        [Fact]
        public void EachLineOfTheDocumentIsCountedInFullAndSaved()
        {
            using (var server = new StandInServer())
            {
                // Two lines, 2 of A-100 and 3 of B-200, so a full count must save exactly those
                // numbers.
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", Items = new List<PickingDocumentItemContainer>
                {
                    new PickingDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 2 },
                    new PickingDocumentItemContainer { LineNumber = 2, ArticleId = 2, ArticleCode = "B-200", QuantityDocument = 3 }
                } });
                using (var form = new dordania.Picking.PickingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseRoleConfig(),
                    new PickingDocumentContainer { PickingDocumentId = 7, DocumentNumber = "Е-7", DocumentDate = DateTime.Today }))
                {
                    // The handlers run in window order: load builds the control block from the
                    // document, fill-all sets each counted quantity in full, and process saves the
                    // counts.
                    Private.Call(form, "LoadControlBlock");
                    Private.Call(form, "BtnFillAllCountedQuantities_ItemClick", null, null);
                    Private.Call(form, "BtnProcessOrder_ItemClick", null, null);

                    Assert.Empty(server.Errors);
                    var saved = server.Store.Items(typeof(PickingControlBlockContainer)).Cast<PickingControlBlockContainer>().Single();
                    // Both parts of the saved block are checked: the announced lines by code and
                    // count, the item lines by the same counts in document order.
                    Assert.Equal(new[] { "A-100:2", "B-200:3" }, saved.AnnouncedItems.Select(i => i.ArticleCode + ":" + i.QuantityCounted));
                    Assert.Equal(new[] { 2m, 3m }, saved.Items.Select(i => i.QuantityCounted));
                }
            }
        }

        [Fact]
        public void CountPausedAndOpenedAgainHasTheDocumentsLines()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", Items = new List<PickingDocumentItemContainer>
                {
                    new PickingDocumentItemContainer { LineNumber = 1, ArticleId = 2, ArticleCode = "B-200", QuantityDocument = 1 }
                } });
                // In the second round the load comes after a save and a pause, and must still list
                // exactly the document's single line B-200.
                foreach (var round in new[] { 1, 2 })
                {
                    using (var form = new dordania.Picking.PickingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseRoleConfig(),
                        new PickingDocumentContainer { PickingDocumentId = 7, DocumentNumber = "Е-7", DocumentDate = DateTime.Today }))
                    {
                        // As the count window's load, then its pause.
                        Private.Call(form, "LoadControlBlock");
                        Assert.Equal(new[] { "B-200" }, Private.Get<PickingControlBlockContainer>(form, "controlBlock").AnnouncedItems.Select(i => i.ArticleCode));
                        Private.Call(form, "SaveControlBlock");
                        Private.Call(form, "PauseControlBlock");
                    }
                }
                Assert.Empty(server.Errors);
            }
        }
    }
}

namespace tests
{
    /// <summary>
    /// A picking document's steps after its reservation: a closed count moves it to the state whose row menu offers the
    /// control, a closed control to the one whose menu offers shipping, each still listed under the list's usual states; a partial
    /// shipment's lines carry the counted quantities.
    /// </summary>
    public class DordaniaPickingDocumentStepsTests
    {
        /// <summary>
        /// The six statuses passed to every Refill here; each state a test waits for must be listed
        /// under this same set.
        /// </summary>
        private static readonly List<PickingDocumentHistoryStatusTypes> usual = new List<PickingDocumentHistoryStatusTypes> { PickingDocumentHistoryStatusTypes.New,
            PickingDocumentHistoryStatusTypes.Active, PickingDocumentHistoryStatusTypes.Started, PickingDocumentHistoryStatusTypes.Ready, PickingDocumentHistoryStatusTypes.Returned, PickingDocumentHistoryStatusTypes.Closed };

        /// <summary>
        /// Runs one full count of document 7. When second is given it replaces the second announced
        /// line's count after fill-all; the int cast drops fractions, so 1.7 becomes 1, and without
        /// it the filled value is written back.
        /// </summary>
        private static void Count(StandInServer server, decimal? second = null)
        {
            using (var form = new dordania.Picking.PickingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseRoleConfig(),
                new PickingDocumentContainer { PickingDocumentId = 7, DocumentNumber = "Е-7", DocumentDate = DateTime.Today }))
            {
                Private.Call(form, "LoadControlBlock");
                Private.Call(form, "BtnFillAllCountedQuantities_ItemClick", null, null);
                var block = Private.Get<PickingControlBlockContainer>(form, "controlBlock");
                block.AnnouncedItems[1].QuantityCounted = (int)(second ?? block.AnnouncedItems[1].QuantityCounted);
                Private.Call(form, "BtnProcessOrder_ItemClick", null, null);
            }
        }

        /// <summary>
        /// Refills with the usual statuses and waits until some listed document is in state;
        /// SingleOrDefault then gives null for an empty list and throws if more than one document
        /// is listed.
        /// </summary>
        private static PickingDocumentContainer Listed(StandInServer server, dordania.PickingDocumentsControl control, PickingDocumentHistoryStatusTypes state)
        {
            var documents = Private.Get<BindingSource>(control, "documentsBindingSource");
            control.Refill(usual, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
            server.WaitFor(() => documents.Cast<PickingDocumentContainer>().Any(d => d.Status == state));
            return documents.Cast<PickingDocumentContainer>().SingleOrDefault();
        }

        [Fact]
        public void ClosedCountAndControlMoveTheDocumentOnAndItsPartialShipmentCarriesTheCounts()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingDocumentContainer { PickingDocumentId = 7, WarehouseId = 2, DocumentNumber = "Е-7", DocumentDate = DateTime.Today, Status = PickingDocumentHistoryStatusTypes.New,
                    Items = new List<PickingDocumentItemContainer>
                    {
                        new PickingDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 2 },
                        new PickingDocumentItemContainer { LineNumber = 2, ArticleId = 2, ArticleCode = "B-200", QuantityDocument = 3 }
                    } });
                using (var control = new dordania.PickingDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 },
                    null, dordania.PickingDocumentsControl.PickingDocumentsControlUsageTypes.InWarehouseManager))
                {
                    // The first call waits for the document as New, so the reserve acts on a
                    // filled list.
                    Listed(server, control, PickingDocumentHistoryStatusTypes.New);
                    control.ReservePickingDocument(new PickingDocumentContainer { PickingDocumentId = 7 });
                    // Expected states per step: DispatchPresent after the reserve, DispatchReady
                    // after a full count, fullReserved after counting 1 of the 3 wanted for B-200;
                    // the ?. makes a missing document fail as a mismatch with null.
                    Assert.Equal(PickingDocumentHistoryStatusTypes.DispatchPresent, Listed(server, control, PickingDocumentHistoryStatusTypes.Reserved).Status);

                    Count(server);
                    Assert.Equal(PickingDocumentHistoryStatusTypes.DispatchReady, Listed(server, control, PickingDocumentHistoryStatusTypes.DispatchReady)?.Status);
                    Count(server, 1);
                    Assert.Equal(PickingDocumentHistoryStatusTypes.fullReserved, Listed(server, control, PickingDocumentHistoryStatusTypes.fullReserved)?.Status);
                }
                // The protocol takes the last count's quantities, not the document's: A-100 2 of 2
                // and B-200 1 of 3.
                using (var client = new IenolasvcClient())
                {
                    var protocol = client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                        Command = PartialDispatchControlCommandTypes.CreateProtocol, PickingDocumentId = 7 }).Protocol;
                    Assert.Equal(new[] { "A-100:2", "B-200:1" }, protocol.Items.Select(i => i.ArticleCode + ":" + i.Quantity));
                }
                Assert.Empty(server.Errors);
            }
        }
    }
}
