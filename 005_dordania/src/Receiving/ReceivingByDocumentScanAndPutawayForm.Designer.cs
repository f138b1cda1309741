namespace dordania.Receiving
{
    partial class ReceivingByDocumentScanAndPutawayForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ReceivingByDocumentScanAndPutawayForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.ControlBlockItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.controlBlockItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ControlBlockItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsOvercounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.BtnStartScanner = new DevExpress.XtraBars.BarButtonItem();
            this.BtnProcessOrder = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.OveralProgresBar = new DevExpress.XtraBars.BarEditItem();
            this.OveralProgresBarEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.BtnPauseOrder = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddExtraSku = new DevExpress.XtraBars.BarButtonItem();
            this.ActionsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroupExtraSku = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.scanItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.scanItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scanItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.additionalInfoLabel = new DevExpress.XtraEditors.ButtonEdit();
            this.CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DocumentBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DocumentNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocumentNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocumentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.ScanTimer = new System.Windows.Forms.Timer(this.components);
            this.ScanLinesRefill = new System.Windows.Forms.Timer(this.components);
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLotAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.additionalInfoLabel.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBindingSource)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.ControlBlockItemsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.scanItemsGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 229;
            // 
            // ControlBlockItemsGrid
            // 
            this.ControlBlockItemsGrid.DataSource = this.controlBlockItemsBindingSource;
            resources.ApplyResources(this.ControlBlockItemsGrid, "ControlBlockItemsGrid");
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ControlBlockItemsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("ControlBlockItemsGrid.EmbeddedNavigator.TextStringFormat");
            this.ControlBlockItemsGrid.MainView = this.ControlBlockItemsView;
            this.ControlBlockItemsGrid.MenuManager = this.ribbon;
            this.ControlBlockItemsGrid.Name = "ControlBlockItemsGrid";
            this.ControlBlockItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.QuantityCountedEdit});
            this.ControlBlockItemsGrid.UseEmbeddedNavigator = true;
            this.ControlBlockItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ControlBlockItemsView});
            // 
            // controlBlockItemsBindingSource
            // 
            this.controlBlockItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockItemContainer);
            this.controlBlockItemsBindingSource.CurrentChanged += new System.EventHandler(this.ControlBlockItemsBindingSource_CurrentChanged);
            // 
            // ControlBlockItemsView
            // 
            this.ControlBlockItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colLot,
            this.colExpireDate,
            this.colArticleMmu,
            this.colQuantityDocument,
            this.colQuantityCounted,
            this.colQuantityLeft,
            this.colIsCounted,
            this.colIsOvercounted,
            this.colPercentCompleted,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotAsInt,
            this.colHasExpieryDateAsInt});
            gridFormatRule1.Column = this.colPercentCompleted;
            gridFormatRule1.ColumnApplyTo = this.colQuantityCounted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.PredefinedName = "Green Gradient";
            gridFormatRule1.Rule = formatConditionRuleDataBar1;
            gridFormatRule2.Column = this.colHasLotAsInt;
            gridFormatRule2.ColumnApplyTo = this.colLot;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet1.CategoryName = "Directional";
            formatConditionIconSetIcon1.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "Arrows3Colored";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule2.Rule = formatConditionRuleIconSet1;
            gridFormatRule3.Column = this.colHasExpieryDateAsInt;
            gridFormatRule3.ColumnApplyTo = this.colExpireDate;
            gridFormatRule3.Name = "Format2";
            formatConditionIconSet2.CategoryName = "Directional";
            formatConditionIconSetIcon2.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "Arrows3Colored";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule3.Rule = formatConditionRuleIconSet2;
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule1);
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule2);
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule3);
            this.ControlBlockItemsView.GridControl = this.ControlBlockItemsGrid;
            this.ControlBlockItemsView.Name = "ControlBlockItemsView";
            this.ControlBlockItemsView.OptionsView.ShowDetailButtons = false;
            this.ControlBlockItemsView.OptionsView.ShowGroupPanel = false;
            this.ControlBlockItemsView.OptionsView.ShowIndicator = false;
            this.ControlBlockItemsView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ControlBlockItemsView_KeyDown);
            this.ControlBlockItemsView.DoubleClick += new System.EventHandler(this.ControlBlockItemsView_DoubleClick);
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
            this.colArticleMmu.FieldName = "ArticleMmuName";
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
            resources.ApplyResources(this.colQuantityCounted, "colQuantityCounted");
            this.colQuantityCounted.ColumnEdit = this.QuantityCountedEdit;
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.AllowEdit = false;
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            this.colQuantityCounted.OptionsColumn.ReadOnly = true;
            // 
            // QuantityCountedEdit
            // 
            resources.ApplyResources(this.QuantityCountedEdit, "QuantityCountedEdit");
            this.QuantityCountedEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("QuantityCountedEdit.Buttons"))))});
            this.QuantityCountedEdit.EditValueChangedDelay = 1000;
            this.QuantityCountedEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            // 
            // colQuantityLeft
            // 
            resources.ApplyResources(this.colQuantityLeft, "colQuantityLeft");
            this.colQuantityLeft.FieldName = "QuantityLeft";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.AllowEdit = false;
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            this.colQuantityLeft.OptionsColumn.ReadOnly = true;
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
            // colPercentCompleted
            // 
            resources.ApplyResources(this.colPercentCompleted, "colPercentCompleted");
            this.colPercentCompleted.FieldName = "colPercentCompleted";
            this.colPercentCompleted.Name = "colPercentCompleted";
            this.colPercentCompleted.UnboundExpression = "Iif([QuantityDocument] != 0,  ([QuantityCounted]/[QuantityDocument])*100, 0)";
            this.colPercentCompleted.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnStartScanner,
            this.BtnProcessOrder,
            this.labelWhoAmI,
            this.OveralProgresBar,
            this.BtnPauseOrder,
            this.btnAddExtraSku});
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
            // BtnStartScanner
            // 
            resources.ApplyResources(this.BtnStartScanner, "BtnStartScanner");
            this.BtnStartScanner.Id = 1;
            this.BtnStartScanner.LargeGlyph = Images.Barcode_Scanner50;
            this.BtnStartScanner.Name = "BtnStartScanner";
            this.BtnStartScanner.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnStartScanner_ItemClick);
            // 
            // BtnProcessOrder
            // 
            resources.ApplyResources(this.BtnProcessOrder, "BtnProcessOrder");
            this.BtnProcessOrder.Id = 3;
            this.BtnProcessOrder.LargeGlyph = Images.Fast_Forward50;
            this.BtnProcessOrder.Name = "BtnProcessOrder";
            this.BtnProcessOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnProcessOrder_ItemClick);
            // 
            // labelWhoAmI
            // 
            resources.ApplyResources(this.labelWhoAmI, "labelWhoAmI");
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 4;
            this.labelWhoAmI.ItemAppearance.Disabled.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Disabled.Font")));
            this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
            this.labelWhoAmI.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.Font")));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // OveralProgresBar
            // 
            resources.ApplyResources(this.OveralProgresBar, "OveralProgresBar");
            this.OveralProgresBar.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.OveralProgresBar.Edit = this.OveralProgresBarEdit;
            this.OveralProgresBar.EditValue = 0;
            this.OveralProgresBar.Id = 5;
            this.OveralProgresBar.Name = "OveralProgresBar";
            // 
            // OveralProgresBarEdit
            // 
            this.OveralProgresBarEdit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OveralProgresBarEdit.Appearance.BackColor")));
            this.OveralProgresBarEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.OveralProgresBarEdit.EndColor = System.Drawing.Color.Green;
            this.OveralProgresBarEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
            this.OveralProgresBarEdit.LookAndFeel.UseDefaultLookAndFeel = false;
            this.OveralProgresBarEdit.Name = "OveralProgresBarEdit";
            this.OveralProgresBarEdit.ProgressPadding = new System.Windows.Forms.Padding(2);
            this.OveralProgresBarEdit.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
            this.OveralProgresBarEdit.StartColor = System.Drawing.Color.Green;
            // 
            // BtnPauseOrder
            // 
            resources.ApplyResources(this.BtnPauseOrder, "BtnPauseOrder");
            this.BtnPauseOrder.Id = 6;
            this.BtnPauseOrder.LargeGlyph = Images.Pause50;
            this.BtnPauseOrder.Name = "BtnPauseOrder";
            this.BtnPauseOrder.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnPauseOrder_ItemClick);
            // 
            // btnAddExtraSku
            // 
            resources.ApplyResources(this.btnAddExtraSku, "btnAddExtraSku");
            this.btnAddExtraSku.Id = 8;
            this.btnAddExtraSku.LargeGlyph = Images.Add48;
            this.btnAddExtraSku.Name = "btnAddExtraSku";
            this.btnAddExtraSku.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddExtraSku_ItemClick);
            // 
            // ActionsPage
            // 
            this.ActionsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup,
            this.ribbonPageGroupExtraSku});
            this.ActionsPage.Name = "ActionsPage";
            resources.ApplyResources(this.ActionsPage, "ActionsPage");
            // 
            // MainPageGroup
            // 
            this.MainPageGroup.ItemLinks.Add(this.BtnStartScanner);
            this.MainPageGroup.ItemLinks.Add(this.BtnPauseOrder);
            this.MainPageGroup.ItemLinks.Add(this.BtnProcessOrder);
            this.MainPageGroup.Name = "MainPageGroup";
            resources.ApplyResources(this.MainPageGroup, "MainPageGroup");
            // 
            // ribbonPageGroupExtraSku
            // 
            this.ribbonPageGroupExtraSku.ItemLinks.Add(this.btnAddExtraSku);
            this.ribbonPageGroupExtraSku.Name = "ribbonPageGroupExtraSku";
            resources.ApplyResources(this.ribbonPageGroupExtraSku, "ribbonPageGroupExtraSku");
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.ItemLinks.Add(this.OveralProgresBar, true);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            // 
            // scanItemsGrid
            // 
            this.scanItemsGrid.DataSource = this.scanItemsBindingSource;
            resources.ApplyResources(this.scanItemsGrid, "scanItemsGrid");
            this.scanItemsGrid.MainView = this.scanItemsView;
            this.scanItemsGrid.MenuManager = this.ribbon;
            this.scanItemsGrid.Name = "scanItemsGrid";
            this.scanItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scanItemsView});
            // 
            // scanItemsBindingSource
            // 
            this.scanItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryControlBlockScanItemContainer);
            // 
            // scanItemsView
            // 
            this.scanItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationString,
            this.colLot1,
            this.colExpireDate1,
            this.colQuantityCounted1,
            this.colRegDate,
            this.colRegByName});
            this.scanItemsView.GridControl = this.scanItemsGrid;
            this.scanItemsView.Name = "scanItemsView";
            this.scanItemsView.OptionsBehavior.Editable = false;
            this.scanItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.scanItemsView.OptionsView.ShowGroupPanel = false;
            this.scanItemsView.OptionsView.ShowIndicator = false;
            // 
            // colLocationString
            // 
            resources.ApplyResources(this.colLocationString, "colLocationString");
            this.colLocationString.FieldName = "LocationDescription";
            this.colLocationString.Name = "colLocationString";
            // 
            // colQuantityCounted1
            // 
            resources.ApplyResources(this.colQuantityCounted1, "colQuantityCounted1");
            this.colQuantityCounted1.FieldName = "QuantityCounted";
            this.colQuantityCounted1.Name = "colQuantityCounted1";
            this.colQuantityCounted1.OptionsColumn.FixedWidth = true;
            // 
            // colRegDate
            // 
            resources.ApplyResources(this.colRegDate, "colRegDate");
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            // 
            // colRegByName
            // 
            resources.ApplyResources(this.colRegByName, "colRegByName");
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.FixedWidth = true;
            // 
            // dataLayoutControl1
            // 
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Controls.Add(this.additionalInfoLabel);
            this.dataLayoutControl1.Controls.Add(this.CustomerNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DocumentNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.DataSource = this.DocumentBindingSource;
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
            // additionalInfoLabel
            // 
            resources.ApplyResources(this.additionalInfoLabel, "additionalInfoLabel");
            this.additionalInfoLabel.MenuManager = this.ribbon;
            this.additionalInfoLabel.Name = "additionalInfoLabel";
            this.additionalInfoLabel.Properties.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.additionalInfoLabel.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("additionalInfoLabel.Properties.Buttons"))), resources.GetString("additionalInfoLabel.Properties.Buttons1"), ((int)(resources.GetObject("additionalInfoLabel.Properties.Buttons2"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons3"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons4"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("additionalInfoLabel.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("additionalInfoLabel.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("additionalInfoLabel.Properties.Buttons8"), resources.GetObject("additionalInfoLabel.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("additionalInfoLabel.Properties.Buttons10"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons11"))))});
            this.additionalInfoLabel.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.additionalInfoLabel.StyleController = this.dataLayoutControl1;
            // 
            // CustomerNameTextEdit
            // 
            this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "CustomerName", true));
            resources.ApplyResources(this.CustomerNameTextEdit, "CustomerNameTextEdit");
            this.CustomerNameTextEdit.MenuManager = this.ribbon;
            this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
            this.CustomerNameTextEdit.Properties.ReadOnly = true;
            this.CustomerNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // DocumentBindingSource
            // 
            this.DocumentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentContainer);
            // 
            // DocumentDateDateEdit
            // 
            this.DocumentDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "DocumentDate", true));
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
            this.DocumentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "DocumentNumber", true));
            resources.ApplyResources(this.DocumentNumberTextEdit, "DocumentNumberTextEdit");
            this.DocumentNumberTextEdit.MenuManager = this.ribbon;
            this.DocumentNumberTextEdit.Name = "DocumentNumberTextEdit";
            this.DocumentNumberTextEdit.Properties.ReadOnly = true;
            this.DocumentNumberTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "SupplierName", true));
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1229, 76);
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
            this.ItemForCustomerName,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1209, 56);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.DocumentNumberTextEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(302, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            resources.ApplyResources(this.ItemForSupplierName, "ItemForSupplierName");
            this.ItemForSupplierName.Location = new System.Drawing.Point(605, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(301, 24);
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.DocumentDateDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(302, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(303, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(906, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(303, 24);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.additionalInfoLabel;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1209, 32);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // ScanTimer
            // 
            this.ScanTimer.Interval = 250;
            this.ScanTimer.Tick += new System.EventHandler(this.ScanTimer_Tick);
            // 
            // ScanLinesRefill
            // 
            this.ScanLinesRefill.Interval = 250;
            this.ScanLinesRefill.Tick += new System.EventHandler(this.ScanLinesRefill_Tick);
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
            // colLot1
            // 
            resources.ApplyResources(this.colLot1, "colLot1");
            this.colLot1.FieldName = "Lot";
            this.colLot1.Name = "colLot1";
            this.colLot1.OptionsColumn.FixedWidth = true;
            // 
            // colExpireDate1
            // 
            resources.ApplyResources(this.colExpireDate1, "colExpireDate1");
            this.colExpireDate1.FieldName = "ExpireDate";
            this.colExpireDate1.Name = "colExpireDate1";
            this.colExpireDate1.OptionsColumn.FixedWidth = true;
            // 
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            // 
            // colHasLotAsInt
            // 
            resources.ApplyResources(this.colHasLotAsInt, "colHasLotAsInt");
            this.colHasLotAsInt.FieldName = "colHasLotAsInt";
            this.colHasLotAsInt.Name = "colHasLotAsInt";
            this.colHasLotAsInt.UnboundExpression = "Iif([HasLot], 1, 0)";
            this.colHasLotAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            // 
            // colHasExpieryDateAsInt
            // 
            resources.ApplyResources(this.colHasExpieryDateAsInt, "colHasExpieryDateAsInt");
            this.colHasExpieryDateAsInt.FieldName = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.Name = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.UnboundExpression = "Iif([HasExpieryDate], 1, 0)";
            this.colHasExpieryDateAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // ReceivingByDocumentScanAndPutawayForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "ReceivingByDocumentScanAndPutawayForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceivingByDocumentScanForm_FormClosing);
            this.Load += new System.EventHandler(this.ReceivingByOrderSimpleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scanItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.additionalInfoLabel.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBindingSource)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ActionsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnStartScanner;
        private DevExpress.XtraBars.BarButtonItem BtnProcessOrder;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit CustomerNameTextEdit;
        private System.Windows.Forms.BindingSource DocumentBindingSource;
        private DevExpress.XtraEditors.DateEdit DocumentDateDateEdit;
        private DevExpress.XtraEditors.TextEdit DocumentNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocumentDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraGrid.GridControl ControlBlockItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ControlBlockItemsView;
        private System.Windows.Forms.BindingSource controlBlockItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmu;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit QuantityCountedEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCounted;
        private DevExpress.XtraGrid.Columns.GridColumn colIsOvercounted;
        private DevExpress.XtraBars.BarEditItem OveralProgresBar;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar OveralProgresBarEdit;
        private DevExpress.XtraBars.BarButtonItem BtnPauseOrder;
        private System.Windows.Forms.Timer ScanTimer;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl scanItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView scanItemsView;
        private System.Windows.Forms.BindingSource scanItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationString;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityCounted1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private System.Windows.Forms.Timer ScanLinesRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroupExtraSku;
        private DevExpress.XtraBars.BarButtonItem btnAddExtraSku;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentCompleted;
        private DevExpress.XtraEditors.ButtonEdit additionalInfoLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotAsInt;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDateAsInt;
    }
}
