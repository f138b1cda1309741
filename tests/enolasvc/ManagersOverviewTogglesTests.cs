/*
 * Opens the managers' overview against stored course rows and presses its status toggles through
 * reflection. After each press it checks which courses the bound list holds.
 */
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using norrevik.ManagerInterface;
using Xunit;

namespace tests
{
    /// <summary>
    /// The managers' overview lists the courses of the status toggles pressed down: the comma-joined codes text it asks by
    /// selects the courses whose course rows hold one of those codes as their status.
    /// </summary>
    public class EnolasvcManagersOverviewTogglesTests
    {
        /// <summary>
        /// Reads a private instance field by name. A wrong name makes GetField return null, so the
        /// call fails with NullReferenceException rather than a clear message.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void StatusTogglesListOnlyTheirCourses()
        {
            using (var server = new StandInServer())
            {
                server.Store.Save(new BrirenexRoleConfig { ConfigManagers = new ConfigManagers { FilterGroup = "MANAGERS", Title = "Курсове по мениджъри" } });
                server.Store.Save(new RoadCourseManagerDTO { CourseId = 201, CarrierName = "Карго Транс ЕООД" });
                server.Store.Save(new RoadCourseManagerDTO { CourseId = 202, CarrierName = "Бета Логистик АД" });
                server.Store.Save(new NE_CourseDTO { CourseId = 201, CourseStatusName = "new" });
                server.Store.Save(new NE_CourseDTO { CourseId = 202, CourseStatusName = "dep" });
                using (var form = new ManagerInterfaceForm(server.MainForm, server.Role))
                {
                    var courses = Field<BindingSource>(form, "coursesBS");
                    System.Func<int[]> listed = () => courses.Cast<RoadCourseManagerDTO>().Select(c => c.CourseId).ToArray();
                    form.Show();
                    // The list is checked only once the binding source holds rows, so the first
                    // assertion cannot read it before the load has filled it.
                    server.WaitFor(() => courses.Count > 0);
                    Assert.Equal(new[] { 201, 202 }, listed());

                    // Each click flips one toggle. Releasing "new" leaves course 202, whose status
                    // is dep. Releasing "dep" as well leaves no toggle down and nothing listed.
                    // Pressing "new" again lists 201 alone.
                    Field<BarButtonItem>(form, "btnFilterNew").PerformClick();
                    Assert.Equal(new[] { 202 }, listed());
                    Field<BarButtonItem>(form, "btnFilterDep").PerformClick();
                    Assert.Empty(listed());
                    Field<BarButtonItem>(form, "btnFilterNew").PerformClick();
                    Assert.Equal(new[] { 201 }, listed());
                    Assert.Empty(server.Errors);
                }
            }
        }
    }
}
