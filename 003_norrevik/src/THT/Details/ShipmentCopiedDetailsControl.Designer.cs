using Newtonsoft.Json;
using System.Windows.Forms;

namespace norrevik.THT.Details
{
    public partial class ShipmentCopiedDetailsControl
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
            this.shipmentEdit = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.SuspendLayout();
            // 
            // govEdit
            // 
            this.govEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.govEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.govEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.govEdit.Location = new System.Drawing.Point(0, 0);
            this.govEdit.Name = "govEdit";
            this.govEdit.Size = new System.Drawing.Size(723, 29);
            this.govEdit.TabIndex = 0;
            this.govEdit.Text = "...";
            // 
            // shipmentEdit
            // 
            this.shipmentEdit.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.shipmentEdit.Cursor = System.Windows.Forms.Cursors.Default;
            this.shipmentEdit.Dock = System.Windows.Forms.DockStyle.Top;
            this.shipmentEdit.Location = new System.Drawing.Point(0, 29);
            this.shipmentEdit.Name = "shipmentEdit";
            this.shipmentEdit.Size = new System.Drawing.Size(723, 31);
            this.shipmentEdit.TabIndex = 1;
            this.shipmentEdit.Text = "...";
            // 
            // ShipmentCopiedDetailsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shipmentEdit);
            this.Controls.Add(this.govEdit);
            this.Name = "ShipmentCopiedDetailsControl";
            this.Size = new System.Drawing.Size(723, 356);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.HyperlinkLabelControl govEdit;
        private DevExpress.XtraEditors.HyperlinkLabelControl shipmentEdit;

        public partial class ShipmentCopiedDetailsControlState
        {
            public string ShipmentGovernorGuid { get; set; }
            public int CopiedFromShipmentId { get; set; }
        }
    }
}
