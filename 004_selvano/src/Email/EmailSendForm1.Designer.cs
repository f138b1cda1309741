namespace selvano.Email
{
    partial class EmailSendForm1
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EmailSendForm1));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.SubjectEdit = new DevExpress.XtraEditors.TextEdit();
            this.ToEdit = new DevExpress.XtraEditors.TokenEdit();
            this.CcEdit = new DevExpress.XtraEditors.TokenEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnSendMail = new DevExpress.XtraEditors.SimpleButton();
            this.BodyControlPanel = new DevExpress.XtraEditors.PanelControl();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CcEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.BodyControlPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.layoutControl1);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(995, 193);
            this.panelControl1.TabIndex = 0;
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.SubjectEdit);
            this.layoutControl1.Controls.Add(this.ToEdit);
            this.layoutControl1.Controls.Add(this.CcEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(873, 193);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // SubjectEdit
            // 
            this.SubjectEdit.Location = new System.Drawing.Point(63, 66);
            this.SubjectEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.SubjectEdit.Name = "SubjectEdit";
            this.SubjectEdit.Size = new System.Drawing.Size(796, 22);
            this.SubjectEdit.StyleController = this.layoutControl1;
            this.SubjectEdit.TabIndex = 6;
            // 
            // ToEdit
            // 
            this.ToEdit.Location = new System.Drawing.Point(63, 14);
            this.ToEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.ToEdit.Name = "ToEdit";
            this.ToEdit.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.ToEdit.Properties.Separators.AddRange(new string[] {
            ",",
            ";"});
            this.ToEdit.Size = new System.Drawing.Size(796, 22);
            this.ToEdit.StyleController = this.layoutControl1;
            this.ToEdit.TabIndex = 4;
            this.ToEdit.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.ToEdit_ValidateToken);
            // 
            // CcEdit
            // 
            this.CcEdit.Location = new System.Drawing.Point(63, 40);
            this.CcEdit.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.CcEdit.Name = "CcEdit";
            this.CcEdit.Properties.EditMode = DevExpress.XtraEditors.TokenEditMode.Manual;
            this.CcEdit.Properties.Separators.AddRange(new string[] {
            ",",
            ";"});
            this.CcEdit.Size = new System.Drawing.Size(796, 22);
            this.CcEdit.StyleController = this.layoutControl1;
            this.CcEdit.TabIndex = 5;
            this.CcEdit.ValidateToken += new DevExpress.XtraEditors.TokenEditValidateTokenEventHandler(this.CcEdit_ValidateToken);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(873, 193);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ToEdit;
            this.layoutControlItem1.CustomizationFormText = "До";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(849, 26);
            this.layoutControlItem1.Text = "До";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(35, 16);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CcEdit;
            this.layoutControlItem2.CustomizationFormText = "Копие";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 26);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(849, 26);
            this.layoutControlItem2.Text = "Копие";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(35, 16);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.SubjectEdit;
            this.layoutControlItem3.CustomizationFormText = "Тема";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 52);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(849, 117);
            this.layoutControlItem3.Text = "Тема";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(35, 16);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnSendMail);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(873, 0);
            this.panelControl2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(122, 193);
            this.panelControl2.TabIndex = 0;
            // 
            // BtnSendMail
            // 
            this.BtnSendMail.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnSendMail.Appearance.Options.UseFont = true;
            this.BtnSendMail.Appearance.Options.UseTextOptions = true;
            this.BtnSendMail.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnSendMail.Location = new System.Drawing.Point(9, 5);
            this.BtnSendMail.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BtnSendMail.Name = "BtnSendMail";
            this.BtnSendMail.Size = new System.Drawing.Size(105, 111);
            this.BtnSendMail.TabIndex = 0;
            this.BtnSendMail.Text = "Изпращане \r\nна \r\nписмото";
            this.BtnSendMail.Click += new System.EventHandler(this.BtnSendMail_Click);
            // 
            // BodyControlPanel
            // 
            this.BodyControlPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.BodyControlPanel.Location = new System.Drawing.Point(0, 193);
            this.BodyControlPanel.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.BodyControlPanel.Name = "BodyControlPanel";
            this.BodyControlPanel.Size = new System.Drawing.Size(995, 513);
            this.BodyControlPanel.TabIndex = 1;
            // 
            // Startup
            // 
            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // EmailSendForm1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 706);
            this.Controls.Add(this.BodyControlPanel);
            this.Controls.Add(this.panelControl1);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("EmailSendForm1.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
            this.Name = "EmailSendForm1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Изпращане на поща";
            this.Load += new System.EventHandler(this.EmailSendForm1_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SubjectEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ToEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CcEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.BodyControlPanel)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnSendMail;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit SubjectEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.PanelControl BodyControlPanel;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraEditors.TokenEdit ToEdit;
        private DevExpress.XtraEditors.TokenEdit CcEdit;
    }
}
