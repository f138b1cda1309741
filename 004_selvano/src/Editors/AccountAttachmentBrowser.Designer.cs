namespace selvano.Editors
{
    partial class AccountAttachmentBrowser
    {
        private System.ComponentModel.IContainer components;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountAttachmentBrowser));
            this.TitleLabel = new DevExpress.XtraEditors.LabelControl();
            this.AccountAttachmentControlPanel = new DevExpress.XtraEditors.PanelControl();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.BtnNewAttachment = new DevExpress.XtraEditors.SimpleButton();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.BtnShowDeleted = new DevExpress.XtraEditors.CheckButton();
            ((System.ComponentModel.ISupportInitialize)(this.AccountAttachmentControlPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // TitleLabel
            // 
            this.TitleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.TitleLabel.Location = new System.Drawing.Point(13, 13);
            this.TitleLabel.Name = "TitleLabel";
            this.TitleLabel.Size = new System.Drawing.Size(247, 25);
            this.TitleLabel.TabIndex = 0;
            this.TitleLabel.Text = "Прикачени документи";
            // 
            // AccountAttachmentControlPanel
            // 
            this.AccountAttachmentControlPanel.Location = new System.Drawing.Point(13, 57);
            this.AccountAttachmentControlPanel.Name = "AccountAttachmentControlPanel";
            this.AccountAttachmentControlPanel.Size = new System.Drawing.Size(983, 602);
            this.AccountAttachmentControlPanel.TabIndex = 1;
            // 
            // BtnExit
            // 
            this.BtnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnExit.Location = new System.Drawing.Point(921, 665);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(75, 23);
            this.BtnExit.TabIndex = 2;
            this.BtnExit.Text = "Изход";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // BtnNewAttachment
            // 
            this.BtnNewAttachment.Location = new System.Drawing.Point(13, 665);
            this.BtnNewAttachment.Name = "BtnNewAttachment";
            this.BtnNewAttachment.Size = new System.Drawing.Size(75, 23);
            this.BtnNewAttachment.TabIndex = 2;
            this.BtnNewAttachment.Text = "Прикачане";
            this.BtnNewAttachment.Click += new System.EventHandler(this.BtnNewAttachment_Click);
            // 
            // Startup
            // 
            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // BtnShowDeleted
            // 
            this.BtnShowDeleted.Checked = true;
            this.BtnShowDeleted.Location = new System.Drawing.Point(105, 665);
            this.BtnShowDeleted.Name = "BtnShowDeleted";
            this.BtnShowDeleted.Size = new System.Drawing.Size(122, 23);
            this.BtnShowDeleted.TabIndex = 3;
            this.BtnShowDeleted.Text = "Покажи изтритите";
            this.BtnShowDeleted.CheckedChanged += new System.EventHandler(this.BtnShowDeleted_CheckedChanged);
            // 
            // AccountAttachmentBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnExit;
            this.ClientSize = new System.Drawing.Size(1008, 700);
            this.Controls.Add(this.BtnShowDeleted);
            this.Controls.Add(this.BtnNewAttachment);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.AccountAttachmentControlPanel);
            this.Controls.Add(this.TitleLabel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AccountAttachmentBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "AccountAttachmentBrowser";
            this.Load += new System.EventHandler(this.AccountAttachmentBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.AccountAttachmentControlPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl TitleLabel;
        private DevExpress.XtraEditors.PanelControl AccountAttachmentControlPanel;
        private DevExpress.XtraEditors.SimpleButton BtnExit;
        private DevExpress.XtraEditors.SimpleButton BtnNewAttachment;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraEditors.CheckButton BtnShowDeleted;
    }
}
