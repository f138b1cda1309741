/*
 * Hosts a shipment search component inside a form and fills the form's client area with it. The
 * two-argument constructor builds the component from the main form and role. Loading the form
 * enables a timer whose tick disables the timer and calls the component's Init, so that work runs
 * after Load has returned. SearchByReference passes the reference on to the component.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace norrevik.Shipments.ShipmentSearch
{
    public class ShipmentsSearchForm : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        ShipmentsSearchComponent shipmentsSearchComponent = null;
        private IContainer components = null;
        private Timer init;

        public ShipmentsSearchForm()
        {
            InitializeComponent();
        }

        public ShipmentsSearchForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;


            shipmentsSearchComponent = new ShipmentsSearchComponent(mainForm, role);
            shipmentsSearchComponent.Parent = this;
            shipmentsSearchComponent.Dock = DockStyle.Fill;

        }

        public void SearchByReference(int ShipmentReference)
        {
            shipmentsSearchComponent.SearchByReference(ShipmentReference);
        }
        private void ShipmentsSearchForm_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first makes it fire only once, so Init runs a single time per
            // load.
            init.Enabled = false;
            shipmentsSearchComponent.Init();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                // The container owns the timer created in InitializeComponent, so this also
                // disposes the timer.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new Container();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(ShipmentsSearchForm));
            this.init = new Timer(this.components);
            this.SuspendLayout();
            this.init.Tick += new EventHandler(this.init_Tick);
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new Size(1052, 670);
            this.Icon = (Icon)resources.GetObject("$this.Icon");
            this.Name = "ShipmentsSearchForm";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Търсене на пратка";
            this.Load += new EventHandler(this.ShipmentsSearchForm_Load);
            this.ResumeLayout(false);
        }
    }

}
