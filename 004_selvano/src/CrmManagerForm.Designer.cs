namespace selvano
{
    partial class CrmManagerForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrmManagerForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.bdc = new DevExpress.XtraBars.BarAndDockingController(this.components);
            this.il1 = new DevExpress.Utils.ImageCollection(this.components);
            this.BtnRefillAccountsList = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterIncomingCall = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterShipmentOrder = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterComplain = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDailyActivityRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewOneLine = new DevExpress.XtraBars.BarButtonItem();
            this.btnViewTwoLines = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.btnRegisterShipmentRequestOnAccount = new DevExpress.XtraBars.BarButtonItem();
            this.btnRegisterShipmentOrderOnAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterComplainOnAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewContactOnAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewDestinationOnAccount = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetPreviewVisibility = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetDayView = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetWorkWeekView = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetWeekView = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSetMonthView = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPlannerBack = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPlannerForward = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPlannerSetToday = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPlannerZoomIn = new DevExpress.XtraBars.BarButtonItem();
            this.BtnPlannerZoomOut = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterMine = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterAllGroupByDate = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterAllGroupByUser = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDailyActivityFilterMine = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDailyActivityFilterAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCreateNewAccountSimpleForm = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterContactedOnly = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterNew = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterRegular = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterFrozen = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterRejected = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterLost = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterNotExists = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilterRestored = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccountsFilterMine = new DevExpress.XtraBars.BarButtonItem();
            this.BtnAccountsFilterAll = new DevExpress.XtraBars.BarButtonItem();
            this.BtnChangeResponsableEmployeeM = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterOutgoingCall = new DevExpress.XtraBars.BarSubItem();
            this.BtnRegisterOutgoingCallNow = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterOutgoingCallLater = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterMeeting = new DevExpress.XtraBars.BarSubItem();
            this.BtnRegisterMeetingNow = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRegisterMeetingLater = new DevExpress.XtraBars.BarButtonItem();
            this.BtnToDo = new DevExpress.XtraBars.BarButtonItem();
            this.labelStatus = new DevExpress.XtraBars.BarStaticItem();
            this.BtnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewSstsTicket = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.BtnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.BtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnSstsAlerts = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowUncompleted = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowDeleted = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowCompleted = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnDailyActivityFilterByEmployee = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearAdminMode1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanMeetingOnAccount = new DevExpress.XtraBars.BarSubItem();
            this.btnRegisterMeetingFromAccountsPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanMeetingFromAccountsPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnMakeOutgoingCallOnAccount = new DevExpress.XtraBars.BarSubItem();
            this.btnRegisterOutgoingCallFromAccountsPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnScheduleOutgoingCallFromAccountsPage = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanOutgoingInPlanner = new DevExpress.XtraBars.BarButtonItem();
            this.btnPlanMeetingInPlaner = new DevExpress.XtraBars.BarButtonItem();
            this.dailyActivityPeriodBack = new DevExpress.XtraBars.BarEditItem();
            this.dailyActivityPeriodBackRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.DailyActivityPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.DailyActivityRoutinesGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.DaylyActivityViewGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.specialPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.plannerPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.PlannerNavigatePageView = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.planerActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PlannerViewPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.PlannerFilterPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AccountsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.AccountsPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AccountMultyGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.accountActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AccountFiltersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.MasterTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1_Routines = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2_Calendar = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3_Accounts = new DevExpress.XtraTab.XtraTabPage();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.p1Create = new System.Windows.Forms.Timer(this.components);
            this.p2Create = new System.Windows.Forms.Timer(this.components);
            this.p3Create = new System.Windows.Forms.Timer(this.components);
            this.pCreationFinished = new System.Windows.Forms.Timer(this.components);
            this.alertsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.clearAdminModeTimer1 = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyActivityPeriodBackRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTabControl)).BeginInit();
            this.MasterTabControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowHtmlText = true;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.Categories.AddRange(new DevExpress.XtraBars.BarManagerCategory[] {
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbon.Categories"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbon.Categories1"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbon.Categories2"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbon.Categories3"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbon.Categories4"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbon.Categories5"))),
            ((DevExpress.XtraBars.BarManagerCategory)(resources.GetObject("ribbon.Categories6")))});
            this.ribbon.Controller = this.bdc;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Images = this.il1;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnRefillAccountsList,
            this.BtnRegisterIncomingCall,
            this.BtnRegisterShipmentRequest,
            this.BtnRegisterShipmentOrder,
            this.BtnRegisterComplain,
            this.BtnDailyActivityRefresh,
            this.btnViewOneLine,
            this.btnViewTwoLines,
            this.labelWhoAmI,
            this.btnRegisterShipmentRequestOnAccount,
            this.btnRegisterShipmentOrderOnAccount,
            this.BtnRegisterComplainOnAccount,
            this.BtnNewContactOnAccount,
            this.BtnNewDestinationOnAccount,
            this.btnSetPreviewVisibility,
            this.BtnSetDayView,
            this.BtnSetWorkWeekView,
            this.BtnSetWeekView,
            this.BtnSetMonthView,
            this.BtnPlannerBack,
            this.BtnPlannerForward,
            this.BtnPlannerSetToday,
            this.BtnPlannerZoomIn,
            this.BtnPlannerZoomOut,
            this.BtnFilterMine,
            this.BtnFilterAll,
            this.BtnFilterAllGroupByDate,
            this.BtnFilterAllGroupByUser,
            this.BtnRefresh,
            this.BtnDailyActivityFilterMine,
            this.BtnDailyActivityFilterAll,
            this.BtnCreateNewAccountSimpleForm,
            this.BtnFilterContactedOnly,
            this.BtnFilterNew,
            this.BtnFilterRegular,
            this.BtnFilterFrozen,
            this.BtnFilterRejected,
            this.BtnFilterLost,
            this.BtnFilterNotExists,
            this.BtnFilterRestored,
            this.BtnAccountsFilterMine,
            this.BtnAccountsFilterAll,
            this.BtnChangeResponsableEmployeeM,
            this.BtnRegisterOutgoingCall,
            this.BtnRegisterMeeting,
            this.BtnRegisterMeetingNow,
            this.BtnRegisterMeetingLater,
            this.BtnRegisterOutgoingCallLater,
            this.BtnRegisterOutgoingCallNow,
            this.BtnToDo,
            this.labelStatus,
            this.BtnFeSetup,
            this.BtnNewSstsTicket,
            this.btnAlert,
            this.BtnQuataZa,
            this.BtnHelp,
            this.btnUserChangePassword,
            this.BtnExit,
            this.BtnUser,
            this.btnSstsAlerts,
            this.btnShowUncompleted,
            this.btnShowDeleted,
            this.btnShowCompleted,
            this.barButtonItem1,
            this.barButtonItem2,
            this.btnExecAdminMode,
            this.btnDailyActivityFilterByEmployee,
            this.btnClearAdminMode1,
            this.btnPlanMeetingOnAccount,
            this.btnRegisterMeetingFromAccountsPage,
            this.btnPlanMeetingFromAccountsPage,
            this.btnMakeOutgoingCallOnAccount,
            this.btnRegisterOutgoingCallFromAccountsPage,
            this.btnScheduleOutgoingCallFromAccountsPage,
            this.btnPlanOutgoingInPlanner,
            this.btnPlanMeetingInPlaner,
            this.dailyActivityPeriodBack});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 11;
            this.ribbon.MdiMergeStyle = DevExpress.XtraBars.Ribbon.RibbonMdiMergeStyle.OnlyWhenMaximized;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.BtnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnNewSstsTicket);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnUser);
            this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.DailyActivityPage,
            this.plannerPage,
            this.AccountsPage});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dailyActivityPeriodBackRepository});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.RibbonControl_ApplicationButtonClick);
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.RibbonControl_SelectedPageChanged);
            this.ribbon.DoubleClick += new System.EventHandler(this.RibbonControl_DoubleClick);
            // 
            // bdc
            // 
            this.bdc.AppearancesRibbon.Item.Options.UseTextOptions = true;
            this.bdc.AppearancesRibbon.Item.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bdc.AppearancesRibbon.ItemDisabled.Options.UseTextOptions = true;
            this.bdc.AppearancesRibbon.ItemDisabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bdc.AppearancesRibbon.ItemHovered.Options.UseTextOptions = true;
            this.bdc.AppearancesRibbon.ItemHovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bdc.AppearancesRibbon.ItemPressed.Options.UseTextOptions = true;
            this.bdc.AppearancesRibbon.ItemPressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.bdc.PropertiesBar.DefaultGlyphSize = new System.Drawing.Size(16, 16);
            this.bdc.PropertiesBar.DefaultLargeGlyphSize = new System.Drawing.Size(32, 32);
            // 
            // il1
            // 
            this.il1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il1.ImageStream")));
            this.il1.Images.SetKeyName(0, "Dot16Gray.png");
            this.il1.Images.SetKeyName(1, "Dot16.png");
            // 
            // BtnRefillAccountsList
            // 
            resources.ApplyResources(this.BtnRefillAccountsList, "BtnRefillAccountsList");
            this.BtnRefillAccountsList.CategoryGuid = new System.Guid("63ee20bd-d87a-4b78-a66f-1132b8825866");
            this.BtnRefillAccountsList.Glyph = Images.Refresh_52;
            this.BtnRefillAccountsList.Id = 7;
            this.BtnRefillAccountsList.LargeGlyph = Images.Refresh_52;
            this.BtnRefillAccountsList.Name = "BtnRefillAccountsList";
            this.BtnRefillAccountsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefillAccountsList_ItemClick);
            // 
            // BtnRegisterIncomingCall
            // 
            resources.ApplyResources(this.BtnRegisterIncomingCall, "BtnRegisterIncomingCall");
            this.BtnRegisterIncomingCall.CategoryGuid = new System.Guid("1fa8f46d-71d4-49da-a0e9-9e6e394f6f00");
            this.BtnRegisterIncomingCall.Glyph = Images.PhoneCallIncoming52;
            this.BtnRegisterIncomingCall.Id = 8;
            this.BtnRegisterIncomingCall.LargeGlyph = Images.PhoneCallIncoming52;
            this.BtnRegisterIncomingCall.Name = "BtnRegisterIncomingCall";
            this.BtnRegisterIncomingCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterIncomingCall_ItemClick);
            // 
            // BtnRegisterShipmentRequest
            // 
            resources.ApplyResources(this.BtnRegisterShipmentRequest, "BtnRegisterShipmentRequest");
            this.BtnRegisterShipmentRequest.CategoryGuid = new System.Guid("1fa8f46d-71d4-49da-a0e9-9e6e394f6f00");
            this.BtnRegisterShipmentRequest.Glyph = Images.ShipmentRequest48;
            this.BtnRegisterShipmentRequest.Id = 2;
            this.BtnRegisterShipmentRequest.LargeGlyph = Images.ShipmentRequest48;
            this.BtnRegisterShipmentRequest.Name = "BtnRegisterShipmentRequest";
            this.BtnRegisterShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterShipmentRequest_ItemClick);
            // 
            // BtnRegisterShipmentOrder
            // 
            resources.ApplyResources(this.BtnRegisterShipmentOrder, "BtnRegisterShipmentOrder");
            this.BtnRegisterShipmentOrder.CategoryGuid = new System.Guid("1fa8f46d-71d4-49da-a0e9-9e6e394f6f00");
            this.BtnRegisterShipmentOrder.Glyph = Images.Shipment_order_16;
            this.BtnRegisterShipmentOrder.Id = 3;
            this.BtnRegisterShipmentOrder.LargeGlyph = Images.Shipment_order_48;
            this.BtnRegisterShipmentOrder.Name = "BtnRegisterShipmentOrder";
            this.BtnRegisterShipmentOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterShipmentOrder_ItemClick);
            // 
            // BtnRegisterComplain
            // 
            resources.ApplyResources(this.BtnRegisterComplain, "BtnRegisterComplain");
            this.BtnRegisterComplain.CategoryGuid = new System.Guid("1fa8f46d-71d4-49da-a0e9-9e6e394f6f00");
            this.BtnRegisterComplain.Glyph = Images.Complaint48;
            this.BtnRegisterComplain.Id = 4;
            this.BtnRegisterComplain.LargeGlyph = Images.Complaint48;
            this.BtnRegisterComplain.Name = "BtnRegisterComplain";
            this.BtnRegisterComplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterComplain_ItemClick);
            // 
            // BtnDailyActivityRefresh
            // 
            resources.ApplyResources(this.BtnDailyActivityRefresh, "BtnDailyActivityRefresh");
            this.BtnDailyActivityRefresh.CategoryGuid = new System.Guid("1fa8f46d-71d4-49da-a0e9-9e6e394f6f00");
            this.BtnDailyActivityRefresh.Glyph = Images.Refresh_52;
            this.BtnDailyActivityRefresh.Id = 21;
            this.BtnDailyActivityRefresh.LargeGlyph = Images.Refresh_52;
            this.BtnDailyActivityRefresh.Name = "BtnDailyActivityRefresh";
            this.BtnDailyActivityRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDailyActivityRefresh_ItemClick);
            // 
            // btnViewOneLine
            // 
            this.btnViewOneLine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnViewOneLine, "btnViewOneLine");
            this.btnViewOneLine.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnViewOneLine.GroupIndex = 1;
            this.btnViewOneLine.Id = 23;
            this.btnViewOneLine.ImageIndex = 0;
            this.btnViewOneLine.Name = "btnViewOneLine";
            this.btnViewOneLine.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewOneLine_DownChanged);
            this.btnViewOneLine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewOneLine_ItemClick);
            // 
            // btnViewTwoLines
            // 
            this.btnViewTwoLines.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnViewTwoLines, "btnViewTwoLines");
            this.btnViewTwoLines.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnViewTwoLines.Down = true;
            this.btnViewTwoLines.GroupIndex = 1;
            this.btnViewTwoLines.Id = 24;
            this.btnViewTwoLines.ImageIndex = 1;
            this.btnViewTwoLines.Name = "btnViewTwoLines";
            this.btnViewTwoLines.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewTwoLines_DownChanged);
            this.btnViewTwoLines.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnViewTwoLines_ItemClick);
            // 
            // labelWhoAmI
            // 
            resources.ApplyResources(this.labelWhoAmI, "labelWhoAmI");
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 25;
            this.labelWhoAmI.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.Font")));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnRegisterShipmentRequestOnAccount
            // 
            resources.ApplyResources(this.btnRegisterShipmentRequestOnAccount, "btnRegisterShipmentRequestOnAccount");
            this.btnRegisterShipmentRequestOnAccount.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRegisterShipmentRequestOnAccount.Glyph = Images.ShipmentRequest48;
            this.btnRegisterShipmentRequestOnAccount.Id = 28;
            this.btnRegisterShipmentRequestOnAccount.LargeGlyph = Images.ShipmentRequest48;
            this.btnRegisterShipmentRequestOnAccount.Name = "btnRegisterShipmentRequestOnAccount";
            this.btnRegisterShipmentRequestOnAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegisterShipmentRequestOnAccount_ItemClick);
            // 
            // btnRegisterShipmentOrderOnAccount
            // 
            resources.ApplyResources(this.btnRegisterShipmentOrderOnAccount, "btnRegisterShipmentOrderOnAccount");
            this.btnRegisterShipmentOrderOnAccount.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRegisterShipmentOrderOnAccount.Glyph = Images.ShipmentOrder52;
            this.btnRegisterShipmentOrderOnAccount.Id = 29;
            this.btnRegisterShipmentOrderOnAccount.LargeGlyph = Images.ShipmentOrder52;
            this.btnRegisterShipmentOrderOnAccount.Name = "btnRegisterShipmentOrderOnAccount";
            this.btnRegisterShipmentOrderOnAccount.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // BtnRegisterComplainOnAccount
            // 
            resources.ApplyResources(this.BtnRegisterComplainOnAccount, "BtnRegisterComplainOnAccount");
            this.BtnRegisterComplainOnAccount.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnRegisterComplainOnAccount.Glyph = Images.Complaint48;
            this.BtnRegisterComplainOnAccount.Id = 30;
            this.BtnRegisterComplainOnAccount.LargeGlyph = Images.Complaint48;
            this.BtnRegisterComplainOnAccount.Name = "BtnRegisterComplainOnAccount";
            this.BtnRegisterComplainOnAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterComplainOnAccount_ItemClick);
            // 
            // BtnNewContactOnAccount
            // 
            resources.ApplyResources(this.BtnNewContactOnAccount, "BtnNewContactOnAccount");
            this.BtnNewContactOnAccount.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnNewContactOnAccount.Glyph = Images.Plus48;
            this.BtnNewContactOnAccount.Id = 31;
            this.BtnNewContactOnAccount.LargeGlyph = Images.Add_48x48;
            this.BtnNewContactOnAccount.Name = "BtnNewContactOnAccount";
            this.BtnNewContactOnAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewContactOnAccount_ItemClick);
            // 
            // BtnNewDestinationOnAccount
            // 
            resources.ApplyResources(this.BtnNewDestinationOnAccount, "BtnNewDestinationOnAccount");
            this.BtnNewDestinationOnAccount.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnNewDestinationOnAccount.Glyph = Images.Plus48;
            this.BtnNewDestinationOnAccount.Id = 34;
            this.BtnNewDestinationOnAccount.LargeGlyph = Images.Add_48x48;
            this.BtnNewDestinationOnAccount.Name = "BtnNewDestinationOnAccount";
            this.BtnNewDestinationOnAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewDestinationOnAccount_ItemClick);
            // 
            // btnSetPreviewVisibility
            // 
            this.btnSetPreviewVisibility.AllowAllUp = true;
            this.btnSetPreviewVisibility.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnSetPreviewVisibility, "btnSetPreviewVisibility");
            this.btnSetPreviewVisibility.Down = true;
            this.btnSetPreviewVisibility.Id = 38;
            this.btnSetPreviewVisibility.ImageIndex = 1;
            this.btnSetPreviewVisibility.Name = "btnSetPreviewVisibility";
            this.btnSetPreviewVisibility.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetPreviewVisibility_DownChanged);
            this.btnSetPreviewVisibility.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetPreviewVisibility_ItemClick);
            // 
            // BtnSetDayView
            // 
            this.BtnSetDayView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnSetDayView, "BtnSetDayView");
            this.BtnSetDayView.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnSetDayView.Glyph = Images.Calendar1day50;
            this.BtnSetDayView.GroupIndex = 10;
            this.BtnSetDayView.Id = 42;
            this.BtnSetDayView.LargeGlyph = Images.Calendar1day50;
            this.BtnSetDayView.Name = "BtnSetDayView";
            this.BtnSetDayView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetDayView_ItemClick);
            // 
            // BtnSetWorkWeekView
            // 
            this.BtnSetWorkWeekView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnSetWorkWeekView, "BtnSetWorkWeekView");
            this.BtnSetWorkWeekView.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnSetWorkWeekView.Glyph = Images.Calendar5days50;
            this.BtnSetWorkWeekView.GroupIndex = 10;
            this.BtnSetWorkWeekView.Id = 43;
            this.BtnSetWorkWeekView.LargeGlyph = Images.Calendar5days50;
            this.BtnSetWorkWeekView.Name = "BtnSetWorkWeekView";
            this.BtnSetWorkWeekView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetWorkWeekView_ItemClick);
            // 
            // BtnSetWeekView
            // 
            this.BtnSetWeekView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnSetWeekView, "BtnSetWeekView");
            this.BtnSetWeekView.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnSetWeekView.Glyph = Images.Calendar7days50;
            this.BtnSetWeekView.GroupIndex = 10;
            this.BtnSetWeekView.Id = 44;
            this.BtnSetWeekView.LargeGlyph = Images.Calendar7days50;
            this.BtnSetWeekView.Name = "BtnSetWeekView";
            this.BtnSetWeekView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetWeekView_ItemClick);
            // 
            // BtnSetMonthView
            // 
            this.BtnSetMonthView.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnSetMonthView, "BtnSetMonthView");
            this.BtnSetMonthView.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnSetMonthView.Glyph = Images.Calendar31days50;
            this.BtnSetMonthView.GroupIndex = 10;
            this.BtnSetMonthView.Id = 45;
            this.BtnSetMonthView.LargeGlyph = Images.Calendar31days50;
            this.BtnSetMonthView.Name = "BtnSetMonthView";
            this.BtnSetMonthView.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSetMonthView_ItemClick);
            // 
            // BtnPlannerBack
            // 
            resources.ApplyResources(this.BtnPlannerBack, "BtnPlannerBack");
            this.BtnPlannerBack.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnPlannerBack.Glyph = Images.Previous_48;
            this.BtnPlannerBack.Id = 46;
            this.BtnPlannerBack.LargeGlyph = Images.Previous_48;
            this.BtnPlannerBack.Name = "BtnPlannerBack";
            this.BtnPlannerBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPlannerBack_ItemClick);
            // 
            // BtnPlannerForward
            // 
            resources.ApplyResources(this.BtnPlannerForward, "BtnPlannerForward");
            this.BtnPlannerForward.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnPlannerForward.Glyph = Images.Next_48;
            this.BtnPlannerForward.Id = 47;
            this.BtnPlannerForward.LargeGlyph = Images.Next_48;
            this.BtnPlannerForward.Name = "BtnPlannerForward";
            this.BtnPlannerForward.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPlannerForward_ItemClick);
            // 
            // BtnPlannerSetToday
            // 
            resources.ApplyResources(this.BtnPlannerSetToday, "BtnPlannerSetToday");
            this.BtnPlannerSetToday.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnPlannerSetToday.Glyph = Images.Today52;
            this.BtnPlannerSetToday.Id = 48;
            this.BtnPlannerSetToday.LargeGlyph = Images.Today52;
            this.BtnPlannerSetToday.Name = "BtnPlannerSetToday";
            this.BtnPlannerSetToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPlannerSetToday_ItemClick);
            // 
            // BtnPlannerZoomIn
            // 
            resources.ApplyResources(this.BtnPlannerZoomIn, "BtnPlannerZoomIn");
            this.BtnPlannerZoomIn.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnPlannerZoomIn.Glyph = Images.ZoomIn16;
            this.BtnPlannerZoomIn.Id = 49;
            this.BtnPlannerZoomIn.Name = "BtnPlannerZoomIn";
            this.BtnPlannerZoomIn.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPlannerZoomIn_ItemClick);
            // 
            // BtnPlannerZoomOut
            // 
            resources.ApplyResources(this.BtnPlannerZoomOut, "BtnPlannerZoomOut");
            this.BtnPlannerZoomOut.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnPlannerZoomOut.Glyph = Images.ZoomOut16;
            this.BtnPlannerZoomOut.Id = 50;
            this.BtnPlannerZoomOut.Name = "BtnPlannerZoomOut";
            this.BtnPlannerZoomOut.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPlannerZoomOut_ItemClick);
            // 
            // BtnFilterMine
            // 
            this.BtnFilterMine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterMine, "BtnFilterMine");
            this.BtnFilterMine.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnFilterMine.Down = true;
            this.BtnFilterMine.Glyph = Images.FilterMine52;
            this.BtnFilterMine.GroupIndex = 200;
            this.BtnFilterMine.Id = 51;
            this.BtnFilterMine.LargeGlyph = Images.FilterMine52;
            this.BtnFilterMine.Name = "BtnFilterMine";
            this.BtnFilterMine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterMine_ItemClick);
            // 
            // BtnFilterAll
            // 
            this.BtnFilterAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterAll, "BtnFilterAll");
            this.BtnFilterAll.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnFilterAll.Glyph = Images.FilterAll50;
            this.BtnFilterAll.GroupIndex = 200;
            this.BtnFilterAll.Id = 52;
            this.BtnFilterAll.LargeGlyph = Images.FilterAll50;
            this.BtnFilterAll.Name = "BtnFilterAll";
            this.BtnFilterAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterAll_ItemClick);
            // 
            // BtnFilterAllGroupByDate
            // 
            this.BtnFilterAllGroupByDate.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterAllGroupByDate, "BtnFilterAllGroupByDate");
            this.BtnFilterAllGroupByDate.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnFilterAllGroupByDate.Glyph = Images.Calendar7days16;
            this.BtnFilterAllGroupByDate.GroupIndex = 200;
            this.BtnFilterAllGroupByDate.Id = 53;
            this.BtnFilterAllGroupByDate.Name = "BtnFilterAllGroupByDate";
            this.BtnFilterAllGroupByDate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterAllGroupByDate_ItemClick);
            // 
            // BtnFilterAllGroupByUser
            // 
            this.BtnFilterAllGroupByUser.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterAllGroupByUser, "BtnFilterAllGroupByUser");
            this.BtnFilterAllGroupByUser.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnFilterAllGroupByUser.Glyph = Images.UserGroup16;
            this.BtnFilterAllGroupByUser.GroupIndex = 200;
            this.BtnFilterAllGroupByUser.Id = 54;
            this.BtnFilterAllGroupByUser.Name = "BtnFilterAllGroupByUser";
            this.BtnFilterAllGroupByUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterAllGroupByUser_ItemClick);
            // 
            // BtnRefresh
            // 
            resources.ApplyResources(this.BtnRefresh, "BtnRefresh");
            this.BtnRefresh.Glyph = Images.Refresh_52;
            this.BtnRefresh.Id = 55;
            this.BtnRefresh.LargeGlyph = Images.Refresh_52;
            this.BtnRefresh.Name = "BtnRefresh";
            this.BtnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefresh_ItemClick);
            // 
            // BtnDailyActivityFilterMine
            // 
            this.BtnDailyActivityFilterMine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnDailyActivityFilterMine, "BtnDailyActivityFilterMine");
            this.BtnDailyActivityFilterMine.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnDailyActivityFilterMine.Down = true;
            this.BtnDailyActivityFilterMine.Glyph = Images.FilterMine52;
            this.BtnDailyActivityFilterMine.GroupIndex = 123;
            this.BtnDailyActivityFilterMine.Id = 56;
            this.BtnDailyActivityFilterMine.LargeGlyph = Images.FilterMine52;
            this.BtnDailyActivityFilterMine.Name = "BtnDailyActivityFilterMine";
            this.BtnDailyActivityFilterMine.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDailyActivityFilterMine_ItemClick);
            // 
            // BtnDailyActivityFilterAll
            // 
            this.BtnDailyActivityFilterAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnDailyActivityFilterAll, "BtnDailyActivityFilterAll");
            this.BtnDailyActivityFilterAll.CategoryGuid = new System.Guid("9c4e4632-f7c2-4e4a-8237-77db285b7db0");
            this.BtnDailyActivityFilterAll.Glyph = Images.FilterAll50;
            this.BtnDailyActivityFilterAll.GroupIndex = 123;
            this.BtnDailyActivityFilterAll.Id = 57;
            this.BtnDailyActivityFilterAll.LargeGlyph = Images.FilterAll50;
            this.BtnDailyActivityFilterAll.Name = "BtnDailyActivityFilterAll";
            this.BtnDailyActivityFilterAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDailyActivityFilterAll_ItemClick);
            // 
            // BtnCreateNewAccountSimpleForm
            // 
            resources.ApplyResources(this.BtnCreateNewAccountSimpleForm, "BtnCreateNewAccountSimpleForm");
            this.BtnCreateNewAccountSimpleForm.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnCreateNewAccountSimpleForm.Glyph = Images.Plus48;
            this.BtnCreateNewAccountSimpleForm.Id = 58;
            this.BtnCreateNewAccountSimpleForm.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnCreateNewAccountSimpleForm.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCreateNewAccountSimpleForm.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnCreateNewAccountSimpleForm.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCreateNewAccountSimpleForm.LargeGlyph = Images.Plus48;
            this.BtnCreateNewAccountSimpleForm.Name = "BtnCreateNewAccountSimpleForm";
            this.BtnCreateNewAccountSimpleForm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCreateNewAccountSimpleForm_ItemClick);
            // 
            // BtnFilterContactedOnly
            // 
            this.BtnFilterContactedOnly.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterContactedOnly, "BtnFilterContactedOnly");
            this.BtnFilterContactedOnly.Down = true;
            this.BtnFilterContactedOnly.Glyph = Images.Checkmark_26;
            this.BtnFilterContactedOnly.Id = 61;
            this.BtnFilterContactedOnly.Name = "BtnFilterContactedOnly";
            this.BtnFilterContactedOnly.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnFilterNew
            // 
            this.BtnFilterNew.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterNew, "BtnFilterNew");
            this.BtnFilterNew.Down = true;
            this.BtnFilterNew.Glyph = Images.Checkmark_26;
            this.BtnFilterNew.Id = 62;
            this.BtnFilterNew.Name = "BtnFilterNew";
            this.BtnFilterNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnFilterRegular
            // 
            this.BtnFilterRegular.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterRegular, "BtnFilterRegular");
            this.BtnFilterRegular.Down = true;
            this.BtnFilterRegular.Glyph = Images.Checkmark_26;
            this.BtnFilterRegular.Id = 63;
            this.BtnFilterRegular.Name = "BtnFilterRegular";
            this.BtnFilterRegular.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnFilterFrozen
            // 
            this.BtnFilterFrozen.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterFrozen, "BtnFilterFrozen");
            this.BtnFilterFrozen.Down = true;
            this.BtnFilterFrozen.Glyph = Images.Checkmark_26;
            this.BtnFilterFrozen.Id = 64;
            this.BtnFilterFrozen.Name = "BtnFilterFrozen";
            this.BtnFilterFrozen.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnFilterRejected
            // 
            this.BtnFilterRejected.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterRejected, "BtnFilterRejected");
            this.BtnFilterRejected.Down = true;
            this.BtnFilterRejected.Glyph = Images.Checkmark_26;
            this.BtnFilterRejected.Id = 65;
            this.BtnFilterRejected.Name = "BtnFilterRejected";
            this.BtnFilterRejected.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnFilterLost
            // 
            this.BtnFilterLost.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterLost, "BtnFilterLost");
            this.BtnFilterLost.Glyph = Images.Checkmark_26;
            this.BtnFilterLost.Id = 66;
            this.BtnFilterLost.Name = "BtnFilterLost";
            this.BtnFilterLost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnFilterNotExists
            // 
            this.BtnFilterNotExists.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterNotExists, "BtnFilterNotExists");
            this.BtnFilterNotExists.Glyph = Images.Checkmark_26;
            this.BtnFilterNotExists.Id = 67;
            this.BtnFilterNotExists.Name = "BtnFilterNotExists";
            this.BtnFilterNotExists.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnFilterRestored
            // 
            this.BtnFilterRestored.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnFilterRestored, "BtnFilterRestored");
            this.BtnFilterRestored.Glyph = Images.Checkmark_26;
            this.BtnFilterRestored.Id = 68;
            this.BtnFilterRestored.Name = "BtnFilterRestored";
            this.BtnFilterRestored.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFilterContactedOnly_ItemClick);
            // 
            // BtnAccountsFilterMine
            // 
            this.BtnAccountsFilterMine.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnAccountsFilterMine, "BtnAccountsFilterMine");
            this.BtnAccountsFilterMine.Glyph = Images.FilterMine52;
            this.BtnAccountsFilterMine.GroupIndex = 400;
            this.BtnAccountsFilterMine.Id = 69;
            this.BtnAccountsFilterMine.LargeGlyph = Images.FilterMine52;
            this.BtnAccountsFilterMine.Name = "BtnAccountsFilterMine";
            this.BtnAccountsFilterMine.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccountsFilterMine_DownChanged);
            // 
            // BtnAccountsFilterAll
            // 
            this.BtnAccountsFilterAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnAccountsFilterAll, "BtnAccountsFilterAll");
            this.BtnAccountsFilterAll.Down = true;
            this.BtnAccountsFilterAll.Glyph = Images.FilterAll50;
            this.BtnAccountsFilterAll.GroupIndex = 400;
            this.BtnAccountsFilterAll.Id = 70;
            this.BtnAccountsFilterAll.LargeGlyph = Images.FilterAll50;
            this.BtnAccountsFilterAll.Name = "BtnAccountsFilterAll";
            this.BtnAccountsFilterAll.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnAccountsFilterMine_DownChanged);
            // 
            // BtnChangeResponsableEmployeeM
            // 
            resources.ApplyResources(this.BtnChangeResponsableEmployeeM, "BtnChangeResponsableEmployeeM");
            this.BtnChangeResponsableEmployeeM.Id = 73;
            this.BtnChangeResponsableEmployeeM.LargeGlyph = Images.ChangeUser_32;
            this.BtnChangeResponsableEmployeeM.Name = "BtnChangeResponsableEmployeeM";
            this.BtnChangeResponsableEmployeeM.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnChangeResponsableEmployeeM_ItemClick);
            // 
            // BtnRegisterOutgoingCall
            // 
            resources.ApplyResources(this.BtnRegisterOutgoingCall, "BtnRegisterOutgoingCall");
            this.BtnRegisterOutgoingCall.Glyph = Images.PhoneCallOutgoing52;
            this.BtnRegisterOutgoingCall.Id = 77;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCall.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCall.LargeGlyph = Images.PhoneCallOutgoing52;
            this.BtnRegisterOutgoingCall.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnRegisterOutgoingCallNow),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnRegisterOutgoingCallLater)});
            this.BtnRegisterOutgoingCall.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("BtnRegisterOutgoingCall.MenuAppearance.MenuCaption.Font")));
            this.BtnRegisterOutgoingCall.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.BtnRegisterOutgoingCall.MenuCaption = "Създаване на изходящ разговор";
            this.BtnRegisterOutgoingCall.Name = "BtnRegisterOutgoingCall";
            this.BtnRegisterOutgoingCall.ShowMenuCaption = true;
            // 
            // BtnRegisterOutgoingCallNow
            // 
            resources.ApplyResources(this.BtnRegisterOutgoingCallNow, "BtnRegisterOutgoingCallNow");
            this.BtnRegisterOutgoingCallNow.Id = 82;
            this.BtnRegisterOutgoingCallNow.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCallNow.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCallNow.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCallNow.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCallNow.Name = "BtnRegisterOutgoingCallNow";
            this.BtnRegisterOutgoingCallNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterOutgoingCallNow_ItemClick);
            // 
            // BtnRegisterOutgoingCallLater
            // 
            resources.ApplyResources(this.BtnRegisterOutgoingCallLater, "BtnRegisterOutgoingCallLater");
            this.BtnRegisterOutgoingCallLater.Id = 81;
            this.BtnRegisterOutgoingCallLater.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCallLater.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCallLater.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRegisterOutgoingCallLater.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterOutgoingCallLater.Name = "BtnRegisterOutgoingCallLater";
            this.BtnRegisterOutgoingCallLater.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterOutgoingCallLater_ItemClick);
            // 
            // BtnRegisterMeeting
            // 
            resources.ApplyResources(this.BtnRegisterMeeting, "BtnRegisterMeeting");
            this.BtnRegisterMeeting.Glyph = Images.Meeting52;
            this.BtnRegisterMeeting.Id = 78;
            this.BtnRegisterMeeting.LargeGlyph = Images.Meeting52;
            this.BtnRegisterMeeting.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnRegisterMeetingNow),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnRegisterMeetingLater)});
            this.BtnRegisterMeeting.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("BtnRegisterMeeting.MenuAppearance.MenuCaption.Font")));
            this.BtnRegisterMeeting.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.BtnRegisterMeeting.MenuCaption = "Създаване на среща";
            this.BtnRegisterMeeting.Name = "BtnRegisterMeeting";
            this.BtnRegisterMeeting.ShowMenuCaption = true;
            // 
            // BtnRegisterMeetingNow
            // 
            resources.ApplyResources(this.BtnRegisterMeetingNow, "BtnRegisterMeetingNow");
            this.BtnRegisterMeetingNow.Id = 79;
            this.BtnRegisterMeetingNow.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRegisterMeetingNow.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterMeetingNow.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRegisterMeetingNow.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterMeetingNow.Name = "BtnRegisterMeetingNow";
            this.BtnRegisterMeetingNow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterMeetingNow_ItemClick);
            // 
            // BtnRegisterMeetingLater
            // 
            resources.ApplyResources(this.BtnRegisterMeetingLater, "BtnRegisterMeetingLater");
            this.BtnRegisterMeetingLater.Id = 80;
            this.BtnRegisterMeetingLater.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRegisterMeetingLater.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterMeetingLater.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRegisterMeetingLater.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnRegisterMeetingLater.Name = "BtnRegisterMeetingLater";
            this.BtnRegisterMeetingLater.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRegisterMeetingLater_ItemClick);
            // 
            // BtnToDo
            // 
            this.BtnToDo.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.BtnToDo, "BtnToDo");
            this.BtnToDo.Glyph = Images.TodoList50;
            this.BtnToDo.Id = 84;
            this.BtnToDo.LargeGlyph = Images.TodoList50;
            this.BtnToDo.Name = "BtnToDo";
            this.BtnToDo.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnToDo_DownChanged);
            // 
            // labelStatus
            // 
            resources.ApplyResources(this.labelStatus, "labelStatus");
            this.labelStatus.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelStatus.Id = 87;
            this.labelStatus.Name = "labelStatus";
            this.labelStatus.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // BtnFeSetup
            // 
            resources.ApplyResources(this.BtnFeSetup, "BtnFeSetup");
            this.BtnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnFeSetup.Glyph = Images.Support_52;
            this.BtnFeSetup.Id = 88;
            this.BtnFeSetup.Name = "BtnFeSetup";
            this.BtnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFeSetup_ItemClick);
            // 
            // BtnNewSstsTicket
            // 
            resources.ApplyResources(this.BtnNewSstsTicket, "BtnNewSstsTicket");
            this.BtnNewSstsTicket.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnNewSstsTicket.Glyph = Images.FireElementBlack;
            this.BtnNewSstsTicket.Id = 89;
            this.BtnNewSstsTicket.Name = "BtnNewSstsTicket";
            // 
            // btnAlert
            // 
            resources.ApplyResources(this.btnAlert, "btnAlert");
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 90;
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);
            // 
            // BtnQuataZa
            // 
            resources.ApplyResources(this.BtnQuataZa, "BtnQuataZa");
            this.BtnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnQuataZa.Glyph = Images.Settings_50;
            this.BtnQuataZa.Id = 91;
            this.BtnQuataZa.Name = "BtnQuataZa";
            this.BtnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnQuataZa_ItemClick);
            // 
            // BtnHelp
            // 
            resources.ApplyResources(this.BtnHelp, "BtnHelp");
            this.BtnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnHelp.Glyph = Images.HelpBlack;
            this.BtnHelp.Id = 92;
            this.BtnHelp.Name = "BtnHelp";
            this.BtnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnHelp_ItemClick);
            // 
            // btnUserChangePassword
            // 
            resources.ApplyResources(this.btnUserChangePassword, "btnUserChangePassword");
            this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUserChangePassword.Id = 93;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            this.btnUserChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserChangePassword_ItemClick);
            // 
            // BtnExit
            // 
            resources.ApplyResources(this.BtnExit, "BtnExit");
            this.BtnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnExit.Id = 94;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
            // 
            // BtnUser
            // 
            resources.ApplyResources(this.BtnUser, "BtnUser");
            this.BtnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnUser.Glyph = Images.User;
            this.BtnUser.Id = 95;
            this.BtnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnExit)});
            this.BtnUser.Name = "BtnUser";
            // 
            // btnSstsAlerts
            // 
            resources.ApplyResources(this.btnSstsAlerts, "btnSstsAlerts");
            this.btnSstsAlerts.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnSstsAlerts.Id = 96;
            this.btnSstsAlerts.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSstsAlerts.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSstsAlerts.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnSstsAlerts.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnSstsAlerts.Name = "btnSstsAlerts";
            this.btnSstsAlerts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSstsAlerts_ItemClick);
            // 
            // btnShowUncompleted
            // 
            this.btnShowUncompleted.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowUncompleted, "btnShowUncompleted");
            this.btnShowUncompleted.Down = true;
            this.btnShowUncompleted.GroupIndex = 70;
            this.btnShowUncompleted.Id = 97;
            this.btnShowUncompleted.ImageIndex = 1;
            this.btnShowUncompleted.Name = "btnShowUncompleted";
            this.btnShowUncompleted.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowArchived_DownChanged);
            this.btnShowUncompleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowUncompleted_ItemClick);
            // 
            // btnShowDeleted
            // 
            this.btnShowDeleted.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowDeleted, "btnShowDeleted");
            this.btnShowDeleted.GroupIndex = 70;
            this.btnShowDeleted.Id = 98;
            this.btnShowDeleted.ImageIndex = 0;
            this.btnShowDeleted.Name = "btnShowDeleted";
            this.btnShowDeleted.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowArchived_DownChanged);
            this.btnShowDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowDeleted_ItemClick);
            // 
            // btnShowCompleted
            // 
            this.btnShowCompleted.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnShowCompleted, "btnShowCompleted");
            this.btnShowCompleted.GroupIndex = 70;
            this.btnShowCompleted.Id = 99;
            this.btnShowCompleted.ImageIndex = 0;
            this.btnShowCompleted.Name = "btnShowCompleted";
            this.btnShowCompleted.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowArchived_DownChanged);
            this.btnShowCompleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowCompleted_ItemClick);
            // 
            // barButtonItem1
            // 
            resources.ApplyResources(this.barButtonItem1, "barButtonItem1");
            this.barButtonItem1.Enabled = false;
            this.barButtonItem1.Id = 100;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Enabled = false;
            this.barButtonItem2.Id = 101;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnExecAdminMode
            // 
            resources.ApplyResources(this.btnExecAdminMode, "btnExecAdminMode");
            this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExecAdminMode.Glyph = Images.Admin2;
            this.btnExecAdminMode.Id = 102;
            this.btnExecAdminMode.Name = "btnExecAdminMode";
            this.btnExecAdminMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecAdminMode_ItemClick);
            // 
            // btnDailyActivityFilterByEmployee
            // 
            this.btnDailyActivityFilterByEmployee.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnDailyActivityFilterByEmployee, "btnDailyActivityFilterByEmployee");
            this.btnDailyActivityFilterByEmployee.GroupIndex = 123;
            this.btnDailyActivityFilterByEmployee.Id = 103;
            this.btnDailyActivityFilterByEmployee.LargeGlyph = Images.Filter_Filled_50;
            this.btnDailyActivityFilterByEmployee.Name = "btnDailyActivityFilterByEmployee";
            this.btnDailyActivityFilterByEmployee.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDailyActivityFilterByEmployee_DownChanged);
            // 
            // btnClearAdminMode1
            // 
            resources.ApplyResources(this.btnClearAdminMode1, "btnClearAdminMode1");
            this.btnClearAdminMode1.Id = 104;
            this.btnClearAdminMode1.LargeGlyph = Images.Admin2;
            this.btnClearAdminMode1.Name = "btnClearAdminMode1";
            this.btnClearAdminMode1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnClearAdminMode1_ItemClick);
            // 
            // btnPlanMeetingOnAccount
            // 
            resources.ApplyResources(this.btnPlanMeetingOnAccount, "btnPlanMeetingOnAccount");
            this.btnPlanMeetingOnAccount.Id = 1;
            this.btnPlanMeetingOnAccount.LargeGlyph = Images.Meeting52;
            this.btnPlanMeetingOnAccount.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRegisterMeetingFromAccountsPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPlanMeetingFromAccountsPage)});
            this.btnPlanMeetingOnAccount.Name = "btnPlanMeetingOnAccount";
            // 
            // btnRegisterMeetingFromAccountsPage
            // 
            resources.ApplyResources(this.btnRegisterMeetingFromAccountsPage, "btnRegisterMeetingFromAccountsPage");
            this.btnRegisterMeetingFromAccountsPage.Id = 2;
            this.btnRegisterMeetingFromAccountsPage.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRegisterMeetingFromAccountsPage.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRegisterMeetingFromAccountsPage.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRegisterMeetingFromAccountsPage.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRegisterMeetingFromAccountsPage.Name = "btnRegisterMeetingFromAccountsPage";
            this.btnRegisterMeetingFromAccountsPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegisterMeetingFromAccountsPage_ItemClick);
            // 
            // btnPlanMeetingFromAccountsPage
            // 
            resources.ApplyResources(this.btnPlanMeetingFromAccountsPage, "btnPlanMeetingFromAccountsPage");
            this.btnPlanMeetingFromAccountsPage.Id = 3;
            this.btnPlanMeetingFromAccountsPage.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPlanMeetingFromAccountsPage.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPlanMeetingFromAccountsPage.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPlanMeetingFromAccountsPage.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPlanMeetingFromAccountsPage.Name = "btnPlanMeetingFromAccountsPage";
            this.btnPlanMeetingFromAccountsPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanMeetingFromAccountsPage_ItemClick);
            // 
            // btnMakeOutgoingCallOnAccount
            // 
            resources.ApplyResources(this.btnMakeOutgoingCallOnAccount, "btnMakeOutgoingCallOnAccount");
            this.btnMakeOutgoingCallOnAccount.Id = 5;
            this.btnMakeOutgoingCallOnAccount.LargeGlyph = Images.PhoneCallOutgoing52;
            this.btnMakeOutgoingCallOnAccount.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRegisterOutgoingCallFromAccountsPage),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnScheduleOutgoingCallFromAccountsPage)});
            this.btnMakeOutgoingCallOnAccount.Name = "btnMakeOutgoingCallOnAccount";
            // 
            // btnRegisterOutgoingCallFromAccountsPage
            // 
            resources.ApplyResources(this.btnRegisterOutgoingCallFromAccountsPage, "btnRegisterOutgoingCallFromAccountsPage");
            this.btnRegisterOutgoingCallFromAccountsPage.Id = 6;
            this.btnRegisterOutgoingCallFromAccountsPage.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRegisterOutgoingCallFromAccountsPage.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRegisterOutgoingCallFromAccountsPage.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRegisterOutgoingCallFromAccountsPage.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRegisterOutgoingCallFromAccountsPage.Name = "btnRegisterOutgoingCallFromAccountsPage";
            this.btnRegisterOutgoingCallFromAccountsPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegisterOutgoingCallFromAccountsPage_ItemClick);
            // 
            // btnScheduleOutgoingCallFromAccountsPage
            // 
            resources.ApplyResources(this.btnScheduleOutgoingCallFromAccountsPage, "btnScheduleOutgoingCallFromAccountsPage");
            this.btnScheduleOutgoingCallFromAccountsPage.Id = 7;
            this.btnScheduleOutgoingCallFromAccountsPage.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnScheduleOutgoingCallFromAccountsPage.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnScheduleOutgoingCallFromAccountsPage.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnScheduleOutgoingCallFromAccountsPage.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnScheduleOutgoingCallFromAccountsPage.Name = "btnScheduleOutgoingCallFromAccountsPage";
            this.btnScheduleOutgoingCallFromAccountsPage.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScheduleOutgoingCallFromAccountsPage_ItemClick);
            // 
            // btnPlanOutgoingInPlanner
            // 
            resources.ApplyResources(this.btnPlanOutgoingInPlanner, "btnPlanOutgoingInPlanner");
            this.btnPlanOutgoingInPlanner.Id = 8;
            this.btnPlanOutgoingInPlanner.LargeGlyph = Images.PhoneCallOutgoing52;
            this.btnPlanOutgoingInPlanner.Name = "btnPlanOutgoingInPlanner";
            this.btnPlanOutgoingInPlanner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanOutgoingInPlanner_ItemClick);
            // 
            // btnPlanMeetingInPlaner
            // 
            resources.ApplyResources(this.btnPlanMeetingInPlaner, "btnPlanMeetingInPlaner");
            this.btnPlanMeetingInPlaner.Id = 9;
            this.btnPlanMeetingInPlaner.LargeGlyph = Images.Meeting52;
            this.btnPlanMeetingInPlaner.Name = "btnPlanMeetingInPlaner";
            this.btnPlanMeetingInPlaner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanMeetingInPlaner_ItemClick);
            // 
            // dailyActivityPeriodBack
            // 
            resources.ApplyResources(this.dailyActivityPeriodBack, "dailyActivityPeriodBack");
            this.dailyActivityPeriodBack.Edit = this.dailyActivityPeriodBackRepository;
            this.dailyActivityPeriodBack.Id = 10;
            this.dailyActivityPeriodBack.Name = "dailyActivityPeriodBack";
            this.dailyActivityPeriodBack.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.dailyActivityPeriodBack_HiddenEditor);
            // 
            // dailyActivityPeriodBackRepository
            // 
            resources.ApplyResources(this.dailyActivityPeriodBackRepository, "dailyActivityPeriodBackRepository");
            this.dailyActivityPeriodBackRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("dailyActivityPeriodBackRepository.Buttons"))))});
            this.dailyActivityPeriodBackRepository.Name = "dailyActivityPeriodBackRepository";
            this.dailyActivityPeriodBackRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // DailyActivityPage
            // 
            this.DailyActivityPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.DailyActivityRoutinesGroup,
            this.DaylyActivityViewGroup,
            this.specialPageGroup1});
            this.DailyActivityPage.Name = "DailyActivityPage";
            resources.ApplyResources(this.DailyActivityPage, "DailyActivityPage");
            // 
            // DailyActivityRoutinesGroup
            // 
            this.DailyActivityRoutinesGroup.ItemLinks.Add(this.BtnRegisterIncomingCall);
            this.DailyActivityRoutinesGroup.ItemLinks.Add(this.BtnRegisterOutgoingCall);
            this.DailyActivityRoutinesGroup.ItemLinks.Add(this.BtnRegisterMeeting);
            this.DailyActivityRoutinesGroup.ItemLinks.Add(this.BtnRegisterShipmentRequest);
            this.DailyActivityRoutinesGroup.ItemLinks.Add(this.BtnRegisterComplain);
            this.DailyActivityRoutinesGroup.Name = "DailyActivityRoutinesGroup";
            resources.ApplyResources(this.DailyActivityRoutinesGroup, "DailyActivityRoutinesGroup");
            // 
            // DaylyActivityViewGroup
            // 
            this.DaylyActivityViewGroup.ItemLinks.Add(this.btnViewOneLine);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.btnViewTwoLines);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.btnSetPreviewVisibility);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.btnShowUncompleted);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.btnShowCompleted);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.btnShowDeleted);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.barButtonItem1);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.barButtonItem2);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.dailyActivityPeriodBack);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.BtnDailyActivityFilterMine).BeginGroup = true;
            this.DaylyActivityViewGroup.ItemLinks.Add(this.BtnDailyActivityFilterAll);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.btnDailyActivityFilterByEmployee);
            this.DaylyActivityViewGroup.ItemLinks.Add(this.BtnDailyActivityRefresh).BeginGroup = true;
            this.DaylyActivityViewGroup.Name = "DaylyActivityViewGroup";
            resources.ApplyResources(this.DaylyActivityViewGroup, "DaylyActivityViewGroup");
            // 
            // specialPageGroup1
            // 
            this.specialPageGroup1.ItemLinks.Add(this.btnClearAdminMode1);
            this.specialPageGroup1.Name = "specialPageGroup1";
            resources.ApplyResources(this.specialPageGroup1, "specialPageGroup1");
            // 
            // plannerPage
            // 
            this.plannerPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.PlannerNavigatePageView,
            this.planerActionsGroup,
            this.PlannerViewPageGroup,
            this.PlannerFilterPageGroup});
            this.plannerPage.Name = "plannerPage";
            resources.ApplyResources(this.plannerPage, "plannerPage");
            // 
            // PlannerNavigatePageView
            // 
            this.PlannerNavigatePageView.ItemLinks.Add(this.BtnPlannerBack);
            this.PlannerNavigatePageView.ItemLinks.Add(this.BtnPlannerForward);
            this.PlannerNavigatePageView.ItemLinks.Add(this.BtnPlannerSetToday);
            this.PlannerNavigatePageView.ItemLinks.Add(this.BtnPlannerZoomIn);
            this.PlannerNavigatePageView.ItemLinks.Add(this.BtnPlannerZoomOut);
            this.PlannerNavigatePageView.Name = "PlannerNavigatePageView";
            resources.ApplyResources(this.PlannerNavigatePageView, "PlannerNavigatePageView");
            // 
            // planerActionsGroup
            // 
            this.planerActionsGroup.ItemLinks.Add(this.btnPlanOutgoingInPlanner);
            this.planerActionsGroup.ItemLinks.Add(this.btnPlanMeetingInPlaner);
            this.planerActionsGroup.Name = "planerActionsGroup";
            resources.ApplyResources(this.planerActionsGroup, "planerActionsGroup");
            // 
            // PlannerViewPageGroup
            // 
            this.PlannerViewPageGroup.ItemLinks.Add(this.BtnSetDayView);
            this.PlannerViewPageGroup.ItemLinks.Add(this.BtnSetWorkWeekView);
            this.PlannerViewPageGroup.ItemLinks.Add(this.BtnSetWeekView);
            this.PlannerViewPageGroup.ItemLinks.Add(this.BtnSetMonthView);
            this.PlannerViewPageGroup.ItemLinks.Add(this.BtnToDo);
            this.PlannerViewPageGroup.ItemLinks.Add(this.BtnRefresh);
            this.PlannerViewPageGroup.Name = "PlannerViewPageGroup";
            resources.ApplyResources(this.PlannerViewPageGroup, "PlannerViewPageGroup");
            // 
            // PlannerFilterPageGroup
            // 
            this.PlannerFilterPageGroup.ItemLinks.Add(this.BtnFilterMine);
            this.PlannerFilterPageGroup.ItemLinks.Add(this.BtnFilterAll);
            this.PlannerFilterPageGroup.ItemLinks.Add(this.BtnFilterAllGroupByDate);
            this.PlannerFilterPageGroup.ItemLinks.Add(this.BtnFilterAllGroupByUser);
            this.PlannerFilterPageGroup.Name = "PlannerFilterPageGroup";
            resources.ApplyResources(this.PlannerFilterPageGroup, "PlannerFilterPageGroup");
            // 
            // AccountsPage
            // 
            this.AccountsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.AccountsPageGroup,
            this.AccountMultyGroup,
            this.accountActionsGroup,
            this.AccountFiltersGroup});
            this.AccountsPage.Name = "AccountsPage";
            resources.ApplyResources(this.AccountsPage, "AccountsPage");
            // 
            // AccountsPageGroup
            // 
            this.AccountsPageGroup.ItemLinks.Add(this.BtnCreateNewAccountSimpleForm);
            this.AccountsPageGroup.Name = "AccountsPageGroup";
            resources.ApplyResources(this.AccountsPageGroup, "AccountsPageGroup");
            // 
            // AccountMultyGroup
            // 
            this.AccountMultyGroup.ItemLinks.Add(this.BtnChangeResponsableEmployeeM);
            this.AccountMultyGroup.Name = "AccountMultyGroup";
            resources.ApplyResources(this.AccountMultyGroup, "AccountMultyGroup");
            this.AccountMultyGroup.Visible = false;
            // 
            // accountActionsGroup
            // 
            this.accountActionsGroup.ItemLinks.Add(this.btnMakeOutgoingCallOnAccount);
            this.accountActionsGroup.ItemLinks.Add(this.btnPlanMeetingOnAccount);
            this.accountActionsGroup.ItemLinks.Add(this.btnRegisterShipmentRequestOnAccount);
            this.accountActionsGroup.ItemLinks.Add(this.btnRegisterShipmentOrderOnAccount);
            this.accountActionsGroup.ItemLinks.Add(this.BtnRegisterComplainOnAccount);
            this.accountActionsGroup.Name = "accountActionsGroup";
            resources.ApplyResources(this.accountActionsGroup, "accountActionsGroup");
            // 
            // AccountFiltersGroup
            // 
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterContactedOnly);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterNew);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterRegular);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterFrozen);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterRejected);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterLost);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterNotExists);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnFilterRestored);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnRefillAccountsList);
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnAccountsFilterMine).BeginGroup = true;
            this.AccountFiltersGroup.ItemLinks.Add(this.BtnAccountsFilterAll);
            this.AccountFiltersGroup.Name = "AccountFiltersGroup";
            resources.ApplyResources(this.AccountFiltersGroup, "AccountFiltersGroup");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.ItemLinks.Add(this.labelStatus);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // MasterTabControl
            // 
            resources.ApplyResources(this.MasterTabControl, "MasterTabControl");
            this.MasterTabControl.Name = "MasterTabControl";
            this.MasterTabControl.SelectedTabPage = this.xtraTabPage1_Routines;
            this.MasterTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1_Routines,
            this.xtraTabPage2_Calendar,
            this.xtraTabPage3_Accounts});
            // 
            // xtraTabPage1_Routines
            // 
            this.xtraTabPage1_Routines.Name = "xtraTabPage1_Routines";
            resources.ApplyResources(this.xtraTabPage1_Routines, "xtraTabPage1_Routines");
            // 
            // xtraTabPage2_Calendar
            // 
            this.xtraTabPage2_Calendar.Name = "xtraTabPage2_Calendar";
            resources.ApplyResources(this.xtraTabPage2_Calendar, "xtraTabPage2_Calendar");
            // 
            // xtraTabPage3_Accounts
            // 
            this.xtraTabPage3_Accounts.Name = "xtraTabPage3_Accounts";
            resources.ApplyResources(this.xtraTabPage3_Accounts, "xtraTabPage3_Accounts");
            // 
            // StartupTimer
            // 
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // p1Create
            // 
            this.p1Create.Tick += new System.EventHandler(this.p1Create_Tick);
            // 
            // p2Create
            // 
            this.p2Create.Tick += new System.EventHandler(this.p2Create_Tick);
            // 
            // p3Create
            // 
            this.p3Create.Tick += new System.EventHandler(this.p3Create_Tick);
            // 
            // pCreationFinished
            // 
            this.pCreationFinished.Interval = 500;
            this.pCreationFinished.Tick += new System.EventHandler(this.pCreationFinished_Tick);
            // 
            // alertsMenu
            // 
            this.alertsMenu.ItemLinks.Add(this.btnSstsAlerts);
            this.alertsMenu.Name = "alertsMenu";
            this.alertsMenu.Ribbon = this.ribbon;
            this.alertsMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.alertsMenu_BeforePopup);
            // 
            // clearAdminModeTimer1
            // 
            this.clearAdminModeTimer1.Interval = 10000;
            this.clearAdminModeTimer1.Tick += new System.EventHandler(this.clearAdminModeTimer1_Tick);
            // 
            // CrmManagerForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MasterTabControl);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "CrmManagerForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Load += new System.EventHandler(this.CrmManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bdc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dailyActivityPeriodBackRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MasterTabControl)).EndInit();
            this.MasterTabControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage AccountsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AccountsPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnRefillAccountsList;
        private DevExpress.XtraBars.Ribbon.RibbonPage DailyActivityPage;
        private DevExpress.XtraBars.Ribbon.RibbonPage plannerPage;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterIncomingCall;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup DailyActivityRoutinesGroup;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterShipmentOrder;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterComplain;
        private DevExpress.XtraTab.XtraTabControl MasterTabControl;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1_Routines;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2_Calendar;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3_Accounts;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.BarButtonItem BtnDailyActivityRefresh;
        private DevExpress.XtraBars.BarButtonItem btnViewOneLine;
        private DevExpress.XtraBars.BarButtonItem btnViewTwoLines;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup DaylyActivityViewGroup;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup accountActionsGroup;
        private DevExpress.XtraBars.BarButtonItem btnRegisterShipmentRequestOnAccount;
        private DevExpress.XtraBars.BarButtonItem btnRegisterShipmentOrderOnAccount;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterComplainOnAccount;
        private DevExpress.XtraBars.BarButtonItem BtnNewContactOnAccount;
        private DevExpress.XtraBars.BarButtonItem BtnNewDestinationOnAccount;
        private DevExpress.XtraBars.BarButtonItem btnSetPreviewVisibility;
        private DevExpress.XtraBars.BarButtonItem BtnSetDayView;
        private DevExpress.XtraBars.BarButtonItem BtnSetWorkWeekView;
        private DevExpress.XtraBars.BarButtonItem BtnSetWeekView;
        private DevExpress.XtraBars.BarButtonItem BtnSetMonthView;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PlannerViewPageGroup;
        private DevExpress.XtraBars.BarButtonItem BtnPlannerBack;
        private DevExpress.XtraBars.BarButtonItem BtnPlannerForward;
        private DevExpress.XtraBars.BarButtonItem BtnPlannerSetToday;
        private DevExpress.XtraBars.BarButtonItem BtnPlannerZoomIn;
        private DevExpress.XtraBars.BarButtonItem BtnPlannerZoomOut;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PlannerNavigatePageView;
        private DevExpress.XtraBars.BarButtonItem BtnFilterMine;
        private DevExpress.XtraBars.BarButtonItem BtnFilterAll;
        private DevExpress.XtraBars.BarButtonItem BtnFilterAllGroupByDate;
        private DevExpress.XtraBars.BarButtonItem BtnFilterAllGroupByUser;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup PlannerFilterPageGroup;
        private DevExpress.XtraBars.BarButtonItem BtnRefresh;
        private DevExpress.XtraBars.BarButtonItem BtnDailyActivityFilterMine;
        private DevExpress.XtraBars.BarButtonItem BtnDailyActivityFilterAll;
        private DevExpress.XtraBars.BarButtonItem BtnCreateNewAccountSimpleForm;
        private DevExpress.XtraBars.BarAndDockingController bdc;
        private DevExpress.XtraBars.BarButtonItem BtnFilterContactedOnly;
        private DevExpress.XtraBars.BarButtonItem BtnFilterNew;
        private DevExpress.XtraBars.BarButtonItem BtnFilterRegular;
        private DevExpress.XtraBars.BarButtonItem BtnFilterFrozen;
        private DevExpress.XtraBars.BarButtonItem BtnFilterRejected;
        private DevExpress.XtraBars.BarButtonItem BtnFilterLost;
        private DevExpress.XtraBars.BarButtonItem BtnFilterNotExists;
        private DevExpress.XtraBars.BarButtonItem BtnFilterRestored;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AccountFiltersGroup;
        private DevExpress.XtraBars.BarButtonItem BtnAccountsFilterMine;
        private DevExpress.XtraBars.BarButtonItem BtnAccountsFilterAll;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AccountMultyGroup;
        private DevExpress.XtraBars.BarButtonItem BtnChangeResponsableEmployeeM;
        private DevExpress.XtraBars.BarSubItem BtnRegisterOutgoingCall;
        private DevExpress.XtraBars.BarSubItem BtnRegisterMeeting;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterOutgoingCallNow;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterOutgoingCallLater;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterMeetingNow;
        private DevExpress.XtraBars.BarButtonItem BtnRegisterMeetingLater;
        private DevExpress.XtraBars.BarButtonItem BtnToDo;
        private DevExpress.XtraBars.BarStaticItem labelStatus;
        private System.Windows.Forms.Timer p1Create;
        private System.Windows.Forms.Timer p2Create;
        private System.Windows.Forms.Timer p3Create;
        private System.Windows.Forms.Timer pCreationFinished;
        private DevExpress.XtraBars.BarButtonItem BtnFeSetup;
        private DevExpress.XtraBars.BarButtonItem BtnNewSstsTicket;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem BtnQuataZa;
        private DevExpress.XtraBars.BarButtonItem BtnHelp;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraBars.BarSubItem BtnUser;
        private DevExpress.XtraBars.PopupMenu alertsMenu;
        private DevExpress.XtraBars.BarButtonItem btnSstsAlerts;
        private DevExpress.XtraBars.BarButtonItem btnShowUncompleted;
        private DevExpress.XtraBars.BarButtonItem btnShowDeleted;
        private DevExpress.XtraBars.BarButtonItem btnShowCompleted;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraBars.BarButtonItem btnDailyActivityFilterByEmployee;
        private DevExpress.XtraBars.BarButtonItem btnClearAdminMode1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup specialPageGroup1;
        private System.Windows.Forms.Timer clearAdminModeTimer1;
        private DevExpress.XtraBars.BarSubItem btnPlanMeetingOnAccount;
        private DevExpress.XtraBars.BarButtonItem btnRegisterMeetingFromAccountsPage;
        private DevExpress.XtraBars.BarButtonItem btnPlanMeetingFromAccountsPage;
        private DevExpress.XtraBars.BarSubItem btnMakeOutgoingCallOnAccount;
        private DevExpress.XtraBars.BarButtonItem btnRegisterOutgoingCallFromAccountsPage;
        private DevExpress.XtraBars.BarButtonItem btnScheduleOutgoingCallFromAccountsPage;
        private DevExpress.XtraBars.BarButtonItem btnPlanOutgoingInPlanner;
        private DevExpress.XtraBars.BarButtonItem btnPlanMeetingInPlaner;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup planerActionsGroup;
        private DevExpress.XtraBars.BarEditItem dailyActivityPeriodBack;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox dailyActivityPeriodBackRepository;
    }
}
