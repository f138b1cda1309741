using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.CD.Inserts
{
    /// <summary>
    /// The terminal's inventory: the shipments held in the warehouse of the current role
    /// configuration. Rfl reloads the list; nothing is loaded before a profile is set.
    /// </summary>
    public class CdInventoryInsert : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CDWarehouseService service;
        private CdRoleConfigItem cdRoleConfigItem;
        private DataGridView inventoryGrid;

        public CdInventoryInsert(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new CDWarehouseService(mainForm, role);
            inventoryGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            Controls.Add(inventoryGrid);
        }

        public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
        {
            cdRoleConfigItem = CdRoleConfigItem;
        }

        /// <summary>The list is read-only, so the inventory restrictions leave nothing to switch off.</summary>
        public void EnforceUiRestrictions(CdRoleConfigItem CdRoleConfigItem)
        {
            cdRoleConfigItem = CdRoleConfigItem;
        }

        public void Rfl()
        {
            if (cdRoleConfigItem == null)
                return;
            try
            {
                inventoryGrid.DataSource = service.NE_CdwInventorySelect(new NE_CdwInventorySelectReq { CdWarehouseId = cdRoleConfigItem.CdWarehouseId }).Items;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
