namespace norrevik.COD {
    partial class CodManagerForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            components = new System.ComponentModel.Container();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions2 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject6 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject7 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CodManagerForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCod1ProtocolCourierEditOrCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod1ProtocolOfficeEditOrCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod1ProtocolRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod1ProtocolFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod1ProtocolFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod1ProtocolFilter2Edit = new DevExpress.XtraBars.BarEditItem();
            this.btnCod1ProtocolFilter2EditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnCodProtocol2EditOrCrete = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod2ProtocolRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod2ProtocolFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod2ProtocolFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCod2ProtocolFilter2Edit = new DevExpress.XtraBars.BarEditItem();
            this.btnCod2ProtocolFilter2EditRepository = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.btnProtocolEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocolCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocolsRfl = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocol2Edit = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocols2Cancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocols2Rfl = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.cdWarehouseNameLabel = new DevExpress.XtraBars.BarStaticItem();
            this.btnProtocolConfirm = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocol2Print = new DevExpress.XtraBars.BarButtonItem();
            this.btnProtocolPrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnCodReportRfl = new DevExpress.XtraBars.BarButtonItem();
            this.codReportBegDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.codReportEndDate = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemDateEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnCodReportExport = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage3 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup5 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.cod1ProtocolsGrid = new DevExpress.XtraGrid.GridControl();
            this.cod1ProtocolsBS = new System.Windows.Forms.BindingSource(this.components);
            this.cod1ProtocolsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCourierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProtocolType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConformedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConformedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Cow1ShipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.cod1ShipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.Cow1ShipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.Cow2Grid = new DevExpress.XtraGrid.GridControl();
            this.cod2ProtocolsBS = new System.Windows.Forms.BindingSource(this.components);
            this.Cow2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNum1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.comMenu2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menu2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegAt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConformedAt1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConformedByName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.cod21ProtocolsGrid = new DevExpress.XtraGrid.GridControl();
            this.cod21ProtocolsBS = new System.Windows.Forms.BindingSource(this.components);
            this.cod21ProtocolsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.codShipmentsReportGrid = new DevExpress.XtraGrid.GridControl();
            this.codShipmentsReportBS = new System.Windows.Forms.BindingSource(this.components);
            this.codShipmentsReportView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodValue1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colATA = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colATD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCdwName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegAt2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.protocolsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.detailsRfl = new System.Windows.Forms.Timer(this.components);
            this.protocols2Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.details2Rfl = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod1ProtocolFilter2EditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod2ProtocolFilter2EditRepository)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cod1ProtocolsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod1ProtocolsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod1ProtocolsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod1ShipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).BeginInit();
            this.splitContainerControl2.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).BeginInit();
            this.splitContainerControl2.Panel2.SuspendLayout();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Cow2Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod2ProtocolsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menu2Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsView)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codShipmentsReportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codShipmentsReportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codShipmentsReportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolsPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocols2Popup)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(35, 37, 35, 37);
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.ribbon.SearchEditItem,
            this.btnCod1ProtocolCourierEditOrCreate,
            this.btnCod1ProtocolOfficeEditOrCreate,
            this.btnCod1ProtocolRfl,
            this.btnCod1ProtocolFilter1,
            this.btnCod1ProtocolFilter2,
            this.btnCod1ProtocolFilter2Edit,
            this.btnCodProtocol2EditOrCrete,
            this.btnCod2ProtocolRfl,
            this.btnCod2ProtocolFilter1,
            this.btnCod2ProtocolFilter2,
            this.btnCod2ProtocolFilter2Edit,
            this.btnProtocolEdit,
            this.btnProtocolCancel,
            this.btnProtocolsRfl,
            this.btnProtocol2Edit,
            this.btnProtocols2Cancel,
            this.btnProtocols2Rfl,
            this.labelWhoAmI,
            this.cdWarehouseNameLabel,
            this.btnProtocolConfirm,
            this.btnProtocol2Print,
            this.btnProtocolPrint,
            this.btnCodReportRfl,
            this.codReportBegDate,
            this.codReportEndDate,
            this.btnCodReportExport});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.Margin = new System.Windows.Forms.Padding(4);
            this.ribbon.MaxItemId = 30;
            this.ribbon.Name = "ribbon";
            this.ribbon.OptionsMenuMinWidth = 385;
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2,
            this.ribbonPage3});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.btnCod1ProtocolFilter2EditRepository,
            this.btnCod2ProtocolFilter2EditRepository,
            this.repositoryItemDateEdit1,
            this.repositoryItemDateEdit2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1639, 193);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnCod1ProtocolCourierEditOrCreate
            // 
            this.btnCod1ProtocolCourierEditOrCreate.Caption = "Нов куриерски отчет";
            this.btnCod1ProtocolCourierEditOrCreate.Id = 1;
            this.btnCod1ProtocolCourierEditOrCreate.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Plus_48));
            this.btnCod1ProtocolCourierEditOrCreate.Name = "btnCod1ProtocolCourierEditOrCreate";
            this.btnCod1ProtocolCourierEditOrCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod1ProtocolCourierEditOrCreate_ItemClick);
            // 
            // btnCod1ProtocolOfficeEditOrCreate
            // 
            this.btnCod1ProtocolOfficeEditOrCreate.Caption = "Нов офис отчет";
            this.btnCod1ProtocolOfficeEditOrCreate.Id = 2;
            this.btnCod1ProtocolOfficeEditOrCreate.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Plus_48));
            this.btnCod1ProtocolOfficeEditOrCreate.Name = "btnCod1ProtocolOfficeEditOrCreate";
            this.btnCod1ProtocolOfficeEditOrCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod1ProtocolOfficeEditOrCreate_ItemClick);
            // 
            // btnCod1ProtocolRfl
            // 
            this.btnCod1ProtocolRfl.Caption = "Опресняване";
            this.btnCod1ProtocolRfl.Id = 3;
            this.btnCod1ProtocolRfl.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Refresh_52));
            this.btnCod1ProtocolRfl.Name = "btnCod1ProtocolRfl";
            this.btnCod1ProtocolRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod1ProtocolRfl_ItemClick);
            // 
            // btnCod1ProtocolFilter1
            // 
            this.btnCod1ProtocolFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod1ProtocolFilter1.Caption = "Непотвърдени";
            this.btnCod1ProtocolFilter1.Down = true;
            this.btnCod1ProtocolFilter1.GroupIndex = 10;
            this.btnCod1ProtocolFilter1.Id = 4;
            this.btnCod1ProtocolFilter1.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Filled_Filter_48));
            this.btnCod1ProtocolFilter1.Name = "btnCod1ProtocolFilter1";
            this.btnCod1ProtocolFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod1ProtocolFilter1_ItemClick);
            // 
            // btnCod1ProtocolFilter2
            // 
            this.btnCod1ProtocolFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod1ProtocolFilter2.Caption = "Потвърдени";
            this.btnCod1ProtocolFilter2.GroupIndex = 10;
            this.btnCod1ProtocolFilter2.Id = 5;
            this.btnCod1ProtocolFilter2.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Filled_Filter_48));
            this.btnCod1ProtocolFilter2.Name = "btnCod1ProtocolFilter2";
            this.btnCod1ProtocolFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod1ProtocolFilter2_ItemClick);
            // 
            // btnCod1ProtocolFilter2Edit
            // 
            this.btnCod1ProtocolFilter2Edit.Caption = "Период";
            this.btnCod1ProtocolFilter2Edit.Edit = this.btnCod1ProtocolFilter2EditRepository;
            this.btnCod1ProtocolFilter2Edit.EditWidth = 200;
            this.btnCod1ProtocolFilter2Edit.Id = 6;
            this.btnCod1ProtocolFilter2Edit.Name = "btnCod1ProtocolFilter2Edit";
            this.btnCod1ProtocolFilter2Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnCod1ProtocolFilter2EditRepository
            // 
            this.btnCod1ProtocolFilter2EditRepository.AutoHeight = false;
            this.btnCod1ProtocolFilter2EditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnCod1ProtocolFilter2EditRepository.Name = "btnCod1ProtocolFilter2EditRepository";
            this.btnCod1ProtocolFilter2EditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnCodProtocol2EditOrCrete
            // 
            this.btnCodProtocol2EditOrCrete.Caption = "Нов обощен отчет";
            this.btnCodProtocol2EditOrCrete.Id = 7;
            this.btnCodProtocol2EditOrCrete.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Plus_48));
            this.btnCodProtocol2EditOrCrete.Name = "btnCodProtocol2EditOrCrete";
            this.btnCodProtocol2EditOrCrete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCodProtocol2EditOrCrete_ItemClick);
            // 
            // btnCod2ProtocolRfl
            // 
            this.btnCod2ProtocolRfl.Caption = "Опресняване";
            this.btnCod2ProtocolRfl.Id = 8;
            this.btnCod2ProtocolRfl.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Refresh_52));
            this.btnCod2ProtocolRfl.Name = "btnCod2ProtocolRfl";
            this.btnCod2ProtocolRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod2ProtocolRfl_ItemClick);
            // 
            // btnCod2ProtocolFilter1
            // 
            this.btnCod2ProtocolFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod2ProtocolFilter1.Caption = "Неприключени";
            this.btnCod2ProtocolFilter1.Down = true;
            this.btnCod2ProtocolFilter1.GroupIndex = 20;
            this.btnCod2ProtocolFilter1.Id = 9;
            this.btnCod2ProtocolFilter1.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Filled_Filter_48));
            this.btnCod2ProtocolFilter1.Name = "btnCod2ProtocolFilter1";
            this.btnCod2ProtocolFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod2ProtocolFilter1_ItemClick);
            // 
            // btnCod2ProtocolFilter2
            // 
            this.btnCod2ProtocolFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnCod2ProtocolFilter2.Caption = "Архив";
            this.btnCod2ProtocolFilter2.GroupIndex = 20;
            this.btnCod2ProtocolFilter2.Id = 10;
            this.btnCod2ProtocolFilter2.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Filled_Filter_48));
            this.btnCod2ProtocolFilter2.Name = "btnCod2ProtocolFilter2";
            this.btnCod2ProtocolFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCod2ProtocolFilter2_ItemClick);
            // 
            // btnCod2ProtocolFilter2Edit
            // 
            this.btnCod2ProtocolFilter2Edit.Caption = "Период";
            this.btnCod2ProtocolFilter2Edit.Edit = this.btnCod2ProtocolFilter2EditRepository;
            this.btnCod2ProtocolFilter2Edit.EditWidth = 200;
            this.btnCod2ProtocolFilter2Edit.Id = 11;
            this.btnCod2ProtocolFilter2Edit.Name = "btnCod2ProtocolFilter2Edit";
            this.btnCod2ProtocolFilter2Edit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnCod2ProtocolFilter2EditRepository
            // 
            this.btnCod2ProtocolFilter2EditRepository.AutoHeight = false;
            this.btnCod2ProtocolFilter2EditRepository.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.btnCod2ProtocolFilter2EditRepository.Name = "btnCod2ProtocolFilter2EditRepository";
            this.btnCod2ProtocolFilter2EditRepository.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // btnProtocolEdit
            // 
            this.btnProtocolEdit.Caption = "Редактиране";
            this.btnProtocolEdit.Id = 14;
            this.btnProtocolEdit.Name = "btnProtocolEdit";
            this.btnProtocolEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocolEdit_ItemClick);
            // 
            // btnProtocolCancel
            // 
            this.btnProtocolCancel.Caption = "Анулиране";
            this.btnProtocolCancel.Id = 15;
            this.btnProtocolCancel.Name = "btnProtocolCancel";
            this.btnProtocolCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocolCancel_ItemClick);
            // 
            // btnProtocolsRfl
            // 
            this.btnProtocolsRfl.Caption = "Опресняване";
            this.btnProtocolsRfl.Id = 16;
            this.btnProtocolsRfl.Name = "btnProtocolsRfl";
            this.btnProtocolsRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocolsRfl_ItemClick);
            // 
            // btnProtocol2Edit
            // 
            this.btnProtocol2Edit.Caption = "Редактиране";
            this.btnProtocol2Edit.Id = 17;
            this.btnProtocol2Edit.Name = "btnProtocol2Edit";
            this.btnProtocol2Edit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocol2Edit_ItemClick);
            // 
            // btnProtocols2Cancel
            // 
            this.btnProtocols2Cancel.Caption = "Анулиране";
            this.btnProtocols2Cancel.Enabled = false;
            this.btnProtocols2Cancel.Id = 18;
            this.btnProtocols2Cancel.Name = "btnProtocols2Cancel";
            // 
            // btnProtocols2Rfl
            // 
            this.btnProtocols2Rfl.Caption = "Опресняване";
            this.btnProtocols2Rfl.Id = 19;
            this.btnProtocols2Rfl.Name = "btnProtocols2Rfl";
            this.btnProtocols2Rfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocols2Rfl_ItemClick);
            // 
            // labelWhoAmI
            // 
            this.labelWhoAmI.Caption = "...";
            this.labelWhoAmI.Id = 20;
            this.labelWhoAmI.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
            this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            // 
            // cdWarehouseNameLabel
            // 
            this.cdWarehouseNameLabel.Caption = "...";
            this.cdWarehouseNameLabel.Id = 21;
            this.cdWarehouseNameLabel.ItemAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cdWarehouseNameLabel.ItemAppearance.Disabled.Options.UseFont = true;
            this.cdWarehouseNameLabel.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.cdWarehouseNameLabel.ItemAppearance.Normal.Options.UseFont = true;
            this.cdWarehouseNameLabel.Name = "cdWarehouseNameLabel";
            // 
            // btnProtocolConfirm
            // 
            this.btnProtocolConfirm.Caption = "Потвърждаване";
            this.btnProtocolConfirm.Id = 22;
            this.btnProtocolConfirm.Name = "btnProtocolConfirm";
            this.btnProtocolConfirm.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocolConfirm_ItemClick);
            // 
            // btnProtocol2Print
            // 
            this.btnProtocol2Print.Caption = "Печат";
            this.btnProtocol2Print.Id = 23;
            this.btnProtocol2Print.Name = "btnProtocol2Print";
            this.btnProtocol2Print.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocol2Print_ItemClick);
            // 
            // btnProtocolPrint
            // 
            this.btnProtocolPrint.Caption = "Печат";
            this.btnProtocolPrint.Id = 24;
            this.btnProtocolPrint.Name = "btnProtocolPrint";
            this.btnProtocolPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProtocolPrint_ItemClick);
            // 
            // btnCodReportRfl
            // 
            this.btnCodReportRfl.Caption = "Опресняване";
            this.btnCodReportRfl.Id = 25;
            this.btnCodReportRfl.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Refresh_52));
            this.btnCodReportRfl.Name = "btnCodReportRfl";
            this.btnCodReportRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCodReportRfl_ItemClick);
            // 
            // codReportBegDate
            // 
            this.codReportBegDate.Caption = "От";
            this.codReportBegDate.Edit = this.repositoryItemDateEdit1;
            this.codReportBegDate.EditWidth = 120;
            this.codReportBegDate.Id = 27;
            this.codReportBegDate.Name = "codReportBegDate";
            // 
            // repositoryItemDateEdit1
            // 
            this.repositoryItemDateEdit1.AutoHeight = false;
            this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
            // 
            // codReportEndDate
            // 
            this.codReportEndDate.Caption = "До";
            this.codReportEndDate.Edit = this.repositoryItemDateEdit2;
            this.codReportEndDate.EditWidth = 120;
            this.codReportEndDate.Id = 28;
            this.codReportEndDate.Name = "codReportEndDate";
            // 
            // repositoryItemDateEdit2
            // 
            this.repositoryItemDateEdit2.AutoHeight = false;
            this.repositoryItemDateEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemDateEdit2.Name = "repositoryItemDateEdit2";
            // 
            // btnCodReportExport
            // 
            this.btnCodReportExport.Caption = "Експорт";
            this.btnCodReportExport.Id = 29;
            this.btnCodReportExport.ImageOptions.LargeImage = ((System.Drawing.Image)(Images.Export_50));
            this.btnCodReportExport.Name = "btnCodReportExport";
            this.btnCodReportExport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCodReportExport_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Отчитане";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCod1ProtocolCourierEditOrCreate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCod1ProtocolOfficeEditOrCreate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCod1ProtocolRfl, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCod1ProtocolFilter1);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCod1ProtocolFilter2);
            this.ribbonPageGroup3.ItemLinks.Add(this.btnCod1ProtocolFilter2Edit);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Изглед";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2,
            this.ribbonPageGroup4});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Депозити";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCodProtocol2EditOrCrete);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCod2ProtocolRfl, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Действия";
            // 
            // ribbonPageGroup4
            // 
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCod2ProtocolFilter1);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCod2ProtocolFilter2);
            this.ribbonPageGroup4.ItemLinks.Add(this.btnCod2ProtocolFilter2Edit);
            this.ribbonPageGroup4.Name = "ribbonPageGroup4";
            this.ribbonPageGroup4.Text = "Изглед";
            // 
            // ribbonPage3
            // 
            this.ribbonPage3.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup5});
            this.ribbonPage3.Name = "ribbonPage3";
            this.ribbonPage3.Text = "Справка НП";
            // 
            // ribbonPageGroup5
            // 
            this.ribbonPageGroup5.ItemLinks.Add(this.codReportBegDate);
            this.ribbonPageGroup5.ItemLinks.Add(this.codReportEndDate);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCodReportRfl, true);
            this.ribbonPageGroup5.ItemLinks.Add(this.btnCodReportExport, true);
            this.ribbonPageGroup5.Name = "ribbonPageGroup5";
            this.ribbonPageGroup5.Text = "Действия";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.ItemLinks.Add(this.cdWarehouseNameLabel, true);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 873);
            this.ribbonStatusBar.Margin = new System.Windows.Forms.Padding(4);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1639, 30);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.cod1ProtocolsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.Cow1ShipmentsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1637, 650);
            this.splitContainerControl1.SplitterPosition = 325;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // cod1ProtocolsGrid
            // 
            this.cod1ProtocolsGrid.DataSource = this.cod1ProtocolsBS;
            this.cod1ProtocolsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cod1ProtocolsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.cod1ProtocolsGrid.Location = new System.Drawing.Point(0, 0);
            this.cod1ProtocolsGrid.MainView = this.cod1ProtocolsView;
            this.cod1ProtocolsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.cod1ProtocolsGrid.MenuManager = this.ribbon;
            this.cod1ProtocolsGrid.Name = "cod1ProtocolsGrid";
            this.cod1ProtocolsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit});
            this.cod1ProtocolsGrid.Size = new System.Drawing.Size(1637, 325);
            this.cod1ProtocolsGrid.TabIndex = 0;
            this.cod1ProtocolsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cod1ProtocolsView});
            // 
            // cod1ProtocolsBS
            // 
            this.cod1ProtocolsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodProtocol1DTO);
            this.cod1ProtocolsBS.CurrentChanged += new System.EventHandler(this.cod1ProtocolsBS_CurrentChanged);
            // 
            // cod1ProtocolsView
            // 
            this.cod1ProtocolsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNum,
            this.colDocDate,
            this.colMenu,
            this.colCourierName,
            this.colProtocolType,
            this.colAmount,
            this.colRegAt,
            this.colRegByName,
            this.colConformedAt,
            this.colConformedByName});
            this.cod1ProtocolsView.DetailHeight = 431;
            this.cod1ProtocolsView.GridControl = this.cod1ProtocolsGrid;
            this.cod1ProtocolsView.Name = "cod1ProtocolsView";
            this.cod1ProtocolsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cod1ProtocolsView.OptionsView.ShowDetailButtons = false;
            this.cod1ProtocolsView.OptionsView.ShowGroupPanel = false;
            this.cod1ProtocolsView.OptionsView.ShowIndicator = false;
            this.cod1ProtocolsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.cod1ProtocolsView_PopupMenuShowing);
            this.cod1ProtocolsView.DoubleClick += new System.EventHandler(this.cod1ProtocolsView_DoubleClick);
            // 
            // colDocNum
            // 
            this.colDocNum.Caption = "Номер";
            this.colDocNum.FieldName = "DocNum";
            this.colDocNum.MinWidth = 23;
            this.colDocNum.Name = "colDocNum";
            this.colDocNum.OptionsColumn.AllowEdit = false;
            this.colDocNum.OptionsColumn.FixedWidth = true;
            this.colDocNum.OptionsColumn.ReadOnly = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 0;
            this.colDocNum.Width = 140;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Дата";
            this.colDocDate.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.colDocDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.MinWidth = 23;
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.FixedWidth = true;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 1;
            this.colDocDate.Width = 117;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.MinWidth = 23;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 2;
            this.colMenu.Width = 35;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = ((System.Drawing.Image)(Images.menu16));
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // colCourierName
            // 
            this.colCourierName.Caption = "Куриер";
            this.colCourierName.FieldName = "CourierName";
            this.colCourierName.MinWidth = 23;
            this.colCourierName.Name = "colCourierName";
            this.colCourierName.OptionsColumn.AllowEdit = false;
            this.colCourierName.OptionsColumn.ReadOnly = true;
            this.colCourierName.Visible = true;
            this.colCourierName.VisibleIndex = 3;
            this.colCourierName.Width = 23;
            // 
            // colProtocolType
            // 
            this.colProtocolType.Caption = "Вид";
            this.colProtocolType.FieldName = "ProtocolType";
            this.colProtocolType.MinWidth = 23;
            this.colProtocolType.Name = "colProtocolType";
            this.colProtocolType.OptionsColumn.AllowEdit = false;
            this.colProtocolType.OptionsColumn.FixedWidth = true;
            this.colProtocolType.OptionsColumn.ReadOnly = true;
            this.colProtocolType.Visible = true;
            this.colProtocolType.VisibleIndex = 4;
            this.colProtocolType.Width = 87;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.LawnGreen;
            this.colAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseFont = true;
            this.colAmount.Caption = "Сума";
            this.colAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.MinWidth = 23;
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 87;
            // 
            // colRegAt
            // 
            this.colRegAt.Caption = "Рег. на";
            this.colRegAt.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colRegAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegAt.FieldName = "RegAt";
            this.colRegAt.MinWidth = 23;
            this.colRegAt.Name = "colRegAt";
            this.colRegAt.OptionsColumn.AllowEdit = false;
            this.colRegAt.OptionsColumn.FixedWidth = true;
            this.colRegAt.OptionsColumn.ReadOnly = true;
            this.colRegAt.Visible = true;
            this.colRegAt.VisibleIndex = 6;
            this.colRegAt.Width = 140;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Рег. от";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.MinWidth = 23;
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.AllowEdit = false;
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.OptionsColumn.ReadOnly = true;
            this.colRegByName.Visible = true;
            this.colRegByName.VisibleIndex = 7;
            this.colRegByName.Width = 233;
            // 
            // colConformedAt
            // 
            this.colConformedAt.Caption = "Потвърден на";
            this.colConformedAt.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colConformedAt.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colConformedAt.FieldName = "ConformedAt";
            this.colConformedAt.MinWidth = 23;
            this.colConformedAt.Name = "colConformedAt";
            this.colConformedAt.OptionsColumn.AllowEdit = false;
            this.colConformedAt.OptionsColumn.FixedWidth = true;
            this.colConformedAt.OptionsColumn.ReadOnly = true;
            this.colConformedAt.Visible = true;
            this.colConformedAt.VisibleIndex = 8;
            this.colConformedAt.Width = 140;
            // 
            // colConformedByName
            // 
            this.colConformedByName.Caption = "Потвърден от";
            this.colConformedByName.FieldName = "ConformedByName";
            this.colConformedByName.MinWidth = 23;
            this.colConformedByName.Name = "colConformedByName";
            this.colConformedByName.OptionsColumn.AllowEdit = false;
            this.colConformedByName.OptionsColumn.FixedWidth = true;
            this.colConformedByName.OptionsColumn.ReadOnly = true;
            this.colConformedByName.Visible = true;
            this.colConformedByName.VisibleIndex = 9;
            this.colConformedByName.Width = 233;
            // 
            // Cow1ShipmentsGrid
            // 
            this.Cow1ShipmentsGrid.DataSource = this.cod1ShipmentsBS;
            this.Cow1ShipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cow1ShipmentsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.Cow1ShipmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.Cow1ShipmentsGrid.MainView = this.Cow1ShipmentsView;
            this.Cow1ShipmentsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.Cow1ShipmentsGrid.MenuManager = this.ribbon;
            this.Cow1ShipmentsGrid.Name = "Cow1ShipmentsGrid";
            this.Cow1ShipmentsGrid.Size = new System.Drawing.Size(1637, 313);
            this.Cow1ShipmentsGrid.TabIndex = 0;
            this.Cow1ShipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Cow1ShipmentsView});
            // 
            // cod1ShipmentsBS
            // 
            this.cod1ShipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodProtocol1ShipmentDTO);
            // 
            // Cow1ShipmentsView
            // 
            this.Cow1ShipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colCodValue,
            this.colCustomerName,
            this.colConsignorName,
            this.colConsigneeName});
            this.Cow1ShipmentsView.DetailHeight = 431;
            this.Cow1ShipmentsView.GridControl = this.Cow1ShipmentsGrid;
            this.Cow1ShipmentsView.Name = "Cow1ShipmentsView";
            this.Cow1ShipmentsView.OptionsView.ShowFooter = true;
            this.Cow1ShipmentsView.OptionsView.ShowGroupPanel = false;
            this.Cow1ShipmentsView.OptionsView.ShowIndicator = false;
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.MinWidth = 23;
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            this.colShipmentId.Width = 117;
            // 
            // colCodValue
            // 
            this.colCodValue.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colCodValue.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCodValue.AppearanceCell.Options.UseBackColor = true;
            this.colCodValue.AppearanceCell.Options.UseFont = true;
            this.colCodValue.Caption = "НП сума";
            this.colCodValue.DisplayFormat.FormatString = "### ##0";
            this.colCodValue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCodValue.FieldName = "CodValue";
            this.colCodValue.MinWidth = 23;
            this.colCodValue.Name = "colCodValue";
            this.colCodValue.OptionsColumn.AllowEdit = false;
            this.colCodValue.OptionsColumn.FixedWidth = true;
            this.colCodValue.OptionsColumn.ReadOnly = true;
            this.colCodValue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CodValue", "{0:### ##0}")});
            this.colCodValue.Visible = true;
            this.colCodValue.VisibleIndex = 1;
            this.colCodValue.Width = 117;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.MinWidth = 23;
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 330;
            // 
            // colConsignorName
            // 
            this.colConsignorName.Caption = "Изпращач";
            this.colConsignorName.FieldName = "ConsignorName";
            this.colConsignorName.MinWidth = 23;
            this.colConsignorName.Name = "colConsignorName";
            this.colConsignorName.OptionsColumn.AllowEdit = false;
            this.colConsignorName.OptionsColumn.ReadOnly = true;
            this.colConsignorName.Visible = true;
            this.colConsignorName.VisibleIndex = 3;
            this.colConsignorName.Width = 330;
            // 
            // colConsigneeName
            // 
            this.colConsigneeName.Caption = "Получател";
            this.colConsigneeName.FieldName = "ConsigneeName";
            this.colConsigneeName.MinWidth = 23;
            this.colConsigneeName.Name = "colConsigneeName";
            this.colConsigneeName.OptionsColumn.AllowEdit = false;
            this.colConsigneeName.OptionsColumn.ReadOnly = true;
            this.colConsigneeName.Visible = true;
            this.colConsigneeName.VisibleIndex = 4;
            this.colConsigneeName.Width = 338;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 193);
            this.xtraTabControl1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1639, 680);
            this.xtraTabControl1.TabIndex = 4;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1637, 650);
            this.xtraTabPage1.Text = "Отчитане";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage2.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1637, 650);
            this.xtraTabPage2.Text = "Депозити";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Margin = new System.Windows.Forms.Padding(4);
            this.splitContainerControl2.Name = "splitContainerControl2";
            // 
            // splitContainerControl2.Panel1
            // 
            this.splitContainerControl2.Panel1.Controls.Add(this.Cow2Grid);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            // 
            // splitContainerControl2.Panel2
            // 
            this.splitContainerControl2.Panel2.Controls.Add(this.cod21ProtocolsGrid);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(2046, 813);
            this.splitContainerControl2.SplitterPosition = 407;
            this.splitContainerControl2.TabIndex = 4;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // Cow2Grid
            // 
            this.Cow2Grid.DataSource = this.cod2ProtocolsBS;
            this.Cow2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Cow2Grid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.Cow2Grid.Location = new System.Drawing.Point(0, 0);
            this.Cow2Grid.MainView = this.Cow2View;
            this.Cow2Grid.Margin = new System.Windows.Forms.Padding(4);
            this.Cow2Grid.MenuManager = this.ribbon;
            this.Cow2Grid.Name = "Cow2Grid";
            this.Cow2Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menu2Edit});
            this.Cow2Grid.Size = new System.Drawing.Size(2046, 407);
            this.Cow2Grid.TabIndex = 0;
            this.Cow2Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.Cow2View});
            // 
            // cod2ProtocolsBS
            // 
            this.cod2ProtocolsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodProtocol2DTO);
            this.cod2ProtocolsBS.CurrentChanged += new System.EventHandler(this.cod2ProtocolsBS_CurrentChanged);
            // 
            // Cow2View
            // 
            this.Cow2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNum1,
            this.colDocDate1,
            this.comMenu2,
            this.colAmount1,
            this.gridColumn1,
            this.colRegAt1,
            this.colRegByName1,
            this.colConformedAt1,
            this.colConformedByName1,
            this.colPayedAt});
            this.Cow2View.DetailHeight = 431;
            this.Cow2View.GridControl = this.Cow2Grid;
            this.Cow2View.Name = "Cow2View";
            this.Cow2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.Cow2View.OptionsView.ShowDetailButtons = false;
            this.Cow2View.OptionsView.ShowGroupPanel = false;
            this.Cow2View.OptionsView.ShowIndicator = false;
            this.Cow2View.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.Cow2View_PopupMenuShowing);
            this.Cow2View.DoubleClick += new System.EventHandler(this.Cow2View_DoubleClick);
            // 
            // colDocNum1
            // 
            this.colDocNum1.Caption = "Номер";
            this.colDocNum1.FieldName = "DocNum";
            this.colDocNum1.MinWidth = 23;
            this.colDocNum1.Name = "colDocNum1";
            this.colDocNum1.OptionsColumn.AllowEdit = false;
            this.colDocNum1.OptionsColumn.FixedWidth = true;
            this.colDocNum1.OptionsColumn.ReadOnly = true;
            this.colDocNum1.Visible = true;
            this.colDocNum1.VisibleIndex = 0;
            this.colDocNum1.Width = 140;
            // 
            // colDocDate1
            // 
            this.colDocDate1.Caption = "Дата";
            this.colDocDate1.FieldName = "DocDate";
            this.colDocDate1.MinWidth = 23;
            this.colDocDate1.Name = "colDocDate1";
            this.colDocDate1.OptionsColumn.AllowEdit = false;
            this.colDocDate1.OptionsColumn.FixedWidth = true;
            this.colDocDate1.OptionsColumn.ReadOnly = true;
            this.colDocDate1.Visible = true;
            this.colDocDate1.VisibleIndex = 1;
            this.colDocDate1.Width = 140;
            // 
            // comMenu2
            // 
            this.comMenu2.Caption = " ";
            this.comMenu2.ColumnEdit = this.menu2Edit;
            this.comMenu2.MinWidth = 23;
            this.comMenu2.Name = "comMenu2";
            this.comMenu2.OptionsColumn.FixedWidth = true;
            this.comMenu2.Visible = true;
            this.comMenu2.VisibleIndex = 2;
            this.comMenu2.Width = 35;
            // 
            // menu2Edit
            // 
            this.menu2Edit.AutoHeight = false;
            editorButtonImageOptions2.Image = ((System.Drawing.Image)(Images.menu16));
            this.menu2Edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions2, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, serializableAppearanceObject6, serializableAppearanceObject7, serializableAppearanceObject8, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.menu2Edit.Name = "menu2Edit";
            this.menu2Edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menu2Edit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menu2Edit_ButtonClick);
            // 
            // colAmount1
            // 
            this.colAmount1.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colAmount1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAmount1.AppearanceCell.Options.UseBackColor = true;
            this.colAmount1.AppearanceCell.Options.UseFont = true;
            this.colAmount1.Caption = "Сума";
            this.colAmount1.DisplayFormat.FormatString = "### ##0.00";
            this.colAmount1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount1.FieldName = "Amount";
            this.colAmount1.MinWidth = 23;
            this.colAmount1.Name = "colAmount1";
            this.colAmount1.OptionsColumn.AllowEdit = false;
            this.colAmount1.OptionsColumn.FixedWidth = true;
            this.colAmount1.OptionsColumn.ReadOnly = true;
            this.colAmount1.Visible = true;
            this.colAmount1.VisibleIndex = 3;
            this.colAmount1.Width = 117;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Склад";
            this.gridColumn1.FieldName = "CDWarehouseName";
            this.gridColumn1.MinWidth = 23;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 293;
            // 
            // colRegAt1
            // 
            this.colRegAt1.Caption = "Рег. на";
            this.colRegAt1.FieldName = "RegAt";
            this.colRegAt1.MinWidth = 23;
            this.colRegAt1.Name = "colRegAt1";
            this.colRegAt1.OptionsColumn.AllowEdit = false;
            this.colRegAt1.OptionsColumn.FixedWidth = true;
            this.colRegAt1.OptionsColumn.ReadOnly = true;
            this.colRegAt1.Visible = true;
            this.colRegAt1.VisibleIndex = 5;
            this.colRegAt1.Width = 117;
            // 
            // colRegByName1
            // 
            this.colRegByName1.Caption = "Рег. от";
            this.colRegByName1.FieldName = "RegByName";
            this.colRegByName1.MinWidth = 23;
            this.colRegByName1.Name = "colRegByName1";
            this.colRegByName1.OptionsColumn.AllowEdit = false;
            this.colRegByName1.OptionsColumn.FixedWidth = true;
            this.colRegByName1.OptionsColumn.ReadOnly = true;
            this.colRegByName1.Visible = true;
            this.colRegByName1.VisibleIndex = 6;
            this.colRegByName1.Width = 117;
            // 
            // colConformedAt1
            // 
            this.colConformedAt1.Caption = "Потвърден на";
            this.colConformedAt1.FieldName = "ConformedAt";
            this.colConformedAt1.MinWidth = 23;
            this.colConformedAt1.Name = "colConformedAt1";
            this.colConformedAt1.OptionsColumn.AllowEdit = false;
            this.colConformedAt1.OptionsColumn.ReadOnly = true;
            this.colConformedAt1.Visible = true;
            this.colConformedAt1.VisibleIndex = 7;
            this.colConformedAt1.Width = 90;
            // 
            // colConformedByName1
            // 
            this.colConformedByName1.Caption = "Потвърден от";
            this.colConformedByName1.FieldName = "ConformedByName";
            this.colConformedByName1.MinWidth = 23;
            this.colConformedByName1.Name = "colConformedByName1";
            this.colConformedByName1.OptionsColumn.AllowEdit = false;
            this.colConformedByName1.OptionsColumn.ReadOnly = true;
            this.colConformedByName1.Visible = true;
            this.colConformedByName1.VisibleIndex = 8;
            this.colConformedByName1.Width = 90;
            // 
            // colPayedAt
            // 
            this.colPayedAt.Caption = "Платен на";
            this.colPayedAt.FieldName = "PayedAt";
            this.colPayedAt.MinWidth = 23;
            this.colPayedAt.Name = "colPayedAt";
            this.colPayedAt.OptionsColumn.AllowEdit = false;
            this.colPayedAt.OptionsColumn.ReadOnly = true;
            this.colPayedAt.Visible = true;
            this.colPayedAt.VisibleIndex = 9;
            this.colPayedAt.Width = 94;
            // 
            // cod21ProtocolsGrid
            // 
            this.cod21ProtocolsGrid.DataSource = this.cod21ProtocolsBS;
            this.cod21ProtocolsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cod21ProtocolsGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.cod21ProtocolsGrid.Location = new System.Drawing.Point(0, 0);
            this.cod21ProtocolsGrid.MainView = this.cod21ProtocolsView;
            this.cod21ProtocolsGrid.Margin = new System.Windows.Forms.Padding(4);
            this.cod21ProtocolsGrid.MenuManager = this.ribbon;
            this.cod21ProtocolsGrid.Name = "cod21ProtocolsGrid";
            this.cod21ProtocolsGrid.Size = new System.Drawing.Size(2046, 394);
            this.cod21ProtocolsGrid.TabIndex = 1;
            this.cod21ProtocolsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cod21ProtocolsView});
            // 
            // cod21ProtocolsBS
            // 
            this.cod21ProtocolsBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodProtocol1DTO);
            // 
            // cod21ProtocolsView
            // 
            this.cod21ProtocolsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11});
            this.cod21ProtocolsView.DetailHeight = 431;
            this.cod21ProtocolsView.GridControl = this.cod21ProtocolsGrid;
            this.cod21ProtocolsView.Name = "cod21ProtocolsView";
            this.cod21ProtocolsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cod21ProtocolsView.OptionsView.ShowDetailButtons = false;
            this.cod21ProtocolsView.OptionsView.ShowGroupPanel = false;
            this.cod21ProtocolsView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Номер";
            this.gridColumn2.FieldName = "DocNum";
            this.gridColumn2.MinWidth = 23;
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 0;
            this.gridColumn2.Width = 140;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Дата";
            this.gridColumn3.DisplayFormat.FormatString = "dd/MM/yyyy";
            this.gridColumn3.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn3.FieldName = "DocDate";
            this.gridColumn3.MinWidth = 23;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 1;
            this.gridColumn3.Width = 117;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Куриер";
            this.gridColumn5.FieldName = "CourierName";
            this.gridColumn5.MinWidth = 23;
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 2;
            this.gridColumn5.Width = 23;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Вид";
            this.gridColumn6.FieldName = "ProtocolType";
            this.gridColumn6.MinWidth = 23;
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 3;
            this.gridColumn6.Width = 87;
            // 
            // gridColumn7
            // 
            this.gridColumn7.AppearanceCell.BackColor = System.Drawing.Color.LawnGreen;
            this.gridColumn7.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.gridColumn7.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn7.AppearanceCell.Options.UseFont = true;
            this.gridColumn7.Caption = "Сума";
            this.gridColumn7.DisplayFormat.FormatString = "### ##0";
            this.gridColumn7.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn7.FieldName = "Amount";
            this.gridColumn7.MinWidth = 23;
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 4;
            this.gridColumn7.Width = 87;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Рег. на";
            this.gridColumn8.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn8.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn8.FieldName = "RegAt";
            this.gridColumn8.MinWidth = 23;
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 5;
            this.gridColumn8.Width = 140;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Рег. от";
            this.gridColumn9.FieldName = "RegByName";
            this.gridColumn9.MinWidth = 23;
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 6;
            this.gridColumn9.Width = 233;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Потвърден на";
            this.gridColumn10.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.gridColumn10.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn10.FieldName = "ConformedAt";
            this.gridColumn10.MinWidth = 23;
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 7;
            this.gridColumn10.Width = 140;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Потвърден от";
            this.gridColumn11.FieldName = "ConformedByName";
            this.gridColumn11.MinWidth = 23;
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 8;
            this.gridColumn11.Width = 233;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.codShipmentsReportGrid);
            this.xtraTabPage3.Margin = new System.Windows.Forms.Padding(4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1637, 650);
            this.xtraTabPage3.Text = "Справка НП";
            // 
            // codShipmentsReportGrid
            // 
            this.codShipmentsReportGrid.DataSource = this.codShipmentsReportBS;
            this.codShipmentsReportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.codShipmentsReportGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.codShipmentsReportGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.codShipmentsReportGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.codShipmentsReportGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.codShipmentsReportGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.codShipmentsReportGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            this.codShipmentsReportGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.codShipmentsReportGrid.Location = new System.Drawing.Point(0, 0);
            this.codShipmentsReportGrid.MainView = this.codShipmentsReportView;
            this.codShipmentsReportGrid.Margin = new System.Windows.Forms.Padding(4);
            this.codShipmentsReportGrid.MenuManager = this.ribbon;
            this.codShipmentsReportGrid.Name = "codShipmentsReportGrid";
            this.codShipmentsReportGrid.Size = new System.Drawing.Size(2046, 813);
            this.codShipmentsReportGrid.TabIndex = 0;
            this.codShipmentsReportGrid.UseEmbeddedNavigator = true;
            this.codShipmentsReportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.codShipmentsReportView});
            // 
            // codShipmentsReportBS
            // 
            this.codShipmentsReportBS.DataSource = typeof(enolasoapclient.AldedorSvc.CodShipmentsReport01Item);
            // 
            // codShipmentsReportView
            // 
            this.codShipmentsReportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId1,
            this.colCustomerName1,
            this.colCodValue1,
            this.colConsigneeName1,
            this.colStatus,
            this.colATA,
            this.colATD,
            this.colCdwName,
            this.colQuantity,
            this.colWeight,
            this.colVolume,
            this.gridColumn4,
            this.colRegAt2});
            this.codShipmentsReportView.DetailHeight = 431;
            this.codShipmentsReportView.GridControl = this.codShipmentsReportGrid;
            this.codShipmentsReportView.Name = "codShipmentsReportView";
            this.codShipmentsReportView.OptionsBehavior.Editable = false;
            this.codShipmentsReportView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.codShipmentsReportView.OptionsView.ShowGroupPanel = false;
            this.codShipmentsReportView.OptionsView.ShowIndicator = false;
            // 
            // colShipmentId1
            // 
            this.colShipmentId1.Caption = "Реф.";
            this.colShipmentId1.FieldName = "ShipmentId";
            this.colShipmentId1.MinWidth = 23;
            this.colShipmentId1.Name = "colShipmentId1";
            this.colShipmentId1.OptionsColumn.FixedWidth = true;
            this.colShipmentId1.Visible = true;
            this.colShipmentId1.VisibleIndex = 0;
            this.colShipmentId1.Width = 87;
            // 
            // colCustomerName1
            // 
            this.colCustomerName1.Caption = "Клиент";
            this.colCustomerName1.FieldName = "CustomerName";
            this.colCustomerName1.MinWidth = 23;
            this.colCustomerName1.Name = "colCustomerName1";
            this.colCustomerName1.Visible = true;
            this.colCustomerName1.VisibleIndex = 1;
            this.colCustomerName1.Width = 161;
            // 
            // colCodValue1
            // 
            this.colCodValue1.Caption = "Стойност НП";
            this.colCodValue1.FieldName = "CodValue";
            this.colCodValue1.MinWidth = 23;
            this.colCodValue1.Name = "colCodValue1";
            this.colCodValue1.OptionsColumn.FixedWidth = true;
            this.colCodValue1.Visible = true;
            this.colCodValue1.VisibleIndex = 2;
            this.colCodValue1.Width = 87;
            // 
            // colConsigneeName1
            // 
            this.colConsigneeName1.Caption = "Получател";
            this.colConsigneeName1.FieldName = "ConsigneeName";
            this.colConsigneeName1.MinWidth = 23;
            this.colConsigneeName1.Name = "colConsigneeName1";
            this.colConsigneeName1.Visible = true;
            this.colConsigneeName1.VisibleIndex = 3;
            this.colConsigneeName1.Width = 161;
            // 
            // colStatus
            // 
            this.colStatus.Caption = "Статус";
            this.colStatus.FieldName = "Status";
            this.colStatus.MinWidth = 23;
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.FixedWidth = true;
            this.colStatus.Visible = true;
            this.colStatus.VisibleIndex = 4;
            this.colStatus.Width = 87;
            // 
            // colATA
            // 
            this.colATA.Caption = "Дата на получаване";
            this.colATA.FieldName = "ATA";
            this.colATA.MinWidth = 23;
            this.colATA.Name = "colATA";
            this.colATA.OptionsColumn.FixedWidth = true;
            this.colATA.Visible = true;
            this.colATA.VisibleIndex = 6;
            this.colATA.Width = 139;
            // 
            // colATD
            // 
            this.colATD.Caption = "Дата на изпр.";
            this.colATD.FieldName = "ATD";
            this.colATD.MinWidth = 23;
            this.colATD.Name = "colATD";
            this.colATD.OptionsColumn.FixedWidth = true;
            this.colATD.Visible = true;
            this.colATD.VisibleIndex = 5;
            this.colATD.Width = 108;
            // 
            // colCdwName
            // 
            this.colCdwName.Caption = "Обслужващ терминал";
            this.colCdwName.FieldName = "CdwName";
            this.colCdwName.MinWidth = 23;
            this.colCdwName.Name = "colCdwName";
            this.colCdwName.Visible = true;
            this.colCdwName.VisibleIndex = 7;
            this.colCdwName.Width = 136;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "Бр. пакети";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.MinWidth = 23;
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 8;
            this.colQuantity.Width = 87;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Тегло";
            this.colWeight.FieldName = "Weight";
            this.colWeight.MinWidth = 23;
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 9;
            this.colWeight.Width = 87;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Обем";
            this.colVolume.FieldName = "Volume";
            this.colVolume.MinWidth = 23;
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 10;
            this.colVolume.Width = 87;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Регистрирал";
            this.gridColumn4.FieldName = "RegBy";
            this.gridColumn4.MinWidth = 23;
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 11;
            this.gridColumn4.Width = 136;
            // 
            // colRegAt2
            // 
            this.colRegAt2.Caption = "Регистрирана дата";
            this.colRegAt2.FieldName = "RegAt";
            this.colRegAt2.MinWidth = 23;
            this.colRegAt2.Name = "colRegAt2";
            this.colRegAt2.OptionsColumn.FixedWidth = true;
            this.colRegAt2.Visible = true;
            this.colRegAt2.VisibleIndex = 12;
            this.colRegAt2.Width = 140;
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // protocolsPopup
            // 
            this.protocolsPopup.ItemLinks.Add(this.btnProtocolEdit);
            this.protocolsPopup.ItemLinks.Add(this.btnProtocolConfirm);
            this.protocolsPopup.ItemLinks.Add(this.btnProtocolPrint);
            this.protocolsPopup.ItemLinks.Add(this.btnProtocolCancel);
            this.protocolsPopup.ItemLinks.Add(this.btnProtocolsRfl, true);
            this.protocolsPopup.Name = "protocolsPopup";
            this.protocolsPopup.Ribbon = this.ribbon;
            this.protocolsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.protocolsPopup_BeforePopup);
            // 
            // detailsRfl
            // 
            this.detailsRfl.Tick += new System.EventHandler(this.detailsRfl_Tick);
            // 
            // protocols2Popup
            // 
            this.protocols2Popup.ItemLinks.Add(this.btnProtocol2Edit);
            this.protocols2Popup.ItemLinks.Add(this.btnProtocols2Cancel);
            this.protocols2Popup.ItemLinks.Add(this.btnProtocol2Print);
            this.protocols2Popup.ItemLinks.Add(this.btnProtocols2Rfl, true);
            this.protocols2Popup.Name = "protocols2Popup";
            this.protocols2Popup.Ribbon = this.ribbon;
            this.protocols2Popup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.protocols2Popup_BeforePopup);
            // 
            // details2Rfl
            // 
            this.details2Rfl.Tick += new System.EventHandler(this.details2Rfl_Tick);
            // 
            // CodManagerForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1639, 903);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.IconOptions.Icon = ((System.Drawing.Icon)(resources.GetObject("CodManagerForm.IconOptions.Icon")));
            this.Margin = new System.Windows.Forms.Padding(4);
            this.Name = "CodManagerForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Отчитане на наложен платеж";
            this.Load += new System.EventHandler(this.CodManagerForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod1ProtocolFilter2EditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnCod2ProtocolFilter2EditRepository)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.cod1ProtocolsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod1ProtocolsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod1ProtocolsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod1ShipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow1ShipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel1)).EndInit();
            this.splitContainerControl2.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2.Panel2)).EndInit();
            this.splitContainerControl2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Cow2Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod2ProtocolsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Cow2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menu2Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cod21ProtocolsView)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.codShipmentsReportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codShipmentsReportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codShipmentsReportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocolsPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.protocols2Popup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnCod1ProtocolCourierEditOrCreate;
        private DevExpress.XtraBars.BarButtonItem btnCod1ProtocolOfficeEditOrCreate;
        private DevExpress.XtraBars.BarButtonItem btnCod1ProtocolRfl;
        private DevExpress.XtraBars.BarButtonItem btnCod1ProtocolFilter1;
        private DevExpress.XtraBars.BarButtonItem btnCod1ProtocolFilter2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarEditItem btnCod1ProtocolFilter2Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox btnCod1ProtocolFilter2EditRepository;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl cod1ProtocolsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView cod1ProtocolsView;
        private DevExpress.XtraGrid.GridControl Cow1ShipmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView Cow1ShipmentsView;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnCodProtocol2EditOrCrete;
        private DevExpress.XtraBars.BarButtonItem btnCod2ProtocolRfl;
        private DevExpress.XtraBars.BarButtonItem btnCod2ProtocolFilter1;
        private DevExpress.XtraBars.BarButtonItem btnCod2ProtocolFilter2;
        private DevExpress.XtraBars.BarEditItem btnCod2ProtocolFilter2Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox btnCod2ProtocolFilter2EditRepository;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl Cow2Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView Cow2View;
        private System.Windows.Forms.Timer init;
        private System.Windows.Forms.BindingSource cod1ProtocolsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCDWarehouseId;
        private DevExpress.XtraGrid.Columns.GridColumn colCDWarehouseName;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProtocol1Id;
        private DevExpress.XtraGrid.Columns.GridColumn colCodProtocol2Id;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedBy;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierId;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colProtocolType;
        private DevExpress.XtraGrid.Columns.GridColumn colRegAt;
        private DevExpress.XtraGrid.Columns.GridColumn colRegBy;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraBars.BarButtonItem btnProtocolEdit;
        private DevExpress.XtraBars.BarButtonItem btnProtocolCancel;
        private DevExpress.XtraBars.BarButtonItem btnProtocolsRfl;
        private DevExpress.XtraBars.PopupMenu protocolsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private System.Windows.Forms.Timer detailsRfl;
        private System.Windows.Forms.BindingSource cod1ShipmentsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCodValue;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private System.Windows.Forms.BindingSource cod2ProtocolsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegAt1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName1;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedAt1;
        private DevExpress.XtraGrid.Columns.GridColumn colConformedByName1;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAt;
        private DevExpress.XtraGrid.Columns.GridColumn comMenu2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menu2Edit;
        private DevExpress.XtraBars.BarButtonItem btnProtocol2Edit;
        private DevExpress.XtraBars.BarButtonItem btnProtocols2Cancel;
        private DevExpress.XtraBars.BarButtonItem btnProtocols2Rfl;
        private DevExpress.XtraBars.PopupMenu protocols2Popup;
        private DevExpress.XtraGrid.GridControl cod21ProtocolsGrid;
        private System.Windows.Forms.BindingSource cod21ProtocolsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView cod21ProtocolsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private System.Windows.Forms.Timer details2Rfl;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraBars.BarStaticItem cdWarehouseNameLabel;
        private DevExpress.XtraBars.BarButtonItem btnProtocolConfirm;
        private DevExpress.XtraBars.BarButtonItem btnProtocol2Print;
        private DevExpress.XtraBars.BarButtonItem btnProtocolPrint;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl codShipmentsReportGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView codShipmentsReportView;
        private System.Windows.Forms.BindingSource codShipmentsReportBS;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCodValue1;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraGrid.Columns.GridColumn colATA;
        private DevExpress.XtraGrid.Columns.GridColumn colATD;
        private DevExpress.XtraGrid.Columns.GridColumn colCdwName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraBars.BarButtonItem btnCodReportRfl;
        private DevExpress.XtraBars.BarEditItem codReportBegDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
        private DevExpress.XtraBars.BarEditItem codReportEndDate;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colRegAt2;
        private DevExpress.XtraBars.BarButtonItem btnCodReportExport;
    }
}
