/*
 * Edits a login record and sends it to the server with a SaveOrCreateLogin command under the given
 * role and the current session; the server's reply decides whether the dialog accepts.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Administrative
{
    /// <summary>
    /// Уеб потребител. Без подаден потребител създава нов уеб потребител; при OK го записва.
    /// </summary>
    public class LoginEditorForm1 : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private LoginContainer login;

        /// <summary>
        /// A new record starts with LoginType set to Web, so the two-argument constructor always
        /// edits a web user.
        /// </summary>
        public LoginEditorForm1(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, new LoginContainer { LoginType = LoginTypes.Web })
        {
        }

        public LoginEditorForm1(IMainForm MainForm, RoleContainer Role, LoginContainer Login)
        {
            mainForm = MainForm;
            role = Role;
            login = Login;
            Text = "Уеб потребител";
            EditItem(login);
        }

        protected override bool Accept()
        {
            using (IenolasvcClient client = new IenolasvcClient())
            {
                COM_LoginControlResponse response = client.COM_LoginControl(new COM_LoginControlRequest
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = LoginControlActions.SaveOrCreateLogin,
                    Container = login
                });
                // A missing response is logged as an internal error and refuses.
                if (response == null)
                {
                    mainForm.GetLogger().LogError("Вътрешна грешка (LoginEditorForm1.Accept) - сървъра не върна резултат (1)", true);
                    return false;
                }
                // Zero from the logger accepts; any other value, derived from the response log,
                // refuses.
                return mainForm.GetLogger().LogAldedorResponse("Запис на потребител", response.Log, true) == 0;
            }
        }
    }
}
