/*
 * Shows incoming EDI trips from EDIService in the upper grid and, after a short timer delay, loads
 * the current trip into an ImportTruckDetailsComponent docked in the lower split panel. The public
 * Rfl stores the list filter and reloads; every later refresh from the menu or after an action
 * reuses that stored filter. The row button and the grid's right-click both open the same popup
 * menu, whose import and cancel items are enabled only for a trip that is neither processed nor
 * canceled. Import reloads the list after its modal form closes; cancel reloads only after a
 * confirmed cancel.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using Newtonsoft.Json;
using System;
using System.ComponentModel;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;

namespace norrevik.Red.Import
{
    public partial class ImportTripsListVerticalComponent : XtraUserControl
    {
        #region variables

        welnerio.IMainForm mainForm;
        RoleContainer role;
        BrirenexRoleProfile profile;
        /// <summary>
        /// Last filter given to the public Rfl; the parameterless Rfl reuses it, and it is only
        /// assigned there.
        /// </summary>
        AldedorListRestriction listRestriction;

        EDIService eDIService;

        ImportTruckDetailsComponent importTruckDetailsComponent;

        #endregion
        #region constructor

        public ImportTripsListVerticalComponent()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Chains to the parameterless constructor so InitializeComponent creates detailsPanel
        /// before the details component is parented to it.
        /// </summary>
        public ImportTripsListVerticalComponent(welnerio.IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile) : this()
        {
            mainForm = MainForm;
            role = Role;
            profile = Profile;

            importTruckDetailsComponent = new ImportTruckDetailsComponent(mainForm, role);
            importTruckDetailsComponent.Parent = detailsPanel;
            importTruckDetailsComponent.Dock = DockStyle.Fill;

            eDIService = new EDIService(mainForm, role);
        }

        #endregion
        #region public

        public void Rfl(AldedorListRestriction ListRestriction)
        {
            listRestriction = ListRestriction;

            Rfl();
        }
        /// <summary>
        /// Any exception from the service is swallowed; because Clear already ran, a failed load
        /// leaves the grid empty.
        /// </summary>
        void Rfl()
        {
            try
            {
                eDITripsBS.Clear();
                eDITripsBS.DataSource = eDIService.GetIncomingTrips(listRestriction);
            }
            catch { }
        }
        /// <summary>
        /// Only stores the profile; it reaches the next import form opened from the menu.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            profile = Profile;
        }

        #endregion
        #region eDITripsBS

        /// <summary>
        /// Turning the timer off and on restarts its countdown, so quick row changes load details
        /// once, after the selection stays put for one interval.
        /// </summary>
        private void eDITripsBS_CurrentChanged(object sender, EventArgs e)
        {
            eDITripsRflDetails.Enabled = false;
            eDITripsRflDetails.Enabled = true;
        }
        /// <summary>
        /// The timer stops itself, so it fires once per restart. Details are reset before the null
        /// check, so when there is no current trip the panel is blank rather than showing the
        /// previous one.
        /// </summary>
        private void eDITripsRflDetails_Tick(object sender, EventArgs e)
        {
            eDITripsRflDetails.Enabled = false;
            importTruckDetailsComponent.ResetDataSourse();

            EDITrip current = eDITripsBS.Current as EDITrip;

            if (current == null)
            {
                return;
            }
            importTruckDetailsComponent.Rfl(current);
        }

        #endregion
        #region eDITripGrid & eDITripView

        #region processTripEdit

        private void processTripEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            contextMenu.ShowPopup(Cursor.Position);
        }

        #endregion
        /// <summary>
        /// Row and column header menus are replaced by the component's own menu; other grid menus
        /// keep their defaults.
        /// </summary>
        private void eDITripView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                e.Allow = false;
                contextMenu.ShowPopup(Cursor.Position);
            }
        }

        #endregion

        #region contextMenu

        /// <summary>
        /// Both action items are disabled first, so they stay off when there is no current row;
        /// refresh is never touched and stays available.
        /// </summary>
        private void contextMenu_BeforePopup(object sender, CancelEventArgs e)
        {
            btnContextMenuInportTrip.Enabled = false;
            btnContextMenuCancelTrip.Enabled = false;

            EDITrip current = eDITripsBS.Current as EDITrip;

            if (current == null)
            {
                return;
            }

            if (!current.ProcessedAt.HasValue && !current.CanceledAt.HasValue)
            {
                btnContextMenuInportTrip.Enabled = true;
                btnContextMenuCancelTrip.Enabled = true;
            }
        }
        private void btnContextMenuRfl_ItemClick(object sender, ItemClickEventArgs e)
        {
            Rfl();
        }
        private void btnContextMenuInportTrip_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EDITrip current = eDITripsBS.Current as EDITrip;

                if (current == null)
                {
                    return;
                }

                // The dialog result isn't checked, so the list reloads however the form was
                // closed.
                using (ImportTruckForm itf = new ImportTruckForm(mainForm, role, current, profile))
                {
                    itf.ShowDialog();

                    Rfl();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnContextMenuCancelTrip_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                EDITrip current = eDITripsBS.Current as EDITrip;

                if (current == null)
                {
                    return;
                }


                // Only a Yes answer cancels and reloads. A ServiceException is ignored without
                // logging; other exceptions are logged through the main form.
                if (DevExpress.XtraEditors.XtraMessageBox.Show("Избрахте анулиране на входящ EDI " + current.BillNumber + ", " + current.TripId + ". Моля потвърдете изтриването", "Изтриване на входящ EDI", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    eDIService.CancelIncomingTrip(current.TripId);

                    Rfl();
                    return;
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        #endregion

        private void ImportTripsListVerticalComponent_Load(object sender, EventArgs e)
        {

        }
    }
}
