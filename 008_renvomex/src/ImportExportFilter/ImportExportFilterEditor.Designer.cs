namespace renvomex.ImportExportFilter
{
    partial class ImportExportFilterEditor
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ImportExportFilterEditor));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnLoadFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewFilter = new DevExpress.XtraBars.BarSubItem();
            this.btnNewWmsSkuFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsDeliveryOrderFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsDeliveryDocumentFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsPickingOrderFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsPickingDocumentFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsLocationsFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewWmsExternalInventoryFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveFilter = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditLookup = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.importExportFilterBindingSource = new System.Windows.Forms.BindingSource();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FilterClassImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.importExportFilterClassesLookupResolverBindingSource = new System.Windows.Forms.BindingSource();
            this.FilterTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.importExportFilterTypesLookupResolverBindingSource = new System.Windows.Forms.BindingSource();
            this.ContentTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.importExportFilterContentTypesLookupResolverBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFilterClass = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContentType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFilterType = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnExcludeObjectProperty = new DevExpress.XtraEditors.SimpleButton();
            this.btnIncludeObjectProperty = new DevExpress.XtraEditors.SimpleButton();
            this.objectPropertiesGrid = new DevExpress.XtraGrid.GridControl();
            this.importExportFilterColumnMapping1BindingSource = new System.Windows.Forms.BindingSource();
            this.objectPropertiesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropertyName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropertyDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mappingsGrid = new DevExpress.XtraGrid.GridControl();
            this.importExportFilterColumnMapping2BindingSource = new System.Windows.Forms.BindingSource();
            this.mappingsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPropertyName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPropertyDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colColumnName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDataType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDefaultValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsColumnMandatory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsDataMandatory = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLookup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSetDefaultOnMissingColumn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.startup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterClassImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterClassesLookupResolverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterTypesLookupResolverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterContentTypesLookupResolverBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterClass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContentType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertiesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterColumnMapping1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertiesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterColumnMapping2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingsView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnLoadFilter,
            this.btnNewFilter,
            this.btnNewWmsSkuFilter,
            this.btnSaveFilter,
            this.btnEditLookup,
            this.btnNewWmsDeliveryOrderFilter,
            this.btnNewWmsDeliveryDocumentFilter,
            this.btnNewWmsPickingOrderFilter,
            this.btnNewWmsPickingDocumentFilter,
            this.btnNewWmsLocationsFilter,
            this.btnNewWmsExternalInventoryFilter});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 14;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1155, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnLoadFilter
            // 
            this.btnLoadFilter.Caption = "Зареждане";
            this.btnLoadFilter.Id = 1;
            this.btnLoadFilter.LargeGlyph = Images.Open;
            this.btnLoadFilter.Name = "btnLoadFilter";
            this.btnLoadFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLoadFilter_ItemClick);
            // 
            // btnNewFilter
            // 
            this.btnNewFilter.Caption = "Нов";
            this.btnNewFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewFilter.Id = 3;
            this.btnNewFilter.LargeGlyph = Images.New;
            this.btnNewFilter.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWmsSkuFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWmsDeliveryOrderFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWmsDeliveryDocumentFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWmsPickingOrderFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWmsPickingDocumentFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWmsLocationsFilter),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewWmsExternalInventoryFilter)});
            this.btnNewFilter.Name = "btnNewFilter";
            // 
            // btnNewWmsSkuFilter
            // 
            this.btnNewWmsSkuFilter.Caption = "Нов филтър за артикулна номенклатура";
            this.btnNewWmsSkuFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewWmsSkuFilter.Id = 4;
            this.btnNewWmsSkuFilter.Name = "btnNewWmsSkuFilter";
            this.btnNewWmsSkuFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsSkuFilter_ItemClick);
            // 
            // btnNewWmsDeliveryOrderFilter
            // 
            this.btnNewWmsDeliveryOrderFilter.Caption = "Нов филтър за поръчка за доставка";
            this.btnNewWmsDeliveryOrderFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewWmsDeliveryOrderFilter.Id = 8;
            this.btnNewWmsDeliveryOrderFilter.Name = "btnNewWmsDeliveryOrderFilter";
            this.btnNewWmsDeliveryOrderFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsDeliveryOrderFilter_ItemClick);
            // 
            // btnNewWmsDeliveryDocumentFilter
            // 
            this.btnNewWmsDeliveryDocumentFilter.Caption = "Нов филтър за документ за доставка";
            this.btnNewWmsDeliveryDocumentFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewWmsDeliveryDocumentFilter.Id = 9;
            this.btnNewWmsDeliveryDocumentFilter.Name = "btnNewWmsDeliveryDocumentFilter";
            this.btnNewWmsDeliveryDocumentFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsDeliveryDocumentFilter_ItemClick);
            // 
            // btnNewWmsPickingOrderFilter
            // 
            this.btnNewWmsPickingOrderFilter.Caption = "Нов филтър за поръчка за експедиция";
            this.btnNewWmsPickingOrderFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewWmsPickingOrderFilter.Id = 10;
            this.btnNewWmsPickingOrderFilter.Name = "btnNewWmsPickingOrderFilter";
            this.btnNewWmsPickingOrderFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsPickingOrderFilter_ItemClick);
            // 
            // btnNewWmsPickingDocumentFilter
            // 
            this.btnNewWmsPickingDocumentFilter.Caption = "Нов филтър за документ за експедиция";
            this.btnNewWmsPickingDocumentFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewWmsPickingDocumentFilter.Id = 11;
            this.btnNewWmsPickingDocumentFilter.Name = "btnNewWmsPickingDocumentFilter";
            this.btnNewWmsPickingDocumentFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsPickingDocumentFilter_ItemClick);
            // 
            // btnNewWmsLocationsFilter
            // 
            this.btnNewWmsLocationsFilter.Caption = "Нов филтър за складови локации";
            this.btnNewWmsLocationsFilter.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnNewWmsLocationsFilter.Id = 12;
            this.btnNewWmsLocationsFilter.Name = "btnNewWmsLocationsFilter";
            this.btnNewWmsLocationsFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsLocationsFilter_ItemClick);
            // 
            // btnNewWmsExternalInventoryFilter
            // 
            this.btnNewWmsExternalInventoryFilter.Caption = "Нов филтър за сравнение на складовите наличности";
            this.btnNewWmsExternalInventoryFilter.Id = 13;
            this.btnNewWmsExternalInventoryFilter.Name = "btnNewWmsExternalInventoryFilter";
            this.btnNewWmsExternalInventoryFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWmsExternalInventoryFilter_ItemClick);
            // 
            // btnSaveFilter
            // 
            this.btnSaveFilter.Caption = "Запис";
            this.btnSaveFilter.Id = 5;
            this.btnSaveFilter.LargeGlyph = Images.Save;
            this.btnSaveFilter.Name = "btnSaveFilter";
            this.btnSaveFilter.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveFilter_ItemClick);
            // 
            // btnEditLookup
            // 
            this.btnEditLookup.Caption = "Редактиране на списъка";
            this.btnEditLookup.Id = 7;
            this.btnEditLookup.LargeGlyph = Images.Pen_50;
            this.btnEditLookup.Name = "btnEditLookup";
            this.btnEditLookup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditLookup_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewFilter);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnLoadFilter);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveFilter);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия с филтри";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEditLookup);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Списъци";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 776);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1155, 31);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FilterClassImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.FilterTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.ContentTypeImageComboBoxEdit);
            this.dataLayoutControl1.DataSource = this.importExportFilterBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 144);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1155, 97);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.importExportFilterBindingSource, "ClientId1", true));
            this.textEdit1.Location = new System.Drawing.Point(1069, 65);
            this.textEdit1.MenuManager = this.ribbon;
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.Size = new System.Drawing.Size(81, 20);
            this.textEdit1.StyleController = this.dataLayoutControl1;
            this.textEdit1.TabIndex = 8;
            // 
            // importExportFilterBindingSource
            // 
            this.importExportFilterBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ImportExportFilter);
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.importExportFilterBindingSource, "Name", true));
            this.NameTextEdit.Location = new System.Drawing.Point(74, 5);
            this.NameTextEdit.MenuManager = this.ribbon;
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Size = new System.Drawing.Size(1076, 20);
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            this.NameTextEdit.TabIndex = 7;
            // 
            // FilterClassImageComboBoxEdit
            // 
            this.FilterClassImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.importExportFilterBindingSource, "FilterClass", true));
            this.FilterClassImageComboBoxEdit.Location = new System.Drawing.Point(74, 35);
            this.FilterClassImageComboBoxEdit.MenuManager = this.ribbon;
            this.FilterClassImageComboBoxEdit.Name = "FilterClassImageComboBoxEdit";
            this.FilterClassImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FilterClassImageComboBoxEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.FilterClassImageComboBoxEdit.Properties.DataSource = this.importExportFilterClassesLookupResolverBindingSource;
            this.FilterClassImageComboBoxEdit.Properties.DisplayMember = "Name";
            this.FilterClassImageComboBoxEdit.Properties.NullText = "";
            this.FilterClassImageComboBoxEdit.Properties.PopupSizeable = false;
            this.FilterClassImageComboBoxEdit.Properties.ReadOnly = true;
            this.FilterClassImageComboBoxEdit.Properties.ShowHeader = false;
            this.FilterClassImageComboBoxEdit.Properties.ValueMember = "Code";
            this.FilterClassImageComboBoxEdit.Size = new System.Drawing.Size(499, 20);
            this.FilterClassImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.FilterClassImageComboBoxEdit.TabIndex = 5;
            // 
            // importExportFilterClassesLookupResolverBindingSource
            // 
            this.importExportFilterClassesLookupResolverBindingSource.DataSource = typeof(welnerio.LookupResolvers.ImportExportFilterClassesLookupResolver);
            // 
            // FilterTypeImageComboBoxEdit
            // 
            this.FilterTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.importExportFilterBindingSource, "FilterType", true));
            this.FilterTypeImageComboBoxEdit.Location = new System.Drawing.Point(652, 35);
            this.FilterTypeImageComboBoxEdit.MenuManager = this.ribbon;
            this.FilterTypeImageComboBoxEdit.Name = "FilterTypeImageComboBoxEdit";
            this.FilterTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.FilterTypeImageComboBoxEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.FilterTypeImageComboBoxEdit.Properties.DataSource = this.importExportFilterTypesLookupResolverBindingSource;
            this.FilterTypeImageComboBoxEdit.Properties.DisplayMember = "Name";
            this.FilterTypeImageComboBoxEdit.Properties.NullText = "";
            this.FilterTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.FilterTypeImageComboBoxEdit.Properties.ReadOnly = true;
            this.FilterTypeImageComboBoxEdit.Properties.ShowHeader = false;
            this.FilterTypeImageComboBoxEdit.Properties.ValueMember = "Code";
            this.FilterTypeImageComboBoxEdit.Size = new System.Drawing.Size(498, 20);
            this.FilterTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.FilterTypeImageComboBoxEdit.TabIndex = 6;
            // 
            // importExportFilterTypesLookupResolverBindingSource
            // 
            this.importExportFilterTypesLookupResolverBindingSource.DataSource = typeof(welnerio.LookupResolvers.ImportExportFilterTypesLookupResolver);
            // 
            // ContentTypeImageComboBoxEdit
            // 
            this.ContentTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.importExportFilterBindingSource, "ContentType", true));
            this.ContentTypeImageComboBoxEdit.Location = new System.Drawing.Point(74, 65);
            this.ContentTypeImageComboBoxEdit.MenuManager = this.ribbon;
            this.ContentTypeImageComboBoxEdit.Name = "ContentTypeImageComboBoxEdit";
            this.ContentTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ContentTypeImageComboBoxEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.ContentTypeImageComboBoxEdit.Properties.DataSource = this.importExportFilterContentTypesLookupResolverBindingSource;
            this.ContentTypeImageComboBoxEdit.Properties.DisplayMember = "Name";
            this.ContentTypeImageComboBoxEdit.Properties.NullText = "";
            this.ContentTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.ContentTypeImageComboBoxEdit.Properties.ReadOnly = true;
            this.ContentTypeImageComboBoxEdit.Properties.ShowHeader = false;
            this.ContentTypeImageComboBoxEdit.Properties.ValueMember = "Code";
            this.ContentTypeImageComboBoxEdit.Size = new System.Drawing.Size(985, 20);
            this.ContentTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.ContentTypeImageComboBoxEdit.TabIndex = 4;
            // 
            // importExportFilterContentTypesLookupResolverBindingSource
            // 
            this.importExportFilterContentTypesLookupResolverBindingSource.DataSource = typeof(welnerio.LookupResolvers.ImportExportFilterContentTypesLookupResolver);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(1155, 97);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForName,
            this.ItemForFilterClass,
            this.ItemForContentType,
            this.ItemForFilterType,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1155, 97);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.CustomizationFormText = "Име";
            this.ItemForName.Location = new System.Drawing.Point(0, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(1155, 30);
            this.ItemForName.Text = "Име";
            this.ItemForName.TextSize = new System.Drawing.Size(66, 13);
            // 
            // ItemForFilterClass
            // 
            this.ItemForFilterClass.Control = this.FilterClassImageComboBoxEdit;
            this.ItemForFilterClass.CustomizationFormText = "Клас";
            this.ItemForFilterClass.Location = new System.Drawing.Point(0, 30);
            this.ItemForFilterClass.Name = "ItemForFilterClass";
            this.ItemForFilterClass.Size = new System.Drawing.Size(578, 30);
            this.ItemForFilterClass.Text = "Клас";
            this.ItemForFilterClass.TextSize = new System.Drawing.Size(66, 13);
            // 
            // ItemForContentType
            // 
            this.ItemForContentType.Control = this.ContentTypeImageComboBoxEdit;
            this.ItemForContentType.CustomizationFormText = "Съдържание";
            this.ItemForContentType.Location = new System.Drawing.Point(0, 60);
            this.ItemForContentType.Name = "ItemForContentType";
            this.ItemForContentType.Size = new System.Drawing.Size(1064, 37);
            this.ItemForContentType.Text = "Съдържание";
            this.ItemForContentType.TextSize = new System.Drawing.Size(66, 13);
            // 
            // ItemForFilterType
            // 
            this.ItemForFilterType.Control = this.FilterTypeImageComboBoxEdit;
            this.ItemForFilterType.CustomizationFormText = "Тип";
            this.ItemForFilterType.Location = new System.Drawing.Point(578, 30);
            this.ItemForFilterType.Name = "ItemForFilterType";
            this.ItemForFilterType.Size = new System.Drawing.Size(577, 30);
            this.ItemForFilterType.Text = "Тип";
            this.ItemForFilterType.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.textEdit1;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(1064, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(91, 37);
            this.layoutControlItem1.Text = "layoutControlItem1";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 40F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 80F));
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.objectPropertiesGrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.mappingsGrid, 2, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 241);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1155, 535);
            this.tableLayoutPanel1.TabIndex = 3;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExcludeObjectProperty);
            this.panelControl1.Controls.Add(this.btnIncludeObjectProperty);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(226, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(34, 529);
            this.panelControl1.TabIndex = 0;
            // 
            // btnExcludeObjectProperty
            // 
            this.btnExcludeObjectProperty.Location = new System.Drawing.Point(3, 78);
            this.btnExcludeObjectProperty.Name = "btnExcludeObjectProperty";
            this.btnExcludeObjectProperty.Size = new System.Drawing.Size(27, 63);
            this.btnExcludeObjectProperty.TabIndex = 0;
            this.btnExcludeObjectProperty.Text = "<";
            this.btnExcludeObjectProperty.Click += new System.EventHandler(this.btnExcludeObjectProperty_Click);
            // 
            // btnIncludeObjectProperty
            // 
            this.btnIncludeObjectProperty.Location = new System.Drawing.Point(4, 3);
            this.btnIncludeObjectProperty.Name = "btnIncludeObjectProperty";
            this.btnIncludeObjectProperty.Size = new System.Drawing.Size(27, 69);
            this.btnIncludeObjectProperty.TabIndex = 0;
            this.btnIncludeObjectProperty.Text = ">";
            this.btnIncludeObjectProperty.Click += new System.EventHandler(this.btnIncludeObjectProperty_Click);
            // 
            // objectPropertiesGrid
            // 
            this.objectPropertiesGrid.DataSource = this.importExportFilterColumnMapping1BindingSource;
            this.objectPropertiesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.objectPropertiesGrid.Location = new System.Drawing.Point(3, 3);
            this.objectPropertiesGrid.MainView = this.objectPropertiesView;
            this.objectPropertiesGrid.MenuManager = this.ribbon;
            this.objectPropertiesGrid.Name = "objectPropertiesGrid";
            this.objectPropertiesGrid.Size = new System.Drawing.Size(217, 529);
            this.objectPropertiesGrid.TabIndex = 1;
            this.objectPropertiesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.objectPropertiesView});
            // 
            // importExportFilterColumnMapping1BindingSource
            // 
            this.importExportFilterColumnMapping1BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ImportExportFilterColumnMapping);
            // 
            // objectPropertiesView
            // 
            this.objectPropertiesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropertyName,
            this.colPropertyDescription});
            this.objectPropertiesView.GridControl = this.objectPropertiesGrid;
            this.objectPropertiesView.Name = "objectPropertiesView";
            this.objectPropertiesView.OptionsBehavior.Editable = false;
            this.objectPropertiesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.objectPropertiesView.OptionsView.EnableAppearanceEvenRow = true;
            this.objectPropertiesView.OptionsView.EnableAppearanceOddRow = true;
            this.objectPropertiesView.OptionsView.ShowGroupPanel = false;
            this.objectPropertiesView.OptionsView.ShowIndicator = false;
            // 
            // colPropertyName
            // 
            this.colPropertyName.Caption = "Атрибут";
            this.colPropertyName.FieldName = "PropertyName";
            this.colPropertyName.Name = "colPropertyName";
            this.colPropertyName.Visible = true;
            this.colPropertyName.VisibleIndex = 0;
            // 
            // colPropertyDescription
            // 
            this.colPropertyDescription.Caption = "Описание";
            this.colPropertyDescription.FieldName = "PropertyDescription";
            this.colPropertyDescription.Name = "colPropertyDescription";
            this.colPropertyDescription.Visible = true;
            this.colPropertyDescription.VisibleIndex = 1;
            // 
            // mappingsGrid
            // 
            this.mappingsGrid.DataSource = this.importExportFilterColumnMapping2BindingSource;
            this.mappingsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.mappingsGrid.Location = new System.Drawing.Point(266, 3);
            this.mappingsGrid.MainView = this.mappingsView;
            this.mappingsGrid.MenuManager = this.ribbon;
            this.mappingsGrid.Name = "mappingsGrid";
            this.mappingsGrid.Size = new System.Drawing.Size(886, 529);
            this.mappingsGrid.TabIndex = 2;
            this.mappingsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.mappingsView});
            // 
            // importExportFilterColumnMapping2BindingSource
            // 
            this.importExportFilterColumnMapping2BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ImportExportFilterColumnMapping);
            this.importExportFilterColumnMapping2BindingSource.CurrentChanged += new System.EventHandler(this.importExportFilterColumnMapping2BindingSource_CurrentChanged);
            // 
            // mappingsView
            // 
            this.mappingsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPropertyName1,
            this.colPropertyDescription1,
            this.colColumnName,
            this.colDataType,
            this.colDefaultValue,
            this.colIsColumnMandatory,
            this.colIsDataMandatory,
            this.colIsLookup,
            this.colSetDefaultOnMissingColumn});
            this.mappingsView.GridControl = this.mappingsGrid;
            this.mappingsView.Name = "mappingsView";
            this.mappingsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.mappingsView.OptionsView.EnableAppearanceEvenRow = true;
            this.mappingsView.OptionsView.EnableAppearanceOddRow = true;
            this.mappingsView.OptionsView.ShowGroupPanel = false;
            this.mappingsView.OptionsView.ShowIndicator = false;
            // 
            // colPropertyName1
            // 
            this.colPropertyName1.Caption = "Атрибут";
            this.colPropertyName1.FieldName = "PropertyName";
            this.colPropertyName1.Name = "colPropertyName1";
            this.colPropertyName1.OptionsColumn.AllowEdit = false;
            this.colPropertyName1.OptionsColumn.ReadOnly = true;
            this.colPropertyName1.Visible = true;
            this.colPropertyName1.VisibleIndex = 0;
            this.colPropertyName1.Width = 168;
            // 
            // colPropertyDescription1
            // 
            this.colPropertyDescription1.Caption = "Описание";
            this.colPropertyDescription1.FieldName = "PropertyDescription";
            this.colPropertyDescription1.Name = "colPropertyDescription1";
            this.colPropertyDescription1.OptionsColumn.AllowEdit = false;
            this.colPropertyDescription1.OptionsColumn.ReadOnly = true;
            this.colPropertyDescription1.Visible = true;
            this.colPropertyDescription1.VisibleIndex = 1;
            this.colPropertyDescription1.Width = 160;
            // 
            // colColumnName
            // 
            this.colColumnName.Caption = "Колона";
            this.colColumnName.FieldName = "ColumnName";
            this.colColumnName.Name = "colColumnName";
            this.colColumnName.Visible = true;
            this.colColumnName.VisibleIndex = 2;
            this.colColumnName.Width = 109;
            // 
            // colDataType
            // 
            this.colDataType.Caption = "Тип";
            this.colDataType.FieldName = "DataType";
            this.colDataType.Name = "colDataType";
            this.colDataType.Visible = true;
            this.colDataType.VisibleIndex = 3;
            this.colDataType.Width = 109;
            // 
            // colDefaultValue
            // 
            this.colDefaultValue.Caption = "Стойност по подразбиране";
            this.colDefaultValue.FieldName = "DefaultValue";
            this.colDefaultValue.Name = "colDefaultValue";
            this.colDefaultValue.Visible = true;
            this.colDefaultValue.VisibleIndex = 4;
            this.colDefaultValue.Width = 109;
            // 
            // colIsColumnMandatory
            // 
            this.colIsColumnMandatory.Caption = "КЗ";
            this.colIsColumnMandatory.FieldName = "IsColumnMandatory";
            this.colIsColumnMandatory.Name = "colIsColumnMandatory";
            this.colIsColumnMandatory.OptionsColumn.FixedWidth = true;
            this.colIsColumnMandatory.Visible = true;
            this.colIsColumnMandatory.VisibleIndex = 5;
            this.colIsColumnMandatory.Width = 40;
            // 
            // colIsDataMandatory
            // 
            this.colIsDataMandatory.Caption = "ДЗ";
            this.colIsDataMandatory.FieldName = "IsDataMandatory";
            this.colIsDataMandatory.Name = "colIsDataMandatory";
            this.colIsDataMandatory.OptionsColumn.FixedWidth = true;
            this.colIsDataMandatory.Visible = true;
            this.colIsDataMandatory.VisibleIndex = 6;
            this.colIsDataMandatory.Width = 40;
            // 
            // colIsLookup
            // 
            this.colIsLookup.Caption = "С";
            this.colIsLookup.FieldName = "IsLookup";
            this.colIsLookup.Name = "colIsLookup";
            this.colIsLookup.OptionsColumn.AllowEdit = false;
            this.colIsLookup.OptionsColumn.FixedWidth = true;
            this.colIsLookup.OptionsColumn.ReadOnly = true;
            this.colIsLookup.Visible = true;
            this.colIsLookup.VisibleIndex = 7;
            this.colIsLookup.Width = 40;
            // 
            // colSetDefaultOnMissingColumn
            // 
            this.colSetDefaultOnMissingColumn.Caption = "СПЛК";
            this.colSetDefaultOnMissingColumn.FieldName = "SetDefaultOnMissingColumn";
            this.colSetDefaultOnMissingColumn.Name = "colSetDefaultOnMissingColumn";
            this.colSetDefaultOnMissingColumn.OptionsColumn.FixedWidth = true;
            this.colSetDefaultOnMissingColumn.Visible = true;
            this.colSetDefaultOnMissingColumn.VisibleIndex = 8;
            // 
            // startup
            // 
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // ImportExportFilterEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1155, 807);
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ImportExportFilterEditor";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Редактор на филтър";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.ImportExportFilterEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterClassImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterClassesLookupResolverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FilterTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterTypesLookupResolverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContentTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterContentTypesLookupResolverBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterClass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContentType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFilterType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertiesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterColumnMapping1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.objectPropertiesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFilterColumnMapping2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mappingsView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.BindingSource importExportFilterBindingSource;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFilterClass;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContentType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFilterType;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnExcludeObjectProperty;
        private DevExpress.XtraEditors.SimpleButton btnIncludeObjectProperty;
        private DevExpress.XtraGrid.GridControl objectPropertiesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView objectPropertiesView;
        private DevExpress.XtraGrid.GridControl mappingsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView mappingsView;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyName;
        private DevExpress.XtraGrid.Columns.GridColumn colColumnName;
        private DevExpress.XtraGrid.Columns.GridColumn colDataType;
        private DevExpress.XtraGrid.Columns.GridColumn colDefaultValue;
        private DevExpress.XtraGrid.Columns.GridColumn colIsColumnMandatory;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDataMandatory;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLookup;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colPropertyName1;
        private DevExpress.XtraBars.BarButtonItem btnLoadFilter;
        private DevExpress.XtraBars.BarSubItem btnNewFilter;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsSkuFilter;
        private DevExpress.XtraBars.BarButtonItem btnSaveFilter;
        private DevExpress.XtraEditors.LookUpEdit FilterClassImageComboBoxEdit;
        private System.Windows.Forms.BindingSource importExportFilterClassesLookupResolverBindingSource;
        private DevExpress.XtraEditors.LookUpEdit FilterTypeImageComboBoxEdit;
        private System.Windows.Forms.BindingSource importExportFilterTypesLookupResolverBindingSource;
        private DevExpress.XtraEditors.LookUpEdit ContentTypeImageComboBoxEdit;
        private System.Windows.Forms.BindingSource importExportFilterContentTypesLookupResolverBindingSource;
        private System.Windows.Forms.Timer startup;
        private DevExpress.XtraBars.BarButtonItem btnEditLookup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private System.Windows.Forms.BindingSource importExportFilterColumnMapping1BindingSource;
        private System.Windows.Forms.BindingSource importExportFilterColumnMapping2BindingSource;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsDeliveryOrderFilter;
        private DevExpress.XtraGrid.Columns.GridColumn colSetDefaultOnMissingColumn;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsDeliveryDocumentFilter;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsPickingOrderFilter;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsPickingDocumentFilter;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsLocationsFilter;
        private DevExpress.XtraBars.BarButtonItem btnNewWmsExternalInventoryFilter;
    }
}
