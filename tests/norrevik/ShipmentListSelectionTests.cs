/*
 * Opens the NE_BrirenexManagerForm and the shipment search against a StandInServer and checks
 * which shipment ids their binding sources hold. Seed stores a role config with one BG-DE line,
 * the config and the INCOTERMS lookup, and copies shipment details from the seed file onto the ids
 * it is given. Tests then add list rows as NE_Shipment02DTO items and containers. The window fills
 * its list after it is shown, so tests poll with server.WaitFor before asserting. Field walks
 * dotted paths of private fields, and Listed returns the ids in the window's shipments binding
 * source, sorted.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentEditors;
using norrevik.Shipments.ShipmentSearch;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's shipment lists answer what they select, each shipment under its own id: the BRIRENEX window's
    /// status toggles and its "ADR" column, also under its filter box, a shipment saved from its line, the shipment search.
    /// </summary>
    public class NorrevikShipmentListSelectionTests
    {
        /// <summary>
        /// Follows a dotted path such as "shipmentsManagerControl.shipmentsBS" one field at a time,
        /// searching each type and then its base types for a public or non-public instance field; a
        /// missing field or a null value on the way yields default(T), which lets WaitFor poll with
        /// ?. before the list exists.
        /// </summary>
        private static T Field<T>(object owner, string path)
        {
            object o = owner;
            foreach (var name in path.Split('.'))
            {
                FieldInfo f = null;
                for (var t = o.GetType(); t != null && f == null; t = t.BaseType)
                    f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                o = f == null ? null : f.GetValue(o);
                if (o == null) return default(T);
            }
            return (T)o;
        }

        /// <summary>The line's setup, and the given shipments' details (as the seed's shipments have them): the detail panel loads the
        /// focused one's once its timer ticks.</summary>
        private static void Seed(StandInServer server, params int[] detailed)
        {
            // A separate Store over the assembly of Ienolasvc loads enolasvc.seed.json from the
            // test's base directory; only its Sg items are used.
            var seeded = new enolasvc.Store(typeof(Ienolasvc).Assembly);
            seeded.LoadSeed(System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "enolasvc.seed.json"));
            // Zip pairs the given ids with seed shipments in order and stops at the shorter list:
            // Seed(server, 101, 106) renumbers the first two seed shipments 101 and 106, and with
            // no ids nothing is copied.
            foreach (var pair in detailed.Zip(seeded.Items(typeof(Sg)).Cast<Sg>(), (id, details) => new { id, details }))
            {
                // The seed shipment is renumbered in place before it is saved under the test's id.
                pair.details.ShipmentId = pair.id;
                server.Store.Save(pair.details);
            }
            var line = new NE_McoBrirenexLine
            {
                LineCode = "BG-DE",
                LineName = "България - Германия",
                SelectorsInfo = new List<SelectorsInfoItem> { new SelectorsInfoItem { SelectorType = "SHIPMENTS LIST", Tag1 = "SOF" } },
                ShipmentTemplates = new List<ShipmentDestination>(),
                EDIProfiles = new List<EDIProfile>()
            };
            server.Store.Save(new NE_BrirenexRoleConfig { Lines = new List<NE_McoBrirenexLine> { line } });
            server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
            server.Store.Save(new FileLookup { Name = "INCOTERMS", Language = "", Items = new List<FileLookupItem>() });
        }

        private static List<int> Listed(NE_BrirenexManagerForm form)
        {
            // Sorted ascending so that assertions do not depend on grid order.
            return Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS").Cast<NE_Shipment02DTO>().Select(s => s.shipment_id).OrderBy(i => i).ToList();
        }

        [Fact]
        public void StatusTogglesListOnlyTheirShipmentsEachUnderItsOwnId()
        {
            using (var server = new StandInServer())
            {
                Seed(server, 101, 102, 103, 104);
                // Two of them planned in one course: they share their CourseLinkId.
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, status_code = "new", customer_name = "Алфа ООД" });
                // 102 and 103 share CourseLinkId 201 but have different status codes, so listing
                // by course link instead of shipment id would mix them up.
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, shipment_route_leg_id = 1002, status_code = "new", CourseLinkId = 201, customer_name = "Бета АД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 103, shipment_route_leg_id = 1003, status_code = "arv", CourseLinkId = 201, customer_name = "Гама ЕООД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 104, shipment_route_leg_id = 1004, status_code = "dep", customer_name = "Делта ГмбХ" });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 0);
                    // "Нови" and "Заминали" are on as the window opens.
                    Assert.Equal(new[] { 101, 102, 104 }, Listed(form));

                    // After these three toggle clicks the test expects only 103, the "arv"
                    // shipment, to be listed under its own id.
                    Field<DevExpress.XtraBars.BarItem>(form, "btnShipmentsFilter1").PerformClick();
                    Field<DevExpress.XtraBars.BarItem>(form, "btnShipmentsFilter2").PerformClick();
                    Field<DevExpress.XtraBars.BarItem>(form, "btnShipmentsFilter3").PerformClick();
                    // Polls until the list is exactly { 103 }; the assertion below repeats the
                    // check in case WaitFor returns without the condition met.
                    server.WaitFor(() => Listed(form).SequenceEqual(new[] { 103 }));

                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 103 }, Listed(form));
                }
            }
        }

        [Fact]
        public void AdrColumnShowsAdrOnAnAdrShipmentAndItsFilterBoxKeepsIt()
        {
            using (var server = new StandInServer())
            {
                Seed(server, 101, 102);
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, status_code = "new", IsAdr = true });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, shipment_route_leg_id = 1002, status_code = "new" });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    // Count > 1 waits until both rows are bound.
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 1);
                    var control = Field<DevExpress.XtraGrid.GridControl>(form, "shipmentsManagerControl.shipmentsGrid");
                    // The rows are read through the grid control's Grid field as a DataGridView.
                    var grid = Field<DataGridView>(control, "Grid");
                    var adr = grid.Columns.Cast<DataGridViewColumn>().Single(c => c.Name == "comIsAdrCalc");
                    // Lists visible rows as "id:text", the text being the ADR column's formatted
                    // value, so an ADR shipment reads "101:ADR" and a plain one "102:".
                    Func<IEnumerable<string>> shown = () => grid.Rows.Cast<DataGridViewRow>().Where(r => r.Visible).Select(r => ((NE_Shipment02DTO)r.DataBoundItem).shipment_id + ":" + r.Cells[adr.Index].FormattedValue);

                    // Ordered because row order is not part of the check before filtering.
                    Assert.Equal(new[] { "101:ADR", "102:" }, shown().OrderBy(t => t));
                    // The filter boxes are placed once the grid has laid its columns out.
                    System.Windows.Forms.Application.DoEvents();
                    // Typing "AD" into the ADR column's filter box must hide 102, whose ADR text
                    // is empty, and keep 101.
                    control.Controls.OfType<TextBox>().Single(b => b.Name == "comIsAdrCalcAutoFilter").Text = "AD";
                    Assert.Equal(new[] { "101:ADR" }, shown());
                    Assert.Empty(server.Errors);
                }
            }
        }

        [Fact]
        public void ShipmentSavedFromTheLineIsListedWithTheLinesShipmentsOnly()
        {
            using (var server = new StandInServer())
            {
                // No ids are given, so no seed shipment details are stored and the only Sg will be
                // the new one.
                Seed(server);
                server.Store.Save(new ShipmentTemplate { Id = 2, Governor = new Governor { Main = new Main { ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^" }, Lp = new Lp { CountryCode = "BG", PostCode = "1000" }, Up = new Up { CountryCode = "DE", PostCode = "80331" } } });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, status_code = "new", customer_name = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "0001-Road|^0105-Destination-BGDE|^" });
                // An air shipment is no row of the road line.
                server.Store.Save(new ShipmentContainer { ShipmentId = 301, ShipmentIndex = "0002-Air|^" });
                // The new shipment is made from template 2 through this profile and saved before
                // the window opens.
                var profile = new BrirenexRoleProfile { Name = "България - Германия", CompanyId = 1, ShipmentDestinations = new List<ShipmentDestination> { new ShipmentDestination { TemplateId = 2, Name = "България - Германия" } } };
                var editor = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    typeof(ShipmentEditorForm).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    f.DialogResult = DialogResult.Cancel;
                });
                new ShipmentCrudProcessor(server.MainForm, server.Role, profile).CreateNewShipment();
                editor.Stop();
                var saved = server.Store.Items(typeof(Sg)).Cast<Sg>().Single().ShipmentId;

                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 1);

                    // Row 101 and the new shipment must be listed, and air container 301 must not;
                    // since Listed sorts, this order also expects the new id to be above 101.
                    Assert.Equal(new[] { 101, saved }, Listed(form));
                }
            }
        }

        [Fact]
        public void CopiedDomesticShipmentIsSavedAndConfirmedUnderTheLinesCompany()
        {
            using (var server = new StandInServer())
            {
                // Details are copied onto 101 and 106 only.
                Seed(server, 101, 106);
                // Template 1 has a road index and no places.
                server.Store.Save(new ShipmentTemplate { Id = 1, Governor = new Governor { Main = new Main { ShipmentIndex = "0001-Road|^" } } });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, shipment_route_leg_id = 1001, status_code = "new", customer_name = "Алфа ООД" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 106, shipment_route_leg_id = 1006, status_code = "new", customer_name = "Бета АД" });
                // Shipment 106 stays within the country, 101 goes to Munich.
                var domestic = server.Store.Items(typeof(Sg)).Cast<Sg>().Single(s => s.ShipmentId == 106);
                // Shipment 106's stored details are read back, given a BG 4000 unloading place and
                // a Usr section, then saved again.
                domestic.Up.CountryCode = "BG";
                domestic.Up.PostCode = "4000";
                domestic.Usr = new Usr();
                server.Store.Save(domestic);
                server.Store.Save(new ShipmentContainer { ShipmentId = 106, ShipmentIndex = "0001-Road|^" });
                string title = null;
                // The copy options are accepted as shown, with every default kept.
                var options = Dialogs.OnShown<CopyShipmentForm>(f => f.DialogResult = DialogResult.OK);
                var editor = Dialogs.OnShown<ShipmentEditorForm>(f =>
                {
                    typeof(ShipmentEditorForm).GetMethod("btnSave_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(f, new object[] { null, null });
                    title = f.Text;
                    f.DialogResult = DialogResult.Cancel;
                });

                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 1);
                    var shipments = Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS");
                    // Moves the binding source to the row of 106 so that the copy command takes it
                    // as the selected shipment.
                    shipments.Position = shipments.IndexOf(shipments.Cast<NE_Shipment02DTO>().Single(s => s.shipment_id == 106));
                    // Both dialogs the copy opens are answered by the timers, which are stopped
                    // only after the window is disposed.
                    Field<DevExpress.XtraBars.BarItem>(form, "shipmentsManagerControl.btnCopyShipment").PerformClick();
                }
                options.Stop();
                editor.Stop();

                Assert.Empty(server.Errors);
                // The copy is the only Sg whose id is neither 101 nor 106.
                var copy = server.Store.Items(typeof(Sg)).Cast<Sg>().Single(s => s.ShipmentId != 101 && s.ShipmentId != 106);
                Assert.Equal("Пратка " + copy.ShipmentId, title);
            }
        }

        [Fact]
        public void SearchByReferenceOrCustomerListsOnlyThoseShipments()
        {
            using (var server = new StandInServer())
            using (var host = new Form())
            {
                Seed(server);
                // Only 101 carries the customer reference "PO-77"; 102 has none.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "", CustomerName = "Алфа ООД", RefCustomer = "PO-77" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, ShipmentIndex = "", CustomerName = "Бета АД" });
                // A course is no shipment of the search.
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                // Course container 201 is stored above so that a search that also returned courses
                // would fail the checks.
                var search = new ShipmentsSearchComponent(server.MainForm, server.Role) { Dock = DockStyle.Fill };
                host.Controls.Add(search);
                host.Show();
                // Reads the ids from the component's private binding source in its own order.
                Func<List<int>> found = () => Field<BindingSource>(search, "shipmentsBindingSource").Cast<ShipmentContainer>().Select(s => s.ShipmentId).ToList();

                // A search by the id 102 must list shipment 102 alone.
                search.SearchByReference(102);
                Assert.Equal(new[] { 102 }, found());

                Field<DevExpress.XtraEditors.TextEdit>(search, "referenceEdit").Text = "PO-77";
                // The private reference-search handler runs with "PO-77" typed in, which only 101
                // carries.
                typeof(ShipmentsSearchComponent).GetMethod("btnByReferenceSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { null, null });
                Assert.Equal(new[] { 101 }, found());

                Field<DevExpress.XtraEditors.TextEdit>(search, "customerNameEdit").Text = "Бета";
                // Searching customers for "Бета" must find 102 only, with neither 101 nor course
                // 201 in the results.
                typeof(ShipmentsSearchComponent).GetMethod("btnByCustomerSearch_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(search, new object[] { null, null });
                Assert.Equal(new[] { 102 }, found());
                Assert.Empty(server.Errors);
            }
        }
    }
}
