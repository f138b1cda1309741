namespace norrevik.CD
{
  partial class CdManagerForm
  {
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
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdManagerForm));
      this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
      this.btnNewShipment = new DevExpress.XtraBars.BarButtonItem();
      this.btnNewExtrans = new DevExpress.XtraBars.BarButtonItem();
      this.btnF11U = new DevExpress.XtraBars.BarButtonItem();
      this.btnF12U = new DevExpress.XtraBars.BarButtonItem();
      this.btnF21U = new DevExpress.XtraBars.BarButtonItem();
      this.btnF22U = new DevExpress.XtraBars.BarButtonItem();
      this.btnF23U = new DevExpress.XtraBars.BarButtonItem();
      this.f23FilterU = new DevExpress.XtraBars.BarEditItem();
      this.f23FilterURepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.btnRflU = new DevExpress.XtraBars.BarButtonItem();
      this.btnF11L = new DevExpress.XtraBars.BarButtonItem();
      this.btnF12L = new DevExpress.XtraBars.BarButtonItem();
      this.btnF21L = new DevExpress.XtraBars.BarButtonItem();
      this.btnF22L = new DevExpress.XtraBars.BarButtonItem();
      this.btnF23L = new DevExpress.XtraBars.BarButtonItem();
      this.f23FilterL = new DevExpress.XtraBars.BarEditItem();
      this.f23FilterLRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
      this.btnRflL = new DevExpress.XtraBars.BarButtonItem();
      this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
      this.btnFeSetup = new DevExpress.XtraBars.BarButtonItem();
      this.btnNewSstsTicket = new DevExpress.XtraBars.BarButtonItem();
      this.btnAlert = new DevExpress.XtraBars.BarButtonItem();
      this.btnQuataZa = new DevExpress.XtraBars.BarButtonItem();
      this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
      this.btnUser = new DevExpress.XtraBars.BarSubItem();
      this.btnUserChangePassword = new DevExpress.XtraBars.BarButtonItem();
      this.btnExit = new DevExpress.XtraBars.BarButtonItem();
      this.btnExecAdminMode = new DevExpress.XtraBars.BarButtonItem();
      this.beProfile = new DevExpress.XtraBars.BarEditItem();
      this.beProfileRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
      this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPage4 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup6 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
      this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
      this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
      this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
      this.init = new System.Windows.Forms.Timer(this.components);
      this.configBS = new System.Windows.Forms.BindingSource(this.components);
      this.btnF13U = new DevExpress.XtraBars.BarButtonItem();
      this.rflUListTimer = new System.Windows.Forms.Timer(this.components);
      this.btnRflI = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.ribbonPageGroup8 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.btnRoadCourseExpNew = new DevExpress.XtraBars.BarButtonItem();
      this.btnF13L = new DevExpress.XtraBars.BarButtonItem();
      this.rflLListTimer = new System.Windows.Forms.Timer(this.components);
      this.btnDealNew = new DevExpress.XtraBars.BarButtonItem();
      this.btnIncomeNew = new DevExpress.XtraBars.BarButtonItem();
      this.btnCostNew = new DevExpress.XtraBars.BarButtonItem();
      this.btnDealsRfl = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonPageGroup7 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.btnFdsRfl = new DevExpress.XtraBars.BarButtonItem();
      this.btnInvoice01Make = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.ribbonPage5 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
      this.ribbonPage6 = new DevExpress.XtraBars.Ribbon.RibbonPage();
      this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
      this.btnCustomsInventoryRfl = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonPageGroup9 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      this.btnCustomsArchiveRfl = new DevExpress.XtraBars.BarButtonItem();
      this.ribbonPageGroup10 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.f23FilterURepository)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.f23FilterLRepository)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.beProfileRepositoryEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.configBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
      this.xtraTabControl1.SuspendLayout();
      this.SuspendLayout();
      // 
      // ribbon
      // 
      // 
      // 
      // 
      this.ribbon.ExpandCollapseItem.Id = 0;
      this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnNewShipment,
            this.btnNewExtrans,
            this.btnF11U,
            this.btnF12U,
            this.btnF21U,
            this.btnF22U,
            this.btnF23U,
            this.f23FilterU,
            this.btnRflU,
            this.btnF11L,
            this.btnF12L,
            this.btnF21L,
            this.btnF22L,
            this.btnF23L,
            this.f23FilterL,
            this.btnRflL,
            this.labelWhoAmI,
            this.btnFeSetup,
            this.btnNewSstsTicket,
            this.btnAlert,
            this.btnQuataZa,
            this.btnHelp,
            this.btnUser,
            this.btnUserChangePassword,
            this.btnExit,
            this.btnExecAdminMode,
            this.beProfile,
            this.btnF13U,
            this.btnRflI,
            this.btnRoadCourseExpNew,
            this.btnF13L,
            this.btnDealNew,
            this.btnIncomeNew,
            this.btnCostNew,
            this.btnDealsRfl,
            this.btnFdsRfl,
            this.btnInvoice01Make,
            this.btnCustomsInventoryRfl,
            this.btnCustomsArchiveRfl,
            this.ribbon.SearchEditItem});
      this.ribbon.Location = new System.Drawing.Point(0, 0);
      this.ribbon.MaxItemId = 42;
      this.ribbon.Name = "ribbon";
      this.ribbon.PageHeaderItemLinks.Add(this.beProfile);
      this.ribbon.PageHeaderItemLinks.Add(this.btnFeSetup);
      this.ribbon.PageHeaderItemLinks.Add(this.btnNewSstsTicket);
      this.ribbon.PageHeaderItemLinks.Add(this.btnAlert);
      this.ribbon.PageHeaderItemLinks.Add(this.btnQuataZa);
      this.ribbon.PageHeaderItemLinks.Add(this.btnHelp);
      this.ribbon.PageHeaderItemLinks.Add(this.btnUser);
      this.ribbon.PageHeaderItemLinks.Add(this.btnExecAdminMode);
      this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage5,
            this.ribbonPage3,
            this.ribbonPage6,
            this.ribbonPage4});
      this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.f23FilterURepository,
            this.f23FilterLRepository,
            this.beProfileRepositoryEdit});
      this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
      this.ribbon.Size = new System.Drawing.Size(1307, 158);
      this.ribbon.StatusBar = this.ribbonStatusBar;
      this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
      this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
      this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
      // 
      // btnNewShipment
      // 
      this.btnNewShipment.Caption = "Нова пратка";
      this.btnNewShipment.Id = 1;
      this.btnNewShipment.ImageOptions.LargeImage = global::norrevik.Images.Plus_48;
      this.btnNewShipment.Name = "btnNewShipment";
      this.btnNewShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewShipment_ItemClick);
      // 
      // btnNewExtrans
      // 
      this.btnNewExtrans.Caption = "Ново транспортно средство";
      this.btnNewExtrans.Id = 2;
      this.btnNewExtrans.ImageOptions.LargeImage = global::norrevik.Images.Plus_48;
      this.btnNewExtrans.Name = "btnNewExtrans";
      this.btnNewExtrans.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewExtrans_ItemClick);
      // 
      // btnF11U
      // 
      this.btnF11U.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF11U.Caption = "Пратки";
      this.btnF11U.Id = 3;
      this.btnF11U.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF11U.Name = "btnF11U";
      this.btnF11U.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF11U_ItemClick);
      // 
      // btnF12U
      // 
      this.btnF12U.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF12U.Caption = "Курсове";
      this.btnF12U.Id = 4;
      this.btnF12U.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF12U.Name = "btnF12U";
      this.btnF12U.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF11U_ItemClick);
      // 
      // btnF21U
      // 
      this.btnF21U.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF21U.Caption = "Очаквани";
      this.btnF21U.Id = 5;
      this.btnF21U.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF21U.Name = "btnF21U";
      this.btnF21U.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF21U_ItemClick);
      // 
      // btnF22U
      // 
      this.btnF22U.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF22U.Caption = "Приемане";
      this.btnF22U.Id = 6;
      this.btnF22U.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF22U.Name = "btnF22U";
      this.btnF22U.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF21U_ItemClick);
      // 
      // btnF23U
      // 
      this.btnF23U.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF23U.Caption = "Архив";
      this.btnF23U.Id = 7;
      this.btnF23U.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF23U.Name = "btnF23U";
      this.btnF23U.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF23U_ItemClick);
      // 
      // f23FilterU
      // 
      this.f23FilterU.Caption = "Период";
      this.f23FilterU.Edit = this.f23FilterURepository;
      this.f23FilterU.EditWidth = 200;
      this.f23FilterU.Id = 8;
      this.f23FilterU.Name = "f23FilterU";
      this.f23FilterU.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.f23FilterU_HiddenEditor);
      // 
      // f23FilterURepository
      // 
      this.f23FilterURepository.AutoHeight = false;
      this.f23FilterURepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.f23FilterURepository.Name = "f23FilterURepository";
      this.f23FilterURepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      // 
      // btnRflU
      // 
      this.btnRflU.Caption = "Опресняване";
      this.btnRflU.Id = 9;
      this.btnRflU.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
      this.btnRflU.Name = "btnRflU";
      this.btnRflU.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRflU_ItemClick);
      // 
      // btnF11L
      // 
      this.btnF11L.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF11L.Caption = "Пратки";
      this.btnF11L.Id = 10;
      this.btnF11L.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF11L.Name = "btnF11L";
      this.btnF11L.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF11L_ItemClick);
      // 
      // btnF12L
      // 
      this.btnF12L.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF12L.Caption = "Курсове";
      this.btnF12L.Id = 11;
      this.btnF12L.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF12L.Name = "btnF12L";
      this.btnF12L.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF11L_ItemClick);
      // 
      // btnF21L
      // 
      this.btnF21L.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF21L.Caption = "Планирани";
      this.btnF21L.Id = 12;
      this.btnF21L.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF21L.Name = "btnF21L";
      this.btnF21L.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF21L_ItemClick);
      // 
      // btnF22L
      // 
      this.btnF22L.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF22L.Caption = "Експедиция";
      this.btnF22L.Id = 13;
      this.btnF22L.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF22L.Name = "btnF22L";
      this.btnF22L.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF21L_ItemClick);
      // 
      // btnF23L
      // 
      this.btnF23L.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF23L.Caption = "Архив";
      this.btnF23L.Id = 14;
      this.btnF23L.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF23L.Name = "btnF23L";
      this.btnF23L.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF23L_ItemClick);
      // 
      // f23FilterL
      // 
      this.f23FilterL.Caption = "Период";
      this.f23FilterL.Edit = this.f23FilterLRepository;
      this.f23FilterL.EditWidth = 200;
      this.f23FilterL.Id = 16;
      this.f23FilterL.Name = "f23FilterL";
      this.f23FilterL.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.f23FilterL_HiddenEditor);
      // 
      // f23FilterLRepository
      // 
      this.f23FilterLRepository.AutoHeight = false;
      this.f23FilterLRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.f23FilterLRepository.Name = "f23FilterLRepository";
      this.f23FilterLRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
      // 
      // btnRflL
      // 
      this.btnRflL.Caption = "Опресняване";
      this.btnRflL.Id = 17;
      this.btnRflL.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
      this.btnRflL.Name = "btnRflL";
      this.btnRflL.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRflL_ItemClick);
      // 
      // labelWhoAmI
      // 
      this.labelWhoAmI.Caption = "...";
      this.labelWhoAmI.Id = 18;
      this.labelWhoAmI.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
      this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
      this.labelWhoAmI.Name = "labelWhoAmI";
      // 
      // btnFeSetup
      // 
      this.btnFeSetup.Caption = "Предпочитания";
      this.btnFeSetup.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnFeSetup.Enabled = false;
      this.btnFeSetup.Id = 19;
      this.btnFeSetup.ImageOptions.Image = global::norrevik.Images.Support_52;
      this.btnFeSetup.Name = "btnFeSetup";
      // 
      // btnNewSstsTicket
      // 
      this.btnNewSstsTicket.Caption = "Съобщаване на проблем";
      this.btnNewSstsTicket.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnNewSstsTicket.Enabled = false;
      this.btnNewSstsTicket.Id = 20;
      this.btnNewSstsTicket.ImageOptions.Image = global::norrevik.Images.FireElementBlack;
      this.btnNewSstsTicket.Name = "btnNewSstsTicket";
      // 
      // btnAlert
      // 
      this.btnAlert.Caption = "Съобщения";
      this.btnAlert.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnAlert.Enabled = false;
      this.btnAlert.Id = 21;
      this.btnAlert.ImageOptions.Image = global::norrevik.Images.BellBlackContur;
      this.btnAlert.Name = "btnAlert";
      // 
      // btnQuataZa
      // 
      this.btnQuataZa.Caption = "Настройки";
      this.btnQuataZa.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnQuataZa.Id = 22;
      this.btnQuataZa.ImageOptions.Image = global::norrevik.Images.Settings_50;
      this.btnQuataZa.Name = "btnQuataZa";
      this.btnQuataZa.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnQuataZa_ItemClick);
      // 
      // btnHelp
      // 
      this.btnHelp.Caption = "Помощ";
      this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnHelp.Enabled = false;
      this.btnHelp.Id = 23;
      this.btnHelp.ImageOptions.Image = global::norrevik.Images.Help_48;
      this.btnHelp.Name = "btnHelp";
      // 
      // btnUser
      // 
      this.btnUser.Caption = "Потребителски профил";
      this.btnUser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnUser.Id = 24;
      this.btnUser.ImageOptions.Image = global::norrevik.Images.User;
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
      this.btnUserChangePassword.Id = 25;
      this.btnUserChangePassword.Name = "btnUserChangePassword";
      // 
      // btnExit
      // 
      this.btnExit.Caption = "Изход";
      this.btnExit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnExit.Enabled = false;
      this.btnExit.Id = 27;
      this.btnExit.Name = "btnExit";
      // 
      // btnExecAdminMode
      // 
      this.btnExecAdminMode.Caption = "Административен режим";
      this.btnExecAdminMode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.btnExecAdminMode.Enabled = false;
      this.btnExecAdminMode.Id = 28;
      this.btnExecAdminMode.ImageOptions.Image = global::norrevik.Images.Admin2;
      this.btnExecAdminMode.Name = "btnExecAdminMode";
      // 
      // beProfile
      // 
      this.beProfile.Caption = "Профил";
      this.beProfile.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
      this.beProfile.Edit = this.beProfileRepositoryEdit;
      this.beProfile.EditWidth = 250;
      this.beProfile.Id = 29;
      this.beProfile.Name = "beProfile";
      this.beProfile.EditValueChanged += new System.EventHandler(this.beProfile_EditValueChanged);
      // 
      // beProfileRepositoryEdit
      // 
      this.beProfileRepositoryEdit.AutoHeight = false;
      this.beProfileRepositoryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      this.beProfileRepositoryEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CdWarehouseName", "Профил", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
      this.beProfileRepositoryEdit.DataSource = this.configBS;
      this.beProfileRepositoryEdit.DisplayMember = "CdWarehouseName";
      this.beProfileRepositoryEdit.Name = "beProfileRepositoryEdit";
      this.beProfileRepositoryEdit.NullText = " ";
      this.beProfileRepositoryEdit.ShowHeader = false;
      // 
      // configBS
      // 
      this.configBS.DataSource = typeof(enolasoapclient.AldedorSvc.CdRoleConfigItem);
      // 
      // btnF13U
      // 
      this.btnF13U.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF13U.Caption = "Транспортни средства";
      this.btnF13U.Down = true;
      this.btnF13U.Id = 30;
      this.btnF13U.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF13U.Name = "btnF13U";
      this.btnF13U.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF11U_ItemClick);
      // 
      // btnRflI
      // 
      this.btnRflI.Caption = "Опресняване";
      this.btnRflI.Id = 31;
      this.btnRflI.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
      this.btnRflI.Name = "btnRflI";
      this.btnRflI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRflI_ItemClick);
      // 
      // ribbonPage3
      // 
      this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup8,
            this.ribbonPageGroup3});
      this.ribbonPage3.Name = "ribbonPage3";
      this.ribbonPage3.Text = "Експедиция";
      // 
      // ribbonPageGroup8
      // 
      this.ribbonPageGroup8.ItemLinks.Add(this.btnRoadCourseExpNew);
      this.ribbonPageGroup8.ItemLinks.Add(this.btnInvoice01Make);
      this.ribbonPageGroup8.Name = "ribbonPageGroup8";
      this.ribbonPageGroup8.Text = "Действия";
      // 
      // ribbonPageGroup3
      // 
      this.ribbonPageGroup3.ItemLinks.Add(this.btnF12L);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnF13L);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnF21L, true);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnF22L);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnF23L);
      this.ribbonPageGroup3.ItemLinks.Add(this.f23FilterL);
      this.ribbonPageGroup3.ItemLinks.Add(this.btnRflL, true);
      this.ribbonPageGroup3.Name = "ribbonPageGroup3";
      this.ribbonPageGroup3.Text = "Филтри";
      // 
      // ribbonPageGroup4
      // 
      this.ribbonPageGroup4.ItemLinks.Add(this.btnRflI);
      this.ribbonPageGroup4.ItemLinks.Add(this.btnInvoice01Make);
      this.ribbonPageGroup4.Name = "ribbonPageGroup4";
      this.ribbonPageGroup4.Text = "Действия";
      // 
      // btnRoadCourseExpNew
      // 
      this.btnRoadCourseExpNew.Caption = "Ново транспортно средство";
      this.btnRoadCourseExpNew.Id = 32;
      this.btnRoadCourseExpNew.ImageOptions.LargeImage = global::norrevik.Images.Plus_48;
      this.btnRoadCourseExpNew.Name = "btnRoadCourseExpNew";
      this.btnRoadCourseExpNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseExpNew_ItemClick);
      // 
      // btnF13L
      // 
      this.btnF13L.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
      this.btnF13L.Caption = "Транспортни средства";
      this.btnF13L.Down = true;
      this.btnF13L.Id = 33;
      this.btnF13L.ImageOptions.LargeImage = global::norrevik.Images.Filled_Filter_48;
      this.btnF13L.Name = "btnF13L";
      this.btnF13L.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF11L_ItemClick);
      // 
      // btnDealNew
      // 
      this.btnDealNew.Caption = "Нова позиция";
      this.btnDealNew.Id = 34;
      this.btnDealNew.ImageOptions.LargeImage = global::norrevik.Images.Plus_48;
      this.btnDealNew.Name = "btnDealNew";
      this.btnDealNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDealNew_ItemClick);
      // 
      // btnIncomeNew
      // 
      this.btnIncomeNew.Caption = "Нов приход";
      this.btnIncomeNew.Id = 35;
      this.btnIncomeNew.ImageOptions.LargeImage = global::norrevik.Images.Plus_48;
      this.btnIncomeNew.Name = "btnIncomeNew";
      this.btnIncomeNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIncomeNew_ItemClick);
      // 
      // btnCostNew
      // 
      this.btnCostNew.Caption = "Нов разход";
      this.btnCostNew.Id = 36;
      this.btnCostNew.ImageOptions.LargeImage = global::norrevik.Images.Plus_48;
      this.btnCostNew.Name = "btnCostNew";
      this.btnCostNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostNew_ItemClick);
      // 
      // btnDealsRfl
      // 
      this.btnDealsRfl.Caption = "Опресняване";
      this.btnDealsRfl.Id = 37;
      this.btnDealsRfl.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
      this.btnDealsRfl.Name = "btnDealsRfl";
      this.btnDealsRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDealsRfl_ItemClick);
      // 
      // ribbonPageGroup7
      // 
      this.ribbonPageGroup7.Name = "ribbonPageGroup7";
      this.ribbonPageGroup7.Text = "Действия";
      this.ribbonPageGroup7.Visible = false;
      // 
      // btnFdsRfl
      // 
      this.btnFdsRfl.Caption = "Опресняване";
      this.btnFdsRfl.Id = 38;
      this.btnFdsRfl.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
      this.btnFdsRfl.Name = "btnFdsRfl";
      // 
      // btnInvoice01Make
      // 
      this.btnInvoice01Make.Caption = "Фактуриране";
      this.btnInvoice01Make.Id = 39;
      this.btnInvoice01Make.ImageOptions.LargeImage = global::norrevik.Images.invoice_64;
      this.btnInvoice01Make.Name = "btnInvoice01Make";
      this.btnInvoice01Make.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoice01Make_ItemClick);
      // 
      // ribbonPage5
      // 
      this.ribbonPage5.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup9});
      this.ribbonPage5.Name = "ribbonPage5";
      this.ribbonPage5.Text = "Митническа наличност";
      // 
      // ribbonPage6
      // 
      this.ribbonPage6.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup10});
      this.ribbonPage6.Name = "ribbonPage6";
      this.ribbonPage6.Text = "Архив";
      // 
      // btnCustomsInventoryRfl
      // 
      this.btnCustomsInventoryRfl.Caption = "Опресняване";
      this.btnCustomsInventoryRfl.Id = 40;
      this.btnCustomsInventoryRfl.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
      this.btnCustomsInventoryRfl.Name = "btnCustomsInventoryRfl";
      this.btnCustomsInventoryRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomsInventoryRfl_ItemClick);
      // 
      // ribbonPageGroup9
      // 
      this.ribbonPageGroup9.ItemLinks.Add(this.btnInvoice01Make);
      this.ribbonPageGroup9.ItemLinks.Add(this.btnCustomsInventoryRfl);
      this.ribbonPageGroup9.Name = "ribbonPageGroup9";
      this.ribbonPageGroup9.Text = "Действия";
      // 
      // btnCustomsArchiveRfl
      // 
      this.btnCustomsArchiveRfl.Caption = "Опресняване";
      this.btnCustomsArchiveRfl.Id = 41;
      this.btnCustomsArchiveRfl.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
      this.btnCustomsArchiveRfl.Name = "btnCustomsArchiveRfl";
      this.btnCustomsArchiveRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCustomsArchiveRfl_ItemClick);
      // 
      // ribbonPageGroup10
      // 
      this.ribbonPageGroup10.ItemLinks.Add(this.btnInvoice01Make);
      this.ribbonPageGroup10.ItemLinks.Add(this.btnCustomsArchiveRfl);
      this.ribbonPageGroup10.Name = "ribbonPageGroup10";
      this.ribbonPageGroup10.Text = "Действия";
      // 
      // ribbonPage1
      // 
      this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
      this.ribbonPage1.Name = "ribbonPage1";
      this.ribbonPage1.Text = "Приемане";
      // 
      // ribbonPageGroup1
      // 
      this.ribbonPageGroup1.ItemLinks.Add(this.btnNewShipment);
      this.ribbonPageGroup1.ItemLinks.Add(this.btnNewExtrans);
      this.ribbonPageGroup1.ItemLinks.Add(this.btnInvoice01Make);
      this.ribbonPageGroup1.Name = "ribbonPageGroup1";
      this.ribbonPageGroup1.Text = " Действия";
      // 
      // ribbonPageGroup2
      // 
      this.ribbonPageGroup2.ItemLinks.Add(this.btnF11U);
      this.ribbonPageGroup2.ItemLinks.Add(this.btnF12U);
      this.ribbonPageGroup2.ItemLinks.Add(this.btnF13U);
      this.ribbonPageGroup2.ItemLinks.Add(this.btnF21U, true);
      this.ribbonPageGroup2.ItemLinks.Add(this.btnF22U);
      this.ribbonPageGroup2.ItemLinks.Add(this.btnF23U);
      this.ribbonPageGroup2.ItemLinks.Add(this.f23FilterU);
      this.ribbonPageGroup2.ItemLinks.Add(this.btnRflU, true);
      this.ribbonPageGroup2.Name = "ribbonPageGroup2";
      this.ribbonPageGroup2.Text = "Филтри";
      // 
      // ribbonPage2
      // 
      this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup4});
      this.ribbonPage2.Name = "ribbonPage2";
      this.ribbonPage2.Text = "Наличност";
      // 
      // ribbonPage4
      // 
      this.ribbonPage4.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5,
            this.ribbonPageGroup6,
            this.ribbonPageGroup7});
      this.ribbonPage4.Name = "ribbonPage4";
      this.ribbonPage4.Text = "Финанси";
      // 
      // ribbonPageGroup5
      // 
      this.ribbonPageGroup5.ItemLinks.Add(this.btnDealNew);
      this.ribbonPageGroup5.ItemLinks.Add(this.btnIncomeNew);
      this.ribbonPageGroup5.ItemLinks.Add(this.btnCostNew);
      this.ribbonPageGroup5.ItemLinks.Add(this.btnInvoice01Make);
      this.ribbonPageGroup5.ItemLinks.Add(this.btnDealsRfl, true);
      this.ribbonPageGroup5.Name = "ribbonPageGroup5";
      this.ribbonPageGroup5.Text = "Действия";
      this.ribbonPageGroup5.Visible = false;
      // 
      // ribbonPageGroup6
      // 
      this.ribbonPageGroup6.ItemLinks.Add(this.btnFdsRfl);
      this.ribbonPageGroup6.Name = "ribbonPageGroup6";
      this.ribbonPageGroup6.Text = "Действия";
      this.ribbonPageGroup6.Visible = false;
      // 
      // ribbonStatusBar
      // 
      this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
      this.ribbonStatusBar.Location = new System.Drawing.Point(0, 916);
      this.ribbonStatusBar.Name = "ribbonStatusBar";
      this.ribbonStatusBar.Ribbon = this.ribbon;
      this.ribbonStatusBar.Size = new System.Drawing.Size(1307, 24);
      // 
      // xtraTabControl1
      // 
      this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      this.xtraTabControl1.Location = new System.Drawing.Point(0, 158);
      this.xtraTabControl1.Name = "xtraTabControl1";
      this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
      this.xtraTabControl1.Size = new System.Drawing.Size(1307, 758);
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
      this.xtraTabPage1.Size = new System.Drawing.Size(1305, 733);
      this.xtraTabPage1.Text = "xtraTabPage1";
      // 
      // xtraTabPage2
      // 
      this.xtraTabPage2.Name = "xtraTabPage2";
      this.xtraTabPage2.Size = new System.Drawing.Size(1305, 740);
      this.xtraTabPage2.Text = "xtraTabPage2";
      // 
      // xtraTabPage3
      // 
      this.xtraTabPage3.Name = "xtraTabPage3";
      this.xtraTabPage3.Size = new System.Drawing.Size(1305, 740);
      this.xtraTabPage3.Text = "xtraTabPage3";
      // 
      // xtraTabPage4
      // 
      this.xtraTabPage4.Name = "xtraTabPage4";
      this.xtraTabPage4.Size = new System.Drawing.Size(1305, 740);
      this.xtraTabPage4.Text = "xtraTabPage4";
      // 
      // init
      // 
      this.init.Interval = 250;
      this.init.Tick += new System.EventHandler(this.init_Tick);
      // 
      // rflUListTimer
      // 
      this.rflUListTimer.Interval = 1000;
      this.rflUListTimer.Tick += new System.EventHandler(this.rflUListTimer_Tick);
      // 
      // rflLListTimer
      // 
      this.rflLListTimer.Interval = 1000;
      this.rflLListTimer.Tick += new System.EventHandler(this.rflLListTimer_Tick);
      // 
      // xtraTabPage5
      // 
      this.xtraTabPage5.Name = "xtraTabPage5";
      this.xtraTabPage5.Size = new System.Drawing.Size(1305, 740);
      this.xtraTabPage5.Text = "xtraTabPage5";
      // 
      // xtraTabPage6
      // 
      this.xtraTabPage6.Name = "xtraTabPage6";
      this.xtraTabPage6.Size = new System.Drawing.Size(1305, 740);
      this.xtraTabPage6.Text = "xtraTabPage6";
      // 
      // CdManagerForm
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.ClientSize = new System.Drawing.Size(1307, 940);
      this.Controls.Add(this.xtraTabControl1);
      this.Controls.Add(this.ribbonStatusBar);
      this.Controls.Add(this.ribbon);
      this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CdManagerForm.IconOptions.Icon")));
      this.Name = "CdManagerForm";
      this.Ribbon = this.ribbon;
      this.StatusBar = this.ribbonStatusBar;
      this.Text = "Cross dock склад";
      this.Load += new System.EventHandler(this.CdManagerForm_Load);
      ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.f23FilterURepository)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.f23FilterLRepository)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.beProfileRepositoryEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.configBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
      this.xtraTabControl1.ResumeLayout(false);
      this.ResumeLayout(false);
      this.PerformLayout();

    }

    #endregion
    private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
    private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
    private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
    private System.Windows.Forms.Timer init;
    private DevExpress.XtraBars.BarButtonItem btnNewShipment;
    private DevExpress.XtraBars.BarButtonItem btnNewExtrans;
    private DevExpress.XtraBars.BarButtonItem btnF11U;
    private DevExpress.XtraBars.BarButtonItem btnF12U;
    private DevExpress.XtraBars.BarButtonItem btnF21U;
    private DevExpress.XtraBars.BarButtonItem btnF22U;
    private DevExpress.XtraBars.BarButtonItem btnF23U;
    private DevExpress.XtraBars.BarEditItem f23FilterU;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox f23FilterURepository;
    private DevExpress.XtraBars.BarButtonItem btnRflU;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    private DevExpress.XtraBars.BarButtonItem btnF11L;
    private DevExpress.XtraBars.BarButtonItem btnF12L;
    private DevExpress.XtraBars.BarButtonItem btnF21L;
    private DevExpress.XtraBars.BarButtonItem btnF22L;
    private DevExpress.XtraBars.BarButtonItem btnF23L;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
    private DevExpress.XtraBars.BarEditItem f23FilterL;
    private DevExpress.XtraEditors.Repository.RepositoryItemComboBox f23FilterLRepository;
    private DevExpress.XtraBars.BarButtonItem btnRflL;
    private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
    private DevExpress.XtraBars.BarButtonItem btnFeSetup;
    private DevExpress.XtraBars.BarButtonItem btnNewSstsTicket;
    private DevExpress.XtraBars.BarButtonItem btnAlert;
    private DevExpress.XtraBars.BarButtonItem btnQuataZa;
    private DevExpress.XtraBars.BarButtonItem btnHelp;
    private DevExpress.XtraBars.BarSubItem btnUser;
    private DevExpress.XtraBars.BarButtonItem btnUserChangePassword;
    private DevExpress.XtraBars.BarButtonItem btnExit;
    private DevExpress.XtraBars.BarButtonItem btnExecAdminMode;
    private DevExpress.XtraBars.BarEditItem beProfile;
    private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit beProfileRepositoryEdit;
    private System.Windows.Forms.BindingSource configBS;
    private DevExpress.XtraBars.BarButtonItem btnF13U;
    private System.Windows.Forms.Timer rflUListTimer;
    private DevExpress.XtraBars.BarButtonItem btnRflI;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
    private DevExpress.XtraBars.BarButtonItem btnRoadCourseExpNew;
    private DevExpress.XtraBars.BarButtonItem btnF13L;
    private System.Windows.Forms.Timer rflLListTimer;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage4;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
    private DevExpress.XtraBars.BarButtonItem btnDealNew;
    private DevExpress.XtraBars.BarButtonItem btnIncomeNew;
    private DevExpress.XtraBars.BarButtonItem btnCostNew;
    private DevExpress.XtraBars.BarButtonItem btnDealsRfl;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup6;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup7;
    private DevExpress.XtraBars.BarButtonItem btnFdsRfl;
    private DevExpress.XtraBars.BarButtonItem btnInvoice01Make;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup8;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage5;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
    private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage6;
    private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
    private DevExpress.XtraBars.BarButtonItem btnCustomsInventoryRfl;
    private DevExpress.XtraBars.BarButtonItem btnCustomsArchiveRfl;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup9;
    private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup10;
  }
}
