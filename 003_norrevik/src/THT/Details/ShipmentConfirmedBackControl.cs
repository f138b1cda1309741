/*
 * Shows the details of one history entry by reading its JSON State into a
 * ShipmentConfirmedBackControlState and showing its document number and ID in two labels stacked
 * at the top. Only the constructor with arguments fills the labels; the parameterless one leaves
 * the placeholder text.
 */
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraBars;
using DevExpress.XtraEditors;

using welnerio;
using enolasoapclient.AldedorSvc;
using Newtonsoft.Json;

namespace norrevik.THT.Details
{
    public class ShipmentConfirmedBackControl : XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        ThtDtoA item;
        ShipmentConfirmedBackControlState state;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        #endregion Windows Form Designer generated code

        private DevExpress.XtraEditors.HyperlinkLabelControl l1;
        private DevExpress.XtraEditors.HyperlinkLabelControl l2;

        public ShipmentConfirmedBackControl()
        {
            InitializeComponent();
        }

        public ShipmentConfirmedBackControl(IMainForm MainForm, RoleContainer Role, ThtDtoA Item) : this()
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.item = Item;

            // A null Item or a State that fails to parse is caught here. Together with a null
            // result, it falls back to an empty state on the next line, so the number label shows
            // 0 and the ID label shows nothing.
            try
            {
                this.state = JsonConvert.DeserializeObject<ShipmentConfirmedBackControlState>(this.item.State);
            }
            catch { }
            if (this.state == null) { this.state = new ShipmentConfirmedBackControlState(); }

            this.l1.Text = string.Format("Документ №: {0}", this.state.NdocId);
            this.l2.Text = string.Format("Документ ID: {0}", this.state.NdocGuid);
        }

        #region Dispose and Init

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.l1 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.l2 = new DevExpress.XtraEditors.HyperlinkLabelControl();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(529, 26);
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
            this.l2.Size = new System.Drawing.Size(529, 26);
            this.l2.TabIndex = 0;
            this.l2.Text = "...";
            // 
            // ShipmentConfirmedBackControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.l2);
            this.Controls.Add(this.l1);
            this.Name = "ShipmentConfirmedBackControl";
            this.Size = new System.Drawing.Size(529, 340);
            this.ResumeLayout(false);

        }
        #endregion
    }

    /// <summary>
    /// Shape of the JSON held in ThtDtoA.State. NdocId is an int, so a JSON value of 42 shows as
    /// "Документ №: 42", while a missing value stays 0.
    /// </summary>
    public class ShipmentConfirmedBackControlState
    {
        public int NdocId { get; set; }
        public string NdocGuid { get; set; }
    }
}
