/*
 * Shows a change history as a grid on the left and, for the selected row, a detail control on the
 * right. Each of the four factory methods sets the course or shipment to query, the window title
 * and which loader rfl points at. When the form loads, the init timer fires once and runs that
 * loader, which asks the service for the history list and binds it to thtDtoABS. Each change of
 * the current row then disposes the previous detail control and builds a new one chosen by the
 * row's ItemType.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using welnerio.Services;
using norrevik.THT.Details;


namespace norrevik.THT
{
    public class ThtBrowser : XtraForm
    {

        IMainForm mainForm;
        enolasoapclient.AldedorSvc.RoleContainer role;
        BrirenexService brirenexService;

        enolasoapclient.AldedorSvc.RoadCourseContainer roadCourse;
        enolasoapclient.AldedorSvc.ShipmentContainer shipment;

        /// <summary>
        /// Loader chosen by the factory. It is null when the form is built with the parameterless
        /// constructor, and then nothing is loaded.
        /// </summary>
        ThtBrowserRflDelegate rfl;

        /// <summary>
        /// The single detail control now in detailsPanel, or null when the current row's type has
        /// no control.
        /// </summary>
        private XtraUserControl currentControl;

        #region Factory
        /// <summary>
        /// The course factories set only roadCourse and the shipment factories set only shipment.
        /// Each factory therefore binds the loader that reads the field it set: RflA and RflB use
        /// the course, RflC and RflD use the shipment.
        /// </summary>
        public static ThtBrowser CreateCourseEventBrowser(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.RoadCourseContainer RoadCourse)
        {
            ThtBrowser browser = new ThtBrowser();
            browser.mainForm = MainForm;
            browser.role = Role;
            browser.roadCourse = RoadCourse;
            // Each factory creates its own BrirenexService for this form's role, passing no
            // message receiver.
            browser.brirenexService = new BrirenexService(browser.mainForm, browser.role, (IMessageReceiver)null);
            browser.Text = "История на промените на графика";
            browser.rfl = browser.RflA;
            return browser;
        }
        public static ThtBrowser CreateCourseBrowser(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.RoadCourseContainer RoadCourse)
        {
            ThtBrowser browser = new ThtBrowser();
            browser.mainForm = MainForm;
            browser.role = Role;
            browser.roadCourse = RoadCourse;
            browser.brirenexService = new BrirenexService(browser.mainForm, browser.role, (IMessageReceiver)null);
            browser.Text = "История на промените на данните за курс";
            browser.rfl = browser.RflB;
            return browser;
        }

        public static ThtBrowser CreateShipmentBrowser(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.ShipmentContainer Shipment)
        {
            ThtBrowser browser = new ThtBrowser();
            browser.mainForm = MainForm;
            browser.role = Role;
            browser.shipment = Shipment;
            browser.brirenexService = new BrirenexService(browser.mainForm, browser.role, (IMessageReceiver)null);
            browser.Text = "История на промените на пратка";
            browser.rfl = browser.RflC;
            return browser;
        }
        public static ThtBrowser CreateShipmentEventBrowser(IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.ShipmentContainer Shipment)
        {
            ThtBrowser browser = new ThtBrowser();
            browser.mainForm = MainForm;
            browser.role = Role;
            browser.shipment = Shipment;
            browser.brirenexService = new BrirenexService(browser.mainForm, browser.role, (IMessageReceiver)null);
            browser.Text = "История на промените на графика пратка";
            browser.rfl = browser.RflD;
            return browser;
        }
        #endregion Factory

        public ThtBrowser()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Loads the course events history for roadCourse.CourseId and binds it to the binding
        /// source. Binding a new list resets the current row, which drives
        /// thtDtoABS_CurrentChanged. A ServiceException is caught with no action, leaving the grid
        /// as it was; any other exception is logged through the main form's logger.
        /// </summary>
        private void RflA()
        {
            try
            {
                enolasoapclient.AldedorSvc.RoadCourseEventsHistoryGetRes res = brirenexService.RoadCourseEventsHistoryGet(new enolasoapclient.AldedorSvc.RoadCourseEventsHistoryGetReq()
                {
                    CourseId = roadCourse.CourseId
                });

                this.thtDtoABS.DataSource = res.EventsHistory;
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// rfl Data from service
        /// </summary>
        private void RflB()
        {
            try
            {
                // Same flow as RflA, but requests the course data history and binds its
                // CourseHistory list.
                enolasoapclient.AldedorSvc.RoadCourseHistoryGetRes res = brirenexService.RoadCourseHistoryGet(new enolasoapclient.AldedorSvc.RoadCourseHistoryGetReq()
                {
                    CourseId = roadCourse.CourseId
                });

                this.thtDtoABS.DataSource = res.CourseHistory;
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// rfl Data from service
        /// </summary>
        private void RflC()
        {
            try
            {
                // Same flow as RflA, but keyed by shipment.ShipmentId and binding the
                // ShipmentHistory list.
                enolasoapclient.AldedorSvc.ShipmentHistoryGetRes res = brirenexService.ShipmentHistoryGet(new enolasoapclient.AldedorSvc.ShipmentHistoryGetReq()
                {
                    ShipmentId = shipment.ShipmentId
                });

                this.thtDtoABS.DataSource = res.ShipmentHistory;
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// rfl Data from service
        /// </summary>
        private void RflD()
        {
            try
            {
                // Same flow as RflC, but binding the shipment's EventsHistory list.
                enolasoapclient.AldedorSvc.ShipmentEventsHistoryGetRes res = brirenexService.ShipmentEventsHistoryGet(new enolasoapclient.AldedorSvc.ShipmentEventsHistoryGetReq()
                {
                    ShipmentId = shipment.ShipmentId
                });

                this.thtDtoABS.DataSource = res.EventsHistory;
            }
            catch (ServiceException) { }
            catch (Exception exc)
            {
                mainForm.GetLogger().LogException(exc.Message, exc, true);
            }
        }

        /// <summary>
        /// The load is deferred to the init timer so it runs from the message loop after this Load
        /// handler returns. No Interval is set, so the WinForms timer uses its default of 100 ms.
        /// </summary>
        private void CourseEventHistoryBrowser_Load(object sender, System.EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, System.EventArgs e)
        {
            // The timer is turned off before loading, so the loader runs once per Load rather than
            // on every tick.
            init.Enabled = false;
            if (rfl != null) { rfl(); }
        }

        private void thtDtoABS_CurrentChanged(object sender, EventArgs e)
        {
            // Current is null for an empty list, and this guard then leaves the previous detail
            // control on screen.
            enolasoapclient.AldedorSvc.ThtDtoA dr = thtDtoABS.Current as enolasoapclient.AldedorSvc.ThtDtoA;
            if (dr == null)
                return;

            try
            {
                // Disposing the old control also removes it from detailsPanel, so at most one
                // detail control is shown. It is cleared before the switch, so a type without a
                // control, or a constructor that throws, leaves the panel empty.
                if (this.currentControl != null)
                {
                    this.currentControl.Dispose();
                    this.currentControl = null;
                }

                // For example, a row whose ItemType is ShpmClosed gets a ShipmentClosedControl
                // that parses that row's State. The three types grouped at the end, and any value
                // not listed here, get no control.
                switch (dr.ItemType)
                {
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ItemCreate:
                        this.currentControl = new ShipmentCreateDetailsControl(mainForm, role, dr);
                        break;
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.CopyCreate:
                        this.currentControl = new ShipmentCopiedDetailsControl(mainForm, role, dr);
                        break;
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ItemUpdate:
                        this.currentControl = new ShipmentUpdatedDetailsControl(mainForm, role, dr);
                        break;
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.TsSelected:
                        this.currentControl = new ShipmentTsSelectedControl(mainForm, role, dr);
                        break;
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ShpmConfirmed:
                        this.currentControl = new ShipmentConfirmedControl(mainForm, role, dr);
                        break;
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ShpmConfirmedBack:
                        this.currentControl = new ShipmentConfirmedBackControl(mainForm, role, dr);
                        break;
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ShpmClosed:
                        this.currentControl = new ShipmentClosedControl(mainForm, role, dr);
                        break;
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ShpmCourseAdd:
                        this.currentControl = new ShipmentCourseAddControl(mainForm, role, dr);
                        break;

                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.CopyCreateOn:
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ShpmToRq:
                    case enolasoapclient.AldedorSvc.BrirenexHistoryTrackingItemTypes.ShpmCourseRemove:
                        break;
                }

                // Parenting the control into detailsPanel with Fill docking makes it take the
                // whole right side of the splitter.
                if (this.currentControl != null)
                {
                    this.currentControl.Parent = this.detailsPanel;
                    this.currentControl.Dock = System.Windows.Forms.DockStyle.Fill;
                }
            }
            catch
            {
            }
        }


        #region Windows Form Designer generated code
        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Disposing components also disposes the init timer and thtDtoABS, which were created
            // in that container. The current detail control goes with detailsPanel when
            // base.Dispose disposes the child controls.
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ThtBrowser));
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            btnExit = new DevExpress.XtraEditors.SimpleButton();
            init = new System.Windows.Forms.Timer(components);
            thtDtoAGrid = new DevExpress.XtraGrid.GridControl();
            thtDtoABS = new System.Windows.Forms.BindingSource(components);
            thtDtoAView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colRegAt = new DevExpress.XtraGrid.Columns.GridColumn();
            colItemTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            colProcedureNameName = new DevExpress.XtraGrid.Columns.GridColumn();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            detailsPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)thtDtoAGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)thtDtoABS).BeginInit();
            ((System.ComponentModel.ISupportInitialize)thtDtoAView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)detailsPanel).BeginInit();
            SuspendLayout();
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(panelControl2);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl1.Location = new System.Drawing.Point(0, 547);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1159, 36);
            panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(btnExit);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            panelControl2.Location = new System.Drawing.Point(1046, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(113, 36);
            panelControl2.TabIndex = 0;
            // 
            // btnExit
            // 
            btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            btnExit.Location = new System.Drawing.Point(3, 7);
            btnExit.Name = "btnExit";
            btnExit.Size = new System.Drawing.Size(99, 23);
            btnExit.TabIndex = 0;
            btnExit.Text = "Изход";
            // 
            // init
            // 
            init.Tick += init_Tick;
            // 
            // thtDtoAGrid
            // 
            thtDtoAGrid.DataSource = thtDtoABS;
            thtDtoAGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // 
            // 
            thtDtoAGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            thtDtoAGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            thtDtoAGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            thtDtoAGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            thtDtoAGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            thtDtoAGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            thtDtoAGrid.Location = new System.Drawing.Point(0, 0);
            thtDtoAGrid.MainView = thtDtoAView;
            thtDtoAGrid.Name = "thtDtoAGrid";
            thtDtoAGrid.Size = new System.Drawing.Size(580, 547);
            thtDtoAGrid.TabIndex = 1;
            thtDtoAGrid.UseEmbeddedNavigator = true;
            thtDtoAGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { thtDtoAView });
            // 
            // thtDtoABS
            // 
            thtDtoABS.DataSource = typeof(enolasoapclient.AldedorSvc.ThtDtoA);
            thtDtoABS.CurrentChanged += thtDtoABS_CurrentChanged;
            // 
            // thtDtoAView
            // 
            thtDtoAView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colRegAt, colItemTypeName, colRegBy, colProcedureNameName });
            thtDtoAView.GridControl = thtDtoAGrid;
            thtDtoAView.Name = "thtDtoAView";
            thtDtoAView.OptionsSelection.EnableAppearanceFocusedCell = false;
            thtDtoAView.OptionsSelection.EnableAppearanceHideSelection = false;
            thtDtoAView.OptionsView.ShowGroupPanel = false;
            thtDtoAView.OptionsView.ShowIndicator = false;
            // 
            // colRegAt
            // 
            colRegAt.Caption = "Дата";
            colRegAt.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            colRegAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            colRegAt.FieldName = "RegAt";
            colRegAt.Name = "colRegAt";
            colRegAt.OptionsColumn.AllowEdit = false;
            colRegAt.OptionsColumn.FixedWidth = true;
            colRegAt.OptionsColumn.ReadOnly = true;
            colRegAt.Visible = true;
            colRegAt.VisibleIndex = 0;
            colRegAt.Width = 130;
            // 
            // colItemTypeName
            // 
            colItemTypeName.Caption = "Вид на промяната";
            colItemTypeName.FieldName = "ItemTypeName";
            colItemTypeName.Name = "colItemTypeName";
            colItemTypeName.OptionsColumn.ReadOnly = true;
            colItemTypeName.Visible = true;
            colItemTypeName.VisibleIndex = 1;
            colItemTypeName.Width = 271;
            // 
            // colRegBy
            // 
            colRegBy.Caption = "Потребител";
            colRegBy.FieldName = "RegBy";
            colRegBy.Name = "colRegBy";
            colRegBy.OptionsColumn.FixedWidth = true;
            colRegBy.OptionsColumn.ReadOnly = true;
            colRegBy.Visible = true;
            colRegBy.VisibleIndex = 2;
            colRegBy.Width = 160;
            // 
            // colProcedureNameName
            // 
            colProcedureNameName.Caption = "Процедура";
            colProcedureNameName.FieldName = "ProcedureNameName";
            colProcedureNameName.Name = "colProcedureNameName";
            colProcedureNameName.OptionsColumn.ReadOnly = true;
            colProcedureNameName.Visible = true;
            colProcedureNameName.VisibleIndex = 3;
            colProcedureNameName.Width = 189;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            splitContainerControl1.Panel1.Controls.Add(thtDtoAGrid);
            splitContainerControl1.Panel1.Text = "Panel1";
            splitContainerControl1.Panel2.Controls.Add(detailsPanel);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1159, 547);
            splitContainerControl1.SplitterPosition = 580;
            splitContainerControl1.TabIndex = 2;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // detailsPanel
            // 
            detailsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            detailsPanel.Location = new System.Drawing.Point(0, 0);
            detailsPanel.Name = "detailsPanel";
            detailsPanel.Size = new System.Drawing.Size(574, 547);
            detailsPanel.TabIndex = 0;
            // 
            // ThtBrowser
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            CancelButton = btnExit;
            ClientSize = new System.Drawing.Size(1159, 583);
            Controls.Add(splitContainerControl1);
            Controls.Add(panelControl1);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "ThtBrowser";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "История на промените на графика";
            Load += CourseEventHistoryBrowser_Load;
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)thtDtoAGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)thtDtoABS).EndInit();
            ((System.ComponentModel.ISupportInitialize)thtDtoAView).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)detailsPanel).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        /// <summary>
        /// One-shot timer, started in the Load handler and stopped on its first tick.
        /// </summary>
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.GridControl thtDtoAGrid;
        /// <summary>
        /// Binding source between the service result and thtDtoAGrid; its CurrentChanged event
        /// drives the detail panel.
        /// </summary>
        private System.Windows.Forms.BindingSource thtDtoABS;
        private DevExpress.XtraGrid.Views.Grid.GridView thtDtoAView;
        private DevExpress.XtraGrid.Columns.GridColumn colRegAt;
        private DevExpress.XtraGrid.Columns.GridColumn colItemTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureNameName;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        /// <summary>
        /// Host for currentControl in the right panel of splitContainerControl1.
        /// </summary>
        private DevExpress.XtraEditors.PanelControl detailsPanel;
    }
}
