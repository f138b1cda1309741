namespace selvano.Email
{
    partial class SetIrrelevantMultiForm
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

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SetIrrelevantMultiForm));
            this.LabelFrom = new DevExpress.XtraEditors.LabelControl();
            this.LabelSubject = new DevExpress.XtraEditors.LabelControl();
            this.pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // LabelFrom
            // 
            this.LabelFrom.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LabelFrom.Location = new System.Drawing.Point(12, 14);
            this.LabelFrom.Name = "LabelFrom";
            this.LabelFrom.Size = new System.Drawing.Size(541, 19);
            this.LabelFrom.TabIndex = 0;
            this.LabelFrom.Text = "...";
            // 
            // LabelSubject
            // 
            this.LabelSubject.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Horizontal;
            this.LabelSubject.Location = new System.Drawing.Point(12, 42);
            this.LabelSubject.Name = "LabelSubject";
            this.LabelSubject.Size = new System.Drawing.Size(541, 19);
            this.LabelSubject.TabIndex = 0;
            this.LabelSubject.Text = "...";
            // 
            // pb
            // 
            this.pb.Location = new System.Drawing.Point(12, 78);
            this.pb.Name = "pb";
            this.pb.Size = new System.Drawing.Size(541, 18);
            this.pb.TabIndex = 1;
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(434, 126);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(119, 23);
            this.BtnExit.TabIndex = 2;
            this.BtnExit.Text = "Изход";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // Startup
            // 
            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // SetIrrelevantMultiForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(565, 161);
            this.Controls.Add(this.BtnExit);
            this.Controls.Add(this.pb);
            this.Controls.Add(this.LabelSubject);
            this.Controls.Add(this.LabelFrom);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SetIrrelevantMultiForm";
            this.Text = "Прехвърляне в категорията \"на друга тема\"";
            this.Load += new System.EventHandler(this.SetIrrelevantMultiForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.LabelControl LabelFrom;
        private DevExpress.XtraEditors.LabelControl LabelSubject;
        private DevExpress.XtraEditors.ProgressBarControl pb;
        private DevExpress.XtraEditors.SimpleButton BtnExit;
        private System.Windows.Forms.Timer Startup;
    }
}
