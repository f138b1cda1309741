/*
 * Shows one company's chart of accounts and runs account and analyticity commands against a remote
 * service. The one binding source feeds both the tree, which nests rows by AccountId and
 * ParentAccountId, and the single-record property grid, so its Current item is the account that
 * the tree has focused and that every command acts on. Each command either opens an editor dialog
 * or sends an ACC_AccountsControl or ACC_AnalyticityControl request with the main form's session
 * key and the role key. The response is checked for a missing body, a missing payload and logged
 * errors before the list is reloaded through RefillAccountsList or the selected account is patched
 * in place.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using calverix;
using DevExpress.Spreadsheet;
using renvomex;
using enolasoapclient.AldedorSvc;
using DevExpress.XtraEditors.Controls;
using DevExpress.Spreadsheet.Export;
using DevExpress.XtraTreeList.Columns;
using DevExpress.XtraBars.Docking;
using zendelio.ImportExport;

namespace zendelio.AccountingPlan
{
    public partial class AccountingPlanDefinitionBrowserControl : XtraUserControl
    {
        /// <summary>
        /// Supplies the session key for every service request and shows the server's process log
        /// when a response reports errors.
        /// </summary>
        IMainForm MainForm;
        /// <summary>
        /// Its Key goes with every request, and the role is handed on to each editor dialog.
        /// </summary>
        RoleContainer Role;
        /// <summary>
        /// CompanyAccountingId from this scopes the account reload, new top-level accounts and the
        /// import dialog. The public setter lets it be assigned after construction.
        /// </summary>
        public AccountingManagerConfig Config { get; set; }

        /// <summary>
        /// Builds only the controls. MainForm and Role have no setters, so after this constructor
        /// they stay null and any command that reads them throws, which its catch block shows as an
        /// error message.
        /// </summary>
        public AccountingPlanDefinitionBrowserControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Keeps the main form, role and configuration that every command needs. It loads no data;
        /// RefillAccountsList must be called to fill the tree.
        /// </summary>
        public AccountingPlanDefinitionBrowserControl(IMainForm MainForm, RoleContainer Role, AccountingManagerConfig Config)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;
        }

        /// <summary>
        /// Opens the account editor on a new container that carries only the company id and no
        /// ParentAccountId. The list is reloaded after the dialog closes whatever its result, so
        /// anything the editor stored appears in the tree.
        /// </summary>
        public void NewAccount()
        {
            try
            {
                AccountContainer ac = new AccountContainer();
                ac.CompanyAccountingId = this.Config.CompanyAccountingId;
                using (AccountEditor f = new AccountEditor(this.MainForm, this.Role, ac))
                {
                    f.ShowDialog();
                    RefillAccountsList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Запис на сметка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Adds a child of the focused account. Both the company id and the parent id come from
        /// that account rather than from Config, so the new row nests under it once the list is
        /// reloaded.
        /// </summary>
        public void NewSubaccount()
        {
            try
            {
                // Null when nothing is focused or the list is empty; the method then does nothing.
                AccountContainer ParentAccount = this.AccountsBindingSource.Current as AccountContainer;
                if (ParentAccount == null) { return; }
                AccountContainer ac = new AccountContainer();
                ac.CompanyAccountingId = ParentAccount.CompanyAccountingId;
                ac.ParentAccountId = ParentAccount.AccountId;
                using (AccountEditor f = new AccountEditor(this.MainForm, this.Role, ac))
                {
                    f.ShowDialog();
                    RefillAccountsList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Hands the bound instance itself to the editor, so changes the editor makes to it show at
        /// once. The reload afterwards replaces the whole list with server data either way.
        /// </summary>
        public void EditAccount()
        {
            try
            {
                AccountContainer ac = this.AccountsBindingSource.Current as AccountContainer;
                if (ac == null) { return; }
                using (AccountEditor f = new AccountEditor(this.MainForm, this.Role, ac))
                {
                    f.ShowDialog();
                    RefillAccountsList();
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the focused account only after a Yes answer, sending AccountDelete with its id.
        /// </summary>
        public void DeleteAccount()
        {
            try
            {
                AccountContainer ac = this.AccountsBindingSource.Current as AccountContainer;
                if (ac == null) { return; }

                string message = string.Format("Избрахте изтриване на сметка {0} - {1}. Моля потвърдете.", ac.AccountCode, ac.AccountName);
                string caption = "Изтриване на сметка";
                var result = XtraMessageBox.Show(message, caption, MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                if (result == DialogResult.Yes)
                {
                    using (IenolasvcClient client = new IenolasvcClient())
                    {
                        ACC_AccountsControlResponse r = client.ACC_AccountsControl(new ACC_AccountsControlRequest()
                        {
                            SessionKey = this.MainForm.GetSessionKey(),
                            RoleKey = this.Role.Key,
                            Command = AccountsControlRequestCommandTypes.AccountDelete,
                            AccountId = ac.AccountId
                        });

                        // The internal error numbers follow one pattern across this class: 1 for
                        // no response, 2 for a missing payload, 3 for a missing log.
                        if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                        if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }

                        // With any logged error the log is shown and the method returns without
                        // reloading, so the tree still lists the account.
                        if (r.Log.ErrorCount > 0)
                        {
                            this.MainForm.ShowProcessMessages(r.Log, "Изтриване на сметка", "Изтриване на сметка");
                            return;
                        }

                        RefillAccountsList();
                    }
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Изтриване на сметка", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Passes the company id to the import dialog. No reload follows and there is no catch
        /// block, so exceptions from the dialog reach the caller.
        /// </summary>
        public void ImportAccountingPlan()
        {
            using (zendelio.ImportExport.AccountingPlanImport f = new zendelio.ImportExport.AccountingPlanImport(this.MainForm, this.Role, Config.CompanyAccountingId))
            {
                f.ShowDialog();
            }
        }

        public void ExportAccountingPlan()
        {

        }

        /// <summary>
        /// Fetches every account of the configured company with AccountGetAll and puts the array in
        /// place as the binding source's data. The tree and the property grid share that source, so
        /// both rebuild from it. When the call fails or logs errors, the list already shown stays
        /// unchanged.
        /// </summary>
        public void RefillAccountsList()
        {
            try
            {
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_AccountsControlResponse r = client.ACC_AccountsControl(new ACC_AccountsControlRequest()
                    {
                        SessionKey = this.MainForm.GetSessionKey(),
                        RoleKey = this.Role.Key,
                        Command = AccountsControlRequestCommandTypes.AccountGetAll,
                        CompanyAccountingId = this.Config.CompanyAccountingId
                    });

                    if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                    if (r.Accounts == null) { throw new Exception(string.Format("вътрешна грешка 2")); }
                    if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }
                    if (r.Log.ErrorCount > 0)
                    {
                        this.MainForm.ShowProcessMessages(r.Log, "", "");
                        return;
                    }
                    // Replacing the data source resets Current, so whatever was focused before the
                    // reload is no longer guaranteed to be focused.
                    this.AccountsBindingSource.DataSource = r.Accounts;
                }
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Creates an analyticity for the focused account. An empty container is filled by the
        /// editor and sent with Add only when the dialog returns OK; Cancel sends nothing.
        /// </summary>
        public void NewAnaliticity()
        {
            // Read before the dialog opens, so the id sent below belongs to the account that was
            // focused when the command started.
            AccountContainer selectedAccount = this.AccountsBindingSource.Current as AccountContainer;
            if (selectedAccount == null) { return; }

            try
            {
                using (AnalyticityEditor_01 ae = new AnalyticityEditor_01())
                {
                    AnalyticityContainer ad = new AnalyticityContainer();
                    ae.ContentContainer = ad;
                    if (ae.ShowDialog() == DialogResult.OK)
                    {
                        using (IenolasvcClient client = new IenolasvcClient())
                        {
                            ACC_AnalyticityControlResponse r = client.ACC_AnalyticityControl(new ACC_AnalyticityControlRequest()
                            {
                                SessionKey = this.MainForm.GetSessionKey(),
                                RoleKey = this.Role.Key,
                                Command = AnalyticityControlCommandTypes.Add,
                                AccountId = selectedAccount.AccountId,
                                Analyticity = ad
                            });

                            if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                            if (r.Analyticity == null) { throw new Exception(string.Format("вътрешна грешка 2")); }
                            if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }
                            if (r.Log.ErrorCount > 0)
                            {
                                this.MainForm.ShowProcessMessages(r.Log, "", "");
                                return;
                            }

                            // Patches only the local account instead of reloading, keeping the
                            // tree's focus. ResetBindings(false) repaints the values without
                            // treating the schema as changed, so the tree column and the grid row
                            // update.
                            selectedAccount.AnalyticityId = r.Analyticity.AnalyticityId;
                            selectedAccount.HasAnalyticity = true;
                            this.AccountsBindingSource.ResetBindings(false);
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Нова аналитичност", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Copies the focused account's analyticity to a target account chosen in AccountSelect.
        /// The focused account is the source and the chosen one the destination.
        /// </summary>
        public void CopyAnaliticity()
        {
            AccountContainer selectedAccount = this.AccountsBindingSource.Current as AccountContainer;
            if (selectedAccount == null) { return; }

            try
            {
                using (AccountSelect f = new AccountSelect(this.MainForm, this.Role, this.Config))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        // An OK result without a selection is treated like a cancel.
                        if (f.SelectedAccount == null) { return; }
                        using (IenolasvcClient client = new IenolasvcClient())
                        {
                            ACC_AnalyticityControlResponse r = client.ACC_AnalyticityControl(new ACC_AnalyticityControlRequest()
                            {
                                SessionKey = this.MainForm.GetSessionKey(),
                                RoleKey = this.Role.Key,
                                Command = AnalyticityControlCommandTypes.CopyFromAccountToAccount,
                                SrcAccountId = selectedAccount.AccountId,
                                DstAccountId = f.SelectedAccount.AccountId,
                            });

                            if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                            if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }
                            if (r.Log.ErrorCount > 0)
                            {
                                this.MainForm.ShowProcessMessages(r.Log, "", "");
                                return;
                            }
                            // The change lands on another account, which this side can't patch
                            // locally, so the whole list is reloaded.
                            RefillAccountsList();
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Импорт на сметкоплан", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Same flow as CopyAnaliticity but sends ShareFromAccountToAccount. The difference between
        /// sharing and copying is decided by the service, not here.
        /// </summary>
        public void ShareAnaliticity()
        {
            try
            {
                AccountContainer selectedAccount = this.AccountsBindingSource.Current as AccountContainer;
                if (selectedAccount == null) { return; }
                using (AccountSelect f = new AccountSelect(this.MainForm, this.Role, this.Config))
                {
                    if (f.ShowDialog() == DialogResult.OK)
                    {
                        if (f.SelectedAccount == null) { return; }
                        using (IenolasvcClient client = new IenolasvcClient())
                        {
                            ACC_AnalyticityControlResponse r = client.ACC_AnalyticityControl(new ACC_AnalyticityControlRequest()
                            {
                                SessionKey = this.MainForm.GetSessionKey(),
                                RoleKey = this.Role.Key,
                                Command = AnalyticityControlCommandTypes.ShareFromAccountToAccount,
                                SrcAccountId = selectedAccount.AccountId,
                                DstAccountId = f.SelectedAccount.AccountId,
                            });

                            if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                            if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }
                            if (r.Log.ErrorCount > 0)
                            {
                                this.MainForm.ShowProcessMessages(r.Log, "", "");
                                return;
                            }
                            RefillAccountsList();
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Импорт на сметкоплан", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Edits the focused account's analyticity in two service calls: GetByAccountId loads the
        /// current definition, then Save sends the edited one. Save is sent only after OK.
        /// </summary>
        public void EditAnaliticity()
        {
            try
            {
                AccountContainer selectedAccount = this.AccountsBindingSource.Current as AccountContainer;
                if (selectedAccount == null) { return; }
                // An AnalyticityId of 0 means the account has none, so the command returns without
                // a message.
                if (selectedAccount.AnalyticityId == 0) { return; }

                AnalyticityContainer ad = null;
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_AnalyticityControlResponse r = client.ACC_AnalyticityControl(new ACC_AnalyticityControlRequest()
                    {
                        SessionKey = this.MainForm.GetSessionKey(),
                        RoleKey = this.Role.Key,
                        Command = AnalyticityControlCommandTypes.GetByAccountId,
                        AccountId = selectedAccount.AccountId,
                    });

                    if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                    if (r.Analyticity == null) { throw new Exception(string.Format("вътрешна грешка 2")); }
                    if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }
                    if (r.Log.ErrorCount > 0)
                    {
                        this.MainForm.ShowProcessMessages(r.Log, "", "");
                        return;
                    }

                    // The fetched container is the one the editor changes in place and the one
                    // sent back with Save.
                    ad = r.Analyticity;
                }

                using (AnalyticityEditor_01 ae = new AnalyticityEditor_01())
                {
                    ae.ContentContainer = ad;
                    if (ae.ShowDialog() == DialogResult.OK)
                    {
                        using (IenolasvcClient client = new IenolasvcClient())
                        {
                            ACC_AnalyticityControlResponse r = client.ACC_AnalyticityControl(new ACC_AnalyticityControlRequest()
                            {
                                SessionKey = this.MainForm.GetSessionKey(),
                                RoleKey = this.Role.Key,
                                Command = AnalyticityControlCommandTypes.Save,
                                Analyticity = ad
                            });

                            if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                            if (r.Analyticity == null) { throw new Exception(string.Format("вътрешна грешка 2")); }
                            if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }
                            // Nothing is patched or reloaded after a successful save, because the
                            // account's AnalyticityId and HasAnalyticity stay the same.
                            if (r.Log.ErrorCount > 0)
                            {
                                this.MainForm.ShowProcessMessages(r.Log, "", "");
                                return;
                            }
                        }
                    }
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Импорт на сметкоплан", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Deletes the focused account's analyticity by its id, with no confirmation prompt. On
        /// success the local account is cleared and repainted the same way NewAnaliticity marks it,
        /// keeping the focus.
        /// </summary>
        public void DeleteAnaliticity()
        {
            try
            {
                AccountContainer selectedAccount = this.AccountsBindingSource.Current as AccountContainer;
                if (selectedAccount == null) { return; }
                if (selectedAccount.AnalyticityId == 0) { return; }

                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_AnalyticityControlResponse r = client.ACC_AnalyticityControl(new ACC_AnalyticityControlRequest()
                    {
                        SessionKey = this.MainForm.GetSessionKey(),
                        RoleKey = this.Role.Key,
                        Command = AnalyticityControlCommandTypes.Delete,
                        AnalyticityId = selectedAccount.AnalyticityId,
                    });

                    if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                    if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }

                    if (r.Log.ErrorCount > 0)
                    {
                        this.MainForm.ShowProcessMessages(r.Log, "", "");
                        return;
                    }

                    selectedAccount.AnalyticityId = 0;
                    selectedAccount.HasAnalyticity = false;
                    this.AccountsBindingSource.ResetBindings(false);
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Импорт на сметкоплан", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Loads the focused account's analyticity the same way as EditAnaliticity, then opens the
        /// second editor, which gets the main form, role and configuration. The dialog result is
        /// ignored and no save request is sent from here.
        /// </summary>
        public void EditAnaliticityProperties()
        {
            try
            {
                AccountContainer selectedAccount = this.AccountsBindingSource.Current as AccountContainer;
                if (selectedAccount == null) { return; }
                if (selectedAccount.AnalyticityId == 0) { return; }

                AnalyticityContainer ad = null;
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    ACC_AnalyticityControlResponse r = client.ACC_AnalyticityControl(new ACC_AnalyticityControlRequest()
                    {
                        SessionKey = this.MainForm.GetSessionKey(),
                        RoleKey = this.Role.Key,
                        Command = AnalyticityControlCommandTypes.GetByAccountId,
                        AccountId = selectedAccount.AccountId,
                    });

                    if (r == null) { throw new Exception(string.Format("вътрешна грешка 1")); }
                    if (r.Analyticity == null) { throw new Exception(string.Format("вътрешна грешка 2")); }
                    if (r.Log == null) { throw new Exception(string.Format("вътрешна грешка 3")); }
                    if (r.Log.ErrorCount > 0)
                    {
                        this.MainForm.ShowProcessMessages(r.Log, "", "");
                        return;
                    }

                    ad = r.Analyticity;
                }

                using (AnalyticityEditor_02 ae = new AnalyticityEditor_02(this.MainForm, this.Role, this.Config))
                {
                    ae.ContentContainer = ad;
                    ae.ShowDialog();
                }
            }

            catch (Exception ex)
            {
                XtraMessageBox.Show($"{ExceptionMessageFormatter.FormatExceptionMessage(ex)}", "Импорт на сметкоплан", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
