/*
 * Shows a read-only summary of one CRM account. Setting AccountId asks the service to open that
 * account and, on success, puts the returned container into the binding source that the
 * designer-built editors are bound to. Refill reads MainForm and Role, so those must be supplied
 * through the second constructor before AccountId is set.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using welnerio;
using enolasoapclient.AldedorSvc;

namespace selvano.ControlsEx
{
    public partial class AccountPropertiesControl : DevExpress.XtraEditors.XtraUserControl
    {
        IMainForm MainForm;
        RoleContainer Role;
        int _AccountId;

        public int AccountId
        {
            get { return _AccountId; }
            // Each assignment makes a new service call, even when the value is unchanged.
            set
            {
                _AccountId = value;
                Refill();
            }
        }

        public AccountPropertiesControl()
        {
            InitializeComponent();
        }

        public AccountPropertiesControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            this.MainForm = MainForm;
            this.Role = Role;
        }

        void Refill()
        {
            try
            {
                using (enolasoapclient.AldedorSvc.IenolasvcClient serviceClient = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    CRM_AccountControlRequest AccountControlRequest = new CRM_AccountControlRequest()
                    {
                        SessionKey = MainForm.GetSessionKey(),
                        RoleKey = Role.Key,
                        Command = AccountControlCommandTypes.Open,
                        CRMAccountId = AccountId
                    };

                    CRM_AccountControlResponse AccountControlResponse = serviceClient.CRM_AccountControl(AccountControlRequest);
                    // These throws land in the catch below, so a missing response part becomes a
                    // message box rather than an unhandled exception.
                    if (AccountControlResponse == null) { throw new Exception("вътрешна грешка 1"); }
                    if (AccountControlResponse.AccountBrowserContainer == null) { throw new Exception("вътрешна грешка 2"); }
                    if (AccountControlResponse.Log == null) { throw new Exception("вътрешна грешка 3"); }

                    // On logged errors the binding source is left as it was, so the previous
                    // account's values stay on screen.
                    if (AccountControlResponse.Log.ErrorCount > 0) { MainForm.ShowProcessMessages(AccountControlResponse.Log, "", ""); return; }

                    AccountBindingSource.DataSource = AccountControlResponse.AccountBrowserContainer;
                }
            }
            catch (Exception e)
            {
                XtraMessageBox.Show(String.Format("{0}", ExceptionMessageFormatter.FormatExceptionMessage(e)), "", MessageBoxButtons.OK, MessageBoxIcon.Stop);
            }
        }
    }
}
