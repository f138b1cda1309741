namespace selvano.ShipmentRequest
{
    partial class Srb2SpForm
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Srb2SpForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.il = new DevExpress.Utils.ImageCollection();
            this.BtnProcessIncomingCall = new DevExpress.XtraBars.BarButtonItem();
            this.BtnProcessEmails = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefillShipmentRequestList = new DevExpress.XtraBars.BarButtonItem();
            this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.BtnFilter1Active = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFilter1Closed = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShowHideUsersFilter = new DevExpress.XtraBars.BarButtonItem();
            this.BtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowNews = new DevExpress.XtraBars.BarButtonItem();
            this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnClearAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.periodLimiterEdit = new DevExpress.XtraBars.BarEditItem();
            this.periodLimiterEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnStartRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.specialPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.shipmentRequestBrowserControlRequestPanel = new DevExpress.XtraEditors.PanelControl();
            this.dm = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelUsersFilter = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.customerServiceEmployeeGrid = new DevExpress.XtraGrid.GridControl();
            this.csEmployeesBS = new System.Windows.Forms.BindingSource();
            this.customerServiceEmployeeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsSelectedEmployeeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.ac = new DevExpress.XtraBars.Alerter.AlertControl();
            this.adm = new System.Windows.Forms.Timer(this.components);
            this.btnShipmentSearch = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodLimiterEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestBrowserControlRequestPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.dockPanelUsersFilter.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.csEmployeesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEmployeeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).BeginInit();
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
            this.btnQuataZa,
            this.labelWhoAmI,
            this.BtnFilter1Active,
            this.BtnFilter1Closed,
            this.BtnShowHideUsersFilter,
            this.BtnHelp,
            this.BtnExit,
            this.btnAlert,
            this.btnShowNews,
            this.btnFeSetup,
            this.BtnUser,
            this.btnUserChangePassword,
            this.btnExecAdminMode,
            this.btnClearAdminMode,
            this.btnExecStatistics,
            this.periodLimiterEdit,
            this.btnStartRemoteSupport,
            this.btnShipmentSearch});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 30;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.btnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.btnStartRemoteSupport);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.btnShowNews);
            this.ribbon.PageHeaderItemLinks.Add(this.btnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnUser);
            this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.periodLimiterEditRepository});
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
            this.BtnProcessIncomingCall.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            this.BtnProcessEmails.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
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
            // btnQuataZa
            // 
            this.btnQuataZa.Caption = "Настройки";
            this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnQuataZa.Glyph = Images.Settings_50;
            this.btnQuataZa.Id = 4;
            this.btnQuataZa.LargeGlyph = ((System.Drawing.Image)(resources.GetObject("btnQuataZa.LargeGlyph")));
            this.btnQuataZa.Name = "btnQuataZa";
            this.btnQuataZa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnQuataZa_ItemClick);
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
            // BtnShowHideUsersFilter
            // 
            this.BtnShowHideUsersFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.BtnShowHideUsersFilter.Caption = "Филтър по потребители";
            this.BtnShowHideUsersFilter.Glyph = Images.User_Group_Filled_50;
            this.BtnShowHideUsersFilter.Id = 9;
            this.BtnShowHideUsersFilter.LargeGlyph = Images.User_Group_Filled_50;
            this.BtnShowHideUsersFilter.Name = "BtnShowHideUsersFilter";
            this.BtnShowHideUsersFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowHideUsersFilter_ItemClick);
            // 
            // BtnHelp
            // 
            this.BtnHelp.Caption = "Помощ";
            this.BtnHelp.Enabled = false;
            this.BtnHelp.Glyph = Images.HelpBlack;
            this.BtnHelp.Id = 10;
            this.BtnHelp.LargeGlyph = Images.Help;
            this.BtnHelp.Name = "BtnHelp";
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
            // 
            // btnShowNews
            // 
            this.btnShowNews.Caption = "Покажи новините";
            this.btnShowNews.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnShowNews.Id = 29;
            this.btnShowNews.Name = "btnShowNews";
            this.btnShowNews.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowNews_ItemClick);
            // 
            // btnFeSetup
            // 
            this.btnFeSetup.Caption = "Предпочитания";
            this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnFeSetup.Enabled = false;
            this.btnFeSetup.Glyph = ((System.Drawing.Image)(resources.GetObject("btnFeSetup.Glyph")));
            this.btnFeSetup.Id = 15;
            this.btnFeSetup.Name = "btnFeSetup";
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
            // periodLimiterEdit
            // 
            this.periodLimiterEdit.Caption = "Период назад";
            this.periodLimiterEdit.Edit = this.periodLimiterEditRepository;
            this.periodLimiterEdit.Id = 26;
            this.periodLimiterEdit.Name = "periodLimiterEdit";
            this.periodLimiterEdit.Width = 150;
            this.periodLimiterEdit.EditValueChanged += new System.EventHandler(this.periodLimiterEdit_EditValueChanged);
            this.periodLimiterEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.periodLimiterEdit_HiddenEditor);
            // 
            // periodLimiterEditRepository
            // 
            this.periodLimiterEditRepository.AutoHeight = false;
            this.periodLimiterEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodLimiterEditRepository.Name = "periodLimiterEditRepository";
            this.periodLimiterEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // btnStartRemoteSupport
            // 
            this.btnStartRemoteSupport.Caption = "Отдалечена поддръжка";
            this.btnStartRemoteSupport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnStartRemoteSupport.Glyph = Images.anydesk_16;
            this.btnStartRemoteSupport.Id = 27;
            this.btnStartRemoteSupport.Name = "btnStartRemoteSupport";
            this.btnStartRemoteSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartRemoteSupport_ItemClick);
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
            this.ribbonPageGroup1.Visible = false;
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnFilter1Active);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnFilter1Closed);
            this.ribbonPageGroup2.ItemLinks.Add(this.periodLimiterEdit);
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
            this.ribbonPageGroup3.Visible = false;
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 616);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1160, 31);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.Startup_Tick);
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
            this.dockPanelUsersFilter});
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
            // dockPanelUsersFilter
            // 
            this.dockPanelUsersFilter.Controls.Add(this.dockPanel1_Container);
            this.dockPanelUsersFilter.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelUsersFilter.FloatVertical = true;
            this.dockPanelUsersFilter.ID = new System.Guid("87fad60c-8475-4899-a8e1-1f9a2ca246ca");
            this.dockPanelUsersFilter.Location = new System.Drawing.Point(0, 144);
            this.dockPanelUsersFilter.Name = "dockPanelUsersFilter";
            this.dockPanelUsersFilter.OriginalSize = new System.Drawing.Size(303, 200);
            this.dockPanelUsersFilter.Size = new System.Drawing.Size(303, 472);
            this.dockPanelUsersFilter.Text = "Филтър по потребители";
            this.dockPanelUsersFilter.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.dockPanelUsersFilter_ClosingPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.customerServiceEmployeeGrid);
            this.dockPanel1_Container.Controls.Add(this.panelControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(295, 445);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // customerServiceEmployeeGrid
            // 
            this.customerServiceEmployeeGrid.DataSource = this.csEmployeesBS;
            this.customerServiceEmployeeGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.customerServiceEmployeeGrid.Location = new System.Drawing.Point(0, 22);
            this.customerServiceEmployeeGrid.MainView = this.customerServiceEmployeeView;
            this.customerServiceEmployeeGrid.MenuManager = this.ribbon;
            this.customerServiceEmployeeGrid.Name = "customerServiceEmployeeGrid";
            this.customerServiceEmployeeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.IsSelectedEmployeeEdit});
            this.customerServiceEmployeeGrid.Size = new System.Drawing.Size(295, 423);
            this.customerServiceEmployeeGrid.TabIndex = 0;
            this.customerServiceEmployeeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerServiceEmployeeView});
            // 
            // csEmployeesBS
            // 
            this.csEmployeesBS.DataSource = typeof(enolasoapclient.AldedorSvc.RoleUserDTO);
            // 
            // customerServiceEmployeeView
            // 
            this.customerServiceEmployeeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colEmployeeName});
            this.customerServiceEmployeeView.GridControl = this.customerServiceEmployeeGrid;
            this.customerServiceEmployeeView.Name = "customerServiceEmployeeView";
            this.customerServiceEmployeeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customerServiceEmployeeView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.customerServiceEmployeeView.OptionsView.ShowColumnHeaders = false;
            this.customerServiceEmployeeView.OptionsView.ShowDetailButtons = false;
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
            this.colEmployeeName.FieldName = "UserName";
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
            // adm
            // 
            this.adm.Interval = 30000;
            this.adm.Tick += new System.EventHandler(this.adm_Tick);
            // 
            // btnShipmentSearch
            // 
            this.btnShipmentSearch.Caption = "Информация за пратка";
            this.btnShipmentSearch.Id = 28;
            this.btnShipmentSearch.LargeGlyph = Images.HelpDeskReply;
            this.btnShipmentSearch.Name = "btnShipmentSearch";
            this.btnShipmentSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentSearch_ItemClick);
            // 
            // Srb2SpForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1160, 647);
            this.Controls.Add(this.shipmentRequestBrowserControlRequestPanel);
            this.Controls.Add(this.dockPanelUsersFilter);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Srb2SpForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Запитвания за пратки - спедитори";
            this.Load += new System.EventHandler(this.ShipmentRequestBrowserForCustomerServiceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodLimiterEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentRequestBrowserControlRequestPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.dockPanelUsersFilter.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.csEmployeesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerServiceEmployeeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEmployeeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraEditors.PanelControl shipmentRequestBrowserControlRequestPanel;
        private DevExpress.XtraBars.BarButtonItem BtnProcessIncomingCall;
        private DevExpress.XtraBars.BarButtonItem BtnProcessEmails;
        private DevExpress.XtraBars.BarButtonItem BtnRefillShipmentRequestList;
        private DevExpress.XtraBars.BarButtonItem btnQuataZa;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraBars.BarButtonItem BtnFilter1Active;
        private DevExpress.XtraBars.BarButtonItem BtnFilter1Closed;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem BtnShowHideUsersFilter;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelUsersFilter;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl customerServiceEmployeeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView customerServiceEmployeeView;
        private System.Windows.Forms.BindingSource csEmployeesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IsSelectedEmployeeEdit;
        private DevExpress.XtraBars.BarButtonItem BtnHelp;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem btnShowNews;
        private DevExpress.Utils.ImageCollection il;
        private DevExpress.XtraBars.BarButtonItem btnFeSetup;
        private DevExpress.XtraBars.BarSubItem BtnUser;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
        private DevExpress.XtraBars.BarButtonItem btnClearAdminMode;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup specialPageGroup;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit btnCheckAll;
        private DevExpress.XtraBars.Alerter.AlertControl ac;
        private DevExpress.XtraBars.BarButtonItem btnExecStatistics;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarEditItem periodLimiterEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox periodLimiterEditRepository;
        private System.Windows.Forms.Timer adm;
        private DevExpress.XtraBars.BarButtonItem btnStartRemoteSupport;
        private DevExpress.XtraBars.BarButtonItem btnShipmentSearch;
    }
}
