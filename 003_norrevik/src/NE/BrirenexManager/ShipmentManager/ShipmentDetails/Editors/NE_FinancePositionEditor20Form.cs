/*
 * Builds the editor for a shipment's income or cost position. The two factory methods differ only
 * in the caption they pass to Init. Both store the line on the form before initialising it.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors
{
    /// <summary>
    /// Income or cost position of a shipment of a line; saved on OK.
    /// </summary>
    public class NE_FinancePositionEditor20Form : FinancePositionEditForm
    {
        private NE_McoBrirenexLine line;

        /// <summary>
        /// The line is set through the object initializer, so it is already on the form when Init
        /// receives the main form, role and obligation.
        /// </summary>
        public static NE_FinancePositionEditor20Form CreateForIncome(IMainForm MainForm, RoleContainer Role, NE_McoBrirenexLine Line, ObligationContainer Obligation)
        {
            var form = new NE_FinancePositionEditor20Form { line = Line };
            form.Init(MainForm, Role, Obligation, "Приход по пратка");
            return form;
        }

        public static NE_FinancePositionEditor20Form CreateForCost(IMainForm MainForm, RoleContainer Role, NE_McoBrirenexLine Line, ObligationContainer Obligation)
        {
            var form = new NE_FinancePositionEditor20Form { line = Line };
            form.Init(MainForm, Role, Obligation, "Разход по пратка");
            return form;
        }
    }
}
