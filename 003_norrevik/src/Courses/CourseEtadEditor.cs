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
    /// Edits the expected times of a road course (ETA/ETD) in place.
    /// </summary>
    public class CourseEtadEditor : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private RoadCourseContainer roadCourse;

        public CourseEtadEditor(IMainForm MainForm, RoleContainer Role, RoadCourseContainer RoadCourse)
        {
            mainForm = MainForm;
            role = Role;
            roadCourse = RoadCourse;
            Edit(roadCourse, "Очаквани времена на курса");
        }

        protected override bool Accept()
        {
            try
            {
                new BrirenexService(mainForm, role).SaveRoadCourse(roadCourse);
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
