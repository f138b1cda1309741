using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.OperationalFinance.Leasings;

namespace zendelio.OperationalFinance.Loans
{
    /// <summary>
    /// Registers or edits a loan of the second loans section (0054_Loans): the leasing editor under the loans' name.
    /// </summary>
    public class LoansEditForm2 : LeasingEditForm1
    {
        public LoansEditForm2(IMainForm MainForm, RoleContainer Role, AccountingPeriodContainer AccountingPeriod)
            : base(MainForm, Role, AccountingPeriod)
        {
            Text = "Нов кредит";
        }

        public LoansEditForm2(IMainForm MainForm, RoleContainer Role, LeasingOrLoanContainer Loan)
            : base(MainForm, Role, Loan)
        {
            Text = "Редактиране на кредит";
        }
    }
}
