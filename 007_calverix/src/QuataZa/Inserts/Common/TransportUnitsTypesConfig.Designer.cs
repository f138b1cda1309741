namespace calverix.QuataZa.Inserts.Common
{
    partial class TransportUnitsTypesConfig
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNewTransportUnitType = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditTransportUnitType = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteTransportUnitType = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.transportUnitTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.transportUnitTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.transportUnitTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransportUnitTypeId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbrr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colTaraWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tranportUnitTypePopup = new DevExpress.XtraBars.PopupMenu();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.warehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.warehousesBindingSource = new System.Windows.Forms.BindingSource();
            this.warehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.transportUnitTypesGrid2 = new DevExpress.XtraGrid.GridControl();
            this.transportUnitTypesView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransportUnitTypeId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbrr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaraWeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.wmsTransportUnitTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.wmsTransportUnitTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.wmsTransportUnitTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTransportUnitTypeId2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAbrr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAliasName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTaraWeight2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLength2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWidth2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHeight2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.process2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveLocationFromWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLocationToWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.gridControl2 = new DevExpress.XtraGrid.GridControl();
            this.transportUnitTypesBrirenexBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.transportUnitTypesGrid3 = new DevExpress.XtraGrid.GridControl();
            this.transportUnitTypesView3 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveBrirenexTransportUnit = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddBrirenexTransportUnit = new DevExpress.XtraEditors.SimpleButton();
            this.warehouseChanged = new System.Windows.Forms.Timer(this.components);
            this.transportUnitTypesNonBrirenexBindingSource = new System.Windows.Forms.BindingSource();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tranportUnitTypePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesGrid2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsTransportUnitTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsTransportUnitTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsTransportUnitTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process2Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBrirenexBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesGrid3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesView3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesNonBrirenexBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAddNewTransportUnitType,
            this.btnEditTransportUnitType,
            this.btnDeleteTransportUnitType,
            this.btnRefill});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1797, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNewTransportUnitType
            // 
            this.btnAddNewTransportUnitType.Caption = "Добавяне на тип транспортна единица";
            this.btnAddNewTransportUnitType.Id = 1;
            this.btnAddNewTransportUnitType.LargeGlyph = Images.Add;
            this.btnAddNewTransportUnitType.Name = "btnAddNewTransportUnitType";
            this.btnAddNewTransportUnitType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewTransportUnitType_ItemClick);
            // 
            // btnEditTransportUnitType
            // 
            this.btnEditTransportUnitType.Caption = "Редактиране";
            this.btnEditTransportUnitType.Id = 2;
            this.btnEditTransportUnitType.Name = "btnEditTransportUnitType";
            this.btnEditTransportUnitType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditTransportUnitType_ItemClick);
            // 
            // btnDeleteTransportUnitType
            // 
            this.btnDeleteTransportUnitType.Caption = "Изтриване";
            this.btnDeleteTransportUnitType.Id = 3;
            this.btnDeleteTransportUnitType.Name = "btnDeleteTransportUnitType";
            this.btnDeleteTransportUnitType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteTransportUnitType_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 4;
            this.btnRefill.LargeGlyph = Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddNewTransportUnitType);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // transportUnitTypesGrid
            // 
            this.transportUnitTypesGrid.DataSource = this.transportUnitTypesBindingSource;
            this.transportUnitTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitTypesGrid.Location = new System.Drawing.Point(0, 0);
            this.transportUnitTypesGrid.MainView = this.transportUnitTypesView;
            this.transportUnitTypesGrid.MenuManager = this.ribbonControl1;
            this.transportUnitTypesGrid.Name = "transportUnitTypesGrid";
            this.transportUnitTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.transportUnitTypesGrid.Size = new System.Drawing.Size(1791, 626);
            this.transportUnitTypesGrid.TabIndex = 1;
            this.transportUnitTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitTypesView});
            // 
            // transportUnitTypesBindingSource
            // 
            this.transportUnitTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // transportUnitTypesView
            // 
            this.transportUnitTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransportUnitTypeId,
            this.colAbrr,
            this.colName,
            this.colProcess,
            this.colTaraWeight,
            this.colLength,
            this.colWidth,
            this.colHeight,
            this.colVolume});
            this.transportUnitTypesView.GridControl = this.transportUnitTypesGrid;
            this.transportUnitTypesView.Name = "transportUnitTypesView";
            this.transportUnitTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.transportUnitTypesView.OptionsView.ShowGroupPanel = false;
            this.transportUnitTypesView.OptionsView.ShowIndicator = false;
            this.transportUnitTypesView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.transportUnitTypesView_MouseUp);
            // 
            // colTransportUnitTypeId
            // 
            this.colTransportUnitTypeId.Caption = "Код";
            this.colTransportUnitTypeId.FieldName = "TransportUnitTypeId";
            this.colTransportUnitTypeId.Name = "colTransportUnitTypeId";
            this.colTransportUnitTypeId.OptionsColumn.AllowEdit = false;
            this.colTransportUnitTypeId.OptionsColumn.FixedWidth = true;
            this.colTransportUnitTypeId.OptionsColumn.ReadOnly = true;
            this.colTransportUnitTypeId.Visible = true;
            this.colTransportUnitTypeId.VisibleIndex = 0;
            this.colTransportUnitTypeId.Width = 120;
            // 
            // colAbrr
            // 
            this.colAbrr.Caption = "Абревиатура";
            this.colAbrr.FieldName = "Abrr";
            this.colAbrr.Name = "colAbrr";
            this.colAbrr.OptionsColumn.AllowEdit = false;
            this.colAbrr.OptionsColumn.FixedWidth = true;
            this.colAbrr.OptionsColumn.ReadOnly = true;
            this.colAbrr.Visible = true;
            this.colAbrr.VisibleIndex = 1;
            this.colAbrr.Width = 120;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 3;
            this.colName.Width = 1064;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 2;
            this.colProcess.Width = 30;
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
            // colTaraWeight
            // 
            this.colTaraWeight.Caption = "Тара [кг]";
            this.colTaraWeight.FieldName = "TaraWeight";
            this.colTaraWeight.Name = "colTaraWeight";
            this.colTaraWeight.OptionsColumn.FixedWidth = true;
            this.colTaraWeight.Visible = true;
            this.colTaraWeight.VisibleIndex = 4;
            this.colTaraWeight.Width = 80;
            // 
            // colLength
            // 
            this.colLength.Caption = "Дължина [см]";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.OptionsColumn.FixedWidth = true;
            this.colLength.Visible = true;
            this.colLength.VisibleIndex = 5;
            this.colLength.Width = 80;
            // 
            // colWidth
            // 
            this.colWidth.Caption = "Ширина [см]";
            this.colWidth.FieldName = "Width";
            this.colWidth.Name = "colWidth";
            this.colWidth.OptionsColumn.FixedWidth = true;
            this.colWidth.Visible = true;
            this.colWidth.VisibleIndex = 6;
            this.colWidth.Width = 80;
            // 
            // colHeight
            // 
            this.colHeight.Caption = "Височина [см]";
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.OptionsColumn.FixedWidth = true;
            this.colHeight.Visible = true;
            this.colHeight.VisibleIndex = 7;
            this.colHeight.Width = 80;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Обем [м. куб.]";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 8;
            this.colVolume.Width = 90;
            // 
            // tranportUnitTypePopup
            // 
            this.tranportUnitTypePopup.ItemLinks.Add(this.btnEditTransportUnitType);
            this.tranportUnitTypePopup.ItemLinks.Add(this.btnDeleteTransportUnitType);
            this.tranportUnitTypePopup.Name = "tranportUnitTypePopup";
            this.tranportUnitTypePopup.Ribbon = this.ribbonControl1;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1797, 654);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.transportUnitTypesGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1791, 626);
            this.xtraTabPage1.Text = "Транспортни единици";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1791, 626);
            this.xtraTabPage2.Text = "Транспотни единици по складове (WMS)";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.warehousesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1791, 626);
            this.splitContainerControl1.SplitterPosition = 251;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // warehousesGrid
            // 
            this.warehousesGrid.DataSource = this.warehousesBindingSource;
            this.warehousesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousesGrid.Location = new System.Drawing.Point(0, 0);
            this.warehousesGrid.MainView = this.warehousesView;
            this.warehousesGrid.MenuManager = this.ribbonControl1;
            this.warehousesGrid.Name = "warehousesGrid";
            this.warehousesGrid.Size = new System.Drawing.Size(251, 626);
            this.warehousesGrid.TabIndex = 0;
            this.warehousesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehousesView});
            // 
            // warehousesBindingSource
            // 
            this.warehousesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseContainer);
            this.warehousesBindingSource.CurrentChanged += new System.EventHandler(this.warehousesBindingSource_CurrentChanged);
            // 
            // warehousesView
            // 
            this.warehousesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colWarehouseGroupName});
            this.warehousesView.GridControl = this.warehousesGrid;
            this.warehousesView.Name = "warehousesView";
            this.warehousesView.OptionsBehavior.Editable = false;
            this.warehousesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehousesView.OptionsView.ShowDetailButtons = false;
            this.warehousesView.OptionsView.ShowGroupPanel = false;
            this.warehousesView.OptionsView.ShowIndicator = false;
            // 
            // colName1
            // 
            this.colName1.Caption = "Склад";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 0;
            // 
            // colWarehouseGroupName
            // 
            this.colWarehouseGroupName.Caption = "Група";
            this.colWarehouseGroupName.FieldName = "WarehouseGroupName";
            this.colWarehouseGroupName.Name = "colWarehouseGroupName";
            this.colWarehouseGroupName.Visible = true;
            this.colWarehouseGroupName.VisibleIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.transportUnitTypesGrid2, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.wmsTransportUnitTypesGrid, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1535, 626);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // transportUnitTypesGrid2
            // 
            this.transportUnitTypesGrid2.DataSource = this.transportUnitTypesBindingSource;
            this.transportUnitTypesGrid2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitTypesGrid2.Location = new System.Drawing.Point(3, 3);
            this.transportUnitTypesGrid2.MainView = this.transportUnitTypesView2;
            this.transportUnitTypesGrid2.MenuManager = this.ribbonControl1;
            this.transportUnitTypesGrid2.Name = "transportUnitTypesGrid2";
            this.transportUnitTypesGrid2.Size = new System.Drawing.Size(731, 620);
            this.transportUnitTypesGrid2.TabIndex = 0;
            this.transportUnitTypesGrid2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitTypesView2});
            // 
            // transportUnitTypesView2
            // 
            this.transportUnitTypesView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransportUnitTypeId1,
            this.colAbrr1,
            this.colName2,
            this.colTaraWeight1,
            this.colLength1,
            this.colWidth1,
            this.colHeight1,
            this.colVolume1});
            this.transportUnitTypesView2.GridControl = this.transportUnitTypesGrid2;
            this.transportUnitTypesView2.Name = "transportUnitTypesView2";
            this.transportUnitTypesView2.OptionsBehavior.Editable = false;
            this.transportUnitTypesView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.transportUnitTypesView2.OptionsView.ShowGroupPanel = false;
            this.transportUnitTypesView2.OptionsView.ShowIndicator = false;
            // 
            // colTransportUnitTypeId1
            // 
            this.colTransportUnitTypeId1.Caption = "Код";
            this.colTransportUnitTypeId1.FieldName = "TransportUnitTypeId";
            this.colTransportUnitTypeId1.Name = "colTransportUnitTypeId1";
            this.colTransportUnitTypeId1.OptionsColumn.FixedWidth = true;
            this.colTransportUnitTypeId1.Visible = true;
            this.colTransportUnitTypeId1.VisibleIndex = 0;
            this.colTransportUnitTypeId1.Width = 60;
            // 
            // colAbrr1
            // 
            this.colAbrr1.Caption = "Абр.";
            this.colAbrr1.FieldName = "Abrr";
            this.colAbrr1.Name = "colAbrr1";
            this.colAbrr1.OptionsColumn.FixedWidth = true;
            this.colAbrr1.Visible = true;
            this.colAbrr1.VisibleIndex = 1;
            this.colAbrr1.Width = 60;
            // 
            // colName2
            // 
            this.colName2.Caption = "Наименование";
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 2;
            this.colName2.Width = 159;
            // 
            // colTaraWeight1
            // 
            this.colTaraWeight1.Caption = "Тара [кг]";
            this.colTaraWeight1.FieldName = "TaraWeight";
            this.colTaraWeight1.Name = "colTaraWeight1";
            this.colTaraWeight1.OptionsColumn.FixedWidth = true;
            this.colTaraWeight1.Visible = true;
            this.colTaraWeight1.VisibleIndex = 3;
            this.colTaraWeight1.Width = 90;
            // 
            // colLength1
            // 
            this.colLength1.Caption = "Дължина [см]";
            this.colLength1.FieldName = "Length";
            this.colLength1.Name = "colLength1";
            this.colLength1.OptionsColumn.FixedWidth = true;
            this.colLength1.Visible = true;
            this.colLength1.VisibleIndex = 4;
            this.colLength1.Width = 90;
            // 
            // colWidth1
            // 
            this.colWidth1.Caption = "Ширина [см]";
            this.colWidth1.FieldName = "Width";
            this.colWidth1.Name = "colWidth1";
            this.colWidth1.OptionsColumn.FixedWidth = true;
            this.colWidth1.Visible = true;
            this.colWidth1.VisibleIndex = 5;
            this.colWidth1.Width = 90;
            // 
            // colHeight1
            // 
            this.colHeight1.Caption = "Височина [см]";
            this.colHeight1.FieldName = "Height";
            this.colHeight1.Name = "colHeight1";
            this.colHeight1.OptionsColumn.FixedWidth = true;
            this.colHeight1.Visible = true;
            this.colHeight1.VisibleIndex = 6;
            this.colHeight1.Width = 90;
            // 
            // colVolume1
            // 
            this.colVolume1.Caption = "Обем [м. куб.]";
            this.colVolume1.FieldName = "Volume";
            this.colVolume1.Name = "colVolume1";
            this.colVolume1.OptionsColumn.FixedWidth = true;
            this.colVolume1.Visible = true;
            this.colVolume1.VisibleIndex = 7;
            this.colVolume1.Width = 90;
            // 
            // wmsTransportUnitTypesGrid
            // 
            this.wmsTransportUnitTypesGrid.DataSource = this.wmsTransportUnitTypesBindingSource;
            this.wmsTransportUnitTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wmsTransportUnitTypesGrid.Location = new System.Drawing.Point(800, 3);
            this.wmsTransportUnitTypesGrid.MainView = this.wmsTransportUnitTypesView;
            this.wmsTransportUnitTypesGrid.MenuManager = this.ribbonControl1;
            this.wmsTransportUnitTypesGrid.Name = "wmsTransportUnitTypesGrid";
            this.wmsTransportUnitTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.process2Edit});
            this.wmsTransportUnitTypesGrid.Size = new System.Drawing.Size(732, 620);
            this.wmsTransportUnitTypesGrid.TabIndex = 1;
            this.wmsTransportUnitTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wmsTransportUnitTypesView});
            // 
            // wmsTransportUnitTypesBindingSource
            // 
            this.wmsTransportUnitTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsTransportUnitTypeContainer);
            // 
            // wmsTransportUnitTypesView
            // 
            this.wmsTransportUnitTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTransportUnitTypeId2,
            this.colAbrr2,
            this.colName3,
            this.colAliasName,
            this.colTaraWeight2,
            this.colLength2,
            this.colWidth2,
            this.colHeight2,
            this.colProcess2});
            this.wmsTransportUnitTypesView.GridControl = this.wmsTransportUnitTypesGrid;
            this.wmsTransportUnitTypesView.Name = "wmsTransportUnitTypesView";
            this.wmsTransportUnitTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.wmsTransportUnitTypesView.OptionsView.ShowGroupPanel = false;
            this.wmsTransportUnitTypesView.OptionsView.ShowIndicator = false;
            // 
            // colTransportUnitTypeId2
            // 
            this.colTransportUnitTypeId2.Caption = "Код";
            this.colTransportUnitTypeId2.FieldName = "TransportUnitTypeId";
            this.colTransportUnitTypeId2.Name = "colTransportUnitTypeId2";
            this.colTransportUnitTypeId2.OptionsColumn.AllowEdit = false;
            this.colTransportUnitTypeId2.OptionsColumn.FixedWidth = true;
            this.colTransportUnitTypeId2.OptionsColumn.ReadOnly = true;
            this.colTransportUnitTypeId2.Visible = true;
            this.colTransportUnitTypeId2.VisibleIndex = 0;
            this.colTransportUnitTypeId2.Width = 60;
            // 
            // colAbrr2
            // 
            this.colAbrr2.Caption = "Абр.";
            this.colAbrr2.FieldName = "Abrr";
            this.colAbrr2.Name = "colAbrr2";
            this.colAbrr2.OptionsColumn.AllowEdit = false;
            this.colAbrr2.OptionsColumn.FixedWidth = true;
            this.colAbrr2.OptionsColumn.ReadOnly = true;
            this.colAbrr2.Visible = true;
            this.colAbrr2.VisibleIndex = 1;
            this.colAbrr2.Width = 60;
            // 
            // colName3
            // 
            this.colName3.Caption = "Наименование";
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.OptionsColumn.AllowEdit = false;
            this.colName3.OptionsColumn.ReadOnly = true;
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 2;
            this.colName3.Width = 199;
            // 
            // colAliasName
            // 
            this.colAliasName.Caption = "Наименование в склада";
            this.colAliasName.FieldName = "AliasName";
            this.colAliasName.Name = "colAliasName";
            this.colAliasName.OptionsColumn.AllowEdit = false;
            this.colAliasName.OptionsColumn.ReadOnly = true;
            this.colAliasName.Visible = true;
            this.colAliasName.VisibleIndex = 3;
            this.colAliasName.Width = 211;
            // 
            // colTaraWeight2
            // 
            this.colTaraWeight2.Caption = "Тара";
            this.colTaraWeight2.FieldName = "TaraWeight";
            this.colTaraWeight2.Name = "colTaraWeight2";
            this.colTaraWeight2.OptionsColumn.AllowEdit = false;
            this.colTaraWeight2.OptionsColumn.FixedWidth = true;
            this.colTaraWeight2.OptionsColumn.ReadOnly = true;
            this.colTaraWeight2.Visible = true;
            this.colTaraWeight2.VisibleIndex = 4;
            this.colTaraWeight2.Width = 50;
            // 
            // colLength2
            // 
            this.colLength2.Caption = "Д";
            this.colLength2.FieldName = "Length";
            this.colLength2.Name = "colLength2";
            this.colLength2.OptionsColumn.AllowEdit = false;
            this.colLength2.OptionsColumn.FixedWidth = true;
            this.colLength2.OptionsColumn.ReadOnly = true;
            this.colLength2.Visible = true;
            this.colLength2.VisibleIndex = 5;
            this.colLength2.Width = 50;
            // 
            // colWidth2
            // 
            this.colWidth2.Caption = "Ш";
            this.colWidth2.FieldName = "Width";
            this.colWidth2.Name = "colWidth2";
            this.colWidth2.OptionsColumn.AllowEdit = false;
            this.colWidth2.OptionsColumn.FixedWidth = true;
            this.colWidth2.OptionsColumn.ReadOnly = true;
            this.colWidth2.Visible = true;
            this.colWidth2.VisibleIndex = 6;
            this.colWidth2.Width = 50;
            // 
            // colHeight2
            // 
            this.colHeight2.Caption = "В";
            this.colHeight2.FieldName = "Height";
            this.colHeight2.Name = "colHeight2";
            this.colHeight2.OptionsColumn.AllowEdit = false;
            this.colHeight2.OptionsColumn.FixedWidth = true;
            this.colHeight2.OptionsColumn.ReadOnly = true;
            this.colHeight2.Visible = true;
            this.colHeight2.VisibleIndex = 7;
            this.colHeight2.Width = 50;
            // 
            // colProcess2
            // 
            this.colProcess2.Caption = " ";
            this.colProcess2.ColumnEdit = this.process2Edit;
            this.colProcess2.FieldName = "gridColumn1";
            this.colProcess2.Name = "colProcess2";
            this.colProcess2.OptionsColumn.FixedWidth = true;
            this.colProcess2.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.colProcess2.Visible = true;
            this.colProcess2.VisibleIndex = 8;
            // 
            // process2Edit
            // 
            this.process2Edit.AutoHeight = false;
            this.process2Edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Редактиране", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.process2Edit.Name = "process2Edit";
            this.process2Edit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.process2Edit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.process2Edit_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnRemoveLocationFromWarehouse);
            this.panelControl1.Controls.Add(this.btnAddLocationToWarehouse);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(740, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(54, 620);
            this.panelControl1.TabIndex = 2;
            // 
            // btnRemoveLocationFromWarehouse
            // 
            this.btnRemoveLocationFromWarehouse.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRemoveLocationFromWarehouse.Appearance.Options.UseFont = true;
            this.btnRemoveLocationFromWarehouse.Location = new System.Drawing.Point(3, 65);
            this.btnRemoveLocationFromWarehouse.Name = "btnRemoveLocationFromWarehouse";
            this.btnRemoveLocationFromWarehouse.Size = new System.Drawing.Size(48, 56);
            this.btnRemoveLocationFromWarehouse.TabIndex = 2;
            this.btnRemoveLocationFromWarehouse.Text = "<";
            this.btnRemoveLocationFromWarehouse.Click += new System.EventHandler(this.btnRemoveLocationFromWarehouse_Click);
            // 
            // btnAddLocationToWarehouse
            // 
            this.btnAddLocationToWarehouse.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAddLocationToWarehouse.Appearance.Options.UseFont = true;
            this.btnAddLocationToWarehouse.Location = new System.Drawing.Point(3, 3);
            this.btnAddLocationToWarehouse.Name = "btnAddLocationToWarehouse";
            this.btnAddLocationToWarehouse.Size = new System.Drawing.Size(48, 56);
            this.btnAddLocationToWarehouse.TabIndex = 1;
            this.btnAddLocationToWarehouse.Text = ">";
            this.btnAddLocationToWarehouse.Click += new System.EventHandler(this.btnAddLocationToWarehouse_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.tableLayoutPanel2);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1791, 626);
            this.xtraTabPage3.Text = "Транспортни единици BRIRENEX";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 3;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Controls.Add(this.gridControl2, 2, 0);
            this.tableLayoutPanel2.Controls.Add(this.transportUnitTypesGrid3, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.panelControl2, 1, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 1;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(1791, 626);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // gridControl2
            // 
            this.gridControl2.DataSource = this.transportUnitTypesBrirenexBindingSource;
            this.gridControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gridControl2.Location = new System.Drawing.Point(928, 3);
            this.gridControl2.MainView = this.gridView2;
            this.gridControl2.MenuManager = this.ribbonControl1;
            this.gridControl2.Name = "gridControl2";
            this.gridControl2.Size = new System.Drawing.Size(860, 620);
            this.gridControl2.TabIndex = 2;
            this.gridControl2.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView2});
            // 
            // transportUnitTypesBrirenexBindingSource
            // 
            this.transportUnitTypesBrirenexBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16});
            this.gridView2.GridControl = this.gridControl2;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Код";
            this.gridColumn9.FieldName = "TransportUnitTypeId";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 0;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Абр.";
            this.gridColumn10.FieldName = "Abrr";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 1;
            this.gridColumn10.Width = 60;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Наименование";
            this.gridColumn11.FieldName = "Name";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 2;
            this.gridColumn11.Width = 159;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Тара [кг]";
            this.gridColumn12.FieldName = "TaraWeight";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 3;
            this.gridColumn12.Width = 90;
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = "Дължина [см]";
            this.gridColumn13.FieldName = "Length";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 4;
            this.gridColumn13.Width = 90;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Ширина [см]";
            this.gridColumn14.FieldName = "Width";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 5;
            this.gridColumn14.Width = 90;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Височина [см]";
            this.gridColumn15.FieldName = "Height";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.FixedWidth = true;
            this.gridColumn15.Visible = true;
            this.gridColumn15.VisibleIndex = 6;
            this.gridColumn15.Width = 90;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Обем [м. куб.]";
            this.gridColumn16.FieldName = "Volume";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.FixedWidth = true;
            this.gridColumn16.Visible = true;
            this.gridColumn16.VisibleIndex = 7;
            this.gridColumn16.Width = 90;
            // 
            // transportUnitTypesGrid3
            // 
            this.transportUnitTypesGrid3.DataSource = this.transportUnitTypesNonBrirenexBindingSource;
            this.transportUnitTypesGrid3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportUnitTypesGrid3.Location = new System.Drawing.Point(3, 3);
            this.transportUnitTypesGrid3.MainView = this.transportUnitTypesView3;
            this.transportUnitTypesGrid3.MenuManager = this.ribbonControl1;
            this.transportUnitTypesGrid3.Name = "transportUnitTypesGrid3";
            this.transportUnitTypesGrid3.Size = new System.Drawing.Size(859, 620);
            this.transportUnitTypesGrid3.TabIndex = 1;
            this.transportUnitTypesGrid3.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportUnitTypesView3});
            // 
            // transportUnitTypesView3
            // 
            this.transportUnitTypesView3.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn7,
            this.gridColumn8});
            this.transportUnitTypesView3.GridControl = this.transportUnitTypesGrid3;
            this.transportUnitTypesView3.Name = "transportUnitTypesView3";
            this.transportUnitTypesView3.OptionsBehavior.Editable = false;
            this.transportUnitTypesView3.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.transportUnitTypesView3.OptionsView.ShowGroupPanel = false;
            this.transportUnitTypesView3.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Код";
            this.gridColumn1.FieldName = "TransportUnitTypeId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 60;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Абр.";
            this.gridColumn2.FieldName = "Abrr";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 60;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Наименование";
            this.gridColumn3.FieldName = "Name";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 159;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Тара [кг]";
            this.gridColumn4.FieldName = "TaraWeight";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            this.gridColumn4.Width = 90;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Дължина [см]";
            this.gridColumn5.FieldName = "Length";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Ширина [см]";
            this.gridColumn6.FieldName = "Width";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            this.gridColumn6.Width = 90;
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Височина [см]";
            this.gridColumn7.FieldName = "Height";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.FixedWidth = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 6;
            this.gridColumn7.Width = 90;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Обем [м. куб.]";
            this.gridColumn8.FieldName = "Volume";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 7;
            this.gridColumn8.Width = 90;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnRemoveBrirenexTransportUnit);
            this.panelControl2.Controls.Add(this.btnAddBrirenexTransportUnit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl2.Location = new System.Drawing.Point(868, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(54, 620);
            this.panelControl2.TabIndex = 0;
            // 
            // btnRemoveBrirenexTransportUnit
            // 
            this.btnRemoveBrirenexTransportUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRemoveBrirenexTransportUnit.Appearance.Options.UseFont = true;
            this.btnRemoveBrirenexTransportUnit.Location = new System.Drawing.Point(3, 65);
            this.btnRemoveBrirenexTransportUnit.Name = "btnRemoveBrirenexTransportUnit";
            this.btnRemoveBrirenexTransportUnit.Size = new System.Drawing.Size(48, 56);
            this.btnRemoveBrirenexTransportUnit.TabIndex = 3;
            this.btnRemoveBrirenexTransportUnit.Text = "<";
            this.btnRemoveBrirenexTransportUnit.Click += new System.EventHandler(this.btnRemoveBrirenexTransportUnit_Click);
            // 
            // btnAddBrirenexTransportUnit
            // 
            this.btnAddBrirenexTransportUnit.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnAddBrirenexTransportUnit.Appearance.Options.UseFont = true;
            this.btnAddBrirenexTransportUnit.Location = new System.Drawing.Point(3, 3);
            this.btnAddBrirenexTransportUnit.Name = "btnAddBrirenexTransportUnit";
            this.btnAddBrirenexTransportUnit.Size = new System.Drawing.Size(48, 56);
            this.btnAddBrirenexTransportUnit.TabIndex = 2;
            this.btnAddBrirenexTransportUnit.Text = ">";
            this.btnAddBrirenexTransportUnit.Click += new System.EventHandler(this.btnAddBrirenexTransportUnit_Click);
            // 
            // warehouseChanged
            // 
            this.warehouseChanged.Interval = 250;
            this.warehouseChanged.Tick += new System.EventHandler(this.warehouseChanged_Tick);
            // 
            // transportUnitTypesNonBrirenexBindingSource
            // 
            this.transportUnitTypesNonBrirenexBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // TransportUnitsTypesConfig
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "TransportUnitsTypesConfig";
            this.Size = new System.Drawing.Size(1797, 771);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tranportUnitTypePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehousesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehousesView)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesGrid2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsTransportUnitTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsTransportUnitTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsTransportUnitTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process2Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesBrirenexBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesGrid3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesView3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.transportUnitTypesNonBrirenexBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraGrid.GridControl transportUnitTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitTypesView;
        private System.Windows.Forms.BindingSource transportUnitTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportUnitTypeId;
        private DevExpress.XtraGrid.Columns.GridColumn colAbrr;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTransportUnitType;
        private DevExpress.XtraBars.BarButtonItem btnEditTransportUnitType;
        private DevExpress.XtraBars.BarButtonItem btnDeleteTransportUnitType;
        private DevExpress.XtraBars.PopupMenu tranportUnitTypePopup;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraGrid.Columns.GridColumn colTaraWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colLength;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl warehousesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehousesView;
        private System.Windows.Forms.BindingSource warehousesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseGroupName;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl transportUnitTypesGrid2;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitTypesView2;
        private DevExpress.XtraGrid.GridControl wmsTransportUnitTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView wmsTransportUnitTypesView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnAddLocationToWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLocationFromWarehouse;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportUnitTypeId1;
        private DevExpress.XtraGrid.Columns.GridColumn colAbrr1;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private DevExpress.XtraGrid.Columns.GridColumn colTaraWeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colLength1;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth1;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight1;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume1;
        private System.Windows.Forms.BindingSource wmsTransportUnitTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportUnitTypeId2;
        private DevExpress.XtraGrid.Columns.GridColumn colAbrr2;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn colAliasName;
        private DevExpress.XtraGrid.Columns.GridColumn colTaraWeight2;
        private DevExpress.XtraGrid.Columns.GridColumn colLength2;
        private DevExpress.XtraGrid.Columns.GridColumn colWidth2;
        private DevExpress.XtraGrid.Columns.GridColumn colHeight2;
        private System.Windows.Forms.Timer warehouseChanged;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit process2Edit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraGrid.GridControl gridControl2;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.GridControl transportUnitTypesGrid3;
        private DevExpress.XtraGrid.Views.Grid.GridView transportUnitTypesView3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnRemoveBrirenexTransportUnit;
        private DevExpress.XtraEditors.SimpleButton btnAddBrirenexTransportUnit;
        private System.Windows.Forms.BindingSource transportUnitTypesBrirenexBindingSource;
        private System.Windows.Forms.BindingSource transportUnitTypesNonBrirenexBindingSource;
    }
}
