using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using Xunit;

namespace tests
{
    /// <summary>
    /// The server stand-in's answers that follow what the request carries: a shipment made from a request loads with the
    /// parts and texts a shipment holds; a received delivery document leaves the default list, and an order received after
    /// documents gets its own count and receipt; a confirmation made on a shipment is listed under it; an AMETA sheet
    /// names its course and carrier.
    /// </summary>
    public class EnolasvcDispatcherAnswersTests
    {
        /// <summary>
        /// Builds a shipment load with every part filled in: empty strings and empty lists rather
        /// than null ones, loading place in BG 1000 at "from", unloading place in DE 80331 at "to",
        /// and the customer also set as the consignor and the loading place owner.
        /// </summary>
        private static Sg Loaded(int id, string customer, string from, string to)
        {
            // The consignee, Incoterms and country code are the same for every load; only the id,
            // customer and the two site names vary between calls.
            return new Sg { ShipmentId = id, TemplateId = 1, Main = new Main { CustomerName = customer, ConsignorName = customer, ConsigneeName = "Делта ГмбХ", Incoterms = "DAP", IncotermsPlace = to, IncotermsCountryCode = "DE" },
                Lp = new Lp { CountryCode = "BG", PostCode = "1000", SiteName = from, OwnerName = customer, AddressComment = "" }, Up = new Up { CountryCode = "DE", PostCode = "80331", SiteName = to, OwnerName = "Делта ГмбХ", AddressComment = "" },
                Memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "" }, Ref = new Ref { References = new List<SpRef>() },
                Fin = new Fin { CodCurrencyCode = "BGN" }, Customs = new SgCustoms(), Ts = new Ts { OpportunityName = "", OpportunityShortName = "" }, Tugs = new SpTugs { Items = new List<SpTug>() }, TugsR = new SpTugs { Items = new List<SpTug>() } };
        }

