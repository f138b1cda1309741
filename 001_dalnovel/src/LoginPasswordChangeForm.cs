/*
 * Dialog that lets a given user set a new password. It checks the two entries locally, then sends
 * one ChangePassword request to the server. DialogResult becomes OK only when that call succeeds;
 * every failure path returns early and leaves the dialog open.
 */
using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;

namespace dalnovel
{
    /// <summary>
    /// Смяна на паролата на текущия потребител. Новата парола и потвърждението трябва да съвпадат;
    /// сървърът я записва с LoginControlActions.ChangePassword.
    /// </summary>
    public partial class LoginPasswordChangeForm : DevExpress.XtraEditors.XtraForm
    {
        private welnerio.IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// This is sent as the login name. It is kept apart from loginNameEdit because that box may
        /// also show the employee, e.g. "op1 (person name)" for user "op1".
        /// </summary>
        private string userName;

        public LoginPasswordChangeForm(welnerio.IMainForm MainForm, RoleContainer Role, string UserName, EmployeeContainer Employee)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            userName = UserName;
            // With no employee, only the user name is shown.
            loginNameEdit.Text = Employee == null ? UserName : string.Format("{0} ({1})", UserName, Employee.PersonName);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Both entries are trimmed, so leading and trailing spaces never become part of the
            // password, and "abc " matches "abc".
            var password = passwordEdit.Text == null ? "" : passwordEdit.Text.Trim();
            var confirmation = passwordConfirmationEdit.Text == null ? "" : passwordConfirmationEdit.Text.Trim();
            if (password.Length == 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Паролата не може да бъде празна.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            // Uses ordinal, case-sensitive string comparison after trimming.
            if (password != confirmation)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Паролата и потвърждението и трябва да съвпадат.", Text, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            try
            {
                using (var client = new IenolasvcClient())
                {
                    // The session key is read from the main form at click time, not when the
                    // dialog is built.
                    var response = client.COM_LoginControl(new COM_LoginControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = LoginControlActions.ChangePassword,
                        Container = new LoginContainer { Name = userName, Password = password }
                    });
                    if (response == null)
                    {
                        mainForm.GetLogger().LogError("Вътрешна грешка (LoginPasswordChangeForm) - сървъра не върна резултат (1)", true);
                        return;
                    }
                    // Any nonzero result from LogAldedorResponse counts as failure here, and the
                    // dialog stays open.
                    if (mainForm.GetLogger().LogAldedorResponse("Смяна на парола", response.Log, true) != 0)
                    {
                        return;
                    }
                }
            }
            catch (Exception exc)
            {
                // Client and transport exceptions are logged, and the dialog stays open.
                mainForm.GetLogger().LogException("Вътрешна грешка (LoginPasswordChangeForm)", exc, true);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
