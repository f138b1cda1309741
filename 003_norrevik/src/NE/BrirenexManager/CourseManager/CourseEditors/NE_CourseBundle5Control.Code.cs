/*
 * Displays one road course in a DevExpress user control: caption labels, three fill bars for
 * weight, volume and loading meters, and tabbed grids for shipments, destinations and lups.
 * SetRoadCourse reloads the course by id through the service, then refreshes each section in turn.
 * Every edit (reordering a shipment or lup, deleting a destination) calls the service first, then
 * reloads the course and rebinds the affected grid, so the local copy is replaced rather than
 * patched. The roadCourse field is the shared state that every refill reads and most of them
 * overwrite.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.LookupResolvers;
using welnerio.Services;
using welnerio.Utils;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseEditors {
    public partial class NE_CourseBundle5Control : XtraUserControl {
        /// <summary>
        /// Supplies the main form, whose logger records exceptions in GetSelected and
        /// DeleteCourseDestination.
        /// </summary>
        private welnerio.NE.StartupContext startupContext;
        private IMessageReceiver messageReceiver;
        /// <summary>
        /// Latest copy of the course loaded from the service; null until SetRoadCourse succeeds,
        /// and replaced after each change so the labels and totals come from the server.
        /// </summary>
        private RoadCourseContainer roadCourse;
        /// <summary>
        /// Last shipment list fetched by RefillCourseShipments; the zero-value markers and the
        /// shipments grid are both built from it.
        /// </summary>
        private List<NE_Shipment02DTO> shipments;
        private BrirenexService brirenexService;

        /// <summary>
        /// Builds only the designer layout; brirenexService stays null here, so the methods that
        /// load data need the other constructor.
        /// </summary>
        public NE_CourseBundle5Control() {
            InitializeComponent();
        }

        public NE_CourseBundle5Control(welnerio.NE.StartupContext StartupContext) {
            InitializeComponent();
            startupContext = StartupContext;
            // The service is created with the main form and role from the startup context and no
            // message receiver.
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, (IMessageReceiver)null);
            // The range 0 to 100 matches the whole-number percentages that RefillCourseShipments
            // writes to the bars.
            wPb.Properties.Minimum = 0;
            wPb.Properties.Maximum = 100;
        }

        /// <summary>
        /// Only the argument's CourseId is used; the full course is fetched again. An exception at
        /// any step skips the refills that follow it.
        /// </summary>
        public void SetRoadCourse(RoadCourseContainer RoadCourse) {
            try {
                roadCourse = brirenexService.LoadRoadCourse(RoadCourse.CourseId);
                RefillCourseData();
                RefillCourseShipments();
                RefillCourseDestinations();
                RefillCourseLups();
            } catch {
            }
        }

        private void RefillCourseData() {
            titleLabel.Text = roadCourse.Caption;
            label1.Text = roadCourse.Caption2;
            label2.Text = roadCourse.Caption3;
            label3.Text = roadCourse.Caption4;
        }

        /// <summary>
        /// Fetches the shipments, then reloads the course so the occupied totals match that list,
        /// then sets the bars, the marker label and the grid.
        /// </summary>
        public void RefillCourseShipments() {
            try {
                if (roadCourse == null) {
                    return;
                }
                shipments = brirenexService.NE_RoadCourseShipmentsSelect(new NE_RoadCourseShipmentsSelectReq { CourseId = roadCourse.CourseId }).Shipments;
                roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                RefillCourseData();

                // Example: hired 20000, occupied 15000 gives 75. Occupied equal to or above hired
                // gives 100, so the bar never overflows. Hired 0 gives 0, which avoids dividing by
                // zero. The int cast truncates, so 74.9 shows as 74.
                decimal weightPercent = 0m;
                if (roadCourse.HiredWeight > 0m) {
                    weightPercent = roadCourse.HiredWeight > roadCourse.OcupiedWeight ? roadCourse.OcupiedWeight / roadCourse.HiredWeight * 100.0m : 100m;
                }
                wPb.Position = (int)weightPercent;

                decimal volumePercent = 0m;
                if (roadCourse.HiredVolume > 0m) {
                    volumePercent = roadCourse.HiredVolume > roadCourse.OcupiedVolume ? roadCourse.OcupiedVolume / roadCourse.HiredVolume * 100.0m : 100m;
                }
                vPb.Position = (int)volumePercent;

                decimal loadingMetersPercent = 0m;
                if (roadCourse.HiredLoadingMeters > 0m) {
                    loadingMetersPercent = roadCourse.HiredLoadingMeters > roadCourse.OcupiedLoadingMeters ? roadCourse.OcupiedLoadingMeters / roadCourse.HiredLoadingMeters * 100.0m : 100m;
                }
                lPb.Position = (int)loadingMetersPercent;

                // A letter turns red when any shipment has a zero value for that measure; an empty
                // list leaves all three letters plain. The colour tags work because pbLabel allows
                // HTML.
                string weightMark = shipments.Any(w => w.weight == 0m) ? "<color=red>W </color>" : "W ";
                string volumeMark = shipments.Any(w => w.volume == 0m) ? "<color=red>V </color>" : "V ";
                string loadingMetersMark = shipments.Any(w => w.lm == 0m) ? "<color=red>L </color>" : "L ";
                pbLabel.Text = string.Format("{0}{1}{2} O", weightMark, volumeMark, loadingMetersMark);

                // Sorting by OrderInCourse makes the grid follow the order that the move buttons
                // change on the server.
                shipmentsBS.DataSource = shipments.OrderBy(o => o.OrderInCourse).ToList();
            } catch {
            }
        }

        /// <summary>
        /// Reads roadCourse without reloading it, so callers load the course first, as
        /// SetRoadCourse and DeleteCourseDestination do.
        /// </summary>
        public void RefillCourseDestinations() {
            destinationsBindingSource.DataSource = roadCourse.Destinations;
        }

        /// <summary>
        /// Reloads the course, fills in the lup type names, then binds the lups sorted by LupOrder.
        /// ResetBindings(false) refreshes the grid without rereading the property schema.
        /// </summary>
        public void RefillCourseLups() {
            try {
                if (roadCourse == null) {
                    return;
                }
                roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                RefillCourseData();
                RoadCourseLupTypesLookupResolver.FillRoadCourseLupTypeName(roadCourse.Lups);
                lupsBindingSource.DataSource = roadCourse.Lups.OrderBy(o => o.LupOrder).ToList();
                lupsBindingSource.ResetBindings(false);
            } catch {
            }
        }

        /// <summary>
        /// Returns the selected shipment rows, one entry per selected row.
        /// </summary>
        public List<NE_Shipment02DTO> GetSelected() {
            // The shipments view allows multi-select, so this can hold several rows. On an error,
            // the rows gathered so far are returned and the exception is logged.
            List<NE_Shipment02DTO> selected = new List<NE_Shipment02DTO>();
            try {
                foreach (int rowHandle in courseShipmentsView.GetSelectedRows()) {
                    selected.Add(courseShipmentsView.GetRow(rowHandle) as NE_Shipment02DTO);
                }
            } catch (Exception ex) {
                startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
            return selected;
        }

        public void EditCourse() {
        }

        private void EditShipment() {
        }

        private void AddCourseDestination() {
        }

        /// <summary>
        /// Takes the focused destination, asks for Yes/No confirmation, deletes it on the server by
        /// course id and DestinationIndex, then reloads the course and rebinds. A ServiceException
        /// ends the method without logging; any other exception is logged.
        /// </summary>
        private void DeleteCourseDestination() {
            try {
                RoadCourseDestinationContainer destination = destinationsBindingSource.Current as RoadCourseDestinationContainer;
                if (destination == null) {
                    return;
                }
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на дестинация {0}. Моля потвърдете.", destination.DestinationSummary), "Изтриване на дестинация", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                    return;
                }
                brirenexService.DeleteCourseDestination(roadCourse.CourseId, destination.DestinationIndex);
                roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                RefillCourseDestinations();
            } catch (ServiceException) {
            } catch (Exception ex) {
                startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// 2 selects the destinations page, 3 the lups page, and any other value, 1 included,
        /// selects the shipments page.
        /// </summary>
        public void SetActivePage(int ActivePage) {
            switch (ActivePage) {
                case 2:
                    xtraTabControl1.SelectedTabPage = xtraTabPage2;
                    return;
                case 3:
                    xtraTabControl1.SelectedTabPage = xtraTabPage3;
                    return;
                default:
                    xtraTabControl1.SelectedTabPage = xtraTabPage1;
                    return;
            }
        }

        /// <summary>
        /// Only row and column menus are replaced by the custom popup at the cursor; other grid
        /// menu types keep their default behaviour.
        /// </summary>
        private void courseShipmentsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column) {
                shipmentsPopupMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditCourseData_ItemClick(object sender, ItemClickEventArgs e) {
            EditCourse();
        }

        private void btnEditShipmentData_ItemClick(object sender, ItemClickEventArgs e) {
            EditShipment();
        }

        /// <summary>
        /// Runs before each popup, so the edit items follow the current course and the focused
        /// shipment.
        /// </summary>
        private void ShipmentsPopupMenu_BeforePopup(object sender, CancelEventArgs e) {
            btnEditCourseData.Enabled = roadCourse != null;
            btnEditShipmentData.Enabled = shipmentsBS.Current != null;
        }

        private void btnShowDestinations_ItemClick(object sender, ItemClickEventArgs e) {
            xtraTabControl1.SelectedTabPage = xtraTabPage2;
        }

        private void btnShowShipments_ItemClick(object sender, ItemClickEventArgs e) {
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
        }

        private void destinationsViewMenuEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            destinationsPopupMenu.ShowPopup(Cursor.Position);
        }

        private void destinationsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e) {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column) {
                destinationsPopupMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnAddCourseDestination_ItemClick(object sender, ItemClickEventArgs e) {
            AddCourseDestination();
        }

        private void btnDeleteCourseDestination_ItemClick(object sender, ItemClickEventArgs e) {
            DeleteCourseDestination();
        }

        private void btnCreateLoadingList_ItemClick(object sender, ItemClickEventArgs e) {
        }

        /// <summary>
        /// The tags "UP" and "DOWN" come from the two buttons set up in the designer. The list is
        /// refreshed after either move, and also for any other tag.
        /// </summary>
        private void upDownEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                NE_Shipment02DTO shipment = shipmentsBS.Current as NE_Shipment02DTO;
                if (shipment == null) {
                    return;
                }
                if (e.Button.Tag.ToString() == "UP") {
                    brirenexService.MoveShipmentLinkUp(shipment.CourseLinkId);
                }
                if (e.Button.Tag.ToString() == "DOWN") {
                    brirenexService.MoveShipmentLinkDn(shipment.CourseLinkId);
                }
                RefillCourseShipments();
            } catch {
            }
        }

        /// <summary>
        /// Same flow as upDownEdit_ButtonClick, applied to the focused lup, with RefillCourseLups
        /// reloading the course afterwards.
        /// </summary>
        private void colLupUpDownEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                RoadCourseLupContainer lup = lupsBindingSource.Current as RoadCourseLupContainer;
                if (lup == null) {
                    return;
                }
                if (e.Button.Tag.ToString() == "UP") {
                    brirenexService.MoveCourseLupUp(lup.RoadCourseLupId);
                }
                if (e.Button.Tag.ToString() == "DOWN") {
                    brirenexService.MoveCourseLupDn(lup.RoadCourseLupId);
                }
                RefillCourseLups();
            } catch {
            }
        }

        /// <summary>
        /// Menu or Shift+Up version of the shipment move; it uses the shipmentsBS current row and
        /// refreshes the whole shipment list.
        /// </summary>
        private void btnMoveUp_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                NE_Shipment02DTO shipment = shipmentsBS.Current as NE_Shipment02DTO;
                if (shipment == null) {
                    return;
                }
                brirenexService.MoveShipmentLinkUp(shipment.CourseLinkId);
                RefillCourseShipments();
            } catch {
            }
        }

        /// <summary>
        /// Shift+Down version; after the refresh it also moves the grid focus one row up.
        /// </summary>
        private void btnMoveDown_ItemClick(object sender, ItemClickEventArgs e) {
            try {
                NE_Shipment02DTO shipment = shipmentsBS.Current as NE_Shipment02DTO;
                if (shipment == null) {
                    return;
                }
                brirenexService.MoveShipmentLinkDn(shipment.CourseLinkId);
                RefillCourseShipments();
                courseShipmentsView.MovePrev();
            } catch {
            }
        }
    }
}
