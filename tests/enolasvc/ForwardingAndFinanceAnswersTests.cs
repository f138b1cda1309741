/*
 * Checks, against a StandInServer whose Store each test seeds directly, that the services answer
 * by what each request carries. Each test saves only the rows it needs, calls the service methods
 * in the order a user flow would, and asserts the returned or stored data and that server.Errors
 * stayed empty. Several tests read the same data before, between and after writes, so the order of
 * calls within a test matters: a read taken between two writes pins the state in the middle. Small
 * lambdas wrap requests that repeat, so each assertion changes only the scope, id or type under
 * test.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// Answers that follow what the request carries: an imported EDI shipment and its trip, the EDI toggles and an
    /// exported course, a deal invoice's print, free tariff lines and a chosen schedule, an AMETA sheet,
    /// a shipment made from a request and typed days in the search, the financial-control filters.
    /// </summary>
    public class EnolasvcForwardingAndFinanceAnswersTests
    {
        /// <summary>
        /// Seeds company subject 1 and a role config with ConfigManagers.CompanyId 1; the subject's
        /// name equals the Receiver of the EDI trips saved later, and the id equals the CompanyId
        /// the EDI requests send.
        /// </summary>
        private static void Company(StandInServer server)
        {
            server.Store.Save(new SubjectContainer { SubjectId = 1, Name = "Енола ООД" });
            server.Store.Save(new BrirenexRoleConfig { ConfigManagers = new ConfigManagers { CompanyId = 1 } });
        }

        [Fact]
        public void ImportedEdiShipmentMakesItsShipmentAndItsTripIsProcessedOnceAllItsShipmentsAre()
        {
            using (var server = new StandInServer())
            {
                Company(server);
                // One incoming trip in process "new" with no ProcessedAt, and two shipments of
                // that trip with different customers and weights.
                server.Store.Save(new EDITrip { TripId = 1, PeerId = "TP01", Receiver = "Енола ООД", Process = "new", CreatedAt = DateTime.Today });
                server.Store.Save(new EDIShipment { ShipmentId = 11, TripId = 1, CustomerName = "Алфа ООД", ConsigneeName = "Делта ГмбХ", Weight = 1200 });
                server.Store.Save(new EDIShipment { ShipmentId = 12, TripId = 1, CustomerName = "Бета АД", ConsigneeName = "Гама ГмбХ", Weight = 800 });
                var service = new EDIService(server.MainForm, server.Role);
                // Single() fails the test unless the default restriction returns exactly the one
                // seeded trip.
                var trip = service.GetIncomingTrips(new AldedorListRestriction()).Single();
                var shipments = service.GetIncomingTripShipments(trip);
                // Re-reads the trip each time it is called, so every assertion sees the state at
                // that moment and not the trip object read before the imports.
                Func<EDITrip> again = () => service.GetIncomingTrips(new AldedorListRestriction()).Single();

                // The first shipment is imported alone and the trip is read before the second
                // import, to pin that a trip with only part of its shipments imported stays "new"
                // with a null ProcessedAt.
                service.RedShipmentImport(new RedShipmentImportReq { Shipment = shipments[0], CompanyId = 1 });
                var half = again();
                service.RedShipmentImport(new RedShipmentImportReq { Shipment = shipments[1], CompanyId = 1 });

                Assert.Empty(server.Errors);
                Assert.Null(half.ProcessedAt);
                Assert.Equal("new", half.Process);
                // Once both shipments are imported the trip has ProcessedAt set and process "exp",
                // and every shipment of the trip has its own ProcessedAt.
                Assert.NotNull(again().ProcessedAt);
                Assert.Equal("exp", again().Process);
                Assert.All(service.GetIncomingTripShipments(trip), s => Assert.NotNull(s.ProcessedAt));
                // Each imported EDI shipment made one ShipmentContainer: customer names and
                // weights carry over in import order (1200 then 800), and the two made shipments
                // have different ids.
                var made = server.Store.Items(typeof(ShipmentContainer)).Cast<ShipmentContainer>().ToList();
                Assert.Equal(new[] { "Алфа ООД", "Бета АД" }, made.Select(s => s.CustomerName));
                Assert.Equal(new[] { 1200m, 800m }, made.Select(s => s.Weight));
                Assert.Equal(2, made.Select(s => s.ShipmentId).Distinct().Count());
            }
        }

        [Fact]
        public void EdiTogglesSelectTripsByTheirProcessAndAnExportedCourseIsAnOutgoingTripOfItsPeer()
        {
            using (var server = new StandInServer())
            {
                Company(server);
                // The profile ties EDI peer "TP01" to company 1 under its own name, which the
                // exported trip is expected to carry as its Receiver.
                server.Store.Save(new BrirenexRoleConfig { Profiles = new List<BrirenexRoleProfile> { new BrirenexRoleProfile { CompanyId = 1, EDIProfile = new EDIProfile { EDIPeer = new EDIPeer { CompanyId = 1, Name = "Транс Партнер ГмбХ", PeerId = "TP01" } } } } });
                // Course 201's carrier name and first plate are expected on the exported trip.
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД", RegPlate1 = "CA1234AB" });
                // Three incoming trips of the same peer, one for each process value, so each scope
                // should return exactly one of them.
                server.Store.Save(new EDITrip { TripId = 1, PeerId = "TP01", Receiver = "Енола ООД", Process = "new", CreatedAt = DateTime.Today });
                server.Store.Save(new EDITrip { TripId = 2, PeerId = "TP01", Receiver = "Енола ООД", Process = "done", CreatedAt = DateTime.Today });
                server.Store.Save(new EDITrip { TripId = 3, PeerId = "TP01", Receiver = "Енола ООД", Process = "cancel", CreatedAt = DateTime.Today });
                var service = new EDIService(server.MainForm, server.Role);
                // trips takes a scope and a reader (incoming or outgoing) and always filters on
                // PeerId "TP01", so the asserts below vary only the scope and the direction.
                Func<AldedorEnumsAldedorListScope, Func<AldedorListRestriction, List<EDITrip>>, List<EDITrip>> trips = (scope, read) => read(new AldedorListRestriction
                {
                    RestrictionScope = scope, FilterConditions = new List<AldedorListRestrictionFilterCondition> { new AldedorListRestrictionFilterCondition { FieldName = "PeerId", FieldValue = "TP01" } }
                });

                // Scope new_ selects the trip in process "new", done and cancel select their own,
                // and before the export there is no outgoing trip in scope exp.
                Assert.Equal(new[] { 1 }, trips(AldedorEnumsAldedorListScope.new_, service.GetIncomingTrips).Select(t => t.TripId));
                Assert.Equal(new[] { 2 }, trips(AldedorEnumsAldedorListScope.done, service.GetIncomingTrips).Select(t => t.TripId));
                Assert.Equal(new[] { 3 }, trips(AldedorEnumsAldedorListScope.cancel, service.GetIncomingTrips).Select(t => t.TripId));
                Assert.Empty(trips(AldedorEnumsAldedorListScope.exp, service.GetOutgoingTrips));

                // Exports course 201 to peer TP01 for company 1; only the resulting outgoing
                // trip's header is checked.
                service.EDIExportCourse(new ExportCourseReq { PeerId = "TP01", AldedorPeerId = 1, CourseId = 201, ShipmentsIds = new List<int> { 101 } });

                Assert.Empty(server.Errors);
                // After the export there is exactly one outgoing trip in scope exp: Sender is the
                // company's name, Receiver the peer's name, carrier and plate come from the
                // course, and ProcessedAt is set.
                var exported = trips(AldedorEnumsAldedorListScope.exp, service.GetOutgoingTrips).Single();
                Assert.Equal(new[] { "Енола ООД", "Транс Партнер ГмбХ", "Карго Транс ЕООД", "CA1234AB" }, new[] { exported.Sender, exported.Receiver, exported.CarrierName, exported.RegPlate1 });
                Assert.NotNull(exported.ProcessedAt);
                // The export adds nothing to the outgoing new_ scope and leaves the incoming trips
                // as they were.
                Assert.Empty(trips(AldedorEnumsAldedorListScope.new_, service.GetOutgoingTrips));
                Assert.Equal(new[] { 1 }, trips(AldedorEnumsAldedorListScope.new_, service.GetIncomingTrips).Select(t => t.TripId));
            }
        }
    

        [Fact]
        public void InvoiceCreatedFromADealsPositionsAnswersItsPrintAsAnInvoiceDocument()
        {
            using (var server = new StandInServer())
            {
                // Two positions of customer 2 and supplier 1 in BGN, with amounts 100 and 200.
                foreach (var id in new[] { 1, 2 })
                    server.Store.Save(new ObligationContainer { ObligationId = id, CustomerId = 2, CustomerName = "Бета АД", SupplierId = 1, CurrencyCode = "BGN", Amount = 100 * id });
                // An existing invoice 1 with its print NDoc 3, titled with its DocNum; the new
                // invoice's print must be another document.
                server.Store.Save(new InvoiceContainer { InvoiceId = 1, DocNum = "0000000001" });
                server.Store.Save(new NDocDTO { NDocId = 3, NDocType = NDocTypes.ACC_INVOICE, Barcode = "ND0000003", Title = "Фактура 0000000001",
                    Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.InvoiceId, Id = 1 } } });
                var service = new AccountingService(server.MainForm, server.Role);

                // Asks for the print of type R_INVOICE_ORIGINAL; UseHardCopyTypeReq must be true
                // for HardCopyTypeReq to be sent with the request.
                var res = service.InvoiceCreate(new InvoiceCreateReq { CustomerId = 2, SupplierId = 1, DocCurrency = "BGN", DocType = 2, ObligationsIds = new List<int> { 1, 2 },
                    HardCopyTypeReq = new InvoiceCreateHardCopyTypeReq { HardCopyType = InvoiceHardCopyTypes.R_INVOICE_ORIGINAL }, UseHardCopyTypeReq = true });

                Assert.Empty(server.Errors);
                // The returned NDoc is a new ACC_INVOICE document (its id is not 3), titled with
                // the number after the existing 0000000001, and its single connector points to the
                // new invoice's DocId.
                Assert.Equal(NDocTypes.ACC_INVOICE, res.NDoc.NDocType);
                Assert.Equal("Фактура 0000000002", res.NDoc.Title);
                Assert.NotEqual(3, res.NDoc.NDocId);
                Assert.Equal(res.DocId, res.NDoc.Connectors.Single().Id);
            }
        }
    

        [Fact]
        public void FreeTariffIncomeLinesAreForTheShipmentsCustomerAndAChosenScheduleIsItsRoute()
        {
            using (var server = new StandInServer())
            {
                // Two shipments of different customers, each with one Loading leg.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerId = 2, CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, CustomerId = 3, CustomerName = "Бета АД" });
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1001, ShipmentId = 101, LegType = ShipmentRouteLegTypes.Loading });
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1002, ShipmentId = 102, LegType = ShipmentRouteLegTypes.Loading });
                // One offer whose income line has CustomerId -1 and whose cost line names company
                // 1, and whose schedule holds an OwnCarrier leg followed by an EXTERNAL leg with
                // IsUp set.
                server.Store.Save(new TSPriceAndOpportunity { OpportunityId = "RD-BGDE", OpportunityName = "Сборен камион", Obligations = new Obligations { Items = new List<TsResObligation> {
                    new TsResObligation { RowIndex = "0020-TsIncome-1", Amount = 1200, CustomerId = -1, SupplierId = 1 },
                    new TsResObligation { RowIndex = "0021-TsCost-1", Amount = 900, CustomerId = 1, CustomerSummary = "Енола ООД", SupplierId = 6 } } },
                    Schedule = new Schedule { Items = new List<TSResScheduleItem> { new TSResScheduleItem { LegType = ShipmentRouteLegTypes.OwnCarrier }, new TSResScheduleItem { LegType = ShipmentRouteLegTypes.EXTERNAL, IsUp = true } } } });
                var service = new BrirenexService(server.MainForm, server.Role);
                // As the shipments list's "Изчисляване на цена" hands the offer's lines on.
                System.Func<int, IEnumerable<string>> priced = id =>
                {
                    // Takes the first offer's obligation lines for the shipment, passes them
                    // unchanged to the generator, then reads the shipment's obligations as
                    // "CustomerId CustomerName".
                    var lines = service.TsFreeTarifByShipmentCalculator(new TsFreeTarifByShipmentCalculatorReq { ShipmentId = id }).Res.PriceAndOpportunityList[0].Obligations;
                    service.TsFreeTarifGenerateShipmentObligations(new TsFreeTarifGenerateShipmentObligationsReq { ShipmentId = id, Obligations = lines });
                    return new ObligationService(server.MainForm, server.Role).GetShipmentObligations(id).Select(o => o.CustomerId + " " + o.CustomerName);
                };
                System.Func<int, List<ShipmentRouteLegDTO>> route = id => service.NE_ShipmentRouteLoad(new NE_ShipmentRouteLoadReq { ShipmentId = id }).Res;

                // The same offer gives each shipment its own customer on the income line (2 for
                // shipment 101, 3 for shipment 102), while the cost line keeps company 1.
                Assert.Equal(new[] { "2 Алфа ООД", "1 Енола ООД" }, priced(101));
                Assert.Equal(new[] { "3 Бета АД", "1 Енола ООД" }, priced(102));
                // A later calculation for the same shipment still answers -1, so the customer is
                // put in only on the written obligations and not on the offer.
                Assert.Equal(-1, service.TsFreeTarifByShipmentCalculator(new TsFreeTarifByShipmentCalculatorReq { ShipmentId = 101 }).Res.PriceAndOpportunityList[0].Obligations.Items[0].CustomerId);

                // The first offer TsEvaluateByShipment returns for shipment 102 is taken as the
                // chosen one and written as that shipment's schedule.
                var chosen = service.TsEvaluateByShipment(new TsEvaluateByShipmentReq { ShipmentId = 102 }).Res.PriceAndOpportunityList[0];
                service.TsGenerateShipmentSchedule(new TsGenerateShipmentScheduleReq { ShipmentId = 102, SelectedOpportunity = chosen });

                Assert.Empty(server.Errors);
                // Shipment 102's route becomes the existing leg 1002 retyped as OwnCarrier, then a
                // new EXTERNAL leg with IsUp true; every id but 1002 is shown as 0 because the new
                // leg's id is given by the server.
                Assert.Equal(new[] { "1002 OwnCarrier False", "0 EXTERNAL True" }, route(102).Select(l => (l.ShipmentRouteLegId == 1002 ? 1002 : 0) + " " + l.LegType + " " + l.IsUp));
                // Shipment 101's route keeps its single Loading leg, since only 102 got a
                // schedule.
                Assert.Equal(new[] { "Loading" }, route(101).Select(l => l.LegType.ToString()));
            }
        }
    

        [Fact]
        public void AmetaSheetListsTheCoursesShipmentsWithTheirWeightVolumeAndLoadingMetres()
        {
            using (var server = new StandInServer())
            {
                // Shipments 102 and 103 link to course 201; 101 has no CourseLinkId and must be
                // left out of the sheet.
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ConsignorName = "Алфа ООД", LoadingMeters = 2.4m });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, ConsignorName = "Бета АД", CourseLinkId = 201, Incoterms = "DAP" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 103, ConsignorName = "Гама ЕООД", CourseLinkId = 201, LoadingMeters = 0.8m });
                // Only shipment 102 has an NE_Shipment02DTO row (weight 800, volume 3.0, lm 1.6);
                // 103 has only its container's LoadingMeters 0.8.
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, weight = 800, volume = 3.0m, lm = 1.6m, CourseLinkId = 201 });
                var service = new AccountingService(server.MainForm, server.Role);

                var sheet = service.AmetaCourseCreate(new AmetaCourseCreateReq { CourseId = 201, CompanyId = 1 });

                Assert.Empty(server.Errors);
                // Shipment 102 takes weight, volume and Lm from its NE_Shipment02DTO row and
                // Incoterms from its container; 103 has an empty Incoterms (hence the double
                // space), zero weight and volume, and its LoadingMeters 0.8 as Lm.
                // InvariantCulture keeps "." as the decimal point whatever the machine's culture.
                Assert.Equal(new[] { "102 Бета АД DAP 800 3.0 1.6", "103 Гама ЕООД  0 0 0.8" }, sheet.ShipmentList.Shipments.OrderBy(s => s.ShipmentId)
                    .Select(s => string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} {1} {2} {3} {4} {5}", s.ShipmentId, s.ConsignorName, s.Incoterms, s.Weight, s.Volume, s.Lm)));
            }
        }
    

        [Fact]
        public void ShipmentMadeFromARequestIsFoundByItsCustomerAndTypedDaysSelectByDay()
        {
            using (var server = new StandInServer())
            {
                // Two shipments registered on two days in a row, at 9:00 and at 15:00.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, CustomerName = "Алфа ООД", RegDate = new DateTime(2026, 12, 10, 9, 0, 0) });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, CustomerName = "Бета АД", RegDate = new DateTime(2026, 12, 11, 15, 0, 0) });
                // Request 5 has a third customer, and no shipment of that customer exists yet.
                server.Store.Save(new ShipmentRequestContainer { ShipmentRequestId = 5, CustomerName = "Гама Трейд ООД" });
                var service = new BrirenexService(server.MainForm, server.Role);
                // byDate searches by registration date between beg and end and returns the found
                // ids sorted.
                Func<DateTime, DateTime, IEnumerable<int>> byDate = (beg, end) => service.SearchShipments(new SearchShipmentsReq { SearchMethodType = ShipmentSearchMethodTypes.SearchByDate, BegDate = beg, EndDate = end })
                    .Shipments.Select(s => s.ShipmentId).OrderBy(i => i);
                // As "Създаване на пратка" of the request editor sends it.
                using (var client = new IenolasvcClient())
                {
                    // The command goes through the SOAP client with the server's session and role
                    // keys, as the editor sends it, and not through the service class.
                    client.BRIRENEX_ShipmentRequestControl(new BRIRENEX_ShipmentRequestControlRequest { SessionKey = server.MainForm.GetSessionKey(), RoleKey = server.Role.Key,
                        Command = BRIRENEX_ShipmentRequestControlCommandTypes.CreateShipment, ShipmentRequestId = 5 });
                }
                // Searches by only the first word of the request's customer name, so a part of the
                // name is enough to find the made shipment.
                var made = service.SearchShipments(new SearchShipmentsReq { SearchMethodType = ShipmentSearchMethodTypes.FindByCustomer, CustomerName = "Гама" }).Shipments;

                Assert.Empty(server.Errors);
                Assert.Equal("Гама Трейд ООД", Assert.Single(made).CustomerName);
                // The made shipment gets a new id above the seeded 101 and 102.
                Assert.True(made[0].ShipmentId > 102);
                // Dates typed in the boxes keep the time of day they showed.
                Assert.Equal(new[] { 101 }, byDate(new DateTime(2026, 12, 10, 21, 25, 3), new DateTime(2026, 12, 10, 21, 25, 1)));
                // A range from the first day's evening to the second day's evening still finds the
                // shipment registered at 9:00 on the first day, so only the days count, not the
                // typed times.
                Assert.Equal(new[] { 101, 102 }, byDate(new DateTime(2026, 12, 10, 21, 25, 0), new DateTime(2026, 12, 11, 21, 25, 0)));
                // Begin and end both at midnight of the second day still find the shipment
                // registered there at 15:00, so the end day is taken whole.
                Assert.Equal(new[] { 102 }, byDate(new DateTime(2026, 12, 11), new DateTime(2026, 12, 11)));
            }
        }
    

        [Fact]
        public void FinancialControlSelectsCompaniesWithABalanceAndDocumentsUnpaidAllOrOfThePeriod()
        {
            using (var server = new StandInServer())
            {
                // Company 1 has a balance of 1200; company 2 has no balance set.
                server.Store.Save(new StatCompanyAmount { Id = 1, CompanyNativeId = 1, CompanyName = "Алфа ООД", Balance = 1200 });
                server.Store.Save(new StatCompanyAmount { Id = 2, CompanyNativeId = 2, CompanyName = "Бета АД" });
                // Saves a document of company 1 dated the first of the given month, with
                // BalanceWithSign derived as total minus payed.
                Action<int, int, decimal, decimal> document = (id, month, total, payed) => server.Store.Save(new FdDwDTO { NativeId = id, DimCompanyId = 1, FdNum = "000000000" + id,
                    FdDate = new DateTime(2026, month, 1), TotalWithSign = total, PayedWithSign = payed, BalanceWithSign = total - payed });
                // Document 1 in month 10 leaves 3000 - 1800 = 1200 unpaid, document 2 in month 11
                // is paid in full (500 - 500 = 0), and document 3 in month 12 leaves all 700
                // unpaid.
                document(1, 10, 3000, 1800);
                document(2, 11, 500, 500);
                document(3, 12, 700, 0);
                var service = new DWService(server.MainForm, server.Role);
                // Returns the names of the companies the given request type selects.
                Func<StatCompanyAmountGetterRequestTypes, IEnumerable<string>> companies = type => service.GetStatCompanyAmounts(new StatCompanyAmountGetterReq { RequestType = type }).CompanyAmounts.Select(c => c.CompanyName);
                // As FcManager2's "Баланс по документи" sends them: the filter's code and, always, the dates.
                Func<GetFdDwReqTypes, IEnumerable<int>> documents = type => service.FcFcSelect(new FcFcSelectReq { CompanyId = 1, ReqType = type.ToString(), BegDate = new DateTime(2026, 11, 1), EndDate = new DateTime(2026, 12, 31) })
                    .Items.Select(d => d.NativeId).OrderBy(i => i);

                // AllCompanies returns both companies, and NonZeroCompaniesWithMailIds only the
                // one with a balance.
                Assert.Equal(new[] { "Алфа ООД", "Бета АД" }, companies(StatCompanyAmountGetterRequestTypes.AllCompanies));
                Assert.Equal(new[] { "Алфа ООД" }, companies(StatCompanyAmountGetterRequestTypes.NonZeroCompaniesWithMailIds));
                // With the period from month 11 to the end of month 12: dwfs returns the unpaid
                // documents 1 and 3 even though 1 is before the period, dw returns all three, and
                // fc only 3, since 1 lies before the period and 2 is paid.
                Assert.Equal(new[] { 1, 3 }, documents(GetFdDwReqTypes.dwfs));
                Assert.Equal(new[] { 1, 2, 3 }, documents(GetFdDwReqTypes.dw));
                Assert.Equal(new[] { 3 }, documents(GetFdDwReqTypes.fc));
                Assert.Empty(server.Errors);
            }
        }
    }
}
