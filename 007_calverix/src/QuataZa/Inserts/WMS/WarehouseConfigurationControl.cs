/*
 * Shows warehouses in a grid and, for the selected one, its configuration template, role templates
 * and script library in tabs on the right. Exec must run first: it stores the main form and role
 * that every service request uses, creates the three child controls and loads the list. Changing
 * the selected row clears the cached template and restarts the refillDetails timer, whose tick
 * calls RefillDetails to fetch the template again, cache it and push it to the child controls.
 * Role add, role delete and parameter editing read that cache and do nothing while it is null.
 * Each server call checks for a null result, then the response log, then missing data; in the
 * methods that throw ServiceCallCompletedWithServerErrors, the catch block is empty because the
 * message has already been logged.
 */
using enolasoapclient.AldedorSvc;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using calverix.QuataZa.Inserts.WMS.Editors;
using welnerio;
using DevExpress.XtraEditors;
using calverix.QuataZa.Inserts.WMS;
using calverix.QuataZa.Inserts.WMS.Config;
using calverix.Editors;
using calverix.Selects;
using calverix.QuataZa.Inserts.WMS.UserControls;
using welnerio.Exceptions;

namespace calverix.QuataZa.Inserts.WMS
{
    public partial class WarehouseConfigurationControl : DevExpress.XtraEditors.XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// Set only in Exec; it supplies the session key and the logger for every call, so no
        /// method here works before Exec.
        /// </summary>
        private IMainForm mainForm;
        /// <summary>
        /// The role whose Key goes out as RoleKey in every request; it is also passed to each child
        /// control and dialog.
        /// </summary>
        private RoleContainer role;
        private WarehouseTemplateConfigControl warehouseConfigControl;
        private WarehouseTemplateRoleConfigControl warehouseRoleConfigControl;
        private WarehouseScriptLibraryControl warehouseScriptLibraryControl;
        /// <summary>
        /// Template of the currently selected warehouse, or null after a selection change or a
        /// failed load. AddRoleToWarehouse, DeleteRoleFromWarehouse and the edit-parameters button
        /// return early while it is null.
        /// </summary>
        private WarehoseConfigTemplate warehouseConfigTemplate;

        /// <summary>
        /// Hiding the outer tab header leaves the ribbon page as the only way to switch between the
        /// configuration tabs and the script library.
        /// </summary>
        public WarehouseConfigurationControl()
        {
            InitializeComponent();

            xtraTabControl2.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            xtraTabControl2.SelectedTabPage = xtraTabPage3;
        }

        /// <summary>
        /// Sends getWarehouses and replaces the grid's data source with the result. Every failure
        /// is logged and returns, so the previous list stays on screen.
        /// </summary>
        public void RefillWarehouseList()
        {
            try
            {
                using (var svc = new IenolasvcClient())
                {
                    var req = new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.CommandType_getWarehouses
                    };

                    var res = svc.WMS_WarehouseControl(req);
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (1)"), true);
                        return;
                    }

                    // A positive return from LogAldedorResponse means the server log contained
                    // errors, which have already been shown to the user, so the list is left as it
                    // was.
                    if (mainForm.GetLogger().LogAldedorResponse("", res.Log, true) > 0)
                    {
                        return;
                    }

                    if (res.WarehouseItems == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseConfigurationControl.Refill) - сървъра не върна резултат (2)"), true);
                        return;
                    }

