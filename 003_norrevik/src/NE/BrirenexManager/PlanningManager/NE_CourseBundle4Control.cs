using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.PlanningManager
{
    /// <summary>
    /// The courses placed in the three lanes of the route planner, shown beside it.
    /// </summary>
    public class NE_CourseBundle4Control : XtraUserControl
    {
        private welnerio.NE.StartupContext startupContext;
        private NE_RoutePlannerControl planner;

        public NE_CourseBundle4Control(welnerio.NE.StartupContext StartupContext, NE_RoutePlannerControl Planner)
        {
            startupContext = StartupContext;
            planner = Planner;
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

        /// <summary>The course ids shown in the three planner lanes; 0 is an empty lane.</summary>
        public int[] lanes = new int[3];
        private NE_McoBrirenexLine line;

        public void SetLine(NE_McoBrirenexLine Line)
        {
            line = Line;
        }

        /// <summary>Shows the courses placed in the planner lanes.</summary>
        public void Rfl()
        {
            try
            {
                var service = new BrirenexService(startupContext.MainForm, startupContext.Role);
                var courses = new List<RoadCourseContainer>();
                foreach (int courseId in lanes)
                    if (courseId > 0)
                        courses.Add(service.LoadRoadCourse(courseId));
                Grid.DataSource = courses;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                startupContext.MessageDisplayService.ShowException(ex);
            }
        }
    }
}
