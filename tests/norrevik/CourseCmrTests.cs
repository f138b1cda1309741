/*
 * Opens the CMR creation form for course 201 with two shipments stored, only 102 linked to that
 * course. The test runs the form's init timer handler and its step-two next handler by reflection
 * and closes the PDF viewer that the creation opens. It then checks that the form ends with OK and
 * that exactly one document was stored.
 */
using System.Reflection;
using enolasoapclient.AldedorSvc;
using norrevik.Courses;
using welnerio.CommonForms;
using Xunit;

namespace tests
{
    /// <summary>
    /// A course's "CMR": the course's door shipments are listed, and "Създаване" makes a CMR for the one left ticked.
    /// </summary>
    public class NorrevikCourseCmrTests
    {
        /// <summary>
        /// Calls a non-public instance handler by name with a null sender and null event args.
        /// </summary>
        private static void Click(object owner, string handler)
        {
            owner.GetType().GetMethod(handler, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(owner, new object[] { null, null });
        }

        [Fact]
        public void DoorShipmentOfTheCourseGetsItsCmr()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new ShipmentContainer { ShipmentId = 101, LegId = 1001, CustomerName = "Алфа ООД" });
                server.Store.Save(new ShipmentContainer { ShipmentId = 102, LegId = 1002, CourseLinkId = 201, CustomerName = "Бета АД" });
                using (var form = new CreateCMRForm(server.MainForm, server.Role, new RoadCourseContainer { CourseId = 201 }, new BrirenexRoleProfile { CompanyId = 1 }))
                {
                    Click(form, "init_Tick");
                    // The viewer is closed as soon as it is shown; the watcher is set up before
                    // the click that opens it and stopped after it.
                    var viewer = Dialogs.OnShown<PdfViewerForm>(f => f.Close());
                    Click(form, "btnStep2Next_Click");
                    viewer.Stop();

                    Assert.Empty(server.Errors);
                    Assert.Equal(System.Windows.Forms.DialogResult.OK, form.DialogResult);
                    // One stored document means the CMR was made for just the course's shipment.
                    Assert.Single(server.Store.Items(typeof(NDocDTO)));
                }
            }
        }
    }
}