        [Fact]
        public void ShipmentsMadeFromRequestsShowInTheSearchWithTheirRequestsCustomerAndPlaces()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexConfig());
                // Shipment 101 has both a container and a load, while 105 has only a load, so the
                // Store already holds shipments before any request is turned into one.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД", LpCountryCode = "BG", UpCountryCode = "DE" });
                server.Store.Save(Loaded(101, "Алфа ООД", "София", "Мюнхен"));
                server.Store.Save(Loaded(105, "Бета АД", "Пловдив", "Берлин"));
                // Two requests with different customers and routes, so each shipment made later
                // can be matched to its own request's texts.
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 2, CustomerName = "Марица Транс ЕООД", FromCountryCode = "BG", FromPostCode = "4000", FromSiteName = "Пловдив", ToCountryCode = "GR", ToPostCode = "54622", ToSiteName = "Солун" });
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 4, CustomerName = "Енола ООД", FromCountryCode = "BG", FromPostCode = "9000", FromSiteName = "Варна", ToCountryCode = "AT", ToPostCode = "1010", ToSiteName = "Виена" });
                var shown = new List<string>();
                // Requests are handled one at a time, so shown[0] belongs to request 2 and
                // shown[1] to request 4.
                foreach (var request in new[] { 2, 4 })
                {
                    // As "Създаване на пратка" of the request editor sends it.
                    using (var client = new IenolasvcClient())
                    {
                        client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                            Command = BRIRENEX_ShipmentRequestControlCommandTypes.CreateShipment, ShipmentRequestId = request });
                    }
                    // Single fails the test if the command made no shipment for this request or
                    // made more than one.
                    var made = server.Store.Items(typeof(ShipmentContainer)).Cast<ShipmentContainer>().Single(s => s.ShipmentRequestId == request);
                    // The search component is opened on the new shipment's id, its details are
                    // refilled through the private RefillShipmentDetails, and the texts of rows
                    // rowL2 to rowL4 of its request panel are joined with spaces.
                    using (var search = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchComponent(server.MainForm, server.Role))
                    {
                        search.SearchByReference(made.ShipmentId);
                        Private.Call(search, "RefillShipmentDetails");
                        var data = Private.Get<norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentRequestDataControl>(search, "shipmentRequestDataControl");
                        shown.Add(string.Join(" ", new[] { "rowL2", "rowL3", "rowL4" }.Select(r => Private.Get<Control>(data, r).Text)));
                    }
                }

                Assert.Empty(server.Errors);
                // The expected texts carry the panel's labels and HTML bold tags, so both the
                // customer and the places must come from the request, not from the stored loads.
                Assert.Contains("<b>Клиент:</b> Марица Транс ЕООД", shown[0]);
                // Request 2's loading place reads as country, post code and site: "BG, 4000,
                // Пловдив".
                Assert.Contains("Товарен пункт: BG, 4000, Пловдив", shown[0]);
                Assert.Contains("GR, 54622, Солун", shown[0]);
                Assert.Contains("<b>Клиент:</b> Енола ООД", shown[1]);
                Assert.Contains("AT, 1010, Виена", shown[1]);
            }
        }

        /// <summary>
        /// A delivery document in warehouse 1 with one line of article A-100; its number is
        /// "ДД-000" followed by the id, so id 2 gives "ДД-0002".
        /// </summary>
        private static DeliveryDocumentContainer Document(int id, decimal quantity)
        {
            return new DeliveryDocumentContainer { DeliveryDocumentId = id, WarehouseId = 1, DocumentTypeCode = "DD", DocumentNumber = "ДД-000" + id, DocumentDate = DateTime.Today, Status = DeliveryDocumentHistoryStatusTypes.Active,
                Items = new List<DeliveryDocumentItemContainer> { new DeliveryDocumentItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = quantity } } };
        }

        /// <summary>
        /// Receives a document the way the simple receiving form is used: its startup tick runs
        /// first, then all counted quantities are filled, then the order is processed.
        /// </summary>
        private static void ReceiveByDocument(StandInServer server, DeliveryDocumentContainer document)
        {
            using (var form = new dordania.Receiving.ReceivingByDocumentSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), document))
            {
                Private.Call(form, "StartupTimer_Tick", null, EventArgs.Empty);
                Private.Call(form, "BtnFillAllCountedQuantities_ItemClick", null, null);
                // Processing runs inside Dialogs.Answer with DialogResult.No, so a question the
                // form asks during processing gets a No without stopping the test.
                Dialogs.Answer(() => Private.Call(form, "BtnProcessOrder_ItemClick", null, null), DialogResult.No);
            }
        }

        [Fact]
        public void ReceivedDocumentsLeaveTheDefaultListBeforeTheReceivedOnesWereAskedFor()
        {
            using (var server = new StandInServer())
            {
                // Documents 2, 3 and 4 are stored with quantities equal to their ids.
                foreach (var id in new[] { 2, 3, 4 })
                {
                    server.Store.Save(Document(id, id));
                }
                using (var control = new dordania.DeliveryDocumentsControl(server.MainForm, server.Role, new WmsWarehouseConfig { WarehouseId = 1 }, new WmsWarehouseRoleConfig { WarehouseId = 1 }, null))
                {
                    var documents = Private.Get<BindingSource>(control, "DocumentsBindingSource");
                    // Refills the control for warehouse 1 over the last month with the given
                    // states. It waits through server.WaitFor until the bound numbers equal the
                    // expected ones, then asserts, so a list that never matches fails with the
                    // actual numbers shown.
                    Action<DeliveryDocumentHistoryStatusTypes[], string[]> listed = (states, expected) =>
                    {
                        control.Refill(states.ToList(), 1, DateTime.Today.AddMonths(-1), DateTime.Today);
                        server.WaitFor(() => documents.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber).SequenceEqual(expected));
                        Assert.Equal(expected, documents.Cast<DeliveryDocumentContainer>().Select(d => d.DocumentNumber));
                    };
                    // The window's default list (New, Active), before "Приети" is pressed.
                    var opened = new[] { DeliveryDocumentHistoryStatusTypes.New, DeliveryDocumentHistoryStatusTypes.Active };
                    // Before any receipt, all three Active documents appear in the default New and
                    // Active list.
                    listed(opened, new[] { "ДД-0002", "ДД-0003", "ДД-0004" });
                    // Documents are received in the order 3 then 2, each from a newly built copy
                    // rather than the stored object.
                    ReceiveByDocument(server, Document(3, 3));
                    ReceiveByDocument(server, Document(2, 2));

                    // After receipt only ДД-0004 is left in the default list.
                    listed(opened, new[] { "ДД-0004" });
                    // The received ones show under ReceiptComplete in number order, 2 before 3,
                    // although 3 was received first.
                    listed(new[] { DeliveryDocumentHistoryStatusTypes.ReceiptComplete }, new[] { "ДД-0002", "ДД-0003" });
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void OrderReceivedAfterDocumentsGetsItsOwnCountAndReceipt()
        {
            using (var server = new StandInServer())
            {
                // Orders are built with the quantity given; order(1, 10) makes "ПД-0001" with one
                // line of 10.
                Func<int, decimal, DeliveryOrderContainer> order = (id, quantity) => new DeliveryOrderContainer { DeliveryOrderId = id, WarehouseId = 1, DocumentTypeCode = "DO", DocumentNumber = "ПД-000" + id,
                    Status = DeliveryOrderHistoryStatusTypes.New, StatusName = "регистрирана",
                    Items = new List<DeliveryOrderItemContainer> { new DeliveryOrderItemContainer { LineNumber = 1, ArticleId = 1, ArticleCode = "A-100", QuantityDocument = quantity } } };
                // Two orders of 10 and 20, two documents already stored, and one control block of
                // 10 for article A-100.
                server.Store.Save(order(1, 10));
                server.Store.Save(order(2, 20));
                server.Store.Save(Document(2, 2));
                server.Store.Save(Document(3, 3));
                server.Store.Save(new DeliveryControlBlockContainer { DeliveryControlBlockId = 1, WarehouseId = 1, ReceivingProcedureId = "Uni",
                    Items = new List<DeliveryControlBlockItemContainer> { new DeliveryControlBlockItemContainer { ArticleId = 1, ArticleCode = "A-100", QuantityDocument = 10 } } });
                // Receiving documents 3 and 2 first means new documents for the orders must not
                // reuse those numbers.
                ReceiveByDocument(server, Document(3, 3));
                ReceiveByDocument(server, Document(2, 2));
                // The active orders, as the warehouse window's "Активни" toggle lists them (DeliveryOrdersControl.Refill).
                using (var client = new IenolasvcClient())
                {
                    // Lists the active orders with New, Reservation and Processed states, as the
                    // warehouse window does before an order is run.
                    client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WmsDocumentControlCommandTypes.DoList, WarehouseId = 1,
                        DeliveryOrdersStatusList = new List<DeliveryOrderHistoryStatusTypes> { DeliveryOrderHistoryStatusTypes.New, DeliveryOrderHistoryStatusTypes.Reservation, DeliveryOrderHistoryStatusTypes.Processed } });
                }
                var received = new List<string>();
                // Orders 1 and 2 are run in turn: DoDelivery for the order, then its receiving
                // form.
                foreach (var id in new[] { 1, 2 })
                {
                    // "Изпълнение" on the order (DeliveryOrdersControl.ProcessOrder), then its receiving form.
                    using (var client = new IenolasvcClient())
                    {
                        client.WMS_DocumentControl(new WMS_DocumentControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key, Command = WmsDocumentControlCommandTypes.DoDelivery, DeliveryOrderId = id });
                    }
                    // The form gets a copy of the order with quantity 0, so the 10 and 20 expected
                    // later must come from the stored orders and not from this object.
                    using (var form = new dordania.Receiving.ReceivingByOrderSimpleForm(server.MainForm, server.Role, new WmsWarehouseConfig(), new WmsWarehouseRoleConfig(), order(id, 0)))
                    {
                        // Load, save and close the control block in that order; the block read
                        // between load and save is the one the form will save.
                        Private.Call(form, "LoadControlBlock");
                        var block = Private.Get<DeliveryControlBlockContainer>(form, "controlBlock");
                        Private.Call(form, "SaveControlBlock");
                        Private.Call(form, "CloseControlBlock");
                        // The form's private deliveryDocumentId names the document the receipt
                        // made, and Single fails if the Store does not hold exactly one such
                        // document.
                        var document = server.Store.Items(typeof(DeliveryDocumentContainer)).Cast<DeliveryDocumentContainer>().Single(d => d.DeliveryDocumentId == Private.Get<int>(form, "deliveryDocumentId"));
                        // Builds "block quantities, document number, document quantities"; for
                        // order 1 this is "10 ДД-0004 10".
                        received.Add(string.Join(" ", block.Items.Select(i => i.QuantityDocument)) + " " + document.DocumentNumber + " " + string.Join(" ", document.Items.Select(i => i.QuantityDocument)));
                    }
                }

                Assert.Empty(server.Errors);
                // ДД-0002 and ДД-0003 already exist, so the two receipts get ДД-0004 and ДД-0005,
                // each carrying its own order's quantity.
                Assert.Equal(new[] { "10 ДД-0004 10", "20 ДД-0005 20" }, received);
                // Both orders end in the Received state, listed in Store order.
                Assert.Equal(new[] { "ПД-0001 Received", "ПД-0002 Received" }, server.Store.Items(typeof(DeliveryOrderContainer)).Cast<DeliveryOrderContainer>().Select(o => o.DocumentNumber + " " + o.Status));
            }
        }

        [Fact]
        public void ConfirmationMadeOnAShipmentIsListedUnderThatShipment()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 101 });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102 });
                // An existing CMR document connected to shipment 101 only.
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "CMR 101", Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.BRIRENEX_SHIPMENT, Id = 101 } } });
                var brirenex = new welnerio.Services.BrirenexService(server.MainForm, server.Role);
                // Confirmations are made for 102 first, then 101, so made[0] belongs to 102 and
                // made[1] to 101.
                var made = new[] { 102, 101 }.Select(id => brirenex.ShipmentConformationDocumentEnCreate(new ShipmentConformationDocumentEnCreateReq { ShipmentId = id, CompanyId = 1 }).NDoc).ToList();
                var listed = new List<string>();
                foreach (var id in new[] { 101, 102 })
                {
                    using (var documents = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentsControl(server.MainForm, server.Role))
                    {
                        // Each shipment's documents control is refilled with a container holding
                        // just the shipment id, and its bound documents are read as "id title"
                        // joined by commas.
                        documents.Rfl(new ShipmentContainer { ShipmentId = id });
                        listed.Add(string.Join(", ", Private.Get<BindingSource>(documents, "ndocsBindingSource").Cast<NDocDTO>().Select(d => d.NDocId + " " + d.Title)));
                    }
                }

                Assert.Empty(server.Errors);
                // Shipment 101 lists the existing CMR followed by its own confirmation; 102 lists
                // only its confirmation, so neither confirmation shows under the other shipment.
                Assert.Equal(new[] { "1 CMR 101, " + made[1].NDocId + " " + made[1].Title, made[0].NDocId + " " + made[0].Title }, listed);
            }
        }

        [Fact]
        public void AmetaSheetNamesItsCourseAndItsCarrier()
        {
            using (var server = new StandInServer())
            {
                // Subjects 3 and 9 are the carriers of courses 202 and 201; each shipment links to
                // one course through CourseLinkId.
                server.Store.Save(new SubjectContainer { SubjectId = 3, Name = "Бета Логистик АД" });
                server.Store.Save(new SubjectContainer { SubjectId = 9, Name = "Карго Транс ЕООД" });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierId = 9, CarrierName = "Карго Транс ЕООД", RoadVehicleTypeName = "Композиция 13.6 м" });
                server.Store.Save(new RoadCourseContainer { CourseId = 202, CarrierId = 3, CarrierName = "Бета Логистик АД", RoadVehicleTypeName = "Бус" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ConsignorName = "Алфа ООД", CourseLinkId = 201 });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, ConsignorName = "Бета АД", CourseLinkId = 202 });
                var sheets = new List<string>();
                // Courses are taken as 202 then 201, so a sheet that ignored the requested course
                // would not match the expected order.
                foreach (var course in new[] { 202, 201 })
                {
                    // As CreateAmetaForm's OK makes and lays out the sheet.
                    var data = new welnerio.Services.AccountingService(server.MainForm, server.Role).AmetaCourseCreate(new AmetaCourseCreateReq { CourseId = course, CompanyId = 1 });
                    using (var excel = new welnerio.Excel.InternalExcel(null, welnerio.Excel.InternalExcel.FormModeTypes.ShowEditable, new welnerio.Excel.InternalExcelParameters { MainForm = server.MainForm, Role = server.Role }))
                    {
                        new norrevik.Courses.Ameta.AmetaExcelAdapter(data, excel).Fill();
                        var cells = excel.GetWorkbook().Worksheets[0].Cells;
                        // Reads cells [2,1]:[2,2] and [3,1]:[3,2] for the course and partner, and
                        // [6,0]:[6,2] for the shipment id and consignor, joined with " | ".
                        sheets.Add(string.Join(" | ", new[] { 2, 3 }.Select(r => cells[r, 1].Value + ": " + cells[r, 2].Value)) + " | " + cells[6, 0].Value + ": " + cells[6, 2].Value);
                    }
                }

                Assert.Empty(server.Errors);
                // Course 202's sheet names carrier 3 and shipment 102; course 201's names carrier
                // 9 and shipment 101.
                Assert.Equal(new[] { "Курс: 202 | Партньор: Бета Логистик АД | 102: Бета АД", "Курс: 201 | Партньор: Карго Транс ЕООД | 101: Алфа ООД" }, sheets);
            }
        }
    }
}
