/*
 * Collects a name and free-form option text for a new template; the name is trimmed and must not
 * be empty for the dialog to accept.
 */
using System.Windows.Forms;
using calverix.Utils;

namespace calverix.QuataZa.Editors
{
    /// <summary>
    /// Име (и по желание настройки) на нов шаблон; GetTemplateName и GetOptions дават въведеното.
    /// </summary>
    public class TemplateEditorForm : PlainDialog
    {
        private TextBox nameEdit = new TextBox { Dock = DockStyle.Top };
        private TextBox optionsEdit = new TextBox { Dock = DockStyle.Fill, Multiline = true };

        public TemplateEditorForm()
        {
            Text = "Шаблон";
            Height = 240;
            Controls.Add(optionsEdit);
            Controls.Add(nameEdit);
            // Bringing the Fill box to the front makes WinForms dock it last, so it takes only the
            // space left under the name box.
            optionsEdit.BringToFront();
        }

        public void SetTitle(string Title)
        {
            Text = Title;
        }

        public string GetTemplateName()
        {
            return nameEdit.Text.Trim();
        }

        public string GetOptions()
        {
            return optionsEdit.Text;
        }

        protected override bool Accept()
        {
            return GetTemplateName().Length > 0;
        }
    }
}
