namespace norrevik.THT.Details
{
    partial class ShipmentCourseAddControl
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

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.l1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.l2 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.l3 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.l4 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.l4);
            this.xtraScrollableControl1.Controls.Add(this.l3);
            this.xtraScrollableControl1.Controls.Add(this.l2);
            this.xtraScrollableControl1.Controls.Add(this.l1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(690, 487);
            this.xtraScrollableControl1.TabIndex = 0;
            // 
            // l1
            // 
            this.l1.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Padding = new System.Windows.Forms.Padding(4);
            this.l1.Size = new System.Drawing.Size(690, 21);
            this.l1.TabIndex = 0;
            this.l1.Text = "...";
            // 
            // l2
            // 
            this.l2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2.Cursor = System.Windows.Forms.Cursors.Default;
            this.l2.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2.Location = new System.Drawing.Point(0, 21);
            this.l2.Name = "l2";
            this.l2.Padding = new System.Windows.Forms.Padding(4);
            this.l2.Size = new System.Drawing.Size(690, 21);
            this.l2.TabIndex = 0;
            this.l2.Text = "...";
            // 
            // l3
            // 
            this.l3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.l3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l3.Cursor = System.Windows.Forms.Cursors.Default;
            this.l3.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3.Location = new System.Drawing.Point(0, 42);
            this.l3.Name = "l3";
            this.l3.Padding = new System.Windows.Forms.Padding(4);
            this.l3.Size = new System.Drawing.Size(690, 21);
            this.l3.TabIndex = 0;
            this.l3.Text = "...";
            // 
            // l4
            // 
            this.l4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l4.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4.Location = new System.Drawing.Point(0, 63);
            this.l4.Name = "l4";
            this.l4.Padding = new System.Windows.Forms.Padding(4);
            this.l4.Size = new System.Drawing.Size(690, 28);
            this.l4.TabIndex = 1;
            this.l4.Text = "...";
            // 
            // ShipmentCourseAddControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Name = "ShipmentCourseAddControl";
            this.Size = new System.Drawing.Size(690, 487);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private DevExpress.XtraEditors.HyperlinkLabelControl l3;
        private DevExpress.XtraEditors.HyperlinkLabelControl l2;
        private DevExpress.XtraEditors.HyperlinkLabelControl l1;
        private DevExpress.XtraEditors.LabelControl l4;
    }
}
