using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Ограничение на приоритет при изписване: редактира подадения елемент на място.
    /// </summary>
    public class PickingPriorityLimitTypeEditorForm : PlainDialog
    {
        public PickingPriorityLimitTypeEditorForm(WmsPickingPriorityTypeItem Item)
        {
            Text = "Ограничение на приоритет";
            EditItem(Item);
        }
    }
}
