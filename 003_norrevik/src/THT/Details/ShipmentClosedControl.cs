/*
 * Shows the details of one history entry by reading its JSON State into a
 * ShipmentClosedControlState and writing the user, login and comment into two labels. Only the
 * constructor with arguments fills the labels; the parameterless one just builds the layout and
 * leaves the placeholder text.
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
    public class ShipmentClosedControl : XtraUserControl
    {
        IMainForm mainForm;
        RoleContainer role;
        ThtDtoA item;
        ShipmentClosedControlState state;

        #region Windows Form Designer generated code

        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.HyperlinkLabelControl l1;
        private DevExpress.XtraEditors.LabelControl l2;

        #endregion Windows Form Designer generated code

        /// <summary>
        /// Fills the area under l1 and holds l2, whose height grows with its wrapped text, so a
        /// long comment scrolls inside this panel.
        /// </summary>
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;

        public ShipmentClosedControl()
        {
            InitializeComponent();
        }

        public ShipmentClosedControl(IMainForm MainForm, RoleContainer Role, ThtDtoA Item) : this()
        {
            this.mainForm = MainForm;
            this.role = Role;
            this.item = Item;

            // A null Item, a State that fails to parse, or a JSON null all leave state null here.
            // The next line then replaces it with an empty state, so the labels show blank values
            // instead of the constructor failing.
            try
            {
                this.state = JsonConvert.DeserializeObject<ShipmentClosedControlState>(this.item.State);
            }
            catch { }
            if (this.state == null) { this.state = new ShipmentClosedControlState(); }

            this.l1.Text = string.Format("UAC: {0} ({1})", this.state.UacUser, this.state.UacLogin);
            this.l2.Text = string.Format("Забележка: {0}", this.state.Comment);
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
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.xtraScrollableControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // l1
            // 
            this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l1.Cursor = System.Windows.Forms.Cursors.Default;
            this.l1.Dock = System.Windows.Forms.DockStyle.Top;
            this.l1.Location = new System.Drawing.Point(0, 0);
            this.l1.Name = "l1";
            this.l1.Size = new System.Drawing.Size(505, 26);
            this.l1.TabIndex = 0;
            this.l1.Text = "hyperlinkLabelControl1";
            // 
            // l2
            // 
            this.l2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.l2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.l2.Dock = System.Windows.Forms.DockStyle.Top;
            this.l2.Location = new System.Drawing.Point(0, 0);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(505, 13);
            this.l2.TabIndex = 1;
            this.l2.Text = "labelControl1";
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.l2);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 26);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(505, 212);
            this.xtraScrollableControl1.TabIndex = 2;
            // 
            // ShipmentClosedControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.l1);
            this.Name = "ShipmentClosedControl";
            this.Size = new System.Drawing.Size(505, 238);
            this.xtraScrollableControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

    }

    /// <summary>
    /// Shape of the JSON held in ThtDtoA.State. Newtonsoft.Json matches JSON properties to these by
    /// name, and any property absent from the JSON stays null.
    /// </summary>
    public class ShipmentClosedControlState
    {
        public string UacLogin { get; set; }
        public string UacUser { get; set; }
        public string Comment { get; set; }

    }
}
