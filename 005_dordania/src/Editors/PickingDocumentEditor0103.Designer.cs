namespace dordania.Editors
{
    partial class PickingDocumentEditor0103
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentEditor0103));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnSave = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExit = new DevExpress.XtraBars.BarButtonItem();
            this.BtnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.statTtitle = new DevExpress.XtraBars.BarStaticItem();
            this.MainPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.positiveInventoryRepositoryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.hasShippingEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ecBindingSource = new System.Windows.Forms.BindingSource();
            this.deliveryContactEmailEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deliveryContactPhoneEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deliveryContactPersonEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.deadlineDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.deliveryDateFromEdit = new DevExpress.XtraEditors.DateEdit();
            this.deliveryAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliveryPostCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliverySiteNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.deliveryCountryCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.countriesLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.hasCodEdit = new DevExpress.XtraEditors.CheckEdit();
            this.deliveryTransportTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.templatesBindingSource = new System.Windows.Forms.BindingSource();
            this.documentDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.documentNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentTypeCodeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.typesLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.customerNameEdit = new DevExpress.XtraEditors.ComboBoxEdit();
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
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem21 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem22 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.vatPercentEdit = new DevExpress.XtraEditors.TextEdit();
            this.netAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.vatAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.totalAmountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.currensiesBindingSource = new System.Windows.Forms.BindingSource();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem18 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem19 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.usr5Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr4Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr3Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr2Edit = new DevExpress.XtraEditors.TextEdit();
            this.usr1Edit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.usr1Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr2Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr3Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr4Layout = new DevExpress.XtraLayout.LayoutControlItem();
            this.usr5Layout = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positiveInventoryRepositoryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.hasShippingEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactEmailEdit.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.templatesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnSave,
            this.BtnExit,
            this.BtnSaveAndExit,
            this.statTtitle});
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
            this.BtnSaveAndExit.LargeGlyph = Images.Save52;
            this.BtnSaveAndExit.Name = "BtnSaveAndExit";
            this.BtnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnSaveAndExit_ItemClick);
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
            // MainPage
            // 
            this.MainPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup});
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
            // positiveInventoryRepositoryEdit
            // 
            resources.ApplyResources(this.positiveInventoryRepositoryEdit, "positiveInventoryRepositoryEdit");
            this.positiveInventoryRepositoryEdit.Name = "positiveInventoryRepositoryEdit";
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
            this.dataLayoutControl1.Controls.Add(this.customerNameEdit);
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
            // hasShippingEdit
            // 
            this.hasShippingEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "HasShipping", true));
            resources.ApplyResources(this.hasShippingEdit, "hasShippingEdit");
            this.hasShippingEdit.MenuManager = this.ribbon;
            this.hasShippingEdit.Name = "hasShippingEdit";
            this.hasShippingEdit.Properties.Caption = resources.GetString("hasShippingEdit.Properties.Caption");
            this.hasShippingEdit.StyleController = this.dataLayoutControl1;
            this.hasShippingEdit.CheckedChanged += new System.EventHandler(this.hasShippingEdit_CheckedChanged);
            // 
            // ecBindingSource
            // 
            this.ecBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
            // 
            // deliveryContactEmailEdit
            // 
            this.deliveryContactEmailEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactEmail", true));
            resources.ApplyResources(this.deliveryContactEmailEdit, "deliveryContactEmailEdit");
            this.deliveryContactEmailEdit.MenuManager = this.ribbon;
            this.deliveryContactEmailEdit.Name = "deliveryContactEmailEdit";
            this.deliveryContactEmailEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryContactEmailEdit.Properties.Buttons"))))});
            this.deliveryContactEmailEdit.StyleController = this.dataLayoutControl1;
            // 
            // deliveryContactPhoneEdit
            // 
            this.deliveryContactPhoneEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactPhone", true));
            resources.ApplyResources(this.deliveryContactPhoneEdit, "deliveryContactPhoneEdit");
            this.deliveryContactPhoneEdit.MenuManager = this.ribbon;
            this.deliveryContactPhoneEdit.Name = "deliveryContactPhoneEdit";
            this.deliveryContactPhoneEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryContactPhoneEdit.Properties.Buttons"))))});
            this.deliveryContactPhoneEdit.StyleController = this.dataLayoutControl1;
            // 
            // deliveryContactPersonEdit
            // 
            this.deliveryContactPersonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "DeliveryContactPerson", true));
            resources.ApplyResources(this.deliveryContactPersonEdit, "deliveryContactPersonEdit");
            this.deliveryContactPersonEdit.MenuManager = this.ribbon;
            this.deliveryContactPersonEdit.Name = "deliveryContactPersonEdit";
            this.deliveryContactPersonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryContactPersonEdit.Properties.Buttons"))))});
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("deliveryCountryCodeEdit.Properties.Buttons"))))});
            this.deliveryCountryCodeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("deliveryCountryCodeEdit.Properties.Columns"), resources.GetString("deliveryCountryCodeEdit.Properties.Columns1"), ((int)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns3"))), resources.GetString("deliveryCountryCodeEdit.Properties.Columns4"), ((bool)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("deliveryCountryCodeEdit.Properties.Columns6"))))});
            this.deliveryCountryCodeEdit.Properties.DataSource = this.countriesLookupBindingSource;
            this.deliveryCountryCodeEdit.Properties.DisplayMember = "Name";
            this.deliveryCountryCodeEdit.Properties.NullText = resources.GetString("deliveryCountryCodeEdit.Properties.NullText");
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
            // templatesBindingSource
            // 
            this.templatesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TemplateCatalogItem);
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
            // 
            // typesLookupBindingSource
            // 
            this.typesLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeByWarehouseContainer);
            // 
            // customerNameEdit
            // 
            this.customerNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "CustomerName", true));
            resources.ApplyResources(this.customerNameEdit, "customerNameEdit");
            this.customerNameEdit.MenuManager = this.ribbon;
            this.customerNameEdit.Name = "customerNameEdit";
            this.customerNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("customerNameEdit.Properties.Buttons"))))});
            this.customerNameEdit.Properties.PopupSizeable = true;
            this.customerNameEdit.StyleController = this.dataLayoutControl1;
            this.customerNameEdit.CloseUp += new DevExpress.XtraEditors.Controls.CloseUpEventHandler(this.customerNameEdit_CloseUp);
            this.customerNameEdit.Modified += new System.EventHandler(this.Universal_Modified);
            this.customerNameEdit.TextChanged += new System.EventHandler(this.customerNameEdit_TextChanged);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1384, 212);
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
            this.ItemForCustomerName,
            this.layoutControlItem9,
            this.emptySpaceItem2,
            this.layoutControlItem4});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1364, 192);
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
            this.layoutControlItem10,
            this.layoutControlItem21,
            this.layoutControlItem22,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.transportLayoutGroup.Location = new System.Drawing.Point(0, 48);
            this.transportLayoutGroup.Name = "transportLayoutGroup";
            this.transportLayoutGroup.Size = new System.Drawing.Size(1364, 144);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.deliveryCountryCodeEdit;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(334, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.deliveryPostCodeEdit;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(334, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(335, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.deliverySiteNameEdit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(669, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(671, 24);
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
            this.layoutControlItem20.Size = new System.Drawing.Size(334, 29);
            this.layoutControlItem20.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.deadlineDateEdit;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(1005, 72);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(335, 29);
            this.layoutControlItem10.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem10.TextSize = new System.Drawing.Size(114, 13);
            this.layoutControlItem10.TextToControlDistance = 5;
            // 
            // layoutControlItem21
            // 
            this.layoutControlItem21.Control = this.deliveryContactPhoneEdit;
            resources.ApplyResources(this.layoutControlItem21, "layoutControlItem21");
            this.layoutControlItem21.Location = new System.Drawing.Point(334, 72);
            this.layoutControlItem21.Name = "layoutControlItem21";
            this.layoutControlItem21.Size = new System.Drawing.Size(335, 29);
            this.layoutControlItem21.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem22
            // 
            this.layoutControlItem22.Control = this.deliveryContactEmailEdit;
            resources.ApplyResources(this.layoutControlItem22, "layoutControlItem22");
            this.layoutControlItem22.Location = new System.Drawing.Point(669, 72);
            this.layoutControlItem22.Name = "layoutControlItem22";
            this.layoutControlItem22.Size = new System.Drawing.Size(336, 29);
            this.layoutControlItem22.TextSize = new System.Drawing.Size(84, 13);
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
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.customerNameEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(1023, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(341, 24);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(84, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.deliveryDateFromEdit;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(341, 24);
            this.layoutControlItem9.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem9.TextSize = new System.Drawing.Size(109, 13);
            this.layoutControlItem9.TextToControlDistance = 5;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(682, 24);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(682, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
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
            // StartupTimer
            // 
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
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
            this.layoutControl2.Controls.Add(this.vatPercentEdit);
            this.layoutControl2.Controls.Add(this.netAmountEdit);
            this.layoutControl2.Controls.Add(this.vatAmountEdit);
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
            // vatPercentEdit
            // 
            this.vatPercentEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatPercent", true));
            resources.ApplyResources(this.vatPercentEdit, "vatPercentEdit");
            this.vatPercentEdit.MenuManager = this.ribbon;
            this.vatPercentEdit.Name = "vatPercentEdit";
            this.vatPercentEdit.StyleController = this.layoutControl2;
            this.vatPercentEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // netAmountEdit
            // 
            this.netAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "NetAmount", true));
            resources.ApplyResources(this.netAmountEdit, "netAmountEdit");
            this.netAmountEdit.MenuManager = this.ribbon;
            this.netAmountEdit.Name = "netAmountEdit";
            this.netAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("netAmountEdit.Properties.Buttons"))))});
            this.netAmountEdit.StyleController = this.layoutControl2;
            this.netAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // vatAmountEdit
            // 
            this.vatAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "VatAmount", true));
            resources.ApplyResources(this.vatAmountEdit, "vatAmountEdit");
            this.vatAmountEdit.MenuManager = this.ribbon;
            this.vatAmountEdit.Name = "vatAmountEdit";
            this.vatAmountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("vatAmountEdit.Properties.Buttons"))))});
            this.vatAmountEdit.StyleController = this.layoutControl2;
            this.vatAmountEdit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // totalAmountEdit
            // 
            this.totalAmountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "TotalAmount", true));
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
            this.layoutControlItem11,
            this.layoutControlItem12,
            this.layoutControlItem1,
            this.layoutControlItem18,
            this.layoutControlItem19,
            this.emptySpaceItem1});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1384, 212);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.totalAmountEdit;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(257, 144);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.currencyCodeEdit;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(257, 0);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(272, 24);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.vatAmountEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem18
            // 
            this.layoutControlItem18.Control = this.netAmountEdit;
            resources.ApplyResources(this.layoutControlItem18, "layoutControlItem18");
            this.layoutControlItem18.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem18.Name = "layoutControlItem18";
            this.layoutControlItem18.Size = new System.Drawing.Size(257, 24);
            this.layoutControlItem18.TextSize = new System.Drawing.Size(55, 13);
            // 
            // layoutControlItem19
            // 
            this.layoutControlItem19.Control = this.vatPercentEdit;
            resources.ApplyResources(this.layoutControlItem19, "layoutControlItem19");
            this.layoutControlItem19.Location = new System.Drawing.Point(257, 24);
            this.layoutControlItem19.Name = "layoutControlItem19";
            this.layoutControlItem19.Size = new System.Drawing.Size(272, 168);
            this.layoutControlItem19.TextSize = new System.Drawing.Size(55, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(529, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(835, 192);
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
            this.usr5Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr5", true));
            resources.ApplyResources(this.usr5Edit, "usr5Edit");
            this.usr5Edit.MenuManager = this.ribbon;
            this.usr5Edit.Name = "usr5Edit";
            this.usr5Edit.StyleController = this.layoutControl3;
            this.usr5Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr4Edit
            // 
            this.usr4Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr4", true));
            resources.ApplyResources(this.usr4Edit, "usr4Edit");
            this.usr4Edit.MenuManager = this.ribbon;
            this.usr4Edit.Name = "usr4Edit";
            this.usr4Edit.StyleController = this.layoutControl3;
            this.usr4Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr3Edit
            // 
            this.usr3Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr3", true));
            resources.ApplyResources(this.usr3Edit, "usr3Edit");
            this.usr3Edit.MenuManager = this.ribbon;
            this.usr3Edit.Name = "usr3Edit";
            this.usr3Edit.StyleController = this.layoutControl3;
            this.usr3Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr2Edit
            // 
            this.usr2Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr2", true));
            resources.ApplyResources(this.usr2Edit, "usr2Edit");
            this.usr2Edit.MenuManager = this.ribbon;
            this.usr2Edit.Name = "usr2Edit";
            this.usr2Edit.StyleController = this.layoutControl3;
            this.usr2Edit.Modified += new System.EventHandler(this.Universal_Modified);
            // 
            // usr1Edit
            // 
            this.usr1Edit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.ecBindingSource, "Usr1", true));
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
            this.usr1Layout,
            this.usr2Layout,
            this.usr3Layout,
            this.usr4Layout,
            this.usr5Layout});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1384, 212);
            this.layoutControlGroup6.TextVisible = false;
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
            this.usr5Layout.Size = new System.Drawing.Size(1364, 96);
            this.usr5Layout.TextSize = new System.Drawing.Size(111, 13);
            // 
            // PickingDocumentEditor0103
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PickingDocumentEditor0103";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickingDocumentEditor_FormClosing);
            this.Load += new System.EventHandler(this.PickingDocumentEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positiveInventoryRepositoryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.hasShippingEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ecBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.deliveryContactEmailEdit.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.templatesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.typesLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem21)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem22)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vatPercentEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.netAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vatAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.totalAmountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currensiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem18)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem19)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.usr1Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr2Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr3Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr4Layout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usr5Layout)).EndInit();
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
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentTypeCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraEditors.LookUpEdit documentTypeCodeEdit;
        private System.Windows.Forms.BindingSource typesLookupBindingSource;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.BarButtonItem BtnExit;
        private DevExpress.XtraEditors.LookUpEdit deliveryTransportTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.CheckEdit hasCodEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LookUpEdit deliveryCountryCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraEditors.TextEdit deliverySiteNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.TextEdit deliveryPostCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraEditors.TextEdit deliveryAddressEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlGroup transportLayoutGroup;
        private System.Windows.Forms.BindingSource countriesLookupBindingSource;
        private DevExpress.XtraEditors.DateEdit deadlineDateEdit;
        private DevExpress.XtraEditors.DateEdit deliveryDateFromEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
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
        private DevExpress.XtraLayout.LayoutControlItem usr1Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr2Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr3Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr4Layout;
        private DevExpress.XtraLayout.LayoutControlItem usr5Layout;
        private System.Windows.Forms.BindingSource currensiesBindingSource;
        private DevExpress.XtraEditors.SearchLookUpEdit currencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraBars.BarButtonItem BtnSaveAndExit;
        private DevExpress.XtraEditors.TextEdit vatPercentEdit;
        private DevExpress.XtraEditors.SpinEdit netAmountEdit;
        private DevExpress.XtraEditors.SpinEdit vatAmountEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem18;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem19;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.ComboBoxEdit customerNameEdit;
        private DevExpress.XtraBars.BarStaticItem statTtitle;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit positiveInventoryRepositoryEdit;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactPersonEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem20;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactPhoneEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem21;
        private DevExpress.XtraEditors.ComboBoxEdit deliveryContactEmailEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem22;
        private DevExpress.XtraEditors.CheckEdit hasShippingEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource templatesBindingSource;
    }
}
