using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.DealFinances
{
    /// <summary>
    /// Income position of a deal; saved on OK.
    /// </summary>
    public class FinancePositionEditorForm03 : FinancePositionEditForm
    {
        public FinancePositionEditorForm03(IMainForm MainForm, RoleContainer Role, ObligationContainer FinancePosition)
        {
            Init(MainForm, Role, FinancePosition, "Позиция по сделка");
        }
    }
}
