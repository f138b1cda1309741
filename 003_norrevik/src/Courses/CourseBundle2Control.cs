/*
 * Shows one road course in a tabbed panel with pages for details, schedule, finances, documents,
 * shipments, a locations grid and a finance result. The constructor builds five child controls
 * once and docks each into its page. The locations page stays hidden until Show6, and the result
 * page's control is only created the first time that page is selected. SetCourse loads the course
 * through the service and then refreshes only the selected page, and each later page switch
 * refreshes the newly selected page through the same TabPageChanged path. The restriction sets
 * stored by EnforceUiRestrictions and the profile stored by ProfileChanged are shared state that
 * TabPageChanged hands to the children, so both must be set before the pages that read them are
 * shown.
 */
#region

using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraTab;
using enolasoapclient.AldedorSvc;
using welnerio;
using norrevik.ManagerInterface.Parts;
using welnerio.Services;
using norrevik.Shipments;
using System;
using System.ComponentModel;
using System.Windows.Forms;

#endregion

namespace norrevik.Courses
{
    public class CourseBundle2Control : XtraUserControl
    {
        /// <summary>
        /// Passed to every child control and to the service, and supplies the logger used when the
        /// locations page fails.
        /// </summary>
        private readonly IMainForm mainForm;
        #region vars

        private RoleContainer role;
        /// <summary>
        /// The course last loaded by SetCourse; every page refresh in TabPageChanged reads it, and
        /// it stays null until a load succeeds.
        /// </summary>
        private RoadCourseContainer course;
        /// <summary>
        /// Created in the constructor; both SetCourse overloads and the locations page load through
        /// this one instance.
        /// </summary>
        private BrirenexService brirenexService;
        /// <summary>
        /// Set only by ProfileChanged and read when the result page is refreshed, for its
        /// CompanyId.
        /// </summary>
        private BrirenexRoleProfile profile;

        private CourseDetailsControl2 courseDetailsControl;
        private CourseEventsControl01 courseEventsControl;
        private CourseFinancesControl courseFinancesControl;
        private CourseDocumentsControl courseDocumentsControl;
        private ShipmentsManagerControl shipmentsManagerControl;
        /// <summary>
        /// Kept as a field after building the shipments control with filters hidden and no message
        /// receiver.
        /// </summary>
        private ShipmentsManagerControlConfiguration shipmentsManagerControlConfiguration;
        private CourseFinanceReportControl courseFinanceReportControl;
        private IMessageReceiver messageReceiver;
        /// <summary>
        /// These six stay null until EnforceUiRestrictions accepts a complete set; until then
        /// TabPageChanged and ProfileChanged pass nulls to the children.
        /// </summary>
        private ShipmentScheduleUiRestrictions shipmentScheduleUiRestrictions;
        private ShipmentObligationsUiRestrictions shipmentObligationsUiRestrictions;
        private ShipmentDocumentsUiRestrictions shipmentDocumentsUiRestrictions;
        private CourseScheduleUiRestrictions courseScheduleUiRestrictions;
        private CourseObligationsUiRestrictions courseObligationsUiRestrictions;
        private ShipmentUiRestrictions shipmentUiRestrictions;

        #endregion

        #region Constructor

        /// <summary>
        /// Builds only the designer layout: no child controls or service are created, so the other
        /// public methods depend on the three-argument constructor.
        /// </summary>
        public CourseBundle2Control()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Each child gets mainForm and role; only the events control also gets the message
        /// receiver, while the shipments configuration passes null for it.
        /// </summary>
        public CourseBundle2Control(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;

            ///////////////////////////////////////////////////////////
            //courseDetailsControl
            courseDetailsControl = new CourseDetailsControl2(mainForm, role);
            courseDetailsControl.Parent = xtraTabPage1;
            courseDetailsControl.Dock = DockStyle.Fill;

            //courseEventsControl
            courseEventsControl = new CourseEventsControl01(mainForm, role, messageReceiver);
            courseEventsControl.Parent = xtraTabPage2;
            courseEventsControl.Dock = DockStyle.Fill;

            ///////////////////////////////////////////////////////////
            //courseFinancesControl
            courseFinancesControl = new CourseFinancesControl(mainForm, role);
            courseFinancesControl.Parent = xtraTabPage3;
            courseFinancesControl.Dock = DockStyle.Fill;

            //////////////////////////////////////////////////////////
            //courseDocumentsControl
            courseDocumentsControl = new CourseDocumentsControl(mainForm, role);
            courseDocumentsControl.Parent = xtraTabPage4;
            courseDocumentsControl.Dock = DockStyle.Fill;

            //////////////////////////////////////////////////////////
            //shipmentsManagerControl
            shipmentsManagerControlConfiguration = new ShipmentsManagerControlConfiguration
            {
                MainForm = mainForm,
                Role = role,
                MessageReceiver = null,
                ShowFilters = false,
                InCourseSlaveMode = true
            };
            brirenexService = new BrirenexService(mainForm, role, null);
            shipmentsManagerControl = new ShipmentsManagerControl(shipmentsManagerControlConfiguration);
            shipmentsManagerControl.Parent = xtraTabPage5;
            shipmentsManagerControl.Dock = DockStyle.Fill;

            ///////////////////////////////////////////////////////////
            xtraTabPage6.PageVisible = false;
            ///////////////////////////////////////////////////////////
        }

