/*
 * A user control with three tabs that manages transport unit types through remote service calls.
 * Exec stores the main form and role that every request needs, docks the control into its parent
 * and loads the general type list. Switching tabs reloads only the newly selected tab. The first
 * tab adds, edits and deletes types through editor dialogs and a popup menu. The second tab
 * assigns types from that same list to the warehouse selected on the left, and a 250 ms timer
 * delays the reload after the warehouse selection changes. The third tab moves types between two
 * lists by flipping their IsBrirenexUnit flag and saving.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.QuataZa.Editors;
using System;
using System.Linq;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.Common
{
    public partial class TransportUnitsTypesConfig : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Both fields stay null until Exec runs, and every refill and edit method reads the
        /// session key and role key from them, so those methods need Exec to have run first.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;

        public TransportUnitsTypesConfig()
        {
            InitializeComponent();
        }


        /// <summary>
        /// transportUnitTypesBindingSource feeds both the first tab's grid and the left grid on the
        /// warehouse tab. Replacing its data source here refreshes both, and nothing else refills
        /// that left grid.
        /// </summary>
        void RefillTransportUnitTypes()
        {
            transportUnitTypesBindingSource.DataSource = new CommonService(mainForm, role).GetTransportUnitTypes();
        }

        

        void RefillWarehouseList()
        {
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.WMS_WarehouseControl(new WMS_WarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.GetList
                    });
                    // Each direct service call below follows the same pattern: log and stop on a
                    // null response, then stop if the response log reports a problem, and touch
                    // the grids only after both checks pass.
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    // A result above zero from LogAldedorResponse ends the method before the
                    // binding source is changed, so the grid keeps its previous list.
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                        return;
                    // A response without a list is logged as a separate internal error, marked (2)
                    // instead of the (1) used for a null response.
                    if (response.WarehouseItems == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"),
                            true);
                        return;
                    }

                    // Warehouses with a CloseDate set are dropped, so only warehouses with a null
                    // CloseDate can be selected and given unit types.
                    warehousesBindingSource.DataSource = response.WarehouseItems.Where(p => p.CloseDate == null).ToList();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        /// <summary>
        /// Loads the types assigned to the warehouse that is current in the left grid. With no
        /// current warehouse it returns without changes, and the right grid keeps whatever it
        /// showed before.
        /// </summary>
        void RefillWarehouseUnitTypes()
        {
            var warehouse = warehousesBindingSource.Current as WarehouseContainer;
            if (warehouse == null)
                return;
            try
            {
                using (var service = new IenolasvcClient())
                {
                    
                    var response = service.WMS_InventoryControl(new WMS_InventoryControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.GetTransportUnitTypes,
                        WarehouseId = warehouse.WarehouseId
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                        return;
                    if (response.WmsTransportUnitTypes == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"),
                            true);
                        return;
                    }
                    
                    // The server list is bound as returned, with no filtering or sorting.
                    wmsTransportUnitTypesBindingSource.DataSource = response.WmsTransportUnitTypes;
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        /// <summary>
        /// Both BRIRENEX lists are rebuilt from a fresh fetch, not from the first tab's list.
        /// </summary>
        void RefillBrirenexUnitTypes()
        {
            var list = new CommonService(mainForm, role).GetTransportUnitTypes();
            // One fetch feeds both lists in the BRIRENEX tab. An item sits on the left or the right
            // only according to its IsBrirenexUnit flag.
            transportUnitTypesNonBrirenexBindingSource.DataSource = list.Where(w => w.IsBrirenexUnit == false).ToList();
            transportUnitTypesBrirenexBindingSource.DataSource = list.Where(w => w.IsBrirenexUnit == true).ToList();
        }

        /// <summary>
        /// Assigns the type current in the shared transportUnitTypesBindingSource to the current
        /// warehouse. If either selection is missing, the method returns silently and sends no
        /// request.
        /// </summary>
        void AddWarehouseUnitType()
        {
            var unitType = transportUnitTypesBindingSource.Current as TransportUnitTypeContainer;
            if (unitType == null)
                return;
            var warehouse = warehousesBindingSource.Current as WarehouseContainer;
            if (warehouse == null)
                return;

            // AliasName starts as the type's own name. EditWarehouseUnitType can change it later
            // through the edit dialog.
            var warehouseUnitType = new WmsTransportUnitTypeContainer() 
            {
                TransportUnitTypeId = unitType.TransportUnitTypeId,
                WarehouseId = warehouse.WarehouseId,
                AliasName = unitType.Name
            };

            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.WMS_InventoryControl(new WMS_InventoryControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.AssignTransportUnitType,
                        WmsTransportUnitType = warehouseUnitType
                        
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                        return;

                    // The right grid is reloaded from the server instead of being updated locally,
                    // so it shows exactly what the server stored after the assignment.
                    RefillWarehouseUnitTypes();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }

        }

        /// <summary>
        /// Unassigns the row that is current in the right grid immediately. No confirmation is
        /// asked, unlike DeleteTransportUnitType.
        /// </summary>
        void DeleteWarehouseUnitType()
        {
            var warehouseUnitType = wmsTransportUnitTypesBindingSource.Current as WmsTransportUnitTypeContainer;
            if (warehouseUnitType == null)
                return;
            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.WMS_InventoryControl(new WMS_InventoryControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.UnAssignTransportUnitType,
                        WmsTransportUnitType = warehouseUnitType
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                        return;

                    RefillWarehouseUnitTypes();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }


        void EditWarehouseUnitType()
        {
            var warehouseUnitType = wmsTransportUnitTypesBindingSource.Current as WmsTransportUnitTypeContainer;
            if (warehouseUnitType == null)
                return;
           

            // The dialog gets the same object that is later sent in the update request. Any result
            // other than OK returns before the service is called.
            using (var form = new WmsTransportUnitEditForm(warehouseUnitType) )
            {
                if (form.ShowDialog() != DialogResult.OK)
                    return;
            }

            try
            {
                using (var service = new IenolasvcClient())
                {
                    var response = service.WMS_InventoryControl(new WMS_InventoryControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WMS_InventoryControlCommandTypes.UpdateTransportUnitType,
                        WmsTransportUnitType = warehouseUnitType
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
                        return;

                    // On success the right grid is reloaded, so the edited row is replaced by the
                    // server's copy.
                    RefillWarehouseUnitTypes();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", e, true);
            }
        }

        void AddTransportUnitType()
        {
            // The dialog result is ignored, so the list is reloaded whether the user saved or
            // cancelled.
            using (var ed = new TransportUnitTypeEditor(mainForm, role))
            {
                ed.ShowDialog(); 
                RefillTransportUnitTypes();
            }
        }


        void EditTransportUnitType()
        {
            // Edits the row current in transportUnitTypesBindingSource, which is the row the popup
            // menu acts on. As with adding, the list is reloaded after the dialog closes, whatever
            // its result.
            var unittype = transportUnitTypesBindingSource.Current as TransportUnitTypeContainer;
            if (unittype == null)
                return;
            using (var ed = new TransportUnitTypeEditor(mainForm, role, unittype))
            {
                ed.ShowDialog();
                RefillTransportUnitTypes();
            }
        }


        void DeleteTransportUnitType()
        {
            var tut = transportUnitTypesBindingSource.Current as TransportUnitTypeContainer;
            if (tut == null)
                return;
            // Deletion goes through the BRIRENEX shipment transport units service, after an explicit
            // Yes from the user.
            if (XtraMessageBox.Show(
                $"Избрахте изтриване на тип транспортна единица {tut.TransportUnitTypeId} ({tut.Abrr}) - {tut.Name}",
                "Изтриване на теп транспортна единица",
                   MessageBoxButtons.YesNo,
                   MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            try
            {
                using (var service = new IenolasvcClient())
                {
                    // Only the type id is sent with the RemoveUnitType command. After a successful
                    // response the first tab's list is reloaded so the deleted type disappears.
                    var response = service.BRIRENEX_ShipmentTransportUnitsControl(new BRIRENEX_ShipmentTransportUnitsControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ShipmentTransportUnitsControlCommandTypes.RemoveUnitType,
                        TransportUnitTypeId = tut.TransportUnitTypeId,
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError(
                            String.Format("Вътрешна грешка (SmTransportUnitEditorForm.LoadLookups) - сървъра не върна резултат (1)"),
                            true);
                        return;
                    }
                    if (mainForm.GetLogger().LogAldedorResponse("Инициализация", response.Log, true) > 0)
                        return;

                    RefillTransportUnitTypes();
                }
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("TransportUnitsTypesConfig.RefillTransportUnitTypes", e, true);
            }
        }

        /// <summary>
        /// Moves the type current in the left BRIRENEX-tab grid to the right one by setting its
        /// flag and saving it.
        /// </summary>
        void AddBrirenexTransportUnit()
        {
            try
            {
                var utSelected = transportUnitTypesNonBrirenexBindingSource.Current as TransportUnitTypeContainer;
                if (utSelected == null)
                    return;
                var s = new CommonService(mainForm, role);
                // The flag is changed on the bound object before saving. If the save throws, the
                // empty catch discards the exception and skips the reload, so the object keeps the
                // true flag while it stays in the left list until the next reload.
                utSelected.IsBrirenexUnit = true;
                s.SaveTransportUnitType(utSelected);

                RefillBrirenexUnitTypes();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Exceptions are discarded here in the same way as in AddBrirenexTransportUnit, and a
        /// failed save also skips the reload.
        /// </summary>
        void RemoveBrirenexTransportUnit()
        {
            try
            {
                var utSelected = transportUnitTypesBrirenexBindingSource.Current as TransportUnitTypeContainer;
                if (utSelected == null)
                    return;
                var s = new CommonService(mainForm, role);
                // This mirrors AddBrirenexTransportUnit: clearing the flag and reloading moves the item
                // back to the non-BRIRENEX list.
                utSelected.IsBrirenexUnit = false;
                s.SaveTransportUnitType(utSelected);

                RefillBrirenexUnitTypes();
            }
            catch
            {
            }
        }
        #region Вход

        /// <summary>
        /// Entry point for hosting the control. Parent is cast to Control, which throws if it is
        /// anything else. Only the first tab's list is loaded here, because that tab is selected at
        /// start. The other tabs load when SelectedPageChanged fires for them.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            base.Parent = (Control)Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            RefillTransportUnitTypes();
        }

        public void Shutdown()
        {
            // Disposing the control also disposes the components container and the
            // warehouseChanged timer registered with it.
            this.Dispose();
        }

        #endregion




        #region Events

        private void processEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The popup holds Edit and Delete. Both act on
            // transportUnitTypesBindingSource.Current, so they target whichever row is current
            // when the menu item is clicked.
            tranportUnitTypePopup.ShowPopup(Cursor.Position);
        }

        private void transportUnitTypesView_MouseUp(object sender, MouseEventArgs e)
        {
            // A right-button release anywhere in the view opens the same popup. As with the row
            // button, its actions use the current row.
            if (e.Button == MouseButtons.Right)
                tranportUnitTypePopup.ShowPopup(Cursor.Position);

        }

        private void btnAddNewTransportUnitType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddTransportUnitType();
        }

        private void btnEditTransportUnitType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditTransportUnitType();
        }

        private void btnDeleteTransportUnitType_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteTransportUnitType();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Refresh reloads only the first tab's list, whichever tab is open. The warehouse and
            // BRIRENEX tabs reload only when they are selected again.
            RefillTransportUnitTypes();
        }

        private void xtraTabControl1_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // The three checks are independent, but only one can match the selected page, so each
            // tab switch triggers exactly one reload.
            if (xtraTabControl1.SelectedTabPage == xtraTabPage1)
                RefillTransportUnitTypes();
            if (xtraTabControl1.SelectedTabPage == xtraTabPage2)
                RefillWarehouseList();
            if (xtraTabControl1.SelectedTabPage == xtraTabPage3)
                RefillBrirenexUnitTypes();
        }

        private void warehousesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its 250 ms interval. If the user moves through
            // three warehouses 100 ms apart, only one request is sent, 250 ms after the last move,
            // for the warehouse current at that moment.
            warehouseChanged.Enabled = false;
            warehouseChanged.Enabled = true;
        }

        private void warehouseChanged_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so it fires once per selection change instead of
            // repeating every 250 ms.
            warehouseChanged.Enabled = false;
            RefillWarehouseUnitTypes();
        }

        private void btnAddLocationToWarehouse_Click(object sender, EventArgs e)
        {
            // The ">" button assigns the type selected on the left to the current warehouse.
            AddWarehouseUnitType();
        }

        private void btnRemoveLocationFromWarehouse_Click(object sender, EventArgs e)
        {
            DeleteWarehouseUnitType();
        }
        #endregion

        
         private void process2Edit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The Редактиране button in the right grid's unbound column edits that grid's current
            // row.
            EditWarehouseUnitType();
        }

        private void btnAddBrirenexTransportUnit_Click(object sender, EventArgs e)
        {
            // The ">" button on the BRIRENEX tab flags the selected left-hand type as BRIRENEX.
            AddBrirenexTransportUnit();
        }

        private void btnRemoveBrirenexTransportUnit_Click(object sender, EventArgs e)
        {
            // The "<" button clears the flag of the selected right-hand type.
            RemoveBrirenexTransportUnit();
        }
    }
}
