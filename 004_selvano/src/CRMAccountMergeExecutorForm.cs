/*
 * Dialog that merges two CRM accounts chosen by the caller. SetAccounts must run before the form
 * is shown, since it stores both accounts and labels the radio buttons with each one's name and
 * id. The merge button sends one MergeAccounts command to the service with the kept and the merged
 * account ids. The form closes with OK only when the server returned a result and logging its
 * response log returns zero or less.
 */
using System;
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano
{
    /// <summary>
    /// Merges two CRM accounts: the user picks the one that stays; the server moves the other's data to
    /// it and marks the other merged (MergedBySomeone).
    /// </summary>
    public class CRMAccountMergeExecutorForm : XtraForm
    {
        IMainForm mainForm;
        RoleContainer role;
        CRMAccountBrowserContainer account1;
        CRMAccountBrowserContainer account2;
        RadioButton keep1;
        RadioButton keep2;

        public CRMAccountMergeExecutorForm(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;

            Text = "Обединяване на акаунти";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(460, 150);

            var panel = new FlowLayoutPanel { Dock = DockStyle.Fill, FlowDirection = FlowDirection.TopDown, Padding = new Padding(8) };
            panel.Controls.Add(new LabelControl { Text = "Остава акаунт:" });
            // The first account is checked by default, so it stays unless the user picks the
            // second.
            keep1 = new RadioButton { AutoSize = true, Checked = true };
            keep2 = new RadioButton { AutoSize = true };
            panel.Controls.Add(keep1);
            panel.Controls.Add(keep2);

            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            var btnCancel = new SimpleButton { Text = "Отказ", DialogResult = DialogResult.Cancel };
            var btnMerge = new SimpleButton { Text = "Обединяване", Width = 100 };
            btnMerge.Click += new EventHandler(btnMerge_Click);
            buttons.Controls.Add(btnCancel);
            buttons.Controls.Add(btnMerge);

            Controls.Add(panel);
            Controls.Add(buttons);
            CancelButton = btnCancel;
        }

        public void SetAccounts(CRMAccountBrowserContainer Account1, CRMAccountBrowserContainer Account2)
        {
            account1 = Account1;
            account2 = Account2;
            keep1.Text = string.Format("{0} ({1})", account1.SubjectName, account1.CRMAccountId);
            keep2.Text = string.Format("{0} ({1})", account2.SubjectName, account2.CRMAccountId);
        }

        private void btnMerge_Click(object sender, EventArgs e)
        {
            // Both picks follow keep1: with the second button checked, account2's id goes as
            // CRMAccountId to be kept and account1's id goes as MergedCRMAccountId.
            var kept = keep1.Checked ? account1 : account2;
            var merged = keep1.Checked ? account2 : account1;
            try
            {
                // The client is disposed when the block ends, before the form closes.
                using (IenolasvcClient client = new IenolasvcClient())
                {
                    CRM_AccountControlResponse result = client.CRM_AccountControl(new CRM_AccountControlRequest()
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = AccountControlCommandTypes.MergeAccounts,
                        CRMAccountId = kept.CRMAccountId,
                        MergedCRMAccountId = merged.CRMAccountId
                    });
                    // With no response, an internal error is logged and the form stays open for
                    // another try.
                    if (result == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (CRMAccountMergeExecutorForm) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // A positive result from logging the response's log keeps the form open;
                    // otherwise the merge counts as done.
                    if (mainForm.GetLogger().LogAldedorResponse("Обединяване на акаунти", result.Log, true) > 0)
                        return;
                }
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (Exception ex)
            {
                // Any exception from the call is logged under the form's name and the form stays
                // open.
                mainForm.GetLogger().LogException("CRMAccountMergeExecutorForm", ex, true);
            }
        }
    }
}
