namespace dalnovel
{
    partial class MainForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.MdiTabsManager = new DevExpress.XtraTabbedMdi.XtraTabbedMdiManager(this.components);
            this.masterWarningPanel = new DevExpress.XtraEditors.PanelControl();
            this.masterWarningLabel = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.MdiTabsManager)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterWarningPanel)).BeginInit();
            this.masterWarningPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // StartupTimer
            // 
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // MdiTabsManager
            // 
            this.MdiTabsManager.AppearancePage.Header.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.MdiTabsManager.AppearancePage.Header.Options.UseFont = true;
            this.MdiTabsManager.MdiParent = this;
            // 
            // masterWarningPanel
            // 
            this.masterWarningPanel.Controls.Add(this.masterWarningLabel);
            this.masterWarningPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.masterWarningPanel.Location = new System.Drawing.Point(0, 0);
            this.masterWarningPanel.Name = "masterWarningPanel";
            this.masterWarningPanel.Size = new System.Drawing.Size(1250, 21);
            this.masterWarningPanel.TabIndex = 1;
            // 
            // masterWarningLabel
            // 
            this.masterWarningLabel.Appearance.BackColor = System.Drawing.Color.LightGoldenrodYellow;
            this.masterWarningLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.masterWarningLabel.Appearance.Options.UseBackColor = true;
            this.masterWarningLabel.Appearance.Options.UseFont = true;
            this.masterWarningLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.masterWarningLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.masterWarningLabel.Location = new System.Drawing.Point(2, 2);
            this.masterWarningLabel.Name = "masterWarningLabel";
            this.masterWarningLabel.Padding = new System.Windows.Forms.Padding(4, 0, 0, 0);
            this.masterWarningLabel.Size = new System.Drawing.Size(1246, 17);
            this.masterWarningLabel.TabIndex = 0;
            this.masterWarningLabel.Text = " IM server dissconnected";
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1250, 581);
            this.Controls.Add(this.masterWarningPanel);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("MainForm.IconOptions.Icon")));
            this.IconOptions.Image = global::dalnovel.Properties.Resources.aldedor_new_engine;
            this.IsMdiContainer = true;
            this.Name = "MainForm";
            this.Text = "Aldedor";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.MainFormSimple_Load);
            ((System.ComponentModel.ISupportInitialize)(this.MdiTabsManager)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.masterWarningPanel)).EndInit();
            this.masterWarningPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraTabbedMdi.XtraTabbedMdiManager MdiTabsManager;
        private DevExpress.XtraEditors.PanelControl masterWarningPanel;
        private DevExpress.XtraEditors.LabelControl masterWarningLabel;
    }
}
