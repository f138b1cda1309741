/*
 * Shows road vehicle types in a grid with ribbon buttons and a right-click menu. The host calls
 * Exec, which stores the main form and role, docks the control into the given parent, creates the
 * service and loads the list. Shutdown disposes the control. New, Edit and Delete change data
 * through the editor dialog or the service, then call Refill, which replaces the binding source's
 * data with a fresh list. Edit and Delete act on the binding source's current row.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.QuataZa.Inserts.BRIRENEX.Editors;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.BRIRENEX
{
    public partial class RoadVehicleTypesControl : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// The main form and role are handed unchanged to each editor dialog and to the service.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;

        private BrirenexService brirenexService;

        public RoadVehicleTypesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// On a service failure the grid keeps its last data; the service shows the error.
        /// </summary>
        private void Refill()
        {
            try
            {
                // Assigning a new list replaces the whole grid contents rather than merging into
                // them.
                roadVehicleTypesBindingSource.DataSource = brirenexService.GetRoadVehicleTypes();
            }
            catch
            {
            }
        }

        private void New()
        {
            try
            {
                using (var f = new RoadVehicleTypeEditor(mainForm, role))
                {
                    f.ShowDialog();
                    // The list is reloaded after the dialog closes whatever its result, so a
                    // cancelled dialog still costs one service call.
                    Refill();
                }
            }
            catch
            {
            }
        }

        private void Edit()
        {
            try
            {
                RoadVehicleTypeContainer item = roadVehicleTypesBindingSource.Current as RoadVehicleTypeContainer;
                // With no selected row, for example on an empty grid, there is nothing to edit and
                // the method returns without a message.
                if (item == null) return;

                using (var f = new RoadVehicleTypeEditor(mainForm, role, item))
                {
                    f.ShowDialog();
                    Refill();
                }
            }
            catch (System.Exception ex)
            {
                // Errors from the editor or the reload are shown to the user here instead of
                // reaching the ribbon click handler.
                XtraMessageBox.Show(ex.Message, "Грешка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Delete()
        {
            try
            {
                RoadVehicleTypeContainer item = roadVehicleTypesBindingSource.Current as RoadVehicleTypeContainer;
                if (item == null) return;

                // Any answer but Yes, including closing the box, stops before the service is
                // called.
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0}. Моля потвърдете.", item.Name), "Изтриване на вид транспортно средство", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                brirenexService.DeleteRoadVehicleType(item.RoadVehicleTypeId);
                Refill();
            }
            catch
            {
            }
        }

        #region IQuataZaInsert Members

        /// <summary>
        /// Exec must run before any button handler, since it creates brirenexService; a click earlier
        /// throws inside the try and is caught there.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            // Parent arrives as object and is cast, so an argument that is not a Control throws
            // here.
            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            brirenexService = new BrirenexService(mainForm, role, null);
            Refill();
        }

        public void Shutdown()
        {
            // Disposing also disposes the designer's components container, which holds the binding
            // source and popup menu.
            Dispose();
        }
        #endregion

        private void btnNewRoadVehicleType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            New();
        }

        private void btnRefillRoadVehicleTypes_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Refill();
        }

        private void roadVehicleTypesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row and column-header menus bring up the Edit/Delete popup, at the mouse
            // position. Other grid menu types get nothing from this handler.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                popupMenu.ShowPopup(Cursor.Position);
            }
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Edit();
        }

        private void btnDelete_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Delete();
        }
    }
}
