/*
 * Shows one road course inside a user control: header captions, fill gauges for weight, volume and
 * loading meters, and three tabs listing the course's shipments, destinations and lups. The state
 * lives in roadCourse, loaded through brirenexService. SetRoadCourse must run first, because the
 * Refill methods read roadCourse. Each change follows the same pattern: call the service, reload
 * the course, then rebind the affected grid. The profile passed to editor dialogs stays null until
 * ProfileChanged supplies one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.LookupResolvers;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Shipments;

namespace norrevik.Courses
{
   public partial class CourseBundle5Control : XtraUserControl
   {
      private IMainForm mainForm;
      private RoleContainer role;
      private BrirenexRoleProfile profile;
      private IMessageReceiver messageReceiver;
      /// <summary>
      /// Latest copy of the course from the service, replaced after every edit so captions, gauges
      /// and lists match the server.
      /// </summary>
      private RoadCourseContainer roadCourse;
      /// <summary>
      /// Shipments of the course sorted by LupOrder; this is the list bound to the shipments grid.
      /// </summary>
      private List<ShipmentContainer> shipments;
      private BrirenexService brirenexService;

      /// <summary>
      /// Leaves mainForm, role and brirenexService unset, so the course methods need the other
      /// constructor.
      /// </summary>
      public CourseBundle5Control()
      {
         InitializeComponent();
      }

      public CourseBundle5Control(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
      {
         InitializeComponent();

         mainForm = MainForm;
         role = Role;
         messageReceiver = MessageReceiver;

         // The third argument to BrirenexService is passed as null here.
         brirenexService = new BrirenexService(mainForm, role, null);

         // Only the weight gauge's range is set here; the positions written later are percentages
         // from 0 to 100.
         wPb.Properties.Minimum = 0;
         wPb.Properties.Maximum = 100;
      }

      /// <summary>
      /// Only CourseId is read from the argument; the full course is fetched again so that all four
      /// refills work from the same loaded copy.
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
         catch
         {
         }
      }

      /// <summary>
      /// Fills the title and three caption lines from the loaded course.
      /// </summary>
      private void RefillCourseData()
      {
         titleLabel.Text = roadCourse.Caption;
         label1.Text = roadCourse.Caption2;
         label2.Text = roadCourse.Caption3;
         label3.Text = roadCourse.Caption4;
      }

      /// <summary>
      /// Reloads the shipments and the course together, so the header and gauges reflect the
      /// occupancy after a move or an edit.
      /// </summary>
      public void RefillCourseShipments()
      {
         try
         {
            if (roadCourse == null)
            {
               return;
            }

            shipments = brirenexService.GetCourseShipments(roadCourse.CourseId).OrderBy(w => w.LupOrder).ToList();

            roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);

            RefillCourseData();

            // Each gauge is occupied divided by hired, times 100, capped at 100, and 0 when
            // nothing is hired. For example, hired 20000 and occupied 5000 gives 25. Occupied
            // 25000 gives 100. Hired 0 gives 0.
            decimal wPosition = 0;

            if (roadCourse.HiredWeight > 0)
            {
               wPosition = roadCourse.HiredWeight > roadCourse.OcupiedWeight ? (roadCourse.OcupiedWeight / roadCourse.HiredWeight) * 100 : 100;
            }

            // The int cast truncates, so 33.9 shows as 33.
            wPb.Position = (int)wPosition;

            decimal vPosition = 0;

            if (roadCourse.HiredVolume > 0)
            {
               vPosition = roadCourse.HiredVolume > roadCourse.OcupiedVolume ? (roadCourse.OcupiedVolume / roadCourse.HiredVolume) * 100 : 100;
            }

            vPb.Position = (int)vPosition;

            decimal lvPosition = 0;

            if (roadCourse.HiredLoadingMeters > 0)
            {
               lvPosition = roadCourse.HiredLoadingMeters > roadCourse.OcupiedLoadingMeters ? (roadCourse.OcupiedLoadingMeters / roadCourse.HiredLoadingMeters) * 100 : 100;
            }

            lPb.Position = (int)lvPosition;


            // A letter turns red in the gauge legend when at least one shipment has a zero in that
            // measure. For example, one shipment with Volume 0 gives the text "W <color=red>V
            // </color>L  O".
            string colorWSimbol = shipments.Where(w => w.Weight == 0).Count() > 0 ? "<color=red>W </color>" : "W ";
            string colorVSimbol = shipments.Where(w => w.Volume == 0).Count() > 0 ? "<color=red>V </color>" : "V ";
            string colorLSimbol = shipments.Where(w => w.LoadingMeters == 0).Count() > 0 ? "<color=red>L </color>" : "L ";

            pbLabel.Text = string.Format("{0}{1}{2} O", colorWSimbol, colorVSimbol, colorLSimbol);

            courseShipmentsBindingSource.DataSource = shipments;
         }
         catch
         {
         }
      }

      /// <summary>
      /// Does not reload and has no null check. It binds whatever roadCourse currently holds, so
      /// callers reload the course first.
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
            {
               return;
            }

            roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
            RefillCourseData();

            // Fills LupTypeName on each lup, which is the field that the nested ShipmentLinks view
            // displays in its type column.
            RoadCourseLupTypesLookupResolver.FillRoadCourseLupTypeName(roadCourse.Lups);

            lupsBindingSource.DataSource = roadCourse.Lups.OrderBy(o => o.LupOrder).ToList();
            // Forces the grid to re-read the new list, including the nested shipment links of each
            // lup.
            lupsBindingSource.ResetBindings(false);
         }
         catch
         {
         }
      }

      /// <summary>
      /// The shipments view allows multi-select, so this returns every selected row in selection
      /// order. If the grid call throws, the error is logged and an empty list is returned.
      /// </summary>
      public List<ShipmentContainer> GetSelected()
      {
         List<ShipmentContainer> result = new List<ShipmentContainer>();

         try
         {
            int[] rhandles = courseShipmentsView.GetSelectedRows();

            foreach (int rhandle in rhandles)
            {
               ShipmentContainer ship = courseShipmentsView.GetRow(rhandle) as ShipmentContainer;

               result.Add(ship);
            }
         }
         catch (Exception ex)
         {
            mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
         }

         return result;
      }

      public void EditCourse()
      {
         try
         {
            using (CourseEditor1 form = new CourseEditor1(mainForm, role, profile, roadCourse))
            {
               form.ShowDialog();
               // Reloads after the dialog closes, whatever it returned, because the editor may
               // have saved changes to the course.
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
            // Uses the binding source's current row, which is the focused row, rather than the
            // multi-row selection.
            ShipmentContainer ship = courseShipmentsBindingSource.Current as ShipmentContainer;

            if (ship == null)
            {
               return;
            }

            ShipmentCrudProcessor crudProcessor = new ShipmentCrudProcessor(mainForm, role, profile);
            crudProcessor.EditShipment(ship.ShipmentId);
         }
         catch
         {
         }
      }

      private void AddCourseDestination()
      {
         try
         {
            // The existing destinations are copied into CourseDestination objects and passed to
            // the dialog as the ones to exclude from the offered list.
            List<CourseDestination> exceptDests = roadCourse.Destinations.Select(s => new CourseDestination()
            {
               Destination = s.Destination,
               DestinationIndex = s.DestinationIndex,
               Name = s.Name
            }).ToList();

            using (SelectCourseDestinationForm form = new SelectCourseDestinationForm(mainForm, role, profile, exceptDests))
            {
               form.ShowDialog();

               // Each selected destination is added with its own service call. A ServiceException
               // part-way through stops the loop with the earlier additions already saved.
               foreach (CourseDestination cd in form.GetSelected())
               {
                  brirenexService.AddCourseDestination(roadCourse.CourseId, cd);
               }

               roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
               RefillCourseDestinations();
            }
         }
         catch (ServiceException)
         {
         }
         catch (Exception ex)
         {
            mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
         }
      }

      private void DeleteCourseDestination()
      {
         try
         {
            RoadCourseDestinationContainer curDest = destinationsBindingSource.Current as RoadCourseDestinationContainer;

            if (curDest == null)
            {
               return;
            }

            // The destination is deleted only when the user answers Yes; it is identified by its
            // DestinationIndex within the course.
            if (XtraMessageBox.Show(string.Format("Избрахте изтриване на дестинация {0}. Моля потвърдете.", curDest.DestinationSummary), "Изтриване на дестинация",
               MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {
               brirenexService.DeleteCourseDestination(roadCourse.CourseId, curDest.DestinationIndex);

               roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
               RefillCourseDestinations();
            }
         }
         catch (ServiceException)
         {
         }
         catch (Exception ex)
         {
            mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
         }
      }

      /// <summary>
      /// Stores the profile that is later handed to the course, shipment and destination dialogs.
      /// </summary>
      public void ProfileChanged(BrirenexRoleProfile Profile)
      {
         try
         {
            profile = Profile;
         }
         catch
         {
         }
      }

      /// <summary>
      /// Page 2 selects destinations and page 3 selects lups. Any other value, including 0 or 1,
      /// falls back to the shipments tab.
      /// </summary>
      public void SetActivePage(int ActivePage)
      {
         switch (ActivePage)
         {
            case 2:
               {
                  xtraTabControl1.SelectedTabPage = xtraTabPage2;
                  break;
               }

            case 3:
               {
                  xtraTabControl1.SelectedTabPage = xtraTabPage3;
                  break;
               }

            default:
               {
                  xtraTabControl1.SelectedTabPage = xtraTabPage1;
                  break;
               }
         }
      }

      private void CreateCourseDocument(CreateCourseDocumentRequest Req)
      {
      }

      private void courseShipmentsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
      {
         // The shipments menu opens for a right-click on a row or on a column header.
         if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
         {
            shipmentsPopupMenu.ShowPopup(Cursor.Position);
         }
      }

      private void btnEditCourseData_ItemClick(object sender, ItemClickEventArgs e)
      {
         EditCourse();
      }

      private void btnEditShipmentData_ItemClick(object sender, ItemClickEventArgs e)
      {
         EditShipment();
      }

      /// <summary>
      /// Enables shipment editing only while a shipment row is current.
      /// </summary>
      private void ShipmentsPopupMenu_BeforePopup(object sender, CancelEventArgs e)
      {
         btnEditCourseData.Enabled = roadCourse != null;
         btnEditShipmentData.Enabled = courseShipmentsBindingSource.Current != null;
      }

      private void btnShowDestinations_ItemClick(object sender, ItemClickEventArgs e)
      {
         xtraTabControl1.SelectedTabPage = xtraTabPage2;
      }

      private void btnShowShipments_ItemClick(object sender, ItemClickEventArgs e)
      {
         xtraTabControl1.SelectedTabPage = xtraTabPage1;
      }

      /// <summary>
      /// The menu button in each destinations row opens the same menu as a right-click.
      /// </summary>
      private void destinationsViewMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         destinationsPopupMenu.ShowPopup(Cursor.Position);
      }

      private void destinationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
      {
         if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
         {
            destinationsPopupMenu.ShowPopup(Cursor.Position);
         }
      }

      private void btnAddCourseDestination_ItemClick(object sender, ItemClickEventArgs e)
      {
         AddCourseDestination();
      }

      private void btnDeleteCourseDestination_ItemClick(object sender, ItemClickEventArgs e)
      {
         DeleteCourseDestination();
      }

      private void btnCreateLoadingList_ItemClick(object sender, ItemClickEventArgs e)
      {
      }

      /// <summary>
      /// Runs for the in-row arrow buttons; their tags "UP" and "DOWN" come from the editor's
      /// button definitions. Any other tag sends no move but still refreshes the list.
      /// </summary>
      private void upDownEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         try
         {
            ShipmentContainer shipment = courseShipmentsBindingSource.Current as ShipmentContainer;

            if (shipment == null)
            {
               return;
            }

            if (e.Button.Tag.ToString() == "UP")
            {
               brirenexService.MoveShipmentLinkUp(shipment.CourseLinkId);
            }

            if (e.Button.Tag.ToString() == "DOWN")
            {
               brirenexService.MoveShipmentLinkDn(shipment.CourseLinkId);
            }

            // Refreshing reloads the list sorted by LupOrder, so the moved shipment appears in its
            // new place.
            RefillCourseShipments();
         }
         catch (ServiceException)
         {
         }
         catch (Exception ex)
         {
            mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
         }
      }

      /// <summary>
      /// Same pattern as the shipment arrows, but it reorders lups by RoadCourseLupId and refreshes
      /// the lups tab.
      /// </summary>
      private void colLupUpDownEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
      {
         try
         {
            RoadCourseLupContainer curLup = lupsBindingSource.Current as RoadCourseLupContainer;

            if (curLup == null)
            {
               return;
            }

            if (e.Button.Tag.ToString() == "UP")
            {
               brirenexService.MoveCourseLupUp(curLup.RoadCourseLupId);
            }

            if (e.Button.Tag.ToString() == "DOWN")
            {
               brirenexService.MoveCourseLupDn(curLup.RoadCourseLupId);
            }

            RefillCourseLups();
         }
         catch (ServiceException)
         {
         }
         catch (Exception ex)
         {
            mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
         }
      }

      /// <summary>
      /// Menu item bound to Shift+Up. It moves the current shipment one place up on the server,
      /// then reloads the list.
      /// </summary>
      private void btnMoveUp_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            ShipmentContainer shipment = courseShipmentsBindingSource.Current as ShipmentContainer;

            if (shipment == null)
            {
               return;
            }

            brirenexService.MoveShipmentLinkUp(shipment.CourseLinkId);

            RefillCourseShipments();
         }
         catch (ServiceException)
         {
         }
         catch (Exception ex)
         {
            mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
         }
      }

      /// <summary>
      /// Menu item bound to Shift+Down. It moves the current shipment one place down, reloads, then
      /// steps the grid focus one row up with MovePrev.
      /// </summary>
      private void btnMoveDown_ItemClick(object sender, ItemClickEventArgs e)
      {
         try
         {
            ShipmentContainer shipment = courseShipmentsBindingSource.Current as ShipmentContainer;

            if (shipment == null)
            {
               return;
            }

            brirenexService.MoveShipmentLinkDn(shipment.CourseLinkId);

            RefillCourseShipments();

            courseShipmentsView.MovePrev();
         }
         catch
         {
         }
      }
   }
}
