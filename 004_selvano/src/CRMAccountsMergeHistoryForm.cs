using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano
{
    /// <summary>
    /// The accounts merged into others so far: the accounts list limited to the MergedBySomeone status,
    /// without edit options.
    /// </summary>
    public class CRMAccountsMergeHistoryForm : XtraForm
    {
        AccountsControl accountsControl;

        public CRMAccountsMergeHistoryForm(IMainForm MainForm, RoleContainer Role)
        {
            Text = "История на обединяванията";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 560);

            accountsControl = new AccountsControl(MainForm, Role, AccountsControl.AccountControlSearchModeTypes.Client, AccountsControl.AccountControlEditModeTypes.NoEditOptions, null);
            accountsControl.Parent = this;
            accountsControl.Dock = DockStyle.Fill;
            accountsControl.ClearStatusList();
            accountsControl.AddToStatusList(CRMAccountStatusTypes.MergedBySomeone);
            Load += (s, e) => accountsControl.RefillAccountsList(true);
        }
    }
}
