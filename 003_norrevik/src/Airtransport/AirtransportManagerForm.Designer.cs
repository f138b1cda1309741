namespace norrevik.Airtransport
{
    partial class AirtransportManagerForm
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AirtransportManagerForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnShipmentNew1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentCopy = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentTsExecute = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentAdditionalsSubmenu = new DevExpress.XtraBars.BarSubItem();
            this.btnShipmentClose = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentDocumentsSubmenu = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentsImport = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentsExport = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentsFind = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentsListRefill = new DevExpress.XtraBars.BarButtonItem();
            this.beProfileEdit = new DevExpress.XtraBars.BarEditItem();
            this.beProfileRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.linesBS = new System.Windows.Forms.BindingSource(this.components);
            this.btnIssueBulkInsurancePolicy = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentsFilter1 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnShipmentsFilter2 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnShipmentsFilter3 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnShipmentsFilter4 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.btnShipmentsFilter5 = new DevExpress.XtraBars.BarToggleSwitchItem();
            this.backShipmentEdit = new DevExpress.XtraBars.BarEditItem();
            this.backShipmentEditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.shipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colMAWB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHAWB = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAirportOfDeparture = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAirportOfArrival = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLatestAcceptanceTime = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadingDateF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnloadingDateF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegBy = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAirSeaFlag1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAirSeaFlag2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControlD = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPageD1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageD2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageD3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageD4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageD5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageD6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageD7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPageD8 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.rflD = new System.Windows.Forms.Timer(this.components);
            this.shipmentsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colstatus_code = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.beProfileRepositoryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.backShipmentEditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlD)).BeginInit();
            this.xtraTabControlD.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AllowHtmlText = true;
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnShipmentNew1,
            this.btnShipmentEdit,
            this.btnShipmentCopy,
            this.btnShipmentConfirm,
            this.btnShipmentTsExecute,
            this.btnShipmentAdditionalsSubmenu,
            this.btnShipmentCancel,
            this.btnShipmentClose,
            this.btnShipmentDocumentsSubmenu,
            this.btnShipmentNew,
            this.btnShipmentsImport,
            this.btnShipmentsExport,
            this.btnShipmentsFind,
            this.btnInvoiceCreate,
            this.btnCostdocCreate,
            this.btnShipmentsListRefill,
            this.beProfileEdit,
            this.btnIssueBulkInsurancePolicy,
            this.btnShipmentsFilter1,
            this.btnShipmentsFilter2,
            this.btnShipmentsFilter3,
            this.btnShipmentsFilter4,
            this.btnShipmentsFilter5,
            this.backShipmentEdit});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 31;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.beProfileEdit);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.beProfileRepositoryEdit,
            this.backShipmentEditRepository});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1514, 158);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnShipmentNew1
            // 
            this.btnShipmentNew1.Caption = "<size=+2><b>Нова</b></size><br>Създаване на нова пратка.";
            this.btnShipmentNew1.Id = 1;
            this.btnShipmentNew1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentNew1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentNew1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentNew1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentNew1.Name = "btnShipmentNew1";
            this.btnShipmentNew1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentNew1_ItemClick);
            // 
            // btnShipmentEdit
            // 
            this.btnShipmentEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните по заявка.";
            this.btnShipmentEdit.Id = 2;
            this.btnShipmentEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentEdit.Name = "btnShipmentEdit";
            this.btnShipmentEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentEdit_ItemClick);
            // 
            // btnShipmentCopy
            // 
            this.btnShipmentCopy.Caption = "<size=+2><b>Копиране</b></size><br>Копиране на избраната пратка в нова.";
            this.btnShipmentCopy.Id = 3;
            this.btnShipmentCopy.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentCopy.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentCopy.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentCopy.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentCopy.Name = "btnShipmentCopy";
            this.btnShipmentCopy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentCopy_ItemClick);
            // 
            // btnShipmentConfirm
            // 
            this.btnShipmentConfirm.Caption = "<size=+2><b>Потвърждаване на заявката</b></size><br>Фиксиране на данните по заявк" +
    "а и цената към клиент и издаване на потвърждение.";
            this.btnShipmentConfirm.Id = 4;
            this.btnShipmentConfirm.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentConfirm.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentConfirm.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentConfirm.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentConfirm.Name = "btnShipmentConfirm";
            this.btnShipmentConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentConfirm_ItemClick);
            // 
            // btnShipmentTsExecute
            // 
            this.btnShipmentTsExecute.Caption = "<size=+2><b>График</b></size><br>Определяне на график и цена на транспорта.";
            this.btnShipmentTsExecute.Id = 5;
            this.btnShipmentTsExecute.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentTsExecute.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentTsExecute.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentTsExecute.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentTsExecute.Name = "btnShipmentTsExecute";
            this.btnShipmentTsExecute.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentTsExecute_ItemClick);
            // 
            // btnShipmentAdditionalsSubmenu
            // 
            this.btnShipmentAdditionalsSubmenu.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Копиране, отказване, активиране..." +
    ".";
            this.btnShipmentAdditionalsSubmenu.Id = 6;
            this.btnShipmentAdditionalsSubmenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentAdditionalsSubmenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentAdditionalsSubmenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentAdditionalsSubmenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentAdditionalsSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentClose),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentCancel)});
            this.btnShipmentAdditionalsSubmenu.Name = "btnShipmentAdditionalsSubmenu";
            // 
            // btnShipmentClose
            // 
            this.btnShipmentClose.Caption = "<size=+2><b>Приключване</b></size><br>Транспорта няма да се извърши, но по пратка" +
    "та има фактурирани позиции.";
            this.btnShipmentClose.Id = 8;
            this.btnShipmentClose.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentClose.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentClose.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentClose.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentClose.Name = "btnShipmentClose";
            this.btnShipmentClose.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentClose_ItemClick);
            // 
            // btnShipmentCancel
            // 
            this.btnShipmentCancel.Caption = "<size=+2><b>Анулиране</b></size><br>Клиента е отказал транспорта на пратката.";
            this.btnShipmentCancel.Id = 7;
            this.btnShipmentCancel.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShipmentCancel.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentCancel.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentCancel.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentCancel.Name = "btnShipmentCancel";
            this.btnShipmentCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentCancel_ItemClick);
            // 
            // btnShipmentDocumentsSubmenu
            // 
            this.btnShipmentDocumentsSubmenu.Caption = "<size=+2><b>Документи</b></size><br>Издаване на товарителница, CMR, цесия, бордеро" +
    " и други...";
            this.btnShipmentDocumentsSubmenu.Id = 9;
            this.btnShipmentDocumentsSubmenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShipmentDocumentsSubmenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShipmentDocumentsSubmenu.Name = "btnShipmentDocumentsSubmenu";
            // 
            // btnShipmentNew
            // 
            this.btnShipmentNew.Caption = "Нова пратка";
            this.btnShipmentNew.Id = 10;
            this.btnShipmentNew.ImageOptions.LargeImage = global::norrevik.Images.Plus_48;
            this.btnShipmentNew.Name = "btnShipmentNew";
            this.btnShipmentNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentNew_ItemClick);
            // 
            // btnShipmentsImport
            // 
            this.btnShipmentsImport.Caption = "Импорт";
            this.btnShipmentsImport.Id = 11;
            this.btnShipmentsImport.ImageOptions.LargeImage = global::norrevik.Images.Import_50;
            this.btnShipmentsImport.Name = "btnShipmentsImport";
            this.btnShipmentsImport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnShipmentsExport
            // 
            this.btnShipmentsExport.Caption = "Експорт";
            this.btnShipmentsExport.Id = 12;
            this.btnShipmentsExport.ImageOptions.LargeImage = global::norrevik.Images.Export_50;
            this.btnShipmentsExport.Name = "btnShipmentsExport";
            this.btnShipmentsExport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnShipmentsFind
            // 
            this.btnShipmentsFind.Caption = "Търсене";
            this.btnShipmentsFind.Id = 13;
            this.btnShipmentsFind.ImageOptions.LargeImage = global::norrevik.Images.Search50;
            this.btnShipmentsFind.Name = "btnShipmentsFind";
            this.btnShipmentsFind.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFind_ItemClick);
            // 
            // btnInvoiceCreate
            // 
            this.btnInvoiceCreate.Caption = "Фактуриране";
            this.btnInvoiceCreate.Id = 14;
            this.btnInvoiceCreate.ImageOptions.LargeImage = global::norrevik.Images.invoice_64;
            this.btnInvoiceCreate.Name = "btnInvoiceCreate";
            this.btnInvoiceCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceCreate_ItemClick);
            // 
            // btnCostdocCreate
            // 
            this.btnCostdocCreate.Caption = "Закриване на разходи";
            this.btnCostdocCreate.Id = 15;
            this.btnCostdocCreate.ImageOptions.LargeImage = global::norrevik.Images.index_48;
            this.btnCostdocCreate.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnCostdocCreate.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCostdocCreate.Name = "btnCostdocCreate";
            this.btnCostdocCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocCreate_ItemClick);
            // 
            // btnShipmentsListRefill
            // 
            this.btnShipmentsListRefill.Caption = "Опресняване";
            this.btnShipmentsListRefill.Id = 21;
            this.btnShipmentsListRefill.ImageOptions.LargeImage = global::norrevik.Images.Refresh_52;
            this.btnShipmentsListRefill.Name = "btnShipmentsListRefill";
            this.btnShipmentsListRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsListRefill_ItemClick);
            // 
            // beProfileEdit
            // 
            this.beProfileEdit.Caption = "Профил ";
            this.beProfileEdit.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.beProfileEdit.Edit = this.beProfileRepositoryEdit;
            this.beProfileEdit.EditWidth = 250;
            this.beProfileEdit.Id = 23;
            this.beProfileEdit.Name = "beProfileEdit";
            // 
            // beProfileRepositoryEdit
            // 
            this.beProfileRepositoryEdit.AutoHeight = false;
            this.beProfileRepositoryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.beProfileRepositoryEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default)});
            this.beProfileRepositoryEdit.DataSource = this.linesBS;
            this.beProfileRepositoryEdit.DisplayMember = "LineName";
            this.beProfileRepositoryEdit.Name = "beProfileRepositoryEdit";
            this.beProfileRepositoryEdit.NullText = "Не е избран профил";
            this.beProfileRepositoryEdit.ShowHeader = false;
            // 
            // linesBS
            // 
            this.linesBS.DataSource = typeof(enolasoapclient.AldedorSvc.NE_McoBrirenexLine);
            // 
            // btnIssueBulkInsurancePolicy
            // 
            this.btnIssueBulkInsurancePolicy.Caption = "Застрахователна сметка";
            this.btnIssueBulkInsurancePolicy.Id = 24;
            this.btnIssueBulkInsurancePolicy.ImageOptions.LargeImage = global::norrevik.Images.checkFileBrirenex50;
            this.btnIssueBulkInsurancePolicy.ItemAppearance.Disabled.Options.UseTextOptions = true;
            this.btnIssueBulkInsurancePolicy.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIssueBulkInsurancePolicy.ItemAppearance.Normal.Options.UseTextOptions = true;
            this.btnIssueBulkInsurancePolicy.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIssueBulkInsurancePolicy.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnIssueBulkInsurancePolicy.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnIssueBulkInsurancePolicy.Name = "btnIssueBulkInsurancePolicy";
            this.btnIssueBulkInsurancePolicy.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnIssueBulkInsurancePolicy_ItemClick);
            // 
            // btnShipmentsFilter1
            // 
            this.btnShipmentsFilter1.BindableChecked = true;
            this.btnShipmentsFilter1.Caption = "Нови";
            this.btnShipmentsFilter1.Checked = true;
            this.btnShipmentsFilter1.Id = 25;
            this.btnShipmentsFilter1.Name = "btnShipmentsFilter1";
            this.btnShipmentsFilter1.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter1_CheckedChanged);
            // 
            // btnShipmentsFilter2
            // 
            this.btnShipmentsFilter2.BindableChecked = true;
            this.btnShipmentsFilter2.Caption = "Пътуващи";
            this.btnShipmentsFilter2.Checked = true;
            this.btnShipmentsFilter2.Id = 26;
            this.btnShipmentsFilter2.Name = "btnShipmentsFilter2";
            this.btnShipmentsFilter2.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter1_CheckedChanged);
            // 
            // btnShipmentsFilter3
            // 
            this.btnShipmentsFilter3.Caption = "Пристигнали";
            this.btnShipmentsFilter3.Id = 27;
            this.btnShipmentsFilter3.Name = "btnShipmentsFilter3";
            this.btnShipmentsFilter3.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter1_CheckedChanged);
            // 
            // btnShipmentsFilter4
            // 
            this.btnShipmentsFilter4.Caption = "Архивирани";
            this.btnShipmentsFilter4.Id = 28;
            this.btnShipmentsFilter4.Name = "btnShipmentsFilter4";
            this.btnShipmentsFilter4.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter1_CheckedChanged);
            // 
            // btnShipmentsFilter5
            // 
            this.btnShipmentsFilter5.Caption = "Анулирани";
            this.btnShipmentsFilter5.Id = 29;
            this.btnShipmentsFilter5.Name = "btnShipmentsFilter5";
            this.btnShipmentsFilter5.CheckedChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsFilter1_CheckedChanged);
            // 
            // backShipmentEdit
            // 
            this.backShipmentEdit.Caption = "Период назад ";
            this.backShipmentEdit.Edit = this.backShipmentEditRepository;
            this.backShipmentEdit.EditWidth = 200;
            this.backShipmentEdit.Id = 30;
            this.backShipmentEdit.Name = "backShipmentEdit";
            this.backShipmentEdit.EditValueChanged += new System.EventHandler(this.backShipmentEdit_EditValueChanged);
            // 
            // backShipmentEditRepository
            // 
            this.backShipmentEditRepository.AutoHeight = false;
            this.backShipmentEditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.backShipmentEditRepository.Name = "backShipmentEditRepository";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Пратки";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsImport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsExport);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsFind);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShipmentsFilter1);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShipmentsFilter2);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShipmentsFilter3);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShipmentsFilter4);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShipmentsFilter5);
            this.ribbonPageGroup3.ItemLinks.Add(this.backShipmentEdit);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnShipmentsListRefill, true);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Изглед";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnInvoiceCreate);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCostdocCreate);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnIssueBulkInsurancePolicy);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Фактуриране";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 797);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1514, 24);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 158);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1514, 639);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1512, 614);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.shipmentsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControlD);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1512, 614);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // shipmentsGrid
            // 
            this.shipmentsGrid.DataSource = this.shipmentsBS;
            this.shipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.shipmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.shipmentsGrid.MainView = this.shipmentsView;
            this.shipmentsGrid.MenuManager = this.ribbon;
            this.shipmentsGrid.Name = "shipmentsGrid";
            this.shipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit});
            this.shipmentsGrid.Size = new System.Drawing.Size(1512, 304);
            this.shipmentsGrid.TabIndex = 0;
            this.shipmentsGrid.UseEmbeddedNavigator = true;
            this.shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentsView});
            // 
            // shipmentsBS
            // 
            this.shipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.NE_Shipment03DTO);
            this.shipmentsBS.CurrentChanged += new System.EventHandler(this.shipmentsBS_CurrentChanged);
            // 
            // shipmentsView
            // 
            this.shipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colDestination,
            this.colCustomerName,
            this.colMenu,
            this.colMAWB,
            this.colHAWB,
            this.colAirportOfDeparture,
            this.colAirportOfArrival,
            this.colLatestAcceptanceTime,
            this.colConsignorName,
            this.colConsigneeName,
            this.colLpResume,
            this.colLoadingDateF,
            this.colUpResume,
            this.colUnloadingDateF,
            this.colDescription,
            this.colRealQuantity,
            this.colRealWeight,
            this.colRealVolume,
            this.colRealLoadingMeters,
            this.colRegDate,
            this.colRegBy,
            this.colAirSeaFlag1,
            this.colAirSeaFlag2,
            this.colstatus_code});
            this.shipmentsView.GridControl = this.shipmentsGrid;
            this.shipmentsView.Name = "shipmentsView";
            this.shipmentsView.OptionsView.ColumnAutoWidth = false;
            this.shipmentsView.OptionsView.ShowDetailButtons = false;
            this.shipmentsView.OptionsView.ShowGroupPanel = false;
            this.shipmentsView.OptionsView.ShowIndicator = false;
            this.shipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentsView_PopupMenuShowing);
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "shipment_id";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            // 
            // colDestination
            // 
            this.colDestination.Caption = "Дестинация";
            this.colDestination.FieldName = "destination";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.FixedWidth = true;
            this.colDestination.OptionsColumn.ReadOnly = true;
            this.colDestination.Visible = true;
            this.colDestination.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "customer_name";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 200;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 3;
            this.colMenu.Width = 30;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = global::norrevik.Images.menu16;
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // colMAWB
            // 
            this.colMAWB.Caption = "MAWB";
            this.colMAWB.FieldName = "MAWB";
            this.colMAWB.Name = "colMAWB";
            this.colMAWB.OptionsColumn.AllowEdit = false;
            this.colMAWB.OptionsColumn.ReadOnly = true;
            this.colMAWB.Visible = true;
            this.colMAWB.VisibleIndex = 4;
            this.colMAWB.Width = 120;
            // 
            // colHAWB
            // 
            this.colHAWB.Caption = "HAWB";
            this.colHAWB.FieldName = "HAWB";
            this.colHAWB.Name = "colHAWB";
            this.colHAWB.OptionsColumn.AllowEdit = false;
            this.colHAWB.OptionsColumn.ReadOnly = true;
            this.colHAWB.Visible = true;
            this.colHAWB.VisibleIndex = 5;
            this.colHAWB.Width = 120;
            // 
            // colAirportOfDeparture
            // 
            this.colAirportOfDeparture.Caption = "Departure";
            this.colAirportOfDeparture.FieldName = "AirportOfDeparture";
            this.colAirportOfDeparture.Name = "colAirportOfDeparture";
            this.colAirportOfDeparture.OptionsColumn.AllowEdit = false;
            this.colAirportOfDeparture.OptionsColumn.ReadOnly = true;
            this.colAirportOfDeparture.Visible = true;
            this.colAirportOfDeparture.VisibleIndex = 9;
            // 
            // colAirportOfArrival
            // 
            this.colAirportOfArrival.Caption = "Arrival";
            this.colAirportOfArrival.FieldName = "AirportOfArrival";
            this.colAirportOfArrival.Name = "colAirportOfArrival";
            this.colAirportOfArrival.OptionsColumn.AllowEdit = false;
            this.colAirportOfArrival.OptionsColumn.ReadOnly = true;
            this.colAirportOfArrival.Visible = true;
            this.colAirportOfArrival.VisibleIndex = 10;
            // 
            // colLatestAcceptanceTime
            // 
            this.colLatestAcceptanceTime.Caption = "LAT";
            this.colLatestAcceptanceTime.DisplayFormat.FormatString = "g";
            this.colLatestAcceptanceTime.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colLatestAcceptanceTime.FieldName = "LatestAcceptanceTime";
            this.colLatestAcceptanceTime.Name = "colLatestAcceptanceTime";
            this.colLatestAcceptanceTime.OptionsColumn.AllowEdit = false;
            this.colLatestAcceptanceTime.OptionsColumn.ReadOnly = true;
            this.colLatestAcceptanceTime.Visible = true;
            this.colLatestAcceptanceTime.VisibleIndex = 11;
            this.colLatestAcceptanceTime.Width = 120;
            // 
            // colConsignorName
            // 
            this.colConsignorName.Caption = "Изпращач";
            this.colConsignorName.FieldName = "consignor_name";
            this.colConsignorName.Name = "colConsignorName";
            this.colConsignorName.OptionsColumn.AllowEdit = false;
            this.colConsignorName.OptionsColumn.ReadOnly = true;
            this.colConsignorName.Visible = true;
            this.colConsignorName.VisibleIndex = 12;
            this.colConsignorName.Width = 200;
            // 
            // colConsigneeName
            // 
            this.colConsigneeName.Caption = "Получател";
            this.colConsigneeName.FieldName = "consignee_name";
            this.colConsigneeName.Name = "colConsigneeName";
            this.colConsigneeName.OptionsColumn.AllowEdit = false;
            this.colConsigneeName.OptionsColumn.ReadOnly = true;
            this.colConsigneeName.Visible = true;
            this.colConsigneeName.VisibleIndex = 13;
            this.colConsigneeName.Width = 200;
            // 
            // colLpResume
            // 
            this.colLpResume.Caption = "Товарене";
            this.colLpResume.FieldName = "lp_resume";
            this.colLpResume.Name = "colLpResume";
            this.colLpResume.OptionsColumn.AllowEdit = false;
            this.colLpResume.OptionsColumn.ReadOnly = true;
            this.colLpResume.Visible = true;
            this.colLpResume.VisibleIndex = 14;
            this.colLpResume.Width = 220;
            // 
            // colLoadingDateF
            // 
            this.colLoadingDateF.Caption = "Заминаване";
            this.colLoadingDateF.FieldName = "lp_date";
            this.colLoadingDateF.Name = "colLoadingDateF";
            this.colLoadingDateF.OptionsColumn.AllowEdit = false;
            this.colLoadingDateF.OptionsColumn.ReadOnly = true;
            this.colLoadingDateF.Visible = true;
            this.colLoadingDateF.VisibleIndex = 15;
            this.colLoadingDateF.Width = 100;
            // 
            // colUpResume
            // 
            this.colUpResume.Caption = "Разтоварване";
            this.colUpResume.FieldName = "up_resume";
            this.colUpResume.Name = "colUpResume";
            this.colUpResume.OptionsColumn.AllowEdit = false;
            this.colUpResume.OptionsColumn.ReadOnly = true;
            this.colUpResume.Visible = true;
            this.colUpResume.VisibleIndex = 16;
            this.colUpResume.Width = 220;
            // 
            // colUnloadingDateF
            // 
            this.colUnloadingDateF.Caption = "Пристигане";
            this.colUnloadingDateF.FieldName = "up_date";
            this.colUnloadingDateF.Name = "colUnloadingDateF";
            this.colUnloadingDateF.OptionsColumn.AllowEdit = false;
            this.colUnloadingDateF.OptionsColumn.ReadOnly = true;
            this.colUnloadingDateF.Visible = true;
            this.colUnloadingDateF.VisibleIndex = 17;
            this.colUnloadingDateF.Width = 100;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание";
            this.colDescription.FieldName = "description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 18;
            this.colDescription.Width = 120;
            // 
            // colRealQuantity
            // 
            this.colRealQuantity.Caption = "Колети";
            this.colRealQuantity.FieldName = "quantity";
            this.colRealQuantity.Name = "colRealQuantity";
            this.colRealQuantity.OptionsColumn.AllowEdit = false;
            this.colRealQuantity.OptionsColumn.ReadOnly = true;
            this.colRealQuantity.Visible = true;
            this.colRealQuantity.VisibleIndex = 19;
            // 
            // colRealWeight
            // 
            this.colRealWeight.Caption = "Тегло";
            this.colRealWeight.FieldName = "weight";
            this.colRealWeight.Name = "colRealWeight";
            this.colRealWeight.OptionsColumn.AllowEdit = false;
            this.colRealWeight.OptionsColumn.ReadOnly = true;
            this.colRealWeight.Visible = true;
            this.colRealWeight.VisibleIndex = 20;
            // 
            // colRealVolume
            // 
            this.colRealVolume.Caption = "Обем";
            this.colRealVolume.FieldName = "volume";
            this.colRealVolume.Name = "colRealVolume";
            this.colRealVolume.OptionsColumn.AllowEdit = false;
            this.colRealVolume.OptionsColumn.ReadOnly = true;
            this.colRealVolume.Visible = true;
            this.colRealVolume.VisibleIndex = 21;
            // 
            // colRealLoadingMeters
            // 
            this.colRealLoadingMeters.Caption = "Тов. метри";
            this.colRealLoadingMeters.FieldName = "lm";
            this.colRealLoadingMeters.Name = "colRealLoadingMeters";
            this.colRealLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colRealLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colRealLoadingMeters.Visible = true;
            this.colRealLoadingMeters.VisibleIndex = 22;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Рег. на";
            this.colRegDate.FieldName = "reg_at";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 23;
            this.colRegDate.Width = 100;
            // 
            // colRegBy
            // 
            this.colRegBy.Caption = "Рег.от";
            this.colRegBy.FieldName = "reg_by";
            this.colRegBy.Name = "colRegBy";
            this.colRegBy.OptionsColumn.AllowEdit = false;
            this.colRegBy.OptionsColumn.ReadOnly = true;
            this.colRegBy.Visible = true;
            this.colRegBy.VisibleIndex = 24;
            this.colRegBy.Width = 140;
            // 
            // colAirSeaFlag1
            // 
            this.colAirSeaFlag1.Caption = "ИД";
            this.colAirSeaFlag1.FieldName = "AirSeaFlag1";
            this.colAirSeaFlag1.Name = "colAirSeaFlag1";
            this.colAirSeaFlag1.OptionsColumn.AllowEdit = false;
            this.colAirSeaFlag1.OptionsColumn.FixedWidth = true;
            this.colAirSeaFlag1.OptionsColumn.ReadOnly = true;
            this.colAirSeaFlag1.Visible = true;
            this.colAirSeaFlag1.VisibleIndex = 6;
            this.colAirSeaFlag1.Width = 40;
            // 
            // colAirSeaFlag2
            // 
            this.colAirSeaFlag2.Caption = "ОМ";
            this.colAirSeaFlag2.FieldName = "AirSeaFlag2";
            this.colAirSeaFlag2.Name = "colAirSeaFlag2";
            this.colAirSeaFlag2.OptionsColumn.AllowEdit = false;
            this.colAirSeaFlag2.OptionsColumn.FixedWidth = true;
            this.colAirSeaFlag2.OptionsColumn.ReadOnly = true;
            this.colAirSeaFlag2.Visible = true;
            this.colAirSeaFlag2.VisibleIndex = 7;
            this.colAirSeaFlag2.Width = 40;
            // 
            // xtraTabControlD
            // 
            this.xtraTabControlD.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControlD.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControlD.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControlD.Name = "xtraTabControlD";
            this.xtraTabControlD.SelectedTabPage = this.xtraTabPageD1;
            this.xtraTabControlD.Size = new System.Drawing.Size(1512, 300);
            this.xtraTabControlD.TabIndex = 0;
            this.xtraTabControlD.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPageD1,
            this.xtraTabPageD2,
            this.xtraTabPageD3,
            this.xtraTabPageD4,
            this.xtraTabPageD5,
            this.xtraTabPageD6,
            this.xtraTabPageD7,
            this.xtraTabPageD8});
            this.xtraTabControlD.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlD_SelectedPageChanged);
            // 
            // xtraTabPageD1
            // 
            this.xtraTabPageD1.Name = "xtraTabPageD1";
            this.xtraTabPageD1.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD1.Text = "Данни по заявка";
            // 
            // xtraTabPageD2
            // 
            this.xtraTabPageD2.Name = "xtraTabPageD2";
            this.xtraTabPageD2.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD2.Text = "Авио";
            // 
            // xtraTabPageD3
            // 
            this.xtraTabPageD3.Name = "xtraTabPageD3";
            this.xtraTabPageD3.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD3.Text = "График";
            // 
            // xtraTabPageD4
            // 
            this.xtraTabPageD4.Name = "xtraTabPageD4";
            this.xtraTabPageD4.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD4.Text = "Финанси";
            // 
            // xtraTabPageD5
            // 
            this.xtraTabPageD5.Name = "xtraTabPageD5";
            this.xtraTabPageD5.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD5.Text = "Документи";
            // 
            // xtraTabPageD6
            // 
            this.xtraTabPageD6.Name = "xtraTabPageD6";
            this.xtraTabPageD6.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD6.Text = "Референции";
            // 
            // xtraTabPageD7
            // 
            this.xtraTabPageD7.Name = "xtraTabPageD7";
            this.xtraTabPageD7.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD7.Text = "Транспортни единици";
            // 
            // xtraTabPageD8
            // 
            this.xtraTabPageD8.Name = "xtraTabPageD8";
            this.xtraTabPageD8.Size = new System.Drawing.Size(1510, 275);
            this.xtraTabPageD8.Text = "Митническа информация";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1512, 614);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // rflD
            // 
            this.rflD.Tick += new System.EventHandler(this.rflD_Tick);
            // 
            // shipmentsMenu
            // 
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentNew1);
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentCopy);
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentEdit);
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentTsExecute);
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentConfirm);
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentAdditionalsSubmenu);
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentDocumentsSubmenu);
            this.shipmentsMenu.Name = "shipmentsMenu";
            this.shipmentsMenu.Ribbon = this.ribbon;
            // 
            // colstatus_code
            // 
            this.colstatus_code.Caption = "Статус";
            this.colstatus_code.FieldName = "status_code";
            this.colstatus_code.Name = "colstatus_code";
            this.colstatus_code.OptionsColumn.AllowEdit = false;
            this.colstatus_code.OptionsColumn.FixedWidth = true;
            this.colstatus_code.OptionsColumn.ReadOnly = true;
            this.colstatus_code.Visible = true;
            this.colstatus_code.VisibleIndex = 8;
            // 
            // AirtransportManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1514, 821);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("AirtransportManagerForm.IconOptions.Icon")));
            this.Name = "AirtransportManagerForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Авиотранспорт";
            this.Load += new System.EventHandler(this.AirtransportManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.beProfileRepositoryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.backShipmentEditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlD)).EndInit();
            this.xtraTabControlD.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl shipmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentsView;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlD;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD7;
        private System.Windows.Forms.Timer rflD;
        private DevExpress.XtraTab.XtraTabPage xtraTabPageD8;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colMAWB;
        private DevExpress.XtraGrid.Columns.GridColumn colHAWB;
        private DevExpress.XtraGrid.Columns.GridColumn colAirportOfDeparture;
        private DevExpress.XtraGrid.Columns.GridColumn colAirportOfArrival;
        private DevExpress.XtraGrid.Columns.GridColumn colLatestAcceptanceTime;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colLpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingDateF;
        private DevExpress.XtraGrid.Columns.GridColumn colUpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colUnloadingDateF;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colRealQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colRealWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colRealVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colRealLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.PopupMenu shipmentsMenu;
        private DevExpress.XtraBars.BarButtonItem btnShipmentNew1;
        private DevExpress.XtraBars.BarButtonItem btnShipmentEdit;
        private DevExpress.XtraBars.BarButtonItem btnShipmentCopy;
        private DevExpress.XtraBars.BarButtonItem btnShipmentConfirm;
        private DevExpress.XtraBars.BarButtonItem btnShipmentTsExecute;
        private DevExpress.XtraBars.BarSubItem btnShipmentAdditionalsSubmenu;
        private DevExpress.XtraBars.BarButtonItem btnShipmentClose;
        private DevExpress.XtraBars.BarButtonItem btnShipmentCancel;
        private DevExpress.XtraBars.BarButtonItem btnShipmentDocumentsSubmenu;
        private DevExpress.XtraBars.BarButtonItem btnShipmentNew;
        private DevExpress.XtraBars.BarButtonItem btnShipmentsImport;
        private DevExpress.XtraBars.BarButtonItem btnShipmentsExport;
        private DevExpress.XtraBars.BarButtonItem btnShipmentsFind;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceCreate;
        private DevExpress.XtraBars.BarButtonItem btnCostdocCreate;
        private DevExpress.XtraBars.BarButtonItem btnShipmentsListRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.BarEditItem beProfileEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit beProfileRepositoryEdit;
        private DevExpress.XtraBars.BarButtonItem btnIssueBulkInsurancePolicy;
        private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter1;
        private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter2;
        private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter3;
        private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter4;
        private DevExpress.XtraBars.BarToggleSwitchItem btnShipmentsFilter5;
        private DevExpress.XtraBars.BarEditItem backShipmentEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox backShipmentEditRepository;
        private System.Windows.Forms.BindingSource linesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colAirSeaFlag1;
        private DevExpress.XtraGrid.Columns.GridColumn colAirSeaFlag2;
        private DevExpress.XtraGrid.Columns.GridColumn colstatus_code;
    }
}
