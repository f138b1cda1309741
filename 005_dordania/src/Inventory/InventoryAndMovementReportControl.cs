/*
 * Displays an inventory movement report in two parts. The upper part is a layout of editors bound
 * to the report's warehouse name, date range and display flags. The lower part is a read-only grid
 * of the report's Items, showing code, name, unit, opening balance, debit, credit and closing
 * balance. Both parts read from one root binding source. SetReport is the only way to supply data.
 */
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;


namespace dordania.Inventory
{
    public class InventoryAndMovementReportControl : DevExpress.XtraEditors.XtraUserControl
    {
        System.ComponentModel.IContainer components;

        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.DateEdit BegDateDateEdit;
        /// <summary>
        /// This is the root source for the whole control. The header editors bind to its
        /// properties, and itemsBindingSource reads its Items member.
        /// </summary>
        private BindingSource inventoryMovementReportBindingSource;
        private DevExpress.XtraEditors.DateEdit EndDateDateEdit;
        private DevExpress.XtraEditors.CheckEdit IsForTodayCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowEuInfoCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowItemsWithZeroInventoryCheckEdit;
        private DevExpress.XtraEditors.CheckEdit ShowLotExpInfoCheckEdit;
        private DevExpress.XtraEditors.TextEdit WarehouseNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBegDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEndDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsForToday;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowEuInfo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowItemsWithZeroInventory;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShowLotExpInfo;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWarehouseName;
        private DevExpress.XtraGrid.GridControl inventoryMovementReportItemsGrid;
        /// <summary>
        /// This source is chained to inventoryMovementReportBindingSource with DataMember "Items".
        /// The grid therefore follows whichever report the root source currently holds.
        /// </summary>
        private BindingSource itemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView inventoryMovementReportItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmuName;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colDebit;
        private DevExpress.XtraGrid.Columns.GridColumn colCredit;
        private DevExpress.XtraGrid.Columns.GridColumn colClosingBalance;

