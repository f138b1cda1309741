/*
 * Creates or renames an email signature template through ExchangeWebService and can upload a
 * template file for it. The constructor fills in the name of an existing template; Accept chooses
 * create or rename by whether a template was passed, then uploads the chosen file, if any, under
 * the resulting id.
 */
using System;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.Common
{
    /// <summary>
    /// Шаблон за имейл подпис в Exchange: име и, по желание, файл на шаблона. Без подаден шаблон
    /// създава нов; при OK записва.
    /// </summary>
    public class EmailSignatureEditorForm : PlainDialog
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private EmailSignatureTemplate template;
        private TextBox nameEdit = new TextBox { Dock = DockStyle.Top };
        private TextBox fileEdit = new TextBox { Dock = DockStyle.Top, ReadOnly = true };

        public EmailSignatureEditorForm(IMainForm MainForm, RoleContainer Role) : this(MainForm, Role, null)
        {
        }

        public EmailSignatureEditorForm(IMainForm MainForm, RoleContainer Role, EmailSignatureTemplate Template)
        {
            mainForm = MainForm;
            role = Role;
            template = Template;
            Text = "Шаблон за подпис";
            Height = 150;
            Button fileButton = new Button { Dock = DockStyle.Top, Text = "Файл на шаблона..." };
            fileButton.Click += (s, e) =>
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    // Cancelling the file dialog keeps any path picked earlier.
                    if (dlg.ShowDialog() == DialogResult.OK) fileEdit.Text = dlg.FileName;
                }
            };
            // Adding the Top-docked controls in this order puts the name box highest, then the
            // file path, then the button.
            Controls.Add(fileButton);
            Controls.Add(fileEdit);
            Controls.Add(nameEdit);
            if (template != null) nameEdit.Text = template.Name;
        }

        protected override bool Accept()
        {
            string name = nameEdit.Text.Trim();
            // A blank name is refused before any service call.
            if (name.Length == 0) return false;
            ExchangeWebService service = new ExchangeWebService(mainForm, role);
            try
            {
                string templateId;
                if (template == null)
                {
                    // For a new template, the id comes back from the create call and is used for
                    // the upload.
                    templateId = service.CreateSignatureTemplate(name);
                }
                else
                {
                    templateId = template.TemplateId;
                    service.ChangeSignatureTemplateName(templateId, name);
                }
                // An upload failure comes after the create or rename has already run; it is logged
                // like any other error and refuses.
                if (fileEdit.Text.Length > 0) service.UploadSignatureTemplateFile(templateId, fileEdit.Text);
                return true;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Вътрешна грешка (EmailSignatureEditorForm.Accept)", ex, true);
                return false;
            }
        }
    }
}
