namespace dalnovel
{
    partial class LoginPasswordChangeForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.loginNameLabel = new DevExpress.XtraEditors.LabelControl();
            this.loginNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordLabel = new DevExpress.XtraEditors.LabelControl();
            this.passwordEdit = new DevExpress.XtraEditors.TextEdit();
            this.passwordConfirmationLabel = new DevExpress.XtraEditors.LabelControl();
            this.passwordConfirmationEdit = new DevExpress.XtraEditors.TextEdit();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.SuspendLayout();
            // 
            // loginNameLabel
            // 
            this.loginNameLabel.Location = new System.Drawing.Point(12, 15);
            this.loginNameLabel.Name = "loginNameLabel";
            this.loginNameLabel.Size = new System.Drawing.Size(62, 13);
            this.loginNameLabel.TabIndex = 0;
            this.loginNameLabel.Text = "Потребител:";
            // 
            // loginNameEdit
            // 
            this.loginNameEdit.Location = new System.Drawing.Point(130, 12);
            this.loginNameEdit.Name = "loginNameEdit";
            this.loginNameEdit.Properties.ReadOnly = true;
            this.loginNameEdit.Size = new System.Drawing.Size(220, 20);
            this.loginNameEdit.TabIndex = 1;
            // 
            // passwordLabel
            // 
            this.passwordLabel.Location = new System.Drawing.Point(12, 41);
            this.passwordLabel.Name = "passwordLabel";
            this.passwordLabel.Size = new System.Drawing.Size(72, 13);
            this.passwordLabel.TabIndex = 2;
            this.passwordLabel.Text = "Нова парола:";
            // 
            // passwordEdit
            // 
            this.passwordEdit.Location = new System.Drawing.Point(130, 38);
            this.passwordEdit.Name = "passwordEdit";
            this.passwordEdit.Properties.PasswordChar = '*';
            this.passwordEdit.Size = new System.Drawing.Size(220, 20);
            this.passwordEdit.TabIndex = 3;
            // 
            // passwordConfirmationLabel
            // 
            this.passwordConfirmationLabel.Location = new System.Drawing.Point(12, 67);
            this.passwordConfirmationLabel.Name = "passwordConfirmationLabel";
            this.passwordConfirmationLabel.Size = new System.Drawing.Size(108, 13);
            this.passwordConfirmationLabel.TabIndex = 4;
            this.passwordConfirmationLabel.Text = "Потвърждение:";
            // 
            // passwordConfirmationEdit
            // 
            this.passwordConfirmationEdit.Location = new System.Drawing.Point(130, 64);
            this.passwordConfirmationEdit.Name = "passwordConfirmationEdit";
            this.passwordConfirmationEdit.Properties.PasswordChar = '*';
            this.passwordConfirmationEdit.Size = new System.Drawing.Size(220, 20);
            this.passwordConfirmationEdit.TabIndex = 5;
            // 
            // btnOk
            // 
            this.btnOk.Location = new System.Drawing.Point(194, 98);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(75, 23);
            this.btnOk.TabIndex = 6;
            this.btnOk.Text = "Запис";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(275, 98);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 7;
            this.btnCancel.Text = "Отказ";
            // 
            // LoginPasswordChangeForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(362, 133);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOk);
            this.Controls.Add(this.passwordConfirmationEdit);
            this.Controls.Add(this.passwordConfirmationLabel);
            this.Controls.Add(this.passwordEdit);
            this.Controls.Add(this.passwordLabel);
            this.Controls.Add(this.loginNameEdit);
            this.Controls.Add(this.loginNameLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginPasswordChangeForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Смяна на парола";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl loginNameLabel;
        private DevExpress.XtraEditors.TextEdit loginNameEdit;
        private DevExpress.XtraEditors.LabelControl passwordLabel;
        private DevExpress.XtraEditors.TextEdit passwordEdit;
        private DevExpress.XtraEditors.LabelControl passwordConfirmationLabel;
        private DevExpress.XtraEditors.TextEdit passwordConfirmationEdit;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
    }
}
