namespace norrevik.THT.Details
{
    partial class ShipmentConfirmedControl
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
            this.l1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.l3 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(484, 26);
            this.l1.TabIndex = 0;
            this.l1.Text = "...";
            // 
            // l2
            // 
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l2.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2.Location = new System.Drawing.Point(0, 26);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(484, 26);
            this.l2.TabIndex = 1;
            this.l2.Text = "...";
            // 
            // l3
            // 
            this.l3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l3.Cursor = System.Windows.Forms.Cursors.Default;
            this.l3.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3.Location = new System.Drawing.Point(0, 52);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(484, 26);
            this.l3.TabIndex = 2;
            this.l3.Text = "...";
            // 
            // ShipmentConfirmedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Name = "ShipmentConfirmedControl";
            this.Size = new System.Drawing.Size(484, 254);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.HyperlinkLabelControl l1;
        private DevExpress.XtraEditors.LabelControl l2;
        private DevExpress.XtraEditors.HyperlinkLabelControl l3;
    }
}
