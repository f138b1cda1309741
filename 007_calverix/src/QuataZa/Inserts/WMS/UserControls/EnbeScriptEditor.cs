/*
 * Dialog that edits a warehouse script's name and text. The constructor copies only the name into
 * a new metadata object, so the caller's object is left unchanged. Accept writes the trimmed name
 * into that copy, and the caller then reads it and the text.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio;
using calverix.Utils;

namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    /// <summary>
    /// Скрипт от библиотеката на склада: името му и текстът. Записът е работа на извикващия
    /// (GetScriptMetadata, GetScriptText).
    /// </summary>
    public class EnbeScriptEditor : PlainDialog
    {
        private EnbeScriptMetadata metadata;
        private TextBox nameEdit = new TextBox { Dock = DockStyle.Top };
        private TextBox scriptEdit = new TextBox { Dock = DockStyle.Fill, Multiline = true, ScrollBars = ScrollBars.Both, AcceptsReturn = true, AcceptsTab = true, WordWrap = false };

        public EnbeScriptEditor(IMainForm MainForm, RoleContainer Role, EnbeScriptMetadata Metadata)
        {
            metadata = new EnbeScriptMetadata { EnbeScriptName = Metadata.EnbeScriptName };
            Text = string.Format("Скрипт {0}", Metadata.EnbeScriptFileName);
            Controls.Add(scriptEdit);
            Controls.Add(nameEdit);
            // Docked controls are laid out in reverse z-order, so bringing the fill box to the
            // front lets the top-docked name box take its strip first and the text area fill the
            // rest.
            scriptEdit.BringToFront();
            nameEdit.Text = Metadata.EnbeScriptName;
        }

        public void SetScriptText(string ScriptText)
        {
            scriptEdit.Text = ScriptText;
        }

        public string GetScriptText()
        {
            return scriptEdit.Text;
        }

        /// <summary>What the dialog edits of the script's metadata: its name.</summary>
        public EnbeScriptMetadata GetScriptMetadata()
        {
            return metadata;
        }

        protected override bool Accept()
        {
            metadata.EnbeScriptName = nameEdit.Text.Trim();
            // An empty or whitespace-only name yields false.
            return metadata.EnbeScriptName.Length > 0;
        }
    }
}
