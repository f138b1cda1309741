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
    /// Creates a new road course: the course data are edited in place; the destinations are those of the profile.
    /// </summary>
    public class CourseCreateForm : PlainEditForm
    {
        private IMainForm mainForm;
        private object courseDestinations;
        private RoadCourseContainer roadCourse;

        public CourseCreateForm(IMainForm MainForm, object CourseDestinations, RoadCourseContainer RoadCourse)
        {
            mainForm = MainForm;
            courseDestinations = CourseDestinations;
            roadCourse = RoadCourse;
            Edit(roadCourse, "Нов курс");
        }
    }
}
