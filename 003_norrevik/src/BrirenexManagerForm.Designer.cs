namespace norrevik {
	partial class BrirenexManagerForm {
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing) {
			if (disposing && (components != null)) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code

		private void InitializeComponent() {
			this.components = new System.ComponentModel.Container();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BrirenexManagerForm));
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnNewShipment = new DevExpress.XtraBars.BarButtonItem();
			this.btnImportShipments = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportShipments = new DevExpress.XtraBars.BarButtonItem();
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
			this.btnImportCourses = new DevExpress.XtraBars.BarButtonItem();
			this.btnExportCourses = new DevExpress.XtraBars.BarButtonItem();
			this.btnSearchCourses = new DevExpress.XtraBars.BarButtonItem();
			this.backCoursesEdit = new DevExpress.XtraBars.BarEditItem();
			this.backCoursesEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
			this.btnCousesRefill = new DevExpress.XtraBars.BarButtonItem();
			this.btnCancelShipmentMulty = new DevExpress.XtraBars.BarButtonItem();
			this.btnFixShipmentRequestDataMulty = new DevExpress.XtraBars.BarButtonItem();
			this.btnFixShipmentRequestDataBackMulty = new DevExpress.XtraBars.BarButtonItem();
			this.btnExecTsShipmentMulty = new DevExpress.XtraBars.BarButtonItem();
			this.beProfile = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.brirenexRoleProfilesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.btnNewCourierScheduleForToday = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewCourierScheduleForNextDay = new DevExpress.XtraBars.BarButtonItem();
			this.btnCourierScheduleRfl = new DevExpress.XtraBars.BarButtonItem();
			this.btnCourierFilter1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnCourierConsolidationRfl = new DevExpress.XtraBars.BarButtonItem();
			this.btnIssueBulkInvoice = new DevExpress.XtraBars.BarButtonItem();
			this.btnCourierConsolidationNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowShipmentEditorialHistory = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditShipmentTemplate = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewShipmentTemplate = new DevExpress.XtraBars.BarButtonItem();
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
			this.btnSfiltersIndex = new DevExpress.XtraBars.BarButtonItem();
			this.btnBelmelor1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnBelmelor2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnBelmelor3 = new DevExpress.XtraBars.BarButtonItem();
			this.btnBelmelor4 = new DevExpress.XtraBars.BarButtonItem();
			this.btnBulkPenaltyDocumentCreate = new DevExpress.XtraBars.BarButtonItem();
			this.ShipmentsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.shipmentMultyActionPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroupShipmentAdmin = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.CoursePlannerPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.CoursesPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.CouriersPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.CouriersPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.CourierConsolidationPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.EDIPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.EDI2PageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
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
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
			this.startup = new System.Windows.Forms.Timer(this.components);
			this.adminAutoOff = new System.Windows.Forms.Timer(this.components);
			this.btnAddCCourseOnLine1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddCCourseOnLine2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddCCourseOnLine3 = new DevExpress.XtraBars.BarButtonItem();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backShipmentEditRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.backCoursesEditRepository)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.brirenexRoleProfilesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ediBackEditRepository)).BeginInit();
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
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.SuspendLayout();
			// 
			// ribbon
			// 
			this.ribbon.AutoSizeItems = true;
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbon.ExpandCollapseItem,
			this.btnNewShipment,
			this.btnImportShipments,
			this.btnExportShipments,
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
			this.btnImportCourses,
			this.btnExportCourses,
			this.btnSearchCourses,
			this.backCoursesEdit,
			this.btnCousesRefill,
			this.btnCancelShipmentMulty,
			this.btnFixShipmentRequestDataMulty,
			this.btnFixShipmentRequestDataBackMulty,
			this.btnExecTsShipmentMulty,
			this.beProfile,
			this.btnNewCourierScheduleForToday,
			this.btnNewCourierScheduleForNextDay,
			this.btnCourierScheduleRfl,
			this.btnCourierFilter1,
			this.btnCourierConsolidationRfl,
			this.btnIssueBulkInvoice,
			this.btnCourierConsolidationNew,
			this.btnShowShipmentEditorialHistory,
			this.btnEditShipmentTemplate,
			this.btnNewShipmentTemplate,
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
			this.btnSfiltersIndex,
			this.btnBelmelor1,
			this.btnBelmelor2,
			this.btnBelmelor3,
			this.btnBelmelor4,
			this.btnBulkPenaltyDocumentCreate,
			this.btnAddCCourseOnLine1,
			this.btnAddCCourseOnLine2,
			this.btnAddCCourseOnLine3});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 148;
			this.ribbon.Name = "ribbon";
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
			this.CouriersPage,
			this.CourierConsolidationPage,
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
			this.ediBackEditRepository});
			this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbon.ShowToolbarCustomizeItem = false;
			this.ribbon.Size = new System.Drawing.Size(1681, 144);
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
			this.btnNewShipment.LargeGlyph = Images.Plus_48;
			this.btnNewShipment.Name = "btnNewShipment";
			this.btnNewShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewShipment_ItemClick);
			// 
			// btnImportShipments
			// 
			this.btnImportShipments.Caption = "Импорт";
			this.btnImportShipments.Id = 60;
			this.btnImportShipments.LargeGlyph = Images.Import_50;
			this.btnImportShipments.Name = "btnImportShipments";
			this.btnImportShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportShipments_ItemClick);
			// 
			// btnExportShipments
			// 
			this.btnExportShipments.Caption = "Експорт";
			this.btnExportShipments.Id = 61;
			this.btnExportShipments.LargeGlyph = Images.Export_50;
			this.btnExportShipments.Name = "btnExportShipments";
			this.btnExportShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExportShipments_ItemClick);
			// 
			// btnShipmentsRefill
			// 
			this.btnShipmentsRefill.Caption = "Опресняване";
			this.btnShipmentsRefill.Id = 62;
			this.btnShipmentsRefill.LargeGlyph = Images.Refresh_52;
			this.btnShipmentsRefill.Name = "btnShipmentsRefill";
			this.btnShipmentsRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsRefill_ItemClick);
			// 
			// btnPlanerRefill
			// 
			this.btnPlanerRefill.Caption = "Опресняване";
			this.btnPlanerRefill.Id = 63;
			this.btnPlanerRefill.LargeGlyph = Images.Refresh_52;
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
			this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// backShipmentEdit
			// 
			this.backShipmentEdit.Caption = "Период назад";
			this.backShipmentEdit.Edit = this.backShipmentEditRepository;
			this.backShipmentEdit.Id = 66;
			this.backShipmentEdit.Name = "backShipmentEdit";
			this.backShipmentEdit.Width = 250;
			this.backShipmentEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backShipmentEdit_HiddenEditor);
			// 
			// backShipmentEditRepository
			// 
			this.backShipmentEditRepository.AutoHeight = false;
			this.backShipmentEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.backShipmentEditRepository.Name = "backShipmentEditRepository";
			this.backShipmentEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// btnSearchShipments
			// 
			this.btnSearchShipments.Caption = "Търсене";
			this.btnSearchShipments.Glyph = Images.Search16;
			this.btnSearchShipments.Id = 72;
			this.btnSearchShipments.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.F));
			this.btnSearchShipments.LargeGlyph = Images.Search50;
			this.btnSearchShipments.Name = "btnSearchShipments";
			this.btnSearchShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchShipments_ItemClick);
			// 
			// btnFeSetup
			// 
			this.btnFeSetup.Caption = "Предпочитания";
			this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnFeSetup.Glyph = Images.Support_52;
			this.btnFeSetup.Id = 73;
			this.btnFeSetup.Name = "btnFeSetup";
			this.btnFeSetup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFeSetup_ItemClick);
			// 
			// btnNewSstsTicket
			// 
			this.btnNewSstsTicket.Caption = "Съобщаване на проблем";
			this.btnNewSstsTicket.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnNewSstsTicket.Enabled = false;
			this.btnNewSstsTicket.Glyph = Images.FireElementBlack;
			this.btnNewSstsTicket.Id = 74;
			this.btnNewSstsTicket.Name = "btnNewSstsTicket";
			this.btnNewSstsTicket.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewSstsTicket_ItemClick);
			// 
			// btnAlert
			// 
			this.btnAlert.Caption = "Съобщения";
			this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnAlert.Enabled = false;
			this.btnAlert.Glyph = Images.BellBlackContur;
			this.btnAlert.Id = 75;
			this.btnAlert.Name = "btnAlert";
			this.btnAlert.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAlert_ItemClick);
			// 
			// btnQuataZa
			// 
			this.btnQuataZa.Caption = "Настройки";
			this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnQuataZa.Glyph = Images.Settings_50;
			this.btnQuataZa.Id = 76;
			this.btnQuataZa.Name = "btnQuataZa";
			this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuataZa_ItemClick);
			// 
			// btnHelp
			// 
			this.btnHelp.Caption = "Помощ";
			this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnHelp.Enabled = false;
			this.btnHelp.Glyph = Images.Help_48;
			this.btnHelp.Id = 79;
			this.btnHelp.Name = "btnHelp";
			this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
			// 
			// btnUser
			// 
			this.btnUser.Caption = "Потребителски профил";
			this.btnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnUser.Glyph = Images.User;
			this.btnUser.Id = 80;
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
			this.btnUserChangePassword.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUserChangePassword_ItemClick);
			// 
			// btnExit
			// 
			this.btnExit.Caption = "Изход";
			this.btnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnExit.Id = 83;
			this.btnExit.Name = "btnExit";
			this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
			// 
			// btnExecAdminMode
			// 
			this.btnExecAdminMode.Caption = "Административен режим";
			this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnExecAdminMode.Glyph = Images.Admin2;
			this.btnExecAdminMode.Id = 84;
			this.btnExecAdminMode.Name = "btnExecAdminMode";
			this.btnExecAdminMode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecAdminMode_ItemClick);
			// 
			// btnAddCourseOnLine1
			// 
			this.btnAddCourseOnLine1.Caption = "Нов курс на 1";
			this.btnAddCourseOnLine1.Id = 85;
			this.btnAddCourseOnLine1.LargeGlyph = Images.Digit1P_48;
			this.btnAddCourseOnLine1.Name = "btnAddCourseOnLine1";
			this.btnAddCourseOnLine1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseOnLine1_ItemClick);
			// 
			// btnAddCourseOnLine2
			// 
			this.btnAddCourseOnLine2.Caption = "Нов курс на 2";
			this.btnAddCourseOnLine2.Id = 86;
			this.btnAddCourseOnLine2.LargeGlyph = Images.Digit2P_48;
			this.btnAddCourseOnLine2.Name = "btnAddCourseOnLine2";
			this.btnAddCourseOnLine2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseOnLine2_ItemClick);
			// 
			// btnAddCourseOnLine3
			// 
			this.btnAddCourseOnLine3.Caption = "Нов курс на 3";
			this.btnAddCourseOnLine3.Id = 87;
			this.btnAddCourseOnLine3.LargeGlyph = Images.Digit3P_48;
			this.btnAddCourseOnLine3.Name = "btnAddCourseOnLine3";
			this.btnAddCourseOnLine3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseOnLine3_ItemClick);
			// 
			// btnImportCourses
			// 
			this.btnImportCourses.Caption = "Импорт";
			this.btnImportCourses.Id = 88;
			this.btnImportCourses.LargeGlyph = Images.Import_50;
			this.btnImportCourses.Name = "btnImportCourses";
			this.btnImportCourses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImportCourses_ItemClick);
			// 
			// btnExportCourses
			// 
			this.btnExportCourses.Caption = "Експорт";
			this.btnExportCourses.Id = 89;
			this.btnExportCourses.LargeGlyph = Images.Export_50;
			this.btnExportCourses.Name = "btnExportCourses";
			// 
			// btnSearchCourses
			// 
			this.btnSearchCourses.Caption = "Търсене";
			this.btnSearchCourses.Id = 93;
			this.btnSearchCourses.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.G));
			this.btnSearchCourses.LargeGlyph = Images.Search50;
			this.btnSearchCourses.Name = "btnSearchCourses";
			this.btnSearchCourses.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSearchCourses_ItemClick);
			// 
			// backCoursesEdit
			// 
			this.backCoursesEdit.Caption = "Период назад";
			this.backCoursesEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.backCoursesEdit.Edit = this.backCoursesEditRepository;
			this.backCoursesEdit.Id = 94;
			this.backCoursesEdit.Name = "backCoursesEdit";
			this.backCoursesEdit.Width = 250;
			this.backCoursesEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.backCoursesEdit_HiddenEditor);
			// 
			// backCoursesEditRepository
			// 
			this.backCoursesEditRepository.AutoHeight = false;
			this.backCoursesEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.backCoursesEditRepository.Name = "backCoursesEditRepository";
			this.backCoursesEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// btnCousesRefill
			// 
			this.btnCousesRefill.Caption = "Опресняване";
			this.btnCousesRefill.Id = 95;
			this.btnCousesRefill.LargeGlyph = Images.Refresh_52;
			this.btnCousesRefill.Name = "btnCousesRefill";
			this.btnCousesRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCousesRefill_ItemClick);
			// 
			// btnCancelShipmentMulty
			// 
			this.btnCancelShipmentMulty.Caption = "Анулиране";
			this.btnCancelShipmentMulty.Glyph = Images.Cancel16;
			this.btnCancelShipmentMulty.Id = 96;
			this.btnCancelShipmentMulty.Name = "btnCancelShipmentMulty";
			this.btnCancelShipmentMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelShipmentMulty_ItemClick);
			// 
			// btnFixShipmentRequestDataMulty
			// 
			this.btnFixShipmentRequestDataMulty.Caption = "Потвърждаване на заявки";
			this.btnFixShipmentRequestDataMulty.Glyph = Images.checked116;
			this.btnFixShipmentRequestDataMulty.Id = 97;
			this.btnFixShipmentRequestDataMulty.Name = "btnFixShipmentRequestDataMulty";
			this.btnFixShipmentRequestDataMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixShipmentRequestDataMulty_ItemClick);
			// 
			// btnFixShipmentRequestDataBackMulty
			// 
			this.btnFixShipmentRequestDataBackMulty.Caption = "Отмяна на потвърждавания";
			this.btnFixShipmentRequestDataBackMulty.Glyph = Images.undo16;
			this.btnFixShipmentRequestDataBackMulty.Id = 98;
			this.btnFixShipmentRequestDataBackMulty.Name = "btnFixShipmentRequestDataBackMulty";
			this.btnFixShipmentRequestDataBackMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFixShipmentRequestDataBackMulty_ItemClick);
			// 
			// btnExecTsShipmentMulty
			// 
			this.btnExecTsShipmentMulty.Caption = "График";
			this.btnExecTsShipmentMulty.Glyph = Images.schedule16;
			this.btnExecTsShipmentMulty.Id = 99;
			this.btnExecTsShipmentMulty.Name = "btnExecTsShipmentMulty";
			this.btnExecTsShipmentMulty.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecTsShipmentMulty_ItemClick);
			// 
			// beProfile
			// 
			this.beProfile.Caption = "Профил";
			this.beProfile.Edit = this.repositoryItemLookUpEdit1;
			this.beProfile.Id = 101;
			this.beProfile.Name = "beProfile";
			this.beProfile.Width = 250;
			this.beProfile.EditValueChanged += new System.EventHandler(this.beProfile_EditValueChanged);
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Профил", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.repositoryItemLookUpEdit1.DataSource = this.brirenexRoleProfilesBindingSource;
			this.repositoryItemLookUpEdit1.DisplayMember = "Name";
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			this.repositoryItemLookUpEdit1.NullText = " ";
			this.repositoryItemLookUpEdit1.PopupFormMinSize = new System.Drawing.Size(0, 300);
			this.repositoryItemLookUpEdit1.ShowHeader = false;
			// 
			// brirenexRoleProfilesBindingSource
			// 
			this.brirenexRoleProfilesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.BrirenexRoleProfile);
			// 
			// btnNewCourierScheduleForToday
			// 
			this.btnNewCourierScheduleForToday.Caption = "Създаване на график за днешния ден";
			this.btnNewCourierScheduleForToday.Id = 102;
			this.btnNewCourierScheduleForToday.LargeGlyph = Images.Plus_48;
			this.btnNewCourierScheduleForToday.Name = "btnNewCourierScheduleForToday";
			this.btnNewCourierScheduleForToday.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCourierScheduleForToday_ItemClick);
			// 
			// btnNewCourierScheduleForNextDay
			// 
			this.btnNewCourierScheduleForNextDay.Caption = "Създаване на график за следващ ден";
			this.btnNewCourierScheduleForNextDay.Id = 103;
			this.btnNewCourierScheduleForNextDay.LargeGlyph = Images.Plus_48;
			this.btnNewCourierScheduleForNextDay.Name = "btnNewCourierScheduleForNextDay";
			this.btnNewCourierScheduleForNextDay.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCourierScheduleForNextDay_ItemClick);
			// 
			// btnCourierScheduleRfl
			// 
			this.btnCourierScheduleRfl.Caption = "Опресняване";
			this.btnCourierScheduleRfl.Id = 104;
			this.btnCourierScheduleRfl.LargeGlyph = Images.Refresh_52;
			this.btnCourierScheduleRfl.Name = "btnCourierScheduleRfl";
			this.btnCourierScheduleRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCourierScheduleRfl_ItemClick);
			// 
			// btnCourierFilter1
			// 
			this.btnCourierFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnCourierFilter1.Caption = "Покажи неотчетените";
			this.btnCourierFilter1.Id = 105;
			this.btnCourierFilter1.LargeGlyph = Images.Filled_Filter_48;
			this.btnCourierFilter1.Name = "btnCourierFilter1";
			toolTipTitleItem4.Text = "Показва графици за минали периоди с неотчетени пратки";
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = resources.GetString("toolTipItem4.Text");
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.btnCourierFilter1.SuperTip = superToolTip4;
			// 
			// btnCourierConsolidationRfl
			// 
			this.btnCourierConsolidationRfl.Caption = "Опресняване";
			this.btnCourierConsolidationRfl.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnCourierConsolidationRfl.Id = 106;
			this.btnCourierConsolidationRfl.LargeGlyph = Images.Refresh_52;
			this.btnCourierConsolidationRfl.Name = "btnCourierConsolidationRfl";
			this.btnCourierConsolidationRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCourierConsolidationRfl_ItemClick);
			// 
			// btnIssueBulkInvoice
			// 
			this.btnIssueBulkInvoice.Caption = "Фактуриране";
			this.btnIssueBulkInvoice.Id = 107;
			this.btnIssueBulkInvoice.LargeGlyph = Images.invoice_64;
			this.btnIssueBulkInvoice.Name = "btnIssueBulkInvoice";
			this.btnIssueBulkInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIssueBulkInvoice_ItemClick);
			// 
			// btnCourierConsolidationNew
			// 
			this.btnCourierConsolidationNew.Caption = "Нова пломба";
			this.btnCourierConsolidationNew.Id = 121;
			this.btnCourierConsolidationNew.LargeGlyph = Images.Plus_48;
			this.btnCourierConsolidationNew.Name = "btnCourierConsolidationNew";
			this.btnCourierConsolidationNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCourierConsolidationNew_ItemClick);
			// 
			// btnShowShipmentEditorialHistory
			// 
			this.btnShowShipmentEditorialHistory.Caption = "История на редакциите";
			this.btnShowShipmentEditorialHistory.Id = 122;
			this.btnShowShipmentEditorialHistory.LargeGlyph = Images.editorialHistory_48;
			this.btnShowShipmentEditorialHistory.Name = "btnShowShipmentEditorialHistory";
			this.btnShowShipmentEditorialHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowShipmentEditorialHistory_ItemClick);
			// 
			// btnEditShipmentTemplate
			// 
			this.btnEditShipmentTemplate.Caption = "Редактиране на шаблон";
			this.btnEditShipmentTemplate.Id = 123;
			this.btnEditShipmentTemplate.LargeGlyph = Images.template_edit_48;
			this.btnEditShipmentTemplate.Name = "btnEditShipmentTemplate";
			this.btnEditShipmentTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditShipmentTemplate_ItemClick);
			// 
			// btnNewShipmentTemplate
			// 
			this.btnNewShipmentTemplate.Caption = "Нов шаблон";
			this.btnNewShipmentTemplate.Id = 124;
			this.btnNewShipmentTemplate.LargeGlyph = Images.template_add_48;
			this.btnNewShipmentTemplate.Name = "btnNewShipmentTemplate";
			this.btnNewShipmentTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewShipmentTemplate_ItemClick);
			// 
			// btnStartRemoteSupport
			// 
			this.btnStartRemoteSupport.Caption = "Отдалечена поддръжка";
			this.btnStartRemoteSupport.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnStartRemoteSupport.Glyph = Images.anydesk_16;
			this.btnStartRemoteSupport.Id = 125;
			this.btnStartRemoteSupport.Name = "btnStartRemoteSupport";
			this.btnStartRemoteSupport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnStartRemoteSupport_ItemClick);
			// 
			// btnCostMassFormExec
			// 
			this.btnCostMassFormExec.Caption = "Закриване на разходи";
			this.btnCostMassFormExec.Id = 126;
			this.btnCostMassFormExec.LargeGlyph = Images.index_48;
			this.btnCostMassFormExec.Name = "btnCostMassFormExec";
			this.btnCostMassFormExec.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostMassFormExec_ItemClick);
			// 
			// btnIssueBulkInsurancePolicy
			// 
			this.btnIssueBulkInsurancePolicy.Caption = "Застрахователна сметка";
			this.btnIssueBulkInsurancePolicy.Id = 127;
			this.btnIssueBulkInsurancePolicy.LargeGlyph = Images.checkFileBrirenex50;
			this.btnIssueBulkInsurancePolicy.Name = "btnIssueBulkInsurancePolicy";
			this.btnIssueBulkInsurancePolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIssueBulkInsurancePolicy_ItemClick);
			// 
			// btnArchive
			// 
			this.btnArchive.Caption = "Архивиране на документи";
			this.btnArchive.Id = 128;
			this.btnArchive.LargeGlyph = Images.archive_folder_32;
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
			this.btnEDIFilter1.LargeGlyph = Images.Filled_Filter_48;
			this.btnEDIFilter1.Name = "btnEDIFilter1";
			this.btnEDIFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter1_ItemClick);
			// 
			// btnEDIFilter2
			// 
			this.btnEDIFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnEDIFilter2.Caption = "Импортирани (експортирани)";
			this.btnEDIFilter2.GroupIndex = 70001;
			this.btnEDIFilter2.Id = 132;
			this.btnEDIFilter2.LargeGlyph = Images.Filled_Filter_48;
			this.btnEDIFilter2.Name = "btnEDIFilter2";
			this.btnEDIFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter2_ItemClick);
			// 
			// btnEDIFilter3
			// 
			this.btnEDIFilter3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnEDIFilter3.Caption = "Обработени";
			this.btnEDIFilter3.GroupIndex = 70001;
			this.btnEDIFilter3.Id = 133;
			this.btnEDIFilter3.LargeGlyph = Images.Filled_Filter_48;
			this.btnEDIFilter3.Name = "btnEDIFilter3";
			this.btnEDIFilter3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter3_ItemClick);
			// 
			// btnEDIFilter4
			// 
			this.btnEDIFilter4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnEDIFilter4.Caption = "Анулирани";
			this.btnEDIFilter4.GroupIndex = 70001;
			this.btnEDIFilter4.Id = 134;
			this.btnEDIFilter4.LargeGlyph = Images.Filled_Filter_48;
			this.btnEDIFilter4.Name = "btnEDIFilter4";
			this.btnEDIFilter4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIFilter4_ItemClick);
			// 
			// ediBackEdit
			// 
			this.ediBackEdit.Caption = "Период назад";
			this.ediBackEdit.Edit = this.ediBackEditRepository;
			this.ediBackEdit.Id = 135;
			this.ediBackEdit.Name = "ediBackEdit";
			this.ediBackEdit.Width = 200;
			this.ediBackEdit.EditValueChanged += new System.EventHandler(this.ediBackEdit_EditValueChanged);
			// 
			// ediBackEditRepository
			// 
			this.ediBackEditRepository.AutoHeight = false;
			this.ediBackEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.ediBackEditRepository.Name = "ediBackEditRepository";
			this.ediBackEditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			// 
			// btnEDIRefresh
			// 
			this.btnEDIRefresh.Caption = "Опресняване";
			this.btnEDIRefresh.Id = 136;
			this.btnEDIRefresh.LargeGlyph = Images.Refresh_52;
			this.btnEDIRefresh.Name = "btnEDIRefresh";
			this.btnEDIRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEDIRefresh_ItemClick);
			// 
			// btnSfiltersIndex
			// 
			this.btnSfiltersIndex.Caption = "Индексиране на филтрите";
			this.btnSfiltersIndex.Id = 139;
			this.btnSfiltersIndex.LargeGlyph = Images.index_48;
			this.btnSfiltersIndex.Name = "btnSfiltersIndex";
			this.btnSfiltersIndex.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSfiltersIndex_ItemClick);
			// 
			// btnBelmelor1
			// 
			this.btnBelmelor1.Caption = "Пристигнали в терминал";
			this.btnBelmelor1.Glyph = Images.checked116;
			this.btnBelmelor1.Id = 140;
			this.btnBelmelor1.Name = "btnBelmelor1";
			this.btnBelmelor1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnBelmelor1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBelmelor1_ItemClick);
			// 
			// btnBelmelor2
			// 
			this.btnBelmelor2.Caption = "Натоварени за дистрибуция";
			this.btnBelmelor2.Glyph = Images.checked116;
			this.btnBelmelor2.Id = 141;
			this.btnBelmelor2.Name = "btnBelmelor2";
			this.btnBelmelor2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnBelmelor2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBelmelor2_ItemClick);
			// 
			// btnBelmelor3
			// 
			this.btnBelmelor3.Caption = "Доставени";
			this.btnBelmelor3.Glyph = Images.checked116;
			this.btnBelmelor3.Id = 142;
			this.btnBelmelor3.Name = "btnBelmelor3";
			this.btnBelmelor3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnBelmelor3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBelmelor3_ItemClick);
			// 
			// btnBelmelor4
			// 
			this.btnBelmelor4.Caption = "Товарителница";
			this.btnBelmelor4.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnBelmelor4.Glyph = Images.checked116;
			this.btnBelmelor4.Id = 143;
			this.btnBelmelor4.Name = "btnBelmelor4";
			this.btnBelmelor4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBelmelor4_ItemClick);
			// 
			// btnBulkPenaltyDocumentCreate
			// 
			this.btnBulkPenaltyDocumentCreate.Caption = "Документ за неустойка";
			this.btnBulkPenaltyDocumentCreate.Id = 144;
			this.btnBulkPenaltyDocumentCreate.LargeGlyph = Images.checkFileBrirenex50;
			this.btnBulkPenaltyDocumentCreate.Name = "btnBulkPenaltyDocumentCreate";
			this.btnBulkPenaltyDocumentCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.btnBulkPenaltyDocumentCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnBulkPenaltyDocumentCreate_ItemClick);
			// 
			// ShipmentsPage
			// 
			this.ShipmentsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup2,
			this.shipmentMultyActionPageGroup,
			this.ribbonPageGroupShipmentAdmin});
			this.ShipmentsPage.Name = "ShipmentsPage";
			this.ShipmentsPage.Text = "Пратки";
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add(this.btnNewShipment);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnImportShipments);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnExportShipments);
			this.ribbonPageGroup2.ItemLinks.Add(this.backShipmentEdit);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnSearchShipments);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnIssueBulkInvoice);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnIssueBulkInsurancePolicy);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnBulkPenaltyDocumentCreate);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnCostMassFormExec);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnArchive);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnShipmentsRefill, true);
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			this.ribbonPageGroup2.Text = "Действия";
			this.ribbonPageGroup2.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup2_CaptionButtonClick);
			// 
			// shipmentMultyActionPageGroup
			// 
			this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnCancelShipmentMulty);
			this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnFixShipmentRequestDataMulty);
			this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnFixShipmentRequestDataBackMulty);
			this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnBelmelor1);
			this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnBelmelor2);
			this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnBelmelor3);
			this.shipmentMultyActionPageGroup.ItemLinks.Add(this.btnBelmelor4);
			this.shipmentMultyActionPageGroup.Name = "shipmentMultyActionPageGroup";
			this.shipmentMultyActionPageGroup.Text = "Множествени действия";
			// 
			// ribbonPageGroupShipmentAdmin
			// 
			this.ribbonPageGroupShipmentAdmin.ItemLinks.Add(this.btnNewShipmentTemplate);
			this.ribbonPageGroupShipmentAdmin.ItemLinks.Add(this.btnEditShipmentTemplate);
			this.ribbonPageGroupShipmentAdmin.ItemLinks.Add(this.btnSfiltersIndex);
			this.ribbonPageGroupShipmentAdmin.Name = "ribbonPageGroupShipmentAdmin";
			this.ribbonPageGroupShipmentAdmin.Text = "Административни";
			// 
			// CoursePlannerPage
			// 
			this.CoursePlannerPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup3});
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
			this.ribbonPageGroup3.ItemLinks.Add(this.btnPlanerRefill, true);
			this.ribbonPageGroup3.Name = "ribbonPageGroup3";
			this.ribbonPageGroup3.Text = "Действия";
			this.ribbonPageGroup3.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup3_CaptionButtonClick);
			// 
			// CoursesPage
			// 
			this.CoursesPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup4});
			this.CoursesPage.Name = "CoursesPage";
			this.CoursesPage.Text = "Курсове";
			// 
			// ribbonPageGroup4
			// 
			this.ribbonPageGroup4.ItemLinks.Add(this.btnImportCourses);
			this.ribbonPageGroup4.ItemLinks.Add(this.btnExportCourses);
			this.ribbonPageGroup4.ItemLinks.Add(this.backCoursesEdit);
			this.ribbonPageGroup4.ItemLinks.Add(this.btnSearchCourses);
			this.ribbonPageGroup4.ItemLinks.Add(this.btnCousesRefill, true);
			this.ribbonPageGroup4.Name = "ribbonPageGroup4";
			this.ribbonPageGroup4.Text = "Действия";
			this.ribbonPageGroup4.CaptionButtonClick += new DevExpress.XtraBars.Ribbon.RibbonPageGroupEventHandler(this.ribbonPageGroup4_CaptionButtonClick);
			// 
			// CouriersPage
			// 
			this.CouriersPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.CouriersPageGroup1});
			this.CouriersPage.Name = "CouriersPage";
			this.CouriersPage.Text = "Куриери";
			// 
			// CouriersPageGroup1
			// 
			this.CouriersPageGroup1.ItemLinks.Add(this.btnNewCourierScheduleForToday);
			this.CouriersPageGroup1.ItemLinks.Add(this.btnNewCourierScheduleForNextDay);
			this.CouriersPageGroup1.ItemLinks.Add(this.btnCourierFilter1);
			this.CouriersPageGroup1.ItemLinks.Add(this.btnCourierScheduleRfl, true);
			this.CouriersPageGroup1.Name = "CouriersPageGroup1";
			this.CouriersPageGroup1.Text = "Действия";
			// 
			// CourierConsolidationPage
			// 
			this.CourierConsolidationPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1});
			this.CourierConsolidationPage.Name = "CourierConsolidationPage";
			this.CourierConsolidationPage.Text = "Пломби";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnCourierConsolidationNew);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnCourierConsolidationRfl, true);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = "Действия";
			// 
			// EDIPage
			// 
			this.EDIPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.EDI2PageGroup});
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
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 769);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(1681, 31);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 144);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(1681, 625);
			this.xtraTabControl1.TabIndex = 2;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2,
			this.xtraTabPage3,
			this.xtraTabPage4,
			this.xtraTabPage5,
			this.xtraTabPage6});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(1675, 597);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(1675, 597);
			this.xtraTabPage2.Text = "xtraTabPage2";
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(1675, 597);
			this.xtraTabPage3.Text = "xtraTabPage3";
			// 
			// xtraTabPage4
			// 
			this.xtraTabPage4.Name = "xtraTabPage4";
			this.xtraTabPage4.Size = new System.Drawing.Size(1675, 597);
			this.xtraTabPage4.Text = "xtraTabPage4";
			// 
			// xtraTabPage5
			// 
			this.xtraTabPage5.Name = "xtraTabPage5";
			this.xtraTabPage5.Size = new System.Drawing.Size(1675, 597);
			this.xtraTabPage5.Text = "xtraTabPage5";
			// 
			// xtraTabPage6
			// 
			this.xtraTabPage6.Name = "xtraTabPage6";
			this.xtraTabPage6.Size = new System.Drawing.Size(1675, 597);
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
			this.adminAutoOff.Tick += new System.EventHandler(this.adminAutoOff_Tick);
			// 
			// btnAddCCourseOnLine1
			// 
			this.btnAddCCourseOnLine1.Caption = "Нов КРЪГОВ на 1";
			this.btnAddCCourseOnLine1.Id = 145;
			this.btnAddCCourseOnLine1.LargeGlyph = Images.Digit1P_48;
			this.btnAddCCourseOnLine1.Name = "btnAddCCourseOnLine1";
			this.btnAddCCourseOnLine1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCCourseOnLine1_ItemClick);
			// 
			// btnAddCCourseOnLine2
			// 
			this.btnAddCCourseOnLine2.Caption = "Нов КРЪГОВ на 2";
			this.btnAddCCourseOnLine2.Id = 146;
			this.btnAddCCourseOnLine2.LargeGlyph = Images.Digit2P_48;
			this.btnAddCCourseOnLine2.Name = "btnAddCCourseOnLine2";
			this.btnAddCCourseOnLine2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCCourseOnLine2_ItemClick);
			// 
			// btnAddCCourseOnLine3
			// 
			this.btnAddCCourseOnLine3.Caption = "Нов КРЪГОВ на 3";
			this.btnAddCCourseOnLine3.Id = 147;
			this.btnAddCCourseOnLine3.LargeGlyph = Images.Digit3P_48;
			this.btnAddCCourseOnLine3.Name = "btnAddCCourseOnLine3";
			this.btnAddCCourseOnLine3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCCourseOnLine3_ItemClick);
			// 
			// BrirenexManagerForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1681, 800);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(1024, 750);
			this.Name = "BrirenexManagerForm";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "Система за управление на транспорта";
			this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.BrirenexManagerForm_FormClosed);
			this.Load += new System.EventHandler(this.BrirenexManagerForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backShipmentEditRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.backCoursesEditRepository)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.brirenexRoleProfilesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ediBackEditRepository)).EndInit();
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
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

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
		private DevExpress.XtraBars.BarButtonItem btnImportShipments;
		private DevExpress.XtraBars.BarButtonItem btnExportShipments;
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
		private DevExpress.XtraBars.BarButtonItem btnImportCourses;
		private DevExpress.XtraBars.BarButtonItem btnExportCourses;
		private DevExpress.XtraBars.BarButtonItem btnSearchCourses;
		private DevExpress.XtraBars.BarEditItem backCoursesEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox backCoursesEditRepository;
		private DevExpress.XtraBars.BarButtonItem btnCousesRefill;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup shipmentMultyActionPageGroup;
		private DevExpress.XtraBars.BarButtonItem btnCancelShipmentMulty;
		private DevExpress.XtraBars.BarButtonItem btnFixShipmentRequestDataMulty;
		private DevExpress.XtraBars.BarButtonItem btnFixShipmentRequestDataBackMulty;
		private DevExpress.XtraBars.BarButtonItem btnExecTsShipmentMulty;
		private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
		private DevExpress.XtraBars.BarEditItem beProfile;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private System.Windows.Forms.BindingSource brirenexRoleProfilesBindingSource;
		private DevExpress.XtraBars.Ribbon.RibbonPage CouriersPage;
		private DevExpress.XtraBars.Ribbon.RibbonPage CourierConsolidationPage;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
		private DevExpress.XtraBars.BarButtonItem btnNewCourierScheduleForToday;
		private DevExpress.XtraBars.BarButtonItem btnNewCourierScheduleForNextDay;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup CouriersPageGroup1;
		private DevExpress.XtraBars.BarButtonItem btnCourierScheduleRfl;
		private DevExpress.XtraBars.BarButtonItem btnCourierFilter1;
		private DevExpress.XtraBars.BarButtonItem btnCourierConsolidationRfl;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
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
		private DevExpress.XtraBars.BarButtonItem btnCourierConsolidationNew;
		private DevExpress.XtraBars.BarButtonItem btnShowShipmentEditorialHistory;
		private DevExpress.XtraBars.BarButtonItem btnEditShipmentTemplate;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupShipmentAdmin;
		private DevExpress.XtraBars.BarButtonItem btnNewShipmentTemplate;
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
		private DevExpress.XtraBars.BarButtonItem btnSfiltersIndex;
		private DevExpress.XtraBars.BarButtonItem btnBelmelor1;
		private DevExpress.XtraBars.BarButtonItem btnBelmelor2;
		private DevExpress.XtraBars.BarButtonItem btnBelmelor3;
		private DevExpress.XtraBars.BarButtonItem btnBelmelor4;
		private DevExpress.XtraBars.BarButtonItem btnBulkPenaltyDocumentCreate;
		private DevExpress.XtraBars.BarButtonItem btnAddCCourseOnLine1;
		private DevExpress.XtraBars.BarButtonItem btnAddCCourseOnLine2;
		private DevExpress.XtraBars.BarButtonItem btnAddCCourseOnLine3;
	}
}
