/*
 * Hosts a seven-page tab strip for one course and fills each page on demand with its own child
 * control. Rfl(int) stores the course id and refreshes, and switching tabs calls the private Rfl
 * again with that stored id. The private Rfl looks only at the selected page. The first time a
 * page is shown, it builds that page's child control, docks it into the page and keeps it in a
 * field, then asks it to reload the course. Pages that are never shown never get a control, and
 * hidden pages are not reloaded until they are selected again.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using DevExpress.XtraTab;
using DevExpress.XtraLayout;

using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using norrevik.ManagerInterface.Parts;

namespace norrevik.ManagerInterface.Parts
{
    public partial class CourseDetailsControl : XtraUserControl
    {
        /// <summary>
        /// Handed on to every child control and used for logging; only the two-argument constructor
        /// sets it.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// The course shown by every page. It stays 0 until Rfl(int) is first called, so a tab
        /// change before then reloads each page with id 0.
        /// </summary>
        private int courseId;
        /// <summary>
        /// One cached child control per tab page. Each is null until its page is first selected,
        /// then created once and reused.
        /// </summary>
        private CourseInfoControl courseDetailsData;
        private CourseEventsControl courseEventsControl;
        private CourseFinancesControl courseFinancesControl;
        private CourseDocumentsControl courseDocumentsControl;
        private CourseShipmentsControl courseShipmentsControl;
        private CourseLocationControl courseLocationControl;
        private CourseFinanceReportControl courseFinanceReportControl;


        /// <summary>
        /// Builds the layout only and leaves mainForm and role null, so child controls created
        /// later receive nulls.
        /// </summary>
        public CourseDetailsControl()
        {
            InitializeComponent();
        }
        public CourseDetailsControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
        }

        /// <summary>
        /// Stores the id before refreshing so that later tab switches reuse the same course.
        /// </summary>
        public void Rfl(int CourseId)
        {
            this.courseId = CourseId;

            Rfl();
        }

        /// <summary>
        /// SelectedTabPage is a single page, so at most one of the seven blocks below runs per
        /// call. For example, with the Финанси page selected, only courseFinancesControl is created
        /// or reloaded.
        /// </summary>
        private void Rfl()
        {
            try
            {
                if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                {
                    if (courseDetailsData == null)
                    {
                        courseDetailsData = new CourseInfoControl(mainForm, role);
                        // Setting Parent places the new control inside its tab page; Dock Fill
                        // then makes it follow the page's size.
                        courseDetailsData.Parent = xtraTabPage1;
                        courseDetailsData.Dock = DockStyle.Fill;
                    }
                    courseDetailsData.Rfl(this.courseId);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                {
                    if (courseEventsControl == null)
                    {
                        courseEventsControl = new CourseEventsControl(mainForm, role);
                        courseEventsControl.Parent = xtraTabPage2;
                        courseEventsControl.Dock = DockStyle.Fill;
                    }
                    courseEventsControl.Rfl(this.courseId);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
                {
                    if (courseFinancesControl == null)
                    {
                        courseFinancesControl = new CourseFinancesControl(mainForm, role);
                        courseFinancesControl.Parent = xtraTabPage3;
                        courseFinancesControl.Dock = DockStyle.Fill;
                    }
                    courseFinancesControl.Rfl(this.courseId);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
                {
                    if (courseDocumentsControl == null)
                    {
                        courseDocumentsControl = new CourseDocumentsControl(mainForm, role);
                        courseDocumentsControl.Parent = xtraTabPage4;
                        courseDocumentsControl.Dock = DockStyle.Fill;
                    }
                    courseDocumentsControl.Rfl(this.courseId);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage5)
                {
                    if (courseShipmentsControl == null)
                    {
                        courseShipmentsControl = new CourseShipmentsControl(mainForm, role);
                        courseShipmentsControl.Parent = xtraTabPage5;
                        courseShipmentsControl.Dock = DockStyle.Fill;
                    }
                    courseShipmentsControl.Rfl(this.courseId);
                }

                if (xtraTabControl1.SelectedTabPage == xtraTabPage6)
                {
                    if (courseLocationControl == null)
                    {
                        courseLocationControl = new CourseLocationControl(mainForm, role);
                        courseLocationControl.Parent = xtraTabPage6;
                        courseLocationControl.Dock = DockStyle.Fill;
                    }
                    courseLocationControl.Rfl(this.courseId);
                }

                // The last page hosts CourseFinanceReportControl, whose one-argument Rfl takes the
                // company from the role configuration.
                if (xtraTabControl1.SelectedTabPage == xtraTabPage7)
                {
                    if (courseFinanceReportControl == null)
                    {
                        courseFinanceReportControl = new CourseFinanceReportControl(mainForm, role);
                        courseFinanceReportControl.Parent = xtraTabPage7;
                        courseFinanceReportControl.Dock = DockStyle.Fill;
                    }
                    courseFinanceReportControl.Rfl(this.courseId);
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                // A ServiceException is dropped without a message. Any other failure goes to the
                // main form's logger, including one thrown while building a child control.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Runs after the user picks another tab, so the newly shown page is built or reloaded for
        /// the stored course.
        /// </summary>
        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            Rfl();
        }
    }
}
