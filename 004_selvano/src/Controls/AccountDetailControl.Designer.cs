namespace selvano.Controls
{
    partial class AccountDetailControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountDetailControl));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.TabSummary = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.p1 = new DevExpress.XtraEditors.PanelControl();
            this.p2 = new DevExpress.XtraEditors.PanelControl();
            this.p3 = new DevExpress.XtraEditors.PanelControl();
            this.TabActions = new DevExpress.XtraTab.XtraTabPage();
            this.TabShipments = new DevExpress.XtraTab.XtraTabPage();
            this.TabFinances = new DevExpress.XtraTab.XtraTabPage();
            this.TabIncidents = new DevExpress.XtraTab.XtraTabPage();
            this.tabShipmentRequests = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.TabSummary.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.p1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p3)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.TabSummary;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.TabSummary,
            this.TabActions,
            this.tabShipmentRequests,
            this.TabShipments,
            this.TabFinances,
            this.TabIncidents});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // TabSummary
            // 
            this.TabSummary.Controls.Add(this.tableLayoutPanel1);
            this.TabSummary.Name = "TabSummary";
            resources.ApplyResources(this.TabSummary, "TabSummary");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.p1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.p2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.p3, 0, 2);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // p1
            // 
            this.p1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.p1, "p1");
            this.p1.Name = "p1";
            // 
            // p2
            // 
            this.p2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.p2, "p2");
            this.p2.Name = "p2";
            // 
            // p3
            // 
            this.p3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.p3, "p3");
            this.p3.Name = "p3";
            // 
            // TabActions
            // 
            this.TabActions.Name = "TabActions";
            resources.ApplyResources(this.TabActions, "TabActions");
            // 
            // TabShipments
            // 
            this.TabShipments.Name = "TabShipments";
            resources.ApplyResources(this.TabShipments, "TabShipments");
            // 
            // TabFinances
            // 
            this.TabFinances.Name = "TabFinances";
            resources.ApplyResources(this.TabFinances, "TabFinances");
            // 
            // TabIncidents
            // 
            this.TabIncidents.Name = "TabIncidents";
            resources.ApplyResources(this.TabIncidents, "TabIncidents");
            // 
            // tabShipmentRequests
            // 
            this.tabShipmentRequests.Name = "tabShipmentRequests";
            resources.ApplyResources(this.tabShipmentRequests, "tabShipmentRequests");
            // 
            // AccountDetailControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "AccountDetailControl";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.TabSummary.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.p1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p3)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage TabSummary;
        private DevExpress.XtraTab.XtraTabPage TabActions;
        private DevExpress.XtraTab.XtraTabPage TabShipments;
        private DevExpress.XtraTab.XtraTabPage TabFinances;
        private DevExpress.XtraTab.XtraTabPage TabIncidents;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl p1;
        private DevExpress.XtraEditors.PanelControl p2;
        private DevExpress.XtraEditors.PanelControl p3;
        private DevExpress.XtraTab.XtraTabPage tabShipmentRequests;
    }
}
