using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.NE;

namespace norrevik.Courses.CourseDocumentEditors
{
    /// <summary>
    /// Attaches an external document (a file of the carrier, a scan, ...) to a road course. The
    /// file is chosen when the dialog opens; the dialog ends with OK when it was attached.
    /// </summary>
    public class CourseExternalDocumentAssosiationForm : Form
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int courseId;

        public CourseExternalDocumentAssosiationForm(IMainForm MainForm, RoleContainer Role, RoadCourseContainer Course, CourseDocumentsControl Owner)
            : this(MainForm, Role, Course.CourseId)
        {
        }

        protected CourseExternalDocumentAssosiationForm(IMainForm MainForm, RoleContainer Role, int CourseId)
        {
            mainForm = MainForm;
            role = Role;
            courseId = CourseId;
            Text = "Прикачане на външен документ";
            ShowInTaskbar = false;
            Opacity = 0;
            Shown += (s, e) =>
            {
                DialogResult = AttachCourseDocument.Attach(mainForm, role, courseId, null) ? DialogResult.OK : DialogResult.Cancel;
                Close();
            };
        }
    }

    public class NE_CourseExternalDocumentAssosiationForm : CourseExternalDocumentAssosiationForm
    {
        public NE_CourseExternalDocumentAssosiationForm(StartupContext StartupContext, int CourseId, norrevik.NE.BrirenexManager.CourseManager.CourseDetails.NE_CourseDocumentsControl Owner)
            : base(StartupContext.MainForm, StartupContext.Role, CourseId)
        {
        }
    }
}
