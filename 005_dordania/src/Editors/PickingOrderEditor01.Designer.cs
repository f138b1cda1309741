namespace dordania.Editors
{
    partial class PickingOrderEditor01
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingOrderEditor01));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.HasLotAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteOrderItem = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByUnitPrice = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByTotalPrice = new DevExpress.XtraBars.BarButtonItem();
            this.statTtitle = new DevExpress.XtraBars.BarStaticItem();
            this.positiveInventoryEdit = new DevExpress.XtraBars.BarEditItem();
            this.positiveInventoryRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.priceParametersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.deliveryContactEmailEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.ecBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deliveryContactPhoneEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deliveryContactPersonEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deadlineDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.deliveryDateFromEdit = new DevExpress.XtraEditors.DateEdit();
            this.deliveryAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliveryPostCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliverySiteNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliveryCountryCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.countriesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.hasCodEdit = new DevExpress.XtraEditors.CheckEdit();
            this.deliveryTransportTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.documentDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.documentNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentTypeCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerNameTextEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.transportLayoutGroup = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem20 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ecItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.ecItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLineNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SkuLookupEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.skuLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFree1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SkuLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit();
            this.repositoryItemGridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.Process1Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.totalAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.vatAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.netAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.vatPercentEdit = new DevExpress.XtraEditors.TextEdit();
            this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.currensiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.usr5Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr4Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr3Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr2Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.usr1Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr2Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr3Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr4Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr5Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.hasShippingEdit = new DevExpress.XtraEditors.CheckEdit();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.templatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positiveInventoryRepositoryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactEmailEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPersonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryPostCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliverySiteNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryCountryCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasCodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTransportTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLayoutGroup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.skuLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasShippingEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.templatesBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // HasLotAsInt
            // 
            resources.ApplyResources(this.HasLotAsInt, "HasLotAsInt");
            this.HasLotAsInt.FieldName = "HasLotAsInt";
            this.HasLotAsInt.Name = "HasLotAsInt";
            this.HasLotAsInt.UnboundExpression = "Iif([HasLot], 1, 0)";
            this.HasLotAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            // 
            // colHasExpieryDateAsInt
            // 
            resources.ApplyResources(this.colHasExpieryDateAsInt, "colHasExpieryDateAsInt");
            this.colHasExpieryDateAsInt.FieldName = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.Name = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.UnboundExpression = "Iif([HasExpieryDate], 1, 0)";
            this.colHasExpieryDateAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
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
            this.positiveInventoryEdit});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.MainPage});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.positiveInventoryRepositoryEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // BtnSave
            // 
            resources.ApplyResources(this.BtnSave, "BtnSave");
            this.BtnSave.Id = 1;
            this.BtnSave.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S));
            this.BtnSave.LargeGlyph = Images.Save52;
            this.BtnSave.Name = "BtnSave";
            this.BtnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSave_ItemClick);
            // 
            // BtnDeleteOrderItem
            // 
            this.BtnDeleteOrderItem.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.BtnDeleteOrderItem, "BtnDeleteOrderItem");
            this.BtnDeleteOrderItem.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnDeleteOrderItem.Id = 2;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnDeleteOrderItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnDeleteOrderItem.Name = "BtnDeleteOrderItem";
            this.BtnDeleteOrderItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteOrderItem_ItemClick);
            // 
            // BtnExit
            // 
            resources.ApplyResources(this.BtnExit, "BtnExit");
            this.BtnExit.Id = 3;
            this.BtnExit.LargeGlyph = Images.ExitSign52;
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExit_ItemClick);
            // 
            // BtnSaveAndExit
            // 
            resources.ApplyResources(this.BtnSaveAndExit, "BtnSaveAndExit");
            this.BtnSaveAndExit.Id = 4;
            this.BtnSaveAndExit.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.Z));
            this.BtnSaveAndExit.LargeGlyph = Images.Save52;
            this.BtnSaveAndExit.Name = "BtnSaveAndExit";
            this.BtnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndExit_ItemClick);
            // 
            // btnLeadByUnitPrice
            // 
            this.btnLeadByUnitPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByUnitPrice, "btnLeadByUnitPrice");
            this.btnLeadByUnitPrice.Down = true;
            this.btnLeadByUnitPrice.GroupIndex = 1;
            this.btnLeadByUnitPrice.Id = 5;
            this.btnLeadByUnitPrice.LargeGlyph = Images.Checked;
            this.btnLeadByUnitPrice.Name = "btnLeadByUnitPrice";
            this.btnLeadByUnitPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByUnitPrice_ItemClick);
            // 
            // btnLeadByTotalPrice
            // 
            this.btnLeadByTotalPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByTotalPrice, "btnLeadByTotalPrice");
            this.btnLeadByTotalPrice.GroupIndex = 1;
            this.btnLeadByTotalPrice.Id = 6;
            this.btnLeadByTotalPrice.LargeGlyph = Images.Checked;
            this.btnLeadByTotalPrice.Name = "btnLeadByTotalPrice";
            this.btnLeadByTotalPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByTotalPrice_ItemClick);
            // 
            // statTtitle
            // 
            resources.ApplyResources(this.statTtitle, "statTtitle");
            this.statTtitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.statTtitle.Id = 7;
            this.statTtitle.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("statTtitle.ItemAppearance.Normal.Font")));
            this.statTtitle.ItemAppearance.Normal.Options.UseFont = true;
            this.statTtitle.Name = "statTtitle";
            this.statTtitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // positiveInventoryEdit
            // 
            resources.ApplyResources(this.positiveInventoryEdit, "positiveInventoryEdit");
            this.positiveInventoryEdit.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.positiveInventoryEdit.Edit = this.positiveInventoryRepositoryEdit;
            this.positiveInventoryEdit.EditValue = true;
            this.positiveInventoryEdit.Id = 8;
            this.positiveInventoryEdit.Name = "positiveInventoryEdit";
            // 
            // positiveInventoryRepositoryEdit
            // 
            resources.ApplyResources(this.positiveInventoryRepositoryEdit, "positiveInventoryRepositoryEdit");
            this.positiveInventoryRepositoryEdit.Name = "positiveInventoryRepositoryEdit";
            this.positiveInventoryRepositoryEdit.CheckedChanged += new System.EventHandler(this.positiveInventoryRepositoryEdit_CheckedChanged);
            // 
            // MainPage
            // 
            this.MainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup,
            this.priceParametersGroup,
            this.ribbonPageGroup1});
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
            // priceParametersGroup
            // 
            this.priceParametersGroup.ItemLinks.Add(this.btnLeadByUnitPrice);
            this.priceParametersGroup.ItemLinks.Add(this.btnLeadByTotalPrice);
            this.priceParametersGroup.Name = "priceParametersGroup";
            resources.ApplyResources(this.priceParametersGroup, "priceParametersGroup");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.positiveInventoryEdit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.statTtitle);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // dataLayoutControl1
            // 
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Controls.Add(this.hasShippingEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryContactEmailEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryContactPhoneEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryContactPersonEdit);
            this.dataLayoutControl1.Controls.Add(this.deadlineDateEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryDateFromEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryAddressEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryPostCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.deliverySiteNameEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryCountryCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.hasCodEdit);
            this.dataLayoutControl1.Controls.Add(this.deliveryTransportTypeEdit);
            this.dataLayoutControl1.Controls.Add(this.documentDateEdit);
            this.dataLayoutControl1.Controls.Add(this.documentNumberEdit);
            this.dataLayoutControl1.Controls.Add(this.documentTypeCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.customerNameTextEdit);
            this.dataLayoutControl1.DataSource = this.ecBindingSource;
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // 
            // deliveryContactEmailEdit
            // 
            this.deliveryContactEmailEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactEmail", true));
            resources.ApplyResources(this.deliveryContactEmailEdit, "deliveryContactEmailEdit");
            this.deliveryContactEmailEdit.MenuManager = this.ribbon;
            this.deliveryContactEmailEdit.Name = "deliveryContactEmailEdit";
            this.deliveryContactEmailEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit3.Properties.Buttons"))))});
            this.deliveryContactEmailEdit.StyleController = this.dataLayoutControl1;
            // 
            // ecBindingSource
            // 
            this.ecBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderContainer);
            // 
            // deliveryContactPhoneEdit
            // 
            this.deliveryContactPhoneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactPhone", true));
            resources.ApplyResources(this.deliveryContactPhoneEdit, "deliveryContactPhoneEdit");
            this.deliveryContactPhoneEdit.MenuManager = this.ribbon;
            this.deliveryContactPhoneEdit.Name = "deliveryContactPhoneEdit";
            this.deliveryContactPhoneEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit2.Properties.Buttons"))))});
            this.deliveryContactPhoneEdit.StyleController = this.dataLayoutControl1;
            // 
            // deliveryContactPersonEdit
            // 
            this.deliveryContactPersonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactPerson", true));
            resources.ApplyResources(this.deliveryContactPersonEdit, "deliveryContactPersonEdit");
            this.deliveryContactPersonEdit.MenuManager = this.ribbon;
            this.deliveryContactPersonEdit.Name = "deliveryContactPersonEdit";
            this.deliveryContactPersonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("comboBoxEdit1.Properties.Buttons"))))});
            this.deliveryContactPersonEdit.StyleController = this.dataLayoutControl1;
            // 
            // deadlineDateEdit
            // 
            this.deadlineDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeadlineDate", true));
            resources.ApplyResources(this.deadlineDateEdit, "deadlineDateEdit");
            this.deadlineDateEdit.MenuManager = this.ribbon;
            this.deadlineDateEdit.Name = "deadlineDateEdit";
            this.deadlineDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deadlineDateEdit.Properties.Buttons"))))});
            this.deadlineDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deadlineDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.deadlineDateEdit.StyleController = this.dataLayoutControl1;
            this.deadlineDateEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryDateFromEdit
            // 
            this.deliveryDateFromEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryDateFrom", true));
            resources.ApplyResources(this.deliveryDateFromEdit, "deliveryDateFromEdit");
            this.deliveryDateFromEdit.MenuManager = this.ribbon;
            this.deliveryDateFromEdit.Name = "deliveryDateFromEdit";
            this.deliveryDateFromEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryDateFromEdit.Properties.Buttons"))))});
            this.deliveryDateFromEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryDateFromEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.deliveryDateFromEdit.StyleController = this.dataLayoutControl1;
            this.deliveryDateFromEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryAddressEdit
            // 
            this.deliveryAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryAddress", true));
            resources.ApplyResources(this.deliveryAddressEdit, "deliveryAddressEdit");
            this.deliveryAddressEdit.MenuManager = this.ribbon;
            this.deliveryAddressEdit.Name = "deliveryAddressEdit";
            this.deliveryAddressEdit.StyleController = this.dataLayoutControl1;
            this.deliveryAddressEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryPostCodeEdit
            // 
            this.deliveryPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryPostCode", true));
            resources.ApplyResources(this.deliveryPostCodeEdit, "deliveryPostCodeEdit");
            this.deliveryPostCodeEdit.MenuManager = this.ribbon;
            this.deliveryPostCodeEdit.Name = "deliveryPostCodeEdit";
            this.deliveryPostCodeEdit.StyleController = this.dataLayoutControl1;
            this.deliveryPostCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliverySiteNameEdit
            // 
            this.deliverySiteNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliverySiteName", true));
            resources.ApplyResources(this.deliverySiteNameEdit, "deliverySiteNameEdit");
            this.deliverySiteNameEdit.MenuManager = this.ribbon;
            this.deliverySiteNameEdit.Name = "deliverySiteNameEdit";
            this.deliverySiteNameEdit.StyleController = this.dataLayoutControl1;
            this.deliverySiteNameEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryCountryCodeEdit
            // 
            this.deliveryCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryCountryCode", true));
            resources.ApplyResources(this.deliveryCountryCodeEdit, "deliveryCountryCodeEdit");
            this.deliveryCountryCodeEdit.MenuManager = this.ribbon;
            this.deliveryCountryCodeEdit.Name = "deliveryCountryCodeEdit";
            this.deliveryCountryCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryCountryCode.Properties.Buttons"))))});
            this.deliveryCountryCodeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("deliveryCountryCode.Properties.Columns"), resources.GetString("deliveryCountryCode.Properties.Columns1"), ((int)(resources.GetObject("deliveryCountryCode.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("deliveryCountryCode.Properties.Columns3"))), resources.GetString("deliveryCountryCode.Properties.Columns4"), ((bool)(resources.GetObject("deliveryCountryCode.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("deliveryCountryCode.Properties.Columns6"))))});
            this.deliveryCountryCodeEdit.Properties.DataSource = this.countriesLookupBindingSource;
            this.deliveryCountryCodeEdit.Properties.DisplayMember = "Name";
            this.deliveryCountryCodeEdit.Properties.NullText = resources.GetString("deliveryCountryCode.Properties.NullText");
            this.deliveryCountryCodeEdit.Properties.ShowHeader = false;
            this.deliveryCountryCodeEdit.Properties.ValueMember = "Code";
            this.deliveryCountryCodeEdit.StyleController = this.dataLayoutControl1;
            this.deliveryCountryCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // countriesLookupBindingSource
            // 
            this.countriesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CountryContainer);
            // 
            // hasCodEdit
            // 
            this.hasCodEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "HasCod", true));
            resources.ApplyResources(this.hasCodEdit, "hasCodEdit");
            this.hasCodEdit.MenuManager = this.ribbon;
            this.hasCodEdit.Name = "hasCodEdit";
            this.hasCodEdit.Properties.Caption = resources.GetString("hasCodEdit.Properties.Caption");
            this.hasCodEdit.StyleController = this.dataLayoutControl1;
            this.hasCodEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // deliveryTransportTypeEdit
            // 
            this.deliveryTransportTypeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "ShippingTemplate", true));
            resources.ApplyResources(this.deliveryTransportTypeEdit, "deliveryTransportTypeEdit");
            this.deliveryTransportTypeEdit.MenuManager = this.ribbon;
            this.deliveryTransportTypeEdit.Name = "deliveryTransportTypeEdit";
            this.deliveryTransportTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryTransportTypeEdit.Properties.Buttons"))))});
            this.deliveryTransportTypeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("deliveryTransportTypeEdit.Properties.Columns"), resources.GetString("deliveryTransportTypeEdit.Properties.Columns1"), ((int)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns3"))), resources.GetString("deliveryTransportTypeEdit.Properties.Columns4"), ((bool)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("deliveryTransportTypeEdit.Properties.Columns6"))))});
            this.deliveryTransportTypeEdit.Properties.DataSource = this.templatesBindingSource;
            this.deliveryTransportTypeEdit.Properties.DisplayMember = "Name";
            this.deliveryTransportTypeEdit.Properties.NullText = resources.GetString("deliveryTransportTypeEdit.Properties.NullText");
            this.deliveryTransportTypeEdit.Properties.ShowHeader = false;
            this.deliveryTransportTypeEdit.Properties.ValueMember = "TemplateCatalogItemId";
            this.deliveryTransportTypeEdit.StyleController = this.dataLayoutControl1;
            this.deliveryTransportTypeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentDateEdit
            // 
            this.documentDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentDate", true));
            resources.ApplyResources(this.documentDateEdit, "documentDateEdit");
            this.documentDateEdit.MenuManager = this.ribbon;
            this.documentDateEdit.Name = "documentDateEdit";
            this.documentDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentDateEdit.Properties.Buttons"))))});
            this.documentDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.documentDateEdit.StyleController = this.dataLayoutControl1;
            this.documentDateEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentNumberEdit
            // 
            this.documentNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.documentNumberEdit, "documentNumberEdit");
            this.documentNumberEdit.MenuManager = this.ribbon;
            this.documentNumberEdit.Name = "documentNumberEdit";
            this.documentNumberEdit.StyleController = this.dataLayoutControl1;
            this.documentNumberEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentTypeCodeEdit
            // 
            this.documentTypeCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DocumentTypeCode", true));
            resources.ApplyResources(this.documentTypeCodeEdit, "documentTypeCodeEdit");
            this.documentTypeCodeEdit.MenuManager = this.ribbon;
            this.documentTypeCodeEdit.Name = "documentTypeCodeEdit";
            this.documentTypeCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentTypeCodeEdit.Properties.Buttons"))))});
            this.documentTypeCodeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("documentTypeCodeEdit.Properties.Columns"), resources.GetString("documentTypeCodeEdit.Properties.Columns1"), ((int)(resources.GetObject("documentTypeCodeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("documentTypeCodeEdit.Properties.Columns3"))), resources.GetString("documentTypeCodeEdit.Properties.Columns4"), ((bool)(resources.GetObject("documentTypeCodeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("documentTypeCodeEdit.Properties.Columns6"))))});
            this.documentTypeCodeEdit.Properties.DataSource = this.typesLookupBindingSource;
            this.documentTypeCodeEdit.Properties.DisplayMember = "DocumentTypeName";
            this.documentTypeCodeEdit.Properties.NullText = resources.GetString("documentTypeCodeEdit.Properties.NullText");
            this.documentTypeCodeEdit.Properties.ShowHeader = false;
            this.documentTypeCodeEdit.Properties.ValueMember = "DocumentTypeCode";
            this.documentTypeCodeEdit.StyleController = this.dataLayoutControl1;
            this.documentTypeCodeEdit.EditValueChanged += new System.EventHandler(this.documentTypeCodeEdit_EditValueChanged);
            // 
            // typesLookupBindingSource
            // 
            this.typesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderDocumentTypeByWarehouseContainer);
            // 
            // customerNameTextEdit
            // 
            resources.ApplyResources(this.customerNameTextEdit, "customerNameTextEdit");
            this.customerNameTextEdit.MenuManager = this.ribbon;
            this.customerNameTextEdit.Name = "customerNameTextEdit";
            this.customerNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("customerNameTextEdit.Properties.Buttons"))))});
            this.customerNameTextEdit.Properties.PopupFormSize = new System.Drawing.Size(600, 0);
            this.customerNameTextEdit.Properties.PopupSizeable = true;
            this.customerNameTextEdit.StyleController = this.dataLayoutControl1;
            this.customerNameTextEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.customerNameTextEdit_CloseUp);
            this.customerNameTextEdit.Modified += new System.EventHandler(this.Universal_Modified);
            this.customerNameTextEdit.TextChanged += new System.EventHandler(this.customerNameTextEdit_TextChanged);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 213);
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
            this.transportLayoutGroup,
            this.layoutControlItem10,
            this.ItemForCustomerName,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1364, 193);
            // 
            // ItemForDocumentTypeCode
            // 
            this.ItemForDocumentTypeCode.Control = this.documentTypeCodeEdit;
            resources.ApplyResources(this.ItemForDocumentTypeCode, "ItemForDocumentTypeCode");
            this.ItemForDocumentTypeCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentTypeCode.Name = "ItemForDocumentTypeCode";
            this.ItemForDocumentTypeCode.Size = new System.Drawing.Size(341, 24);
            this.ItemForDocumentTypeCode.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.documentNumberEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(341, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(341, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(84, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.documentDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(682, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(341, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(84, 13);
            // 
            // transportLayoutGroup
            // 
            resources.ApplyResources(this.transportLayoutGroup, "transportLayoutGroup");
            this.transportLayoutGroup.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5,
            this.layoutControlItem7,
            this.layoutControlItem6,
            this.layoutControlItem8,
            this.layoutControlItem20,
            this.layoutControlItem21,
            this.layoutControlItem9,
            this.layoutControlItem15,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.transportLayoutGroup.Location = new System.Drawing.Point(0, 48);
            this.transportLayoutGroup.Name = "transportLayoutGroup";
            this.transportLayoutGroup.Size = new System.Drawing.Size(1364, 145);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.deliveryCountryCodeEdit;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.deliveryPostCodeEdit;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(335, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.deliverySiteNameEdit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(670, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(670, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.deliveryAddressEdit;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(1340, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem20
            // 
            this.layoutControlItem20.Control = this.deliveryContactPersonEdit;
            resources.ApplyResources(this.layoutControlItem20, "layoutControlItem20");
            this.layoutControlItem20.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem20.Name = "layoutControlItem20";
            this.layoutControlItem20.Size = new System.Drawing.Size(335, 30);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.deliveryTransportTypeEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(670, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.hasCodEdit;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(670, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(670, 24);
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextToControlDistance = 0;
            this.layoutControlItem3.TextVisible = false;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.deliveryContactPhoneEdit;
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Location = new System.Drawing.Point(335, 72);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(335, 30);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.deliveryDateFromEdit;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(1005, 72);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(335, 30);
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(114, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.deliveryContactEmailEdit;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(670, 72);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(335, 30);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.deadlineDateEdit;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(109, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.customerNameTextEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(1023, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(341, 24);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(84, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(682, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(682, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ecItemsGrid
            // 
            this.ecItemsGrid.DataSource = this.ecItemsBindingSource;
            resources.ApplyResources(this.ecItemsGrid, "ecItemsGrid");
            this.ecItemsGrid.MainView = this.ecItemsView;
            this.ecItemsGrid.MenuManager = this.ribbon;
            this.ecItemsGrid.Name = "ecItemsGrid";
            this.ecItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit,
            this.SkuLookupEdit,
            this.SkuLookupEdit1});
            this.ecItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ecItemsView});
            // 
            // ecItemsBindingSource
            // 
            this.ecItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderItemContainer);
            this.ecItemsBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.ecItemsBindingSource_AddingNew);
            // 
            // ecItemsView
            // 
            this.ecItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLineNumber,
            this.colArticleId,
            this.colQuantityDocument,
            this.colArticleMuName,
            this.colArticleDescription,
            this.colProcess,
            this.colArticleCode,
            this.colUnitPrice,
            this.colTotalNetPrice,
            this.colLot,
            this.colExpireDate,
            this.colSerialNumber,
            this.colHasLot,
            this.colHasExpieryDate,
            this.HasLotAsInt,
            this.colHasExpieryDateAsInt});
            gridFormatRule1.Column = this.HasLotAsInt;
            gridFormatRule1.ColumnApplyTo = this.colLot;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Directional";
            formatConditionIconSetIcon1.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "Arrows3Colored";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.colHasExpieryDateAsInt;
            gridFormatRule2.ColumnApplyTo = this.colExpireDate;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet2.CategoryName = "Directional";
            formatConditionIconSetIcon2.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "Arrows3Gray";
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
            // 
            // colArticleId
            // 
            resources.ApplyResources(this.colArticleId, "colArticleId");
            this.colArticleId.ColumnEdit = this.SkuLookupEdit1;
            this.colArticleId.FieldName = "ArticleId";
            this.colArticleId.Name = "colArticleId";
            this.colArticleId.OptionsColumn.FixedWidth = true;
            // 
            // SkuLookupEdit1
            // 
            resources.ApplyResources(this.SkuLookupEdit1, "SkuLookupEdit1");
            this.SkuLookupEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SkuLookupEdit1.Buttons"))))});
            this.SkuLookupEdit1.DataSource = this.skuLookupBindingSource;
            this.SkuLookupEdit1.DisplayMember = "ArticleCode";
            this.SkuLookupEdit1.Name = "SkuLookupEdit1";
            this.SkuLookupEdit1.PopupFormSize = new System.Drawing.Size(800, 0);
            this.SkuLookupEdit1.ValueMember = "ArticleId";
            this.SkuLookupEdit1.View = this.repositoryItemSearchLookUpEdit1View;
            this.SkuLookupEdit1.EditValueChanged += new System.EventHandler(this.SkuLookupEdit_EditValueChanged);
            // 
            // skuLookupBindingSource
            // 
            this.skuLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryItemContainer);
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode2,
            this.colArticleName1,
            this.colQuantityInStock1,
            this.colQuantityReserved1,
            this.colQuantityFree1});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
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
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            // 
            // colArticleMuName
            // 
            resources.ApplyResources(this.colArticleMuName, "colArticleMuName");
            this.colArticleMuName.FieldName = "ArticleMuName";
            this.colArticleMuName.Name = "colArticleMuName";
            this.colArticleMuName.OptionsColumn.AllowEdit = false;
            this.colArticleMuName.OptionsColumn.FixedWidth = true;
            this.colArticleMuName.OptionsColumn.ReadOnly = true;
            // 
            // colArticleDescription
            // 
            resources.ApplyResources(this.colArticleDescription, "colArticleDescription");
            this.colArticleDescription.FieldName = "ArticleDescription";
            this.colArticleDescription.Name = "colArticleDescription";
            this.colArticleDescription.OptionsColumn.AllowEdit = false;
            this.colArticleDescription.OptionsColumn.ReadOnly = true;
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // ProcessEdit
            // 
            resources.ApplyResources(this.ProcessEdit, "ProcessEdit");
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.Click += new System.EventHandler(this.ProcessEdit_Click);
            // 
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            // 
            // colUnitPrice
            // 
            resources.ApplyResources(this.colUnitPrice, "colUnitPrice");
            this.colUnitPrice.FieldName = "UnitPrice";
            this.colUnitPrice.Name = "colUnitPrice";
            this.colUnitPrice.OptionsColumn.FixedWidth = true;
            // 
            // colTotalNetPrice
            // 
            resources.ApplyResources(this.colTotalNetPrice, "colTotalNetPrice");
            this.colTotalNetPrice.FieldName = "TotalNetPrice";
            this.colTotalNetPrice.Name = "colTotalNetPrice";
            this.colTotalNetPrice.OptionsColumn.FixedWidth = true;
            // 
            // colSerialNumber
            // 
            resources.ApplyResources(this.colSerialNumber, "colSerialNumber");
            this.colSerialNumber.FieldName = "SerialNumber";
            this.colSerialNumber.Name = "colSerialNumber";
            this.colSerialNumber.OptionsColumn.FixedWidth = true;
            // 
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            // 
            // SkuLookupEdit
            // 
            resources.ApplyResources(this.SkuLookupEdit, "SkuLookupEdit");
            this.SkuLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SkuLookupEdit.Buttons"))))});
            this.SkuLookupEdit.DataSource = this.skuLookupBindingSource;
            this.SkuLookupEdit.DisplayMember = "ArticleCode";
            this.SkuLookupEdit.Name = "SkuLookupEdit";
            this.SkuLookupEdit.PopupFilterMode = DevExpress.XtraEditors.PopupFilterMode.Contains;
            this.SkuLookupEdit.PopupFormMinSize = new System.Drawing.Size(600, 0);
            this.SkuLookupEdit.ValueMember = "ArticleId";
            this.SkuLookupEdit.View = this.repositoryItemGridLookUpEdit1View;
            this.SkuLookupEdit.EditValueChanged += new System.EventHandler(this.SkuLookupEdit_EditValueChanged);
            // 
            // repositoryItemGridLookUpEdit1View
            // 
            this.repositoryItemGridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode1,
            this.colArticleName,
            this.colQuantityInStock,
            this.colQuantityReserved,
            this.colQuantityFree});
            this.repositoryItemGridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemGridLookUpEdit1View.Name = "repositoryItemGridLookUpEdit1View";
            this.repositoryItemGridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.repositoryItemGridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            // 
            // colArticleCode1
            // 
            resources.ApplyResources(this.colArticleCode1, "colArticleCode1");
            this.colArticleCode1.FieldName = "ArticleCode";
            this.colArticleCode1.Name = "colArticleCode1";
            this.colArticleCode1.OptionsColumn.FixedWidth = true;
            // 
            // colArticleName
            // 
            resources.ApplyResources(this.colArticleName, "colArticleName");
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            // 
            // colQuantityInStock
            // 
            resources.ApplyResources(this.colQuantityInStock, "colQuantityInStock");
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityReserved
            // 
            resources.ApplyResources(this.colQuantityReserved, "colQuantityReserved");
            this.colQuantityReserved.FieldName = "QuantityReserved";
            this.colQuantityReserved.Name = "colQuantityReserved";
            this.colQuantityReserved.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityFree
            // 
            resources.ApplyResources(this.colQuantityFree, "colQuantityFree");
            this.colQuantityFree.FieldName = "QuantityFree";
            this.colQuantityFree.Name = "colQuantityFree";
            this.colQuantityFree.OptionsColumn.FixedWidth = true;
            // 
            // StartupTimer
            // 
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // Process1Popup
            // 
            this.Process1Popup.ItemLinks.Add(this.BtnDeleteOrderItem);
            this.Process1Popup.Name = "Process1Popup";
            this.Process1Popup.Ribbon = this.ribbon;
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
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.layoutControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // layoutControl1
            // 
            this.layoutControl1.Controls.Add(this.totalAmountEdit);
            this.layoutControl1.Controls.Add(this.vatAmountEdit);
            this.layoutControl1.Controls.Add(this.netAmountEdit);
            this.layoutControl1.Controls.Add(this.vatPercentEdit);
            this.layoutControl1.Controls.Add(this.currencyCodeEdit);
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.Root = this.layoutControlGroup3;
            // 
            // totalAmountEdit
            // 
            this.totalAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "TotalAmount", true));
            resources.ApplyResources(this.totalAmountEdit, "totalAmountEdit");
            this.totalAmountEdit.MenuManager = this.ribbon;
            this.totalAmountEdit.Name = "totalAmountEdit";
            this.totalAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("totalAmountEdit.Properties.Buttons"))))});
            this.totalAmountEdit.Properties.Mask.EditMask = resources.GetString("totalAmountEdit.Properties.Mask.EditMask");
            this.totalAmountEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("totalAmountEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.totalAmountEdit.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.totalAmountEdit.StyleController = this.layoutControl1;
            this.totalAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // vatAmountEdit
            // 
            this.vatAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatAmount", true));
            resources.ApplyResources(this.vatAmountEdit, "vatAmountEdit");
            this.vatAmountEdit.MenuManager = this.ribbon;
            this.vatAmountEdit.Name = "vatAmountEdit";
            this.vatAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("vatAmountEdit.Properties.Buttons"))))});
            this.vatAmountEdit.Properties.Mask.EditMask = resources.GetString("vatAmountEdit.Properties.Mask.EditMask");
            this.vatAmountEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("vatAmountEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.vatAmountEdit.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.vatAmountEdit.StyleController = this.layoutControl1;
            this.vatAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // netAmountEdit
            // 
            this.netAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "NetAmount", true));
            resources.ApplyResources(this.netAmountEdit, "netAmountEdit");
            this.netAmountEdit.MenuManager = this.ribbon;
            this.netAmountEdit.Name = "netAmountEdit";
            this.netAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("netAmountEdit.Properties.Buttons"))))});
            this.netAmountEdit.Properties.Mask.EditMask = resources.GetString("netAmountEdit.Properties.Mask.EditMask");
            this.netAmountEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("netAmountEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.netAmountEdit.Properties.MaxValue = new decimal(new int[] {
            1410065407,
            2,
            0,
            0});
            this.netAmountEdit.StyleController = this.layoutControl1;
            this.netAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // vatPercentEdit
            // 
            this.vatPercentEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatPercent", true));
            resources.ApplyResources(this.vatPercentEdit, "vatPercentEdit");
            this.vatPercentEdit.MenuManager = this.ribbon;
            this.vatPercentEdit.Name = "vatPercentEdit";
            this.vatPercentEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.vatPercentEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("vatPercentEdit.Properties.Mask.MaskType")));
            this.vatPercentEdit.StyleController = this.layoutControl1;
            this.vatPercentEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // currencyCodeEdit
            // 
            this.currencyCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "CurrencyCode", true));
            resources.ApplyResources(this.currencyCodeEdit, "currencyCodeEdit");
            this.currencyCodeEdit.MenuManager = this.ribbon;
            this.currencyCodeEdit.Name = "currencyCodeEdit";
            this.currencyCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("currencyCodeEdit.Properties.Buttons"))))});
            this.currencyCodeEdit.Properties.DataSource = this.currensiesBindingSource;
            this.currencyCodeEdit.Properties.DisplayMember = "Name";
            this.currencyCodeEdit.Properties.NullText = resources.GetString("currencyCodeEdit.Properties.NullText");
            this.currencyCodeEdit.Properties.ValueMember = "A3Code";
            this.currencyCodeEdit.Properties.View = this.searchLookUpEdit1View;
            this.currencyCodeEdit.StyleController = this.layoutControl1;
            this.currencyCodeEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // currensiesBindingSource
            // 
            this.currensiesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colName});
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
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.emptySpaceItem2,
            this.layoutControlItem14,
            this.layoutControlItem13,
            this.layoutControlItem11,
            this.layoutControlItem12});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1384, 213);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.netAmountEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(725, 0);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(639, 193);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.vatPercentEdit;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(370, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(355, 169);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.currencyCodeEdit;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(370, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(355, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.vatAmountEdit;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(370, 24);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.totalAmountEdit;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(370, 145);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(55, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.usr5Edit);
            this.layoutControl2.Controls.Add(this.usr4Edit);
            this.layoutControl2.Controls.Add(this.usr3Edit);
            this.layoutControl2.Controls.Add(this.usr2Edit);
            this.layoutControl2.Controls.Add(this.usr1Edit);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup5;
            // 
            // usr5Edit
            // 
            this.usr5Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr5", true));
            resources.ApplyResources(this.usr5Edit, "usr5Edit");
            this.usr5Edit.MenuManager = this.ribbon;
            this.usr5Edit.Name = "usr5Edit";
            this.usr5Edit.StyleController = this.layoutControl2;
            this.usr5Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr4Edit
            // 
            this.usr4Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr4", true));
            resources.ApplyResources(this.usr4Edit, "usr4Edit");
            this.usr4Edit.MenuManager = this.ribbon;
            this.usr4Edit.Name = "usr4Edit";
            this.usr4Edit.StyleController = this.layoutControl2;
            this.usr4Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr3Edit
            // 
            this.usr3Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr3", true));
            resources.ApplyResources(this.usr3Edit, "usr3Edit");
            this.usr3Edit.MenuManager = this.ribbon;
            this.usr3Edit.Name = "usr3Edit";
            this.usr3Edit.StyleController = this.layoutControl2;
            this.usr3Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr2Edit
            // 
            this.usr2Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr2", true));
            resources.ApplyResources(this.usr2Edit, "usr2Edit");
            this.usr2Edit.MenuManager = this.ribbon;
            this.usr2Edit.Name = "usr2Edit";
            this.usr2Edit.StyleController = this.layoutControl2;
            this.usr2Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr1Edit
            // 
            this.usr1Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr1", true));
            resources.ApplyResources(this.usr1Edit, "usr1Edit");
            this.usr1Edit.MenuManager = this.ribbon;
            this.usr1Edit.Name = "usr1Edit";
            this.usr1Edit.StyleController = this.layoutControl2;
            this.usr1Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.usr1Layout,
            this.usr2Layout,
            this.usr3Layout,
            this.usr4Layout,
            this.usr5Layout});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1384, 213);
            this.layoutControlGroup5.TextVisible = false;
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
            this.usr5Layout.Size = new System.Drawing.Size(1364, 97);
            this.usr5Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // hasShippingEdit
            // 
            this.hasShippingEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "HasShipping", true));
            resources.ApplyResources(this.hasShippingEdit, "hasShippingEdit");
            this.hasShippingEdit.MenuManager = this.ribbon;
            this.hasShippingEdit.Name = "hasShippingEdit";
            this.hasShippingEdit.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
            this.hasShippingEdit.StyleController = this.dataLayoutControl1;
            this.hasShippingEdit.CheckedChanged += new System.EventHandler(this.hasShippingEdit_CheckedChanged);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.hasShippingEdit;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(341, 24);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // templatesBindingSource
            // 
            this.templatesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TemplateCatalogItem);
            // 
            // PickingOrderEditor01
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ecItemsGrid);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "PickingOrderEditor01";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickingOrderEditor_FormClosing);
            this.Load += new System.EventHandler(this.PickingOrderEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positiveInventoryRepositoryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactEmailEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactPersonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deadlineDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryDateFromEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryPostCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliverySiteNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryCountryCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasCodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTransportTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLayoutGroup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem20)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.skuLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemGridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasShippingEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.templatesBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnSave;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.BindingSource ecBindingSource;
        private DevExpress.XtraEditors.DateEdit documentDateEdit;
        private DevExpress.XtraEditors.TextEdit documentNumberEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentTypeCode;
        private DevExpress.XtraGrid.GridControl ecItemsGrid;
        private System.Windows.Forms.BindingSource ecItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ecItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraGrid.Columns.GridColumn colLineNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteOrderItem;
        private DevExpress.XtraEditors.LookUpEdit documentTypeCodeEdit;
        private System.Windows.Forms.BindingSource typesLookupBindingSource;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.PopupMenu Process1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleId;
        private System.Windows.Forms.BindingSource skuLookupBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemGridLookUpEdit SkuLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemGridLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree;
        private DevExpress.XtraEditors.CheckEdit hasCodEdit;
        private DevExpress.XtraEditors.LookUpEdit deliveryTransportTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.TextEdit deliveryAddressEdit;
        private DevExpress.XtraEditors.TextEdit deliveryPostCodeEdit;
        private DevExpress.XtraEditors.TextEdit deliverySiteNameEdit;
        private DevExpress.XtraEditors.LookUpEdit deliveryCountryCodeEdit;
        private DevExpress.XtraLayout.LayoutControlGroup transportLayoutGroup;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private System.Windows.Forms.BindingSource countriesLookupBindingSource;
        private DevExpress.XtraEditors.DateEdit deadlineDateEdit;
        private DevExpress.XtraEditors.DateEdit deliveryDateFromEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraBars.BarButtonItem BtnSaveAndExit;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup priceParametersGroup;
        private DevExpress.XtraBars.BarButtonItem btnLeadByUnitPrice;
        private DevExpress.XtraBars.BarButtonItem btnLeadByTotalPrice;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SpinEdit totalAmountEdit;
        private DevExpress.XtraEditors.SpinEdit vatAmountEdit;
        private DevExpress.XtraEditors.SpinEdit netAmountEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.TextEdit usr5Edit;
        private DevExpress.XtraEditors.TextEdit usr4Edit;
        private DevExpress.XtraEditors.TextEdit usr3Edit;
        private DevExpress.XtraEditors.TextEdit usr2Edit;
        private DevExpress.XtraEditors.TextEdit usr1Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem usr1Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr2Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr3Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr4Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr5Layout;
        private DevExpress.XtraEditors.TextEdit vatPercentEdit;
        private DevExpress.XtraEditors.ComboBoxEdit customerNameTextEdit;
        private System.Windows.Forms.BindingSource currensiesBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit currencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNetPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraBars.BarStaticItem statTtitle;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactPhoneEdit;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactPersonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SkuLookupEdit1;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved1;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem positiveInventoryEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit positiveInventoryRepositoryEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn HasLotAsInt;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDateAsInt;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactEmailEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraEditors.CheckEdit hasShippingEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource templatesBindingSource;
    }
}
