using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts
{
    /// <summary>
    /// Вид поръчка за изписване за склада. EditLocal редактира подадения обект на място; записът е заедно с шаблона.
    /// </summary>
    public class WmsPoTypeByWarehouseEditorForm : PlainDialog
    {
        public WmsPoTypeByWarehouseEditorForm(PickingOrderDocumentTypeByWarehouseContainer Container)
        {
            Text = "Вид поръчка за изписване";
            EditItem(Container);
        }

        public static void EditLocal(IMainForm MainForm, RoleContainer Role, PickingOrderDocumentTypeByWarehouseContainer Container)
        {
            using (WmsPoTypeByWarehouseEditorForm form = new WmsPoTypeByWarehouseEditorForm(Container))
            {
                form.ShowDialog();
            }
        }
    }
}
