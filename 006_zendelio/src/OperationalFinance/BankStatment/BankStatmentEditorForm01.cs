/*
 * Creates a new statement for a chosen cash or bank account on the chosen date, and shows the
 * statements the account already has. On Load the account lookup is filled from
 * GetSubjectCashOrBankAccount. Each change of account makes RflStatments reload the grid. OK runs
 * Create, which checks the account and sends a SaveBankStatment command through
 * ACC_DocumentControl. Create stores the returned id and only then closes with DialogResult.OK, so
 * GetBankStatmentId gives 0 after Cancel or a failed save.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.OperationalFinance.BankStatment
{
    /// <summary>
    /// Opens a new bank statement of one of the company's bank accounts, with its date, through
    /// the ACC_DocumentControl command SaveBankStatment; the statements the account already has
    /// are listed below. GetBankStatmentId gives the new statement after OK.
    /// </summary>
    public class BankStatmentEditorForm01 : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingService service;
        private LookUpEdit accountEdit;
        private DateEdit statmentDateEdit;
        private BindingSource statmentsBindingSource = new BindingSource();
        /// <summary>
        /// Stays 0 until the server returns a statement; Create sets it just before
        /// DialogResult.OK.
        /// </summary>
        private int bankStatmentId;

        public BankStatmentEditorForm01(IMainForm MainForm, RoleContainer Role, int? CompanyId)
        {
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);

            Text = "Ново банково извлечение";
            Width = 800;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, statmentsBindingSource, "StatmentNum", "Номер", "StatmentDate", "Дата", "OpeningBalance", "Начално салдо", "ClosingBalance", "Крайно салдо");
            PlainForms.AddOkCancel(this, (s, e) => Create());
            statmentDateEdit = PlainForms.AddEdit<DateEdit>(this, "Дата", null, null);
            // The date sent by Create unless the user changes it.
            statmentDateEdit.DateTime = DateTime.Today;
            accountEdit = PlainForms.AddEdit<LookUpEdit>(this, "Сметка", null, null);
            accountEdit.Properties.DisplayMember = "Name";
            // Clearing the account empties the grid, because RflStatments binds null when no
            // account is selected.
            accountEdit.EditValueChanged += (s, e) => RflStatments();
            Load += (s, e) =>
            {
                try
                {
                    // Loaded in Load rather than in the constructor. A null CompanyId is passed as
                    // 0. A ServiceException leaves the lookup without items.
                    accountEdit.Properties.DataSource = service.GetSubjectCashOrBankAccount(CompanyId ?? 0);
                }
                catch (ServiceException) { }
            };
        }

        private void RflStatments()
        {
            try
            {
                // The code expects EditValue to hold the whole account object; any other value
                // reads as null here.
                CashOrBankAccountContainer account = accountEdit.EditValue as CashOrBankAccountContainer;
                // On a ServiceException the assignment is skipped, so the grid keeps the previous
                // account's statements.
                statmentsBindingSource.DataSource = account == null ? null : service.GetBankStatmentsByBank(account.CashOrBankAccountId);
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    
        public int GetBankStatmentId()
        {
            return bankStatmentId;
        }

        private void Create()
        {
            try
            {
                CashOrBankAccountContainer account = accountEdit.EditValue as CashOrBankAccountContainer;
                // Without an account nothing is sent; the user gets a message and the form stays
                // open.
                if (account == null)
                {
                    mainForm.GetLogger().LogInfo("Не е избрана сметка.", true);
                    return;
                }
                // A new client is opened for this one call and disposed when the using block ends.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_DocumentControlResponse result = client.ACC_DocumentControl(new ACC_DocumentControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = DocumentControlCommandTypes.SaveBankStatment,
                        BankStatment = new BankStatmentContainer() { BankAccountId = account.CashOrBankAccountId, StatmentDate = statmentDateEdit.DateTime }
                    });
                    // Stops with the form open and the id unchanged in three cases: no response, a
                    // positive count from LogAldedorResponse for the response's log, or no
                    // statement in the response. Because of short-circuiting, the log is not read
                    // when result is null.
                    if (result == null || mainForm.GetLogger().LogAldedorResponse("Ново банково извлечение", result.Log) > 0 || result.BankStatment == null)
                    {
                        return;
                    }
                    bankStatmentId = result.BankStatment.BankStatmentId;
                }
                // Reached only after bankStatmentId has been set from the server's answer.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception Exc)
            {
                // Any exception from building or sending the request is logged here, and the
                // dialog stays open.
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
