/*
 * Each test seeds the server's store through StandInServer and drives one server call the way a
 * named client form or control sends it. It then checks the stored or returned data and that
 * server.Errors stayed empty. Calls go either through a new IenolasvcClient, opened per call and
 * disposed after it, or through AccountingService and BrirenexService, which are built from the
 * server's main form and role. The Documents and Warehouses helpers attach the session key from
 * the main form and the role key to each request. Results are mostly joined into strings, so one
 * Assert.Equal checks both the values and their order.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers: a second order opens with its own lines after the first was received, and "Приети" beside
    /// the default lists the received documents; a deal's invoice wizard offers only the positions on no document, its cost
    /// wizard only its costs on no cost document; a role added to and removed from a warehouse; a file imported twice updates its items; a cancelled invoice's positions
    /// are free again, and a saved position's booking amounts follow its amount and currency; a leg's ATD/ATA set and reset from the
    /// route grid's menu; a course's cargo manifest and CMR offer the terminals on its route; a cost document keeps the
    /// date it was registered with and takes its type's code and name.
    /// </summary>
    public class EnolasvcReceivingPositionsAndRouteTests
    {
        /// <summary>
        /// Fills in the session and role keys on the caller's request, so callers set only the
        /// command and its arguments; a new client is opened for each request and disposed once the
        /// answer has been returned.
        /// </summary>
        private static WMS_DocumentControlResponse Documents(StandInServer server, WMS_DocumentControlRequest request)
        {
            request.SessionKey = server.MainForm.GetSessionKey();
            request.RoleKey = server.Role.Key;
            using (var client = new IenolasvcClient())
            {
                return client.WMS_DocumentControl(request);
            }
        }

        /// <summary>
        /// Builds the whole warehouse request from its arguments; getWarehouses takes the defaults,
        /// warehouse 0 and no additional role key, while the role commands pass the target
        /// warehouse and the role key to add or remove.
        /// </summary>
        private static WMS_WarehouseControlResponse Warehouses(StandInServer server, WarehouseControlCommandTypes command, int warehouseId = 0, string roleKey = null)
        {
            using (var client = new IenolasvcClient())
            {
                return client.WMS_WarehouseControl(new WMS_WarehouseControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = command, WarehouseId = warehouseId, AdditionalRoleKey = roleKey });
            }
        }

        [Fact]
        public void SecondOrderOpensWithItsOwnLinesAfterTheFirstWasReceived()
        {
            using (var server = new StandInServer())
            {
                // Builds an order whose lines come from the quantities: line i+1 has article i+1
                // and code "A-10"+i, so { 4, 6 } gives articles 1 and 2 with codes A-100 and
                // A-101. An empty array gives an order with no lines.
                Func<int, decimal[], DeliveryOrderContainer> order = (id, quantities) => new DeliveryOrderContainer { DeliveryOrderId = id, WarehouseId = 1, DocumentTypeCode = "DO", DocumentNumber = "ПД-000" + id,
                    Status = DeliveryOrderHistoryStatusTypes.New, Items = quantities.Select((q, i) => new DeliveryOrderItemContainer { LineNumber = i + 1, ArticleId = i + 1, ArticleCode = "A-10" + i, QuantityDocument = q }).ToList() };
                server.Store.Save(order(1, new decimal[] { 10 }));
                server.Store.Save(order(2, new decimal[] { 4, 6 }));
                // Only one control block is stored, for order 1's single line of 10; the second
                // order's block has to come from DoDelivery itself.
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 1, ReceivingProcedureId = "Uni",
                    Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 10 } } });
                // Collects, per order, the block's receiving procedure, or "-" when DoDelivery
                // returned no block, followed by the quantities the form loaded.
                var opened = new List<string>();
                foreach (var id in new[] { 1, 2 })
                {
                    // "Изпълнение" on the order (DeliveryOrdersControl.ProcessOrder), then its receiving form, counted and closed.
                    var block = Documents(server, new WMS_DocumentControlRequest { Command = WmsDocumentControlCommandTypes.DoDelivery, DeliveryOrderId = id }).DeliveryControlBlock;
                    // The form gets the order without lines, so the quantities it shows can only
                    // come from the control block that LoadControlBlock reads.
                    using (var form = new dordania.Receiving.ReceivingByOrderSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), order(id, new decimal[0])))
                    {
                        Private.Call(form, "LoadControlBlock");
                        opened.Add((block == null ? "-" : block.ReceivingProcedureId) + " " + string.Join(" ", Private.Get<DeliveryControlBlockContainer>(form, "controlBlock").Items.Select(i => i.QuantityDocument)));
                        // Saving and then closing the block finishes order 1's receiving before
                        // order 2's DoDelivery is sent; the expected "Uni 4 6" shows that order 2
                        // then gets its own two lines, not the closed block's 10.
                        Private.Call(form, "SaveControlBlock");
                        Private.Call(form, "CloseControlBlock");
                    }
                }

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "Uni 10", "Uni 4 6" }, opened);
            }
        }

        [Fact]
        public void ReceivedDocumentsAreListedWhenAskedForBesideTheDefault()
        {
            using (var server = new StandInServer())
            {
                // The id also serves as the line quantity and the number suffix, so ids 2, 3 and 4
                // give ДД-0002 to ДД-0004, all Active.
                Func<int, DeliveryDocumentContainer> document = id => new DeliveryDocumentContainer { DeliveryDocumentId = id, WarehouseId = 1, DocumentTypeCode = "DD", DocumentNumber = "ДД-000" + id, DocumentDate = DateTime.Today,
                    Status = DeliveryDocumentHistoryStatusTypes.Active, Items = new List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = id } } };
                foreach (var id in new[] { 2, 3, 4 })
                {
                    server.Store.Save(document(id));
                }
                using (var control = new dordania.DeliveryDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 1 }, new WmsWarehouseRoleConfig { WarehouseId = 1 }, null))
                {
                    var documents = Private.Get<BindingSource>(control, "DocumentsBindingSource");
                    // Refills with the given states and waits until the refill client has been
                    // cleared and the bound numbers equal the expected ones; the caller then
                    // compares the returned list again, in order.
                    Func<DeliveryDocumentHistoryStatusTypes[], string[], IEnumerable<string>> listed = (states, expected) =>
                    {
                        control.Refill(states.ToList(), 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        server.WaitFor(() => Private.Get<IenolasvcClient>(control, "refillClient") == null && documents.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber).SequenceEqual(expected));
                        return documents.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber).ToList();
                    };
                    // The window opens with its default list (Нови, Активни); then two documents are received.
                    var all = new[] { "ДД-0002", "ДД-0003", "ДД-0004" };
                    // New and Active are the states the window opens with.
                    var opened = new[] { DeliveryDocumentHistoryStatusTypes.New, DeliveryDocumentHistoryStatusTypes.Active };
                    Assert.Equal(all, listed(opened, all));
                    // Documents 3 and 2 are received in that order, yet the later list with
                    // ReceiptComplete shows them in number order.
                    foreach (var id in new[] { 3, 2 })
                    {
                        using (var form = new dordania.Receiving.ReceivingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), document(id)))
                        {
                            // The startup tick is called directly to load the document, every
                            // counted quantity is filled, and processing then runs with its dialog
                            // answered No.
                            Private.Call(form, "StartupTimer_Tick", null, EventArgs.Empty);
                            Private.Call(form, "BtnFillAllCountedQuantities_ItemClick", null, null);
                            Dialogs.Answer(() => Private.Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.No);
                        }
                    }
                    // "Приети" ticked beside Нови and Активни (WarehouseManagerForm), then the default list again.
                    Assert.Equal(all, listed(new[] { DeliveryDocumentHistoryStatusTypes.New, DeliveryDocumentHistoryStatusTypes.Active, DeliveryDocumentHistoryStatusTypes.ReceiptComplete }, all));
                    // The list above, with ReceiptComplete added, still shows all three documents;
                    // back on the default states, 2 and 3 no longer appear, leaving only ДД-0004.
                    Assert.Equal(new[] { "ДД-0004" }, listed(opened, new[] { "ДД-0004" }));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void DealInvoiceWizardOffersOnlyThePositionsOnNoDocument()
        {
            using (var server = new StandInServer())
            {
                // Obligations 1 and 2 are in profit centre 1 with no document; 3 is in centre 2,
                // outside the requested centres; 4 is already on a cost document and 5 on an
                // invoice, so only 1 and 2 may be offered.
                server.Store.Save(new ObligationContainer { ObligationId = 1, DealId = 1, ArticleName = "Транспортна услуга", CustomerId = 1, CustomerProfitCenterId = 1, SupplierProfitCenterId = 1 });
                server.Store.Save(new ObligationContainer { ObligationId = 2, DealId = 1, ArticleName = "Митническо обслужване", CustomerId = 1, CustomerProfitCenterId = 1, SupplierProfitCenterId = 1 });
                server.Store.Save(new ObligationContainer { ObligationId = 3, DealId = 1, ArticleName = "Застраховка", CustomerId = 1, CustomerProfitCenterId = 2, SupplierProfitCenterId = 2 });
                server.Store.Save(new ObligationContainer { ObligationId = 4, DealId = 1, ArticleName = "Складиране", CustomerId = 1, CustomerProfitCenterId = 1, SupplierId = 14, FdType = ObligationFdTypes.Costdoc, FdId = 1, FdSn = "2000000001" });
                server.Store.Save(new ObligationContainer { ObligationId = 5, DealId = 1, ArticleName = "Товаро-разтоварни услуги", CustomerId = 1, CustomerProfitCenterId = 1, SupplierProfitCenterId = 1, FdType = ObligationFdTypes.Invoice, FdId = 3, FdSn = "0000000003" });

                // As DealFinancePrepareInvoice01Form.RflObligations asks for the deal's customer.
                var offered = new AccountingService(server.MainForm, server.Role).FinancePositionsForInvoice02Select(new FinancePositionsForInvoice02SelectReq { FinanceCentersIds = new List<int> { 1 }, CustomerId = 1 });

                Assert.Empty(server.Errors);
                // The names are compared as a sequence, so obligation 1 must come before 2.
                Assert.Equal(new[] { "Транспортна услуга", "Митническо обслужване" }, offered.Obligations.Select(o => o.ArticleName));
            }
        }

        [Fact]
        public void DealCostWizardOffersOnlyTheCostsOnNoCostDocument()
        {
            using (var server = new StandInServer())
            {
                // Obligation 1 is an income, 4 a cost already on cost document 1, and 7 a cost on
                // no document; the cost list must return only 7 and the income list only 1.
                server.Store.Save(new ObligationContainer { ObligationId = 1, DealId = 1, ArticleName = "Транспортна услуга", Odt = ObligationDestinationTypes.IncomeService });
                server.Store.Save(new ObligationContainer { ObligationId = 4, DealId = 1, ArticleName = "Складиране", Odt = ObligationDestinationTypes.CostService, FdType = ObligationFdTypes.Costdoc, FdId = 1, FdSn = "2000000001" });
                server.Store.Save(new ObligationContainer { ObligationId = 7, DealId = 1, ArticleName = "Горива", Odt = ObligationDestinationTypes.CostService });
                var service = new AccountingService(server.MainForm, server.Role);

                // As ObligationsWizardForm.RflDealObligations reads them for a deal's cost document and for its invoice.
                Assert.Equal(new[] { "Горива" }, service.GetUninvoicedDealCosts(1).Select(o => o.ArticleName));
                Assert.Equal(new[] { "Транспортна услуга" }, service.GetUninvoicedDealIncomes(1).Select(o => o.ArticleName));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void RoleAddedToAndRemovedFromAWarehouseKeepsTheWarehouse()
        {
            using (var server = new StandInServer())
            {
                // Both roles exist, but each warehouse's template starts with only the ADMIN role
                // template, configured for its own warehouse id.
                server.Store.Save(new RoleContainer { RoleId = 1, Key = "ADMIN", Name = "Администратор" });
                server.Store.Save(new RoleContainer { RoleId = 2, Key = "OPER", Name = "Оператор" });
                foreach (var id in new[] { 1, 2 })
                {
                    server.Store.Save(new WarehouseContainer { WarehouseId = id, Name = "Склад " + id });
                    server.Store.Save(new WarehoseConfigTemplate { TemplateName = "Склад " + id, Config = new WmsWarehouseConfig { WarehouseId = id }, RoleTemplates = new List<WarehoseConfigRoleTemplate>
                        { new WarehoseConfigRoleTemplate { RoleKey = "ADMIN", RoleText = "Администратор", RoleTitle = "Администратор", Config = new WmsWarehouseRoleConfig { RoleKey = "ADMIN", RoleName = "Администратор", WarehouseId = id, PdaShip = true } } } });
                }
                // Flattens a warehouse's role templates into "key text configKey configName
                // warehouseId" entries, so one string checks that an added role's texts and config
                // were filled and tied to the right warehouse.
                Func<int, string> roles = id => string.Join(", ", Warehouses(server, WarehouseControlCommandTypes.CommandType_getWarehouseConfigTemplate, id).WarehoseConfigTemplate.RoleTemplates
                    .Select(r => r.RoleKey + " " + r.RoleText + " " + r.Config.RoleKey + " " + r.Config.RoleName + " " + r.Config.WarehouseId));

                // Adding OPER to warehouse 2 must append a template after ADMIN, filled from role
                // container 2: its Name as text and as config name, with warehouse id 2.
                Warehouses(server, WarehouseControlCommandTypes.CommandType_addRoleToWarehouse, 2, "OPER");
                Assert.Equal("ADMIN Администратор ADMIN Администратор 2, OPER Оператор OPER Оператор 2", roles(2));
                // Removing ADMIN from warehouse 2 must leave OPER there and must not touch
                // warehouse 1's own ADMIN template.
                Warehouses(server, WarehouseControlCommandTypes.CommandType_deleteRoleFromWarehouse, 2, "ADMIN");

                Assert.Empty(server.Errors);
                Assert.Equal("OPER Оператор OPER Оператор 2", roles(2));
                Assert.Equal("ADMIN Администратор ADMIN Администратор 1", roles(1));
                // Both warehouses are still listed after the role changes.
                Assert.Equal(new[] { "Склад 1", "Склад 2" }, Warehouses(server, WarehouseControlCommandTypes.CommandType_getWarehouses).WarehouseItems.Select(w => w.Name));
            }
        }

        [Fact]
        public void FileImportedTwiceUpdatesItsItems()
        {
            using (var server = new StandInServer())
            {
                // A location and an article are stored first, so the import must number new
                // locations after id 1 and leave both of these untouched.
                server.Store.Save(new WarehouseLocationContainer { WarehouseLocationId = 1, Barcode = "RCV-01" });
                server.Store.Save(new ArticleContainer { ArticleId = 1, Code = "A-100", Name = "Кашон вода" });
                // The same two locations and two SKUs are sent twice, first described "първи" and
                // then "втори".
                foreach (var description in new[] { "първи", "втори" })
                {
                    // As the locations' and the SKUs' ExcelImporter send a file's rows.
                    using (var client = new IenolasvcClient())
                    {
                        client.WMS_LocationControl(new WMS_LocationControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WarehouseLocationControlCommandTypes.WMS_LocationCreateUpdate,
                            LocationItems = new[] { "01B01001", "01B01002" }.Select(b => new WarehouseLocationContainer { Barcode = b, Description = description }).ToList() });
                        client.WMS_SkuControl(new WMS_SkuControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = SkuControlCommandTypes.ImportSkus,
                            Articles = new[] { "SKU-100", "SKU-101" }.Select(c => new ArticleContainer { Code = c, Name = description }).ToList() });
                    }
                }

                Assert.Empty(server.Errors);
                // Locations 2 and 3 carry the second pass's description and no ids 4 or 5 appear,
                // so the second file updated the rows with the same barcodes instead of adding new
                // ones; location 1 has no description, hence the trailing space.
                Assert.Equal(new[] { "1 RCV-01 ", "2 01B01001 втори", "3 01B01002 втори" }, server.Store.Items(typeof(WarehouseLocationContainer)).Cast<WarehouseLocationContainer>().Select(l => l.WarehouseLocationId + " " + l.Barcode + " " + l.Description));
                // Articles behave the same way: SKU-100 and SKU-101 appear once each with the
                // second name, and A-100 keeps its own.
                Assert.Equal(new[] { "A-100 Кашон вода", "SKU-100 втори", "SKU-101 втори" }, server.Store.Items(typeof(ArticleContainer)).Cast<ArticleContainer>().Select(a => a.Code + " " + a.Name));
            }
        }

        [Fact]
        public void CancelledInvoicesPositionsAreFreeAgain()
        {
            using (var server = new StandInServer())
            {
                // Obligation 3 is on a cost document whose FdId equals invoice 5's id, so the
                // cancel must match on the document type as well as on the id.
                server.Store.Save(new InvoiceContainer { InvoiceId = 5, DocNum = "0000000005" });
                server.Store.Save(new InvoiceContainer { InvoiceId = 6, DocNum = "0000000006" });
                server.Store.Save(new ObligationContainer { ObligationId = 1, ShipmentId = 101, FdType = ObligationFdTypes.Invoice, FdId = 5, FdSn = "0000000005" });
                server.Store.Save(new ObligationContainer { ObligationId = 2, ShipmentId = 101, FdType = ObligationFdTypes.Invoice, FdId = 6, FdSn = "0000000006" });
                server.Store.Save(new ObligationContainer { ObligationId = 3, ShipmentId = 101, FdType = ObligationFdTypes.Costdoc, FdId = 5, FdSn = "2000000005" });

                new AccountingService(server.MainForm, server.Role).InvoiceCancel(new InvoiceCancelReq { InvoiceId = 5 });

                Assert.Empty(server.Errors);
                // Only obligation 1 is freed, with FdId 0 and an FdSn that prints empty; 2 stays
                // on invoice 6 and 3 stays on its cost document.
                Assert.Equal(new[] { "1 0 ", "2 6 0000000006", "3 5 2000000005" }, server.Store.Items(typeof(ObligationContainer)).Cast<ObligationContainer>().Select(o => o.ObligationId + " " + o.FdId + " " + o.FdSn));
            }
        }

        [Fact]
        public void SavedPositionsBookingAmountsFollowItsAmountAndCurrency()
        {
            using (var server = new StandInServer())
            {
                // As the expected amounts show, Fixing converts the currency into BGN, and
                // ReverseFixing is what a saved position keeps as its booking fixing.
                server.Store.Save(new CurrencyLogContainer { A3Code = "EUR", Ratio = 1, Fixing = 1.95583m, ReverseFixing = 0.511292m });
                server.Store.Save(new CurrencyLogContainer { A3Code = "USD", Ratio = 1, Fixing = 1.6745m, ReverseFixing = 0.597193m });
                // Obligation 1 only provides background; Skip(1) below leaves it out of the check.
                server.Store.Save(new ObligationContainer { ObligationId = 1, CurrencyCode = "BGN", Amount = 1000, BookingAmount = 1000, BookingCurrencyCode = "BGN", BookingFixing = 1, StatisticalCurrencyCode = "EUR", StatisticalFixing = 1.95583m, StatisticalAmount = 511.29m });
                var service = new AccountingService(server.MainForm, server.Role);

                // As a course's income editor (FinancePositionEditor21Form) saves it.
                service.SaveObligation(new ObligationContainer { CourseId = 201, ArticleName = "Транспорт", Amount = 250, CurrencyCode = "EUR" });
                service.SaveObligation(new ObligationContainer { CourseId = 201, ArticleName = "Митница", Amount = 100, CurrencyCode = "USD" });

                Assert.Empty(server.Errors);
                // EUR 250 is booked as 250 × 1.95583 = 488.9575 BGN, shown as 488.96, with EUR's
                // ReverseFixing as booking fixing and a statistical EUR 250 at fixing 1. USD 100
                // is booked as 167.45 BGN at 0.597193; its statistical EUR amount is 167.45 ×
                // 0.511292 ≈ 85.62, at fixing 1.95583 / 1.6745 ≈ 1.168008. The invariant culture
                // keeps the decimal point the same on every machine.
                Assert.Equal(new[] { "BGN 488.96 0.511292 EUR 250.00 1", "BGN 167.45 0.597193 EUR 85.62 1.168008" }, server.Store.Items(typeof(ObligationContainer)).Cast<ObligationContainer>().Skip(1)
                    .Select(o => o.BookingCurrencyCode + " " + o.BookingAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + o.BookingFixing.ToString(System.Globalization.CultureInfo.InvariantCulture)
                        + " " + o.StatisticalCurrencyCode + " " + o.StatisticalAmount.ToString("0.00", System.Globalization.CultureInfo.InvariantCulture) + " " + o.StatisticalFixing.ToString(System.Globalization.CultureInfo.InvariantCulture)));
            }
        }

        [Fact]
        public void LegsAtdAndAtaSetFromTheRouteMenuAreShownUntilReset()
        {
            using (var server = new StandInServer())
            {
                // Both legs are external legs of shipment 101; only 1002 is changed, so 1001 must
                // print with an empty ATD and ATA.
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1001, ShipmentId = 101, LegType = ShipmentRouteLegTypes.EXTERNAL });
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1002, ShipmentId = 101, LegType = ShipmentRouteLegTypes.EXTERNAL });
                var service = new BrirenexService(server.MainForm, server.Role);
                // Prints each leg as "id ATD ATA" in dd.MM HH:mm; a null time prints nothing,
                // which gives the double space after 1001.
                Func<string> route = () => string.Join(", ", service.NE_ShipmentRouteLoad(new NE_ShipmentRouteLoadReq { ShipmentId = 101 }).Res
                    .Select(l => l.ShipmentRouteLegId + " " + l.ATD?.ToString("dd.MM HH:mm") + " " + l.ATA?.ToString("dd.MM HH:mm")));

                // As NE_ShipmentRouteComponent01's btnATDChange, btnATAChange and btnATDReset send them.
                service.ShipmentAtadSaveManual(new SetShipmentEventAtadReq { AtaManipulationType = AtadManipulationTypes.NONE, AtdManipulationType = AtadManipulationTypes.SET, LegId = 1002, Atd = new DateTime(2026, 12, 21, 9, 30, 0) });
                // Each call sets one time and sends NONE for the other, so the ATD saved first
                // must survive the ATA call.
                service.ShipmentAtadSaveManual(new SetShipmentEventAtadReq { AtaManipulationType = AtadManipulationTypes.SET, AtdManipulationType = AtadManipulationTypes.NONE, LegId = 1002, Ata = new DateTime(2026, 12, 22, 12, 0, 0) });
                // Captured before the reset so that both states can be asserted at the end.
                var set = route();
                // RESET on the ATD with the ATA at NONE must clear the ATD and keep the ATA, as
                // the final route shows.
                service.ShipmentAtadSaveManual(new SetShipmentEventAtadReq { AtaManipulationType = AtadManipulationTypes.NONE, AtdManipulationType = AtadManipulationTypes.RESET, LegId = 1002 });

                Assert.Empty(server.Errors);
                Assert.Equal("1001  , 1002 21.12 09:30 22.12 12:00", set);
                Assert.Equal("1001  , 1002  22.12 12:00", route());
            }
        }

        [Fact]
        public void CourseIsOfferedTheTerminalsOnItsRoute()
        {
            using (var server = new StandInServer())
            {
                // A route point's id is ten times its warehouse id, and it has no shipment links.
                Func<int, string, RoadCourseLupContainer> point = (id, name) => new RoadCourseLupContainer { RoadCourseLupId = id * 10, CDWarehouseId = id, CDWarehouseName = name, ShipmentLinks = new List<RoadCourseLupShipmentLinkContainer>() };
                // Warehouse 1 starts both routes but has no CDWarehouseContainer or
                // ShipmentsForTerminal record, and the expected results offer only warehouses 2
                // and 3.
                server.Store.Save(new RoadCourseContainer { CourseId = 201, Lups = new List<RoadCourseLupContainer> { point(1, "Терминал София"), point(2, "Терминал Мюнхен") } });
                server.Store.Save(new RoadCourseContainer { CourseId = 202, Lups = new List<RoadCourseLupContainer> { point(1, "Терминал София"), point(3, "Терминал Виена") } });
                // Course 203 has no route points, so both of its lists must come back empty.
                server.Store.Save(new RoadCourseContainer { CourseId = 203, Lups = new List<RoadCourseLupContainer>() });
                server.Store.Save(new CDWarehouseContainer { CDWarehouseId = 2, Code = "MUC", Name = "Терминал Мюнхен" });
                server.Store.Save(new CDWarehouseContainer { CDWarehouseId = 3, Code = "VIE", Name = "Терминал Виена" });
                // Shipment 102 is listed for warehouse 2 and 103 for warehouse 3, so each course's
                // CMR list may hold only the shipments for the terminals on its own route.
                server.Store.Save(new ShipmentsForTerminal { ShipmentId = 9001, CDWarehouseId = 2, Shipments = new List<ShipmentContainer> { new ShipmentContainer { ShipmentId = 102 } } });
                server.Store.Save(new ShipmentsForTerminal { ShipmentId = 9002, CDWarehouseId = 3, Shipments = new List<ShipmentContainer> { new ShipmentContainer { ShipmentId = 103 } } });
                var service = new BrirenexService(server.MainForm, server.Role);

                // As "Карго манифест" / "Свободен карго манифест" (CreateCargoManifestForm01/02) and the groupage "CMR" (CreateCMRForm) ask for a course.
                Func<int, string> offered = id => string.Join(", ", service.RoadCourseCargoManifestPartnersSelect(new RoadCourseCargoManifestPartnersSelectReq { CourseId = id }).CDWarehouses.Select(w => w.Name))
                    + " / " + string.Join(", ", service.RoadCourseCMRShipmentsSelect(new RoadCourseCMRShipmentsSelectReq { CourseId = id }).ShipmentsForTerminals.Select(r => r.CDWarehouseId + ":" + string.Join(" ", r.Shipments.Select(x => x.ShipmentId))));

                // offered joins the manifest's terminal names and then, after " / ", each CMR
                // entry as warehouse:shipments, so a course with nothing to offer yields just " /
                // ".
                Assert.Equal("Терминал Мюнхен / 2:102", offered(201));
                Assert.Equal("Терминал Виена / 3:103", offered(202));
                Assert.Equal(" / ", offered(203));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CostDocumentKeepsTheDateItWasRegisteredWith()
        {
            using (var server = new StandInServer())
            {
                // The type has no Code here, because this test checks only numbers and dates.
                server.Store.Save(new CostdocTypeContainer { CostdocTypeId = 1, Description = "Фактура" });
                server.Store.Save(new ObligationContainer { ObligationId = 5, ShipmentId = 102, SupplierId = 9, SupplierName = "Карго Транс ЕООД", CurrencyCode = "EUR", Amount = 900 });
                server.Store.Save(new ObligationContainer { ObligationId = 6, ShipmentId = 101, SupplierId = 6, SupplierName = "Марица Транс ЕООД", CurrencyCode = "EUR", Amount = 300 });
                var service = new AccountingService(server.MainForm, server.Role);

                // As PrepareCostdoc01Form's "Запис" registers the supplier's document.
                service.CreateCostdoc(new List<int> { 5 }, new CreateCostdocOptions { TypeId = 1, DocNum = "F-1001", DocDate = new DateTime(2026, 12, 14), CurrencyCode = "EUR", ApId = 1 });
                // The second document is dated before the first, so a date taken from the creation
                // time or carried over from the earlier call would not match.
                service.CreateCostdoc(new List<int> { 6 }, new CreateCostdocOptions { TypeId = 1, DocNum = "F-1002", DocDate = new DateTime(2026, 12, 10), CurrencyCode = "EUR", ApId = 1 });

                Assert.Empty(server.Errors);
                // DocDate must be the date each document was registered with, while CreationDate
                // falls on today, which is compared by date only and printed as True.
                Assert.Equal(new[] { "F-1001 14.12.2026 True", "F-1002 10.12.2026 True" }, server.Store.Items(typeof(CostdocContainer)).Cast<CostdocContainer>()
                    .Select(c => c.DocNum + " " + c.DocDate.ToString("dd.MM.yyyy") + " " + (c.CreationDate.Date == DateTime.Today)));
                // Each obligation must carry its own cost document's number in FdSn and that
                // document's date in FdDt.
                Assert.Equal(new[] { "F-1001 14.12.2026", "F-1002 10.12.2026" }, server.Store.Items(typeof(ObligationContainer)).Cast<ObligationContainer>().Select(o => o.FdSn + " " + o.FdDt));
            }
        }

        [Fact]
        public void CostDocumentTakesTheCodeAndNameOfItsType()
        {
            using (var server = new StandInServer())
            {
                // The two types have different codes and descriptions; each document must copy its
                // chosen type's Code into TypeCode and its Description into TypeName.
                server.Store.Save(new CostdocTypeContainer { CostdocTypeId = 1, Code = "01", Description = "Фактура" });
                server.Store.Save(new CostdocTypeContainer { CostdocTypeId = 2, Code = "03", Description = "Протокол" });
                server.Store.Save(new ObligationContainer { ObligationId = 5, ShipmentId = 102, SupplierId = 9, SupplierName = "Карго Транс ЕООД", CurrencyCode = "EUR", Amount = 900 });
                server.Store.Save(new ObligationContainer { ObligationId = 6, ShipmentId = 101, SupplierId = 6, SupplierName = "Марица Транс ЕООД", CurrencyCode = "EUR", Amount = 300 });
                var service = new AccountingService(server.MainForm, server.Role);

                // As PrepareCostdoc01Form's "Запис" registers the document with the type chosen in "Вид документ".
                service.CreateCostdoc(new List<int> { 5 }, new CreateCostdocOptions { TypeId = 1, DocNum = "F-1001", DocDate = new DateTime(2026, 12, 14), CurrencyCode = "EUR", ApId = 1 });
                service.CreateCostdoc(new List<int> { 6 }, new CreateCostdocOptions { TypeId = 2, DocNum = "P-2002", DocDate = new DateTime(2026, 12, 10), CurrencyCode = "EUR", ApId = 1 });

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { "F-1001 01 Фактура", "P-2002 03 Протокол" }, server.Store.Items(typeof(CostdocContainer)).Cast<CostdocContainer>().Select(c => c.DocNum + " " + c.TypeCode + " " + c.TypeName));
            }
        }
    }
}
