/*
 * Runs warehouse forms, controls and service calls against a StandInServer seeded with orders,
 * documents, queues and stock. Afterwards it checks the stored rows or the returned file. Document
 * builds picking documents from short article:quantity lines. Private handlers and fields are
 * reached through the Private helpers and called directly with null or empty event arguments.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's warehouse steps: a receipt by document makes no order, a processed picking order moves on,
    /// a confirmed partial shipment marks its document, a queued document names its queue, the stock export
    /// lists the report's rows.
    /// </summary>
    public class EnolasvcWarehouseStepsTests
    {
        private static PickingDocumentContainer Document(int id, params string[] lines)
        {
            return new PickingDocumentContainer { PickingDocumentId = id, WarehouseId = 2, DocumentNumber = "Е-" + id, DocumentDate = DateTime.Today, Status = PickingDocumentHistoryStatusTypes.fullReserved,
                Items = lines.Select((l, i) => new PickingDocumentItemContainer { LineNumber = i + 1, ArticleCode = l.Split(':')[0], QuantityDocument = decimal.Parse(l.Split(':')[1]) }).ToList() };
        }

        [Fact]
        public void TwoReceiptsByDocumentLeaveTheDeliveryOrdersAsTheyWere()
        {
            using (var server = new StandInServer())
            {
                // П-2 is the only delivery order, and the check at the end expects it alone.
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 2, WarehouseId = 2, DocumentNumber = "П-2", SupplierName = "Бета АД",
                    Items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 4 } } });
                foreach (var id in new[] { 5, 6 })
                {
                    // Each document's single line has a quantity equal to its id, 5 and then 6.
                    var document = new DeliveryDocumentContainer { DeliveryDocumentId = id, WarehouseId = 2, DocumentNumber = "Д-" + id, DocumentDate = DateTime.Today,
                        Items = new List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = id } } };
                    server.Store.Save(document);
                    using (var form = new dordania.Receiving.ReceivingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), document))
                    {
                        // The startup timer's handler is invoked directly. Afterwards the control
                        // block holds the document's quantity.
                        Private.Call(form, "StartupTimer_Tick", null, EventArgs.Empty);
                        Assert.Equal(new[] { (decimal)id }, Private.Get<DeliveryControlBlockContainer>(form, "controlBlock").Items.Select(i => i.QuantityDocument));
                        Private.Call(form, "BtnFillAllCountedQuantities_ItemClick", null, null);
                        // The dialog raised by processing is answered No.
                        Dialogs.Answer(() => Private.Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.No);
                    }
                }

                Assert.Empty(server.Errors);
                // After both receipts the delivery orders are still only П-2, so neither receipt
                // made an order.
                Assert.Equal(new[] { "П-2" }, server.Store.Items(typeof(DeliveryOrderContainer)).Cast<DeliveryOrderContainer>().Select(o => o.DocumentNumber));
            }
        }

        [Fact]
        public void ProcessedPickingOrderIsListedAsReserving()
        {
            using (var server = new StandInServer())
            {
                foreach (var id in new[] { 1, 2 })
                {
                    // Two new orders, ПЕ-1 and ПЕ-2, with quantities 1 and 2.
                    server.Store.Save(new PickingOrderContainer { PickingOrderId = id, WarehouseId = 2, DocumentNumber = "ПЕ-" + id, DocumentDate = DateTime.Today, Status = PickingOrderHistoryStatusTypes.New,
                        Items = new List<PickingOrderItemContainer> { new PickingOrderItemContainer { LineNumber = 1, ArticleCode = "A-100", QuantityDocument = id } } });
                }
                using (var control = new dordania.PickingOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    var orders = Private.Get<BindingSource>(control, "ordersBindingSource");
                    // Refills with states New, Active and Started over the last month. Then it
                    // waits until some listed order shows the given status name.
                    Action<string> listed = state =>
                    {
                        control.Refill(new List<PickingOrderHistoryStatusTypes> { PickingOrderHistoryStatusTypes.New, PickingOrderHistoryStatusTypes.Active, PickingOrderHistoryStatusTypes.Started },
                            1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        server.WaitFor(() => orders.Cast<PickingOrderContainer>().Any(o => o.StatusName == state));
                    };
                    listed("регистрирана");
                    // Processing is given a container that carries only id 2.
                    control.ProcessPickupOrder(new PickingOrderContainer { PickingOrderId = 2 });
                    listed("резервиране");

                    Assert.Empty(server.Errors);
                    // ПЕ-1 keeps регистрирана and only ПЕ-2 moves to резервиране.
                    Assert.Equal(new[] { "ПЕ-1:регистрирана", "ПЕ-2:резервиране" }, orders.Cast<PickingOrderContainer>().Select(o => o.DocumentNumber + ":" + o.StatusName));
                }
            }
        }

        [Fact]
        public void ConfirmedPartialShipmentMarksItsDocumentWithTheConfirmedQuantities()
        {
            using (var server = new StandInServer())
            using (var client = new IenolasvcClient())
            {
                // Document 7 has two lines and document 8 has one.
                server.Store.Save(Document(7, "A-100:3", "B-200:2"));
                server.Store.Save(Document(8, "A-100:4"));
                Func<PartialDispatchControlCommandTypes, int, WMS_PartialDispatchControlResponse> call = (command, id) => client.WMS_PartialDispatchControl(new WMS_PartialDispatchControlRequest
                    { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = command, PickingDocumentId = id });
                foreach (var id in new[] { 7, 8 })
                {
                    // Each protocol comes from the service. Its first item is set to id - 5, so 2
                    // for document 7 and 3 for document 8.
                    var protocol = call(PartialDispatchControlCommandTypes.CreateProtocol, id).Protocol;
                    protocol.Items[0].Quantity = id - 5;
                    // The form gets a Document built with no lines, while the protocol carries the
                    // quantities.
                    using (var form = new dordania.PartialShipping.PartialShippingForm(server.MainForm, server.Role, Document(id), protocol, new WmsWarehouseConfig()))
                    {
                        Private.Call(form, "Confirm");
                        // Confirm must leave DialogResult.OK.
                        Assert.Equal(DialogResult.OK, form.DialogResult);
                    }
                }

                Assert.Empty(server.Errors);
                var documents = server.Store.Items(typeof(PickingDocumentContainer)).Cast<PickingDocumentContainer>().ToList();
                Assert.True(documents.All(d => d.PartiallyDispatched));
                // Dispatched quantities in Store order: document 7's A-100 at 2 and B-200 at 0,
                // then document 8's A-100 at 3.
                Assert.Equal(new[] { "A-100:2", "B-200:0", "A-100:3" }, documents.SelectMany(d => d.Items).Select(i => i.ArticleCode + ":" + i.QuantityDispatched));
                // ItemsForDocument for document 7 returns exactly one protocol with the confirmed
                // quantities.
                var listed = call(PartialDispatchControlCommandTypes.ItemsForDocument, 7).Protocols;
                Assert.Equal(new[] { "A-100:2", "B-200:0" }, listed.Single().Items.Select(i => i.ArticleCode + ":" + i.Quantity));
            }
        }

        [Fact]
        public void QueuedDocumentNamesItsQueue()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(Document(7, "A-100:2"));
                server.Store.Save(Document(8, "A-100:3"));
                // Queue 1 has a type name and an employee, while queue 2 has only a type name.
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 1, QueueTypeName = "лична", EmployeeName = "Иван Петров", IsActive = true });
                server.Store.Save(new WmsTaskQueueContainer { WmsTaskQueueId = 2, QueueTypeName = "Пловдив", IsActive = true });
                var service = new dordania.Services.TaskManagementService(server.MainForm, server.Role);

                // Each document goes into its own queue.
                service.AddPickingDocumentsToQueue(new List<int> { 7 }, 1, true);
                service.AddPickingDocumentsToQueue(new List<int> { 8 }, 2, true);

                Assert.Empty(server.Errors);
                // Each document's TaskQueueName is its queue's QueueTypeName, not the employee's
                // name.
                Assert.Equal(new[] { "1:лична", "2:Пловдив" }, server.Store.Items(typeof(PickingDocumentContainer)).Cast<PickingDocumentContainer>().Select(d => d.WmsTaskQueueId + ":" + d.TaskQueueName));
            }
        }

        [Fact]
        public void StockExportListsTheReportsRows()
        {
            using (var server = new StandInServer())
            using (var client = new IenolasvcClient())
            {
                // C-300 has no stock, while A-100 and B-200 have some.
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 1, ArticleId = 1, ArticleCode = "A-100", QuantityInStock = "20", QuantityFree = "18" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 2, ArticleId = 2, ArticleCode = "B-200", QuantityInStock = "3", QuantityFree = "3" });
                server.Store.Save(new InventoryItemContainer { InventoryItemId = 3, ArticleId = 3, ArticleCode = "C-300", QuantityInStock = "0", QuantityFree = "0" });

                // The command returns the report as Excel bytes.
                var file = client.WMS_InventoryControl(new WMS_InventoryControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                    Command = WMS_InventoryControlCommandTypes.GetInventoryReportExcel, InventoryReport = new InventoryReport { WarehouseId = 2, IsForToday = true } }).ExcelStream;

                // The bytes are opened with ClosedXML, and every used cell of the first sheet is
                // read as text.
                using (var book = new ClosedXML.Excel.XLWorkbook(new System.IO.MemoryStream(file)))
                {
                    var cells = book.Worksheet(1).CellsUsed().Select(c => c.GetString()).ToList();
                    Assert.Contains("A-100", cells);
                    Assert.Contains("B-200", cells);
                    // The zero-stock article must be absent and A-100's stock of 20 must be
                    // present.
                    Assert.DoesNotContain("C-300", cells);
                    Assert.Contains("20", cells);
                }
            }
        }
    }
}
