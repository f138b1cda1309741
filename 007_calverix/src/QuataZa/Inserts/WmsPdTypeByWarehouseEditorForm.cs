using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts
{
    /// <summary>
    /// Вид документ за изписване за склада. EditLocal редактира подадения обект на място; записът е заедно с шаблона.
    /// </summary>
    public class WmsPdTypeByWarehouseEditorForm : PlainDialog
    {
        public WmsPdTypeByWarehouseEditorForm(PickingDocumentDocumentTypeByWarehouseContainer Container)
        {
            Text = "Вид документ за изписване";
            EditItem(Container);
        }

        public static void EditLocal(IMainForm MainForm, RoleContainer Role, PickingDocumentDocumentTypeByWarehouseContainer Container)
        {
            using (WmsPdTypeByWarehouseEditorForm form = new WmsPdTypeByWarehouseEditorForm(Container))
            {
                form.ShowDialog();
            }
        }
    }
}
