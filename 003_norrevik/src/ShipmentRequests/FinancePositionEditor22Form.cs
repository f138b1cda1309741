using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.ShipmentRequests
{
    /// <summary>
    /// Income line of a shipment request's proposal. The caller keeps the edited obligation in
    /// the proposal (GetObligation), so nothing is saved here.
    /// </summary>
    public class FinancePositionEditor22Form : FinancePositionEditForm
    {
        public static FinancePositionEditor22Form CreateForIncome(IMainForm MainForm, RoleContainer Role, ObligationContainer Obligation)
        {
            var form = new FinancePositionEditor22Form { saveOnOk = false };
            form.Init(MainForm, Role, Obligation, "Приход по запитване");
            return form;
        }
    }
}
