/*
 * Dialog for editing JSON text. The caller loads the text with SetScriptText, shows the form and
 * reads the edited text with GetScriptText. OK closes the dialog only when Json.NET can parse the
 * text, while Cancel closes it without any check.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using Newtonsoft.Json.Linq;
using System;
using System.Windows.Forms;

namespace welnerio.Ents
{
    /// <summary>
    /// Редактор на JSON текст; ОК се приема само за валиден JSON.
    /// </summary>
    public class JSONEditor : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private MemoEdit scriptEdit;
        private PanelControl buttonsPanel;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public JSONEditor(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
        }

        public void SetScriptText(string ScriptText)
        {
            scriptEdit.Text = ScriptText;
        }

        public string GetScriptText()
        {
            return scriptEdit.Text;
        }

        /// <summary>
        /// A parse failure shows the parser's message and returns, which leaves the dialog open
        /// with the text unchanged. Only a successful parse sets DialogResult to OK, and that
        /// closes the modal form.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                JToken.Parse(scriptEdit.Text);
            }
            catch (Exception ex)
            {
                XtraMessageBox.Show(ex.Message, "Невалиден JSON", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.scriptEdit = new MemoEdit();
            this.buttonsPanel = new PanelControl();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.buttonsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // scriptEdit
            // 
            this.scriptEdit.Dock = DockStyle.Fill;
            this.scriptEdit.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.scriptEdit.Name = "scriptEdit";
            this.scriptEdit.TabIndex = 0;
            // 
            // buttonsPanel
            // 
            this.buttonsPanel.Controls.Add(this.btnOk);
            this.buttonsPanel.Controls.Add(this.btnCancel);
            this.buttonsPanel.Dock = DockStyle.Bottom;
            this.buttonsPanel.Name = "buttonsPanel";
            this.buttonsPanel.Size = new System.Drawing.Size(784, 44);
            this.buttonsPanel.TabIndex = 1;
            // 
            // btnOk
            // 
            this.btnOk.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnOk.Location = new System.Drawing.Point(592, 10);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "ОК";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(687, 10);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 1;
            this.btnCancel.Text = "Отказ";
            // 
            // JSONEditor
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(784, 561);
            this.Controls.Add(this.scriptEdit);
            this.Controls.Add(this.buttonsPanel);
            this.Name = "JSONEditor";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Редактиране на конфигурация";
            this.buttonsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