        public InventoryAndMovementReportControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Replacing the root DataSource rebinds the header editors and the grid rows in one step.
        /// Before the first call, the source holds only the report type, so the editors and grid
        /// show nothing.
        /// </summary>
        public void SetReport(InventoryMovementReport Report)
        {
            inventoryMovementReportBindingSource.DataSource = Report;
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The components container owns both binding sources, so disposing it releases them.
            if( disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose( disposing );
        }

		#region Component Designer generated code
		/// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
		private void InitializeComponent()
		{
            components = new System.ComponentModel.Container();
            dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            BegDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            inventoryMovementReportBindingSource = new System.Windows.Forms.BindingSource( components );
            EndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            IsForTodayCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ShowEuInfoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ShowItemsWithZeroInventoryCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            ShowLotExpInfoCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            WarehouseNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            ItemForBegDate = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForWarehouseName = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForIsForToday = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForShowItemsWithZeroInventory = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForShowLotExpInfo = new DevExpress.XtraLayout.LayoutControlItem();
            ItemForShowEuInfo = new DevExpress.XtraLayout.LayoutControlItem();
            inventoryMovementReportItemsGrid = new DevExpress.XtraGrid.GridControl();
            itemsBindingSource = new System.Windows.Forms.BindingSource( components );
            inventoryMovementReportItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            colArticleMmuName = new DevExpress.XtraGrid.Columns.GridColumn();
            colOpeningBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            colDebit = new DevExpress.XtraGrid.Columns.GridColumn();
            colCredit = new DevExpress.XtraGrid.Columns.GridColumn();
            colClosingBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).BeginInit();
            dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)BegDateDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)BegDateDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)inventoryMovementReportBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EndDateDateEdit.Properties.CalendarTimeProperties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)EndDateDateEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)IsForTodayCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ShowEuInfoCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ShowItemsWithZeroInventoryCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ShowLotExpInfoCheckEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)WarehouseNameTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForBegDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEndDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForWarehouseName).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsForToday).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForShowItemsWithZeroInventory).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForShowLotExpInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ItemForShowEuInfo).BeginInit();
            ((System.ComponentModel.ISupportInitialize)inventoryMovementReportItemsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)itemsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)inventoryMovementReportItemsView).BeginInit();
            SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            dataLayoutControl1.AutoScroll = false;
            dataLayoutControl1.Controls.Add( BegDateDateEdit );
            dataLayoutControl1.Controls.Add( EndDateDateEdit );
            dataLayoutControl1.Controls.Add( IsForTodayCheckEdit );
            dataLayoutControl1.Controls.Add( ShowEuInfoCheckEdit );
            dataLayoutControl1.Controls.Add( ShowItemsWithZeroInventoryCheckEdit );
            dataLayoutControl1.Controls.Add( ShowLotExpInfoCheckEdit );
            dataLayoutControl1.Controls.Add( WarehouseNameTextEdit );
            dataLayoutControl1.DataSource = inventoryMovementReportBindingSource;
            dataLayoutControl1.Dock = DockStyle.Top;
            dataLayoutControl1.Location = new System.Drawing.Point( 0, 0 );
            dataLayoutControl1.Name = "dataLayoutControl1";
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font( "Tahoma", 10.25F );
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            dataLayoutControl1.OptionsView.UseSkinIndents = false;
            dataLayoutControl1.Root = layoutControlGroup1;
            dataLayoutControl1.Size = new System.Drawing.Size( 751, 121 );
            dataLayoutControl1.TabIndex = 0;
            dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // BegDateDateEdit
            // 
            BegDateDateEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", inventoryMovementReportBindingSource, "BegDate", true ) );
            BegDateDateEdit.EditValue = null;
            BegDateDateEdit.Location = new System.Drawing.Point( 50, 64 );
            BegDateDateEdit.Name = "BegDateDateEdit";
            BegDateDateEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            BegDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            BegDateDateEdit.Size = new System.Drawing.Size( 320, 20 );
            BegDateDateEdit.StyleController = dataLayoutControl1;
            BegDateDateEdit.TabIndex = 4;
            // 
            // inventoryMovementReportBindingSource
            // 
            inventoryMovementReportBindingSource.DataSource = typeof( InventoryMovementReport );
            // 
            // EndDateDateEdit
            // 
            EndDateDateEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", inventoryMovementReportBindingSource, "EndDate", true ) );
            EndDateDateEdit.EditValue = null;
            EndDateDateEdit.Location = new System.Drawing.Point( 50, 94 );
            EndDateDateEdit.Name = "EndDateDateEdit";
            EndDateDateEdit.Properties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            EndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange( new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton( DevExpress.XtraEditors.Controls.ButtonPredefines.Combo ) } );
            EndDateDateEdit.Size = new System.Drawing.Size( 320, 20 );
            EndDateDateEdit.StyleController = dataLayoutControl1;
            EndDateDateEdit.TabIndex = 5;
            // 
            // IsForTodayCheckEdit
            // 
            IsForTodayCheckEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", inventoryMovementReportBindingSource, "IsForToday", true ) );
            IsForTodayCheckEdit.Location = new System.Drawing.Point( 5, 35 );
            IsForTodayCheckEdit.Name = "IsForTodayCheckEdit";
            IsForTodayCheckEdit.Properties.Caption = "За целия период";
            IsForTodayCheckEdit.Size = new System.Drawing.Size( 365, 19 );
            IsForTodayCheckEdit.StyleController = dataLayoutControl1;
            IsForTodayCheckEdit.TabIndex = 6;
            // 
            // ShowEuInfoCheckEdit
            // 
            ShowEuInfoCheckEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", inventoryMovementReportBindingSource, "ShowEuInfo", true ) );
            ShowEuInfoCheckEdit.Location = new System.Drawing.Point( 380, 94 );
            ShowEuInfoCheckEdit.Name = "ShowEuInfoCheckEdit";
            ShowEuInfoCheckEdit.Properties.Caption = "Показвай информация за експортни опаковки";
            ShowEuInfoCheckEdit.Size = new System.Drawing.Size( 366, 19 );
            ShowEuInfoCheckEdit.StyleController = dataLayoutControl1;
            ShowEuInfoCheckEdit.TabIndex = 7;
            // 
            // ShowItemsWithZeroInventoryCheckEdit
            // 
            ShowItemsWithZeroInventoryCheckEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", inventoryMovementReportBindingSource, "ShowItemsWithZeroInventory", true ) );
            ShowItemsWithZeroInventoryCheckEdit.Location = new System.Drawing.Point( 380, 35 );
            ShowItemsWithZeroInventoryCheckEdit.Name = "ShowItemsWithZeroInventoryCheckEdit";
            ShowItemsWithZeroInventoryCheckEdit.Properties.Caption = "Показвай и артикулите с нулева наличност";
            ShowItemsWithZeroInventoryCheckEdit.Size = new System.Drawing.Size( 366, 19 );
            ShowItemsWithZeroInventoryCheckEdit.StyleController = dataLayoutControl1;
            ShowItemsWithZeroInventoryCheckEdit.TabIndex = 8;
            // 
            // ShowLotExpInfoCheckEdit
            // 
            ShowLotExpInfoCheckEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", inventoryMovementReportBindingSource, "ShowLotExpInfo", true ) );
            ShowLotExpInfoCheckEdit.Location = new System.Drawing.Point( 380, 64 );
            ShowLotExpInfoCheckEdit.Name = "ShowLotExpInfoCheckEdit";
            ShowLotExpInfoCheckEdit.Properties.Caption = "Показвай информация за партиди и срокове на годност";
            ShowLotExpInfoCheckEdit.Size = new System.Drawing.Size( 366, 19 );
            ShowLotExpInfoCheckEdit.StyleController = dataLayoutControl1;
            ShowLotExpInfoCheckEdit.TabIndex = 9;
            // 
            // WarehouseNameTextEdit
            // 
            WarehouseNameTextEdit.DataBindings.Add( new System.Windows.Forms.Binding( "EditValue", inventoryMovementReportBindingSource, "WarehouseName", true ) );
            WarehouseNameTextEdit.Location = new System.Drawing.Point( 50, 5 );
            WarehouseNameTextEdit.Name = "WarehouseNameTextEdit";
            WarehouseNameTextEdit.Size = new System.Drawing.Size( 696, 20 );
            WarehouseNameTextEdit.StyleController = dataLayoutControl1;
            WarehouseNameTextEdit.TabIndex = 11;
            // 
            // layoutControlGroup1
            // 
            layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            layoutControlGroup1.GroupBordersVisible = false;
            layoutControlGroup1.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] { layoutControlGroup2 } );
            layoutControlGroup1.Location = new System.Drawing.Point( 0, 0 );
            layoutControlGroup1.Name = "layoutControlGroup1";
            layoutControlGroup1.Size = new System.Drawing.Size( 751, 121 );
            layoutControlGroup1.Text = "layoutControlGroup1";
            layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            layoutControlGroup2.AllowDrawBackground = false;
            layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            layoutControlGroup2.GroupBordersVisible = false;
            layoutControlGroup2.Items.AddRange( new DevExpress.XtraLayout.BaseLayoutItem[] { ItemForBegDate, ItemForEndDate, ItemForWarehouseName, ItemForIsForToday, ItemForShowItemsWithZeroInventory, ItemForShowLotExpInfo, ItemForShowEuInfo } );
            layoutControlGroup2.Location = new System.Drawing.Point( 0, 0 );
            layoutControlGroup2.Name = "autoGeneratedGroup0";
            layoutControlGroup2.Size = new System.Drawing.Size( 751, 121 );
            layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForBegDate
            // 
            ItemForBegDate.Control = BegDateDateEdit;
            ItemForBegDate.CustomizationFormText = "Beg Date";
            ItemForBegDate.Location = new System.Drawing.Point( 0, 59 );
            ItemForBegDate.Name = "ItemForBegDate";
            ItemForBegDate.Size = new System.Drawing.Size( 375, 30 );
            ItemForBegDate.Text = "От дата";
            ItemForBegDate.TextSize = new System.Drawing.Size( 42, 13 );
            // 
            // ItemForEndDate
            // 
            ItemForEndDate.Control = EndDateDateEdit;
            ItemForEndDate.CustomizationFormText = "End Date";
            ItemForEndDate.Location = new System.Drawing.Point( 0, 89 );
            ItemForEndDate.Name = "ItemForEndDate";
            ItemForEndDate.Size = new System.Drawing.Size( 375, 32 );
            ItemForEndDate.Text = "До дата";
            ItemForEndDate.TextSize = new System.Drawing.Size( 42, 13 );
            // 
            // ItemForWarehouseName
            // 
            ItemForWarehouseName.Control = WarehouseNameTextEdit;
            ItemForWarehouseName.CustomizationFormText = "Warehouse Name";
            ItemForWarehouseName.Location = new System.Drawing.Point( 0, 0 );
            ItemForWarehouseName.Name = "ItemForWarehouseName";
            ItemForWarehouseName.Size = new System.Drawing.Size( 751, 30 );
            ItemForWarehouseName.Text = "Склад";
            ItemForWarehouseName.TextSize = new System.Drawing.Size( 42, 13 );
            // 
            // ItemForIsForToday
            // 
            ItemForIsForToday.Control = IsForTodayCheckEdit;
            ItemForIsForToday.CustomizationFormText = "Is For Today";
            ItemForIsForToday.Location = new System.Drawing.Point( 0, 30 );
            ItemForIsForToday.Name = "ItemForIsForToday";
            ItemForIsForToday.Size = new System.Drawing.Size( 375, 29 );
            ItemForIsForToday.Text = " ";
            ItemForIsForToday.TextSize = new System.Drawing.Size( 0, 0 );
            ItemForIsForToday.TextVisible = false;
            // 
            // ItemForShowItemsWithZeroInventory
            // 
            ItemForShowItemsWithZeroInventory.Control = ShowItemsWithZeroInventoryCheckEdit;
            ItemForShowItemsWithZeroInventory.CustomizationFormText = "Show Items With Zero Inventory";
            ItemForShowItemsWithZeroInventory.Location = new System.Drawing.Point( 375, 30 );
            ItemForShowItemsWithZeroInventory.Name = "ItemForShowItemsWithZeroInventory";
            ItemForShowItemsWithZeroInventory.Size = new System.Drawing.Size( 376, 29 );
            ItemForShowItemsWithZeroInventory.Text = " ";
            ItemForShowItemsWithZeroInventory.TextSize = new System.Drawing.Size( 0, 0 );
            ItemForShowItemsWithZeroInventory.TextVisible = false;
            // 
            // ItemForShowLotExpInfo
            // 
            ItemForShowLotExpInfo.Control = ShowLotExpInfoCheckEdit;
            ItemForShowLotExpInfo.CustomizationFormText = "Show Lot Exp Info";
            ItemForShowLotExpInfo.Location = new System.Drawing.Point( 375, 59 );
            ItemForShowLotExpInfo.Name = "ItemForShowLotExpInfo";
            ItemForShowLotExpInfo.Size = new System.Drawing.Size( 376, 30 );
            ItemForShowLotExpInfo.Text = " ";
            ItemForShowLotExpInfo.TextSize = new System.Drawing.Size( 0, 0 );
            ItemForShowLotExpInfo.TextVisible = false;
            // 
            // ItemForShowEuInfo
            // 
            ItemForShowEuInfo.Control = ShowEuInfoCheckEdit;
            ItemForShowEuInfo.CustomizationFormText = "Show Eu Info";
            ItemForShowEuInfo.Location = new System.Drawing.Point( 375, 89 );
            ItemForShowEuInfo.Name = "ItemForShowEuInfo";
            ItemForShowEuInfo.Size = new System.Drawing.Size( 376, 32 );
            ItemForShowEuInfo.Text = " ";
            ItemForShowEuInfo.TextSize = new System.Drawing.Size( 0, 0 );
            ItemForShowEuInfo.TextVisible = false;
            // 
            // inventoryMovementReportItemsGrid
            // 
            inventoryMovementReportItemsGrid.DataSource = itemsBindingSource;
            inventoryMovementReportItemsGrid.Dock = DockStyle.Fill;
            inventoryMovementReportItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            inventoryMovementReportItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            inventoryMovementReportItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            inventoryMovementReportItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            inventoryMovementReportItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            inventoryMovementReportItemsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            inventoryMovementReportItemsGrid.Location = new System.Drawing.Point( 0, 121 );
            inventoryMovementReportItemsGrid.MainView = inventoryMovementReportItemsView;
            inventoryMovementReportItemsGrid.Name = "inventoryMovementReportItemsGrid";
            inventoryMovementReportItemsGrid.Size = new System.Drawing.Size( 751, 648 );
            inventoryMovementReportItemsGrid.TabIndex = 1;
            inventoryMovementReportItemsGrid.UseEmbeddedNavigator = true;
            inventoryMovementReportItemsGrid.ViewCollection.AddRange( new DevExpress.XtraGrid.Views.Base.BaseView[] { inventoryMovementReportItemsView } );
            // 
            // itemsBindingSource
            // 
            itemsBindingSource.DataMember = "Items";
            itemsBindingSource.DataSource = inventoryMovementReportBindingSource;
            // 
            // inventoryMovementReportItemsView
            // 
            inventoryMovementReportItemsView.Columns.AddRange( new DevExpress.XtraGrid.Columns.GridColumn[] { colArticleCode, colArticleName, colArticleMmuName, colOpeningBalance, colDebit, colCredit, colClosingBalance } );
            inventoryMovementReportItemsView.GridControl = inventoryMovementReportItemsGrid;
            inventoryMovementReportItemsView.Name = "inventoryMovementReportItemsView";
            inventoryMovementReportItemsView.OptionsBehavior.Editable = false;
            inventoryMovementReportItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            inventoryMovementReportItemsView.OptionsView.EnableAppearanceEvenRow = true;
            inventoryMovementReportItemsView.OptionsView.EnableAppearanceOddRow = true;
            inventoryMovementReportItemsView.OptionsView.ShowGroupPanel = false;
            inventoryMovementReportItemsView.OptionsView.ShowIndicator = false;
            // 
            // colArticleCode
            // 
            colArticleCode.Caption = "Код";
            colArticleCode.FieldName = "ArticleCode";
            colArticleCode.Name = "colArticleCode";
            colArticleCode.OptionsColumn.FixedWidth = true;
            colArticleCode.Visible = true;
            colArticleCode.VisibleIndex = 0;
            // 
            // colArticleName
            // 
            colArticleName.Caption = "Наименование";
            colArticleName.FieldName = "ArticleName";
            colArticleName.Name = "colArticleName";
            colArticleName.Visible = true;
            colArticleName.VisibleIndex = 1;
            colArticleName.Width = 1324;
            // 
            // colArticleMmuName
            // 
            colArticleMmuName.Caption = "Мерна е-ца";
            colArticleMmuName.FieldName = "ArticleMmuName";
            colArticleMmuName.Name = "colArticleMmuName";
            colArticleMmuName.OptionsColumn.FixedWidth = true;
            colArticleMmuName.Visible = true;
            colArticleMmuName.VisibleIndex = 2;
            // 
            // colOpeningBalance
            // 
            colOpeningBalance.Caption = "Към началото";
            colOpeningBalance.FieldName = "OpeningBalance";
            colOpeningBalance.Name = "colOpeningBalance";
            colOpeningBalance.OptionsColumn.FixedWidth = true;
            colOpeningBalance.Visible = true;
            colOpeningBalance.VisibleIndex = 3;
            colOpeningBalance.Width = 87;
            // 
            // colDebit
            // 
            colDebit.Caption = "Доставка";
            colDebit.FieldName = "Debit";
            colDebit.Name = "colDebit";
            colDebit.OptionsColumn.FixedWidth = true;
            colDebit.Visible = true;
            colDebit.VisibleIndex = 4;
            // 
            // colCredit
            // 
            colCredit.Caption = "Експедиция";
            colCredit.FieldName = "Credit";
            colCredit.Name = "colCredit";
            colCredit.OptionsColumn.FixedWidth = true;
            colCredit.Visible = true;
            colCredit.VisibleIndex = 5;
            // 
            // colClosingBalance
            // 
            colClosingBalance.Caption = "Към края";
            colClosingBalance.FieldName = "ClosingBalance";
            colClosingBalance.Name = "colClosingBalance";
            colClosingBalance.OptionsColumn.FixedWidth = true;
            colClosingBalance.Visible = true;
            colClosingBalance.VisibleIndex = 6;
            // 
            // InventoryAndMovementReportControl
            // 
            AutoScaleDimensions = new System.Drawing.SizeF( 6F, 13F );
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add( inventoryMovementReportItemsGrid );
            Controls.Add( dataLayoutControl1 );
            Name = "InventoryAndMovementReportControl";
            Size = new System.Drawing.Size( 751, 769 );
            ((System.ComponentModel.ISupportInitialize)dataLayoutControl1).EndInit();
            dataLayoutControl1.ResumeLayout( false );
            ((System.ComponentModel.ISupportInitialize)BegDateDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)BegDateDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)inventoryMovementReportBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)EndDateDateEdit.Properties.CalendarTimeProperties).EndInit();
            ((System.ComponentModel.ISupportInitialize)EndDateDateEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)IsForTodayCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ShowEuInfoCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ShowItemsWithZeroInventoryCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ShowLotExpInfoCheckEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)WarehouseNameTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup1).EndInit();
            ((System.ComponentModel.ISupportInitialize)layoutControlGroup2).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForBegDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForEndDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForWarehouseName).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForIsForToday).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForShowItemsWithZeroInventory).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForShowLotExpInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)ItemForShowEuInfo).EndInit();
            ((System.ComponentModel.ISupportInitialize)inventoryMovementReportItemsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)itemsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)inventoryMovementReportItemsView).EndInit();
            ResumeLayout( false );
        }
		#endregion		
    }
}
