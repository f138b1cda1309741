/*
 * Lists warehouse records from a service in a grid and lets the user add, edit, activate or
 * deactivate them, and filter the list to active, deactivated or all records. Exec must run first:
 * it stores the main form and role, builds the service, docks the control into its parent and
 * loads the list. Ribbon buttons, the row popup menu, the per-row button column and double-click
 * all lead into a few private actions. Each action reads the focused row from the binding source,
 * calls the service, and then calls RefillCdList to rebind the grid. A ServiceException is
 * swallowed silently, while any other exception in an action is logged through the main form's
 * logger.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.LookupResolvers;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.BRIRENEX
{
    using QuataZa = calverix.QuataZa;
    public partial class BrirenexTerminalsControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// These are set only by Exec, and every action reads them, so Exec must run before any
        /// button or grid event is used.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private CDWarehouseService service;

        #region GUI-related stuff
        /// <summary>
        /// Constructor.
        /// </summary>
        public BrirenexTerminalsControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Refill CD list.
        /// </summary>
        private void RefillCdList()
        {
            // Any failure here is swallowed with no message, and the grid keeps whatever data
            // source it had before.
            try
            {
                AldedorListRestriction filter = new AldedorListRestriction();

                // The three filter buttons share GroupIndex 1, so normally only one is down; for
                // example, with btnFilter2 down the scope becomes Unactive. If none is down,
                // RestrictionScope keeps whatever value a new AldedorListRestriction has.
                if (btnFilter1.Down) filter.RestrictionScope = AldedorEnumsAldedorListScope.Active;
                if (btnFilter2.Down) filter.RestrictionScope = AldedorEnumsAldedorListScope.Unactive;
                if (btnFilter3.Down) filter.RestrictionScope = AldedorEnumsAldedorListScope.All;

                var CDs = service.GetCDWarehouses(filter);
                var CDsNames = CDWarehouseTypesLookupResolver.GetResolverAsDictionary();

                foreach (var cd in CDs)
                {
                    // Each derived field has its own try, so a failed type lookup leaves only that
                    // row's type name unset, and the address and the remaining rows are still
                    // filled in.
                    try { cd.CDWarehouseTypeName = CDsNames[cd.CDWarehouseType]; } catch { }
                    // The address column shows the site name, post code and address comment joined
                    // with ", ".
                    try { cd.AddressResume = Misc.ShowWithSpacer(", ", cd.AddressSiteName, cd.AddressPostCode, cd.AddressAddressComment); } catch { }
                }

                // The whole list is rebound, so the grid shows the freshly filled type names and
                // addresses.
                warehousesBindingSource.DataSource = CDs;
            }
            catch { }
        }

        /// <summary>
        /// Adds a new CD to list.
        /// </summary>
        private void AddNewCdWarehouse()
        {
            try
            {
                var cd = new CDWarehouseContainer();

                // The editor starts from an empty container. Cancelling returns without saving or
                // reloading.
                using (QuataZa.Editors.CDWarehouseEditor ed = new QuataZa.Editors.CDWarehouseEditor(mainForm, role, cd))
                {
                    if (ed.ShowDialog() != DialogResult.OK) return;
                    service.SaveCDWarehouses(ed.GetWarehouse());
                    RefillCdList();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void EditCdWarehouse()
        {
            try
            {
                // Current is the row focused in the grid; it is null when the list is empty, and
                // then nothing happens.
                var cd = warehousesBindingSource.Current as CDWarehouseContainer;
                if (cd == null) return;

                using (QuataZa.Editors.CDWarehouseEditor ed = new QuataZa.Editors.CDWarehouseEditor(mainForm, role, cd))
                {
                    if (ed.ShowDialog() != DialogResult.OK) return;
                    service.SaveCDWarehouses(ed.GetWarehouse());
                    RefillCdList();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Deactivates selected CD.
        /// </summary>
        private void DeactivateCdWarehouse()
        {
            try
            {
                var cd = warehousesBindingSource.Current as CDWarehouseContainer;
                if (cd == null) return;

                // Only the record id is sent, and the list is then reloaded so the grid reflects
                // the new state under the current filter.
                service.DeactivateCDWarehouses(cd.CDWarehouseId);
                RefillCdList();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Activates selected CD.
        /// </summary>
        private void ActivateCdWarehouse()
        {
            try
            {
                var cd = warehousesBindingSource.Current as CDWarehouseContainer;
                if (cd == null) return;

                service.ActivateCDWarehouses(cd.CDWarehouseId);
                RefillCdList();
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        #endregion


        #region IQuataZaInsert Members

        /// <summary>
        /// Initialize this inset.
        /// </summary>
        /// <param name="Parent">Parent component.</param>
        /// <param name="MainForm">The main form.</param>
        /// <param name="Role">User role.</param>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            this.mainForm = MainForm;
            this.role = Role;

            // Parent must be a Control or this cast throws. Assigning Parent places this control
            // inside it, where it fills the area and is brought to the front.
            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            BringToFront();

            // The service is built from the main form and role stored just above, so this order
            // must be kept.
            this.service = new CDWarehouseService(mainForm, role, null);

            this.RefillCdList();
        }

        /// <summary>
        /// Dispose.
        /// </summary>
        public void Shutdown()
        {
            // Disposing the control also releases the components container, as set up in Dispose.
            Dispose();
        }

        #endregion

        #region Grid -related events

        private void btnAddNewCdWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.AddNewCdWarehouse();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefillCdList();
        }

        /// <summary>
        /// Despite its name, btnExit is the "Edit" item in the row popup menu.
        /// </summary>
        private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.EditCdWarehouse();
        }

        private void warehousesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only the row and user-area menu types open the custom popup; other menu types get
            // nothing from this handler.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
            {
                warehousesPopup.ShowPopup(Cursor.Position);
            }
        }

        private void warehousesView_DoubleClick(object sender, EventArgs e)
        {
            this.EditCdWarehouse();
        }

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button column opens the same popup; its items act on the focused row.
            warehousesPopup.ShowPopup(Cursor.Position);
        }

        private void btnDeactivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.DeactivateCdWarehouse();
        }

        private void btnActivate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.ActivateCdWarehouse();
        }

        /// <summary>
        /// All three filter buttons share this handler, and RefillCdList reads which one is down to
        /// choose the scope.
        /// </summary>
        private void btnFilter1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            this.RefillCdList();
        }

        #endregion
    }
}
