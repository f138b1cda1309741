/*
 * Shows one road course in a three-page panel: the planned shipments, the allowed destinations,
 * and the loading/unloading points with their linked shipments, under a header of caption labels
 * and four fill bars. Callers hand a course to SetRoadCourse, which reloads it by id through
 * BrirenexService and refills every page; most edit actions open a dialog or call the service,
 * then reload, so roadCourse is replaced rather than changed in place. Moves, exclusions and drops
 * are not carried out here but sent as messages to the IMessageReceiver, tagged with this
 * control's line number. The profile passed to editors is set only by ProfileChanged, which also
 * clears the shown course.
 */
using DevExpress.XtraEditors;
using welnerio;
using welnerio.CommonForms;
using welnerio.LookupResolvers;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace norrevik.Courses
{
    public partial class CourseBundle3Control : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Builds only the controls; every field the other constructor sets stays null, so service
        /// calls and messages from this instance would fail.
        /// </summary>
        public CourseBundle3Control()
        {
            InitializeComponent();
        }

        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Assigned only in ProfileChanged, so editors opened before that call receive null.
        /// </summary>
        private BrirenexRoleProfile profile;
        /// <summary>
        /// Its ComponenId is this control's line number (1 to 3), shown in componentIdLabel and
        /// sent as the source line in move messages.
        /// </summary>
        private CourseBundle3ControlParams controlParams;
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Latest course loaded from the service; null until SetRoadCourse succeeds or after
        /// ResetRoadCourse, and most actions below return early or fail quietly while it is null.
        /// </summary>
        private RoadCourseContainer roadCourse;
        private List<ShipmentContainer> shipments;
        /// <summary>
        /// Per-line flags written by SetLineBusy and read when the shipments menu opens to enable
        /// the matching move item.
        /// </summary>
        private bool line1Busy;
        private bool line2Busy;
        private bool line3Busy;
        private BrirenexService brirenexService;

        public CourseBundle3Control(IMainForm MainForm, RoleContainer Role, CourseBundle3ControlParams Params, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();

            // Hiding the tab headers leaves btnNextTab and the show-destinations/shipments/points
            // menu items as the only way to switch pages.
            xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
            controlParams = Params;
            componentIdLabel.Text = controlParams.ComponenId.ToString();

            brirenexService = new BrirenexService(mainForm, role, null);

            // Only the weight bar gets an explicit 0..100 range here; the positions computed in
            // RefillCourseShipments are percentages in that range.
            this.wPb.Properties.Minimum = 0;
            this.wPb.Properties.Maximum = 100;
        }

        /// <summary>
        /// Only the argument's CourseId is used; the course is loaded fresh, then each page is
        /// refilled. RefillCourseShipments and RefillCourseLups reload the course again themselves.
        /// Any exception, including a null argument, is swallowed and leaves the previous display
        /// in place.
        /// </summary>
        public void SetRoadCourse(RoadCourseContainer RoadCourse)
        {
            try
            {
                roadCourse = brirenexService.LoadRoadCourse(RoadCourse.CourseId);
                RefillCourseData();
                RefillCourseShipments();
                RefillCourseDestinations();
                RefillCourseLups();
            }
            catch { }
        }

        /// <summary>
        /// Reloads the current course; if roadCourse is null, the null access inside SetRoadCourse
        /// is caught there and nothing changes.
        /// </summary>
        public void Rfl()
        {
            SetRoadCourse(roadCourse);
        }

        /// <summary>
        /// The four caption texts come from the service; the labels accept HTML markup, so tags in
        /// the captions are rendered.
        /// </summary>
        private void RefillCourseData()
        {
            titleLabel.Text = roadCourse.Caption;
            label1.Text = roadCourse.Caption2;
            label2.Text = roadCourse.Caption3;
            label3.Text = roadCourse.Caption4;
        }

        public void RefillCourseShipments()
        {
            try
            {
                if (roadCourse == null)
                    return;

                // Sorted by LupOrder so the grid follows the stored order of the loading/unloading
                // points.
                shipments = brirenexService.GetCourseShipments(roadCourse.CourseId).OrderBy(o => o.LupOrder).ToList();

                // Reloading keeps the captions and the hired/occupied totals below in step with
                // the shipment list just fetched.
                roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                RefillCourseData();

                decimal weightPosition = 0;
                // Each bar shows occupied as a percentage of hired, capped at 100 and 0 when
                // nothing is hired. Example: hired 20000, occupied 5000 gives 25; occupied 25000
                // gives 100; a result of 33.33 is truncated to 33 by the int cast.
                if (roadCourse.HiredWeight > 0)
                {
                    weightPosition = roadCourse.HiredWeight > roadCourse.OcupiedWeight ? (roadCourse.OcupiedWeight / roadCourse.HiredWeight) * 100 : 100;
                }
                wPb.Position = (int)weightPosition;

                decimal volumePosition = 0;
                if (roadCourse.HiredVolume > 0)
                {
                    volumePosition = roadCourse.HiredVolume > roadCourse.OcupiedVolume ? (roadCourse.OcupiedVolume / roadCourse.HiredVolume) * 100 : 100;
                }
                vPb.Position = (int)volumePosition;

                decimal loadingMetersPosition = 0;
                if (roadCourse.HiredLoadingMeters > 0)
                {
                    loadingMetersPosition = roadCourse.HiredLoadingMeters > roadCourse.OcupiedLoadingMeters ? (roadCourse.OcupiedLoadingMeters / roadCourse.HiredLoadingMeters) * 100 : 100;
                }
                lPb.Position = (int)loadingMetersPosition;

                decimal palletPosition = 0;
                // The fourth bar, labelled O in pbLabel, uses the overall-volume totals.
                if (roadCourse.HiredOveralVolume > 0)
                {
                    palletPosition = roadCourse.HiredOveralVolume > roadCourse.OcupiedOveralVolume ? (roadCourse.OcupiedOveralVolume / roadCourse.HiredOveralVolume) * 100 : 100;
                }
                pb4.Position = (int)palletPosition;

                // A letter turns red when any shipment has zero for that measure. Example: one
                // shipment with Volume 0 gives "W <color=red>V </color>L  O"; with none zero the
                // text is "W V L  O", the same as the designer default.
                var weightWarnings = shipments.Where(w => w.Weight == 0).Count() > 0 ? "<color=red>W </color>" : "W ";
                var volumeWarnings = shipments.Where(w => w.Volume == 0).Count() > 0 ? "<color=red>V </color>" : "V ";
                var loadingMetersWarnings = shipments.Where(w => w.LoadingMeters == 0).Count() > 0 ? "<color=red>L </color>" : "L ";
                pbLabel.Text = string.Format("{0}{1}{2} O", weightWarnings, volumeWarnings, loadingMetersWarnings);

                courseShipmentsBindingSource.DataSource = shipments;
            }
            catch { }
        }

        /// <summary>
        /// Unlike the other refills this has no null guard and no try block, so callers reach it
        /// only after a course is loaded.
        /// </summary>
        public void RefillCourseDestinations()
        {
            destinationsBindingSource.DataSource = roadCourse.Destinations;
        }

        public void RefillCourseLups()
        {
            try
            {
                if (roadCourse == null)
                    return;
                roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                RefillCourseData();

                // Fills the display name for each point's type before binding, feeding the type
                // column of the nested shipment-links view.
                RoadCourseLupTypesLookupResolver.FillRoadCourseLupTypeName(roadCourse.Lups);

                // Bound as a new list sorted by LupOrder, so the grid's row order follows the
                // stored point order, not the order the service returned.
                lupsBindingSource.DataSource = roadCourse.Lups.OrderBy(o => o.LupOrder).ToList();
            }
            catch { }
        }

        /// <summary>
        /// Clears every label, binding and bar; does nothing when no course is loaded.
        /// </summary>
        private void ResetRoadCourse()
        {
            try
            {
                if (roadCourse == null)
                    return;

                roadCourse = null;
                titleLabel.Text = "";
                label1.Text = "";
                label2.Text = "";
                label3.Text = "";
                courseShipmentsBindingSource.DataSource = null;
                destinationsBindingSource.DataSource = null;
                lupsBindingSource.DataSource = null;
                wPb.Position = 0;
                vPb.Position = 0;
                lPb.Position = 0;
                pb4.Position = 0;
            }
            catch { }
        }

        /// <summary>
        /// Builds the list from the grid's selection, so it follows the view's current sort; on an
        /// error it is logged and whatever was gathered so far is returned.
        /// </summary>
        public List<ShipmentContainer> GetSelected()
        {
            List<ShipmentContainer> ret = new List<ShipmentContainer>();

            try
            {
                // Rows that are not ShipmentContainer, such as group rows, are skipped.
                foreach (int rowHandle in courseShipmentsView.GetSelectedRows())
                {
                    ShipmentContainer shipment = courseShipmentsView.GetRow(rowHandle) as ShipmentContainer;
                    if (shipment != null)
                        ret.Add(shipment);
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }

            return ret;
        }

        private void EditCourse()
        {
            try
            {
                // After the dialog closes, whatever its result, the course is reloaded and only
                // the header captions are refilled; shipments and bars are left as they were.
                using (CourseEditor1 f = new CourseEditor1(mainForm, role, profile, roadCourse))
                {
                    f.ShowDialog();

                    roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                    RefillCourseData();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void EditShipment()
        {
            try
            {
                // Uses the focused row of the binding source, not the multi-row selection, so only
                // one shipment is edited.
                ShipmentContainer shipment = courseShipmentsBindingSource.Current as ShipmentContainer;
                if (shipment == null)
                    return;

                ShipmentCrudProcessor cp = new ShipmentCrudProcessor(mainForm, role, profile);
                cp.EditShipment(shipment.ShipmentId);

                // Refilling the shipments also reloads the course and recomputes the fill bars,
                // which the edit may have changed.
                RefillCourseShipments();
            }
            catch { }
        }

        private void NextTab()
        {
            // Cycles through the three pages; from the last page (index 2) it wraps to 0.
            xtraTabControl1.SelectedTabPageIndex = (xtraTabControl1.SelectedTabPageIndex + 1) % 3;
        }

        private void AddCourseDestination()
        {
            try
            {
                // The current destinations are copied into CourseDestination objects and passed to
                // the selection form.
                List<CourseDestination> destinations = roadCourse.Destinations.Select(s => new CourseDestination() { Destination = s.Destination, DestinationIndex = s.DestinationIndex, Name = s.Name }).ToList();

                using (SelectCourseDestinationForm f = new SelectCourseDestinationForm(mainForm, role, profile, destinations))
                {
                    f.ShowDialog();

                    // Each chosen destination is added in a separate service call. A
                    // ServiceException stops the loop partway, and the reload below still runs.
                    try
                    {
                        foreach (CourseDestination destination in f.GetSelected())
                        {
                            brirenexService.AddCourseDestination(roadCourse.CourseId, destination);
                        }
                    }
                    finally
                    {
                        // Reloading in finally shows any destinations already added before a
                        // failed call.
                        roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                        RefillCourseDestinations();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void DeleteCourseDestination()
        {
            try
            {
                var destination = destinationsBindingSource.Current as RoadCourseDestinationContainer;
                if (destination == null)
                    return;
                // Deletion is by DestinationIndex and needs the user to answer Yes in the
                // confirmation box.
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на дестинация {0}. Моля потвърдете.", destination.DestinationSummary), "Изтриване на дестинация", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                brirenexService.DeleteCourseDestination(roadCourse.CourseId, destination.DestinationIndex);

                roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                RefillCourseDestinations();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void CreateCourseDocument(CreateCourseDocumentRequest Req)
        {

        }

        /// <summary>
        /// A new profile clears the shown course; the caller must then call SetRoadCourse again.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                this.profile = Profile;
                ResetRoadCourse();
            }
            catch { }
        }

        /// <summary>
        /// Opens the second course editor on the given page; titleLabel and btnReorderShipments use
        /// page 1, btnReorderLups page 3. Both the shipments and the points pages are refilled
        /// afterwards, since either can change.
        /// </summary>
        private void EditCourse2(int ActivePage)
        {
            try
            {
                using (CourseEditor2 f = new CourseEditor2(mainForm, role, profile, roadCourse, ActivePage))
                {
                    f.ShowDialog();

                    RefillCourseShipments();
                    RefillCourseLups();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Line ids other than 1, 2 or 3 are ignored.
        /// </summary>
        public void SetLineBusy(int LineId, bool IsBusy)
        {
            if (LineId == 1)
                this.line1Busy = IsBusy;
            if (LineId == 2)
                this.line2Busy = IsBusy;
            if (LineId == 3)
                this.line3Busy = IsBusy;
        }

        #region  Events

        private void shipmentsGrid_DragEnter(object sender, DragEventArgs e)
        {
            e.Effect = DragDropEffects.Copy;
        }

        /// <summary>
        /// Passes the dropped Unicode text to the receiver unparsed; does nothing when no receiver
        /// was given.
        /// </summary>
        private void shipmentsGrid_DragDrop(object sender, DragEventArgs e)
        {
            if (messageReceiver != null)
                messageReceiver.ProcessMessage("DragDrop", e.Data.GetData(System.Windows.DataFormats.UnicodeText), this);
        }

        /// <summary>
        /// While the left button is held over the grid, starts a drag carrying the course id and
        /// the selected shipment ids. Example: course 42 with shipments 7 and 9 gives "Course
        /// shipments:42,7,9"; with nothing selected it is "Course shipments:42,".
        /// </summary>
        private void courseShipmentsGrid_MouseMove(object sender, MouseEventArgs e)
        {
            if (e.Button != System.Windows.Forms.MouseButtons.Left)
                return;

            var selectedShipments = GetSelected();
            var shipmentStr = string.Join(",", selectedShipments.Select(s => s.ShipmentId.ToString()).ToArray());

            if (roadCourse != null)
                courseShipmentsGrid.DoDragDrop(string.Format("Course shipments:{0},{1}", roadCourse.CourseId, shipmentStr), DragDropEffects.Copy);
        }

        #endregion Events

        #region Popup menu
        private void courseShipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only column-header and user-area menus are replaced; row menus keep the grid's
            // default behaviour.
            if(e.MenuType== DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
             shipmentsPopupMenu.ShowPopup(Cursor.Position);
        }

        private void btnEditCourseData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditCourse();
        }

        private void btnEditShipmentData_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditShipment();
        }

        private void btnMoveSelectedShipmentsToLine1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<int> parameters = new List<int>();
                parameters.Add(controlParams.ComponenId);
                parameters.Add(1);
                parameters.AddRange(GetSelected().Select(s => s.ShipmentId).ToList());

                messageReceiver.ProcessMessage("Move to course", parameters, this);
            }
            catch { }
        }

        private void btnMoveSelectedShipmentsToLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<int> parameters = new List<int>();
                parameters.Add(controlParams.ComponenId);
                parameters.Add(2);
                parameters.AddRange(GetSelected().Select(s => s.ShipmentId).ToList());

                messageReceiver.ProcessMessage("Move to course", parameters, this);
            }
            catch { }
        }

        private void btnMoveSelectedShipmentsToLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                List<int> parameters = new List<int>();
                parameters.Add(controlParams.ComponenId);
                parameters.Add(3);
                parameters.AddRange(GetSelected().Select(s => s.ShipmentId).ToList());

                messageReceiver.ProcessMessage("Move to course", parameters, this);
            }
            catch { }
        }

        private void ShipmentsPopupMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            btnMoveSelectedShipmentsToLine1.Visibility = controlParams.ComponenId == 1 ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnMoveSelectedShipmentsToLine2.Visibility = controlParams.ComponenId == 2 ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            btnMoveSelectedShipmentsToLine3.Visibility = controlParams.ComponenId == 3 ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            btnEditCourseData.Enabled = roadCourse != null;
            // Enabling depends only on a current row existing; GetSelected decides which shipments
            // the actions use.
            btnEditShipmentData.Enabled = courseShipmentsBindingSource.Current != null;
            btnMoveSelectedShipmentsToLine1.Enabled = courseShipmentsBindingSource.Current != null && line1Busy == true;
            btnMoveSelectedShipmentsToLine2.Enabled = courseShipmentsBindingSource.Current != null && line2Busy == true;
            btnMoveSelectedShipmentsToLine3.Enabled = courseShipmentsBindingSource.Current != null && line3Busy == true;
            btnRemoveFromCourse.Enabled = courseShipmentsBindingSource.Current != null;
        }

        /// <summary>
        /// Sends [course id, shipment ids...] to the receiver as an exclusion request; nothing
        /// happens without a loaded course.
        /// </summary>
        private void btnRemoveFromCourse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                if (roadCourse == null)
                    return;

                List<int> parameters = new List<int>();
                parameters.Add(roadCourse.CourseId);
                parameters.AddRange(GetSelected().Select(s => s.ShipmentId).ToList());

                messageReceiver.ProcessMessage("Exclude from course", parameters, this);
            }
            catch { }
        }

        private void btnNextTab_Click(object sender, EventArgs e)
        {
            NextTab();
        }

        #endregion

        #region Destinations

        private void btnShowDestinations_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }

        private void btnShowShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }

        /// <summary>
        /// The glyph button in each destination row opens the same menu as a right-click on the
        /// grid.
        /// </summary>
        private void destinationsViewMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            destinationsPopupMenu.ShowPopup(Cursor.Position);
        }

        private void destinationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            destinationsPopupMenu.ShowPopup(Cursor.Position);
        }

        private void btnAddCourseDestination_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddCourseDestination();
        }

        private void btnDeleteCourseDestination_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteCourseDestination();
        }

        /// <summary>
        /// After confirmation, asks the service to rebuild the course's loading/unloading points,
        /// discarding any order the user set, then reloads everything.
        /// </summary>
        private void componentIdLabel_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (XtraMessageBox.Show(string.Format("Избрахте преизграждане на списъка с товарните и разтоварните пунктове на курса. Ако сте въвели наредба на товаро-разтоварните пунктове, при това действие, тя ще се загуби. Моля потвърдете."), "Преизграждане на списъка с товаро-разтоварни пунктове на курса", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                brirenexService.CreateCourseLups(roadCourse.CourseId);
                SetRoadCourse(roadCourse);
            }
            catch { }
        }

        /// <summary>
        /// Requests a loading list document for the current course, then reloads all pages; any
        /// error, including no course loaded, is swallowed.
        /// </summary>
        private void btnCreateLoadingList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                CreateCourseDocumentRequest req = new CreateCourseDocumentRequest();
                req.CourseId = roadCourse.CourseId;
                req.NDocType = NDocTypes.CourseLoadingList;

                brirenexService.CreateCourseDocument(req);

                Rfl();
            }
            catch { }
        }


        #endregion

        #region Lups
        private void titleLabel_DoubleClick(object sender, EventArgs e)
        {
            EditCourse2(1);
        }

        private void btnShowLups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            xtraTabControl1.SelectedTabPage = xtraTabPage3;
        }

        private void lupsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                lupsPopup.ShowPopup(Cursor.Position);
        }

        private void btnReorderLups_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditCourse2(3);
        }

        private void btnReorderShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditCourse2(1);
        }

        #endregion
    }

}
