namespace dordania.Inventory
{
    partial class InventoryReportControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ShowLotExpInfoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.inventoryReportBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.IsForTodayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ShowEuInfoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.ShowItemsWithZeroInventoryCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.TillDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.WarehouseNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForIsForToday = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWarehouseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTillDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShowItemsWithZeroInventory = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShowEuInfo = new DevExpress.XtraLayout.LayoutControlItem();
            this.inventoryReportItemsGrid = new DevExpress.XtraGrid.GridControl();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryReportItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.bar1 = new DevExpress.XtraBars.Bar();
            this.btnShowInExcel = new DevExpress.XtraBars.BarButtonItem();
            this.bar3 = new DevExpress.XtraBars.Bar();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShowLotExpInfoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryReportBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsForTodayCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowEuInfoCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowItemsWithZeroInventoryCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TillDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TillDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsForToday)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehouseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTillDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowItemsWithZeroInventory)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowEuInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryReportItemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryReportItemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.ShowLotExpInfoCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsForTodayCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ShowEuInfoCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.ShowItemsWithZeroInventoryCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.TillDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.WarehouseNameTextEdit);
            this.dataLayoutControl1.DataSource = this.inventoryReportBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 31);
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
            this.dataLayoutControl1.Size = new System.Drawing.Size(986, 118);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ShowLotExpInfoCheckEdit
            // 
            this.ShowLotExpInfoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.inventoryReportBindingSource, "ShowLotExpInfo", true));
            this.ShowLotExpInfoCheckEdit.Location = new System.Drawing.Point(498, 64);
            this.ShowLotExpInfoCheckEdit.Name = "ShowLotExpInfoCheckEdit";
            this.ShowLotExpInfoCheckEdit.Properties.Caption = "Показвай информация за партиди и срокове на годност";
            this.ShowLotExpInfoCheckEdit.Properties.ReadOnly = true;
            this.ShowLotExpInfoCheckEdit.Size = new System.Drawing.Size(483, 19);
            this.ShowLotExpInfoCheckEdit.StyleController = this.dataLayoutControl1;
            this.ShowLotExpInfoCheckEdit.TabIndex = 7;
            // 
            // inventoryReportBindingSource
            // 
            this.inventoryReportBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryReport);
            // 
            // IsForTodayCheckEdit
            // 
            this.IsForTodayCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.inventoryReportBindingSource, "IsForToday", true));
            this.IsForTodayCheckEdit.Location = new System.Drawing.Point(5, 35);
            this.IsForTodayCheckEdit.Name = "IsForTodayCheckEdit";
            this.IsForTodayCheckEdit.Properties.Caption = "Към днешна дата";
            this.IsForTodayCheckEdit.Properties.ReadOnly = true;
            this.IsForTodayCheckEdit.Size = new System.Drawing.Size(483, 19);
            this.IsForTodayCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsForTodayCheckEdit.TabIndex = 4;
            // 
            // ShowEuInfoCheckEdit
            // 
            this.ShowEuInfoCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.inventoryReportBindingSource, "ShowEuInfo", true));
            this.ShowEuInfoCheckEdit.Location = new System.Drawing.Point(498, 94);
            this.ShowEuInfoCheckEdit.Name = "ShowEuInfoCheckEdit";
            this.ShowEuInfoCheckEdit.Properties.Caption = "Показвай информация за експортни опаковки";
            this.ShowEuInfoCheckEdit.Properties.ReadOnly = true;
            this.ShowEuInfoCheckEdit.Size = new System.Drawing.Size(483, 19);
            this.ShowEuInfoCheckEdit.StyleController = this.dataLayoutControl1;
            this.ShowEuInfoCheckEdit.TabIndex = 5;
            // 
            // ShowItemsWithZeroInventoryCheckEdit
            // 
            this.ShowItemsWithZeroInventoryCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.inventoryReportBindingSource, "ShowItemsWithZeroInventory", true));
            this.ShowItemsWithZeroInventoryCheckEdit.Location = new System.Drawing.Point(498, 35);
            this.ShowItemsWithZeroInventoryCheckEdit.Name = "ShowItemsWithZeroInventoryCheckEdit";
            this.ShowItemsWithZeroInventoryCheckEdit.Properties.Caption = "Показвай и артикулите с нулева наличност";
            this.ShowItemsWithZeroInventoryCheckEdit.Properties.ReadOnly = true;
            this.ShowItemsWithZeroInventoryCheckEdit.Size = new System.Drawing.Size(483, 19);
            this.ShowItemsWithZeroInventoryCheckEdit.StyleController = this.dataLayoutControl1;
            this.ShowItemsWithZeroInventoryCheckEdit.TabIndex = 6;
            // 
            // TillDateDateEdit
            // 
            this.TillDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.inventoryReportBindingSource, "TillDate", true));
            this.TillDateDateEdit.EditValue = null;
            this.TillDateDateEdit.Location = new System.Drawing.Point(58, 64);
            this.TillDateDateEdit.Name = "TillDateDateEdit";
            this.TillDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TillDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TillDateDateEdit.Properties.ReadOnly = true;
            this.TillDateDateEdit.Size = new System.Drawing.Size(430, 20);
            this.TillDateDateEdit.StyleController = this.dataLayoutControl1;
            this.TillDateDateEdit.TabIndex = 8;
            // 
            // WarehouseNameTextEdit
            // 
            this.WarehouseNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.inventoryReportBindingSource, "WarehouseName", true));
            this.WarehouseNameTextEdit.Location = new System.Drawing.Point(58, 5);
            this.WarehouseNameTextEdit.Name = "WarehouseNameTextEdit";
            this.WarehouseNameTextEdit.Properties.ReadOnly = true;
            this.WarehouseNameTextEdit.Size = new System.Drawing.Size(923, 20);
            this.WarehouseNameTextEdit.StyleController = this.dataLayoutControl1;
            this.WarehouseNameTextEdit.TabIndex = 10;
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
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(986, 118);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForIsForToday,
            this.ItemForWarehouseName,
            this.ItemForTillDate,
            this.ItemForShowItemsWithZeroInventory,
            this.emptySpaceItem1,
            this.layoutControlItem1,
            this.ItemForShowEuInfo});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(986, 118);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForIsForToday
            // 
            this.ItemForIsForToday.Control = this.IsForTodayCheckEdit;
            this.ItemForIsForToday.CustomizationFormText = "Is For Today";
            this.ItemForIsForToday.Location = new System.Drawing.Point(0, 30);
            this.ItemForIsForToday.Name = "ItemForIsForToday";
            this.ItemForIsForToday.Size = new System.Drawing.Size(493, 29);
            this.ItemForIsForToday.Text = " ";
            this.ItemForIsForToday.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsForToday.TextVisible = false;
            // 
            // ItemForWarehouseName
            // 
            this.ItemForWarehouseName.Control = this.WarehouseNameTextEdit;
            this.ItemForWarehouseName.CustomizationFormText = "Warehouse Name";
            this.ItemForWarehouseName.Location = new System.Drawing.Point(0, 0);
            this.ItemForWarehouseName.Name = "ItemForWarehouseName";
            this.ItemForWarehouseName.Size = new System.Drawing.Size(986, 30);
            this.ItemForWarehouseName.Text = "Склад";
            this.ItemForWarehouseName.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForTillDate
            // 
            this.ItemForTillDate.Control = this.TillDateDateEdit;
            this.ItemForTillDate.CustomizationFormText = "Till Date";
            this.ItemForTillDate.Location = new System.Drawing.Point(0, 59);
            this.ItemForTillDate.Name = "ItemForTillDate";
            this.ItemForTillDate.Size = new System.Drawing.Size(493, 30);
            this.ItemForTillDate.Text = "Към дата";
            this.ItemForTillDate.TextSize = new System.Drawing.Size(48, 13);
            // 
            // ItemForShowItemsWithZeroInventory
            // 
            this.ItemForShowItemsWithZeroInventory.Control = this.ShowItemsWithZeroInventoryCheckEdit;
            this.ItemForShowItemsWithZeroInventory.CustomizationFormText = "Show Items With Zero Inventory";
            this.ItemForShowItemsWithZeroInventory.Location = new System.Drawing.Point(493, 30);
            this.ItemForShowItemsWithZeroInventory.Name = "ItemForShowItemsWithZeroInventory";
            this.ItemForShowItemsWithZeroInventory.Size = new System.Drawing.Size(493, 29);
            this.ItemForShowItemsWithZeroInventory.Text = " ";
            this.ItemForShowItemsWithZeroInventory.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForShowItemsWithZeroInventory.TextVisible = false;
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(0, 89);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(493, 29);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ShowLotExpInfoCheckEdit;
            this.layoutControlItem1.CustomizationFormText = "layoutControlItem1";
            this.layoutControlItem1.Location = new System.Drawing.Point(493, 59);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(493, 30);
            this.layoutControlItem1.Text = " ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem1.TextVisible = false;
            // 
            // ItemForShowEuInfo
            // 
            this.ItemForShowEuInfo.Control = this.ShowEuInfoCheckEdit;
            this.ItemForShowEuInfo.CustomizationFormText = "Show Eu Info";
            this.ItemForShowEuInfo.Location = new System.Drawing.Point(493, 89);
            this.ItemForShowEuInfo.Name = "ItemForShowEuInfo";
            this.ItemForShowEuInfo.Size = new System.Drawing.Size(493, 29);
            this.ItemForShowEuInfo.Text = " ";
            this.ItemForShowEuInfo.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForShowEuInfo.TextVisible = false;
            // 
            // inventoryReportItemsGrid
            // 
            this.inventoryReportItemsGrid.DataSource = this.itemsBindingSource;
            this.inventoryReportItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.inventoryReportItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.inventoryReportItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.inventoryReportItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.inventoryReportItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.inventoryReportItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.inventoryReportItemsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.inventoryReportItemsGrid.Location = new System.Drawing.Point(0, 149);
            this.inventoryReportItemsGrid.MainView = this.inventoryReportItemsView;
            this.inventoryReportItemsGrid.Name = "inventoryReportItemsGrid";
            this.inventoryReportItemsGrid.Size = new System.Drawing.Size(986, 597);
            this.inventoryReportItemsGrid.TabIndex = 1;
            this.inventoryReportItemsGrid.UseEmbeddedNavigator = true;
            this.inventoryReportItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.inventoryReportItemsView});
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataMember = "Items";
            this.itemsBindingSource.DataSource = this.inventoryReportBindingSource;
            // 
            // inventoryReportItemsView
            // 
            this.inventoryReportItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colArticleName,
            this.colArticleMmuName,
            this.colLot,
            this.colExpiryDate,
            this.colQuantityInStock,
            this.colQuantityReserved,
            this.colQuantityFree,
            this.colUsr1,
            this.colUsr2,
            this.colUsr3,
            this.colUsr4,
            this.colUsr5});
            this.inventoryReportItemsView.GridControl = this.inventoryReportItemsGrid;
            this.inventoryReportItemsView.Name = "inventoryReportItemsView";
            this.inventoryReportItemsView.OptionsBehavior.Editable = false;
            this.inventoryReportItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.inventoryReportItemsView.OptionsView.EnableAppearanceEvenRow = true;
            this.inventoryReportItemsView.OptionsView.EnableAppearanceOddRow = true;
            this.inventoryReportItemsView.OptionsView.ShowGroupPanel = false;
            this.inventoryReportItemsView.OptionsView.ShowIndicator = false;
            // 
            // colArticleCode
            // 
            this.colArticleCode.Caption = "Код";
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.Visible = true;
            this.colArticleCode.VisibleIndex = 0;
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Наименование";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 1;
            this.colArticleName.Width = 434;
            // 
            // colArticleMmuName
            // 
            this.colArticleMmuName.Caption = "Мерна е-ца";
            this.colArticleMmuName.FieldName = "ArticleMmuName";
            this.colArticleMmuName.Name = "colArticleMmuName";
            this.colArticleMmuName.OptionsColumn.FixedWidth = true;
            this.colArticleMmuName.Visible = true;
            this.colArticleMmuName.VisibleIndex = 7;
            // 
            // colLot
            // 
            this.colLot.Caption = "Партида";
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.Visible = true;
            this.colLot.VisibleIndex = 8;
            this.colLot.Width = 100;
            // 
            // colExpiryDate
            // 
            this.colExpiryDate.Caption = "Годно до";
            this.colExpiryDate.FieldName = "ExpiryDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.OptionsColumn.FixedWidth = true;
            this.colExpiryDate.Visible = true;
            this.colExpiryDate.VisibleIndex = 9;
            this.colExpiryDate.Width = 100;
            // 
            // colQuantityInStock
            // 
            this.colQuantityInStock.Caption = "Налични";
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            this.colQuantityInStock.Visible = true;
            this.colQuantityInStock.VisibleIndex = 10;
            // 
            // colQuantityReserved
            // 
            this.colQuantityReserved.Caption = "Резервирани";
            this.colQuantityReserved.FieldName = "QuantityReserved";
            this.colQuantityReserved.Name = "colQuantityReserved";
            this.colQuantityReserved.OptionsColumn.FixedWidth = true;
            this.colQuantityReserved.Visible = true;
            this.colQuantityReserved.VisibleIndex = 11;
            // 
            // colQuantityFree
            // 
            this.colQuantityFree.Caption = "Свободни";
            this.colQuantityFree.FieldName = "QuantityFree";
            this.colQuantityFree.Name = "colQuantityFree";
            this.colQuantityFree.OptionsColumn.FixedWidth = true;
            this.colQuantityFree.Visible = true;
            this.colQuantityFree.VisibleIndex = 12;
            // 
            // colUsr1
            // 
            this.colUsr1.Caption = " ";
            this.colUsr1.FieldName = "Usr1";
            this.colUsr1.Name = "colUsr1";
            this.colUsr1.Visible = true;
            this.colUsr1.VisibleIndex = 2;
            // 
            // colUsr2
            // 
            this.colUsr2.Caption = " ";
            this.colUsr2.FieldName = "Usr2";
            this.colUsr2.Name = "colUsr2";
            this.colUsr2.Visible = true;
            this.colUsr2.VisibleIndex = 3;
            // 
            // colUsr3
            // 
            this.colUsr3.Caption = " ";
            this.colUsr3.FieldName = "Usr3";
            this.colUsr3.Name = "colUsr3";
            this.colUsr3.Visible = true;
            this.colUsr3.VisibleIndex = 4;
            // 
            // colUsr4
            // 
            this.colUsr4.Caption = " ";
            this.colUsr4.FieldName = "Usr4";
            this.colUsr4.Name = "colUsr4";
            this.colUsr4.Visible = true;
            this.colUsr4.VisibleIndex = 5;
            // 
            // colUsr5
            // 
            this.colUsr5.Caption = " ";
            this.colUsr5.FieldName = "Usr5";
            this.colUsr5.Name = "colUsr5";
            this.colUsr5.Visible = true;
            this.colUsr5.VisibleIndex = 6;
            // 
            // bm
            // 
            this.bm.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
            this.bar1,
            this.bar3});
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnShowInExcel});
            this.bm.MaxItemId = 3;
            this.bm.StatusBar = this.bar3;
            // 
            // bar1
            // 
            this.bar1.BarName = "Tools";
            this.bar1.DockCol = 0;
            this.bar1.DockRow = 0;
            this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
            this.bar1.FloatLocation = new System.Drawing.Point(1273, 116);
            this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowInExcel)});
            this.bar1.OptionsBar.AllowQuickCustomization = false;
            this.bar1.Text = "Tools";
            // 
            // btnShowInExcel
            // 
            this.btnShowInExcel.Caption = "Покажи в Excel таблица";
            this.btnShowInExcel.Glyph = Images.Excel16;
            this.btnShowInExcel.Id = 0;
            this.btnShowInExcel.Name = "btnShowInExcel";
            this.btnShowInExcel.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowInExcel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowInExcel_ItemClick);
            // 
            // bar3
            // 
            this.bar3.BarName = "Status bar";
            this.bar3.CanDockStyle = DevExpress.XtraBars.BarCanDockStyle.Bottom;
            this.bar3.DockCol = 0;
            this.bar3.DockRow = 0;
            this.bar3.DockStyle = DevExpress.XtraBars.BarDockStyle.Bottom;
            this.bar3.OptionsBar.AllowQuickCustomization = false;
            this.bar3.OptionsBar.DrawDragBorder = false;
            this.bar3.OptionsBar.UseWholeRow = true;
            this.bar3.Text = "Status bar";
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(986, 31);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 746);
            this.barDockControlBottom.Size = new System.Drawing.Size(986, 23);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 31);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 715);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(986, 31);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 715);
            // 
            // InventoryReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.inventoryReportItemsGrid);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InventoryReportControl";
            this.Size = new System.Drawing.Size(986, 769);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ShowLotExpInfoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryReportBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsForTodayCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowEuInfoCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShowItemsWithZeroInventoryCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TillDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TillDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarehouseNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsForToday)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarehouseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTillDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowItemsWithZeroInventory)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShowEuInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryReportItemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryReportItemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.CheckEdit IsForTodayCheckEdit;
        private System.Windows.Forms.BindingSource inventoryReportBindingSource;
        private DevExpress.XtraEditors.CheckEdit ShowEuInfoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowItemsWithZeroInventoryCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowLotExpInfoCheckEdit;
        private DevExpress.XtraEditors.DateEdit TillDateDateEdit;
        private DevExpress.XtraEditors.TextEdit WarehouseNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsForToday;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowEuInfo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowItemsWithZeroInventory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTillDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWarehouseName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl inventoryReportItemsGrid;
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView inventoryReportItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmuName;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpiryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.Bar bar1;
        private DevExpress.XtraBars.Bar bar3;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnShowInExcel;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr1;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr2;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr3;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr4;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr5;
    }
}
