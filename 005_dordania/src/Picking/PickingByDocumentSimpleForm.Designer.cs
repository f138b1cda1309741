namespace dordania.Picking
{
    partial class PickingByDocumentSimpleForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingByDocumentSimpleForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            this.colHasLotRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPercentCompleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityCounted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.QuantityCountedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCalcEdit();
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
            this.ControlBlockItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.controlBlockAnnouncedItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ControlBlockItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.colLocationString = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockAnnouncedItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsView)).BeginInit();
            this.SuspendLayout();
            // 
            // colHasLotRating
            // 
            resources.ApplyResources(this.colHasLotRating, "colHasLotRating");
            this.colHasLotRating.FieldName = "colHasLotRating";
            this.colHasLotRating.Name = "colHasLotRating";
            this.colHasLotRating.UnboundExpression = "Iif([HasLot],  2, 1)";
            this.colHasLotRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            // 
            // colHasExpieryDateRating
            // 
            resources.ApplyResources(this.colHasExpieryDateRating, "colHasExpieryDateRating");
            this.colHasExpieryDateRating.FieldName = "colHasExpieryDateRating";
            this.colHasExpieryDateRating.Name = "colHasExpieryDateRating";
            this.colHasExpieryDateRating.UnboundExpression = "Iif([HasExpieryDate], 2 , 1)";
            this.colHasExpieryDateRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            // 
            // colPercentCompleted
            // 
            resources.ApplyResources(this.colPercentCompleted, "colPercentCompleted");
            this.colPercentCompleted.FieldName = "colPercentCompleted";
            this.colPercentCompleted.Name = "colPercentCompleted";
            this.colPercentCompleted.UnboundExpression = "Iif([QuantityDocument] != 0,  ([QuantityCounted]/[QuantityDocument])*100, 0)";
            this.colPercentCompleted.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colQuantityCounted
            // 
            resources.ApplyResources(this.colQuantityCounted, "colQuantityCounted");
            this.colQuantityCounted.ColumnEdit = this.QuantityCountedEdit;
            this.colQuantityCounted.DisplayFormat.FormatString = "#########0";
            this.colQuantityCounted.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityCounted.FieldName = "QuantityCounted";
            this.colQuantityCounted.Name = "colQuantityCounted";
            this.colQuantityCounted.OptionsColumn.FixedWidth = true;
            // 
            // QuantityCountedEdit
            // 
            resources.ApplyResources(this.QuantityCountedEdit, "QuantityCountedEdit");
            this.QuantityCountedEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("QuantityCountedEdit.Buttons"))))});
            this.QuantityCountedEdit.EditValueChangedDelay = 1000;
            this.QuantityCountedEdit.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.QuantityCountedEdit.Name = "QuantityCountedEdit";
            this.QuantityCountedEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.QuantityCountedEdit_EditValueChanging);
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
            this.BtnPauseOrder});
            resources.ApplyResources(this.ribbon, "ribbon");
            this.ribbon.MaxItemId = 7;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ActionsPage});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.OveralProgresBarEdit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // BtnClearAllCountedQuantities
            // 
            resources.ApplyResources(this.BtnClearAllCountedQuantities, "BtnClearAllCountedQuantities");
            this.BtnClearAllCountedQuantities.Id = 1;
            this.BtnClearAllCountedQuantities.LargeGlyph = Images.Empty_Battery50;
            this.BtnClearAllCountedQuantities.Name = "BtnClearAllCountedQuantities";
            this.BtnClearAllCountedQuantities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnClearAllCountedQuantities_ItemClick);
            // 
            // BtnFillAllCountedQuantities
            // 
            resources.ApplyResources(this.BtnFillAllCountedQuantities, "BtnFillAllCountedQuantities");
            this.BtnFillAllCountedQuantities.Id = 2;
            this.BtnFillAllCountedQuantities.LargeGlyph = Images.Full_Battery50;
            this.BtnFillAllCountedQuantities.Name = "BtnFillAllCountedQuantities";
            this.BtnFillAllCountedQuantities.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnFillAllCountedQuantities_ItemClick);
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
            this.OveralProgresBarEdit.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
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
            // ActionsPage
            // 
            this.ActionsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.MainPageGroup});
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
            this.ribbonStatusBar.ItemLinks.Add(this.OveralProgresBar, true);
            resources.ApplyResources(this.ribbonStatusBar, "ribbonStatusBar");
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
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
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("additionalInfoLabel.Properties.Buttons"))), resources.GetString("additionalInfoLabel.Properties.Buttons1"), ((int)(resources.GetObject("additionalInfoLabel.Properties.Buttons2"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons3"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons4"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("additionalInfoLabel.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("additionalInfoLabel.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("additionalInfoLabel.Properties.Buttons8"), resources.GetObject("additionalInfoLabel.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("additionalInfoLabel.Properties.Buttons10"))), ((bool)(resources.GetObject("additionalInfoLabel.Properties.Buttons11")))),});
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
            this.DocumentBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1206, 70);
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
            this.layoutControlGroup2.Size = new System.Drawing.Size(1186, 50);
            // 
            // ItemForDocumentNumber
            // 
            this.ItemForDocumentNumber.Control = this.DocumentNumberTextEdit;
            resources.ApplyResources(this.ItemForDocumentNumber, "ItemForDocumentNumber");
            this.ItemForDocumentNumber.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocumentNumber.Name = "ItemForDocumentNumber";
            this.ItemForDocumentNumber.Size = new System.Drawing.Size(296, 24);
            this.ItemForDocumentNumber.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            resources.ApplyResources(this.ItemForSupplierName, "ItemForSupplierName");
            this.ItemForSupplierName.Location = new System.Drawing.Point(593, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(296, 24);
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForDocumentDate
            // 
            this.ItemForDocumentDate.Control = this.DocumentDateDateEdit;
            resources.ApplyResources(this.ItemForDocumentDate, "ItemForDocumentDate");
            this.ItemForDocumentDate.Location = new System.Drawing.Point(296, 0);
            this.ItemForDocumentDate.Name = "ItemForDocumentDate";
            this.ItemForDocumentDate.Size = new System.Drawing.Size(297, 24);
            this.ItemForDocumentDate.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
            resources.ApplyResources(this.ItemForCustomerName, "ItemForCustomerName");
            this.ItemForCustomerName.Location = new System.Drawing.Point(889, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(297, 24);
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.additionalInfoLabel;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1186, 26);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ControlBlockItemsGrid
            // 
            this.ControlBlockItemsGrid.DataSource = this.controlBlockAnnouncedItemsBindingSource;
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
            // controlBlockAnnouncedItemsBindingSource
            // 
            this.controlBlockAnnouncedItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingControlBlockAnnouncedItemContainer);
            this.controlBlockAnnouncedItemsBindingSource.CurrentChanged += new System.EventHandler(this.ControlBlockItemsBindingSource_CurrentChanged);
            // 
            // ControlBlockItemsView
            // 
            this.ControlBlockItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colArticleMmu,
            this.colQuantityDocument,
            this.colQuantityCounted,
            this.colQuantityLeft,
            this.colIsCounted,
            this.colIsOvercounted,
            this.colLot,
            this.colExpireDate,
            this.colLocationString,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotRating,
            this.colHasExpieryDateRating,
            this.colPercentCompleted});
            gridFormatRule1.Column = this.colHasLotRating;
            gridFormatRule1.ColumnApplyTo = this.colLot;
            gridFormatRule1.Name = "Format2";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "Symbols3_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.colHasExpieryDateRating;
            gridFormatRule2.ColumnApplyTo = this.colExpireDate;
            gridFormatRule2.Name = "Format3";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.PredefinedName = "Symbols3_1.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            gridFormatRule3.Column = this.colPercentCompleted;
            gridFormatRule3.ColumnApplyTo = this.colQuantityCounted;
            gridFormatRule3.Name = "Format0";
            formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.PredefinedName = "Green Gradient";
            gridFormatRule3.Rule = formatConditionRuleDataBar1;
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule1);
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule2);
            this.ControlBlockItemsView.FormatRules.Add(gridFormatRule3);
            this.ControlBlockItemsView.GridControl = this.ControlBlockItemsGrid;
            this.ControlBlockItemsView.Name = "ControlBlockItemsView";
            this.ControlBlockItemsView.OptionsView.ShowGroupPanel = false;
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
            this.colQuantityDocument.DisplayFormat.FormatString = "#########0";
            this.colQuantityDocument.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.AllowEdit = false;
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            this.colQuantityDocument.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityLeft
            // 
            resources.ApplyResources(this.colQuantityLeft, "colQuantityLeft");
            this.colQuantityLeft.DisplayFormat.FormatString = "#########0";
            this.colQuantityLeft.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityLeft.FieldName = "QuantityLeft";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.AllowEdit = false;
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            this.colQuantityLeft.OptionsColumn.ReadOnly = true;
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
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // colLocationString
            // 
            resources.ApplyResources(this.colLocationString, "colLocationString");
            this.colLocationString.FieldName = "LocationString";
            this.colLocationString.Name = "colLocationString";
            this.colLocationString.OptionsColumn.FixedWidth = true;
            // 
            // Form
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ControlBlockItemsGrid);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Name = "PickingByDocumentSimpleForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PickingByDocumentSimpleForm_FormClosing);
            this.Load += new System.EventHandler(this.ReceivingByOrderSimpleForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.QuantityCountedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OveralProgresBarEdit)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.controlBlockAnnouncedItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ControlBlockItemsView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ActionsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup MainPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnClearAllCountedQuantities;
        private DevExpress.XtraBars.BarButtonItem BtnFillAllCountedQuantities;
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
        private System.Windows.Forms.BindingSource controlBlockAnnouncedItemsBindingSource;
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
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotRating;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDateRating;
        private DevExpress.XtraGrid.Columns.GridColumn colPercentCompleted;
        private DevExpress.XtraEditors.ButtonEdit additionalInfoLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationString;
    }
}
