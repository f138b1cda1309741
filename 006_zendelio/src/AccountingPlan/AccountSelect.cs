/*
 * Lists all accounts of Config's company accounting in a grid so the user can pick one. The list
 * is fetched on Load through a single ACC_AccountsControl call with the AccountGetAll command. OK
 * stores the grid's current row in SelectedAccount and closes the dialog.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.Utils;

namespace zendelio.AccountingPlan
{
    /// <summary>
    /// Picks one account of the accounting plan of Config's company accounting. After OK,
    /// SelectedAccount is the focused account (null when the list was empty).
    /// </summary>
    public class AccountSelect : XtraForm
    {
        private IMainForm MainForm;
        private RoleContainer Role;
        private AccountingManagerConfig Config;
        private BindingSource AccountsBindingSource = new BindingSource();

        /// <summary>
        /// Set only by the OK handler; it stays null until then and after Cancel.
        /// </summary>
        public AccountContainer SelectedAccount { get; private set; }

        public AccountSelect(IMainForm MainForm, RoleContainer Role, AccountingManagerConfig Config)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;

            Text = "Избор на сметка";
            Width = 600;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, AccountsBindingSource, "AccountCode", "Сметка", "AccountName", "Име");
            PlainForms.AddOkCancel(this, (s, e) =>
            {
                // Current is the focused row, so a focused non-account row or an empty list both
                // give null while OK still closes the dialog.
                SelectedAccount = AccountsBindingSource.Current as AccountContainer;
                DialogResult = DialogResult.OK;
                Close();
            });
            Load += (s, e) => RefillAccountsList();
        }

        private void RefillAccountsList()
        {
            try
            {
                // The client is disposed when the using block ends, whether the call returns or
                // throws.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_AccountsControlResponse r = client.ACC_AccountsControl(new ACC_AccountsControlRequest()
                    {
                        SessionKey = this.MainForm.GetSessionKey(),
                        RoleKey = this.Role.Key,
                        Command = AccountsControlRequestCommandTypes.AccountGetAll,
                        CompanyAccountingId = this.Config.CompanyAccountingId
                    });
                    // This check comes before the log check, so a response with errors and no
                    // Accounts shows this generic message instead of the server's log.
                    if (r == null || r.Accounts == null) { throw new Exception("вътрешна грешка 1"); }
                    // When the server logged errors, its messages are shown and the grid keeps its
                    // previous contents.
                    if (r.Log != null && r.Log.ErrorCount > 0)
                    {
                        this.MainForm.ShowProcessMessages(r.Log, "", "");
                        return;
                    }
                    this.AccountsBindingSource.DataSource = r.Accounts;
                }
            }
            catch (Exception ex)
            {
                // Any failure, including the two checks above, ends in a message box titled with
                // the form's caption.
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