                    // With the show-deleted toggle up, only items whose CloseDate is null are
                    // kept; for example, from three warehouses where one has a CloseDate, two are
                    // bound.
                    if (btnShowDeleted.Down)
                        warehousesBindingSource.DataSource = res.WarehouseItems;
                    else
                        warehousesBindingSource.DataSource = res.WarehouseItems.Where(p => p.CloseDate == null).ToList();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("WarehouseConfigurationControl.Refill", ex, true);
            }
        }

        /// <summary>
        /// Level1Enabled switches seven action buttons and Level2Enabled switches the grid. The
        /// script buttons, btnShowDeleted and btnWmsConfigEdit are never touched here.
        /// </summary>
        private void ControlsEnableDisable(bool Level1Enabled, bool Level2Enabled)
        {
            // Processing queued window messages before and after the change lets the new enabled
            // state paint before the blocking service call that follows.
            Application.DoEvents();

            warehousesGrid.Enabled = Level2Enabled;
            btnNew3PLCustomer.Enabled = Level1Enabled;
            btnNew3PLWarehouse.Enabled = Level1Enabled;
            btnEditWarehouseParameters.Enabled = Level1Enabled;
            btnDeleteWarehouse.Enabled = Level1Enabled;
            btnAddRoleToWarehouse.Enabled = Level1Enabled;
            btnDeleteRoleFromWarehouse.Enabled = Level1Enabled;
            btnRefill.Enabled = Level1Enabled;

            Application.DoEvents();
            Application.DoEvents();
            Application.DoEvents();
        }

        /// <summary>
        /// Reloads the script library for the current row, then fetches the configuration template
        /// synchronously while the action buttons are disabled, and finally enables the buttons
        /// that fit the warehouse's closed state.
        /// </summary>
        private void RefillDetails()
        {
            WarehouseContainer selectedItem;

            selectedItem = warehousesBindingSource.Current as WarehouseContainer;
            if (selectedItem == null)
                return;

            warehouseScriptLibraryControl.Refill(selectedItem);
            // Cleared before the request so that a failed load cannot leave the previous
            // warehouse's template in the cache.
            warehouseConfigTemplate = null;

            // The grid stays enabled (second argument) while the action buttons are disabled
            // during the call.
            ControlsEnableDisable(false, true);

            try
            {
                using (var svc = new IenolasvcClient())
                {
                    var req = new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.CommandType_getWarehouseConfigTemplate,
                        WarehouseId = selectedItem.WarehouseId
                    };

                    var res = svc.WMS_WarehouseControl(req);
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"), true);
                        // Throwing skips the assignments below and lands in the empty catch, so
                        // the re-enable step after the try still runs.
                        throw new ServiceCallCompletedWithServerErrors();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0)
                    {
                        throw new ServiceCallCompletedWithServerErrors();
                    }

                    if (res.WarehoseConfigTemplate == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (2)"), true);
                        throw new ServiceCallCompletedWithServerErrors();
                    }

                    // The template is cached here because AddRoleToWarehouse and the edit dialog
                    // read it later. If this load fails, the field stays empty until a later
                    // load succeeds.
                    warehouseConfigTemplate = res.WarehoseConfigTemplate;
                    warehouseConfigControl.SetWarehoseConfigTemplate(res.WarehoseConfigTemplate);
                    warehouseRoleConfigControl.SetWarehoseConfigRoleTemplate(res.WarehoseConfigTemplate.RoleTemplates);
                }
            }
            catch (ServiceCallCompletedWithServerErrors)
            {

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на конфигурацията", E, true);
            }

            // All action buttons come back first, and the IsClosed check below then disables four
            // of them again.
            ControlsEnableDisable(true, true);

            // For a closed warehouse, editing parameters, deleting, and adding or removing roles
            // stay disabled, while new customer, new warehouse and refresh stay enabled.
            if (selectedItem.IsClosed)
            {
                btnEditWarehouseParameters.Enabled = false;
                btnDeleteWarehouse.Enabled = false;
                btnAddRoleToWarehouse.Enabled = false;
                btnDeleteRoleFromWarehouse.Enabled = false;
            }
            else
            {
                btnEditWarehouseParameters.Enabled = true;
                btnDeleteWarehouse.Enabled = true;
                btnAddRoleToWarehouse.Enabled = true;
                btnDeleteRoleFromWarehouse.Enabled = true;
            }
        }

        /// <summary>
        /// Asks for confirmation, sends deleteWarehouse for the current row and reloads the list.
        /// The buttons are disabled while the confirmation box is open, and answering No sends
        /// nothing.
        /// </summary>
        private void DeleteWarhouse()
        {
            WarehouseContainer selectedItem;

            selectedItem = warehousesBindingSource.Current as WarehouseContainer;
            if (selectedItem == null)
                return;

            ControlsEnableDisable(false, true);

            try
            {
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на склад {0}. Моля потвърдете.", selectedItem.Name), "Изтриване на склад", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    using (var svc = new IenolasvcClient())
                    {
                        var req = new WMS_WarehouseControlRequest()
                        {
                            SessionKey = mainForm.GetSessionKey(),
                            RoleKey = role.Key,
                            Command = WarehouseControlCommandTypes.CommandType_deleteWarehouse,
                            WarehouseId = selectedItem.WarehouseId
                        };

                        var res = svc.WMS_WarehouseControl(req);
                        if (res == null)
                        {
                            mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"), true);
                            throw new ServiceCallCompletedWithServerErrors();
                        }

                        if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0)
                        {
                            throw new ServiceCallCompletedWithServerErrors();
                        }

                        // Whether the deleted warehouse still appears afterwards depends on the
                        // show-deleted toggle, because RefillWarehouseList applies that filter.
                        RefillWarehouseList();
                    }
                }
            }
            catch (ServiceCallCompletedWithServerErrors)
            {

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на конфигурацията", E, true);
            }

            ControlsEnableDisable(true, true);
        }

        /// <summary>
        /// Lets the user choose one role not yet in the cached template and sends
        /// addRoleToWarehouse with its key as AdditionalRoleKey. On success RefillDetails reloads
        /// the template so the role tab shows the new role.
        /// </summary>
        public void AddRoleToWarehouse()
        {
            WarehouseContainer selectedItem;
            List<int> excludedRoleIds;

            selectedItem = warehousesBindingSource.Current as WarehouseContainer;
            if (selectedItem == null)
                return;

            if (warehouseConfigTemplate == null)
                return;
            // Roles already configured are excluded from the picker; for example, role templates
            // with RoleId 3 and 7 give the exclusion list [3, 7].
            excludedRoleIds = warehouseConfigTemplate.RoleTemplates.Select(s => s.Config.RoleId).ToList();

            try
            {
                using (var form = new RoleSelectForm(mainForm, role))
                {
                    form.EnableMultySelect(false);
                    form.LoadRoles(excludedRoleIds);
                    if (form.ShowDialog() == DialogResult.OK)
                    {
                        // With multi-select off, the first selected role is the one sent; this
                        // line runs only after the dialog returns OK.
                        RoleContainer selRole = form.SelectedRoles[0];

                        using (var svc = new IenolasvcClient())
                        {
                            var req = new WMS_WarehouseControlRequest()
                            {
                                SessionKey = mainForm.GetSessionKey(),
                                RoleKey = role.Key,
                                Command = WarehouseControlCommandTypes.CommandType_addRoleToWarehouse,
                                WarehouseId = selectedItem.WarehouseId,
                                AdditionalRoleKey = selRole.Key
                            };

                            var res = svc.WMS_WarehouseControl(req);
                            if (res == null)
                            {
                                mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"), true);
                                throw new ServiceCallCompletedWithServerErrors();
                            }

                            if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0)
                            {
                                throw new ServiceCallCompletedWithServerErrors();
                            }

                            RefillDetails();
                        }
                    }
                }
            }
            catch (ServiceCallCompletedWithServerErrors)
            {

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на конфигурацията", E, true);
            }
        }

        /// <summary>
        /// Removes the role selected in the role-template control from the current warehouse. It
        /// needs a cached template and a selected role config, asks for confirmation, and after a
        /// successful call reloads the details.
        /// </summary>
        private void DeleteRoleFromWarehouse()
        {
            WarehouseContainer selectedItem;
            WmsWarehouseRoleConfig selectedRoleConfig;

            selectedItem = warehousesBindingSource.Current as WarehouseContainer;
            if (selectedItem == null)
                return;

            if (warehouseConfigTemplate == null)
                return;
            selectedRoleConfig = warehouseRoleConfigControl.GetSelectedRoleConfig();
            if (selectedRoleConfig == null)
                return;

            try
            {
                // Answering anything but Yes returns from inside the try, before any service call.
                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на роля {0}от склад {1}", selectedRoleConfig.RoleName, selectedItem.Name), "Изтриване на роля от склад", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                    return;

                using (var svc = new IenolasvcClient())
                {
                    var req = new WMS_WarehouseControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseControlCommandTypes.CommandType_deleteRoleFromWarehouse,
                        WarehouseId = selectedItem.WarehouseId,
                        AdditionalRoleKey = selectedRoleConfig.RoleKey
                    };

                    var res = svc.WMS_WarehouseControl(req);
                    if (res == null)
                    {
                        mainForm.GetLogger().LogError(string.Format("Вътрешна грешка (WarehouseDocumentTypesControl.TryRefillDdTypes) - сървъра не върна резултат (1)"), true);
                        throw new ServiceCallCompletedWithServerErrors();
                    }

                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на типовете документи за доставка", res.Log, true) > 0)
                    {
                        throw new ServiceCallCompletedWithServerErrors();
                    }

                    RefillDetails();
                }
            }
            catch (ServiceCallCompletedWithServerErrors)
            {

            }
            catch (Exception E)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка при зареждане на конфигурацията", E, true);
            }
        }

        /// <summary>
        /// Order matters: mainForm and role are stored before the child controls are built and
        /// before RefillWarehouseList, since both are used there.
        /// </summary>
        public void Exec(object Parent, welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            base.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            BringToFront();

            warehouseConfigControl = new WarehouseTemplateConfigControl(mainForm, role);
            warehouseConfigControl.Parent = xtraTabPage1;
            warehouseConfigControl.Dock = DockStyle.Fill;
            // The template controls are read-only here; changes go through
            // WarehouseConfigurationEditor, which receives the cached template.
            warehouseConfigControl.SetReadOnly(true);

            warehouseRoleConfigControl = new WarehouseTemplateRoleConfigControl(mainForm, role);
            warehouseRoleConfigControl.Parent = xtraTabPage2;
            warehouseRoleConfigControl.Dock = DockStyle.Fill;
            warehouseRoleConfigControl.SetReadOnly(true);

            warehouseScriptLibraryControl = new WarehouseScriptLibraryControl(mainForm, role);
            warehouseScriptLibraryControl.Parent = xtraTabPage4;
            warehouseScriptLibraryControl.Dock = DockStyle.Fill;
            // Starts in step with the script filter buttons; btnFilter1 starts down in the
            // designer, so deleted scripts are hidden at first.
            warehouseScriptLibraryControl.ControlSettings.ShowDeletedScripts = btnFilter2.Down;

            RefillWarehouseList();
        }

        /// <summary>
        /// Dispose runs the designer's Dispose, which also releases the components container and
        /// its refillDetails timer.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }

        /// <summary>
        /// Turning the timer off and on restarts its interval, so quick selection changes lead to
        /// one detail load. For example, moving through five rows with less than 250 ms between
        /// moves loads only the last row.
        /// </summary>
        private void WarehousesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            warehouseConfigTemplate = null;
            refillDetails.Enabled = false;
            refillDetails.Enabled = true;
        }

        private void btnNew3PLCustomer_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            using (var f = new AddNew3PLCustomerWizardForm(mainForm, role))
            {
                f.ShowDialog();
                RefillWarehouseList();
            }
        }

        /// <summary>
        /// Stopping the timer first makes each tick a one-shot load, until the next selection
        /// change starts it again.
        /// </summary>
        private void refillDetails_Tick(object sender, EventArgs e)
        {
            refillDetails.Enabled = false;
            RefillDetails();
        }

        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefillWarehouseList();
        }

        /// <summary>
        /// Does nothing until a template has loaded. After the dialog closes, the details are
        /// reloaded whatever the dialog result.
        /// </summary>
        private void btnEditWarehouseParameters_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            if (warehouseConfigTemplate == null)
                return;

            using (var form = new WarehouseConfigurationEditor(mainForm, role))
            {
                form.SetWarehouseConfigTemplate(warehouseConfigTemplate);
                form.ShowDialog();

                // Reloading replaces the cached template with the server's current copy.
                RefillDetails();
            }
        }

        private void btnNew3PLWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // The list is reloaded after the wizard closes, whether or not anything was created.
            using (var f = new AddNew3PLWarehouseWizardForm(mainForm, role))
            {
                f.ShowDialog();
                RefillWarehouseList();
            }
        }

        private void btnDeleteWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteWarhouse();
        }

        /// <summary>
        /// Check-style button: RefillWarehouseList reads its Down state to decide whether closed
        /// warehouses are filtered out.
        /// </summary>
        private void btnShowDeleted_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefillWarehouseList();
        }

        private void btnAddRoleToWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            AddRoleToWarehouse();
        }

        private void btnDeleteRoleFromWarehouse_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DeleteRoleFromWarehouse();
        }

        /// <summary>
        /// Maps ribbon pages to the hidden outer tabs: the first page shows the configuration tabs
        /// and the second shows the script library.
        /// </summary>
        private void ribbonControl1_SelectedPageChanged(object sender, EventArgs e)
        {
            if (ribbonControl1.SelectedPage == ribbonPage1)
            {
                xtraTabControl2.SelectedTabPage = xtraTabPage3;
            }

            if (ribbonControl1.SelectedPage == ribbonPage2)
            {
                xtraTabControl2.SelectedTabPage = xtraTabPage4;
            }
        }

        private void btnNewScript_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            warehouseScriptLibraryControl.AddNewScript();
        }

        /// <summary>
        /// btnFilter1 and btnFilter2 share GroupIndex 780, so only one can be down. This handler
        /// sets the flag without checking Down and then reloads the scripts.
        /// </summary>
        private void btnFilter2_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
             warehouseScriptLibraryControl.ControlSettings.ShowDeletedScripts = true;
            warehouseScriptLibraryControl.RefillScripts();
        }

        private void btnFilter1_DownChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Like the btnFilter2 handler, it sets the flag without checking whether this button
            // went down or up.
            warehouseScriptLibraryControl.ControlSettings.ShowDeletedScripts = false;
            warehouseScriptLibraryControl.RefillScripts();
        }

        /// <summary>
        /// Reloads only the script library for the selected warehouse and leaves the configuration
        /// template untouched.
        /// </summary>
        private void btnScriptRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WarehouseContainer selectedItem;

            selectedItem = warehousesBindingSource.Current as WarehouseContainer;
            if (selectedItem == null)
                return;

            warehouseScriptLibraryControl.Refill(selectedItem);
        }

        /// <summary>
        /// Opens the WMS configuration editor for the selected row. Nothing is reloaded after it
        /// closes, so the tabs keep showing the template loaded earlier.
        /// </summary>
        private void btnWmsConfigEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            WarehouseContainer selectedItem;

            selectedItem = warehousesBindingSource.Current as WarehouseContainer;
            if (selectedItem == null)
                return;

            using (var f = new WmsConfigEditor(mainForm, role, selectedItem))
            {
                f.ShowDialog();
            }
        }
    }
}
