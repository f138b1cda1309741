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
    /// Edits a road course in place and saves it on OK.
    /// </summary>
    public class CourseEditor2 : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private BrirenexRoleProfile profile;
        private RoadCourseContainer roadCourse;
        private int activePage;

        public CourseEditor2(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, RoadCourseContainer RoadCourse, int ActivePage)
        {
            mainForm = MainForm;
            role = Role;
            profile = Profile;
            roadCourse = RoadCourse;
            activePage = ActivePage;
            Edit(roadCourse, "Редактиране на курс");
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
