/*
 * A WinForms user control that shows one road course in one of several numbered planning panels.
 * It shows caption labels, four vertical fill bars, a grid of the course's shipments and a course
 * events view on hidden tabs. SetRoadCourse or RoadCourseCreate choose the course, and
 * RefillCourseShipments reloads it and its shipments from BrirenexService by CourseId. Actions
 * that cross panels are not done here. Drops, moves and exclusions are passed as named messages to
 * the IMessageReceiver given at construction, with this control as the sender. Editor dialogs and
 * service edits always end with RefillCourseShipments, so the panel shows server state again.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.NE;
using norrevik.NE.BrirenexManager.CourseManager.CourseDetails;
using norrevik.NE.BrirenexManager.CourseManager.CourseEditors;
using enolasoapclient;
using DevExpress.XtraBars;
using welnerio.Services;
using norrevik.Shipments;
using welnerio.Utils;

namespace norrevik.NE.BrirenexManager.PlanningManager
{
    public class NE_CourseBundle3Control : DevExpress.XtraEditors.XtraUserControl
    {
        #region Properties..............................................................................
        /// <summary>
        /// Parameterless constructor for the designer. It leaves startupContext, brirenexService
        /// and the events control unset, so every action that uses them needs the three-argument
        /// constructor.
        /// </summary>
        public NE_CourseBundle3Control()
        {
            InitializeComponent();
        }

        readonly StartupContext startupContext;
        /// <summary>
        /// The course on display, or null when the panel is empty. RefillCourseShipments replaces
        /// it with a freshly loaded copy each time, so outside code should read it through
        /// GetRoadCourse rather than keep the object it passed in.
        /// </summary>
        RoadCourseContainer roadCourse;
        welnerio.Services.BrirenexService brirenexService;
        /// <summary>
        /// Handed to NE_CourseEditor01 when a course is created or edited; it holds whatever
        /// SetLine last stored, and nothing here sets it otherwise.
        /// </summary>
        NE_McoBrirenexLine line;
        welnerio.IMessageReceiver messageReceiver;
        /// <summary>
        /// This panel's number. It is shown in componentIdLabel and sent as the source line in
        /// "Move to course" messages; the move buttons compare it against targets 1, 2 and 3.
        /// </summary>
        int lineNumber;
        NE_CourseEventsControl01 ne_CourseEventsControl01;

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl componentIdLabel;
        private DevExpress.XtraGrid.GridControl courseShipmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView courseShipmentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colLpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        /// <summary>
        /// The bars pb4, vPb, lPb and wPb show overall volume, volume, loading meters and weight;
        /// the order on screen matches pbLabel's "W V L  O" left to right.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl pb4;
        private DevExpress.XtraEditors.ProgressBarControl vPb;
        private DevExpress.XtraEditors.ProgressBarControl lPb;
        private DevExpress.XtraEditors.ProgressBarControl wPb;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl pbLabel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditCourseData;
        private DevExpress.XtraBars.BarButtonItem btnEditShipmentData;
        private DevExpress.XtraBars.BarButtonItem btnMoveSelectedShipmentsToLine1;
        private DevExpress.XtraBars.BarButtonItem btnMoveSelectedShipmentsToLine2;
        private DevExpress.XtraBars.BarButtonItem btnMoveSelectedShipmentsToLine3;
        private DevExpress.XtraBars.PopupMenu shipmentsPopup;
        private DevExpress.XtraBars.BarButtonItem btnRemoveFromCourse;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SimpleButton btnNextTab;
        private DevExpress.XtraGrid.GridControl destinationsGrid;
        private System.Windows.Forms.BindingSource destinationsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView destinationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraBars.BarButtonItem btnShowDestinations;
        private DevExpress.XtraBars.PopupMenu destinationsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem btnAddCourseDestination;
        private DevExpress.XtraBars.BarButtonItem btnDeleteCourseDestination;
        private DevExpress.XtraBars.BarButtonItem btnShowShipments;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationsViewMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit destinationsViewMenuEdit;
        private System.Windows.Forms.BindingSource lupsBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnCreateLoadingList;
        private DevExpress.XtraBars.BarButtonItem btnShowLups;
        private DevExpress.XtraBars.PopupMenu lupsPopup;
        private DevExpress.XtraBars.BarButtonItem btnReorderLups;
        private DevExpress.XtraBars.BarSubItem btnDocumentsSUbItem;
        private DevExpress.XtraBars.BarSubItem btnLinesManage;
        private DevExpress.XtraBars.BarSubItem btnEditSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnReorderShipments;
        private DevExpress.XtraGrid.Columns.GridColumn colUpResume;
        #endregion Properties..........................................................................

        #region Constructors and destructors............................................................
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="StartupContext"></param>
        public NE_CourseBundle3Control(StartupContext StartupContext, int LineNumber, welnerio.IMessageReceiver MessageReceiver)
        {
            InitializeComponent();
            this.startupContext = StartupContext;
            this.messageReceiver = MessageReceiver;
            // Tab headers are hidden, so the only ways to change pages are btnNextTab and the
            // show-destinations and show-points menu items.
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.brirenexService = new welnerio.Services.BrirenexService(startupContext.MainForm, startupContext.Role);
            this.componentIdLabel.Text = LineNumber.ToString();
            this.lineNumber = LineNumber;
            // The events control is built in code and docked into the third tab page;
            // RefillCourseShipments refreshes it with the current course id.
            this.ne_CourseEventsControl01 = new NE_CourseEventsControl01(this.startupContext);
            this.ne_CourseEventsControl01.Parent = xtraTabPage3;
            this.ne_CourseEventsControl01.Dock = DockStyle.Fill;
        }

        /// <summary>
        /// Only the CourseId of the given object is used: RefillCourseShipments reloads the course
        /// from the service and overwrites the field with the result.
        /// </summary>
        public void SetRoadCourse(enolasoapclient.AldedorSvc.RoadCourseContainer RoadCourse)
        {
            roadCourse = RoadCourse;
            RefillCourseShipments();
        }
        public RoadCourseContainer GetRoadCourse()
        {
            return roadCourse;
        }
        public void RoadCourseCreate(bool IsRoundTrip)
        {
            try
            {
                // Defaults for a new course. The editor works on this object, and it replaces the
                // panel's course only if the editor reports a save. If the dialog is cancelled,
                // roadCourse keeps the course it held before.
                RoadCourseContainer newCourse = new RoadCourseContainer
                {
                    HiredAll = true,
                    HiredLoadingMeters = 13.60M,
                    HiredOveralVolume = 90M,
                    HiredVolume = 90M,
                    HiredWeight = 24000M,
                    PaymentConditionCode = "04",
                    IsRoundTrip = IsRoundTrip
                };

                // The editor receives the line last given to SetLine together with the default
                // course built above.
                using (NE_CourseEditor01 ne_CourseEditor = new NE_CourseEditor01(startupContext, line, newCourse))
                {
                    ne_CourseEditor.ShowDialog();

                    if (ne_CourseEditor.IsCourseSaved)
                    {
                        roadCourse = ne_CourseEditor.GetRoadCourse();
                        RefillCourseShipments();
                    }
                }
            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }


        }
        /// <summary>
        /// Does nothing when no course is set. Otherwise it reloads the course header, recomputes
        /// the four fill bars, rebinds the shipments grid and refreshes the events tab, in that
        /// order. A ServiceException is caught without logging and any other exception is logged;
        /// either way the steps after the failing call are skipped.
        /// </summary>
        public void RefillCourseShipments()
        {
            try
            {
                if (roadCourse == null)
                {
                    return;
                }

                // Replaces the field with the server's current version, so captions and occupied
                // totals reflect edits made by dialogs or other panels.
                roadCourse = this.brirenexService.LoadRoadCourse(roadCourse.CourseId);
                titleLabel.Text = roadCourse.Caption;

                label1.Text = roadCourse.Caption2;
                label2.Text = roadCourse.Caption3;
                label3.Text = roadCourse.Caption4;

                decimal WeightPos = 0.00M;
                if (roadCourse.HiredWeight > 0.00M)
                {
                    // Percentage of hired weight in use, capped at 100 and left at 0 when nothing
                    // is hired. Example: hired 24000, occupied 6000 gives 6000 / 24000 * 100 = 25.
                    // Occupied 30000 gives 100 without dividing.
                    WeightPos = (roadCourse.HiredWeight > roadCourse.OcupiedWeight ? roadCourse.OcupiedWeight / roadCourse.HiredWeight * 100.00M : 100.00M);
                }
                // The cast truncates rather than rounds, so 33.9 percent shows as 33.
                wPb.Position = (int)WeightPos;

                decimal VolumePos = 0.00M;
                if (roadCourse.HiredVolume > 0.00M)
                {
                    VolumePos = (roadCourse.HiredVolume > roadCourse.OcupiedVolume ? roadCourse.OcupiedVolume / roadCourse.HiredVolume * 100.00M : 100.00M);
                }
                vPb.Position = (int)VolumePos;

                decimal LmPos = 0.00M;
                if (roadCourse.HiredLoadingMeters > 0.00M)
                {
                    LmPos = (roadCourse.HiredLoadingMeters > roadCourse.OcupiedLoadingMeters ? roadCourse.OcupiedLoadingMeters / roadCourse.HiredLoadingMeters * 100.00M : 100.00M);
                }
                lPb.Position = (int)LmPos;

                decimal OverallVolumePos = 0.00M;
                if (roadCourse.HiredOveralVolume > 0.00M)
                {
                    // Same rule as weight, applied to the overall volume pair; for example, hired
                    // 90 and occupied 45 give position 50.
                    OverallVolumePos = (roadCourse.HiredOveralVolume > roadCourse.OcupiedOveralVolume ? roadCourse.OcupiedOveralVolume / roadCourse.HiredOveralVolume * 100.00M : 100.00M);
                }
                pb4.Position = (int)OverallVolumePos;




                // Shipments are fetched in a separate call keyed by the freshly loaded CourseId,
                // and the result replaces the grid's data source as a whole.
                NE_RoadCourseShipmentsSelectReq req = new NE_RoadCourseShipmentsSelectReq
                {
                    CourseId = roadCourse.CourseId
                };
                NE_RoadCourseShipmentsSelectRes res = brirenexService.NE_RoadCourseShipmentsSelect(req);

                shipmentsBS.DataSource = res.Shipments;
                
                // Runs last, so the events tab is only refreshed when the header and shipments
                // loaded without an exception.
                ne_CourseEventsControl01.Rfl(roadCourse.CourseId);
            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }
        public void SetLine(NE_McoBrirenexLine Line)
        {
            line = Line;
        }
        public List<NE_Shipment02DTO> GetSelected()
        {
            List<NE_Shipment02DTO> Res = new List<NE_Shipment02DTO>();
            try
            {

                // Selected row handles are mapped to their bound row objects; rows without one,
                // such as group rows, are skipped. If an exception occurs it is logged, and the
                // rows collected so far are returned.
                foreach (int handle in courseShipmentsView.GetSelectedRows())
                {
                    NE_Shipment02DTO shipment = courseShipmentsView.GetRow(handle) as NE_Shipment02DTO;
                    if (shipment != null)
                        Res.Add(shipment);
                }
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger()
                    .LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
            return Res;
        }
        /// <summary>
        /// Empties the panel: clears the course, the captions, the bars and the grid. The events
        /// tab keeps its last content, and any exception raised here is ignored.
        /// </summary>
        public void ClearRoadCourse()
        {
            try
            {
                roadCourse = null;
                titleLabel.Text = "";

                label1.Text = "";
                label2.Text = "";
                label3.Text = "";

                wPb.Position = 0;

                vPb.Position = 0;

                lPb.Position = 0;

                pb4.Position = 0;

                shipmentsBS.DataSource = null;
            }
            catch
            {

            }
        }


        #region Event handlers.........................................................................

        private void courseShipmentsGrid_DragEnter(object sender, DragEventArgs e)
        {
            // Every drag over the grid is accepted as a copy, whatever the data; checking the
            // payload is left to the message receiver.
            e.Effect = DragDropEffects.Copy;
        }
        private void courseShipmentsGrid_DragDrop(object sender, DragEventArgs e)
        {
            if (messageReceiver != null)
            {
                // The dropped text, or null if the data has no Unicode text, is sent unchanged as
                // a "DragDrop" message with this panel as sender.
                messageReceiver.ProcessMessage("DragDrop", e.Data.GetData(DataFormats.UnicodeText), this);
            }
        }

        /// <summary>
        /// Removes each selected shipment leg from the current course with one service call per
        /// leg, then refreshes the panel and sends "Exclude from course" with 0 so the receiver can
        /// update. If a call throws, the loop stops: legs already removed stay removed, and neither
        /// the refresh nor the message happens.
        /// </summary>
        private void btnRemoveFromCourse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<int> shipmentLegIds = this.GetSelected().Select(s => s.shipment_route_leg_id).ToList();
                if (shipmentLegIds == null)
                {
                    return;
                }

                if (shipmentLegIds.Count == 0)
                {
                    return;
                }

                foreach (int shipmentLegId in shipmentLegIds)
                {
                    brirenexService.NE_CourseShipmentLegRemove(new NE_CourseShipmentLegRemoveReq
                    {
                        CourseId = roadCourse.CourseId,
                        ShipmentLegId = shipmentLegId,
                    });
                }
                RefillCourseShipments();
                this.messageReceiver.ProcessMessage("Exclude from course", 0, this);

            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void courseShipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // The shipments menu appears for both row and column header right-clicks, at the
            // cursor rather than at the clicked cell.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                this.shipmentsPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Starts a drag on every mouse move while the left button is held, carrying the course id
        /// and the selected leg ids as text. Example: course 42 with legs 7 and 9 selected gives
        /// "Course shipments:42,7,9". An empty selection gives "Course shipments:42,". No drag
        /// starts when the panel has no course.
        /// </summary>
        private void courseShipmentsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != MouseButtons.Left)
            {
                return;
            }
            List<NE_Shipment02DTO> sel = this.GetSelected();
            string shipmentIds = string.Join(",", sel.Select(s => s.shipment_route_leg_id.ToString()).ToArray());

            if (this.roadCourse != null)
            {
                this.courseShipmentsGrid.DoDragDrop($"Course shipments:{this.roadCourse.CourseId},{shipmentIds}", DragDropEffects.Copy);
            }

        }

        private void btnMoveSelectedShipmentsToLine1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (lineNumber == 1)
                {
                    return;
                }
                List<int> ee = new List<int>();
                ee.Add(lineNumber);
                ee.Add(1);
                ee.AddRange(this.GetSelected().Select(s => s.shipment_route_leg_id).ToList());
                this.messageReceiver.ProcessMessage("Move to course", ee, this);
            }
            catch (Exception ex )
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnMoveSelectedShipmentsToLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (lineNumber == 2)
                {
                    return;
                }
                List<int> ee = new List<int>();
                ee.Add(lineNumber);
                ee.Add(2);
                ee.AddRange(this.GetSelected().Select(s => s.shipment_route_leg_id).ToList());
                this.messageReceiver.ProcessMessage("Move to course", ee, this);
            }
            catch (Exception ex )
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnMoveSelectedShipmentsToLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (lineNumber == 3)
                {
                    return;
                }
                List<int> ee = new List<int>();
                ee.Add(lineNumber);
                ee.Add(3);
                ee.AddRange(this.GetSelected().Select(s => s.shipment_route_leg_id).ToList());
                this.messageReceiver.ProcessMessage("Move to course", ee, this);
            }
            catch (Exception ex )
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the reordering editor for the current course id with 0 as its third argument. The
        /// panel is refilled after the dialog closes, whatever the dialog's result.
        /// </summary>
        private void btnReorderShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                using (NE_CourseEditor2 ne_CourseEditor = new NE_CourseEditor2(startupContext, this.roadCourse.CourseId, 0))
                {
                    ne_CourseEditor.ShowDialog();
                    this.RefillCourseShipments();
                }
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

        }

        /// <summary>
        /// Edits a freshly loaded copy of the course rather than the displayed object, and refills
        /// after the dialog closes, saved or not.
        /// </summary>
        private void btnEditCourseData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer course = brirenexService.LoadRoadCourse(this.roadCourse.CourseId);
                using (NE_CourseEditor01 ne_CourseEditor = new NE_CourseEditor01(startupContext, line, course))
                {
                    ne_CourseEditor.ShowDialog();
                    this.RefillCourseShipments();
                }
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Acts on the grid's focused row through the binding source's Current, not on the
        /// multi-row selection; it does nothing when there is no current shipment.
        /// </summary>
        private void btnEditShipmentData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                NE_Shipment02DTO shipment = shipmentsBS.Current as NE_Shipment02DTO;
                if (shipment == null)
                {
                    return;
                }
                ShipmentCrudProcessor ShipmentProcessor = new ShipmentCrudProcessor(startupContext.MainForm, startupContext.Role);
                ShipmentProcessor.EditShipment(shipment.shipment_id);
                RefillCourseShipments();
            }
            catch (welnerio.Services.ServiceException)
            {

            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        private void btnShowDestinations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
        }

        private void btnShowLups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
        }

        private void btnNextTab_Click(object sender, EventArgs e)
        {
            // Cycles through the three tab pages: 0 to 1, 1 to 2, and 2 back to 0.
            xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex + 1) % 3;
        }
        #endregion Event handlers......................................................................

        #endregion Constructors and destructors.........................................................

        #region Component Designer generated code


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"><c>true</c> if managed resources should be disposed; otherwise, <c>false</c>.</param>
        protected override void Dispose(bool disposing)
        {
            // Disposes the designer's component container, which owns the binding sources, bar
            // manager and popup menus created with it.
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.lupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditCourseData = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditShipmentData = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveSelectedShipmentsToLine1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveSelectedShipmentsToLine2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveSelectedShipmentsToLine3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRemoveFromCourse = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowDestinations = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddCourseDestination = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteCourseDestination = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowShipments = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateLoadingList = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowLups = new DevExpress.XtraBars.BarButtonItem();
            this.btnReorderLups = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentsSUbItem = new DevExpress.XtraBars.BarSubItem();
            this.btnLinesManage = new DevExpress.XtraBars.BarSubItem();
            this.btnEditSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnReorderShipments = new DevExpress.XtraBars.BarButtonItem();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.vPb = new DevExpress.XtraEditors.ProgressBarControl();
            this.pb4 = new DevExpress.XtraEditors.ProgressBarControl();
            this.pbLabel = new DevExpress.XtraEditors.LabelControl();
            this.lPb = new DevExpress.XtraEditors.ProgressBarControl();
            this.wPb = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnNextTab = new DevExpress.XtraEditors.SimpleButton();
            this.componentIdLabel = new DevExpress.XtraEditors.LabelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.courseShipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.courseShipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shipmentsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.destinationsGrid = new DevExpress.XtraGrid.GridControl();
            this.destinationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.destinationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationsViewMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.destinationsViewMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.destinationsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.lupsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lPb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wPb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsViewMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // lupsBindingSource
            // 
            this.lupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseLupContainer);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.titleLabel);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(749, 102);
            this.panelControl1.TabIndex = 0;
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditCourseData,
            this.btnEditShipmentData,
            this.btnMoveSelectedShipmentsToLine1,
            this.btnMoveSelectedShipmentsToLine2,
            this.btnMoveSelectedShipmentsToLine3,
            this.btnRemoveFromCourse,
            this.btnShowDestinations,
            this.btnAddCourseDestination,
            this.btnDeleteCourseDestination,
            this.btnShowShipments,
            this.btnCreateLoadingList,
            this.btnShowLups,
            this.btnReorderLups,
            this.btnDocumentsSUbItem,
            this.btnLinesManage,
            this.btnEditSubMenu,
            this.btnReorderShipments});
            this.bm.MaxItemId = 17;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(749, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 601);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(749, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 601);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(749, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 601);
            // 
            // btnEditCourseData
            // 
            this.btnEditCourseData.Caption = "<size=+2><b>Редактиране на данните за курса</b></size><br>Стартира редактора на данни" +
    " за избрания в линията курс.";
            this.btnEditCourseData.Id = 0;
            this.btnEditCourseData.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCourseData.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourseData.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCourseData.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourseData.Name = "btnEditCourseData";
            this.btnEditCourseData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourseData_ItemClick);
            // 
            // btnEditShipmentData
            // 
            this.btnEditShipmentData.Caption = "<size=+2><b>Редактиране на данните за пратка</b></size><br>Стартира редактора на пра" +
    "тка за избраната пратка от курса.";
            this.btnEditShipmentData.Id = 1;
            this.btnEditShipmentData.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditShipmentData.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditShipmentData.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditShipmentData.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditShipmentData.Name = "btnEditShipmentData";
            this.btnEditShipmentData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditShipmentData_ItemClick);
            // 
            // btnMoveSelectedShipmentsToLine1
            // 
            this.btnMoveSelectedShipmentsToLine1.Caption = "<size=+2><b>Премести в курса на първа линия</b></size><br>Премества избраните пратки" +
    " в курса на линия номер едно.";
            this.btnMoveSelectedShipmentsToLine1.Id = 2;
            this.btnMoveSelectedShipmentsToLine1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMoveSelectedShipmentsToLine1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMoveSelectedShipmentsToLine1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMoveSelectedShipmentsToLine1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMoveSelectedShipmentsToLine1.Name = "btnMoveSelectedShipmentsToLine1";
            this.btnMoveSelectedShipmentsToLine1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveSelectedShipmentsToLine1_ItemClick);
            // 
            // btnMoveSelectedShipmentsToLine2
            // 
            this.btnMoveSelectedShipmentsToLine2.Caption = "<size=+2><b>Премести в курса на втора линия</b></size><br>Премества избраните пратки " +
    "в курса на линия номер две.";
            this.btnMoveSelectedShipmentsToLine2.Id = 3;
            this.btnMoveSelectedShipmentsToLine2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMoveSelectedShipmentsToLine2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMoveSelectedShipmentsToLine2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMoveSelectedShipmentsToLine2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMoveSelectedShipmentsToLine2.Name = "btnMoveSelectedShipmentsToLine2";
            this.btnMoveSelectedShipmentsToLine2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveSelectedShipmentsToLine2_ItemClick);
            // 
            // btnMoveSelectedShipmentsToLine3
            // 
            this.btnMoveSelectedShipmentsToLine3.Caption = "<size=+2><b>Премести в курса на трета линия</b></size><br>Премества избраните пратки" +
    " в курса на линия номер три.";
            this.btnMoveSelectedShipmentsToLine3.Id = 4;
            this.btnMoveSelectedShipmentsToLine3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMoveSelectedShipmentsToLine3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMoveSelectedShipmentsToLine3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMoveSelectedShipmentsToLine3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMoveSelectedShipmentsToLine3.Name = "btnMoveSelectedShipmentsToLine3";
            this.btnMoveSelectedShipmentsToLine3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveSelectedShipmentsToLine3_ItemClick);
            // 
            // btnRemoveFromCourse
            // 
            this.btnRemoveFromCourse.Caption = "<size=+2><b>Изключване на пратка от курса</b></size><br>Изключва избраната пратка/пр" +
    "атки от курса.";
            this.btnRemoveFromCourse.Id = 5;
            this.btnRemoveFromCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRemoveFromCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRemoveFromCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRemoveFromCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRemoveFromCourse.Name = "btnRemoveFromCourse";
            this.btnRemoveFromCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveFromCourse_ItemClick);
            // 
            // btnShowDestinations
            // 
            this.btnShowDestinations.Caption = "<size=+2><b>Дестинации</b></size><br>Показва информация за разрешените за планиране в " +
    "курса дестинации.   ";
            this.btnShowDestinations.Id = 6;
            this.btnShowDestinations.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowDestinations.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowDestinations.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowDestinations.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowDestinations.Name = "btnShowDestinations";
            this.btnShowDestinations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowDestinations_ItemClick);
            // 
            // btnAddCourseDestination
            // 
            this.btnAddCourseDestination.Caption = "<size=+2><b>Добавяне на дестинация</b></size><br>Добавя нова дестинация към курса.   " +
    "";
            this.btnAddCourseDestination.Id = 7;
            this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAddCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAddCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAddCourseDestination.Name = "btnAddCourseDestination";
            // 
            // btnDeleteCourseDestination
            // 
            this.btnDeleteCourseDestination.Caption = "<size=+2><b>Изтриване на дестинация</b></size><br>Изтрива дестинация от курса.   ";
            this.btnDeleteCourseDestination.Id = 8;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteCourseDestination.Name = "btnDeleteCourseDestination";
            // 
            // btnShowShipments
            // 
            this.btnShowShipments.Caption = "<size=+2><b>Пратки</b></size><br>Показва информация планираните в курса пратки.";
            this.btnShowShipments.Id = 9;
            this.btnShowShipments.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowShipments.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowShipments.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowShipments.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowShipments.Name = "btnShowShipments";
            // 
            // btnCreateLoadingList
            // 
            this.btnCreateLoadingList.Caption = "<size=+2><b>Издаване на loading list</b></size><br>Издава товарен лист на курса.";
            this.btnCreateLoadingList.Id = 10;
            this.btnCreateLoadingList.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateLoadingList.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateLoadingList.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateLoadingList.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateLoadingList.Name = "btnCreateLoadingList";
            // 
            // btnShowLups
            // 
            this.btnShowLups.Caption = "<size=+2><b>Товаро-разтоварни пунктове</b></size><br>Показва информация за товаро-ра" +
    "зтоварните пунктове на курса.";
            this.btnShowLups.Id = 11;
            this.btnShowLups.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowLups.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowLups.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowLups.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowLups.Name = "btnShowLups";
            this.btnShowLups.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowLups_ItemClick);
            // 
            // btnReorderLups
            // 
            this.btnReorderLups.Caption = "<size=+2><b>Пренареждане</b></size><br>Промяна на реда на товаро-разтоварните пункто" +
    "ве";
            this.btnReorderLups.Id = 12;
            this.btnReorderLups.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnReorderLups.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReorderLups.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnReorderLups.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReorderLups.Name = "btnReorderLups";
            // 
            // btnDocumentsSUbItem
            // 
            this.btnDocumentsSUbItem.Caption = "<size=+2><b>Документи</b></size><br>Издаване на документи към курса - Loading list, " +
    "заявка към превозвача и др.";
            this.btnDocumentsSUbItem.Id = 13;
            this.btnDocumentsSUbItem.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDocumentsSUbItem.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDocumentsSUbItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDocumentsSUbItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDocumentsSUbItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateLoadingList)});
            this.btnDocumentsSUbItem.Name = "btnDocumentsSUbItem";
            this.btnDocumentsSUbItem.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnLinesManage
            // 
            this.btnLinesManage.Caption = "<size=+2><b>Преместване на пратка</b></size><br>Премества избраната пратка/пратки в" +
    " друг курс.";
            this.btnLinesManage.Id = 14;
            this.btnLinesManage.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnLinesManage.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnLinesManage.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnLinesManage.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnLinesManage.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveSelectedShipmentsToLine1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveSelectedShipmentsToLine2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveSelectedShipmentsToLine3)});
            this.btnLinesManage.Name = "btnLinesManage";
            // 
            // btnEditSubMenu
            // 
            this.btnEditSubMenu.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за пратка или курс.";
            this.btnEditSubMenu.Id = 15;
            this.btnEditSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourseData),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditShipmentData)});
            this.btnEditSubMenu.Name = "btnEditSubMenu";
            // 
            // btnReorderShipments
            // 
            this.btnReorderShipments.Caption = "<size=+2><b>Пренареждане</b></size><br>Промяна на реда на пратките (подреждането н" +
    "а пратките в Loading list-а).";
            this.btnReorderShipments.Id = 16;
            this.btnReorderShipments.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnReorderShipments.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReorderShipments.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnReorderShipments.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReorderShipments.Name = "btnReorderShipments";
            this.btnReorderShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReorderShipments_ItemClick);
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Тегло";
            this.colWeight.DisplayFormat.FormatString = "######0.";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWeight.FieldName = "weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.OptionsColumn.ReadOnly = true;
            this.colWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealWeight", "{0:######0.}")});
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 4;
            this.colWeight.Width = 50;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Обем";
            this.colVolume.FieldName = "volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.OptionsColumn.ReadOnly = true;
            this.colVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 5;
            this.colVolume.Width = 50;
            // 
            // colLoadingMeters
            // 
            this.colLoadingMeters.Caption = "Тов. м.";
            this.colLoadingMeters.FieldName = "lm";
            this.colLoadingMeters.Name = "colLoadingMeters";
            this.colLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colLoadingMeters.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colLoadingMeters.Visible = true;
            this.colLoadingMeters.VisibleIndex = 6;
            this.colLoadingMeters.Width = 50;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.vPb);
            this.panelControl3.Controls.Add(this.pb4);
            this.panelControl3.Controls.Add(this.pbLabel);
            this.panelControl3.Controls.Add(this.lPb);
            this.panelControl3.Controls.Add(this.wPb);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(683, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(64, 98);
            this.panelControl3.TabIndex = 9;
            // 
            // vPb
            // 
            this.vPb.Location = new System.Drawing.Point(19, 5);
            this.vPb.Name = "vPb";
            this.vPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.vPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.vPb.Properties.Step = 1;
            this.vPb.Size = new System.Drawing.Size(5, 70);
            this.vPb.TabIndex = 5;
            // 
            // pb4
            // 
            this.pb4.Location = new System.Drawing.Point(42, 5);
            this.pb4.Name = "pb4";
            this.pb4.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.pb4.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pb4.Properties.Step = 1;
            this.pb4.Size = new System.Drawing.Size(10, 70);
            this.pb4.TabIndex = 3;
            // 
            // pbLabel
            // 
            this.pbLabel.AllowHtmlString = true;
            this.pbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pbLabel.Appearance.Options.UseFont = true;
            this.pbLabel.Location = new System.Drawing.Point(6, 79);
            this.pbLabel.Name = "pbLabel";
            this.pbLabel.Size = new System.Drawing.Size(44, 13);
            this.pbLabel.TabIndex = 7;
            this.pbLabel.Text = "W V L  O";
            // 
            // lPb
            // 
            this.lPb.Location = new System.Drawing.Point(29, 5);
            this.lPb.Name = "lPb";
            this.lPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.lPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.lPb.Properties.Step = 1;
            this.lPb.Size = new System.Drawing.Size(5, 70);
            this.lPb.TabIndex = 4;
            // 
            // wPb
            // 
            this.wPb.Location = new System.Drawing.Point(9, 5);
            this.wPb.Name = "wPb";
            this.wPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.wPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.wPb.Properties.Step = 1;
            this.wPb.Size = new System.Drawing.Size(5, 70);
            this.wPb.TabIndex = 6;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnNextTab);
            this.panelControl2.Controls.Add(this.componentIdLabel);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Left;
            this.panelControl2.Location = new System.Drawing.Point(2, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(26, 98);
            this.panelControl2.TabIndex = 8;
            // 
            // btnNextTab
            // 
            this.btnNextTab.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNextTab.ImageOptions.Image = global::norrevik.Images.next116;
            this.btnNextTab.Location = new System.Drawing.Point(2, 76);
            this.btnNextTab.LookAndFeel.UseDefaultLookAndFeel = false;
            this.btnNextTab.Name = "btnNextTab";
            this.btnNextTab.Size = new System.Drawing.Size(21, 19);
            this.btnNextTab.TabIndex = 1;
            this.btnNextTab.Text = "simpleButton1";
            this.btnNextTab.Click += new System.EventHandler(this.btnNextTab_Click);
            // 
            // componentIdLabel
            // 
            this.componentIdLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.componentIdLabel.Appearance.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(52)))), ((int)(((byte)(152)))), ((int)(((byte)(219)))));
            this.componentIdLabel.Appearance.Options.UseFont = true;
            this.componentIdLabel.Appearance.Options.UseForeColor = true;
            this.componentIdLabel.Appearance.Options.UseTextOptions = true;
            this.componentIdLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.componentIdLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.componentIdLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.componentIdLabel.Location = new System.Drawing.Point(0, 0);
            this.componentIdLabel.Name = "componentIdLabel";
            this.componentIdLabel.Size = new System.Drawing.Size(26, 33);
            this.componentIdLabel.TabIndex = 0;
            this.componentIdLabel.Text = "1";
            // 
            // label3
            // 
            this.label3.AllowHtmlString = true;
            this.label3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Appearance.Options.UseFont = true;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(28, 82);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(655, 20);
            this.label3.TabIndex = 13;
            this.label3.Text = "...";
            // 
            // label2
            // 
            this.label2.AllowHtmlString = true;
            this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Appearance.Options.UseFont = true;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(28, 62);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(655, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "...";
            // 
            // label1
            // 
            this.label1.AllowHtmlString = true;
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(28, 42);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(655, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "...";
            // 
            // titleLabel
            // 
            this.titleLabel.AllowHtmlString = true;
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.titleLabel.Appearance.Options.UseFont = true;
            this.titleLabel.Appearance.Options.UseTextOptions = true;
            this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.titleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Location = new System.Drawing.Point(28, 2);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(655, 40);
            this.titleLabel.TabIndex = 10;
            this.titleLabel.Text = ".............................................................................................";
            // 
            // courseShipmentsGrid
            // 
            this.courseShipmentsGrid.AllowDrop = true;
            this.courseShipmentsGrid.DataSource = this.shipmentsBS;
            this.courseShipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.courseShipmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.courseShipmentsGrid.MainView = this.courseShipmentsView;
            this.courseShipmentsGrid.Name = "courseShipmentsGrid";
            this.courseShipmentsGrid.Size = new System.Drawing.Size(747, 474);
            this.courseShipmentsGrid.TabIndex = 1;
            this.courseShipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.courseShipmentsView});
            this.courseShipmentsGrid.DragDrop += new System.Windows.Forms.DragEventHandler(this.courseShipmentsGrid_DragDrop);
            this.courseShipmentsGrid.DragEnter += new System.Windows.Forms.DragEventHandler(this.courseShipmentsGrid_DragEnter);
            this.courseShipmentsGrid.MouseMove += new System.Windows.Forms.MouseEventHandler(this.courseShipmentsGrid_MouseMove);
            // 
            // shipmentsBS
            // 
            this.shipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.NE_Shipment02DTO);
            // 
            // courseShipmentsView
            // 
            this.courseShipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colCustomerName,
            this.colLpResume,
            this.colUpResume,
            this.colWeight,
            this.colVolume,
            this.colLoadingMeters});
            gridFormatRule1.Column = this.colWeight;
            gridFormatRule1.ColumnApplyTo = this.colWeight;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colVolume;
            gridFormatRule2.ColumnApplyTo = this.colVolume;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.colLoadingMeters;
            gridFormatRule3.ColumnApplyTo = this.colLoadingMeters;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.courseShipmentsView.FormatRules.Add(gridFormatRule1);
            this.courseShipmentsView.FormatRules.Add(gridFormatRule2);
            this.courseShipmentsView.FormatRules.Add(gridFormatRule3);
            this.courseShipmentsView.GridControl = this.courseShipmentsGrid;
            this.courseShipmentsView.Name = "courseShipmentsView";
            this.courseShipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.courseShipmentsView.OptionsSelection.MultiSelect = true;
            this.courseShipmentsView.OptionsView.ShowDetailButtons = false;
            this.courseShipmentsView.OptionsView.ShowFooter = true;
            this.courseShipmentsView.OptionsView.ShowGroupPanel = false;
            this.courseShipmentsView.OptionsView.ShowIndicator = false;
            this.courseShipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.courseShipmentsView_PopupMenuShowing);
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "shipment_id";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.AllowEdit = false;
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            this.colShipmentId.Width = 60;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "customer_name";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            this.colCustomerName.Width = 96;
            // 
            // colLpResume
            // 
            this.colLpResume.Caption = "Товарене държава, П.К.";
            this.colLpResume.FieldName = "lp_resume";
            this.colLpResume.Name = "colLpResume";
            this.colLpResume.OptionsColumn.AllowEdit = false;
            this.colLpResume.OptionsColumn.ReadOnly = true;
            this.colLpResume.Visible = true;
            this.colLpResume.VisibleIndex = 2;
            this.colLpResume.Width = 90;
            // 
            // colUpResume
            // 
            this.colUpResume.Caption = "Разтоварване държава, П.К.";
            this.colUpResume.FieldName = "up_resume";
            this.colUpResume.Name = "colUpResume";
            this.colUpResume.Visible = true;
            this.colUpResume.VisibleIndex = 3;
            // 
            // shipmentsPopup
            // 
            this.shipmentsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLinesManage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReorderShipments),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRemoveFromCourse),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditSubMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentsSUbItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowDestinations, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowLups)});
            this.shipmentsPopup.Manager = this.bm;
            this.shipmentsPopup.Name = "shipmentsPopup";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 102);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(749, 499);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.courseShipmentsGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(747, 474);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.destinationsGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(747, 474);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // destinationsGrid
            // 
            this.destinationsGrid.DataSource = this.destinationsBindingSource;
            this.destinationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.destinationsGrid.Location = new System.Drawing.Point(0, 0);
            this.destinationsGrid.MainView = this.destinationsView;
            this.destinationsGrid.MenuManager = this.bm;
            this.destinationsGrid.Name = "destinationsGrid";
            this.destinationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.destinationsViewMenuEdit});
            this.destinationsGrid.Size = new System.Drawing.Size(747, 474);
            this.destinationsGrid.TabIndex = 0;
            this.destinationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.destinationsView});
            // 
            // destinationsBindingSource
            // 
            this.destinationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseDestinationContainer);
            // 
            // destinationsView
            // 
            this.destinationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDestinationsViewMenu});
            this.destinationsView.GridControl = this.destinationsGrid;
            this.destinationsView.Name = "destinationsView";
            this.destinationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.destinationsView.OptionsView.ShowGroupPanel = false;
            this.destinationsView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Дестинация";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colDestinationsViewMenu
            // 
            this.colDestinationsViewMenu.Caption = " ";
            this.colDestinationsViewMenu.ColumnEdit = this.destinationsViewMenuEdit;
            this.colDestinationsViewMenu.Name = "colDestinationsViewMenu";
            this.colDestinationsViewMenu.OptionsColumn.FixedWidth = true;
            this.colDestinationsViewMenu.Visible = true;
            this.colDestinationsViewMenu.VisibleIndex = 1;
            this.colDestinationsViewMenu.Width = 30;
            // 
            // destinationsViewMenuEdit
            // 
            this.destinationsViewMenuEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = global::norrevik.Images.menu16;
            this.destinationsViewMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.destinationsViewMenuEdit.Name = "destinationsViewMenuEdit";
            this.destinationsViewMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(747, 474);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // destinationsPopupMenu
            // 
            this.destinationsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddCourseDestination),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteCourseDestination),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditSubMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentsSUbItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowShipments, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowLups)});
            this.destinationsPopupMenu.Manager = this.bm;
            this.destinationsPopupMenu.Name = "destinationsPopupMenu";
            // 
            // lupsPopup
            // 
            this.lupsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReorderLups, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditSubMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentsSUbItem),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowShipments, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowDestinations)});
            this.lupsPopup.Manager = this.bm;
            this.lupsPopup.Name = "lupsPopup";
            // 
            // NE_CourseBundle3Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "NE_CourseBundle3Control";
            this.Size = new System.Drawing.Size(749, 601);
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lPb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wPb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsViewMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        #endregion Component Designer generated code
    }
}
