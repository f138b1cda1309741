using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Courses.CourseSearch
{
    /// <summary>
    /// Modeless road course search: the course search panel fills the window.
    /// </summary>
    public class CourseSearchForm : XtraForm
    {
        private CourseSearchControl courseSearchControl;

        public CourseSearchForm(IMainForm MainForm, RoleContainer Role)
        {
            courseSearchControl = new CourseSearchControl(MainForm, Role) { Dock = DockStyle.Fill };
            Controls.Add(courseSearchControl);
            ClientSize = new Size(1100, 700);
            Text = "Търсене на курсове";
            Load += (s, e) => courseSearchControl.Init();
        }
    }
}
