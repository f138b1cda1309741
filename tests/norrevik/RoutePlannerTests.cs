/*
 * Drives the route planner control on a shown form against a StandInServer whose store holds a
 * config, one course and its road container, then sets a line whose course-list selector fills the
 * course pool. The test reaches the planner's private fields by reflection through Field and
 * clicks the pool's "В линия 2" toolbar item. It then checks that the course lands in lane 2 only,
 * that line1 stays empty, and that the pool's lanes array records the course id in the second
 * slot.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using norrevik.NE.BrirenexManager.PlanningManager;
using welnerio.NE;
using welnerio.Services;
using Xunit;

namespace tests
{
    /// <summary>
    /// norrevik's route planner: the course pool beside the lanes lists the line's new courses,
    /// and the one chosen there goes to the lane the user names.
    /// </summary>
    public class NorrevikRoutePlannerTests
    {
        /// <summary>
        /// Looks the field up by exact name on the owner's own type only, so a field declared on a
        /// base type, or a renamed one, makes GetField return null and the call throw.
        /// </summary>
        private static T Field<T>(object owner, string name)
        {
            return (T)owner.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(owner);
        }

        [Fact]
        public void CourseChosenInThePoolIsSetToTheLaneNamed()
        {
            using (var server = new StandInServer())
            using (var form = new Form())
            {
                server.Store.Save(new BrirenexConfig { BrandedServices = new List<BrandedService>() });
                server.Store.Save(new NE_CourseDTO { CourseId = 7, CarrierNameSummary = "Карго Транс ЕООД" });
                server.Store.Save(new RoadCourseContainer { CourseId = 7, CarrierName = "Карго Транс ЕООД", Destinations = new List<RoadCourseDestinationContainer>(), Lups = new List<RoadCourseLupContainer>() });
                var context = new StartupContext { MainForm = server.MainForm, Role = server.Role };
                // The shipment factory hands the planner an empty list, so the course pool is the
                // only part with data.
                var planner = new NE_RoutePlannerControl(context, () => new NE_Service<List<NE_Shipment02DTO>>(null, new List<NE_Shipment02DTO>()), null) { Dock = DockStyle.Fill };
                form.Controls.Add(planner);
                form.Show();

                planner.SetLine(new NE_McoBrirenexLine { LineCode = "BG-DE", SelectorsInfo = new List<SelectorsInfoItem> { new SelectorsInfoItem { SelectorType = "COURSE LIST", Tag1 = "BGDE" } } });
                var pool = Field<NE_CourseBundle4Control>(planner, "coursePool");
                var grid = pool.Controls.OfType<DataGridView>().Single();
                // Exactly one row is expected: the single course seeded under id 7.
                Assert.Equal(1, grid.Rows.Count);
                pool.Controls.OfType<ToolStrip>().Single().Items.Cast<ToolStripItem>().Single(i => i.Text == "В линия 2").PerformClick();

                Assert.Empty(server.Errors);
                Assert.Equal(7, Field<NE_CourseBundle3Control>(planner, "line2").GetRoadCourse().CourseId);
                Assert.Null(Field<NE_CourseBundle3Control>(planner, "line1").GetRoadCourse());
                // lanes holds one course id per lane, with 0 for an empty lane; { 0, 7, 0 } puts
                // course 7 in the second of three lanes and nowhere else.
                Assert.Equal(new[] { 0, 7, 0 }, pool.lanes);
            }
        }
    }
}
