using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Вид транспортна единица за склада: редактира подадения обект, записът е работа на
    /// извикващия.
    /// </summary>
    public class WmsTransportUnitEditForm : PlainDialog
    {
        public WmsTransportUnitEditForm(WmsTransportUnitTypeContainer Item)
        {
            Text = "Вид транспортна единица за склада";
            EditItem(Item);
        }
    }
}
