/*
 * Asks for an access code in a modal dialog; UacCheck is the entry point, creating and disposing
 * the form itself.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using welnerio.Exceptions;
using welnerio.Utils;

namespace welnerio
{
    /// <summary>
    /// Пита за код за достъп (UAC), с който се разрешава защитена операция.
    /// </summary>
    public class UacForm : XtraForm
    {
        private LabelControl uacLabel;
        private TextEdit uacEdit;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public UacForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Връща въведения код; отказът хвърля AbortException.
        /// </summary>
        public static string UacCheck()
        {
            using (var frm = new UacForm())
            {
                // Closing the dialog in any way other than OK, including Esc through CancelButton,
                // throws AbortException, so callers go on only after OK.
                if (frm.ShowDialog() != DialogResult.OK)
                {
                    throw new AbortException("Операцията е прекратена: не е въведен код за достъп.");
                }
                // The code comes back trimmed, and empty when nothing was typed.
                return Misc.Normalize(frm.uacEdit.Text);
            }
        }

        private void InitializeComponent()
        {
            this.uacLabel = new LabelControl();
            this.uacEdit = new TextEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // uacLabel
            // 
            this.uacLabel.Location = new System.Drawing.Point(12, 15);
            this.uacLabel.Name = "uacLabel";
            this.uacLabel.Text = "Код за достъп:";
            // 
            // uacEdit
            // 
            this.uacEdit.Location = new System.Drawing.Point(110, 12);
            this.uacEdit.Name = "uacEdit";
            this.uacEdit.Properties.PasswordChar = '*';
            this.uacEdit.Size = new System.Drawing.Size(202, 20);
            this.uacEdit.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.DialogResult = DialogResult.OK;
            this.btnOk.Location = new System.Drawing.Point(132, 48);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "ОК";
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(227, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отказ";
            // 
            // UacForm
            // 
            this.AcceptButton = this.btnOk;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 85);
            this.Controls.Add(this.uacLabel);
            this.Controls.Add(this.uacEdit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "UacForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Код за достъп";
            this.ResumeLayout(false);
        }
    }
}
