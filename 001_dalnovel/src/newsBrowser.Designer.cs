namespace dalnovel
{
    partial class NewsBrowser
    {
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.LabelControl newsContent;
        private DevExpress.XtraEditors.SimpleButton bntNext;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private System.Windows.Forms.Timer startup;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NewsBrowser));
            this.newsContent = new DevExpress.XtraEditors.LabelControl();
            this.bntNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.startup = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // newsContent
            // 
            this.newsContent.AllowHtmlString = true;
            this.newsContent.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.newsContent.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.newsContent.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.newsContent.Location = new System.Drawing.Point(12, 12);
            this.newsContent.Name = "newsContent";
            this.newsContent.Size = new System.Drawing.Size(437, 181);
            this.newsContent.TabIndex = 0;
            this.newsContent.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.newsContent_HyperlinkClick);
            // 
            // bntNext
            // 
            this.bntNext.Location = new System.Drawing.Point(173, 209);
            this.bntNext.Name = "bntNext";
            this.bntNext.Size = new System.Drawing.Size(123, 23);
            this.bntNext.TabIndex = 1;
            this.bntNext.Text = "Следваща >";
            this.bntNext.Click += new System.EventHandler(this.bntNext_Click);
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnExit.Location = new System.Drawing.Point(302, 209);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(147, 23);
            this.btnExit.TabIndex = 2;
            this.btnExit.Text = "Изход";
            // 
            // startup
            // 
            this.startup.Interval = 250;
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // NewsBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(461, 235);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.bntNext);
            this.Controls.Add(this.newsContent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NewsBrowser";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Новини";
            this.Load += new System.EventHandler(this.NewsBrowser_Load);
            this.ResumeLayout(false);
        }
    }
}
