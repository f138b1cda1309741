namespace dordania.Navigator
{
    partial class NavigatorForm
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
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NavigatorForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnFilterActive = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetViewTile = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetViewGrid = new DevExpress.XtraBars.BarButtonItem();
            this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.BtnUser = new DevExpress.XtraBars.BarSubItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnStartRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            this.btnDealNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnDealEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewIncome = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCost = new DevExpress.XtraBars.BarButtonItem();
            this.btnDealsListRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnMakeInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnUninvoicedPositionsReportCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnFdPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnFdByEmailSend = new DevExpress.XtraBars.BarButtonItem();
            this.btnFdReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnFdEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnFdListRfl = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.fpRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.fdRibbonPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.warehousesTileGrid = new DevExpress.XtraGrid.GridControl();
            this.warehousesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.warehousesTileView = new DevExpress.XtraGrid.Views.Layout.LayoutView();
            this.layoutFakeColumn = new DevExpress.XtraGrid.Columns.LayoutViewColumn();
            this.layoutViewField_layoutViewColumn1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewField();
            this.layoutViewCard1 = new DevExpress.XtraGrid.Views.Layout.LayoutViewCard();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.warehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.warehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIUnprocessedDocumentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIUnprocessedSkuLineCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOUnprocessedDocumentCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOUnprocessedSkuLineCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colGFactor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.GFactorEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.colWarehouseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.treeList1 = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.periodsBS = new System.Windows.Forms.BindingSource(this.components);
            this.il = new DevExpress.Utils.ImageCollection(this.components);
            this.accContentPanel = new DevExpress.XtraEditors.PanelControl();
            this.changeInsert = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesTileGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesTileView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GFactorEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.accContentPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnFilterActive,
            this.btnFilterAll,
            this.btnRefill,
            this.btnSetViewTile,
            this.btnSetViewGrid,
            this.btnFeSetup,
            this.btnAlert,
            this.btnQuataZa,
            this.btnUserChangePassword,
            this.BtnExit,
            this.BtnHelp,
            this.BtnUser,
            this.labelWhoAmI,
            this.btnExecAdminMode,
            this.btnStartRemoteSupport,
            this.btnDealNew,
            this.btnDealEdit,
            this.btnNewIncome,
            this.btnNewCost,
            this.btnDealsListRfl,
            this.btnMakeInvoice,
            this.btnUninvoicedPositionsReportCreate,
            this.btnFdPrint,
            this.btnFdByEmailSend,
            this.btnFdReport,
            this.btnFdEdit,
            this.btnFdListRfl});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 31;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.btnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.btnStartRemoteSupport);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.btnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnUser);
            this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1089, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnFilterActive
            // 
            this.btnFilterActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterActive.Caption = "Активни";
            this.btnFilterActive.Down = true;
            this.btnFilterActive.GroupIndex = 1;
            this.btnFilterActive.Id = 1;
            this.btnFilterActive.LargeGlyph = Images.Filter50;
            this.btnFilterActive.Name = "btnFilterActive";
            // 
            // btnFilterAll
            // 
            this.btnFilterAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterAll.Caption = "Всички";
            this.btnFilterAll.Enabled = false;
            this.btnFilterAll.GroupIndex = 1;
            this.btnFilterAll.Id = 2;
            this.btnFilterAll.LargeGlyph = Images.Filter50;
            this.btnFilterAll.Name = "btnFilterAll";
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 3;
            this.btnRefill.LargeGlyph = Images.Refresh52;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnSetViewTile
            // 
            this.btnSetViewTile.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSetViewTile.Caption = "Карти";
            this.btnSetViewTile.Down = true;
            this.btnSetViewTile.GroupIndex = 2;
            this.btnSetViewTile.Id = 4;
            this.btnSetViewTile.LargeGlyph = Images.Thumbnails;
            this.btnSetViewTile.Name = "btnSetViewTile";
            this.btnSetViewTile.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetViewTile_ItemClick);
            // 
            // btnSetViewGrid
            // 
            this.btnSetViewGrid.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnSetViewGrid.Caption = "Таблица";
            this.btnSetViewGrid.GroupIndex = 2;
            this.btnSetViewGrid.Id = 5;
            this.btnSetViewGrid.LargeGlyph = Images.Grid;
            this.btnSetViewGrid.Name = "btnSetViewGrid";
            this.btnSetViewGrid.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetViewGrid_ItemClick);
            // 
            // btnFeSetup
            // 
            this.btnFeSetup.Caption = "Предпочитания";
            this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFeSetup.Glyph = Images.Support_52;
            this.btnFeSetup.Id = 6;
            this.btnFeSetup.Name = "btnFeSetup";
            // 
            // btnAlert
            // 
            this.btnAlert.Caption = "Съобщения";
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 8;
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnQuataZa
            // 
            this.btnQuataZa.Caption = "Настройки";
            this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnQuataZa.Glyph = Images.Settings_50;
            this.btnQuataZa.Id = 9;
            this.btnQuataZa.Name = "btnQuataZa";
            this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnQuataZa_ItemClick);
            // 
            // btnUserChangePassword
            // 
            this.btnUserChangePassword.Caption = "Смяна на паролата";
            this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUserChangePassword.Id = 10;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            // 
            // BtnExit
            // 
            this.BtnExit.Caption = "Изход";
            this.BtnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnExit.Id = 11;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
            // 
            // BtnHelp
            // 
            this.BtnHelp.Caption = "Помощ";
            this.BtnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnHelp.Glyph = Images.Help_48;
            this.BtnHelp.Id = 12;
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.BtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelp_ItemClick);
            // 
            // BtnUser
            // 
            this.BtnUser.Caption = "Потребителски профил";
            this.BtnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnUser.Glyph = Images.User;
            this.BtnUser.Id = 13;
            this.BtnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnExit, true)});
            this.BtnUser.Name = "BtnUser";
            // 
            // labelWhoAmI
            // 
            this.labelWhoAmI.Caption = "...";
            this.labelWhoAmI.Id = 14;
            this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnExecAdminMode
            // 
            this.btnExecAdminMode.Caption = "Административен режим";
            this.btnExecAdminMode.Glyph = Images.Admin2;
            this.btnExecAdminMode.Id = 15;
            this.btnExecAdminMode.Name = "btnExecAdminMode";
            // 
            // btnStartRemoteSupport
            // 
            this.btnStartRemoteSupport.Caption = "Отдалечена поддръжка";
            this.btnStartRemoteSupport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnStartRemoteSupport.Glyph = Images.anydesk_16;
            this.btnStartRemoteSupport.Id = 18;
            this.btnStartRemoteSupport.Name = "btnStartRemoteSupport";
            this.btnStartRemoteSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartRemoteSupport_ItemClick);
            // 
            // btnDealNew
            // 
            this.btnDealNew.Caption = "Нова позиция";
            this.btnDealNew.Id = 19;
            this.btnDealNew.LargeGlyph = Images.Add48;
            this.btnDealNew.Name = "btnDealNew";
            this.btnDealNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDealNew_ItemClick);
            // 
            // btnDealEdit
            // 
            this.btnDealEdit.Caption = "Редактиране";
            this.btnDealEdit.Id = 20;
            this.btnDealEdit.LargeGlyph = Images.edit_48;
            this.btnDealEdit.Name = "btnDealEdit";
            this.btnDealEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDealEdit_ItemClick);
            // 
            // btnNewIncome
            // 
            this.btnNewIncome.Caption = "Нов приход";
            this.btnNewIncome.Id = 21;
            this.btnNewIncome.LargeGlyph = Images.Add48;
            this.btnNewIncome.Name = "btnNewIncome";
            this.btnNewIncome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewIncome_ItemClick);
            // 
            // btnNewCost
            // 
            this.btnNewCost.Caption = "Нов разход";
            this.btnNewCost.Id = 22;
            this.btnNewCost.LargeGlyph = Images.Add48;
            this.btnNewCost.Name = "btnNewCost";
            this.btnNewCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCost_ItemClick);
            // 
            // btnDealsListRfl
            // 
            this.btnDealsListRfl.Caption = "Опресняване";
            this.btnDealsListRfl.Id = 23;
            this.btnDealsListRfl.LargeGlyph = Images.Refresh52;
            this.btnDealsListRfl.Name = "btnDealsListRfl";
            // 
            // btnMakeInvoice
            // 
            this.btnMakeInvoice.Caption = "Фактуриране";
            this.btnMakeInvoice.Id = 24;
            this.btnMakeInvoice.LargeGlyph = Images.Document;
            this.btnMakeInvoice.Name = "btnMakeInvoice";
            this.btnMakeInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMakeInvoice_ItemClick);
            // 
            // btnUninvoicedPositionsReportCreate
            // 
            this.btnUninvoicedPositionsReportCreate.Caption = "Справка за нефактурирани задължения";
            this.btnUninvoicedPositionsReportCreate.Id = 25;
            this.btnUninvoicedPositionsReportCreate.LargeGlyph = Images.MSExcel50;
            this.btnUninvoicedPositionsReportCreate.Name = "btnUninvoicedPositionsReportCreate";
            // 
            // btnFdPrint
            // 
            this.btnFdPrint.Caption = "Печат";
            this.btnFdPrint.Id = 26;
            this.btnFdPrint.LargeGlyph = Images.print48;
            this.btnFdPrint.Name = "btnFdPrint";
            this.btnFdPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdPrint_ItemClick);
            // 
            // btnFdByEmailSend
            // 
            this.btnFdByEmailSend.Caption = "Изпращане по e-mail";
            this.btnFdByEmailSend.Id = 27;
            this.btnFdByEmailSend.LargeGlyph = Images.send_email_50;
            this.btnFdByEmailSend.Name = "btnFdByEmailSend";
            this.btnFdByEmailSend.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdByEmailSend_ItemClick);
            // 
            // btnFdReport
            // 
            this.btnFdReport.Caption = "Справка по фактура";
            this.btnFdReport.Id = 28;
            this.btnFdReport.LargeGlyph = Images.MSExcel50;
            this.btnFdReport.Name = "btnFdReport";
            this.btnFdReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdReport_ItemClick);
            // 
            // btnFdEdit
            // 
            this.btnFdEdit.Caption = "Редактиране";
            this.btnFdEdit.Id = 29;
            this.btnFdEdit.LargeGlyph = Images.edit_48;
            this.btnFdEdit.Name = "btnFdEdit";
            this.btnFdEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdEdit_ItemClick);
            // 
            // btnFdListRfl
            // 
            this.btnFdListRfl.Caption = "Опресняване";
            this.btnFdListRfl.Id = 30;
            this.btnFdListRfl.LargeGlyph = Images.Refresh52;
            this.btnFdListRfl.Name = "btnFdListRfl";
            this.btnFdListRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFdListRfl_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterActive);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Навигация";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSetViewTile);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSetViewGrid);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Изглед";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.fpRibbonPageGroup,
            this.fdRibbonPageGroup});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Финанси";
            // 
            // fpRibbonPageGroup
            // 
            this.fpRibbonPageGroup.ItemLinks.Add(this.btnDealNew);
            this.fpRibbonPageGroup.ItemLinks.Add(this.btnDealEdit);
            this.fpRibbonPageGroup.ItemLinks.Add(this.btnNewIncome);
            this.fpRibbonPageGroup.ItemLinks.Add(this.btnNewCost);
            this.fpRibbonPageGroup.ItemLinks.Add(this.btnMakeInvoice);
            this.fpRibbonPageGroup.ItemLinks.Add(this.btnUninvoicedPositionsReportCreate);
            this.fpRibbonPageGroup.ItemLinks.Add(this.btnDealsListRfl, true);
            this.fpRibbonPageGroup.Name = "fpRibbonPageGroup";
            this.fpRibbonPageGroup.Text = "Финансови позиции";
            // 
            // fdRibbonPageGroup
            // 
            this.fdRibbonPageGroup.ItemLinks.Add(this.btnFdPrint);
            this.fdRibbonPageGroup.ItemLinks.Add(this.btnFdByEmailSend);
            this.fdRibbonPageGroup.ItemLinks.Add(this.btnFdReport);
            this.fdRibbonPageGroup.ItemLinks.Add(this.btnFdEdit, true);
            this.fdRibbonPageGroup.ItemLinks.Add(this.btnFdListRfl, true);
            this.fdRibbonPageGroup.Name = "fdRibbonPageGroup";
            this.fdRibbonPageGroup.Text = "Финансови документи";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 557);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1089, 31);
            // 
            // Startup
            // 
            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1089, 413);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.warehousesTileGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1083, 385);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // warehousesTileGrid
            // 
            this.warehousesTileGrid.DataSource = this.warehousesBindingSource;
            this.warehousesTileGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousesTileGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.warehousesTileGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.warehousesTileGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.warehousesTileGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.warehousesTileGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.warehousesTileGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.warehousesTileGrid.Location = new System.Drawing.Point(0, 0);
            this.warehousesTileGrid.MainView = this.warehousesTileView;
            this.warehousesTileGrid.MenuManager = this.ribbon;
            this.warehousesTileGrid.Name = "warehousesTileGrid";
            this.warehousesTileGrid.Size = new System.Drawing.Size(1083, 385);
            this.warehousesTileGrid.TabIndex = 0;
            this.warehousesTileGrid.UseEmbeddedNavigator = true;
            this.warehousesTileGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehousesTileView});
            // 
            // warehousesBindingSource
            // 
            this.warehousesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsRoleNavigatorItem);
            // 
            // warehousesTileView
            // 
            this.warehousesTileView.CardMinSize = new System.Drawing.Size(360, 165);
            this.warehousesTileView.Columns.AddRange(new DevExpress.XtraGrid.Columns.LayoutViewColumn[] {
            this.layoutFakeColumn});
            this.warehousesTileView.GridControl = this.warehousesTileGrid;
            this.warehousesTileView.Name = "warehousesTileView";
            this.warehousesTileView.OptionsBehavior.AllowExpandCollapse = false;
            this.warehousesTileView.OptionsBehavior.Editable = false;
            this.warehousesTileView.OptionsItemText.AlignMode = DevExpress.XtraGrid.Views.Layout.FieldTextAlignMode.AlignInGroups;
            this.warehousesTileView.OptionsItemText.TextToControlDistance = 10;
            this.warehousesTileView.OptionsView.AllowHotTrackFields = false;
            this.warehousesTileView.OptionsView.CardsAlignment = DevExpress.XtraGrid.Views.Layout.CardsAlignment.Near;
            this.warehousesTileView.OptionsView.ContentAlignment = System.Drawing.ContentAlignment.TopLeft;
            this.warehousesTileView.OptionsView.ShowCardLines = false;
            this.warehousesTileView.OptionsView.ShowHeaderPanel = false;
            this.warehousesTileView.OptionsView.ViewMode = DevExpress.XtraGrid.Views.Layout.LayoutViewMode.MultiRow;
            this.warehousesTileView.TemplateCard = this.layoutViewCard1;
            this.warehousesTileView.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.warehousesTileView_CustomUnboundColumnData);
            this.warehousesTileView.DoubleClick += new System.EventHandler(this.warehousesTileView_DoubleClick);
            // 
            // layoutFakeColumn
            // 
            this.layoutFakeColumn.Caption = " ";
            this.layoutFakeColumn.FieldName = "layoutFakeColumn";
            this.layoutFakeColumn.LayoutViewField = this.layoutViewField_layoutViewColumn1;
            this.layoutFakeColumn.Name = "layoutFakeColumn";
            this.layoutFakeColumn.OptionsColumn.AllowEdit = false;
            this.layoutFakeColumn.OptionsColumn.AllowMove = false;
            this.layoutFakeColumn.OptionsColumn.AllowSize = false;
            this.layoutFakeColumn.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.layoutFakeColumn.OptionsColumn.ReadOnly = true;
            this.layoutFakeColumn.OptionsColumn.ShowInCustomizationForm = false;
            this.layoutFakeColumn.OptionsFilter.AllowAutoFilter = false;
            this.layoutFakeColumn.OptionsFilter.AllowFilter = false;
            this.layoutFakeColumn.UnboundType = DevExpress.Data.UnboundColumnType.Object;
            // 
            // layoutViewField_layoutViewColumn1
            // 
            this.layoutViewField_layoutViewColumn1.EditorPreferredWidth = 0;
            this.layoutViewField_layoutViewColumn1.Location = new System.Drawing.Point(0, 0);
            this.layoutViewField_layoutViewColumn1.Name = "layoutViewField_layoutViewColumn1";
            this.layoutViewField_layoutViewColumn1.Size = new System.Drawing.Size(14, 20);
            this.layoutViewField_layoutViewColumn1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutViewField_layoutViewColumn1.TextVisible = false;
            // 
            // layoutViewCard1
            // 
            this.layoutViewCard1.ExpandButtonLocation = DevExpress.Utils.GroupElementLocation.AfterText;
            this.layoutViewCard1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutViewField_layoutViewColumn1});
            this.layoutViewCard1.Name = "layoutViewTemplateCard";
            this.layoutViewCard1.OptionsItemText.TextToControlDistance = 10;
            this.layoutViewCard1.Padding = new DevExpress.XtraLayout.Utils.Padding(0, 0, 0, 0);
            this.layoutViewCard1.TextVisible = false;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.warehousesGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1083, 385);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // warehousesGrid
            // 
            this.warehousesGrid.DataSource = this.warehousesBindingSource;
            this.warehousesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.warehousesGrid.Location = new System.Drawing.Point(0, 0);
            this.warehousesGrid.MainView = this.warehousesView;
            this.warehousesGrid.MenuManager = this.ribbon;
            this.warehousesGrid.Name = "warehousesGrid";
            this.warehousesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.GFactorEdit,
            this.ProcessEdit});
            this.warehousesGrid.Size = new System.Drawing.Size(1083, 385);
            this.warehousesGrid.TabIndex = 0;
            this.warehousesGrid.UseEmbeddedNavigator = true;
            this.warehousesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehousesView});
            // 
            // warehousesView
            // 
            this.warehousesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseName,
            this.colWarehouseGroupName,
            this.colIUnprocessedDocumentCount,
            this.colIUnprocessedSkuLineCount,
            this.colOUnprocessedDocumentCount,
            this.colOUnprocessedSkuLineCount,
            this.colGFactor,
            this.colWarehouseId});
            this.warehousesView.GridControl = this.warehousesGrid;
            this.warehousesView.Name = "warehousesView";
            this.warehousesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehousesView.OptionsView.EnableAppearanceEvenRow = true;
            this.warehousesView.OptionsView.EnableAppearanceOddRow = true;
            this.warehousesView.OptionsView.ShowDetailButtons = false;
            this.warehousesView.OptionsView.ShowGroupPanel = false;
            this.warehousesView.OptionsView.ShowIndicator = false;
            this.warehousesView.DoubleClick += new System.EventHandler(this.warehousesView_DoubleClick);
            // 
            // colWarehouseName
            // 
            this.colWarehouseName.Caption = "Склад";
            this.colWarehouseName.FieldName = "WarehouseName";
            this.colWarehouseName.Name = "colWarehouseName";
            this.colWarehouseName.OptionsColumn.AllowEdit = false;
            this.colWarehouseName.OptionsColumn.ReadOnly = true;
            this.colWarehouseName.Visible = true;
            this.colWarehouseName.VisibleIndex = 0;
            this.colWarehouseName.Width = 290;
            // 
            // colWarehouseGroupName
            // 
            this.colWarehouseGroupName.Caption = "Група";
            this.colWarehouseGroupName.FieldName = "WarehouseGroupName";
            this.colWarehouseGroupName.Name = "colWarehouseGroupName";
            this.colWarehouseGroupName.OptionsColumn.AllowEdit = false;
            this.colWarehouseGroupName.OptionsColumn.ReadOnly = true;
            this.colWarehouseGroupName.Visible = true;
            this.colWarehouseGroupName.VisibleIndex = 1;
            // 
            // colIUnprocessedDocumentCount
            // 
            this.colIUnprocessedDocumentCount.Caption = "Вход";
            this.colIUnprocessedDocumentCount.FieldName = "IUnprocessedDocumentCount";
            this.colIUnprocessedDocumentCount.Name = "colIUnprocessedDocumentCount";
            this.colIUnprocessedDocumentCount.OptionsColumn.AllowEdit = false;
            this.colIUnprocessedDocumentCount.OptionsColumn.FixedWidth = true;
            this.colIUnprocessedDocumentCount.OptionsColumn.ReadOnly = true;
            this.colIUnprocessedDocumentCount.Visible = true;
            this.colIUnprocessedDocumentCount.VisibleIndex = 2;
            this.colIUnprocessedDocumentCount.Width = 52;
            // 
            // colIUnprocessedSkuLineCount
            // 
            this.colIUnprocessedSkuLineCount.Caption = "Вход SKU";
            this.colIUnprocessedSkuLineCount.FieldName = "IUnprocessedSkuLineCount";
            this.colIUnprocessedSkuLineCount.Name = "colIUnprocessedSkuLineCount";
            this.colIUnprocessedSkuLineCount.OptionsColumn.AllowEdit = false;
            this.colIUnprocessedSkuLineCount.OptionsColumn.FixedWidth = true;
            this.colIUnprocessedSkuLineCount.OptionsColumn.ReadOnly = true;
            this.colIUnprocessedSkuLineCount.Visible = true;
            this.colIUnprocessedSkuLineCount.VisibleIndex = 3;
            this.colIUnprocessedSkuLineCount.Width = 67;
            // 
            // colOUnprocessedDocumentCount
            // 
            this.colOUnprocessedDocumentCount.Caption = "Изход";
            this.colOUnprocessedDocumentCount.FieldName = "OUnprocessedDocumentCount";
            this.colOUnprocessedDocumentCount.Name = "colOUnprocessedDocumentCount";
            this.colOUnprocessedDocumentCount.OptionsColumn.AllowEdit = false;
            this.colOUnprocessedDocumentCount.OptionsColumn.FixedWidth = true;
            this.colOUnprocessedDocumentCount.OptionsColumn.ReadOnly = true;
            this.colOUnprocessedDocumentCount.Visible = true;
            this.colOUnprocessedDocumentCount.VisibleIndex = 4;
            this.colOUnprocessedDocumentCount.Width = 51;
            // 
            // colOUnprocessedSkuLineCount
            // 
            this.colOUnprocessedSkuLineCount.Caption = "Изход SKU";
            this.colOUnprocessedSkuLineCount.FieldName = "OUnprocessedSkuLineCount";
            this.colOUnprocessedSkuLineCount.Name = "colOUnprocessedSkuLineCount";
            this.colOUnprocessedSkuLineCount.OptionsColumn.AllowEdit = false;
            this.colOUnprocessedSkuLineCount.OptionsColumn.FixedWidth = true;
            this.colOUnprocessedSkuLineCount.OptionsColumn.ReadOnly = true;
            this.colOUnprocessedSkuLineCount.Visible = true;
            this.colOUnprocessedSkuLineCount.VisibleIndex = 5;
            this.colOUnprocessedSkuLineCount.Width = 70;
            // 
            // colGFactor
            // 
            this.colGFactor.Caption = "Натоварване";
            this.colGFactor.ColumnEdit = this.GFactorEdit;
            this.colGFactor.FieldName = "GFactor";
            this.colGFactor.Name = "colGFactor";
            this.colGFactor.OptionsColumn.AllowEdit = false;
            this.colGFactor.OptionsColumn.FixedWidth = true;
            this.colGFactor.OptionsColumn.ReadOnly = true;
            this.colGFactor.Visible = true;
            this.colGFactor.VisibleIndex = 6;
            this.colGFactor.Width = 271;
            // 
            // GFactorEdit
            // 
            this.GFactorEdit.Name = "GFactorEdit";
            // 
            // colWarehouseId
            // 
            this.colWarehouseId.Caption = " ";
            this.colWarehouseId.ColumnEdit = this.ProcessEdit;
            this.colWarehouseId.FieldName = "WarehouseId";
            this.colWarehouseId.Name = "colWarehouseId";
            this.colWarehouseId.OptionsColumn.FixedWidth = true;
            this.colWarehouseId.Visible = true;
            this.colWarehouseId.VisibleIndex = 7;
            this.colWarehouseId.Width = 160;
            // 
            // ProcessEdit
            // 
            this.ProcessEdit.AutoHeight = false;
            this.ProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Стартиране", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.ProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ProcessEdit_ButtonClick);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1083, 385);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.treeList1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.accContentPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1083, 385);
            this.splitContainerControl1.SplitterPosition = 232;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // treeList1
            // 
            this.treeList1.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.treeList1.DataSource = this.periodsBS;
            this.treeList1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.treeList1.KeyFieldName = "AccountingPeriodId";
            this.treeList1.Location = new System.Drawing.Point(0, 0);
            this.treeList1.Name = "treeList1";
            this.treeList1.OptionsBehavior.Editable = false;
            this.treeList1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.treeList1.OptionsView.ShowColumns = false;
            this.treeList1.OptionsView.ShowHorzLines = false;
            this.treeList1.OptionsView.ShowIndicator = false;
            this.treeList1.OptionsView.ShowVertLines = false;
            this.treeList1.ParentFieldName = "ParentAccountingPeriodId";
            this.treeList1.SelectImageList = this.il;
            this.treeList1.Size = new System.Drawing.Size(232, 385);
            this.treeList1.TabIndex = 0;
            this.treeList1.GetSelectImage += new DevExpress.XtraTreeList.GetSelectImageEventHandler(this.treeList1_GetSelectImage);
            // 
            // colName
            // 
            this.colName.FieldName = "Name";
            this.colName.MinWidth = 33;
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // periodsBS
            // 
            this.periodsBS.DataSource = typeof(enolasoapclient.AldedorSvc.AccountingPeriodContainer);
            this.periodsBS.CurrentChanged += new System.EventHandler(this.periodsBS_CurrentChanged_1);
            // 
            // il
            // 
            this.il.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il.ImageStream")));
            this.il.Images.SetKeyName(0, "folder-closed-20.png");
            this.il.Images.SetKeyName(1, "folder-opened-20.png");
            // 
            // accContentPanel
            // 
            this.accContentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.accContentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accContentPanel.Location = new System.Drawing.Point(0, 0);
            this.accContentPanel.Name = "accContentPanel";
            this.accContentPanel.Size = new System.Drawing.Size(846, 385);
            this.accContentPanel.TabIndex = 0;
            // 
            // changeInsert
            // 
            this.changeInsert.Tick += new System.EventHandler(this.changeInsert_Tick);
            // 
            // NavigatorForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1089, 588);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "NavigatorForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "WMS навигатор";
            this.Activated += new System.EventHandler(this.NavigatorForm_Activated);
            this.Load += new System.EventHandler(this.NavigatorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehousesTileGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesTileView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewField_layoutViewColumn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutViewCard1)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GFactorEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.treeList1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.accContentPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnFilterActive;
        private DevExpress.XtraBars.BarButtonItem btnFilterAll;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl warehousesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehousesView;
        private System.Windows.Forms.BindingSource warehousesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colGFactor;
        private DevExpress.XtraGrid.Columns.GridColumn colIUnprocessedDocumentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colIUnprocessedSkuLineCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOUnprocessedDocumentCount;
        private DevExpress.XtraGrid.Columns.GridColumn colOUnprocessedSkuLineCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseName;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar GFactorEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseId;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit ProcessEdit;
        private DevExpress.XtraGrid.GridControl warehousesTileGrid;
        private DevExpress.XtraGrid.Views.Layout.LayoutView warehousesTileView;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewCard layoutViewCard1;
        private DevExpress.XtraGrid.Columns.LayoutViewColumn layoutFakeColumn;
        private DevExpress.XtraGrid.Views.Layout.LayoutViewField layoutViewField_layoutViewColumn1;
        private DevExpress.XtraBars.BarButtonItem btnSetViewTile;
        private DevExpress.XtraBars.BarButtonItem btnSetViewGrid;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnFeSetup;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem btnQuataZa;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraBars.BarButtonItem BtnHelp;
        private DevExpress.XtraBars.BarSubItem BtnUser;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseGroupName;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
        private DevExpress.XtraBars.BarButtonItem btnStartRemoteSupport;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.BindingSource periodsBS;
        private DevExpress.XtraTreeList.TreeList treeList1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private System.Windows.Forms.Timer changeInsert;
        private DevExpress.XtraEditors.PanelControl accContentPanel;
        private DevExpress.Utils.ImageCollection il;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fpRibbonPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup fdRibbonPageGroup;
        private DevExpress.XtraBars.BarButtonItem btnDealNew;
        private DevExpress.XtraBars.BarButtonItem btnDealEdit;
        private DevExpress.XtraBars.BarButtonItem btnNewIncome;
        private DevExpress.XtraBars.BarButtonItem btnNewCost;
        private DevExpress.XtraBars.BarButtonItem btnDealsListRfl;
        private DevExpress.XtraBars.BarButtonItem btnMakeInvoice;
        private DevExpress.XtraBars.BarButtonItem btnUninvoicedPositionsReportCreate;
        private DevExpress.XtraBars.BarButtonItem btnFdPrint;
        private DevExpress.XtraBars.BarButtonItem btnFdByEmailSend;
        private DevExpress.XtraBars.BarButtonItem btnFdReport;
        private DevExpress.XtraBars.BarButtonItem btnFdEdit;
        private DevExpress.XtraBars.BarButtonItem btnFdListRfl;
    }
}
