namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails
{
    partial class NE_ShipmentRouteComponent01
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.routeGrid = new DevExpress.XtraGrid.GridControl();
            this.routeBS = new System.Windows.Forms.BindingSource(this.components);
            this.advBandedGridView1 = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDepCountry = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.depCountryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDepAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.depAddressEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colDepAddress2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDepE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.depeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDepA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.depaEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colMiddle1 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.middle1Edit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colMiddle2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.middle2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colArvCountry = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.arvCountryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colArvAddress = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.arvAddressEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colArvE = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.arveEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colArvA = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.arvaEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnArvPointChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnArvPointDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCoursePlan = new DevExpress.XtraBars.BarButtonItem();
            this.btnCoursePlanBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnCourse2ExternalChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnExternal2CourseChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnExternalDataChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnATDChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnATDReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnATAChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnATAReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnETDChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnETDReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnETAChange = new DevExpress.XtraBars.BarButtonItem();
            this.btnETAReset = new DevExpress.XtraBars.BarButtonItem();
            this.btnAvizoMake = new DevExpress.XtraBars.BarButtonItem();
            this.btnTsByRouteLegEvaluate = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentRedirect = new DevExpress.XtraBars.BarButtonItem();
            this.btnPartnerChange = new DevExpress.XtraBars.BarButtonItem();
            this.arvPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.transportPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.depePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.depaPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.arvePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.arvaPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.linesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depCountryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depAddressEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depaEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middle1Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.middle2Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvCountryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvAddressEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arveEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvaEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.depaPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvaPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1022, 48);
            this.panelControl1.TabIndex = 0;
            // 
            // routeGrid
            // 
            this.routeGrid.DataSource = this.routeBS;
            this.routeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.routeGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.routeGrid.Location = new System.Drawing.Point(0, 48);
            this.routeGrid.MainView = this.advBandedGridView1;
            this.routeGrid.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.routeGrid.Name = "routeGrid";
            this.routeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.depAddressEdit,
            this.depCountryEdit,
            this.arvAddressEdit,
            this.arvCountryEdit,
            this.middle1Edit,
            this.depeEdit,
            this.depaEdit,
            this.arveEdit,
            this.arvaEdit,
            this.middle2Edit});
            this.routeGrid.Size = new System.Drawing.Size(1022, 503);
            this.routeGrid.TabIndex = 5;
            this.routeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.advBandedGridView1});
            // 
            // routeBS
            // 
            this.routeBS.DataSource = typeof(norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Model.ShipmentRouteLegUI);
            // 
            // advBandedGridView1
            // 
            this.advBandedGridView1.Appearance.Row.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.advBandedGridView1.Appearance.Row.Options.UseFont = true;
            this.advBandedGridView1.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.advBandedGridView1.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDepCountry,
            this.colDepAddress,
            this.colDepE,
            this.colDepA,
            this.colMiddle1,
            this.colMiddle2,
            this.colArvCountry,
            this.colArvAddress,
            this.colArvE,
            this.colArvA,
            this.colDepAddress2});
            this.advBandedGridView1.DetailHeight = 167;
            this.advBandedGridView1.GridControl = this.routeGrid;
            this.advBandedGridView1.Name = "advBandedGridView1";
            this.advBandedGridView1.OptionsFilter.AllowFilterEditor = false;
            this.advBandedGridView1.OptionsFilter.AllowMRUFilterList = false;
            this.advBandedGridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.advBandedGridView1.OptionsView.ColumnAutoWidth = true;
            this.advBandedGridView1.OptionsView.ShowBands = false;
            this.advBandedGridView1.OptionsView.ShowColumnHeaders = false;
            this.advBandedGridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            this.advBandedGridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "gridBand1";
            this.gridBand1.Columns.Add(this.colDepCountry);
            this.gridBand1.Columns.Add(this.colDepAddress);
            this.gridBand1.Columns.Add(this.colDepAddress2);
            this.gridBand1.Columns.Add(this.colDepE);
            this.gridBand1.Columns.Add(this.colDepA);
            this.gridBand1.MinWidth = 12;
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.OptionsBand.FixedWidth = true;
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 234;
            // 
            // colDepCountry
            // 
            this.colDepCountry.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colDepCountry.AppearanceCell.Options.UseFont = true;
            this.colDepCountry.AppearanceCell.Options.UseTextOptions = true;
            this.colDepCountry.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDepCountry.AppearanceCell.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.colDepCountry.ColumnEdit = this.depCountryEdit;
            this.colDepCountry.FieldName = "DepCountry";
            this.colDepCountry.MinWidth = 23;
            this.colDepCountry.Name = "colDepCountry";
            this.colDepCountry.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDepCountry.OptionsColumn.ReadOnly = true;
            this.colDepCountry.OptionsFilter.AllowAutoFilter = false;
            this.colDepCountry.OptionsFilter.AllowFilter = false;
            this.colDepCountry.RowCount = 2;
            this.colDepCountry.Visible = true;
            this.colDepCountry.Width = 117;
            // 
            // depCountryEdit
            // 
            this.depCountryEdit.AutoHeight = false;
            this.depCountryEdit.Name = "depCountryEdit";
            this.depCountryEdit.Click += new System.EventHandler(this.depCountryEdit_Click);
            // 
            // colDepAddress
            // 
            this.colDepAddress.AppearanceCell.Options.UseTextOptions = true;
            this.colDepAddress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDepAddress.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDepAddress.ColumnEdit = this.depAddressEdit;
            this.colDepAddress.FieldName = "DepAddress";
            this.colDepAddress.MinWidth = 23;
            this.colDepAddress.Name = "colDepAddress";
            this.colDepAddress.OptionsColumn.AllowEdit = false;
            this.colDepAddress.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDepAddress.OptionsColumn.ReadOnly = true;
            this.colDepAddress.OptionsFilter.AllowAutoFilter = false;
            this.colDepAddress.OptionsFilter.AllowFilter = false;
            this.colDepAddress.RowCount = 2;
            this.colDepAddress.Visible = true;
            this.colDepAddress.Width = 117;
            // 
            // depAddressEdit
            // 
            this.depAddressEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.depAddressEdit.Appearance.Options.UseTextOptions = true;
            this.depAddressEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.depAddressEdit.AutoHeight = false;
            this.depAddressEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.depAddressEdit.Name = "depAddressEdit";
            // 
            // colDepAddress2
            // 
            this.colDepAddress2.FieldName = "DepAddress2";
            this.colDepAddress2.MinWidth = 23;
            this.colDepAddress2.Name = "colDepAddress2";
            this.colDepAddress2.RowIndex = 1;
            this.colDepAddress2.Width = 87;
            // 
            // colDepE
            // 
            this.colDepE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colDepE.AppearanceCell.Options.UseFont = true;
            this.colDepE.ColumnEdit = this.depeEdit;
            this.colDepE.FieldName = "DepE";
            this.colDepE.MinWidth = 23;
            this.colDepE.Name = "colDepE";
            this.colDepE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDepE.OptionsColumn.ReadOnly = true;
            this.colDepE.OptionsFilter.AllowAutoFilter = false;
            this.colDepE.OptionsFilter.AllowFilter = false;
            this.colDepE.RowIndex = 1;
            this.colDepE.Visible = true;
            this.colDepE.Width = 117;
            // 
            // depeEdit
            // 
            this.depeEdit.AutoHeight = false;
            this.depeEdit.Name = "depeEdit";
            this.depeEdit.Click += new System.EventHandler(this.depeEdit_Click);
            // 
            // colDepA
            // 
            this.colDepA.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colDepA.AppearanceCell.Options.UseFont = true;
            this.colDepA.ColumnEdit = this.depaEdit;
            this.colDepA.FieldName = "DepA";
            this.colDepA.MinWidth = 23;
            this.colDepA.Name = "colDepA";
            this.colDepA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDepA.OptionsColumn.ReadOnly = true;
            this.colDepA.OptionsFilter.AllowAutoFilter = false;
            this.colDepA.OptionsFilter.AllowFilter = false;
            this.colDepA.RowIndex = 1;
            this.colDepA.Visible = true;
            this.colDepA.Width = 117;
            // 
            // depaEdit
            // 
            this.depaEdit.AutoHeight = false;
            this.depaEdit.Name = "depaEdit";
            this.depaEdit.Click += new System.EventHandler(this.depaEdit_Click);
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "gridBand2";
            this.gridBand2.Columns.Add(this.colMiddle1);
            this.gridBand2.Columns.Add(this.colMiddle2);
            this.gridBand2.MinWidth = 12;
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 895;
            // 
            // colMiddle1
            // 
            this.colMiddle1.AppearanceCell.Options.UseTextOptions = true;
            this.colMiddle1.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMiddle1.ColumnEdit = this.middle1Edit;
            this.colMiddle1.FieldName = "Middle1";
            this.colMiddle1.MinWidth = 23;
            this.colMiddle1.Name = "colMiddle1";
            this.colMiddle1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMiddle1.OptionsColumn.ReadOnly = true;
            this.colMiddle1.OptionsFilter.AllowAutoFilter = false;
            this.colMiddle1.OptionsFilter.AllowFilter = false;
            this.colMiddle1.Visible = true;
            this.colMiddle1.Width = 895;
            // 
            // middle1Edit
            // 
            this.middle1Edit.AutoHeight = false;
            this.middle1Edit.Name = "middle1Edit";
            this.middle1Edit.Click += new System.EventHandler(this.middle1Edit_Click);
            // 
            // colMiddle2
            // 
            this.colMiddle2.ColumnEdit = this.middle2Edit;
            this.colMiddle2.FieldName = "Middle2";
            this.colMiddle2.MinWidth = 23;
            this.colMiddle2.Name = "colMiddle2";
            this.colMiddle2.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colMiddle2.OptionsColumn.ReadOnly = true;
            this.colMiddle2.OptionsFilter.AllowAutoFilter = false;
            this.colMiddle2.OptionsFilter.AllowFilter = false;
            this.colMiddle2.RowCount = 2;
            this.colMiddle2.RowIndex = 1;
            this.colMiddle2.Visible = true;
            this.colMiddle2.Width = 895;
            // 
            // middle2Edit
            // 
            this.middle2Edit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.middle2Edit.AutoHeight = false;
            this.middle2Edit.Name = "middle2Edit";
            this.middle2Edit.Click += new System.EventHandler(this.middle2Edit_Click);
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "gridBand3";
            this.gridBand3.Columns.Add(this.colArvCountry);
            this.gridBand3.Columns.Add(this.colArvAddress);
            this.gridBand3.Columns.Add(this.colArvE);
            this.gridBand3.Columns.Add(this.colArvA);
            this.gridBand3.MinWidth = 12;
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 234;
            // 
            // colArvCountry
            // 
            this.colArvCountry.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 22F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colArvCountry.AppearanceCell.Options.UseFont = true;
            this.colArvCountry.ColumnEdit = this.arvCountryEdit;
            this.colArvCountry.FieldName = "ArvCountry";
            this.colArvCountry.MinWidth = 23;
            this.colArvCountry.Name = "colArvCountry";
            this.colArvCountry.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colArvCountry.OptionsColumn.ReadOnly = true;
            this.colArvCountry.OptionsFilter.AllowAutoFilter = false;
            this.colArvCountry.OptionsFilter.AllowFilter = false;
            this.colArvCountry.RowCount = 2;
            this.colArvCountry.Visible = true;
            this.colArvCountry.Width = 117;
            // 
            // arvCountryEdit
            // 
            this.arvCountryEdit.AutoHeight = false;
            this.arvCountryEdit.Name = "arvCountryEdit";
            this.arvCountryEdit.Click += new System.EventHandler(this.arvCountryEdit_Click);
            // 
            // colArvAddress
            // 
            this.colArvAddress.AppearanceCell.Options.UseTextOptions = true;
            this.colArvAddress.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colArvAddress.AppearanceCell.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colArvAddress.ColumnEdit = this.arvAddressEdit;
            this.colArvAddress.FieldName = "ArvAddress";
            this.colArvAddress.MinWidth = 23;
            this.colArvAddress.Name = "colArvAddress";
            this.colArvAddress.OptionsColumn.AllowEdit = false;
            this.colArvAddress.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colArvAddress.OptionsColumn.ReadOnly = true;
            this.colArvAddress.OptionsFilter.AllowAutoFilter = false;
            this.colArvAddress.OptionsFilter.AllowFilter = false;
            this.colArvAddress.RowCount = 2;
            this.colArvAddress.Visible = true;
            this.colArvAddress.Width = 117;
            // 
            // arvAddressEdit
            // 
            this.arvAddressEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.arvAddressEdit.AutoHeight = false;
            this.arvAddressEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.arvAddressEdit.Name = "arvAddressEdit";
            // 
            // colArvE
            // 
            this.colArvE.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colArvE.AppearanceCell.Options.UseFont = true;
            this.colArvE.ColumnEdit = this.arveEdit;
            this.colArvE.FieldName = "ArvE";
            this.colArvE.MinWidth = 23;
            this.colArvE.Name = "colArvE";
            this.colArvE.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colArvE.OptionsColumn.ReadOnly = true;
            this.colArvE.OptionsFilter.AllowAutoFilter = false;
            this.colArvE.OptionsFilter.AllowFilter = false;
            this.colArvE.RowIndex = 1;
            this.colArvE.Visible = true;
            this.colArvE.Width = 117;
            // 
            // arveEdit
            // 
            this.arveEdit.AutoHeight = false;
            this.arveEdit.Name = "arveEdit";
            this.arveEdit.Click += new System.EventHandler(this.arveEdit_Click);
            // 
            // colArvA
            // 
            this.colArvA.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colArvA.AppearanceCell.Options.UseFont = true;
            this.colArvA.ColumnEdit = this.arvaEdit;
            this.colArvA.FieldName = "ArvA";
            this.colArvA.MinWidth = 23;
            this.colArvA.Name = "colArvA";
            this.colArvA.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colArvA.OptionsColumn.ReadOnly = true;
            this.colArvA.OptionsFilter.AllowAutoFilter = false;
            this.colArvA.OptionsFilter.AllowFilter = false;
            this.colArvA.RowIndex = 1;
            this.colArvA.Visible = true;
            this.colArvA.Width = 117;
            // 
            // arvaEdit
            // 
            this.arvaEdit.AutoHeight = false;
            this.arvaEdit.Name = "arvaEdit";
            this.arvaEdit.Click += new System.EventHandler(this.arvaEdit_Click);
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnArvPointChange,
            this.btnArvPointDelete,
            this.btnCoursePlan,
            this.btnCoursePlanBack,
            this.btnCourse2ExternalChange,
            this.btnExternal2CourseChange,
            this.btnExternalDataChange,
            this.btnATDChange,
            this.btnATDReset,
            this.btnATAChange,
            this.btnATAReset,
            this.btnETDChange,
            this.btnETDReset,
            this.btnETAChange,
            this.btnETAReset,
            this.btnAvizoMake,
            this.btnTsByRouteLegEvaluate,
            this.btnShipmentRedirect,
            this.btnPartnerChange});
            this.bm.MaxItemId = 21;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlTop.Size = new System.Drawing.Size(1022, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 551);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlBottom.Size = new System.Drawing.Size(1022, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 551);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1022, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Margin = new System.Windows.Forms.Padding(2);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 551);
            // 
            // btnArvPointChange
            // 
            this.btnArvPointChange.Caption = "Промяна на крайния пункт";
            this.btnArvPointChange.Id = 2;
            this.btnArvPointChange.Name = "btnArvPointChange";
            this.btnArvPointChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArvPointChange_ItemClick);
            // 
            // btnArvPointDelete
            // 
            this.btnArvPointDelete.Caption = "Изтриване на крайния пункт";
            this.btnArvPointDelete.Id = 3;
            this.btnArvPointDelete.Name = "btnArvPointDelete";
            this.btnArvPointDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArvPointDelete_ItemClick);
            // 
            // btnCoursePlan
            // 
            this.btnCoursePlan.Caption = "Планиране в курс";
            this.btnCoursePlan.Id = 4;
            this.btnCoursePlan.Name = "btnCoursePlan";
            this.btnCoursePlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursePlan_ItemClick);
            // 
            // btnCoursePlanBack
            // 
            this.btnCoursePlanBack.Caption = "Отмяна на планиране в курс";
            this.btnCoursePlanBack.Id = 5;
            this.btnCoursePlanBack.Name = "btnCoursePlanBack";
            this.btnCoursePlanBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursePlanBack_ItemClick);
            // 
            // btnCourse2ExternalChange
            // 
            this.btnCourse2ExternalChange.Caption = "Транспорт с подизпълнител";
            this.btnCourse2ExternalChange.Id = 6;
            this.btnCourse2ExternalChange.Name = "btnCourse2ExternalChange";
            this.btnCourse2ExternalChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCourse2ExternalChange_ItemClick);
            // 
            // btnExternal2CourseChange
            // 
            this.btnExternal2CourseChange.Caption = "Транспорт със собствен курс";
            this.btnExternal2CourseChange.Id = 7;
            this.btnExternal2CourseChange.Name = "btnExternal2CourseChange";
            this.btnExternal2CourseChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExternal2CourseChange_ItemClick);
            // 
            // btnExternalDataChange
            // 
            this.btnExternalDataChange.Caption = "Редактиране на референция";
            this.btnExternalDataChange.Id = 8;
            this.btnExternalDataChange.Name = "btnExternalDataChange";
            this.btnExternalDataChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExternalDataChange_ItemClick);
            // 
            // btnATDChange
            // 
            this.btnATDChange.Caption = "Промяна на ATD";
            this.btnATDChange.Id = 9;
            this.btnATDChange.Name = "btnATDChange";
            this.btnATDChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnATDChange_ItemClick);
            // 
            // btnATDReset
            // 
            this.btnATDReset.Caption = "Нулиране на ATD";
            this.btnATDReset.Id = 10;
            this.btnATDReset.Name = "btnATDReset";
            this.btnATDReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnATDReset_ItemClick);
            // 
            // btnATAChange
            // 
            this.btnATAChange.Caption = "Промяна на ATA";
            this.btnATAChange.Id = 11;
            this.btnATAChange.Name = "btnATAChange";
            this.btnATAChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnATAChange_ItemClick);
            // 
            // btnATAReset
            // 
            this.btnATAReset.Caption = "Нулиране на ATA";
            this.btnATAReset.Id = 12;
            this.btnATAReset.Name = "btnATAReset";
            this.btnATAReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnATAReset_ItemClick);
            // 
            // btnETDChange
            // 
            this.btnETDChange.Caption = "Промяна на ETD";
            this.btnETDChange.Id = 13;
            this.btnETDChange.Name = "btnETDChange";
            this.btnETDChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnETDChange_ItemClick);
            // 
            // btnETDReset
            // 
            this.btnETDReset.Caption = "Нулиране на ETD";
            this.btnETDReset.Id = 14;
            this.btnETDReset.Name = "btnETDReset";
            this.btnETDReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnETDReset_ItemClick);
            // 
            // btnETAChange
            // 
            this.btnETAChange.Caption = "Промяна на ETA";
            this.btnETAChange.Id = 15;
            this.btnETAChange.Name = "btnETAChange";
            this.btnETAChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnETAChange_ItemClick);
            // 
            // btnETAReset
            // 
            this.btnETAReset.Caption = "Нулиране на ETA";
            this.btnETAReset.Id = 16;
            this.btnETAReset.Name = "btnETAReset";
            this.btnETAReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnETAReset_ItemClick);
            // 
            // btnAvizoMake
            // 
            this.btnAvizoMake.Caption = "Авизиране";
            this.btnAvizoMake.Id = 17;
            this.btnAvizoMake.Name = "btnAvizoMake";
            this.btnAvizoMake.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAvizoMake_ItemClick);
            // 
            // btnTsByRouteLegEvaluate
            // 
            this.btnTsByRouteLegEvaluate.Caption = "График";
            this.btnTsByRouteLegEvaluate.Id = 18;
            this.btnTsByRouteLegEvaluate.Name = "btnTsByRouteLegEvaluate";
            this.btnTsByRouteLegEvaluate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTsByRouteLegEvaluate_ItemClick);
            // 
            // btnShipmentRedirect
            // 
            this.btnShipmentRedirect.Caption = "Пренасочване";
            this.btnShipmentRedirect.Id = 19;
            this.btnShipmentRedirect.Name = "btnShipmentRedirect";
            this.btnShipmentRedirect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentRedirect_ItemClick);
            // 
            // btnPartnerChange
            // 
            this.btnPartnerChange.Caption = "Смяна на партньора";
            this.btnPartnerChange.Id = 20;
            this.btnPartnerChange.Name = "btnPartnerChange";
            this.btnPartnerChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPartnerChange_ItemClick);
            // 
            // arvPopup
            // 
            this.arvPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArvPointChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArvPointDelete),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentRedirect)});
            this.arvPopup.Manager = this.bm;
            this.arvPopup.Name = "arvPopup";
            this.arvPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.arvPopup_BeforePopup);
            // 
            // transportPopup
            // 
            this.transportPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCoursePlan),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCoursePlanBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExternalDataChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCourse2ExternalChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExternal2CourseChange)});
            this.transportPopup.Manager = this.bm;
            this.transportPopup.Name = "transportPopup";
            this.transportPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.transportPopup_BeforePopup);
            // 
            // depePopup
            // 
            this.depePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnETDChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnETDReset)});
            this.depePopup.Manager = this.bm;
            this.depePopup.Name = "depePopup";
            // 
            // depaPopup
            // 
            this.depaPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnATDChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnATDReset)});
            this.depaPopup.Manager = this.bm;
            this.depaPopup.Name = "depaPopup";
            this.depaPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.depaPopup_BeforePopup);
            // 
            // arvePopup
            // 
            this.arvePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnETAChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnETAReset)});
            this.arvePopup.Manager = this.bm;
            this.arvePopup.Name = "arvePopup";
            // 
            // arvaPopup
            // 
            this.arvaPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnATAChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnATAReset)});
            this.arvaPopup.Manager = this.bm;
            this.arvaPopup.Name = "arvaPopup";
            this.arvaPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.arvaPopup_BeforePopup);
            // 
            // linesPopup
            // 
            this.linesPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAvizoMake),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPartnerChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTsByRouteLegEvaluate)});
            this.linesPopup.Manager = this.bm;
            this.linesPopup.Name = "linesPopup";
            // 
            // NE_ShipmentRouteComponent01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.routeGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Margin = new System.Windows.Forms.Padding(4, 2, 4, 2);
            this.Name = "NE_ShipmentRouteComponent01";
            this.Size = new System.Drawing.Size(1022, 551);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.routeBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.advBandedGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depCountryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depAddressEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depaEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middle1Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.middle2Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvCountryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvAddressEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arveEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvaEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.depaPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.arvaPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl routeGrid;
        private System.Windows.Forms.BindingSource routeBS;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit depAddressEdit;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView advBandedGridView1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepCountry;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMiddle1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMiddle2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArvCountry;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArvAddress;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArvE;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colArvA;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDepAddress2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit depCountryEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit arvCountryEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit arvAddressEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnArvPointChange;
        private DevExpress.XtraBars.BarButtonItem btnArvPointDelete;
        private DevExpress.XtraBars.BarButtonItem btnCoursePlan;
        private DevExpress.XtraBars.BarButtonItem btnCoursePlanBack;
        private DevExpress.XtraBars.BarButtonItem btnCourse2ExternalChange;
        private DevExpress.XtraBars.BarButtonItem btnExternal2CourseChange;
        private DevExpress.XtraBars.BarButtonItem btnExternalDataChange;
        private DevExpress.XtraBars.BarButtonItem btnATDChange;
        private DevExpress.XtraBars.BarButtonItem btnATDReset;
        private DevExpress.XtraBars.BarButtonItem btnATAChange;
        private DevExpress.XtraBars.BarButtonItem btnATAReset;
        private DevExpress.XtraBars.BarButtonItem btnETDChange;
        private DevExpress.XtraBars.BarButtonItem btnETDReset;
        private DevExpress.XtraBars.BarButtonItem btnETAChange;
        private DevExpress.XtraBars.BarButtonItem btnETAReset;
        private DevExpress.XtraBars.PopupMenu arvPopup;
        private DevExpress.XtraBars.PopupMenu transportPopup;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit middle1Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit depeEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit depaEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit arveEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit arvaEdit;
        private DevExpress.XtraBars.PopupMenu depePopup;
        private DevExpress.XtraBars.PopupMenu depaPopup;
        private DevExpress.XtraBars.PopupMenu arvePopup;
        private DevExpress.XtraBars.PopupMenu arvaPopup;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit middle2Edit;
        private DevExpress.XtraBars.BarButtonItem btnAvizoMake;
        private DevExpress.XtraBars.PopupMenu linesPopup;
        private DevExpress.XtraBars.BarButtonItem btnTsByRouteLegEvaluate;
        private DevExpress.XtraBars.BarButtonItem btnShipmentRedirect;
        private DevExpress.XtraBars.BarButtonItem btnPartnerChange;
    }
}
