/*
 * Edits one web portal login in the wizard together with its role template. The constructor
 * selects the template whose TemplateCode equals the login's RoleName and shows the login in the
 * item editor. Accept requires a login name and a selected template, and only then writes the
 * template's code and name into RoleName and RoleString. GetLogin returns the same object that was
 * passed in, changed in place.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using calverix.Utils;

namespace calverix.Editors
{
    /// <summary>
    /// Потребител на уеб портала в съветника: данните на потребителя и ролята му по шаблон.
    /// Без подаден потребител създава нов; GetLogin дава редактирания.
    /// </summary>
    public class LoginEditorForm2 : PlainDialog
    {
        private WebLoginModel login;
        private ComboBox templateEdit = new ComboBox { Dock = DockStyle.Top, DropDownStyle = ComboBoxStyle.DropDownList, DisplayMember = "TemplateName" };

        public LoginEditorForm2(List<WebLoginRoleTemplate> Templates) : this(Templates, new WebLoginModel())
        {
        }

        public LoginEditorForm2(List<WebLoginRoleTemplate> Templates, WebLoginModel Login)
        {
            login = Login;
            Text = "Потребител";
            Controls.Add(templateEdit);
            // The order of these two calls sets the z-order, which decides how the top-docked
            // combo and the item editor share the form.
            templateEdit.BringToFront();
            ItemEditor.BringToFront();
            // A null template list becomes an empty one, so no template can be selected and Accept
            // keeps showing its warning.
            templateEdit.DataSource = Templates ?? new List<WebLoginRoleTemplate>();
            // With no matching TemplateCode, for example a new login whose RoleName is null, the
            // combo keeps the selection the data binding gave it.
            WebLoginRoleTemplate current = Templates == null ? null : Templates.Find(f => f.TemplateCode == login.RoleName);
            if (current != null) templateEdit.SelectedItem = current;
            EditItem(login);
        }

        public WebLoginModel GetLogin()
        {
            return login;
        }

        protected override bool Accept()
        {
            WebLoginRoleTemplate template = templateEdit.SelectedItem as WebLoginRoleTemplate;
            if (string.IsNullOrWhiteSpace(login.LoginName) || template == null)
            {
                MessageBox.Show("Попълнете потребител и роля.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            // RoleName and RoleString change only on a valid accept, so cancelling leaves them as
            // they were.
            login.RoleName = template.TemplateCode;
            login.RoleString = template.TemplateName;
            return true;
        }
    }
}
