using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Courses.CourseSchedule
{
    /// <summary>
    /// Edits the event data (times, notes) of one loading or unloading point of a road course;
    /// on OK the point replaces its stored copy in the course and the course is saved.
    /// </summary>
    public class CourseEventEditFormSimple : PlainEditForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int courseId;
        private RoadCourseLupContainer lup;

        public CourseEventEditFormSimple(IMainForm MainForm, RoleContainer Role, int CourseId, RoadCourseLupContainer Lup)
        {
            mainForm = MainForm;
            role = Role;
            courseId = CourseId;
            lup = Lup;
            Edit(lup, "Събитие по курс");
        }

        protected override bool Accept()
        {
            try
            {
                BrirenexService service = new BrirenexService(mainForm, role);
                RoadCourseContainer course = service.LoadRoadCourse(courseId);
                int i = course.Lups.FindIndex(w => w.RoadCourseLupId == lup.RoadCourseLupId);
                if (i >= 0)
                    course.Lups[i] = lup;
                service.SaveRoadCourse(course);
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
