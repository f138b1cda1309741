/*
 * Shows a road course's lups in a grid sorted by LupOrder, with each row's shipment links as a
 * detail level. The row button column (tags S, A, H) and a right-click popup menu both reach the
 * same three actions: ETD/ETA edit, ATD/ATA edit and change history. The edit dialogs reload the
 * course through Rfl so the grid shows server state. SetLups(RoadCourse) must run first to fill
 * roadCourse. EnforceUiRestrictions must run before any interaction, because the handlers read
 * restrictions.
 */
using DevExpress.XtraEditors.Controls;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Extensions;
using welnerio.Services;
using norrevik.Courses.CourseSchedule;
using norrevik.THT;
using System;
using System.Linq;
using System.Windows.Forms;
namespace norrevik.Courses
{
    public partial class CourseEventsControl01 : DevExpress.XtraEditors.XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        BrirenexService brirenexService;
        RoadCourseContainer roadCourse;
        /// <summary>
        /// True when the course index value "0020-MasterStatus" equals "ARC". It hides the button
        /// column and cancels the popup menu.
        /// </summary>
        bool isArc;
        IMessageReceiver messageReceiver;
        /// <summary>
        /// Null until EnforceUiRestrictions is called.
        /// </summary>
        CourseScheduleUiRestrictions restrictions;

        /// <summary>
        /// Leaves mainForm, role and brirenexService unset, so data loading needs the other
        /// constructor.
        /// </summary>
        public CourseEventsControl01()
        {
            InitializeComponent();
        }

        public CourseEventsControl01(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver)
        {
            InitializeComponent();
            this.mainForm = MainForm;
            this.role = Role;
            this.messageReceiver = MessageReceiver;
            this.brirenexService = new BrirenexService(mainForm, role, null);

        }

