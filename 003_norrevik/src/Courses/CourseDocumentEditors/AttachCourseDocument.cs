using System;
using System.IO;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.Courses.CourseDocumentEditors
{
    /// <summary>
    /// Attaches a file to a road course as a document of the given type. The file is chosen when
    /// the dialog opens; cancelling the file choice closes it with Cancel.
    /// </summary>
    public class AttachCourseDocument : Form
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private NDocTypes nDocType;
        private int courseId;

        public AttachCourseDocument(IMainForm MainForm, RoleContainer Role, NDocTypes NDocType, int CourseId)
        {
            mainForm = MainForm;
            role = Role;
            nDocType = NDocType;
            courseId = CourseId;
            Text = "Прикачане на документ към курс";
            ShowInTaskbar = false;
            Opacity = 0;
            Shown += new EventHandler(AttachCourseDocument_Shown);
        }

        private void AttachCourseDocument_Shown(object sender, EventArgs e)
        {
            DialogResult = Attach(mainForm, role, courseId, nDocType) ? DialogResult.OK : DialogResult.Cancel;
            Close();
        }

        /// <summary>
        /// Asks for a file and attaches it to the course, typed when a type is given; false when
        /// nothing was attached.
        /// </summary>
        internal static bool Attach(IMainForm MainForm, RoleContainer Role, int CourseId, NDocTypes? NDocType)
        {
            using (var ofd = new OpenFileDialog { Filter = "Всички файлове|*.*", Title = "Прикачане на документ" })
            {
                if (ofd.ShowDialog() != DialogResult.OK)
                    return false;
                try
                {
                    var request = new AttachExternalDocumentToCourseRequest
                    {
                        CourseId = CourseId,
                        Attachment = new AttachmentBinary { FullFileName = ofd.FileName, Content = File.ReadAllBytes(ofd.FileName) }
                    };
                    if (NDocType.HasValue)
                        request.NDocType = NDocType.Value;
                    new BrirenexService(MainForm, Role).AttachExternalDocumentToCourse(request);
                    return true;
                }
                catch (ServiceException) { return false; }
                catch (Exception ex)
                {
                    MainForm.GetLogger().LogException(ex.Message, ex, true);
                    return false;
                }
            }
        }
    }
}
