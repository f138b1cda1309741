/*
 * Seeds the store with two new delivery orders, one stored delivery document and one control block
 * for warehouse 2, then drives the orders list. It refills the list, selects the second order and
 * runs its processing, while a handler on the receiving form that processing shows saves the
 * control block, closes it and closes the form. The store must then hold exactly one new delivery
 * document, numbered after the stored one and carrying the selected order's supplier.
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
    /// A receiving started from the delivery orders list and closed ends in one delivery document of that order: the one
    /// the order's receiving made, with the next number, not a second one beside it.
    /// </summary>
    public class EnolasvcReceivingFromOrdersListTests
    {
        [Fact]
        public void ReceivingStartedFromTheOrdersListMakesOneDeliveryDocument()
        {
            using (var server = new StandInServer())
            {
                // Both orders share this one items list, so they differ only in id, number and
                // supplier; article 1 with quantity 4 matches the control block's single line
                // below.
                var items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 4 } };
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 1, WarehouseId = 2, DocumentNumber = "ПД-0001", SupplierName = "Енола ООД", Status = DeliveryOrderHistoryStatusTypes.New, Items = items });
                server.Store.Save(new DeliveryOrderContainer { DeliveryOrderId = 2, WarehouseId = 2, DocumentNumber = "ПД-0002", SupplierName = "Бета АД", Status = DeliveryOrderHistoryStatusTypes.New, Items = items });
                // Delivery document 2 is already stored as ДД-0002; it is left out of the final
                // count and sets the number the new document must follow.
                server.Store.Save(new DeliveryDocumentContainer { DeliveryDocumentId = 2, WarehouseId = 2, DocumentTypeCode = "DD", DocumentNumber = "ДД-0002", SupplierName = "Доставчик ЕООД",
                    Items = new List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 6 } } });
                // The control block's line repeats the orders' article and quantity of 4.
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 2, ReceivingProcedureId = "Uni", ReceivingProcessingSchema = WarehouseReceivingProcessingSchema.OneStagePredefinedLotAndExpiryByOrder,
                    Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 4 } } });
                using (var control = new dordania.DeliveryOrdersControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 2 }, new WmsWarehouseRoleConfig { WarehouseId = 2 }, null))
                {
                    // The list's private binding source is read by reflection to see what Refill
                    // bound.
                    var orders = Private.Get<BindingSource>(control, "ordersBindingSource");
                    control.Refill(new List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.New }, 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                    // The rows are awaited rather than read at once; the position is chosen only
                    // after both orders are bound, so FindIndex can find order 2.
                    server.WaitFor(() => orders.Count > 1);
                    orders.Position = orders.Cast<DeliveryOrderContainer>().ToList().FindIndex(o => o.DeliveryOrderId == 2);
                    // The handler acts on the ReceivingByOrderSimpleForm that ProcessOrder shows,
                    // which is why ProcessOrder is called inside this using block.
                    using (Dialogs.OnShown<dordania.Receiving.ReceivingByOrderSimpleForm>(f =>
                    {
                        Private.Call(f, "SaveControlBlock");
                        Private.Call(f, "CloseControlBlock");
                        // dontPause is private, so it is set through reflection before Close.
                        f.GetType().GetField("dontPause", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(f, true);
                        f.Close();
                    }))
                    {
                        Private.Call(control, "ProcessOrder");
                    }
                }

                Assert.Empty(server.Errors);
                // Assert.Single fails on zero or on two new documents, so a receiving that adds a
                // document beside the order's own one fails here.
                var documents = server.Store.Items(typeof(DeliveryDocumentContainer)).Cast<DeliveryDocumentContainer>().Where(d => d.DeliveryDocumentId != 2).ToList();
                // ДД-0003 is the number after the stored ДД-0002, and the supplier must be order
                // 2's, the selected order, not order 1's or the stored document's.
                Assert.Equal("ДД-0003", Assert.Single(documents).DocumentNumber);
                Assert.Equal("Бета АД", documents[0].SupplierName);
            }
        }
    }
}
