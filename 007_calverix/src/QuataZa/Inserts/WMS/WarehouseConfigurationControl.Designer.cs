namespace calverix.QuataZa.Inserts.WMS
{
    partial class WarehouseConfigurationControl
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colIsClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.warehousesBindingSource = new System.Windows.Forms.BindingSource();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.warehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.warehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.refillDetails = new System.Windows.Forms.Timer(this.components);
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnNew3PLCustomer = new DevExpress.XtraBars.BarButtonItem();
            this.btnNew3PLWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditWarehouseParameters = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddRoleToWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteRoleFromWarehouse = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowDeleted = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewScript = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnScriptRefill = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnWmsConfigEdit = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsClosed
            // 
            this.colIsClosed.FieldName = "IsClosed";
            this.colIsClosed.Name = "colIsClosed";
            // 
            // warehousesBindingSource
            // 
            this.warehousesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseContainer);
            this.warehousesBindingSource.CurrentChanged += new System.EventHandler(this.WarehousesBindingSource_CurrentChanged);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 117);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.warehousesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1727, 672);
            this.splitContainerControl1.SplitterPosition = 320;
            this.splitContainerControl1.TabIndex = 3;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // warehousesGrid
            // 
            this.warehousesGrid.DataSource = this.warehousesBindingSource;
            this.warehousesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousesGrid.Location = new System.Drawing.Point(0, 0);
            this.warehousesGrid.MainView = this.warehousesView;
            this.warehousesGrid.Name = "warehousesGrid";
            this.warehousesGrid.Size = new System.Drawing.Size(320, 672);
            this.warehousesGrid.TabIndex = 0;
            this.warehousesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehousesView});
            // 
            // warehousesView
            // 
            this.warehousesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colWarehouseGroupName,
            this.colIsClosed});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsClosed;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.warehousesView.FormatRules.Add(gridFormatRule1);
            this.warehousesView.GridControl = this.warehousesGrid;
            this.warehousesView.Name = "warehousesView";
            this.warehousesView.OptionsBehavior.Editable = false;
            this.warehousesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehousesView.OptionsView.ShowDetailButtons = false;
            this.warehousesView.OptionsView.ShowGroupPanel = false;
            this.warehousesView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Склад";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colWarehouseGroupName
            // 
            this.colWarehouseGroupName.Caption = "Група";
            this.colWarehouseGroupName.FieldName = "WarehouseGroupName";
            this.colWarehouseGroupName.Name = "colWarehouseGroupName";
            this.colWarehouseGroupName.Visible = true;
            this.colWarehouseGroupName.VisibleIndex = 1;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(1402, 672);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.xtraTabControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1396, 644);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1396, 644);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1390, 616);
            this.xtraTabPage1.Text = "Параметри на склада";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1390, 616);
            this.xtraTabPage2.Text = "Параметри по роля";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1396, 644);
            this.xtraTabPage4.Text = "xtraTabPage4";
            // 
            // refillDetails
            // 
            this.refillDetails.Interval = 250;
            this.refillDetails.Tick += new System.EventHandler(this.refillDetails_Tick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Конфигурация на складовете";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNew3PLCustomer);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNew3PLWarehouse);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnEditWarehouseParameters);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnWmsConfigEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteWarehouse);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddRoleToWarehouse, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteRoleFromWarehouse);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowDeleted, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " Действия";
            // 
            // btnNew3PLCustomer
            // 
            this.btnNew3PLCustomer.Caption = "Нов клиент";
            this.btnNew3PLCustomer.Id = 1;
            this.btnNew3PLCustomer.LargeGlyph = Images.Add;
            this.btnNew3PLCustomer.Name = "btnNew3PLCustomer";
            this.btnNew3PLCustomer.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew3PLCustomer_ItemClick);
            // 
            // btnNew3PLWarehouse
            // 
            this.btnNew3PLWarehouse.Caption = "Нов склад на клиент";
            this.btnNew3PLWarehouse.Id = 2;
            this.btnNew3PLWarehouse.LargeGlyph = Images.Add;
            this.btnNew3PLWarehouse.Name = "btnNew3PLWarehouse";
            this.btnNew3PLWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNew3PLWarehouse_ItemClick);
            // 
            // btnEditWarehouseParameters
            // 
            this.btnEditWarehouseParameters.Caption = "Редактиране на параметрите на склад";
            this.btnEditWarehouseParameters.Id = 5;
            this.btnEditWarehouseParameters.LargeGlyph = Images.Pen_50;
            this.btnEditWarehouseParameters.Name = "btnEditWarehouseParameters";
            this.btnEditWarehouseParameters.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditWarehouseParameters_ItemClick);
            // 
            // btnDeleteWarehouse
            // 
            this.btnDeleteWarehouse.Caption = "Изтриване на склад";
            this.btnDeleteWarehouse.Id = 6;
            this.btnDeleteWarehouse.LargeGlyph = Images.Delete;
            this.btnDeleteWarehouse.Name = "btnDeleteWarehouse";
            this.btnDeleteWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteWarehouse_ItemClick);
            // 
            // btnAddRoleToWarehouse
            // 
            this.btnAddRoleToWarehouse.Caption = "Добавяне на роля към склад";
            this.btnAddRoleToWarehouse.Id = 3;
            this.btnAddRoleToWarehouse.LargeGlyph = Images.Add;
            this.btnAddRoleToWarehouse.Name = "btnAddRoleToWarehouse";
            this.btnAddRoleToWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddRoleToWarehouse_ItemClick);
            // 
            // btnDeleteRoleFromWarehouse
            // 
            this.btnDeleteRoleFromWarehouse.Caption = "Изтриване на роля от склад";
            this.btnDeleteRoleFromWarehouse.Id = 4;
            this.btnDeleteRoleFromWarehouse.LargeGlyph = Images.Delete;
            this.btnDeleteRoleFromWarehouse.Name = "btnDeleteRoleFromWarehouse";
            this.btnDeleteRoleFromWarehouse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteRoleFromWarehouse_ItemClick);
            // 
            // btnShowDeleted
            // 
            this.btnShowDeleted.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowDeleted.Caption = "Покажи изтритите";
            this.btnShowDeleted.Id = 8;
            this.btnShowDeleted.LargeGlyph = Images.Filled_Filter_48;
            this.btnShowDeleted.Name = "btnShowDeleted";
            this.btnShowDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowDeleted_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 7;
            this.btnRefill.LargeGlyph = Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNew3PLCustomer,
            this.btnNew3PLWarehouse,
            this.btnAddRoleToWarehouse,
            this.btnDeleteRoleFromWarehouse,
            this.btnEditWarehouseParameters,
            this.btnDeleteWarehouse,
            this.btnRefill,
            this.btnShowDeleted,
            this.btnNewScript,
            this.btnFilter1,
            this.btnFilter2,
            this.btnScriptRefill,
            this.btnWmsConfigEdit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 17;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1727, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.SelectedPageChanged += new System.EventHandler(this.ribbonControl1_SelectedPageChanged);
            // 
            // btnNewScript
            // 
            this.btnNewScript.Caption = "Нов скрипт";
            this.btnNewScript.Id = 12;
            this.btnNewScript.LargeGlyph = Images.Add;
            this.btnNewScript.Name = "btnNewScript";
            this.btnNewScript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewScript_ItemClick);
            // 
            // btnFilter1
            // 
            this.btnFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1.Caption = "Активни";
            this.btnFilter1.Down = true;
            this.btnFilter1.GroupIndex = 780;
            this.btnFilter1.Id = 13;
            this.btnFilter1.LargeGlyph = Images.Filled_Filter_48;
            this.btnFilter1.Name = "btnFilter1";
            this.btnFilter1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_DownChanged);
            // 
            // btnFilter2
            // 
            this.btnFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter2.Caption = "Изтрити";
            this.btnFilter2.GroupIndex = 780;
            this.btnFilter2.Id = 14;
            this.btnFilter2.LargeGlyph = Images.Filled_Filter_48;
            this.btnFilter2.Name = "btnFilter2";
            this.btnFilter2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter2_DownChanged);
            // 
            // btnScriptRefill
            // 
            this.btnScriptRefill.Caption = "Опресняване";
            this.btnScriptRefill.Id = 15;
            this.btnScriptRefill.LargeGlyph = Images.Refresh;
            this.btnScriptRefill.Name = "btnScriptRefill";
            this.btnScriptRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScriptRefill_ItemClick);
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Скриптове";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnNewScript);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1, true);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter2);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnScriptRefill, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Действия";
            // 
            // btnWmsConfigEdit
            // 
            this.btnWmsConfigEdit.Caption = "Конфигуриране (beta)";
            this.btnWmsConfigEdit.Id = 16;
            this.btnWmsConfigEdit.LargeGlyph = Images.Fountain_Pen_48x48;
            this.btnWmsConfigEdit.Name = "btnWmsConfigEdit";
            this.btnWmsConfigEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnWmsConfigEdit_ItemClick);
            // 
            // WarehouseConfigurationControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "WarehouseConfigurationControl";
            this.Size = new System.Drawing.Size(1727, 789);
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.BindingSource warehousesBindingSource;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl warehousesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehousesView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseGroupName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.Timer refillDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colIsClosed;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnNew3PLCustomer;
        private DevExpress.XtraBars.BarButtonItem btnNew3PLWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnEditWarehouseParameters;
        private DevExpress.XtraBars.BarButtonItem btnDeleteWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnAddRoleToWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnDeleteRoleFromWarehouse;
        private DevExpress.XtraBars.BarButtonItem btnShowDeleted;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.BarButtonItem btnNewScript;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnFilter1;
        private DevExpress.XtraBars.BarButtonItem btnFilter2;
        private DevExpress.XtraBars.BarButtonItem btnScriptRefill;
        private DevExpress.XtraBars.BarButtonItem btnWmsConfigEdit;
    }
}