        /// <summary>
        /// Reveals the locations page that the constructor hides; its grid is filled only once the
        /// page is actually selected.
        /// </summary>
        public void Show6()
        {
            xtraTabPage6.PageVisible = true;
        }

        /// <summary>
        /// Forwards only to the finances control; the other pages are unaffected.
        /// </summary>
        public void SetAsPartOfSearchWindow()
        {
            courseFinancesControl.SetAsPartOfSearchWindow();
        }

        /// <summary>
        /// Loads the course by Course ID
        /// </summary>
        /// <param name="CourseId"></param>
        public void SetCourse(int CourseId)
        {
            try
            {
                // The service has already shown a failure; the panel is then cleared, so a bad id
                // does not leave it showing the old course.
                course = brirenexService.LoadRoadCourse(CourseId);

                // Only the visible page reloads here; the other pages load their data when they
                // are selected.
                TabPageChanged();
            }
            catch
            {
                ClearDds();
            }
        }

        /// <summary>
        /// Reloads the given Course
        /// </summary>
        /// <param name="Course"></param>
        public void SetCourse(RoadCourseContainer Course)
        {
            try
            {
                // The passed object only supplies CourseId and is replaced by the freshly loaded
                // instance. Because the field is assigned before loading, a failed reload leaves
                // the passed object in course while ClearDds empties the children. A null Course
                // throws on CourseId, which the catch also turns into ClearDds.
                course = Course;
                course = brirenexService.LoadRoadCourse(course.CourseId);

                TabPageChanged();
            }
            catch
            {
                ClearDds();
            }
        }

        /// <summary>
        /// Each branch tests the selected page on its own, and since only one page is selected, at
        /// most one branch runs. For example, with the finances page selected, only the restriction
        /// push and RefillObligations for course.CourseId happen.
        /// </summary>
        public void TabPageChanged()
        {
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
            {
                courseDetailsControl.Rfl(course.CourseId);
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
            {
                // Restrictions are pushed again on every visit, so a set stored by
                // EnforceUiRestrictions since the last visit takes effect here before the data is
                // loaded.
                courseEventsControl.EnforceUiRestrictions(courseScheduleUiRestrictions);
                courseEventsControl.SetLups(course);
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
            {
                courseFinancesControl.EnforceUiRestrictions(courseObligationsUiRestrictions);
                courseFinancesControl.RefillObligations(course.CourseId);
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage4)
            {
                courseDocumentsControl.Rfl(course);
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage5)
            {
                shipmentsManagerControl.EnforceUiRestrictions(shipmentScheduleUiRestrictions,
                    shipmentObligationsUiRestrictions, shipmentDocumentsUiRestrictions, shipmentUiRestrictions);
                shipmentsManagerControl.Refill(course);
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage6)
            {
                try
                {
                    // ServiceException clears the locations grid without further notice; any
                    // other exception is logged.
                    GetRoadCourseLocationsRes brirenexSvcResponse = brirenexService.GetRoadCourseLocations(new GetRoadCourseLocationsReq() { CourseId = course.CourseId });
                    // The binding source switches from its design-time type to the returned list,
                    // and the grid's three columns read ProfileName, RoleName and StatusName from
                    // each item.
                    courseLocationsBS.DataSource = brirenexSvcResponse.Locations;
                }
                catch (ServiceException) { courseLocationsBS.DataSource = typeof(RoadCourseLocation); }
                catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
            }
            if (xtraTabControl1.SelectedTabPage == xtraTabPage7)
            {
                // Created on the first visit only and then reused; Rfl runs on every visit, so
                // revisits always reload the report.
                if (courseFinanceReportControl == null)
                {
                    courseFinanceReportControl = new CourseFinanceReportControl(mainForm, role);
                    courseFinanceReportControl.Parent = xtraTabPage7;
                    courseFinanceReportControl.Dock = DockStyle.Fill;
                }
                // ProfileChanged must have run before this page is selected, since the profile's
                // CompanyId is read here.
                courseFinanceReportControl.Rfl(course.CourseId, profile.CompanyId);
            }
        }

        /// <summary>
        /// Stores the profile and pushes it to the finances, documents and shipments controls,
        /// reapplying their stored restrictions. The events control gets only its restrictions, and
        /// the details control is not touched. Any exception is swallowed, so a failure part way
        /// through leaves the later children on their old profile.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                profile = Profile;
                if (courseEventsControl != null)
                {
                    courseEventsControl.EnforceUiRestrictions(courseScheduleUiRestrictions);
                }
                courseFinancesControl.ProfileChanged(profile);
                courseFinancesControl.EnforceUiRestrictions(courseObligationsUiRestrictions);
                courseDocumentsControl.ProfileChanged(profile);
                shipmentsManagerControl.ProfileChanged(profile);
                shipmentsManagerControl.EnforceUiRestrictions(shipmentScheduleUiRestrictions,
                    shipmentObligationsUiRestrictions, shipmentDocumentsUiRestrictions, shipmentUiRestrictions);
            }
            catch
            {
                // ignored
            }
        }

