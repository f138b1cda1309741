using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.OperationalFinance.FinancePositions
{
    /// <summary>
    /// Edits one position (Позиция по лизинг) of a leasing or loan; the position is tied to it by
    /// LeasingOrLoanId.
    /// </summary>
    public class FinancePositionEditor05Form : FinancePositionPlainForm
    {
        public FinancePositionEditor05Form(IMainForm MainForm, RoleContainer Role, LeasingOrLoanContainer Leasing, ObligationContainer Obligation)
            : base(MainForm, Role, Obligation, "Позиция по лизинг")
        {
            Obligation.LeasingOrLoanId = Leasing.LeasingOrLoanId;
        }
    }
}
