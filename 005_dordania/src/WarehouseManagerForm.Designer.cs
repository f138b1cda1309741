using DevExpress.XtraBars;
using DevExpress.Utils;
using DevExpress.XtraEditors.Repository;

namespace dordania
{
    public partial class WarehouseManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm, welnerio.IMessageReceiver
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WarehouseManagerForm));
            this.RibbonControl = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.il16 = new DevExpress.Utils.ImageCollection();
            this.BtnNewDeliveryOrder = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewDeliveryDocument = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewSku = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefillSkuList = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewPickupOrder = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem19 = new DevExpress.XtraBars.BarButtonItem();
            this.newPickingDocument = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefillDeliveryOrders = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem26 = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefillPickupOrdersList = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem28 = new DevExpress.XtraBars.BarButtonItem();
            this.BtnImportSkuList = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportSkuList = new DevExpress.XtraBars.BarButtonItem();
            this.BtnStartFilterEditor = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.BtnImportDeliveryOrder = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExportDeliveryOrder = new DevExpress.XtraBars.BarButtonItem();
            this.BtnImportDeliveryDocument = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExportDeliveryDocument = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterDeliveryDocument1 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterDeliveryDocument2 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterDeliveryDocument3 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterDeliveryDocument4 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterDeliveryDocument5 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterDeliveryDocument6 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterInventory1 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterInventory2 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnImportPickingOrder = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExportPickingOrder = new DevExpress.XtraBars.BarButtonItem();
            this.BtnImportPickingDocument = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExportPickingDocument = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterPickingDocument1 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterPickingDocument2 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterPickingDocument3 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterPickingDocument4 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterPickingDocument5 = new DevExpress.XtraBars.BarCheckItem();
            this.BtnFilterPickingDocument6 = new DevExpress.XtraBars.BarCheckItem();
            this.btnDoShowActive = new DevExpress.XtraBars.BarButtonItem();
            this.btnDoShowClosed = new DevExpress.XtraBars.BarButtonItem();
            this.btnDoShowCanceled = new DevExpress.XtraBars.BarButtonItem();
            this.backDOEdit = new DevExpress.XtraBars.BarEditItem();
            this.backDOEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnPoShowActive = new DevExpress.XtraBars.BarButtonItem();
            this.btnPoShowClosed = new DevExpress.XtraBars.BarButtonItem();
            this.btnPoShowCanceled = new DevExpress.XtraBars.BarButtonItem();
            this.backDDEdit = new DevExpress.XtraBars.BarEditItem();
            this.backDDEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.backPOEdit = new DevExpress.XtraBars.BarEditItem();
            this.backPOEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.backPDEdit = new DevExpress.XtraBars.BarEditItem();
            this.backPDEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnMakeInventoryReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnMakeInventoryMovementReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyReceiveDocuments = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyCancelDdocuments = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyActivateDdocuments = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyReservePdocuments = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyControlPdocuments = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyShipPdocuments = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTransferDocument = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewDeliveryDocumentForCorrection = new DevExpress.XtraBars.BarButtonItem();
            this.newTransferOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewPickingDocumentForCorrection = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewScrapDocument = new DevExpress.XtraBars.BarButtonItem();
            this.newPickingDocumentSubItem = new DevExpress.XtraBars.BarSubItem();
            this.newPickingDocumentA = new DevExpress.XtraBars.BarButtonItem();
            this.newPickingDocumentB = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTransferDocumentSubItem = new DevExpress.XtraBars.BarSubItem();
            this.btnNewTransferDocumentA = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTransferDocumentB = new DevExpress.XtraBars.BarButtonItem();
            this.newPickingDocumentC = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewTransferDocumentC = new DevExpress.XtraBars.BarButtonItem();
            this.statWarehouseName = new DevExpress.XtraBars.BarStaticItem();
            this.btnExecShippingModuleManager = new DevExpress.XtraBars.BarButtonItem();
            this.btnSearchByBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.btnExternalInventoryReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnComparisionHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowArticleList = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillArticlesList = new DevExpress.XtraBars.BarButtonItem();
            this.btnBarcodeLocator = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyCancelDorders = new BarButtonItem();
            this.btnMultyActivateDorders = new BarButtonItem();
            this.btnMultyReservePorders = new BarButtonItem();
            this.btnMultyCancelPorders = new BarButtonItem();
            this.btnMultyActivatePorders = new BarButtonItem();
            this.btnMultyCancelPdocuments = new BarButtonItem();
            this.btnMultyActivatePdocuments = new BarButtonItem();
            this.btnFiltersClear = new BarButtonItem();
            this.btnFilterConfig1 = new BarButtonItem();
            this.btnFilterConfig2 = new BarButtonItem();
            this.btnPdocFiltersClear = new BarButtonItem();
            this.btnPdocFilters1 = new BarButtonItem();
            this.btnPdocFilters2 = new BarButtonItem();
            this.btnShowLocations = new BarButtonItem();
            this.btnRefill7 = new BarButtonItem();
            this.btnNewShipment = new BarButtonItem();
            this.btnShippingModuleShipmentsRefill = new BarButtonItem();
            this.btnShowActiveShippingModuleShipments = new BarButtonItem();
            this.btnShowProcessedShippingModuleShipments = new BarButtonItem();
            this.btnShowCandeledShippingModuleShipments = new BarButtonItem();
            this.backSMEdit = new DevExpress.XtraBars.BarEditItem();
            this.backSMEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnDispatchManualToTaskQueueMulty = new BarButtonItem();
            this.btnUndoDispatchManualToTaskQueueMulty = new BarButtonItem();
            this.btnPrintArticleBArcodeLabels = new BarButtonItem();
            this.btnNewDocumentProjectEllerix = new BarButtonItem();
            this.btnReportsListRefill = new BarButtonItem();
            this.reportsBegEndDate1 = new BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.reportsBegEndDate2 = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnReportExport = new BarButtonItem();
            this.btnReportsBegEndDateRefresh = new BarButtonItem();
            this.btnReportsBegEndDateThisMonth = new BarButtonItem();
            this.btnReportsBegEndDateLastMonth = new BarButtonItem();
            this.btnReportsBegEndDateLast3Months = new BarButtonItem();
            this.btnStartRemoteSupport = new BarButtonItem();
            this.barButtonItem1 = new BarButtonItem();
            this.btnFinancesFpNew = new BarButtonItem();
            this.btnFpListRefill = new BarButtonItem();
            this.btnMakeInvoice = new BarButtonItem();
            this.btnUninvoicedPositionsReportCreate = new BarButtonItem();
            this.btnFdPrint = new BarButtonItem();
            this.btnFdEmal = new BarButtonItem();
            this.btnFdReport = new BarButtonItem();
            this.btnFdListRefill = new BarButtonItem();
            this.btnFinancesFpEdit = new BarButtonItem();
            this.btnIwoLabeling = new BarButtonItem();
            this.btnIwoPromoPacks = new BarButtonItem();
            this.btnIwoStreching = new BarButtonItem();
            this.btnGaRfl = new BarButtonItem();
            this.btnGroundsForAccrualReportCreate = new BarButtonItem();
            this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec = new BarButtonItem();
            this.btnPickingDocumentsWithItemCountAndQantitiesReportExec = new BarButtonItem();
            this.btnDocumentsByUserReport = new BarButtonItem();
            this.btnActivityByUserReport = new BarButtonItem();
            this.btnUsersPickingTimeReport = new BarButtonItem();
            this.DeliveryOrdersPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.DeliveryOrdersMainActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DeliveryOrdersViewActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.doManyActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DeliveryDocumentsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.DeliveryDocumentsMainActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DeliveryDocumentsViewActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ddManyActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.InventoryPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.InventoryMainActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.InventoryViewActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.inventoryComparePageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.invManyActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PickupOrdersPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PickupOrdersMainActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PickupOrdersViewActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.poManyActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PickupDocumentsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PickupDocumentsMainActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PickupDocumentsViewActionsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.pdManyActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ArticlesPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.LocationsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ShippingModulePage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ReportingPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ParamGroupBegEndDate = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ParamGroupYearMonth = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.FinansesPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroupFinancesGfa = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFinancesFpp = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupFinancesFd = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.deliveryDocumentsMonthsBeforeBindingSource = new System.Windows.Forms.BindingSource();
            this.pickingOrdersMonthsBeforeBindingSource = new System.Windows.Forms.BindingSource();
            this.PickingDocumentsMonthsBeforeBindingSource = new System.Windows.Forms.BindingSource();
            this.MasterTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1_DeliveryOrders = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2_DeliveryDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3_Inventory = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4_PickupOrders = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5_PickupDocuments = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6_Articles = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7_LocationsMap = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8_ShippingModule = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9_ReportingModule = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage10_Finances = new DevExpress.XtraTab.XtraTabPage();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.reportBegEndDateChange = new System.Windows.Forms.Timer(this.components);
            this.btnArticlesMovementReport = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backDOEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backDDEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backPOEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backPDEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backSMEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentsMonthsBeforeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingOrdersMonthsBeforeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingDocumentsMonthsBeforeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTabControl)).BeginInit();
            this.MasterTabControl.SuspendLayout();
            this.SuspendLayout();
            // 
            // RibbonControl
            // 
            this.RibbonControl.AutoSizeItems = true;
            this.RibbonControl.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("RibbonControl.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("RibbonControl.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("RibbonControl.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("RibbonControl.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("RibbonControl.Categories4")))});
            this.RibbonControl.ExpandCollapseItem.Id = 0;
            this.RibbonControl.Images = this.il16;
            this.RibbonControl.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.RibbonControl.ExpandCollapseItem,
            this.BtnNewDeliveryOrder,
            this.BtnNewDeliveryDocument,
            this.BtnNewSku,
            this.BtnRefillSkuList,
            this.BtnNewPickupOrder,
            this.barButtonItem19,
            this.newPickingDocument,
            this.BtnRefillDeliveryOrders,
            this.barButtonItem26,
            this.BtnRefillPickupOrdersList,
            this.barButtonItem28,
            this.BtnImportSkuList,
            this.btnExportSkuList,
            this.BtnStartFilterEditor,
            this.labelWhoAmI,
            this.BtnImportDeliveryOrder,
            this.BtnExportDeliveryOrder,
            this.BtnImportDeliveryDocument,
            this.BtnExportDeliveryDocument,
            this.BtnFilterDeliveryDocument1,
            this.BtnFilterDeliveryDocument2,
            this.BtnFilterDeliveryDocument3,
            this.BtnFilterDeliveryDocument4,
            this.BtnFilterDeliveryDocument5,
            this.BtnFilterDeliveryDocument6,
            this.BtnFilterInventory1,
            this.BtnFilterInventory2,
            this.BtnImportPickingOrder,
            this.BtnExportPickingOrder,
            this.BtnImportPickingDocument,
            this.BtnExportPickingDocument,
            this.BtnFilterPickingDocument1,
            this.BtnFilterPickingDocument2,
            this.BtnFilterPickingDocument3,
            this.BtnFilterPickingDocument4,
            this.BtnFilterPickingDocument5,
            this.BtnFilterPickingDocument6,
            this.btnDoShowActive,
            this.btnDoShowClosed,
            this.btnDoShowCanceled,
            this.backDOEdit,
            this.btnPoShowActive,
            this.btnPoShowClosed,
            this.btnPoShowCanceled,
            this.backDDEdit,
            this.backPOEdit,
            this.backPDEdit,
            this.btnFeSetup,
            this.btnAlert,
            this.btnQuataZa,
            this.btnUserChangePassword,
            this.btnExit,
            this.btnUser,
            this.btnHelp,
            this.btnMakeInventoryReport,
            this.btnMakeInventoryMovementReport,
            this.btnMultyReceiveDocuments,
            this.btnMultyCancelDdocuments,
            this.btnMultyActivateDdocuments,
            this.btnMultyReservePdocuments,
            this.btnMultyControlPdocuments,
            this.btnMultyShipPdocuments,
            this.btnExecAdminMode,
            this.btnNewTransferDocument,
            this.btnNewDeliveryDocumentForCorrection,
            this.newTransferOrder,
            this.btnNewPickingDocumentForCorrection,
            this.btnNewScrapDocument,
            this.newPickingDocumentSubItem,
            this.btnNewTransferDocumentSubItem,
            this.newPickingDocumentA,
            this.newPickingDocumentB,
            this.btnNewTransferDocumentA,
            this.btnNewTransferDocumentB,
            this.newPickingDocumentC,
            this.btnNewTransferDocumentC,
            this.statWarehouseName,
            this.btnExecShippingModuleManager,
            this.btnSearchByBarcode,
            this.btnExternalInventoryReport,
            this.btnComparisionHistory,
            this.btnShowArticleList,
            this.btnRefillArticlesList,
            this.btnBarcodeLocator,
            this.btnMultyCancelDorders,
            this.btnMultyActivateDorders,
            this.btnMultyReservePorders,
            this.btnMultyCancelPorders,
            this.btnMultyActivatePorders,
            this.btnMultyCancelPdocuments,
            this.btnMultyActivatePdocuments,
            this.btnFiltersClear,
            this.btnFilterConfig1,
            this.btnFilterConfig2,
            this.btnPdocFiltersClear,
            this.btnPdocFilters1,
            this.btnPdocFilters2,
            this.btnShowLocations,
            this.btnRefill7,
            this.btnNewShipment,
            this.btnShippingModuleShipmentsRefill,
            this.btnShowActiveShippingModuleShipments,
            this.btnShowProcessedShippingModuleShipments,
            this.btnShowCandeledShippingModuleShipments,
            this.backSMEdit,
            this.btnDispatchManualToTaskQueueMulty,
            this.btnUndoDispatchManualToTaskQueueMulty,
            this.btnPrintArticleBArcodeLabels,
            this.btnNewDocumentProjectEllerix,
            this.btnReportsListRefill,
            this.reportsBegEndDate1,
            this.reportsBegEndDate2,
            this.btnReportExport,
            this.btnReportsBegEndDateRefresh,
            this.btnReportsBegEndDateThisMonth,
            this.btnReportsBegEndDateLastMonth,
            this.btnReportsBegEndDateLast3Months,
            this.btnStartRemoteSupport,
            this.barButtonItem1,
            this.btnFinancesFpNew,
            this.btnFpListRefill,
            this.btnMakeInvoice,
            this.btnUninvoicedPositionsReportCreate,
            this.btnFdPrint,
            this.btnFdEmal,
            this.btnFdReport,
            this.btnFdListRefill,
            this.btnFinancesFpEdit,
            this.btnIwoLabeling,
            this.btnIwoPromoPacks,
            this.btnIwoStreching,
            this.btnGaRfl,
            this.btnGroundsForAccrualReportCreate,
            this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec,
            this.btnPickingDocumentsWithItemCountAndQantitiesReportExec,
            this.btnDocumentsByUserReport,
            this.btnActivityByUserReport,
            this.btnUsersPickingTimeReport,
            this.btnArticlesMovementReport});
            resources.ApplyResources(this.RibbonControl, "RibbonControl");
            this.RibbonControl.MaxItemId = 226;
            this.RibbonControl.Name = "RibbonControl";
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnBarcodeLocator);
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnFeSetup);
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnStartRemoteSupport);
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnAlert);
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnQuataZa);
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnHelp);
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnUser);
            this.RibbonControl.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.RibbonControl.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.DeliveryOrdersPage,
            this.DeliveryDocumentsPage,
            this.InventoryPage,
            this.PickupOrdersPage,
            this.PickupDocumentsPage,
            this.ArticlesPage,
            this.LocationsPage,
            this.ShippingModulePage,
            this.ReportingPage,
            this.FinansesPage});
            this.RibbonControl.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.backDOEditRepository,
            this.backDDEditRepository,
            this.backPOEditRepository,
            this.backPDEditRepository,
            this.backSMEditRepository,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            this.RibbonControl.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.RibbonControl.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.RibbonControl.ShowToolbarCustomizeItem = false;
            this.RibbonControl.StatusBar = this.ribbonStatusBar;
            this.RibbonControl.Toolbar.ShowCustomizeItem = false;
            this.RibbonControl.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.RibbonControl.SelectedPageChanged += RibbonControl_SelectedPageChanged;
            // 
            // il16
            // 
            this.il16.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il16.ImageStream")));
            this.il16.Images.SetKeyName(0, "Circled16.png");
            // 
            // BtnNewDeliveryOrder
            // 
            resources.ApplyResources(this.BtnNewDeliveryOrder, "BtnNewDeliveryOrder");
            this.BtnNewDeliveryOrder.CategoryGuid = new System.Guid("6d75c6c0-e700-4b2d-8cee-edd208b7396c");
            this.BtnNewDeliveryOrder.Glyph = Images.Add48;
            this.BtnNewDeliveryOrder.Id = 1;
            this.BtnNewDeliveryOrder.LargeGlyph = Images.Add48;
            this.BtnNewDeliveryOrder.Name = "BtnNewDeliveryOrder";
            this.BtnNewDeliveryOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewDeliveryOrder_ItemClick);
            // 
            // BtnNewDeliveryDocument
            // 
            resources.ApplyResources(this.BtnNewDeliveryDocument, "BtnNewDeliveryDocument");
            this.BtnNewDeliveryDocument.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnNewDeliveryDocument.Glyph = Images.Add48;
            this.BtnNewDeliveryDocument.Id = 7;
            this.BtnNewDeliveryDocument.LargeGlyph = Images.Add48;
            this.BtnNewDeliveryDocument.Name = "BtnNewDeliveryDocument";
            this.BtnNewDeliveryDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewDeliveryDocument_ItemClick);
            // 
            // BtnNewSku
            // 
            resources.ApplyResources(this.BtnNewSku, "BtnNewSku");
            this.BtnNewSku.CategoryGuid = new System.Guid("1006a893-86c9-46c0-b146-9339b295862e");
            this.BtnNewSku.Glyph = Images.Add48;
            this.BtnNewSku.Id = 12;
            this.BtnNewSku.LargeGlyph = Images.Add48;
            this.BtnNewSku.Name = "BtnNewSku";
            this.BtnNewSku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewSku_ItemClick);
            // 
            // BtnRefillSkuList
            // 
            resources.ApplyResources(this.BtnRefillSkuList, "BtnRefillSkuList");
            this.BtnRefillSkuList.CategoryGuid = new System.Guid("1006a893-86c9-46c0-b146-9339b295862e");
            this.BtnRefillSkuList.Glyph = Images.Refresh52;
            this.BtnRefillSkuList.Id = 14;
            this.BtnRefillSkuList.LargeGlyph = Images.Refresh52;
            this.BtnRefillSkuList.Name = "BtnRefillSkuList";
            this.BtnRefillSkuList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefillSkuList_ItemClick);
            // 
            // BtnNewPickupOrder
            // 
            resources.ApplyResources(this.BtnNewPickupOrder, "BtnNewPickupOrder");
            this.BtnNewPickupOrder.CategoryGuid = new System.Guid("b264e61e-291c-4155-8723-b755172d42e0");
            this.BtnNewPickupOrder.Id = 15;
            this.BtnNewPickupOrder.LargeGlyph = Images.Add48;
            this.BtnNewPickupOrder.Name = "BtnNewPickupOrder";
            this.BtnNewPickupOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewPickupOrder_ItemClick);
            // 
            // barButtonItem19
            // 
            resources.ApplyResources(this.barButtonItem19, "barButtonItem19");
            this.barButtonItem19.Id = 20;
            this.barButtonItem19.Name = "barButtonItem19";
            // 
            // newPickingDocument
            // 
            resources.ApplyResources(this.newPickingDocument, "newPickingDocument");
            this.newPickingDocument.CategoryGuid = new System.Guid("b264e61e-291c-4155-8723-b755172d42e0");
            this.newPickingDocument.Id = 21;
            this.newPickingDocument.LargeGlyph = Images.Add48;
            this.newPickingDocument.Name = "newPickingDocument";
            this.newPickingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem20_ItemClick);
            // 
            // BtnRefillDeliveryOrders
            // 
            resources.ApplyResources(this.BtnRefillDeliveryOrders, "BtnRefillDeliveryOrders");
            this.BtnRefillDeliveryOrders.CategoryGuid = new System.Guid("6d75c6c0-e700-4b2d-8cee-edd208b7396c");
            this.BtnRefillDeliveryOrders.Glyph = Images.Refresh52;
            this.BtnRefillDeliveryOrders.Id = 26;
            this.BtnRefillDeliveryOrders.LargeGlyph = Images.Refresh52;
            this.BtnRefillDeliveryOrders.Name = "BtnRefillDeliveryOrders";
            this.BtnRefillDeliveryOrders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefillDeliveryOrders_ItemClick);
            // 
            // barButtonItem26
            // 
            resources.ApplyResources(this.barButtonItem26, "barButtonItem26");
            this.barButtonItem26.Glyph = Images.Refresh52;
            this.barButtonItem26.Id = 27;
            this.barButtonItem26.LargeGlyph = Images.Refresh52;
            this.barButtonItem26.Name = "barButtonItem26";
            this.barButtonItem26.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem26_ItemClick);
            // 
            // BtnRefillPickupOrdersList
            // 
            resources.ApplyResources(this.BtnRefillPickupOrdersList, "BtnRefillPickupOrdersList");
            this.BtnRefillPickupOrdersList.CategoryGuid = new System.Guid("b264e61e-291c-4155-8723-b755172d42e0");
            this.BtnRefillPickupOrdersList.Id = 28;
            this.BtnRefillPickupOrdersList.LargeGlyph = Images.Refresh52;
            this.BtnRefillPickupOrdersList.Name = "BtnRefillPickupOrdersList";
            this.BtnRefillPickupOrdersList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefillPickupOrdersList_ItemClick);
            // 
            // barButtonItem28
            // 
            resources.ApplyResources(this.barButtonItem28, "barButtonItem28");
            this.barButtonItem28.Id = 29;
            this.barButtonItem28.LargeGlyph = Images.Refresh52;
            this.barButtonItem28.Name = "barButtonItem28";
            this.barButtonItem28.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem28_ItemClick);
            // 
            // BtnImportSkuList
            // 
            resources.ApplyResources(this.BtnImportSkuList, "BtnImportSkuList");
            this.BtnImportSkuList.CategoryGuid = new System.Guid("1006a893-86c9-46c0-b146-9339b295862e");
            this.BtnImportSkuList.Glyph = Images.Import50;
            this.BtnImportSkuList.Id = 32;
            this.BtnImportSkuList.LargeGlyph = Images.Import50;
            this.BtnImportSkuList.Name = "BtnImportSkuList";
            this.BtnImportSkuList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImportSkuList_ItemClick);
            // 
            // btnExportSkuList
            // 
            resources.ApplyResources(this.btnExportSkuList, "btnExportSkuList");
            this.btnExportSkuList.CategoryGuid = new System.Guid("1006a893-86c9-46c0-b146-9339b295862e");
            this.btnExportSkuList.Glyph = Images.Export50;
            this.btnExportSkuList.Id = 33;
            this.btnExportSkuList.LargeGlyph = Images.Export50;
            this.btnExportSkuList.Name = "btnExportSkuList";
            this.btnExportSkuList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportSkuList_ItemClick);
            // 
            // BtnStartFilterEditor
            // 
            resources.ApplyResources(this.BtnStartFilterEditor, "BtnStartFilterEditor");
            this.BtnStartFilterEditor.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnStartFilterEditor.Id = 34;
            this.BtnStartFilterEditor.Name = "BtnStartFilterEditor";
            // 
            // labelWhoAmI
            // 
            resources.ApplyResources(this.labelWhoAmI, "labelWhoAmI");
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 35;
            this.labelWhoAmI.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.Font")));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BtnImportDeliveryOrder
            // 
            resources.ApplyResources(this.BtnImportDeliveryOrder, "BtnImportDeliveryOrder");
            this.BtnImportDeliveryOrder.CategoryGuid = new System.Guid("6d75c6c0-e700-4b2d-8cee-edd208b7396c");
            this.BtnImportDeliveryOrder.Glyph = Images.Import50;
            this.BtnImportDeliveryOrder.Id = 47;
            this.BtnImportDeliveryOrder.LargeGlyph = Images.Import50;
            this.BtnImportDeliveryOrder.Name = "BtnImportDeliveryOrder";
            this.BtnImportDeliveryOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImportDeliveryOrder_ItemClick);
            // 
            // BtnExportDeliveryOrder
            // 
            resources.ApplyResources(this.BtnExportDeliveryOrder, "BtnExportDeliveryOrder");
            this.BtnExportDeliveryOrder.CategoryGuid = new System.Guid("6d75c6c0-e700-4b2d-8cee-edd208b7396c");
            this.BtnExportDeliveryOrder.Id = 48;
            this.BtnExportDeliveryOrder.LargeGlyph = Images.Export50;
            this.BtnExportDeliveryOrder.Name = "BtnExportDeliveryOrder";
            this.BtnExportDeliveryOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportDeliveryOrder_ItemClick);
            // 
            // BtnImportDeliveryDocument
            // 
            resources.ApplyResources(this.BtnImportDeliveryDocument, "BtnImportDeliveryDocument");
            this.BtnImportDeliveryDocument.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnImportDeliveryDocument.Glyph = Images.Import50;
            this.BtnImportDeliveryDocument.Id = 58;
            this.BtnImportDeliveryDocument.LargeGlyph = Images.Import50;
            this.BtnImportDeliveryDocument.Name = "BtnImportDeliveryDocument";
            this.BtnImportDeliveryDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImportDeliveryDocument_ItemClick);
            // 
            // BtnExportDeliveryDocument
            // 
            resources.ApplyResources(this.BtnExportDeliveryDocument, "BtnExportDeliveryDocument");
            this.BtnExportDeliveryDocument.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnExportDeliveryDocument.Glyph = Images.Export50;
            this.BtnExportDeliveryDocument.Id = 59;
            this.BtnExportDeliveryDocument.LargeGlyph = Images.Export50;
            this.BtnExportDeliveryDocument.Name = "BtnExportDeliveryDocument";
            this.BtnExportDeliveryDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportDeliveryDocument_ItemClick);
            // 
            // BtnFilterDeliveryDocument1
            // 
            resources.ApplyResources(this.BtnFilterDeliveryDocument1, "BtnFilterDeliveryDocument1");
            this.BtnFilterDeliveryDocument1.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnFilterDeliveryDocument1.Id = 60;
            this.BtnFilterDeliveryDocument1.Name = "BtnFilterDeliveryDocument1";
            this.BtnFilterDeliveryDocument1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterDeliveryDocument1_CheckedChanged);
            // 
            // BtnFilterDeliveryDocument2
            // 
            resources.ApplyResources(this.BtnFilterDeliveryDocument2, "BtnFilterDeliveryDocument2");
            this.BtnFilterDeliveryDocument2.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnFilterDeliveryDocument2.Id = 61;
            this.BtnFilterDeliveryDocument2.Name = "BtnFilterDeliveryDocument2";
            this.BtnFilterDeliveryDocument2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterDeliveryDocument1_CheckedChanged);
            // 
            // BtnFilterDeliveryDocument3
            // 
            resources.ApplyResources(this.BtnFilterDeliveryDocument3, "BtnFilterDeliveryDocument3");
            this.BtnFilterDeliveryDocument3.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnFilterDeliveryDocument3.Id = 62;
            this.BtnFilterDeliveryDocument3.Name = "BtnFilterDeliveryDocument3";
            this.BtnFilterDeliveryDocument3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterDeliveryDocument1_CheckedChanged);
            // 
            // BtnFilterDeliveryDocument4
            // 
            resources.ApplyResources(this.BtnFilterDeliveryDocument4, "BtnFilterDeliveryDocument4");
            this.BtnFilterDeliveryDocument4.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnFilterDeliveryDocument4.Id = 63;
            this.BtnFilterDeliveryDocument4.Name = "BtnFilterDeliveryDocument4";
            this.BtnFilterDeliveryDocument4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterDeliveryDocument1_CheckedChanged);
            // 
            // BtnFilterDeliveryDocument5
            // 
            resources.ApplyResources(this.BtnFilterDeliveryDocument5, "BtnFilterDeliveryDocument5");
            this.BtnFilterDeliveryDocument5.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnFilterDeliveryDocument5.Id = 64;
            this.BtnFilterDeliveryDocument5.Name = "BtnFilterDeliveryDocument5";
            this.BtnFilterDeliveryDocument5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterDeliveryDocument1_CheckedChanged);
            // 
            // BtnFilterDeliveryDocument6
            // 
            resources.ApplyResources(this.BtnFilterDeliveryDocument6, "BtnFilterDeliveryDocument6");
            this.BtnFilterDeliveryDocument6.CategoryGuid = new System.Guid("f9fd2c7a-f102-4723-8015-a880bd3d6581");
            this.BtnFilterDeliveryDocument6.Enabled = false;
            this.BtnFilterDeliveryDocument6.Id = 65;
            this.BtnFilterDeliveryDocument6.Name = "BtnFilterDeliveryDocument6";
            // 
            // BtnFilterInventory1
            // 
            resources.ApplyResources(this.BtnFilterInventory1, "BtnFilterInventory1");
            this.BtnFilterInventory1.CategoryGuid = new System.Guid("1006a893-86c9-46c0-b146-9339b295862e");
            this.BtnFilterInventory1.Id = 66;
            this.BtnFilterInventory1.Name = "BtnFilterInventory1";
            this.BtnFilterInventory1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterInventory1_CheckedChanged);
            // 
            // BtnFilterInventory2
            // 
            resources.ApplyResources(this.BtnFilterInventory2, "BtnFilterInventory2");
            this.BtnFilterInventory2.CategoryGuid = new System.Guid("1006a893-86c9-46c0-b146-9339b295862e");
            this.BtnFilterInventory2.Id = 67;
            this.BtnFilterInventory2.Name = "BtnFilterInventory2";
            this.BtnFilterInventory2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterInventory1_CheckedChanged);
            // 
            // BtnImportPickingOrder
            // 
            resources.ApplyResources(this.BtnImportPickingOrder, "BtnImportPickingOrder");
            this.BtnImportPickingOrder.CategoryGuid = new System.Guid("b264e61e-291c-4155-8723-b755172d42e0");
            this.BtnImportPickingOrder.Id = 69;
            this.BtnImportPickingOrder.LargeGlyph = Images.Import50;
            this.BtnImportPickingOrder.Name = "BtnImportPickingOrder";
            this.BtnImportPickingOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImportPickingOrder_ItemClick);
            // 
            // BtnExportPickingOrder
            // 
            resources.ApplyResources(this.BtnExportPickingOrder, "BtnExportPickingOrder");
            this.BtnExportPickingOrder.CategoryGuid = new System.Guid("b264e61e-291c-4155-8723-b755172d42e0");
            this.BtnExportPickingOrder.Id = 70;
            this.BtnExportPickingOrder.LargeGlyph = Images.Export50;
            this.BtnExportPickingOrder.Name = "BtnExportPickingOrder";
            // 
            // BtnImportPickingDocument
            // 
            resources.ApplyResources(this.BtnImportPickingDocument, "BtnImportPickingDocument");
            this.BtnImportPickingDocument.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnImportPickingDocument.Id = 71;
            this.BtnImportPickingDocument.LargeGlyph = Images.Import50;
            this.BtnImportPickingDocument.Name = "BtnImportPickingDocument";
            this.BtnImportPickingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImportPickingDocument_ItemClick);
            // 
            // BtnExportPickingDocument
            // 
            resources.ApplyResources(this.BtnExportPickingDocument, "BtnExportPickingDocument");
            this.BtnExportPickingDocument.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnExportPickingDocument.Id = 72;
            this.BtnExportPickingDocument.LargeGlyph = Images.Export50;
            this.BtnExportPickingDocument.Name = "BtnExportPickingDocument";
            this.BtnExportPickingDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportPickingDocument_ItemClick);
            // 
            // BtnFilterPickingDocument1
            // 
            resources.ApplyResources(this.BtnFilterPickingDocument1, "BtnFilterPickingDocument1");
            this.BtnFilterPickingDocument1.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnFilterPickingDocument1.Id = 81;
            this.BtnFilterPickingDocument1.Name = "BtnFilterPickingDocument1";
            this.BtnFilterPickingDocument1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterPickingDocument1_CheckedChanged);
            // 
            // BtnFilterPickingDocument2
            // 
            resources.ApplyResources(this.BtnFilterPickingDocument2, "BtnFilterPickingDocument2");
            this.BtnFilterPickingDocument2.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnFilterPickingDocument2.Id = 82;
            this.BtnFilterPickingDocument2.Name = "BtnFilterPickingDocument2";
            this.BtnFilterPickingDocument2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterPickingDocument1_CheckedChanged);
            // 
            // BtnFilterPickingDocument3
            // 
            resources.ApplyResources(this.BtnFilterPickingDocument3, "BtnFilterPickingDocument3");
            this.BtnFilterPickingDocument3.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnFilterPickingDocument3.Id = 83;
            this.BtnFilterPickingDocument3.Name = "BtnFilterPickingDocument3";
            this.BtnFilterPickingDocument3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterPickingDocument1_CheckedChanged);
            // 
            // BtnFilterPickingDocument4
            // 
            resources.ApplyResources(this.BtnFilterPickingDocument4, "BtnFilterPickingDocument4");
            this.BtnFilterPickingDocument4.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnFilterPickingDocument4.Id = 84;
            this.BtnFilterPickingDocument4.Name = "BtnFilterPickingDocument4";
            this.BtnFilterPickingDocument4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterPickingDocument1_CheckedChanged);
            // 
            // BtnFilterPickingDocument5
            // 
            resources.ApplyResources(this.BtnFilterPickingDocument5, "BtnFilterPickingDocument5");
            this.BtnFilterPickingDocument5.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnFilterPickingDocument5.Id = 85;
            this.BtnFilterPickingDocument5.Name = "BtnFilterPickingDocument5";
            this.BtnFilterPickingDocument5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterPickingDocument1_CheckedChanged);
            // 
            // BtnFilterPickingDocument6
            // 
            resources.ApplyResources(this.BtnFilterPickingDocument6, "BtnFilterPickingDocument6");
            this.BtnFilterPickingDocument6.CategoryGuid = new System.Guid("56ec6746-7152-4b58-bf5a-8a293b959b43");
            this.BtnFilterPickingDocument6.Id = 86;
            this.BtnFilterPickingDocument6.Name = "BtnFilterPickingDocument6";
            this.BtnFilterPickingDocument6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterPickingDocument1_CheckedChanged);
            // 
            // btnDoShowActive
            // 
            this.btnDoShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnDoShowActive, "btnDoShowActive");
            this.btnDoShowActive.Down = true;
            this.btnDoShowActive.GroupIndex = 1;
            this.btnDoShowActive.Id = 97;
            this.btnDoShowActive.LargeGlyph = Images.FilterActive50;
            this.btnDoShowActive.Name = "btnDoShowActive";
            this.btnDoShowActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDoShowActive_ItemClick);
            // 
            // btnDoShowClosed
            // 
            this.btnDoShowClosed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnDoShowClosed, "btnDoShowClosed");
            this.btnDoShowClosed.GroupIndex = 1;
            this.btnDoShowClosed.Id = 98;
            this.btnDoShowClosed.LargeGlyph = Images.FilterProcessed50;
            this.btnDoShowClosed.Name = "btnDoShowClosed";
            this.btnDoShowClosed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDoShowClosed_ItemClick);
            // 
            // btnDoShowCanceled
            // 
            this.btnDoShowCanceled.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnDoShowCanceled, "btnDoShowCanceled");
            this.btnDoShowCanceled.GroupIndex = 1;
            this.btnDoShowCanceled.Id = 99;
            this.btnDoShowCanceled.LargeGlyph = Images.FilterCanceled50;
            this.btnDoShowCanceled.Name = "btnDoShowCanceled";
            this.btnDoShowCanceled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDoShowCanceled_ItemClick);
            // 
            // backDOEdit
            // 
            resources.ApplyResources(this.backDOEdit, "backDOEdit");
            this.backDOEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.backDOEdit.Edit = this.backDOEditRepository;
            this.backDOEdit.Id = 100;
            this.backDOEdit.Name = "backDOEdit";
            this.backDOEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backDOEdit_HiddenEditor);
            // 
            // backDOEditRepository
            // 
            resources.ApplyResources(this.backDOEditRepository, "backDOEditRepository");
            this.backDOEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("backDOEditRepository.Buttons"))))})
            ;
            this.backDOEditRepository.Name = "backDOEditRepository";
            this.backDOEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnPoShowActive
            // 
            this.btnPoShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnPoShowActive, "btnPoShowActive");
            this.btnPoShowActive.Down = true;
            this.btnPoShowActive.GroupIndex = 11;
            this.btnPoShowActive.Id = 114;
            this.btnPoShowActive.LargeGlyph = Images.FilterActive50;
            this.btnPoShowActive.Name = "btnPoShowActive";
            this.btnPoShowActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPoShowActive_ItemClick);
            // 
            // btnPoShowClosed
            // 
            this.btnPoShowClosed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnPoShowClosed, "btnPoShowClosed");
            this.btnPoShowClosed.GroupIndex = 11;
            this.btnPoShowClosed.Id = 115;
            this.btnPoShowClosed.LargeGlyph = Images.FilterProcessed50;
            this.btnPoShowClosed.Name = "btnPoShowClosed";
            this.btnPoShowClosed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPoShowClosed_ItemClick);
            // 
            // btnPoShowCanceled
            // 
            this.btnPoShowCanceled.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnPoShowCanceled, "btnPoShowCanceled");
            this.btnPoShowCanceled.GroupIndex = 11;
            this.btnPoShowCanceled.Id = 116;
            this.btnPoShowCanceled.LargeGlyph = Images.FilterCanceled50;
            this.btnPoShowCanceled.Name = "btnPoShowCanceled";
            this.btnPoShowCanceled.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPoShowCanceled_ItemClick);
            // 
            // backDDEdit
            // 
            resources.ApplyResources(this.backDDEdit, "backDDEdit");
            this.backDDEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.backDDEdit.Edit = this.backDDEditRepository;
            this.backDDEdit.Id = 117;
            this.backDDEdit.Name = "backDDEdit";
            this.backDDEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backDDEdit_HiddenEditor);
            // 
            // backDDEditRepository
            // 
            resources.ApplyResources(this.backDDEditRepository, "backDDEditRepository");
            this.backDDEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("backDDEditRepository.Buttons"))))})
            ;
            this.backDDEditRepository.Name = "backDDEditRepository";
            this.backDDEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // backPOEdit
            // 
            resources.ApplyResources(this.backPOEdit, "backPOEdit");
            this.backPOEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.backPOEdit.Edit = this.backPOEditRepository;
            this.backPOEdit.Id = 118;
            this.backPOEdit.Name = "backPOEdit";
            this.backPOEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backPOEdit_HiddenEditor);
            // 
            // backPOEditRepository
            // 
            resources.ApplyResources(this.backPOEditRepository, "backPOEditRepository");
            this.backPOEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("backPOEditRepository.Buttons"))))})
            ;
            this.backPOEditRepository.Name = "backPOEditRepository";
            this.backPOEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // backPDEdit
            // 
            resources.ApplyResources(this.backPDEdit, "backPDEdit");
            this.backPDEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.backPDEdit.Edit = this.backPDEditRepository;
            this.backPDEdit.Id = 119;
            this.backPDEdit.Name = "backPDEdit";
            this.backPDEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backPDEdit_HiddenEditor);
            // 
            // backPDEditRepository
            // 
            resources.ApplyResources(this.backPDEditRepository, "backPDEditRepository");
            this.backPDEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("backPDEditRepository.Buttons"))))})
            ;
            this.backPDEditRepository.Name = "backPDEditRepository";
            this.backPDEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnFeSetup
            // 
            resources.ApplyResources(this.btnFeSetup, "btnFeSetup");
            this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFeSetup.Glyph = Images.Support_52;
            this.btnFeSetup.Id = 120;
            this.btnFeSetup.Name = "btnFeSetup";
            this.btnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFeSetup_ItemClick);
            // 
            // btnAlert
            // 
            resources.ApplyResources(this.btnAlert, "btnAlert");
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 122;
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);
            // 
            // btnQuataZa
            // 
            resources.ApplyResources(this.btnQuataZa, "btnQuataZa");
            this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnQuataZa.Glyph = Images.Settings_50;
            this.btnQuataZa.Id = 123;
            this.btnQuataZa.Name = "btnQuataZa";
            this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuataZa_ItemClick);
            // 
            // btnUserChangePassword
            // 
            resources.ApplyResources(this.btnUserChangePassword, "btnUserChangePassword");
            this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUserChangePassword.Id = 124;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExit.Id = 125;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnUser
            // 
            resources.ApplyResources(this.btnUser, "btnUser");
            this.btnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUser.Glyph = Images.User;
            this.btnUser.Id = 126;
            this.btnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit, true)});
            this.btnUser.Name = "btnUser";
            // 
            // btnHelp
            // 
            resources.ApplyResources(this.btnHelp, "btnHelp");
            this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHelp.Glyph = Images.Help_48;
            this.btnHelp.Id = 127;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnMakeInventoryReport
            // 
            resources.ApplyResources(this.btnMakeInventoryReport, "btnMakeInventoryReport");
            this.btnMakeInventoryReport.Id = 128;
            this.btnMakeInventoryReport.LargeGlyph = Images.MSExcel50;
            this.btnMakeInventoryReport.Name = "btnMakeInventoryReport";
            this.btnMakeInventoryReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeInventoryReport_ItemClick);
            // 
            // btnMakeInventoryMovementReport
            // 
            resources.ApplyResources(this.btnMakeInventoryMovementReport, "btnMakeInventoryMovementReport");
            this.btnMakeInventoryMovementReport.Id = 129;
            this.btnMakeInventoryMovementReport.LargeGlyph = Images.MSExcel50;
            this.btnMakeInventoryMovementReport.Name = "btnMakeInventoryMovementReport";
            this.btnMakeInventoryMovementReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeInventoryMovementReport_ItemClick);
            // 
            // btnMultyReceiveDocuments
            // 
            resources.ApplyResources(this.btnMultyReceiveDocuments, "btnMultyReceiveDocuments");
            this.btnMultyReceiveDocuments.Id = 130;
            this.btnMultyReceiveDocuments.LargeGlyph = Images.Receiving50;
            this.btnMultyReceiveDocuments.Name = "btnMultyReceiveDocuments";
            this.btnMultyReceiveDocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyReceiveDocuments_ItemClick);
            // 
            // btnMultyCancelDdocuments
            // 
            resources.ApplyResources(this.btnMultyCancelDdocuments, "btnMultyCancelDdocuments");
            this.btnMultyCancelDdocuments.Id = 131;
            this.btnMultyCancelDdocuments.LargeGlyph = Images.Cancel;
            this.btnMultyCancelDdocuments.Name = "btnMultyCancelDdocuments";
            this.btnMultyCancelDdocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyCancelDdocuments_ItemClick);
            // 
            // btnMultyActivateDdocuments
            // 
            resources.ApplyResources(this.btnMultyActivateDdocuments, "btnMultyActivateDdocuments");
            this.btnMultyActivateDdocuments.Id = 132;
            this.btnMultyActivateDdocuments.LargeGlyph = Images.Activate;
            this.btnMultyActivateDdocuments.Name = "btnMultyActivateDdocuments";
            this.btnMultyActivateDdocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyActivateDdocuments_ItemClick);
            // 
            // btnMultyReservePdocuments
            // 
            resources.ApplyResources(this.btnMultyReservePdocuments, "btnMultyReservePdocuments");
            this.btnMultyReservePdocuments.Id = 133;
            this.btnMultyReservePdocuments.LargeGlyph = Images.Process;
            this.btnMultyReservePdocuments.Name = "btnMultyReservePdocuments";
            this.btnMultyReservePdocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyReservePdocuments_ItemClick);
            // 
            // btnMultyControlPdocuments
            // 
            resources.ApplyResources(this.btnMultyControlPdocuments, "btnMultyControlPdocuments");
            this.btnMultyControlPdocuments.Id = 134;
            this.btnMultyControlPdocuments.LargeGlyph = Images.BarcodeScanner;
            this.btnMultyControlPdocuments.Name = "btnMultyControlPdocuments";
            this.btnMultyControlPdocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyControlPdocuments_ItemClick);
            // 
            // btnMultyShipPdocuments
            // 
            resources.ApplyResources(this.btnMultyShipPdocuments, "btnMultyShipPdocuments");
            this.btnMultyShipPdocuments.Id = 135;
            this.btnMultyShipPdocuments.LargeGlyph = Images.Shipped;
            this.btnMultyShipPdocuments.Name = "btnMultyShipPdocuments";
            this.btnMultyShipPdocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyShipPdocuments_ItemClick);
            // 
            // btnExecAdminMode
            // 
            resources.ApplyResources(this.btnExecAdminMode, "btnExecAdminMode");
            this.btnExecAdminMode.Glyph = Images.Admin2;
            this.btnExecAdminMode.Id = 136;
            this.btnExecAdminMode.Name = "btnExecAdminMode";
            // 
            // btnNewTransferDocument
            // 
            resources.ApplyResources(this.btnNewTransferDocument, "btnNewTransferDocument");
            this.btnNewTransferDocument.Id = 138;
            this.btnNewTransferDocument.LargeGlyph = Images.Add48;
            this.btnNewTransferDocument.Name = "btnNewTransferDocument";
            this.btnNewTransferDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewTransferDocument_ItemClick);
            // 
            // btnNewDeliveryDocumentForCorrection
            // 
            resources.ApplyResources(this.btnNewDeliveryDocumentForCorrection, "btnNewDeliveryDocumentForCorrection");
            this.btnNewDeliveryDocumentForCorrection.Id = 139;
            this.btnNewDeliveryDocumentForCorrection.LargeGlyph = Images.Add48;
            this.btnNewDeliveryDocumentForCorrection.Name = "btnNewDeliveryDocumentForCorrection";
            this.btnNewDeliveryDocumentForCorrection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewDeliveryDocumentForCorrection_ItemClick);
            // 
            // newTransferOrder
            // 
            resources.ApplyResources(this.newTransferOrder, "newTransferOrder");
            this.newTransferOrder.Id = 140;
            this.newTransferOrder.LargeGlyph = Images.Add48;
            this.newTransferOrder.Name = "newTransferOrder";
            this.newTransferOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newTransferOrder_ItemClick);
            // 
            // btnNewPickingDocumentForCorrection
            // 
            resources.ApplyResources(this.btnNewPickingDocumentForCorrection, "btnNewPickingDocumentForCorrection");
            this.btnNewPickingDocumentForCorrection.Id = 141;
            this.btnNewPickingDocumentForCorrection.LargeGlyph = Images.Add48;
            this.btnNewPickingDocumentForCorrection.Name = "btnNewPickingDocumentForCorrection";
            this.btnNewPickingDocumentForCorrection.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewPickingDocumentForCorrection_ItemClick);
            // 
            // btnNewScrapDocument
            // 
            resources.ApplyResources(this.btnNewScrapDocument, "btnNewScrapDocument");
            this.btnNewScrapDocument.Id = 142;
            this.btnNewScrapDocument.LargeGlyph = Images.Add48;
            this.btnNewScrapDocument.Name = "btnNewScrapDocument";
            this.btnNewScrapDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewScrapDocument_ItemClick);
            // 
            // newPickingDocumentSubItem
            // 
            resources.ApplyResources(this.newPickingDocumentSubItem, "newPickingDocumentSubItem");
            this.newPickingDocumentSubItem.Id = 144;
            this.newPickingDocumentSubItem.LargeGlyph = Images.Add48;
            this.newPickingDocumentSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.newPickingDocumentA),
            new DevExpress.XtraBars.LinkPersistInfo(this.newPickingDocumentB)});
            this.newPickingDocumentSubItem.Name = "newPickingDocumentSubItem";
            // 
            // newPickingDocumentA
            // 
            resources.ApplyResources(this.newPickingDocumentA, "newPickingDocumentA");
            this.newPickingDocumentA.Id = 146;
            this.newPickingDocumentA.Name = "newPickingDocumentA";
            this.newPickingDocumentA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newPickingDocumentA_ItemClick);
            // 
            // newPickingDocumentB
            // 
            resources.ApplyResources(this.newPickingDocumentB, "newPickingDocumentB");
            this.newPickingDocumentB.Id = 147;
            this.newPickingDocumentB.Name = "newPickingDocumentB";
            this.newPickingDocumentB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newPickingDocumentB_ItemClick);
            // 
            // btnNewTransferDocumentSubItem
            // 
            resources.ApplyResources(this.btnNewTransferDocumentSubItem, "btnNewTransferDocumentSubItem");
            this.btnNewTransferDocumentSubItem.Id = 145;
            this.btnNewTransferDocumentSubItem.LargeGlyph = Images.Add48;
            this.btnNewTransferDocumentSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewTransferDocumentA),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewTransferDocumentB)});
            this.btnNewTransferDocumentSubItem.Name = "btnNewTransferDocumentSubItem";
            // 
            // btnNewTransferDocumentA
            // 
            resources.ApplyResources(this.btnNewTransferDocumentA, "btnNewTransferDocumentA");
            this.btnNewTransferDocumentA.Id = 148;
            this.btnNewTransferDocumentA.Name = "btnNewTransferDocumentA";
            this.btnNewTransferDocumentA.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewTransferDocumentA_ItemClick);
            // 
            // btnNewTransferDocumentB
            // 
            resources.ApplyResources(this.btnNewTransferDocumentB, "btnNewTransferDocumentB");
            this.btnNewTransferDocumentB.Id = 149;
            this.btnNewTransferDocumentB.Name = "btnNewTransferDocumentB";
            this.btnNewTransferDocumentB.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewTransferDocumentB_ItemClick);
            // 
            // newPickingDocumentC
            // 
            resources.ApplyResources(this.newPickingDocumentC, "newPickingDocumentC");
            this.newPickingDocumentC.Id = 150;
            this.newPickingDocumentC.LargeGlyph = Images.Add48;
            this.newPickingDocumentC.Name = "newPickingDocumentC";
            this.newPickingDocumentC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.newPickingDocumentC_ItemClick);
            // 
            // btnNewTransferDocumentC
            // 
            resources.ApplyResources(this.btnNewTransferDocumentC, "btnNewTransferDocumentC");
            this.btnNewTransferDocumentC.Id = 152;
            this.btnNewTransferDocumentC.LargeGlyph = Images.Add48;
            this.btnNewTransferDocumentC.Name = "btnNewTransferDocumentC";
            this.btnNewTransferDocumentC.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewTransferDocumentC_ItemClick);
            // 
            // statWarehouseName
            // 
            resources.ApplyResources(this.statWarehouseName, "statWarehouseName");
            this.statWarehouseName.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.statWarehouseName.Id = 153;
            this.statWarehouseName.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("statWarehouseName.ItemAppearance.Normal.Font")));
            this.statWarehouseName.ItemAppearance.Normal.Options.UseFont = true;
            this.statWarehouseName.Name = "statWarehouseName";
            this.statWarehouseName.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnExecShippingModuleManager
            // 
            this.btnExecShippingModuleManager.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnExecShippingModuleManager, "btnExecShippingModuleManager");
            this.btnExecShippingModuleManager.Id = 155;
            this.btnExecShippingModuleManager.LargeGlyph = Images.Shipped;
            this.btnExecShippingModuleManager.Name = "btnExecShippingModuleManager";
            this.btnExecShippingModuleManager.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecShippingModuleManager_DownChanged);
            this.btnExecShippingModuleManager.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecShippingModuleManager_ItemClick);
            // 
            // btnSearchByBarcode
            // 
            resources.ApplyResources(this.btnSearchByBarcode, "btnSearchByBarcode");
            this.btnSearchByBarcode.Id = 156;
            this.btnSearchByBarcode.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.F | System.Windows.Forms.Keys.Control));
            this.btnSearchByBarcode.LargeGlyph = Images.Search;
            this.btnSearchByBarcode.Name = "btnSearchByBarcode";
            this.btnSearchByBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchByBarcode_ItemClick);
            // 
            // btnExternalInventoryReport
            // 
            resources.ApplyResources(this.btnExternalInventoryReport, "btnExternalInventoryReport");
            this.btnExternalInventoryReport.Id = 157;
            this.btnExternalInventoryReport.LargeGlyph = Images.Compare;
            this.btnExternalInventoryReport.Name = "btnExternalInventoryReport";
            this.btnExternalInventoryReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExternalInventoryReport_ItemClick);
            // 
            // btnComparisionHistory
            // 
            resources.ApplyResources(this.btnComparisionHistory, "btnComparisionHistory");
            this.btnComparisionHistory.Id = 158;
            this.btnComparisionHistory.LargeGlyph = Images.Compare;
            this.btnComparisionHistory.Name = "btnComparisionHistory";
            this.btnComparisionHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnComparisionHistory_ItemClick);
            // 
            // btnShowArticleList
            // 
            this.btnShowArticleList.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowArticleList, "btnShowArticleList");
            this.btnShowArticleList.Id = 159;
            this.btnShowArticleList.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnShowArticleList.LargeGlyph")));
            this.btnShowArticleList.Name = "btnShowArticleList";
            this.btnShowArticleList.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowArticleList_DownChanged);
            // 
            // btnRefillArticlesList
            // 
            resources.ApplyResources(this.btnRefillArticlesList, "btnRefillArticlesList");
            this.btnRefillArticlesList.Id = 160;
            this.btnRefillArticlesList.LargeGlyph = Images.Refresh52;
            this.btnRefillArticlesList.Name = "btnRefillArticlesList";
            this.btnRefillArticlesList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillArticlesList_ItemClick);
            // 
            // btnBarcodeLocator
            // 
            resources.ApplyResources(this.btnBarcodeLocator, "btnBarcodeLocator");
            this.btnBarcodeLocator.Glyph = Images.Search24Black;
            this.btnBarcodeLocator.Id = 161;
            this.btnBarcodeLocator.Name = "btnBarcodeLocator";
            this.btnBarcodeLocator.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBarcodeLocator_ItemClick);
            // 
            // btnMultyCancelDorders
            // 
            resources.ApplyResources(this.btnMultyCancelDorders, "btnMultyCancelDorders");
            this.btnMultyCancelDorders.Id = 162;
            this.btnMultyCancelDorders.LargeGlyph = Images.Cancel;
            this.btnMultyCancelDorders.Name = "btnMultyCancelDorders";
            this.btnMultyCancelDorders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyCancelDorders_ItemClick);
            // 
            // btnMultyActivateDorders
            // 
            resources.ApplyResources(this.btnMultyActivateDorders, "btnMultyActivateDorders");
            this.btnMultyActivateDorders.Id = 163;
            this.btnMultyActivateDorders.LargeGlyph = Images.Activate;
            this.btnMultyActivateDorders.Name = "btnMultyActivateDorders";
            this.btnMultyActivateDorders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyActivateDorders_ItemClick);
            // 
            // btnMultyReservePorders
            // 
            resources.ApplyResources(this.btnMultyReservePorders, "btnMultyReservePorders");
            this.btnMultyReservePorders.Id = 164;
            this.btnMultyReservePorders.LargeGlyph = Images.Process;
            this.btnMultyReservePorders.Name = "btnMultyReservePorders";
            this.btnMultyReservePorders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyReservePorders_ItemClick);
            // 
            // btnMultyCancelPorders
            // 
            resources.ApplyResources(this.btnMultyCancelPorders, "btnMultyCancelPorders");
            this.btnMultyCancelPorders.Id = 165;
            this.btnMultyCancelPorders.LargeGlyph = Images.Cancel;
            this.btnMultyCancelPorders.Name = "btnMultyCancelPorders";
            this.btnMultyCancelPorders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyCancelPorders_ItemClick);
            // 
            // btnMultyActivatePorders
            // 
            resources.ApplyResources(this.btnMultyActivatePorders, "btnMultyActivatePorders");
            this.btnMultyActivatePorders.Id = 166;
            this.btnMultyActivatePorders.LargeGlyph = Images.Activate;
            this.btnMultyActivatePorders.Name = "btnMultyActivatePorders";
            this.btnMultyActivatePorders.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyActivatePorders_ItemClick);
            // 
            // btnMultyCancelPdocuments
            // 
            resources.ApplyResources(this.btnMultyCancelPdocuments, "btnMultyCancelPdocuments");
            this.btnMultyCancelPdocuments.Id = 167;
            this.btnMultyCancelPdocuments.LargeGlyph = Images.Cancel;
            this.btnMultyCancelPdocuments.Name = "btnMultyCancelPdocuments";
            this.btnMultyCancelPdocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyCancelPdocuments_ItemClick);
            // 
            // btnMultyActivatePdocuments
            // 
            resources.ApplyResources(this.btnMultyActivatePdocuments, "btnMultyActivatePdocuments");
            this.btnMultyActivatePdocuments.Id = 168;
            this.btnMultyActivatePdocuments.LargeGlyph = Images.Activate;
            this.btnMultyActivatePdocuments.Name = "btnMultyActivatePdocuments";
            this.btnMultyActivatePdocuments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyActivatePdocuments_ItemClick);
            // 
            // btnFiltersClear
            // 
            this.btnFiltersClear.Glyph = Images.Filter_16_x;
            this.btnFiltersClear.Id = 169;
            this.btnFiltersClear.Name = "btnFiltersClear";
            this.btnFiltersClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFiltersClear_ItemClick);
            // 
            // btnFilterConfig1
            // 
            this.btnFilterConfig1.Glyph = Images.Filter_16_1;
            this.btnFilterConfig1.Id = 170;
            this.btnFilterConfig1.Name = "btnFilterConfig1";
            this.btnFilterConfig1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterConfig1_ItemClick);
            // 
            // btnFilterConfig2
            // 
            this.btnFilterConfig2.Glyph = Images.Filter_16_2;
            this.btnFilterConfig2.Id = 171;
            this.btnFilterConfig2.Name = "btnFilterConfig2";
            this.btnFilterConfig2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterConfig2_ItemClick);
            // 
            // btnPdocFiltersClear
            // 
            this.btnPdocFiltersClear.Glyph = Images.Filter_16_x;
            this.btnPdocFiltersClear.Id = 172;
            this.btnPdocFiltersClear.Name = "btnPdocFiltersClear";
            this.btnPdocFiltersClear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPdocFiltersClear_ItemClick);
            // 
            // btnPdocFilters1
            // 
            this.btnPdocFilters1.Glyph = Images.Filter_16_1;
            this.btnPdocFilters1.Id = 173;
            this.btnPdocFilters1.Name = "btnPdocFilters1";
            this.btnPdocFilters1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPdocFilters1_ItemClick);
            // 
            // btnPdocFilters2
            // 
            this.btnPdocFilters2.Glyph = Images.Filter_16_2;
            this.btnPdocFilters2.Id = 174;
            this.btnPdocFilters2.Name = "btnPdocFilters2";
            this.btnPdocFilters2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPdocFilters2_ItemClick);
            // 
            // btnShowLocations
            // 
            this.btnShowLocations.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowLocations, "btnShowLocations");
            this.btnShowLocations.Id = 175;
            this.btnShowLocations.LargeGlyph = Images.FloorPlan;
            this.btnShowLocations.Name = "btnShowLocations";
            this.btnShowLocations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowLocations_ItemClick);
            // 
            // btnRefill7
            // 
            resources.ApplyResources(this.btnRefill7, "btnRefill7");
            this.btnRefill7.Id = 176;
            this.btnRefill7.LargeGlyph = Images.Refresh52;
            this.btnRefill7.Name = "btnRefill7";
            this.btnRefill7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill7_ItemClick);
            // 
            // btnNewShipment
            // 
            resources.ApplyResources(this.btnNewShipment, "btnNewShipment");
            this.btnNewShipment.Id = 177;
            this.btnNewShipment.LargeGlyph = Images.Add48;
            this.btnNewShipment.Name = "btnNewShipment";
            this.btnNewShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewShipment_ItemClick);
            // 
            // btnShippingModuleShipmentsRefill
            // 
            resources.ApplyResources(this.btnShippingModuleShipmentsRefill, "btnShippingModuleShipmentsRefill");
            this.btnShippingModuleShipmentsRefill.Id = 178;
            this.btnShippingModuleShipmentsRefill.LargeGlyph = Images.Refresh52;
            this.btnShippingModuleShipmentsRefill.Name = "btnShippingModuleShipmentsRefill";
            this.btnShippingModuleShipmentsRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShippingModuleShipmentsRefill_ItemClick);
            // 
            // btnShowActiveShippingModuleShipments
            // 
            this.btnShowActiveShippingModuleShipments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowActiveShippingModuleShipments, "btnShowActiveShippingModuleShipments");
            this.btnShowActiveShippingModuleShipments.Down = true;
            this.btnShowActiveShippingModuleShipments.GroupIndex = 447;
            this.btnShowActiveShippingModuleShipments.Id = 179;
            this.btnShowActiveShippingModuleShipments.LargeGlyph = Images.FilterActive50;
            this.btnShowActiveShippingModuleShipments.Name = "btnShowActiveShippingModuleShipments";
            this.btnShowActiveShippingModuleShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowActiveShippingModuleShipments_ItemClick);
            // 
            // btnShowProcessedShippingModuleShipments
            // 
            this.btnShowProcessedShippingModuleShipments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowProcessedShippingModuleShipments, "btnShowProcessedShippingModuleShipments");
            this.btnShowProcessedShippingModuleShipments.GroupIndex = 447;
            this.btnShowProcessedShippingModuleShipments.Id = 180;
            this.btnShowProcessedShippingModuleShipments.LargeGlyph = Images.FilterProcessed50;
            this.btnShowProcessedShippingModuleShipments.Name = "btnShowProcessedShippingModuleShipments";
            this.btnShowProcessedShippingModuleShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowProcessedShippingModuleShipments_ItemClick);
            // 
            // btnShowCandeledShippingModuleShipments
            // 
            this.btnShowCandeledShippingModuleShipments.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowCandeledShippingModuleShipments, "btnShowCandeledShippingModuleShipments");
            this.btnShowCandeledShippingModuleShipments.GroupIndex = 447;
            this.btnShowCandeledShippingModuleShipments.Id = 181;
            this.btnShowCandeledShippingModuleShipments.LargeGlyph = Images.FilterCanceled50;
            this.btnShowCandeledShippingModuleShipments.Name = "btnShowCandeledShippingModuleShipments";
            this.btnShowCandeledShippingModuleShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowCandeledShippingModuleShipments_ItemClick);
            // 
            // backSMEdit
            // 
            resources.ApplyResources(this.backSMEdit, "backSMEdit");
            this.backSMEdit.Edit = this.backSMEditRepository;
            this.backSMEdit.Id = 182;
            this.backSMEdit.Name = "backSMEdit";
            this.backSMEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backSMEdit_HiddenEditor);
            // 
            // backSMEditRepository
            // 
            resources.ApplyResources(this.backSMEditRepository, "backSMEditRepository");
            this.backSMEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("backSMEditRepository.Buttons"))))})
            ;
            this.backSMEditRepository.Name = "backSMEditRepository";
            this.backSMEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnDispatchManualToTaskQueueMulty
            // 
            resources.ApplyResources(this.btnDispatchManualToTaskQueueMulty, "btnDispatchManualToTaskQueueMulty");
            this.btnDispatchManualToTaskQueueMulty.Id = 183;
            this.btnDispatchManualToTaskQueueMulty.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnDispatchManualToTaskQueueMulty.LargeGlyph")));
            this.btnDispatchManualToTaskQueueMulty.Name = "btnDispatchManualToTaskQueueMulty";
            this.btnDispatchManualToTaskQueueMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDispatchManualToTaskQueueMulty_ItemClick);
            // 
            // btnUndoDispatchManualToTaskQueueMulty
            // 
            resources.ApplyResources(this.btnUndoDispatchManualToTaskQueueMulty, "btnUndoDispatchManualToTaskQueueMulty");
            this.btnUndoDispatchManualToTaskQueueMulty.Id = 184;
            this.btnUndoDispatchManualToTaskQueueMulty.LargeGlyph = Images.SplitUndo_64;
            this.btnUndoDispatchManualToTaskQueueMulty.Name = "btnUndoDispatchManualToTaskQueueMulty";
            this.btnUndoDispatchManualToTaskQueueMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndoDispatchManualToTaskQueueMulty_ItemClick);
            // 
            // btnPrintArticleBArcodeLabels
            // 
            resources.ApplyResources(this.btnPrintArticleBArcodeLabels, "btnPrintArticleBArcodeLabels");
            this.btnPrintArticleBArcodeLabels.Id = 185;
            this.btnPrintArticleBArcodeLabels.LargeGlyph = Images.print48;
            this.btnPrintArticleBArcodeLabels.Name = "btnPrintArticleBArcodeLabels";
            this.btnPrintArticleBArcodeLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintArticleBArcodeLabels_ItemClick);
            // 
            // btnNewDocumentProjectEllerix
            // 
            resources.ApplyResources(this.btnNewDocumentProjectEllerix, "btnNewDocumentProjectEllerix");
            this.btnNewDocumentProjectEllerix.Id = 186;
            this.btnNewDocumentProjectEllerix.LargeGlyph = Images.Add48;
            this.btnNewDocumentProjectEllerix.Name = "btnNewDocumentProjectEllerix";
            this.btnNewDocumentProjectEllerix.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewDocumentProjectEllerix_ItemClick);
            // 
            // btnReportsListRefill
            // 
            resources.ApplyResources(this.btnReportsListRefill, "btnReportsListRefill");
            this.btnReportsListRefill.Id = 187;
            this.btnReportsListRefill.LargeGlyph = Images.Refresh52;
            this.btnReportsListRefill.Name = "btnReportsListRefill";
            this.btnReportsListRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsListRefill_ItemClick);
            // 
            // reportsBegEndDate1
            // 
            resources.ApplyResources(this.reportsBegEndDate1, "reportsBegEndDate1");
            this.reportsBegEndDate1.Edit = this.repositoryItemDateEdit1;
            this.reportsBegEndDate1.Id = 188;
            this.reportsBegEndDate1.Name = "reportsBegEndDate1";
            this.reportsBegEndDate1.EditValueChanged += new System.EventHandler(this.reportsBegEndDate1_EditValueChanged);
            // 
            // repositoryItemDateEdit1
            // 
            resources.ApplyResources(this.repositoryItemDateEdit1, "repositoryItemDateEdit1");
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.Buttons"))))})
            ;
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit1.CalendarTimeProperties.Buttons"))))})
            ;
            this.repositoryItemDateEdit1.EditValueChangedDelay = 1000;
            this.repositoryItemDateEdit1.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            this.repositoryItemDateEdit1.DateTimeChanged += new System.EventHandler(this.repositoryItemDateEdit1_DateTimeChanged);
            this.repositoryItemDateEdit1.EditValueChanged += new System.EventHandler(this.repositoryItemDateEdit1_EditValueChanged);
            // 
            // reportsBegEndDate2
            // 
            resources.ApplyResources(this.reportsBegEndDate2, "reportsBegEndDate2");
            this.reportsBegEndDate2.Edit = this.repositoryItemDateEdit2;
            this.reportsBegEndDate2.Id = 189;
            this.reportsBegEndDate2.Name = "reportsBegEndDate2";
            // 
            // repositoryItemDateEdit2
            // 
            resources.ApplyResources(this.repositoryItemDateEdit2, "repositoryItemDateEdit2");
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.Buttons"))))})
            ;
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("repositoryItemDateEdit2.CalendarTimeProperties.Buttons"))))})
            ;
            this.repositoryItemDateEdit2.EditValueChangedDelay = 1000;
            this.repositoryItemDateEdit2.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            this.repositoryItemDateEdit2.DateTimeChanged += new System.EventHandler(this.repositoryItemDateEdit2_DateTimeChanged);
            // 
            // btnReportExport
            // 
            resources.ApplyResources(this.btnReportExport, "btnReportExport");
            this.btnReportExport.Id = 190;
            this.btnReportExport.LargeGlyph = Images.Export50;
            this.btnReportExport.Name = "btnReportExport";
            // 
            // btnReportsBegEndDateRefresh
            // 
            this.btnReportsBegEndDateRefresh.Enabled = false;
            this.btnReportsBegEndDateRefresh.Id = 200;
            this.btnReportsBegEndDateRefresh.Name = "btnReportsBegEndDateRefresh";
            this.btnReportsBegEndDateRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsBegEndDateRefresh_ItemClick);
            // 
            // btnReportsBegEndDateThisMonth
            // 
            resources.ApplyResources(this.btnReportsBegEndDateThisMonth, "btnReportsBegEndDateThisMonth");
            this.btnReportsBegEndDateThisMonth.Id = 201;
            this.btnReportsBegEndDateThisMonth.Name = "btnReportsBegEndDateThisMonth";
            this.btnReportsBegEndDateThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsBegEndDateThisMonth_ItemClick);
            // 
            // btnReportsBegEndDateLastMonth
            // 
            resources.ApplyResources(this.btnReportsBegEndDateLastMonth, "btnReportsBegEndDateLastMonth");
            this.btnReportsBegEndDateLastMonth.Id = 202;
            this.btnReportsBegEndDateLastMonth.Name = "btnReportsBegEndDateLastMonth";
            this.btnReportsBegEndDateLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsBegEndDateLastMonth_ItemClick);
            // 
            // btnReportsBegEndDateLast3Months
            // 
            resources.ApplyResources(this.btnReportsBegEndDateLast3Months, "btnReportsBegEndDateLast3Months");
            this.btnReportsBegEndDateLast3Months.Id = 203;
            this.btnReportsBegEndDateLast3Months.Name = "btnReportsBegEndDateLast3Months";
            this.btnReportsBegEndDateLast3Months.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReportsBegEndDateLast3Months_ItemClick);
            // 
            // btnStartRemoteSupport
            // 
            resources.ApplyResources(this.btnStartRemoteSupport, "btnStartRemoteSupport");
            this.btnStartRemoteSupport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnStartRemoteSupport.Glyph = Images.anydesk_16;
            this.btnStartRemoteSupport.Id = 204;
            this.btnStartRemoteSupport.Name = "btnStartRemoteSupport";
            this.btnStartRemoteSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartRemoteSupport_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.barButtonItem1.Id = 205;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnFinancesFpNew
            // 
            resources.ApplyResources(this.btnFinancesFpNew, "btnFinancesFpNew");
            this.btnFinancesFpNew.Id = 206;
            this.btnFinancesFpNew.LargeGlyph = Images.Add48;
            this.btnFinancesFpNew.Name = "btnFinancesFpNew";
            this.btnFinancesFpNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinancesFpNew_ItemClick);
            // 
            // btnFpListRefill
            // 
            resources.ApplyResources(this.btnFpListRefill, "btnFpListRefill");
            this.btnFpListRefill.Id = 207;
            this.btnFpListRefill.LargeGlyph = Images.Refresh52;
            this.btnFpListRefill.Name = "btnFpListRefill";
            this.btnFpListRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFpListRefill_ItemClick);
            // 
            // btnMakeInvoice
            // 
            resources.ApplyResources(this.btnMakeInvoice, "btnMakeInvoice");
            this.btnMakeInvoice.Id = 208;
            this.btnMakeInvoice.LargeGlyph = Images.Document;
            this.btnMakeInvoice.Name = "btnMakeInvoice";
            this.btnMakeInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeInvoice_ItemClick);
            // 
            // btnUninvoicedPositionsReportCreate
            // 
            resources.ApplyResources(this.btnUninvoicedPositionsReportCreate, "btnUninvoicedPositionsReportCreate");
            this.btnUninvoicedPositionsReportCreate.Id = 209;
            this.btnUninvoicedPositionsReportCreate.LargeGlyph = Images.MSExcel50;
            this.btnUninvoicedPositionsReportCreate.Name = "btnUninvoicedPositionsReportCreate";
            this.btnUninvoicedPositionsReportCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUninvoicedPositionsReportCreate_ItemClick);
            // 
            // btnFdPrint
            // 
            resources.ApplyResources(this.btnFdPrint, "btnFdPrint");
            this.btnFdPrint.Id = 210;
            this.btnFdPrint.LargeGlyph = Images.print48;
            this.btnFdPrint.Name = "btnFdPrint";
            this.btnFdPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdPrint_ItemClick);
            // 
            // btnFdEmal
            // 
            resources.ApplyResources(this.btnFdEmal, "btnFdEmal");
            this.btnFdEmal.Id = 211;
            this.btnFdEmal.LargeGlyph = Images.send_email_50;
            this.btnFdEmal.Name = "btnFdEmal";
            this.btnFdEmal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdEmal_ItemClick);
            // 
            // btnFdReport
            // 
            resources.ApplyResources(this.btnFdReport, "btnFdReport");
            this.btnFdReport.Id = 212;
            this.btnFdReport.LargeGlyph = Images.MSExcel50;
            this.btnFdReport.Name = "btnFdReport";
            this.btnFdReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdReport_ItemClick);
            // 
            // btnFdListRefill
            // 
            resources.ApplyResources(this.btnFdListRefill, "btnFdListRefill");
            this.btnFdListRefill.Id = 213;
            this.btnFdListRefill.LargeGlyph = Images.Refresh52;
            this.btnFdListRefill.Name = "btnFdListRefill";
            this.btnFdListRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdListRefill_ItemClick);
            // 
            // btnFinancesFpEdit
            // 
            resources.ApplyResources(this.btnFinancesFpEdit, "btnFinancesFpEdit");
            this.btnFinancesFpEdit.Id = 214;
            this.btnFinancesFpEdit.LargeGlyph = Images.edit_48;
            this.btnFinancesFpEdit.Name = "btnFinancesFpEdit";
            this.btnFinancesFpEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinancesFpEdit_ItemClick);
            // 
            // btnIwoLabeling
            // 
            resources.ApplyResources(this.btnIwoLabeling, "btnIwoLabeling");
            this.btnIwoLabeling.Id = 215;
            this.btnIwoLabeling.LargeGlyph = Images.Add48;
            this.btnIwoLabeling.Name = "btnIwoLabeling";
            this.btnIwoLabeling.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIwoLabeling_ItemClick);
            // 
            // btnIwoPromoPacks
            // 
            resources.ApplyResources(this.btnIwoPromoPacks, "btnIwoPromoPacks");
            this.btnIwoPromoPacks.Id = 216;
            this.btnIwoPromoPacks.LargeGlyph = Images.Add48;
            this.btnIwoPromoPacks.Name = "btnIwoPromoPacks";
            // 
            // btnIwoStreching
            // 
            resources.ApplyResources(this.btnIwoStreching, "btnIwoStreching");
            this.btnIwoStreching.Id = 217;
            this.btnIwoStreching.LargeGlyph = Images.Add48;
            this.btnIwoStreching.Name = "btnIwoStreching";
            // 
            // btnGaRfl
            // 
            resources.ApplyResources(this.btnGaRfl, "btnGaRfl");
            this.btnGaRfl.Id = 218;
            this.btnGaRfl.LargeGlyph = Images.Refresh52;
            this.btnGaRfl.Name = "btnGaRfl";
            this.btnGaRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGaRfl_ItemClick);
            // 
            // btnGroundsForAccrualReportCreate
            // 
            resources.ApplyResources(this.btnGroundsForAccrualReportCreate, "btnGroundsForAccrualReportCreate");
            this.btnGroundsForAccrualReportCreate.Id = 219;
            this.btnGroundsForAccrualReportCreate.LargeGlyph = Images.MSExcel50;
            this.btnGroundsForAccrualReportCreate.Name = "btnGroundsForAccrualReportCreate";
            this.btnGroundsForAccrualReportCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnGroundsForAccrualReportCreate_ItemClick);
            // 
            // btnDeliveryDocumentsWithItemCountAndQantitiesReportExec
            // 
            resources.ApplyResources(this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec, "btnDeliveryDocumentsWithItemCountAndQantitiesReportExec");
            this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec.Glyph = Images.Excel16;
            this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec.Id = 220;
            this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec.Name = "btnDeliveryDocumentsWithItemCountAndQantitiesReportExec";
            this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec_ItemClick);
            // 
            // btnPickingDocumentsWithItemCountAndQantitiesReportExec
            // 
            resources.ApplyResources(this.btnPickingDocumentsWithItemCountAndQantitiesReportExec, "btnPickingDocumentsWithItemCountAndQantitiesReportExec");
            this.btnPickingDocumentsWithItemCountAndQantitiesReportExec.Glyph = Images.Excel16;
            this.btnPickingDocumentsWithItemCountAndQantitiesReportExec.Id = 221;
            this.btnPickingDocumentsWithItemCountAndQantitiesReportExec.Name = "btnPickingDocumentsWithItemCountAndQantitiesReportExec";
            this.btnPickingDocumentsWithItemCountAndQantitiesReportExec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPickingDocumentsWithItemCountAndQantitiesReportExec_ItemClick);
            // 
            // btnDocumentsByUserReport
            // 
            resources.ApplyResources(this.btnDocumentsByUserReport, "btnDocumentsByUserReport");
            this.btnDocumentsByUserReport.Glyph = Images.Excel16;
            this.btnDocumentsByUserReport.Id = 222;
            this.btnDocumentsByUserReport.Name = "btnDocumentsByUserReport";
            this.btnDocumentsByUserReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDocumentsByUserReport_ItemClick);
            // 
            // btnActivityByUserReport
            // 
            resources.ApplyResources(this.btnActivityByUserReport, "btnActivityByUserReport");
            this.btnActivityByUserReport.Glyph = Images.Excel16;
            this.btnActivityByUserReport.Id = 223;
            this.btnActivityByUserReport.Name = "btnActivityByUserReport";
            this.btnActivityByUserReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivityByUserReport_ItemClick);
            // 
            // btnUsersPickingTimeReport
            // 
            resources.ApplyResources(this.btnUsersPickingTimeReport, "btnUsersPickingTimeReport");
            this.btnUsersPickingTimeReport.Glyph = Images.Excel16;
            this.btnUsersPickingTimeReport.Id = 224;
            this.btnUsersPickingTimeReport.Name = "btnUsersPickingTimeReport";
            this.btnUsersPickingTimeReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUsersPickingTimeReport_ItemClick);
            // 
            // DeliveryOrdersPage
            // 
            this.DeliveryOrdersPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.DeliveryOrdersMainActionsPageGroup,
            this.DeliveryOrdersViewActionsPageGroup,
            this.doManyActionsGroup});
            this.DeliveryOrdersPage.Name = "DeliveryOrdersPage";
            resources.ApplyResources(this.DeliveryOrdersPage, "DeliveryOrdersPage");
            // 
            // DeliveryOrdersMainActionsPageGroup
            // 
            this.DeliveryOrdersMainActionsPageGroup.ItemLinks.Add(this.BtnNewDeliveryOrder);
            this.DeliveryOrdersMainActionsPageGroup.ItemLinks.Add(this.BtnImportDeliveryOrder);
            this.DeliveryOrdersMainActionsPageGroup.ItemLinks.Add(this.BtnExportDeliveryOrder);
            this.DeliveryOrdersMainActionsPageGroup.Name = "DeliveryOrdersMainActionsPageGroup";
            resources.ApplyResources(this.DeliveryOrdersMainActionsPageGroup, "DeliveryOrdersMainActionsPageGroup");
            // 
            // DeliveryOrdersViewActionsPageGroup
            // 
            this.DeliveryOrdersViewActionsPageGroup.ItemLinks.Add(this.btnDoShowActive);
            this.DeliveryOrdersViewActionsPageGroup.ItemLinks.Add(this.btnDoShowClosed);
            this.DeliveryOrdersViewActionsPageGroup.ItemLinks.Add(this.btnDoShowCanceled);
            this.DeliveryOrdersViewActionsPageGroup.ItemLinks.Add(this.backDOEdit);
            this.DeliveryOrdersViewActionsPageGroup.ItemLinks.Add(this.BtnRefillDeliveryOrders, true);
            this.DeliveryOrdersViewActionsPageGroup.Name = "DeliveryOrdersViewActionsPageGroup";
            resources.ApplyResources(this.DeliveryOrdersViewActionsPageGroup, "DeliveryOrdersViewActionsPageGroup");
            // 
            // doManyActionsGroup
            // 
            this.doManyActionsGroup.ItemLinks.Add(this.btnMultyCancelDorders);
            this.doManyActionsGroup.ItemLinks.Add(this.btnMultyActivateDorders);
            this.doManyActionsGroup.Name = "doManyActionsGroup";
            resources.ApplyResources(this.doManyActionsGroup, "doManyActionsGroup");
            // 
            // DeliveryDocumentsPage
            // 
            this.DeliveryDocumentsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.DeliveryDocumentsMainActionsPageGroup,
            this.DeliveryDocumentsViewActionsPageGroup,
            this.ddManyActionsGroup});
            this.DeliveryDocumentsPage.Name = "DeliveryDocumentsPage";
            resources.ApplyResources(this.DeliveryDocumentsPage, "DeliveryDocumentsPage");
            // 
            // DeliveryDocumentsMainActionsPageGroup
            // 
            this.DeliveryDocumentsMainActionsPageGroup.ItemLinks.Add(this.BtnNewDeliveryDocument);
            this.DeliveryDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnNewDocumentProjectEllerix);
            this.DeliveryDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnNewDeliveryDocumentForCorrection);
            this.DeliveryDocumentsMainActionsPageGroup.ItemLinks.Add(this.BtnImportDeliveryDocument);
            this.DeliveryDocumentsMainActionsPageGroup.ItemLinks.Add(this.BtnExportDeliveryDocument);
            this.DeliveryDocumentsMainActionsPageGroup.Name = "DeliveryDocumentsMainActionsPageGroup";
            resources.ApplyResources(this.DeliveryDocumentsMainActionsPageGroup, "DeliveryDocumentsMainActionsPageGroup");
            // 
            // DeliveryDocumentsViewActionsPageGroup
            // 
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterDeliveryDocument1);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterDeliveryDocument2);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterDeliveryDocument3);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterDeliveryDocument4);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterDeliveryDocument5);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterDeliveryDocument6);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.btnFiltersClear);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.btnFilterConfig1);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.btnFilterConfig2);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.backDDEdit);
            this.DeliveryDocumentsViewActionsPageGroup.ItemLinks.Add(this.barButtonItem26, true);
            this.DeliveryDocumentsViewActionsPageGroup.Name = "DeliveryDocumentsViewActionsPageGroup";
            resources.ApplyResources(this.DeliveryDocumentsViewActionsPageGroup, "DeliveryDocumentsViewActionsPageGroup");
            // 
            // ddManyActionsGroup
            // 
            this.ddManyActionsGroup.ItemLinks.Add(this.btnMultyReceiveDocuments);
            this.ddManyActionsGroup.ItemLinks.Add(this.btnMultyCancelDdocuments);
            this.ddManyActionsGroup.ItemLinks.Add(this.btnMultyActivateDdocuments);
            this.ddManyActionsGroup.Name = "ddManyActionsGroup";
            resources.ApplyResources(this.ddManyActionsGroup, "ddManyActionsGroup");
            // 
            // InventoryPage
            // 
            this.InventoryPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.InventoryMainActionsPageGroup,
            this.InventoryViewActionsPageGroup,
            this.ribbonPageGroup1,
            this.inventoryComparePageGroup,
            this.invManyActionsGroup});
            this.InventoryPage.Name = "InventoryPage";
            resources.ApplyResources(this.InventoryPage, "InventoryPage");
            // 
            // InventoryMainActionsPageGroup
            // 
            this.InventoryMainActionsPageGroup.ItemLinks.Add(this.BtnNewSku);
            this.InventoryMainActionsPageGroup.ItemLinks.Add(this.BtnImportSkuList);
            this.InventoryMainActionsPageGroup.ItemLinks.Add(this.btnExportSkuList);
            this.InventoryMainActionsPageGroup.Name = "InventoryMainActionsPageGroup";
            resources.ApplyResources(this.InventoryMainActionsPageGroup, "InventoryMainActionsPageGroup");
            // 
            // InventoryViewActionsPageGroup
            // 
            this.InventoryViewActionsPageGroup.ItemLinks.Add(this.BtnFilterInventory1);
            this.InventoryViewActionsPageGroup.ItemLinks.Add(this.BtnFilterInventory2);
            this.InventoryViewActionsPageGroup.ItemLinks.Add(this.btnSearchByBarcode);
            this.InventoryViewActionsPageGroup.ItemLinks.Add(this.btnShowArticleList);
            this.InventoryViewActionsPageGroup.ItemLinks.Add(this.btnShowLocations);
            this.InventoryViewActionsPageGroup.ItemLinks.Add(this.BtnRefillSkuList, true);
            this.InventoryViewActionsPageGroup.Name = "InventoryViewActionsPageGroup";
            resources.ApplyResources(this.InventoryViewActionsPageGroup, "InventoryViewActionsPageGroup");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMakeInventoryReport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnMakeInventoryMovementReport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeliveryDocumentsWithItemCountAndQantitiesReportExec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPickingDocumentsWithItemCountAndQantitiesReportExec);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDocumentsByUserReport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnActivityByUserReport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUsersPickingTimeReport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnArticlesMovementReport);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // inventoryComparePageGroup
            // 
            this.inventoryComparePageGroup.ItemLinks.Add(this.btnExternalInventoryReport);
            this.inventoryComparePageGroup.ItemLinks.Add(this.btnComparisionHistory);
            this.inventoryComparePageGroup.Name = "inventoryComparePageGroup";
            resources.ApplyResources(this.inventoryComparePageGroup, "inventoryComparePageGroup");
            // 
            // invManyActionsGroup
            // 
            this.invManyActionsGroup.ItemLinks.Add(this.btnPrintArticleBArcodeLabels);
            this.invManyActionsGroup.Name = "invManyActionsGroup";
            resources.ApplyResources(this.invManyActionsGroup, "invManyActionsGroup");
            // 
            // PickupOrdersPage
            // 
            this.PickupOrdersPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PickupOrdersMainActionsPageGroup,
            this.PickupOrdersViewActionsPageGroup,
            this.poManyActionsGroup});
            this.PickupOrdersPage.Name = "PickupOrdersPage";
            resources.ApplyResources(this.PickupOrdersPage, "PickupOrdersPage");
            // 
            // PickupOrdersMainActionsPageGroup
            // 
            this.PickupOrdersMainActionsPageGroup.ItemLinks.Add(this.BtnNewPickupOrder);
            this.PickupOrdersMainActionsPageGroup.ItemLinks.Add(this.newTransferOrder);
            this.PickupOrdersMainActionsPageGroup.ItemLinks.Add(this.BtnImportPickingOrder);
            this.PickupOrdersMainActionsPageGroup.ItemLinks.Add(this.BtnExportPickingOrder);
            this.PickupOrdersMainActionsPageGroup.Name = "PickupOrdersMainActionsPageGroup";
            resources.ApplyResources(this.PickupOrdersMainActionsPageGroup, "PickupOrdersMainActionsPageGroup");
            // 
            // PickupOrdersViewActionsPageGroup
            // 
            this.PickupOrdersViewActionsPageGroup.ItemLinks.Add(this.btnPoShowActive);
            this.PickupOrdersViewActionsPageGroup.ItemLinks.Add(this.btnPoShowClosed);
            this.PickupOrdersViewActionsPageGroup.ItemLinks.Add(this.btnPoShowCanceled);
            this.PickupOrdersViewActionsPageGroup.ItemLinks.Add(this.backPOEdit);
            this.PickupOrdersViewActionsPageGroup.ItemLinks.Add(this.BtnRefillPickupOrdersList, true);
            this.PickupOrdersViewActionsPageGroup.Name = "PickupOrdersViewActionsPageGroup";
            resources.ApplyResources(this.PickupOrdersViewActionsPageGroup, "PickupOrdersViewActionsPageGroup");
            // 
            // poManyActionsGroup
            // 
            this.poManyActionsGroup.ItemLinks.Add(this.btnMultyReservePorders);
            this.poManyActionsGroup.ItemLinks.Add(this.btnMultyCancelPorders);
            this.poManyActionsGroup.ItemLinks.Add(this.btnMultyActivatePorders);
            this.poManyActionsGroup.Name = "poManyActionsGroup";
            resources.ApplyResources(this.poManyActionsGroup, "poManyActionsGroup");
            // 
            // PickupDocumentsPage
            // 
            this.PickupDocumentsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PickupDocumentsMainActionsPageGroup,
            this.PickupDocumentsViewActionsPageGroup,
            this.pdManyActionsGroup});
            this.PickupDocumentsPage.Name = "PickupDocumentsPage";
            resources.ApplyResources(this.PickupDocumentsPage, "PickupDocumentsPage");
            // 
            // PickupDocumentsMainActionsPageGroup
            // 
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.newPickingDocument);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.newPickingDocumentC);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.newPickingDocumentSubItem);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnNewPickingDocumentForCorrection);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnNewTransferDocument);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnNewTransferDocumentC);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnNewTransferDocumentSubItem);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnNewScrapDocument);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.BtnImportPickingDocument);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.BtnExportPickingDocument);
            this.PickupDocumentsMainActionsPageGroup.ItemLinks.Add(this.btnExecShippingModuleManager);
            this.PickupDocumentsMainActionsPageGroup.Name = "PickupDocumentsMainActionsPageGroup";
            resources.ApplyResources(this.PickupDocumentsMainActionsPageGroup, "PickupDocumentsMainActionsPageGroup");
            // 
            // PickupDocumentsViewActionsPageGroup
            // 
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterPickingDocument1);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterPickingDocument2);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterPickingDocument3);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterPickingDocument4);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterPickingDocument5);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.BtnFilterPickingDocument6);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.btnPdocFiltersClear);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.btnPdocFilters1);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.btnPdocFilters2);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.backPDEdit);
            this.PickupDocumentsViewActionsPageGroup.ItemLinks.Add(this.barButtonItem28, true);
            this.PickupDocumentsViewActionsPageGroup.Name = "PickupDocumentsViewActionsPageGroup";
            resources.ApplyResources(this.PickupDocumentsViewActionsPageGroup, "PickupDocumentsViewActionsPageGroup");
            // 
            // pdManyActionsGroup
            // 
            this.pdManyActionsGroup.ItemLinks.Add(this.btnMultyReservePdocuments);
            this.pdManyActionsGroup.ItemLinks.Add(this.btnDispatchManualToTaskQueueMulty);
            this.pdManyActionsGroup.ItemLinks.Add(this.btnUndoDispatchManualToTaskQueueMulty);
            this.pdManyActionsGroup.ItemLinks.Add(this.btnMultyControlPdocuments);
            this.pdManyActionsGroup.ItemLinks.Add(this.btnMultyShipPdocuments);
            this.pdManyActionsGroup.ItemLinks.Add(this.btnMultyCancelPdocuments);
            this.pdManyActionsGroup.ItemLinks.Add(this.btnMultyActivatePdocuments);
            this.pdManyActionsGroup.Name = "pdManyActionsGroup";
            resources.ApplyResources(this.pdManyActionsGroup, "pdManyActionsGroup");
            // 
            // ArticlesPage
            // 
            this.ArticlesPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3});
            this.ArticlesPage.Name = "ArticlesPage";
            resources.ApplyResources(this.ArticlesPage, "ArticlesPage");
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnRefillArticlesList);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            resources.ApplyResources(this.ribbonPageGroup3, "ribbonPageGroup3");
            // 
            // LocationsPage
            // 
            this.LocationsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
            this.LocationsPage.Name = "LocationsPage";
            resources.ApplyResources(this.LocationsPage, "LocationsPage");
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnRefill7);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            resources.ApplyResources(this.ribbonPageGroup4, "ribbonPageGroup4");
            // 
            // ShippingModulePage
            // 
            this.ShippingModulePage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6});
            this.ShippingModulePage.Name = "ShippingModulePage";
            resources.ApplyResources(this.ShippingModulePage, "ShippingModulePage");
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.btnNewShipment);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            resources.ApplyResources(this.ribbonPageGroup5, "ribbonPageGroup5");
            // 
            // ribbonPageGroup6
            // 
            this.ribbonPageGroup6.ItemLinks.Add(this.btnShowActiveShippingModuleShipments);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnShowProcessedShippingModuleShipments);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnShowCandeledShippingModuleShipments);
            this.ribbonPageGroup6.ItemLinks.Add(this.backSMEdit);
            this.ribbonPageGroup6.ItemLinks.Add(this.btnShippingModuleShipmentsRefill, true);
            this.ribbonPageGroup6.Name = "ribbonPageGroup6";
            resources.ApplyResources(this.ribbonPageGroup6, "ribbonPageGroup6");
            // 
            // ReportingPage
            // 
            this.ReportingPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ParamGroupBegEndDate,
            this.ParamGroupYearMonth,
            this.ribbonPageGroup2});
            this.ReportingPage.Name = "ReportingPage";
            resources.ApplyResources(this.ReportingPage, "ReportingPage");
            // 
            // ParamGroupBegEndDate
            // 
            this.ParamGroupBegEndDate.ItemLinks.Add(this.reportsBegEndDate1);
            this.ParamGroupBegEndDate.ItemLinks.Add(this.reportsBegEndDate2);
            this.ParamGroupBegEndDate.ItemLinks.Add(this.btnReportsBegEndDateRefresh);
            this.ParamGroupBegEndDate.ItemLinks.Add(this.btnReportsBegEndDateThisMonth);
            this.ParamGroupBegEndDate.ItemLinks.Add(this.btnReportsBegEndDateLastMonth);
            this.ParamGroupBegEndDate.ItemLinks.Add(this.btnReportsBegEndDateLast3Months);
            this.ParamGroupBegEndDate.Name = "ParamGroupBegEndDate";
            resources.ApplyResources(this.ParamGroupBegEndDate, "ParamGroupBegEndDate");
            // 
            // ParamGroupYearMonth
            // 
            this.ParamGroupYearMonth.Name = "ParamGroupYearMonth";
            resources.ApplyResources(this.ParamGroupYearMonth, "ParamGroupYearMonth");
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnReportExport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnReportsListRefill);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // FinansesPage
            // 
            this.FinansesPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroupFinancesGfa,
            this.ribbonPageGroupFinancesFpp,
            this.ribbonPageGroupFinancesFd});
            this.FinansesPage.Name = "FinansesPage";
            resources.ApplyResources(this.FinansesPage, "FinansesPage");
            // 
            // ribbonPageGroupFinancesGfa
            // 
            this.ribbonPageGroupFinancesGfa.ItemLinks.Add(this.btnIwoLabeling);
            this.ribbonPageGroupFinancesGfa.ItemLinks.Add(this.btnIwoPromoPacks);
            this.ribbonPageGroupFinancesGfa.ItemLinks.Add(this.btnIwoStreching);
            this.ribbonPageGroupFinancesGfa.ItemLinks.Add(this.btnGroundsForAccrualReportCreate, true);
            this.ribbonPageGroupFinancesGfa.ItemLinks.Add(this.btnGaRfl, true);
            this.ribbonPageGroupFinancesGfa.Name = "ribbonPageGroupFinancesGfa";
            resources.ApplyResources(this.ribbonPageGroupFinancesGfa, "ribbonPageGroupFinancesGfa");
            // 
            // ribbonPageGroupFinancesFpp
            // 
            this.ribbonPageGroupFinancesFpp.ItemLinks.Add(this.btnFinancesFpNew);
            this.ribbonPageGroupFinancesFpp.ItemLinks.Add(this.btnFinancesFpEdit);
            this.ribbonPageGroupFinancesFpp.ItemLinks.Add(this.btnMakeInvoice);
            this.ribbonPageGroupFinancesFpp.ItemLinks.Add(this.btnUninvoicedPositionsReportCreate);
            this.ribbonPageGroupFinancesFpp.ItemLinks.Add(this.btnFpListRefill, true);
            this.ribbonPageGroupFinancesFpp.Name = "ribbonPageGroupFinancesFpp";
            resources.ApplyResources(this.ribbonPageGroupFinancesFpp, "ribbonPageGroupFinancesFpp");
            // 
            // ribbonPageGroupFinancesFd
            // 
            this.ribbonPageGroupFinancesFd.ItemLinks.Add(this.btnFdPrint);
            this.ribbonPageGroupFinancesFd.ItemLinks.Add(this.btnFdEmal);
            this.ribbonPageGroupFinancesFd.ItemLinks.Add(this.btnFdReport);
            this.ribbonPageGroupFinancesFd.ItemLinks.Add(this.btnFdListRefill, true);
            this.ribbonPageGroupFinancesFd.Name = "ribbonPageGroupFinancesFd";
            resources.ApplyResources(this.ribbonPageGroupFinancesFd, "ribbonPageGroupFinancesFd");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.ItemLinks.Add(this.statWarehouseName, true);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.RibbonControl;
            // 
            // deliveryDocumentsMonthsBeforeBindingSource
            // 
            this.deliveryDocumentsMonthsBeforeBindingSource.DataSource = typeof(welnerio.Common.LookupItemInt);
            // 
            // pickingOrdersMonthsBeforeBindingSource
            // 
            this.pickingOrdersMonthsBeforeBindingSource.DataSource = typeof(welnerio.Common.LookupItemInt);
            // 
            // PickingDocumentsMonthsBeforeBindingSource
            // 
            this.PickingDocumentsMonthsBeforeBindingSource.DataSource = typeof(welnerio.Common.LookupItemInt);
            // 
            // MasterTabControl
            // 
            resources.ApplyResources(this.MasterTabControl, "MasterTabControl");
            this.MasterTabControl.Name = "MasterTabControl";
            this.MasterTabControl.SelectedTabPage = this.xtraTabPage1_DeliveryOrders;
            this.MasterTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1_DeliveryOrders,
            this.xtraTabPage2_DeliveryDocuments,
            this.xtraTabPage3_Inventory,
            this.xtraTabPage4_PickupOrders,
            this.xtraTabPage5_PickupDocuments,
            this.xtraTabPage6_Articles,
            this.xtraTabPage7_LocationsMap,
            this.xtraTabPage8_ShippingModule,
            this.xtraTabPage9_ReportingModule,
            this.xtraTabPage10_Finances});
            // 
            // xtraTabPage1_DeliveryOrders
            // 
            this.xtraTabPage1_DeliveryOrders.Name = "xtraTabPage1_DeliveryOrders";
            resources.ApplyResources(this.xtraTabPage1_DeliveryOrders, "xtraTabPage1_DeliveryOrders");
            // 
            // xtraTabPage2_DeliveryDocuments
            // 
            this.xtraTabPage2_DeliveryDocuments.Name = "xtraTabPage2_DeliveryDocuments";
            resources.ApplyResources(this.xtraTabPage2_DeliveryDocuments, "xtraTabPage2_DeliveryDocuments");
            // 
            // xtraTabPage3_Inventory
            // 
            this.xtraTabPage3_Inventory.Name = "xtraTabPage3_Inventory";
            resources.ApplyResources(this.xtraTabPage3_Inventory, "xtraTabPage3_Inventory");
            // 
            // xtraTabPage4_PickupOrders
            // 
            this.xtraTabPage4_PickupOrders.Name = "xtraTabPage4_PickupOrders";
            resources.ApplyResources(this.xtraTabPage4_PickupOrders, "xtraTabPage4_PickupOrders");
            // 
            // xtraTabPage5_PickupDocuments
            // 
            this.xtraTabPage5_PickupDocuments.Name = "xtraTabPage5_PickupDocuments";
            resources.ApplyResources(this.xtraTabPage5_PickupDocuments, "xtraTabPage5_PickupDocuments");
            // 
            // xtraTabPage6_Articles
            // 
            this.xtraTabPage6_Articles.Name = "xtraTabPage6_Articles";
            resources.ApplyResources(this.xtraTabPage6_Articles, "xtraTabPage6_Articles");
            // 
            // xtraTabPage7_LocationsMap
            // 
            this.xtraTabPage7_LocationsMap.Name = "xtraTabPage7_LocationsMap";
            resources.ApplyResources(this.xtraTabPage7_LocationsMap, "xtraTabPage7_LocationsMap");
            // 
            // xtraTabPage8_ShippingModule
            // 
            this.xtraTabPage8_ShippingModule.Name = "xtraTabPage8_ShippingModule";
            resources.ApplyResources(this.xtraTabPage8_ShippingModule, "xtraTabPage8_ShippingModule");
            // 
            // xtraTabPage9_ReportingModule
            // 
            this.xtraTabPage9_ReportingModule.Name = "xtraTabPage9_ReportingModule";
            resources.ApplyResources(this.xtraTabPage9_ReportingModule, "xtraTabPage9_ReportingModule");
            // 
            // xtraTabPage10_Finances
            // 
            this.xtraTabPage10_Finances.Name = "xtraTabPage10_Finances";
            resources.ApplyResources(this.xtraTabPage10_Finances, "xtraTabPage10_Finances");
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 200;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // reportBegEndDateChange
            // 
            this.reportBegEndDateChange.Interval = 1000;
            this.reportBegEndDateChange.Tick += new System.EventHandler(this.reportBegEndDateChange_Tick);
            // 
            // btnArticlesMovementReport
            // 
            resources.ApplyResources(this.btnArticlesMovementReport, "btnArticlesMovementReport");
            this.btnArticlesMovementReport.Glyph = Images.Excel16;
            this.btnArticlesMovementReport.Id = 225;
            this.btnArticlesMovementReport.Name = "btnArticlesMovementReport";
            this.btnArticlesMovementReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArticlesMovementReport_ItemClick);
            // 
            // ribbonPageGroupFinancesFp
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MasterTabControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.RibbonControl);
            this.Name = "ribbonPageGroupFinancesFp";
            this.Ribbon = this.RibbonControl;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.WarehouseManagerForm_FormClosing);
            this.Load += new System.EventHandler(this.WarehouseManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.RibbonControl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backDOEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backDDEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backPOEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backPDEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backSMEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDocumentsMonthsBeforeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pickingOrdersMonthsBeforeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PickingDocumentsMonthsBeforeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTabControl)).EndInit();
            this.MasterTabControl.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
