using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Controls
{
    /// <summary>
    /// The account detail panel under the name the CRM account interconnector uses: AccountDetailControl1
    /// with the same constructor, settings and refill.
    /// </summary>
    public class AccountDetailControl2 : AccountDetailControl1
    {
        public AccountDetailControl2(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config,
            AccountDetailControl2Settings FormSettings, IMessageReceiver MessageReceiver = null)
            : base(MainForm, Role, Config, FormSettings, MessageReceiver)
        {
        }
    }

    public class AccountDetailControl2Settings : AccountDetailControl1Settings
    {
    }
}
