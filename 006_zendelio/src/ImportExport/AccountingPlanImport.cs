/*
 * Imports accounts from a text file. OpenFile reads the chosen file as UTF-8, and Parse turns its
 * lines into AccountContainer objects. Each object is stamped with the form's CompanyAccountingId
 * and shown in the grid. Save then sends each listed account in its own ACC_AccountsControl SAVE
 * request and stops at the first response that logs errors. Parse is static and has no UI or
 * service dependency, so it can be called apart from the form.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.Utils;

namespace zendelio.ImportExport
{
    /// <summary>
    /// Imports an accounting plan from a text file, one account a line: the account code and its
    /// name, separated by a semicolon or a tab. The accounts read are listed; OK saves each one to
    /// the company accounting through the ACC_AccountsControl command SAVE.
    /// </summary>
    public class AccountingPlanImport : XtraForm
    {
        private IMainForm MainForm;
        private RoleContainer Role;
        private int CompanyAccountingId;
        /// <summary>
        /// The grid's DataSource is the List returned by Parse, which is what Save casts it back
        /// to.
        /// </summary>
        private BindingSource AccountsBindingSource = new BindingSource();

        public AccountingPlanImport(IMainForm MainForm, RoleContainer Role, int CompanyAccountingId)
        {
            this.MainForm = MainForm;
            this.Role = Role;
            this.CompanyAccountingId = CompanyAccountingId;

            Text = "Импорт на сметкоплан";
            Width = 600;
            Height = 500;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, AccountsBindingSource, "AccountCode", "Сметка", "AccountName", "Име");
            SimpleButton btnOpen = new SimpleButton() { Text = "Избор на файл", Dock = DockStyle.Top };
            btnOpen.Click += (s, e) => OpenFile();
            Controls.Add(btnOpen);
            PlainForms.AddOkCancel(this, (s, e) => Save());
        }

        /// <summary>
        /// The accounts of the lines; blank lines and lines without a code or a name are skipped.
        /// </summary>
        public static List<AccountContainer> Parse(IEnumerable<string> Lines, int CompanyAccountingId)
        {
            List<AccountContainer> accounts = new List<AccountContainer>();
            foreach (string line in Lines)
            {
                // Splits at the first ';' or tab into at most two parts, so "501;Cash;BGN" gives
                // code "501" and name "Cash;BGN". A null line is treated as empty.
                string[] parts = (line ?? "").Split(new[] { ';', '\t' }, 2);
                // A line with no separator, such as "501 Cash", yields one part and is skipped.
                if (parts.Length < 2) continue;
                string code = parts[0].Trim();
                string name = parts[1].Trim();
                // "  ;Cash" or "501;  " are skipped once trimmed to an empty code or name.
                if (code.Length == 0 || name.Length == 0) continue;
                // The company accounting id is set on each account here, since the SAVE request in
                // Save carries only the account.
                accounts.Add(new AccountContainer() { CompanyAccountingId = CompanyAccountingId, AccountCode = code, AccountName = name });
            }
            return accounts;
        }

        private void OpenFile()
        {
            using (OpenFileDialog dlg = new OpenFileDialog() { Filter = "Текстови файлове (*.csv;*.txt)|*.csv;*.txt|Всички файлове (*.*)|*.*" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                // Opening another file replaces the list, and a cancelled dialog keeps the current
                // one.
                AccountsBindingSource.DataSource = Parse(File.ReadAllLines(dlg.FileName, Encoding.UTF8), CompanyAccountingId);
            }
        }

        private void Save()
        {
            try
            {
                // Nothing is saved until a file has produced at least one account.
                List<AccountContainer> accounts = AccountsBindingSource.DataSource as List<AccountContainer>;
                if (accounts == null || accounts.Count == 0) return;
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    foreach (AccountContainer account in accounts)
                    {
                        // One request per account in list order: for three accounts where the
                        // second fails, the first stays saved and the third is not sent.
                        ACC_AccountsControlResponse r = client.ACC_AccountsControl(new ACC_AccountsControlRequest()
                        {
                            SessionKey = MainForm.GetSessionKey(),
                            RoleKey = Role.Key,
                            Command = AccountsControlRequestCommandTypes.SAVE,
                            Account = account
                        });
                        if (r == null || r.Log == null) { throw new Exception("вътрешна грешка 1"); }
                        // On the first logged error, the messages are shown with the failing
                        // account's code and the form stays open.
                        if (r.Log.ErrorCount > 0)
                        {
                            MainForm.ShowProcessMessages(r.Log, "Импорт на сметкоплан", "Сметка " + account.AccountCode);
                            return;
                        }
                    }
                }
                // Reached only when every account was saved without logged errors.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
