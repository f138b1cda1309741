namespace dordania.Reporting.Inserts
{
    partial class LocationsBusyControl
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
            DevExpress.XtraCharts.XYDiagram xyDiagram1 = new DevExpress.XtraCharts.XYDiagram();
            DevExpress.XtraCharts.Series series1 = new DevExpress.XtraCharts.Series();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView1 = new DevExpress.XtraCharts.LineSeriesView();
            DevExpress.XtraCharts.LineSeriesView lineSeriesView2 = new DevExpress.XtraCharts.LineSeriesView();
            this.reportItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.reportItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.reportItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationsBusy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.chartControl1 = new DevExpress.XtraCharts.ChartControl();
            ((System.ComponentModel.ISupportInitialize)(this.reportItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).BeginInit();
            this.SuspendLayout();
            // 
            // reportItemsGrid
            // 
            this.reportItemsGrid.DataSource = this.reportItemsBindingSource;
            this.reportItemsGrid.Dock = System.Windows.Forms.DockStyle.Left;
            this.reportItemsGrid.Location = new System.Drawing.Point(0, 0);
            this.reportItemsGrid.MainView = this.reportItemsView;
            this.reportItemsGrid.Name = "reportItemsGrid";
            this.reportItemsGrid.Size = new System.Drawing.Size(400, 695);
            this.reportItemsGrid.TabIndex = 0;
            this.reportItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.reportItemsView});
            // 
            // reportItemsBindingSource
            // 
            this.reportItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LocationsBusyReportItem);
            // 
            // reportItemsView
            // 
            this.reportItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDate,
            this.colLocationsBusy});
            this.reportItemsView.GridControl = this.reportItemsGrid;
            this.reportItemsView.Name = "reportItemsView";
            this.reportItemsView.OptionsBehavior.Editable = false;
            this.reportItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.reportItemsView.OptionsView.ShowGroupPanel = false;
            this.reportItemsView.OptionsView.ShowIndicator = false;
            // 
            // colDate
            // 
            this.colDate.Caption = "Дата";
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 0;
            // 
            // colLocationsBusy
            // 
            this.colLocationsBusy.Caption = "Брой заети локации";
            this.colLocationsBusy.FieldName = "LocationsBusy";
            this.colLocationsBusy.Name = "colLocationsBusy";
            this.colLocationsBusy.Visible = true;
            this.colLocationsBusy.VisibleIndex = 1;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(400, 580);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(719, 115);
            this.panelControl1.TabIndex = 1;
            // 
            // chartControl1
            // 
            this.chartControl1.DataSource = this.reportItemsBindingSource;
            xyDiagram1.AxisX.VisibleInPanesSerializable = "-1";
            xyDiagram1.AxisY.VisibleInPanesSerializable = "-1";
            this.chartControl1.Diagram = xyDiagram1;
            this.chartControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.chartControl1.Location = new System.Drawing.Point(400, 0);
            this.chartControl1.Name = "chartControl1";
            series1.ArgumentDataMember = "Date";
            series1.Name = "Заети локации";
            series1.ValueDataMembersSerializable = "LocationsBusy";
            series1.View = lineSeriesView1;
            this.chartControl1.SeriesSerializable = new DevExpress.XtraCharts.Series[] {
            series1};
            this.chartControl1.SeriesTemplate.View = lineSeriesView2;
            this.chartControl1.Size = new System.Drawing.Size(719, 580);
            this.chartControl1.TabIndex = 2;
            // 
            // LocationsBusyControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.chartControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.reportItemsGrid);
            this.Name = "LocationsBusyControl";
            this.Size = new System.Drawing.Size(1119, 695);
            ((System.ComponentModel.ISupportInitialize)(this.reportItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(xyDiagram1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(series1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(lineSeriesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chartControl1)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl reportItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView reportItemsView;
        private System.Windows.Forms.BindingSource reportItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationsBusy;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraCharts.ChartControl chartControl1;
    }
}
