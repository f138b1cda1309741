/*
 * Lists the items of one statement and offers a single action that closes the statement on the
 * server. The statement id given to the constructor is used twice: by the Load handler, which
 * fills the grid from GetBankStatmentItems, and by the button handler that calls CloseStatment.
 * The window returns DialogResult.OK only after the server call succeeds.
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
    /// Shows one bank statement: the items of the statement, which OK closes.
    /// </summary>
    public class BankStatmentEditorForm02 : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingService service;
        private BindingSource itemsBindingSource = new BindingSource();

        public BankStatmentEditorForm02(IMainForm MainForm, RoleContainer Role, int StatmentId)
        {
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);

            Text = "Банково извлечение";
            Width = 800;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, itemsBindingSource, "TransactionDate", "Дата", "TransactionTypeName", "Вид", "SubjectName", "Контрагент", "Amount", "Сума", "Description", "Основание");
            // The id is captured by the lambda, so the statement that is closed is the same one
            // whose items were loaded.
            PlainForms.AddOkCancel(this, (s, e) => CloseStatment(StatmentId)).Text = "Приключване";
            Load += (s, e) =>
            {
                try
                {
                    // Runs once, on Load. A ServiceException leaves the grid empty without any
                    // further message.
                    itemsBindingSource.DataSource = service.GetBankStatmentItems(StatmentId);
                }
                catch (ServiceException) { }
                catch (Exception Exc)
                {
                    mainForm.GetLogger().LogException(Exc.Message, Exc, true);
                }
            };
        }

        /// <summary>
        /// Closes the statement (AccountingService.CloseBankStatment) and the window.
        /// </summary>
        private void CloseStatment(int StatmentId)
        {
            try
            {
                // DialogResult is set only if this call returns without throwing; on any exception
                // the window stays open.
                service.CloseBankStatment(StatmentId);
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
