namespace dordania.Editors
{
    partial class DeliveryOrderEditor01
    {
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryOrderEditor01));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colHasLotAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HasExpieryDateInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteOrderItem = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByUnitPrice = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByTotalPrice = new DevExpress.XtraBars.BarButtonItem();
            this.statTtitle = new DevExpress.XtraBars.BarStaticItem();
            this.btnNewArticle = new DevExpress.XtraBars.BarButtonItem();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.priceParametersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.priorityEdit = new DevExpress.XtraEditors.CheckEdit();
            this.DocumentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ecBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentTypeCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.supplierNameTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem3 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.currensiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.ecItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SkuLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.skuLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFree1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocumentEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colTotalNetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNetPriceEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colProductionDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasEU = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasSerials = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpieryDurationDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasTemperatureConditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Process1Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.startupTimer = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.vatPercentEdit = new DevExpress.XtraEditors.TextEdit();
            this.netAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.vatAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.totalAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.usr5Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr4Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr3Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr2Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.usr1Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr2Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr3Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr4Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr5Layout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.priorityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skuLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colQuantityDocumentEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colUnitPriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colTotalNetPriceEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).BeginInit();
            this.SuspendLayout();
            // 
            // colHasLotAsInt
            // 
            resources.ApplyResources(this.colHasLotAsInt, "colHasLotAsInt");
            this.colHasLotAsInt.FieldName = "colHasLotAsInt";
            this.colHasLotAsInt.Name = "colHasLotAsInt";
            this.colHasLotAsInt.UnboundExpression = "Iif([HasLot],  1, 0)";
            this.colHasLotAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            // 
            // HasExpieryDateInt
            // 
            resources.ApplyResources(this.HasExpieryDateInt, "HasExpieryDateInt");
            this.HasExpieryDateInt.FieldName = "HasExpieryDateInt";
            this.HasExpieryDateInt.Name = "HasExpieryDateInt";
            this.HasExpieryDateInt.UnboundExpression = "Iif([HasExpieryDate], 1, 0)";
            this.HasExpieryDateInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            // 
            // ribbon
            // 
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnSave,
            this.BtnDeleteOrderItem,
            this.BtnExit,
            this.BtnSaveAndExit,
            this.btnLeadByUnitPrice,
            this.btnLeadByTotalPrice,
            this.statTtitle,
            this.btnNewArticle});
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.MainPage});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // BtnSave
            // 
            resources.ApplyResources(this.BtnSave, "BtnSave");
            this.BtnSave.Glyph = global::dordania.Images.Save52;
            this.BtnSave.Id = 1;
            this.BtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.S | System.Windows.Forms.Keys.Control));
            this.BtnSave.LargeGlyph = global::dordania.Images.Save52;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSave_ItemClick);
            // 
            // BtnDeleteOrderItem
            // 
            resources.ApplyResources(this.BtnDeleteOrderItem, "BtnDeleteOrderItem");
            this.BtnDeleteOrderItem.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            this.BtnDeleteOrderItem.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnDeleteOrderItem.Id = 2;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.FontSizeDelta = ((int)(resources.GetObject("BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.FontSizeDelta")));
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.FontStyleDelta")));
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("BtnDeleteOrderItem.ItemInMenuAppearance.Normal.FontSizeDelta")));
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("BtnDeleteOrderItem.ItemInMenuAppearance.Normal.FontStyleDelta")));
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnDeleteOrderItem.Name = "BtnDeleteOrderItem";
            this.BtnDeleteOrderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteOrderItem_ItemClick);
            // 
            // BtnExit
            // 
            resources.ApplyResources(this.BtnExit, "BtnExit");
            this.BtnExit.Id = 3;
            this.BtnExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.X | System.Windows.Forms.Keys.Control));
            this.BtnExit.LargeGlyph = global::dordania.Images.ExitSign52;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
            // 
            // BtnSaveAndExit
            // 
            resources.ApplyResources(this.BtnSaveAndExit, "BtnSaveAndExit");
            this.BtnSaveAndExit.Id = 4;
            this.BtnSaveAndExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Z | System.Windows.Forms.Keys.Control));
            this.BtnSaveAndExit.LargeGlyph = global::dordania.Images.Save52;
            this.BtnSaveAndExit.Name = "BtnSaveAndExit";
            this.BtnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveAndExit_ItemClick);
            // 
            // btnLeadByUnitPrice
            // 
            resources.ApplyResources(this.btnLeadByUnitPrice, "btnLeadByUnitPrice");
            this.btnLeadByUnitPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnLeadByUnitPrice.Down = true;
            this.btnLeadByUnitPrice.GroupIndex = 1;
            this.btnLeadByUnitPrice.Id = 5;
            this.btnLeadByUnitPrice.LargeGlyph = global::dordania.Images.Checked;
            this.btnLeadByUnitPrice.Name = "btnLeadByUnitPrice";
            this.btnLeadByUnitPrice.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByUnitPrice_DownChanged);
            // 
            // btnLeadByTotalPrice
            // 
            resources.ApplyResources(this.btnLeadByTotalPrice, "btnLeadByTotalPrice");
            this.btnLeadByTotalPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnLeadByTotalPrice.GroupIndex = 1;
            this.btnLeadByTotalPrice.Id = 6;
            this.btnLeadByTotalPrice.LargeGlyph = global::dordania.Images.Checked;
            this.btnLeadByTotalPrice.Name = "btnLeadByTotalPrice";
            this.btnLeadByTotalPrice.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByTotalPrice_DownChanged);
            // 
            // statTtitle
            // 
            resources.ApplyResources(this.statTtitle, "statTtitle");
            this.statTtitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.statTtitle.Id = 7;
            this.statTtitle.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("statTtitle.ItemAppearance.Normal.Font")));
            this.statTtitle.ItemAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("statTtitle.ItemAppearance.Normal.FontSizeDelta")));
            this.statTtitle.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("statTtitle.ItemAppearance.Normal.FontStyleDelta")));
            this.statTtitle.ItemAppearance.Normal.Options.UseFont = true;
            this.statTtitle.Name = "statTtitle";
            this.statTtitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnNewArticle
            // 
            resources.ApplyResources(this.btnNewArticle, "btnNewArticle");
            this.btnNewArticle.Id = 8;
            this.btnNewArticle.LargeGlyph = global::dordania.Images.Add48;
            this.btnNewArticle.Name = "btnNewArticle";
            this.btnNewArticle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewArticle_ItemClick);
            // 
            // MainPage
            // 
            this.MainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup,
            this.ribbonPageGroup1,
            this.priceParametersGroup});
            this.MainPage.Name = "MainPage";
            resources.ApplyResources(this.MainPage, "MainPage");
            // 
            // MainPageGroup
            // 
            this.MainPageGroup.ItemLinks.Add(this.BtnSave);
            this.MainPageGroup.ItemLinks.Add(this.BtnSaveAndExit);
            this.MainPageGroup.ItemLinks.Add(this.BtnExit);
            this.MainPageGroup.Name = "MainPageGroup";
            resources.ApplyResources(this.MainPageGroup, "MainPageGroup");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewArticle);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // priceParametersGroup
            // 
            this.priceParametersGroup.ItemLinks.Add(this.btnLeadByUnitPrice);
            this.priceParametersGroup.ItemLinks.Add(this.btnLeadByTotalPrice);
            this.priceParametersGroup.Name = "priceParametersGroup";
            resources.ApplyResources(this.priceParametersGroup, "priceParametersGroup");
            // 
            // ribbonStatusBar
            // 
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.ItemLinks.Add(this.statTtitle);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // dataLayoutControl1
            // 
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
            this.dataLayoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.dataLayoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.dataLayoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
            this.dataLayoutControl1.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.Image")));
            this.dataLayoutControl1.Controls.Add(this.priorityEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.documentNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.documentTypeCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.supplierNameTextEdit);
            this.dataLayoutControl1.DataSource = this.ecBindingSource;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Image")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Image")));
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // 
            // priorityEdit
            // 
            resources.ApplyResources(this.priorityEdit, "priorityEdit");
            this.priorityEdit.MenuManager = this.ribbon;
            this.priorityEdit.Name = "priorityEdit";
            this.priorityEdit.Properties.AccessibleDescription = resources.GetString("priorityEdit.Properties.AccessibleDescription");
            this.priorityEdit.Properties.AccessibleName = resources.GetString("priorityEdit.Properties.AccessibleName");
            this.priorityEdit.Properties.AutoHeight = ((bool)(resources.GetObject("priorityEdit.Properties.AutoHeight")));
            this.priorityEdit.Properties.Caption = resources.GetString("priorityEdit.Properties.Caption");
            this.priorityEdit.Properties.DisplayValueChecked = resources.GetString("priorityEdit.Properties.DisplayValueChecked");
            this.priorityEdit.Properties.DisplayValueGrayed = resources.GetString("priorityEdit.Properties.DisplayValueGrayed");
            this.priorityEdit.Properties.DisplayValueUnchecked = resources.GetString("priorityEdit.Properties.DisplayValueUnchecked");
            this.priorityEdit.StyleController = this.dataLayoutControl1;
            this.priorityEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // DocumentDateDateEdit
            // 
            resources.ApplyResources(this.DocumentDateDateEdit, "DocumentDateDateEdit");
            this.DocumentDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentDate", true));
            this.DocumentDateDateEdit.MenuManager = this.ribbon;
            this.DocumentDateDateEdit.Name = "DocumentDateDateEdit";
            this.DocumentDateDateEdit.Properties.AccessibleDescription = resources.GetString("DocumentDateDateEdit.Properties.AccessibleDescription");
            this.DocumentDateDateEdit.Properties.AccessibleName = resources.GetString("DocumentDateDateEdit.Properties.AccessibleName");
            this.DocumentDateDateEdit.Properties.AutoHeight = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.AutoHeight")));
            this.DocumentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DocumentDateDateEdit.Properties.Buttons"))))});
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.AccessibleDescription = resources.GetString("DocumentDateDateEdit.Properties.CalendarTimeProperties.AccessibleDescription");
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.AccessibleName = resources.GetString("DocumentDateDateEdit.Properties.CalendarTimeProperties.AccessibleName");
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.AutoHeight = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.AutoHeight")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.AutoComplete")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.BeepOnError = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.BeepOnError")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.EditMask = resources.GetString("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.EditMask");
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.IgnoreMaskBlank")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.MaskType")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.PlaceHolder = ((char)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.PlaceHolder")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.SaveLiteral = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.SaveLiteral")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.ShowPlaceHolders")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Mask.UseMaskAsDisplayFormat")));
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.NullValuePrompt = resources.GetString("DocumentDateDateEdit.Properties.CalendarTimeProperties.NullValuePrompt");
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.NullValuePromptShowF" +
                    "orEmptyValue")));
            this.DocumentDateDateEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.AutoComplete")));
            this.DocumentDateDateEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.BeepOnError")));
            this.DocumentDateDateEdit.Properties.Mask.EditMask = resources.GetString("DocumentDateDateEdit.Properties.Mask.EditMask");
            this.DocumentDateDateEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.IgnoreMaskBlank")));
            this.DocumentDateDateEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.MaskType")));
            this.DocumentDateDateEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.PlaceHolder")));
            this.DocumentDateDateEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.SaveLiteral")));
            this.DocumentDateDateEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.ShowPlaceHolders")));
            this.DocumentDateDateEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.DocumentDateDateEdit.Properties.NullValuePrompt = resources.GetString("DocumentDateDateEdit.Properties.NullValuePrompt");
            this.DocumentDateDateEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.DocumentDateDateEdit.StyleController = this.dataLayoutControl1;
            this.DocumentDateDateEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // ecBindingSource
            // 
            this.ecBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderContainer);
            // 
            // documentNumberTextEdit
            // 
            resources.ApplyResources(this.documentNumberTextEdit, "documentNumberTextEdit");
            this.documentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentNumber", true));
            this.documentNumberTextEdit.MenuManager = this.ribbon;
            this.documentNumberTextEdit.Name = "documentNumberTextEdit";
            this.documentNumberTextEdit.Properties.AccessibleDescription = resources.GetString("documentNumberTextEdit.Properties.AccessibleDescription");
            this.documentNumberTextEdit.Properties.AccessibleName = resources.GetString("documentNumberTextEdit.Properties.AccessibleName");
            this.documentNumberTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("documentNumberTextEdit.Properties.AutoHeight")));
            this.documentNumberTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("documentNumberTextEdit.Properties.Mask.AutoComplete")));
            this.documentNumberTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("documentNumberTextEdit.Properties.Mask.BeepOnError")));
            this.documentNumberTextEdit.Properties.Mask.EditMask = resources.GetString("documentNumberTextEdit.Properties.Mask.EditMask");
            this.documentNumberTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("documentNumberTextEdit.Properties.Mask.IgnoreMaskBlank")));
            this.documentNumberTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("documentNumberTextEdit.Properties.Mask.MaskType")));
            this.documentNumberTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("documentNumberTextEdit.Properties.Mask.PlaceHolder")));
            this.documentNumberTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("documentNumberTextEdit.Properties.Mask.SaveLiteral")));
            this.documentNumberTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("documentNumberTextEdit.Properties.Mask.ShowPlaceHolders")));
            this.documentNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("documentNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.documentNumberTextEdit.Properties.NullValuePrompt = resources.GetString("documentNumberTextEdit.Properties.NullValuePrompt");
            this.documentNumberTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("documentNumberTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.documentNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.documentNumberTextEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentTypeCodeEdit
            // 
            resources.ApplyResources(this.documentTypeCodeEdit, "documentTypeCodeEdit");
            this.documentTypeCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentTypeCode", true));
            this.documentTypeCodeEdit.MenuManager = this.ribbon;
            this.documentTypeCodeEdit.Name = "documentTypeCodeEdit";
            this.documentTypeCodeEdit.Properties.AccessibleDescription = resources.GetString("documentTypeCodeEdit.Properties.AccessibleDescription");
            this.documentTypeCodeEdit.Properties.AccessibleName = resources.GetString("documentTypeCodeEdit.Properties.AccessibleName");
            this.documentTypeCodeEdit.Properties.AutoHeight = ((bool)(resources.GetObject("documentTypeCodeEdit.Properties.AutoHeight")));
            this.documentTypeCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentTypeCodeEdit.Properties.Buttons"))))});
            this.documentTypeCodeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("documentTypeCodeEdit.Properties.Columns"), resources.GetString("documentTypeCodeEdit.Properties.Columns1"), ((int)(resources.GetObject("documentTypeCodeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("documentTypeCodeEdit.Properties.Columns3"))), resources.GetString("documentTypeCodeEdit.Properties.Columns4"), ((bool)(resources.GetObject("documentTypeCodeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("documentTypeCodeEdit.Properties.Columns6"))))});
            this.documentTypeCodeEdit.Properties.DataSource = this.typesLookupBindingSource;
            this.documentTypeCodeEdit.Properties.DisplayMember = "DocumentTypeName";
            this.documentTypeCodeEdit.Properties.NullText = resources.GetString("documentTypeCodeEdit.Properties.NullText");
            this.documentTypeCodeEdit.Properties.NullValuePrompt = resources.GetString("documentTypeCodeEdit.Properties.NullValuePrompt");
            this.documentTypeCodeEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("documentTypeCodeEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.documentTypeCodeEdit.Properties.ShowHeader = false;
            this.documentTypeCodeEdit.Properties.ValueMember = "DocumentTypeCode";
            this.documentTypeCodeEdit.StyleController = this.dataLayoutControl1;
            this.documentTypeCodeEdit.EditValueChanged += new System.EventHandler(this.documentTypeCodeEdit_EditValueChanged);
            // 
            // typesLookupBindingSource
            // 
            this.typesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeByWarehouseContainer);
            // 
            // supplierNameTextEdit
            // 
            resources.ApplyResources(this.supplierNameTextEdit, "supplierNameTextEdit");
            this.supplierNameTextEdit.MenuManager = this.ribbon;
            this.supplierNameTextEdit.Name = "supplierNameTextEdit";
            this.supplierNameTextEdit.Properties.AccessibleDescription = resources.GetString("supplierNameTextEdit.Properties.AccessibleDescription");
            this.supplierNameTextEdit.Properties.AccessibleName = resources.GetString("supplierNameTextEdit.Properties.AccessibleName");
            this.supplierNameTextEdit.Properties.AutoComplete = false;
            this.supplierNameTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("supplierNameTextEdit.Properties.AutoHeight")));
            this.supplierNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("supplierNameTextEdit.Properties.Buttons"))))});
            this.supplierNameTextEdit.Properties.NullValuePrompt = resources.GetString("supplierNameTextEdit.Properties.NullValuePrompt");
            this.supplierNameTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("supplierNameTextEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.supplierNameTextEdit.Properties.PopupFormMinSize = new System.Drawing.Size(600, 400);
            this.supplierNameTextEdit.Properties.PopupSizeable = true;
            this.supplierNameTextEdit.StyleController = this.dataLayoutControl1;
            this.supplierNameTextEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.supplierNameTextEdit_CloseUp);
            this.supplierNameTextEdit.Modified += new System.EventHandler(this.Universal_Modified);
            this.supplierNameTextEdit.TextChanged += new System.EventHandler(this.supplierNameTextEdit_TextChanged);
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 151);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDocumentTypeCode,
            this.ItemForDocumentNumber,
            this.ItemForDocumentDate,
            this.ItemForSupplierName,
            this.emptySpaceItem3,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1384, 151);
            // 
            // ItemForDocumentTypeCode
            // 
            this.ItemForDocumentTypeCode.Control = this.documentTypeCodeEdit;
            resources.ApplyResources(this.ItemForDocumentTypeCode, "ItemForDocumentTypeCode");
            this.ItemForDocumentTypeCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentTypeCode.Name = "ItemForDocumentTypeCode";
            this.ItemForDocumentTypeCode.Size = new System.Drawing.Size(346, 30);
            this.ItemForDocumentTypeCode.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.documentNumberTextEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(346, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(347, 30);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.DocumentDateDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(693, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(345, 30);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(55, 13);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.supplierNameTextEdit;
            resources.ApplyResources(this.ItemForSupplierName, "ItemForSupplierName");
            this.ItemForSupplierName.Location = new System.Drawing.Point(0, 30);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(693, 121);
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem3
            // 
            this.emptySpaceItem3.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem3, "emptySpaceItem3");
            this.emptySpaceItem3.Location = new System.Drawing.Point(693, 30);
            this.emptySpaceItem3.Name = "emptySpaceItem3";
            this.emptySpaceItem3.Size = new System.Drawing.Size(691, 121);
            this.emptySpaceItem3.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.priorityEdit;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(1038, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(346, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // currensiesBindingSource
            // 
            this.currensiesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
            // 
            // ecItemsGrid
            // 
            resources.ApplyResources(this.ecItemsGrid, "ecItemsGrid");
            this.ecItemsGrid.DataSource = this.ecItemsBindingSource;
            this.ecItemsGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("ecItemsGrid.EmbeddedNavigator.AccessibleDescription");
            this.ecItemsGrid.EmbeddedNavigator.AccessibleName = resources.GetString("ecItemsGrid.EmbeddedNavigator.AccessibleName");
            this.ecItemsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.ecItemsGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.Anchor")));
            this.ecItemsGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.BackgroundImage")));
            this.ecItemsGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.ecItemsGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.ImeMode")));
            this.ecItemsGrid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.MaximumSize")));
            this.ecItemsGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.TextLocation")));
            this.ecItemsGrid.EmbeddedNavigator.ToolTip = resources.GetString("ecItemsGrid.EmbeddedNavigator.ToolTip");
            this.ecItemsGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("ecItemsGrid.EmbeddedNavigator.ToolTipIconType")));
            this.ecItemsGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("ecItemsGrid.EmbeddedNavigator.ToolTipTitle");
            this.ecItemsGrid.MainView = this.ecItemsView;
            this.ecItemsGrid.MenuManager = this.ribbon;
            this.ecItemsGrid.Name = "ecItemsGrid";
            this.ecItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.SkuLookupEdit,
            this.colQuantityDocumentEdit,
            this.colUnitPriceEdit,
            this.colTotalNetPriceEdit,
            this.processEdit});
            this.ecItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ecItemsView});
            // 
            // ecItemsBindingSource
            // 
            this.ecItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderItemContainer);
            this.ecItemsBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.ecItemsBindingSource_AddingNew);
            // 
            // ecItemsView
            // 
            resources.ApplyResources(this.ecItemsView, "ecItemsView");
            this.ecItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNumber,
            this.colArticleId,
            this.colQuantityDocument,
            this.colArticleMuName,
            this.colUnitPrice,
            this.colTotalNetPrice,
            this.colLot,
            this.colExpireDate,
            this.colProductionDate,
            this.colSerialNumber,
            this.colArticleDescription,
            this.colProcess,
            this.colArticleCode,
            this.colHasLot,
            this.colHasEU,
            this.colHasExpieryDate,
            this.colHasSerials,
            this.colHasLotAsInt,
            this.colExpieryDurationDays,
            this.HasExpieryDateInt,
            this.colHasTemperatureConditions});
            gridFormatRule1.Column = this.colHasLotAsInt;
            gridFormatRule1.ColumnApplyTo = this.colLot;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Symbols";
            formatConditionIconSetIcon1.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "Symbols3Circled";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.HasExpieryDateInt;
            gridFormatRule2.ColumnApplyTo = this.colExpireDate;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet2.CategoryName = "Directional";
            formatConditionIconSetIcon2.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "Arrows3Colored";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            this.ecItemsView.FormatRules.Add(gridFormatRule1);
            this.ecItemsView.FormatRules.Add(gridFormatRule2);
            this.ecItemsView.GridControl = this.ecItemsGrid;
            this.ecItemsView.Name = "ecItemsView";
            this.ecItemsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.ecItemsView.OptionsView.ShowGroupPanel = false;
            this.ecItemsView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.ecItemsView_CellValueChanging);
            this.ecItemsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ecItemsView_MouseUp);
            // 
            // colLineNumber
            // 
            resources.ApplyResources(this.colLineNumber, "colLineNumber");
            this.colLineNumber.FieldName = "LineNumber";
            this.colLineNumber.Name = "colLineNumber";
            this.colLineNumber.OptionsColumn.AllowEdit = false;
            this.colLineNumber.OptionsColumn.FixedWidth = true;
            this.colLineNumber.OptionsColumn.ReadOnly = true;
            this.colLineNumber.OptionsColumn.TabStop = false;
            // 
            // colArticleId
            // 
            resources.ApplyResources(this.colArticleId, "colArticleId");
            this.colArticleId.ColumnEdit = this.SkuLookupEdit;
            this.colArticleId.FieldName = "ArticleId";
            this.colArticleId.Name = "colArticleId";
            this.colArticleId.OptionsColumn.FixedWidth = true;
            // 
            // SkuLookupEdit
            // 
            resources.ApplyResources(this.SkuLookupEdit, "SkuLookupEdit");
            this.SkuLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SkuLookupEdit.Buttons"))))});
            this.SkuLookupEdit.DataSource = this.skuLookupBindingSource;
            this.SkuLookupEdit.DisplayMember = "ArticleCode";
            this.SkuLookupEdit.Name = "SkuLookupEdit";
            this.SkuLookupEdit.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.SkuLookupEdit.ValueMember = "ArticleId";
            this.SkuLookupEdit.View = this.repositoryItemSearchLookUpEdit1View;
            this.SkuLookupEdit.EditValueChanged += new System.EventHandler(this.SkuLookupEdit_EditValueChanged);
            // 
            // skuLookupBindingSource
            // 
            this.skuLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryItemContainer);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            resources.ApplyResources(this.repositoryItemSearchLookUpEdit1View, "repositoryItemSearchLookUpEdit1View");
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode2,
            this.colArticleName1,
            this.colQuantityInStock1,
            this.colQuantityReserved1,
            this.colQuantityFree1});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colArticleCode2
            // 
            resources.ApplyResources(this.colArticleCode2, "colArticleCode2");
            this.colArticleCode2.FieldName = "ArticleCode";
            this.colArticleCode2.Name = "colArticleCode2";
            this.colArticleCode2.OptionsColumn.FixedWidth = true;
            // 
            // colArticleName1
            // 
            resources.ApplyResources(this.colArticleName1, "colArticleName1");
            this.colArticleName1.FieldName = "ArticleName";
            this.colArticleName1.Name = "colArticleName1";
            // 
            // colQuantityInStock1
            // 
            resources.ApplyResources(this.colQuantityInStock1, "colQuantityInStock1");
            this.colQuantityInStock1.FieldName = "QuantityInStock";
            this.colQuantityInStock1.Name = "colQuantityInStock1";
            this.colQuantityInStock1.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityReserved1
            // 
            resources.ApplyResources(this.colQuantityReserved1, "colQuantityReserved1");
            this.colQuantityReserved1.FieldName = "QuantityReserved";
            this.colQuantityReserved1.Name = "colQuantityReserved1";
            this.colQuantityReserved1.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityFree1
            // 
            resources.ApplyResources(this.colQuantityFree1, "colQuantityFree1");
            this.colQuantityFree1.FieldName = "QuantityFree";
            this.colQuantityFree1.Name = "colQuantityFree1";
            this.colQuantityFree1.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityDocument
            // 
            resources.ApplyResources(this.colQuantityDocument, "colQuantityDocument");
            this.colQuantityDocument.ColumnEdit = this.colQuantityDocumentEdit;
            this.colQuantityDocument.DisplayFormat.FormatString = "#########0";
            this.colQuantityDocument.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityDocumentEdit
            // 
            resources.ApplyResources(this.colQuantityDocumentEdit, "colQuantityDocumentEdit");
            this.colQuantityDocumentEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("colQuantityDocumentEdit.Buttons"))))});
            this.colQuantityDocumentEdit.IsFloatValue = false;
            this.colQuantityDocumentEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colQuantityDocumentEdit.Mask.AutoComplete")));
            this.colQuantityDocumentEdit.Mask.BeepOnError = ((bool)(resources.GetObject("colQuantityDocumentEdit.Mask.BeepOnError")));
            this.colQuantityDocumentEdit.Mask.EditMask = resources.GetString("colQuantityDocumentEdit.Mask.EditMask");
            this.colQuantityDocumentEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colQuantityDocumentEdit.Mask.IgnoreMaskBlank")));
            this.colQuantityDocumentEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colQuantityDocumentEdit.Mask.MaskType")));
            this.colQuantityDocumentEdit.Mask.PlaceHolder = ((char)(resources.GetObject("colQuantityDocumentEdit.Mask.PlaceHolder")));
            this.colQuantityDocumentEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("colQuantityDocumentEdit.Mask.SaveLiteral")));
            this.colQuantityDocumentEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colQuantityDocumentEdit.Mask.ShowPlaceHolders")));
            this.colQuantityDocumentEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colQuantityDocumentEdit.Mask.UseMaskAsDisplayFormat")));
            this.colQuantityDocumentEdit.Name = "colQuantityDocumentEdit";
            // 
            // colArticleMuName
            // 
            resources.ApplyResources(this.colArticleMuName, "colArticleMuName");
            this.colArticleMuName.FieldName = "ArticleMuName";
            this.colArticleMuName.Name = "colArticleMuName";
            this.colArticleMuName.OptionsColumn.AllowEdit = false;
            this.colArticleMuName.OptionsColumn.FixedWidth = true;
            this.colArticleMuName.OptionsColumn.ReadOnly = true;
            this.colArticleMuName.OptionsColumn.TabStop = false;
            // 
            // colUnitPrice
            // 
            resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
            this.colUnitPrice.ColumnEdit = this.colUnitPriceEdit;
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.FixedWidth = true;
            // 
            // colUnitPriceEdit
            // 
            resources.ApplyResources(this.colUnitPriceEdit, "colUnitPriceEdit");
            this.colUnitPriceEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colUnitPriceEdit.Mask.AutoComplete")));
            this.colUnitPriceEdit.Mask.BeepOnError = ((bool)(resources.GetObject("colUnitPriceEdit.Mask.BeepOnError")));
            this.colUnitPriceEdit.Mask.EditMask = resources.GetString("colUnitPriceEdit.Mask.EditMask");
            this.colUnitPriceEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colUnitPriceEdit.Mask.IgnoreMaskBlank")));
            this.colUnitPriceEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colUnitPriceEdit.Mask.MaskType")));
            this.colUnitPriceEdit.Mask.PlaceHolder = ((char)(resources.GetObject("colUnitPriceEdit.Mask.PlaceHolder")));
            this.colUnitPriceEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("colUnitPriceEdit.Mask.SaveLiteral")));
            this.colUnitPriceEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colUnitPriceEdit.Mask.ShowPlaceHolders")));
            this.colUnitPriceEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colUnitPriceEdit.Mask.UseMaskAsDisplayFormat")));
            this.colUnitPriceEdit.Name = "colUnitPriceEdit";
            // 
            // colTotalNetPrice
            // 
            resources.ApplyResources(this.colTotalNetPrice, "colTotalNetPrice");
            this.colTotalNetPrice.ColumnEdit = this.colTotalNetPriceEdit;
            this.colTotalNetPrice.FieldName = "TotalNetPrice";
            this.colTotalNetPrice.Name = "colTotalNetPrice";
            this.colTotalNetPrice.OptionsColumn.FixedWidth = true;
            // 
            // colTotalNetPriceEdit
            // 
            resources.ApplyResources(this.colTotalNetPriceEdit, "colTotalNetPriceEdit");
            this.colTotalNetPriceEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("colTotalNetPriceEdit.Mask.AutoComplete")));
            this.colTotalNetPriceEdit.Mask.BeepOnError = ((bool)(resources.GetObject("colTotalNetPriceEdit.Mask.BeepOnError")));
            this.colTotalNetPriceEdit.Mask.EditMask = resources.GetString("colTotalNetPriceEdit.Mask.EditMask");
            this.colTotalNetPriceEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("colTotalNetPriceEdit.Mask.IgnoreMaskBlank")));
            this.colTotalNetPriceEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("colTotalNetPriceEdit.Mask.MaskType")));
            this.colTotalNetPriceEdit.Mask.PlaceHolder = ((char)(resources.GetObject("colTotalNetPriceEdit.Mask.PlaceHolder")));
            this.colTotalNetPriceEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("colTotalNetPriceEdit.Mask.SaveLiteral")));
            this.colTotalNetPriceEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("colTotalNetPriceEdit.Mask.ShowPlaceHolders")));
            this.colTotalNetPriceEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("colTotalNetPriceEdit.Mask.UseMaskAsDisplayFormat")));
            this.colTotalNetPriceEdit.Name = "colTotalNetPriceEdit";
            // 
            // colProductionDate
            // 
            resources.ApplyResources(this.colProductionDate, "colProductionDate");
            this.colProductionDate.FieldName = "ProductionDate";
            this.colProductionDate.Name = "colProductionDate";
            this.colProductionDate.OptionsColumn.FixedWidth = true;
            // 
            // colSerialNumber
            // 
            resources.ApplyResources(this.colSerialNumber, "colSerialNumber");
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.FixedWidth = true;
            // 
            // colArticleDescription
            // 
            resources.ApplyResources(this.colArticleDescription, "colArticleDescription");
            this.colArticleDescription.FieldName = "ArticleDescription";
            this.colArticleDescription.Name = "colArticleDescription";
            this.colArticleDescription.OptionsColumn.AllowEdit = false;
            this.colArticleDescription.OptionsColumn.ReadOnly = true;
            this.colArticleDescription.OptionsColumn.TabStop = false;
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // processEdit
            // 
            resources.ApplyResources(this.processEdit, "processEdit");
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processEdit.Buttons"))), resources.GetString("processEdit.Buttons1"), ((int)(resources.GetObject("processEdit.Buttons2"))), ((bool)(resources.GetObject("processEdit.Buttons3"))), ((bool)(resources.GetObject("processEdit.Buttons4"))), ((bool)(resources.GetObject("processEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("processEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("processEdit.Buttons8"), resources.GetObject("processEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processEdit.Buttons10"))), ((bool)(resources.GetObject("processEdit.Buttons11"))))});
            this.processEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("processEdit.Mask.AutoComplete")));
            this.processEdit.Mask.BeepOnError = ((bool)(resources.GetObject("processEdit.Mask.BeepOnError")));
            this.processEdit.Mask.EditMask = resources.GetString("processEdit.Mask.EditMask");
            this.processEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("processEdit.Mask.IgnoreMaskBlank")));
            this.processEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("processEdit.Mask.MaskType")));
            this.processEdit.Mask.PlaceHolder = ((char)(resources.GetObject("processEdit.Mask.PlaceHolder")));
            this.processEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("processEdit.Mask.SaveLiteral")));
            this.processEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("processEdit.Mask.ShowPlaceHolders")));
            this.processEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("processEdit.Mask.UseMaskAsDisplayFormat")));
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            // 
            // colHasLot
            // 
            resources.ApplyResources(this.colHasLot, "colHasLot");
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            // 
            // colHasEU
            // 
            resources.ApplyResources(this.colHasEU, "colHasEU");
            this.colHasEU.FieldName = "HasEU";
            this.colHasEU.Name = "colHasEU";
            // 
            // colHasExpieryDate
            // 
            resources.ApplyResources(this.colHasExpieryDate, "colHasExpieryDate");
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            // 
            // colHasSerials
            // 
            resources.ApplyResources(this.colHasSerials, "colHasSerials");
            this.colHasSerials.FieldName = "HasSerials";
            this.colHasSerials.Name = "colHasSerials";
            // 
            // colExpieryDurationDays
            // 
            resources.ApplyResources(this.colExpieryDurationDays, "colExpieryDurationDays");
            this.colExpieryDurationDays.FieldName = "ExpieryDurationDays";
            this.colExpieryDurationDays.Name = "colExpieryDurationDays";
            this.colExpieryDurationDays.OptionsColumn.FixedWidth = true;
            // 
            // colHasTemperatureConditions
            // 
            this.colHasTemperatureConditions.AppearanceHeader.FontSizeDelta = ((int)(resources.GetObject("colHasTemperatureConditions.AppearanceHeader.FontSizeDelta")));
            this.colHasTemperatureConditions.AppearanceHeader.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("colHasTemperatureConditions.AppearanceHeader.FontStyleDelta")));
            this.colHasTemperatureConditions.AppearanceHeader.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("colHasTemperatureConditions.AppearanceHeader.GradientMode")));
            this.colHasTemperatureConditions.AppearanceHeader.Image = ((System.Drawing.Image)(resources.GetObject("colHasTemperatureConditions.AppearanceHeader.Image")));
            this.colHasTemperatureConditions.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasTemperatureConditions.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colHasTemperatureConditions, "colHasTemperatureConditions");
            this.colHasTemperatureConditions.FieldName = "HasTemperatureConditions";
            this.colHasTemperatureConditions.Name = "colHasTemperatureConditions";
            this.colHasTemperatureConditions.OptionsColumn.AllowEdit = false;
            this.colHasTemperatureConditions.OptionsColumn.FixedWidth = true;
            this.colHasTemperatureConditions.OptionsColumn.ReadOnly = true;
            // 
            // Process1Popup
            // 
            this.Process1Popup.ItemLinks.Add(this.BtnDeleteOrderItem);
            this.Process1Popup.MenuAppearance.HeaderItemAppearance.FontSizeDelta = ((int)(resources.GetObject("Process1Popup.MenuAppearance.HeaderItemAppearance.FontSizeDelta")));
            this.Process1Popup.MenuAppearance.HeaderItemAppearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("Process1Popup.MenuAppearance.HeaderItemAppearance.FontStyleDelta")));
            this.Process1Popup.MenuAppearance.HeaderItemAppearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("Process1Popup.MenuAppearance.HeaderItemAppearance.GradientMode")));
            this.Process1Popup.MenuAppearance.HeaderItemAppearance.Image = ((System.Drawing.Image)(resources.GetObject("Process1Popup.MenuAppearance.HeaderItemAppearance.Image")));
            this.Process1Popup.Name = "Process1Popup";
            this.Process1Popup.Ribbon = this.ribbon;
            // 
            // startupTimer
            // 
            this.startupTimer.Interval = 250;
            this.startupTimer.Tick += new System.EventHandler(this.startupTimer_Tick);
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataLayoutControl1);
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            this.xtraTabPage1.Name = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            this.xtraTabPage2.Name = "xtraTabPage2";
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl1.Controls.Add(this.currencyCodeEdit);
            this.layoutControl1.Controls.Add(this.vatPercentEdit);
            this.layoutControl1.Controls.Add(this.netAmountEdit);
            this.layoutControl1.Controls.Add(this.vatAmountEdit);
            this.layoutControl1.Controls.Add(this.totalAmountEdit);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup3;
            // 
            // currencyCodeEdit
            // 
            resources.ApplyResources(this.currencyCodeEdit, "currencyCodeEdit");
            this.currencyCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "CurrencyCode", true));
            this.currencyCodeEdit.MenuManager = this.ribbon;
            this.currencyCodeEdit.Name = "currencyCodeEdit";
            this.currencyCodeEdit.Properties.AccessibleDescription = resources.GetString("currencyCodeEdit.Properties.AccessibleDescription");
            this.currencyCodeEdit.Properties.AccessibleName = resources.GetString("currencyCodeEdit.Properties.AccessibleName");
            this.currencyCodeEdit.Properties.AutoHeight = ((bool)(resources.GetObject("currencyCodeEdit.Properties.AutoHeight")));
            this.currencyCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("currencyCodeEdit.Properties.Buttons"))))});
            this.currencyCodeEdit.Properties.DataSource = this.currensiesBindingSource;
            this.currencyCodeEdit.Properties.DisplayMember = "Name";
            this.currencyCodeEdit.Properties.NullText = resources.GetString("currencyCodeEdit.Properties.NullText");
            this.currencyCodeEdit.Properties.NullValuePrompt = resources.GetString("currencyCodeEdit.Properties.NullValuePrompt");
            this.currencyCodeEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("currencyCodeEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.currencyCodeEdit.Properties.ValueMember = "A3Code";
            this.currencyCodeEdit.Properties.View = this.searchLookUpEdit1View;
            this.currencyCodeEdit.StyleController = this.layoutControl1;
            this.currencyCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colName1});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colA3Code
            // 
            resources.ApplyResources(this.colA3Code, "colA3Code");
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
            this.colA3Code.OptionsColumn.FixedWidth = true;
            // 
            // colName1
            // 
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            // 
            // vatPercentEdit
            // 
            resources.ApplyResources(this.vatPercentEdit, "vatPercentEdit");
            this.vatPercentEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatPercent", true));
            this.vatPercentEdit.MenuManager = this.ribbon;
            this.vatPercentEdit.Name = "vatPercentEdit";
            this.vatPercentEdit.Properties.AccessibleDescription = resources.GetString("vatPercentEdit.Properties.AccessibleDescription");
            this.vatPercentEdit.Properties.AccessibleName = resources.GetString("vatPercentEdit.Properties.AccessibleName");
            this.vatPercentEdit.Properties.AutoHeight = ((bool)(resources.GetObject("vatPercentEdit.Properties.AutoHeight")));
            this.vatPercentEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.vatPercentEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("vatPercentEdit.Properties.Mask.AutoComplete")));
            this.vatPercentEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("vatPercentEdit.Properties.Mask.BeepOnError")));
            this.vatPercentEdit.Properties.Mask.EditMask = resources.GetString("vatPercentEdit.Properties.Mask.EditMask");
            this.vatPercentEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("vatPercentEdit.Properties.Mask.IgnoreMaskBlank")));
            this.vatPercentEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("vatPercentEdit.Properties.Mask.MaskType")));
            this.vatPercentEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("vatPercentEdit.Properties.Mask.PlaceHolder")));
            this.vatPercentEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("vatPercentEdit.Properties.Mask.SaveLiteral")));
            this.vatPercentEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("vatPercentEdit.Properties.Mask.ShowPlaceHolders")));
            this.vatPercentEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("vatPercentEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.vatPercentEdit.Properties.NullValuePrompt = resources.GetString("vatPercentEdit.Properties.NullValuePrompt");
            this.vatPercentEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("vatPercentEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.vatPercentEdit.StyleController = this.layoutControl1;
            this.vatPercentEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // netAmountEdit
            // 
            resources.ApplyResources(this.netAmountEdit, "netAmountEdit");
            this.netAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "NetAmount", true));
            this.netAmountEdit.MenuManager = this.ribbon;
            this.netAmountEdit.Name = "netAmountEdit";
            this.netAmountEdit.Properties.AccessibleDescription = resources.GetString("netAmountEdit.Properties.AccessibleDescription");
            this.netAmountEdit.Properties.AccessibleName = resources.GetString("netAmountEdit.Properties.AccessibleName");
            this.netAmountEdit.Properties.AutoHeight = ((bool)(resources.GetObject("netAmountEdit.Properties.AutoHeight")));
            this.netAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("netAmountEdit.Properties.Buttons"))))});
            this.netAmountEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("netAmountEdit.Properties.Mask.AutoComplete")));
            this.netAmountEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("netAmountEdit.Properties.Mask.BeepOnError")));
            this.netAmountEdit.Properties.Mask.EditMask = resources.GetString("netAmountEdit.Properties.Mask.EditMask");
            this.netAmountEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("netAmountEdit.Properties.Mask.IgnoreMaskBlank")));
            this.netAmountEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("netAmountEdit.Properties.Mask.MaskType")));
            this.netAmountEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("netAmountEdit.Properties.Mask.PlaceHolder")));
            this.netAmountEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("netAmountEdit.Properties.Mask.SaveLiteral")));
            this.netAmountEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("netAmountEdit.Properties.Mask.ShowPlaceHolders")));
            this.netAmountEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("netAmountEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.netAmountEdit.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.netAmountEdit.Properties.NullValuePrompt = resources.GetString("netAmountEdit.Properties.NullValuePrompt");
            this.netAmountEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("netAmountEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.netAmountEdit.StyleController = this.layoutControl1;
            this.netAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // vatAmountEdit
            // 
            resources.ApplyResources(this.vatAmountEdit, "vatAmountEdit");
            this.vatAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatAmount", true));
            this.vatAmountEdit.MenuManager = this.ribbon;
            this.vatAmountEdit.Name = "vatAmountEdit";
            this.vatAmountEdit.Properties.AccessibleDescription = resources.GetString("vatAmountEdit.Properties.AccessibleDescription");
            this.vatAmountEdit.Properties.AccessibleName = resources.GetString("vatAmountEdit.Properties.AccessibleName");
            this.vatAmountEdit.Properties.AutoHeight = ((bool)(resources.GetObject("vatAmountEdit.Properties.AutoHeight")));
            this.vatAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("vatAmountEdit.Properties.Buttons"))))});
            this.vatAmountEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("vatAmountEdit.Properties.Mask.AutoComplete")));
            this.vatAmountEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("vatAmountEdit.Properties.Mask.BeepOnError")));
            this.vatAmountEdit.Properties.Mask.EditMask = resources.GetString("vatAmountEdit.Properties.Mask.EditMask");
            this.vatAmountEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("vatAmountEdit.Properties.Mask.IgnoreMaskBlank")));
            this.vatAmountEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("vatAmountEdit.Properties.Mask.MaskType")));
            this.vatAmountEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("vatAmountEdit.Properties.Mask.PlaceHolder")));
            this.vatAmountEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("vatAmountEdit.Properties.Mask.SaveLiteral")));
            this.vatAmountEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("vatAmountEdit.Properties.Mask.ShowPlaceHolders")));
            this.vatAmountEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("vatAmountEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.vatAmountEdit.Properties.NullValuePrompt = resources.GetString("vatAmountEdit.Properties.NullValuePrompt");
            this.vatAmountEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("vatAmountEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.vatAmountEdit.StyleController = this.layoutControl1;
            this.vatAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // totalAmountEdit
            // 
            resources.ApplyResources(this.totalAmountEdit, "totalAmountEdit");
            this.totalAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "TotalAmount", true));
            this.totalAmountEdit.MenuManager = this.ribbon;
            this.totalAmountEdit.Name = "totalAmountEdit";
            this.totalAmountEdit.Properties.AccessibleDescription = resources.GetString("totalAmountEdit.Properties.AccessibleDescription");
            this.totalAmountEdit.Properties.AccessibleName = resources.GetString("totalAmountEdit.Properties.AccessibleName");
            this.totalAmountEdit.Properties.AutoHeight = ((bool)(resources.GetObject("totalAmountEdit.Properties.AutoHeight")));
            this.totalAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("totalAmountEdit.Properties.Buttons"))))});
            this.totalAmountEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("totalAmountEdit.Properties.Mask.AutoComplete")));
            this.totalAmountEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("totalAmountEdit.Properties.Mask.BeepOnError")));
            this.totalAmountEdit.Properties.Mask.EditMask = resources.GetString("totalAmountEdit.Properties.Mask.EditMask");
            this.totalAmountEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("totalAmountEdit.Properties.Mask.IgnoreMaskBlank")));
            this.totalAmountEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("totalAmountEdit.Properties.Mask.MaskType")));
            this.totalAmountEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("totalAmountEdit.Properties.Mask.PlaceHolder")));
            this.totalAmountEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("totalAmountEdit.Properties.Mask.SaveLiteral")));
            this.totalAmountEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("totalAmountEdit.Properties.Mask.ShowPlaceHolders")));
            this.totalAmountEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("totalAmountEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.totalAmountEdit.Properties.NullValuePrompt = resources.GetString("totalAmountEdit.Properties.NullValuePrompt");
            this.totalAmountEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("totalAmountEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.totalAmountEdit.StyleController = this.layoutControl1;
            this.totalAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.emptySpaceItem2,
            this.layoutControlItem2,
            this.emptySpaceItem1});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1384, 151);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.totalAmountEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(281, 83);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.netAmountEdit;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.vatAmountEdit;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(281, 24);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(46, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.vatPercentEdit;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(281, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(46, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(281, 48);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(311, 83);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.currencyCodeEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(281, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(311, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(46, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(592, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(772, 131);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            this.xtraTabPage3.Name = "xtraTabPage3";
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl2.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl2.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl2.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl2.Controls.Add(this.usr5Edit);
            this.layoutControl2.Controls.Add(this.usr4Edit);
            this.layoutControl2.Controls.Add(this.usr3Edit);
            this.layoutControl2.Controls.Add(this.usr2Edit);
            this.layoutControl2.Controls.Add(this.usr1Edit);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontSizeDelta")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.FontStyleDelta")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.GradientMode")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Image")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontSizeDelta")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.FontStyleDelta")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.GradientMode")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceItemCaption.Image")));
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup4;
            // 
            // usr5Edit
            // 
            resources.ApplyResources(this.usr5Edit, "usr5Edit");
            this.usr5Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr5", true));
            this.usr5Edit.MenuManager = this.ribbon;
            this.usr5Edit.Name = "usr5Edit";
            this.usr5Edit.Properties.AccessibleDescription = resources.GetString("usr5Edit.Properties.AccessibleDescription");
            this.usr5Edit.Properties.AccessibleName = resources.GetString("usr5Edit.Properties.AccessibleName");
            this.usr5Edit.Properties.AutoHeight = ((bool)(resources.GetObject("usr5Edit.Properties.AutoHeight")));
            this.usr5Edit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("usr5Edit.Properties.Mask.AutoComplete")));
            this.usr5Edit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("usr5Edit.Properties.Mask.BeepOnError")));
            this.usr5Edit.Properties.Mask.EditMask = resources.GetString("usr5Edit.Properties.Mask.EditMask");
            this.usr5Edit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("usr5Edit.Properties.Mask.IgnoreMaskBlank")));
            this.usr5Edit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("usr5Edit.Properties.Mask.MaskType")));
            this.usr5Edit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("usr5Edit.Properties.Mask.PlaceHolder")));
            this.usr5Edit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("usr5Edit.Properties.Mask.SaveLiteral")));
            this.usr5Edit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("usr5Edit.Properties.Mask.ShowPlaceHolders")));
            this.usr5Edit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("usr5Edit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.usr5Edit.Properties.NullValuePrompt = resources.GetString("usr5Edit.Properties.NullValuePrompt");
            this.usr5Edit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("usr5Edit.Properties.NullValuePromptShowForEmptyValue")));
            this.usr5Edit.StyleController = this.layoutControl2;
            this.usr5Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr4Edit
            // 
            resources.ApplyResources(this.usr4Edit, "usr4Edit");
            this.usr4Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr4", true));
            this.usr4Edit.MenuManager = this.ribbon;
            this.usr4Edit.Name = "usr4Edit";
            this.usr4Edit.Properties.AccessibleDescription = resources.GetString("usr4Edit.Properties.AccessibleDescription");
            this.usr4Edit.Properties.AccessibleName = resources.GetString("usr4Edit.Properties.AccessibleName");
            this.usr4Edit.Properties.AutoHeight = ((bool)(resources.GetObject("usr4Edit.Properties.AutoHeight")));
            this.usr4Edit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("usr4Edit.Properties.Mask.AutoComplete")));
            this.usr4Edit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("usr4Edit.Properties.Mask.BeepOnError")));
            this.usr4Edit.Properties.Mask.EditMask = resources.GetString("usr4Edit.Properties.Mask.EditMask");
            this.usr4Edit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("usr4Edit.Properties.Mask.IgnoreMaskBlank")));
            this.usr4Edit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("usr4Edit.Properties.Mask.MaskType")));
            this.usr4Edit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("usr4Edit.Properties.Mask.PlaceHolder")));
            this.usr4Edit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("usr4Edit.Properties.Mask.SaveLiteral")));
            this.usr4Edit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("usr4Edit.Properties.Mask.ShowPlaceHolders")));
            this.usr4Edit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("usr4Edit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.usr4Edit.Properties.NullValuePrompt = resources.GetString("usr4Edit.Properties.NullValuePrompt");
            this.usr4Edit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("usr4Edit.Properties.NullValuePromptShowForEmptyValue")));
            this.usr4Edit.StyleController = this.layoutControl2;
            this.usr4Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr3Edit
            // 
            resources.ApplyResources(this.usr3Edit, "usr3Edit");
            this.usr3Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr3", true));
            this.usr3Edit.MenuManager = this.ribbon;
            this.usr3Edit.Name = "usr3Edit";
            this.usr3Edit.Properties.AccessibleDescription = resources.GetString("usr3Edit.Properties.AccessibleDescription");
            this.usr3Edit.Properties.AccessibleName = resources.GetString("usr3Edit.Properties.AccessibleName");
            this.usr3Edit.Properties.AutoHeight = ((bool)(resources.GetObject("usr3Edit.Properties.AutoHeight")));
            this.usr3Edit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("usr3Edit.Properties.Mask.AutoComplete")));
            this.usr3Edit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("usr3Edit.Properties.Mask.BeepOnError")));
            this.usr3Edit.Properties.Mask.EditMask = resources.GetString("usr3Edit.Properties.Mask.EditMask");
            this.usr3Edit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("usr3Edit.Properties.Mask.IgnoreMaskBlank")));
            this.usr3Edit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("usr3Edit.Properties.Mask.MaskType")));
            this.usr3Edit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("usr3Edit.Properties.Mask.PlaceHolder")));
            this.usr3Edit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("usr3Edit.Properties.Mask.SaveLiteral")));
            this.usr3Edit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("usr3Edit.Properties.Mask.ShowPlaceHolders")));
            this.usr3Edit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("usr3Edit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.usr3Edit.Properties.NullValuePrompt = resources.GetString("usr3Edit.Properties.NullValuePrompt");
            this.usr3Edit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("usr3Edit.Properties.NullValuePromptShowForEmptyValue")));
            this.usr3Edit.StyleController = this.layoutControl2;
            this.usr3Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr2Edit
            // 
            resources.ApplyResources(this.usr2Edit, "usr2Edit");
            this.usr2Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr2", true));
            this.usr2Edit.MenuManager = this.ribbon;
            this.usr2Edit.Name = "usr2Edit";
            this.usr2Edit.Properties.AccessibleDescription = resources.GetString("usr2Edit.Properties.AccessibleDescription");
            this.usr2Edit.Properties.AccessibleName = resources.GetString("usr2Edit.Properties.AccessibleName");
            this.usr2Edit.Properties.AutoHeight = ((bool)(resources.GetObject("usr2Edit.Properties.AutoHeight")));
            this.usr2Edit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("usr2Edit.Properties.Mask.AutoComplete")));
            this.usr2Edit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("usr2Edit.Properties.Mask.BeepOnError")));
            this.usr2Edit.Properties.Mask.EditMask = resources.GetString("usr2Edit.Properties.Mask.EditMask");
            this.usr2Edit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("usr2Edit.Properties.Mask.IgnoreMaskBlank")));
            this.usr2Edit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("usr2Edit.Properties.Mask.MaskType")));
            this.usr2Edit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("usr2Edit.Properties.Mask.PlaceHolder")));
            this.usr2Edit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("usr2Edit.Properties.Mask.SaveLiteral")));
            this.usr2Edit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("usr2Edit.Properties.Mask.ShowPlaceHolders")));
            this.usr2Edit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("usr2Edit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.usr2Edit.Properties.NullValuePrompt = resources.GetString("usr2Edit.Properties.NullValuePrompt");
            this.usr2Edit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("usr2Edit.Properties.NullValuePromptShowForEmptyValue")));
            this.usr2Edit.StyleController = this.layoutControl2;
            this.usr2Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr1Edit
            // 
            resources.ApplyResources(this.usr1Edit, "usr1Edit");
            this.usr1Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr1", true));
            this.usr1Edit.MenuManager = this.ribbon;
            this.usr1Edit.Name = "usr1Edit";
            this.usr1Edit.Properties.AccessibleDescription = resources.GetString("usr1Edit.Properties.AccessibleDescription");
            this.usr1Edit.Properties.AccessibleName = resources.GetString("usr1Edit.Properties.AccessibleName");
            this.usr1Edit.Properties.AutoHeight = ((bool)(resources.GetObject("usr1Edit.Properties.AutoHeight")));
            this.usr1Edit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("usr1Edit.Properties.Mask.AutoComplete")));
            this.usr1Edit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("usr1Edit.Properties.Mask.BeepOnError")));
            this.usr1Edit.Properties.Mask.EditMask = resources.GetString("usr1Edit.Properties.Mask.EditMask");
            this.usr1Edit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("usr1Edit.Properties.Mask.IgnoreMaskBlank")));
            this.usr1Edit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("usr1Edit.Properties.Mask.MaskType")));
            this.usr1Edit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("usr1Edit.Properties.Mask.PlaceHolder")));
            this.usr1Edit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("usr1Edit.Properties.Mask.SaveLiteral")));
            this.usr1Edit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("usr1Edit.Properties.Mask.ShowPlaceHolders")));
            this.usr1Edit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("usr1Edit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.usr1Edit.Properties.NullValuePrompt = resources.GetString("usr1Edit.Properties.NullValuePrompt");
            this.usr1Edit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("usr1Edit.Properties.NullValuePromptShowForEmptyValue")));
            this.usr1Edit.StyleController = this.layoutControl2;
            this.usr1Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.usr1Layout,
            this.usr2Layout,
            this.usr3Layout,
            this.usr4Layout,
            this.usr5Layout});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1384, 151);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // usr1Layout
            // 
            this.usr1Layout.Control = this.usr1Edit;
            resources.ApplyResources(this.usr1Layout, "usr1Layout");
            this.usr1Layout.Location = new System.Drawing.Point(0, 0);
            this.usr1Layout.Name = "usr1Layout";
            this.usr1Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr1Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr2Layout
            // 
            this.usr2Layout.Control = this.usr2Edit;
            resources.ApplyResources(this.usr2Layout, "usr2Layout");
            this.usr2Layout.Location = new System.Drawing.Point(0, 24);
            this.usr2Layout.Name = "usr2Layout";
            this.usr2Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr2Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr3Layout
            // 
            this.usr3Layout.Control = this.usr3Edit;
            resources.ApplyResources(this.usr3Layout, "usr3Layout");
            this.usr3Layout.Location = new System.Drawing.Point(0, 48);
            this.usr3Layout.Name = "usr3Layout";
            this.usr3Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr3Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr4Layout
            // 
            this.usr4Layout.Control = this.usr4Edit;
            resources.ApplyResources(this.usr4Layout, "usr4Layout");
            this.usr4Layout.Location = new System.Drawing.Point(0, 72);
            this.usr4Layout.Name = "usr4Layout";
            this.usr4Layout.Size = new System.Drawing.Size(1364, 24);
            this.usr4Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // usr5Layout
            // 
            this.usr5Layout.Control = this.usr5Edit;
            resources.ApplyResources(this.usr5Layout, "usr5Layout");
            this.usr5Layout.Location = new System.Drawing.Point(0, 96);
            this.usr5Layout.Name = "usr5Layout";
            this.usr5Layout.Size = new System.Drawing.Size(1364, 35);
            this.usr5Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // $this
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ecItemsGrid);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "DeliveryOrderEditor01";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Load += new System.EventHandler(this.DeliveryOrderEditor01_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.DeliveryOrderEditor01_FormClosing);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.priorityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skuLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colQuantityDocumentEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colUnitPriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colTotalNetPriceEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
