/*
 * Runs the BRIRENEX manager window and BrirenexService against a server whose store the tests fill
 * first and read back last. The first test opens the window and waits for the shipment list to
 * fill. It then turns on the filter for cancelled shipments and cancels a shipment, confirming the
 * dialog with Yes. Next it moves to the courses page and archives a course the same way, and
 * checks that only shipment 101 and course 201 changed. The second test attaches a file to a
 * course and checks that the course lists that document alone. Private fields and handlers are
 * reached by reflection through Field and Click.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager;
using welnerio.NE;
using Xunit;

namespace tests
{
    /// <summary>
    /// State changes reach the rows the BRIRENEX window lists: a cancelled shipment's row takes the code its list asks
    /// for, an archived course's row its state; the other rows keep theirs.
    /// </summary>
    public class NorrevikBrirenexStateTests
    {
        /// <summary>
        /// Follows a dotted path of field names from owner. For example,
        /// "shipmentsManagerControl.shipmentsBS" reads the form's shipmentsManagerControl field and
        /// then that control's shipmentsBS field. A name that is not found, or a null value
        /// anywhere on the path, gives default(T) rather than an exception. This lets a WaitFor
        /// condition poll the path before the control has loaded it.
        /// </summary>
        private static T Field<T>(object owner, string path)
        {
            object o = owner;
            foreach (var name in path.Split('.'))
            {
                FieldInfo f = null;
                // Type.GetField does not return private fields declared on a base type, so each
                // name is looked up on the runtime type and then up the BaseType chain until one
                // matches.
                for (var t = o.GetType(); t != null && f == null; t = t.BaseType)
                    f = t.GetField(name, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance);
                o = f == null ? null : f.GetValue(o);
                // Stops at the first null, so later names are never looked up on a missing object.
                if (o == null) return default(T);
            }
            // The cast throws InvalidCastException when the field found at the end of the path is
            // not a T.
            return (T)o;
        }

        /// <summary>
        /// Calls an event handler by name with a null sender and null event args. The handler must
        /// be a non-public instance method found on the control's runtime type.
        /// </summary>
        private static void Click(object control, string handler)
        {
            control.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(control, new object[] { null, null });
        }

        [Fact]
        public void CancelledShipmentAndArchivedCourseShowTheirStateOnTheirRows()
        {
            using (var server = new StandInServer())
            {
                // The role configuration saved below holds this one line, with a single "SHIPMENTS
                // LIST" selector and empty template and EDI profile lists.
                var line = new NE_McoBrirenexLine
                {
                    LineCode = "BG-DE", LineName = "България - Германия",
                    SelectorsInfo = new List<SelectorsInfoItem> { new SelectorsInfoItem { SelectorType = "SHIPMENTS LIST", Tag1 = "SOF" } },
                    ShipmentTemplates = new List<ShipmentDestination>(), EDIProfiles = new List<EDIProfile>()
                };
                server.Store.Save(new NE_BrirenexRoleConfig { Lines = new List<NE_McoBrirenexLine> { line } });
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                var main = new Main { ShipmentIndex = "", CustomerName = "Алфа ООД", ConsignorName = "", ConsigneeName = "", Incoterms = "", IncotermsCountryCode = "", IncotermsPlace = "" };
                var point = new Lp { CountryCode = "BG", PostCode = "1000", SiteName = "София", AddressComment = "", OwnerName = "" };
                var memo = new Memo { LpContacts = "", LpContactPhones = "", LpContactEmails = "", UpContacts = "", UpContactPhones = "", UpContactEmails = "", Ups = new List<SpUp>() };
                // Both shipments get an Sg record that shares the same main, point and memo
                // objects and differs only in ShipmentId.
                foreach (int id in new[] { 101, 102 })
                    server.Store.Save(new Sg { ShipmentId = id, Main = main, Lp = point, Up = new Up { CountryCode = "DE", PostCode = "80331", SiteName = "Мюнхен", AddressComment = "", OwnerName = "" }, Memo = memo, Ref = new Ref { References = new List<SpRef>() }, Fin = new Fin(), Customs = new SgCustoms(), Tugs = new SpTugs { Items = new List<SpTug>() } });
                // Both shipments start as "new", and only 102 is linked to a course (202), so a
                // status change on one row shows up against the unchanged other.
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 101, customer_name = "Алфа ООД", status_code = "new" });
                server.Store.Save(new NE_Shipment02DTO { shipment_id = 102, CourseLinkId = 202, customer_name = "Бета АД", status_code = "new" });
                // Only shipment 101 has a ShipmentContainer and only course 201 a
                // RoadCourseContainer; the assertions expect the cancel and the archive to land on
                // exactly these ids.
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, ShipmentIndex = "", Status = ShipmentStatusTypes.Register });
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД", CourseStatusName = "нов" });
                server.Store.Save(new NE_CourseDTO { CourseId = 202, CarrierName = "Делта Карго", CourseStatusName = "нов" });
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                using (var form = new NE_BrirenexManagerForm(new StartupContext { MainForm = server.MainForm, Role = server.Role }))
                {
                    form.Show();
                    // A null path result turns the comparison false through ?., so polling goes on
                    // until the shipment binding source holds at least one row.
                    server.WaitFor(() => Field<BindingSource>(form, "shipmentsManagerControl.shipmentsBS")?.Count > 0);
                    // The user shows the cancelled ones too: the list asks for "can".
                    Field<DevExpress.XtraBars.BarToggleSwitchItem>(form, "btnShipmentsFilter5").Checked = true;
                    // Checked is set first so that the handler reads the toggle's new state when
                    // it rebuilds the list request.
                    Click(form, "btnShipmentsFilter5_CheckedChanged");
                    // Dialogs.Answer runs the cancel click and answers the confirmation it raises
                    // with Yes.
                    Dialogs.Answer(() => Click(Field<object>(form, "shipmentsManagerControl"), "btnCancelShipment_ItemClick"), DialogResult.Yes);

                    Field<DevExpress.XtraBars.Ribbon.RibbonControl>(form, "ribbon").SelectedPage = Field<DevExpress.XtraBars.Ribbon.RibbonPage>(form, "CoursesPage");
                    // The course list is filled only after its page is selected, so the test waits
                    // for coursesBS to have rows before archiving.
                    server.WaitFor(() => Field<BindingSource>(form, "courseManagerControl.coursesBS")?.Count > 0);
                    Dialogs.Answer(() => Click(Field<object>(form, "courseManagerControl"), "btnArchiveSet_ItemClick"), DialogResult.Yes);

                    // Any failed server call during the steps above is recorded in Errors and
                    // fails the test here.
                    Assert.Empty(server.Errors);
                    // ToDictionary throws on a repeated shipment_id, so duplicate rows saved for
                    // one shipment would also fail the test.
                    var shipments = server.Store.Items(typeof(NE_Shipment02DTO)).Cast<NE_Shipment02DTO>().ToDictionary(s => s.shipment_id, s => s.status_code);
                    Assert.Equal("can", shipments[101]);
                    Assert.Equal("new", shipments[102]);
                    var courses = server.Store.Items(typeof(NE_CourseDTO)).Cast<NE_CourseDTO>().ToDictionary(c => c.CourseId, c => c.CourseStatusName);
                    // Course 201 takes "Archived" while 202 keeps the "нов" it was stored with.
                    Assert.Equal("Archived", courses[201]);
                    Assert.Equal("нов", courses[202]);
                }
            }
        }

        [Fact]
        public void AttachedFileIsListedAmongItsCourseDocuments()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new RoadCourseContainer { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                // Course 202 already has a document; it must not appear in course 201's list.
                server.Store.Save(new RoadCourseDocumentContainer { RoadCourseDocumentId = 1, CourseId = 202, Title = "Заявка към превозвач" });
                var service = new welnerio.Services.BrirenexService(server.MainForm, server.Role);

                var document = service.AttachExternalDocumentToCourse(new AttachExternalDocumentToCourseRequest
                {
                    CourseId = 201,
                    Attachment = new AttachmentBinary { FullFileName = "/tmp/cmr-201.pdf", Content = new byte[] { 37, 80, 68, 70 } }
                });

                Assert.Empty(server.Errors);
                Assert.Equal(201, document.CourseId);
                // Comparing against a one-item sequence holding the returned id checks both that
                // the new document is listed for 201 and that nothing else is.
                Assert.Equal(new[] { document.RoadCourseDocumentId }, service.GetCourseDocuments(201).Select(d => d.RoadCourseDocumentId));
            }
        }
    }
}
