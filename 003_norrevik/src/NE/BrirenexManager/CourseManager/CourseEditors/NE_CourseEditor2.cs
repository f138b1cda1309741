using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio.NE;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseEditors
{
    /// <summary>
    /// Reorders a road course of a line: its shipments, destinations and loading/unloading points
    /// in NE_CourseBundle5Control, opened on the page ActivePage names. Each move up or down is
    /// saved on the server as it is made, so the dialog only closes.
    /// </summary>
    public class NE_CourseEditor2 : XtraForm
    {
        private NE_CourseBundle5Control courseBundle;

        public NE_CourseEditor2(StartupContext StartupContext, int CourseId, int ActivePage)
        {
            ClientSize = new Size(900, 640);
            courseBundle = new NE_CourseBundle5Control(StartupContext) { Dock = DockStyle.Fill };
            var buttonsPanel = new Panel { Dock = DockStyle.Bottom, Height = 40, Width = ClientSize.Width };
            var btnClose = new SimpleButton { Text = "Затвори", Size = new Size(90, 26), Anchor = AnchorStyles.Right | AnchorStyles.Top, DialogResult = DialogResult.Cancel };
            btnClose.Location = new Point(buttonsPanel.Width - 100, 7);
            buttonsPanel.Controls.Add(btnClose);
            Controls.Add(courseBundle);
            Controls.Add(buttonsPanel);
            CancelButton = btnClose;
            StartPosition = FormStartPosition.CenterParent;
            Text = string.Format("Пренареждане на курс {0}", CourseId);
            Load += (s, e) =>
            {
                courseBundle.SetRoadCourse(new RoadCourseContainer { CourseId = CourseId });
                courseBundle.SetActivePage(ActivePage);
            };
        }
    }
}
