/*
 * Loads one road course through BrirenexService, formats each of its Lups, and binds them to the
 * grid sorted by LupOrder. The grid's menu buttons and its right-click popup open dialogs that
 * edit the course's ETD/ETA or the selected row's ATD/ATA, and each dialog is followed by a
 * reload. Actions are gated by a CourseScheduleUiRestrictions object set through
 * EnforceUiRestrictions. Rfl(int) needs the StartupContext constructor, because that constructor
 * creates the service.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using welnerio;
using welnerio.HelperForms;
using welnerio.LookupResolvers;
using welnerio.LookupResolvers.CourseOrder;
using welnerio.NE;
using welnerio.Utils;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using welnerio.Services;

namespace norrevik.NE.BrirenexManager.CourseManager.CourseDetails
{
    public partial class NE_CourseEventsControl01 : XtraUserControl
    {
        private StartupContext startupContext;        
        private int courseId;        
        private BrirenexService brirenexService;
        private bool isArc;

        /// <summary>
        /// Set to a default instance by the StartupContext constructor, so the handlers can read
        /// its flags without a null check.
        /// </summary>
        private CourseScheduleUiRestrictions restrictions;

        /// <summary>
        /// Holds the last loaded course; EditEtad passes the whole object on and CourseEventEdit
        /// uses its CourseId.
        /// </summary>
        private RoadCourseContainer roadCourse;

        /// <summary>
        /// Only InitializeComponent runs here; startupContext, brirenexService and restrictions
        /// stay null.
        /// </summary>
        public NE_CourseEventsControl01()
            : base()
        {
            InitializeComponent();
        }

        public NE_CourseEventsControl01(StartupContext StartupContext)
            : base()
        {
            InitializeComponent();

            startupContext = StartupContext;
            // A null argument installs default restrictions and leaves the bar items with their
            // designer visibility.
            EnforceUiRestrictions(null);
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, (IMessageReceiver)null);
        }

        /// <summary>
        /// An id of 0 is ignored, so the previous course and the grid rows stay; any other id is
        /// stored and reloaded.
        /// </summary>
        public void Rfl(int CourseId)
        {

            if (CourseId == 0) return;
            courseId = CourseId;
            Rfl();
        }

        private void Rfl()
        {
            try
            {

                roadCourse = brirenexService.LoadRoadCourse(courseId);

                // A course with no Lups clears the grid instead of binding an empty list.
                if (roadCourse.Lups != null)
                {
                    foreach (var item in roadCourse.Lups)
                        brirenexService.FormatLup(item);
                    
                    RoadCourseLupTypesLookupResolver.FillRoadCourseLupTypeName(roadCourse.Lups);

                    Misc.SerO(roadCourse.Lups.OrderBy(o => o.LupOrder).ToList());

                    var res = from res1 in roadCourse.Lups
                              orderby res1.LupOrder
                              select res1;

                    // Binds a new list ordered by LupOrder, so rows with LupOrder 3, 1, 2 show as
                    // 1, 2, 3.
                    lupsBindingSource.DataSource = res.ToList();                    
                }
                else
                {
                    ClearDs();
                }

            }
            catch (ServiceException)
            {

            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void CourseEventEdit()
        {
            // Uses the binding source's current row; with no row selected nothing opens.
            var lup = lupsBindingSource.Current as RoadCourseLupContainer;
            if (lup == null) return;

            try
            {
                using (var f = new Courses.CourseSchedule.CourseEventEditFormSimple(startupContext.MainForm, startupContext.Role, roadCourse.CourseId, lup))
                {
                    f.ShowDialog();
                    // Reloads after the dialog closes, whatever its result, so any saved change
                    // shows in the grid.
                    Rfl();
                }
            }
            catch
            { }
        }

        private void EditEtad()
        {
            try
            {
                // Edits the whole course rather than the selected row, so a course must already be
                // loaded.
                using (var f = new Courses.CourseEtadEditor(startupContext.MainForm, startupContext.Role, roadCourse))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch
            { }
        }

        /// <summary> Clear all data.
        /// 
        /// </summary>
        public void ClearDs()
        {
            try
            {
                lupsBindingSource.Clear();
            }
            catch
            {
            }
        }

        private void ShowHistory()
        {
          
        }

        /// <summary>
        /// A null argument stores a default instance and returns before touching any visibility;
        /// otherwise each Hide flag maps to Never or Always.
        /// </summary>
        public void EnforceUiRestrictions(CourseScheduleUiRestrictions Restrictions)
        {

            if (Restrictions == null)
            {
                this.restrictions = new CourseScheduleUiRestrictions();
                return;
            }


            this.restrictions = Restrictions;

            this.btnEditCourseEventEtad.Visibility = Restrictions.HideETADEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnCourseEventEdit.Visibility = Restrictions.HideATADEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnShowEventsChangeHistory.Visibility = Restrictions.HideHistory ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;            
        }

        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // The tags match the designer buttons S, A and H; each checks its restriction
                // flag, so a hidden action can't be reached from these buttons either.
                switch (e.Button.Tag.ToString())
                {
                    case "H":
                        if (restrictions.HideHistory) break;
                        ShowHistory();
                        break;
                    case "S":
                        if (restrictions.HideETADEdit) break;
                        EditEtad();
                        break;
                    case "A":
                        if (!restrictions.HideATADEdit)
                            CourseEventEdit();
                        break;
                }
            }
            catch { }
        }

        private void lupsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {

            // When all three actions are hidden no popup opens; otherwise it opens only for row
            // and user menu types, at the cursor.
            if (restrictions.HideETADEdit && restrictions.HideATADEdit && restrictions.HideHistory) return;

            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                this.popupMenu.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// The popup item handlers don't check restrictions themselves; they rely on Never
        /// visibility to keep hidden items out of the menu.
        /// </summary>
        private void btnCourseEventEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CourseEventEdit();
        }

        private void lupOrderEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            try
            {
                var Lup = lupsBindingSource.Current as RoadCourseLupContainer;
                if (Lup == null) return;

                // Tag "1" moves the row up and tag "2" moves it down; any other tag only reloads.
                if (e.Button.Tag.ToString() == "1") this.brirenexService.MoveCourseLupUp(Lup.RoadCourseLupId);
                if (e.Button.Tag.ToString() == "2") this.brirenexService.MoveCourseLupDn(Lup.RoadCourseLupId);

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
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

        private void popupMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            // While isArc is true the popup is cancelled before it appears.
            e.Cancel = isArc;
        }


    }
}
