/*
 * Dialog with one text box for a warehouse configuration template name. Accept passes only when
 * the trimmed name is not empty.
 */
using System.Windows.Forms;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.Editors
{
    /// <summary>
    /// Име на шаблон за настройки на склад; GetTemplateName дава въведеното.
    /// </summary>
    public class WarehoseConfigTemplateEditorForm : PlainDialog
    {
        private TextBox nameEdit = new TextBox { Dock = DockStyle.Top };

        public WarehoseConfigTemplateEditorForm()
        {
            Text = "Шаблон за настройки на склад";
            Height = 110;
            Controls.Add(nameEdit);
        }

        public void SetTemplateName(string TemplateName)
        {
            nameEdit.Text = TemplateName;
        }

        public string GetTemplateName()
        {
            // Trimmed, so "  A " gives "A" and a name of only spaces counts as empty.
            return nameEdit.Text.Trim();
        }

        protected override bool Accept()
        {
            return GetTemplateName().Length > 0;
        }
    }
}
