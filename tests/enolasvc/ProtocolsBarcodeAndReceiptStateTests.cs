/*
 * Seeds protocols, scanned documents, picking orders, delivery orders, delivery documents and
 * control blocks. It then calls the Brirenex and Common services, a picking orders control and a
 * receiving form on them. Afterwards it reads the store back to check both what each write changed
 * and what it left alone. Private receiving-form steps are invoked by reflection, and each test
 * also asserts that server.Errors is empty.
 */
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// What a write changes: a COD deposit protocol confirmed by the id its command abbreviates, and a new courier protocol's courier
    /// (the login that holds its id as written, not a role of that key in capitals) and number; a barcode archived twice is already archived the second time; a cancelled picking order activated again is registered, and a receipt by order makes no picking order; a closed receipt by order leaves the order received and makes a delivery document of its own.
    /// </summary>
    public class EnolasvcProtocolsBarcodeAndReceiptStateTests
    {
        [Fact]
        public void DepositProtocolIsConfirmedByTheIdItsCommandAbbreviates()
        {
            using (var server = new StandInServer())
            {
                // Two protocols are seeded so the confirm must touch only the one whose id is
                // sent.
                server.Store.Save(new CodProtocol2DTO { CodProtocol2Id = 1, DocNum = "P2-0001" });
                server.Store.Save(new CodProtocol2DTO { CodProtocol2Id = 2, DocNum = "P2-0002" });

                // The third constructor argument is null, and the request carries only ProtocolId
                // 2.
                new BrirenexService(server.MainForm, server.Role, null).CodP2Confirm(new CodP2ConfirmReq { ProtocolId = 2 });

                Assert.Empty(server.Errors);
                var rows = server.Store.Items(typeof(CodProtocol2DTO)).Cast<CodProtocol2DTO>().ToList();
                // Row 2 gains ConformedAt, while row 1 keeps null.
                Assert.NotNull(rows.Single(r => r.CodProtocol2Id == 2).ConformedAt);
                Assert.Null(rows.Single(r => r.CodProtocol2Id == 1).ConformedAt);
            }
        }

        [Fact]
        public void NewCourierProtocolTakesTheCouriersNameAndTheNextNumber()
        {
            using (var server = new StandInServer())
            {
                // The seeded protocols, one courier and one office, are numbered П1-0001 and
                // П1-0002. The new one is therefore expected as П1-0003, counting both types.
                server.Store.Save(new CodProtocol1DTO { CodProtocol1Id = 1, DocNum = "П1-0001", CourierName = "Иван Петров", ProtocolType = CodProtocol1Types.Courier });
                server.Store.Save(new CodProtocol1DTO { CodProtocol1Id = 2, DocNum = "П1-0002", ProtocolType = CodProtocol1Types.Office });
                // A role whose Key is the courier id in capitals sits beside the logins. The name
                // must come from the login "gstoev" (Георги Стоев), not from the role's name
                // Склад.
                server.Store.Save(new RoleContainer { Key = "GSTOEV", Name = "Склад" });
                server.Store.Save(new LoginContainer { LoginName = "ipetrov", Name = "Иван Петров" });
                server.Store.Save(new LoginContainer { LoginName = "gstoev", Name = "Георги Стоев" });

                // The request carries only CourierId, and the protocol in the response is the one
                // checked for its filled name and number.
                var protocol = new BrirenexService(server.MainForm, server.Role, null).CodP1CreateOrUpdate(new CodP1CreateOrUpdateReq { CourierId = "gstoev" }).Protocol;

                Assert.Empty(server.Errors);
                Assert.Equal("Георги Стоев", protocol.CourierName);
                Assert.Equal("П1-0003", protocol.DocNum);
            }
        }

        [Fact]
        public void BarcodeArchivedTwiceIsAlreadyArchivedTheSecondTime()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new NDocDTO { NDocId = 1, Barcode = "ND0000001", Title = "Сканиран CMR 0001" });
                server.Store.Save(new NDocDTO { NDocId = 2, Barcode = "ND0000002", Title = "Сканирана фактура 0002" });
                var service = new CommonService(server.MainForm, server.Role);
                // Returns the AlreadyArchived flag of a single archive-by-barcode request.
                System.Func<string, bool> archive = barcode => service.ArchiveNdoc(new ArchiveNdocReq { ReqType = ArchiveNDocReqTypes.BARCODE, Barcode = barcode }).AlreadyArchived;

                // The flag is kept per barcode: ND0000001 reads false and then true, while
                // ND0000002, archived after it, still reads false the first time.
                Assert.False(archive("ND0000001"));
                Assert.True(archive("ND0000001"));
                Assert.False(archive("ND0000002"));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CancelledPickingOrderActivatedAgainIsRegistered()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new PickingOrderContainer { PickingOrderId = 1, WarehouseId = 1, DocumentNumber = "ПЕ-0001", Status = PickingOrderHistoryStatusTypes.New, StatusName = "регистрирана" });
                // Orders 2 and 3 are both cancelled, so activating order 2 can be seen to leave
                // order 3 untouched.
                server.Store.Save(new PickingOrderContainer { PickingOrderId = 2, WarehouseId = 1, DocumentNumber = "ПЕ-0002", Status = PickingOrderHistoryStatusTypes.Canceled, StatusName = "анулирана" });
                server.Store.Save(new PickingOrderContainer { PickingOrderId = 3, WarehouseId = 1, DocumentNumber = "ПЕ-0003", Status = PickingOrderHistoryStatusTypes.Canceled, StatusName = "анулирана" });
                // The control is handed the stored row for id 2, read back from the store rather
                // than built anew.
                var order = server.Store.Items(typeof(PickingOrderContainer)).Cast<PickingOrderContainer>().Single(o => o.PickingOrderId == 2);
                using (var control = new dordania.PickingOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 1 }, new WmsWarehouseRoleConfig { WarehouseId = 1 }, null))
                {
                    // The control is disposed before the store is read.
                    control.ActivatePickupOrder(order);
                }

                Assert.Empty(server.Errors);
                // Status prints as PO_NEW or PO_CANCELED when it equals those values and by
                // ToString otherwise. Order 1, seeded New, is expected to read PO_NEW, and only
                // ПЕ-0002 changes, to PO_NEW регистрирана.
                Assert.Equal(new[] { "ПЕ-0001 PO_NEW регистрирана", "ПЕ-0002 PO_NEW регистрирана", "ПЕ-0003 PO_CANCELED анулирана" },
                    server.Store.Items(typeof(PickingOrderContainer)).Cast<PickingOrderContainer>().Select(o => o.DocumentNumber + " " + (o.Status == PickingOrderHistoryStatusTypes.PO_NEW ? "PO_NEW" : o.Status == PickingOrderHistoryStatusTypes.PO_CANCELED ? "PO_CANCELED" : o.Status.ToString()) + " " + o.StatusName));
            }
        }

        [Fact]
        public void ReceiptByOrderMakesItsControlBlockAndNoPickingOrder()
        {
            using (var server = new StandInServer())
            {
                // Builds a delivery order with one A-100 line whose quantity is 4 × id, so order 1
                // has 4 and order 2 has 8.
                System.Func<int, string, DeliveryOrderContainer> order = (id, number) => new DeliveryOrderContainer { DeliveryOrderId = id, WarehouseId = 1, DocumentTypeCode = "DO", DocumentNumber = number,
                    Items = new System.Collections.Generic.List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 4 * id } } };
                server.Store.Save(order(1, "ПД-0001"));
                server.Store.Save(order(2, "ПД-0002"));
                server.Store.Save(new PickingOrderContainer { PickingOrderId = 1, WarehouseId = 1, DocumentNumber = "ПЕ-0001",
                    Items = new System.Collections.Generic.List<PickingOrderItemContainer> { new PickingOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 2 } } });
                // The seeded control block already holds 8, so a block made for order 1 appears as
                // a second row holding 4.
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 1,
                    Items = new System.Collections.Generic.List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 8 } } });
                // The form gets a freshly built copy of order 1, not the stored row.
                using (var form = new dordania.Receiving.ReceivingByOrderSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), order(1, "ПД-0001")))
                {
                    // Only LoadControlBlock runs here. Any exception it throws reaches the test
                    // wrapped in TargetInvocationException.
                    form.GetType().GetMethod("LoadControlBlock", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
                }

                Assert.Empty(server.Errors);
                // The picking orders are still the one seeded, and the control blocks read 8 then
                // 4, in store order.
                Assert.Equal(new[] { "ПЕ-0001" }, server.Store.Items(typeof(PickingOrderContainer)).Cast<PickingOrderContainer>().Select(o => o.DocumentNumber));
                Assert.Equal(new[] { 8m, 4m }, server.Store.Items(typeof(DeliveryControlBlockContainer)).Cast<DeliveryControlBlockContainer>().Select(b => b.Items.Single().QuantityDocument));
            }
        }

        [Fact]
        public void ClosedReceiptByOrderLeavesTheOrderReceivedBesideANewDocument()
        {
            using (var server = new StandInServer())
            {
                // The same builder, now with status and status name. Order 3, already received,
                // has 4 × 3 = 12, matching the seeded control block.
                System.Func<int, string, DeliveryOrderHistoryStatusTypes, string, DeliveryOrderContainer> order = (id, number, status, name) => new DeliveryOrderContainer { DeliveryOrderId = id, WarehouseId = 1,
                    DocumentTypeCode = "DO", DocumentNumber = number, Status = status, StatusName = name,
                    Items = new System.Collections.Generic.List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 4 * id } } };
                server.Store.Save(order(1, "ПД-0001", DeliveryOrderHistoryStatusTypes.New, "регистрирана"));
                server.Store.Save(order(2, "ПД-0002", DeliveryOrderHistoryStatusTypes.New, "регистрирана"));
                server.Store.Save(order(3, "ПД-0003", DeliveryOrderHistoryStatusTypes.Received, "приета"));
                // Delivery document 1 already holds ДД-0001, so the document made by closing is
                // expected as id 2 with number ДД-0002.
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 1, WarehouseId = 1, DocumentTypeCode = "DD", DocumentNumber = "ДД-0001",
                    Items = new System.Collections.Generic.List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 4 } } });
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 1,
                    Items = new System.Collections.Generic.List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 12 } } });
                // The active orders, as the warehouse window's "Активни" toggle lists them (DeliveryOrdersControl.Refill).
                using (var client = new IenolasvcClient())
                {
                    // The list asks for New, Reservation and Processed orders of warehouse 1. Its
                    // reply is not read; the call is made so the receipt follows the same requests
                    // as the window.
                    client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WmsDocumentControlCommandTypes.DoList, WarehouseId = 1,
                        DeliveryOrdersStatusList = new System.Collections.Generic.List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.New, DeliveryOrderHistoryStatusTypes.Reservation, DeliveryOrderHistoryStatusTypes.Processed } });
                    // The order's delivery, as the window reads it before the receipt starts.
                    client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WmsDocumentControlCommandTypes.DoDelivery, DeliveryOrderId = 1 });
                }
                // This copy of order 1 has an empty StatusName, so the "приета" read back below
                // comes from the store, not from this instance.
                using (var form = new dordania.Receiving.ReceivingByOrderSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), order(1, "ПД-0001", DeliveryOrderHistoryStatusTypes.New, "")))
                {
                    // Load, Save and Close run in that order on the same form, each invoked by
                    // reflection with no arguments.
                    foreach (var step in new[] { "LoadControlBlock", "SaveControlBlock", "CloseControlBlock" })
                    {
                        form.GetType().GetMethod(step, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).Invoke(form, null);
                    }
                }

                Assert.Empty(server.Errors);
                // Closing adds one delivery document after the seeded one rather than changing it.
                Assert.Equal(new[] { "1 ДД-0001", "2 ДД-0002" }, server.Store.Items(typeof(DeliveryDocumentContainer)).Cast<DeliveryDocumentContainer>().Select(d => d.DeliveryDocumentId + " " + d.DocumentNumber));
                // Only order 1 becomes Received приета. Order 2 stays New регистрирана, and order
                // 3 was already received.
                Assert.Equal(new[] { "ПД-0001 Received приета", "ПД-0002 New регистрирана", "ПД-0003 Received приета" },
                    server.Store.Items(typeof(DeliveryOrderContainer)).Cast<DeliveryOrderContainer>().Select(o => o.DocumentNumber + " " + (o.Status == DeliveryOrderHistoryStatusTypes.New ? "New" : o.Status.ToString()) + " " + o.StatusName));
            }
        }
    }
}
