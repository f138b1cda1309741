namespace dordania.Picking
{
	partial class PickingAndPackingByDocumentScanForm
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingAndPackingByDocumentScanForm));
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.controlBlockItemsGrid = new DevExpress.XtraGrid.GridControl();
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
			this.labelPackageBarcode = new DevExpress.XtraBars.BarStaticItem();
			this.ActionsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.MainPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.scanItemsGrid = new DevExpress.XtraGrid.GridControl();
			this.scanItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.scanItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPackageId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colExpireDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colQuantityCounted1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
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
			this.StartupTimer = new System.Windows.Forms.Timer(this.components);
			this.ScanTimer = new System.Windows.Forms.Timer(this.components);
			this.ScanLinesRefill = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsGrid)).BeginInit();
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
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Name = "splitContainerControl1";
			resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
			this.splitContainerControl1.Panel1.Controls.Add(this.controlBlockItemsGrid);
			resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			this.splitContainerControl1.Panel2.Controls.Add(this.scanItemsGrid);
			this.splitContainerControl1.SplitterPosition = 227;
			// 
			// controlBlockItemsGrid
			// 
			resources.ApplyResources(this.controlBlockItemsGrid, "controlBlockItemsGrid");
			this.controlBlockItemsGrid.DataSource = this.controlBlockItemsBindingSource;
			this.controlBlockItemsGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.AccessibleDescription");
			this.controlBlockItemsGrid.EmbeddedNavigator.AccessibleName = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.AccessibleName");
			this.controlBlockItemsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.controlBlockItemsGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.Anchor")));
			this.controlBlockItemsGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.BackgroundImage")));
			this.controlBlockItemsGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.BackgroundImageLayout")));
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.Buttons.Append.Hint");
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Hint");
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.Buttons.Edit.Hint");
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Hint");
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.Buttons.Remove.Hint");
			this.controlBlockItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.controlBlockItemsGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.ImeMode")));
			this.controlBlockItemsGrid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.MaximumSize")));
			this.controlBlockItemsGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.TextLocation")));
			this.controlBlockItemsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.TextStringFormat");
			this.controlBlockItemsGrid.EmbeddedNavigator.ToolTip = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.ToolTip");
			this.controlBlockItemsGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("controlBlockItemsGrid.EmbeddedNavigator.ToolTipIconType")));
			this.controlBlockItemsGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("controlBlockItemsGrid.EmbeddedNavigator.ToolTipTitle");
			this.controlBlockItemsGrid.MainView = this.ControlBlockItemsView;
			this.controlBlockItemsGrid.MenuManager = this.ribbon;
			this.controlBlockItemsGrid.Name = "controlBlockItemsGrid";
			this.controlBlockItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.QuantityCountedEdit});
			this.controlBlockItemsGrid.UseEmbeddedNavigator = true;
			this.controlBlockItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.ControlBlockItemsView});
			// 
			// controlBlockItemsBindingSource
			// 
			this.controlBlockItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingControlBlockItemContainer);
			this.controlBlockItemsBindingSource.CurrentChanged += new System.EventHandler(this.ControlBlockItemsBindingSource_CurrentChanged);
			// 
			// ControlBlockItemsView
			// 
			resources.ApplyResources(this.ControlBlockItemsView, "ControlBlockItemsView");
			this.ControlBlockItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colArticleCode,
			this.colArticleName,
			this.colArticleMmu,
			this.colQuantityDocument,
			this.colQuantityCounted,
			this.colQuantityLeft,
			this.colIsCounted,
			this.colIsOvercounted,
			this.colPercentCompleted});
			gridFormatRule1.Column = this.colPercentCompleted;
			gridFormatRule1.ColumnApplyTo = this.colQuantityCounted;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar1.PredefinedName = "Green Gradient";
			gridFormatRule1.Rule = formatConditionRuleDataBar1;
			this.ControlBlockItemsView.FormatRules.Add(gridFormatRule1);
			this.ControlBlockItemsView.GridControl = this.controlBlockItemsGrid;
			this.ControlBlockItemsView.Name = "ControlBlockItemsView";
			this.ControlBlockItemsView.OptionsView.ShowGroupPanel = false;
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
			this.colQuantityDocument.DisplayFormat.FormatString = "##########0";
			this.colQuantityDocument.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
			this.colQuantityCounted.DisplayFormat.FormatString = "##########0";
			this.colQuantityCounted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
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
			this.QuantityCountedEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("QuantityCountedEdit.Mask.AutoComplete")));
			this.QuantityCountedEdit.Mask.BeepOnError = ((bool)(resources.GetObject("QuantityCountedEdit.Mask.BeepOnError")));
			this.QuantityCountedEdit.Mask.EditMask = resources.GetString("QuantityCountedEdit.Mask.EditMask");
			this.QuantityCountedEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("QuantityCountedEdit.Mask.IgnoreMaskBlank")));
			this.QuantityCountedEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("QuantityCountedEdit.Mask.MaskType")));
			this.QuantityCountedEdit.Mask.PlaceHolder = ((char)(resources.GetObject("QuantityCountedEdit.Mask.PlaceHolder")));
			this.QuantityCountedEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("QuantityCountedEdit.Mask.SaveLiteral")));
			this.QuantityCountedEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("QuantityCountedEdit.Mask.ShowPlaceHolders")));
			this.QuantityCountedEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("QuantityCountedEdit.Mask.UseMaskAsDisplayFormat")));
			this.QuantityCountedEdit.Name = "QuantityCountedEdit";
			// 
			// colQuantityLeft
			// 
			resources.ApplyResources(this.colQuantityLeft, "colQuantityLeft");
			this.colQuantityLeft.DisplayFormat.FormatString = "##########0";
			this.colQuantityLeft.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colQuantityLeft.FieldName = "QuantityLeft";
			this.colQuantityLeft.Name = "colQuantityLeft";
			this.colQuantityLeft.OptionsColumn.FixedWidth = true;
			// 
			// colIsCounted
			// 
			resources.ApplyResources(this.colIsCounted, "colIsCounted");
			this.colIsCounted.FieldName = "IsCounted";
			this.colIsCounted.Name = "colIsCounted";
			// 
			// colIsOvercounted
			// 
			resources.ApplyResources(this.colIsOvercounted, "colIsOvercounted");
			this.colIsOvercounted.FieldName = "IsOvercounted";
			this.colIsOvercounted.Name = "colIsOvercounted";
			// 
			// colPercentCompleted
			// 
			resources.ApplyResources(this.colPercentCompleted, "colPercentCompleted");
			this.colPercentCompleted.FieldName = "colPercentCompleted";
			this.colPercentCompleted.Name = "colPercentCompleted";
			this.colPercentCompleted.UnboundExpression = "Iif([QuantityDocument] != 0,  ([QuantityCounted]/[QuantityDocument])*100, 0)";
			this.colPercentCompleted.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// ribbon
			// 
			resources.ApplyResources(this.ribbon, "ribbon");
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbon.ExpandCollapseItem,
			this.BtnStartScanner,
			this.BtnProcessOrder,
			this.labelWhoAmI,
			this.OveralProgresBar,
			this.BtnPauseOrder,
			this.labelPackageBarcode});
			this.ribbon.MaxItemId = 8;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ActionsPage});
			this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.OveralProgresBarEdit});
			this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbon.ShowToolbarCustomizeItem = false;
			this.ribbon.StatusBar = this.ribbonStatusBar;
			this.ribbon.Toolbar.ShowCustomizeItem = false;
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
			this.labelWhoAmI.ItemAppearance.Disabled.FontSizeDelta = ((int)(resources.GetObject("labelWhoAmI.ItemAppearance.Disabled.FontSizeDelta")));
			this.labelWhoAmI.ItemAppearance.Disabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelWhoAmI.ItemAppearance.Disabled.FontStyleDelta")));
			this.labelWhoAmI.ItemAppearance.Disabled.Options.UseFont = true;
			this.labelWhoAmI.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.Font")));
			this.labelWhoAmI.ItemAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.FontSizeDelta")));
			this.labelWhoAmI.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelWhoAmI.ItemAppearance.Normal.FontStyleDelta")));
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
			resources.ApplyResources(this.OveralProgresBarEdit, "OveralProgresBarEdit");
			this.OveralProgresBarEdit.Appearance.BackColor = ((System.Drawing.Color)(resources.GetObject("OveralProgresBarEdit.Appearance.BackColor")));
			this.OveralProgresBarEdit.Appearance.FontSizeDelta = ((int)(resources.GetObject("OveralProgresBarEdit.Appearance.FontSizeDelta")));
			this.OveralProgresBarEdit.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("OveralProgresBarEdit.Appearance.FontStyleDelta")));
			this.OveralProgresBarEdit.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("OveralProgresBarEdit.Appearance.GradientMode")));
			this.OveralProgresBarEdit.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("OveralProgresBarEdit.Appearance.Image")));
			this.OveralProgresBarEdit.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("OveralProgresBarEdit.AppearanceDisabled.FontSizeDelta")));
			this.OveralProgresBarEdit.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("OveralProgresBarEdit.AppearanceDisabled.FontStyleDelta")));
			this.OveralProgresBarEdit.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("OveralProgresBarEdit.AppearanceDisabled.GradientMode")));
			this.OveralProgresBarEdit.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("OveralProgresBarEdit.AppearanceDisabled.Image")));
			this.OveralProgresBarEdit.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("OveralProgresBarEdit.AppearanceFocused.FontSizeDelta")));
			this.OveralProgresBarEdit.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("OveralProgresBarEdit.AppearanceFocused.FontStyleDelta")));
			this.OveralProgresBarEdit.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("OveralProgresBarEdit.AppearanceFocused.GradientMode")));
			this.OveralProgresBarEdit.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("OveralProgresBarEdit.AppearanceFocused.Image")));
			this.OveralProgresBarEdit.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("OveralProgresBarEdit.AppearanceReadOnly.FontSizeDelta")));
			this.OveralProgresBarEdit.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("OveralProgresBarEdit.AppearanceReadOnly.FontStyleDelta")));
			this.OveralProgresBarEdit.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("OveralProgresBarEdit.AppearanceReadOnly.GradientMode")));
			this.OveralProgresBarEdit.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("OveralProgresBarEdit.AppearanceReadOnly.Image")));
			this.OveralProgresBarEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
			this.OveralProgresBarEdit.EndColor = System.Drawing.Color.Green;
			this.OveralProgresBarEdit.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.UltraFlat;
			this.OveralProgresBarEdit.LookAndFeel.UseDefaultLookAndFeel = false;
			this.OveralProgresBarEdit.Name = "OveralProgresBarEdit";
			this.OveralProgresBarEdit.ProgressPadding = new System.Windows.Forms.Padding(2);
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
			// labelPackageBarcode
			// 
			resources.ApplyResources(this.labelPackageBarcode, "labelPackageBarcode");
			this.labelPackageBarcode.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.labelPackageBarcode.Id = 7;
			this.labelPackageBarcode.ItemAppearance.Normal.Font = ((System.Drawing.Font)(resources.GetObject("labelPackageBarcode.ItemAppearance.Normal.Font")));
			this.labelPackageBarcode.ItemAppearance.Normal.FontSizeDelta = ((int)(resources.GetObject("labelPackageBarcode.ItemAppearance.Normal.FontSizeDelta")));
			this.labelPackageBarcode.ItemAppearance.Normal.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("labelPackageBarcode.ItemAppearance.Normal.FontStyleDelta")));
			this.labelPackageBarcode.ItemAppearance.Normal.Options.UseFont = true;
			this.labelPackageBarcode.Name = "labelPackageBarcode";
			this.labelPackageBarcode.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// ActionsPage
			// 
			this.ActionsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.MainPageGroup});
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
			// ribbonStatusBar
			// 
			resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
			this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
			this.ribbonStatusBar.ItemLinks.Add(this.OveralProgresBar);
			this.ribbonStatusBar.ItemLinks.Add(this.labelPackageBarcode, true);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			// 
			// scanItemsGrid
			// 
			resources.ApplyResources(this.scanItemsGrid, "scanItemsGrid");
			this.scanItemsGrid.DataSource = this.scanItemsBindingSource;
			this.scanItemsGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("scanItemsGrid.EmbeddedNavigator.AccessibleDescription");
			this.scanItemsGrid.EmbeddedNavigator.AccessibleName = resources.GetString("scanItemsGrid.EmbeddedNavigator.AccessibleName");
			this.scanItemsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
			this.scanItemsGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.Anchor")));
			this.scanItemsGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.BackgroundImage")));
			this.scanItemsGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.BackgroundImageLayout")));
			this.scanItemsGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.ImeMode")));
			this.scanItemsGrid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.MaximumSize")));
			this.scanItemsGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.TextLocation")));
			this.scanItemsGrid.EmbeddedNavigator.ToolTip = resources.GetString("scanItemsGrid.EmbeddedNavigator.ToolTip");
			this.scanItemsGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("scanItemsGrid.EmbeddedNavigator.ToolTipIconType")));
			this.scanItemsGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("scanItemsGrid.EmbeddedNavigator.ToolTipTitle");
			this.scanItemsGrid.MainView = this.scanItemsView;
			this.scanItemsGrid.MenuManager = this.ribbon;
			this.scanItemsGrid.Name = "scanItemsGrid";
			this.scanItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.scanItemsView});
			// 
			// scanItemsBindingSource
			// 
			this.scanItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingControlBlockScanItemContainer);
			// 
			// scanItemsView
			// 
			resources.ApplyResources(this.scanItemsView, "scanItemsView");
			this.scanItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colPackageId,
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
			this.scanItemsView.OptionsView.EnableAppearanceEvenRow = true;
			this.scanItemsView.OptionsView.EnableAppearanceOddRow = true;
			this.scanItemsView.OptionsView.ShowGroupPanel = false;
			this.scanItemsView.OptionsView.ShowIndicator = false;
			// 
			// colPackageId
			// 
			resources.ApplyResources(this.colPackageId, "colPackageId");
			this.colPackageId.FieldName = "PackageId";
			this.colPackageId.Name = "colPackageId";
			this.colPackageId.OptionsColumn.FixedWidth = true;
			// 
			// colLocationString
			// 
			resources.ApplyResources(this.colLocationString, "colLocationString");
			this.colLocationString.FieldName = "LocationString";
			this.colLocationString.Name = "colLocationString";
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
			resources.ApplyResources(this.colQuantityCounted1, "colQuantityCounted1");
			this.colQuantityCounted1.DisplayFormat.FormatString = "##########0";
			this.colQuantityCounted1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colQuantityCounted1.FieldName = "QuantityCounted";
			this.colQuantityCounted1.Name = "colQuantityCounted1";
			this.colQuantityCounted1.OptionsColumn.FixedWidth = true;
			// 
			// colRegDate
			// 
			resources.ApplyResources(this.colRegDate, "colRegDate");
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
			this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
			this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
			this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
			this.dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
			this.dataLayoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
			this.dataLayoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
			this.dataLayoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
			this.dataLayoutControl1.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("dataLayoutControl1.Appearance.DisabledLayoutItem.Image")));
			this.dataLayoutControl1.Controls.Add(this.CustomerNameTextEdit);
			this.dataLayoutControl1.Controls.Add(this.DocumentDateDateEdit);
			this.dataLayoutControl1.Controls.Add(this.DocumentNumberTextEdit);
			this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
			this.dataLayoutControl1.DataSource = this.DocumentBindingSource;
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
			this.dataLayoutControl1.Root = this.layoutControlGroup1;
			// 
			// CustomerNameTextEdit
			// 
			resources.ApplyResources(this.CustomerNameTextEdit, "CustomerNameTextEdit");
			this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "CustomerName", true));
			this.CustomerNameTextEdit.MenuManager = this.ribbon;
			this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
			this.CustomerNameTextEdit.Properties.AccessibleDescription = resources.GetString("CustomerNameTextEdit.Properties.AccessibleDescription");
			this.CustomerNameTextEdit.Properties.AccessibleName = resources.GetString("CustomerNameTextEdit.Properties.AccessibleName");
			this.CustomerNameTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("CustomerNameTextEdit.Properties.AutoHeight")));
			this.CustomerNameTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.AutoComplete")));
			this.CustomerNameTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.BeepOnError")));
			this.CustomerNameTextEdit.Properties.Mask.EditMask = resources.GetString("CustomerNameTextEdit.Properties.Mask.EditMask");
			this.CustomerNameTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.IgnoreMaskBlank")));
			this.CustomerNameTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.MaskType")));
			this.CustomerNameTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.PlaceHolder")));
			this.CustomerNameTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.SaveLiteral")));
			this.CustomerNameTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.ShowPlaceHolders")));
			this.CustomerNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("CustomerNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
			this.CustomerNameTextEdit.Properties.NullValuePrompt = resources.GetString("CustomerNameTextEdit.Properties.NullValuePrompt");
			this.CustomerNameTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("CustomerNameTextEdit.Properties.NullValuePromptShowForEmptyValue")));
			this.CustomerNameTextEdit.Properties.ReadOnly = true;
			this.CustomerNameTextEdit.StyleController = this.dataLayoutControl1;
			// 
			// DocumentBindingSource
			// 
			this.DocumentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
			// 
			// DocumentDateDateEdit
			// 
			resources.ApplyResources(this.DocumentDateDateEdit, "DocumentDateDateEdit");
			this.DocumentDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "DocumentDate", true));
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
			this.DocumentDateDateEdit.Properties.CalendarTimeProperties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DocumentDateDateEdit.Properties.CalendarTimeProperties.NullValuePromptShowForEmptyValue")));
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
			this.DocumentDateDateEdit.Properties.ReadOnly = true;
			this.DocumentDateDateEdit.StyleController = this.dataLayoutControl1;
			// 
			// DocumentNumberTextEdit
			// 
			resources.ApplyResources(this.DocumentNumberTextEdit, "DocumentNumberTextEdit");
			this.DocumentNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "DocumentNumber", true));
			this.DocumentNumberTextEdit.MenuManager = this.ribbon;
			this.DocumentNumberTextEdit.Name = "DocumentNumberTextEdit";
			this.DocumentNumberTextEdit.Properties.AccessibleDescription = resources.GetString("DocumentNumberTextEdit.Properties.AccessibleDescription");
			this.DocumentNumberTextEdit.Properties.AccessibleName = resources.GetString("DocumentNumberTextEdit.Properties.AccessibleName");
			this.DocumentNumberTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("DocumentNumberTextEdit.Properties.AutoHeight")));
			this.DocumentNumberTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.AutoComplete")));
			this.DocumentNumberTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.BeepOnError")));
			this.DocumentNumberTextEdit.Properties.Mask.EditMask = resources.GetString("DocumentNumberTextEdit.Properties.Mask.EditMask");
			this.DocumentNumberTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.IgnoreMaskBlank")));
			this.DocumentNumberTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.MaskType")));
			this.DocumentNumberTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.PlaceHolder")));
			this.DocumentNumberTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.SaveLiteral")));
			this.DocumentNumberTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.ShowPlaceHolders")));
			this.DocumentNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("DocumentNumberTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
			this.DocumentNumberTextEdit.Properties.NullValuePrompt = resources.GetString("DocumentNumberTextEdit.Properties.NullValuePrompt");
			this.DocumentNumberTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("DocumentNumberTextEdit.Properties.NullValuePromptShowForEmptyValue")));
			this.DocumentNumberTextEdit.Properties.ReadOnly = true;
			this.DocumentNumberTextEdit.StyleController = this.dataLayoutControl1;
			// 
			// SupplierNameTextEdit
			// 
			resources.ApplyResources(this.SupplierNameTextEdit, "SupplierNameTextEdit");
			this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.DocumentBindingSource, "SupplierName", true));
			this.SupplierNameTextEdit.MenuManager = this.ribbon;
			this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
			this.SupplierNameTextEdit.Properties.AccessibleDescription = resources.GetString("SupplierNameTextEdit.Properties.AccessibleDescription");
			this.SupplierNameTextEdit.Properties.AccessibleName = resources.GetString("SupplierNameTextEdit.Properties.AccessibleName");
			this.SupplierNameTextEdit.Properties.AutoHeight = ((bool)(resources.GetObject("SupplierNameTextEdit.Properties.AutoHeight")));
			this.SupplierNameTextEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.AutoComplete")));
			this.SupplierNameTextEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.BeepOnError")));
			this.SupplierNameTextEdit.Properties.Mask.EditMask = resources.GetString("SupplierNameTextEdit.Properties.Mask.EditMask");
			this.SupplierNameTextEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.IgnoreMaskBlank")));
			this.SupplierNameTextEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.MaskType")));
			this.SupplierNameTextEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.PlaceHolder")));
			this.SupplierNameTextEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.SaveLiteral")));
			this.SupplierNameTextEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.ShowPlaceHolders")));
			this.SupplierNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("SupplierNameTextEdit.Properties.Mask.UseMaskAsDisplayFormat")));
			this.SupplierNameTextEdit.Properties.NullValuePrompt = resources.GetString("SupplierNameTextEdit.Properties.NullValuePrompt");
			this.SupplierNameTextEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("SupplierNameTextEdit.Properties.NullValuePromptShowForEmptyValue")));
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(1014, 49);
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
			this.layoutControlGroup2.Size = new System.Drawing.Size(994, 29);
			// 
			// ItemForDocumentNumber
			// 
			this.ItemForDocumentNumber.Control = this.DocumentNumberTextEdit;
			resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
			this.ItemForDocumentNumber.Location = new System.Drawing.Point(0, 0);
			this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
			this.ItemForDocumentNumber.Size = new System.Drawing.Size(248, 29);
			this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(55, 13);
			// 
			// ItemForSupplierName
			// 
			this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
			resources.ApplyResources(this.ItemForSupplierName, "ItemForSupplierName");
			this.ItemForSupplierName.Location = new System.Drawing.Point(497, 0);
			this.ItemForSupplierName.Name = "ItemForSupplierName";
			this.ItemForSupplierName.Size = new System.Drawing.Size(248, 29);
			this.ItemForSupplierName.TextSize = new System.Drawing.Size(55, 13);
			// 
			// ItemForDocumentDate
			// 
			this.ItemForDocumentDate.Control = this.DocumentDateDateEdit;
			resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
			this.ItemForDocumentDate.Location = new System.Drawing.Point(248, 0);
			this.ItemForDocumentDate.Name = "ItemForDocumentDate";
			this.ItemForDocumentDate.Size = new System.Drawing.Size(249, 29);
			this.ItemForDocumentDate.TextSize = new System.Drawing.Size(55, 13);
			// 
			// ItemForCustomerName
			// 
			this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
			resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
			this.ItemForCustomerName.Location = new System.Drawing.Point(745, 0);
			this.ItemForCustomerName.Name = "ItemForCustomerName";
			this.ItemForCustomerName.Size = new System.Drawing.Size(249, 29);
			this.ItemForCustomerName.TextSize = new System.Drawing.Size(55, 13);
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
			// PickingAndPackingByDocumentScanForm
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.dataLayoutControl1);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Name = "PickingAndPackingByDocumentScanForm";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.ReceivingByDocumentScanForm_FormClosing);
			this.Load += new System.EventHandler(this.ReceivingByOrderSimpleForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.controlBlockItemsGrid)).EndInit();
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
		private DevExpress.XtraGrid.GridControl controlBlockItemsGrid;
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
		private DevExpress.XtraGrid.Columns.GridColumn colPackageId;
		private DevExpress.XtraGrid.Columns.GridColumn colPercentCompleted;
		private DevExpress.XtraGrid.Columns.GridColumn colLot1;
		private DevExpress.XtraGrid.Columns.GridColumn colExpireDate1;
		private DevExpress.XtraBars.BarStaticItem labelPackageBarcode;
	}
}
