namespace dordania
{
    using DevExpress.Data;
    using DevExpress.Utils;
    using DevExpress.Utils.Menu;
    using DevExpress.XtraBars;
    using DevExpress.XtraEditors;
    using DevExpress.XtraEditors.Container;
    using DevExpress.XtraEditors.Controls;
    using DevExpress.XtraEditors.Filtering;
    using DevExpress.XtraEditors.FormatRules;
    using DevExpress.XtraEditors.Repository;
    using DevExpress.XtraEditors.ViewInfo;
    using DevExpress.XtraGrid;
    using DevExpress.XtraGrid.Columns;
    using DevExpress.XtraGrid.Views.Base;
    using DevExpress.XtraGrid.Views.Grid;
    using DevExpress.XtraLayout;
    using DevExpress.XtraTab;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public partial class PickingDocumentsControl : DevExpress.XtraEditors.XtraUserControl
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentsControl));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon4 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet3 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet3 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon5 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet4 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet4 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon6 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet5 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet5 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon7 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet6 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet6 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon8 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule8 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet7 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet7 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon9 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.DocumentHeadersGrid = new DevExpress.XtraGrid.GridControl();
            this.documentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentHeadersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPickingDocumentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentPurposeIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentTypeIconEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilDocumentPurposeIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.colDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.destinationResumeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colUsr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShippingTemplate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaskQueueName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeadlineDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityTypeAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityTypeIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliverySiteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasCr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.DocumentBodyGrid = new DevExpress.XtraGrid.GridControl();
            this.documentItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentBodyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPorno = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityPicked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInReceiving = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDispatched = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQ1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQ2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQ3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLotAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.shippingPackagesGrid = new DevExpress.XtraGrid.GridControl();
            this.shippingPackagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shippingPackageItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shippingPackagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPackageId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colНeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.exportUnitsProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnEditProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnReserveProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCancelProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCountingProcess2Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivatePickingDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnCountDocument3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipDocument = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEditProcess7Popup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnReserveManualProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelProcess2Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelProcess3Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelProcess4Popup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipDocumentPartial = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelPartialProtocol = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintPartialProtocol = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateShippingDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreatePackingListSimple = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreatePackingListPickAndPack = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreatePickingList = new DevExpress.XtraBars.BarButtonItem();
            this.btnRecheckWarehouseShortage = new DevExpress.XtraBars.BarButtonItem();
            this.btnConfirmWarehouseShortage = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelProcess7Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateShipmentByPickingDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditExportUnit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnSetDocumentPriority = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.barSubItem4 = new DevExpress.XtraBars.BarSubItem();
            this.btnDispatchManualToTaskQueue = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndoDispatchManualToTaskQueue = new DevExpress.XtraBars.BarButtonItem();
            this.btnManualReserve7 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintExternalDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.btnTransportLabelsFf = new DevExpress.XtraBars.BarButtonItem();
            this.btnPickingListExCreate = new DevExpress.XtraBars.BarButtonItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.partialDispatchProtocolsGrid = new DevExpress.XtraGrid.GridControl();
            this.partialDispatchProtocolsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.protocolItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRemainingQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.partialDispatchProtocolsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProtocolDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReceivedBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.partialDicpatchProtocolProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.ItlGrid = new DevExpress.XtraGrid.GridControl();
            this.ItlBS = new System.Windows.Forms.BindingSource(this.components);
            this.ItlView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.searchLayout = new DevExpress.XtraLayout.LayoutControl();
            this.SearchEdit = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SearchEditLayout = new DevExpress.XtraLayout.LayoutControlItem();
            this.DetailsRefresh = new System.Windows.Forms.Timer(this.components);
            this.Process1Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process2Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process3Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process4Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process5Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process6Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process7Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.process4PopupA = new DevExpress.XtraBars.PopupMenu(this.components);
            this.protocolsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process8Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.exportUnitsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeIconEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilDocumentPurposeIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationResumeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBodyView)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackagesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackageItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackagesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportUnitsProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partialDispatchProtocolsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialDispatchProtocolsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialDispatchProtocolsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialDicpatchProtocolProcessEdit)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ItlGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItlBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItlView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).BeginInit();
            this.searchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditLayout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process2Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process3Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process4Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process5Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process6Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process7Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process4PopupA)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolsPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process8Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportUnitsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.DocumentHeadersGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 326;
            // 
            // DocumentHeadersGrid
            // 
            this.DocumentHeadersGrid.DataSource = this.documentsBindingSource;
            resources.ApplyResources(this.DocumentHeadersGrid, "DocumentHeadersGrid");
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("DocumentHeadersGrid.EmbeddedNavigator.TextStringFormat");
            this.DocumentHeadersGrid.MainView = this.DocumentHeadersView;
            this.DocumentHeadersGrid.Name = "DocumentHeadersGrid";
            this.DocumentHeadersGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StatusEdit,
            this.processEdit,
            this.destinationResumeEdit,
            this.documentTypeIconEdit});
            this.DocumentHeadersGrid.UseEmbeddedNavigator = true;
            this.DocumentHeadersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentHeadersView});
            // 
            // documentsBindingSource
            // 
            this.documentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
            this.documentsBindingSource.CurrentChanged += new System.EventHandler(this.DocumentsBindingSource_CurrentChanged);
            // 
            // DocumentHeadersView
            // 
            this.DocumentHeadersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPickingDocumentId,
            this.colIsChecked,
            this.colDocumentPurposeIconIndex,
            this.colDocumentTypeName,
            this.colDocumentNumber,
            this.colDocumentDate,
            this.colCustomerName,
            this.colUsr1,
            this.colUsr2,
            this.colUsr3,
            this.colUsr4,
            this.colUsr5,
            this.colShippingTemplate,
            this.colTaskQueueName,
            this.colRegDate,
            this.colRegByName,
            this.colStatusName,
            this.colProcess,
            this.colSupplierName,
            this.colRowCount,
            this.colShipmentCount,
            this.colDeadlineDate,
            this.colPriorityTypeAsString,
            this.colPriorityTypeIconIndex,
            this.colDeliveryAddress,
            this.colDeliverySiteName,
            this.colCustomerName1,
            this.colHasCr});
            gridFormatRule1.Column = this.colShipmentCount;
            gridFormatRule1.ColumnApplyTo = this.colDocumentNumber;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Directional";
            formatConditionIconSetIcon1.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon1.Icon")));
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "Arrows3Colored";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.colPriorityTypeIconIndex;
            gridFormatRule2.ColumnApplyTo = this.colPriorityTypeAsString;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.PredefinedName = "TrafficLights23_1.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            formatConditionIconSetIcon3.PredefinedName = "TrafficLights23_2.png";
            formatConditionIconSetIcon3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon4.PredefinedName = "TrafficLights23_3.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon4);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colHasCr;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleValue1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("resource.ForeColor")));
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule3.Rule = formatConditionRuleValue1;
            this.DocumentHeadersView.FormatRules.Add(gridFormatRule1);
            this.DocumentHeadersView.FormatRules.Add(gridFormatRule2);
            this.DocumentHeadersView.FormatRules.Add(gridFormatRule3);
            this.DocumentHeadersView.GridControl = this.DocumentHeadersGrid;
            this.DocumentHeadersView.Name = "DocumentHeadersView";
            this.DocumentHeadersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DocumentHeadersView.OptionsSelection.MultiSelect = true;
            this.DocumentHeadersView.OptionsView.AllowHtmlDrawHeaders = true;
            this.DocumentHeadersView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentHeadersView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentHeadersView.OptionsView.ShowAutoFilterRow = true;
            this.DocumentHeadersView.OptionsView.ShowDetailButtons = false;
            this.DocumentHeadersView.OptionsView.ShowGroupPanel = false;
            this.DocumentHeadersView.OptionsView.ShowIndicator = false;
            this.DocumentHeadersView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.DocumentHeadersView_PopupMenuShowing);
            this.DocumentHeadersView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.DocumentHeadersView_SelectionChanged);
            this.DocumentHeadersView.ShowFilterPopupCheckedListBox += new DevExpress.XtraGrid.Views.Grid.FilterPopupCheckedListBoxEventHandler(this.DocumentHeadersView_ShowFilterPopupCheckedListBox);
            this.DocumentHeadersView.Click += new System.EventHandler(this.DocumentHeadersView_Click);
            // 
            // colPickingDocumentId
            // 
            this.colPickingDocumentId.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colPickingDocumentId.AppearanceHeader.Font")));
            this.colPickingDocumentId.AppearanceHeader.Options.UseFont = true;
            this.colPickingDocumentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colPickingDocumentId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colPickingDocumentId, "colPickingDocumentId");
            this.colPickingDocumentId.FieldName = "PickingDocumentId";
            this.colPickingDocumentId.Name = "colPickingDocumentId";
            this.colPickingDocumentId.OptionsColumn.FixedWidth = true;
            this.colPickingDocumentId.OptionsColumn.ReadOnly = true;
            // 
            // colIsChecked
            // 
            this.colIsChecked.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIsChecked.AppearanceHeader.Font")));
            this.colIsChecked.AppearanceHeader.Options.UseFont = true;
            this.colIsChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colIsChecked, "colIsChecked");
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.FixedWidth = true;
            this.colIsChecked.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDocumentPurposeIconIndex
            // 
            resources.ApplyResources(this.colDocumentPurposeIconIndex, "colDocumentPurposeIconIndex");
            this.colDocumentPurposeIconIndex.ColumnEdit = this.documentTypeIconEdit;
            this.colDocumentPurposeIconIndex.FieldName = "DocumentPurposeIconIndex";
            this.colDocumentPurposeIconIndex.FieldNameSortGroup = "DocumentTypeName";
            this.colDocumentPurposeIconIndex.Name = "colDocumentPurposeIconIndex";
            this.colDocumentPurposeIconIndex.OptionsColumn.AllowEdit = false;
            this.colDocumentPurposeIconIndex.OptionsColumn.FixedWidth = true;
            this.colDocumentPurposeIconIndex.OptionsColumn.ReadOnly = true;
            this.colDocumentPurposeIconIndex.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colDocumentPurposeIconIndex.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // documentTypeIconEdit
            // 
            resources.ApplyResources(this.documentTypeIconEdit, "documentTypeIconEdit");
            this.documentTypeIconEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentTypeIconEdit.Buttons"))))});
            this.documentTypeIconEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items"), resources.GetObject("documentTypeIconEdit.Items1"), ((int)(resources.GetObject("documentTypeIconEdit.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items3"), resources.GetObject("documentTypeIconEdit.Items4"), ((int)(resources.GetObject("documentTypeIconEdit.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items6"), resources.GetObject("documentTypeIconEdit.Items7"), ((int)(resources.GetObject("documentTypeIconEdit.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items9"), resources.GetObject("documentTypeIconEdit.Items10"), ((int)(resources.GetObject("documentTypeIconEdit.Items11"))))});
            this.documentTypeIconEdit.Name = "documentTypeIconEdit";
            this.documentTypeIconEdit.SmallImages = this.ilDocumentPurposeIcons;
            // 
            // ilDocumentPurposeIcons
            // 
            this.ilDocumentPurposeIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ilDocumentPurposeIcons.ImageStream")));
            this.ilDocumentPurposeIcons.Images.SetKeyName(0, "Invoice16.png");
            this.ilDocumentPurposeIcons.Images.SetKeyName(1, "Wrench16.png");
            this.ilDocumentPurposeIcons.Images.SetKeyName(2, "Transfer16.png");
            this.ilDocumentPurposeIcons.Images.SetKeyName(3, "Waste16.png");
            // 
            // colDocumentTypeName
            // 
            resources.ApplyResources(this.colDocumentTypeName, "colDocumentTypeName");
            this.colDocumentTypeName.FieldName = "DocumentTypeName";
            this.colDocumentTypeName.Name = "colDocumentTypeName";
            this.colDocumentTypeName.OptionsColumn.AllowEdit = false;
            this.colDocumentTypeName.OptionsColumn.FixedWidth = true;
            this.colDocumentTypeName.OptionsColumn.ReadOnly = true;
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.AllowEdit = false;
            this.colDocumentNumber.OptionsColumn.FixedWidth = true;
            this.colDocumentNumber.OptionsColumn.ReadOnly = true;
            this.colDocumentNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colDocumentDate
            // 
            resources.ApplyResources(this.colDocumentDate, "colDocumentDate");
            this.colDocumentDate.FieldName = "DocumentDate";
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.OptionsColumn.AllowEdit = false;
            this.colDocumentDate.OptionsColumn.FixedWidth = true;
            this.colDocumentDate.OptionsColumn.ReadOnly = true;
            // 
            // colCustomerName
            // 
            resources.ApplyResources(this.colCustomerName, "colCustomerName");
            this.colCustomerName.ColumnEdit = this.destinationResumeEdit;
            this.colCustomerName.FieldName = "DR1";
            this.colCustomerName.FieldNameSortGroup = "DR2";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCustomerName.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colCustomerName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // destinationResumeEdit
            // 
            this.destinationResumeEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.destinationResumeEdit, "destinationResumeEdit");
            this.destinationResumeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("destinationResumeEdit.Buttons"))), resources.GetString("destinationResumeEdit.Buttons1"), ((int)(resources.GetObject("destinationResumeEdit.Buttons2"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons3"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons4"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("destinationResumeEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("destinationResumeEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("destinationResumeEdit.Buttons8"), resources.GetObject("destinationResumeEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("destinationResumeEdit.Buttons10"))), ((bool)(resources.GetObject("destinationResumeEdit.Buttons11"))))});
            this.destinationResumeEdit.Name = "destinationResumeEdit";
            this.destinationResumeEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colUsr1
            // 
            this.colUsr1.FieldName = "Usr1";
            this.colUsr1.Name = "colUsr1";
            this.colUsr1.OptionsColumn.AllowEdit = false;
            this.colUsr1.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr1, "colUsr1");
            // 
            // colUsr2
            // 
            this.colUsr2.FieldName = "Usr2";
            this.colUsr2.Name = "colUsr2";
            this.colUsr2.OptionsColumn.AllowEdit = false;
            this.colUsr2.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr2, "colUsr2");
            // 
            // colUsr3
            // 
            this.colUsr3.FieldName = "Usr3";
            this.colUsr3.Name = "colUsr3";
            this.colUsr3.OptionsColumn.AllowEdit = false;
            this.colUsr3.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr3, "colUsr3");
            // 
            // colUsr4
            // 
            this.colUsr4.FieldName = "Usr4";
            this.colUsr4.Name = "colUsr4";
            this.colUsr4.OptionsColumn.AllowEdit = false;
            this.colUsr4.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr4, "colUsr4");
            // 
            // colUsr5
            // 
            this.colUsr5.FieldName = "Usr5";
            this.colUsr5.Name = "colUsr5";
            this.colUsr5.OptionsColumn.AllowEdit = false;
            this.colUsr5.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colUsr5, "colUsr5");
            // 
            // colShippingTemplate
            // 
            resources.ApplyResources(this.colShippingTemplate, "colShippingTemplate");
            this.colShippingTemplate.FieldName = "ShippingTemplate";
            this.colShippingTemplate.Name = "colShippingTemplate";
            this.colShippingTemplate.OptionsColumn.AllowEdit = false;
            this.colShippingTemplate.OptionsColumn.FixedWidth = true;
            this.colShippingTemplate.OptionsColumn.ReadOnly = true;
            // 
            // colTaskQueueName
            // 
            resources.ApplyResources(this.colTaskQueueName, "colTaskQueueName");
            this.colTaskQueueName.FieldName = "TaskQueueName";
            this.colTaskQueueName.Name = "colTaskQueueName";
            this.colTaskQueueName.OptionsColumn.AllowEdit = false;
            this.colTaskQueueName.OptionsColumn.FixedWidth = true;
            this.colTaskQueueName.OptionsColumn.ReadOnly = true;
            // 
            // colRegDate
            // 
            resources.ApplyResources(this.colRegDate, "colRegDate");
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH.mm";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            // 
            // colRegByName
            // 
            resources.ApplyResources(this.colRegByName, "colRegByName");
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.AllowEdit = false;
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.OptionsColumn.ReadOnly = true;
            // 
            // colStatusName
            // 
            resources.ApplyResources(this.colStatusName, "colStatusName");
            this.colStatusName.ColumnEdit = this.StatusEdit;
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.OptionsColumn.FixedWidth = true;
            // 
            // StatusEdit
            // 
            resources.ApplyResources(this.StatusEdit, "StatusEdit");
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Click += new System.EventHandler(this.StatusEdit_Click);
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // processEdit
            // 
            resources.ApplyResources(this.processEdit, "processEdit");
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processEdit.Buttons"))), resources.GetString("processEdit.Buttons1"), ((int)(resources.GetObject("processEdit.Buttons2"))), ((bool)(resources.GetObject("processEdit.Buttons3"))), ((bool)(resources.GetObject("processEdit.Buttons4"))), ((bool)(resources.GetObject("processEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processEdit.Buttons6"))), global::dordania.Images.Menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("processEdit.Buttons7"), resources.GetObject("processEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processEdit.Buttons9"))), ((bool)(resources.GetObject("processEdit.Buttons10"))))});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // colSupplierName
            // 
            resources.ApplyResources(this.colSupplierName, "colSupplierName");
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            // 
            // colRowCount
            // 
            resources.ApplyResources(this.colRowCount, "colRowCount");
            this.colRowCount.FieldName = "RowCount";
            this.colRowCount.Name = "colRowCount";
            this.colRowCount.OptionsColumn.AllowEdit = false;
            this.colRowCount.OptionsColumn.FixedWidth = true;
            this.colRowCount.OptionsColumn.ReadOnly = true;
            // 
            // colShipmentCount
            // 
            this.colShipmentCount.FieldName = "ShipmentCount";
            this.colShipmentCount.Name = "colShipmentCount";
            this.colShipmentCount.OptionsColumn.AllowEdit = false;
            this.colShipmentCount.OptionsColumn.ReadOnly = true;
            this.colShipmentCount.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDeadlineDate
            // 
            resources.ApplyResources(this.colDeadlineDate, "colDeadlineDate");
            this.colDeadlineDate.DisplayFormat.FormatString = "dd/MM/yyyy HH.mm";
            this.colDeadlineDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDeadlineDate.FieldName = "DeadlineDate";
            this.colDeadlineDate.Name = "colDeadlineDate";
            this.colDeadlineDate.OptionsColumn.AllowEdit = false;
            this.colDeadlineDate.OptionsColumn.FixedWidth = true;
            this.colDeadlineDate.OptionsColumn.ReadOnly = true;
            // 
            // colPriorityTypeAsString
            // 
            resources.ApplyResources(this.colPriorityTypeAsString, "colPriorityTypeAsString");
            this.colPriorityTypeAsString.FieldName = "PriorityTypeAsString";
            this.colPriorityTypeAsString.Name = "colPriorityTypeAsString";
            this.colPriorityTypeAsString.OptionsColumn.AllowEdit = false;
            this.colPriorityTypeAsString.OptionsColumn.FixedWidth = true;
            this.colPriorityTypeAsString.OptionsColumn.ReadOnly = true;
            // 
            // colPriorityTypeIconIndex
            // 
            this.colPriorityTypeIconIndex.FieldName = "PriorityTypeIconIndex";
            this.colPriorityTypeIconIndex.Name = "colPriorityTypeIconIndex";
            this.colPriorityTypeIconIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colPriorityTypeIconIndex.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colDeliveryAddress
            // 
            resources.ApplyResources(this.colDeliveryAddress, "colDeliveryAddress");
            this.colDeliveryAddress.FieldName = "DeliveryAddress";
            this.colDeliveryAddress.Name = "colDeliveryAddress";
            this.colDeliveryAddress.OptionsColumn.AllowEdit = false;
            this.colDeliveryAddress.OptionsColumn.ReadOnly = true;
            // 
            // colDeliverySiteName
            // 
            resources.ApplyResources(this.colDeliverySiteName, "colDeliverySiteName");
            this.colDeliverySiteName.FieldName = "DeliverySiteName";
            this.colDeliverySiteName.Name = "colDeliverySiteName";
            this.colDeliverySiteName.OptionsColumn.AllowEdit = false;
            this.colDeliverySiteName.OptionsColumn.FixedWidth = true;
            this.colDeliverySiteName.OptionsColumn.ReadOnly = true;
            // 
            // colCustomerName1
            // 
            resources.ApplyResources(this.colCustomerName1, "colCustomerName1");
            this.colCustomerName1.FieldName = "CustomerName";
            this.colCustomerName1.Name = "colCustomerName1";
            this.colCustomerName1.OptionsColumn.AllowEdit = false;
            this.colCustomerName1.OptionsColumn.ReadOnly = true;
            // 
            // colHasCr
            // 
            resources.ApplyResources(this.colHasCr, "colHasCr");
            this.colHasCr.FieldName = "HasCr";
            this.colHasCr.Name = "colHasCr";
            this.colHasCr.OptionsColumn.FixedWidth = true;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.DocumentBodyGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // DocumentBodyGrid
            // 
            this.DocumentBodyGrid.DataSource = this.documentItemsBindingSource;
            resources.ApplyResources(this.DocumentBodyGrid, "DocumentBodyGrid");
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("DocumentBodyGrid.EmbeddedNavigator.TextStringFormat");
            this.DocumentBodyGrid.MainView = this.documentBodyView;
            this.DocumentBodyGrid.Name = "DocumentBodyGrid";
            this.DocumentBodyGrid.UseEmbeddedNavigator = true;
            this.DocumentBodyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentBodyView});
            // 
            // documentItemsBindingSource
            // 
            this.documentItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentItemContainer);
            // 
            // documentBodyView
            // 
            this.documentBodyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPorno,
            this.colSkuCode,
            this.colSkuDescription,
            this.colLot,
            this.colExpireDate,
            this.colQuantityDocument,
            this.colQuantityReserved,
            this.colQuantityPicked,
            this.colQuantityInReceiving,
            this.colSkuMuName,
            this.colQuantityInStock,
            this.colQuantityDispatched,
            this.colQ1,
            this.colQ2,
            this.colQ3,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotAsInt,
            this.colHasExpieryDateAsInt});
            gridFormatRule4.Column = this.colQ1;
            gridFormatRule4.ColumnApplyTo = this.colQuantityDocument;
            gridFormatRule4.Name = "Format0";
            formatConditionIconSet3.CategoryName = "Shapes";
            formatConditionIconSetIcon5.PredefinedName = "Symbols3_3.png";
            formatConditionIconSet3.Icons.Add(formatConditionIconSetIcon5);
            formatConditionIconSet3.Name = "RedToBlack";
            formatConditionIconSet3.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet3.IconSet = formatConditionIconSet3;
            gridFormatRule4.Rule = formatConditionRuleIconSet3;
            gridFormatRule5.Column = this.colQ2;
            gridFormatRule5.ColumnApplyTo = this.colQuantityInReceiving;
            gridFormatRule5.Name = "Format1";
            formatConditionIconSet4.CategoryName = "Shapes";
            formatConditionIconSetIcon6.PredefinedName = "Symbols3_1.png";
            formatConditionIconSetIcon6.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.Greater;
            formatConditionIconSet4.Icons.Add(formatConditionIconSetIcon6);
            formatConditionIconSet4.Name = "RedToBlack";
            formatConditionIconSet4.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet4.IconSet = formatConditionIconSet4;
            gridFormatRule5.Rule = formatConditionRuleIconSet4;
            gridFormatRule6.Column = this.colQ3;
            gridFormatRule6.ColumnApplyTo = this.colQuantityReserved;
            gridFormatRule6.Name = "Format2";
            formatConditionIconSet5.CategoryName = "Positive/Negative";
            formatConditionIconSetIcon7.PredefinedName = "Symbols23_2.png";
            formatConditionIconSet5.Icons.Add(formatConditionIconSetIcon7);
            formatConditionIconSet5.Name = "PositiveNegativeArrowsGray";
            formatConditionIconSet5.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet5.IconSet = formatConditionIconSet5;
            gridFormatRule6.Rule = formatConditionRuleIconSet5;
            gridFormatRule7.Column = this.colHasLotAsInt;
            gridFormatRule7.ColumnApplyTo = this.colLot;
            gridFormatRule7.Name = "Format3";
            formatConditionIconSet6.CategoryName = "Directional";
            formatConditionIconSetIcon8.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet6.Icons.Add(formatConditionIconSetIcon8);
            formatConditionIconSet6.Name = "Arrows3Colored";
            formatConditionIconSet6.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet6.IconSet = formatConditionIconSet6;
            gridFormatRule7.Rule = formatConditionRuleIconSet6;
            gridFormatRule8.Column = this.colHasExpieryDateAsInt;
            gridFormatRule8.ColumnApplyTo = this.colExpireDate;
            gridFormatRule8.Name = "Format4";
            formatConditionIconSet7.CategoryName = "Directional";
            formatConditionIconSetIcon9.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet7.Icons.Add(formatConditionIconSetIcon9);
            formatConditionIconSet7.Name = "Arrows3Colored";
            formatConditionIconSet7.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet7.IconSet = formatConditionIconSet7;
            gridFormatRule8.Rule = formatConditionRuleIconSet7;
            this.documentBodyView.FormatRules.Add(gridFormatRule4);
            this.documentBodyView.FormatRules.Add(gridFormatRule5);
            this.documentBodyView.FormatRules.Add(gridFormatRule6);
            this.documentBodyView.FormatRules.Add(gridFormatRule7);
            this.documentBodyView.FormatRules.Add(gridFormatRule8);
            this.documentBodyView.GridControl = this.DocumentBodyGrid;
            this.documentBodyView.Name = "documentBodyView";
            this.documentBodyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentBodyView.OptionsView.EnableAppearanceEvenRow = true;
            this.documentBodyView.OptionsView.EnableAppearanceOddRow = true;
            this.documentBodyView.OptionsView.ShowGroupPanel = false;
            this.documentBodyView.OptionsView.ShowIndicator = false;
            // 
            // colPorno
            // 
            resources.ApplyResources(this.colPorno, "colPorno");
            this.colPorno.FieldName = "LineNumber";
            this.colPorno.Name = "colPorno";
            this.colPorno.OptionsColumn.AllowEdit = false;
            this.colPorno.OptionsColumn.FixedWidth = true;
            this.colPorno.OptionsColumn.ReadOnly = true;
            // 
            // colSkuCode
            // 
            resources.ApplyResources(this.colSkuCode, "colSkuCode");
            this.colSkuCode.FieldName = "ArticleCode";
            this.colSkuCode.Name = "colSkuCode";
            this.colSkuCode.OptionsColumn.FixedWidth = true;
            this.colSkuCode.OptionsColumn.ReadOnly = true;
            // 
            // colSkuDescription
            // 
            resources.ApplyResources(this.colSkuDescription, "colSkuDescription");
            this.colSkuDescription.FieldName = "ArticleDescription";
            this.colSkuDescription.Name = "colSkuDescription";
            this.colSkuDescription.OptionsColumn.AllowEdit = false;
            this.colSkuDescription.OptionsColumn.ReadOnly = true;
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.AllowEdit = false;
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.OptionsColumn.ReadOnly = true;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            this.colExpireDate.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityDocument
            // 
            resources.ApplyResources(this.colQuantityDocument, "colQuantityDocument");
            this.colQuantityDocument.DisplayFormat.FormatString = "#########0";
            this.colQuantityDocument.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.AllowEdit = false;
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityReserved
            // 
            resources.ApplyResources(this.colQuantityReserved, "colQuantityReserved");
            this.colQuantityReserved.DisplayFormat.FormatString = "#########0";
            this.colQuantityReserved.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityReserved.FieldName = "QuantityReserved";
            this.colQuantityReserved.Name = "colQuantityReserved";
            this.colQuantityReserved.OptionsColumn.AllowEdit = false;
            this.colQuantityReserved.OptionsColumn.FixedWidth = true;
            this.colQuantityReserved.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityPicked
            // 
            resources.ApplyResources(this.colQuantityPicked, "colQuantityPicked");
            this.colQuantityPicked.DisplayFormat.FormatString = "#########0";
            this.colQuantityPicked.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityPicked.FieldName = "QuantityPicked";
            this.colQuantityPicked.Name = "colQuantityPicked";
            this.colQuantityPicked.OptionsColumn.AllowEdit = false;
            this.colQuantityPicked.OptionsColumn.FixedWidth = true;
            this.colQuantityPicked.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityInReceiving
            // 
            resources.ApplyResources(this.colQuantityInReceiving, "colQuantityInReceiving");
            this.colQuantityInReceiving.FieldName = "QuantityInReceiving";
            this.colQuantityInReceiving.Name = "colQuantityInReceiving";
            this.colQuantityInReceiving.OptionsColumn.AllowEdit = false;
            this.colQuantityInReceiving.OptionsColumn.FixedWidth = true;
            this.colQuantityInReceiving.OptionsColumn.ReadOnly = true;
            // 
            // colSkuMuName
            // 
            resources.ApplyResources(this.colSkuMuName, "colSkuMuName");
            this.colSkuMuName.FieldName = "ArticleMuName";
            this.colSkuMuName.Name = "colSkuMuName";
            this.colSkuMuName.OptionsColumn.AllowEdit = false;
            this.colSkuMuName.OptionsColumn.FixedWidth = true;
            this.colSkuMuName.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityInStock
            // 
            resources.ApplyResources(this.colQuantityInStock, "colQuantityInStock");
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.AllowEdit = false;
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            this.colQuantityInStock.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityDispatched
            // 
            resources.ApplyResources(this.colQuantityDispatched, "colQuantityDispatched");
            this.colQuantityDispatched.FieldName = "QuantityDispatched";
            this.colQuantityDispatched.Name = "colQuantityDispatched";
            this.colQuantityDispatched.OptionsColumn.AllowEdit = false;
            this.colQuantityDispatched.OptionsColumn.FixedWidth = true;
            this.colQuantityDispatched.OptionsColumn.ReadOnly = true;
            // 
            // colQ1
            // 
            this.colQ1.FieldName = "Q1";
            this.colQ1.Name = "colQ1";
            // 
            // colQ2
            // 
            this.colQ2.FieldName = "Q2";
            this.colQ2.Name = "colQ2";
            // 
            // colQ3
            // 
            resources.ApplyResources(this.colQ3, "colQ3");
            this.colQ3.FieldName = "colQ3";
            this.colQ3.Name = "colQ3";
            this.colQ3.UnboundExpression = "Abs([QuantityReserved] - [QuantityDocument])";
            this.colQ3.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            this.colHasLot.OptionsColumn.AllowEdit = false;
            this.colHasLot.OptionsColumn.ReadOnly = true;
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            this.colHasExpieryDate.OptionsColumn.AllowEdit = false;
            this.colHasExpieryDate.OptionsColumn.ReadOnly = true;
            // 
            // colHasLotAsInt
            // 
            resources.ApplyResources(this.colHasLotAsInt, "colHasLotAsInt");
            this.colHasLotAsInt.FieldName = "colHasLotAsInt";
            this.colHasLotAsInt.Name = "colHasLotAsInt";
            this.colHasLotAsInt.OptionsColumn.AllowEdit = false;
            this.colHasLotAsInt.OptionsColumn.ReadOnly = true;
            this.colHasLotAsInt.UnboundExpression = "Iif([HasLot], 1, 0)";
            this.colHasLotAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colHasExpieryDateAsInt
            // 
            resources.ApplyResources(this.colHasExpieryDateAsInt, "colHasExpieryDateAsInt");
            this.colHasExpieryDateAsInt.FieldName = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.Name = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.OptionsColumn.AllowEdit = false;
            this.colHasExpieryDateAsInt.OptionsColumn.ReadOnly = true;
            this.colHasExpieryDateAsInt.UnboundExpression = "Iif([HasExpieryDate], 1, 0)";
            this.colHasExpieryDateAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.shippingPackagesGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // shippingPackagesGrid
            // 
            this.shippingPackagesGrid.DataSource = this.shippingPackagesBindingSource;
            resources.ApplyResources(this.shippingPackagesGrid, "shippingPackagesGrid");
            this.shippingPackagesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.shippingPackagesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.shippingPackagesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.shippingPackagesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.shippingPackagesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.shippingPackagesGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("shippingPackagesGrid.EmbeddedNavigator.TextStringFormat");
            gridLevelNode1.LevelTemplate = this.shippingPackageItemsView;
            gridLevelNode1.RelationName = "Items";
            this.shippingPackagesGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.shippingPackagesGrid.MainView = this.shippingPackagesView;
            this.shippingPackagesGrid.MenuManager = this.bm;
            this.shippingPackagesGrid.Name = "shippingPackagesGrid";
            this.shippingPackagesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.exportUnitsProcessEdit});
            this.shippingPackagesGrid.UseEmbeddedNavigator = true;
            this.shippingPackagesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shippingPackageItemsView,
            this.shippingPackagesView});
            // 
            // shippingPackagesBindingSource
            // 
            this.shippingPackagesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShippingPackageContainer);
            // 
            // shippingPackageItemsView
            // 
            this.shippingPackageItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colQuantity});
            this.shippingPackageItemsView.GridControl = this.shippingPackagesGrid;
            this.shippingPackageItemsView.Name = "shippingPackageItemsView";
            this.shippingPackageItemsView.OptionsBehavior.Editable = false;
            this.shippingPackageItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shippingPackageItemsView.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.shippingPackageItemsView, "shippingPackageItemsView");
            // 
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            // 
            // colArticleName
            // 
            resources.ApplyResources(this.colArticleName, "colArticleName");
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            // 
            // colQuantity
            // 
            resources.ApplyResources(this.colQuantity, "colQuantity");
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            // 
            // shippingPackagesView
            // 
            this.shippingPackagesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPackageId,
            this.colPackageTypeName,
            this.colWidth,
            this.colLength,
            this.colНeight,
            this.colVolume,
            this.colWeight,
            this.colProcess2});
            this.shippingPackagesView.GridControl = this.shippingPackagesGrid;
            this.shippingPackagesView.Name = "shippingPackagesView";
            this.shippingPackagesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shippingPackagesView.OptionsView.ShowGroupPanel = false;
            this.shippingPackagesView.OptionsView.ShowIndicator = false;
            this.shippingPackagesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shippingPackagesView_PopupMenuShowing);
            this.shippingPackagesView.DoubleClick += new System.EventHandler(this.shippingPackagesView_DoubleClick);
            // 
            // colPackageId
            // 
            resources.ApplyResources(this.colPackageId, "colPackageId");
            this.colPackageId.FieldName = "PackageId";
            this.colPackageId.Name = "colPackageId";
            this.colPackageId.OptionsColumn.AllowEdit = false;
            this.colPackageId.OptionsColumn.ReadOnly = true;
            // 
            // colPackageTypeName
            // 
            resources.ApplyResources(this.colPackageTypeName, "colPackageTypeName");
            this.colPackageTypeName.FieldName = "PackageTypeName";
            this.colPackageTypeName.Name = "colPackageTypeName";
            this.colPackageTypeName.OptionsColumn.AllowEdit = false;
            this.colPackageTypeName.OptionsColumn.FixedWidth = true;
            this.colPackageTypeName.OptionsColumn.ReadOnly = true;
            // 
            // colWidth
            // 
            resources.ApplyResources(this.colWidth, "colWidth");
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.AllowEdit = false;
            this.colWidth.OptionsColumn.FixedWidth = true;
            this.colWidth.OptionsColumn.ReadOnly = true;
            // 
            // colLength
            // 
            resources.ApplyResources(this.colLength, "colLength");
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.AllowEdit = false;
            this.colLength.OptionsColumn.FixedWidth = true;
            this.colLength.OptionsColumn.ReadOnly = true;
            // 
            // colНeight
            // 
            resources.ApplyResources(this.colНeight, "colНeight");
            this.colНeight.FieldName = "Height";
            this.colНeight.Name = "colНeight";
            this.colНeight.OptionsColumn.AllowEdit = false;
            this.colНeight.OptionsColumn.FixedWidth = true;
            this.colНeight.OptionsColumn.ReadOnly = true;
            // 
            // colVolume
            // 
            resources.ApplyResources(this.colVolume, "colVolume");
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.OptionsColumn.ReadOnly = true;
            // 
            // colWeight
            // 
            resources.ApplyResources(this.colWeight, "colWeight");
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.OptionsColumn.ReadOnly = true;
            // 
            // colProcess2
            // 
            resources.ApplyResources(this.colProcess2, "colProcess2");
            this.colProcess2.ColumnEdit = this.exportUnitsProcessEdit;
            this.colProcess2.FieldName = "Process";
            this.colProcess2.Name = "colProcess2";
            this.colProcess2.OptionsColumn.FixedWidth = true;
            // 
            // exportUnitsProcessEdit
            // 
            resources.ApplyResources(this.exportUnitsProcessEdit, "exportUnitsProcessEdit");
            this.exportUnitsProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("exportUnitsProcessEdit.Buttons"))), resources.GetString("exportUnitsProcessEdit.Buttons1"), ((int)(resources.GetObject("exportUnitsProcessEdit.Buttons2"))), ((bool)(resources.GetObject("exportUnitsProcessEdit.Buttons3"))), ((bool)(resources.GetObject("exportUnitsProcessEdit.Buttons4"))), ((bool)(resources.GetObject("exportUnitsProcessEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("exportUnitsProcessEdit.Buttons6"))), global::dordania.Images.Menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, resources.GetString("exportUnitsProcessEdit.Buttons7"), resources.GetObject("exportUnitsProcessEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("exportUnitsProcessEdit.Buttons9"))), ((bool)(resources.GetObject("exportUnitsProcessEdit.Buttons10"))))});
            this.exportUnitsProcessEdit.Name = "exportUnitsProcessEdit";
            this.exportUnitsProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.exportUnitsProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.exportUnitsProcessEdit_ButtonClick);
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnEditProcess1Popup,
            this.BtnReserveProcess1Popup,
            this.BtnCancelProcess1Popup,
            this.BtnCountingProcess2Popup,
            this.btnActivatePickingDocument,
            this.btnCountDocument3,
            this.btnShipDocument,
            this.BtnEditProcess7Popup,
            this.BtnReserveManualProcess1Popup,
            this.btnCancelProcess2Popup,
            this.btnCancelProcess3Popup,
            this.btnCancelProcess4Popup,
            this.barButtonItem1,
            this.barButtonItem2,
            this.btnShipDocumentPartial,
            this.btnCancelPartialProtocol,
            this.btnPrintPartialProtocol,
            this.btnCreateShippingDocument,
            this.btnCreatePackingListSimple,
            this.btnCreatePackingListPickAndPack,
            this.btnCreatePickingList,
            this.btnRecheckWarehouseShortage,
            this.btnConfirmWarehouseShortage,
            this.btnCancelProcess7Popup,
            this.btnCreateShipmentByPickingDocument,
            this.btnEditExportUnit,
            this.barSubItem1,
            this.barButtonItem3,
            this.barSubItem2,
            this.barSubItem3,
            this.barSubItem4,
            this.btnDispatchManualToTaskQueue,
            this.btnUndoDispatchManualToTaskQueue,
            this.btnManualReserve7,
            this.btnSetDocumentPriority,
            this.btnPrintExternalDocuments,
            this.btnTransportLabelsFf,
            this.btnPickingListExCreate});
            this.bm.MaxItemId = 43;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // BtnEditProcess1Popup
            // 
            resources.ApplyResources(this.BtnEditProcess1Popup, "BtnEditProcess1Popup");
            this.BtnEditProcess1Popup.Id = 0;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnEditProcess1Popup.Name = "BtnEditProcess1Popup";
            this.BtnEditProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditProcess1Popup_ItemClick);
            // 
            // BtnReserveProcess1Popup
            // 
            resources.ApplyResources(this.BtnReserveProcess1Popup, "BtnReserveProcess1Popup");
            this.BtnReserveProcess1Popup.Id = 1;
            this.BtnReserveProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnReserveProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnReserveProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnReserveProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnReserveProcess1Popup.Name = "BtnReserveProcess1Popup";
            this.BtnReserveProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnReserveProcess1Popup_ItemClick);
            // 
            // BtnCancelProcess1Popup
            // 
            resources.ApplyResources(this.BtnCancelProcess1Popup, "BtnCancelProcess1Popup");
            this.BtnCancelProcess1Popup.Id = 2;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCancelProcess1Popup.Name = "BtnCancelProcess1Popup";
            this.BtnCancelProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCancelProcess1Popup_ItemClick);
            // 
            // BtnCountingProcess2Popup
            // 
            resources.ApplyResources(this.BtnCountingProcess2Popup, "BtnCountingProcess2Popup");
            this.BtnCountingProcess2Popup.Id = 3;
            this.BtnCountingProcess2Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnCountingProcess2Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCountingProcess2Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnCountingProcess2Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCountingProcess2Popup.Name = "BtnCountingProcess2Popup";
            this.BtnCountingProcess2Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCountingProcess2Popup_ItemClick);
            // 
            // btnActivatePickingDocument
            // 
            resources.ApplyResources(this.btnActivatePickingDocument, "btnActivatePickingDocument");
            this.btnActivatePickingDocument.Id = 6;
            this.btnActivatePickingDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnActivatePickingDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivatePickingDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnActivatePickingDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivatePickingDocument.Name = "btnActivatePickingDocument";
            this.btnActivatePickingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivatePickingDocument_ItemClick);
            // 
            // btnCountDocument3
            // 
            resources.ApplyResources(this.btnCountDocument3, "btnCountDocument3");
            this.btnCountDocument3.Id = 7;
            this.btnCountDocument3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCountDocument3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCountDocument3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCountDocument3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCountDocument3.Name = "btnCountDocument3";
            this.btnCountDocument3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCountDocument3_ItemClick);
            // 
            // btnShipDocument
            // 
            resources.ApplyResources(this.btnShipDocument, "btnShipDocument");
            this.btnShipDocument.Id = 9;
            this.btnShipDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipDocument.Name = "btnShipDocument";
            this.btnShipDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipDocument_ItemClick);
            // 
            // BtnEditProcess7Popup
            // 
            resources.ApplyResources(this.BtnEditProcess7Popup, "BtnEditProcess7Popup");
            this.BtnEditProcess7Popup.Id = 10;
            this.BtnEditProcess7Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnEditProcess7Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnEditProcess7Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnEditProcess7Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnEditProcess7Popup.Name = "BtnEditProcess7Popup";
            this.BtnEditProcess7Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditProcess7Popup_ItemClick);
            // 
            // BtnReserveManualProcess1Popup
            // 
            resources.ApplyResources(this.BtnReserveManualProcess1Popup, "BtnReserveManualProcess1Popup");
            this.BtnReserveManualProcess1Popup.Id = 11;
            this.BtnReserveManualProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnReserveManualProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnReserveManualProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnReserveManualProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnReserveManualProcess1Popup.Name = "BtnReserveManualProcess1Popup";
            this.BtnReserveManualProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnReserveManualProcess1Popup_ItemClick);
            // 
            // btnCancelProcess2Popup
            // 
            resources.ApplyResources(this.btnCancelProcess2Popup, "btnCancelProcess2Popup");
            this.btnCancelProcess2Popup.Id = 13;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess2Popup.Name = "btnCancelProcess2Popup";
            this.btnCancelProcess2Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelProcess2Popup_ItemClick);
            // 
            // btnCancelProcess3Popup
            // 
            resources.ApplyResources(this.btnCancelProcess3Popup, "btnCancelProcess3Popup");
            this.btnCancelProcess3Popup.Id = 14;
            this.btnCancelProcess3Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelProcess3Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess3Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelProcess3Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess3Popup.Name = "btnCancelProcess3Popup";
            this.btnCancelProcess3Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelProcess3Popup_ItemClick);
            // 
            // btnCancelProcess4Popup
            // 
            resources.ApplyResources(this.btnCancelProcess4Popup, "btnCancelProcess4Popup");
            this.btnCancelProcess4Popup.Id = 15;
            this.btnCancelProcess4Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelProcess4Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess4Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelProcess4Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess4Popup.Name = "btnCancelProcess4Popup";
            this.btnCancelProcess4Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelProcess4Popup_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Id = 16;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 17;
            this.barButtonItem2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnShipDocumentPartial
            // 
            resources.ApplyResources(this.btnShipDocumentPartial, "btnShipDocumentPartial");
            this.btnShipDocumentPartial.Id = 18;
            this.btnShipDocumentPartial.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipDocumentPartial.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipDocumentPartial.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipDocumentPartial.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipDocumentPartial.Name = "btnShipDocumentPartial";
            this.btnShipDocumentPartial.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipDocumentPartial_ItemClick);
            // 
            // btnCancelPartialProtocol
            // 
            resources.ApplyResources(this.btnCancelPartialProtocol, "btnCancelPartialProtocol");
            this.btnCancelPartialProtocol.Id = 19;
            this.btnCancelPartialProtocol.Name = "btnCancelPartialProtocol";
            this.btnCancelPartialProtocol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelPartialProtocol_ItemClick);
            // 
            // btnPrintPartialProtocol
            // 
            resources.ApplyResources(this.btnPrintPartialProtocol, "btnPrintPartialProtocol");
            this.btnPrintPartialProtocol.Id = 20;
            this.btnPrintPartialProtocol.Name = "btnPrintPartialProtocol";
            this.btnPrintPartialProtocol.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintPartialProtocol_ItemClick);
            // 
            // btnCreateShippingDocument
            // 
            resources.ApplyResources(this.btnCreateShippingDocument, "btnCreateShippingDocument");
            this.btnCreateShippingDocument.Id = 21;
            this.btnCreateShippingDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateShippingDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateShippingDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateShippingDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateShippingDocument.Name = "btnCreateShippingDocument";
            this.btnCreateShippingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateShippingDocument_ItemClick);
            // 
            // btnCreatePackingListSimple
            // 
            resources.ApplyResources(this.btnCreatePackingListSimple, "btnCreatePackingListSimple");
            this.btnCreatePackingListSimple.Id = 22;
            this.btnCreatePackingListSimple.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreatePackingListSimple.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreatePackingListSimple.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreatePackingListSimple.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreatePackingListSimple.Name = "btnCreatePackingListSimple";
            this.btnCreatePackingListSimple.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreatePackingListSimple_ItemClick);
            // 
            // btnCreatePackingListPickAndPack
            // 
            resources.ApplyResources(this.btnCreatePackingListPickAndPack, "btnCreatePackingListPickAndPack");
            this.btnCreatePackingListPickAndPack.Id = 23;
            this.btnCreatePackingListPickAndPack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreatePackingListPickAndPack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreatePackingListPickAndPack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreatePackingListPickAndPack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreatePackingListPickAndPack.Name = "btnCreatePackingListPickAndPack";
            this.btnCreatePackingListPickAndPack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreatePackingListPickAndPack_ItemClick);
            // 
            // btnCreatePickingList
            // 
            resources.ApplyResources(this.btnCreatePickingList, "btnCreatePickingList");
            this.btnCreatePickingList.Id = 24;
            this.btnCreatePickingList.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreatePickingList.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreatePickingList.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreatePickingList.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreatePickingList.Name = "btnCreatePickingList";
            this.btnCreatePickingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreatePickingList_ItemClick);
            // 
            // btnRecheckWarehouseShortage
            // 
            resources.ApplyResources(this.btnRecheckWarehouseShortage, "btnRecheckWarehouseShortage");
            this.btnRecheckWarehouseShortage.Id = 25;
            this.btnRecheckWarehouseShortage.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRecheckWarehouseShortage.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRecheckWarehouseShortage.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRecheckWarehouseShortage.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRecheckWarehouseShortage.Name = "btnRecheckWarehouseShortage";
            this.btnRecheckWarehouseShortage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRecheckWarehouseShortage_ItemClick);
            // 
            // btnConfirmWarehouseShortage
            // 
            resources.ApplyResources(this.btnConfirmWarehouseShortage, "btnConfirmWarehouseShortage");
            this.btnConfirmWarehouseShortage.Id = 26;
            this.btnConfirmWarehouseShortage.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnConfirmWarehouseShortage.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnConfirmWarehouseShortage.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnConfirmWarehouseShortage.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnConfirmWarehouseShortage.Name = "btnConfirmWarehouseShortage";
            this.btnConfirmWarehouseShortage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnConfirmWarehouseShortage_ItemClick);
            // 
            // btnCancelProcess7Popup
            // 
            resources.ApplyResources(this.btnCancelProcess7Popup, "btnCancelProcess7Popup");
            this.btnCancelProcess7Popup.Id = 27;
            this.btnCancelProcess7Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelProcess7Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess7Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelProcess7Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess7Popup.Name = "btnCancelProcess7Popup";
            this.btnCancelProcess7Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelProcess7Popup_ItemClick);
            // 
            // btnCreateShipmentByPickingDocument
            // 
            resources.ApplyResources(this.btnCreateShipmentByPickingDocument, "btnCreateShipmentByPickingDocument");
            this.btnCreateShipmentByPickingDocument.Id = 29;
            this.btnCreateShipmentByPickingDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateShipmentByPickingDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateShipmentByPickingDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateShipmentByPickingDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateShipmentByPickingDocument.Name = "btnCreateShipmentByPickingDocument";
            this.btnCreateShipmentByPickingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateShipmentByPickingDocument_ItemClick);
            // 
            // btnEditExportUnit
            // 
            resources.ApplyResources(this.btnEditExportUnit, "btnEditExportUnit");
            this.btnEditExportUnit.Id = 30;
            this.btnEditExportUnit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditExportUnit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditExportUnit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditExportUnit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditExportUnit.Name = "btnEditExportUnit";
            this.btnEditExportUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditExportUnit_ItemClick);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 31;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetDocumentPriority),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelProcess4Popup, true)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnSetDocumentPriority
            // 
            resources.ApplyResources(this.btnSetDocumentPriority, "btnSetDocumentPriority");
            this.btnSetDocumentPriority.Id = 39;
            this.btnSetDocumentPriority.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSetDocumentPriority.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSetDocumentPriority.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnSetDocumentPriority.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSetDocumentPriority.Name = "btnSetDocumentPriority";
            this.btnSetDocumentPriority.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetDocumentPriority_ItemClick);
            // 
            // barButtonItem3
            // 
            resources.ApplyResources(this.barButtonItem3, "barButtonItem3");
            this.barButtonItem3.Id = 32;
            this.barButtonItem3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barSubItem2
            // 
            resources.ApplyResources(this.barSubItem2, "barSubItem2");
            this.barSubItem2.Id = 33;
            this.barSubItem2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetDocumentPriority),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelProcess2Popup, true)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // barSubItem3
            // 
            resources.ApplyResources(this.barSubItem3, "barSubItem3");
            this.barSubItem3.Id = 34;
            this.barSubItem3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetDocumentPriority),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelProcess3Popup, true)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // barSubItem4
            // 
            resources.ApplyResources(this.barSubItem4, "barSubItem4");
            this.barSubItem4.Id = 35;
            this.barSubItem4.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem4.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem4.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem4.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem4.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnCancelProcess1Popup)});
            this.barSubItem4.Name = "barSubItem4";
            // 
            // btnDispatchManualToTaskQueue
            // 
            resources.ApplyResources(this.btnDispatchManualToTaskQueue, "btnDispatchManualToTaskQueue");
            this.btnDispatchManualToTaskQueue.Id = 36;
            this.btnDispatchManualToTaskQueue.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDispatchManualToTaskQueue.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDispatchManualToTaskQueue.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDispatchManualToTaskQueue.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDispatchManualToTaskQueue.Name = "btnDispatchManualToTaskQueue";
            this.btnDispatchManualToTaskQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDispatchManualToTaskQueue_ItemClick);
            // 
            // btnUndoDispatchManualToTaskQueue
            // 
            resources.ApplyResources(this.btnUndoDispatchManualToTaskQueue, "btnUndoDispatchManualToTaskQueue");
            this.btnUndoDispatchManualToTaskQueue.Id = 37;
            this.btnUndoDispatchManualToTaskQueue.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUndoDispatchManualToTaskQueue.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUndoDispatchManualToTaskQueue.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnUndoDispatchManualToTaskQueue.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUndoDispatchManualToTaskQueue.Name = "btnUndoDispatchManualToTaskQueue";
            this.btnUndoDispatchManualToTaskQueue.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndoDispatchManualToTaskQueue_ItemClick);
            // 
            // btnManualReserve7
            // 
            resources.ApplyResources(this.btnManualReserve7, "btnManualReserve7");
            this.btnManualReserve7.Id = 38;
            this.btnManualReserve7.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnManualReserve7.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnManualReserve7.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnManualReserve7.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnManualReserve7.Name = "btnManualReserve7";
            this.btnManualReserve7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnManualReserve7_ItemClick);
            // 
            // btnPrintExternalDocuments
            // 
            resources.ApplyResources(this.btnPrintExternalDocuments, "btnPrintExternalDocuments");
            this.btnPrintExternalDocuments.Id = 40;
            this.btnPrintExternalDocuments.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrintExternalDocuments.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintExternalDocuments.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrintExternalDocuments.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintExternalDocuments.Name = "btnPrintExternalDocuments";
            this.btnPrintExternalDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintExternalDocuments_ItemClick);
            // 
            // btnTransportLabelsFf
            // 
            resources.ApplyResources(this.btnTransportLabelsFf, "btnTransportLabelsFf");
            this.btnTransportLabelsFf.Id = 41;
            this.btnTransportLabelsFf.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnTransportLabelsFf.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnTransportLabelsFf.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnTransportLabelsFf.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnTransportLabelsFf.Name = "btnTransportLabelsFf";
            this.btnTransportLabelsFf.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnTransportLabelsFf_ItemClick);
            // 
            // btnPickingListExCreate
            // 
            resources.ApplyResources(this.btnPickingListExCreate, "btnPickingListExCreate");
            this.btnPickingListExCreate.Id = 42;
            this.btnPickingListExCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPickingListExCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPickingListExCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPickingListExCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPickingListExCreate.Name = "btnPickingListExCreate";
            this.btnPickingListExCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPickingListExCreate_ItemClick);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.partialDispatchProtocolsGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // partialDispatchProtocolsGrid
            // 
            this.partialDispatchProtocolsGrid.DataSource = this.partialDispatchProtocolsBindingSource;
            resources.ApplyResources(this.partialDispatchProtocolsGrid, "partialDispatchProtocolsGrid");
            gridLevelNode2.LevelTemplate = this.protocolItemsView;
            gridLevelNode2.RelationName = "Items";
            this.partialDispatchProtocolsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.partialDispatchProtocolsGrid.MainView = this.partialDispatchProtocolsView;
            this.partialDispatchProtocolsGrid.MenuManager = this.bm;
            this.partialDispatchProtocolsGrid.Name = "partialDispatchProtocolsGrid";
            this.partialDispatchProtocolsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.partialDicpatchProtocolProcessEdit});
            this.partialDispatchProtocolsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.protocolItemsView,
            this.partialDispatchProtocolsView});
            // 
            // partialDispatchProtocolsBindingSource
            // 
            this.partialDispatchProtocolsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PartialDispatchProtocolContainer);
            // 
            // protocolItemsView
            // 
            this.protocolItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode1,
            this.colArticleName1,
            this.colRemainingQuantity,
            this.colQuantity1});
            this.protocolItemsView.GridControl = this.partialDispatchProtocolsGrid;
            this.protocolItemsView.Name = "protocolItemsView";
            this.protocolItemsView.OptionsBehavior.Editable = false;
            this.protocolItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.protocolItemsView.OptionsView.ShowGroupPanel = false;
            resources.ApplyResources(this.protocolItemsView, "protocolItemsView");
            // 
            // colArticleCode1
            // 
            resources.ApplyResources(this.colArticleCode1, "colArticleCode1");
            this.colArticleCode1.FieldName = "ArticleCode";
            this.colArticleCode1.Name = "colArticleCode1";
            this.colArticleCode1.OptionsColumn.FixedWidth = true;
            // 
            // colArticleName1
            // 
            resources.ApplyResources(this.colArticleName1, "colArticleName1");
            this.colArticleName1.FieldName = "ArticleName";
            this.colArticleName1.Name = "colArticleName1";
            // 
            // colRemainingQuantity
            // 
            resources.ApplyResources(this.colRemainingQuantity, "colRemainingQuantity");
            this.colRemainingQuantity.FieldName = "RemainingQuantity";
            this.colRemainingQuantity.Name = "colRemainingQuantity";
            this.colRemainingQuantity.OptionsColumn.FixedWidth = true;
            // 
            // colQuantity1
            // 
            resources.ApplyResources(this.colQuantity1, "colQuantity1");
            this.colQuantity1.FieldName = "Quantity";
            this.colQuantity1.Name = "colQuantity1";
            this.colQuantity1.OptionsColumn.FixedWidth = true;
            // 
            // partialDispatchProtocolsView
            // 
            this.partialDispatchProtocolsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProtocolDate,
            this.colCreatedBy,
            this.colReceivedBy,
            this.colStatusName1,
            this.colProcess1});
            this.partialDispatchProtocolsView.GridControl = this.partialDispatchProtocolsGrid;
            this.partialDispatchProtocolsView.Name = "partialDispatchProtocolsView";
            this.partialDispatchProtocolsView.OptionsView.ShowGroupPanel = false;
            this.partialDispatchProtocolsView.OptionsView.ShowIndicator = false;
            this.partialDispatchProtocolsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.partialDispatchProtocolsView_MouseUp);
            // 
            // colProtocolDate
            // 
            resources.ApplyResources(this.colProtocolDate, "colProtocolDate");
            this.colProtocolDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colProtocolDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProtocolDate.FieldName = "ProtocolDate";
            this.colProtocolDate.Name = "colProtocolDate";
            this.colProtocolDate.OptionsColumn.AllowEdit = false;
            this.colProtocolDate.OptionsColumn.FixedWidth = true;
            this.colProtocolDate.OptionsColumn.ReadOnly = true;
            // 
            // colCreatedBy
            // 
            resources.ApplyResources(this.colCreatedBy, "colCreatedBy");
            this.colCreatedBy.FieldName = "CreatedBy";
            this.colCreatedBy.Name = "colCreatedBy";
            this.colCreatedBy.OptionsColumn.AllowEdit = false;
            this.colCreatedBy.OptionsColumn.ReadOnly = true;
            // 
            // colReceivedBy
            // 
            resources.ApplyResources(this.colReceivedBy, "colReceivedBy");
            this.colReceivedBy.FieldName = "ReceivedBy";
            this.colReceivedBy.Name = "colReceivedBy";
            this.colReceivedBy.OptionsColumn.AllowEdit = false;
            this.colReceivedBy.OptionsColumn.ReadOnly = true;
            // 
            // colStatusName1
            // 
            resources.ApplyResources(this.colStatusName1, "colStatusName1");
            this.colStatusName1.FieldName = "StatusName";
            this.colStatusName1.Name = "colStatusName1";
            this.colStatusName1.OptionsColumn.AllowEdit = false;
            this.colStatusName1.OptionsColumn.FixedWidth = true;
            this.colStatusName1.OptionsColumn.ReadOnly = true;
            // 
            // colProcess1
            // 
            resources.ApplyResources(this.colProcess1, "colProcess1");
            this.colProcess1.ColumnEdit = this.partialDicpatchProtocolProcessEdit;
            this.colProcess1.FieldName = "Process";
            this.colProcess1.Name = "colProcess1";
            this.colProcess1.OptionsColumn.FixedWidth = true;
            // 
            // partialDicpatchProtocolProcessEdit
            // 
            resources.ApplyResources(this.partialDicpatchProtocolProcessEdit, "partialDicpatchProtocolProcessEdit");
            this.partialDicpatchProtocolProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons"))), resources.GetString("partialDicpatchProtocolProcessEdit.Buttons1"), ((int)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons2"))), ((bool)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons3"))), ((bool)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons4"))), ((bool)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, resources.GetString("partialDicpatchProtocolProcessEdit.Buttons8"), resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons10"))), ((bool)(resources.GetObject("partialDicpatchProtocolProcessEdit.Buttons11"))))});
            this.partialDicpatchProtocolProcessEdit.Name = "partialDicpatchProtocolProcessEdit";
            this.partialDicpatchProtocolProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.partialDicpatchProtocolProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.partialDicpatchProtocolProcessEdit_ButtonClick);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.ItlGrid);
            this.xtraTabPage5.Name = "xtraTabPage5";
            resources.ApplyResources(this.xtraTabPage5, "xtraTabPage5");
            // 
            // ItlGrid
            // 
            this.ItlGrid.DataSource = this.ItlBS;
            resources.ApplyResources(this.ItlGrid, "ItlGrid");
            this.ItlGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ItlGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ItlGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ItlGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ItlGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ItlGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("ItlGrid.EmbeddedNavigator.TextStringFormat");
            this.ItlGrid.MainView = this.ItlView;
            this.ItlGrid.MenuManager = this.bm;
            this.ItlGrid.Name = "ItlGrid";
            this.ItlGrid.UseEmbeddedNavigator = true;
            this.ItlGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ItlView});
            // 
            // ItlBS
            // 
            this.ItlBS.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryTransactionLocationItemContainer);
            // 
            // ItlView
            // 
            this.ItlView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode2,
            this.colArticleName2,
            this.colQuantity2,
            this.colLot1,
            this.colExpireDate1,
            this.colLocationName});
            this.ItlView.GridControl = this.ItlGrid;
            this.ItlView.Name = "ItlView";
            this.ItlView.OptionsBehavior.Editable = false;
            this.ItlView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ItlView.OptionsView.ShowGroupPanel = false;
            this.ItlView.OptionsView.ShowIndicator = false;
            // 
            // colArticleCode2
            // 
            resources.ApplyResources(this.colArticleCode2, "colArticleCode2");
            this.colArticleCode2.FieldName = "ArticleCode";
            this.colArticleCode2.Name = "colArticleCode2";
            this.colArticleCode2.OptionsColumn.FixedWidth = true;
            // 
            // colArticleName2
            // 
            resources.ApplyResources(this.colArticleName2, "colArticleName2");
            this.colArticleName2.FieldName = "ArticleName";
            this.colArticleName2.Name = "colArticleName2";
            // 
            // colQuantity2
            // 
            resources.ApplyResources(this.colQuantity2, "colQuantity2");
            this.colQuantity2.FieldName = "Quantity";
            this.colQuantity2.Name = "colQuantity2";
            this.colQuantity2.OptionsColumn.FixedWidth = true;
            // 
            // colLot1
            // 
            resources.ApplyResources(this.colLot1, "colLot1");
            this.colLot1.FieldName = "Lot";
            this.colLot1.Name = "colLot1";
            this.colLot1.OptionsColumn.FixedWidth = true;
            // 
            // colExpireDate1
            // 
            resources.ApplyResources(this.colExpireDate1, "colExpireDate1");
            this.colExpireDate1.FieldName = "ExpireDate";
            this.colExpireDate1.Name = "colExpireDate1";
            this.colExpireDate1.OptionsColumn.FixedWidth = true;
            // 
            // colLocationName
            // 
            resources.ApplyResources(this.colLocationName, "colLocationName");
            this.colLocationName.FieldName = "LocationName";
            this.colLocationName.Name = "colLocationName";
            this.colLocationName.OptionsColumn.FixedWidth = true;
            // 
            // searchLayout
            // 
            resources.ApplyResources(this.searchLayout, "searchLayout");
            this.searchLayout.Controls.Add(this.SearchEdit);
            this.searchLayout.Name = "searchLayout";
            this.searchLayout.OptionsView.UseDefaultDragAndDropRendering = false;
            this.searchLayout.OptionsView.UseSkinIndents = false;
            this.searchLayout.Root = this.layoutControlGroup1;
            // 
            // SearchEdit
            // 
            this.SearchEdit.Client = this.DocumentHeadersGrid;
            resources.ApplyResources(this.SearchEdit, "SearchEdit");
            this.SearchEdit.Name = "SearchEdit";
            this.SearchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.SearchEdit.Properties.Client = this.DocumentHeadersGrid;
            this.SearchEdit.StyleController = this.searchLayout;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SearchEditLayout});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1744, 32);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // SearchEditLayout
            // 
            this.SearchEditLayout.Control = this.SearchEdit;
            resources.ApplyResources(this.SearchEditLayout, "SearchEditLayout");
            this.SearchEditLayout.Location = new System.Drawing.Point(0, 0);
            this.SearchEditLayout.Name = "SearchEditLayout";
            this.SearchEditLayout.Size = new System.Drawing.Size(1744, 32);
            this.SearchEditLayout.TextSize = new System.Drawing.Size(37, 13);
            // 
            // DetailsRefresh
            // 
            this.DetailsRefresh.Interval = 250;
            this.DetailsRefresh.Tick += new System.EventHandler(this.DetailsRefresh_Tick);
            // 
            // Process1Popup
            // 
            this.Process1Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDispatchManualToTaskQueue),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndoDispatchManualToTaskQueue),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnReserveProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnReserveManualProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetDocumentPriority),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem4, true)});
            this.Process1Popup.Manager = this.bm;
            this.Process1Popup.Name = "Process1Popup";
            this.Process1Popup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.Process1Popup_BeforePopup);
            // 
            // Process2Popup
            // 
            this.Process2Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDispatchManualToTaskQueue),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndoDispatchManualToTaskQueue),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnCountingProcess2Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreatePickingList, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPickingListExCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintExternalDocuments, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true)});
            this.Process2Popup.Manager = this.bm;
            this.Process2Popup.Name = "Process2Popup";
            this.Process2Popup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.Process2Popup_BeforePopup);
            // 
            // Process3Popup
            // 
            this.Process3Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCountDocument3),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintExternalDocuments, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true)});
            this.Process3Popup.Manager = this.bm;
            this.Process3Popup.Name = "Process3Popup";
            // 
            // Process4Popup
            // 
            this.Process4Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipDocumentPartial),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateShipmentByPickingDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateShippingDocument, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreatePackingListSimple),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreatePackingListPickAndPack),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnTransportLabelsFf),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintExternalDocuments, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.Process4Popup.Manager = this.bm;
            this.Process4Popup.Name = "Process4Popup";
            this.Process4Popup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.Process4Popup_BeforePopup);
            // 
            // Process5Popup
            // 
            this.Process5Popup.Manager = this.bm;
            this.Process5Popup.Name = "Process5Popup";
            // 
            // Process6Popup
            // 
            this.Process6Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivatePickingDocument)});
            this.Process6Popup.Manager = this.bm;
            this.Process6Popup.Name = "Process6Popup";
            // 
            // Process7Popup
            // 
            this.Process7Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditProcess7Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetDocumentPriority),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnManualReserve7),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelProcess7Popup, true)});
            this.Process7Popup.Manager = this.bm;
            this.Process7Popup.Name = "Process7Popup";
            // 
            // process4PopupA
            // 
            this.process4PopupA.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2)});
            this.process4PopupA.Manager = this.bm;
            this.process4PopupA.Name = "process4PopupA";
            // 
            // protocolsPopup
            // 
            this.protocolsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelPartialProtocol),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintPartialProtocol)});
            this.protocolsPopup.Manager = this.bm;
            this.protocolsPopup.Name = "protocolsPopup";
            this.protocolsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.protocolsPopup_BeforePopup);
            // 
            // Process8Popup
            // 
            this.Process8Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRecheckWarehouseShortage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnConfirmWarehouseShortage)});
            this.Process8Popup.Manager = this.bm;
            this.Process8Popup.Name = "Process8Popup";
            // 
            // exportUnitsPopup
            // 
            this.exportUnitsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditExportUnit)});
            this.exportUnitsPopup.Manager = this.bm;
            this.exportUnitsPopup.Name = "exportUnitsPopup";
            // 
            // PickingDocumentsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.searchLayout);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "PickingDocumentsControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeIconEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilDocumentPurposeIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationResumeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBodyView)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackagesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackageItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shippingPackagesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportUnitsProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.partialDispatchProtocolsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialDispatchProtocolsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialDispatchProtocolsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partialDicpatchProtocolProcessEdit)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ItlGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItlBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItlView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).EndInit();
            this.searchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEditLayout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process2Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process3Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process4Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process5Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process6Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process7Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process4PopupA)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolsPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process8Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.exportUnitsPopup)).EndInit();
            this.ResumeLayout(false);

        }
    }
}
