namespace selvano.ShipmentRequest
{
  partial class ShipmentRequestBrowserForCustomerServiceForm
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentRequestBrowserForCustomerServiceForm));
      this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.il = new DevExpress.Utils.ImageCollection();
      this.BtnProcessIncomingCall = new DevExpress.XtraBars.BarButtonItem();
      this.BtnProcessEmails = new DevExpress.XtraBars.BarButtonItem();
      this.BtnRefillShipmentRequestList = new DevExpress.XtraBars.BarButtonItem();
      this.BtnQuataZa = new DevExpress.XtraBars.BarButtonItem();
      this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
      this.BtnFilter1Active = new DevExpress.XtraBars.BarButtonItem();
      this.BtnFilter1Closed = new DevExpress.XtraBars.BarButtonItem();
      this.BtnShowHideClosedFilterOptions = new DevExpress.XtraBars.BarButtonItem();
      this.BtnShowHideUsersFilter = new DevExpress.XtraBars.BarButtonItem();
      this.BtnHelp = new DevExpress.XtraBars.BarButtonItem();
      this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
      this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
      this.BtnFeSetup = new DevExpress.XtraBars.BarButtonItem();
      this.BtnUser = new DevExpress.XtraBars.BarSubItem();
      this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
      this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
      this.btnClearAdminMode = new DevExpress.XtraBars.BarButtonItem();
      this.btnExecStatistics = new DevExpress.XtraBars.BarButtonItem();
      this.barPerformanceStatistics = new DevExpress.XtraBars.BarStaticItem();
      this.btnShowNews = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonMiniToolbar1 = new DevExpress.XtraBars.Ribbon.RibbonMiniToolbar();
      this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.specialPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.Startup = new System.Windows.Forms.Timer(this.components);
      this.shipmentRequestBrowserControlRequestPanel = new DevExpress.XtraEditors.PanelControl();
      this.dm = new DevExpress.XtraBars.Docking.DockManager();
      this.m1Panel = new DevExpress.XtraBars.Docking.DockPanel();
      this.dockPanelFilterOptions = new DevExpress.XtraBars.Docking.DockPanel();
      this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
      this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      this.EndDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.BegDateEdit = new DevExpress.XtraEditors.DateEdit();
      this.BtnSetFromDateToDatePolicy = new DevExpress.XtraEditors.CheckEdit();
      this.PeriodBackEdit = new DevExpress.XtraEditors.LookUpEdit();
      this.periodsBindingSource = new System.Windows.Forms.BindingSource();
      this.BtnSetPeriodPolicy = new DevExpress.XtraEditors.CheckEdit();
      this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
      this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
      this.dockPanelUsersFilter = new DevExpress.XtraBars.Docking.DockPanel();
      this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
      this.customerServiceEmployeeGrid = new DevExpress.XtraGrid.GridControl();
      this.employeesBindingSource = new System.Windows.Forms.BindingSource();
      this.customerServiceEmployeeView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
      this.IsSelectedEmployeeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.btnCheckAll = new DevExpress.XtraEditors.CheckEdit();
      this.alertsMenu = new DevExpress.XtraBars.PopupMenu();
      this.SepsTimer = new System.Windows.Forms.Timer(this.components);
      this.clearAdminModeTimer = new System.Windows.Forms.Timer(this.components);
      this.ac = new DevExpress.XtraBars.Alerter.AlertControl();
      this.performanceLabelHide = new System.Windows.Forms.Timer(this.components);
      this.btnShipmentSearch = new DevExpress.XtraBars.BarButtonItem();
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.il)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestBrowserControlRequestPanel)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
      this.m1Panel.SuspendLayout();
      this.dockPanelFilterOptions.SuspendLayout();
      this.dockPanel2_Container.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
      this.layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BegDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BegDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtnSetFromDateToDatePolicy.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.PeriodBackEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.periodsBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtnSetPeriodPolicy.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
      this.dockPanelUsersFilter.SuspendLayout();
      this.dockPanel1_Container.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEmployeeEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).BeginInit();
      this.SuspendLayout();
      // 
      // ribbon
      // 
      this.ribbon.ExpandCollapseItem.Id = 0;
      this.ribbon.Images = this.il;
      this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnProcessIncomingCall,
            this.BtnProcessEmails,
            this.BtnRefillShipmentRequestList,
            this.BtnQuataZa,
            this.labelWhoAmI,
            this.BtnFilter1Active,
            this.BtnFilter1Closed,
            this.BtnShowHideClosedFilterOptions,
            this.BtnShowHideUsersFilter,
            this.BtnHelp,
            this.BtnExit,
            this.btnAlert,
            this.BtnFeSetup,
            this.BtnUser,
            this.btnUserChangePassword,
            this.btnExecAdminMode,
            this.btnClearAdminMode,
            this.btnExecStatistics,
            this.barPerformanceStatistics,
            this.btnShowNews,
            this.btnShipmentSearch});
      this.ribbon.Location = new System.Drawing.Point(0, 0);
      this.ribbon.MaxItemId = 27;
      this.ribbon.MiniToolbars.Add(this.ribbonMiniToolbar1);
      this.ribbon.Name = "ribbon";
      this.ribbon.PageHeaderItemLinks.Add(this.BtnFeSetup);
      this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
      this.ribbon.PageHeaderItemLinks.Add(this.BtnQuataZa);
      this.ribbon.PageHeaderItemLinks.Add(this.BtnHelp);
      this.ribbon.PageHeaderItemLinks.Add(this.btnShowNews);
      this.ribbon.PageHeaderItemLinks.Add(this.BtnUser);
      this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
      this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
      this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
      this.ribbon.ShowToolbarCustomizeItem = false;
      this.ribbon.Size = new System.Drawing.Size(1160, 144);
      this.ribbon.StatusBar = this.ribbonStatusBar;
      this.ribbon.Toolbar.ShowCustomizeItem = false;
      this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
      // 
      // il
      // 
      this.il.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il.ImageStream")));
      this.il.Images.SetKeyName(0, "BellBlackContur.png");
      this.il.Images.SetKeyName(1, "BellYellow.png");
      // 
      // BtnProcessIncomingCall
      // 
      this.BtnProcessIncomingCall.Caption = "Входящ разговор";
      this.BtnProcessIncomingCall.Glyph = Images.PhoneCallIncoming52;
      this.BtnProcessIncomingCall.Id = 1;
      this.BtnProcessIncomingCall.LargeGlyph = Images.PhoneCallIncoming52;
      this.BtnProcessIncomingCall.Name = "BtnProcessIncomingCall";
      this.BtnProcessIncomingCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnProcessIncomingCall_ItemClick);
      // 
      // BtnProcessEmails
      // 
      this.BtnProcessEmails.Caption = "Обработка на e-mail";
      this.BtnProcessEmails.Id = 2;
      this.BtnProcessEmails.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.BtnProcessEmails.ItemInMenuAppearance.Normal.Options.UseFont = true;
      this.BtnProcessEmails.LargeGlyph = Images.Email_52;
      this.BtnProcessEmails.Name = "BtnProcessEmails";
      this.BtnProcessEmails.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnProcessEmails_ItemClick);
      // 
      // BtnRefillShipmentRequestList
      // 
      this.BtnRefillShipmentRequestList.Caption = "Опресняване";
      this.BtnRefillShipmentRequestList.Id = 3;
      this.BtnRefillShipmentRequestList.LargeGlyph = Images.Refresh_52;
      this.BtnRefillShipmentRequestList.Name = "BtnRefillShipmentRequestList";
      this.BtnRefillShipmentRequestList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefillShipmentRequestList_ItemClick);
      // 
      // BtnQuataZa
      // 
      this.BtnQuataZa.Caption = "Настройки";
      this.BtnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.BtnQuataZa.Glyph = Images.Settings_50;
      this.BtnQuataZa.Id = 4;
      this.BtnQuataZa.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("BtnQuataZa.LargeGlyph")));
      this.BtnQuataZa.Name = "BtnQuataZa";
      this.BtnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnQuataZa_ItemClick);
      // 
      // labelWhoAmI
      // 
      this.labelWhoAmI.Caption = "...";
      this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.labelWhoAmI.Id = 5;
      this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
      this.labelWhoAmI.Name = "labelWhoAmI";
      this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // BtnFilter1Active
      // 
      this.BtnFilter1Active.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.BtnFilter1Active.Caption = "Активни";
      this.BtnFilter1Active.Down = true;
      this.BtnFilter1Active.GroupIndex = 1;
      this.BtnFilter1Active.Id = 6;
      this.BtnFilter1Active.LargeGlyph = Images.Filter_Filled_50;
      this.BtnFilter1Active.Name = "BtnFilter1Active";
      this.BtnFilter1Active.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilter1Active_ItemClick);
      // 
      // BtnFilter1Closed
      // 
      this.BtnFilter1Closed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.BtnFilter1Closed.Caption = "Приключени";
      this.BtnFilter1Closed.GroupIndex = 1;
      this.BtnFilter1Closed.Id = 7;
      this.BtnFilter1Closed.LargeGlyph = Images.Filter_Filled_50;
      this.BtnFilter1Closed.Name = "BtnFilter1Closed";
      this.BtnFilter1Closed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilter1Closed_ItemClick);
      // 
      // BtnShowHideClosedFilterOptions
      // 
      this.BtnShowHideClosedFilterOptions.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.BtnShowHideClosedFilterOptions.Caption = "Настройка на филтъра приключени";
      this.BtnShowHideClosedFilterOptions.Glyph = Images.Calendar_50;
      this.BtnShowHideClosedFilterOptions.Id = 8;
      this.BtnShowHideClosedFilterOptions.Name = "BtnShowHideClosedFilterOptions";
      this.BtnShowHideClosedFilterOptions.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowHideClosedFilterOptions_ItemClick);
      // 
      // BtnShowHideUsersFilter
      // 
      this.BtnShowHideUsersFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.BtnShowHideUsersFilter.Caption = "Филтър по потребители";
      this.BtnShowHideUsersFilter.Glyph = Images.User_Group_Filled_50;
      this.BtnShowHideUsersFilter.Id = 9;
      this.BtnShowHideUsersFilter.Name = "BtnShowHideUsersFilter";
      this.BtnShowHideUsersFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowHideUsersFilter_ItemClick);
      // 
      // BtnHelp
      // 
      this.BtnHelp.Caption = "Помощ";
      this.BtnHelp.Glyph = Images.HelpBlack;
      this.BtnHelp.Id = 10;
      this.BtnHelp.LargeGlyph = Images.Help;
      this.BtnHelp.Name = "BtnHelp";
      this.BtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelp_ItemClick);
      // 
      // BtnExit
      // 
      this.BtnExit.Caption = "Изход";
      this.BtnExit.Id = 11;
      this.BtnExit.Name = "BtnExit";
      this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
      // 
      // btnAlert
      // 
      this.btnAlert.Caption = "Съобщения";
      this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnAlert.Enabled = false;
      this.btnAlert.Id = 13;
      this.btnAlert.ImageIndex = 0;
      this.btnAlert.Name = "btnAlert";
      this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);
      // 
      // BtnFeSetup
      // 
      this.BtnFeSetup.Caption = "Предпочитания";
      this.BtnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.BtnFeSetup.Glyph = ((System.Drawing.Image)(resources.GetObject("BtnFeSetup.Glyph")));
      this.BtnFeSetup.Id = 15;
      this.BtnFeSetup.Name = "BtnFeSetup";
      this.BtnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFeSetup_ItemClick);
      // 
      // BtnUser
      // 
      this.BtnUser.Caption = "Потребителски профил";
      this.BtnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.BtnUser.Glyph = Images.User;
      this.BtnUser.Id = 18;
      this.BtnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnExit)});
      this.BtnUser.Name = "BtnUser";
      // 
      // btnUserChangePassword
      // 
      this.btnUserChangePassword.Caption = "Смяна на паролата";
      this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnUserChangePassword.Id = 19;
      this.btnUserChangePassword.Name = "btnUserChangePassword";
      this.btnUserChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserChangePassword_ItemClick);
      // 
      // btnExecAdminMode
      // 
      this.btnExecAdminMode.Caption = "Административен режим";
      this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnExecAdminMode.Glyph = Images.Admin2;
      this.btnExecAdminMode.Id = 20;
      this.btnExecAdminMode.Name = "btnExecAdminMode";
      this.btnExecAdminMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecAdminMode_ItemClick);
      // 
      // btnClearAdminMode
      // 
      this.btnClearAdminMode.Caption = "Изключване на административния режим";
      this.btnClearAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnClearAdminMode.Id = 21;
      this.btnClearAdminMode.LargeGlyph = Images.Admin2;
      this.btnClearAdminMode.Name = "btnClearAdminMode";
      this.btnClearAdminMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearAdminMode_ItemClick);
      // 
      // btnExecStatistics
      // 
      this.btnExecStatistics.Caption = "Статистики";
      this.btnExecStatistics.Id = 22;
      this.btnExecStatistics.LargeGlyph = Images.ComboChart;
      this.btnExecStatistics.Name = "btnExecStatistics";
      this.btnExecStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecStatistics_ItemClick);
      // 
      // barPerformanceStatistics
      // 
      this.barPerformanceStatistics.Caption = "Последна заявка ...";
      this.barPerformanceStatistics.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.barPerformanceStatistics.Id = 24;
      this.barPerformanceStatistics.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.barPerformanceStatistics.ItemAppearance.Normal.Options.UseFont = true;
      this.barPerformanceStatistics.Name = "barPerformanceStatistics";
      this.barPerformanceStatistics.TextAlignment = System.Drawing.StringAlignment.Near;
      // 
      // btnShowNews
      // 
      this.btnShowNews.Caption = "Покажи новините";
      this.btnShowNews.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnShowNews.Glyph = Images.Info16;
      this.btnShowNews.Id = 25;
      this.btnShowNews.Name = "btnShowNews";
      this.btnShowNews.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowNews_ItemClick);
      // 
      // ribbonPage1
      // 
      this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3,
            this.specialPageGroup});
      this.ribbonPage1.Name = "ribbonPage1";
      this.ribbonPage1.Text = "Действия";
      // 
      // ribbonPageGroup1
      // 
      this.ribbonPageGroup1.ItemLinks.Add(this.BtnProcessIncomingCall);
      this.ribbonPageGroup1.ItemLinks.Add(this.BtnProcessEmails);
      this.ribbonPageGroup1.Name = "ribbonPageGroup1";
      this.ribbonPageGroup1.Text = "Процедури";
      // 
      // ribbonPageGroup2
      // 
      this.ribbonPageGroup2.ItemLinks.Add(this.BtnFilter1Active);
      this.ribbonPageGroup2.ItemLinks.Add(this.BtnFilter1Closed);
      this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowHideClosedFilterOptions);
      this.ribbonPageGroup2.ItemLinks.Add(this.BtnShowHideUsersFilter);
      this.ribbonPageGroup2.ItemLinks.Add(this.BtnRefillShipmentRequestList, true);
      this.ribbonPageGroup2.Name = "ribbonPageGroup2";
      this.ribbonPageGroup2.Text = "Изглед и филтри";
      // 
      // ribbonPageGroup3
      // 
      this.ribbonPageGroup3.ItemLinks.Add(this.btnExecStatistics);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnShipmentSearch);
      this.ribbonPageGroup3.Name = "ribbonPageGroup3";
      this.ribbonPageGroup3.Text = "Допълнителни";
      // 
      // specialPageGroup
      // 
      this.specialPageGroup.ItemLinks.Add(this.btnClearAdminMode);
      this.specialPageGroup.Name = "specialPageGroup";
      this.specialPageGroup.Text = "Специални";
      // 
      // ribbonStatusBar
      // 
      this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
      this.ribbonStatusBar.ItemLinks.Add(this.barPerformanceStatistics, true);
      this.ribbonStatusBar.Location = new System.Drawing.Point(0, 616);
      this.ribbonStatusBar.Name = "ribbonStatusBar";
      this.ribbonStatusBar.Ribbon = this.ribbon;
      this.ribbonStatusBar.Size = new System.Drawing.Size(1160, 31);
      // 
      // Startup
      // 
      this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
      // 
      // shipmentRequestBrowserControlRequestPanel
      // 
      this.shipmentRequestBrowserControlRequestPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.shipmentRequestBrowserControlRequestPanel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.shipmentRequestBrowserControlRequestPanel.Location = new System.Drawing.Point(303, 144);
      this.shipmentRequestBrowserControlRequestPanel.Name = "shipmentRequestBrowserControlRequestPanel";
      this.shipmentRequestBrowserControlRequestPanel.Size = new System.Drawing.Size(857, 472);
      this.shipmentRequestBrowserControlRequestPanel.TabIndex = 2;
      // 
      // dm
      // 
      this.dm.Form = this;
      this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.m1Panel});
      this.dm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
      // 
      // m1Panel
      // 
      this.m1Panel.ActiveChild = this.dockPanelFilterOptions;
      this.m1Panel.Controls.Add(this.dockPanelFilterOptions);
      this.m1Panel.Controls.Add(this.dockPanelUsersFilter);
      this.m1Panel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
      this.m1Panel.FloatVertical = true;
      this.m1Panel.ID = new System.Guid("8a2eba4a-e170-4d7d-8701-a9f31ff554e4");
      this.m1Panel.Location = new System.Drawing.Point(0, 144);
      this.m1Panel.Name = "m1Panel";
      this.m1Panel.OriginalSize = new System.Drawing.Size(303, 200);
      this.m1Panel.Size = new System.Drawing.Size(303, 472);
      this.m1Panel.Tabbed = true;
      this.m1Panel.Text = "panelContainer1";
      // 
      // dockPanelFilterOptions
      // 
      this.dockPanelFilterOptions.Controls.Add(this.dockPanel2_Container);
      this.dockPanelFilterOptions.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
      this.dockPanelFilterOptions.ID = new System.Guid("a7d16a5f-ddad-4a22-9815-b13132ee0b90");
      this.dockPanelFilterOptions.Location = new System.Drawing.Point(4, 23);
      this.dockPanelFilterOptions.Name = "dockPanelFilterOptions";
      this.dockPanelFilterOptions.OriginalSize = new System.Drawing.Size(295, 437);
      this.dockPanelFilterOptions.Size = new System.Drawing.Size(295, 418);
      this.dockPanelFilterOptions.Text = "Настройка на филтъра приключени";
      this.dockPanelFilterOptions.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelFilterOptions_ClosingPanel);
      // 
      // dockPanel2_Container
      // 
      this.dockPanel2_Container.Controls.Add(this.layoutControl1);
      this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
      this.dockPanel2_Container.Name = "dockPanel2_Container";
      this.dockPanel2_Container.Size = new System.Drawing.Size(295, 418);
      this.dockPanel2_Container.TabIndex = 0;
      // 
      // layoutControl1
      // 
      this.layoutControl1.Controls.Add(this.EndDateEdit);
      this.layoutControl1.Controls.Add(this.BegDateEdit);
      this.layoutControl1.Controls.Add(this.BtnSetFromDateToDatePolicy);
      this.layoutControl1.Controls.Add(this.PeriodBackEdit);
      this.layoutControl1.Controls.Add(this.BtnSetPeriodPolicy);
      this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.layoutControl1.Location = new System.Drawing.Point(0, 0);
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
      this.layoutControl1.Size = new System.Drawing.Size(295, 418);
      this.layoutControl1.TabIndex = 0;
      this.layoutControl1.Text = "layoutControl1";
      // 
      // EndDateEdit
      // 
      this.EndDateEdit.EditValue = null;
      this.EndDateEdit.Location = new System.Drawing.Point(50, 123);
      this.EndDateEdit.MenuManager = this.ribbon;
      this.EndDateEdit.Name = "EndDateEdit";
      this.EndDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.EndDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.EndDateEdit.Size = new System.Drawing.Size(240, 20);
      this.EndDateEdit.StyleController = this.layoutControl1;
      this.EndDateEdit.TabIndex = 8;
      this.EndDateEdit.EditValueChanged += new System.EventHandler(this.EndDateEdit_EditValueChanged);
      // 
      // BegDateEdit
      // 
      this.BegDateEdit.EditValue = null;
      this.BegDateEdit.Location = new System.Drawing.Point(50, 93);
      this.BegDateEdit.MenuManager = this.ribbon;
      this.BegDateEdit.Name = "BegDateEdit";
      this.BegDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.BegDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.BegDateEdit.Size = new System.Drawing.Size(240, 20);
      this.BegDateEdit.StyleController = this.layoutControl1;
      this.BegDateEdit.TabIndex = 7;
      this.BegDateEdit.EditValueChanged += new System.EventHandler(this.BegDateEdit_EditValueChanged);
      // 
      // BtnSetFromDateToDatePolicy
      // 
      this.BtnSetFromDateToDatePolicy.Location = new System.Drawing.Point(5, 64);
      this.BtnSetFromDateToDatePolicy.MenuManager = this.ribbon;
      this.BtnSetFromDateToDatePolicy.Name = "BtnSetFromDateToDatePolicy";
      this.BtnSetFromDateToDatePolicy.Properties.Caption = "От дата до дата";
      this.BtnSetFromDateToDatePolicy.Size = new System.Drawing.Size(285, 19);
      this.BtnSetFromDateToDatePolicy.StyleController = this.layoutControl1;
      this.BtnSetFromDateToDatePolicy.TabIndex = 6;
      this.BtnSetFromDateToDatePolicy.CheckedChanged += new System.EventHandler(this.BtnSetFromDateToDatePolicy_CheckedChanged);
      // 
      // PeriodBackEdit
      // 
      this.PeriodBackEdit.Location = new System.Drawing.Point(50, 34);
      this.PeriodBackEdit.MenuManager = this.ribbon;
      this.PeriodBackEdit.Name = "PeriodBackEdit";
      this.PeriodBackEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.PeriodBackEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Caption", "Caption", 60, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
      this.PeriodBackEdit.Properties.DataSource = this.periodsBindingSource;
      this.PeriodBackEdit.Properties.DisplayMember = "Caption";
      this.PeriodBackEdit.Properties.NullText = "";
      this.PeriodBackEdit.Properties.ShowHeader = false;
      this.PeriodBackEdit.Size = new System.Drawing.Size(240, 20);
      this.PeriodBackEdit.StyleController = this.layoutControl1;
      this.PeriodBackEdit.TabIndex = 5;
      this.PeriodBackEdit.EditValueChanged += new System.EventHandler(this.PeriodBackEdit_EditValueChanged);
      // 
      // periodsBindingSource
      // 
      this.periodsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PeriodBackItem);
      // 
      // BtnSetPeriodPolicy
      // 
      this.BtnSetPeriodPolicy.Location = new System.Drawing.Point(5, 5);
      this.BtnSetPeriodPolicy.MenuManager = this.ribbon;
      this.BtnSetPeriodPolicy.Name = "BtnSetPeriodPolicy";
      this.BtnSetPeriodPolicy.Properties.Caption = "Период назад";
      this.BtnSetPeriodPolicy.Size = new System.Drawing.Size(285, 19);
      this.BtnSetPeriodPolicy.StyleController = this.layoutControl1;
      this.BtnSetPeriodPolicy.TabIndex = 4;
      this.BtnSetPeriodPolicy.CheckedChanged += new System.EventHandler(this.BtnSetPeriodPolicy_CheckedChanged);
      // 
      // layoutControlGroup1
      // 
      this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      this.layoutControlGroup1.GroupBordersVisible = false;
      this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
      this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlGroup1.Name = "layoutControlGroup1";
      this.layoutControlGroup1.Size = new System.Drawing.Size(295, 418);
      this.layoutControlGroup1.Text = "layoutControlGroup1";
      this.layoutControlGroup1.TextVisible = false;
      // 
      // layoutControlItem1
      // 
      this.layoutControlItem1.Control = this.BtnSetPeriodPolicy;
      this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      this.layoutControlItem1.Name = "layoutControlItem1";
      this.layoutControlItem1.Size = new System.Drawing.Size(295, 29);
      this.layoutControlItem1.Text = "layoutControlItem1";
      this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem1.TextVisible = false;
      // 
      // layoutControlItem2
      // 
      this.layoutControlItem2.Control = this.PeriodBackEdit;
      this.layoutControlItem2.CustomizationFormText = "Период";
      this.layoutControlItem2.Location = new System.Drawing.Point(0, 29);
      this.layoutControlItem2.Name = "layoutControlItem2";
      this.layoutControlItem2.Size = new System.Drawing.Size(295, 30);
      this.layoutControlItem2.Text = "Период";
      this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
      // 
      // layoutControlItem3
      // 
      this.layoutControlItem3.Control = this.BtnSetFromDateToDatePolicy;
      this.layoutControlItem3.CustomizationFormText = "layoutControlItem3";
      this.layoutControlItem3.Location = new System.Drawing.Point(0, 59);
      this.layoutControlItem3.Name = "layoutControlItem3";
      this.layoutControlItem3.Size = new System.Drawing.Size(295, 29);
      this.layoutControlItem3.Text = "layoutControlItem3";
      this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
      this.layoutControlItem3.TextVisible = false;
      // 
      // layoutControlItem4
      // 
      this.layoutControlItem4.Control = this.BegDateEdit;
      this.layoutControlItem4.CustomizationFormText = "От дата";
      this.layoutControlItem4.Location = new System.Drawing.Point(0, 88);
      this.layoutControlItem4.Name = "layoutControlItem4";
      this.layoutControlItem4.Size = new System.Drawing.Size(295, 30);
      this.layoutControlItem4.Text = "От дата";
      this.layoutControlItem4.TextSize = new System.Drawing.Size(42, 13);
      // 
      // layoutControlItem5
      // 
      this.layoutControlItem5.Control = this.EndDateEdit;
      this.layoutControlItem5.CustomizationFormText = "До дата";
      this.layoutControlItem5.Location = new System.Drawing.Point(0, 118);
      this.layoutControlItem5.Name = "layoutControlItem5";
      this.layoutControlItem5.Size = new System.Drawing.Size(295, 300);
      this.layoutControlItem5.Text = "До дата";
      this.layoutControlItem5.TextSize = new System.Drawing.Size(42, 13);
      // 
      // dockPanelUsersFilter
      // 
      this.dockPanelUsersFilter.Controls.Add(this.dockPanel1_Container);
      this.dockPanelUsersFilter.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
      this.dockPanelUsersFilter.FloatVertical = true;
      this.dockPanelUsersFilter.ID = new System.Guid("87fad60c-8475-4899-a8e1-1f9a2ca246ca");
      this.dockPanelUsersFilter.Location = new System.Drawing.Point(4, 23);
      this.dockPanelUsersFilter.Name = "dockPanelUsersFilter";
      this.dockPanelUsersFilter.OriginalSize = new System.Drawing.Size(295, 437);
      this.dockPanelUsersFilter.Size = new System.Drawing.Size(295, 418);
      this.dockPanelUsersFilter.Text = "Филтър по потребители";
      this.dockPanelUsersFilter.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelUsersFilter_ClosingPanel);
      // 
      // dockPanel1_Container
      // 
      this.dockPanel1_Container.Controls.Add(this.customerServiceEmployeeGrid);
      this.dockPanel1_Container.Controls.Add(this.panelControl1);
      this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
      this.dockPanel1_Container.Name = "dockPanel1_Container";
      this.dockPanel1_Container.Size = new System.Drawing.Size(295, 418);
      this.dockPanel1_Container.TabIndex = 0;
      // 
      // customerServiceEmployeeGrid
      // 
      this.customerServiceEmployeeGrid.DataSource = this.employeesBindingSource;
      this.customerServiceEmployeeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.customerServiceEmployeeGrid.Location = new System.Drawing.Point(0, 22);
      this.customerServiceEmployeeGrid.MainView = this.customerServiceEmployeeView;
      this.customerServiceEmployeeGrid.MenuManager = this.ribbon;
      this.customerServiceEmployeeGrid.Name = "customerServiceEmployeeGrid";
      this.customerServiceEmployeeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.IsSelectedEmployeeEdit});
      this.customerServiceEmployeeGrid.Size = new System.Drawing.Size(295, 396);
      this.customerServiceEmployeeGrid.TabIndex = 0;
      this.customerServiceEmployeeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerServiceEmployeeView});
      // 
      // employeesBindingSource
      // 
      this.employeesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CustomerServiceListItem);
      // 
      // customerServiceEmployeeView
      // 
      this.customerServiceEmployeeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colEmployeeName});
      this.customerServiceEmployeeView.GridControl = this.customerServiceEmployeeGrid;
      this.customerServiceEmployeeView.Name = "customerServiceEmployeeView";
      this.customerServiceEmployeeView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.customerServiceEmployeeView.OptionsView.ShowColumnHeaders = false;
      this.customerServiceEmployeeView.OptionsView.ShowGroupPanel = false;
      this.customerServiceEmployeeView.OptionsView.ShowIndicator = false;
      // 
      // colIsSelected
      // 
      this.colIsSelected.Caption = " ";
      this.colIsSelected.ColumnEdit = this.IsSelectedEmployeeEdit;
      this.colIsSelected.FieldName = "IsSelected";
      this.colIsSelected.Name = "colIsSelected";
      this.colIsSelected.OptionsColumn.FixedWidth = true;
      this.colIsSelected.Visible = true;
      this.colIsSelected.VisibleIndex = 0;
      this.colIsSelected.Width = 40;
      // 
      // IsSelectedEmployeeEdit
      // 
      this.IsSelectedEmployeeEdit.AutoHeight = false;
      this.IsSelectedEmployeeEdit.Name = "IsSelectedEmployeeEdit";
      this.IsSelectedEmployeeEdit.CheckStateChanged += new System.EventHandler(this.IsSelectedEmployeeEdit_CheckStateChanged);
      // 
      // colEmployeeName
      // 
      this.colEmployeeName.Caption = "Служител";
      this.colEmployeeName.FieldName = "EmployeeName";
      this.colEmployeeName.Name = "colEmployeeName";
      this.colEmployeeName.OptionsColumn.AllowEdit = false;
      this.colEmployeeName.OptionsColumn.ReadOnly = true;
      this.colEmployeeName.Visible = true;
      this.colEmployeeName.VisibleIndex = 1;
      this.colEmployeeName.Width = 218;
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.btnCheckAll);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
      this.panelControl1.Location = new System.Drawing.Point(0, 0);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(295, 22);
      this.panelControl1.TabIndex = 1;
      // 
      // btnCheckAll
      // 
      this.btnCheckAll.Location = new System.Drawing.Point(13, 1);
      this.btnCheckAll.MenuManager = this.ribbon;
      this.btnCheckAll.Name = "btnCheckAll";
      this.btnCheckAll.Properties.Caption = "Избери всичко";
      this.btnCheckAll.Size = new System.Drawing.Size(113, 19);
      this.btnCheckAll.TabIndex = 0;
      this.btnCheckAll.CheckedChanged += new System.EventHandler(this.btnCheckAll_CheckedChanged);
      // 
      // alertsMenu
      // 
      this.alertsMenu.Name = "alertsMenu";
      this.alertsMenu.Ribbon = this.ribbon;
      this.alertsMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.alertsMenu_BeforePopup);
      // 
      // SepsTimer
      // 
      this.SepsTimer.Interval = 30000;
      this.SepsTimer.Tick += new System.EventHandler(this.SepsTimer_Tick);
      // 
      // clearAdminModeTimer
      // 
      this.clearAdminModeTimer.Interval = 10000;
      this.clearAdminModeTimer.Tick += new System.EventHandler(this.clearAdminModeTimer_Tick);
      // 
      // ac
      // 
      this.ac.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ac.AppearanceCaption.Options.UseFont = true;
      this.ac.AppearanceCaption.Options.UseTextOptions = true;
      this.ac.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.ac.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ac.AppearanceHotTrackedText.Options.UseFont = true;
      this.ac.AppearanceHotTrackedText.Options.UseTextOptions = true;
      this.ac.AppearanceHotTrackedText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.ac.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.ac.AppearanceText.Options.UseFont = true;
      this.ac.AppearanceText.Options.UseTextOptions = true;
      this.ac.AppearanceText.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      this.ac.AutoHeight = true;
      this.ac.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
      this.ac.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.ac_AlertClick);
      this.ac.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.ac_BeforeFormShow);
      // 
      // performanceLabelHide
      // 
      this.performanceLabelHide.Interval = 10000;
      this.performanceLabelHide.Tick += new System.EventHandler(this.performanceLabelHide_Tick);
      // 
      // btnShipmentSearch
      // 
      this.btnShipmentSearch.Caption = "Информация за пратка";
      this.btnShipmentSearch.Id = 26;
      this.btnShipmentSearch.LargeGlyph = Images.HelpDeskReply;
      this.btnShipmentSearch.Name = "btnShipmentSearch";
      this.btnShipmentSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentSearch_ItemClick);
      // 
      // ShipmentRequestBrowserForCustomerServiceForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1160, 647);
      this.Controls.Add(this.shipmentRequestBrowserControlRequestPanel);
      this.Controls.Add(this.m1Panel);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.ribbon);
      this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      this.Name = "ShipmentRequestBrowserForCustomerServiceForm";
      this.Ribbon = this.ribbon;
      this.StatusBar = this.ribbonStatusBar;
      this.Text = "Запитвания за пратки - customer service";
      this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShipmentRequestBrowserForCustomerServiceForm_FormClosing);
      this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.ShipmentRequestBrowserForCustomerServiceForm_FormClosed);
      this.Load += new System.EventHandler(this.ShipmentRequestBrowserForCustomerServiceForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.il)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestBrowserControlRequestPanel)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
      this.m1Panel.ResumeLayout(false);
      this.dockPanelFilterOptions.ResumeLayout(false);
      this.dockPanel2_Container.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
      this.layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.EndDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BegDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BegDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtnSetFromDateToDatePolicy.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.PeriodBackEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.periodsBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.BtnSetPeriodPolicy.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
      this.dockPanelUsersFilter.ResumeLayout(false);
      this.dockPanel1_Container.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.employeesBindingSource)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEmployeeEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).EndInit();
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    #endregion

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
    private System.Windows.Forms.Timer Startup;
    private DevExpress.XtraEditors.PanelControl shipmentRequestBrowserControlRequestPanel;
    private DevExpress.XtraBars.BarButtonItem BtnProcessIncomingCall;
    private DevExpress.XtraBars.BarButtonItem BtnProcessEmails;
    private DevExpress.XtraBars.BarButtonItem BtnRefillShipmentRequestList;
    private DevExpress.XtraBars.BarButtonItem BtnQuataZa;
    private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
    private DevExpress.XtraBars.BarButtonItem BtnFilter1Active;
    private DevExpress.XtraBars.BarButtonItem BtnFilter1Closed;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    private DevExpress.XtraBars.BarButtonItem BtnShowHideClosedFilterOptions;
    private DevExpress.XtraBars.BarButtonItem BtnShowHideUsersFilter;
    private DevExpress.XtraBars.Docking.DockManager dm;
    private DevExpress.XtraBars.Docking.DockPanel m1Panel;
    private DevExpress.XtraBars.Docking.DockPanel dockPanelFilterOptions;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
    private DevExpress.XtraBars.Docking.DockPanel dockPanelUsersFilter;
    private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
    private DevExpress.XtraGrid.GridControl customerServiceEmployeeGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView customerServiceEmployeeView;
    private System.Windows.Forms.BindingSource employeesBindingSource;
    private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
    private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraEditors.CheckEdit BtnSetPeriodPolicy;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraEditors.DateEdit EndDateEdit;
    private DevExpress.XtraEditors.DateEdit BegDateEdit;
    private DevExpress.XtraEditors.CheckEdit BtnSetFromDateToDatePolicy;
    private DevExpress.XtraEditors.LookUpEdit PeriodBackEdit;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    private System.Windows.Forms.BindingSource periodsBindingSource;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IsSelectedEmployeeEdit;
    private DevExpress.XtraBars.BarButtonItem BtnHelp;
    private DevExpress.XtraBars.BarButtonItem BtnExit;
    private DevExpress.XtraBars.BarButtonItem btnAlert;
    private DevExpress.Utils.ImageCollection il;
    private DevExpress.XtraBars.PopupMenu alertsMenu;
    private DevExpress.XtraBars.BarButtonItem BtnFeSetup;
    private DevExpress.XtraBars.BarSubItem BtnUser;
    private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
    private System.Windows.Forms.Timer SepsTimer;
    private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
    private DevExpress.XtraBars.BarButtonItem btnClearAdminMode;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup specialPageGroup;
    private System.Windows.Forms.Timer clearAdminModeTimer;
    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.CheckEdit btnCheckAll;
    private DevExpress.XtraBars.Alerter.AlertControl ac;
    private DevExpress.XtraBars.Ribbon.RibbonMiniToolbar ribbonMiniToolbar1;
    private DevExpress.XtraBars.BarButtonItem btnExecStatistics;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraBars.BarStaticItem barPerformanceStatistics;
    private System.Windows.Forms.Timer performanceLabelHide;
    private DevExpress.XtraBars.BarButtonItem btnShowNews;
    private DevExpress.XtraBars.BarButtonItem btnShipmentSearch;
  }
}
