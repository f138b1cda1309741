namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    partial class WarehouseTemplateConfigControl
    {
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            localizedTemplatesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colLanguageCode = new DevExpress.XtraGrid.Columns.GridColumn();
            templatesGrid = new DevExpress.XtraGrid.GridControl();
            templatesBindingSource = new System.Windows.Forms.BindingSource();
            templatesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTemplateTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colName5 = new DevExpress.XtraGrid.Columns.GridColumn();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            warehouseConfigGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            warehouseConfigBindingSource = new System.Windows.Forms.BindingSource();
            ReceivingProcessingSchemaLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            receivingProcessingSchemaLookupBindingSource = new System.Windows.Forms.BindingSource();
            PickingProcessingSchemaLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            pickingProcessingSchemaLookupBindingSource = new System.Windows.Forms.BindingSource();
            RoundToEUPolicyLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            roundToEUPolicyLookupBindingSource = new System.Windows.Forms.BindingSource();
            WarehouseShortageProcessSchemaLookup = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            warehouseShortageProcessSchemaLookupBindingSource = new System.Windows.Forms.BindingSource();
            SkuBarcodeScannersSummaryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            pickingPrioritiesStringEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            categoryCommon = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowHasWasteWarehouse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowWorksWithLot = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowWorksWithExpieryDates = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowWorksWithExportInits = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowWorksWithSerials = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowReceivingProcessingSchema = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category1 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowPickingProcessingSchema = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowWarehouseShortageProcessSchema = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category7 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowCanUnpackExportUnit = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowRoundToEUPolicy = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category5 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowWorksWithLocations = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowDefaultLocationForReceiving = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category4 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowUseTaskManagerForDelivery = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUseTaskManagerForPicking = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            categoryShippingModule = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowBrirenexModuleEnabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsesPickingScheduleManagement = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowPickingScheduleManagementPriority = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowPickingOnSaturday = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowPickingOnSaturdayAndSunday = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowPickingOnOfficialHolidays = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowPickingPrioritiesString = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            categoryAdditionalBarcodeParsers = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowSkuBarcodeScannersSummary = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category8 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowUsr1OnDeliveryUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr1OnDeliveryTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr2OnDeliveryUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr2OnDeliveryTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr3OnDeliveryUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr3OnDeliveryTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr4OnDeliveryUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr4OnDeliveryTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr5OnDeliveryUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr5OnDeliveryTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category9 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowUsr1OnPickingUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr1OnPickingTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr2OnPickingUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr2OnPickingTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr3OnPickingUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr3OnPickingTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr4OnPickingUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr4OnPickingTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr5OnPickingUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr5OnPickingTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            category2 = new DevExpress.XtraVerticalGrid.Rows.CategoryRow();
            rowUsr1OnArticleUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr1OnArticleTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr2OnArticleUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr2OnArticleTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr3OnArticleUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr3OnArticleTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr4OnArticleUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr4OnArticleTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr5OnArticleUse = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            rowUsr5OnArticleTitle = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            warehousePropsTabControl = new DevExpress.XtraTab.XtraTabControl();
            warehousePropsTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            panelControl1 = new DevExpress.XtraEditors.PanelControl();
            groupControl1 = new DevExpress.XtraEditors.GroupControl();
            doTypeByWarehouseGrid = new DevExpress.XtraGrid.GridControl();
            doTypesByWarehouseBindingSource = new System.Windows.Forms.BindingSource();
            doTypeByWarehouseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustAutoNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustHaveUniqueNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            colEditCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            doEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            colDeleteCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            doDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            panelControl5 = new DevExpress.XtraEditors.PanelControl();
            btnAddDo = new DevExpress.XtraEditors.SimpleButton();
            xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            panelControl2 = new DevExpress.XtraEditors.PanelControl();
            groupControl2 = new DevExpress.XtraEditors.GroupControl();
            ddTypeByWarehouseGrid = new DevExpress.XtraGrid.GridControl();
            ddTypesByWarehouseBindingSource = new System.Windows.Forms.BindingSource();
            ddTypeByWarehouseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustAutoNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustHaveUniqueNumber1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colShowInEditor = new DevExpress.XtraGrid.Columns.GridColumn();
            colEditCommand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ddEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            colDeleteCommand1 = new DevExpress.XtraGrid.Columns.GridColumn();
            ddDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            panelControl6 = new DevExpress.XtraEditors.PanelControl();
            btnAddDd = new DevExpress.XtraEditors.SimpleButton();
            xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            panelControl4 = new DevExpress.XtraEditors.PanelControl();
            groupControl4 = new DevExpress.XtraEditors.GroupControl();
            poTypeByWarehouseGrid = new DevExpress.XtraGrid.GridControl();
            poTypesByWarehouseBindingSource = new System.Windows.Forms.BindingSource();
            poTypeByWarehouseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustAutoNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustHaveUniqueNumber2 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEditCommand2 = new DevExpress.XtraGrid.Columns.GridColumn();
            poEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            colDeleteCommand2 = new DevExpress.XtraGrid.Columns.GridColumn();
            poDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            panelControl8 = new DevExpress.XtraEditors.PanelControl();
            btnAddPo = new DevExpress.XtraEditors.SimpleButton();
            xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            panelControl3 = new DevExpress.XtraEditors.PanelControl();
            groupControl3 = new DevExpress.XtraEditors.GroupControl();
            pdTypeByWarehouseGrid = new DevExpress.XtraGrid.GridControl();
            pdTypesByWarehouseBindingSource = new System.Windows.Forms.BindingSource();
            pdTypeByWarehouseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustAutoNumber3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colMustHaveUniqueNumber3 = new DevExpress.XtraGrid.Columns.GridColumn();
            colShowInEditor1 = new DevExpress.XtraGrid.Columns.GridColumn();
            colEditCommand3 = new DevExpress.XtraGrid.Columns.GridColumn();
            pdEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            colDeleteCommand3 = new DevExpress.XtraGrid.Columns.GridColumn();
            pdDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            panelControl7 = new DevExpress.XtraEditors.PanelControl();
            btnAddPd = new DevExpress.XtraEditors.SimpleButton();
            warehousePropsTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            filtersCatalogGrid = new DevExpress.XtraGrid.GridControl();
            filtersCatalogBindingSource = new System.Windows.Forms.BindingSource();
            filtersCatalogView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            colFilterId = new DevExpress.XtraGrid.Columns.GridColumn();
            colName4 = new DevExpress.XtraGrid.Columns.GridColumn();
            panelControl9 = new DevExpress.XtraEditors.PanelControl();
            btnRemoveFilter = new DevExpress.XtraEditors.SimpleButton();
            btnAddFilter = new DevExpress.XtraEditors.SimpleButton();
            xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            panelControl10 = new DevExpress.XtraEditors.PanelControl();
            btnDeleteTemplate = new DevExpress.XtraEditors.SimpleButton();
            btnEditTemplate = new DevExpress.XtraEditors.SimpleButton();
            btnAddTemplate = new DevExpress.XtraEditors.DropDownButton();
            templatesPopup = new DevExpress.XtraBars.PopupMenu();
            barSubItem5 = new DevExpress.XtraBars.BarSubItem();
            btnAddNewTemplateBrirenexTransportUnits = new DevExpress.XtraBars.BarButtonItem();
            barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            btnAddNewDeliveryStockReceiptTemplate = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewDeliveryStockReceiptDetailedTemplate = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplatePickingList = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplatePackingListSimple = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplatePackingListPickAndPack = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateShippingProtocol = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateShippingProtocolDetail = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplatePartialDispatchProtocol = new DevExpress.XtraBars.BarButtonItem();
            barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            btnAddNewTemplateMovementReport = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateInventoryReport = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateExtendedInventoryReport = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateDeliveryDocument = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplatePickingDocument = new DevExpress.XtraBars.BarButtonItem();
            barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            btnAddNewTemplateShipment = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateExportUnitLabel = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateArticleLabels = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateExLotLabels = new DevExpress.XtraBars.BarButtonItem();
            btnAddNewTemplateTransportLabelFf = new DevExpress.XtraBars.BarButtonItem();
            bm = new DevExpress.XtraBars.BarManager();
            barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)localizedTemplatesView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)templatesGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)templatesBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)templatesView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)warehouseConfigGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)warehouseConfigBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ReceivingProcessingSchemaLookup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)receivingProcessingSchemaLookupBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PickingProcessingSchemaLookup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pickingProcessingSchemaLookupBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)RoundToEUPolicyLookup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)roundToEUPolicyLookupBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WarehouseShortageProcessSchemaLookup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)warehouseShortageProcessSchemaLookupBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)SkuBarcodeScannersSummaryEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pickingPrioritiesStringEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)warehousePropsTabControl).BeginInit();
            warehousePropsTabControl.SuspendLayout();
            warehousePropsTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).BeginInit();
            xtraTabControl1.SuspendLayout();
            xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl1).BeginInit();
            panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl1).BeginInit();
            groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)doTypeByWarehouseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doTypesByWarehouseBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doTypeByWarehouseView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doEditEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)doDeleteEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).BeginInit();
            panelControl5.SuspendLayout();
            xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl2).BeginInit();
            panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl2).BeginInit();
            groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ddTypeByWarehouseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddTypesByWarehouseBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddTypeByWarehouseView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddEditEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ddDeleteEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).BeginInit();
            panelControl6.SuspendLayout();
            xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl4).BeginInit();
            panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl4).BeginInit();
            groupControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)poTypeByWarehouseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)poTypesByWarehouseBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)poTypeByWarehouseView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)poEditEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)poDeleteEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).BeginInit();
            panelControl8.SuspendLayout();
            xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl3).BeginInit();
            panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)groupControl3).BeginInit();
            groupControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)pdTypeByWarehouseGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pdTypesByWarehouseBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pdTypeByWarehouseView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pdEditEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)pdDeleteEdit).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl7).BeginInit();
            panelControl7.SuspendLayout();
            warehousePropsTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)filtersCatalogGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)filtersCatalogBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)filtersCatalogView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).BeginInit();
            panelControl9.SuspendLayout();
            xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)panelControl10).BeginInit();
            panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)templatesPopup).BeginInit();
            ((System.ComponentModel.ISupportInitialize)bm).BeginInit();
            SuspendLayout();
            // 
            // localizedTemplatesView
            // 
            localizedTemplatesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colLanguageCode });
            localizedTemplatesView.GridControl = templatesGrid;
            localizedTemplatesView.Name = "localizedTemplatesView";
            localizedTemplatesView.ViewCaption = "Локализирани шаблони";
            // 
            // colLanguageCode
            // 
            colLanguageCode.Caption = "Език";
            colLanguageCode.FieldName = "LanguageCode";
            colLanguageCode.Name = "colLanguageCode";
            colLanguageCode.Visible = true;
            colLanguageCode.VisibleIndex = 0;
            // 
            // templatesGrid
            // 
            templatesGrid.DataSource = templatesBindingSource;
            templatesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = localizedTemplatesView;
            gridLevelNode1.RelationName = "LocalizatedTemplates";
            templatesGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] { gridLevelNode1 });
            templatesGrid.Location = new System.Drawing.Point(0, 0);
            templatesGrid.MainView = templatesView;
            templatesGrid.Name = "templatesGrid";
            templatesGrid.Size = new System.Drawing.Size(1103, 370);
            templatesGrid.TabIndex = 1;
            templatesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { templatesView, localizedTemplatesView });
            // 
            // templatesBindingSource
            // 
            templatesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TemplateCatalogItem);
            // 
            // templatesView
            // 
            templatesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTemplateTypeName, colName5 });
            templatesView.GridControl = templatesGrid;
            templatesView.Name = "templatesView";
            templatesView.OptionsBehavior.Editable = false;
            templatesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            templatesView.OptionsView.ShowGroupPanel = false;
            templatesView.OptionsView.ShowIndicator = false;
            // 
            // colTemplateTypeName
            // 
            colTemplateTypeName.Caption = "Вид";
            colTemplateTypeName.FieldName = "TemplateTypeName";
            colTemplateTypeName.Name = "colTemplateTypeName";
            colTemplateTypeName.Visible = true;
            colTemplateTypeName.VisibleIndex = 0;
            // 
            // colName5
            // 
            colName5.Caption = "Име";
            colName5.FieldName = "Name";
            colName5.Name = "colName5";
            colName5.Visible = true;
            colName5.VisibleIndex = 1;
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            splitContainerControl1.Horizontal = false;
            splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(warehouseConfigGrid);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(warehousePropsTabControl);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(1109, 874);
            splitContainerControl1.SplitterPosition = 439;
            splitContainerControl1.TabIndex = 0;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // warehouseConfigGrid
            // 
            warehouseConfigGrid.Cursor = System.Windows.Forms.Cursors.Hand;
            warehouseConfigGrid.CustomizationFormBounds = new System.Drawing.Rectangle(1828, 345, 210, 520);
            warehouseConfigGrid.DataSource = warehouseConfigBindingSource;
            warehouseConfigGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            warehouseConfigGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            warehouseConfigGrid.Location = new System.Drawing.Point(0, 0);
            warehouseConfigGrid.Name = "warehouseConfigGrid";
            warehouseConfigGrid.OptionsView.ShowHorzLines = false;
            warehouseConfigGrid.RecordWidth = 81;
            warehouseConfigGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { ReceivingProcessingSchemaLookup, PickingProcessingSchemaLookup, RoundToEUPolicyLookup, WarehouseShortageProcessSchemaLookup, SkuBarcodeScannersSummaryEdit, pickingPrioritiesStringEdit });
            warehouseConfigGrid.RowHeaderWidth = 119;
            warehouseConfigGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { categoryCommon, category, category1, category5, category4, categoryShippingModule, rowUsesPickingScheduleManagement, categoryAdditionalBarcodeParsers, category8, category9, category2 });
            warehouseConfigGrid.Size = new System.Drawing.Size(1109, 439);
            warehouseConfigGrid.TabIndex = 0;
            // 
            // warehouseConfigBindingSource
            // 
            warehouseConfigBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsWarehouseConfig);
            // 
            // ReceivingProcessingSchemaLookup
            // 
            ReceivingProcessingSchemaLookup.AutoHeight = false;
            ReceivingProcessingSchemaLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ReceivingProcessingSchemaLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("ReceivingProcessingSchemaName", "Receiving Processing Schema Name", 180, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            ReceivingProcessingSchemaLookup.DataSource = receivingProcessingSchemaLookupBindingSource;
            ReceivingProcessingSchemaLookup.DisplayMember = "ReceivingProcessingSchemaName";
            ReceivingProcessingSchemaLookup.Name = "ReceivingProcessingSchemaLookup";
            ReceivingProcessingSchemaLookup.NullText = "";
            ReceivingProcessingSchemaLookup.ShowHeader = false;
            ReceivingProcessingSchemaLookup.ValueMember = "ReceivingProcessingSchema";
            // 
            // receivingProcessingSchemaLookupBindingSource
            // 
            receivingProcessingSchemaLookupBindingSource.DataSource = typeof(Utils.ReceivingProcessingSchemaLookup);
            // 
            // PickingProcessingSchemaLookup
            // 
            PickingProcessingSchemaLookup.AutoHeight = false;
            PickingProcessingSchemaLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            PickingProcessingSchemaLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("PickingProcessingSchemaName", "Picking Processing Schema Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            PickingProcessingSchemaLookup.DataSource = pickingProcessingSchemaLookupBindingSource;
            PickingProcessingSchemaLookup.DisplayMember = "PickingProcessingSchemaName";
            PickingProcessingSchemaLookup.Name = "PickingProcessingSchemaLookup";
            PickingProcessingSchemaLookup.NullText = "";
            PickingProcessingSchemaLookup.ShowHeader = false;
            PickingProcessingSchemaLookup.ValueMember = "PickingProcessingSchema";
            // 
            // pickingProcessingSchemaLookupBindingSource
            // 
            pickingProcessingSchemaLookupBindingSource.DataSource = typeof(Utils.PickingProcessingSchemaLookup);
            // 
            // RoundToEUPolicyLookup
            // 
            RoundToEUPolicyLookup.AutoHeight = false;
            RoundToEUPolicyLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            RoundToEUPolicyLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("RoundToEUPolicyName", "Round To EU Policy Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            RoundToEUPolicyLookup.DataSource = roundToEUPolicyLookupBindingSource;
            RoundToEUPolicyLookup.DisplayMember = "RoundToEUPolicyName";
            RoundToEUPolicyLookup.Name = "RoundToEUPolicyLookup";
            RoundToEUPolicyLookup.NullText = "";
            RoundToEUPolicyLookup.ShowHeader = false;
            RoundToEUPolicyLookup.ValueMember = "RoundToEUPolicy";
            // 
            // roundToEUPolicyLookupBindingSource
            // 
            roundToEUPolicyLookupBindingSource.DataSource = typeof(Utils.RoundToEUPolicyLookup);
            // 
            // WarehouseShortageProcessSchemaLookup
            // 
            WarehouseShortageProcessSchemaLookup.AutoHeight = false;
            WarehouseShortageProcessSchemaLookup.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            WarehouseShortageProcessSchemaLookup.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] { new DevExpress.XtraEditors.Controls.LookUpColumnInfo("WarehouseShortageProcessSchemaName", "Warehouse Shortage Process Schema Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near) });
            WarehouseShortageProcessSchemaLookup.DataSource = warehouseShortageProcessSchemaLookupBindingSource;
            WarehouseShortageProcessSchemaLookup.DisplayMember = "WarehouseShortageProcessSchemaName";
            WarehouseShortageProcessSchemaLookup.Name = "WarehouseShortageProcessSchemaLookup";
            WarehouseShortageProcessSchemaLookup.NullText = " ";
            WarehouseShortageProcessSchemaLookup.ShowHeader = false;
            WarehouseShortageProcessSchemaLookup.ValueMember = "WarehouseShortageProcessSchema";
            // 
            // warehouseShortageProcessSchemaLookupBindingSource
            // 
            warehouseShortageProcessSchemaLookupBindingSource.DataSource = typeof(Utils.WarehouseShortageProcessSchemaLookup);
            // 
            // SkuBarcodeScannersSummaryEdit
            // 
            SkuBarcodeScannersSummaryEdit.AutoHeight = false;
            SkuBarcodeScannersSummaryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            SkuBarcodeScannersSummaryEdit.Name = "SkuBarcodeScannersSummaryEdit";
            SkuBarcodeScannersSummaryEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            SkuBarcodeScannersSummaryEdit.ButtonClick += SkuBarcodeScannersSummaryEdit_ButtonClick;
            // 
            // pickingPrioritiesStringEdit
            // 
            pickingPrioritiesStringEdit.AutoHeight = false;
            pickingPrioritiesStringEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton() });
            pickingPrioritiesStringEdit.Name = "pickingPrioritiesStringEdit";
            pickingPrioritiesStringEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            pickingPrioritiesStringEdit.ButtonClick += pickingPrioritiesStringEdit_ButtonClick;
            // 
            // categoryCommon
            // 
            categoryCommon.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            categoryCommon.Appearance.Options.UseFont = true;
            categoryCommon.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowHasWasteWarehouse, rowWorksWithLot, rowWorksWithExpieryDates, rowWorksWithExportInits, rowWorksWithSerials });
            categoryCommon.Name = "categoryCommon";
            categoryCommon.Properties.Caption = "Общи";
            // 
            // rowHasWasteWarehouse
            // 
            rowHasWasteWarehouse.Name = "rowHasWasteWarehouse";
            rowHasWasteWarehouse.Properties.Caption = "Има склад за брак";
            rowHasWasteWarehouse.Properties.FieldName = "HasWasteWarehouse";
            // 
            // rowWorksWithLot
            // 
            rowWorksWithLot.Name = "rowWorksWithLot";
            rowWorksWithLot.OptionsRow.AllowSize = false;
            rowWorksWithLot.Properties.Caption = "Склада работи с партиди";
            rowWorksWithLot.Properties.FieldName = "WorksWithLot";
            // 
            // rowWorksWithExpieryDates
            // 
            rowWorksWithExpieryDates.Name = "rowWorksWithExpieryDates";
            rowWorksWithExpieryDates.OptionsRow.AllowSize = false;
            rowWorksWithExpieryDates.Properties.Caption = "Склада работи със срокове на годност";
            rowWorksWithExpieryDates.Properties.FieldName = "WorksWithExpieryDates";
            // 
            // rowWorksWithExportInits
            // 
            rowWorksWithExportInits.Name = "rowWorksWithExportInits";
            rowWorksWithExportInits.OptionsRow.AllowSize = false;
            rowWorksWithExportInits.Properties.Caption = "Склада работи с експортни опаковки";
            rowWorksWithExportInits.Properties.FieldName = "WorksWithExportInits";
            // 
            // rowWorksWithSerials
            // 
            rowWorksWithSerials.Name = "rowWorksWithSerials";
            rowWorksWithSerials.OptionsRow.AllowSize = false;
            rowWorksWithSerials.Properties.Caption = "Склада работи със серийни номера";
            rowWorksWithSerials.Properties.FieldName = "WorksWithSerials";
            // 
            // category
            // 
            category.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowReceivingProcessingSchema });
            category.Name = "category";
            category.OptionsRow.AllowSize = false;
            category.Properties.Caption = "Приемане";
            // 
            // rowReceivingProcessingSchema
            // 
            rowReceivingProcessingSchema.Name = "rowReceivingProcessingSchema";
            rowReceivingProcessingSchema.OptionsRow.AllowSize = false;
            rowReceivingProcessingSchema.Properties.Caption = "Политика за обработка на доставки";
            rowReceivingProcessingSchema.Properties.FieldName = "ReceivingProcessingSchema";
            rowReceivingProcessingSchema.Properties.RowEdit = ReceivingProcessingSchemaLookup;
            // 
            // category1
            // 
            category1.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowPickingProcessingSchema, rowWarehouseShortageProcessSchema, category7 });
            category1.Name = "category1";
            category1.OptionsRow.AllowSize = false;
            category1.Properties.Caption = "Експедиция";
            // 
            // rowPickingProcessingSchema
            // 
            rowPickingProcessingSchema.Name = "rowPickingProcessingSchema";
            rowPickingProcessingSchema.OptionsRow.AllowSize = false;
            rowPickingProcessingSchema.Properties.Caption = "Политика за набиране";
            rowPickingProcessingSchema.Properties.FieldName = "PickingProcessingSchema";
            rowPickingProcessingSchema.Properties.RowEdit = PickingProcessingSchemaLookup;
            // 
            // rowWarehouseShortageProcessSchema
            // 
            rowWarehouseShortageProcessSchema.Name = "rowWarehouseShortageProcessSchema";
            rowWarehouseShortageProcessSchema.Properties.Caption = "Политика за обработка на складово неизпълнение";
            rowWarehouseShortageProcessSchema.Properties.FieldName = "WarehouseShortageProcessSchema";
            rowWarehouseShortageProcessSchema.Properties.RowEdit = WarehouseShortageProcessSchemaLookup;
            // 
            // category7
            // 
            category7.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowCanUnpackExportUnit, rowRoundToEUPolicy });
            category7.Name = "category7";
            category7.Properties.Caption = "Работа с експортни опаковки";
            // 
            // rowCanUnpackExportUnit
            // 
            rowCanUnpackExportUnit.Name = "rowCanUnpackExportUnit";
            rowCanUnpackExportUnit.OptionsRow.AllowSize = false;
            rowCanUnpackExportUnit.Properties.Caption = "Експортните опаковки могат да се отварят";
            rowCanUnpackExportUnit.Properties.FieldName = "CanUnpackExportUnit";
            // 
            // rowRoundToEUPolicy
            // 
            rowRoundToEUPolicy.Name = "rowRoundToEUPolicy";
            rowRoundToEUPolicy.OptionsRow.AllowSize = false;
            rowRoundToEUPolicy.Properties.Caption = "Политиката на резервиране при работа с експортни опаковки";
            rowRoundToEUPolicy.Properties.FieldName = "RoundToEUPolicy";
            rowRoundToEUPolicy.Properties.RowEdit = RoundToEUPolicyLookup;
            // 
            // category5
            // 
            category5.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowWorksWithLocations, rowDefaultLocationForReceiving });
            category5.Name = "category5";
            category5.Properties.Caption = "Складови адреси";
            // 
            // rowWorksWithLocations
            // 
            rowWorksWithLocations.Name = "rowWorksWithLocations";
            rowWorksWithLocations.Properties.Caption = "Склада работи със складови адреси";
            rowWorksWithLocations.Properties.FieldName = "WorksWithLocations";
            // 
            // rowDefaultLocationForReceiving
            // 
            rowDefaultLocationForReceiving.Height = 16;
            rowDefaultLocationForReceiving.Name = "rowDefaultLocationForReceiving";
            rowDefaultLocationForReceiving.Properties.Caption = "Адрес по подразбиране при приемане";
            rowDefaultLocationForReceiving.Properties.FieldName = "DefaultLocationForReceiving";
            // 
            // category4
            // 
            category4.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowUseTaskManagerForDelivery, rowUseTaskManagerForPicking });
            category4.Name = "category4";
            category4.Properties.Caption = "Управление на задачи";
            // 
            // rowUseTaskManagerForDelivery
            // 
            rowUseTaskManagerForDelivery.Name = "rowUseTaskManagerForDelivery";
            rowUseTaskManagerForDelivery.Properties.Caption = "Склада работи със системата за управление на задачи при доставка";
            rowUseTaskManagerForDelivery.Properties.FieldName = "UseTaskManagerForDelivery";
            // 
            // rowUseTaskManagerForPicking
            // 
            rowUseTaskManagerForPicking.Name = "rowUseTaskManagerForPicking";
            rowUseTaskManagerForPicking.Properties.Caption = "Склада работи със системата за управление на задачи при набиране";
            rowUseTaskManagerForPicking.Properties.FieldName = "UseTaskManagerForPicking";
            // 
            // categoryShippingModule
            // 
            categoryShippingModule.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowBrirenexModuleEnabled });
            categoryShippingModule.Name = "categoryShippingModule";
            categoryShippingModule.Properties.Caption = "Транспортен модул";
            // 
            // rowBrirenexModuleEnabled
            // 
            rowBrirenexModuleEnabled.Name = "rowBrirenexModuleEnabled";
            rowBrirenexModuleEnabled.Properties.Caption = "Склада използва транспортен модул";
            rowBrirenexModuleEnabled.Properties.FieldName = "BrirenexModuleEnabled";
            // 
            // rowUsesPickingScheduleManagement
            // 
            rowUsesPickingScheduleManagement.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowPickingScheduleManagementPriority, rowPickingOnSaturday, rowPickingOnSaturdayAndSunday, rowPickingOnOfficialHolidays, rowPickingPrioritiesString });
            rowUsesPickingScheduleManagement.Name = "rowUsesPickingScheduleManagement";
            rowUsesPickingScheduleManagement.Properties.Caption = "Управление на графика";
            rowUsesPickingScheduleManagement.Properties.FieldName = "UsesPickingScheduleManagement";
            // 
            // rowPickingScheduleManagementPriority
            // 
            rowPickingScheduleManagementPriority.Name = "rowPickingScheduleManagementPriority";
            rowPickingScheduleManagementPriority.Properties.Caption = "Приоритет на клиента";
            rowPickingScheduleManagementPriority.Properties.FieldName = "PickingScheduleManagementPriority";
            // 
            // rowPickingOnSaturday
            // 
            rowPickingOnSaturday.Name = "rowPickingOnSaturday";
            rowPickingOnSaturday.Properties.Caption = "За клиента се работи в Събота";
            rowPickingOnSaturday.Properties.FieldName = "PickingOnSaturday";
            // 
            // rowPickingOnSaturdayAndSunday
            // 
            rowPickingOnSaturdayAndSunday.Name = "rowPickingOnSaturdayAndSunday";
            rowPickingOnSaturdayAndSunday.Properties.Caption = "За клиента се работи в Събота и Неделя";
            rowPickingOnSaturdayAndSunday.Properties.FieldName = "PickingOnSaturdayAndSunday";
            // 
            // rowPickingOnOfficialHolidays
            // 
            rowPickingOnOfficialHolidays.Name = "rowPickingOnOfficialHolidays";
            rowPickingOnOfficialHolidays.Properties.Caption = "За клиента се работи на официални празници";
            rowPickingOnOfficialHolidays.Properties.FieldName = "PickingOnOfficialHolidays";
            // 
            // rowPickingPrioritiesString
            // 
            rowPickingPrioritiesString.Name = "rowPickingPrioritiesString";
            rowPickingPrioritiesString.Properties.Caption = "Приоритети";
            rowPickingPrioritiesString.Properties.FieldName = "PickingPrioritiesString";
            rowPickingPrioritiesString.Properties.RowEdit = pickingPrioritiesStringEdit;
            // 
            // categoryAdditionalBarcodeParsers
            // 
            categoryAdditionalBarcodeParsers.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            categoryAdditionalBarcodeParsers.Appearance.Options.UseFont = true;
            categoryAdditionalBarcodeParsers.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowSkuBarcodeScannersSummary });
            categoryAdditionalBarcodeParsers.Name = "categoryAdditionalBarcodeParsers";
            categoryAdditionalBarcodeParsers.Properties.Caption = "Допълнителни баркод скенери";
            // 
            // rowSkuBarcodeScannersSummary
            // 
            rowSkuBarcodeScannersSummary.Name = "rowSkuBarcodeScannersSummary";
            rowSkuBarcodeScannersSummary.Properties.Caption = "Бародове на артикули";
            rowSkuBarcodeScannersSummary.Properties.FieldName = "SkuBarcodeScannersSummary";
            rowSkuBarcodeScannersSummary.Properties.RowEdit = SkuBarcodeScannersSummaryEdit;
            // 
            // category8
            // 
            category8.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowUsr1OnDeliveryUse, rowUsr1OnDeliveryTitle, rowUsr2OnDeliveryUse, rowUsr2OnDeliveryTitle, rowUsr3OnDeliveryUse, rowUsr3OnDeliveryTitle, rowUsr4OnDeliveryUse, rowUsr4OnDeliveryTitle, rowUsr5OnDeliveryUse, rowUsr5OnDeliveryTitle });
            category8.Name = "category8";
            category8.Properties.Caption = "Допълнителни полета в поръчка/документ за доставка";
            // 
            // rowUsr1OnDeliveryUse
            // 
            rowUsr1OnDeliveryUse.Name = "rowUsr1OnDeliveryUse";
            rowUsr1OnDeliveryUse.Properties.Caption = "Използва се допълнително поле 1";
            rowUsr1OnDeliveryUse.Properties.FieldName = "Usr1OnDeliveryUse";
            // 
            // rowUsr1OnDeliveryTitle
            // 
            rowUsr1OnDeliveryTitle.Name = "rowUsr1OnDeliveryTitle";
            rowUsr1OnDeliveryTitle.Properties.Caption = "Наименование на допълнително поле 1";
            rowUsr1OnDeliveryTitle.Properties.FieldName = "Usr1OnDeliveryTitle";
            // 
            // rowUsr2OnDeliveryUse
            // 
            rowUsr2OnDeliveryUse.Name = "rowUsr2OnDeliveryUse";
            rowUsr2OnDeliveryUse.Properties.Caption = "Използва се допълнително поле 2";
            rowUsr2OnDeliveryUse.Properties.FieldName = "Usr2OnDeliveryUse";
            // 
            // rowUsr2OnDeliveryTitle
            // 
            rowUsr2OnDeliveryTitle.Name = "rowUsr2OnDeliveryTitle";
            rowUsr2OnDeliveryTitle.Properties.Caption = "Наименование на допълнително поле 2";
            rowUsr2OnDeliveryTitle.Properties.FieldName = "Usr2OnDeliveryTitle";
            // 
            // rowUsr3OnDeliveryUse
            // 
            rowUsr3OnDeliveryUse.Name = "rowUsr3OnDeliveryUse";
            rowUsr3OnDeliveryUse.Properties.Caption = "Използва се допълнително поле 3";
            rowUsr3OnDeliveryUse.Properties.FieldName = "Usr3OnDeliveryUse";
            // 
            // rowUsr3OnDeliveryTitle
            // 
            rowUsr3OnDeliveryTitle.Name = "rowUsr3OnDeliveryTitle";
            rowUsr3OnDeliveryTitle.Properties.Caption = "Наименование на допълнително поле 3";
            rowUsr3OnDeliveryTitle.Properties.FieldName = "Usr3OnDeliveryTitle";
            // 
            // rowUsr4OnDeliveryUse
            // 
            rowUsr4OnDeliveryUse.Name = "rowUsr4OnDeliveryUse";
            rowUsr4OnDeliveryUse.Properties.Caption = "Използва се допълнително поле 4";
            rowUsr4OnDeliveryUse.Properties.FieldName = "Usr4OnDeliveryUse";
            // 
            // rowUsr4OnDeliveryTitle
            // 
            rowUsr4OnDeliveryTitle.Name = "rowUsr4OnDeliveryTitle";
            rowUsr4OnDeliveryTitle.Properties.Caption = "Наименование на допълнително поле 4";
            rowUsr4OnDeliveryTitle.Properties.FieldName = "Usr4OnDeliveryTitle";
            // 
            // rowUsr5OnDeliveryUse
            // 
            rowUsr5OnDeliveryUse.Name = "rowUsr5OnDeliveryUse";
            rowUsr5OnDeliveryUse.Properties.Caption = "Използва се допълнително поле 5";
            rowUsr5OnDeliveryUse.Properties.FieldName = "Usr5OnDeliveryUse";
            // 
            // rowUsr5OnDeliveryTitle
            // 
            rowUsr5OnDeliveryTitle.Name = "rowUsr5OnDeliveryTitle";
            rowUsr5OnDeliveryTitle.Properties.Caption = "Наименование на допълнително поле 5";
            rowUsr5OnDeliveryTitle.Properties.FieldName = "Usr5OnDeliveryTitle";
            // 
            // category9
            // 
            category9.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowUsr1OnPickingUse, rowUsr1OnPickingTitle, rowUsr2OnPickingUse, rowUsr2OnPickingTitle, rowUsr3OnPickingUse, rowUsr3OnPickingTitle, rowUsr4OnPickingUse, rowUsr4OnPickingTitle, rowUsr5OnPickingUse, rowUsr5OnPickingTitle });
            category9.Name = "category9";
            category9.Properties.Caption = "Допълнителни полета в поръчка/документ за експедиция";
            // 
            // rowUsr1OnPickingUse
            // 
            rowUsr1OnPickingUse.Name = "rowUsr1OnPickingUse";
            rowUsr1OnPickingUse.Properties.Caption = "Използва се допълнително поле 1";
            rowUsr1OnPickingUse.Properties.FieldName = "Usr1OnPickingUse";
            // 
            // rowUsr1OnPickingTitle
            // 
            rowUsr1OnPickingTitle.Name = "rowUsr1OnPickingTitle";
            rowUsr1OnPickingTitle.Properties.Caption = "Наименование на допълнително поле 1";
            rowUsr1OnPickingTitle.Properties.FieldName = "Usr1OnPickingTitle";
            // 
            // rowUsr2OnPickingUse
            // 
            rowUsr2OnPickingUse.Name = "rowUsr2OnPickingUse";
            rowUsr2OnPickingUse.Properties.Caption = "Използва се допълнително поле 2";
            rowUsr2OnPickingUse.Properties.FieldName = "Usr2OnPickingUse";
            // 
            // rowUsr2OnPickingTitle
            // 
            rowUsr2OnPickingTitle.Name = "rowUsr2OnPickingTitle";
            rowUsr2OnPickingTitle.Properties.Caption = "Наименование на допълнително поле 2";
            rowUsr2OnPickingTitle.Properties.FieldName = "Usr2OnPickingTitle";
            // 
            // rowUsr3OnPickingUse
            // 
            rowUsr3OnPickingUse.Name = "rowUsr3OnPickingUse";
            rowUsr3OnPickingUse.Properties.Caption = "Използва се допълнително поле 3";
            rowUsr3OnPickingUse.Properties.FieldName = "Usr3OnPickingUse";
            // 
            // rowUsr3OnPickingTitle
            // 
            rowUsr3OnPickingTitle.Name = "rowUsr3OnPickingTitle";
            rowUsr3OnPickingTitle.Properties.Caption = "Наименование на допълнително поле 3";
            rowUsr3OnPickingTitle.Properties.FieldName = "Usr3OnPickingTitle";
            // 
            // rowUsr4OnPickingUse
            // 
            rowUsr4OnPickingUse.Name = "rowUsr4OnPickingUse";
            rowUsr4OnPickingUse.Properties.Caption = "Използва се допълнително поле 4";
            rowUsr4OnPickingUse.Properties.FieldName = "Usr4OnPickingUse";
            // 
            // rowUsr4OnPickingTitle
            // 
            rowUsr4OnPickingTitle.Name = "rowUsr4OnPickingTitle";
            rowUsr4OnPickingTitle.Properties.Caption = "Наименование на допълнително поле 4";
            rowUsr4OnPickingTitle.Properties.FieldName = "Usr4OnPickingTitle";
            // 
            // rowUsr5OnPickingUse
            // 
            rowUsr5OnPickingUse.Name = "rowUsr5OnPickingUse";
            rowUsr5OnPickingUse.Properties.Caption = "Използва се допълнително поле 5";
            rowUsr5OnPickingUse.Properties.FieldName = "Usr5OnPickingUse";
            // 
            // rowUsr5OnPickingTitle
            // 
            rowUsr5OnPickingTitle.Name = "rowUsr5OnPickingTitle";
            rowUsr5OnPickingTitle.Properties.Caption = "Наименование на допълнително поле 5";
            rowUsr5OnPickingTitle.Properties.FieldName = "Usr5OnPickingTitle";
            // 
            // category2
            // 
            category2.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] { rowUsr1OnArticleUse, rowUsr1OnArticleTitle, rowUsr2OnArticleUse, rowUsr2OnArticleTitle, rowUsr3OnArticleUse, rowUsr3OnArticleTitle, rowUsr4OnArticleUse, rowUsr4OnArticleTitle, rowUsr5OnArticleUse, rowUsr5OnArticleTitle });
            category2.Name = "category2";
            category2.Properties.Caption = "Допълнителни полета в описание на артикула";
            // 
            // rowUsr1OnArticleUse
            // 
            rowUsr1OnArticleUse.Name = "rowUsr1OnArticleUse";
            rowUsr1OnArticleUse.Properties.Caption = "Използва се допълнително поле 1";
            rowUsr1OnArticleUse.Properties.FieldName = "Usr1OnArticleUse";
            // 
            // rowUsr1OnArticleTitle
            // 
            rowUsr1OnArticleTitle.Name = "rowUsr1OnArticleTitle";
            rowUsr1OnArticleTitle.Properties.Caption = "Наименование на допълнително поле 1";
            rowUsr1OnArticleTitle.Properties.FieldName = "Usr1OnArticleTitle";
            // 
            // rowUsr2OnArticleUse
            // 
            rowUsr2OnArticleUse.Name = "rowUsr2OnArticleUse";
            rowUsr2OnArticleUse.Properties.Caption = "Използва се допълнително поле 2";
            rowUsr2OnArticleUse.Properties.FieldName = "Usr2OnArticleUse";
            // 
            // rowUsr2OnArticleTitle
            // 
            rowUsr2OnArticleTitle.Name = "rowUsr2OnArticleTitle";
            rowUsr2OnArticleTitle.Properties.Caption = "Наименование на допълнително поле 2";
            rowUsr2OnArticleTitle.Properties.FieldName = "Usr2OnArticleTitle";
            // 
            // rowUsr3OnArticleUse
            // 
            rowUsr3OnArticleUse.Name = "rowUsr3OnArticleUse";
            rowUsr3OnArticleUse.Properties.Caption = "Използва се допълнително поле 3";
            rowUsr3OnArticleUse.Properties.FieldName = "Usr3OnArticleUse";
            // 
            // rowUsr3OnArticleTitle
            // 
            rowUsr3OnArticleTitle.Name = "rowUsr3OnArticleTitle";
            rowUsr3OnArticleTitle.Properties.Caption = "Наименование на допълнително поле 3";
            rowUsr3OnArticleTitle.Properties.FieldName = "Usr3OnArticleTitle";
            // 
            // rowUsr4OnArticleUse
            // 
            rowUsr4OnArticleUse.Name = "rowUsr4OnArticleUse";
            rowUsr4OnArticleUse.Properties.Caption = "Използва се допълнително поле 4";
            rowUsr4OnArticleUse.Properties.FieldName = "Usr4OnArticleUse";
            // 
            // rowUsr4OnArticleTitle
            // 
            rowUsr4OnArticleTitle.Name = "rowUsr4OnArticleTitle";
            rowUsr4OnArticleTitle.Properties.Caption = "Наименование на допълнително поле 4";
            rowUsr4OnArticleTitle.Properties.FieldName = "Usr4OnArticleTitle";
            // 
            // rowUsr5OnArticleUse
            // 
            rowUsr5OnArticleUse.Name = "rowUsr5OnArticleUse";
            rowUsr5OnArticleUse.Properties.Caption = "Използва се допълнително поле 5";
            rowUsr5OnArticleUse.Properties.FieldName = "Usr5OnArticleUse";
            // 
            // rowUsr5OnArticleTitle
            // 
            rowUsr5OnArticleTitle.Name = "rowUsr5OnArticleTitle";
            rowUsr5OnArticleTitle.Properties.Caption = "Наименование на допълнително поле 5";
            rowUsr5OnArticleTitle.Properties.FieldName = "Usr5OnArticleTitle";
            // 
            // warehousePropsTabControl
            // 
            warehousePropsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            warehousePropsTabControl.Location = new System.Drawing.Point(0, 0);
            warehousePropsTabControl.Name = "warehousePropsTabControl";
            warehousePropsTabControl.SelectedTabPage = warehousePropsTabPage1;
            warehousePropsTabControl.Size = new System.Drawing.Size(1109, 430);
            warehousePropsTabControl.TabIndex = 0;
            warehousePropsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { warehousePropsTabPage1, warehousePropsTabPage2, xtraTabPage5 });
            // 
            // warehousePropsTabPage1
            // 
            warehousePropsTabPage1.Controls.Add(xtraTabControl1);
            warehousePropsTabPage1.Name = "warehousePropsTabPage1";
            warehousePropsTabPage1.Size = new System.Drawing.Size(1103, 402);
            warehousePropsTabPage1.Text = "Типове документи";
            // 
            // xtraTabControl1
            // 
            xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            xtraTabControl1.Name = "xtraTabControl1";
            xtraTabControl1.SelectedTabPage = xtraTabPage1;
            xtraTabControl1.Size = new System.Drawing.Size(1103, 402);
            xtraTabControl1.TabIndex = 1;
            xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] { xtraTabPage1, xtraTabPage2, xtraTabPage3, xtraTabPage4 });
            // 
            // xtraTabPage1
            // 
            xtraTabPage1.Controls.Add(panelControl1);
            xtraTabPage1.Name = "xtraTabPage1";
            xtraTabPage1.Size = new System.Drawing.Size(1097, 374);
            xtraTabPage1.Text = "Поръчки за доставка";
            // 
            // panelControl1
            // 
            panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl1.Controls.Add(groupControl1);
            panelControl1.Controls.Add(panelControl5);
            panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl1.Location = new System.Drawing.Point(0, 0);
            panelControl1.Name = "panelControl1";
            panelControl1.Size = new System.Drawing.Size(1097, 374);
            panelControl1.TabIndex = 0;
            // 
            // groupControl1
            // 
            groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupControl1.AppearanceCaption.Options.UseFont = true;
            groupControl1.Controls.Add(doTypeByWarehouseGrid);
            groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl1.Location = new System.Drawing.Point(0, 0);
            groupControl1.Name = "groupControl1";
            groupControl1.Size = new System.Drawing.Size(1097, 342);
            groupControl1.TabIndex = 1;
            groupControl1.Text = "Поръчки за доставка";
            // 
            // doTypeByWarehouseGrid
            // 
            doTypeByWarehouseGrid.DataSource = doTypesByWarehouseBindingSource;
            doTypeByWarehouseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            doTypeByWarehouseGrid.Location = new System.Drawing.Point(2, 21);
            doTypeByWarehouseGrid.MainView = doTypeByWarehouseView;
            doTypeByWarehouseGrid.Name = "doTypeByWarehouseGrid";
            doTypeByWarehouseGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { doEditEdit, doDeleteEdit });
            doTypeByWarehouseGrid.Size = new System.Drawing.Size(1093, 319);
            doTypeByWarehouseGrid.TabIndex = 1;
            doTypeByWarehouseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { doTypeByWarehouseView });
            // 
            // doTypesByWarehouseBindingSource
            // 
            doTypesByWarehouseBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeByWarehouseContainer);
            // 
            // doTypeByWarehouseView
            // 
            doTypeByWarehouseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCode, colName, colMustAutoNumber, colMustHaveUniqueNumber, colEditCommand, colDeleteCommand });
            doTypeByWarehouseView.GridControl = doTypeByWarehouseGrid;
            doTypeByWarehouseView.Name = "doTypeByWarehouseView";
            doTypeByWarehouseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            doTypeByWarehouseView.OptionsView.EnableAppearanceEvenRow = true;
            doTypeByWarehouseView.OptionsView.EnableAppearanceOddRow = true;
            doTypeByWarehouseView.OptionsView.ShowDetailButtons = false;
            doTypeByWarehouseView.OptionsView.ShowGroupPanel = false;
            doTypeByWarehouseView.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            colCode.Caption = "Код";
            colCode.FieldName = "DocumentTypeCode";
            colCode.Name = "colCode";
            colCode.OptionsColumn.AllowEdit = false;
            colCode.OptionsColumn.FixedWidth = true;
            colCode.OptionsColumn.ReadOnly = true;
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            // 
            // colName
            // 
            colName.Caption = "Наименование";
            colName.FieldName = "DocumentTypeName";
            colName.Name = "colName";
            colName.OptionsColumn.AllowEdit = false;
            colName.OptionsColumn.ReadOnly = true;
            colName.Visible = true;
            colName.VisibleIndex = 1;
            // 
            // colMustAutoNumber
            // 
            colMustAutoNumber.Caption = "Авт. номериране";
            colMustAutoNumber.FieldName = "MustAutoNumber";
            colMustAutoNumber.Name = "colMustAutoNumber";
            colMustAutoNumber.OptionsColumn.AllowEdit = false;
            colMustAutoNumber.OptionsColumn.FixedWidth = true;
            colMustAutoNumber.OptionsColumn.ReadOnly = true;
            colMustAutoNumber.Visible = true;
            colMustAutoNumber.VisibleIndex = 2;
            // 
            // colMustHaveUniqueNumber
            // 
            colMustHaveUniqueNumber.Caption = "Уник. номер";
            colMustHaveUniqueNumber.FieldName = "MustHaveUniqueNumber";
            colMustHaveUniqueNumber.Name = "colMustHaveUniqueNumber";
            colMustHaveUniqueNumber.OptionsColumn.AllowEdit = false;
            colMustHaveUniqueNumber.OptionsColumn.FixedWidth = true;
            colMustHaveUniqueNumber.OptionsColumn.ReadOnly = true;
            colMustHaveUniqueNumber.Visible = true;
            colMustHaveUniqueNumber.VisibleIndex = 3;
            // 
            // colEditCommand
            // 
            colEditCommand.Caption = " ";
            colEditCommand.ColumnEdit = doEditEdit;
            colEditCommand.FieldName = "EditCommand";
            colEditCommand.Name = "colEditCommand";
            colEditCommand.OptionsColumn.FixedWidth = true;
            colEditCommand.Visible = true;
            colEditCommand.VisibleIndex = 4;
            // 
            // doEditEdit
            // 
            doEditEdit.AutoHeight = false;
            doEditEdit.Name = "doEditEdit";
            doEditEdit.Click += doEditEdit_Click;
            // 
            // colDeleteCommand
            // 
            colDeleteCommand.Caption = " ";
            colDeleteCommand.ColumnEdit = doDeleteEdit;
            colDeleteCommand.FieldName = "DeleteCommand";
            colDeleteCommand.Name = "colDeleteCommand";
            colDeleteCommand.OptionsColumn.FixedWidth = true;
            colDeleteCommand.Visible = true;
            colDeleteCommand.VisibleIndex = 5;
            // 
            // doDeleteEdit
            // 
            doDeleteEdit.AutoHeight = false;
            doDeleteEdit.Name = "doDeleteEdit";
            doDeleteEdit.Click += doDeleteEdit_Click;
            // 
            // panelControl5
            // 
            panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl5.Controls.Add(btnAddDo);
            panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl5.Location = new System.Drawing.Point(0, 342);
            panelControl5.Name = "panelControl5";
            panelControl5.Size = new System.Drawing.Size(1097, 32);
            panelControl5.TabIndex = 0;
            // 
            // btnAddDo
            // 
            btnAddDo.Location = new System.Drawing.Point(4, 6);
            btnAddDo.Name = "btnAddDo";
            btnAddDo.Size = new System.Drawing.Size(106, 23);
            btnAddDo.TabIndex = 0;
            btnAddDo.Text = "Добавяне";
            btnAddDo.Click += btnAddDo_Click;
            // 
            // xtraTabPage2
            // 
            xtraTabPage2.Controls.Add(panelControl2);
            xtraTabPage2.Name = "xtraTabPage2";
            xtraTabPage2.Size = new System.Drawing.Size(1097, 374);
            xtraTabPage2.Text = "Документи за доставка";
            // 
            // panelControl2
            // 
            panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl2.Controls.Add(groupControl2);
            panelControl2.Controls.Add(panelControl6);
            panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl2.Location = new System.Drawing.Point(0, 0);
            panelControl2.Name = "panelControl2";
            panelControl2.Size = new System.Drawing.Size(1097, 374);
            panelControl2.TabIndex = 0;
            // 
            // groupControl2
            // 
            groupControl2.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupControl2.AppearanceCaption.Options.UseFont = true;
            groupControl2.Controls.Add(ddTypeByWarehouseGrid);
            groupControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl2.Location = new System.Drawing.Point(0, 0);
            groupControl2.Name = "groupControl2";
            groupControl2.Size = new System.Drawing.Size(1097, 342);
            groupControl2.TabIndex = 1;
            groupControl2.Text = "Документи за доставка";
            // 
            // ddTypeByWarehouseGrid
            // 
            ddTypeByWarehouseGrid.DataSource = ddTypesByWarehouseBindingSource;
            ddTypeByWarehouseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            ddTypeByWarehouseGrid.Location = new System.Drawing.Point(2, 21);
            ddTypeByWarehouseGrid.MainView = ddTypeByWarehouseView;
            ddTypeByWarehouseGrid.Name = "ddTypeByWarehouseGrid";
            ddTypeByWarehouseGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { ddEditEdit, ddDeleteEdit });
            ddTypeByWarehouseGrid.Size = new System.Drawing.Size(1093, 319);
            ddTypeByWarehouseGrid.TabIndex = 1;
            ddTypeByWarehouseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { ddTypeByWarehouseView });
            // 
            // ddTypesByWarehouseBindingSource
            // 
            ddTypesByWarehouseBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeByWarehouseContainer);
            // 
            // ddTypeByWarehouseView
            // 
            ddTypeByWarehouseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCode1, colName1, colMustAutoNumber1, colMustHaveUniqueNumber1, colShowInEditor, colEditCommand1, colDeleteCommand1 });
            ddTypeByWarehouseView.GridControl = ddTypeByWarehouseGrid;
            ddTypeByWarehouseView.Name = "ddTypeByWarehouseView";
            ddTypeByWarehouseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            ddTypeByWarehouseView.OptionsView.EnableAppearanceEvenRow = true;
            ddTypeByWarehouseView.OptionsView.EnableAppearanceOddRow = true;
            ddTypeByWarehouseView.OptionsView.ShowDetailButtons = false;
            ddTypeByWarehouseView.OptionsView.ShowGroupPanel = false;
            ddTypeByWarehouseView.OptionsView.ShowIndicator = false;
            // 
            // colCode1
            // 
            colCode1.Caption = "Код";
            colCode1.FieldName = "DocumentTypeCode";
            colCode1.Name = "colCode1";
            colCode1.OptionsColumn.AllowEdit = false;
            colCode1.OptionsColumn.FixedWidth = true;
            colCode1.OptionsColumn.ReadOnly = true;
            colCode1.Visible = true;
            colCode1.VisibleIndex = 0;
            // 
            // colName1
            // 
            colName1.Caption = "Наименование";
            colName1.FieldName = "DocumentTypeName";
            colName1.Name = "colName1";
            colName1.OptionsColumn.AllowEdit = false;
            colName1.OptionsColumn.ReadOnly = true;
            colName1.Visible = true;
            colName1.VisibleIndex = 1;
            // 
            // colMustAutoNumber1
            // 
            colMustAutoNumber1.Caption = "Авт. номер";
            colMustAutoNumber1.FieldName = "MustAutoNumber";
            colMustAutoNumber1.Name = "colMustAutoNumber1";
            colMustAutoNumber1.OptionsColumn.AllowEdit = false;
            colMustAutoNumber1.OptionsColumn.FixedWidth = true;
            colMustAutoNumber1.OptionsColumn.ReadOnly = true;
            colMustAutoNumber1.Visible = true;
            colMustAutoNumber1.VisibleIndex = 2;
            // 
            // colMustHaveUniqueNumber1
            // 
            colMustHaveUniqueNumber1.Caption = "Уник. номер";
            colMustHaveUniqueNumber1.FieldName = "MustHaveUniqueNumber";
            colMustHaveUniqueNumber1.Name = "colMustHaveUniqueNumber1";
            colMustHaveUniqueNumber1.OptionsColumn.AllowEdit = false;
            colMustHaveUniqueNumber1.OptionsColumn.FixedWidth = true;
            colMustHaveUniqueNumber1.OptionsColumn.ReadOnly = true;
            colMustHaveUniqueNumber1.Visible = true;
            colMustHaveUniqueNumber1.VisibleIndex = 3;
            // 
            // colShowInEditor
            // 
            colShowInEditor.Caption = "Достъпен в редактора";
            colShowInEditor.FieldName = "ShowInEditor";
            colShowInEditor.Name = "colShowInEditor";
            colShowInEditor.OptionsColumn.AllowEdit = false;
            colShowInEditor.OptionsColumn.FixedWidth = true;
            colShowInEditor.OptionsColumn.ReadOnly = true;
            colShowInEditor.Visible = true;
            colShowInEditor.VisibleIndex = 4;
            // 
            // colEditCommand1
            // 
            colEditCommand1.Caption = " ";
            colEditCommand1.ColumnEdit = ddEditEdit;
            colEditCommand1.FieldName = "EditCommand";
            colEditCommand1.Name = "colEditCommand1";
            colEditCommand1.OptionsColumn.FixedWidth = true;
            colEditCommand1.Visible = true;
            colEditCommand1.VisibleIndex = 5;
            // 
            // ddEditEdit
            // 
            ddEditEdit.AutoHeight = false;
            ddEditEdit.Name = "ddEditEdit";
            ddEditEdit.Click += ddEditEdit_Click;
            // 
            // colDeleteCommand1
            // 
            colDeleteCommand1.Caption = " ";
            colDeleteCommand1.ColumnEdit = ddDeleteEdit;
            colDeleteCommand1.FieldName = "DeleteCommand";
            colDeleteCommand1.Name = "colDeleteCommand1";
            colDeleteCommand1.OptionsColumn.FixedWidth = true;
            colDeleteCommand1.Visible = true;
            colDeleteCommand1.VisibleIndex = 6;
            // 
            // ddDeleteEdit
            // 
            ddDeleteEdit.AutoHeight = false;
            ddDeleteEdit.Name = "ddDeleteEdit";
            ddDeleteEdit.Click += ddDeleteEdit_Click;
            // 
            // panelControl6
            // 
            panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl6.Controls.Add(btnAddDd);
            panelControl6.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl6.Location = new System.Drawing.Point(0, 342);
            panelControl6.Name = "panelControl6";
            panelControl6.Size = new System.Drawing.Size(1097, 32);
            panelControl6.TabIndex = 0;
            // 
            // btnAddDd
            // 
            btnAddDd.Location = new System.Drawing.Point(4, 6);
            btnAddDd.Name = "btnAddDd";
            btnAddDd.Size = new System.Drawing.Size(106, 23);
            btnAddDd.TabIndex = 0;
            btnAddDd.Text = "Добавяне";
            btnAddDd.Click += btnAddDd_Click;
            // 
            // xtraTabPage3
            // 
            xtraTabPage3.Controls.Add(panelControl4);
            xtraTabPage3.Name = "xtraTabPage3";
            xtraTabPage3.Size = new System.Drawing.Size(1097, 374);
            xtraTabPage3.Text = "Поръчки за експедиция";
            // 
            // panelControl4
            // 
            panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl4.Controls.Add(groupControl4);
            panelControl4.Controls.Add(panelControl8);
            panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl4.Location = new System.Drawing.Point(0, 0);
            panelControl4.Name = "panelControl4";
            panelControl4.Size = new System.Drawing.Size(1097, 374);
            panelControl4.TabIndex = 0;
            // 
            // groupControl4
            // 
            groupControl4.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupControl4.AppearanceCaption.Options.UseFont = true;
            groupControl4.Controls.Add(poTypeByWarehouseGrid);
            groupControl4.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl4.Location = new System.Drawing.Point(0, 0);
            groupControl4.Name = "groupControl4";
            groupControl4.Size = new System.Drawing.Size(1097, 342);
            groupControl4.TabIndex = 1;
            groupControl4.Text = "Поръчки за експедиция";
            // 
            // poTypeByWarehouseGrid
            // 
            poTypeByWarehouseGrid.DataSource = poTypesByWarehouseBindingSource;
            poTypeByWarehouseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            poTypeByWarehouseGrid.Location = new System.Drawing.Point(2, 21);
            poTypeByWarehouseGrid.MainView = poTypeByWarehouseView;
            poTypeByWarehouseGrid.Name = "poTypeByWarehouseGrid";
            poTypeByWarehouseGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { poEditEdit, poDeleteEdit });
            poTypeByWarehouseGrid.Size = new System.Drawing.Size(1093, 319);
            poTypeByWarehouseGrid.TabIndex = 1;
            poTypeByWarehouseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { poTypeByWarehouseView });
            // 
            // poTypesByWarehouseBindingSource
            // 
            poTypesByWarehouseBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderDocumentTypeByWarehouseContainer);
            // 
            // poTypeByWarehouseView
            // 
            poTypeByWarehouseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCode2, colName2, colMustAutoNumber2, colMustHaveUniqueNumber2, colEditCommand2, colDeleteCommand2 });
            poTypeByWarehouseView.GridControl = poTypeByWarehouseGrid;
            poTypeByWarehouseView.Name = "poTypeByWarehouseView";
            poTypeByWarehouseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            poTypeByWarehouseView.OptionsView.EnableAppearanceEvenRow = true;
            poTypeByWarehouseView.OptionsView.EnableAppearanceOddRow = true;
            poTypeByWarehouseView.OptionsView.ShowDetailButtons = false;
            poTypeByWarehouseView.OptionsView.ShowGroupPanel = false;
            poTypeByWarehouseView.OptionsView.ShowIndicator = false;
            // 
            // colCode2
            // 
            colCode2.Caption = "Код";
            colCode2.FieldName = "DocumentTypeCode";
            colCode2.Name = "colCode2";
            colCode2.OptionsColumn.AllowEdit = false;
            colCode2.OptionsColumn.FixedWidth = true;
            colCode2.OptionsColumn.ReadOnly = true;
            colCode2.Visible = true;
            colCode2.VisibleIndex = 0;
            // 
            // colName2
            // 
            colName2.Caption = "Наименование";
            colName2.FieldName = "DocumentTypeName";
            colName2.Name = "colName2";
            colName2.OptionsColumn.AllowEdit = false;
            colName2.OptionsColumn.ReadOnly = true;
            colName2.Visible = true;
            colName2.VisibleIndex = 1;
            // 
            // colMustAutoNumber2
            // 
            colMustAutoNumber2.Caption = "Авт. номерация";
            colMustAutoNumber2.FieldName = "MustAutoNumber";
            colMustAutoNumber2.Name = "colMustAutoNumber2";
            colMustAutoNumber2.OptionsColumn.AllowEdit = false;
            colMustAutoNumber2.OptionsColumn.FixedWidth = true;
            colMustAutoNumber2.OptionsColumn.ReadOnly = true;
            colMustAutoNumber2.Visible = true;
            colMustAutoNumber2.VisibleIndex = 2;
            // 
            // colMustHaveUniqueNumber2
            // 
            colMustHaveUniqueNumber2.Caption = "Уник. номер";
            colMustHaveUniqueNumber2.FieldName = "MustHaveUniqueNumber";
            colMustHaveUniqueNumber2.Name = "colMustHaveUniqueNumber2";
            colMustHaveUniqueNumber2.OptionsColumn.AllowEdit = false;
            colMustHaveUniqueNumber2.OptionsColumn.FixedWidth = true;
            colMustHaveUniqueNumber2.OptionsColumn.ReadOnly = true;
            colMustHaveUniqueNumber2.Visible = true;
            colMustHaveUniqueNumber2.VisibleIndex = 3;
            // 
            // colEditCommand2
            // 
            colEditCommand2.Caption = " ";
            colEditCommand2.ColumnEdit = poEditEdit;
            colEditCommand2.FieldName = "EditCommand";
            colEditCommand2.Name = "colEditCommand2";
            colEditCommand2.OptionsColumn.FixedWidth = true;
            colEditCommand2.Visible = true;
            colEditCommand2.VisibleIndex = 4;
            // 
            // poEditEdit
            // 
            poEditEdit.AutoHeight = false;
            poEditEdit.Name = "poEditEdit";
            poEditEdit.Click += poEditEdit_Click;
            // 
            // colDeleteCommand2
            // 
            colDeleteCommand2.Caption = " ";
            colDeleteCommand2.ColumnEdit = poDeleteEdit;
            colDeleteCommand2.FieldName = "DeleteCommand";
            colDeleteCommand2.Name = "colDeleteCommand2";
            colDeleteCommand2.OptionsColumn.FixedWidth = true;
            colDeleteCommand2.Visible = true;
            colDeleteCommand2.VisibleIndex = 5;
            // 
            // poDeleteEdit
            // 
            poDeleteEdit.AutoHeight = false;
            poDeleteEdit.Name = "poDeleteEdit";
            poDeleteEdit.Click += poDeleteEdit_Click;
            // 
            // panelControl8
            // 
            panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl8.Controls.Add(btnAddPo);
            panelControl8.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl8.Location = new System.Drawing.Point(0, 342);
            panelControl8.Name = "panelControl8";
            panelControl8.Size = new System.Drawing.Size(1097, 32);
            panelControl8.TabIndex = 0;
            // 
            // btnAddPo
            // 
            btnAddPo.Location = new System.Drawing.Point(4, 6);
            btnAddPo.Name = "btnAddPo";
            btnAddPo.Size = new System.Drawing.Size(106, 23);
            btnAddPo.TabIndex = 0;
            btnAddPo.Text = "Добавяне";
            btnAddPo.Click += btnAddPo_Click;
            // 
            // xtraTabPage4
            // 
            xtraTabPage4.Controls.Add(panelControl3);
            xtraTabPage4.Name = "xtraTabPage4";
            xtraTabPage4.Size = new System.Drawing.Size(1097, 374);
            xtraTabPage4.Text = "Документи за експедиция";
            // 
            // panelControl3
            // 
            panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl3.Controls.Add(groupControl3);
            panelControl3.Controls.Add(panelControl7);
            panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            panelControl3.Location = new System.Drawing.Point(0, 0);
            panelControl3.Name = "panelControl3";
            panelControl3.Size = new System.Drawing.Size(1097, 374);
            panelControl3.TabIndex = 0;
            // 
            // groupControl3
            // 
            groupControl3.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 204);
            groupControl3.AppearanceCaption.Options.UseFont = true;
            groupControl3.Controls.Add(pdTypeByWarehouseGrid);
            groupControl3.Dock = System.Windows.Forms.DockStyle.Fill;
            groupControl3.Location = new System.Drawing.Point(0, 0);
            groupControl3.Name = "groupControl3";
            groupControl3.Size = new System.Drawing.Size(1097, 342);
            groupControl3.TabIndex = 1;
            groupControl3.Text = "Документи за експедиция";
            // 
            // pdTypeByWarehouseGrid
            // 
            pdTypeByWarehouseGrid.DataSource = pdTypesByWarehouseBindingSource;
            pdTypeByWarehouseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            pdTypeByWarehouseGrid.Location = new System.Drawing.Point(2, 21);
            pdTypeByWarehouseGrid.MainView = pdTypeByWarehouseView;
            pdTypeByWarehouseGrid.Name = "pdTypeByWarehouseGrid";
            pdTypeByWarehouseGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { pdEditEdit, pdDeleteEdit });
            pdTypeByWarehouseGrid.Size = new System.Drawing.Size(1093, 319);
            pdTypeByWarehouseGrid.TabIndex = 1;
            pdTypeByWarehouseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { pdTypeByWarehouseView });
            // 
            // pdTypesByWarehouseBindingSource
            // 
            pdTypesByWarehouseBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeByWarehouseContainer);
            // 
            // pdTypeByWarehouseView
            // 
            pdTypeByWarehouseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCode3, colName3, colMustAutoNumber3, colMustHaveUniqueNumber3, colShowInEditor1, colEditCommand3, colDeleteCommand3 });
            pdTypeByWarehouseView.GridControl = pdTypeByWarehouseGrid;
            pdTypeByWarehouseView.Name = "pdTypeByWarehouseView";
            pdTypeByWarehouseView.OptionsView.EnableAppearanceEvenRow = true;
            pdTypeByWarehouseView.OptionsView.EnableAppearanceOddRow = true;
            pdTypeByWarehouseView.OptionsView.ShowDetailButtons = false;
            pdTypeByWarehouseView.OptionsView.ShowGroupPanel = false;
            pdTypeByWarehouseView.OptionsView.ShowIndicator = false;
            // 
            // colCode3
            // 
            colCode3.Caption = "Код";
            colCode3.FieldName = "DocumentTypeCode";
            colCode3.Name = "colCode3";
            colCode3.OptionsColumn.AllowEdit = false;
            colCode3.OptionsColumn.FixedWidth = true;
            colCode3.OptionsColumn.ReadOnly = true;
            colCode3.Visible = true;
            colCode3.VisibleIndex = 0;
            // 
            // colName3
            // 
            colName3.Caption = "Наименование";
            colName3.FieldName = "DocumentTypeName";
            colName3.Name = "colName3";
            colName3.OptionsColumn.AllowEdit = false;
            colName3.OptionsColumn.ReadOnly = true;
            colName3.Visible = true;
            colName3.VisibleIndex = 1;
            // 
            // colMustAutoNumber3
            // 
            colMustAutoNumber3.Caption = "Авт. номерация";
            colMustAutoNumber3.FieldName = "MustAutoNumber";
            colMustAutoNumber3.Name = "colMustAutoNumber3";
            colMustAutoNumber3.OptionsColumn.AllowEdit = false;
            colMustAutoNumber3.OptionsColumn.FixedWidth = true;
            colMustAutoNumber3.OptionsColumn.ReadOnly = true;
            colMustAutoNumber3.Visible = true;
            colMustAutoNumber3.VisibleIndex = 2;
            // 
            // colMustHaveUniqueNumber3
            // 
            colMustHaveUniqueNumber3.Caption = "Уник. номер";
            colMustHaveUniqueNumber3.FieldName = "MustHaveUniqueNumber";
            colMustHaveUniqueNumber3.Name = "colMustHaveUniqueNumber3";
            colMustHaveUniqueNumber3.OptionsColumn.AllowEdit = false;
            colMustHaveUniqueNumber3.OptionsColumn.FixedWidth = true;
            colMustHaveUniqueNumber3.OptionsColumn.ReadOnly = true;
            colMustHaveUniqueNumber3.Visible = true;
            colMustHaveUniqueNumber3.VisibleIndex = 3;
            // 
            // colShowInEditor1
            // 
            colShowInEditor1.Caption = "Достъпен в редактора";
            colShowInEditor1.FieldName = "ShowInEditor";
            colShowInEditor1.Name = "colShowInEditor1";
            colShowInEditor1.OptionsColumn.AllowEdit = false;
            colShowInEditor1.OptionsColumn.FixedWidth = true;
            colShowInEditor1.OptionsColumn.ReadOnly = true;
            colShowInEditor1.Visible = true;
            colShowInEditor1.VisibleIndex = 4;
            // 
            // colEditCommand3
            // 
            colEditCommand3.Caption = " ";
            colEditCommand3.ColumnEdit = pdEditEdit;
            colEditCommand3.FieldName = "EditCommand";
            colEditCommand3.Name = "colEditCommand3";
            colEditCommand3.OptionsColumn.FixedWidth = true;
            colEditCommand3.Visible = true;
            colEditCommand3.VisibleIndex = 5;
            // 
            // pdEditEdit
            // 
            pdEditEdit.AutoHeight = false;
            pdEditEdit.Name = "pdEditEdit";
            pdEditEdit.Click += pdEditEdit_Click;
            // 
            // colDeleteCommand3
            // 
            colDeleteCommand3.Caption = " ";
            colDeleteCommand3.ColumnEdit = pdDeleteEdit;
            colDeleteCommand3.FieldName = "DeleteCommand";
            colDeleteCommand3.Name = "colDeleteCommand3";
            colDeleteCommand3.OptionsColumn.FixedWidth = true;
            colDeleteCommand3.Visible = true;
            colDeleteCommand3.VisibleIndex = 6;
            // 
            // pdDeleteEdit
            // 
            pdDeleteEdit.AutoHeight = false;
            pdDeleteEdit.Name = "pdDeleteEdit";
            pdDeleteEdit.Click += pdDeleteEdit_Click;
            // 
            // panelControl7
            // 
            panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl7.Controls.Add(btnAddPd);
            panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl7.Location = new System.Drawing.Point(0, 342);
            panelControl7.Name = "panelControl7";
            panelControl7.Size = new System.Drawing.Size(1097, 32);
            panelControl7.TabIndex = 0;
            // 
            // btnAddPd
            // 
            btnAddPd.Location = new System.Drawing.Point(4, 6);
            btnAddPd.Name = "btnAddPd";
            btnAddPd.Size = new System.Drawing.Size(106, 23);
            btnAddPd.TabIndex = 0;
            btnAddPd.Text = "Добавяне";
            btnAddPd.Click += btnAddPd_Click;
            // 
            // warehousePropsTabPage2
            // 
            warehousePropsTabPage2.Controls.Add(filtersCatalogGrid);
            warehousePropsTabPage2.Controls.Add(panelControl9);
            warehousePropsTabPage2.Name = "warehousePropsTabPage2";
            warehousePropsTabPage2.Size = new System.Drawing.Size(1103, 402);
            warehousePropsTabPage2.Text = "Филтри";
            // 
            // filtersCatalogGrid
            // 
            filtersCatalogGrid.DataSource = filtersCatalogBindingSource;
            filtersCatalogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            filtersCatalogGrid.Location = new System.Drawing.Point(0, 0);
            filtersCatalogGrid.MainView = filtersCatalogView;
            filtersCatalogGrid.Name = "filtersCatalogGrid";
            filtersCatalogGrid.Size = new System.Drawing.Size(1103, 370);
            filtersCatalogGrid.TabIndex = 0;
            filtersCatalogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { filtersCatalogView });
            // 
            // filtersCatalogBindingSource
            // 
            filtersCatalogBindingSource.DataMember = "FiltersCatalog";
            filtersCatalogBindingSource.DataSource = warehouseConfigBindingSource;
            // 
            // filtersCatalogView
            // 
            filtersCatalogView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colTypeName, colFilterId, colName4 });
            filtersCatalogView.GridControl = filtersCatalogGrid;
            filtersCatalogView.Name = "filtersCatalogView";
            filtersCatalogView.OptionsBehavior.Editable = false;
            filtersCatalogView.OptionsSelection.EnableAppearanceFocusedCell = false;
            filtersCatalogView.OptionsView.EnableAppearanceEvenRow = true;
            filtersCatalogView.OptionsView.EnableAppearanceOddRow = true;
            filtersCatalogView.OptionsView.ShowGroupPanel = false;
            filtersCatalogView.OptionsView.ShowIndicator = false;
            // 
            // colTypeName
            // 
            colTypeName.Caption = "Тип";
            colTypeName.FieldName = "TypeName";
            colTypeName.Name = "colTypeName";
            colTypeName.Visible = true;
            colTypeName.VisibleIndex = 0;
            // 
            // colFilterId
            // 
            colFilterId.Caption = "Id";
            colFilterId.FieldName = "FilterId";
            colFilterId.Name = "colFilterId";
            colFilterId.OptionsColumn.FixedWidth = true;
            colFilterId.Visible = true;
            colFilterId.VisibleIndex = 1;
            // 
            // colName4
            // 
            colName4.Caption = "Име";
            colName4.FieldName = "Name";
            colName4.Name = "colName4";
            colName4.Visible = true;
            colName4.VisibleIndex = 2;
            // 
            // panelControl9
            // 
            panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl9.Controls.Add(btnRemoveFilter);
            panelControl9.Controls.Add(btnAddFilter);
            panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl9.Location = new System.Drawing.Point(0, 370);
            panelControl9.Name = "panelControl9";
            panelControl9.Size = new System.Drawing.Size(1103, 32);
            panelControl9.TabIndex = 1;
            // 
            // btnRemoveFilter
            // 
            btnRemoveFilter.Location = new System.Drawing.Point(93, 4);
            btnRemoveFilter.Name = "btnRemoveFilter";
            btnRemoveFilter.Size = new System.Drawing.Size(75, 23);
            btnRemoveFilter.TabIndex = 1;
            btnRemoveFilter.Text = "Изтриване";
            btnRemoveFilter.Click += btnRemoveFilter_Click;
            // 
            // btnAddFilter
            // 
            btnAddFilter.Location = new System.Drawing.Point(12, 4);
            btnAddFilter.Name = "btnAddFilter";
            btnAddFilter.Size = new System.Drawing.Size(75, 23);
            btnAddFilter.TabIndex = 0;
            btnAddFilter.Text = "Добавяне";
            btnAddFilter.Click += btnAddFilter_Click;
            // 
            // xtraTabPage5
            // 
            xtraTabPage5.Controls.Add(templatesGrid);
            xtraTabPage5.Controls.Add(panelControl10);
            xtraTabPage5.Name = "xtraTabPage5";
            xtraTabPage5.Size = new System.Drawing.Size(1103, 402);
            xtraTabPage5.Text = "Шаблони";
            // 
            // panelControl10
            // 
            panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            panelControl10.Controls.Add(btnDeleteTemplate);
            panelControl10.Controls.Add(btnEditTemplate);
            panelControl10.Controls.Add(btnAddTemplate);
            panelControl10.Dock = System.Windows.Forms.DockStyle.Bottom;
            panelControl10.Location = new System.Drawing.Point(0, 370);
            panelControl10.Name = "panelControl10";
            panelControl10.Size = new System.Drawing.Size(1103, 32);
            panelControl10.TabIndex = 0;
            // 
            // btnDeleteTemplate
            // 
            btnDeleteTemplate.Location = new System.Drawing.Point(348, 5);
            btnDeleteTemplate.Name = "btnDeleteTemplate";
            btnDeleteTemplate.Size = new System.Drawing.Size(165, 23);
            btnDeleteTemplate.TabIndex = 2;
            btnDeleteTemplate.Text = "Изтриване";
            btnDeleteTemplate.Click += btnDeleteTemplate_Click;
            // 
            // btnEditTemplate
            // 
            btnEditTemplate.Location = new System.Drawing.Point(177, 5);
            btnEditTemplate.Name = "btnEditTemplate";
            btnEditTemplate.Size = new System.Drawing.Size(165, 23);
            btnEditTemplate.TabIndex = 1;
            btnEditTemplate.Text = "Редактиране";
            btnEditTemplate.Click += btnEditTemplate_Click;
            // 
            // btnAddTemplate
            // 
            btnAddTemplate.DropDownControl = templatesPopup;
            btnAddTemplate.Location = new System.Drawing.Point(6, 5);
            btnAddTemplate.Name = "btnAddTemplate";
            btnAddTemplate.Size = new System.Drawing.Size(165, 23);
            btnAddTemplate.TabIndex = 0;
            btnAddTemplate.Text = "Добавяне";
            btnAddTemplate.Click += btnAddTemplate_Click;
            // 
            // templatesPopup
            // 
            templatesPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItem5), new DevExpress.XtraBars.LinkPersistInfo(barSubItem1) });
            templatesPopup.Manager = bm;
            templatesPopup.Name = "templatesPopup";
            // 
            // barSubItem5
            // 
            barSubItem5.Caption = "BRIRENEX";
            barSubItem5.Id = 20;
            barSubItem5.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateBrirenexTransportUnits) });
            barSubItem5.Name = "barSubItem5";
            // 
            // btnAddNewTemplateBrirenexTransportUnits
            // 
            btnAddNewTemplateBrirenexTransportUnits.Caption = "Шаблон за етикети на транспортни единици";
            btnAddNewTemplateBrirenexTransportUnits.Id = 7;
            btnAddNewTemplateBrirenexTransportUnits.Name = "btnAddNewTemplateBrirenexTransportUnits";
            btnAddNewTemplateBrirenexTransportUnits.ItemClick += btnAddNewTemplateBrirenexTransportUnits_ItemClick;
            // 
            // barSubItem1
            // 
            barSubItem1.Caption = "WMS";
            barSubItem1.Id = 15;
            barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(barSubItem2), new DevExpress.XtraBars.LinkPersistInfo(barSubItem3), new DevExpress.XtraBars.LinkPersistInfo(barSubItem4), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateArticleLabels), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateExLotLabels), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateTransportLabelFf) });
            barSubItem1.Name = "barSubItem1";
            // 
            // barSubItem2
            // 
            barSubItem2.Caption = "Документи участващи в осъществяването на материалната отчетност";
            barSubItem2.Id = 16;
            barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewDeliveryStockReceiptTemplate), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewDeliveryStockReceiptDetailedTemplate), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplatePickingList), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplatePackingListSimple), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplatePackingListPickAndPack), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateShippingProtocol), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateShippingProtocolDetail), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplatePartialDispatchProtocol) });
            barSubItem2.Name = "barSubItem2";
            // 
            // btnAddNewDeliveryStockReceiptTemplate
            // 
            btnAddNewDeliveryStockReceiptTemplate.Caption = "Шаблон за складова разписка";
            btnAddNewDeliveryStockReceiptTemplate.Id = 14;
            btnAddNewDeliveryStockReceiptTemplate.Name = "btnAddNewDeliveryStockReceiptTemplate";
            btnAddNewDeliveryStockReceiptTemplate.ItemClick += btnAddNewDeliveryStockReceiptTemplate_ItemClick;
            // 
            // btnAddNewDeliveryStockReceiptDetailedTemplate
            // 
            btnAddNewDeliveryStockReceiptDetailedTemplate.Caption = "Шаблон за складова разписка - разширен";
            btnAddNewDeliveryStockReceiptDetailedTemplate.Id = 22;
            btnAddNewDeliveryStockReceiptDetailedTemplate.Name = "btnAddNewDeliveryStockReceiptDetailedTemplate";
            btnAddNewDeliveryStockReceiptDetailedTemplate.ItemClick += btnAddNewDeliveryStockReceiptDetailedTemplate_ItemClick;
            // 
            // btnAddNewTemplatePickingList
            // 
            btnAddNewTemplatePickingList.Caption = "Шаблон за лист за набиране";
            btnAddNewTemplatePickingList.Id = 6;
            btnAddNewTemplatePickingList.Name = "btnAddNewTemplatePickingList";
            btnAddNewTemplatePickingList.ItemClick += btnAddNewTemplatePickingList_ItemClick;
            // 
            // btnAddNewTemplatePackingListSimple
            // 
            btnAddNewTemplatePackingListSimple.Caption = "Шаблон за опаковъчен лист";
            btnAddNewTemplatePackingListSimple.Id = 4;
            btnAddNewTemplatePackingListSimple.Name = "btnAddNewTemplatePackingListSimple";
            btnAddNewTemplatePackingListSimple.ItemClick += btnAddNewTemplatePackingListSimple_ItemClick;
            // 
            // btnAddNewTemplatePackingListPickAndPack
            // 
            btnAddNewTemplatePackingListPickAndPack.Caption = "Шаблон за опаковъчен лист с експортни опаковки";
            btnAddNewTemplatePackingListPickAndPack.Id = 5;
            btnAddNewTemplatePackingListPickAndPack.Name = "btnAddNewTemplatePackingListPickAndPack";
            btnAddNewTemplatePackingListPickAndPack.ItemClick += btnAddNewTemplatePackingListPickAndPack_ItemClick;
            // 
            // btnAddNewTemplateShippingProtocol
            // 
            btnAddNewTemplateShippingProtocol.Caption = "Шаблон за предавателен протокол";
            btnAddNewTemplateShippingProtocol.Id = 2;
            btnAddNewTemplateShippingProtocol.Name = "btnAddNewTemplateShippingProtocol";
            btnAddNewTemplateShippingProtocol.ItemClick += btnAddNewTemplateShippingProtocol_ItemClick;
            // 
            // btnAddNewTemplateShippingProtocolDetail
            // 
            btnAddNewTemplateShippingProtocolDetail.Caption = "Шаблон за предавателен протокол - разширен";
            btnAddNewTemplateShippingProtocolDetail.Id = 23;
            btnAddNewTemplateShippingProtocolDetail.Name = "btnAddNewTemplateShippingProtocolDetail";
            btnAddNewTemplateShippingProtocolDetail.ItemClick += btnAddNewTemplateShippingProtocolDetail_ItemClick;
            // 
            // btnAddNewTemplatePartialDispatchProtocol
            // 
            btnAddNewTemplatePartialDispatchProtocol.Caption = "Шаблон за предавателен протокол - частично предаване";
            btnAddNewTemplatePartialDispatchProtocol.Id = 3;
            btnAddNewTemplatePartialDispatchProtocol.Name = "btnAddNewTemplatePartialDispatchProtocol";
            btnAddNewTemplatePartialDispatchProtocol.ItemClick += btnAddNewTemplatePartialDispatchProtocol_ItemClick;
            // 
            // barSubItem3
            // 
            barSubItem3.Caption = "Шаблони за екпорт";
            barSubItem3.Id = 18;
            barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateMovementReport), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateInventoryReport), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateExtendedInventoryReport), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateDeliveryDocument), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplatePickingDocument) });
            barSubItem3.Name = "barSubItem3";
            // 
            // btnAddNewTemplateMovementReport
            // 
            btnAddNewTemplateMovementReport.Caption = "Шаблон на справка за движение на артикул";
            btnAddNewTemplateMovementReport.Id = 11;
            btnAddNewTemplateMovementReport.Name = "btnAddNewTemplateMovementReport";
            btnAddNewTemplateMovementReport.ItemClick += btnAddNewTemplateMovementReport_ItemClick;
            // 
            // btnAddNewTemplateInventoryReport
            // 
            btnAddNewTemplateInventoryReport.Caption = "Шаблон за справка за складова наличност";
            btnAddNewTemplateInventoryReport.Id = 9;
            btnAddNewTemplateInventoryReport.Name = "btnAddNewTemplateInventoryReport";
            btnAddNewTemplateInventoryReport.ItemClick += btnAddNewTemplateInventoryReport_ItemClick;
            // 
            // btnAddNewTemplateExtendedInventoryReport
            // 
            btnAddNewTemplateExtendedInventoryReport.Caption = "Шаблон за разширена справка за складова наличност";
            btnAddNewTemplateExtendedInventoryReport.Id = 10;
            btnAddNewTemplateExtendedInventoryReport.Name = "btnAddNewTemplateExtendedInventoryReport";
            btnAddNewTemplateExtendedInventoryReport.ItemClick += btnAddNewTemplateExtendedInventoryReport_ItemClick;
            // 
            // btnAddNewTemplateDeliveryDocument
            // 
            btnAddNewTemplateDeliveryDocument.Caption = "Шаблон за експорт на документ за доставка";
            btnAddNewTemplateDeliveryDocument.Id = 12;
            btnAddNewTemplateDeliveryDocument.Name = "btnAddNewTemplateDeliveryDocument";
            btnAddNewTemplateDeliveryDocument.ItemClick += btnAddNewTemplateDeliveryDocument_ItemClick;
            // 
            // btnAddNewTemplatePickingDocument
            // 
            btnAddNewTemplatePickingDocument.Caption = "Шаблон за експорт на документ за експедиция";
            btnAddNewTemplatePickingDocument.Id = 13;
            btnAddNewTemplatePickingDocument.Name = "btnAddNewTemplatePickingDocument";
            btnAddNewTemplatePickingDocument.ItemClick += btnAddNewTemplatePickingDocument_ItemClick;
            // 
            // barSubItem4
            // 
            barSubItem4.Caption = "Транспортен модул";
            barSubItem4.Id = 19;
            barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] { new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateShipment), new DevExpress.XtraBars.LinkPersistInfo(btnAddNewTemplateExportUnitLabel) });
            barSubItem4.Name = "barSubItem4";
            // 
            // btnAddNewTemplateShipment
            // 
            btnAddNewTemplateShipment.Caption = "Шаблон за създаване на пратка (транспортен модул)";
            btnAddNewTemplateShipment.Id = 0;
            btnAddNewTemplateShipment.Name = "btnAddNewTemplateShipment";
            btnAddNewTemplateShipment.ItemClick += btnAddNewTemplateShipment_ItemClick;
            // 
            // btnAddNewTemplateExportUnitLabel
            // 
            btnAddNewTemplateExportUnitLabel.Caption = "Шаблон за етикет на транспортна единица";
            btnAddNewTemplateExportUnitLabel.Id = 1;
            btnAddNewTemplateExportUnitLabel.Name = "btnAddNewTemplateExportUnitLabel";
            btnAddNewTemplateExportUnitLabel.ItemClick += btnAddNewTemplateExportUnitLabel_ItemClick;
            // 
            // btnAddNewTemplateArticleLabels
            // 
            btnAddNewTemplateArticleLabels.Caption = "Шаблон за етикети на артикули";
            btnAddNewTemplateArticleLabels.Id = 8;
            btnAddNewTemplateArticleLabels.Name = "btnAddNewTemplateArticleLabels";
            btnAddNewTemplateArticleLabels.ItemClick += btnAddNewTemplateArticleLabels_ItemClick;
            // 
            // btnAddNewTemplateExLotLabels
            // 
            btnAddNewTemplateExLotLabels.Caption = "Шаблон за етикети с партида и срок на годност";
            btnAddNewTemplateExLotLabels.Id = 21;
            btnAddNewTemplateExLotLabels.Name = "btnAddNewTemplateExLotLabels";
            btnAddNewTemplateExLotLabels.ItemClick += btnAddNewTemplateExLotLabels_ItemClick;
            // 
            // btnAddNewTemplateTransportLabelFf
            // 
            btnAddNewTemplateTransportLabelFf.Caption = "Етикети на транспортни единици, свободна форма";
            btnAddNewTemplateTransportLabelFf.Id = 24;
            btnAddNewTemplateTransportLabelFf.Name = "btnAddNewTemplateTransportLabelFf";
            btnAddNewTemplateTransportLabelFf.ItemClick += btnAddNewTemplateTransportLabelFf_ItemClick;
            // 
            // bm
            // 
            bm.DockControls.Add(barDockControlTop);
            bm.DockControls.Add(barDockControlBottom);
            bm.DockControls.Add(barDockControlLeft);
            bm.DockControls.Add(barDockControlRight);
            bm.Form = this;
            bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] { btnAddNewTemplateShipment, btnAddNewTemplateExportUnitLabel, btnAddNewTemplateShippingProtocol, btnAddNewTemplatePartialDispatchProtocol, btnAddNewTemplatePackingListSimple, btnAddNewTemplatePackingListPickAndPack, btnAddNewTemplatePickingList, btnAddNewTemplateBrirenexTransportUnits, btnAddNewTemplateArticleLabels, btnAddNewTemplateInventoryReport, btnAddNewTemplateExtendedInventoryReport, btnAddNewTemplateMovementReport, btnAddNewTemplateDeliveryDocument, btnAddNewTemplatePickingDocument, btnAddNewDeliveryStockReceiptTemplate, barSubItem1, barSubItem2, barButtonItem1, barSubItem3, barSubItem4, barSubItem5, btnAddNewTemplateExLotLabels, btnAddNewDeliveryStockReceiptDetailedTemplate, btnAddNewTemplateShippingProtocolDetail, btnAddNewTemplateTransportLabelFf });
            bm.MaxItemId = 25;
            // 
            // barDockControlTop
            // 
            barDockControlTop.CausesValidation = false;
            barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            barDockControlTop.Location = new System.Drawing.Point(0, 0);
            barDockControlTop.Size = new System.Drawing.Size(1109, 0);
            // 
            // barDockControlBottom
            // 
            barDockControlBottom.CausesValidation = false;
            barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            barDockControlBottom.Location = new System.Drawing.Point(0, 874);
            barDockControlBottom.Size = new System.Drawing.Size(1109, 0);
            // 
            // barDockControlLeft
            // 
            barDockControlLeft.CausesValidation = false;
            barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            barDockControlLeft.Size = new System.Drawing.Size(0, 874);
            // 
            // barDockControlRight
            // 
            barDockControlRight.CausesValidation = false;
            barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            barDockControlRight.Location = new System.Drawing.Point(1109, 0);
            barDockControlRight.Size = new System.Drawing.Size(0, 874);
            // 
            // barButtonItem1
            // 
            barButtonItem1.Caption = "Шаблони за експорт";
            barButtonItem1.Id = 17;
            barButtonItem1.Name = "barButtonItem1";
            // 
            // WarehouseTemplateConfigControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(splitContainerControl1);
            Controls.Add(barDockControlLeft);
            Controls.Add(barDockControlRight);
            Controls.Add(barDockControlBottom);
            Controls.Add(barDockControlTop);
            Name = "WarehouseTemplateConfigControl";
            Size = new System.Drawing.Size(1109, 874);
            ((System.ComponentModel.ISupportInitialize)localizedTemplatesView).EndInit();
            ((System.ComponentModel.ISupportInitialize)templatesGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)templatesBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)templatesView).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)warehouseConfigGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)warehouseConfigBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)ReceivingProcessingSchemaLookup).EndInit();
            ((System.ComponentModel.ISupportInitialize)receivingProcessingSchemaLookupBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)PickingProcessingSchemaLookup).EndInit();
            ((System.ComponentModel.ISupportInitialize)pickingProcessingSchemaLookupBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)RoundToEUPolicyLookup).EndInit();
            ((System.ComponentModel.ISupportInitialize)roundToEUPolicyLookupBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)WarehouseShortageProcessSchemaLookup).EndInit();
            ((System.ComponentModel.ISupportInitialize)warehouseShortageProcessSchemaLookupBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)SkuBarcodeScannersSummaryEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)pickingPrioritiesStringEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)warehousePropsTabControl).EndInit();
            warehousePropsTabControl.ResumeLayout(false);
            warehousePropsTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)xtraTabControl1).EndInit();
            xtraTabControl1.ResumeLayout(false);
            xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl1).EndInit();
            panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl1).EndInit();
            groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)doTypeByWarehouseGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)doTypesByWarehouseBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)doTypeByWarehouseView).EndInit();
            ((System.ComponentModel.ISupportInitialize)doEditEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)doDeleteEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl5).EndInit();
            panelControl5.ResumeLayout(false);
            xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl2).EndInit();
            panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl2).EndInit();
            groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)ddTypeByWarehouseGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddTypesByWarehouseBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddTypeByWarehouseView).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddEditEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)ddDeleteEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl6).EndInit();
            panelControl6.ResumeLayout(false);
            xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl4).EndInit();
            panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl4).EndInit();
            groupControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)poTypeByWarehouseGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)poTypesByWarehouseBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)poTypeByWarehouseView).EndInit();
            ((System.ComponentModel.ISupportInitialize)poEditEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)poDeleteEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl8).EndInit();
            panelControl8.ResumeLayout(false);
            xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl3).EndInit();
            panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)groupControl3).EndInit();
            groupControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)pdTypeByWarehouseGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)pdTypesByWarehouseBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)pdTypeByWarehouseView).EndInit();
            ((System.ComponentModel.ISupportInitialize)pdEditEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)pdDeleteEdit).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl7).EndInit();
            panelControl7.ResumeLayout(false);
            warehousePropsTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)filtersCatalogGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)filtersCatalogBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)filtersCatalogView).EndInit();
            ((System.ComponentModel.ISupportInitialize)panelControl9).EndInit();
            panelControl9.ResumeLayout(false);
            xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)panelControl10).EndInit();
            panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)templatesPopup).EndInit();
            ((System.ComponentModel.ISupportInitialize)bm).EndInit();
            ResumeLayout(false);
        }
    }
}
