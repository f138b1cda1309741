using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.OperationalFinance.FinancePositions
{
    /// <summary>
    /// Edits one position (Погасяване по кредит) of a leasing or loan; the position is tied to it by
    /// LeasingOrLoanId.
    /// </summary>
    public class FinancePositionEditor07Form : FinancePositionPlainForm
    {
        public FinancePositionEditor07Form(IMainForm MainForm, RoleContainer Role, LeasingOrLoanContainer Loan, ObligationContainer Obligation)
            : base(MainForm, Role, Obligation, "Погасяване по кредит")
        {
            Obligation.LeasingOrLoanId = Loan.LeasingOrLoanId;
        }
    }
}
