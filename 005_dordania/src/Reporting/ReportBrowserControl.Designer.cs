namespace dordania.Reporting
{
    partial class ReportBrowserControl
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
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.wmsReportingItemsTreeView = new DevExpress.XtraTreeList.TreeList();
            this.colTitle = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.wmsReportingItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.navChange = new System.Windows.Forms.Timer(this.components);
            this.insertPanel = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmsReportingItemsTreeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsReportingItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insertPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.wmsReportingItemsTreeView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.insertPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(945, 597);
            this.splitContainerControl1.SplitterPosition = 201;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // wmsReportingItemsTreeView
            // 
            this.wmsReportingItemsTreeView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colTitle});
            this.wmsReportingItemsTreeView.DataSource = this.wmsReportingItemsBindingSource;
            this.wmsReportingItemsTreeView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wmsReportingItemsTreeView.KeyFieldName = "Id";
            this.wmsReportingItemsTreeView.Location = new System.Drawing.Point(0, 0);
            this.wmsReportingItemsTreeView.Name = "wmsReportingItemsTreeView";
            this.wmsReportingItemsTreeView.OptionsBehavior.Editable = false;
            this.wmsReportingItemsTreeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.wmsReportingItemsTreeView.OptionsView.ShowHorzLines = false;
            this.wmsReportingItemsTreeView.OptionsView.ShowIndicator = false;
            this.wmsReportingItemsTreeView.OptionsView.ShowVertLines = false;
            this.wmsReportingItemsTreeView.ParentFieldName = "Pid";
            this.wmsReportingItemsTreeView.Size = new System.Drawing.Size(201, 597);
            this.wmsReportingItemsTreeView.TabIndex = 0;
            // 
            // colTitle
            // 
            this.colTitle.Caption = "Справки";
            this.colTitle.FieldName = "Title";
            this.colTitle.Name = "colTitle";
            this.colTitle.Visible = true;
            this.colTitle.VisibleIndex = 0;
            this.colTitle.Width = 99;
            // 
            // wmsReportingItemsBindingSource
            // 
            this.wmsReportingItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsReportingNavigatorItem);
            this.wmsReportingItemsBindingSource.CurrentChanged += new System.EventHandler(this.wmsReportingItemsBindingSource_CurrentChanged);
            // 
            // navChange
            // 
            this.navChange.Interval = 250;
            this.navChange.Tick += new System.EventHandler(this.navChange_Tick);
            // 
            // insertPanel
            // 
            this.insertPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.insertPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.insertPanel.Location = new System.Drawing.Point(0, 0);
            this.insertPanel.Name = "insertPanel";
            this.insertPanel.Size = new System.Drawing.Size(739, 597);
            this.insertPanel.TabIndex = 0;
            // 
            // ReportBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ReportBrowserControl";
            this.Size = new System.Drawing.Size(945, 597);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmsReportingItemsTreeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsReportingItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insertPanel)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList wmsReportingItemsTreeView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colTitle;
        private System.Windows.Forms.BindingSource wmsReportingItemsBindingSource;
        private System.Windows.Forms.Timer navChange;
        private DevExpress.XtraEditors.PanelControl insertPanel;
    }
}
