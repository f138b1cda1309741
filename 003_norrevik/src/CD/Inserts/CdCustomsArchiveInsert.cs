/*
 * Lists the archived customs inventory of the warehouse named by the current role configuration in
 * a read-only grid. ProfileChanged must set that configuration before Rfl does anything. Rfl then
 * calls the warehouse control operation of the SOAP client directly, passing the session key, the
 * role key, the customs inventory command and the Archived flag, and binds the returned items to
 * the grid.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik.CD.Inserts
{
    /// <summary>
    /// The customs archive of the terminal: shipments of the warehouse that have left customs
    /// storage. Same server list as the customs inventory, asked for the archived items.
    /// </summary>
    public class CdCustomsArchiveInsert : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private CDWarehouseService service;
        /// <summary>
        /// Null until ProfileChanged runs. While it is null, Rfl returns without calling the
        /// server.
        /// </summary>
        private CdRoleConfigItem cdRoleConfigItem;
        private DataGridView archiveGrid;

        public CdCustomsArchiveInsert(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new CDWarehouseService(mainForm, role);
            archiveGrid = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false };
            Controls.Add(archiveGrid);
        }

        public void ProfileChanged(CdRoleConfigItem CdRoleConfigItem)
        {
            cdRoleConfigItem = CdRoleConfigItem;
        }

        public void Rfl()
        {
            if (cdRoleConfigItem == null)
                return;
            try
            {
                // A client is created for each refresh, and the using block disposes of it when
                // the call returns or throws.
                using (IenolasvcClient es = new IenolasvcClient())
                {
                    BRIRENEX_CDWarehouseControlResponse response = es.BRIRENEX_CDWarehouseControl(new BRIRENEX_CDWarehouseControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = CDWarehouseControlCommandTypes.CDCustomsInventoryGet,
                        CDCustomsInventoryGetReq = new CDCustomsInventoryGetReq { CdWarehouseId = cdRoleConfigItem.CdWarehouseId, Archived = true }
                    });
                    // A positive count from the logger for the response log ends the refresh
                    // before the grid is touched, so the grid keeps its earlier rows.
                    if (mainForm.GetLogger().LogAldedorResponse("Извличане на митнически архив", response.Log, true) > 0)
                        return;
                    // A response without the inventory result leaves the grid unchanged.
                    if (response.CDCustomsInventoryGetRes != null)
                        archiveGrid.DataSource = response.CDCustomsInventoryGetRes.Items;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
