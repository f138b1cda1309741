namespace zendelio.AccountingPlan
{
    partial class AnaliticityDefinitionsBrowserControl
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
            this.components = new System.ComponentModel.Container();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.AnalitisitiesGrid = new DevExpress.XtraGrid.GridControl();
            this.AnalitisitiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AnalitisitiesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.AnalyticalFeaturesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colAccountingDimentionId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccuracy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnalyticalFeatureId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnalyticityId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAnalyticityName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimentionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DetailsRefillTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AnalitisitiesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalitisitiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalitisitiesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeaturesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.AnalitisitiesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.gridControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(787, 517);
            this.splitContainerControl1.SplitterPosition = 264;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // AnalitisitiesGrid
            // 
            this.AnalitisitiesGrid.DataSource = this.AnalitisitiesBindingSource;
            this.AnalitisitiesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AnalitisitiesGrid.Location = new System.Drawing.Point(0, 0);
            this.AnalitisitiesGrid.MainView = this.AnalitisitiesView;
            this.AnalitisitiesGrid.Name = "AnalitisitiesGrid";
            this.AnalitisitiesGrid.Size = new System.Drawing.Size(264, 517);
            this.AnalitisitiesGrid.TabIndex = 0;
            this.AnalitisitiesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AnalitisitiesView});
            // 
            // AnalitisitiesBindingSource
            // 
            this.AnalitisitiesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.AnalyticityContainer);
            this.AnalitisitiesBindingSource.CurrentChanged += new System.EventHandler(this.AnalitisitiesBindingSource_CurrentChanged);
            // 
            // AnalitisitiesView
            // 
            this.AnalitisitiesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.AnalitisitiesView.GridControl = this.AnalitisitiesGrid;
            this.AnalitisitiesView.Name = "AnalitisitiesView";
            this.AnalitisitiesView.OptionsBehavior.Editable = false;
            this.AnalitisitiesView.OptionsView.EnableAppearanceEvenRow = true;
            this.AnalitisitiesView.OptionsView.EnableAppearanceOddRow = true;
            this.AnalitisitiesView.OptionsView.ShowDetailButtons = false;
            this.AnalitisitiesView.OptionsView.ShowGroupPanel = false;
            this.AnalitisitiesView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Аналитичност";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // gridControl1
            // 
            this.gridControl1.DataSource = this.AnalyticalFeaturesBindingSource;
            this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(518, 517);
            this.gridControl1.TabIndex = 0;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // AnalyticalFeaturesBindingSource
            // 
            this.AnalyticalFeaturesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.AnalyticalFeatureContainer);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colAccountingDimentionId,
            this.colAccuracy,
            this.colAnalyticalFeatureId,
            this.colAnalyticityId,
            this.colAnalyticityName,
            this.colDimentionName,
            this.colFeatureType,
            this.colFeatureTypeName,
            this.colName1});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // colAccountingDimentionId
            // 
            this.colAccountingDimentionId.FieldName = "AccountingDimentionId";
            this.colAccountingDimentionId.Name = "colAccountingDimentionId";
            this.colAccountingDimentionId.Visible = true;
            this.colAccountingDimentionId.VisibleIndex = 0;
            // 
            // colAccuracy
            // 
            this.colAccuracy.FieldName = "Accuracy";
            this.colAccuracy.Name = "colAccuracy";
            this.colAccuracy.Visible = true;
            this.colAccuracy.VisibleIndex = 1;
            // 
            // colAnalyticalFeatureId
            // 
            this.colAnalyticalFeatureId.FieldName = "AnalyticalFeatureId";
            this.colAnalyticalFeatureId.Name = "colAnalyticalFeatureId";
            this.colAnalyticalFeatureId.Visible = true;
            this.colAnalyticalFeatureId.VisibleIndex = 2;
            // 
            // colAnalyticityId
            // 
            this.colAnalyticityId.FieldName = "AnalyticityId";
            this.colAnalyticityId.Name = "colAnalyticityId";
            this.colAnalyticityId.Visible = true;
            this.colAnalyticityId.VisibleIndex = 3;
            // 
            // colAnalyticityName
            // 
            this.colAnalyticityName.FieldName = "AnalyticityName";
            this.colAnalyticityName.Name = "colAnalyticityName";
            this.colAnalyticityName.Visible = true;
            this.colAnalyticityName.VisibleIndex = 4;
            // 
            // colDimentionName
            // 
            this.colDimentionName.FieldName = "DimentionName";
            this.colDimentionName.Name = "colDimentionName";
            this.colDimentionName.Visible = true;
            this.colDimentionName.VisibleIndex = 5;
            // 
            // colFeatureType
            // 
            this.colFeatureType.FieldName = "FeatureType";
            this.colFeatureType.Name = "colFeatureType";
            this.colFeatureType.Visible = true;
            this.colFeatureType.VisibleIndex = 6;
            // 
            // colFeatureTypeName
            // 
            this.colFeatureTypeName.FieldName = "FeatureTypeName";
            this.colFeatureTypeName.Name = "colFeatureTypeName";
            this.colFeatureTypeName.Visible = true;
            this.colFeatureTypeName.VisibleIndex = 7;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 8;
            // 
            // DetailsRefillTimer
            // 
            this.DetailsRefillTimer.Interval = 250;
            this.DetailsRefillTimer.Tick += new System.EventHandler(this.DetailsRefillTimer_Tick);
            // 
            // AnaliticityDefinitionsBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "AnaliticityDefinitionsBrowserControl";
            this.Size = new System.Drawing.Size(787, 517);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AnalitisitiesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalitisitiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalitisitiesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeaturesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl AnalitisitiesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AnalitisitiesView;
        private System.Windows.Forms.BindingSource AnalitisitiesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource AnalyticalFeaturesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colAccountingDimentionId;
        private DevExpress.XtraGrid.Columns.GridColumn colAccuracy;
        private DevExpress.XtraGrid.Columns.GridColumn colAnalyticalFeatureId;
        private DevExpress.XtraGrid.Columns.GridColumn colAnalyticityId;
        private DevExpress.XtraGrid.Columns.GridColumn colAnalyticityName;
        private DevExpress.XtraGrid.Columns.GridColumn colDimentionName;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureType;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private System.Windows.Forms.Timer DetailsRefillTimer;
    }
}
