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
    /// Shipments of a road course.
    /// </summary>
    public class CourseShipmentsControl : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;

        public CourseShipmentsControl(IMainForm MainForm, RoleContainer Role)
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

        /// <summary>Shows the shipments of the course.</summary>
        public void Rfl(int CourseId)
        {
            try
            {
                Grid.DataSource = new BrirenexService(mainForm, role).GetCourseShipments(CourseId);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
