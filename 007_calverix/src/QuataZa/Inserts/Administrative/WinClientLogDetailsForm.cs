using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Administrative
{
    /// <summary>
    /// Подробности за запис от дневника на клиентските програми.
    /// </summary>
    public class WinClientLogDetailsForm : PlainDialog
    {
        public WinClientLogDetailsForm(WinClientLog Log)
        {
            Text = "Запис от дневника";
            EditItem(Log);
        }
    }
}
