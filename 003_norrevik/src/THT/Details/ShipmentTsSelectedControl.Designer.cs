using Newtonsoft.Json;
using System.Windows.Forms;

namespace norrevik.THT.Details
{
    public partial class ShipmentTsSelectedControl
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
            this.l2 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.l3 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.l4 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(660, 26);
            this.l1.TabIndex = 0;
            this.l1.Text = "...";
            // 
            // l2
            // 
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l2.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2.Location = new System.Drawing.Point(0, 26);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(660, 26);
            this.l2.TabIndex = 0;
            this.l2.Text = "...";
            // 
            // l3
            // 
            this.l3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l3.Dock = System.Windows.Forms.DockStyle.Top;
            this.l3.Location = new System.Drawing.Point(0, 52);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(660, 26);
            this.l3.TabIndex = 0;
            this.l3.Text = "...";
            // 
            // l4
            // 
            this.l4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.l4.Dock = System.Windows.Forms.DockStyle.Top;
            this.l4.Location = new System.Drawing.Point(0, 78);
            this.l4.Name = "l4";
            this.l4.Size = new System.Drawing.Size(660, 26);
            this.l4.TabIndex = 0;
            this.l4.Text = "...";
            // 
            // ShipmentTsSelectedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.l4);
            this.Controls.Add(this.l3);
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Name = "ShipmentTsSelectedControl";
            this.Size = new System.Drawing.Size(660, 475);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.HyperlinkLabelControl l1;
        private DevExpress.XtraEditors.HyperlinkLabelControl l2;
        private DevExpress.XtraEditors.HyperlinkLabelControl l3;
        private DevExpress.XtraEditors.HyperlinkLabelControl l4;
    }
}
