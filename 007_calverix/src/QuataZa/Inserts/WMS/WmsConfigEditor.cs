using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS
{
    /// <summary>
    /// WMS настройките на склад: зарежда ги, показва ги за редакция и при OK ги записва.
    /// </summary>
    public class WmsConfigEditor : PlainDialog
    {
        private WmsWarehouseService service;
        private WarehouseContainer warehouse;
        private WmsConfig config;

        public WmsConfigEditor(IMainForm MainForm, RoleContainer Role, WarehouseContainer Warehouse)
        {
            service = new WmsWarehouseService(MainForm, Role);
            warehouse = Warehouse;
            Text = string.Format("WMS настройки на склад {0}", Warehouse.Name);
            try
            {
                config = service.WmsConfigLoad(new WmsConfigLoadReq { WarehouseId = Warehouse.WarehouseId }).WmsConfig;
                EditItem(config);
            }
            catch (ServiceException)
            {
                // The service has already shown what failed; the dialog stays empty.
            }
        }

        protected override bool Accept()
        {
            if (config == null) return true;
            try
            {
                service.WmsConfigSave(new WmsConfigSaveReq { WarehouseId = warehouse.WarehouseId, WmsConfig = config });
                return true;
            }
            catch (ServiceException)
            {
                return false;
            }
        }
    }
}
