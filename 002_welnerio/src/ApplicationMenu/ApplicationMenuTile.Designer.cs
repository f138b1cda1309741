namespace welnerio.ApplicationMenu {
    partial class ApplicationMenuTile {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ApplicationMenuTile));
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            this.tileIcon = new DevExpress.XtraEditors.PictureEdit();
            this.l1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.autostartCheck = new DevExpress.XtraEditors.CheckEdit();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.tileIcon.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.autostartCheck.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // tileIcon
            // 
            this.tileIcon.Location = new System.Drawing.Point(3, 3);
            this.tileIcon.Name = "tileIcon";
            this.tileIcon.Properties.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.tileIcon.Properties.Appearance.Options.UseBackColor = true;
            this.tileIcon.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.tileIcon.Size = new System.Drawing.Size(50, 50);
            this.tileIcon.TabIndex = 0;
            // 
            // l1
            // 
            this.l1.Appearance.BackColor = System.Drawing.Color.White;
            this.l1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.l1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l1.Location = new System.Drawing.Point(59, 3);
            this.l1.Name = "l1";
            this.l1.Padding = new System.Windows.Forms.Padding(0, 0, 4, 0);
            this.l1.Size = new System.Drawing.Size(238, 70);
            this.l1.TabIndex = 1;
            this.l1.Text = "Система за управление на транспорта";
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.White;
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.autostartCheck);
            this.panelControl1.Controls.Add(this.l2);
            this.panelControl1.Controls.Add(this.tileIcon);
            this.panelControl1.Controls.Add(this.l1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(300, 100);
            this.panelControl1.TabIndex = 3;
            // 
            // autostartCheck
            // 
            this.autostartCheck.Location = new System.Drawing.Point(272, 76);
            this.autostartCheck.Name = "autostartCheck";
            this.autostartCheck.Properties.Caption = " ";
            this.autostartCheck.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Style15;
            this.autostartCheck.Properties.PictureChecked = ((System.Drawing.Image)(resources.GetObject("autostartCheck.Properties.PictureChecked")));
            this.autostartCheck.Properties.PictureUnchecked = ((System.Drawing.Image)(resources.GetObject("autostartCheck.Properties.PictureUnchecked")));
            this.autostartCheck.Size = new System.Drawing.Size(17, 20);
            toolTipTitleItem2.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("resource.Image")));
            toolTipTitleItem2.Appearance.Options.UseImage = true;
            toolTipTitleItem2.Image = ((System.Drawing.Image)(resources.GetObject("toolTipTitleItem2.Image")));
            toolTipTitleItem2.Text = "Автоматично стартиране";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Показва дали модула се стартира автоматично при стартиране на приложението.  Режима на автоматично стартиране може да се промени от контекстното меню на навигатора на модулите.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            this.autostartCheck.SuperTip = superToolTip2;
            this.autostartCheck.TabIndex = 3;
            this.autostartCheck.ToolTip = "Показва дали модула се стартира автоматично при стартиране на приложението.  Режима на автоматично стартиране може да се промени от контекстното меню на навигатора на модулите.";
            this.autostartCheck.ToolTipTitle = "Автоматично стартиране";
            // 
            // l2
            // 
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l2.Location = new System.Drawing.Point(6, 79);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(260, 13);
            this.l2.TabIndex = 2;
            // 
            // ApplicationMenuTile
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Name = "ApplicationMenuTile";
            this.Size = new System.Drawing.Size(300, 100);
            ((System.ComponentModel.ISupportInitialize)(this.tileIcon.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.autostartCheck.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.PictureEdit tileIcon;
        private DevExpress.XtraEditors.LabelControl l1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.CheckEdit autostartCheck;
    }
}
