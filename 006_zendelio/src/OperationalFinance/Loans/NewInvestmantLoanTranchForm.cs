/*
 * Takes the tranche principal from a spin editor and, on OK, calls the service with the loan's id
 * and that amount. A non-positive principal shows an info message and keeps the form open.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Loans
{
    /// <summary>
    /// Asks for the total principal of a new tranche of an investment loan and creates it through
    /// AccountingService.CreateNewInvestmantLoanTranch; OK only when the tranche was created.
    /// </summary>
    public class NewInvestmantLoanTranchForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private LeasingOrLoanContainer loan;
        private AccountingService service;
        private SpinEdit principalEdit;

        public NewInvestmantLoanTranchForm(IMainForm MainForm, RoleContainer Role, LeasingOrLoanContainer Loan)
        {
            mainForm = MainForm;
            role = Role;
            loan = Loan;
            service = new AccountingService(mainForm, role, null);

            Text = "Нов транш по инвестиционен кредит";
            Width = 450;
            Height = 130;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddOkCancel(this, (s, e) => Create());
            // The editor is not bound to any object (null, null), so its value is read only when
            // OK is pressed.
            principalEdit = PlainForms.AddEdit<SpinEdit>(this, "Главница", null, null);
        }

        private void Create()
        {
            try
            {
                // Zero or a negative amount never reaches the service: 0 shows the message and
                // returns, and 1500 goes on to the create call.
                if (principalEdit.Value <= 0)
                {
                    mainForm.GetLogger().LogInfo("Въведете главница.", true);
                    return;
                }
                // Uses only the loan's LeasingOrLoanId and the decimal value from the editor; if
                // the call fails, the form stays open with the amount still entered.
                service.CreateNewInvestmantLoanTranch(loan.LeasingOrLoanId, principalEdit.Value);
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
