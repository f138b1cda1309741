using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.OperationalFinance.FinancePositions
{
    /// <summary>
    /// Edits one position (Усвояване по кредит) of a leasing or loan; the position is tied to it by
    /// LeasingOrLoanId.
    /// </summary>
    public class FinancePositionEditor06Form : FinancePositionPlainForm
    {
        public FinancePositionEditor06Form(IMainForm MainForm, RoleContainer Role, LeasingOrLoanContainer Loan, ObligationContainer Obligation)
            : base(MainForm, Role, Obligation, "Усвояване по кредит")
        {
            Obligation.LeasingOrLoanId = Loan.LeasingOrLoanId;
        }
    }
}