        /// <summary>
        /// Deallocates all dataatables
        /// </summary>
        public void ClearDds()
        {
            // Children are cleared in a fixed order, and the null checks let this run even when
            // construction did not finish. A throw from one child stops the rest and is swallowed.
            // The locations grid and the result page are not cleared here.
            try
            {
                if (courseDetailsControl != null)
                    courseDetailsControl.ClearDs();
                if (courseEventsControl != null)
                    courseEventsControl.ClearDs();
                if (courseFinancesControl != null)
                    courseFinancesControl.ClearDs();
                if (courseDocumentsControl != null)
                    courseDocumentsControl.ClearDs();
                if (shipmentsManagerControl != null)
                    shipmentsManagerControl.ClearDs();
            }
            catch
            {
                // ignored
            }
        }

        public void UpdateControlsVisibility()
        {
        }

        /// <summary>
        /// Enforce UI restrictions
        /// </summary>
        public void EnforceUiRestrictions(
            ShipmentScheduleUiRestrictions ShipmentScheduleUiRestrictions,
            ShipmentObligationsUiRestrictions ShipmentObligationsUiRestrictions,
            ShipmentDocumentsUiRestrictions ShipmentDocumentsUiRestrictions,
            CourseScheduleUiRestrictions CourseScheduleUiRestrictions,
            CourseObligationsUiRestrictions CourseObligationsUiRestrictions,
            ShipmentUiRestrictions ShipmentUiRestrictions
            )
        {
            // All or nothing: if any of the six is null, none is stored and the previous set stays
            // in force.
            if (ShipmentScheduleUiRestrictions == null || ShipmentObligationsUiRestrictions == null ||
                ShipmentDocumentsUiRestrictions == null || CourseScheduleUiRestrictions == null ||
                CourseObligationsUiRestrictions == null || ShipmentUiRestrictions == null)
                return;
            // Only stored here, not pushed to the children; they see the new set on the next page
            // visit or ProfileChanged.
            shipmentScheduleUiRestrictions = ShipmentScheduleUiRestrictions;
            shipmentObligationsUiRestrictions = ShipmentObligationsUiRestrictions;
            shipmentDocumentsUiRestrictions = ShipmentDocumentsUiRestrictions;
            courseScheduleUiRestrictions = CourseScheduleUiRestrictions;
            courseObligationsUiRestrictions = CourseObligationsUiRestrictions;
            shipmentUiRestrictions = ShipmentUiRestrictions;
        }
        #endregion

        #region event handlers

        private void CourseBundle1Control_Load(object sender, EventArgs e)
        {
            // The work is deferred to the timer so it runs after Load returns, on the UI message
            // loop.
            startupTimer.Enabled = true;
        }

