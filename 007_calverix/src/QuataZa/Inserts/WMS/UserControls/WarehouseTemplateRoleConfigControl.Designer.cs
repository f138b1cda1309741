namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    partial class WarehouseTemplateRoleConfigControl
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.warehoseConfigRoleTemplateGrid = new DevExpress.XtraGrid.GridControl();
            this.warehoseConfigRoleTemplateBindingSource = new System.Windows.Forms.BindingSource();
            this.warehoseConfigRoleTemplateView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoleTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.warehouseRoleConfigGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.wmsWarehouseRoleConfigBindingSource = new System.Windows.Forms.BindingSource();
            this.rowDeliveryOrdersEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaNewEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaImportEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaExportEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaEditEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaDeliveryEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaCancelEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaCloseEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDoaActivateEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDeliveryDocumentsEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaNewEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaNewBlindDocumentEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaNewAdjustmentDocumentEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaImportEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaExportEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaEditEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaDeliveryEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaCancelEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowDdaActivateEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowInventoryEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaNewSku = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaImport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaExport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaEditSku = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaDeactivateSku = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaActivateSku = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaRelocateSku = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaNewBarcode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaEditBarcode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaDeleteBarcode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaArticleCatalog = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaLocationsMap = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaExternalInventoryCompare = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaPrintLabel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIaPrintEllerixLabel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupOrdersEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaNewDocument = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaNewTransfer = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaImport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaExport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaEdit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaProcess = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaCancel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaClose = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPoaActivate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionNew = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaNewDocumentDirect = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaNewAdjustmentDocumentEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaNewTransferDocument = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaNewTransferDocumentDirect = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaNewScrapDocument = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionImport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionExport = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionEdit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionProcess = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaReserveManual = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionPick = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionShip = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaShipPartial = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionCancel = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPickupDocumentsActionActivate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaExecShippingManager = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPdaTransportLabelFreeForm = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigRoleTemplateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigRoleTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigRoleTemplateView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseRoleConfigGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsWarehouseRoleConfigBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.warehoseConfigRoleTemplateGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.warehouseRoleConfigGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(710, 1032);
            this.splitContainerControl1.SplitterPosition = 251;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // warehoseConfigRoleTemplateGrid
            // 
            this.warehoseConfigRoleTemplateGrid.DataSource = this.warehoseConfigRoleTemplateBindingSource;
            this.warehoseConfigRoleTemplateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehoseConfigRoleTemplateGrid.Location = new System.Drawing.Point(0, 0);
            this.warehoseConfigRoleTemplateGrid.MainView = this.warehoseConfigRoleTemplateView;
            this.warehoseConfigRoleTemplateGrid.Name = "warehoseConfigRoleTemplateGrid";
            this.warehoseConfigRoleTemplateGrid.Size = new System.Drawing.Size(251, 1032);
            this.warehoseConfigRoleTemplateGrid.TabIndex = 0;
            this.warehoseConfigRoleTemplateGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehoseConfigRoleTemplateView});
            // 
            // warehoseConfigRoleTemplateBindingSource
            // 
            this.warehoseConfigRoleTemplateBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehoseConfigRoleTemplate);
            this.warehoseConfigRoleTemplateBindingSource.CurrentChanged += new System.EventHandler(this.warehoseConfigRoleTemplateBindingSource_CurrentChanged);
            // 
            // warehoseConfigRoleTemplateView
            // 
            this.warehoseConfigRoleTemplateView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRoleTitle});
            this.warehoseConfigRoleTemplateView.GridControl = this.warehoseConfigRoleTemplateGrid;
            this.warehoseConfigRoleTemplateView.Name = "warehoseConfigRoleTemplateView";
            this.warehoseConfigRoleTemplateView.OptionsBehavior.Editable = false;
            this.warehoseConfigRoleTemplateView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehoseConfigRoleTemplateView.OptionsView.EnableAppearanceEvenRow = true;
            this.warehoseConfigRoleTemplateView.OptionsView.EnableAppearanceOddRow = true;
            this.warehoseConfigRoleTemplateView.OptionsView.ShowDetailButtons = false;
            this.warehoseConfigRoleTemplateView.OptionsView.ShowGroupPanel = false;
            this.warehoseConfigRoleTemplateView.OptionsView.ShowIndicator = false;
            // 
            // colRoleTitle
            // 
            this.colRoleTitle.Caption = "Роли";
            this.colRoleTitle.FieldName = "RoleText";
            this.colRoleTitle.Name = "colRoleTitle";
            this.colRoleTitle.Visible = true;
            this.colRoleTitle.VisibleIndex = 0;
            // 
            // warehouseRoleConfigGrid
            // 
            this.warehouseRoleConfigGrid.Cursor = System.Windows.Forms.Cursors.SizeWE;
            this.warehouseRoleConfigGrid.CustomizationFormBounds = new System.Drawing.Rectangle(1430, 997, 210, 254);
            this.warehouseRoleConfigGrid.DataSource = this.wmsWarehouseRoleConfigBindingSource;
            this.warehouseRoleConfigGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouseRoleConfigGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.warehouseRoleConfigGrid.Location = new System.Drawing.Point(0, 0);
            this.warehouseRoleConfigGrid.Name = "warehouseRoleConfigGrid";
            this.warehouseRoleConfigGrid.OptionsView.ShowHorzLines = false;
            this.warehouseRoleConfigGrid.RecordWidth = 49;
            this.warehouseRoleConfigGrid.RowHeaderWidth = 151;
            this.warehouseRoleConfigGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDeliveryOrdersEnabled,
            this.rowDeliveryDocumentsEnabled,
            this.rowInventoryEnabled,
            this.rowPickupOrdersEnabled,
            this.rowPickupDocumentsEnabled});
            this.warehouseRoleConfigGrid.Size = new System.Drawing.Size(454, 1032);
            this.warehouseRoleConfigGrid.TabIndex = 0;
            // 
            // wmsWarehouseRoleConfigBindingSource
            // 
            this.wmsWarehouseRoleConfigBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsWarehouseRoleConfig);
            // 
            // rowDeliveryOrdersEnabled
            // 
            this.rowDeliveryOrdersEnabled.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDoaNewEnabled,
            this.rowDoaImportEnabled,
            this.rowDoaExportEnabled,
            this.rowDoaEditEnabled,
            this.rowDoaDeliveryEnabled,
            this.rowDoaCancelEnabled,
            this.rowDoaCloseEnabled,
            this.rowDoaActivateEnabled});
            this.rowDeliveryOrdersEnabled.Name = "rowDeliveryOrdersEnabled";
            this.rowDeliveryOrdersEnabled.Properties.Caption = "Поръчки за доставка";
            this.rowDeliveryOrdersEnabled.Properties.FieldName = "DeliveryOrdersEnabled";
            // 
            // rowDoaNewEnabled
            // 
            this.rowDoaNewEnabled.Name = "rowDoaNewEnabled";
            this.rowDoaNewEnabled.Properties.Caption = "Създаване на поръчка за доставка";
            this.rowDoaNewEnabled.Properties.FieldName = "DoaNewEnabled";
            // 
            // rowDoaImportEnabled
            // 
            this.rowDoaImportEnabled.Name = "rowDoaImportEnabled";
            this.rowDoaImportEnabled.Properties.Caption = "Импорт на поръчки за доставка";
            this.rowDoaImportEnabled.Properties.FieldName = "DoaImportEnabled";
            // 
            // rowDoaExportEnabled
            // 
            this.rowDoaExportEnabled.Name = "rowDoaExportEnabled";
            this.rowDoaExportEnabled.Properties.Caption = "Експорт на поръчки за доставка";
            this.rowDoaExportEnabled.Properties.FieldName = "DoaExportEnabled";
            // 
            // rowDoaEditEnabled
            // 
            this.rowDoaEditEnabled.Name = "rowDoaEditEnabled";
            this.rowDoaEditEnabled.Properties.Caption = "Редактиране на поръчка за доставка";
            this.rowDoaEditEnabled.Properties.FieldName = "DoaEditEnabled";
            // 
            // rowDoaDeliveryEnabled
            // 
            this.rowDoaDeliveryEnabled.Name = "rowDoaDeliveryEnabled";
            this.rowDoaDeliveryEnabled.Properties.Caption = "Приемане по поръчка за доставка";
            this.rowDoaDeliveryEnabled.Properties.FieldName = "DoaDeliveryEnabled";
            // 
            // rowDoaCancelEnabled
            // 
            this.rowDoaCancelEnabled.Name = "rowDoaCancelEnabled";
            this.rowDoaCancelEnabled.Properties.Caption = "Анулиране на поръчка за доставка";
            this.rowDoaCancelEnabled.Properties.FieldName = "DoaCancelEnabled";
            // 
            // rowDoaCloseEnabled
            // 
            this.rowDoaCloseEnabled.Name = "rowDoaCloseEnabled";
            this.rowDoaCloseEnabled.Properties.Caption = "Закриване на поръчка за доставка";
            this.rowDoaCloseEnabled.Properties.FieldName = "DoaCloseEnabled";
            // 
            // rowDoaActivateEnabled
            // 
            this.rowDoaActivateEnabled.Name = "rowDoaActivateEnabled";
            this.rowDoaActivateEnabled.Properties.Caption = "Активиране на поръчка за доставка";
            this.rowDoaActivateEnabled.Properties.FieldName = "DoaActivateEnabled";
            // 
            // rowDeliveryDocumentsEnabled
            // 
            this.rowDeliveryDocumentsEnabled.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowDdaNewEnabled,
            this.rowDdaNewBlindDocumentEnabled,
            this.rowDdaNewAdjustmentDocumentEnabled,
            this.rowDdaImportEnabled,
            this.rowDdaExportEnabled,
            this.rowDdaEditEnabled,
            this.rowDdaDeliveryEnabled,
            this.rowDdaCancelEnabled,
            this.rowDdaActivateEnabled});
            this.rowDeliveryDocumentsEnabled.Name = "rowDeliveryDocumentsEnabled";
            this.rowDeliveryDocumentsEnabled.Properties.Caption = "Документи за доставка";
            this.rowDeliveryDocumentsEnabled.Properties.FieldName = "DeliveryDocumentsEnabled";
            // 
            // rowDdaNewEnabled
            // 
            this.rowDdaNewEnabled.Name = "rowDdaNewEnabled";
            this.rowDdaNewEnabled.Properties.Caption = "Създаване на документ за доставка";
            this.rowDdaNewEnabled.Properties.FieldName = "DdaNewDocumentEnabled";
            // 
            // rowDdaNewBlindDocumentEnabled
            // 
            this.rowDdaNewBlindDocumentEnabled.Name = "rowDdaNewBlindDocumentEnabled";
            this.rowDdaNewBlindDocumentEnabled.Properties.Caption = "Създаване на документ от изброяване";
            this.rowDdaNewBlindDocumentEnabled.Properties.FieldName = "DdaNewBlindDocumentEnabled";
            // 
            // rowDdaNewAdjustmentDocumentEnabled
            // 
            this.rowDdaNewAdjustmentDocumentEnabled.Height = 16;
            this.rowDdaNewAdjustmentDocumentEnabled.Name = "rowDdaNewAdjustmentDocumentEnabled";
            this.rowDdaNewAdjustmentDocumentEnabled.Properties.Caption = "Създаване на нов документ за корекция";
            this.rowDdaNewAdjustmentDocumentEnabled.Properties.FieldName = "DdaNewAdjustmentDocumentEnabled";
            // 
            // rowDdaImportEnabled
            // 
            this.rowDdaImportEnabled.Name = "rowDdaImportEnabled";
            this.rowDdaImportEnabled.Properties.Caption = "Импорт на документи за доставка";
            this.rowDdaImportEnabled.Properties.FieldName = "DdaImportEnabled";
            // 
            // rowDdaExportEnabled
            // 
            this.rowDdaExportEnabled.Name = "rowDdaExportEnabled";
            this.rowDdaExportEnabled.Properties.Caption = "Експорт на документи за доставка";
            this.rowDdaExportEnabled.Properties.FieldName = "DdaExportEnabled";
            // 
            // rowDdaEditEnabled
            // 
            this.rowDdaEditEnabled.Name = "rowDdaEditEnabled";
            this.rowDdaEditEnabled.Properties.Caption = "Редактиране на документ за доставка";
            this.rowDdaEditEnabled.Properties.FieldName = "DdaEditEnabled";
            // 
            // rowDdaDeliveryEnabled
            // 
            this.rowDdaDeliveryEnabled.Name = "rowDdaDeliveryEnabled";
            this.rowDdaDeliveryEnabled.Properties.Caption = "Приемане по документ за доставка";
            this.rowDdaDeliveryEnabled.Properties.FieldName = "DdaDeliveryEnabled";
            // 
            // rowDdaCancelEnabled
            // 
            this.rowDdaCancelEnabled.Name = "rowDdaCancelEnabled";
            this.rowDdaCancelEnabled.Properties.Caption = "Анулиране на документ за доставка";
            this.rowDdaCancelEnabled.Properties.FieldName = "DdaCancelEnabled";
            // 
            // rowDdaActivateEnabled
            // 
            this.rowDdaActivateEnabled.Name = "rowDdaActivateEnabled";
            this.rowDdaActivateEnabled.Properties.Caption = "Активиране на документ за доставка";
            this.rowDdaActivateEnabled.Properties.FieldName = "DdaActivateEnabled";
            // 
            // rowInventoryEnabled
            // 
            this.rowInventoryEnabled.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowIaNewSku,
            this.rowIaImport,
            this.rowIaExport,
            this.rowIaEditSku,
            this.rowIaDeactivateSku,
            this.rowIaActivateSku,
            this.rowIaRelocateSku,
            this.rowIaNewBarcode,
            this.rowIaEditBarcode,
            this.rowIaDeleteBarcode,
            this.rowIaArticleCatalog,
            this.rowIaLocationsMap,
            this.rowIaExternalInventoryCompare,
            this.rowIaPrintLabel,
            this.rowIaPrintEllerixLabel});
            this.rowInventoryEnabled.Name = "rowInventoryEnabled";
            this.rowInventoryEnabled.Properties.Caption = "Наличност";
            this.rowInventoryEnabled.Properties.FieldName = "InventoryEnabled";
            // 
            // rowIaNewSku
            // 
            this.rowIaNewSku.Name = "rowIaNewSku";
            this.rowIaNewSku.Properties.Caption = "Създаване на артикул";
            this.rowIaNewSku.Properties.FieldName = "IaNewSku";
            // 
            // rowIaImport
            // 
            this.rowIaImport.Name = "rowIaImport";
            this.rowIaImport.Properties.Caption = "Импорт на артикули";
            this.rowIaImport.Properties.FieldName = "IaImport";
            // 
            // rowIaExport
            // 
            this.rowIaExport.Name = "rowIaExport";
            this.rowIaExport.Properties.Caption = "Експорт на арикули";
            this.rowIaExport.Properties.FieldName = "IaExport";
            // 
            // rowIaEditSku
            // 
            this.rowIaEditSku.Name = "rowIaEditSku";
            this.rowIaEditSku.Properties.Caption = "Редактиране на артикул";
            this.rowIaEditSku.Properties.FieldName = "IaEditSku";
            // 
            // rowIaDeactivateSku
            // 
            this.rowIaDeactivateSku.Name = "rowIaDeactivateSku";
            this.rowIaDeactivateSku.Properties.Caption = "Деактивиране на артикул";
            this.rowIaDeactivateSku.Properties.FieldName = "IaDeactivateSku";
            // 
            // rowIaActivateSku
            // 
            this.rowIaActivateSku.Name = "rowIaActivateSku";
            this.rowIaActivateSku.Properties.Caption = "Активиране на артикул";
            this.rowIaActivateSku.Properties.FieldName = "IaActivateSku";
            // 
            // rowIaRelocateSku
            // 
            this.rowIaRelocateSku.Name = "rowIaRelocateSku";
            this.rowIaRelocateSku.Properties.Caption = "Преадресиране";
            this.rowIaRelocateSku.Properties.FieldName = "IaRelocateSku";
            // 
            // rowIaNewBarcode
            // 
            this.rowIaNewBarcode.Name = "rowIaNewBarcode";
            this.rowIaNewBarcode.Properties.Caption = "Създаване на баркод";
            this.rowIaNewBarcode.Properties.FieldName = "IaNewBarcode";
            // 
            // rowIaEditBarcode
            // 
            this.rowIaEditBarcode.Name = "rowIaEditBarcode";
            this.rowIaEditBarcode.Properties.Caption = "Редактиране на баркод";
            this.rowIaEditBarcode.Properties.FieldName = "IaEditBarcode";
            // 
            // rowIaDeleteBarcode
            // 
            this.rowIaDeleteBarcode.Name = "rowIaDeleteBarcode";
            this.rowIaDeleteBarcode.Properties.Caption = "Изтриване на баркод";
            this.rowIaDeleteBarcode.Properties.FieldName = "IaDeleteBarcode";
            // 
            // rowIaArticleCatalog
            // 
            this.rowIaArticleCatalog.Name = "rowIaArticleCatalog";
            this.rowIaArticleCatalog.Properties.Caption = "Артикулна номенклатура";
            this.rowIaArticleCatalog.Properties.FieldName = "IaArticleCatalog";
            // 
            // rowIaLocationsMap
            // 
            this.rowIaLocationsMap.Name = "rowIaLocationsMap";
            this.rowIaLocationsMap.Properties.Caption = "Карта на склада";
            this.rowIaLocationsMap.Properties.FieldName = "IaLocationsMap";
            // 
            // rowIaExternalInventoryCompare
            // 
            this.rowIaExternalInventoryCompare.Name = "rowIaExternalInventoryCompare";
            this.rowIaExternalInventoryCompare.Properties.Caption = "Сравнение на наличностите";
            this.rowIaExternalInventoryCompare.Properties.FieldName = "IaExternalInventoryCompare";
            // 
            // rowIaPrintLabel
            // 
            this.rowIaPrintLabel.Name = "rowIaPrintLabel";
            this.rowIaPrintLabel.Properties.Caption = "Печат на етикети";
            this.rowIaPrintLabel.Properties.FieldName = "IaPrintLabel";
            // 
            // rowIaPrintEllerixLabel
            // 
            this.rowIaPrintEllerixLabel.Name = "rowIaPrintEllerixLabel";
            this.rowIaPrintEllerixLabel.Properties.Caption = "Печат на етикети ИМИ";
            this.rowIaPrintEllerixLabel.Properties.FieldName = "IaPrintEllerixLabel";
            // 
            // rowPickupOrdersEnabled
            // 
            this.rowPickupOrdersEnabled.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPoaNewDocument,
            this.rowPoaNewTransfer,
            this.rowPoaImport,
            this.rowPoaExport,
            this.rowPoaEdit,
            this.rowPoaProcess,
            this.rowPoaCancel,
            this.rowPoaClose,
            this.rowPoaActivate});
            this.rowPickupOrdersEnabled.Expanded = false;
            this.rowPickupOrdersEnabled.Name = "rowPickupOrdersEnabled";
            this.rowPickupOrdersEnabled.Properties.Caption = "Поръчки за експедиция";
            this.rowPickupOrdersEnabled.Properties.FieldName = "PickupOrdersEnabled";
            // 
            // rowPoaNewDocument
            // 
            this.rowPoaNewDocument.Name = "rowPoaNewDocument";
            this.rowPoaNewDocument.Properties.Caption = "Създаване на поръчка за експедиция";
            this.rowPoaNewDocument.Properties.FieldName = "PoaNewDocument";
            // 
            // rowPoaNewTransfer
            // 
            this.rowPoaNewTransfer.Name = "rowPoaNewTransfer";
            this.rowPoaNewTransfer.Properties.Caption = "Създаване на документ за трансфер";
            this.rowPoaNewTransfer.Properties.FieldName = "PoaNewTransfer";
            // 
            // rowPoaImport
            // 
            this.rowPoaImport.Name = "rowPoaImport";
            this.rowPoaImport.Properties.Caption = "Импорт на поръчки за експедиция";
            this.rowPoaImport.Properties.FieldName = "PoaImport";
            // 
            // rowPoaExport
            // 
            this.rowPoaExport.Name = "rowPoaExport";
            this.rowPoaExport.Properties.Caption = "Експорт на поръчки за експедиция";
            this.rowPoaExport.Properties.FieldName = "PoaExport";
            // 
            // rowPoaEdit
            // 
            this.rowPoaEdit.Name = "rowPoaEdit";
            this.rowPoaEdit.Properties.Caption = "Редактиране на поръчка за експедиция";
            this.rowPoaEdit.Properties.FieldName = "PoaEdit";
            // 
            // rowPoaProcess
            // 
            this.rowPoaProcess.Name = "rowPoaProcess";
            this.rowPoaProcess.Properties.Caption = "Обработка на поръчка за експедиция";
            this.rowPoaProcess.Properties.FieldName = "PoaProcess";
            // 
            // rowPoaCancel
            // 
            this.rowPoaCancel.Name = "rowPoaCancel";
            this.rowPoaCancel.Properties.Caption = "Анулиране на поръчка за експедиция";
            this.rowPoaCancel.Properties.FieldName = "PoaCancel";
            // 
            // rowPoaClose
            // 
            this.rowPoaClose.Name = "rowPoaClose";
            this.rowPoaClose.Properties.Caption = "Закриване на поръчка за експедиция";
            this.rowPoaClose.Properties.FieldName = "PoaClose";
            // 
            // rowPoaActivate
            // 
            this.rowPoaActivate.Name = "rowPoaActivate";
            this.rowPoaActivate.Properties.Caption = "Активиране на поръчка за експедиция";
            this.rowPoaActivate.Properties.FieldName = "PoaActivate";
            // 
            // rowPickupDocumentsEnabled
            // 
            this.rowPickupDocumentsEnabled.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowPickupDocumentsActionNew,
            this.rowPdaNewDocumentDirect,
            this.rowPdaNewAdjustmentDocumentEnabled,
            this.rowPdaNewTransferDocument,
            this.rowPdaNewTransferDocumentDirect,
            this.rowPdaNewScrapDocument,
            this.rowPickupDocumentsActionImport,
            this.rowPickupDocumentsActionExport,
            this.rowPickupDocumentsActionEdit,
            this.rowPickupDocumentsActionProcess,
            this.rowPdaReserveManual,
            this.rowPickupDocumentsActionPick,
            this.rowPickupDocumentsActionShip,
            this.rowPdaShipPartial,
            this.rowPickupDocumentsActionCancel,
            this.rowPickupDocumentsActionActivate,
            this.rowPdaExecShippingManager,
            this.rowPdaTransportLabelFreeForm});
            this.rowPickupDocumentsEnabled.Name = "rowPickupDocumentsEnabled";
            this.rowPickupDocumentsEnabled.Properties.Caption = "Документи за експедиция";
            this.rowPickupDocumentsEnabled.Properties.FieldName = "PickupDocumentsEnabled";
            // 
            // rowPickupDocumentsActionNew
            // 
            this.rowPickupDocumentsActionNew.Name = "rowPickupDocumentsActionNew";
            this.rowPickupDocumentsActionNew.Properties.Caption = "Създаване на документ за експедиция";
            this.rowPickupDocumentsActionNew.Properties.FieldName = "PdaNewDocument";
            // 
            // rowPdaNewDocumentDirect
            // 
            this.rowPdaNewDocumentDirect.Name = "rowPdaNewDocumentDirect";
            this.rowPdaNewDocumentDirect.Properties.Caption = "Създаване на документ за директно резервиране";
            this.rowPdaNewDocumentDirect.Properties.FieldName = "PdaNewDocumentDirect";
            // 
            // rowPdaNewAdjustmentDocumentEnabled
            // 
            this.rowPdaNewAdjustmentDocumentEnabled.Name = "rowPdaNewAdjustmentDocumentEnabled";
            this.rowPdaNewAdjustmentDocumentEnabled.Properties.Caption = "Създаване на документ за настройка";
            this.rowPdaNewAdjustmentDocumentEnabled.Properties.FieldName = "PdaNewAdjustmentDocumentEnabled";
            // 
            // rowPdaNewTransferDocument
            // 
            this.rowPdaNewTransferDocument.Name = "rowPdaNewTransferDocument";
            this.rowPdaNewTransferDocument.Properties.Caption = "Създаване на документ за трансфер";
            this.rowPdaNewTransferDocument.Properties.FieldName = "PdaNewTransferDocument";
            // 
            // rowPdaNewTransferDocumentDirect
            // 
            this.rowPdaNewTransferDocumentDirect.Name = "rowPdaNewTransferDocumentDirect";
            this.rowPdaNewTransferDocumentDirect.Properties.Caption = "Създаване на документ за трансфер с директно резервиране";
            this.rowPdaNewTransferDocumentDirect.Properties.FieldName = "PdaNewTransferDocumentDirect";
            // 
            // rowPdaNewScrapDocument
            // 
            this.rowPdaNewScrapDocument.Name = "rowPdaNewScrapDocument";
            this.rowPdaNewScrapDocument.Properties.Caption = "Създаване на документ за брак";
            this.rowPdaNewScrapDocument.Properties.FieldName = "PdaNewScrapDocument";
            // 
            // rowPickupDocumentsActionImport
            // 
            this.rowPickupDocumentsActionImport.Name = "rowPickupDocumentsActionImport";
            this.rowPickupDocumentsActionImport.Properties.Caption = "Импорт на документи а експедиция";
            this.rowPickupDocumentsActionImport.Properties.FieldName = "PdaImport";
            // 
            // rowPickupDocumentsActionExport
            // 
            this.rowPickupDocumentsActionExport.Name = "rowPickupDocumentsActionExport";
            this.rowPickupDocumentsActionExport.Properties.Caption = "Експорт на документи за експедиция";
            this.rowPickupDocumentsActionExport.Properties.FieldName = "PdaExport";
            // 
            // rowPickupDocumentsActionEdit
            // 
            this.rowPickupDocumentsActionEdit.Name = "rowPickupDocumentsActionEdit";
            this.rowPickupDocumentsActionEdit.Properties.Caption = "Редактиране на документ за експедиция";
            this.rowPickupDocumentsActionEdit.Properties.FieldName = "PdaEdit";
            // 
            // rowPickupDocumentsActionProcess
            // 
            this.rowPickupDocumentsActionProcess.Name = "rowPickupDocumentsActionProcess";
            this.rowPickupDocumentsActionProcess.Properties.Caption = "Обработка на документ за експедиция";
            this.rowPickupDocumentsActionProcess.Properties.FieldName = "PdaReserve";
            // 
            // rowPdaReserveManual
            // 
            this.rowPdaReserveManual.Name = "rowPdaReserveManual";
            this.rowPdaReserveManual.Properties.Caption = "Ръчна обработка на документ за експедиция";
            this.rowPdaReserveManual.Properties.FieldName = "PdaReserveManual";
            // 
            // rowPickupDocumentsActionPick
            // 
            this.rowPickupDocumentsActionPick.Name = "rowPickupDocumentsActionPick";
            this.rowPickupDocumentsActionPick.Properties.Caption = "Набиране на документ за експедиция";
            this.rowPickupDocumentsActionPick.Properties.FieldName = "PdaPick";
            // 
            // rowPickupDocumentsActionShip
            // 
            this.rowPickupDocumentsActionShip.Name = "rowPickupDocumentsActionShip";
            this.rowPickupDocumentsActionShip.Properties.Caption = "Експедиране на документ за експедиция";
            this.rowPickupDocumentsActionShip.Properties.FieldName = "PdaShip";
            // 
            // rowPdaShipPartial
            // 
            this.rowPdaShipPartial.Name = "rowPdaShipPartial";
            this.rowPdaShipPartial.Properties.Caption = "Частично експедиране на документ за експедиция";
            this.rowPdaShipPartial.Properties.FieldName = "PdaShipPartial";
            // 
            // rowPickupDocumentsActionCancel
            // 
            this.rowPickupDocumentsActionCancel.Name = "rowPickupDocumentsActionCancel";
            this.rowPickupDocumentsActionCancel.Properties.Caption = "Анулиране на документ за експедиция";
            this.rowPickupDocumentsActionCancel.Properties.FieldName = "PdaCancel";
            // 
            // rowPickupDocumentsActionActivate
            // 
            this.rowPickupDocumentsActionActivate.Name = "rowPickupDocumentsActionActivate";
            this.rowPickupDocumentsActionActivate.Properties.Caption = "Активиране на документ за експедиция";
            this.rowPickupDocumentsActionActivate.Properties.FieldName = "PdaActivate";
            // 
            // rowPdaExecShippingManager
            // 
            this.rowPdaExecShippingManager.Name = "rowPdaExecShippingManager";
            this.rowPdaExecShippingManager.Properties.Caption = "Стартиране на мениджъра на пратки (транспортна система)";
            this.rowPdaExecShippingManager.Properties.FieldName = "PdaExecShippingManager";
            // 
            // rowPdaTransportLabelFreeForm
            // 
            this.rowPdaTransportLabelFreeForm.Name = "rowPdaTransportLabelFreeForm";
            this.rowPdaTransportLabelFreeForm.Properties.Caption = "Транспортни етикети (свободна форма)";
            this.rowPdaTransportLabelFreeForm.Properties.FieldName = "PdaTransportLabelFreeForm";
            // 
            // WarehouseTemplateRoleConfigControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "WarehouseTemplateRoleConfigControl";
            this.Size = new System.Drawing.Size(710, 1032);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigRoleTemplateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigRoleTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigRoleTemplateView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseRoleConfigGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsWarehouseRoleConfigBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl warehoseConfigRoleTemplateGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehoseConfigRoleTemplateView;
        private System.Windows.Forms.BindingSource warehoseConfigRoleTemplateBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleTitle;
        private DevExpress.XtraVerticalGrid.VGridControl warehouseRoleConfigGrid;
        private System.Windows.Forms.BindingSource wmsWarehouseRoleConfigBindingSource;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeliveryOrdersEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaNewEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaImportEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaExportEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaEditEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaDeliveryEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaCancelEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaCloseEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDoaActivateEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDeliveryDocumentsEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaNewEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaNewBlindDocumentEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaNewAdjustmentDocumentEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaImportEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaExportEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaEditEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaDeliveryEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaCancelEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDdaActivateEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowInventoryEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaNewSku;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaImport;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaExport;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaEditSku;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaDeactivateSku;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaActivateSku;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaRelocateSku;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaNewBarcode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaEditBarcode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaDeleteBarcode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaArticleCatalog;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaLocationsMap;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaExternalInventoryCompare;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaPrintLabel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIaPrintEllerixLabel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupOrdersEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaNewDocument;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaNewTransfer;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaImport;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaExport;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaProcess;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaCancel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaClose;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPoaActivate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionNew;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaNewDocumentDirect;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaNewAdjustmentDocumentEnabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaNewTransferDocument;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaNewTransferDocumentDirect;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaNewScrapDocument;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionImport;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionExport;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionEdit;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionProcess;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaReserveManual;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionPick;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionShip;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaShipPartial;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionCancel;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPickupDocumentsActionActivate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaExecShippingManager;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPdaTransportLabelFreeForm;
    }
}
