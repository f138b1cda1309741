using System;
using System.Windows.Forms;

namespace dalnovel
{
    /// <summary>
    /// Вход в системата: потребител и парола. Cancel спира програмата.
    /// </summary>
    public partial class LoginForm : DevExpress.XtraEditors.XtraForm
    {
        public LoginForm()
        {
            InitializeComponent();
        }

        public string UserName
        {
            get { return userNameEdit.Text == null ? "" : userNameEdit.Text.Trim(); }
        }

        public string Password
        {
            get { return passwordEdit.Text ?? ""; }
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Without a user name the form stays open.
            if (UserName.Length == 0)
            {
                userNameEdit.Focus();
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
