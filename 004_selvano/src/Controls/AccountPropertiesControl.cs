/*
 * Shows one account's details read-only: setting AccountId asks the service for detailed info
 * about that id and binds the returned container to AccountBindingSource, which every editor in
 * the designer layout reads from. Refill reads MainForm's session key and Role's key, so the
 * three-argument constructor must have run before AccountId is set.
 */
using System;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace selvano.Controls
{
    public partial class AccountPropertiesControl : XtraUserControl
    {
        private IMainForm MainForm;
        private CrmManagerConfig Config;
        private RoleContainer Role;
        private int _AccountId;
        public int AccountId
        {
            set
            {
                _AccountId = value;
                // Each assignment, even of the same id, makes a new service call.
                Refill();
            }
            get { return _AccountId; }
        }

        public AccountPropertiesControl()
        {
            InitializeComponent();
        }

        public AccountPropertiesControl(IMainForm MainForm, RoleContainer Role, CrmManagerConfig Config)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
            this.Config = Config;
        }

        private void Refill()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    CRM_AccountControlResponse Result = proxy.CRM_AccountControl
                        (
                        new CRM_AccountControlRequest()
                        {
                            SessionKey = MainForm.GetSessionKey(),
                            RoleKey = Role.Key,
                            Command = AccountControlCommandTypes.DetailedAccountInfoByIdstAccount,
                            CRMAccountId = AccountId
                        }
                        );

                    // A null response, container or log throws here; the catch below shows it in
                    // an error message box.
                    if (Result == null)
                        throw new Exception("вътрешна грешка 1");
                    if (Result.AccountBrowserContainer == null)
                        throw new Exception("вътрешна грешка 2");
                    if (Result.Log == null)
                        throw new Exception("вътрешна грешка 3");
                    // When the log reports errors, they are shown through MainForm and the
                    // previously bound account stays on screen.
                    if (Result.Log.ErrorCount > 0)
                    {
                        MainForm.ShowProcessMessages(Result.Log, "", "");
                        return;
                    }

                    // Replacing DataSource rebinds all editors to the new account at once.
                    AccountBindingSource.DataSource = Result.AccountBrowserContainer;

                }
            }
            catch (Exception ex)
            { XtraMessageBox.Show(string.Format("{0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)), "", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error); }
        }

    }
}
