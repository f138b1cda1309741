namespace norrevik.NE.BrirenexManager {
  partial class NE_BrirenexManagerForm {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NE_BrirenexManagerForm));
      this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.btnNewShipment = new DevExpress.XtraBars.BarButtonItem();
      this.btnShipmentsRefill = new DevExpress.XtraBars.BarButtonItem();
      this.btnPlanerRefill = new DevExpress.XtraBars.BarButtonItem();
      this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
      this.backShipmentEdit = new DevExpress.XtraBars.BarEditItem();
      this.backShipmentEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.btnSearchShipments = new DevExpress.XtraBars.BarButtonItem();
      this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
      this.btnNewSstsTicket = new DevExpress.XtraBars.BarButtonItem();
      this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
      this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
      this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
      this.btnUser = new DevExpress.XtraBars.BarSubItem();
      this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
      this.btnExit = new DevExpress.XtraBars.BarButtonItem();
      this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddCourseOnLine1 = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddCourseOnLine2 = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddCourseOnLine3 = new DevExpress.XtraBars.BarButtonItem();
      this.btnSearchCourses = new DevExpress.XtraBars.BarButtonItem();
      this.backCoursesEdit = new DevExpress.XtraBars.BarEditItem();
      this.backCoursesEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.btnCousesRefill = new DevExpress.XtraBars.BarButtonItem();
      this.btnCancelShipmentMulty = new DevExpress.XtraBars.BarButtonItem();
      this.btnExecTsShipmentMulty = new DevExpress.XtraBars.BarButtonItem();
      this.beProfile = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.linesBS = new System.Windows.Forms.BindingSource(this.components);
      this.btnIssueBulkInvoice = new DevExpress.XtraBars.BarButtonItem();
      this.btnStartRemoteSupport = new DevExpress.XtraBars.BarButtonItem();
      this.btnCostMassFormExec = new DevExpress.XtraBars.BarButtonItem();
      this.btnIssueBulkInsurancePolicy = new DevExpress.XtraBars.BarButtonItem();
      this.btnArchive = new DevExpress.XtraBars.BarButtonItem();
      this.btnEDIFilter1 = new DevExpress.XtraBars.BarButtonItem();
      this.btnEDIFilter2 = new DevExpress.XtraBars.BarButtonItem();
      this.btnEDIFilter3 = new DevExpress.XtraBars.BarButtonItem();
      this.btnEDIFilter4 = new DevExpress.XtraBars.BarButtonItem();
      this.ediBackEdit = new DevExpress.XtraBars.BarEditItem();
      this.ediBackEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.btnEDIRefresh = new DevExpress.XtraBars.BarButtonItem();
      this.btnBulkPenaltyDocumentCreate = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddCCourseOnLine1 = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddCCourseOnLine2 = new DevExpress.XtraBars.BarButtonItem();
      this.btnAddCCourseOnLine3 = new DevExpress.XtraBars.BarButtonItem();
      this.labelVersion = new DevExpress.XtraBars.BarStaticItem();
      this.btnShipmentsFilter1 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnShipmentsFilter2 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnShipmentsFilter3 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnShipmentsFilter4 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnShipmentsFilter5 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.terminalsEdit = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemCheckedComboBoxEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
      this.terminalsBS = new System.Windows.Forms.BindingSource(this.components);
      this.planningDestinationsEdit = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemCheckedComboBoxEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
      this.planningDestinationsBS = new System.Windows.Forms.BindingSource(this.components);
      this.btnCoursesFilter1 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnCoursesFilter2 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnCoursesFilter3 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnCoursesFilter4 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.btnCoursesFilter5 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.ediProfiles = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemLookUpEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.ediBS = new System.Windows.Forms.BindingSource(this.components);
      this.btnCoursesFilter6 = new DevExpress.XtraBars.BarToggleSwitchItem();
      this.planningFilter1Edit = new DevExpress.XtraBars.BarEditItem();
      this.repositoryItemCheckedComboBoxEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit();
      this.statusBS = new System.Windows.Forms.BindingSource(this.components);
      this.btnBelvazoBillPrint = new DevExpress.XtraBars.BarButtonItem();
      this.btnFixShipmentRequestDataMulty = new DevExpress.XtraBars.BarButtonItem();
      this.ShipmentsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.shipmentMultyActionPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.CoursePlannerPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.CoursesPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.EDIPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.EDI2PageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.repositoryItemTextEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit6 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit7 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit8 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit9 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit10 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemTextEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
      this.repositoryItemCheckEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemCheckEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemCheckEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemCheckEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.repositoryItemCheckEdit5 = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
      this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
      this.startup = new System.Windows.Forms.Timer(this.components);
      this.adminAutoOff = new System.Windows.Forms.Timer(this.components);
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.backShipmentEditRepository)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.backCoursesEditRepository)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.linesBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ediBackEditRepository)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.terminalsBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.planningDestinationsBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.ediBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.statusBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ribbon
      // 
      this.ribbon.AutoSizeItems = true;
      this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
      this.ribbon.ExpandCollapseItem.Id = 0;
      this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnNewShipment,
            this.btnShipmentsRefill,
            this.btnPlanerRefill,
            this.labelWhoAmI,
            this.backShipmentEdit,
            this.btnSearchShipments,
            this.btnFeSetup,
            this.btnNewSstsTicket,
            this.btnAlert,
            this.btnQuataZa,
            this.btnHelp,
            this.btnUser,
            this.btnUserChangePassword,
            this.btnExit,
            this.btnExecAdminMode,
            this.btnAddCourseOnLine1,
            this.btnAddCourseOnLine2,
            this.btnAddCourseOnLine3,
            this.btnSearchCourses,
            this.backCoursesEdit,
            this.btnCousesRefill,
            this.btnCancelShipmentMulty,
            this.btnExecTsShipmentMulty,
            this.beProfile,
            this.btnIssueBulkInvoice,
            this.btnStartRemoteSupport,
            this.btnCostMassFormExec,
            this.btnIssueBulkInsurancePolicy,
            this.btnArchive,
            this.btnEDIFilter1,
            this.btnEDIFilter2,
            this.btnEDIFilter3,
            this.btnEDIFilter4,
            this.ediBackEdit,
            this.btnEDIRefresh,
            this.btnBulkPenaltyDocumentCreate,
            this.btnAddCCourseOnLine1,
            this.btnAddCCourseOnLine2,
            this.btnAddCCourseOnLine3,
            this.labelVersion,
            this.btnShipmentsFilter1,
            this.btnShipmentsFilter2,
            this.btnShipmentsFilter3,
            this.btnShipmentsFilter4,
            this.btnShipmentsFilter5,
            this.terminalsEdit,
            this.planningDestinationsEdit,
            this.btnCoursesFilter1,
            this.btnCoursesFilter2,
            this.btnCoursesFilter3,
            this.btnCoursesFilter4,
            this.btnCoursesFilter5,
            this.ediProfiles,
            this.btnCoursesFilter6,
            this.planningFilter1Edit,
            this.btnBelvazoBillPrint,
            this.btnFixShipmentRequestDataMulty});
      this.ribbon.Location = new System.Drawing.Point(0, 0);
      this.ribbon.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.ribbon.MaxItemId = 173;
      this.ribbon.Name = "ribbon";
      this.ribbon.OptionsMenuMinWidth = 385;
      this.ribbon.PageHeaderItemLinks.Add(this.beProfile);
      this.ribbon.PageHeaderItemLinks.Add(this.btnFeSetup);
      this.ribbon.PageHeaderItemLinks.Add(this.btnStartRemoteSupport);
      this.ribbon.PageHeaderItemLinks.Add(this.btnNewSstsTicket);
      this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
      this.ribbon.PageHeaderItemLinks.Add(this.btnQuataZa);
      this.ribbon.PageHeaderItemLinks.Add(this.btnHelp);
      this.ribbon.PageHeaderItemLinks.Add(this.btnUser);
      this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
      this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ShipmentsPage,
            this.CoursePlannerPage,
            this.CoursesPage,
            this.EDIPage});
      this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.backShipmentEditRepository,
            this.backCoursesEditRepository,
            this.repositoryItemComboBox1,
            this.repositoryItemLookUpEdit1,
            this.repositoryItemTextEdit1,
            this.repositoryItemTextEdit2,
            this.repositoryItemTextEdit3,
            this.repositoryItemTextEdit4,
            this.repositoryItemTextEdit5,
            this.repositoryItemTextEdit6,
            this.repositoryItemTextEdit7,
            this.repositoryItemTextEdit8,
            this.repositoryItemTextEdit9,
            this.repositoryItemTextEdit10,
            this.repositoryItemTextEdit11,
            this.repositoryItemTextEdit12,
            this.ediBackEditRepository,
            this.repositoryItemCheckEdit1,
            this.repositoryItemCheckEdit2,
            this.repositoryItemCheckEdit3,
            this.repositoryItemCheckEdit4,
            this.repositoryItemCheckEdit5,
            this.repositoryItemCheckedComboBoxEdit1,
            this.repositoryItemCheckedComboBoxEdit2,
            this.repositoryItemLookUpEdit2,
            this.repositoryItemCheckedComboBoxEdit3});
      this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
      this.ribbon.ShowToolbarCustomizeItem = false;
      this.ribbon.Size = new System.Drawing.Size(2348, 193);
      this.ribbon.StatusBar = this.ribbonStatusBar;
      this.ribbon.Toolbar.ShowCustomizeItem = false;
      this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
      this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
      // 
      // btnNewShipment
      // 
      this.btnNewShipment.Caption = "Нова пратка";
      this.btnNewShipment.Id = 59;
      this.btnNewShipment.ImageOptions.LargeImage = Images.Plus_48;
      this.btnNewShipment.Name = "btnNewShipment";
      this.btnNewShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewShipment_ItemClick);
      // 
      // btnShipmentsRefill
      // 
      this.btnShipmentsRefill.Caption = "Опресняване";
      this.btnShipmentsRefill.Id = 62;
      this.btnShipmentsRefill.ImageOptions.LargeImage = Images.Refresh_52;
      this.btnShipmentsRefill.Name = "btnShipmentsRefill";
      this.btnShipmentsRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsRefill_ItemClick);
      // 
      // btnPlanerRefill
      // 
      this.btnPlanerRefill.Caption = "Опресняване";
      this.btnPlanerRefill.Id = 63;
      this.btnPlanerRefill.ImageOptions.LargeImage = Images.Refresh_52;
      this.btnPlanerRefill.Name = "btnPlanerRefill";
      this.btnPlanerRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPlanerRefill_ItemClick);
      // 
      // labelWhoAmI
      // 
      this.labelWhoAmI.Caption = "...";
      this.labelWhoAmI.Id = 64;
      this.labelWhoAmI.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
      this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
      this.labelWhoAmI.Name = "labelWhoAmI";
      // 
      // backShipmentEdit
      // 
      this.backShipmentEdit.Caption = "Период назад";
      this.backShipmentEdit.Edit = this.backShipmentEditRepository;
      this.backShipmentEdit.EditWidth = 250;
      this.backShipmentEdit.Id = 66;
      this.backShipmentEdit.Name = "backShipmentEdit";
      this.backShipmentEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backShipmentEdit_HiddenEditor);
      // 
      // backShipmentEditRepository
      // 
      this.backShipmentEditRepository.AutoHeight = false;
      this.backShipmentEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.backShipmentEditRepository.Name = "backShipmentEditRepository";
      this.backShipmentEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // btnSearchShipments
      // 
      this.btnSearchShipments.Caption = "Търсене";
      this.btnSearchShipments.Id = 72;
      this.btnSearchShipments.ImageOptions.Image = Images.Search16;
      this.btnSearchShipments.ImageOptions.LargeImage = Images.Search50;
      this.btnSearchShipments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
      this.btnSearchShipments.Name = "btnSearchShipments";
      this.btnSearchShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchShipments_ItemClick);
      // 
      // btnFeSetup
      // 
      this.btnFeSetup.Caption = "Предпочитания";
      this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnFeSetup.Id = 73;
      this.btnFeSetup.ImageOptions.Image = Images.Support_52;
      this.btnFeSetup.Name = "btnFeSetup";
      // 
      // btnNewSstsTicket
      // 
      this.btnNewSstsTicket.Caption = "Съобщаване на проблем";
      this.btnNewSstsTicket.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnNewSstsTicket.Enabled = false;
      this.btnNewSstsTicket.Id = 74;
      this.btnNewSstsTicket.ImageOptions.Image = Images.FireElementBlack;
      this.btnNewSstsTicket.Name = "btnNewSstsTicket";
      // 
      // btnAlert
      // 
      this.btnAlert.Caption = "Съобщения";
      this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnAlert.Enabled = false;
      this.btnAlert.Id = 75;
      this.btnAlert.ImageOptions.Image = Images.BellBlackContur;
      this.btnAlert.Name = "btnAlert";
      // 
      // btnQuataZa
      // 
      this.btnQuataZa.Caption = "Настройки";
      this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnQuataZa.Id = 76;
      this.btnQuataZa.ImageOptions.Image = Images.Settings_50;
      this.btnQuataZa.Name = "btnQuataZa";
      // 
      // btnHelp
      // 
      this.btnHelp.Caption = "Помощ";
      this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnHelp.Enabled = false;
      this.btnHelp.Id = 79;
      this.btnHelp.ImageOptions.Image = Images.Help_48;
      this.btnHelp.Name = "btnHelp";
      // 
      // btnUser
      // 
      this.btnUser.Caption = "Потребителски профил";
      this.btnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnUser.Id = 80;
      this.btnUser.ImageOptions.Image = Images.User;
      this.btnUser.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUserChangePassword),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExit, true)});
      this.btnUser.Name = "btnUser";
      // 
      // btnUserChangePassword
      // 
      this.btnUserChangePassword.Caption = "Смяна на паролата";
      this.btnUserChangePassword.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnUserChangePassword.Enabled = false;
      this.btnUserChangePassword.Id = 81;
      this.btnUserChangePassword.Name = "btnUserChangePassword";
      // 
      // btnExit
      // 
      this.btnExit.Caption = "Изход";
      this.btnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnExit.Id = 83;
      this.btnExit.Name = "btnExit";
      // 
      // btnExecAdminMode
      // 
      this.btnExecAdminMode.Caption = "Административен режим";
      this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnExecAdminMode.Id = 84;
      this.btnExecAdminMode.ImageOptions.Image = Images.Admin2;
      this.btnExecAdminMode.Name = "btnExecAdminMode";
      // 
      // btnAddCourseOnLine1
      // 
      this.btnAddCourseOnLine1.Caption = "Нов курс на 1";
      this.btnAddCourseOnLine1.Id = 85;
      this.btnAddCourseOnLine1.ImageOptions.LargeImage = Images.Digit1P_48;
      this.btnAddCourseOnLine1.Name = "btnAddCourseOnLine1";
      this.btnAddCourseOnLine1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseOnLine1_ItemClick);
      // 
      // btnAddCourseOnLine2
      // 
      this.btnAddCourseOnLine2.Caption = "Нов курс на 2";
      this.btnAddCourseOnLine2.Id = 86;
      this.btnAddCourseOnLine2.ImageOptions.LargeImage = Images.Digit2P_48;
      this.btnAddCourseOnLine2.Name = "btnAddCourseOnLine2";
      this.btnAddCourseOnLine2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseOnLine2_ItemClick);
      // 
      // btnAddCourseOnLine3
      // 
      this.btnAddCourseOnLine3.Caption = "Нов курс на 3";
      this.btnAddCourseOnLine3.Id = 87;
      this.btnAddCourseOnLine3.ImageOptions.LargeImage = Images.Digit3P_48;
      this.btnAddCourseOnLine3.Name = "btnAddCourseOnLine3";
      this.btnAddCourseOnLine3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseOnLine3_ItemClick);
      // 
      // btnSearchCourses
      // 
      this.btnSearchCourses.Caption = "Търсене";
      this.btnSearchCourses.Id = 93;
      this.btnSearchCourses.ImageOptions.LargeImage = Images.Search50;
      this.btnSearchCourses.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
      this.btnSearchCourses.Name = "btnSearchCourses";
      this.btnSearchCourses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchCourses_ItemClick);
      // 
      // backCoursesEdit
      // 
      this.backCoursesEdit.Caption = "Период назад";
      this.backCoursesEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.backCoursesEdit.Edit = this.backCoursesEditRepository;
      this.backCoursesEdit.EditWidth = 250;
      this.backCoursesEdit.Id = 94;
      this.backCoursesEdit.Name = "backCoursesEdit";
      this.backCoursesEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backCoursesEdit_HiddenEditor);
      // 
      // backCoursesEditRepository
      // 
      this.backCoursesEditRepository.AutoHeight = false;
      this.backCoursesEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.backCoursesEditRepository.Name = "backCoursesEditRepository";
      this.backCoursesEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // btnCousesRefill
      // 
      this.btnCousesRefill.Caption = "Опресняване";
      this.btnCousesRefill.Id = 95;
      this.btnCousesRefill.ImageOptions.LargeImage = Images.Refresh_52;
      this.btnCousesRefill.Name = "btnCousesRefill";
      this.btnCousesRefill.DefaultDropDownLinkChanged += new DevExpress.XtraBars.DefaultDropDownLinkChangedEventHandler(this.btnCoursesFilter1_CheckedChanged);
      this.btnCousesRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCousesRefill_ItemClick);
      // 
      // btnCancelShipmentMulty
      // 
      this.btnCancelShipmentMulty.Caption = "Анулиране";
      this.btnCancelShipmentMulty.Id = 96;
      this.btnCancelShipmentMulty.ImageOptions.Image = Images.Cancel16;
      this.btnCancelShipmentMulty.Name = "btnCancelShipmentMulty";
      // 
      // btnExecTsShipmentMulty
      // 
      this.btnExecTsShipmentMulty.Caption = "График";
      this.btnExecTsShipmentMulty.Id = 99;
      this.btnExecTsShipmentMulty.ImageOptions.Image = Images.schedule16;
      this.btnExecTsShipmentMulty.Name = "btnExecTsShipmentMulty";
      // 
      // beProfile
      // 
      this.beProfile.Caption = "Профил";
      this.beProfile.Edit = this.repositoryItemLookUpEdit1;
      this.beProfile.EditWidth = 250;
      this.beProfile.Id = 101;
      this.beProfile.Name = "beProfile";
      this.beProfile.EditValueChanged += new System.EventHandler(this.beProfile_EditValueChanged);
      // 
      // repositoryItemLookUpEdit1
      // 
      this.repositoryItemLookUpEdit1.AutoHeight = false;
      this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("LineName", "Профил", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.repositoryItemLookUpEdit1.DataSource = this.linesBS;
      this.repositoryItemLookUpEdit1.DisplayMember = "LineName";
      this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
      this.repositoryItemLookUpEdit1.NullText = " ";
      this.repositoryItemLookUpEdit1.PopupFormMinSize = new System.Drawing.Size(0, 300);
      this.repositoryItemLookUpEdit1.ShowHeader = false;
      // 
      // linesBS
      // 
      this.linesBS.DataSource = typeof(enolasoapclient.AldedorSvc.NE_McoBrirenexLine);
      // 
      // btnIssueBulkInvoice
      // 
      this.btnIssueBulkInvoice.Caption = "Фактуриране";
      this.btnIssueBulkInvoice.Id = 107;
      this.btnIssueBulkInvoice.ImageOptions.LargeImage = Images.invoice_64;
      this.btnIssueBulkInvoice.Name = "btnIssueBulkInvoice";
      this.btnIssueBulkInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIssueBulkInvoice_ItemClick);
      // 
      // btnStartRemoteSupport
      // 
      this.btnStartRemoteSupport.Caption = "Отдалечена поддръжка";
      this.btnStartRemoteSupport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnStartRemoteSupport.Id = 125;
      this.btnStartRemoteSupport.ImageOptions.Image = Images.anydesk_16;
      this.btnStartRemoteSupport.Name = "btnStartRemoteSupport";
      // 
      // btnCostMassFormExec
      // 
      this.btnCostMassFormExec.Caption = "Закриване на разходи";
      this.btnCostMassFormExec.Id = 126;
      this.btnCostMassFormExec.ImageOptions.LargeImage = Images.index_48;
      this.btnCostMassFormExec.Name = "btnCostMassFormExec";
      this.btnCostMassFormExec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostMassFormExec_ItemClick);
      // 
      // btnIssueBulkInsurancePolicy
      // 
      this.btnIssueBulkInsurancePolicy.Caption = "Застрахователна сметка";
      this.btnIssueBulkInsurancePolicy.Id = 127;
      this.btnIssueBulkInsurancePolicy.ImageOptions.LargeImage = Images.checkFileBrirenex50;
      this.btnIssueBulkInsurancePolicy.Name = "btnIssueBulkInsurancePolicy";
      this.btnIssueBulkInsurancePolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIssueBulkInsurancePolicy_ItemClick);
      // 
      // btnArchive
      // 
      this.btnArchive.Caption = "Архивиране на документи";
      this.btnArchive.Id = 128;
      this.btnArchive.ImageOptions.LargeImage = Images.archive_folder_32;
      this.btnArchive.Name = "btnArchive";
      this.btnArchive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchive_ItemClick);
      // 
      // btnEDIFilter1
      // 
      this.btnEDIFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnEDIFilter1.Caption = "Неимпортирани (неекспортирани)";
      this.btnEDIFilter1.Down = true;
      this.btnEDIFilter1.GroupIndex = 70001;
      this.btnEDIFilter1.Id = 131;
      this.btnEDIFilter1.ImageOptions.LargeImage = Images.Filled_Filter_48;
      this.btnEDIFilter1.Name = "btnEDIFilter1";
      this.btnEDIFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter1_ItemClick);
      // 
      // btnEDIFilter2
      // 
      this.btnEDIFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnEDIFilter2.Caption = "Импортирани (експортирани)";
      this.btnEDIFilter2.GroupIndex = 70001;
      this.btnEDIFilter2.Id = 132;
      this.btnEDIFilter2.ImageOptions.LargeImage = Images.Filled_Filter_48;
      this.btnEDIFilter2.Name = "btnEDIFilter2";
      this.btnEDIFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter2_ItemClick);
      // 
      // btnEDIFilter3
      // 
      this.btnEDIFilter3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnEDIFilter3.Caption = "Обработени";
      this.btnEDIFilter3.GroupIndex = 70001;
      this.btnEDIFilter3.Id = 133;
      this.btnEDIFilter3.ImageOptions.LargeImage = Images.Filled_Filter_48;
      this.btnEDIFilter3.Name = "btnEDIFilter3";
      this.btnEDIFilter3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter3_ItemClick);
      // 
      // btnEDIFilter4
      // 
      this.btnEDIFilter4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnEDIFilter4.Caption = "Анулирани";
      this.btnEDIFilter4.GroupIndex = 70001;
      this.btnEDIFilter4.Id = 134;
      this.btnEDIFilter4.ImageOptions.LargeImage = Images.Filled_Filter_48;
      this.btnEDIFilter4.Name = "btnEDIFilter4";
      this.btnEDIFilter4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter4_ItemClick);
      // 
      // ediBackEdit
      // 
      this.ediBackEdit.Caption = "Период назад";
      this.ediBackEdit.Edit = this.ediBackEditRepository;
      this.ediBackEdit.EditWidth = 200;
      this.ediBackEdit.Id = 135;
      this.ediBackEdit.Name = "ediBackEdit";
      this.ediBackEdit.EditValueChanged += new System.EventHandler(this.ediBackEdit_EditValueChanged);
      // 
      // ediBackEditRepository
      // 
      this.ediBackEditRepository.AutoHeight = false;
      this.ediBackEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.ediBackEditRepository.Name = "ediBackEditRepository";
      this.ediBackEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      // 
      // btnEDIRefresh
      // 
      this.btnEDIRefresh.Caption = "Опресняване";
      this.btnEDIRefresh.Id = 136;
      this.btnEDIRefresh.ImageOptions.LargeImage = Images.Refresh_52;
      this.btnEDIRefresh.Name = "btnEDIRefresh";
      this.btnEDIRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIRefresh_ItemClick);
      // 
      // btnBulkPenaltyDocumentCreate
      // 
      this.btnBulkPenaltyDocumentCreate.Caption = "Документ за неустойка";
      this.btnBulkPenaltyDocumentCreate.Id = 144;
      this.btnBulkPenaltyDocumentCreate.ImageOptions.LargeImage = Images.checkFileBrirenex50;
      this.btnBulkPenaltyDocumentCreate.Name = "btnBulkPenaltyDocumentCreate";
      this.btnBulkPenaltyDocumentCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      // 
      // btnAddCCourseOnLine1
      // 
      this.btnAddCCourseOnLine1.Caption = "Нов КРЪГОВ на 1";
      this.btnAddCCourseOnLine1.Id = 145;
      this.btnAddCCourseOnLine1.ImageOptions.LargeImage = Images.Digit1P_48;
      this.btnAddCCourseOnLine1.Name = "btnAddCCourseOnLine1";
      this.btnAddCCourseOnLine1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCCourseOnLine1_ItemClick);
      // 
      // btnAddCCourseOnLine2
      // 
      this.btnAddCCourseOnLine2.Caption = "Нов КРЪГОВ на 2";
      this.btnAddCCourseOnLine2.Id = 146;
      this.btnAddCCourseOnLine2.ImageOptions.LargeImage = Images.Digit2P_48;
      this.btnAddCCourseOnLine2.Name = "btnAddCCourseOnLine2";
      this.btnAddCCourseOnLine2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCCourseOnLine2_ItemClick);
      // 
      // btnAddCCourseOnLine3
      // 
      this.btnAddCCourseOnLine3.Caption = "Нов КРЪГОВ на 3";
      this.btnAddCCourseOnLine3.Id = 147;
      this.btnAddCCourseOnLine3.ImageOptions.LargeImage = Images.Digit3P_48;
      this.btnAddCCourseOnLine3.Name = "btnAddCCourseOnLine3";
      this.btnAddCCourseOnLine3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCCourseOnLine3_ItemClick);
      // 
      // labelVersion
      // 
      this.labelVersion.Alignment = DevExpress.XtraBars.BarItemLinkAlignment.Right;
      this.labelVersion.Caption = "BRIRENEX manager NE";
      this.labelVersion.Id = 148;
      this.labelVersion.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.labelVersion.ItemAppearance.Normal.Options.UseFont = true;
      this.labelVersion.Name = "labelVersion";
      // 
      // btnShipmentsFilter1
      // 
      this.btnShipmentsFilter1.BindableChecked = true;
      this.btnShipmentsFilter1.Caption = "Нови";
      this.btnShipmentsFilter1.Checked = true;
      this.btnShipmentsFilter1.Id = 155;
      this.btnShipmentsFilter1.Name = "btnShipmentsFilter1";
      this.btnShipmentsFilter1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter1_CheckedChanged);
      // 
      // btnShipmentsFilter2
      // 
      this.btnShipmentsFilter2.BindableChecked = true;
      this.btnShipmentsFilter2.Caption = "Пътуващи";
      this.btnShipmentsFilter2.Checked = true;
      this.btnShipmentsFilter2.Id = 156;
      this.btnShipmentsFilter2.Name = "btnShipmentsFilter2";
      this.btnShipmentsFilter2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter2_CheckedChanged);
      // 
      // btnShipmentsFilter3
      // 
      this.btnShipmentsFilter3.Caption = "Пристигнали";
      this.btnShipmentsFilter3.Id = 157;
      this.btnShipmentsFilter3.Name = "btnShipmentsFilter3";
      this.btnShipmentsFilter3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter3_CheckedChanged);
      // 
      // btnShipmentsFilter4
      // 
      this.btnShipmentsFilter4.Caption = "Архивирани";
      this.btnShipmentsFilter4.Id = 158;
      this.btnShipmentsFilter4.Name = "btnShipmentsFilter4";
      this.btnShipmentsFilter4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter4_CheckedChanged);
      // 
      // btnShipmentsFilter5
      // 
      this.btnShipmentsFilter5.Caption = "Анулирани";
      this.btnShipmentsFilter5.Id = 159;
      this.btnShipmentsFilter5.Name = "btnShipmentsFilter5";
      this.btnShipmentsFilter5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter5_CheckedChanged);
      // 
      // terminalsEdit
      // 
      this.terminalsEdit.Caption = "Терминали";
      this.terminalsEdit.Edit = this.repositoryItemCheckedComboBoxEdit1;
      this.terminalsEdit.EditWidth = 250;
      this.terminalsEdit.Id = 161;
      this.terminalsEdit.Name = "terminalsEdit";
      this.terminalsEdit.EditValueChanged += new System.EventHandler(this.terminalsEdit_EditValueChanged);
      // 
      // repositoryItemCheckedComboBoxEdit1
      // 
      this.repositoryItemCheckedComboBoxEdit1.AutoHeight = false;
      this.repositoryItemCheckedComboBoxEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemCheckedComboBoxEdit1.DataSource = this.terminalsBS;
      this.repositoryItemCheckedComboBoxEdit1.DisplayMember = "SelectorText";
      this.repositoryItemCheckedComboBoxEdit1.Name = "repositoryItemCheckedComboBoxEdit1";
      this.repositoryItemCheckedComboBoxEdit1.ValueMember = "Tag1";
      // 
      // terminalsBS
      // 
      this.terminalsBS.DataMember = "SelectorsInfo";
      this.terminalsBS.DataSource = this.linesBS;
      // 
      // planningDestinationsEdit
      // 
      this.planningDestinationsEdit.Caption = "Дестинации";
      this.planningDestinationsEdit.Edit = this.repositoryItemCheckedComboBoxEdit2;
      this.planningDestinationsEdit.EditWidth = 250;
      this.planningDestinationsEdit.Id = 162;
      this.planningDestinationsEdit.Name = "planningDestinationsEdit";
      this.planningDestinationsEdit.EditValueChanged += new System.EventHandler(this.planningDestinationsEdit_EditValueChanged);
      // 
      // repositoryItemCheckedComboBoxEdit2
      // 
      this.repositoryItemCheckedComboBoxEdit2.AutoHeight = false;
      this.repositoryItemCheckedComboBoxEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemCheckedComboBoxEdit2.DataSource = this.planningDestinationsBS;
      this.repositoryItemCheckedComboBoxEdit2.DisplayMember = "SelectorText";
      this.repositoryItemCheckedComboBoxEdit2.Name = "repositoryItemCheckedComboBoxEdit2";
      this.repositoryItemCheckedComboBoxEdit2.ValueMember = "Tag1";
      // 
      // planningDestinationsBS
      // 
      this.planningDestinationsBS.DataMember = "SelectorsInfo";
      this.planningDestinationsBS.DataSource = this.linesBS;
      // 
      // btnCoursesFilter1
      // 
      this.btnCoursesFilter1.BindableChecked = true;
      this.btnCoursesFilter1.Caption = "Нови";
      this.btnCoursesFilter1.Checked = true;
      this.btnCoursesFilter1.Id = 163;
      this.btnCoursesFilter1.Name = "btnCoursesFilter1";
      this.btnCoursesFilter1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesFilter1_CheckedChanged);
      // 
      // btnCoursesFilter2
      // 
      this.btnCoursesFilter2.BindableChecked = true;
      this.btnCoursesFilter2.Caption = "Пътуващи";
      this.btnCoursesFilter2.Checked = true;
      this.btnCoursesFilter2.Id = 164;
      this.btnCoursesFilter2.Name = "btnCoursesFilter2";
      this.btnCoursesFilter2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesFilter1_CheckedChanged);
      // 
      // btnCoursesFilter3
      // 
      this.btnCoursesFilter3.Caption = "Пристигнали";
      this.btnCoursesFilter3.Id = 165;
      this.btnCoursesFilter3.Name = "btnCoursesFilter3";
      this.btnCoursesFilter3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesFilter1_CheckedChanged);
      // 
      // btnCoursesFilter4
      // 
      this.btnCoursesFilter4.Caption = "Архивирани";
      this.btnCoursesFilter4.Id = 166;
      this.btnCoursesFilter4.Name = "btnCoursesFilter4";
      this.btnCoursesFilter4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesFilter1_CheckedChanged);
      // 
      // btnCoursesFilter5
      // 
      this.btnCoursesFilter5.Caption = "Анулирани";
      this.btnCoursesFilter5.Id = 167;
      this.btnCoursesFilter5.Name = "btnCoursesFilter5";
      this.btnCoursesFilter5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesFilter1_CheckedChanged);
      // 
      // ediProfiles
      // 
      this.ediProfiles.Caption = "Партньори";
      this.ediProfiles.Edit = this.repositoryItemLookUpEdit2;
      this.ediProfiles.EditWidth = 200;
      this.ediProfiles.Id = 168;
      this.ediProfiles.Name = "ediProfiles";
      this.ediProfiles.EditValueChanged += new System.EventHandler(this.ediProfiles_EditValueChanged);
      // 
      // repositoryItemLookUpEdit2
      // 
      this.repositoryItemLookUpEdit2.AutoHeight = false;
      this.repositoryItemLookUpEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemLookUpEdit2.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("EDIPeer.Name", " ", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.repositoryItemLookUpEdit2.DataSource = this.ediBS;
      this.repositoryItemLookUpEdit2.DisplayMember = "EDIPeer.Name";
      this.repositoryItemLookUpEdit2.Name = "repositoryItemLookUpEdit2";
      this.repositoryItemLookUpEdit2.NullText = " ";
      this.repositoryItemLookUpEdit2.ShowHeader = false;
      // 
      // ediBS
      // 
      this.ediBS.DataSource = typeof(enolasoapclient.AldedorSvc.EDIProfile);
      // 
      // btnCoursesFilter6
      // 
      this.btnCoursesFilter6.Caption = "Фин. приключване";
      this.btnCoursesFilter6.Id = 169;
      this.btnCoursesFilter6.Name = "btnCoursesFilter6";
      this.btnCoursesFilter6.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesFilter1_CheckedChanged);
      // 
      // planningFilter1Edit
      // 
      this.planningFilter1Edit.Caption = "Статус";
      this.planningFilter1Edit.Edit = this.repositoryItemCheckedComboBoxEdit3;
      this.planningFilter1Edit.EditWidth = 250;
      this.planningFilter1Edit.Id = 170;
      this.planningFilter1Edit.Name = "planningFilter1Edit";
      this.planningFilter1Edit.EditValueChanged += new System.EventHandler(this.planningFilter1Edit_EditValueChanged);
      // 
      // repositoryItemCheckedComboBoxEdit3
      // 
      this.repositoryItemCheckedComboBoxEdit3.AutoHeight = false;
      this.repositoryItemCheckedComboBoxEdit3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemCheckedComboBoxEdit3.DataSource = this.statusBS;
      this.repositoryItemCheckedComboBoxEdit3.DisplayMember = "SelectorText";
      this.repositoryItemCheckedComboBoxEdit3.Name = "repositoryItemCheckedComboBoxEdit3";
      this.repositoryItemCheckedComboBoxEdit3.ValueMember = "Tag1";
      // 
      // statusBS
      // 
      this.statusBS.DataMember = "SelectorsInfo";
      this.statusBS.DataSource = this.linesBS;
      // 
      // btnBelvazoBillPrint
      // 
      this.btnBelvazoBillPrint.Caption = "Товарителници BELMELOR";
      this.btnBelvazoBillPrint.Id = 171;
      this.btnBelvazoBillPrint.Name = "btnBelvazoBillPrint";
      this.btnBelvazoBillPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBelvazoBillPrint_ItemClick);
      // 
      // btnFixShipmentRequestDataMulty
      // 
      this.btnFixShipmentRequestDataMulty.Caption = "Потвърждаване на заявки";
      this.btnFixShipmentRequestDataMulty.Id = 172;
      this.btnFixShipmentRequestDataMulty.ImageOptions.Image = Images.checked116;
      this.btnFixShipmentRequestDataMulty.Name = "btnFixShipmentRequestDataMulty";
      this.btnFixShipmentRequestDataMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixShipmentRequestDataMulty_ItemClick);
      // 
      // ShipmentsPage
      // 
      this.ShipmentsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.shipmentMultyActionPageGroup,
            this.ribbonPageGroup1,
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup10});
      this.ShipmentsPage.Name = "ShipmentsPage";
      this.ShipmentsPage.Text = "Пратки";
      // 
      // ribbonPageGroup2
      // 
      this.ribbonPageGroup2.ItemLinks.Add(this.btnNewShipment);
      this.ribbonPageGroup2.ItemLinks.Add(this.btnSearchShipments);
      this.ribbonPageGroup2.Name = "ribbonPageGroup2";
      this.ribbonPageGroup2.Text = "Действия";
      // 
      // shipmentMultyActionPageGroup
      // 
      this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnCancelShipmentMulty);
      this.shipmentMultyActionPageGroup.Name = "shipmentMultyActionPageGroup";
      this.shipmentMultyActionPageGroup.Text = "Множествени действия";
      // 
      // ribbonPageGroup1
      // 
      this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsFilter1);
      this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsFilter2);
      this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsFilter3);
      this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsFilter4);
      this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsFilter5);
      this.ribbonPageGroup1.ItemLinks.Add(this.terminalsEdit, true);
      this.ribbonPageGroup1.ItemLinks.Add(this.backShipmentEdit);
      this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsRefill, true);
      this.ribbonPageGroup1.Name = "ribbonPageGroup1";
      this.ribbonPageGroup1.Text = "Изглед";
      // 
      // ribbonPageGroup5
      // 
      this.ribbonPageGroup5.ItemLinks.Add(this.btnIssueBulkInvoice);
      this.ribbonPageGroup5.ItemLinks.Add(this.btnCostMassFormExec);
      this.ribbonPageGroup5.ItemLinks.Add(this.btnIssueBulkInsurancePolicy);
      this.ribbonPageGroup5.ItemLinks.Add(this.btnBulkPenaltyDocumentCreate);
      this.ribbonPageGroup5.Name = "ribbonPageGroup5";
      this.ribbonPageGroup5.Text = "Финанси";
      // 
      // ribbonPageGroup6
      // 
      this.ribbonPageGroup6.ItemLinks.Add(this.btnArchive);
      this.ribbonPageGroup6.Name = "ribbonPageGroup6";
      this.ribbonPageGroup6.Text = "Документи";
      // 
      // ribbonPageGroup10
      // 
      this.ribbonPageGroup10.ItemLinks.Add(this.btnBelvazoBillPrint);
      this.ribbonPageGroup10.ItemLinks.Add(this.btnFixShipmentRequestDataMulty);
      this.ribbonPageGroup10.Name = "ribbonPageGroup10";
      this.ribbonPageGroup10.Text = "Множествени действия";
      // 
      // CoursePlannerPage
      // 
      this.CoursePlannerPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup3,
            this.ribbonPageGroup7});
      this.CoursePlannerPage.Name = "CoursePlannerPage";
      this.CoursePlannerPage.Text = "Планиране на курсове";
      // 
      // ribbonPageGroup3
      // 
      this.ribbonPageGroup3.ItemLinks.Add(this.btnAddCourseOnLine1);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnAddCourseOnLine2);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnAddCourseOnLine3);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnAddCCourseOnLine1, true);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnAddCCourseOnLine2);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnAddCCourseOnLine3);
      this.ribbonPageGroup3.Name = "ribbonPageGroup3";
      this.ribbonPageGroup3.Text = "Действия";
      // 
      // ribbonPageGroup7
      // 
      this.ribbonPageGroup7.ItemLinks.Add(this.planningDestinationsEdit);
      this.ribbonPageGroup7.ItemLinks.Add(this.planningFilter1Edit);
      this.ribbonPageGroup7.ItemLinks.Add(this.btnPlanerRefill, true);
      this.ribbonPageGroup7.Name = "ribbonPageGroup7";
      this.ribbonPageGroup7.Text = "Изглед";
      // 
      // CoursesPage
      // 
      this.CoursesPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4,
            this.ribbonPageGroup8});
      this.CoursesPage.Name = "CoursesPage";
      this.CoursesPage.Text = "Курсове";
      // 
      // ribbonPageGroup4
      // 
      this.ribbonPageGroup4.ItemLinks.Add(this.btnSearchCourses);
      this.ribbonPageGroup4.Name = "ribbonPageGroup4";
      this.ribbonPageGroup4.Text = "Действия";
      // 
      // ribbonPageGroup8
      // 
      this.ribbonPageGroup8.ItemLinks.Add(this.btnCoursesFilter1);
      this.ribbonPageGroup8.ItemLinks.Add(this.btnCoursesFilter2);
      this.ribbonPageGroup8.ItemLinks.Add(this.btnCoursesFilter3);
      this.ribbonPageGroup8.ItemLinks.Add(this.btnCoursesFilter6);
      this.ribbonPageGroup8.ItemLinks.Add(this.btnCoursesFilter4);
      this.ribbonPageGroup8.ItemLinks.Add(this.btnCoursesFilter5);
      this.ribbonPageGroup8.ItemLinks.Add(this.backCoursesEdit, true);
      this.ribbonPageGroup8.ItemLinks.Add(this.btnCousesRefill, true);
      this.ribbonPageGroup8.Name = "ribbonPageGroup8";
      this.ribbonPageGroup8.Text = "Изглед";
      // 
      // EDIPage
      // 
      this.EDIPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.EDI2PageGroup,
            this.ribbonPageGroup9});
      this.EDIPage.Name = "EDIPage";
      this.EDIPage.Text = "EDI";
      // 
      // EDI2PageGroup
      // 
      this.EDI2PageGroup.ItemLinks.Add(this.btnEDIFilter1);
      this.EDI2PageGroup.ItemLinks.Add(this.btnEDIFilter2);
      this.EDI2PageGroup.ItemLinks.Add(this.btnEDIFilter3);
      this.EDI2PageGroup.ItemLinks.Add(this.btnEDIFilter4);
      this.EDI2PageGroup.ItemLinks.Add(this.ediBackEdit);
      this.EDI2PageGroup.ItemLinks.Add(this.btnEDIRefresh, true);
      this.EDI2PageGroup.Name = "EDI2PageGroup";
      this.EDI2PageGroup.Text = "Филтри";
      // 
      // ribbonPageGroup9
      // 
      this.ribbonPageGroup9.ItemLinks.Add(this.ediProfiles);
      this.ribbonPageGroup9.Name = "ribbonPageGroup9";
      // 
      // repositoryItemComboBox1
      // 
      this.repositoryItemComboBox1.AutoHeight = false;
      this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
      // 
      // repositoryItemTextEdit1
      // 
      this.repositoryItemTextEdit1.AutoHeight = false;
      this.repositoryItemTextEdit1.Name = "repositoryItemTextEdit1";
      this.repositoryItemTextEdit1.ReadOnly = true;
      // 
      // repositoryItemTextEdit2
      // 
      this.repositoryItemTextEdit2.AutoHeight = false;
      this.repositoryItemTextEdit2.Name = "repositoryItemTextEdit2";
      this.repositoryItemTextEdit2.ReadOnly = true;
      // 
      // repositoryItemTextEdit3
      // 
      this.repositoryItemTextEdit3.AutoHeight = false;
      this.repositoryItemTextEdit3.Name = "repositoryItemTextEdit3";
      this.repositoryItemTextEdit3.ReadOnly = true;
      // 
      // repositoryItemTextEdit4
      // 
      this.repositoryItemTextEdit4.AutoHeight = false;
      this.repositoryItemTextEdit4.Name = "repositoryItemTextEdit4";
      this.repositoryItemTextEdit4.ReadOnly = true;
      // 
      // repositoryItemTextEdit5
      // 
      this.repositoryItemTextEdit5.AutoHeight = false;
      this.repositoryItemTextEdit5.Name = "repositoryItemTextEdit5";
      this.repositoryItemTextEdit5.ReadOnly = true;
      // 
      // repositoryItemTextEdit6
      // 
      this.repositoryItemTextEdit6.AutoHeight = false;
      this.repositoryItemTextEdit6.Name = "repositoryItemTextEdit6";
      this.repositoryItemTextEdit6.ReadOnly = true;
      // 
      // repositoryItemTextEdit7
      // 
      this.repositoryItemTextEdit7.AutoHeight = false;
      this.repositoryItemTextEdit7.Name = "repositoryItemTextEdit7";
      this.repositoryItemTextEdit7.ReadOnly = true;
      // 
      // repositoryItemTextEdit8
      // 
      this.repositoryItemTextEdit8.AutoHeight = false;
      this.repositoryItemTextEdit8.Name = "repositoryItemTextEdit8";
      this.repositoryItemTextEdit8.ReadOnly = true;
      // 
      // repositoryItemTextEdit9
      // 
      this.repositoryItemTextEdit9.AutoHeight = false;
      this.repositoryItemTextEdit9.Name = "repositoryItemTextEdit9";
      this.repositoryItemTextEdit9.ReadOnly = true;
      // 
      // repositoryItemTextEdit10
      // 
      this.repositoryItemTextEdit10.AutoHeight = false;
      this.repositoryItemTextEdit10.Name = "repositoryItemTextEdit10";
      this.repositoryItemTextEdit10.ReadOnly = true;
      // 
      // repositoryItemTextEdit11
      // 
      this.repositoryItemTextEdit11.AutoHeight = false;
      this.repositoryItemTextEdit11.Name = "repositoryItemTextEdit11";
      this.repositoryItemTextEdit11.ReadOnly = true;
      // 
      // repositoryItemTextEdit12
      // 
      this.repositoryItemTextEdit12.AutoHeight = false;
      this.repositoryItemTextEdit12.Name = "repositoryItemTextEdit12";
      this.repositoryItemTextEdit12.ReadOnly = true;
      // 
      // repositoryItemCheckEdit1
      // 
      this.repositoryItemCheckEdit1.AutoHeight = false;
      this.repositoryItemCheckEdit1.Name = "repositoryItemCheckEdit1";
      // 
      // repositoryItemCheckEdit2
      // 
      this.repositoryItemCheckEdit2.AutoHeight = false;
      this.repositoryItemCheckEdit2.Name = "repositoryItemCheckEdit2";
      // 
      // repositoryItemCheckEdit3
      // 
      this.repositoryItemCheckEdit3.AutoHeight = false;
      this.repositoryItemCheckEdit3.Name = "repositoryItemCheckEdit3";
      // 
      // repositoryItemCheckEdit4
      // 
      this.repositoryItemCheckEdit4.AutoHeight = false;
      this.repositoryItemCheckEdit4.Name = "repositoryItemCheckEdit4";
      // 
      // repositoryItemCheckEdit5
      // 
      this.repositoryItemCheckEdit5.AutoHeight = false;
      this.repositoryItemCheckEdit5.Name = "repositoryItemCheckEdit5";
      // 
      // ribbonStatusBar
      // 
      this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
      this.ribbonStatusBar.ItemLinks.Add(this.labelVersion);
      this.ribbonStatusBar.Location = new System.Drawing.Point(0, 1283);
      this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.ribbonStatusBar.Name = "ribbonStatusBar";
      this.ribbonStatusBar.Ribbon = this.ribbon;
      this.ribbonStatusBar.Size = new System.Drawing.Size(2348, 30);
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
      this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(2348, 1090);
      this.xtraTabControl1.TabIndex = 2;
      this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage6});
      // 
      // xtraTabPage1
      // 
      this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.xtraTabPage1.Name = "xtraTabPage1";
      this.xtraTabPage1.Size = new System.Drawing.Size(2346, 1060);
      this.xtraTabPage1.Text = "xtraTabPage1";
      // 
      // xtraTabPage2
      // 
      this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.xtraTabPage2.Name = "xtraTabPage2";
      this.xtraTabPage2.Size = new System.Drawing.Size(2346, 1059);
      this.xtraTabPage2.Text = "xtraTabPage2";
      // 
      // xtraTabPage3
      // 
      this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.xtraTabPage3.Name = "xtraTabPage3";
      this.xtraTabPage3.Size = new System.Drawing.Size(2346, 1059);
      this.xtraTabPage3.Text = "xtraTabPage3";
      // 
      // xtraTabPage6
      // 
      this.xtraTabPage6.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.xtraTabPage6.Name = "xtraTabPage6";
      this.xtraTabPage6.Size = new System.Drawing.Size(2346, 1059);
      this.xtraTabPage6.Text = "xtraTabPage6";
      // 
      // startup
      // 
      this.startup.Interval = 250;
      this.startup.Tick += new System.EventHandler(this.startup_Tick);
      // 
      // adminAutoOff
      // 
      this.adminAutoOff.Interval = 10000;
      // 
      // NE_BrirenexManagerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(2348, 1313);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.ribbon);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("NE_BrirenexManagerForm.IconOptions.Icon")));
      this.Margin = new System.Windows.Forms.Padding(4, 4, 4, 4);
      this.MinimumSize = new System.Drawing.Size(1024, 750);
      this.Name = "NE_BrirenexManagerForm";
      this.Ribbon = this.ribbon;
      this.StatusBar = this.ribbonStatusBar;
      this.Text = "Система за управление на транспорта";
      this.Load += new System.EventHandler(this.BrirenexManagerForm_Load);
      this.Leave += new System.EventHandler(this.NE_BrirenexManagerForm_Leave);
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.backShipmentEditRepository)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.backCoursesEditRepository)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.linesBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ediBackEditRepository)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.terminalsBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.planningDestinationsBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.ediBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckedComboBoxEdit3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.statusBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit6)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit7)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit8)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit9)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit10)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit11)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemTextEdit12)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit3)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit4)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.repositoryItemCheckEdit5)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();
    }

    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
    private DevExpress.XtraBars.Ribbon.RibbonPage ShipmentsPage;
    private DevExpress.XtraBars.Ribbon.RibbonPage CoursePlannerPage;
    private DevExpress.XtraBars.Ribbon.RibbonPage CoursesPage;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private System.Windows.Forms.Timer startup;
    private DevExpress.XtraBars.BarButtonItem btnNewShipment;
    private DevExpress.XtraBars.BarButtonItem btnShipmentsRefill;
    private DevExpress.XtraBars.BarButtonItem btnPlanerRefill;
    private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
    private DevExpress.XtraBars.BarEditItem backShipmentEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox backShipmentEditRepository;
    private DevExpress.XtraBars.BarButtonItem btnSearchShipments;
    private DevExpress.XtraBars.BarButtonItem btnFeSetup;
    private DevExpress.XtraBars.BarButtonItem btnNewSstsTicket;
    private DevExpress.XtraBars.BarButtonItem btnAlert;
    private DevExpress.XtraBars.BarButtonItem btnQuataZa;
    private DevExpress.XtraBars.BarButtonItem btnHelp;
    private DevExpress.XtraBars.BarSubItem btnUser;
    private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
    private DevExpress.XtraBars.BarButtonItem btnExit;
    private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
    private DevExpress.XtraBars.BarButtonItem btnAddCourseOnLine1;
    private DevExpress.XtraBars.BarButtonItem btnAddCourseOnLine2;
    private DevExpress.XtraBars.BarButtonItem btnAddCourseOnLine3;
    private DevExpress.XtraBars.BarButtonItem btnSearchCourses;
    private DevExpress.XtraBars.BarEditItem backCoursesEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox backCoursesEditRepository;
    private DevExpress.XtraBars.BarButtonItem btnCousesRefill;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup shipmentMultyActionPageGroup;
    private DevExpress.XtraBars.BarButtonItem btnCancelShipmentMulty;
    private DevExpress.XtraBars.BarButtonItem btnExecTsShipmentMulty;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
    private DevExpress.XtraBars.BarEditItem beProfile;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
    private System.Windows.Forms.BindingSource linesBS;
    private DevExpress.XtraBars.BarButtonItem btnIssueBulkInvoice;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit4;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit5;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit6;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit7;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit8;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit9;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit10;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit11;
    private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit repositoryItemTextEdit12;
    private System.Windows.Forms.Timer adminAutoOff;
    private DevExpress.XtraBars.BarButtonItem btnStartRemoteSupport;
    private DevExpress.XtraBars.BarButtonItem btnCostMassFormExec;
    private DevExpress.XtraBars.BarButtonItem btnIssueBulkInsurancePolicy;
    private DevExpress.XtraBars.BarButtonItem btnArchive;
    private DevExpress.XtraBars.Ribbon.RibbonPage EDIPage;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup EDI2PageGroup;
    private DevExpress.XtraBars.BarButtonItem btnEDIFilter1;
    private DevExpress.XtraBars.BarButtonItem btnEDIFilter2;
    private DevExpress.XtraBars.BarButtonItem btnEDIFilter3;
    private DevExpress.XtraBars.BarButtonItem btnEDIFilter4;
    private DevExpress.XtraBars.BarEditItem ediBackEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox ediBackEditRepository;
    private DevExpress.XtraBars.BarButtonItem btnEDIRefresh;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
    private DevExpress.XtraBars.BarButtonItem btnBulkPenaltyDocumentCreate;
    private DevExpress.XtraBars.BarButtonItem btnAddCCourseOnLine1;
    private DevExpress.XtraBars.BarButtonItem btnAddCCourseOnLine2;
    private DevExpress.XtraBars.BarButtonItem btnAddCCourseOnLine3;
    private DevExpress.XtraBars.BarStaticItem labelVersion;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit1;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit2;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit3;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit4;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit repositoryItemCheckEdit5;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
    private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter1;
    private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter2;
    private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter3;
    private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter4;
    private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter5;
    private DevExpress.XtraBars.BarEditItem terminalsEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit1;
    private System.Windows.Forms.BindingSource terminalsBS;
    private DevExpress.XtraBars.BarEditItem planningDestinationsEdit;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit2;
    private System.Windows.Forms.BindingSource planningDestinationsBS;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
    private DevExpress.XtraBars.BarToggleSwitchItem btnCoursesFilter1;
    private DevExpress.XtraBars.BarToggleSwitchItem btnCoursesFilter2;
    private DevExpress.XtraBars.BarToggleSwitchItem btnCoursesFilter3;
    private DevExpress.XtraBars.BarToggleSwitchItem btnCoursesFilter4;
    private DevExpress.XtraBars.BarToggleSwitchItem btnCoursesFilter5;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
    private DevExpress.XtraBars.BarEditItem ediProfiles;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit2;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
    private System.Windows.Forms.BindingSource ediBS;
    private DevExpress.XtraBars.BarToggleSwitchItem btnCoursesFilter6;
    private DevExpress.XtraBars.BarEditItem planningFilter1Edit;
    private DevExpress.XtraEditors.Repository.RepositoryItemCheckedComboBoxEdit repositoryItemCheckedComboBoxEdit3;
    private System.Windows.Forms.BindingSource statusBS;
    private DevExpress.XtraBars.BarButtonItem btnBelvazoBillPrint;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
    private DevExpress.XtraBars.BarButtonItem btnFixShipmentRequestDataMulty;
  }
}
