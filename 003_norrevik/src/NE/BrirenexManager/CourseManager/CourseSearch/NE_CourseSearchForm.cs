/*
 * Window that hosts a course search panel filling its client area. The panel is created from the
 * startup context's main form and role in the constructor, but its Init runs only from the Load
 * handler. The optional line changes only the caption: with a line, its LineName is appended to
 * the title.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using norrevik.Courses;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseSearch
{
    /// <summary>
    /// Modeless road course search opened from the shell and the line manager: the course search
    /// panel fills the window.
    /// </summary>
    public class NE_CourseSearchForm : XtraForm
    {
        private StartupContext startupContext;
        private NE_McoBrirenexLine line;
        private CourseSearchControl courseSearchControl;

        public NE_CourseSearchForm(StartupContext StartupContext, NE_McoBrirenexLine Line)
        {
            startupContext = StartupContext;
            line = Line;
            courseSearchControl = new CourseSearchControl(startupContext.MainForm, startupContext.Role) { Dock = DockStyle.Fill };
            Controls.Add(courseSearchControl);
            ClientSize = new Size(1100, 700);
            Text = line == null ? "Търсене на курсове" : "Търсене на курсове - " + line.LineName;
            Load += new EventHandler(NE_CourseSearchForm_Load);
        }

        private void NE_CourseSearchForm_Load(object sender, EventArgs e)
        {
            courseSearchControl.Init();
        }
    }
}
