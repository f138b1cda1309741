/*
 * Edits one customer portal login and lets the user pick its role from the given list. The
 * constructor preselects the role whose Key equals the login's RoleString. Accept requires a login
 * name and a selected role. The role is not written into the login, so callers take it from
 * GetRole.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using calverix.Editors;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Потребител на уеб портала на клиента: данните му и ролята, в която е. GetLogin и GetRole
    /// дават въведеното.
    /// </summary>
    public class LoginEditorForm4 : PlainDialog
    {
        private WebLoginModel login;
        private ComboBox roleEdit = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "Name" };

        public LoginEditorForm4(List<RoleContainer> Roles, WebLoginModel Login)
        {
            login = Login;
            Text = "Потребител";
            Controls.Add(roleEdit);
            roleEdit.BringToFront();
            ItemEditor.BringToFront();
            roleEdit.DataSource = Roles ?? new List<RoleContainer>();
            // The match compares Key with RoleString, not RoleName. With no match, the combo keeps
            // the selection the data binding gave it.
            RoleContainer current = Roles == null ? null : Roles.Find(f => f.Key == login.RoleString);
            if (current != null) roleEdit.SelectedItem = current;
            EditItem(login);
        }

        public WebLoginModel GetLogin()
        {
            return login;
        }

        public RoleContainer GetRole()
        {
            // Reads the combo live, so after the dialog closes it returns the last selected role,
            // or null for an empty list.
            return roleEdit.SelectedItem as RoleContainer;
        }

        protected override bool Accept()
        {
            if (string.IsNullOrWhiteSpace(login.LoginName) || GetRole() == null)
            {
                MessageBox.Show("Попълнете потребител и роля.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            return true;
        }
    }
}
