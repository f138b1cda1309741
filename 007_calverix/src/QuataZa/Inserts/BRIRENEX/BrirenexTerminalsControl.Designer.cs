namespace calverix.QuataZa.Inserts.BRIRENEX
{
    partial class BrirenexTerminalsControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNewCdWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeactivate = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivate = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter3 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.warehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.warehousesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.warehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCDWarehouseTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.warehousesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAddNewCdWarehouse,
            this.btnRefill,
            this.btnExit,
            this.btnDeactivate,
            this.btnActivate,
            this.btnFilter1,
            this.btnFilter2,
            this.btnFilter3});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 9;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1000, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNewCdWarehouse
            // 
            this.btnAddNewCdWarehouse.Caption = "Нов";
            this.btnAddNewCdWarehouse.Id = 1;
            this.btnAddNewCdWarehouse.LargeGlyph = Images.Add;
            this.btnAddNewCdWarehouse.Name = "btnAddNewCdWarehouse";
            this.btnAddNewCdWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewCdWarehouse_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 2;
            this.btnRefill.LargeGlyph = Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Редактиране";
            this.btnExit.Id = 3;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnDeactivate
            // 
            this.btnDeactivate.Caption = "Деактивиране";
            this.btnDeactivate.Id = 4;
            this.btnDeactivate.Name = "btnDeactivate";
            this.btnDeactivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeactivate_ItemClick);
            // 
            // btnActivate
            // 
            this.btnActivate.Caption = "Активиране";
            this.btnActivate.Id = 5;
            this.btnActivate.Name = "btnActivate";
            this.btnActivate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivate_ItemClick);
            // 
            // btnFilter1
            // 
            this.btnFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1.Caption = "Активни";
            this.btnFilter1.Down = true;
            this.btnFilter1.GroupIndex = 1;
            this.btnFilter1.Id = 6;
            this.btnFilter1.LargeGlyph = Images.Filled_Filter_48;
            this.btnFilter1.Name = "btnFilter1";
            this.btnFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_ItemClick);
            // 
            // btnFilter2
            // 
            this.btnFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter2.Caption = "Деактивирани";
            this.btnFilter2.GroupIndex = 1;
            this.btnFilter2.Id = 7;
            this.btnFilter2.LargeGlyph = Images.Filled_Filter_48;
            this.btnFilter2.Name = "btnFilter2";
            this.btnFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_ItemClick);
            // 
            // btnFilter3
            // 
            this.btnFilter3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter3.Caption = "Всички";
            this.btnFilter3.GroupIndex = 1;
            this.btnFilter3.Id = 8;
            this.btnFilter3.LargeGlyph = Images.Filled_Filter_48;
            this.btnFilter3.Name = "btnFilter3";
            this.btnFilter3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddNewCdWarehouse);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter2);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter3);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefill);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Филтри";
            // 
            // warehousesGrid
            // 
            this.warehousesGrid.DataSource = this.warehousesBindingSource;
            this.warehousesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.warehousesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.warehousesGrid.Location = new System.Drawing.Point(0, 117);
            this.warehousesGrid.MainView = this.warehousesView;
            this.warehousesGrid.MenuManager = this.ribbonControl1;
            this.warehousesGrid.Name = "warehousesGrid";
            this.warehousesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.warehousesGrid.Size = new System.Drawing.Size(1000, 567);
            this.warehousesGrid.TabIndex = 1;
            this.warehousesGrid.UseEmbeddedNavigator = true;
            this.warehousesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehousesView});
            // 
            // warehousesBindingSource
            // 
            this.warehousesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CDWarehouseContainer);
            // 
            // warehousesView
            // 
            this.warehousesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colCode,
            this.colCDWarehouseTypeName,
            this.colOwnerName,
            this.colAddressCountryCode,
            this.colAddressResume,
            this.gridColumn1,
            this.colIsDeleted});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsDeleted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.warehousesView.FormatRules.Add(gridFormatRule1);
            this.warehousesView.GridControl = this.warehousesGrid;
            this.warehousesView.Name = "warehousesView";
            this.warehousesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehousesView.OptionsView.ShowDetailButtons = false;
            this.warehousesView.OptionsView.ShowGroupPanel = false;
            this.warehousesView.OptionsView.ShowIndicator = false;
            this.warehousesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.warehousesView_PopupMenuShowing);
            this.warehousesView.DoubleClick += new System.EventHandler(this.warehousesView_DoubleClick);
            // 
            // colName
            // 
            this.colName.Caption = "Име";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 221;
            // 
            // colCDWarehouseTypeName
            // 
            this.colCDWarehouseTypeName.Caption = "Вид";
            this.colCDWarehouseTypeName.FieldName = "CDWarehouseTypeName";
            this.colCDWarehouseTypeName.Name = "colCDWarehouseTypeName";
            this.colCDWarehouseTypeName.OptionsColumn.AllowEdit = false;
            this.colCDWarehouseTypeName.OptionsColumn.FixedWidth = true;
            this.colCDWarehouseTypeName.OptionsColumn.ReadOnly = true;
            this.colCDWarehouseTypeName.Visible = true;
            this.colCDWarehouseTypeName.VisibleIndex = 2;
            this.colCDWarehouseTypeName.Width = 120;
            // 
            // colOwnerName
            // 
            this.colOwnerName.Caption = "Собственик";
            this.colOwnerName.FieldName = "OwnerName";
            this.colOwnerName.Name = "colOwnerName";
            this.colOwnerName.OptionsColumn.AllowEdit = false;
            this.colOwnerName.OptionsColumn.FixedWidth = true;
            this.colOwnerName.OptionsColumn.ReadOnly = true;
            this.colOwnerName.Visible = true;
            this.colOwnerName.VisibleIndex = 3;
            this.colOwnerName.Width = 200;
            // 
            // colAddressCountryCode
            // 
            this.colAddressCountryCode.Caption = "Държава";
            this.colAddressCountryCode.FieldName = "AddressCountryCode";
            this.colAddressCountryCode.Name = "colAddressCountryCode";
            this.colAddressCountryCode.OptionsColumn.AllowEdit = false;
            this.colAddressCountryCode.OptionsColumn.FixedWidth = true;
            this.colAddressCountryCode.OptionsColumn.ReadOnly = true;
            this.colAddressCountryCode.Visible = true;
            this.colAddressCountryCode.VisibleIndex = 4;
            this.colAddressCountryCode.Width = 59;
            // 
            // colAddressResume
            // 
            this.colAddressResume.Caption = "Адрес";
            this.colAddressResume.FieldName = "AddressResume";
            this.colAddressResume.Name = "colAddressResume";
            this.colAddressResume.OptionsColumn.AllowEdit = false;
            this.colAddressResume.OptionsColumn.ReadOnly = true;
            this.colAddressResume.Visible = true;
            this.colAddressResume.VisibleIndex = 5;
            this.colAddressResume.Width = 323;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.processEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 6;
            this.gridColumn1.Width = 30;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, Images.menu16_black, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // warehousesPopup
            // 
            this.warehousesPopup.ItemLinks.Add(this.btnExit);
            this.warehousesPopup.ItemLinks.Add(this.btnDeactivate);
            this.warehousesPopup.ItemLinks.Add(this.btnActivate);
            this.warehousesPopup.Name = "warehousesPopup";
            this.warehousesPopup.Ribbon = this.ribbonControl1;
            // 
            // colCode
            // 
            this.colCode.Caption = "Код";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 1;
            // 
            // BrirenexTerminalsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.warehousesGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "BrirenexTerminalsControl";
            this.Size = new System.Drawing.Size(1000, 684);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl warehousesGrid;
        private System.Windows.Forms.BindingSource warehousesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView warehousesView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colCDWarehouseTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOwnerName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressResume;
        private DevExpress.XtraBars.BarButtonItem btnAddNewCdWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnDeactivate;
        private DevExpress.XtraBars.BarButtonItem btnActivate;
        private DevExpress.XtraBars.PopupMenu warehousesPopup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraBars.BarButtonItem btnFilter1;
        private DevExpress.XtraBars.BarButtonItem btnFilter2;
        private DevExpress.XtraBars.BarButtonItem btnFilter3;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
    }
}