        private void startupTimer_Tick(object sender, EventArgs e)
        {
            // Disabled first, so the tick runs exactly once per Load.
            startupTimer.Enabled = false;
            shipmentsManagerControl.SetDetailPanelVisibility(false);

            // Forces the details page as the starting page each time the control loads.
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, TabPageChangedEventArgs e)
        {
            // Page switches load data on demand through the same path that SetCourse uses.
            TabPageChanged();
        }

        #endregion

        protected override void Dispose(bool disposing)
        {
            // The components container holds the binding source and timer; child controls parented
            // to the pages are disposed with the control tree by base.Dispose.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.courseLocationsGrid = new DevExpress.XtraGrid.GridControl();
            this.courseLocationsBS = new System.Windows.Forms.BindingSource(this.components);
            this.courseLocationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProfileName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startupTimer = new System.Windows.Forms.Timer(this.components);
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationsView)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Bottom;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(973, 408);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6,
            this.xtraTabPage7});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(967, 380);
            this.xtraTabPage1.Text = "Детайли";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(967, 380);
            this.xtraTabPage2.Text = "График";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(967, 380);
            this.xtraTabPage3.Text = "Финанси";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(967, 380);
            this.xtraTabPage4.Text = "Документи";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(967, 380);
            this.xtraTabPage5.Text = "Пратки";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.courseLocationsGrid);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(967, 380);
            this.xtraTabPage6.Text = "Локация";
            // 
            // courseLocationsGrid
            // 
            this.courseLocationsGrid.DataSource = this.courseLocationsBS;
            this.courseLocationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.courseLocationsGrid.Location = new System.Drawing.Point(0, 0);
            this.courseLocationsGrid.MainView = this.courseLocationsView;
            this.courseLocationsGrid.Name = "courseLocationsGrid";
            this.courseLocationsGrid.Size = new System.Drawing.Size(967, 380);
            this.courseLocationsGrid.TabIndex = 0;
            this.courseLocationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.courseLocationsView});
            // 
            // courseLocationsBS
            // 
            this.courseLocationsBS.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseLocation);
            // 
            // courseLocationsView
            // 
            this.courseLocationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProfileName,
            this.colRoleName,
            this.colStatusName});
            this.courseLocationsView.GridControl = this.courseLocationsGrid;
            this.courseLocationsView.Name = "courseLocationsView";
            this.courseLocationsView.OptionsBehavior.Editable = false;
            this.courseLocationsView.OptionsView.ShowGroupPanel = false;
            this.courseLocationsView.OptionsView.ShowIndicator = false;
            // 
            // colProfileName
            // 
            this.colProfileName.Caption = "Профил";
            this.colProfileName.FieldName = "ProfileName";
            this.colProfileName.Name = "colProfileName";
            this.colProfileName.Visible = true;
            this.colProfileName.VisibleIndex = 0;
            // 
            // colRoleName
            // 
            this.colRoleName.Caption = "Роля";
            this.colRoleName.FieldName = "RoleName";
            this.colRoleName.Name = "colRoleName";
            this.colRoleName.Visible = true;
            this.colRoleName.VisibleIndex = 1;
            // 
            // colStatusName
            // 
            this.colStatusName.Caption = "Статус";
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.Visible = true;
            this.colStatusName.VisibleIndex = 2;
            // 
            // startupTimer
            // 
            this.startupTimer.Tick += new System.EventHandler(this.startupTimer_Tick);
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(967, 380);
            this.xtraTabPage7.Text = "Резултат";
            // 
            // CourseBundle2Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "CourseBundle2Control";
            this.Size = new System.Drawing.Size(973, 408);
            this.Load += new System.EventHandler(this.CourseBundle1Control_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseLocationsView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        /// <summary>
        /// Enabled by the Load handler and switched off by its own first tick.
        /// </summary>
        private System.Windows.Forms.Timer startupTimer;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraGrid.GridControl courseLocationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView courseLocationsView;
        /// <summary>
        /// Typed to RoadCourseLocation at design time so the grid knows its columns before any data
        /// arrives; TabPageChanged swaps in the loaded list, or this type again on a
        /// ServiceException.
        /// </summary>
        private System.Windows.Forms.BindingSource courseLocationsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colProfileName;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
    }
}
