/*
 * Shows, without edit options, the accounts whose status is MergedBySomeone. It builds an
 * AccountsControl in client search mode, loads the CRM manager configuration for it, narrows its
 * status list to that one status and fills it when the form loads. The form passes itself to the
 * control as message receiver but ignores every message.
 */
using System.Windows.Forms;

using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano
{
    /// <summary>
    /// The accounts merged into others so far: the accounts list limited to the MergedBySomeone status,
    /// without edit options, of the CRM set of the module's configuration.
    /// </summary>
    public class CRMAccountsMergeHistoryForm : XtraForm, IMessageReceiver
    {
        AccountsControl accountsControl;

        public CRMAccountsMergeHistoryForm(IMainForm MainForm, RoleContainer Role)
        {
            Text = "История на обединяванията";
            StartPosition = FormStartPosition.CenterParent;
            ClientSize = new System.Drawing.Size(900, 560);

            accountsControl = new AccountsControl(MainForm, Role, AccountsControl.AccountControlSearchModeTypes.Client, AccountsControl.AccountControlEditModeTypes.NoEditOptions, this);
            accountsControl.Config = new welnerio.Utils.MdoUtils(MainForm, Role).LoadMdo(new CrmManagerConfig { SystemId = (int)enolasys_types.enolasys_MGR, ModuleId = (int)ModuleTypes.ModuleType_CRM, RoleKey = "", ClientId1 = (int)id1_types.id1_Client }, false) as CrmManagerConfig;
            accountsControl.Parent = this;
            accountsControl.Dock = DockStyle.Fill;
            // The list is cleared before the single status is added, so no other status is shown.
            accountsControl.ClearStatusList();
            accountsControl.AddToStatusList(CRMAccountStatusTypes.MergedBySomeone);
            // Filling waits for Load, after the configuration and the status list are in place.
            Load += (s, e) => accountsControl.RefillAccountsList(true);
        }

        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }
    }
}
