namespace dordania.Receiving {
    partial class ReceivingByDocumentSimpleLotAndExpireForm {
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingByDocumentSimpleLotAndExpireForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colIsCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOvercounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnClearAllCountedQuantities = new DevExpress.XtraBars.BarButtonItem();
            this.BtnFillAllCountedQuantities = new DevExpress.XtraBars.BarButtonItem();
            this.BtnProcessOrder = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.OveralProgresBar = new DevExpress.XtraBars.BarEditItem();
            this.OveralProgresBarEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.BtnPauseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.ActionsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.documentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DocumentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.itemsGrid = new DevExpress.XtraGrid.GridControl();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.colMultipleSpecificAttributes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLotRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.multipleSpecificAttributesPanel = new DevExpress.XtraEditors.PanelControl();
            this.scanItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.scanItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.scanItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnAddExtraSku = new DevExpress.XtraBars.BarButtonItem();
            this.btnToggleMultipleSpecificAttributes = new DevExpress.XtraBars.BarButtonItem();
            this.scanItemQuantityEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.multipleSpecificAttributesPanel)).BeginInit();
            this.multipleSpecificAttributesPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemQuantityEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsCounted
            // 
            this.colIsCounted.FieldName = "IsCounted";
            this.colIsCounted.Name = "colIsCounted";
            // 
            // colIsOvercounted
            // 
            this.colIsOvercounted.FieldName = "IsOvercounted";
            this.colIsOvercounted.Name = "colIsOvercounted";
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnClearAllCountedQuantities,
            this.BtnFillAllCountedQuantities,
            this.BtnProcessOrder,
            this.labelWhoAmI,
            this.OveralProgresBar,
            this.BtnPauseOrder,
            this.btnAddExtraSku,
            this.btnToggleMultipleSpecificAttributes});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ActionsPage});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.OveralProgresBarEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // BtnClearAllCountedQuantities
            // 
            this.BtnClearAllCountedQuantities.Id = 1;
            this.BtnClearAllCountedQuantities.LargeGlyph = global::dordania.Images.Empty_Battery50;
            this.BtnClearAllCountedQuantities.Name = "BtnClearAllCountedQuantities";
            resources.ApplyResources(this.BtnClearAllCountedQuantities, "BtnClearAllCountedQuantities");
            this.BtnClearAllCountedQuantities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnClearAllCountedQuantities_ItemClick);
            // 
            // BtnFillAllCountedQuantities
            // 
            this.BtnFillAllCountedQuantities.Id = 2;
            this.BtnFillAllCountedQuantities.LargeGlyph = global::dordania.Images.Full_Battery50;
            this.BtnFillAllCountedQuantities.Name = "BtnFillAllCountedQuantities";
            resources.ApplyResources(this.BtnFillAllCountedQuantities, "BtnFillAllCountedQuantities");
            this.BtnFillAllCountedQuantities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFillAllCountedQuantities_ItemClick);
            // 
            // BtnProcessOrder
            // 
            this.BtnProcessOrder.Id = 3;
            this.BtnProcessOrder.LargeGlyph = global::dordania.Images.Fast_Forward50;
            this.BtnProcessOrder.Name = "BtnProcessOrder";
            resources.ApplyResources(this.BtnProcessOrder, "BtnProcessOrder");
            this.BtnProcessOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnProcessOrder_ItemClick);
            // 
            // labelWhoAmI
            // 
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 4;
            this.labelWhoAmI.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Disabled.Font")));
            this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
            this.labelWhoAmI.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.Font")));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            resources.ApplyResources(this.labelWhoAmI, "labelWhoAmI");
            // 
            // OveralProgresBar
            // 
            this.OveralProgresBar.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.OveralProgresBar.Edit = this.OveralProgresBarEdit;
            this.OveralProgresBar.EditValue = 0;
            this.OveralProgresBar.Id = 5;
            this.OveralProgresBar.Name = "OveralProgresBar";
            resources.ApplyResources(this.OveralProgresBar, "OveralProgresBar");
            // 
            // OveralProgresBarEdit
            // 
            this.OveralProgresBarEdit.EndColor = System.Drawing.Color.Green;
            this.OveralProgresBarEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.OveralProgresBarEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OveralProgresBarEdit.Name = "OveralProgresBarEdit";
            this.OveralProgresBarEdit.ProgressPadding = new System.Windows.Forms.Padding(2);
            this.OveralProgresBarEdit.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.OveralProgresBarEdit.StartColor = System.Drawing.Color.Green;
            // 
            // BtnPauseOrder
            // 
            this.BtnPauseOrder.Id = 6;
            this.BtnPauseOrder.LargeGlyph = global::dordania.Images.Pause50;
            this.BtnPauseOrder.Name = "BtnPauseOrder";
            resources.ApplyResources(this.BtnPauseOrder, "BtnPauseOrder");
            this.BtnPauseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPauseOrder_ItemClick);
            // 
            // ActionsPage
            // 
            this.ActionsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup,
            this.ribbonPageGroup1});
            this.ActionsPage.Name = "ActionsPage";
            resources.ApplyResources(this.ActionsPage, "ActionsPage");
            // 
            // MainPageGroup
            // 
            this.MainPageGroup.ItemLinks.Add(this.BtnFillAllCountedQuantities);
            this.MainPageGroup.ItemLinks.Add(this.BtnClearAllCountedQuantities);
            this.MainPageGroup.ItemLinks.Add(this.BtnPauseOrder);
            this.MainPageGroup.ItemLinks.Add(this.BtnProcessOrder);
            this.MainPageGroup.Name = "MainPageGroup";
            resources.ApplyResources(this.MainPageGroup, "MainPageGroup");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.ItemLinks.Add(this.OveralProgresBar);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.CustomerNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.DataSource = this.documentBindingSource;
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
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
            // CustomerNameTextEdit
            // 
            this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "CustomerName", true));
            resources.ApplyResources(this.CustomerNameTextEdit, "CustomerNameTextEdit");
            this.CustomerNameTextEdit.MenuManager = this.ribbon;
            this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
            this.CustomerNameTextEdit.Properties.ReadOnly = true;
            this.CustomerNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // documentBindingSource
            // 
            this.documentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentContainer);
            // 
            // DocumentDateDateEdit
            // 
            this.DocumentDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentDate", true));
            resources.ApplyResources(this.DocumentDateDateEdit, "DocumentDateDateEdit");
            this.DocumentDateDateEdit.MenuManager = this.ribbon;
            this.DocumentDateDateEdit.Name = "DocumentDateDateEdit";
            this.DocumentDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DocumentDateDateEdit.Properties.Buttons"))))});
            this.DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.DocumentDateDateEdit.Properties.ReadOnly = true;
            this.DocumentDateDateEdit.StyleController = this.dataLayoutControl1;
            // 
            // DocumentNumberTextEdit
            // 
            this.DocumentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.DocumentNumberTextEdit, "DocumentNumberTextEdit");
            this.DocumentNumberTextEdit.MenuManager = this.ribbon;
            this.DocumentNumberTextEdit.Name = "DocumentNumberTextEdit";
            this.DocumentNumberTextEdit.Properties.ReadOnly = true;
            this.DocumentNumberTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.documentBindingSource, "SupplierName", true));
            resources.ApplyResources(this.SupplierNameTextEdit, "SupplierNameTextEdit");
            this.SupplierNameTextEdit.MenuManager = this.ribbon;
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Properties.ReadOnly = true;
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1252, 49);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDocumentNumber,
            this.ItemForSupplierName,
            this.ItemForDocumentDate,
            this.ItemForCustomerName});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1232, 29);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.DocumentNumberTextEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(307, 29);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            resources.ApplyResources(this.ItemForSupplierName, "ItemForSupplierName");
            this.ItemForSupplierName.Location = new System.Drawing.Point(616, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(307, 29);
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.DocumentDateDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(307, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(309, 29);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(923, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(309, 29);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // itemsGrid
            // 
            this.itemsGrid.DataSource = this.itemsBindingSource;
            resources.ApplyResources(this.itemsGrid, "itemsGrid");
            this.itemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.itemsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("ControlBlockItemsGrid.EmbeddedNavigator.TextStringFormat");
            this.itemsGrid.MainView = this.itemsView;
            this.itemsGrid.MenuManager = this.ribbon;
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.QuantityCountedEdit});
            this.itemsGrid.UseEmbeddedNavigator = true;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsView});
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer);
            this.itemsBindingSource.CurrentChanged += new System.EventHandler(this.ControlBlockItemsBindingSource_CurrentChanged);
            // 
            // itemsView
            // 
            this.itemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colArticleMmu,
            this.colQuantityDocument,
            this.colQuantityCounted,
            this.colQuantityLeft,
            this.colIsCounted,
            this.colIsOvercounted,
            this.colMultipleSpecificAttributes,
            this.colLot,
            this.colExpireDate,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotRating,
            this.colHasExpieryDateRating});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsCounted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("resource.BackColor")));
            formatConditionRuleValue1.Appearance.ForeColor = ((System.Drawing.Color)(resources.GetObject("resource.ForeColor")));
            formatConditionRuleValue1.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsOvercounted;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("resource.BackColor1")));
            formatConditionRuleValue2.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            gridFormatRule3.Column = this.colHasLotRating;
            gridFormatRule3.ColumnApplyTo = this.colLot;
            gridFormatRule3.Name = "Format2";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "Symbols3_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule3.Rule = formatConditionRuleIconSet1;
            gridFormatRule4.Column = this.colHasExpieryDateRating;
            gridFormatRule4.ColumnApplyTo = this.colExpireDate;
            gridFormatRule4.Name = "Format3";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.PredefinedName = "Symbols3_1.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule4.Rule = formatConditionRuleIconSet2;
            this.itemsView.FormatRules.Add(gridFormatRule1);
            this.itemsView.FormatRules.Add(gridFormatRule2);
            this.itemsView.FormatRules.Add(gridFormatRule3);
            this.itemsView.FormatRules.Add(gridFormatRule4);
            this.itemsView.GridControl = this.itemsGrid;
            this.itemsView.Name = "itemsView";
            this.itemsView.OptionsView.ShowDetailButtons = false;
            this.itemsView.OptionsView.ShowGroupPanel = false;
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
            // colArticleName
            // 
            resources.ApplyResources(this.colArticleName, "colArticleName");
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            // 
            // colArticleMmu
            // 
            resources.ApplyResources(this.colArticleMmu, "colArticleMmu");
            this.colArticleMmu.FieldName = "ArticleMmu";
            this.colArticleMmu.Name = "colArticleMmu";
            this.colArticleMmu.OptionsColumn.AllowEdit = false;
            this.colArticleMmu.OptionsColumn.FixedWidth = true;
            this.colArticleMmu.OptionsColumn.ReadOnly = true;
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
            // colQuantityCounted
            // 
            this.colQuantityCounted.ColumnEdit = this.QuantityCountedEdit;
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            resources.ApplyResources(this.colQuantityCounted, "colQuantityCounted");
            // 
            // QuantityCountedEdit
            // 
            this.QuantityCountedEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("QuantityCountedEdit.Buttons"))))});
            this.QuantityCountedEdit.EditValueChangedDelay = 1000;
            this.QuantityCountedEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            resources.ApplyResources(this.QuantityCountedEdit, "QuantityCountedEdit");
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            this.QuantityCountedEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.QuantityCountedEdit_EditValueChanging);
            // 
            // colQuantityLeft
            // 
            resources.ApplyResources(this.colQuantityLeft, "colQuantityLeft");
            this.colQuantityLeft.FieldName = "QuantityLeft";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // colMultipleSpecificAttributes
            // 
            resources.ApplyResources(this.colMultipleSpecificAttributes, "colMultipleSpecificAttributes");
            this.colMultipleSpecificAttributes.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colMultipleSpecificAttributes.AppearanceHeader.Font")));
            this.colMultipleSpecificAttributes.AppearanceHeader.Options.UseFont = true;
            this.colMultipleSpecificAttributes.AppearanceHeader.Options.UseTextOptions = true;
            this.colMultipleSpecificAttributes.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colMultipleSpecificAttributes.FieldName = "MultipleSpecificAttributes";
            this.colMultipleSpecificAttributes.Name = "colMultipleSpecificAttributes";
            this.colMultipleSpecificAttributes.OptionsColumn.FixedWidth = true;
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.FixedWidth = true;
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
            // colHasLotRating
            // 
            this.colHasLotRating.FieldName = "colHasLotRating";
            this.colHasLotRating.Name = "colHasLotRating";
            this.colHasLotRating.UnboundExpression = "Iif([HasLot], 2 , 1)";
            this.colHasLotRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            resources.ApplyResources(this.colHasLotRating, "colHasLotRating");
            // 
            // colHasExpieryDateRating
            // 
            this.colHasExpieryDateRating.FieldName = "colHasExpieryDateRating";
            this.colHasExpieryDateRating.Name = "colHasExpieryDateRating";
            this.colHasExpieryDateRating.UnboundExpression = "Iif([HasExpieryDate],  2, 1)";
            this.colHasExpieryDateRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            resources.ApplyResources(this.colHasExpieryDateRating, "colHasExpieryDateRating");
            // 
            // multipleSpecificAttributesPanel
            // 
            this.multipleSpecificAttributesPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.multipleSpecificAttributesPanel.Controls.Add(this.scanItemsGrid);
            resources.ApplyResources(this.multipleSpecificAttributesPanel, "multipleSpecificAttributesPanel");
            this.multipleSpecificAttributesPanel.Name = "multipleSpecificAttributesPanel";
            // 
            // scanItemsGrid
            // 
            this.scanItemsGrid.DataSource = this.scanItemsBindingSource;
            resources.ApplyResources(this.scanItemsGrid, "scanItemsGrid");
            this.scanItemsGrid.MainView = this.scanItemsView;
            this.scanItemsGrid.MenuManager = this.ribbon;
            this.scanItemsGrid.Name = "scanItemsGrid";
            this.scanItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit,
            this.scanItemQuantityEdit});
            this.scanItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scanItemsView});
            // 
            // scanItemsView
            // 
            this.scanItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLot1,
            this.colExpireDate1,
            this.colQuantityCounted1,
            this.colProcess});
            this.scanItemsView.GridControl = this.scanItemsGrid;
            this.scanItemsView.Name = "scanItemsView";
            this.scanItemsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.scanItemsView.OptionsView.ShowGroupPanel = false;
            this.scanItemsView.OptionsView.ShowIndicator = false;
            // 
            // scanItemsBindingSource
            // 
            this.scanItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockScanItemContainer);
            this.scanItemsBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.scanItemsBindingSource_AddingNew);
            // 
            // colLot1
            // 
            resources.ApplyResources(this.colLot1, "colLot1");
            this.colLot1.FieldName = "Lot";
            this.colLot1.Name = "colLot1";
            // 
            // colExpireDate1
            // 
            resources.ApplyResources(this.colExpireDate1, "colExpireDate1");
            this.colExpireDate1.FieldName = "ExpireDate";
            this.colExpireDate1.Name = "colExpireDate1";
            // 
            // colQuantityCounted1
            // 
            this.colQuantityCounted1.ColumnEdit = this.scanItemQuantityEdit;
            this.colQuantityCounted1.FieldName = "QuantityCounted";
            this.colQuantityCounted1.Name = "colQuantityCounted1";
            resources.ApplyResources(this.colQuantityCounted1, "colQuantityCounted1");
            // 
            // colProcess
            // 
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            resources.ApplyResources(this.colProcess, "colProcess");
            // 
            // processEdit
            // 
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processEdit.Buttons"))), resources.GetString("processEdit.Buttons1"), ((int)(resources.GetObject("processEdit.Buttons2"))), ((bool)(resources.GetObject("processEdit.Buttons3"))), ((bool)(resources.GetObject("processEdit.Buttons4"))), ((bool)(resources.GetObject("processEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("processEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("processEdit.Buttons8"), resources.GetObject("processEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processEdit.Buttons10"))), ((bool)(resources.GetObject("processEdit.Buttons11"))))});
            resources.ApplyResources(this.processEdit, "processEdit");
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddExtraSku);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnToggleMultipleSpecificAttributes);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // btnAddExtraSku
            // 
            this.btnAddExtraSku.Id = 7;
            this.btnAddExtraSku.LargeGlyph = global::dordania.Images.Add48;
            this.btnAddExtraSku.Name = "btnAddExtraSku";
            resources.ApplyResources(this.btnAddExtraSku, "btnAddExtraSku");
            this.btnAddExtraSku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddExtraSku_ItemClick);
            // 
            // btnToggleMultipleSpecificAttributes
            // 
            this.btnToggleMultipleSpecificAttributes.Id = 8;
            this.btnToggleMultipleSpecificAttributes.LargeGlyph = global::dordania.Images.Add48;
            this.btnToggleMultipleSpecificAttributes.Name = "btnToggleMultipleSpecificAttributes";
            resources.ApplyResources(this.btnToggleMultipleSpecificAttributes, "btnToggleMultipleSpecificAttributes");
            this.btnToggleMultipleSpecificAttributes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnToggleMultipleSpecificAttributes_ItemClick);
            // 
            // scanItemQuantityEdit
            // 
            this.scanItemQuantityEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("scanItemQuantityEdit.Buttons"))))});
            resources.ApplyResources(this.scanItemQuantityEdit, "scanItemQuantityEdit");
            this.scanItemQuantityEdit.IsFloatValue = false;
            this.scanItemQuantityEdit.Mask.EditMask = resources.GetString("repositoryItemSpinEdit1.Mask.EditMask");
            this.scanItemQuantityEdit.Name = "scanItemQuantityEdit";
            this.scanItemQuantityEdit.EditValueChanged += new System.EventHandler(this.scanItemQuantityEdit_EditValueChanged);
            // 
            // ReceivingByDocumentSimpleLotAndExpireForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.itemsGrid);
            this.Controls.Add(this.multipleSpecificAttributesPanel);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "ReceivingByDocumentSimpleLotAndExpireForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceivingByDocumentSimpleForm_FormClosing);
            this.Load += new System.EventHandler(this.ReceivingByOrderSimpleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocumentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.multipleSpecificAttributesPanel)).EndInit();
            this.multipleSpecificAttributesPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemQuantityEdit)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion

    }
}
