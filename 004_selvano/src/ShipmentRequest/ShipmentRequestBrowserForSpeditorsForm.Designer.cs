namespace selvano.ShipmentRequest
{
    partial class ShipmentRequestBrowserForSpeditorsForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ShipmentRequestBrowserForSpeditorsForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.btnRegisterShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1Active = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1Closed = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowHideUsersFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowHideDestinationsFilter = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFeSetup = new DevExpress.XtraBars.BarButtonItem();
            this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
            this.BtnQuataZa = new DevExpress.XtraBars.BarButtonItem();
            this.BtnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.BtnUser = new DevExpress.XtraBars.BarSubItem();
            this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
            this.btnSstsAlerts = new DevExpress.XtraBars.BarButtonItem();
            this.filter1ClosedSettings = new DevExpress.XtraBars.BarEditItem();
            this.filter1ClosedSettingsRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.ac = new DevExpress.XtraBars.Alerter.AlertControl();
            this.dm = new DevExpress.XtraBars.Docking.DockManager();
            this.dockPanelUsersFilter = new DevExpress.XtraBars.Docking.DockPanel();
            this.employeesFilterDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.SpeditorsGrid = new DevExpress.XtraGrid.GridControl();
            this.speditorsBindingSource = new System.Windows.Forms.BindingSource();
            this.SpeditorsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEmployeeIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IsSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colSpeditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCheckAll = new DevExpress.XtraEditors.CheckEdit();
            this.destinatinFilterDockPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel2_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.DestinationsGrid = new DevExpress.XtraGrid.GridControl();
            this.destinationsBindingSource = new System.Windows.Forms.BindingSource();
            this.DestinationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDestinationIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dockPanel = new DevExpress.XtraEditors.PanelControl();
            this.SepsTimer = new System.Windows.Forms.Timer(this.components);
            this.alertsMenu = new DevExpress.XtraBars.PopupMenu();
            this.btnShipmentSearch = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter1ClosedSettingsRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.dockPanelUsersFilter.SuspendLayout();
            this.employeesFilterDockPanel.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SpeditorsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeditorsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).BeginInit();
            this.destinatinFilterDockPanel.SuspendLayout();
            this.dockPanel2_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnRefill,
            this.labelWhoAmI,
            this.btnRegisterShipmentRequest,
            this.btnFilter1Active,
            this.btnFilter1Closed,
            this.btnShowHideUsersFilter,
            this.btnShowHideDestinationsFilter,
            this.BtnFeSetup,
            this.btnAlert,
            this.BtnQuataZa,
            this.BtnHelp,
            this.BtnUser,
            this.btnUserChangePassword,
            this.BtnExit,
            this.btnExecAdminMode,
            this.btnSstsAlerts,
            this.filter1ClosedSettings,
            this.btnShipmentSearch});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 21;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.BtnFeSetup);
            this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnQuataZa);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnHelp);
            this.ribbon.PageHeaderItemLinks.Add(this.BtnUser);
            this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.filter1ClosedSettingsRepository});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowCategoryInCaption = false;
            this.ribbon.Size = new System.Drawing.Size(1399, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            // 
            // BtnRefill
            // 
            this.BtnRefill.Caption = "Опресняване";
            this.BtnRefill.Id = 1;
            this.BtnRefill.LargeGlyph = Images.Refresh_52;
            this.BtnRefill.Name = "BtnRefill";
            this.BtnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefill_ItemClick);
            // 
            // labelWhoAmI
            // 
            this.labelWhoAmI.Caption = "...";
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 2;
            this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnRegisterShipmentRequest
            // 
            this.btnRegisterShipmentRequest.Caption = "Запитване за пратка";
            this.btnRegisterShipmentRequest.Glyph = Images.ShipmentRequest48;
            this.btnRegisterShipmentRequest.Id = 3;
            this.btnRegisterShipmentRequest.LargeGlyph = Images.ShipmentRequest48;
            this.btnRegisterShipmentRequest.Name = "btnRegisterShipmentRequest";
            this.btnRegisterShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegisterShipmentRequest_ItemClick);
            // 
            // btnFilter1Active
            // 
            this.btnFilter1Active.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1Active.Caption = "Активни";
            this.btnFilter1Active.Down = true;
            this.btnFilter1Active.Glyph = Images.Filter_Filled_50;
            this.btnFilter1Active.GroupIndex = 1;
            this.btnFilter1Active.Id = 4;
            this.btnFilter1Active.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter1Active.Name = "btnFilter1Active";
            this.btnFilter1Active.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1Active_ItemClick);
            // 
            // btnFilter1Closed
            // 
            this.btnFilter1Closed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1Closed.Caption = "Приключени";
            this.btnFilter1Closed.Glyph = Images.Filter_Filled_50;
            this.btnFilter1Closed.GroupIndex = 1;
            this.btnFilter1Closed.Id = 5;
            this.btnFilter1Closed.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter1Closed.Name = "btnFilter1Closed";
            this.btnFilter1Closed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1Closed_ItemClick);
            // 
            // btnShowHideUsersFilter
            // 
            this.btnShowHideUsersFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowHideUsersFilter.Caption = "Филтър по потребители";
            this.btnShowHideUsersFilter.Glyph = Images.User_Group_Filled_50;
            this.btnShowHideUsersFilter.Id = 6;
            this.btnShowHideUsersFilter.LargeGlyph = Images.User_Group_Filled_50;
            this.btnShowHideUsersFilter.Name = "btnShowHideUsersFilter";
            this.btnShowHideUsersFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowHideUsersFilter_ItemClick);
            // 
            // btnShowHideDestinationsFilter
            // 
            this.btnShowHideDestinationsFilter.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowHideDestinationsFilter.Caption = "Филтър по дестинации";
            this.btnShowHideDestinationsFilter.Glyph = Images.Destinations52;
            this.btnShowHideDestinationsFilter.Id = 7;
            this.btnShowHideDestinationsFilter.Name = "btnShowHideDestinationsFilter";
            this.btnShowHideDestinationsFilter.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnShowHideDestinationsFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowHideDestinationsFilter_ItemClick);
            // 
            // BtnFeSetup
            // 
            this.BtnFeSetup.Caption = "Предпочитания";
            this.BtnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnFeSetup.Glyph = Images.Support_52;
            this.BtnFeSetup.Id = 8;
            this.BtnFeSetup.Name = "BtnFeSetup";
            this.BtnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFeSetup_ItemClick);
            // 
            // btnAlert
            // 
            this.btnAlert.Caption = "Съобщения";
            this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnAlert.Glyph = Images.BellBlackContur;
            this.btnAlert.Id = 10;
            this.btnAlert.Name = "btnAlert";
            this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);
            // 
            // BtnQuataZa
            // 
            this.BtnQuataZa.Caption = "Настройки";
            this.BtnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnQuataZa.Glyph = Images.Settings_50;
            this.BtnQuataZa.Id = 11;
            this.BtnQuataZa.Name = "BtnQuataZa";
            this.BtnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnQuataZa_ItemClick);
            // 
            // BtnHelp
            // 
            this.BtnHelp.Caption = "Помощ";
            this.BtnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnHelp.Glyph = Images.HelpBlack;
            this.BtnHelp.Id = 12;
            this.BtnHelp.Name = "BtnHelp";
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
            // btnUserChangePassword
            // 
            this.btnUserChangePassword.Caption = "Смяна на паролата";
            this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnUserChangePassword.Id = 14;
            this.btnUserChangePassword.Name = "btnUserChangePassword";
            this.btnUserChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserChangePassword_ItemClick);
            // 
            // BtnExit
            // 
            this.BtnExit.Caption = "Изход";
            this.BtnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnExit.Id = 15;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
            // 
            // btnExecAdminMode
            // 
            this.btnExecAdminMode.Caption = "Административен режим";
            this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnExecAdminMode.Glyph = Images.Admin2;
            this.btnExecAdminMode.Id = 16;
            this.btnExecAdminMode.Name = "btnExecAdminMode";
            // 
            // btnSstsAlerts
            // 
            this.btnSstsAlerts.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.btnSstsAlerts.Caption = "<size=+2><b>Съобщени проблеми</b></size><br>Към този момент не сте съобщили за проблеми";
            this.btnSstsAlerts.Id = 17;
            this.btnSstsAlerts.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSstsAlerts.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSstsAlerts.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnSstsAlerts.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSstsAlerts.Name = "btnSstsAlerts";
            this.btnSstsAlerts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSstsAlerts_ItemClick);
            // 
            // filter1ClosedSettings
            // 
            this.filter1ClosedSettings.Caption = "Период назад";
            this.filter1ClosedSettings.Edit = this.filter1ClosedSettingsRepository;
            this.filter1ClosedSettings.Id = 19;
            this.filter1ClosedSettings.Name = "filter1ClosedSettings";
            this.filter1ClosedSettings.Width = 200;
            this.filter1ClosedSettings.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.filter1ClosedSettings_HiddenEditor);
            // 
            // filter1ClosedSettingsRepository
            // 
            this.filter1ClosedSettingsRepository.AutoHeight = false;
            this.filter1ClosedSettingsRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.filter1ClosedSettingsRepository.Name = "filter1ClosedSettingsRepository";
            this.filter1ClosedSettingsRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRegisterShipmentRequest);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentSearch);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " Действия";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1Active);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1Closed);
            this.ribbonPageGroup2.ItemLinks.Add(this.filter1ClosedSettings);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnShowHideUsersFilter);
            this.ribbonPageGroup2.ItemLinks.Add(this.BtnRefill, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Изглед и филтри";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 792);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1399, 31);
            // 
            // Startup
            // 
            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // ac
            // 
            this.ac.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceCaption.Options.UseFont = true;
            this.ac.AppearanceCaption.Options.UseTextOptions = true;
            this.ac.AppearanceCaption.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.ac.AppearanceHotTrackedText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Underline, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceHotTrackedText.Options.UseFont = true;
            this.ac.AppearanceText.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ac.AppearanceText.Options.UseFont = true;
            this.ac.AutoHeight = true;
            this.ac.FormLocation = DevExpress.XtraBars.Alerter.AlertFormLocation.TopRight;
            this.ac.FormShowingEffect = ((DevExpress.XtraBars.Alerter.AlertFormShowingEffect)(6));
            this.ac.AlertClick += new DevExpress.XtraBars.Alerter.AlertClickEventHandler(this.ac_AlertClick);
            this.ac.BeforeFormShow += new DevExpress.XtraBars.Alerter.AlertFormEventHandler(this.ac_BeforeFormShow);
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
            this.dockPanelUsersFilter.ActiveChild = this.employeesFilterDockPanel;
            this.dockPanelUsersFilter.Controls.Add(this.employeesFilterDockPanel);
            this.dockPanelUsersFilter.Controls.Add(this.destinatinFilterDockPanel);
            this.dockPanelUsersFilter.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanelUsersFilter.ID = new System.Guid("6d254805-4895-4b3a-99bc-35449ada3789");
            this.dockPanelUsersFilter.Location = new System.Drawing.Point(0, 144);
            this.dockPanelUsersFilter.Name = "dockPanelUsersFilter";
            this.dockPanelUsersFilter.OriginalSize = new System.Drawing.Size(305, 200);
            this.dockPanelUsersFilter.Size = new System.Drawing.Size(305, 648);
            this.dockPanelUsersFilter.Tabbed = true;
            this.dockPanelUsersFilter.Text = "panelContainer1";
            // 
            // employeesFilterDockPanel
            // 
            this.employeesFilterDockPanel.Controls.Add(this.dockPanel1_Container);
            this.employeesFilterDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.employeesFilterDockPanel.FloatVertical = true;
            this.employeesFilterDockPanel.ID = new System.Guid("0d754967-a84b-4f06-adb0-1749de0fedbd");
            this.employeesFilterDockPanel.Location = new System.Drawing.Point(4, 23);
            this.employeesFilterDockPanel.Name = "employeesFilterDockPanel";
            this.employeesFilterDockPanel.OriginalSize = new System.Drawing.Size(297, 576);
            this.employeesFilterDockPanel.Size = new System.Drawing.Size(297, 594);
            this.employeesFilterDockPanel.Text = "Филтър по потребители";
            this.employeesFilterDockPanel.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.employeesFilterDockPanel_ClosingPanel);
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.SpeditorsGrid);
            this.dockPanel1_Container.Controls.Add(this.panelControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(297, 594);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // SpeditorsGrid
            // 
            this.SpeditorsGrid.DataSource = this.speditorsBindingSource;
            this.SpeditorsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.SpeditorsGrid.Location = new System.Drawing.Point(0, 22);
            this.SpeditorsGrid.MainView = this.SpeditorsView;
            this.SpeditorsGrid.MenuManager = this.ribbon;
            this.SpeditorsGrid.Name = "SpeditorsGrid";
            this.SpeditorsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.IsSelectedEdit});
            this.SpeditorsGrid.Size = new System.Drawing.Size(297, 572);
            this.SpeditorsGrid.TabIndex = 0;
            this.SpeditorsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.SpeditorsView});
            // 
            // speditorsBindingSource
            // 
            this.speditorsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SpeditorListItem);
            // 
            // SpeditorsView
            // 
            this.SpeditorsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmployeeIsSelected,
            this.colSpeditorName});
            this.SpeditorsView.GridControl = this.SpeditorsGrid;
            this.SpeditorsView.Name = "SpeditorsView";
            this.SpeditorsView.OptionsView.EnableAppearanceEvenRow = true;
            this.SpeditorsView.OptionsView.EnableAppearanceOddRow = true;
            this.SpeditorsView.OptionsView.ShowColumnHeaders = false;
            this.SpeditorsView.OptionsView.ShowGroupPanel = false;
            this.SpeditorsView.OptionsView.ShowIndicator = false;
            // 
            // colEmployeeIsSelected
            // 
            this.colEmployeeIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colEmployeeIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEmployeeIsSelected.Caption = "*";
            this.colEmployeeIsSelected.ColumnEdit = this.IsSelectedEdit;
            this.colEmployeeIsSelected.FieldName = "IsSelected";
            this.colEmployeeIsSelected.Name = "colEmployeeIsSelected";
            this.colEmployeeIsSelected.OptionsColumn.AllowMove = false;
            this.colEmployeeIsSelected.OptionsColumn.AllowSize = false;
            this.colEmployeeIsSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colEmployeeIsSelected.OptionsColumn.FixedWidth = true;
            this.colEmployeeIsSelected.OptionsFilter.AllowAutoFilter = false;
            this.colEmployeeIsSelected.OptionsFilter.AllowFilter = false;
            this.colEmployeeIsSelected.Visible = true;
            this.colEmployeeIsSelected.VisibleIndex = 0;
            this.colEmployeeIsSelected.Width = 32;
            // 
            // IsSelectedEdit
            // 
            this.IsSelectedEdit.AutoHeight = false;
            this.IsSelectedEdit.Name = "IsSelectedEdit";
            this.IsSelectedEdit.CheckedChanged += new System.EventHandler(this.IsSelectedEdit_CheckedChanged);
            // 
            // colSpeditorName
            // 
            this.colSpeditorName.Caption = "Служител";
            this.colSpeditorName.FieldName = "SpeditorName";
            this.colSpeditorName.Name = "colSpeditorName";
            this.colSpeditorName.OptionsColumn.AllowEdit = false;
            this.colSpeditorName.OptionsColumn.ReadOnly = true;
            this.colSpeditorName.Visible = true;
            this.colSpeditorName.VisibleIndex = 1;
            this.colSpeditorName.Width = 207;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCheckAll);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(297, 22);
            this.panelControl1.TabIndex = 1;
            // 
            // btnCheckAll
            // 
            this.btnCheckAll.Location = new System.Drawing.Point(9, 1);
            this.btnCheckAll.MenuManager = this.ribbon;
            this.btnCheckAll.Name = "btnCheckAll";
            this.btnCheckAll.Properties.Caption = "Избери всички";
            this.btnCheckAll.Size = new System.Drawing.Size(98, 19);
            this.btnCheckAll.TabIndex = 0;
            this.btnCheckAll.CheckedChanged += new System.EventHandler(this.btnCheckAll_CheckedChanged);
            // 
            // destinatinFilterDockPanel
            // 
            this.destinatinFilterDockPanel.Controls.Add(this.dockPanel2_Container);
            this.destinatinFilterDockPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Fill;
            this.destinatinFilterDockPanel.ID = new System.Guid("ed6fd3f2-8d07-4ac0-a5ad-1fd15907bd00");
            this.destinatinFilterDockPanel.Location = new System.Drawing.Point(4, 23);
            this.destinatinFilterDockPanel.Name = "destinatinFilterDockPanel";
            this.destinatinFilterDockPanel.OriginalSize = new System.Drawing.Size(297, 576);
            this.destinatinFilterDockPanel.Size = new System.Drawing.Size(297, 594);
            this.destinatinFilterDockPanel.Text = "Филтър по дестинации";
            this.destinatinFilterDockPanel.ClosingPanel += new DevExpress.XtraBars.Docking.DockPanelCancelEventHandler(this.destinatinFilterDockPanel_ClosingPanel);
            // 
            // dockPanel2_Container
            // 
            this.dockPanel2_Container.Controls.Add(this.DestinationsGrid);
            this.dockPanel2_Container.Location = new System.Drawing.Point(0, 0);
            this.dockPanel2_Container.Name = "dockPanel2_Container";
            this.dockPanel2_Container.Size = new System.Drawing.Size(297, 594);
            this.dockPanel2_Container.TabIndex = 0;
            // 
            // DestinationsGrid
            // 
            this.DestinationsGrid.DataSource = this.destinationsBindingSource;
            this.DestinationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DestinationsGrid.Location = new System.Drawing.Point(0, 0);
            this.DestinationsGrid.MainView = this.DestinationsView;
            this.DestinationsGrid.MenuManager = this.ribbon;
            this.DestinationsGrid.Name = "DestinationsGrid";
            this.DestinationsGrid.Size = new System.Drawing.Size(297, 594);
            this.DestinationsGrid.TabIndex = 0;
            this.DestinationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DestinationsView});
            // 
            // destinationsBindingSource
            // 
            this.destinationsBindingSource.DataSource = typeof(welnerio.Common.UniLookupItem);
            // 
            // DestinationsView
            // 
            this.DestinationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDestinationIsSelected,
            this.colDestination});
            this.DestinationsView.GridControl = this.DestinationsGrid;
            this.DestinationsView.Name = "DestinationsView";
            this.DestinationsView.OptionsView.EnableAppearanceEvenRow = true;
            this.DestinationsView.OptionsView.EnableAppearanceOddRow = true;
            this.DestinationsView.OptionsView.ShowColumnHeaders = false;
            this.DestinationsView.OptionsView.ShowGroupPanel = false;
            this.DestinationsView.OptionsView.ShowIndicator = false;
            // 
            // colDestinationIsSelected
            // 
            this.colDestinationIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colDestinationIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colDestinationIsSelected.Caption = "*";
            this.colDestinationIsSelected.FieldName = "IsSelected";
            this.colDestinationIsSelected.Name = "colDestinationIsSelected";
            this.colDestinationIsSelected.OptionsColumn.AllowMove = false;
            this.colDestinationIsSelected.OptionsColumn.AllowSize = false;
            this.colDestinationIsSelected.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colDestinationIsSelected.OptionsColumn.FixedWidth = true;
            this.colDestinationIsSelected.OptionsFilter.AllowAutoFilter = false;
            this.colDestinationIsSelected.OptionsFilter.AllowFilter = false;
            this.colDestinationIsSelected.Visible = true;
            this.colDestinationIsSelected.VisibleIndex = 0;
            this.colDestinationIsSelected.Width = 40;
            // 
            // colDestination
            // 
            this.colDestination.Caption = "Дестинация";
            this.colDestination.FieldName = "DisplayText";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.AllowEdit = false;
            this.colDestination.OptionsColumn.ReadOnly = true;
            this.colDestination.Visible = true;
            this.colDestination.VisibleIndex = 1;
            this.colDestination.Width = 255;
            // 
            // dockPanel
            // 
            this.dockPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dockPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dockPanel.Location = new System.Drawing.Point(305, 144);
            this.dockPanel.Name = "dockPanel";
            this.dockPanel.Size = new System.Drawing.Size(1094, 648);
            this.dockPanel.TabIndex = 4;
            // 
            // SepsTimer
            // 
            this.SepsTimer.Tick += new System.EventHandler(this.SepsTimer_Tick);
            // 
            // alertsMenu
            // 
            this.alertsMenu.ItemLinks.Add(this.btnSstsAlerts);
            this.alertsMenu.Name = "alertsMenu";
            this.alertsMenu.Ribbon = this.ribbon;
            // 
            // btnShipmentSearch
            // 
            this.btnShipmentSearch.Caption = "Информация за пратка";
            this.btnShipmentSearch.Id = 20;
            this.btnShipmentSearch.LargeGlyph = Images.HelpDeskReply;
            this.btnShipmentSearch.Name = "btnShipmentSearch";
            this.btnShipmentSearch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentSearch_ItemClick);
            // 
            // ShipmentRequestBrowserForSpeditorsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1399, 823);
            this.Controls.Add(this.dockPanel);
            this.Controls.Add(this.dockPanelUsersFilter);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ShipmentRequestBrowserForSpeditorsForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Запитвания за пратки - спедитори";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ShipmentRequestBrowserForSpeditorsForm_FormClosing);
            this.Load += new System.EventHandler(this.ShipmentRequestsBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.filter1ClosedSettingsRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.dockPanelUsersFilter.ResumeLayout(false);
            this.employeesFilterDockPanel.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SpeditorsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SpeditorsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSelectedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.btnCheckAll.Properties)).EndInit();
            this.destinatinFilterDockPanel.ResumeLayout(false);
            this.dockPanel2_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DestinationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dockPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.alertsMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraBars.BarButtonItem BtnRefill;
        private DevExpress.XtraBars.Alerter.AlertControl ac;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel employeesFilterDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.GridControl SpeditorsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView SpeditorsView;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeditorName;
        private DevExpress.XtraGrid.GridControl DestinationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DestinationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;
        private System.Windows.Forms.BindingSource speditorsBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IsSelectedEdit;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraEditors.PanelControl dockPanel;
        private DevExpress.XtraBars.BarButtonItem btnRegisterShipmentRequest;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnFilter1Active;
        private DevExpress.XtraBars.BarButtonItem btnFilter1Closed;
        private DevExpress.XtraBars.BarButtonItem btnShowHideUsersFilter;
        private DevExpress.XtraBars.BarButtonItem btnShowHideDestinationsFilter;
        private DevExpress.XtraBars.Docking.DockPanel destinatinFilterDockPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel2_Container;
        private System.Windows.Forms.BindingSource destinationsBindingSource;
        private DevExpress.XtraBars.BarButtonItem BtnFeSetup;
        private DevExpress.XtraBars.BarButtonItem btnAlert;
        private DevExpress.XtraBars.BarButtonItem BtnQuataZa;
        private DevExpress.XtraBars.BarButtonItem BtnHelp;
        private DevExpress.XtraBars.BarSubItem BtnUser;
        private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraBars.Docking.DockPanel dockPanelUsersFilter;
        private System.Windows.Forms.Timer SepsTimer;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.CheckEdit btnCheckAll;
        private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
        private DevExpress.XtraBars.PopupMenu alertsMenu;
        private DevExpress.XtraBars.BarButtonItem btnSstsAlerts;
        private DevExpress.XtraBars.BarEditItem filter1ClosedSettings;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox filter1ClosedSettingsRepository;
        private DevExpress.XtraBars.BarButtonItem btnShipmentSearch;
    }
}
