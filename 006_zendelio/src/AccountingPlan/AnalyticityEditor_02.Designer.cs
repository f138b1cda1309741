namespace zendelio.AccountingPlan
{
    partial class AnalyticityEditor_02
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AnalyticityEditor_02));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnDeleteDimention = new DevExpress.XtraEditors.SimpleButton();
            this.BtnEditDimention = new DevExpress.XtraEditors.SimpleButton();
            this.BtnAddDimention = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AnaliticityBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.AnalyticalFeatureGrid = new DevExpress.XtraGrid.GridControl();
            this.AnalyticalFeatureBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AnalyticalFeatureView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccuracy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDimentionName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFeatureTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnaliticityBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeatureGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeatureBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeatureView)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtnDeleteDimention);
            this.panelControl1.Controls.Add(this.BtnEditDimention);
            this.panelControl1.Controls.Add(this.BtnAddDimention);
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // BtnDeleteDimention
            // 
            resources.ApplyResources(this.BtnDeleteDimention, "BtnDeleteDimention");
            this.BtnDeleteDimention.Name = "BtnDeleteDimention";
            this.BtnDeleteDimention.Click += new System.EventHandler(this.BtnDeleteDimention_Click);
            // 
            // BtnEditDimention
            // 
            resources.ApplyResources(this.BtnEditDimention, "BtnEditDimention");
            this.BtnEditDimention.Name = "BtnEditDimention";
            this.BtnEditDimention.Click += new System.EventHandler(this.BtnEditDimention_Click);
            // 
            // BtnAddDimention
            // 
            resources.ApplyResources(this.BtnAddDimention, "BtnAddDimention");
            this.BtnAddDimention.Name = "BtnAddDimention";
            this.BtnAddDimention.Click += new System.EventHandler(this.BtnAddDimention_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnCancel);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            // 
            // dataLayoutControl1
            // 
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.DataSource = this.AnaliticityBindingSource;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AnaliticityBindingSource, "Name", true));
            resources.ApplyResources(this.NameTextEdit, "NameTextEdit");
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Properties.ReadOnly = true;
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // AnaliticityBindingSource
            // 
            this.AnaliticityBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.AnalyticityContainer);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(724, 44);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForName});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(704, 24);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            resources.ApplyResources(this.ItemForName, "ItemForName");
            this.ItemForName.Location = new System.Drawing.Point(0, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(704, 24);
            this.ItemForName.TextSize = new System.Drawing.Size(27, 13);
            // 
            // AnalyticalFeatureGrid
            // 
            this.AnalyticalFeatureGrid.DataSource = this.AnalyticalFeatureBindingSource;
            resources.ApplyResources(this.AnalyticalFeatureGrid, "AnalyticalFeatureGrid");
            this.AnalyticalFeatureGrid.MainView = this.AnalyticalFeatureView;
            this.AnalyticalFeatureGrid.Name = "AnalyticalFeatureGrid";
            this.AnalyticalFeatureGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AnalyticalFeatureView});
            // 
            // AnalyticalFeatureBindingSource
            // 
            this.AnalyticalFeatureBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.AnalyticalFeatureContainer);
            // 
            // AnalyticalFeatureView
            // 
            this.AnalyticalFeatureView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colAccuracy,
            this.colDimentionName,
            this.colFeatureTypeName});
            this.AnalyticalFeatureView.GridControl = this.AnalyticalFeatureGrid;
            this.AnalyticalFeatureView.Name = "AnalyticalFeatureView";
            this.AnalyticalFeatureView.OptionsBehavior.Editable = false;
            this.AnalyticalFeatureView.OptionsView.ShowDetailButtons = false;
            this.AnalyticalFeatureView.OptionsView.ShowGroupPanel = false;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // colAccuracy
            // 
            resources.ApplyResources(this.colAccuracy, "colAccuracy");
            this.colAccuracy.FieldName = "Accuracy";
            this.colAccuracy.Name = "colAccuracy";
            // 
            // colDimentionName
            // 
            resources.ApplyResources(this.colDimentionName, "colDimentionName");
            this.colDimentionName.FieldName = "DimentionName";
            this.colDimentionName.Name = "colDimentionName";
            // 
            // colFeatureTypeName
            // 
            resources.ApplyResources(this.colFeatureTypeName, "colFeatureTypeName");
            this.colFeatureTypeName.FieldName = "FeatureTypeName";
            this.colFeatureTypeName.Name = "colFeatureTypeName";
            // 
            // AnalyticityEditor_02
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AnalyticalFeatureGrid);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.panelControl1);
            this.Name = "AnalyticityEditor_02";
            this.Load += new System.EventHandler(this.AnalyticityEditor_02_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnaliticityBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeatureGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeatureBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AnalyticalFeatureView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraGrid.GridControl AnalyticalFeatureGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AnalyticalFeatureView;
        private System.Windows.Forms.BindingSource AnaliticityBindingSource;
        private System.Windows.Forms.BindingSource AnalyticalFeatureBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAccuracy;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraEditors.SimpleButton BtnDeleteDimention;
        private DevExpress.XtraEditors.SimpleButton BtnEditDimention;
        private DevExpress.XtraEditors.SimpleButton BtnAddDimention;
        private DevExpress.XtraGrid.Columns.GridColumn colDimentionName;
        private DevExpress.XtraGrid.Columns.GridColumn colFeatureTypeName;
    }
}
