using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Митнически склад (терминал): редактира подадения обект; записът е работа на извикващия
    /// (GetWarehouse).
    /// </summary>
    public class CDWarehouseEditor : PlainDialog
    {
        private CDWarehouseContainer warehouse;

        public CDWarehouseEditor(IMainForm MainForm, RoleContainer Role, CDWarehouseContainer Warehouse)
        {
            warehouse = Warehouse;
            Text = "Терминал";
            EditItem(warehouse);
        }

        public CDWarehouseContainer GetWarehouse()
        {
            return warehouse;
        }
    }
}
