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
    /// Compact tile with the main data of one road course.
    /// </summary>
    public class CourseTile : XtraUserControl
    {

        public CourseTile()
        {
        }

        private Label valuesLabel;

        public void UpdateValues(RoadCourseContainer RoadCourse)
        {
            if (valuesLabel == null)
            {
                valuesLabel = new Label { Dock = DockStyle.Fill };
                Controls.Add(valuesLabel);
            }
            valuesLabel.Text = RoadCourse == null ? "" : string.Format("Курс {0}", RoadCourse.CourseId);
        }

        public void ClearDs()
        {
            UpdateValues(null);
        }
    }
}
