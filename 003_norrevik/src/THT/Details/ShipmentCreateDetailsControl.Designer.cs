using Newtonsoft.Json;
using System.Windows.Forms;

namespace norrevik.THT.Details
{
    public partial class ShipmentCreateDetailsControl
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
            this.govEdit = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.SuspendLayout();
            // 
            // govEdit
            // 
            this.govEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.govEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.govEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.govEdit.Location = new System.Drawing.Point(0, 0);
            this.govEdit.Name = "govEdit";
            this.govEdit.Size = new System.Drawing.Size(488, 22);
            this.govEdit.TabIndex = 0;
            this.govEdit.Text = "...";
            this.govEdit.HyperlinkClick += new DevExpress.Utils.HyperlinkClickEventHandler(this.govEdit_HyperlinkClick);
            // 
            // ShipmentCreateDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.govEdit);
            this.Name = "ShipmentCreateDetailsControl";
            this.Size = new System.Drawing.Size(488, 330);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.HyperlinkLabelControl govEdit;
    }

    public partial class ShipmentCreateDetailsControlState
    {
        public string ShipmentGovernorGuid { get; set; }
    }
}
