/*
 * Drives the cross-dock terminal form, CdManagerForm, against a StandInServer store filled with
 * role config, items and the objects they refer to. Each test shows the form and waits for the
 * receiving list to load. It then drops the errors that mention LoadSettingsPermission and acts on
 * the form: pressing kind toggles, switching to the expedition page, opening a row menu, or moving
 * the current row. Every check reads private controls through the path-walking Field helper, and
 * the other test class uses it too. Waits poll the binding sources, because the lists are filled
 * after the form is shown.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.CD;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's cross-dock terminal: the shipments, courses and vehicles toggles of the receiving list keep the items of those kinds;
    /// the expedition list's row menu keeps the vehicle edit hidden where the role config hides it, and a course row that the
    /// server cannot load leaves no other course in the details.
    /// </summary>
    public class TerminalReceivingListTests
    {
        /// <summary>
        /// Follows a dotted path of field names, for example "cdRcvInsert.cDItemsBS" means the
        /// form's cdRcvInsert field and then that object's cDItemsBS field. At each step it
        /// searches the type and then its base types, for public or private instance fields. It
        /// returns default(T) as soon as a step has no such field or holds null, so callers can
        /// poll with ?. before the controls exist. The final cast throws if the value is not a T.
        /// </summary>
        internal static T Field<T>(object owner, string path)
        {
            object o = owner;
            foreach (var name in path.Split('.'))
            {
                FieldInfo f = null;
                // Goes up the base-type chain, because GetField on a derived type does not return
                // private fields declared on its base types.
                for (var t = o.GetType(); t != null && f == null; t = t.BaseType)
                    f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                o = f == null ? null : f.GetValue(o);
                if (o == null) return default(T);
            }
            return (T)o;
        }

        [Fact]
        public void KindTogglesListTheirItems()
        {
            using (var server = new StandInServer())
            {
                // A single terminal with an empty role profile is enough for the form to build its
                // pages.
                server.Store.Save(new CdRoleConfig { Items = new List<CdRoleConfigItem> { new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София", CdBrirenexRoleProfile = new CdBrirenexRoleProfile() } } });
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                server.Store.Save(new Sg { ShipmentId = 101, Main = new Main { ShipmentIndex = "", CustomerName = "Алфа ООД", ConsignorName = "", ConsigneeName = "", Incoterms = "", IncotermsCountryCode = "", IncotermsPlace = "" },
                    Lp = new Lp { CountryCode = "BG", PostCode = "1000", SiteName = "София", AddressComment = "", OwnerName = "" }, Up = new Up { CountryCode = "DE", PostCode = "80331", SiteName = "Мюнхен", AddressComment = "", OwnerName = "" },
                    Memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "", Ups = new List<SpUp>() },
                    Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() } });
                server.Store.Save(new RoadCourseContainer { CourseId = 201 });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501 });
                // ItemTypeId values 2, 1 and 3 pair with the stored shipment 101, course 201 and
                // vehicle 501. The two toggles below expect these items to drop out.
                foreach (var item in new[] { new CDItemDTO { ItemId = 101, ItemTypeId = 2 }, new CDItemDTO { ItemId = 201, ItemTypeId = 1 }, new CDItemDTO { ItemId = 501, ItemTypeId = 3 } })
                    server.Store.Save(item);
                using (var form = new CdManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    // Returns the item ids currently listed, sorted. It returns an empty array
                    // while the binding source is not yet there.
                    Func<int[]> shown = () => (Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Cast<CDItemDTO>() ?? new CDItemDTO[0]).Select(i => i.ItemId).OrderBy(i => i).ToArray();
                    // The form loads the list after it is shown, so the test waits for the first
                    // item before pressing toggles.
                    server.WaitFor(() => shown().Length > 0);
                    // Removes errors that mention LoadSettingsPermission, so the final
                    // Assert.Empty judges only what follows.
                    server.Errors.RemoveAll(e => e.Contains("LoadSettingsPermission"));

                    // Courses off: the shipments and vehicles.
                    Field<DevExpress.XtraBars.BarButtonItem>(form, "btnF12U").PerformClick();
                    // The list reloads after the click, so the test waits until it shows exactly
                    // 101 and 501 and then asserts on the same value.
                    server.WaitFor(() => shown().SequenceEqual(new[] { 101, 501 }));
                    Assert.Equal(new[] { 101, 501 }, shown());

                    // Vehicles off too: the shipments.
                    Field<DevExpress.XtraBars.BarButtonItem>(form, "btnF13U").PerformClick();
                    server.WaitFor(() => shown().SequenceEqual(new[] { 101 }));
                    Assert.Empty(server.Errors);
                    Assert.Equal(new[] { 101 }, shown());
                }
            }
        }

        [Fact]
        public void VehicleSavedInTheTerminalIsListedOnItsPage()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CdRoleConfig { Items = new List<CdRoleConfigItem> { new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София", CdBrirenexRoleProfile = new CdBrirenexRoleProfile() } } });
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                // Only vehicle 501 has an item row, and its Details text is stored.
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, CDWarehouseId = 1, TransportCdType = ExternalTransportCdTypes.Receiving });
                server.Store.Save(new CDItemDTO { ItemId = 501, ItemTypeId = 3, Details = "превозно средство 501", Status = "exp" });
                // A vehicle saved since (ExternalTransportSave), of this terminal and of another.
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 503, CDWarehouseId = 1, TransportCdType = ExternalTransportCdTypes.Receiving });
                // Vehicle 505 belongs to warehouse 2, so it must not appear in terminal 1's list.
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 505, CDWarehouseId = 2, TransportCdType = ExternalTransportCdTypes.Receiving });
                using (var form = new CdManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    // Formats each listed item as its id and Details, ordered by id, so the
                    // comparison also checks the details text.
                    Func<string[]> shown = () => (Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Cast<CDItemDTO>() ?? new CDItemDTO[0]).OrderBy(i => i.ItemId).Select(i => i.ItemId + " " + i.Details).ToArray();
                    server.WaitFor(() => shown().Length > 1);
                    server.Errors.RemoveAll(e => e.Contains("LoadSettingsPermission"));
                    // Waits a second time after the errors are cleared, so that both vehicles are
                    // listed before the assert.
                    server.WaitFor(() => shown().Length > 1);

                    Assert.Empty(server.Errors);
                    // Vehicle 503 has no stored item, yet it is expected with a details text of
                    // the same form as 501's. 505, from the other warehouse, is expected to be
                    // absent.
                    Assert.Equal(new[] { "501 превозно средство 501", "503 превозно средство 503" }, shown());
                }
            }
        }

        [Fact]
        public void ExpeditionRowMenuOfAVehicleKeepsTheEditHiddenThatTheRoleHides()
        {
            using (var server = new StandInServer())
            {
                // HideExtransEdit on terminal 1's expedition restrictions is the setting whose
                // effect on the row menu is checked.
                server.Store.Save(new CdRoleConfig { Items = new List<CdRoleConfigItem> { new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София", CdBrirenexRoleProfile = new CdBrirenexRoleProfile(),
                    CdWarehouseExpeditionUiRestrictions = new CdWarehouseExpeditionUiRestrictions { HideExtransEdit = true } } } });
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                // 501 is a receiving vehicle and 502 an expedition vehicle. Only 502 is expected
                // on the expedition list.
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 501, CDWarehouseId = 1, TransportCdType = ExternalTransportCdTypes.Receiving });
                server.Store.Save(new ExternalTransportDTO { ExternalTransportId = 502, CDWarehouseId = 1, TransportCdType = ExternalTransportCdTypes.Expedition });
                foreach (var item in new[] { new CDItemDTO { ItemId = 501, ItemTypeId = 3 }, new CDItemDTO { ItemId = 502, ItemTypeId = 3 } })
                    server.Store.Save(item);
                using (var form = new CdManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Count > 0);
                    server.Errors.RemoveAll(e => e.Contains("LoadSettingsPermission"));
                    // The expedition list is loaded only after its ribbon page is selected, so the
                    // next wait follows this switch.
                    Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon").SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "ribbonPage3");
                    server.WaitFor(() => Field<BindingSource>(form, "cdExpInsert.cDItemsBS")?.Count > 0);

                    // The user opens the menu of the vehicle row.
                    var menu = Field<DevExpress.XtraBars.PopupMenu>(form, "cdExpInsert.pickingPopupMenu");
                    // The menu is shown because the visibility of its items is read while it is
                    // open. It is hidden again before the asserts.
                    menu.ShowPopup(System.Drawing.Point.Empty);
                    var shown = Field<DevExpress.XtraBars.BarButtonItem>(form, "cdExpInsert.btnExtransEdit").Visibility;
                    menu.HidePopup();

                    Assert.Empty(server.Errors);
                    Assert.Equal(502, Field<BindingSource>(form, "cdExpInsert.cDItemsBS").Cast<CDItemDTO>().Single().ItemId);
                    // Never is the expected visibility, as set by the role config's
                    // HideExtransEdit.
                    Assert.Equal(DevExpress.XtraBars.BarItemVisibility.Never, shown);
                }
            }
        }

        [Fact]
        public void ExpeditionCourseThatFailsToLoadLeavesNoOtherCourseInTheDetails()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new CdRoleConfig { Items = new List<CdRoleConfigItem> { new CdRoleConfigItem { CdWarehouseId = 1, CdWarehouseName = "Терминал София", CdBrirenexRoleProfile = new CdBrirenexRoleProfile() } } });
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                // Only course 201 is stored. Its empty destination and lup lists give the details
                // control something to show.
                server.Store.Save(new RoadCourseContainer { CourseId = 201, MasterDestination = "Германия", Destinations = new List<RoadCourseDestinationContainer>(), Lups = new List<RoadCourseLupContainer>() });
                // Course 206 is listed, but the server holds no course of that id.
                foreach (var item in new[] { new CDItemDTO { ItemId = 201, ItemTypeId = 1, Status = "exp" }, new CDItemDTO { ItemId = 206, ItemTypeId = 1, Status = "exp" } })
                    server.Store.Save(item);
                using (var form = new CdManagerForm(server.MainForm, server.Role))
                {
                    form.Show();
                    server.WaitFor(() => Field<BindingSource>(form, "cdRcvInsert.cDItemsBS")?.Count > 0);
                    server.Errors.RemoveAll(e => e.Contains("LoadSettingsPermission"));
                    Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon").SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "ribbonPage3");
                    // Reads the text of a label in the course details. It gives null while that
                    // control does not exist yet.
                    Func<string> shown = () => Field<Control>(form, "cdExpInsert.courseBundle2Control.courseDetailsControl.l1")?.Text;
                    // The first expedition row, course 201, is shown in the details before the
                    // move.
                    server.WaitFor(() => shown()?.Contains("201") == true);

                    // The user goes from course 201 to course 206.
                    var items = Field<BindingSource>(form, "cdExpInsert.cDItemsBS");
                    // Moving the binding source's position to course 206 triggers a load that the
                    // server cannot answer.
                    items.Position = items.Cast<CDItemDTO>().ToList().FindIndex(i => i.ItemId == 206);
                    // The condition never becomes true, so this wait only gives the failing load
                    // time to report its error before the asserts.
                    server.WaitFor(() => false);

                    // Exactly one error is expected, and it comes from LoadRoadCourse. The label
                    // must then be empty instead of still showing course 201.
                    Assert.Contains("LoadRoadCourse", Assert.Single(server.Errors));
                    Assert.Equal("", shown());
                }
            }
        }
    }
}
