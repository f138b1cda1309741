/*
 * Shows the main data of one road course as a single row in a read-only grid. Rfl loads the course
 * by id through BrirenexService and binds it, and the grid is built on first access. A
 * ServiceException is swallowed. Other exceptions are logged through the main form, and the grid
 * keeps its previous content.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.ManagerInterface.Parts
{
    /// <summary>
    /// Main data of a road course.
    /// </summary>
    public class CourseInfoControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public CourseInfoControl(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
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

        /// <summary>Loads the course and shows its main data.</summary>
        public void Rfl(int CourseId)
        {
            try
            {
                RoadCourseContainer course = new BrirenexService(mainForm, role).LoadRoadCourse(CourseId);
                // A lone object is not a valid DataGridView data source, so the loaded course is
                // wrapped in a list of one to show as a single row.
                Grid.DataSource = new List<RoadCourseContainer> { course };
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
