/*
 * Keeps one road course for each planner lane in a three-slot array and shows the filled slots in
 * a read-only grid that is created on first use. The SetRoadCourse methods only store a course, so
 * the grid changes only when Rfl runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Courses
{
    /// <summary>
    /// The courses placed in the three lanes of the route planner, shown beside it.
    /// </summary>
    public class CourseBundle4Control : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private RoutePlannerControl1 planner;

        public CourseBundle4Control(IMainForm MainForm, RoleContainer Role, RoutePlannerControl1 Planner)
        {
            mainForm = MainForm;
            role = Role;
            planner = Planner;
        }

        private BrirenexRoleProfile profile;
        /// <summary>
        /// Slots 0, 1 and 2 belong to lanes 1, 2 and 3, and an empty lane is a null slot.
        /// </summary>
        private RoadCourseContainer[] courses = new RoadCourseContainer[3];

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            profile = Profile;
        }

        private DataGridView grid;

        private DataGridView Grid
        {
            get
            {
                if (grid == null)
                {
                    grid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
                    Controls.Add(grid);
                }
                return grid;
            }
        }

        public void SetRoadCourse1(RoadCourseContainer RoadCourse) { courses[0] = RoadCourse; }
        public void SetRoadCourse2(RoadCourseContainer RoadCourse) { courses[1] = RoadCourse; }
        public void SetRoadCourse3(RoadCourseContainer RoadCourse) { courses[2] = RoadCourse; }

        /// <summary>Shows the courses chosen for the three planner lanes.</summary>
        public void Rfl()
        {
            Grid.DataSource = null;
            // Null slots are dropped and a new list is built on every call. For example, with only
            // lanes 1 and 3 set, the grid shows two rows, with lane 1's course first.
            Grid.DataSource = System.Linq.Enumerable.ToList(System.Linq.Enumerable.Where(courses, w => w != null));
        }
    }
}
