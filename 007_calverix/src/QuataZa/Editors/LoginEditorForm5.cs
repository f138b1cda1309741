/*
 * Lets the user type a new password twice for the given login and, once both boxes hold the same
 * non-empty text, writes it into that login's Password; saving the login is left to the caller.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Смяна на паролата: при OK новата парола е записана в подадения потребител.
    /// </summary>
    public class LoginEditorForm5 : PlainDialog
    {
        private LoginContainer login;
        private TextBox passwordEdit = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };
        private TextBox confirmationEdit = new TextBox { Dock = DockStyle.Top, UseSystemPasswordChar = true };

        public LoginEditorForm5(LoginContainer Login)
        {
            login = Login;
            Text = string.Format("Смяна на паролата на {0}", login.Name);
            Height = 140;
            // Adding the confirmation box first puts the password box above it, because WinForms
            // docks later-added Top controls first.
            Controls.Add(confirmationEdit);
            Controls.Add(passwordEdit);
        }

        protected override bool Accept()
        {
            // An empty password is refused with the same warning, even when both boxes are empty
            // and so match.
            if (passwordEdit.Text.Length == 0 || passwordEdit.Text != confirmationEdit.Text)
            {
                MessageBox.Show("Паролата и потвърждението не съвпадат.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            login.Password = passwordEdit.Text;
            return true;
        }
    }
}
