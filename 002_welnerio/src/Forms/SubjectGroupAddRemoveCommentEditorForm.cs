/*
 * Shows a modal dialog that asks for a reason. OK closes it only when the normalized text is
 * non-empty, and the caller then reads that text back with GetReasonText.
 */
using DevExpress.XtraEditors;
using System;
using System.Windows.Forms;
using welnerio.Utils;

namespace welnerio.Forms
{
    /// <summary>
    /// Причина за включване или изключване на субект от група; ОК се приема само с въведена причина.
    /// </summary>
    public class SubjectGroupAddRemoveCommentEditorForm : XtraForm
    {
        private LabelControl reasonLabel;
        private MemoEdit reasonEdit;
        private SimpleButton btnOk;
        private SimpleButton btnCancel;

        public SubjectGroupAddRemoveCommentEditorForm(SubjectGroupAddRemoveCommentEditorFormSettings Settings)
        {
            // The controls must exist before the settings text is copied onto them.
            InitializeComponent();
            Text = Settings.Title;
            reasonLabel.Text = Settings.ReasonEditLabelText;
        }

        public string GetReasonText()
        {
            return Misc.Normalize(reasonEdit.Text);
        }

        private void btnOk_Click(object sender, EventArgs e)
        {
            // Text that normalizes to an empty string is refused, and the dialog stays open.
            if (GetReasonText().Length == 0)
            {
                XtraMessageBox.Show("Моля въведете причина.", Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return;
            }
            // Cancel needs no handler because btnCancel sets DialogResult.Cancel and is the form's
            // CancelButton.
            DialogResult = DialogResult.OK;
        }

        private void InitializeComponent()
        {
            this.reasonLabel = new LabelControl();
            this.reasonEdit = new MemoEdit();
            this.btnOk = new SimpleButton();
            this.btnCancel = new SimpleButton();
            this.SuspendLayout();
            // 
            // reasonLabel
            // 
            this.reasonLabel.AutoSizeMode = LabelAutoSizeMode.None;
            this.reasonLabel.Location = new System.Drawing.Point(12, 12);
            this.reasonLabel.Name = "reasonLabel";
            this.reasonLabel.Size = new System.Drawing.Size(460, 40);
            // 
            // reasonEdit
            // 
            this.reasonEdit.Location = new System.Drawing.Point(12, 58);
            this.reasonEdit.Name = "reasonEdit";
            this.reasonEdit.Size = new System.Drawing.Size(460, 120);
            this.reasonEdit.TabIndex = 0;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(292, 190);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(85, 25);
            this.btnOk.TabIndex = 1;
            this.btnOk.Text = "ОК";
            this.btnOk.Click += new EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(387, 190);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(85, 25);
            this.btnCancel.TabIndex = 2;
            this.btnCancel.Text = "Отказ";
            // 
            // SubjectGroupAddRemoveCommentEditorForm
            // 
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(484, 227);
            this.Controls.Add(this.reasonLabel);
            this.Controls.Add(this.reasonEdit);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.btnCancel);
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SubjectGroupAddRemoveCommentEditorForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
        }
    }
}
