namespace dordania.AdditionalForms
{
    partial class PickingOrderStatusInfoForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode3 = new DevExpress.XtraGrid.GridLevelNode();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingOrderStatusInfoForm));
            this.DeliveryControlBlocksHistoryItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByLogin1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDurationAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeliveryControlBlocksGrid = new DevExpress.XtraGrid.GridControl();
            this.DeliveryControlBlocksBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DeliveryControlBlocksItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeliveryControlBlocksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCloseDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseProcessingSchema = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DocumentItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.DeliveryDocumentsGrid = new DevExpress.XtraGrid.GridControl();
            this.PickingDocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DeliveryDocumentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HeadInfoLine1 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.DoHistoryGrid = new DevExpress.XtraGrid.GridControl();
            this.PoHistoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DoHistoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.BtnClose = new DevExpress.XtraEditors.SimpleButton();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.btnEditDocumentAttributes = new DevExpress.XtraEditors.SimpleButton();
            this.canBeActivatedEdit = new DevExpress.XtraEditors.CheckEdit();
            this.pickingOrderBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.canBeCanceledEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCanBeCanceled = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCanBeActivated = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.HeadInfoLine2 = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksHistoryItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoHistoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoHistoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoHistoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.canBeActivatedEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingOrderBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.canBeCanceledEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanBeCanceled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanBeActivated)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.SuspendLayout();
            // 
            // DeliveryControlBlocksHistoryItemsView
            // 
            this.DeliveryControlBlocksHistoryItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus2,
            this.colRegDate2,
            this.colRegByLogin1,
            this.colDurationAsString});
            this.DeliveryControlBlocksHistoryItemsView.GridControl = this.DeliveryControlBlocksGrid;
            this.DeliveryControlBlocksHistoryItemsView.Name = "DeliveryControlBlocksHistoryItemsView";
            this.DeliveryControlBlocksHistoryItemsView.OptionsBehavior.Editable = false;
            this.DeliveryControlBlocksHistoryItemsView.OptionsView.ShowGroupPanel = false;
            this.DeliveryControlBlocksHistoryItemsView.OptionsView.ShowIndicator = false;
            this.DeliveryControlBlocksHistoryItemsView.ViewCaption = "Промени в статуса";
            // 
            // colStatus2
            // 
            this.colStatus2.Caption = "Статус";
            this.colStatus2.FieldName = "StatusName";
            this.colStatus2.Name = "colStatus2";
            this.colStatus2.Visible = true;
            this.colStatus2.VisibleIndex = 0;
            // 
            // colRegDate2
            // 
            this.colRegDate2.Caption = "Дата";
            this.colRegDate2.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.colRegDate2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRegDate2.FieldName = "RegDate";
            this.colRegDate2.Name = "colRegDate2";
            this.colRegDate2.Visible = true;
            this.colRegDate2.VisibleIndex = 1;
            // 
            // colRegByLogin1
            // 
            this.colRegByLogin1.Caption = "Потребител";
            this.colRegByLogin1.FieldName = "RegByLogin";
            this.colRegByLogin1.Name = "colRegByLogin1";
            this.colRegByLogin1.Visible = true;
            this.colRegByLogin1.VisibleIndex = 2;
            // 
            // colDurationAsString
            // 
            this.colDurationAsString.Caption = "Продължителност";
            this.colDurationAsString.FieldName = "DurationAsString";
            this.colDurationAsString.Name = "colDurationAsString";
            this.colDurationAsString.Visible = true;
            this.colDurationAsString.VisibleIndex = 3;
            // 
            // DeliveryControlBlocksGrid
            // 
            this.DeliveryControlBlocksGrid.DataSource = this.DeliveryControlBlocksBindingSource;
            this.DeliveryControlBlocksGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.DeliveryControlBlocksHistoryItemsView;
            gridLevelNode1.RelationName = "HisoryItems";
            gridLevelNode2.LevelTemplate = this.DeliveryControlBlocksItemsView;
            gridLevelNode2.RelationName = "Items";
            this.DeliveryControlBlocksGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1,
            gridLevelNode2});
            this.DeliveryControlBlocksGrid.Location = new System.Drawing.Point(0, 0);
            this.DeliveryControlBlocksGrid.MainView = this.DeliveryControlBlocksView;
            this.DeliveryControlBlocksGrid.Name = "DeliveryControlBlocksGrid";
            this.DeliveryControlBlocksGrid.Size = new System.Drawing.Size(967, 426);
            this.DeliveryControlBlocksGrid.TabIndex = 6;
            this.DeliveryControlBlocksGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DeliveryControlBlocksItemsView,
            this.DeliveryControlBlocksView,
            this.DeliveryControlBlocksHistoryItemsView});
            // 
            // DeliveryControlBlocksBindingSource
            // 
            this.DeliveryControlBlocksBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockContainer);
            // 
            // DeliveryControlBlocksItemsView
            // 
            this.DeliveryControlBlocksItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colArticleMmu,
            this.colQuantityDocument,
            this.colQuantityCounted});
            this.DeliveryControlBlocksItemsView.GridControl = this.DeliveryControlBlocksGrid;
            this.DeliveryControlBlocksItemsView.Name = "DeliveryControlBlocksItemsView";
            this.DeliveryControlBlocksItemsView.OptionsBehavior.Editable = false;
            this.DeliveryControlBlocksItemsView.OptionsView.ShowGroupPanel = false;
            this.DeliveryControlBlocksItemsView.ViewCaption = "Артикули";
            // 
            // colArticleCode
            // 
            this.colArticleCode.Caption = "Артикул";
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.Visible = true;
            this.colArticleCode.VisibleIndex = 0;
            this.colArticleCode.Width = 140;
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Наименование";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 1;
            // 
            // colArticleMmu
            // 
            this.colArticleMmu.Caption = "Мерна е-ца";
            this.colArticleMmu.FieldName = "ArticleMmu";
            this.colArticleMmu.Name = "colArticleMmu";
            this.colArticleMmu.OptionsColumn.FixedWidth = true;
            this.colArticleMmu.Visible = true;
            this.colArticleMmu.VisibleIndex = 2;
            // 
            // colQuantityDocument
            // 
            this.colQuantityDocument.Caption = "К-во по документ";
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument.Visible = true;
            this.colQuantityDocument.VisibleIndex = 3;
            this.colQuantityDocument.Width = 100;
            // 
            // colQuantityCounted
            // 
            this.colQuantityCounted.Caption = "Изброено к-во";
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted.Visible = true;
            this.colQuantityCounted.VisibleIndex = 4;
            this.colQuantityCounted.Width = 100;
            // 
            // DeliveryControlBlocksView
            // 
            this.DeliveryControlBlocksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus1,
            this.colRegDate1,
            this.colCloseDate1,
            this.colDuration1,
            this.colWarehouseProcessingSchema});
            this.DeliveryControlBlocksView.GridControl = this.DeliveryControlBlocksGrid;
            this.DeliveryControlBlocksView.Name = "DeliveryControlBlocksView";
            this.DeliveryControlBlocksView.OptionsBehavior.Editable = false;
            this.DeliveryControlBlocksView.OptionsView.ShowGroupPanel = false;
            this.DeliveryControlBlocksView.OptionsView.ShowIndicator = false;
            // 
            // colStatus1
            // 
            this.colStatus1.Caption = "Статус";
            this.colStatus1.FieldName = "StatusName";
            this.colStatus1.Name = "colStatus1";
            this.colStatus1.Visible = true;
            this.colStatus1.VisibleIndex = 0;
            // 
            // colRegDate1
            // 
            this.colRegDate1.Caption = "Стартиран на";
            this.colRegDate1.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.colRegDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRegDate1.FieldName = "RegDate";
            this.colRegDate1.Name = "colRegDate1";
            this.colRegDate1.Visible = true;
            this.colRegDate1.VisibleIndex = 2;
            // 
            // colCloseDate1
            // 
            this.colCloseDate1.Caption = "Завършил на";
            this.colCloseDate1.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
            this.colCloseDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colCloseDate1.FieldName = "CloseDateAsString";
            this.colCloseDate1.Name = "colCloseDate1";
            this.colCloseDate1.Visible = true;
            this.colCloseDate1.VisibleIndex = 3;
            // 
            // colDuration1
            // 
            this.colDuration1.Caption = "Продължителност";
            this.colDuration1.FieldName = "DurationAsString";
            this.colDuration1.Name = "colDuration1";
            this.colDuration1.Visible = true;
            this.colDuration1.VisibleIndex = 4;
            // 
            // colWarehouseProcessingSchema
            // 
            this.colWarehouseProcessingSchema.Caption = "Схема на приемане";
            this.colWarehouseProcessingSchema.FieldName = "WarehouseProcessingSchemaName";
            this.colWarehouseProcessingSchema.Name = "colWarehouseProcessingSchema";
            this.colWarehouseProcessingSchema.Visible = true;
            this.colWarehouseProcessingSchema.VisibleIndex = 1;
            // 
            // DocumentItemsView
            // 
            this.DocumentItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNumber,
            this.colArticleCode1,
            this.colArticleDescription,
            this.colArticleMuName,
            this.colQuantityDocument1,
            this.colQuantityReceived,
            this.colQuantityLeft});
            this.DocumentItemsView.GridControl = this.DeliveryDocumentsGrid;
            this.DocumentItemsView.Name = "DocumentItemsView";
            this.DocumentItemsView.OptionsBehavior.Editable = false;
            this.DocumentItemsView.OptionsView.ShowGroupPanel = false;
            this.DocumentItemsView.ViewCaption = "Съдържание на документа";
            // 
            // colLineNumber
            // 
            this.colLineNumber.Caption = "№";
            this.colLineNumber.FieldName = "LineNumber";
            this.colLineNumber.Name = "colLineNumber";
            this.colLineNumber.OptionsColumn.FixedWidth = true;
            this.colLineNumber.Visible = true;
            this.colLineNumber.VisibleIndex = 0;
            this.colLineNumber.Width = 40;
            // 
            // colArticleCode1
            // 
            this.colArticleCode1.Caption = "Код на артикул";
            this.colArticleCode1.FieldName = "ArticleCode";
            this.colArticleCode1.Name = "colArticleCode1";
            this.colArticleCode1.OptionsColumn.FixedWidth = true;
            this.colArticleCode1.Visible = true;
            this.colArticleCode1.VisibleIndex = 1;
            this.colArticleCode1.Width = 140;
            // 
            // colArticleDescription
            // 
            this.colArticleDescription.Caption = "Описание";
            this.colArticleDescription.FieldName = "ArticleDescription";
            this.colArticleDescription.Name = "colArticleDescription";
            this.colArticleDescription.Visible = true;
            this.colArticleDescription.VisibleIndex = 2;
            // 
            // colArticleMuName
            // 
            this.colArticleMuName.Caption = "Мерна е-ца";
            this.colArticleMuName.FieldName = "ArticleMuName";
            this.colArticleMuName.Name = "colArticleMuName";
            this.colArticleMuName.OptionsColumn.FixedWidth = true;
            this.colArticleMuName.Visible = true;
            this.colArticleMuName.VisibleIndex = 3;
            this.colArticleMuName.Width = 100;
            // 
            // colQuantityDocument1
            // 
            this.colQuantityDocument1.Caption = "К-во по документ";
            this.colQuantityDocument1.FieldName = "QuantityDocument";
            this.colQuantityDocument1.Name = "colQuantityDocument1";
            this.colQuantityDocument1.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument1.Visible = true;
            this.colQuantityDocument1.VisibleIndex = 4;
            this.colQuantityDocument1.Width = 100;
            // 
            // colQuantityReceived
            // 
            this.colQuantityReceived.Caption = "Резервирано к-во";
            this.colQuantityReceived.FieldName = "QuantityReserved";
            this.colQuantityReceived.Name = "colQuantityReceived";
            this.colQuantityReceived.OptionsColumn.FixedWidth = true;
            this.colQuantityReceived.Visible = true;
            this.colQuantityReceived.VisibleIndex = 5;
            this.colQuantityReceived.Width = 100;
            // 
            // colQuantityLeft
            // 
            this.colQuantityLeft.Caption = "Набрано к-во";
            this.colQuantityLeft.FieldName = "QuantityPicked";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            this.colQuantityLeft.Visible = true;
            this.colQuantityLeft.VisibleIndex = 6;
            this.colQuantityLeft.Width = 100;
            // 
            // DeliveryDocumentsGrid
            // 
            this.DeliveryDocumentsGrid.DataSource = this.PickingDocumentsBindingSource;
            this.DeliveryDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode3.LevelTemplate = this.DocumentItemsView;
            gridLevelNode3.RelationName = "Items";
            this.DeliveryDocumentsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode3});
            this.DeliveryDocumentsGrid.Location = new System.Drawing.Point(0, 0);
            this.DeliveryDocumentsGrid.MainView = this.DeliveryDocumentsView;
            this.DeliveryDocumentsGrid.Name = "DeliveryDocumentsGrid";
            this.DeliveryDocumentsGrid.Size = new System.Drawing.Size(982, 284);
            this.DeliveryDocumentsGrid.TabIndex = 0;
            this.DeliveryDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DeliveryDocumentsView,
            this.DocumentItemsView});
            // 
            // PickingDocumentsBindingSource
            // 
            this.PickingDocumentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
            // 
            // DeliveryDocumentsView
            // 
            this.DeliveryDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentTypeName,
            this.colDocumentNumber,
            this.colDocumentDate,
            this.colStatusName,
            this.colSupplierName,
            this.colCustomerName});
            this.DeliveryDocumentsView.GridControl = this.DeliveryDocumentsGrid;
            this.DeliveryDocumentsView.Name = "DeliveryDocumentsView";
            this.DeliveryDocumentsView.OptionsBehavior.Editable = false;
            this.DeliveryDocumentsView.OptionsView.ShowGroupPanel = false;
            this.DeliveryDocumentsView.OptionsView.ShowIndicator = false;
            // 
            // colDocumentTypeName
            // 
            this.colDocumentTypeName.Caption = "Тип";
            this.colDocumentTypeName.FieldName = "DocumentTypeName";
            this.colDocumentTypeName.Name = "colDocumentTypeName";
            this.colDocumentTypeName.OptionsColumn.FixedWidth = true;
            this.colDocumentTypeName.Visible = true;
            this.colDocumentTypeName.VisibleIndex = 0;
            // 
            // colDocumentNumber
            // 
            this.colDocumentNumber.Caption = "Номер";
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.FixedWidth = true;
            this.colDocumentNumber.Visible = true;
            this.colDocumentNumber.VisibleIndex = 1;
            this.colDocumentNumber.Width = 120;
            // 
            // colDocumentDate
            // 
            this.colDocumentDate.Caption = "Дата";
            this.colDocumentDate.FieldName = "DocumentDate";
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.OptionsColumn.FixedWidth = true;
            this.colDocumentDate.Visible = true;
            this.colDocumentDate.VisibleIndex = 2;
            this.colDocumentDate.Width = 187;
            // 
            // colStatusName
            // 
            this.colStatusName.Caption = "Статус";
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.OptionsColumn.FixedWidth = true;
            this.colStatusName.Visible = true;
            this.colStatusName.VisibleIndex = 3;
            this.colStatusName.Width = 100;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Доставчик";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 4;
            this.colSupplierName.Width = 229;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 5;
            this.colCustomerName.Width = 238;
            // 
            // HeadInfoLine1
            // 
            this.HeadInfoLine1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeadInfoLine1.Location = new System.Drawing.Point(12, 12);
            this.HeadInfoLine1.Name = "HeadInfoLine1";
            this.HeadInfoLine1.Size = new System.Drawing.Size(484, 19);
            this.HeadInfoLine1.TabIndex = 0;
            this.HeadInfoLine1.Text = "Допълнителна информация към поръчка за експедиране";
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(12, 70);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(172, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "История на промяната на статуса";
            // 
            // DoHistoryGrid
            // 
            this.DoHistoryGrid.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.DoHistoryGrid.DataSource = this.PoHistoryBindingSource;
            this.DoHistoryGrid.Location = new System.Drawing.Point(12, 89);
            this.DoHistoryGrid.MainView = this.DoHistoryView;
            this.DoHistoryGrid.Name = "DoHistoryGrid";
            this.DoHistoryGrid.Size = new System.Drawing.Size(960, 167);
            this.DoHistoryGrid.TabIndex = 3;
            this.DoHistoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DoHistoryView});
            // 
            // PoHistoryBindingSource
            // 
            this.PoHistoryBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderHistoryContainer);
            // 
            // DoHistoryView
            // 
            this.DoHistoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colStatus,
            this.colRegDate,
            this.colRegByLogin,
            this.colDuration});
            this.DoHistoryView.GridControl = this.DoHistoryGrid;
            this.DoHistoryView.Name = "DoHistoryView";
            this.DoHistoryView.OptionsBehavior.Editable = false;
            this.DoHistoryView.OptionsView.ShowGroupPanel = false;
            this.DoHistoryView.OptionsView.ShowIndicator = false;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Статус";
            this.colStatus.FieldName = "StatusName";
            this.colStatus.Name = "colStatus";
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 0;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.DisplayFormat.FormatString = "dd.MM.yyyy HH.mm.ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 1;
            // 
            // colRegByLogin
            // 
            this.colRegByLogin.Caption = "Потребител";
            this.colRegByLogin.FieldName = "RegByLogin";
            this.colRegByLogin.Name = "colRegByLogin";
            this.colRegByLogin.Visible = true;
            this.colRegByLogin.VisibleIndex = 2;
            // 
            // colDuration
            // 
            this.colDuration.Caption = "Продължителност";
            this.colDuration.FieldName = "DurationAsString";
            this.colDuration.Name = "colDuration";
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 3;
            // 
            // BtnClose
            // 
            this.BtnClose.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.BtnClose.Appearance.Options.UseFont = true;
            this.BtnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnClose.Location = new System.Drawing.Point(5, 5);
            this.BtnClose.Name = "BtnClose";
            this.BtnClose.Size = new System.Drawing.Size(138, 23);
            this.BtnClose.TabIndex = 4;
            this.BtnClose.Text = "Изход";
            this.BtnClose.Click += new System.EventHandler(this.BtnClose_Click);
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderAutoFill = DevExpress.Utils.DefaultBoolean.True;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 262);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.PaintStyleName = "PropertyView";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(984, 305);
            this.xtraTabControl1.TabIndex = 7;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.DeliveryDocumentsGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(982, 284);
            this.xtraTabPage2.Text = "Документи за експедиция";
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.DeliveryControlBlocksGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.PageEnabled = false;
            this.xtraTabPage1.Size = new System.Drawing.Size(967, 426);
            this.xtraTabPage1.Text = "История на обработката";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.dataLayoutControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(967, 426);
            this.xtraTabPage3.Text = "Допълнителна информация";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.btnEditDocumentAttributes);
            this.dataLayoutControl1.Controls.Add(this.canBeActivatedEdit);
            this.dataLayoutControl1.Controls.Add(this.canBeCanceledEdit);
            this.dataLayoutControl1.DataSource = this.pickingOrderBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(967, 426);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // btnEditDocumentAttributes
            // 
            this.btnEditDocumentAttributes.Location = new System.Drawing.Point(764, 35);
            this.btnEditDocumentAttributes.Name = "btnEditDocumentAttributes";
            this.btnEditDocumentAttributes.Size = new System.Drawing.Size(191, 22);
            this.btnEditDocumentAttributes.StyleController = this.dataLayoutControl1;
            this.btnEditDocumentAttributes.TabIndex = 6;
            this.btnEditDocumentAttributes.Text = "Редактиране";
            this.btnEditDocumentAttributes.Click += new System.EventHandler(this.btnEditDocumentAttributes_Click);
            // 
            // canBeActivatedEdit
            // 
            this.canBeActivatedEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickingOrderBindingSource, "CanBeActivated", true));
            this.canBeActivatedEdit.Location = new System.Drawing.Point(474, 12);
            this.canBeActivatedEdit.Name = "canBeActivatedEdit";
            this.canBeActivatedEdit.Properties.Caption = "Активирането на поръчката е разрешено";
            this.canBeActivatedEdit.Properties.ReadOnly = true;
            this.canBeActivatedEdit.Size = new System.Drawing.Size(481, 19);
            this.canBeActivatedEdit.StyleController = this.dataLayoutControl1;
            this.canBeActivatedEdit.TabIndex = 4;
            // 
            // pickingOrderBindingSource
            // 
            this.pickingOrderBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderContainer);
            // 
            // canBeCanceledEdit
            // 
            this.canBeCanceledEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.pickingOrderBindingSource, "CanBeCanceled", true));
            this.canBeCanceledEdit.Location = new System.Drawing.Point(12, 12);
            this.canBeCanceledEdit.Name = "canBeCanceledEdit";
            this.canBeCanceledEdit.Properties.Caption = "Анулирането на поръчката е разрешено";
            this.canBeCanceledEdit.Properties.ReadOnly = true;
            this.canBeCanceledEdit.Size = new System.Drawing.Size(458, 19);
            this.canBeCanceledEdit.StyleController = this.dataLayoutControl1;
            this.canBeCanceledEdit.TabIndex = 5;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(967, 426);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCanBeCanceled,
            this.ItemForCanBeActivated,
            this.layoutControlItem1,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(947, 406);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForCanBeCanceled
            // 
            this.ItemForCanBeCanceled.Control = this.canBeCanceledEdit;
            this.ItemForCanBeCanceled.CustomizationFormText = "Can Be Canceled";
            this.ItemForCanBeCanceled.Location = new System.Drawing.Point(0, 0);
            this.ItemForCanBeCanceled.Name = "ItemForCanBeCanceled";
            this.ItemForCanBeCanceled.Size = new System.Drawing.Size(462, 23);
            this.ItemForCanBeCanceled.Text = "Can Be Canceled";
            this.ItemForCanBeCanceled.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCanBeCanceled.TextVisible = false;
            // 
            // ItemForCanBeActivated
            // 
            this.ItemForCanBeActivated.Control = this.canBeActivatedEdit;
            this.ItemForCanBeActivated.CustomizationFormText = "Can Be Activated";
            this.ItemForCanBeActivated.Location = new System.Drawing.Point(462, 0);
            this.ItemForCanBeActivated.Name = "ItemForCanBeActivated";
            this.ItemForCanBeActivated.Size = new System.Drawing.Size(485, 23);
            this.ItemForCanBeActivated.Text = "Can Be Activated";
            this.ItemForCanBeActivated.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForCanBeActivated.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.btnEditDocumentAttributes;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(752, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(195, 26);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 23);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(752, 26);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 49);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(947, 357);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 567);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(984, 34);
            this.panelControl1.TabIndex = 8;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnClose);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(833, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(151, 34);
            this.panelControl2.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.HeadInfoLine2);
            this.panelControl3.Controls.Add(this.HeadInfoLine1);
            this.panelControl3.Controls.Add(this.labelControl2);
            this.panelControl3.Controls.Add(this.DoHistoryGrid);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl3.Location = new System.Drawing.Point(0, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(984, 262);
            this.panelControl3.TabIndex = 9;
            // 
            // HeadInfoLine2
            // 
            this.HeadInfoLine2.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.HeadInfoLine2.Location = new System.Drawing.Point(12, 39);
            this.HeadInfoLine2.Name = "HeadInfoLine2";
            this.HeadInfoLine2.Size = new System.Drawing.Size(484, 19);
            this.HeadInfoLine2.TabIndex = 0;
            this.HeadInfoLine2.Text = "Допълнителна информация към поръчка за експедиране";
            // 
            // PickingOrderStatusInfoForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnClose;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "PickingOrderStatusInfoForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Допълнителна информация към поръчка за експедиране";
            this.Load += new System.EventHandler(this.DeliveryOrderStatusInfoForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksHistoryItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryControlBlocksView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoHistoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PoHistoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DoHistoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.canBeActivatedEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingOrderBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.canBeCanceledEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanBeCanceled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanBeActivated)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl HeadInfoLine1;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraGrid.GridControl DoHistoryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DoHistoryView;
        private DevExpress.XtraEditors.SimpleButton BtnClose;
        private System.Windows.Forms.BindingSource PoHistoryBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByLogin;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.GridControl DeliveryControlBlocksGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DeliveryControlBlocksView;
        private System.Windows.Forms.BindingSource DeliveryControlBlocksBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus1;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseProcessingSchema;
        private DevExpress.XtraGrid.Views.Grid.GridView DeliveryControlBlocksHistoryItemsView;
        private DevExpress.XtraGrid.Views.Grid.GridView DeliveryControlBlocksItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colCloseDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus2;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate2;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByLogin1;
        private DevExpress.XtraGrid.Columns.GridColumn colDurationAsString;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmu;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl DeliveryDocumentsGrid;
        private System.Windows.Forms.BindingSource PickingDocumentsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityLeft;
        private DevExpress.XtraGrid.Views.Grid.GridView DeliveryDocumentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.CheckEdit canBeActivatedEdit;
        private System.Windows.Forms.BindingSource pickingOrderBindingSource;
        private DevExpress.XtraEditors.CheckEdit canBeCanceledEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCanBeCanceled;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCanBeActivated;
        private DevExpress.XtraEditors.SimpleButton btnEditDocumentAttributes;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl HeadInfoLine2;

    }
}
