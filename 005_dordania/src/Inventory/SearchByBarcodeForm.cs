/*
 * Window that hosts one SearchByBarcodeControl above a bottom bar holding an exit button. On Load
 * a 250 ms timer starts, and its first tick moves focus into the control's barcode box. Because
 * the exit button has DialogResult Cancel and is the CancelButton, Esc also closes the window.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

using enolasoapclient.AldedorSvc;

using DevExpress.Skins;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Views.Grid;

using welnerio;
using welnerio.Utils;

namespace dordania.Inventory
{
    public class SearchByBarcodeForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private SearchByBarcodeControl searchByBarcodeControl;
        private WmsWarehouseConfig config;

        private IContainer components;
        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton btnExit;
        private System.Windows.Forms.Timer startup;

        /// <summary>
        /// Creates no search control; only the three-argument constructor hosts one.
        /// </summary>
        public SearchByBarcodeForm()
        {
            InitializeComponent();
        }

        public SearchByBarcodeForm(IMainForm MainForm, RoleContainer Role, WmsWarehouseConfig Config)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            config = Config;

            searchByBarcodeControl = new SearchByBarcodeControl(mainForm, role, config);
            searchByBarcodeControl.Parent = this;
            searchByBarcodeControl.Dock = DockStyle.Fill;
            // Moving the control to the front makes it dock last, so it fills the space above the
            // bottom panel.
            searchByBarcodeControl.BringToFront();
        }

        #region form events

        private void SearchByBarcodeForm_Load(object sender, EventArgs e)
        {
            // Focusing is deferred until one timer tick after Load.
            startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // The timer is disabled first so it fires only once.
            startup.Enabled = false;
            searchByBarcodeControl.SetActiveUIControl();
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(SearchByBarcodeForm));
            this.panelControl1 = new PanelControl();
            this.panelControl2 = new PanelControl();
            this.btnExit = new SimpleButton();
            this.startup = new System.Windows.Forms.Timer(this.components);
            ((ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = DockStyle.Bottom;
            this.panelControl1.Location = new Point(0, 427);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new Size(984, 34);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Dock = DockStyle.Right;
            this.panelControl2.Location = new Point(784, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new Size(200, 34);
            this.panelControl2.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = DialogResult.Cancel;
            this.btnExit.Location = new Point(5, 5);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new Size(183, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Изход";
            // 
            // startup
            // 
            this.startup.Interval = 250;
            this.startup.Tick += new EventHandler(this.startup_Tick);
            // 
            // SearchByBarcodeForm
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new Size(984, 461);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new Size(1000, 500);
            this.Name = "SearchByBarcodeForm";
            this.StartPosition = FormStartPosition.CenterScreen;
            this.Text = "Търсене по баркод";
            this.Load += new EventHandler(this.SearchByBarcodeForm_Load);
            ((ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.ResumeLayout(false);
        }
    }
}
