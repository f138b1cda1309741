/*
 * Seeds the server's Store with records, builds a module window or control from the server's
 * MainForm and Role, shows it, and checks the first rows it binds. Most tests go through Open,
 * which waits on a condition over a bound list and then requires server.Errors to be empty. The
 * lists sit in non-public fields, so Field reads them by name through reflection. Three tests go
 * one step further: printing a protocol twice, switching the deals period, and setting a terminal
 * profile before loading finances.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using norrevik.COD;
using norrevik.DealFinances;
using norrevik.Finances;
using norrevik.ManagerInterface;
using norrevik.NE.BrirenexManager.CourseManager;
using norrevik.NE.TS;
using norrevik.Red;
using welnerio.NE;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's module windows fill their first lists from the server as they open: the course
    /// list, the managers' overview, the COD protocols, the EDI incoming trips,
    /// and a shipment's transport schedule offers.
    /// </summary>
    public class NorrevikModuleListTests
    {
        /// <summary>
        /// Looks on the runtime type first and then on each base type in turn, because GetField
        /// with these flags does not return private fields declared on a base class; the first
        /// match wins, and if no type in the chain declares the name the result is default(T),
        /// which is null for the controls and lists read here.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            for (var t = owner.GetType(); t != null; t = t.BaseType)
            {
                var f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                if (f != null) return (T)f.GetValue(owner);
            }
            return default(T);
        }

        /// <summary>
        /// Errors are checked only after filled has returned true, so errors raised while the list
        /// loads are caught; a condition that reads fields created during loading has to tolerate
        /// them being null, as the trips test does.
        /// </summary>
        private static void Open(StandInServer server, Form form, System.Func<bool> filled)
        {
            form.Show();
            server.WaitFor(filled);
            Assert.Empty(server.Errors);
        }

        [Fact]
        public void CourseListShowsTheRegistrationPlatesUnderItsColumn()
        {
            using (var server = new StandInServer())
            using (var form = new Form())
            {
                var context = new StartupContext { MainForm = server.MainForm, Role = server.Role };
                // Course 201 is saved twice, as a course DTO carrying the plate summary and as a
                // road course container; the grid cell is expected to show the DTO's
                // RegPlateSummaryEx text.
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД", RegPlateSummaryEx = "CA1234AB / CA5678BC" });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                var service = new BrirenexService(server.MainForm, server.Role);
                // The control gets its rows from this delegate, which calls NE_CoursesSelect with
                // the single status code new.
                var courses = new NE_CourseManagerControl(context, () => service.NE_CoursesSelect(new NE_CoursesSelectReq { StatusCodes = new List<string> { "new" } }), null) { Dock = DockStyle.Fill };
                form.Controls.Add(courses);
                form.Show();
                // The grid is read right after Rfl with no WaitFor, so the row has to be in
                // roadCoursesView by the time Rfl returns.
                courses.Rfl();

                var view = Field<GridView>(courses, "roadCoursesView");
                // The column is found by caption; Single throws if no column or more than one
                // carries it, and row 0 is the only saved course.
                var plates = view.Columns.Cast<DevExpress.XtraGrid.Columns.GridColumn>().Single(c => c.Caption == "Рег. номера");
                Assert.Equal("CA1234AB / CA5678BC", view.GetRowCellValue(0, plates));
            }
        }

        [Fact]
        public void ManagersOverviewListsTheCoursesOfItsFilterGroup()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexRoleConfig { ConfigManagers = new ConfigManagers { FilterGroup = "MANAGERS", Title = "Курсове по мениджъри" } });
                server.Store.Save(new RoadCourseManagerDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД", MasterDestination = "Германия" });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                using (var form = new ManagerInterfaceForm(server.MainForm, server.Role))
                {
                    // The BindingSource is fetched before Open, so the wait condition can read its
                    // Count without a null check.
                    var courses = Field<BindingSource>(form, "coursesBS");
                    Open(server, form, () => courses.Count > 0);
                    Assert.Equal("Курсове по мениджъри", form.Text);
                    Assert.Equal(201, ((RoadCourseManagerDTO)courses[0]).CourseId);
                }
            }
        }

        [Fact]
        public void CodManagerListsTheTerminalsCourierProtocols()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CodRoleConfig { CdWarehouseId = 1, CdWarehouseName = "Терминал София", UIConfig = new UIConfig { ShowReport01 = true } });
                server.Store.Save(new CodProtocol1DTO { CodProtocol1Id = 1, DocNum = "П1-0001", CourierName = "Иван Петров", Amount = 150m, Shipments = new List<CodProtocol1ShipmentDTO>() });
                using (var form = new CodManagerForm(server.MainForm, server.Role))
                {
                    var protocols = Field<BindingSource>(form, "cod1ProtocolsBS");
                    Open(server, form, () => protocols.Count > 0);
                    // EndsWith accepts any prefix in the title, as long as it ends with the saved
                    // CdWarehouseName.
                    Assert.EndsWith("Терминал София", form.Text);
                    Assert.Equal("П1-0001", ((CodProtocol1DTO)protocols[0]).DocNum);
                }
            }
        }

        [Fact]
        public void CodProtocolPrintThatFailsIsLoggedAndTheNextDialogStillOpens()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CodRoleConfig { CdWarehouseId = 1, CdWarehouseName = "Терминал София", UIConfig = new UIConfig { ShowReport01 = true } });
                server.Store.Save(new CodProtocol1DTO { CodProtocol1Id = 2, DocNum = "П1-0002", Amount = 300m, Shipments = new List<CodProtocol1ShipmentDTO>() });
                using (var form = new CodManagerForm(server.MainForm, server.Role))
                {
                    var protocols = Field<BindingSource>(form, "cod1ProtocolsBS");
                    Open(server, form, () => protocols.Count > 0);
                    var print = typeof(CodManagerForm).GetMethod("btnProtocolPrint_ItemClick", BindingFlags.NonPublic | BindingFlags.Instance);

                    // Both non-public handler calls, each with null sender and arguments, run
                    // inside one Dialogs.Answer, and the assertion below expects two dialogs with
                    // the same caption, so the first print must leave the form able to open the
                    // second; this protocol has no CourierName and no shipments.
                    var shown = Dialogs.Answer(() => { print.Invoke(form, new object[] { null, null }); print.Invoke(form, new object[] { null, null }); });

                    Assert.Equal(new[] { "Печат на протокол", "Печат на протокол" }, shown);
                    // No logged error may contain the fragment dispos, in any letter case.
                    Assert.DoesNotContain(server.Errors, e => e.IndexOf("dispos", System.StringComparison.OrdinalIgnoreCase) >= 0);
                }
            }
        }

        [Fact]
        public void EdiIncomingTripsBrowserListsThePartnersTrips()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexRoleConfig { Profiles = new List<BrirenexRoleProfile> { new BrirenexRoleProfile { Name = "България - Германия", EDIProfile = new EDIProfile { EDIPeer = new EDIPeer { PeerId = "TP01", Name = "Транс Партнер ГмбХ" } } } } });
                server.Store.Save(new EDITrip { TripId = 1, PeerId = "TP01", CarrierName = "Транс Партнер ГмбХ", ReceiverTripReference = "TP-2026-001" });
                using (var form = new BrirenexEDIIncomingTripsBrowser(server.MainForm, server.Role))
                {
                    BindingSource trips = null;
                    // tripsList is read on each poll because it may not exist yet: the lambda
                    // returns false while it is null, otherwise it reads its eDITripsBS and keeps
                    // it in trips for the assertion below.
                    Open(server, form, () => (trips = Field<Control>(form, "tripsList") == null ? null : Field<BindingSource>(Field<Control>(form, "tripsList"), "eDITripsBS")) != null && trips.Count > 0);
                    Assert.Equal("TP-2026-001", ((EDITrip)trips[0]).ReceiverTripReference);
                }
            }
        }

        [Fact]
        public void TransportScheduleWithoutOffersShowsAnEmptyList()
        {
            using (var server = new StandInServer())
            using (var form = new TsResultSelectForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }, 101))
            {
                form.Show();
                // With no offers there is no count to wait for, so a single Application.DoEvents
                // lets the shown form handle its pending messages before the checks.
                Application.DoEvents();

                Assert.Empty(server.Errors);
                // The title carries the shipment id 101 handed to the constructor.
                Assert.Equal("Транспортни услуги за пратка 101", form.Text);
                Assert.Equal(0, Field<ListBox>(form, "listBox").Items.Count);
            }
        }

        [Fact]
        public void DealFinanceManagerListsTheDealsOfTheChosenPeriod()
        {
            using (var server = new StandInServer())
            {
                // Each pass saves a period and its deal 10 + id, so period 1 holds deal 11 and
                // period 2 holds deal 12.
                foreach (int id in new[] { 1, 2 })
                {
                    server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = id, CompanyAccountingId = 1, CompanyId = 1, AccountingPeriodIndex = "0022_Folder_Fp|Финансови позиции^" });
                    server.Store.Save(new DealContainer { DealId = 10 + id, AccountingPeriodId = id, CompanyAccountingId = 1, TemplateName = "Транспортна сделка", CorespondentName = "Енола ООД", DealProps = new DealProps() });
                }
                using (var form = new DealFinanceManagerForm(server.MainForm, server.Role))
                {
                    BindingSource deals = null;
                    Open(server, form, () => (deals = Field<BindingSource>(Field<Control>(form, "positionsBrowser"), "dealsBindingSource")) != null && deals.Count > 0);
                    // Only deal 11 is listed at first, so the window opens on the first period and
                    // shows its deals alone.
                    Assert.Equal(new[] { 11 }, deals.Cast<DealContainer>().Select(d => d.DealId));

                    // Index 1 is the second period; the test waits for deal 12 and then expects it
                    // alone, so deal 11 must be replaced rather than kept.
                    Field<ComboBox>(form, "periodsEdit").SelectedIndex = 1;
                    server.WaitFor(() => deals.Cast<DealContainer>().Any(d => d.DealId == 12));
                    Assert.Equal(new[] { 12 }, deals.Cast<DealContainer>().Select(d => d.DealId));
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void TerminalFinancesTabListsTheDealsOfTheTerminalsPeriod()
        {
            using (var server = new StandInServer())
            using (var form = new Form())
            {
                server.Store.Save(new AccountingPeriodContainer { AccountingPeriodId = 1, CompanyAccountingId = 1, CompanyId = 1, AccountingPeriodIndex = "0022_Folder_Fp|Финансови позиции^" });
                server.Store.Save(new DealContainer { DealId = 11, AccountingPeriodId = 1, CompanyAccountingId = 1, TemplateName = "Транспортна сделка", CorespondentName = "Енола ООД", DealProps = new DealProps() });
                // As the terminal window makes its finances tab for its profile.
                var finances = new FinancesManager(server.MainForm, server.Role, null) { Dock = DockStyle.Fill };
                form.Controls.Add(finances);
                form.Show();
                // The terminal config for warehouse 1 is handed over before Rfl, and the WaitFor
                // below reads the deals that result.
                finances.ProfileChanged(new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София", CdBrirenexRoleProfile = new CdBrirenexRoleProfile() });
                finances.Rfl();
                BindingSource deals = null;
                server.WaitFor(() => (deals = Field<BindingSource>(Field<Control>(finances, "positionsBrowser"), "dealsBindingSource")) != null && deals.Count > 0);

                Assert.Empty(server.Errors);
                Assert.Equal(new[] { 11 }, deals.Cast<DealContainer>().Select(d => d.DealId));
            }
        }
    }
}
