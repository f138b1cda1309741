using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Шаблон за пратка на склада: редактира подадения шаблон на място; записът е работа на
    /// извикващия.
    /// </summary>
    public class ShipmentTemplateEditor : PlainDialog
    {
        public ShipmentTemplateEditor(IMainForm MainForm, RoleContainer Role, WmsShipmentTemplate Template)
        {
            Text = "Шаблон за пратка";
            EditItem(Template);
        }

        public void SetTitle(string Title)
        {
            Text = Title;
        }
    }
}
