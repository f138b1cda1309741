namespace calverix.Selects
  {
  partial class WmsDocumentTypeSelectForm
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

    #region Windows Form Designer generated code
    private void InitializeComponent()
      {
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WmsDocumentTypeSelectForm));
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.btnSelect = new DevExpress.XtraEditors.SimpleButton();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.doTypesGrid = new DevExpress.XtraGrid.GridControl();
      this.doTypesBindingSource = new System.Windows.Forms.BindingSource();
      this.doTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.ddTypesGrid = new DevExpress.XtraGrid.GridControl();
      this.ddTypesBindingSource = new System.Windows.Forms.BindingSource();
      this.ddTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
      this.poTypesGrid = new DevExpress.XtraGrid.GridControl();
      this.poTypesBindingSource = new System.Windows.Forms.BindingSource();
      this.poTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
      this.pdTypesGrid = new DevExpress.XtraGrid.GridControl();
      this.pdTypesBindingSource = new System.Windows.Forms.BindingSource();
      this.pdTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
      this.panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.xtraTabPage1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.doTypesGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.doTypesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.doTypesView)).BeginInit();
      this.xtraTabPage2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.ddTypesGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddTypesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddTypesView)).BeginInit();
      this.xtraTabPage3.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.poTypesGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.poTypesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.poTypesView)).BeginInit();
      this.xtraTabPage4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pdTypesGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pdTypesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.pdTypesView)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.panelControl2);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelControl1.Location = new System.Drawing.Point(0, 421);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(826, 32);
      this.panelControl1.TabIndex = 0;
      // 
      // panelControl2
      // 
      this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl2.Controls.Add(this.btnCancel);
      this.panelControl2.Controls.Add(this.btnSelect);
      this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
      this.panelControl2.Location = new System.Drawing.Point(565, 0);
      this.panelControl2.Name = "panelControl2";
      this.panelControl2.Size = new System.Drawing.Size(261, 32);
      this.panelControl2.TabIndex = 0;
      // 
      // btnCancel
      // 
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.Location = new System.Drawing.Point(174, 5);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 23);
      this.btnCancel.TabIndex = 1;
      this.btnCancel.Text = "Отказ";
      // 
      // btnSelect
      // 
      this.btnSelect.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.btnSelect.Appearance.Options.UseFont = true;
      this.btnSelect.DialogResult = System.Windows.Forms.DialogResult.OK;
      this.btnSelect.Location = new System.Drawing.Point(6, 5);
      this.btnSelect.Name = "btnSelect";
      this.btnSelect.Size = new System.Drawing.Size(162, 23);
      this.btnSelect.TabIndex = 0;
      this.btnSelect.Text = "Избор";
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(826, 421);
      this.xtraTabControl1.TabIndex = 1;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Controls.Add(this.doTypesGrid);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(820, 393);
      this.xtraTabPage1.Text = "xtraTabPage1";
      // 
      // doTypesGrid
      // 
      this.doTypesGrid.DataSource = this.doTypesBindingSource;
      this.doTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.doTypesGrid.Location = new System.Drawing.Point(0, 0);
      this.doTypesGrid.MainView = this.doTypesView;
      this.doTypesGrid.Name = "doTypesGrid";
      this.doTypesGrid.Size = new System.Drawing.Size(820, 393);
      this.doTypesGrid.TabIndex = 0;
      this.doTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.doTypesView});
      // 
      // doTypesBindingSource
      // 
      this.doTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeContainer);
      // 
      // doTypesView
      // 
      this.doTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName});
      this.doTypesView.GridControl = this.doTypesGrid;
      this.doTypesView.Name = "doTypesView";
      this.doTypesView.OptionsBehavior.Editable = false;
      this.doTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.doTypesView.OptionsSelection.MultiSelect = true;
      this.doTypesView.OptionsView.EnableAppearanceEvenRow = true;
      this.doTypesView.OptionsView.EnableAppearanceOddRow = true;
      this.doTypesView.OptionsView.ShowGroupPanel = false;
      this.doTypesView.OptionsView.ShowIndicator = false;
      // 
      // colCode
      // 
      this.colCode.Caption = "Код";
      this.colCode.FieldName = "Code";
      this.colCode.Name = "colCode";
      this.colCode.OptionsColumn.FixedWidth = true;
      this.colCode.Visible = true;
      this.colCode.VisibleIndex = 0;
      // 
      // colName
      // 
      this.colName.Caption = "Наименование";
      this.colName.FieldName = "Name";
      this.colName.Name = "colName";
      this.colName.Visible = true;
      this.colName.VisibleIndex = 1;
      // 
      // xtraTabPage2
      // 
      this.xtraTabPage2.Controls.Add(this.ddTypesGrid);
      this.xtraTabPage2.Name = "xtraTabPage2";
      this.xtraTabPage2.Size = new System.Drawing.Size(820, 393);
      this.xtraTabPage2.Text = "xtraTabPage2";
      // 
      // ddTypesGrid
      // 
      this.ddTypesGrid.DataSource = this.ddTypesBindingSource;
      this.ddTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.ddTypesGrid.Location = new System.Drawing.Point(0, 0);
      this.ddTypesGrid.MainView = this.ddTypesView;
      this.ddTypesGrid.Name = "ddTypesGrid";
      this.ddTypesGrid.Size = new System.Drawing.Size(820, 393);
      this.ddTypesGrid.TabIndex = 0;
      this.ddTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ddTypesView});
      // 
      // ddTypesBindingSource
      // 
      this.ddTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeContainer);
      // 
      // ddTypesView
      // 
      this.ddTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode1,
            this.colName1});
      this.ddTypesView.GridControl = this.ddTypesGrid;
      this.ddTypesView.Name = "ddTypesView";
      this.ddTypesView.OptionsBehavior.Editable = false;
      this.ddTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.ddTypesView.OptionsSelection.MultiSelect = true;
      this.ddTypesView.OptionsView.EnableAppearanceEvenRow = true;
      this.ddTypesView.OptionsView.EnableAppearanceOddRow = true;
      this.ddTypesView.OptionsView.ShowGroupPanel = false;
      this.ddTypesView.OptionsView.ShowIndicator = false;
      // 
      // colCode1
      // 
      this.colCode1.Caption = "Код";
      this.colCode1.FieldName = "Code";
      this.colCode1.Name = "colCode1";
      this.colCode1.OptionsColumn.FixedWidth = true;
      this.colCode1.Visible = true;
      this.colCode1.VisibleIndex = 0;
      // 
      // colName1
      // 
      this.colName1.Caption = "Наименование";
      this.colName1.FieldName = "Name";
      this.colName1.Name = "colName1";
      this.colName1.Visible = true;
      this.colName1.VisibleIndex = 1;
      // 
      // xtraTabPage3
      // 
      this.xtraTabPage3.Controls.Add(this.poTypesGrid);
      this.xtraTabPage3.Name = "xtraTabPage3";
      this.xtraTabPage3.Size = new System.Drawing.Size(820, 393);
      this.xtraTabPage3.Text = "xtraTabPage3";
      // 
      // poTypesGrid
      // 
      this.poTypesGrid.DataSource = this.poTypesBindingSource;
      this.poTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.poTypesGrid.Location = new System.Drawing.Point(0, 0);
      this.poTypesGrid.MainView = this.poTypesView;
      this.poTypesGrid.Name = "poTypesGrid";
      this.poTypesGrid.Size = new System.Drawing.Size(820, 393);
      this.poTypesGrid.TabIndex = 0;
      this.poTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.poTypesView});
      // 
      // poTypesBindingSource
      // 
      this.poTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderDocumentTypeContainer);
      // 
      // poTypesView
      // 
      this.poTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode2,
            this.colName2});
      this.poTypesView.GridControl = this.poTypesGrid;
      this.poTypesView.Name = "poTypesView";
      this.poTypesView.OptionsBehavior.Editable = false;
      this.poTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.poTypesView.OptionsSelection.MultiSelect = true;
      this.poTypesView.OptionsView.ShowGroupPanel = false;
      this.poTypesView.OptionsView.ShowIndicator = false;
      // 
      // colCode2
      // 
      this.colCode2.Caption = "Код";
      this.colCode2.FieldName = "Code";
      this.colCode2.Name = "colCode2";
      this.colCode2.OptionsColumn.FixedWidth = true;
      this.colCode2.Visible = true;
      this.colCode2.VisibleIndex = 0;
      // 
      // colName2
      // 
      this.colName2.Caption = "Наименование";
      this.colName2.FieldName = "Name";
      this.colName2.Name = "colName2";
      this.colName2.Visible = true;
      this.colName2.VisibleIndex = 1;
      // 
      // xtraTabPage4
      // 
      this.xtraTabPage4.Controls.Add(this.pdTypesGrid);
      this.xtraTabPage4.Name = "xtraTabPage4";
      this.xtraTabPage4.Size = new System.Drawing.Size(820, 393);
      this.xtraTabPage4.Text = "xtraTabPage4";
      // 
      // pdTypesGrid
      // 
      this.pdTypesGrid.DataSource = this.pdTypesBindingSource;
      this.pdTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.pdTypesGrid.Location = new System.Drawing.Point(0, 0);
      this.pdTypesGrid.MainView = this.pdTypesView;
      this.pdTypesGrid.Name = "pdTypesGrid";
      this.pdTypesGrid.Size = new System.Drawing.Size(820, 393);
      this.pdTypesGrid.TabIndex = 0;
      this.pdTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pdTypesView});
      // 
      // pdTypesBindingSource
      // 
      this.pdTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeContainer);
      // 
      // pdTypesView
      // 
      this.pdTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode3,
            this.colName3});
      this.pdTypesView.GridControl = this.pdTypesGrid;
      this.pdTypesView.Name = "pdTypesView";
      this.pdTypesView.OptionsBehavior.Editable = false;
      this.pdTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.pdTypesView.OptionsSelection.MultiSelect = true;
      this.pdTypesView.OptionsView.ShowGroupPanel = false;
      this.pdTypesView.OptionsView.ShowIndicator = false;
      // 
      // colCode3
      // 
      this.colCode3.Caption = "Код";
      this.colCode3.FieldName = "Code";
      this.colCode3.Name = "colCode3";
      this.colCode3.OptionsColumn.FixedWidth = true;
      this.colCode3.Visible = true;
      this.colCode3.VisibleIndex = 0;
      // 
      // colName3
      // 
      this.colName3.Caption = "Наименование";
      this.colName3.FieldName = "Name";
      this.colName3.Name = "colName3";
      this.colName3.Visible = true;
      this.colName3.VisibleIndex = 1;
      // 
      // WmsDocumentTypeSelectForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(826, 453);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.panelControl1);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "WmsDocumentTypeSelectForm";
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
      this.Text = "Избор на тип документ";
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
      this.panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.xtraTabPage1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.doTypesGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.doTypesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.doTypesView)).EndInit();
      this.xtraTabPage2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.ddTypesGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddTypesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ddTypesView)).EndInit();
      this.xtraTabPage3.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.poTypesGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.poTypesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.poTypesView)).EndInit();
      this.xtraTabPage4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pdTypesGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pdTypesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.pdTypesView)).EndInit();
      this.ResumeLayout(false);
      }
    #endregion

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnSelect;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
    private DevExpress.XtraGrid.GridControl doTypesGrid;
    private System.Windows.Forms.BindingSource doTypesBindingSource;
    private DevExpress.XtraGrid.Views.Grid.GridView doTypesView;
    private DevExpress.XtraGrid.Columns.GridColumn colCode;
    private DevExpress.XtraGrid.Columns.GridColumn colName;
    private DevExpress.XtraGrid.GridControl ddTypesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView ddTypesView;
    private DevExpress.XtraGrid.GridControl poTypesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView poTypesView;
    private DevExpress.XtraGrid.GridControl pdTypesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView pdTypesView;
    private System.Windows.Forms.BindingSource ddTypesBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colCode1;
    private DevExpress.XtraGrid.Columns.GridColumn colName1;
    private System.Windows.Forms.BindingSource poTypesBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colCode2;
    private DevExpress.XtraGrid.Columns.GridColumn colName2;
    private System.Windows.Forms.BindingSource pdTypesBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colCode3;
    private DevExpress.XtraGrid.Columns.GridColumn colName3;
    }
  }
