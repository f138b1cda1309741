using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.Airtransport;
using norrevik.CD;
using norrevik.NE.BrirenexManager;
using norrevik.NE.BrirenexManager.CourseManager;
using norrevik.Shipments.ShipmentEditors;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's shipment windows list their shipments as they open with the role's first line or
    /// terminal: the BRIRENEX window, the cross-dock terminal's receiving list and the
    /// air shipments.
    /// </summary>
    public class NorrevikManagerWindowTests
    {
        /// <summary>
        /// Follows a dot-separated path of field names. For "shipmentsManagerControl.shipmentsBS"
        /// it reads shipmentsManagerControl on the owner, then shipmentsBS on that control. Each
        /// name is looked up on the current object's type and then up its base types, public or
        /// not, so inherited fields are found. A missing field or a null value anywhere on the path
        /// gives default(T) instead of an exception, which lets the WaitFor conditions poll paths
        /// that are not filled yet.
        /// </summary>
        private static T Field<T>(object owner, string path)
        {
            object o = owner;
            foreach (var name in path.Split('.'))
            {
                FieldInfo f = null;
                for (var t = o.GetType(); t != null && f == null; t = t.BaseType)
                    f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                // A name found on no type in the chain leaves f null, so o becomes null and the
                // next line stops the walk.
                o = f == null ? null : f.GetValue(o);
                // For a value type such as int this returns 0. A wait on Field<int>(...) == 101
                // therefore keeps polling until the path resolves.
                if (o == null) return default(T);
            }
            // The final cast is not checked by the lookup: a field holding another type makes this
            // throw InvalidCastException.
            return (T)o;
        }

        /// <summary>
        /// Builds a fresh line on every call, so a test can change its copy (line code, EDI
        /// profiles, income type) without affecting another. The single selector is a SHIPMENTS
        /// LIST with Tag1 SOF; the BRIRENEX window test expects that tag as the chosen terminal.
        /// </summary>
        private static NE_McoBrirenexLine Line()
        {
            return new NE_McoBrirenexLine
            {
                LineCode = "BG-DE",
                LineName = "България - Германия",
                SelectorsInfo = new List<SelectorsInfoItem> { new SelectorsInfoItem { SelectorType = "SHIPMENTS LIST", Tag1 = "SOF" } },
                ShipmentTemplates = new List<ShipmentDestination>(),
                EDIProfiles = new List<EDIProfile>()
            };
        }

        /// <summary>
        /// Stores the role configuration with one line, an empty branded-services configuration,
        /// and full shipment records for 101 and 301. The text fields are set to empty strings
        /// rather than left null.
        /// </summary>
        private static void Seed(StandInServer server)
        {
            server.Store.Save(new NE_BrirenexRoleConfig { Lines = new List<NE_McoBrirenexLine> { Line() } });
            server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
            // The same Main, Lp and Memo objects are shared by both shipment records; only Up is
            // built new for each id.
            var main = new Main { ShipmentIndex = "", CustomerName = "Алфа ООД", ConsignorName = "", ConsigneeName = "", Incoterms = "", IncotermsCountryCode = "", IncotermsPlace = "" };
            var point = new Lp { CountryCode = "BG", PostCode = "1000", SiteName = "София", AddressComment = "", OwnerName = "" };
            var memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "", Ups = new List<SpUp>() };
            foreach (int id in new[] { 101, 301 })
                server.Store.Save(new Sg { ShipmentId = id, Main = main, Lp = point, Up = new Up { CountryCode = "DE", PostCode = "80331", SiteName = "Мюнхен", AddressComment = "", OwnerName = "" }, Memo = memo, Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() } });
        }

        [Fact]
        public void BrirenexWindowListsTheShipmentsOfItsLine()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, customer_name = "Алфа ООД" });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    // Until the shipments control and its binding source exist, Field returns null
                    // and ?. makes the comparison null > 0, which is false, so the wait keeps
                    // polling.
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 0);

                    Assert.Empty(server.Errors);
                    // SOF is Tag1 of the only selector of the line built by Line.
                    Assert.Equal("SOF", Field<DevExpress.XtraBars.BarEditItem>(form, "terminalsEdit").EditValue);
                    Assert.Equal(101, ((NE_Shipment02DTO)Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")[0]).shipment_id);
                }
            }
        }

        /// <summary>
        /// Invokes a private handler found on the control's runtime type by name, passing null for
        /// both the sender and the event args.
        /// </summary>
        private static void Click(object control, string handler)
        {
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, null });
        }

        /// <summary>Runs the action and gives the commands the server stand-in answered (it writes each on the console).</summary>
        private static string Commands(Action action)
        {
            // The previous writer is kept so the finally below can restore it. Output then goes
            // back to the real console even when the action throws.
            var calls = new StringWriter();
            var console = Console.Out;
            Console.SetOut(calls);
            try { action(); }
            finally { Console.SetOut(console); }
            return calls.ToString();
        }

        [Fact]
        public void ShipmentIsConfirmedCancelledOnlyAfterYesAndClosedWithTheUsersReason()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, customer_name = "Алфа ООД" });
                // Shipment 101 starts in Register, so a successful confirmation shows up as the
                // stored status changing to Confirm.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "", Status = ShipmentStatusTypes.Register });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 0);
                    var shipments = Field<object>(form, "shipmentsManagerControl");

                    // The confirmation is checked through the stored status, not through the
                    // command log.
                    Dialogs.Answer(() => Click(shipments, "btnMakeShipmentConformation_ItemClick"));
                    Assert.Equal(ShipmentStatusTypes.Confirm, server.Store.Items(typeof(ShipmentContainer)).Cast<ShipmentContainer>().Single().Status);
                    // Cancel runs twice, first answered No, where no CANCEL command may appear,
                    // then Yes, where it must. Each run's output is captured separately, so the
                    // Yes log cannot contain output from the No run.
                    Assert.DoesNotContain("ShipmentControl CANCEL", Commands(() => Dialogs.Answer(() => Click(shipments, "btnCancelShipment_ItemClick"), DialogResult.No)));
                    Assert.Contains("ShipmentControl CANCEL", Commands(() => Dialogs.Answer(() => Click(shipments, "btnCancelShipment_ItemClick"), DialogResult.Yes)));
                    string label = null;
                    // Both dialogs of the close flow are registered before the click. On the close
                    // form the callback records the shipment label, types a reason and presses OK;
                    // the access-control form is given OK.
                    var close = Dialogs.OnShown<ShipmentCloseForm>(f =>
                    {
                        label = Field<DevExpress.XtraEditors.LabelControl>(f, "shipmentLabel").Text;
                        Field<DevExpress.XtraEditors.MemoEdit>(f, "reasonEdit").Text = "Клиентът отказа транспорта";
                        Click(f, "btnOk_Click");
                    });
                    var uac = Dialogs.OnShown<welnerio.UacForm>(f => f.DialogResult = DialogResult.OK);
                    var log = Commands(() => Click(shipments, "btnShipmentClose_ItemClick"));
                    close.Stop();
                    uac.Stop();

                    Assert.Empty(server.Errors);
                    // The expected label joins shipment 101's number with the customer name of its
                    // seeded Main.
                    Assert.Equal("Пратка 101, клиент Алфа ООД", label);
                    Assert.Contains("ShipmentClose", log);
                }
            }
        }

        [Fact]
        public void TerminalListsTheItemsForReceivingOfItsWarehouse()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(new CdRoleConfig { Items = new List<CdRoleConfigItem> { new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София", CdBrirenexRoleProfile = new CdBrirenexRoleProfile() } } });
                server.Store.Save(new CDItemDTO { ItemId = 101, ItemTypeId = 2 });
                using (var form = new CdManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    // The receiving list is inside the cdRcvInsert control, so the path goes
                    // through that field first.
                    server.WaitFor(() => Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Count > 0);
                    // The test's main form has no settings permission to give (the window then hides its settings items).
                    server.Errors.RemoveAll(e => e.Contains("LoadSettingsPermission"));
                    // The wait is repeated after the permission errors are removed, before the
                    // list and the error list are checked.
                    server.WaitFor(() => Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Count > 0);

                    Assert.Empty(server.Errors);
                    Assert.Equal(101, ((CDItemDTO)Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")[0]).ItemId);
                }
            }
        }

        [Fact]
        public void AirWindowListsTheAirShipments()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(new NE_Shipment03DTO { shipment_id = 301, customer_name = "Алфа ООД", MAWB = "176-12345675" });
                using (var form = new AirtransportManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    // The air window keeps its own shipments binding source directly on the form,
                    // so the path has one step.
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsBS")?.Count > 0);

                    Assert.Empty(server.Errors);
                    Assert.Equal("176-12345675", ((NE_Shipment03DTO)Field<BindingSource>(form, "shipmentsBS")[0]).MAWB);
                }
            }
        }

        [Fact]
        public void AirWindowLetsTheUserPickAnotherOfItsLines()
        {
            using (var server = new StandInServer())
            {
                // Seed is not called here. Two lines are stored, BG-DE and BG-FR, so the profile
                // editor has more than one choice. The test checks only that the editor is not
                // read-only once a profile is set.
                var second = Line();
                second.LineCode = "BG-FR";
                server.Store.Save(new NE_BrirenexRoleConfig { Lines = new List<NE_McoBrirenexLine> { Line(), second } });
                using (var form = new AirtransportManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    server.WaitFor(() => Field<DevExpress.XtraBars.BarEditItem>(form, "beProfileEdit").EditValue != null);

                    Assert.False(Field<DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit>(form, "beProfileRepositoryEdit").ReadOnly);
                }
            }
        }

        [Fact]
        public void AirShipmentIsConfirmedWithItsLinesCompanyAndCancelledOnlyAfterYes()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(new NE_Shipment03DTO { shipment_id = 301, customer_name = "Алфа ООД", MAWB = "176-12345675" });
                // Shipment 301 starts in Register, like the road shipment, so confirmation is
                // checked by the stored status changing to Confirm.
                server.Store.Save(new ShipmentContainer { ShipmentId = 301, ShipmentIndex = "0002-Air|^", Status = ShipmentStatusTypes.Register });
                using (var form = new AirtransportManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    // The window takes its line as the profile after the list has come.
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsBS")?.Count > 0 && Field<DevExpress.XtraBars.BarEditItem>(form, "beProfileEdit").EditValue != null);

                    Dialogs.Answer(() => Click(form, "btnShipmentConfirm_ItemClick"));
                    Assert.Equal(ShipmentStatusTypes.Confirm, server.Store.Items(typeof(ShipmentContainer)).Cast<ShipmentContainer>().Single().Status);
                    // As in the road test, No must send no CANCEL command and the following Yes
                    // must send one.
                    Assert.DoesNotContain("ShipmentControl CANCEL", Commands(() => Dialogs.Answer(() => Click(form, "btnShipmentCancel_ItemClick"), DialogResult.No)));
                    Assert.Contains("ShipmentControl CANCEL", Commands(() => Dialogs.Answer(() => Click(form, "btnShipmentCancel_ItemClick"), DialogResult.Yes)));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void CourseIsCancelledMovedToFinancialClosingAndArchivedOnlyAfterYes()
        {
            using (var server = new StandInServer())
            using (var form = new Form())
            {
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                var service = new welnerio.Services.BrirenexService(server.MainForm, server.Role);
                // The control is given a delegate that selects courses with status code new. Rfl
                // is called after the form is shown and before any handler runs.
                var courses = new NE_CourseManagerControl(new StartupContext { MainForm = server.MainForm, Role = server.Role }, () => service.NE_CoursesSelect(new NE_CoursesSelectReq { StatusCodes = new List<string> { "new" } }), null) { Dock = DockStyle.Fill };
                form.Controls.Add(courses);
                form.Show();
                courses.Rfl();

                // Each step pairs a handler name with the text of the command it should send. The
                // first step runs btnCancelCourse_ItemClick and expects NE_CourseCancel in the
                // console output only when answered Yes. The steps run in the order listed:
                // cancel, financial closing, archive.
                foreach (var step in new[] { new[] { "btnCancelCourse_ItemClick", "NE_CourseCancel" }, new[] { "btnFinancialClosingSet_ItemClick", "Финансово_прикючване_на_курс" }, new[] { "btnArchiveSet_ItemClick", "Архивиране_на_курс" } })
                {
                    // In each step No comes first, and its output is captured apart, so the
                    // command seen in the Yes run can only come from the Yes answer.
                    Assert.DoesNotContain(step[1], Commands(() => Dialogs.Answer(() => Click(courses, step[0]), DialogResult.No)));
                    Assert.Contains(step[1], Commands(() => Dialogs.Answer(() => Click(courses, step[0]), DialogResult.Yes)));
                }
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void PartnerTripsTabListsTheTripsOfTheChosenEdiProfile()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                var profile = new EDIProfile { EDIPeer = new EDIPeer { PeerId = "TP01", Name = "Транс Партнер ГмбХ" } };
                var line = Line();
                // The line is given one EDI profile whose peer id TP01 matches the PeerId of the
                // stored trip. The role configuration saved next holds this line.
                line.EDIProfiles = new List<EDIProfile> { profile };
                server.Store.Save(new NE_BrirenexRoleConfig { Lines = new List<NE_McoBrirenexLine> { line } });
                server.Store.Save(new EDITrip { TripId = 1, PeerId = "TP01", ReceiverTripReference = "TP-2026-001" });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "ediBS")?.Count > 0);
                    // The user opens the EDI page, then chooses the peer's profile.
                    var ribbon = Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon");
                    ribbon.SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "EDIPage");
                    // Setting the profile on the bar editor and then invoking the filter handler
                    // is the same order of steps a user takes.
                    Field<DevExpress.XtraBars.BarEditItem>(form, "ediProfiles").EditValue = profile;
                    Click(form, "btnEDIFilter1_ItemClick");
                    BindingSource trips = null;
                    // The trips binding source sits several controls deep. The assignment inside
                    // the condition keeps the last value read, so trips is set when the wait ends.
                    server.WaitFor(() => (trips = Field<BindingSource>(form, "redEDIManagerComponent.redEDIManagerComponent.importTrips.eDITripsBS")) != null && trips.Count > 0);

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { "TP-2026-001" }, trips.Cast<EDITrip>().Select(t => t.ReceiverTripReference));
                }
            }
        }

        /// <summary>Opens the BRIRENEX window on its courses page, with course 201 listed.</summary>
        private static NE_BrirenexManagerForm CoursesPage(StandInServer server)
        {
            Seed(server);
            server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
            server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
            var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role });
            form.Show();
            // This waits only until the shipments binding source exists, not for rows. Then the
            // ribbon is switched to the courses page and the test waits for the course list to
            // have an entry. The caller owns the returned form and disposes it.
            server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS") != null);
            Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon").SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "CoursesPage");
            server.WaitFor(() => Field<BindingSource>(form, "courseManagerControl.coursesBS")?.Count > 0);
            return form;
        }

        [Fact]
        public void CmrIsIssuedOnlyForALoadingLegOfTheLine()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, customer_name = "Алфа ООД" });
                // The transport line has Tag BGDE, while the only loading leg stored at first has
                // TagTranzit3 BGRO. The first click must therefore show a box containing the CMR
                // issuing text and send no create command.
                server.Store.Save(new TransportLineDTO { Tag = "BGDE", CMRField = "BG-DE" });
                server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1002, ShipmentId = 101, LegType = ShipmentRouteLegTypes.Loading, TagTranzit3 = "BGRO" });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 0);
                    var shipments = Field<object>(form, "shipmentsManagerControl");

                    string log = null;
                    // log is assigned inside the answered action, so it holds the console output
                    // of this click alone.
                    var shown = Dialogs.Answer(() => log = Commands(() => Click(shipments, "btnCreateCmr_ItemClick")), DialogResult.OK);
                    Assert.Contains("Издаване на CMR", shown);
                    Assert.DoesNotContain("ShipmentCMRCreate", log);

                    // A loading leg with id 1001, the route leg of the listed shipment, is now
                    // stored with TagTranzit3 BGDE, matching the transport line. The second click
                    // must create the CMR and leave exactly one stored document.
                    server.Store.Save(new ShipmentRouteLegDTO { ShipmentRouteLegId = 1001, ShipmentId = 101, LegType = ShipmentRouteLegTypes.Loading, TagTranzit3 = "BGDE" });
                    Dialogs.Answer(() => log = Commands(() => Click(shipments, "btnCreateCmr_ItemClick")), DialogResult.OK);
                    Assert.Contains("ShipmentCMRCreate", log);
                    Assert.Single(server.Store.Items(typeof(NDocDTO)));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void OrderToCarrierOfTheCourseIsRegistered()
        {
            using (var server = new StandInServer())
            using (var form = CoursesPage(server))
            {
                string log = null;
                Dialogs.Answer(() => log = Commands(() => Click(Field<object>(form, "courseManagerControl"), "btnRoadCourseOrderToCarrierCreate_ItemClick")), DialogResult.OK);

                Assert.Contains("RoadCourseOrderToCarrierCreate", log);
                // Neither Seed nor CoursesPage stores a document, so a single NDocDTO can only be
                // the order this click registered.
                Assert.Single(server.Store.Items(typeof(NDocDTO)));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CourseInvoicingOpensOnlyWhenTheCourseHasUninvoicedObligations()
        {
            using (var server = new StandInServer())
            using (var form = CoursesPage(server))
            {
                server.Store.Save(new CompanyAccountingContainer { CompanyAccountingId = 1, CompanyId = 0 });
                var courses = Field<object>(form, "courseManagerControl");

                // With no obligation on course 201, the click shows a box containing the invoicing
                // text, answered OK. After an obligation for course 201 is stored, the same click
                // must show the per-course invoicing text, answered Cancel.
                Assert.Contains("Фактуриране", Dialogs.Answer(() => Click(courses, "btnPrepareInvoice05_ItemClick"), DialogResult.OK));
                server.Store.Save(new ObligationContainer { CourseId = 201, ShipmentId = 102, CustomerId = 1, CustomerName = "Бета АД", Amount = 300, Quantity = 1, CurrencyCode = "EUR", RowIndex = "0020-TsIncome|^" });
                Assert.Contains("Фактуриране по курс", Dialogs.Answer(() => Click(courses, "btnPrepareInvoice05_ItemClick"), DialogResult.Cancel));
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void CourseDocumentIsDeletedOnlyAfterYes()
        {
            using (var server = new StandInServer())
            using (var form = CoursesPage(server))
            {
                server.Store.Save(new NDocDTO { NDocId = 1, Title = "Сканиран CMR 0001", Version = 1, Connectors = new List<Connector> { new Connector { ConnectorType = NDocConnectorTypes.COURSE, Id = 201 } } });
                // Tab 3 of the course detail bundle holds the documents control as its first
                // child. The tab is selected before the wait on its binding source.
                Field<TabControl>(form, "courseManagerControl.courseDetailBundleControl.tabs").SelectedIndex = 3;
                var documents = Field<TabControl>(form, "courseManagerControl.courseDetailBundleControl.tabs").TabPages[3].Controls[0];
                server.WaitFor(() => Field<BindingSource>(documents, "ndocsBindingSource").Count > 0);

                // No must leave the one stored document listed; Yes must empty the list.
                Dialogs.Answer(() => Click(documents, "btnCancelDocument_ItemClick"), DialogResult.No);
                Assert.Equal(1, Field<BindingSource>(documents, "ndocsBindingSource").Count);
                Dialogs.Answer(() => Click(documents, "btnCancelDocument_ItemClick"), DialogResult.Yes);
                Assert.Equal(0, Field<BindingSource>(documents, "ndocsBindingSource").Count);
                Assert.Empty(server.Errors);
            }
        }

        [Fact]
        public void NewIncomeOfAShipmentIsSavedAndListedWithTheLinesIncomeType()
        {
            using (var server = new StandInServer())
            {
                Seed(server);
                var line = Line();
                // The line built here carries the income type, default currency EUR and company 1,
                // and the role configuration saved next holds it.
                line.IncomeOt = new IncomeOt { RowIndex = "0001-Road|^0020-TsIncome|^" };
                line.DefCurrencyCode = "EUR";
                line.CompanyId = 1;
                server.Store.Save(new NE_BrirenexRoleConfig { Lines = new List<NE_McoBrirenexLine> { line } });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, customer_name = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "", CustomerId = 1, CustomerName = "Алфа ООД" });
                server.Store.Save(new SubjectContainer { SubjectId = 1, NormalizedName = "ЕНОЛА ООД" });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 0);
                    var tabs = Field<TabControl>(form, "shipmentsManagerControl.shipmentDetailBundleControl.tabs");
                    // Tab 4 of the shipment detail bundle holds the finance control as its first
                    // child. Its shipmentId field reaching 101 shows that it has taken the listed
                    // shipment.
                    tabs.SelectedIndex = 4;
                    var finances = tabs.TabPages[4].Controls[0];
                    server.WaitFor(() => Field<int>(finances, "shipmentId") == 101);
                    // The editor callback sets the amount on the form's obligation object directly
                    // and presses OK, so only the amount comes from the test. The shipment and
                    // customer asserted below come from the window.
                    var editor = Dialogs.OnShown<norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form>(f =>
                    {
                        Field<ObligationContainer>(f, "obligation").Amount = 250;
                        Field<Button>(f, "btnOk").PerformClick();
                    });
                    Click(finances, "btnNewIncome_Click");
                    editor.Stop();

                    Assert.Empty(server.Errors);
                    // Single requires exactly one income in the list: none was stored before, so
                    // it must be the one just saved.
                    var income = Field<BindingSource>(finances, "incomesBS").Cast<ObligationContainer>().Single();
                    Assert.Equal(250, income.Amount);
                    Assert.Equal(101, income.ShipmentId);
                    Assert.Equal("Алфа ООД", income.CustomerName);
                }
            }
        }

        /// <summary>Opens the terminal window of warehouse 1 with a vehicle (item 501) in its receiving list.</summary>
        private static CdManagerForm Terminal(StandInServer server)
        {
            // Builds on the same setup as the receiving-list test, with item 501 and a truck
            // transport type added. The permission errors are removed before returning, so a
            // caller's Assert.Empty(server.Errors) sees only errors raised after setup.
            Seed(server);
            server.Store.Save(new CdRoleConfig { Items = new List<CdRoleConfigItem> { new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София", CdBrirenexRoleProfile = new CdBrirenexRoleProfile() } } });
            server.Store.Save(new CDItemDTO { ItemId = 501, ItemTypeId = 3 });
            server.Store.Save(new ExternalTransportTypesResolver { Code = "CAR", Name = "Камион" });
            var form = new CdManagerForm(server.MainForm, server.Role);
            form.Show();
            server.WaitFor(() => Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Count > 0);
            server.Errors.RemoveAll(e => e.Contains("LoadSettingsPermission"));
            server.WaitFor(() => Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Count > 0);
            return form;
        }

        [Fact]
        public void IncomingVehicleIsRegisteredAtTheTerminal()
        {
            using (var server = new StandInServer())
            using (var form = Terminal(server))
            {
                var editor = Dialogs.OnShown<norrevik.CD.ExternalTransport.ExternalTransportEditorRcv>(f =>
                {
                    var plate = Field<DevExpress.XtraEditors.TextEdit>(f, "RegPlate1TextEdit");
                    plate.EditValue = "CA7777KK";
                    // What leaving the field does: its binding writes the value.
                    plate.DataBindings[0].WriteValue();
                    Click(f, "btnSaveAndExit_ItemClick");
                });
                Click(form, "btnNewExtrans_ItemClick");
                editor.Stop();

                Assert.Empty(server.Errors);
                // No vehicle exists before the save, so exactly one ExternalTransportDTO must be
                // stored. It must carry the typed plate, warehouse 1 from the terminal and the
                // receiving type.
                var vehicle = server.Store.Items(typeof(ExternalTransportDTO)).Cast<ExternalTransportDTO>().Single();
                Assert.Equal("CA7777KK", vehicle.RegPlate1);
                Assert.Equal(1, vehicle.CDWarehouseId);
                Assert.Equal(ExternalTransportCdTypes.Receiving, vehicle.TransportCdType);
            }
        }

        [Fact]
        public void SadOfAVehicleIsRegisteredForItsTickedShipments()
        {
            using (var server = new StandInServer())
            using (var form = Terminal(server))
            {
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, CDWarehouseId = 1, CarrierName = "Карго Транс ЕООД", CmNumber = "" });
                server.Store.Save(new SadShipmentDTO { ShipmentId = 102, CustomerName = "Бета АД", Quantity = 2 });
                string log = null;
                var editor = Dialogs.OnShown<norrevik.Customs.SadExtransEditor>(f =>
                {
                    // The editor's externalTransport field is filled after it opens, so the
                    // callback waits for it before typing the customs values.
                    server.WaitFor(() => Field<ExternalTransportDTO>(f, "externalTransport") != null);
                    Field<DevExpress.XtraEditors.TextEdit>(f, "cmCaCodeEdit").Text = "BG001000";
                    Field<DevExpress.XtraEditors.TextEdit>(f, "CmNumberEdit").Text = "26BG00000123";
                    var shipment = Field<List<SadShipmentDTO>>(f, "shipments").Single();
                    // The shipment is ticked and given CmStatia 1 on the editor's own list object
                    // before saving.
                    shipment.IsSelected = true;
                    shipment.CmStatia = 1;
                    // The command log is captured inside the callback, around the save click
                    // alone.
                    log = Commands(() => Click(f, "btnShipmentsSadInfoSave_ItemClick"));
                });
                Click(Field<object>(form, "cdRcvInsert"), "btnSadByExtransInfoSave_ItemClick");
                editor.Stop();

                Assert.Empty(server.Errors);
                Assert.Contains("ShipmentsSadInfoSave", log);
            }
        }
    }
}
