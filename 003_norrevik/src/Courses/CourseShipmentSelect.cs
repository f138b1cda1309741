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
    /// Picks one of the shipments of a road course (to take it out of the course).
    /// </summary>
    public class CourseShipmentSelect : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexRoleProfile profile;
        private RoadCourseContainer roadCourse;

        public CourseShipmentSelect(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, RoadCourseContainer RoadCourse)
        {
            mainForm = MainForm;
            role = Role;
            profile = Profile;
            roadCourse = RoadCourse;
            Load += (s, e) =>
            {
                try
                {
                    Pick(new BrirenexService(mainForm, role).GetCourseShipments(roadCourse.CourseId), "ShipmentIndex", string.Format("Пратки в курс {0}", roadCourse.CourseId));
                }
                catch (ServiceException) { }
                catch (Exception ex)
                {
                    mainForm.GetLogger().LogException(ex.Message, ex, true);
                }
            };
        }

        public ShipmentContainer GetSelectedShipment()
        {
            return PickedItem as ShipmentContainer;
        }
    }
}
