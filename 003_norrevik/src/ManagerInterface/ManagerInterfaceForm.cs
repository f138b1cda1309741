/*
 * Shows road courses from a service in a filterable grid, with a details panel for the selected
 * course below it. On load a one-shot timer reads the role's configuration, sets the window title
 * from it and runs the first fetch. The status toggle buttons and the refresh button all rerun
 * that same fetch. Changing the current row restarts a second timer, and its tick loads details
 * for whatever row is current then. The grid layout is written to a user file on each layout
 * change, and a default copy is taken at construction so it can be restored.
 */
using DevExpress.Utils;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;


namespace norrevik.ManagerInterface
{
    public partial class ManagerInterfaceForm : DevExpress.XtraBars.Ribbon.RibbonForm
    {
        private const string coursesViewLayoutFileNameDefault = "CoursesViewLayoutFileNameDefault.xml";
        private const string coursesViewLayoutFileName = "CoursesViewLayoutFileName.xml";
        /// <summary>
        /// Builds only the designer parts: the services, role, main form and details control stay
        /// null, so the handlers below need the other constructor.
        /// </summary>
        public ManagerInterfaceForm()
        {
            InitializeComponent();
        }
        private IMainForm mainForm;

        private RoleContainer role;
        private welnerio.Services.ConfigurationService configurationService;
        private welnerio.Services.BrirenexService brirenexService;
        private Parts.CourseDetailsControl courseDetailsControl;
        
        public ManagerInterfaceForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;

            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;

            configurationService = new welnerio.Services.ConfigurationService(mainForm, role);
            brirenexService = new welnerio.Services.BrirenexService(mainForm, role, null);

            courseDetailsControl = new Parts.CourseDetailsControl(mainForm, role);
            courseDetailsControl.Parent = detailsControl;
            courseDetailsControl.Dock = DockStyle.Fill;

            // Saving the default before loading the user file makes the default snapshot hold the
            // designer layout, not a layout saved earlier by the user.
            FormLayoutSaveAdapter.Save(coursesView, coursesViewLayoutFileNameDefault);
            FormLayoutSaveAdapter.Load(coursesView, coursesViewLayoutFileName);

            labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);
        }

        private enolasoapclient.AldedorSvc.BrirenexRoleConfig brirenexRoleConfig;

        private void Rfl()
        {
            try
            {
                // Each pressed toggle adds its status code. For example, with only the two toggles
                // pressed by default (new and departed), FilterCodes becomes "NEW,DEP".
                List<string> selectedCodes = new List<string>();

                if (btnFilterNew.Down)
                    selectedCodes.Add("NEW");

                if (btnFilterDep.Down)
                    selectedCodes.Add("DEP");

                if (btnFilterArv.Down)
                    selectedCodes.Add("ARV");

                if (btnFilterFch.Down)
                    selectedCodes.Add("FCH");

                if (btnFilterArc.Down)
                    selectedCodes.Add("ARC");

                // brirenexRoleConfig is set only in init_Tick, so a refresh before that ends in the
                // general catch.
                var req = new enolasoapclient.AldedorSvc.CoursesForManagesSelectReq() {
                    FilterGroup = brirenexRoleConfig.ConfigManagers.FilterGroup,
                    FilterCodes = string.Join(",", selectedCodes)
                };

                var res = brirenexService.CoursesForManagesSelect(req);

                // Rebinding replaces the grid rows and can move the current row, which triggers
                // coursesBS_CurrentChanged and so a details reload.
                coursesBS.DataSource = res.Courses;
            }
            catch (welnerio.Services.ServiceException)
            { }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }
        private void ManagerInterfaceForm_Load(object sender, EventArgs e)
        {
            // The work runs on the first tick, after Load has returned.
            init.Enabled = true;
        }
        private void init_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once, even when loading the configuration
            // throws.
            init.Enabled = false;

            try
            {
                // Rfl reads this field, so it must be assigned before the first fetch below.
                brirenexRoleConfig = configurationService.LoadBrirenexRoleConfig();

                this.Text = brirenexRoleConfig.ConfigManagers.Title;

                Rfl();
            }
            catch (welnerio.Services.ServiceException)
            { }
            catch (Exception exception)
            {
                mainForm.GetLogger().LogException(exception.Message, exception, true);
            }
        }

        private void btnCoursesRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }

        private void coursesBS_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on again restarts its interval. Several row changes within
            // one interval lead to a single details load.
            detailsRfl.Enabled = false;
            detailsRfl.Enabled = true;
        }

        private void detailsRfl_Tick(object sender, EventArgs e)
        {
            detailsRfl.Enabled = false;

            var dto = coursesBS.Current as enolasoapclient.AldedorSvc.RoadCourseManagerDTO;

            // With no current row, such as after an empty result, the panel keeps the details it
            // already shows.
            if (null == dto)
                return;
            
            courseDetailsControl.Rfl(dto.CourseId);
        }

        private void coursesView_Layout(object sender, EventArgs e)
        {
            // Every layout change, including column moves and resizes, is written to the user file
            // at once.
            FormLayoutSaveAdapter.Save(coursesView, coursesViewLayoutFileName);
        }
        private void btnDefaultLayoutRestore_ItemClick(object sender, ItemClickEventArgs e)
        {
            FormLayoutSaveAdapter.Load(coursesView, coursesViewLayoutFileNameDefault);
        }
        private void btnLayoutSave_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Nothing is written unless the user answers Yes.
            if (DialogResult.Yes != XtraMessageBox.Show("Запис на изгледа. Моля потвърдете", "Запис на изгледа", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk))
                return;

            FormLayoutSaveAdapter.Save(coursesView, coursesViewLayoutFileName);
        }
    }
}
