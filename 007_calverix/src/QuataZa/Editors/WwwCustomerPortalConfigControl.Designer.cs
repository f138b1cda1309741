namespace calverix.QuataZa.Editors
{
    partial class WwwCustomerPortalConfigControl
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colIsInArchive = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.permissionsGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.UseAdmModuleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.UseBrirenexModuleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.UseGLModuleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BrirenexShowCustomerRefEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BrirenexShowPartnerRefEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.BrirenexShowStatusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colUseAdmModule = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colUseBrirenexModule = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colBrirenexShowCustomerRef = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colBrirenexShowPartnerRef = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colBrirenexShowStatus = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colUseGLModule = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.loginsGrid = new DevExpress.XtraGrid.GridControl();
            this.loginsBindingSource = new System.Windows.Forms.BindingSource();
            this.loginsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loginProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.webProtalMainRoleConfigSubjectsGrid = new DevExpress.XtraGrid.GridControl();
            this.subjectsBindingSource = new System.Windows.Forms.BindingSource();
            this.webProtalMainRoleConfigBindingSource = new System.Windows.Forms.BindingSource();
            this.webProtalMainRoleConfigSubjectsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl3 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.warehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.warehousesBindingSource = new System.Windows.Forms.BindingSource();
            this.webApiRoleConfigWmsBindingSource = new System.Windows.Forms.BindingSource();
            this.warehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditLogin = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeactivateLogin = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivateLogin = new DevExpress.XtraBars.BarButtonItem();
            this.btnChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.warehousePropsGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.DeliveryOrderPrimaryFilterEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.DeliveryDocumentPrimaryFilterEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SkuPrimaryFilterEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PickingOrderPrimaryFilterEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.PickingDocumentPrimaryFilterEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.SkuImportPermittedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DoImportPermittedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.DdImportPermittedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.InventoryReportPermittedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PoImportPermittedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.PdImportPermittedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.WarehouseCodeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.SaveDeliveryDocumentAsOrderEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.SavePickingDocumentAsOrderEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ddUniqueByUsrFieldEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ddUniqueUsrFieldIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.pdUniqueByUsrFieldEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.pdUniqueUsrFieldIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.rowWarehouseCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSkuImportPermitted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoImportPermitted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdImportPermitted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInventoryReportPermitted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoImportPermitted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdImportPermitted = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDeliveryOrderPrimaryFilterName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDeliveryOrderPrimaryFilter = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDeliveryDocumentPrimaryFilterName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDeliveryDocumentPrimaryFilter = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSkuPrimaryFilterName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSkuPrimaryFilter = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickingOrderPrimaryFilterName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickingOrderPrimaryFilter = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickingDocumentPrimaryFilterName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickingDocumentPrimaryFilter = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSaveDeliveryDocumentAsOrder = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSavePickingDocumentAsOrder = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdUniqueByUsrField = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdUniqueUsrFieldIndex = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdUniqueByUsrField = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdUniqueUsrFieldIndex = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
            this.WarehouseGroupIdSpinEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.warehouseGroupsBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWarehouseGroupId = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.IsApiEnabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.webApiRoleConfigBindingSource = new System.Windows.Forms.BindingSource();
            this.AuthorizedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIsApiEnabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAuthorized = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.homeUrlEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.webProtalHomePageLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.titlePanel = new DevExpress.XtraEditors.PanelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.processPopup = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permissionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseAdmModuleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseBrirenexModuleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseGLModuleEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrirenexShowCustomerRefEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrirenexShowPartnerRefEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrirenexShowStatusEdit)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loginsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginProcessEdit)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.webProtalMainRoleConfigSubjectsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webProtalMainRoleConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webProtalMainRoleConfigSubjectsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            this.xtraTabPage6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).BeginInit();
            this.xtraTabControl3.SuspendLayout();
            this.xtraTabPage7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webApiRoleConfigWmsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousePropsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryOrderPrimaryFilterEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentPrimaryFilterEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuPrimaryFilterEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingOrderPrimaryFilterEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingDocumentPrimaryFilterEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuImportPermittedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoImportPermittedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DdImportPermittedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InventoryReportPermittedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoImportPermittedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdImportPermittedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseCodeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveDeliveryDocumentAsOrderEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePickingDocumentAsOrderEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUniqueByUsrFieldEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUniqueUsrFieldIndexEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdUniqueByUsrFieldEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdUniqueUsrFieldIndexEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseGroupIdSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehouseGroupId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.IsApiEnabledCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webApiRoleConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthorizedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsApiEnabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuthorized)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.homeUrlEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webProtalHomePageLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).BeginInit();
            this.titlePanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.processPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsInArchive
            // 
            this.colIsInArchive.FieldName = "IsInArchive";
            this.colIsInArchive.Name = "colIsInArchive";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1037, 854);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.xtraTabControl2);
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Controls.Add(this.titlePanel);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1031, 826);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 75);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(1031, 751);
            this.xtraTabControl2.TabIndex = 3;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5,
            this.xtraTabPage6});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.permissionsGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1025, 723);
            this.xtraTabPage3.Text = "Права за достъп";
            // 
            // permissionsGrid
            // 
            this.permissionsGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.permissionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.permissionsGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.permissionsGrid.Location = new System.Drawing.Point(0, 0);
            this.permissionsGrid.Name = "permissionsGrid";
            this.permissionsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.UseAdmModuleEdit,
            this.UseBrirenexModuleEdit,
            this.UseGLModuleEdit,
            this.BrirenexShowCustomerRefEdit,
            this.BrirenexShowPartnerRefEdit,
            this.BrirenexShowStatusEdit});
            this.permissionsGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.colUseAdmModule,
            this.colUseBrirenexModule,
            this.colUseGLModule});
            this.permissionsGrid.Size = new System.Drawing.Size(1025, 723);
            this.permissionsGrid.TabIndex = 0;
            // 
            // UseAdmModuleEdit
            // 
            this.UseAdmModuleEdit.AutoHeight = false;
            this.UseAdmModuleEdit.Name = "UseAdmModuleEdit";
            this.UseAdmModuleEdit.CheckStateChanged += new System.EventHandler(this.UseAdmModuleEdit_CheckStateChanged);
            // 
            // UseBrirenexModuleEdit
            // 
            this.UseBrirenexModuleEdit.AutoHeight = false;
            this.UseBrirenexModuleEdit.Name = "UseBrirenexModuleEdit";
            this.UseBrirenexModuleEdit.CheckStateChanged += new System.EventHandler(this.UseAdmModuleEdit_CheckStateChanged);
            // 
            // UseGLModuleEdit
            // 
            this.UseGLModuleEdit.AutoHeight = false;
            this.UseGLModuleEdit.Name = "UseGLModuleEdit";
            this.UseGLModuleEdit.CheckStateChanged += new System.EventHandler(this.UseAdmModuleEdit_CheckStateChanged);
            // 
            // BrirenexShowCustomerRefEdit
            // 
            this.BrirenexShowCustomerRefEdit.AutoHeight = false;
            this.BrirenexShowCustomerRefEdit.Name = "BrirenexShowCustomerRefEdit";
            this.BrirenexShowCustomerRefEdit.CheckStateChanged += new System.EventHandler(this.BrirenexShowCustomerRefEdit_CheckStateChanged);
            // 
            // BrirenexShowPartnerRefEdit
            // 
            this.BrirenexShowPartnerRefEdit.AutoHeight = false;
            this.BrirenexShowPartnerRefEdit.Name = "BrirenexShowPartnerRefEdit";
            this.BrirenexShowPartnerRefEdit.CheckStateChanged += new System.EventHandler(this.BrirenexShowPartnerRefEdit_CheckStateChanged);
            // 
            // BrirenexShowStatusEdit
            // 
            this.BrirenexShowStatusEdit.AutoHeight = false;
            this.BrirenexShowStatusEdit.Name = "BrirenexShowStatusEdit";
            this.BrirenexShowStatusEdit.CheckStateChanged += new System.EventHandler(this.BrirenexShowStatusEdit_CheckStateChanged);
            // 
            // colUseAdmModule
            // 
            this.colUseAdmModule.Name = "colUseAdmModule";
            this.colUseAdmModule.Properties.Caption = "Административен интерфейс";
            this.colUseAdmModule.Properties.FieldName = "UseAdmModule";
            this.colUseAdmModule.Properties.RowEdit = this.UseAdmModuleEdit;
            // 
            // colUseBrirenexModule
            // 
            this.colUseBrirenexModule.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.colBrirenexShowCustomerRef,
            this.colBrirenexShowPartnerRef,
            this.colBrirenexShowStatus});
            this.colUseBrirenexModule.Name = "colUseBrirenexModule";
            this.colUseBrirenexModule.Properties.Caption = "Достъп до транспотния модул";
            this.colUseBrirenexModule.Properties.FieldName = "UseBrirenexModule";
            this.colUseBrirenexModule.Properties.RowEdit = this.UseBrirenexModuleEdit;
            // 
            // colBrirenexShowCustomerRef
            // 
            this.colBrirenexShowCustomerRef.Name = "colBrirenexShowCustomerRef";
            this.colBrirenexShowCustomerRef.Properties.Caption = "Показвай референцията на клиента";
            this.colBrirenexShowCustomerRef.Properties.FieldName = "BrirenexShowCustomerRef";
            this.colBrirenexShowCustomerRef.Properties.RowEdit = this.BrirenexShowCustomerRefEdit;
            // 
            // colBrirenexShowPartnerRef
            // 
            this.colBrirenexShowPartnerRef.Name = "colBrirenexShowPartnerRef";
            this.colBrirenexShowPartnerRef.Properties.Caption = "Показвай референцията на партньора";
            this.colBrirenexShowPartnerRef.Properties.FieldName = "BrirenexShowPartnerRef";
            this.colBrirenexShowPartnerRef.Properties.RowEdit = this.BrirenexShowPartnerRefEdit;
            // 
            // colBrirenexShowStatus
            // 
            this.colBrirenexShowStatus.Name = "colBrirenexShowStatus";
            this.colBrirenexShowStatus.Properties.Caption = "Показвай статуса на пратките";
            this.colBrirenexShowStatus.Properties.FieldName = "BrirenexShowStatus";
            this.colBrirenexShowStatus.Properties.RowEdit = this.BrirenexShowStatusEdit;
            // 
            // colUseGLModule
            // 
            this.colUseGLModule.Name = "colUseGLModule";
            this.colUseGLModule.Properties.Caption = "Достъп до финансовия модул";
            this.colUseGLModule.Properties.FieldName = "UseGLModule";
            this.colUseGLModule.Properties.RowEdit = this.UseGLModuleEdit;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.loginsGrid);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1025, 723);
            this.xtraTabPage4.Text = "Потребители";
            // 
            // loginsGrid
            // 
            this.loginsGrid.DataSource = this.loginsBindingSource;
            this.loginsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loginsGrid.Location = new System.Drawing.Point(0, 0);
            this.loginsGrid.MainView = this.loginsView;
            this.loginsGrid.Name = "loginsGrid";
            this.loginsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.loginProcessEdit});
            this.loginsGrid.Size = new System.Drawing.Size(1025, 723);
            this.loginsGrid.TabIndex = 0;
            this.loginsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.loginsView});
            // 
            // loginsBindingSource
            // 
            this.loginsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LoginContainer);
            // 
            // loginsView
            // 
            this.loginsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDescription,
            this.colIsDisabled,
            this.colIsLocked,
            this.colEmployeeId,
            this.colIsInArchive});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsInArchive;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.loginsView.FormatRules.Add(gridFormatRule1);
            this.loginsView.GridControl = this.loginsGrid;
            this.loginsView.Name = "loginsView";
            this.loginsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.loginsView.OptionsView.EnableAppearanceEvenRow = true;
            this.loginsView.OptionsView.EnableAppearanceOddRow = true;
            this.loginsView.OptionsView.ShowGroupPanel = false;
            this.loginsView.OptionsView.ShowIndicator = false;
            this.loginsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.loginsView_MouseUp);
            // 
            // colName
            // 
            this.colName.Caption = "Потребителско име";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 269;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Име";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 1012;
            // 
            // colIsDisabled
            // 
            this.colIsDisabled.Caption = "D";
            this.colIsDisabled.FieldName = "IsDisabled";
            this.colIsDisabled.Name = "colIsDisabled";
            this.colIsDisabled.OptionsColumn.AllowEdit = false;
            this.colIsDisabled.OptionsColumn.FixedWidth = true;
            this.colIsDisabled.OptionsColumn.ReadOnly = true;
            this.colIsDisabled.Visible = true;
            this.colIsDisabled.VisibleIndex = 2;
            this.colIsDisabled.Width = 30;
            // 
            // colIsLocked
            // 
            this.colIsLocked.Caption = "L";
            this.colIsLocked.FieldName = "IsLocked";
            this.colIsLocked.Name = "colIsLocked";
            this.colIsLocked.OptionsColumn.AllowEdit = false;
            this.colIsLocked.OptionsColumn.FixedWidth = true;
            this.colIsLocked.OptionsColumn.ReadOnly = true;
            this.colIsLocked.Visible = true;
            this.colIsLocked.VisibleIndex = 3;
            this.colIsLocked.Width = 30;
            // 
            // colEmployeeId
            // 
            this.colEmployeeId.Caption = " ";
            this.colEmployeeId.ColumnEdit = this.loginProcessEdit;
            this.colEmployeeId.FieldName = "EmployeeId";
            this.colEmployeeId.Name = "colEmployeeId";
            this.colEmployeeId.OptionsColumn.FixedWidth = true;
            this.colEmployeeId.Visible = true;
            this.colEmployeeId.VisibleIndex = 4;
            // 
            // loginProcessEdit
            // 
            this.loginProcessEdit.AutoHeight = false;
            this.loginProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.loginProcessEdit.Name = "loginProcessEdit";
            this.loginProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.loginProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.loginProcessEdit_ButtonClick);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.webProtalMainRoleConfigSubjectsGrid);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1025, 723);
            this.xtraTabPage5.Text = "Допълнителни фирми";
            // 
            // webProtalMainRoleConfigSubjectsGrid
            // 
            this.webProtalMainRoleConfigSubjectsGrid.DataSource = this.subjectsBindingSource;
            this.webProtalMainRoleConfigSubjectsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webProtalMainRoleConfigSubjectsGrid.Location = new System.Drawing.Point(0, 0);
            this.webProtalMainRoleConfigSubjectsGrid.MainView = this.webProtalMainRoleConfigSubjectsView;
            this.webProtalMainRoleConfigSubjectsGrid.Name = "webProtalMainRoleConfigSubjectsGrid";
            this.webProtalMainRoleConfigSubjectsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.webProtalMainRoleConfigSubjectsGrid.Size = new System.Drawing.Size(1025, 723);
            this.webProtalMainRoleConfigSubjectsGrid.TabIndex = 2;
            this.webProtalMainRoleConfigSubjectsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.webProtalMainRoleConfigSubjectsView});
            // 
            // subjectsBindingSource
            // 
            this.subjectsBindingSource.DataMember = "Subjects";
            this.subjectsBindingSource.DataSource = this.webProtalMainRoleConfigBindingSource;
            // 
            // webProtalMainRoleConfigBindingSource
            // 
            this.webProtalMainRoleConfigBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WebProtalMainRoleConfig);
            // 
            // webProtalMainRoleConfigSubjectsView
            // 
            this.webProtalMainRoleConfigSubjectsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubjectName,
            this.colProcess});
            this.webProtalMainRoleConfigSubjectsView.GridControl = this.webProtalMainRoleConfigSubjectsGrid;
            this.webProtalMainRoleConfigSubjectsView.Name = "webProtalMainRoleConfigSubjectsView";
            this.webProtalMainRoleConfigSubjectsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.webProtalMainRoleConfigSubjectsView.OptionsView.EnableAppearanceEvenRow = true;
            this.webProtalMainRoleConfigSubjectsView.OptionsView.EnableAppearanceOddRow = true;
            this.webProtalMainRoleConfigSubjectsView.OptionsView.ShowColumnHeaders = false;
            this.webProtalMainRoleConfigSubjectsView.OptionsView.ShowGroupPanel = false;
            this.webProtalMainRoleConfigSubjectsView.OptionsView.ShowIndicator = false;
            // 
            // colSubjectName
            // 
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.OptionsColumn.AllowEdit = false;
            this.colSubjectName.OptionsColumn.ReadOnly = true;
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 0;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 1;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Изтриване", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Controls.Add(this.xtraTabControl3);
            this.xtraTabPage6.Controls.Add(this.dataLayoutControl1);
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1025, 723);
            this.xtraTabPage6.Text = "Web API";
            // 
            // xtraTabControl3
            // 
            this.xtraTabControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl3.Location = new System.Drawing.Point(0, 43);
            this.xtraTabControl3.Name = "xtraTabControl3";
            this.xtraTabControl3.SelectedTabPage = this.xtraTabPage7;
            this.xtraTabControl3.Size = new System.Drawing.Size(1025, 680);
            this.xtraTabControl3.TabIndex = 1;
            this.xtraTabControl3.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage7,
            this.xtraTabPage8});
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage7.Controls.Add(this.dataLayoutControl2);
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1019, 652);
            this.xtraTabPage7.Text = "3PL склад";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 73);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.warehousesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.warehousePropsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1019, 579);
            this.splitContainerControl1.SplitterPosition = 276;
            this.splitContainerControl1.TabIndex = 2;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // warehousesGrid
            // 
            this.warehousesGrid.DataSource = this.warehousesBindingSource;
            this.warehousesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousesGrid.Location = new System.Drawing.Point(0, 0);
            this.warehousesGrid.MainView = this.warehousesView;
            this.warehousesGrid.MenuManager = this.bm;
            this.warehousesGrid.Name = "warehousesGrid";
            this.warehousesGrid.Size = new System.Drawing.Size(276, 579);
            this.warehousesGrid.TabIndex = 1;
            this.warehousesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehousesView});
            // 
            // warehousesBindingSource
            // 
            this.warehousesBindingSource.DataMember = "Warehouses";
            this.warehousesBindingSource.DataSource = this.webApiRoleConfigWmsBindingSource;
            // 
            // webApiRoleConfigWmsBindingSource
            // 
            this.webApiRoleConfigWmsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WebApiRoleConfigWms);
            // 
            // warehousesView
            // 
            this.warehousesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseId,
            this.colWarehouseName});
            this.warehousesView.GridControl = this.warehousesGrid;
            this.warehousesView.Name = "warehousesView";
            this.warehousesView.OptionsView.ShowGroupPanel = false;
            this.warehousesView.OptionsView.ShowIndicator = false;
            // 
            // colWarehouseId
            // 
            this.colWarehouseId.Caption = "Id";
            this.colWarehouseId.FieldName = "WarehouseId";
            this.colWarehouseId.Name = "colWarehouseId";
            this.colWarehouseId.OptionsColumn.AllowEdit = false;
            this.colWarehouseId.OptionsColumn.FixedWidth = true;
            this.colWarehouseId.OptionsColumn.ReadOnly = true;
            this.colWarehouseId.Visible = true;
            this.colWarehouseId.VisibleIndex = 0;
            this.colWarehouseId.Width = 40;
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "Име";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.AllowEdit = false;
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 1;
            this.colWarehouseName.Width = 200;
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditLogin,
            this.btnDeactivateLogin,
            this.btnActivateLogin,
            this.btnChangePassword});
            this.bm.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1037, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 854);
            this.barDockControlBottom.Size = new System.Drawing.Size(1037, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 854);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1037, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 854);
            // 
            // btnEditLogin
            // 
            this.btnEditLogin.Caption = "Редактиране";
            this.btnEditLogin.Id = 0;
            this.btnEditLogin.Name = "btnEditLogin";
            this.btnEditLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditLogin_ItemClick);
            // 
            // btnDeactivateLogin
            // 
            this.btnDeactivateLogin.Caption = "Деактивиране";
            this.btnDeactivateLogin.Id = 1;
            this.btnDeactivateLogin.Name = "btnDeactivateLogin";
            this.btnDeactivateLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeactivateLogin_ItemClick);
            // 
            // btnActivateLogin
            // 
            this.btnActivateLogin.Caption = "Активиране";
            this.btnActivateLogin.Id = 2;
            this.btnActivateLogin.Name = "btnActivateLogin";
            this.btnActivateLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateLogin_ItemClick);
            // 
            // btnChangePassword
            // 
            this.btnChangePassword.Caption = "Смяна на паролата";
            this.btnChangePassword.Id = 3;
            this.btnChangePassword.Name = "btnChangePassword";
            this.btnChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnChangePassword_ItemClick);
            // 
            // warehousePropsGrid
            // 
            this.warehousePropsGrid.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.warehousePropsGrid.DataSource = this.warehousesBindingSource;
            this.warehousePropsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousePropsGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.warehousePropsGrid.Location = new System.Drawing.Point(0, 0);
            this.warehousePropsGrid.Name = "warehousePropsGrid";
            this.warehousePropsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.DeliveryOrderPrimaryFilterEdit,
            this.DeliveryDocumentPrimaryFilterEdit,
            this.SkuPrimaryFilterEdit,
            this.PickingOrderPrimaryFilterEdit,
            this.PickingDocumentPrimaryFilterEdit,
            this.SkuImportPermittedEdit,
            this.DoImportPermittedEdit,
            this.DdImportPermittedEdit,
            this.InventoryReportPermittedEdit,
            this.PoImportPermittedEdit,
            this.PdImportPermittedEdit,
            this.WarehouseCodeEdit,
            this.SaveDeliveryDocumentAsOrderEdit,
            this.SavePickingDocumentAsOrderEdit,
            this.ddUniqueByUsrFieldEdit,
            this.ddUniqueUsrFieldIndexEdit,
            this.pdUniqueByUsrFieldEdit,
            this.pdUniqueUsrFieldIndexEdit});
            this.warehousePropsGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowWarehouseCode,
            this.rowSkuImportPermitted,
            this.rowDoImportPermitted,
            this.rowDdImportPermitted,
            this.rowInventoryReportPermitted,
            this.rowPoImportPermitted,
            this.rowPdImportPermitted,
            this.rowDeliveryOrderPrimaryFilterName,
            this.rowDeliveryOrderPrimaryFilter,
            this.rowDeliveryDocumentPrimaryFilterName,
            this.rowDeliveryDocumentPrimaryFilter,
            this.rowSkuPrimaryFilterName,
            this.rowSkuPrimaryFilter,
            this.rowPickingOrderPrimaryFilterName,
            this.rowPickingOrderPrimaryFilter,
            this.rowPickingDocumentPrimaryFilterName,
            this.rowPickingDocumentPrimaryFilter,
            this.rowSaveDeliveryDocumentAsOrder,
            this.rowSavePickingDocumentAsOrder,
            this.rowDdUniqueByUsrField,
            this.rowDdUniqueUsrFieldIndex,
            this.rowPdUniqueByUsrField,
            this.rowPdUniqueUsrFieldIndex});
            this.warehousePropsGrid.Size = new System.Drawing.Size(738, 579);
            this.warehousePropsGrid.TabIndex = 0;
            // 
            // DeliveryOrderPrimaryFilterEdit
            // 
            this.DeliveryOrderPrimaryFilterEdit.AutoHeight = false;
            this.DeliveryOrderPrimaryFilterEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DeliveryOrderPrimaryFilterEdit.Name = "DeliveryOrderPrimaryFilterEdit";
            this.DeliveryOrderPrimaryFilterEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DeliveryOrderPrimaryFilterEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DeliveryOrderPrimaryFilterEdit_ButtonClick);
            // 
            // DeliveryDocumentPrimaryFilterEdit
            // 
            this.DeliveryDocumentPrimaryFilterEdit.AutoHeight = false;
            this.DeliveryDocumentPrimaryFilterEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.DeliveryDocumentPrimaryFilterEdit.Name = "DeliveryDocumentPrimaryFilterEdit";
            this.DeliveryDocumentPrimaryFilterEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.DeliveryDocumentPrimaryFilterEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DeliveryDocumentPrimaryFilterEdit_ButtonClick);
            // 
            // SkuPrimaryFilterEdit
            // 
            this.SkuPrimaryFilterEdit.AutoHeight = false;
            this.SkuPrimaryFilterEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.SkuPrimaryFilterEdit.Name = "SkuPrimaryFilterEdit";
            this.SkuPrimaryFilterEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.SkuPrimaryFilterEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.SkuPrimaryFilterEdit_ButtonClick);
            // 
            // PickingOrderPrimaryFilterEdit
            // 
            this.PickingOrderPrimaryFilterEdit.AutoHeight = false;
            this.PickingOrderPrimaryFilterEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PickingOrderPrimaryFilterEdit.Name = "PickingOrderPrimaryFilterEdit";
            this.PickingOrderPrimaryFilterEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PickingOrderPrimaryFilterEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickingOrderPrimaryFilterEdit_ButtonClick);
            // 
            // PickingDocumentPrimaryFilterEdit
            // 
            this.PickingDocumentPrimaryFilterEdit.AutoHeight = false;
            this.PickingDocumentPrimaryFilterEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.PickingDocumentPrimaryFilterEdit.Name = "PickingDocumentPrimaryFilterEdit";
            this.PickingDocumentPrimaryFilterEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.PickingDocumentPrimaryFilterEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.PickingDocumentPrimaryFilterEdit_ButtonClick);
            // 
            // SkuImportPermittedEdit
            // 
            this.SkuImportPermittedEdit.AutoHeight = false;
            this.SkuImportPermittedEdit.Name = "SkuImportPermittedEdit";
            this.SkuImportPermittedEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // DoImportPermittedEdit
            // 
            this.DoImportPermittedEdit.AutoHeight = false;
            this.DoImportPermittedEdit.Name = "DoImportPermittedEdit";
            this.DoImportPermittedEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // DdImportPermittedEdit
            // 
            this.DdImportPermittedEdit.AutoHeight = false;
            this.DdImportPermittedEdit.Name = "DdImportPermittedEdit";
            this.DdImportPermittedEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // InventoryReportPermittedEdit
            // 
            this.InventoryReportPermittedEdit.AutoHeight = false;
            this.InventoryReportPermittedEdit.Name = "InventoryReportPermittedEdit";
            this.InventoryReportPermittedEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // PoImportPermittedEdit
            // 
            this.PoImportPermittedEdit.AutoHeight = false;
            this.PoImportPermittedEdit.Name = "PoImportPermittedEdit";
            this.PoImportPermittedEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // PdImportPermittedEdit
            // 
            this.PdImportPermittedEdit.AutoHeight = false;
            this.PdImportPermittedEdit.Name = "PdImportPermittedEdit";
            this.PdImportPermittedEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // WarehouseCodeEdit
            // 
            this.WarehouseCodeEdit.AutoHeight = false;
            this.WarehouseCodeEdit.Name = "WarehouseCodeEdit";
            this.WarehouseCodeEdit.Leave += new System.EventHandler(this.WarehouseCodeEdit_Leave);
            // 
            // SaveDeliveryDocumentAsOrderEdit
            // 
            this.SaveDeliveryDocumentAsOrderEdit.AutoHeight = false;
            this.SaveDeliveryDocumentAsOrderEdit.Name = "SaveDeliveryDocumentAsOrderEdit";
            this.SaveDeliveryDocumentAsOrderEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // SavePickingDocumentAsOrderEdit
            // 
            this.SavePickingDocumentAsOrderEdit.AutoHeight = false;
            this.SavePickingDocumentAsOrderEdit.Name = "SavePickingDocumentAsOrderEdit";
            this.SavePickingDocumentAsOrderEdit.CheckedChanged += new System.EventHandler(this.SkuImportPermittedEdit_CheckedChanged);
            // 
            // ddUniqueByUsrFieldEdit
            // 
            this.ddUniqueByUsrFieldEdit.AutoHeight = false;
            this.ddUniqueByUsrFieldEdit.Name = "ddUniqueByUsrFieldEdit";
            this.ddUniqueByUsrFieldEdit.CheckedChanged += new System.EventHandler(this.ddUniqueByUsrFieldEdit_CheckedChanged);
            // 
            // ddUniqueUsrFieldIndexEdit
            // 
            this.ddUniqueUsrFieldIndexEdit.AutoHeight = false;
            this.ddUniqueUsrFieldIndexEdit.Name = "ddUniqueUsrFieldIndexEdit";
            this.ddUniqueUsrFieldIndexEdit.EditValueChanged += new System.EventHandler(this.ddUniqueUsrFieldIndexEdit_EditValueChanged);
            // 
            // pdUniqueByUsrFieldEdit
            // 
            this.pdUniqueByUsrFieldEdit.AutoHeight = false;
            this.pdUniqueByUsrFieldEdit.Name = "pdUniqueByUsrFieldEdit";
            this.pdUniqueByUsrFieldEdit.CheckedChanged += new System.EventHandler(this.pdUniqueByUsrFieldEdit_CheckedChanged);
            // 
            // pdUniqueUsrFieldIndexEdit
            // 
            this.pdUniqueUsrFieldIndexEdit.AutoHeight = false;
            this.pdUniqueUsrFieldIndexEdit.Name = "pdUniqueUsrFieldIndexEdit";
            this.pdUniqueUsrFieldIndexEdit.EditValueChanged += new System.EventHandler(this.pdUniqueUsrFieldIndexEdit_EditValueChanged);
            // 
            // rowWarehouseCode
            // 
            this.rowWarehouseCode.Name = "rowWarehouseCode";
            this.rowWarehouseCode.Properties.Caption = "API код";
            this.rowWarehouseCode.Properties.FieldName = "WarehouseCode";
            this.rowWarehouseCode.Properties.RowEdit = this.WarehouseCodeEdit;
            this.rowWarehouseCode.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // rowSkuImportPermitted
            // 
            this.rowSkuImportPermitted.Name = "rowSkuImportPermitted";
            this.rowSkuImportPermitted.Properties.Caption = "Разрешен е импорт на артикулна номенклатура";
            this.rowSkuImportPermitted.Properties.FieldName = "SkuImportPermitted";
            this.rowSkuImportPermitted.Properties.RowEdit = this.SkuImportPermittedEdit;
            // 
            // rowDoImportPermitted
            // 
            this.rowDoImportPermitted.Name = "rowDoImportPermitted";
            this.rowDoImportPermitted.Properties.Caption = "Разрешен е импорт на поръчки за доставка";
            this.rowDoImportPermitted.Properties.FieldName = "DoImportPermitted";
            this.rowDoImportPermitted.Properties.RowEdit = this.DoImportPermittedEdit;
            // 
            // rowDdImportPermitted
            // 
            this.rowDdImportPermitted.Name = "rowDdImportPermitted";
            this.rowDdImportPermitted.Properties.Caption = "Разрешен е импорт на документи за доставка";
            this.rowDdImportPermitted.Properties.FieldName = "DdImportPermitted";
            this.rowDdImportPermitted.Properties.RowEdit = this.DdImportPermittedEdit;
            // 
            // rowInventoryReportPermitted
            // 
            this.rowInventoryReportPermitted.Name = "rowInventoryReportPermitted";
            this.rowInventoryReportPermitted.Properties.Caption = "Разрешено е правенето на справка за складова наличност";
            this.rowInventoryReportPermitted.Properties.FieldName = "InventoryReportPermitted";
            this.rowInventoryReportPermitted.Properties.RowEdit = this.InventoryReportPermittedEdit;
            // 
            // rowPoImportPermitted
            // 
            this.rowPoImportPermitted.Name = "rowPoImportPermitted";
            this.rowPoImportPermitted.Properties.Caption = "Разрешен е импорт на поръчки за експедиция";
            this.rowPoImportPermitted.Properties.FieldName = "PoImportPermitted";
            this.rowPoImportPermitted.Properties.RowEdit = this.PoImportPermittedEdit;
            // 
            // rowPdImportPermitted
            // 
            this.rowPdImportPermitted.Name = "rowPdImportPermitted";
            this.rowPdImportPermitted.Properties.Caption = "Разрешен е импорт на документи за експедиция";
            this.rowPdImportPermitted.Properties.FieldName = "PdImportPermitted";
            this.rowPdImportPermitted.Properties.RowEdit = this.PdImportPermittedEdit;
            // 
            // rowDeliveryOrderPrimaryFilterName
            // 
            this.rowDeliveryOrderPrimaryFilterName.Name = "rowDeliveryOrderPrimaryFilterName";
            this.rowDeliveryOrderPrimaryFilterName.Properties.Caption = "Филтър за импорт на поръчки за доставка";
            this.rowDeliveryOrderPrimaryFilterName.Properties.FieldName = "rowDeliveryOrderPrimaryFilterName0";
            this.rowDeliveryOrderPrimaryFilterName.Properties.RowEdit = this.DeliveryOrderPrimaryFilterEdit;
            this.rowDeliveryOrderPrimaryFilterName.Properties.UnboundExpression = "Iif(IsNull([DeliveryOrderPrimaryFilter]), 'Не е избран' , [DeliveryOrderPrimaryFilter.Name])";
            this.rowDeliveryOrderPrimaryFilterName.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // rowDeliveryOrderPrimaryFilter
            // 
            this.rowDeliveryOrderPrimaryFilter.Name = "rowDeliveryOrderPrimaryFilter";
            this.rowDeliveryOrderPrimaryFilter.Properties.Caption = "DeliveryOrderPrimaryFilter";
            this.rowDeliveryOrderPrimaryFilter.Properties.FieldName = "DeliveryOrderPrimaryFilter";
            this.rowDeliveryOrderPrimaryFilter.Visible = false;
            // 
            // rowDeliveryDocumentPrimaryFilterName
            // 
            this.rowDeliveryDocumentPrimaryFilterName.Name = "rowDeliveryDocumentPrimaryFilterName";
            this.rowDeliveryDocumentPrimaryFilterName.Properties.Caption = "Филтър за импорт на документи за доставка";
            this.rowDeliveryDocumentPrimaryFilterName.Properties.FieldName = "rowDeliveryDocumentPrimaryFilterName0";
            this.rowDeliveryDocumentPrimaryFilterName.Properties.RowEdit = this.DeliveryDocumentPrimaryFilterEdit;
            this.rowDeliveryDocumentPrimaryFilterName.Properties.UnboundExpression = "Iif(IsNull([DeliveryDocumentPrimaryFilter]), 'Не е избран' , [DeliveryDocumentPrimaryFilter.Name])";
            this.rowDeliveryDocumentPrimaryFilterName.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // rowDeliveryDocumentPrimaryFilter
            // 
            this.rowDeliveryDocumentPrimaryFilter.Name = "rowDeliveryDocumentPrimaryFilter";
            this.rowDeliveryDocumentPrimaryFilter.Properties.Caption = "DeliveryDocumentPrimaryFilter";
            this.rowDeliveryDocumentPrimaryFilter.Properties.FieldName = "DeliveryDocumentPrimaryFilter";
            this.rowDeliveryDocumentPrimaryFilter.Visible = false;
            // 
            // rowSkuPrimaryFilterName
            // 
            this.rowSkuPrimaryFilterName.Name = "rowSkuPrimaryFilterName";
            this.rowSkuPrimaryFilterName.Properties.Caption = "Филтър за импорт на артикулна номенклатура";
            this.rowSkuPrimaryFilterName.Properties.FieldName = "rowSkuPrimaryFilterName0";
            this.rowSkuPrimaryFilterName.Properties.RowEdit = this.SkuPrimaryFilterEdit;
            this.rowSkuPrimaryFilterName.Properties.UnboundExpression = "Iif(IsNull([SkuPrimaryFilter]), 'Не е избран' , [SkuPrimaryFilter.Name])";
            this.rowSkuPrimaryFilterName.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // rowSkuPrimaryFilter
            // 
            this.rowSkuPrimaryFilter.Name = "rowSkuPrimaryFilter";
            this.rowSkuPrimaryFilter.Properties.FieldName = "SkuPrimaryFilter";
            this.rowSkuPrimaryFilter.Visible = false;
            // 
            // rowPickingOrderPrimaryFilterName
            // 
            this.rowPickingOrderPrimaryFilterName.Name = "rowPickingOrderPrimaryFilterName";
            this.rowPickingOrderPrimaryFilterName.Properties.Caption = "Филтър за импорт на поръчки за експедиция";
            this.rowPickingOrderPrimaryFilterName.Properties.FieldName = "rowPickingOrderPrimaryFilterName0";
            this.rowPickingOrderPrimaryFilterName.Properties.RowEdit = this.PickingOrderPrimaryFilterEdit;
            this.rowPickingOrderPrimaryFilterName.Properties.UnboundExpression = "Iif(IsNull([PickingOrderPrimaryFilter]), 'Не е избран' , [PickingOrderPrimaryFilter.Name])";
            this.rowPickingOrderPrimaryFilterName.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // rowPickingOrderPrimaryFilter
            // 
            this.rowPickingOrderPrimaryFilter.Name = "rowPickingOrderPrimaryFilter";
            this.rowPickingOrderPrimaryFilter.Properties.Caption = "PickingOrderPrimaryFilter";
            this.rowPickingOrderPrimaryFilter.Properties.FieldName = "PickingOrderPrimaryFilter";
            this.rowPickingOrderPrimaryFilter.Visible = false;
            // 
            // rowPickingDocumentPrimaryFilterName
            // 
            this.rowPickingDocumentPrimaryFilterName.Name = "rowPickingDocumentPrimaryFilterName";
            this.rowPickingDocumentPrimaryFilterName.Properties.Caption = "Филтър за импорт на документи за експедиция";
            this.rowPickingDocumentPrimaryFilterName.Properties.FieldName = "rowPickingDocumentPrimaryFilterName0";
            this.rowPickingDocumentPrimaryFilterName.Properties.RowEdit = this.PickingDocumentPrimaryFilterEdit;
            this.rowPickingDocumentPrimaryFilterName.Properties.UnboundExpression = "Iif(IsNull([PickingDocumentPrimaryFilter]), 'Не е избран' , [PickingDocumentPrimaryFilter.Name])";
            this.rowPickingDocumentPrimaryFilterName.Properties.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // rowPickingDocumentPrimaryFilter
            // 
            this.rowPickingDocumentPrimaryFilter.Name = "rowPickingDocumentPrimaryFilter";
            this.rowPickingDocumentPrimaryFilter.Properties.Caption = "PickingDocumentPrimaryFilter";
            this.rowPickingDocumentPrimaryFilter.Properties.FieldName = "PickingDocumentPrimaryFilter";
            this.rowPickingDocumentPrimaryFilter.Visible = false;
            // 
            // rowSaveDeliveryDocumentAsOrder
            // 
            this.rowSaveDeliveryDocumentAsOrder.Name = "rowSaveDeliveryDocumentAsOrder";
            this.rowSaveDeliveryDocumentAsOrder.Properties.Caption = "Записвай документите за доставка като поръчки";
            this.rowSaveDeliveryDocumentAsOrder.Properties.FieldName = "SaveDeliveryDocumentAsOrder";
            this.rowSaveDeliveryDocumentAsOrder.Properties.RowEdit = this.SaveDeliveryDocumentAsOrderEdit;
            // 
            // rowSavePickingDocumentAsOrder
            // 
            this.rowSavePickingDocumentAsOrder.Name = "rowSavePickingDocumentAsOrder";
            this.rowSavePickingDocumentAsOrder.Properties.Caption = "Записвай документите за експедиция като поръчки";
            this.rowSavePickingDocumentAsOrder.Properties.FieldName = "SavePickingDocumentAsOrder";
            this.rowSavePickingDocumentAsOrder.Properties.RowEdit = this.SavePickingDocumentAsOrderEdit;
            // 
            // rowDdUniqueByUsrField
            // 
            this.rowDdUniqueByUsrField.Name = "rowDdUniqueByUsrField";
            this.rowDdUniqueByUsrField.Properties.Caption = "Уникалност на документ за доставка по потребителско поле";
            this.rowDdUniqueByUsrField.Properties.FieldName = "DdUniqueByUsrField";
            this.rowDdUniqueByUsrField.Properties.RowEdit = this.ddUniqueByUsrFieldEdit;
            // 
            // rowDdUniqueUsrFieldIndex
            // 
            this.rowDdUniqueUsrFieldIndex.Name = "rowDdUniqueUsrFieldIndex";
            this.rowDdUniqueUsrFieldIndex.Properties.Caption = "Поле №";
            this.rowDdUniqueUsrFieldIndex.Properties.FieldName = "DdUniqueUsrFieldIndex";
            this.rowDdUniqueUsrFieldIndex.Properties.RowEdit = this.ddUniqueUsrFieldIndexEdit;
            // 
            // rowPdUniqueByUsrField
            // 
            this.rowPdUniqueByUsrField.Name = "rowPdUniqueByUsrField";
            this.rowPdUniqueByUsrField.Properties.Caption = "Уникалност на документ за експедиране по потребителско поле";
            this.rowPdUniqueByUsrField.Properties.FieldName = "PdUniqueByUsrField";
            this.rowPdUniqueByUsrField.Properties.RowEdit = this.pdUniqueByUsrFieldEdit;
            // 
            // rowPdUniqueUsrFieldIndex
            // 
            this.rowPdUniqueUsrFieldIndex.Name = "rowPdUniqueUsrFieldIndex";
            this.rowPdUniqueUsrFieldIndex.Properties.Caption = "Поле №";
            this.rowPdUniqueUsrFieldIndex.Properties.FieldName = "PdUniqueUsrFieldIndex";
            this.rowPdUniqueUsrFieldIndex.Properties.RowEdit = this.pdUniqueUsrFieldIndexEdit;
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.AutoScroll = false;
            this.dataLayoutControl2.Controls.Add(this.checkEdit1);
            this.dataLayoutControl2.Controls.Add(this.WarehouseGroupIdSpinEdit);
            this.dataLayoutControl2.DataSource = this.webApiRoleConfigWmsBindingSource;
            this.dataLayoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl2.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl2.Root = this.layoutControlGroup4;
            this.dataLayoutControl2.Size = new System.Drawing.Size(1019, 73);
            this.dataLayoutControl2.TabIndex = 0;
            this.dataLayoutControl2.Text = "dataLayoutControl2";
            // 
            // checkEdit1
            // 
            this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.webApiRoleConfigWmsBindingSource, "IsApiEnabled", true));
            this.checkEdit1.Location = new System.Drawing.Point(12, 12);
            this.checkEdit1.MenuManager = this.bm;
            this.checkEdit1.Name = "checkEdit1";
            this.checkEdit1.Properties.Caption = "Разрешена";
            this.checkEdit1.Size = new System.Drawing.Size(995, 19);
            this.checkEdit1.StyleController = this.dataLayoutControl2;
            this.checkEdit1.TabIndex = 4;
            this.checkEdit1.CheckedChanged += new System.EventHandler(this.IsApiEnabledCheckEdit_CheckedChanged);
            // 
            // WarehouseGroupIdSpinEdit
            // 
            this.WarehouseGroupIdSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.webApiRoleConfigWmsBindingSource, "WarehouseGroupId", true));
            this.WarehouseGroupIdSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WarehouseGroupIdSpinEdit.Location = new System.Drawing.Point(97, 35);
            this.WarehouseGroupIdSpinEdit.MenuManager = this.bm;
            this.WarehouseGroupIdSpinEdit.Name = "WarehouseGroupIdSpinEdit";
            this.WarehouseGroupIdSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WarehouseGroupIdSpinEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.WarehouseGroupIdSpinEdit.Properties.DataSource = this.warehouseGroupsBindingSource;
            this.WarehouseGroupIdSpinEdit.Properties.DisplayMember = "Name";
            this.WarehouseGroupIdSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.WarehouseGroupIdSpinEdit.Properties.NullText = "";
            this.WarehouseGroupIdSpinEdit.Properties.ShowHeader = false;
            this.WarehouseGroupIdSpinEdit.Properties.ValueMember = "WarehouseGroupId";
            this.WarehouseGroupIdSpinEdit.Size = new System.Drawing.Size(910, 20);
            this.WarehouseGroupIdSpinEdit.StyleController = this.dataLayoutControl2;
            this.WarehouseGroupIdSpinEdit.TabIndex = 5;
            this.WarehouseGroupIdSpinEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.WarehouseGroupIdSpinEdit_CloseUp);
            this.WarehouseGroupIdSpinEdit.EditValueChanged += new System.EventHandler(this.WarehouseGroupIdSpinEdit_EditValueChanged);
            // 
            // warehouseGroupsBindingSource
            // 
            this.warehouseGroupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseGroupContainer);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup5});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1019, 73);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AllowDrawBackground = false;
            this.layoutControlGroup5.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.ItemForWarehouseGroupId});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "autoGeneratedGroup0";
            this.layoutControlGroup5.Size = new System.Drawing.Size(999, 53);
            this.layoutControlGroup5.Text = "autoGeneratedGroup0";
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.checkEdit1;
            this.layoutControlItem2.CustomizationFormText = " Разрешена";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "ItemForIsApiEnabled";
            this.layoutControlItem2.Size = new System.Drawing.Size(999, 23);
            this.layoutControlItem2.Text = " Разрешена";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;
            // 
            // ItemForWarehouseGroupId
            // 
            this.ItemForWarehouseGroupId.Control = this.WarehouseGroupIdSpinEdit;
            this.ItemForWarehouseGroupId.CustomizationFormText = "Складова група";
            this.ItemForWarehouseGroupId.Location = new System.Drawing.Point(0, 23);
            this.ItemForWarehouseGroupId.Name = "ItemForWarehouseGroupId";
            this.ItemForWarehouseGroupId.Size = new System.Drawing.Size(999, 30);
            this.ItemForWarehouseGroupId.Text = "Складова група";
            this.ItemForWarehouseGroupId.TextSize = new System.Drawing.Size(82, 13);
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Name = "xtraTabPage8";
            this.xtraTabPage8.PageVisible = false;
            this.xtraTabPage8.Size = new System.Drawing.Size(1019, 652);
            this.xtraTabPage8.Text = "xtraTabPage8";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.IsApiEnabledCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AuthorizedCheckEdit);
            this.dataLayoutControl1.DataSource = this.webApiRoleConfigBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup2;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1025, 43);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // IsApiEnabledCheckEdit
            // 
            this.IsApiEnabledCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.webApiRoleConfigBindingSource, "IsApiEnabled", true));
            this.IsApiEnabledCheckEdit.Location = new System.Drawing.Point(514, 12);
            this.IsApiEnabledCheckEdit.MenuManager = this.bm;
            this.IsApiEnabledCheckEdit.Name = "IsApiEnabledCheckEdit";
            this.IsApiEnabledCheckEdit.Properties.Caption = "Разрешена";
            this.IsApiEnabledCheckEdit.Size = new System.Drawing.Size(499, 19);
            this.IsApiEnabledCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsApiEnabledCheckEdit.TabIndex = 4;
            this.IsApiEnabledCheckEdit.CheckedChanged += new System.EventHandler(this.IsApiEnabledCheckEdit_CheckedChanged);
            // 
            // webApiRoleConfigBindingSource
            // 
            this.webApiRoleConfigBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WebApiRoleConfig);
            // 
            // AuthorizedCheckEdit
            // 
            this.AuthorizedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.webApiRoleConfigBindingSource, "Authorized", true));
            this.AuthorizedCheckEdit.Location = new System.Drawing.Point(12, 12);
            this.AuthorizedCheckEdit.MenuManager = this.bm;
            this.AuthorizedCheckEdit.Name = "AuthorizedCheckEdit";
            this.AuthorizedCheckEdit.Properties.Caption = "Оторизирана";
            this.AuthorizedCheckEdit.Size = new System.Drawing.Size(498, 19);
            this.AuthorizedCheckEdit.StyleController = this.dataLayoutControl1;
            this.AuthorizedCheckEdit.TabIndex = 5;
            this.AuthorizedCheckEdit.CheckedChanged += new System.EventHandler(this.AuthorizedCheckEdit_CheckedChanged);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1025, 43);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AllowDrawBackground = false;
            this.layoutControlGroup3.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsApiEnabled,
            this.ItemForAuthorized});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "autoGeneratedGroup0";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1005, 23);
            this.layoutControlGroup3.Text = "autoGeneratedGroup0";
            // 
            // ItemForIsApiEnabled
            // 
            this.ItemForIsApiEnabled.Control = this.IsApiEnabledCheckEdit;
            this.ItemForIsApiEnabled.CustomizationFormText = "Разрешена";
            this.ItemForIsApiEnabled.Location = new System.Drawing.Point(502, 0);
            this.ItemForIsApiEnabled.Name = "ItemForIsApiEnabled";
            this.ItemForIsApiEnabled.Size = new System.Drawing.Size(503, 23);
            this.ItemForIsApiEnabled.Text = "Разрешена";
            this.ItemForIsApiEnabled.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsApiEnabled.TextVisible = false;
            // 
            // ItemForAuthorized
            // 
            this.ItemForAuthorized.Control = this.AuthorizedCheckEdit;
            this.ItemForAuthorized.CustomizationFormText = "Оторизация";
            this.ItemForAuthorized.Location = new System.Drawing.Point(0, 0);
            this.ItemForAuthorized.Name = "ItemForAuthorized";
            this.ItemForAuthorized.Size = new System.Drawing.Size(502, 23);
            this.ItemForAuthorized.Text = "Оторизация";
            this.ItemForAuthorized.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForAuthorized.TextVisible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.homeUrlEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 42);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1031, 33);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // homeUrlEdit
            // 
            this.homeUrlEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.webProtalMainRoleConfigBindingSource, "HomeUrl", true));
            this.homeUrlEdit.Location = new System.Drawing.Point(101, 5);
            this.homeUrlEdit.Name = "homeUrlEdit";
            this.homeUrlEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.homeUrlEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("HomePageName", "Home Page Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.homeUrlEdit.Properties.DataSource = this.webProtalHomePageLookupBindingSource;
            this.homeUrlEdit.Properties.DisplayMember = "HomePageName";
            this.homeUrlEdit.Properties.NullText = " ";
            this.homeUrlEdit.Properties.ShowHeader = false;
            this.homeUrlEdit.Properties.ValueMember = "HomePageUrl";
            this.homeUrlEdit.Size = new System.Drawing.Size(925, 20);
            this.homeUrlEdit.StyleController = this.layoutControl1;
            this.homeUrlEdit.TabIndex = 4;
            this.homeUrlEdit.EditValueChanged += new System.EventHandler(this.homeUrlEdit_EditValueChanged);
            // 
            // webProtalHomePageLookupBindingSource
            // 
            this.webProtalHomePageLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WebProtalMainRoleConfigHomePageItem);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1031, 33);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.homeUrlEdit;
            this.layoutControlItem1.CustomizationFormText = "Начална страница";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1031, 33);
            this.layoutControlItem1.Text = "Начална страница";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(93, 13);
            // 
            // titlePanel
            // 
            this.titlePanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.titlePanel.Controls.Add(this.titleLabel);
            this.titlePanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titlePanel.Location = new System.Drawing.Point(0, 0);
            this.titlePanel.Name = "titlePanel";
            this.titlePanel.Size = new System.Drawing.Size(1031, 42);
            this.titlePanel.TabIndex = 0;
            // 
            // titleLabel
            // 
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.titleLabel.Location = new System.Drawing.Point(0, 0);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Padding = new System.Windows.Forms.Padding(6);
            this.titleLabel.Size = new System.Drawing.Size(1031, 42);
            this.titleLabel.TabIndex = 0;
            this.titleLabel.Text = "Потребителски профил за web портала за клиенти";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1031, 826);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // processPopup
            // 
            this.processPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditLogin),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeactivateLogin, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivateLogin, true)});
            this.processPopup.Manager = this.bm;
            this.processPopup.Name = "processPopup";
            this.processPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.processPopup_BeforePopup);
            // 
            // WwwCustomerPortalConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WwwCustomerPortalConfigControl";
            this.Size = new System.Drawing.Size(1037, 854);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.permissionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseAdmModuleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseBrirenexModuleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UseGLModuleEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrirenexShowCustomerRefEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrirenexShowPartnerRefEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BrirenexShowStatusEdit)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loginsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginProcessEdit)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.webProtalMainRoleConfigSubjectsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.subjectsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webProtalMainRoleConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webProtalMainRoleConfigSubjectsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            this.xtraTabPage6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl3)).EndInit();
            this.xtraTabControl3.ResumeLayout(false);
            this.xtraTabPage7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webApiRoleConfigWmsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousePropsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryOrderPrimaryFilterEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentPrimaryFilterEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuPrimaryFilterEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingOrderPrimaryFilterEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingDocumentPrimaryFilterEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuImportPermittedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoImportPermittedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DdImportPermittedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InventoryReportPermittedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoImportPermittedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PdImportPermittedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseCodeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SaveDeliveryDocumentAsOrderEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SavePickingDocumentAsOrderEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUniqueByUsrFieldEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddUniqueUsrFieldIndexEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdUniqueByUsrFieldEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdUniqueUsrFieldIndexEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseGroupIdSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehouseGroupId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.IsApiEnabledCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webApiRoleConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AuthorizedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsApiEnabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAuthorized)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.homeUrlEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webProtalHomePageLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.titlePanel)).EndInit();
            this.titlePanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.processPopup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl titlePanel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit homeUrlEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl webProtalMainRoleConfigSubjectsGrid;
        private System.Windows.Forms.BindingSource webProtalMainRoleConfigBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView webProtalMainRoleConfigSubjectsView;
        private System.Windows.Forms.BindingSource subjectsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private System.Windows.Forms.BindingSource webProtalHomePageLookupBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraVerticalGrid.VGridControl permissionsGrid;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colUseAdmModule;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colUseBrirenexModule;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colUseGLModule;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit UseAdmModuleEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit UseBrirenexModuleEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit UseGLModuleEdit;
        private DevExpress.XtraGrid.GridControl loginsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView loginsView;
        private System.Windows.Forms.BindingSource loginsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDisabled;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocked;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit loginProcessEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu processPopup;
        private DevExpress.XtraBars.BarButtonItem btnEditLogin;
        private DevExpress.XtraBars.BarButtonItem btnDeactivateLogin;
        private DevExpress.XtraBars.BarButtonItem btnActivateLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colIsInArchive;
        private DevExpress.XtraBars.BarButtonItem btnChangePassword;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit BrirenexShowCustomerRefEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit BrirenexShowPartnerRefEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colBrirenexShowCustomerRef;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colBrirenexShowPartnerRef;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit BrirenexShowStatusEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colBrirenexShowStatus;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.GridControl warehousesGrid;
        private System.Windows.Forms.BindingSource warehousesBindingSource;
        private System.Windows.Forms.BindingSource webApiRoleConfigWmsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView warehousesView;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.CheckEdit checkEdit1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWarehouseGroupId;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.CheckEdit IsApiEnabledCheckEdit;
        private System.Windows.Forms.BindingSource webApiRoleConfigBindingSource;
        private DevExpress.XtraEditors.CheckEdit AuthorizedCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsApiEnabled;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAuthorized;
        private DevExpress.XtraEditors.LookUpEdit WarehouseGroupIdSpinEdit;
        private System.Windows.Forms.BindingSource warehouseGroupsBindingSource;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraVerticalGrid.VGridControl warehousePropsGrid;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit DeliveryOrderPrimaryFilterEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit DeliveryDocumentPrimaryFilterEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit SkuPrimaryFilterEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit PickingOrderPrimaryFilterEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit PickingDocumentPrimaryFilterEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWarehouseCode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSkuImportPermitted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoImportPermitted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdImportPermitted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInventoryReportPermitted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoImportPermitted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdImportPermitted;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeliveryOrderPrimaryFilterName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeliveryOrderPrimaryFilter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeliveryDocumentPrimaryFilterName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeliveryDocumentPrimaryFilter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSkuPrimaryFilterName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSkuPrimaryFilter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingOrderPrimaryFilterName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingOrderPrimaryFilter;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingDocumentPrimaryFilterName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickingDocumentPrimaryFilter;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit SkuImportPermittedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit DoImportPermittedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit DdImportPermittedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit InventoryReportPermittedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit PoImportPermittedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit PdImportPermittedEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit WarehouseCodeEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit SaveDeliveryDocumentAsOrderEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit SavePickingDocumentAsOrderEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSaveDeliveryDocumentAsOrder;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSavePickingDocumentAsOrder;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdUniqueByUsrField;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdUniqueUsrFieldIndex;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdUniqueByUsrField;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdUniqueUsrFieldIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ddUniqueByUsrFieldEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit ddUniqueUsrFieldIndexEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit pdUniqueByUsrFieldEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit pdUniqueUsrFieldIndexEdit;
    }
}
