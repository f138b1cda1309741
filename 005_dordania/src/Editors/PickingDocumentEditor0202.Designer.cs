namespace dordania.Editors
{
    partial class PickingDocumentEditor0202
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentEditor0202));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteOrderItem = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddArticle = new DevExpress.XtraBars.BarButtonItem();
            this.btnProcess = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByUnitPrice = new DevExpress.XtraBars.BarButtonItem();
            this.btnLeadByTotalPrice = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.statTtitle = new DevExpress.XtraBars.BarStaticItem();
            this.btnEditQuantity = new DevExpress.XtraBars.BarButtonItem();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.priceParametersGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AdjustmentReasonEdit = new DevExpress.XtraEditors.MemoEdit();
            this.documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.documentNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentTypeCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentTypeCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.countriesLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.deliveryTransportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.documentItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ecItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalNetPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSerialNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseLocationId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SkuLookupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit();
            this.repositoryItemSearchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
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
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.vatPercentEdt = new DevExpress.XtraEditors.TextEdit();
            this.vatAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.netAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.totalAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.currensiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.usr5Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr4Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr3Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr2Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem13 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem14 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem15 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem16 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem17 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AdjustmentReasonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTransportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdt.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnSave,
            this.BtnDeleteOrderItem,
            this.BtnExit,
            this.btnAddArticle,
            this.btnProcess,
            this.btnLeadByUnitPrice,
            this.btnLeadByTotalPrice,
            this.BtnSaveAndExit,
            this.statTtitle,
            this.btnEditQuantity});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 12;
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
            // btnAddArticle
            // 
            resources.ApplyResources(this.btnAddArticle, "btnAddArticle");
            this.btnAddArticle.Id = 4;
            this.btnAddArticle.LargeGlyph = Images.Add48;
            this.btnAddArticle.Name = "btnAddArticle";
            this.btnAddArticle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddArticle_ItemClick);
            // 
            // btnProcess
            // 
            resources.ApplyResources(this.btnProcess, "btnProcess");
            this.btnProcess.Id = 5;
            this.btnProcess.LargeGlyph = Images.Play;
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnProcess_ItemClick);
            // 
            // btnLeadByUnitPrice
            // 
            this.btnLeadByUnitPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByUnitPrice, "btnLeadByUnitPrice");
            this.btnLeadByUnitPrice.Down = true;
            this.btnLeadByUnitPrice.GroupIndex = 1;
            this.btnLeadByUnitPrice.Id = 6;
            this.btnLeadByUnitPrice.LargeGlyph = Images.Checked;
            this.btnLeadByUnitPrice.Name = "btnLeadByUnitPrice";
            this.btnLeadByUnitPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByUnitPrice_ItemClick);
            // 
            // btnLeadByTotalPrice
            // 
            this.btnLeadByTotalPrice.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            resources.ApplyResources(this.btnLeadByTotalPrice, "btnLeadByTotalPrice");
            this.btnLeadByTotalPrice.GroupIndex = 1;
            this.btnLeadByTotalPrice.Id = 7;
            this.btnLeadByTotalPrice.LargeGlyph = Images.Checked;
            this.btnLeadByTotalPrice.Name = "btnLeadByTotalPrice";
            this.btnLeadByTotalPrice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLeadByTotalPrice_ItemClick);
            // 
            // BtnSaveAndExit
            // 
            resources.ApplyResources(this.BtnSaveAndExit, "BtnSaveAndExit");
            this.BtnSaveAndExit.Id = 8;
            this.BtnSaveAndExit.LargeGlyph = Images.Save52;
            this.BtnSaveAndExit.Name = "BtnSaveAndExit";
            this.BtnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveAndExit_ItemClick);
            // 
            // statTtitle
            // 
            resources.ApplyResources(this.statTtitle, "statTtitle");
            this.statTtitle.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.statTtitle.Id = 9;
            this.statTtitle.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("statTtitle.ItemAppearance.Normal.Font")));
            this.statTtitle.ItemAppearance.Normal.Options.UseFont = true;
            this.statTtitle.Name = "statTtitle";
            this.statTtitle.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnEditQuantity
            // 
            this.btnEditQuantity.AllowHtmlText = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.btnEditQuantity, "btnEditQuantity");
            this.btnEditQuantity.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnEditQuantity.Id = 10;
            this.btnEditQuantity.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditQuantity.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditQuantity.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditQuantity.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditQuantity.Name = "btnEditQuantity";
            this.btnEditQuantity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditQuantity_ItemClick);
            // 
            // MainPage
            // 
            this.MainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup,
            this.priceParametersGroup});
            this.MainPage.Name = "MainPage";
            resources.ApplyResources(this.MainPage, "MainPage");
            // 
            // MainPageGroup
            // 
            this.MainPageGroup.ItemLinks.Add(this.BtnSave);
            this.MainPageGroup.ItemLinks.Add(this.BtnSaveAndExit);
            this.MainPageGroup.ItemLinks.Add(this.btnAddArticle);
            this.MainPageGroup.ItemLinks.Add(this.btnProcess);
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
            this.dataLayoutControl1.Controls.Add(this.AdjustmentReasonEdit);
            this.dataLayoutControl1.Controls.Add(this.documentDateEdit);
            this.dataLayoutControl1.Controls.Add(this.documentNumberEdit);
            this.dataLayoutControl1.Controls.Add(this.documentTypeCodeEdit);
            this.dataLayoutControl1.DataSource = this.documentBindingSource;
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
            // AdjustmentReasonEdit
            // 
            this.AdjustmentReasonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "AdjustmentReason", true));
            resources.ApplyResources(this.AdjustmentReasonEdit, "AdjustmentReasonEdit");
            this.AdjustmentReasonEdit.MenuManager = this.ribbon;
            this.AdjustmentReasonEdit.Name = "AdjustmentReasonEdit";
            this.AdjustmentReasonEdit.StyleController = this.dataLayoutControl1;
            this.AdjustmentReasonEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentBindingSource
            // 
            this.documentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
            // 
            // documentDateEdit
            // 
            this.documentDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentDate", true));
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
            this.documentNumberEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.documentNumberEdit, "documentNumberEdit");
            this.documentNumberEdit.MenuManager = this.ribbon;
            this.documentNumberEdit.Name = "documentNumberEdit";
            this.documentNumberEdit.StyleController = this.dataLayoutControl1;
            this.documentNumberEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // documentTypeCodeEdit
            // 
            this.documentTypeCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentTypeCode", true));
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
            this.documentTypeCodeEdit.EditValueChanged += new System.EventHandler(this.DocumentTypeCodeTextEdit_EditValueChanged);
            // 
            // typesLookupBindingSource
            // 
            this.typesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeByWarehouseContainer);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 214);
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
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1364, 194);
            // 
            // ItemForDocumentTypeCode
            // 
            this.ItemForDocumentTypeCode.Control = this.documentTypeCodeEdit;
            resources.ApplyResources(this.ItemForDocumentTypeCode, "ItemForDocumentTypeCode");
            this.ItemForDocumentTypeCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentTypeCode.Name = "ItemForDocumentTypeCode";
            this.ItemForDocumentTypeCode.Size = new System.Drawing.Size(340, 24);
            this.ItemForDocumentTypeCode.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.documentNumberEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(340, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(341, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(120, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.documentDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(681, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(683, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(120, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AdjustmentReasonEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1364, 170);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(120, 13);
            // 
            // countriesLookupBindingSource
            // 
            this.countriesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CountryContainer);
            // 
            // ecItemsGrid
            // 
            this.ecItemsGrid.DataSource = this.documentItemsBindingSource;
            resources.ApplyResources(this.ecItemsGrid, "ecItemsGrid");
            this.ecItemsGrid.MainView = this.ecItemsView;
            this.ecItemsGrid.MenuManager = this.ribbon;
            this.ecItemsGrid.Name = "ecItemsGrid";
            this.ecItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit,
            this.SkuLookupEdit});
            this.ecItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ecItemsView});
            // 
            // documentItemsBindingSource
            // 
            this.documentItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentItemContainer);
            // 
            // ecItemsView
            // 
            this.ecItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleDescription,
            this.colQuantityDocument,
            this.colArticleMuName,
            this.colProcess,
            this.colLot,
            this.colExpireDate,
            this.colUnitPrice,
            this.colTotalNetPrice,
            this.colSerialNumber,
            this.colLocationString,
            this.colWarehouseLocationId,
            this.colPackageCount,
            this.colPackageQuantity});
            this.ecItemsView.GridControl = this.ecItemsGrid;
            this.ecItemsView.Name = "ecItemsView";
            this.ecItemsView.OptionsView.ShowGroupPanel = false;
            this.ecItemsView.CellValueChanging += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.DocumentItemsView_CellValueChanging);
            this.ecItemsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ecItemsView_MouseUp);
            // 
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.AllowEdit = false;
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.OptionsColumn.ReadOnly = true;
            // 
            // colArticleDescription
            // 
            resources.ApplyResources(this.colArticleDescription, "colArticleDescription");
            this.colArticleDescription.FieldName = "ArticleDescription";
            this.colArticleDescription.Name = "colArticleDescription";
            this.colArticleDescription.OptionsColumn.AllowEdit = false;
            this.colArticleDescription.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityDocument
            // 
            resources.ApplyResources(this.colQuantityDocument, "colQuantityDocument");
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.AllowEdit = false;
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument.OptionsColumn.ReadOnly = true;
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
            // colProcess
            // 
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colProcess, "colProcess");
            // 
            // ProcessEdit
            // 
            resources.ApplyResources(this.ProcessEdit, "ProcessEdit");
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.Click += new System.EventHandler(this.ProcessEdit_Click);
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.AllowEdit = false;
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.OptionsColumn.ReadOnly = true;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.AllowEdit = false;
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            this.colExpireDate.OptionsColumn.ReadOnly = true;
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
            // colLocationString
            // 
            resources.ApplyResources(this.colLocationString, "colLocationString");
            this.colLocationString.FieldName = "LocationString";
            this.colLocationString.Name = "colLocationString";
            // 
            // colWarehouseLocationId
            // 
            this.colWarehouseLocationId.FieldName = "WarehouseLocationId";
            this.colWarehouseLocationId.Name = "colWarehouseLocationId";
            // 
            // colPackageCount
            // 
            resources.ApplyResources(this.colPackageCount, "colPackageCount");
            this.colPackageCount.FieldName = "PackageCount";
            this.colPackageCount.Name = "colPackageCount";
            // 
            // colPackageQuantity
            // 
            resources.ApplyResources(this.colPackageQuantity, "colPackageQuantity");
            this.colPackageQuantity.FieldName = "PackageQuantity";
            this.colPackageQuantity.Name = "colPackageQuantity";
            // 
            // SkuLookupEdit
            // 
            resources.ApplyResources(this.SkuLookupEdit, "SkuLookupEdit");
            this.SkuLookupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SkuLookupEdit.Buttons"))))});
            this.SkuLookupEdit.DisplayMember = "ArticleCode";
            this.SkuLookupEdit.Name = "SkuLookupEdit";
            this.SkuLookupEdit.ValueMember = "ArticleId";
            this.SkuLookupEdit.View = this.repositoryItemSearchLookUpEdit1View;
            // 
            // repositoryItemSearchLookUpEdit1View
            // 
            this.repositoryItemSearchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode1,
            this.colArticleName,
            this.colQuantityInStock,
            this.colQuantityReserved,
            this.colQuantityFree});
            this.repositoryItemSearchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.repositoryItemSearchLookUpEdit1View.Name = "repositoryItemSearchLookUpEdit1View";
            this.repositoryItemSearchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.repositoryItemSearchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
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
            this.Process1Popup.ItemLinks.Add(this.btnEditQuantity);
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
            this.xtraTabPage2.Controls.Add(this.layoutControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.vatPercentEdt);
            this.layoutControl2.Controls.Add(this.vatAmountEdit);
            this.layoutControl2.Controls.Add(this.netAmountEdit);
            this.layoutControl2.Controls.Add(this.totalAmountEdit);
            this.layoutControl2.Controls.Add(this.currencyCodeEdit);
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
            // vatPercentEdt
            // 
            this.vatPercentEdt.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "VatPercent", true));
            resources.ApplyResources(this.vatPercentEdt, "vatPercentEdt");
            this.vatPercentEdt.Name = "vatPercentEdt";
            this.vatPercentEdt.StyleController = this.layoutControl2;
            this.vatPercentEdt.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // vatAmountEdit
            // 
            this.vatAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "VatAmount", true));
            resources.ApplyResources(this.vatAmountEdit, "vatAmountEdit");
            this.vatAmountEdit.MenuManager = this.ribbon;
            this.vatAmountEdit.Name = "vatAmountEdit";
            this.vatAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("vatAmountEdit.Properties.Buttons"))))});
            this.vatAmountEdit.StyleController = this.layoutControl2;
            this.vatAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // netAmountEdit
            // 
            this.netAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "NetAmount", true));
            resources.ApplyResources(this.netAmountEdit, "netAmountEdit");
            this.netAmountEdit.MenuManager = this.ribbon;
            this.netAmountEdit.Name = "netAmountEdit";
            this.netAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("netAmountEdit.Properties.Buttons"))))});
            this.netAmountEdit.StyleController = this.layoutControl2;
            this.netAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // totalAmountEdit
            // 
            this.totalAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "TotalAmount", true));
            resources.ApplyResources(this.totalAmountEdit, "totalAmountEdit");
            this.totalAmountEdit.MenuManager = this.ribbon;
            this.totalAmountEdit.Name = "totalAmountEdit";
            this.totalAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("totalAmountEdit.Properties.Buttons"))))});
            this.totalAmountEdit.StyleController = this.layoutControl2;
            this.totalAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // currencyCodeEdit
            // 
            this.currencyCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "CurrencyCode", true));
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
            this.currencyCodeEdit.StyleController = this.layoutControl2;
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
            this.colName2});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colA3Code
            // 
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
            this.colA3Code.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colA3Code, "colA3Code");
            // 
            // colName2
            // 
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            resources.ApplyResources(this.colName2, "colName2");
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.layoutControlItem12,
            this.layoutControlItem1,
            this.layoutControlItem11,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1384, 214);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.vatAmountEdit;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.vatPercentEdt;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Location = new System.Drawing.Point(302, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(330, 170);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.currencyCodeEdit;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(302, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(330, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.netAmountEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(302, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.totalAmountEdit;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(302, 146);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(632, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(732, 194);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.layoutControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // layoutControl3
            // 
            this.layoutControl3.Controls.Add(this.usr5Edit);
            this.layoutControl3.Controls.Add(this.usr4Edit);
            this.layoutControl3.Controls.Add(this.usr3Edit);
            this.layoutControl3.Controls.Add(this.usr2Edit);
            this.layoutControl3.Controls.Add(this.usr1Edit);
            resources.ApplyResources(this.layoutControl3, "layoutControl3");
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl3.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl3.Root = this.layoutControlGroup6;
            // 
            // usr5Edit
            // 
            this.usr5Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr5", true));
            resources.ApplyResources(this.usr5Edit, "usr5Edit");
            this.usr5Edit.MenuManager = this.ribbon;
            this.usr5Edit.Name = "usr5Edit";
            this.usr5Edit.StyleController = this.layoutControl3;
            this.usr5Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr4Edit
            // 
            this.usr4Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr4", true));
            resources.ApplyResources(this.usr4Edit, "usr4Edit");
            this.usr4Edit.MenuManager = this.ribbon;
            this.usr4Edit.Name = "usr4Edit";
            this.usr4Edit.StyleController = this.layoutControl3;
            this.usr4Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr3Edit
            // 
            this.usr3Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr3", true));
            resources.ApplyResources(this.usr3Edit, "usr3Edit");
            this.usr3Edit.MenuManager = this.ribbon;
            this.usr3Edit.Name = "usr3Edit";
            this.usr3Edit.StyleController = this.layoutControl3;
            this.usr3Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr2Edit
            // 
            this.usr2Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr2", true));
            resources.ApplyResources(this.usr2Edit, "usr2Edit");
            this.usr2Edit.MenuManager = this.ribbon;
            this.usr2Edit.Name = "usr2Edit";
            this.usr2Edit.StyleController = this.layoutControl3;
            this.usr2Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr1Edit
            // 
            this.usr1Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "Usr1", true));
            resources.ApplyResources(this.usr1Edit, "usr1Edit");
            this.usr1Edit.MenuManager = this.ribbon;
            this.usr1Edit.Name = "usr1Edit";
            this.usr1Edit.StyleController = this.layoutControl3;
            this.usr1Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem13,
            this.layoutControlItem14,
            this.layoutControlItem15,
            this.layoutControlItem16,
            this.layoutControlItem17});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1384, 214);
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem13
            // 
            this.layoutControlItem13.Control = this.usr1Edit;
            resources.ApplyResources(this.layoutControlItem13, "layoutControlItem13");
            this.layoutControlItem13.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem13.Name = "layoutControlItem13";
            this.layoutControlItem13.Size = new System.Drawing.Size(1364, 24);
            this.layoutControlItem13.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem14
            // 
            this.layoutControlItem14.Control = this.usr2Edit;
            resources.ApplyResources(this.layoutControlItem14, "layoutControlItem14");
            this.layoutControlItem14.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem14.Name = "layoutControlItem14";
            this.layoutControlItem14.Size = new System.Drawing.Size(1364, 24);
            this.layoutControlItem14.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem15
            // 
            this.layoutControlItem15.Control = this.usr3Edit;
            resources.ApplyResources(this.layoutControlItem15, "layoutControlItem15");
            this.layoutControlItem15.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem15.Name = "layoutControlItem15";
            this.layoutControlItem15.Size = new System.Drawing.Size(1364, 24);
            this.layoutControlItem15.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem16
            // 
            this.layoutControlItem16.Control = this.usr4Edit;
            resources.ApplyResources(this.layoutControlItem16, "layoutControlItem16");
            this.layoutControlItem16.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem16.Name = "layoutControlItem16";
            this.layoutControlItem16.Size = new System.Drawing.Size(1364, 24);
            this.layoutControlItem16.TextSize = new System.Drawing.Size(111, 13);
            // 
            // layoutControlItem17
            // 
            this.layoutControlItem17.Control = this.usr5Edit;
            resources.ApplyResources(this.layoutControlItem17, "layoutControlItem17");
            this.layoutControlItem17.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem17.Name = "layoutControlItem17";
            this.layoutControlItem17.Size = new System.Drawing.Size(1364, 98);
            this.layoutControlItem17.TextSize = new System.Drawing.Size(111, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.ecItemsGrid);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // PickingDocumentEditor0202
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "PickingDocumentEditor0202";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickingDocumentEditor_FormClosing);
            this.Load += new System.EventHandler(this.PickingDocumentEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AdjustmentReasonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentTypeCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryTransportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SkuLookupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdt.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.usr5Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr1Edit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem15)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem16)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem17)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage MainPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnSave;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.BindingSource documentBindingSource;
        private DevExpress.XtraEditors.DateEdit documentDateEdit;
        private DevExpress.XtraEditors.TextEdit documentNumberEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentTypeCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraGrid.GridControl ecItemsGrid;
        private System.Windows.Forms.BindingSource documentItemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ecItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteOrderItem;
        private DevExpress.XtraEditors.LookUpEdit documentTypeCodeEdit;
        private System.Windows.Forms.BindingSource typesLookupBindingSource;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.PopupMenu Process1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchLookUpEdit SkuLookupEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView repositoryItemSearchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree;
        private System.Windows.Forms.BindingSource deliveryTransportBindingSource;
        private System.Windows.Forms.BindingSource countriesLookupBindingSource;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SpinEdit totalAmountEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit usr5Edit;
        private DevExpress.XtraEditors.TextEdit usr4Edit;
        private DevExpress.XtraEditors.TextEdit usr3Edit;
        private DevExpress.XtraEditors.TextEdit usr2Edit;
        private DevExpress.XtraEditors.TextEdit usr1Edit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem13;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem14;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem15;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem16;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem17;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private System.Windows.Forms.BindingSource currensiesBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit currencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraBars.BarButtonItem btnAddArticle;
        private DevExpress.XtraBars.BarButtonItem btnProcess;
        private DevExpress.XtraEditors.TextEdit vatPercentEdt;
        private DevExpress.XtraEditors.SpinEdit vatAmountEdit;
        private DevExpress.XtraEditors.SpinEdit netAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalNetPrice;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup priceParametersGroup;
        private DevExpress.XtraBars.BarButtonItem btnLeadByUnitPrice;
        private DevExpress.XtraBars.BarButtonItem btnLeadByTotalPrice;
        private DevExpress.XtraBars.BarButtonItem BtnSaveAndExit;
        private DevExpress.XtraGrid.Columns.GridColumn colSerialNumber;
        private DevExpress.XtraBars.BarStaticItem statTtitle;
        private DevExpress.XtraEditors.MemoEdit AdjustmentReasonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnEditQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationString;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseLocationId;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageCount;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageQuantity;
    }
}