        /// <summary>
        /// Reloads the course by id instead of using the passed object, so the grid reflects server
        /// state. Any failure, including a null argument, is logged and clears the previous rows
        /// instead of leaving them shown.
        /// </summary>
        public void SetLups(RoadCourseContainer RoadCourse)
        {
            try
            {
                roadCourse = brirenexService.LoadRoadCourse(RoadCourse.CourseId);

                IndexProcessor indexProcessor = new IndexProcessor(roadCourse.CourseIndex);
                // Any other status, or a missing one, leaves the course editable.
                isArc = indexProcessor.GetIndexValue("0020-MasterStatus") == "ARC";
                // This covers only the button column; popupMenu_BeforePopup blocks the context
                // menu separately.
                this.colMenu.Visible = !isArc;
                this.SetLups();
            }
            catch (ServiceException)
            {
                roadCourse = null;
                ClearDs();
            }
            catch (Exception ex)
            {
                roadCourse = null;
                ClearDs();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Needs roadCourse to be set. Any exception, or null Lups, leaves the previous binding
        /// unchanged.
        /// </summary>
        public void SetLups()
        {
            try
            {
                if (roadCourse.Lups != null)
                {
                    foreach (var lup in roadCourse.Lups)
                    {
                        // Each lup is formatted in place by the service before the lookup names
                        // are filled and the rows are bound.
                        brirenexService.FormatLup(lup);
                    }

                    welnerio.LookupResolvers.RoadCourseLupTypesLookupResolver.FillRoadCourseLupTypeName(roadCourse.Lups);

                    welnerio.Utils.Misc.SerO(roadCourse.Lups.OrderBy(o => o.LupOrder).ToList());

                    // Binds a new list sorted here, because sorting is disabled in the view; lups
                    // with LupOrder 3, 1, 2 show as 1, 2, 3.
                    lupsBindingSource.DataSource = roadCourse.Lups.OrderBy(o => o.LupOrder).ToList();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Reloads by the current course id and rebinds. Errors are swallowed, so after a failed
        /// SetLups (roadCourse null) nothing changes.
        /// </summary>
        private void Rfl()
        {
            try
            {
                roadCourse = brirenexService.LoadRoadCourse(roadCourse.CourseId);
                this.SetLups();
            }
            catch
            {
            }
        }

        private void CourseEventEdit()
        {
            // Null when the grid has no focused row, so nothing opens.
            var current = (lupsBindingSource.Current as RoadCourseLupContainer);
            if (current == null) return;

            try
            {
                using (CourseEventEditFormSimple f = new CourseEventEditFormSimple(mainForm, role, roadCourse.CourseId, current))
                {
                    f.ShowDialog();
                    // Runs whatever the dialog result, then sends "Rfl" so the host can refresh
                    // too.
                    Rfl();
                    if (this.messageReceiver != null)
                    {
                        messageReceiver.ProcessMessage("Rfl", null, this);
                    }
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Edits the whole course rather than one row. Unlike CourseEventEdit, it sends no message
        /// to messageReceiver.
        /// </summary>
        private void EditEtad()
        {
            try
            {
                using (CourseEtadEditor f = new CourseEtadEditor(mainForm, role, roadCourse))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch
            {
            }
        }

        public void ClearDs()
        {
            try
            {
                lupsBindingSource.Clear();
            }
            catch { }
        }

        /// <summary>
        /// Failures here are logged, while failures in the edit paths are swallowed.
        /// </summary>
        private void ShowHistory()
        {
            try
            {
                using (ThtBrowser thtBrowser = ThtBrowser.CreateCourseEventBrowser(mainForm, role, roadCourse))
                {
                    thtBrowser.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void EnforceUiRestrictions(CourseScheduleUiRestrictions Restrictions)
        {
            // A null argument installs default restrictions and leaves the popup item visibility
            // as it was.
            if(Restrictions == null)
            {
                this.restrictions = new CourseScheduleUiRestrictions();
            }
            else
            {
                this.restrictions = Restrictions;

                // Visibility is what gates the popup menu items, since their click handlers check
                // no restrictions.
                this.btnEditCourseEventEtad.Visibility = (Restrictions.HideETADEdit) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
                this.btnCourseEventEdit.Visibility = (Restrictions.HideATADEdit) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
                this.btnShowEventsChangeHistory.Visibility = (Restrictions.HideHistory) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        private void menuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                // The tags come from the three button definitions in InitializeComponent. Any
                // other tag does nothing.
                switch (e.Button.Tag.ToString())
                {
                    case "H":
                        // The button column ignores bar item visibility, so each restriction is
                        // checked again here.
                        if (!this.restrictions.HideHistory)
                        {
                            ShowHistory();
                        }
                        break;
                    case "S":
                        if (!this.restrictions.HideETADEdit)
                        {
                            EditEtad();
                        }
                        break;
                    case "A":
                        if (!this.restrictions.HideATADEdit)
                        {
                            CourseEventEdit();
                        }
                        break;

                }

            }
            catch
            {
            }
        }

        private void lupsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // When all three items are hidden, the menu would be empty, so it is not shown.
            if (this.restrictions.HideETADEdit && this.restrictions.HideATADEdit && this.restrictions.HideHistory)
            {
                return;
            }

            // Only row and column-header right-clicks open it, and popupMenu_BeforePopup can still
            // cancel it.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                popupMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnCourseEventEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CourseEventEdit();
        }

        private void lupOrderEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            { 
                var current = (lupsBindingSource.Current as RoadCourseLupContainer);
                if (current == null) return;
                // Tag "1" moves the lup up and "2" moves it down. Any other tag just reloads.
                if(e.Button.Tag.ToString() == "1")
                {
                    brirenexService.MoveCourseLupUp(current.RoadCourseLupId);
                }

                if (e.Button.Tag.ToString() == "2")
                {
                    brirenexService.MoveCourseLupDn(current.RoadCourseLupId);
                }

                Rfl();
            }
            catch (ServiceException)
        {
            // The grid is reloaded on every path, so it matches the server even after a failed
            // move.
            Rfl();
        }
            catch (Exception ex)
        {
            mainForm.GetLogger().LogException(ex.Message, ex, true);
            Rfl();
        }
    }

        private void btnEditCourseEventEtad_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditEtad();
        }

        private void btnShowEventsChangeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowHistory();
        }

        private void popupMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // Blocks the menu for an archived course, whatever the restrictions allow.
            e.Cancel = this.isArc;
        }
    }
}
