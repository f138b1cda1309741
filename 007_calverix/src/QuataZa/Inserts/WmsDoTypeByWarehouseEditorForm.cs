using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts
{
    /// <summary>
    /// Вид поръчка за доставка за склада. EditLocal редактира подадения обект на място; записът е заедно с шаблона.
    /// </summary>
    public class WmsDoTypeByWarehouseEditorForm : PlainDialog
    {
        public WmsDoTypeByWarehouseEditorForm(DeliveryOrderDocumentTypeByWarehouseContainer Container)
        {
            Text = "Вид поръчка за доставка";
            EditItem(Container);
        }

        public static void EditLocal(IMainForm MainForm, RoleContainer Role, DeliveryOrderDocumentTypeByWarehouseContainer Container)
        {
            using (WmsDoTypeByWarehouseEditorForm form = new WmsDoTypeByWarehouseEditorForm(Container))
            {
                form.ShowDialog();
            }
        }
    }
}
