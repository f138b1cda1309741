using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.OperationalFinance.FinancePositions
{
    /// <summary>
    /// The administrator's editor of a shipment's finance position: the access code that the
    /// caller put in the position's Uac goes with it to the server.
    /// </summary>
    public class FinancePositionEditor20AForm : FinancePositionPlainForm
    {
        public FinancePositionEditor20AForm(IMainForm MainForm, RoleContainer Role, ObligationContainer Obligation)
            : base(MainForm, Role, Obligation, "Редактиране на финансова позиция (администратор)")
        {
        }
    }
}
