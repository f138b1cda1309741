using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    /// <summary>
    /// Income or cost position of a shipment; saved on OK.
    /// </summary>
    public class FinancePositionEditor20Form : FinancePositionEditForm
    {
        private BrirenexRoleProfile profile;

        public static FinancePositionEditor20Form CreateForIncome(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, ObligationContainer Obligation)
        {
            var form = new FinancePositionEditor20Form { profile = Profile };
            form.Init(MainForm, Role, Obligation, "Приход по пратка");
            return form;
        }

        public static FinancePositionEditor20Form CreateForCost(IMainForm MainForm, RoleContainer Role, BrirenexRoleProfile Profile, ObligationContainer Obligation)
        {
            var form = new FinancePositionEditor20Form { profile = Profile };
            form.Init(MainForm, Role, Obligation, "Разход по пратка");
            return form;
        }
    }
}
