/*
 * Lists the storage locations of the warehouse named in the role configuration in a read-only
 * grid. The constructor builds a binding source and a grid bound to it. Refill opens a new service
 * client and requests the location list for that warehouse. It hands the items to the binding
 * source only when the response exists, the logger reports no log count above zero and the item
 * list is not null.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;

namespace dordania.LocationsMap
{
    /// <summary>
    /// Складовите адреси на склада от ролята
    /// </summary>
    public class LocationsBrowser : XtraUserControl
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private WmsWarehouseRoleConfig roleConfig;
        /// <summary>
        /// The grid stays bound to this source, so Refill only has to replace its DataSource.
        /// </summary>
        private BindingSource locationsBindingSource;
        private DataGridView locationsGrid;

        public LocationsBrowser(IMainForm MainForm, RoleContainer Role, WmsWarehouseRoleConfig RoleConfig)
        {
            mainForm = MainForm;
            role = Role;
            roleConfig = RoleConfig;
            locationsBindingSource = new BindingSource();
            locationsGrid = new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = locationsBindingSource };
            Controls.Add(locationsGrid);
        }

        public void Refill()
        {
            try
            {
                using (IenolasvcClient svc = new IenolasvcClient())
                {
                    // The warehouse comes from roleConfig.WarehouseId and not from a parameter, so
                    // each call reloads the same warehouse.
                    var resp = svc.WMS_LocationControl(new WMS_LocationControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = WarehouseLocationControlCommandTypes.GetListByWarehouse,
                        WarehouseId = roleConfig.WarehouseId
                    });
                    if (resp == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A count above zero from LogAldedorResponse ends the refresh before the items
                    // are read. This and each other early return keep the rows already shown.
                    if (mainForm.GetLogger().LogAldedorResponse("Зареждане на складовите адреси", resp.Log, true) > 0) return;
                    if (resp.WarehouseLocationByWarehouseItems == null)
                    {
                        mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
                        return;
                    }
                    locationsBindingSource.DataSource = resp.WarehouseLocationByWarehouseItems;
                }
            }
            catch (Exception ex)
            {
                // Any exception from the client or the call is logged here with its message, and
                // the grid keeps its previous rows.
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }
    }
}
