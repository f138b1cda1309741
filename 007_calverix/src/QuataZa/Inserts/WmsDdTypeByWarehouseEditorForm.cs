using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts
{
    /// <summary>
    /// Вид документ за доставка за склада. EditLocal редактира подадения обект на място; записът е заедно с шаблона.
    /// </summary>
    public class WmsDdTypeByWarehouseEditorForm : PlainDialog
    {
        public WmsDdTypeByWarehouseEditorForm(DeliveryDocumentDocumentTypeByWarehouseContainer Container)
        {
            Text = "Вид документ за доставка";
            EditItem(Container);
        }

        public static void EditLocal(IMainForm MainForm, RoleContainer Role, DeliveryDocumentDocumentTypeByWarehouseContainer Container)
        {
            using (WmsDdTypeByWarehouseEditorForm form = new WmsDdTypeByWarehouseEditorForm(Container))
            {
                form.ShowDialog();
            }
        }
    }
}
