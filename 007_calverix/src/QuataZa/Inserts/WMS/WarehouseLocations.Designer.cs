namespace calverix.QuataZa.Inserts.WMS
{
    partial class WarehouseLocations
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colIsClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.warehouseLocationsGrid = new DevExpress.XtraGrid.GridControl();
            this.warehouseLocationsBindingSource = new System.Windows.Forms.BindingSource();
            this.warehouseLocationsView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colWarehouseLocationId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBuilding = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBlock = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colGate = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colShelf = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colColumn = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colRow = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDescription = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBarcode = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCustomerString = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsDeleted = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsOccupied = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colLength = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colWidht = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colHeight = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLoadCapacity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colAreaCapacity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVolumeCapacity = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPs1Value = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPs2Value = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPs3Value = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand4 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colOccupiedVolume = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOccupiedVolumePercentage = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.OcupiedVolumePercentageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
            this.btnShowActive = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowClosed = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillLocationsList = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnImport = new DevExpress.XtraBars.BarButtonItem();
            this.locationTransformationEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemRadioGroup1 = new DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.warehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.warehousesBindingSource = new System.Windows.Forms.BindingSource();
            this.warehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarehouseGroupName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.locationsAGrid = new DevExpress.XtraGrid.GridControl();
            this.locationsAView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.warehouseLocationByWarehouseGrid = new DevExpress.XtraGrid.GridControl();
            this.warehouseLocationByWarehouseBindingSource = new System.Windows.Forms.BindingSource();
            this.warehouseLocationByWarehouseView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDescription2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnRemoveLocationFromWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.btnAddLocationToWarehouse = new DevExpress.XtraEditors.SimpleButton();
            this.detailsRefill = new System.Windows.Forms.Timer(this.components);
            this.colFullBarcode = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OcupiedVolumePercentageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).BeginInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.locationsAGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsAView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationByWarehouseGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationByWarehouseBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationByWarehouseView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colIsClosed
            // 
            this.colIsClosed.FieldName = "IsClosed";
            this.colIsClosed.Name = "colIsClosed";
            // 
            // warehouseLocationsGrid
            // 
            this.warehouseLocationsGrid.DataSource = this.warehouseLocationsBindingSource;
            this.warehouseLocationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouseLocationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.warehouseLocationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.warehouseLocationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.warehouseLocationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.warehouseLocationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.warehouseLocationsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.warehouseLocationsGrid.Location = new System.Drawing.Point(0, 0);
            this.warehouseLocationsGrid.MainView = this.warehouseLocationsView;
            this.warehouseLocationsGrid.Name = "warehouseLocationsGrid";
            this.warehouseLocationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.OcupiedVolumePercentageEdit});
            this.warehouseLocationsGrid.Size = new System.Drawing.Size(1215, 620);
            this.warehouseLocationsGrid.TabIndex = 0;
            this.warehouseLocationsGrid.UseEmbeddedNavigator = true;
            this.warehouseLocationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehouseLocationsView});
            // 
            // warehouseLocationsBindingSource
            // 
            this.warehouseLocationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseLocationContainer);
            // 
            // warehouseLocationsView
            // 
            this.warehouseLocationsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3,
            this.gridBand4});
            this.warehouseLocationsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colWarehouseLocationId,
            this.colBuilding,
            this.colBlock,
            this.colShelf,
            this.colColumn,
            this.colRow,
            this.colGate,
            this.colDescription,
            this.colBarcode,
            this.colCustomerString,
            this.colLength,
            this.colWidht,
            this.colHeight,
            this.colLoadCapacity,
            this.colAreaCapacity,
            this.colVolumeCapacity,
            this.colIsDeleted,
            this.colIsOccupied,
            this.colPs1Value,
            this.colPs2Value,
            this.colPs3Value,
            this.colOccupiedVolume,
            this.colOccupiedVolumePercentage});
            this.warehouseLocationsView.GridControl = this.warehouseLocationsGrid;
            this.warehouseLocationsView.Name = "warehouseLocationsView";
            this.warehouseLocationsView.OptionsBehavior.Editable = false;
            this.warehouseLocationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehouseLocationsView.OptionsView.EnableAppearanceEvenRow = true;
            this.warehouseLocationsView.OptionsView.EnableAppearanceOddRow = true;
            this.warehouseLocationsView.OptionsView.ShowGroupPanel = false;
            this.warehouseLocationsView.OptionsView.ShowIndicator = false;
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Локация";
            this.gridBand1.Columns.Add(this.colWarehouseLocationId);
            this.gridBand1.Columns.Add(this.colBuilding);
            this.gridBand1.Columns.Add(this.colBlock);
            this.gridBand1.Columns.Add(this.colGate);
            this.gridBand1.Columns.Add(this.colShelf);
            this.gridBand1.Columns.Add(this.colColumn);
            this.gridBand1.Columns.Add(this.colRow);
            this.gridBand1.Columns.Add(this.colDescription);
            this.gridBand1.Columns.Add(this.colBarcode);
            this.gridBand1.Columns.Add(this.colCustomerString);
            this.gridBand1.Columns.Add(this.colIsDeleted);
            this.gridBand1.Columns.Add(this.colIsOccupied);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 290;
            // 
            // colWarehouseLocationId
            // 
            this.colWarehouseLocationId.Caption = "ID";
            this.colWarehouseLocationId.FieldName = "WarehouseLocationId";
            this.colWarehouseLocationId.Name = "colWarehouseLocationId";
            // 
            // colBuilding
            // 
            this.colBuilding.Caption = "Сграда";
            this.colBuilding.FieldName = "Building";
            this.colBuilding.Name = "colBuilding";
            this.colBuilding.OptionsColumn.FixedWidth = true;
            // 
            // colBlock
            // 
            this.colBlock.Caption = "Блок";
            this.colBlock.FieldName = "Block";
            this.colBlock.Name = "colBlock";
            this.colBlock.OptionsColumn.FixedWidth = true;
            this.colBlock.Visible = true;
            // 
            // colGate
            // 
            this.colGate.Caption = "Врата";
            this.colGate.FieldName = "Gate";
            this.colGate.Name = "colGate";
            // 
            // colShelf
            // 
            this.colShelf.Caption = "Стелаж";
            this.colShelf.FieldName = "Shelf";
            this.colShelf.Name = "colShelf";
            this.colShelf.OptionsColumn.FixedWidth = true;
            // 
            // colColumn
            // 
            this.colColumn.Caption = "Колона";
            this.colColumn.FieldName = "Column";
            this.colColumn.Name = "colColumn";
            this.colColumn.OptionsColumn.FixedWidth = true;
            // 
            // colRow
            // 
            this.colRow.Caption = "Ред";
            this.colRow.FieldName = "Row";
            this.colRow.Name = "colRow";
            this.colRow.OptionsColumn.FixedWidth = true;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Наименование";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.Width = 140;
            // 
            // colBarcode
            // 
            this.colBarcode.Caption = "Баркод";
            this.colBarcode.FieldName = "Barcode";
            this.colBarcode.Name = "colBarcode";
            this.colBarcode.Visible = true;
            // 
            // colCustomerString
            // 
            this.colCustomerString.Caption = "Описание";
            this.colCustomerString.FieldName = "CustomerString";
            this.colCustomerString.Name = "colCustomerString";
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            // 
            // colIsOccupied
            // 
            this.colIsOccupied.FieldName = "IsOccupied";
            this.colIsOccupied.Name = "colIsOccupied";
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Размери";
            this.gridBand2.Columns.Add(this.colLength);
            this.gridBand2.Columns.Add(this.colWidht);
            this.gridBand2.Columns.Add(this.colHeight);
            this.gridBand2.Columns.Add(this.colLoadCapacity);
            this.gridBand2.Columns.Add(this.colAreaCapacity);
            this.gridBand2.Columns.Add(this.colVolumeCapacity);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 580;
            // 
            // colLength
            // 
            this.colLength.Caption = "Дължина";
            this.colLength.FieldName = "Length";
            this.colLength.Name = "colLength";
            this.colLength.Visible = true;
            this.colLength.Width = 91;
            // 
            // colWidht
            // 
            this.colWidht.Caption = "Ширина";
            this.colWidht.FieldName = "Widht";
            this.colWidht.Name = "colWidht";
            this.colWidht.Visible = true;
            this.colWidht.Width = 69;
            // 
            // colHeight
            // 
            this.colHeight.Caption = "Височина";
            this.colHeight.FieldName = "Height";
            this.colHeight.Name = "colHeight";
            this.colHeight.Visible = true;
            this.colHeight.Width = 105;
            // 
            // colLoadCapacity
            // 
            this.colLoadCapacity.Caption = "Товароносимост";
            this.colLoadCapacity.FieldName = "LoadCapacity";
            this.colLoadCapacity.Name = "colLoadCapacity";
            this.colLoadCapacity.Visible = true;
            this.colLoadCapacity.Width = 113;
            // 
            // colAreaCapacity
            // 
            this.colAreaCapacity.Caption = "Площ";
            this.colAreaCapacity.FieldName = "AreaCapacity";
            this.colAreaCapacity.Name = "colAreaCapacity";
            this.colAreaCapacity.Visible = true;
            this.colAreaCapacity.Width = 81;
            // 
            // colVolumeCapacity
            // 
            this.colVolumeCapacity.Caption = "Обем";
            this.colVolumeCapacity.FieldName = "VolumeCapacity";
            this.colVolumeCapacity.Name = "colVolumeCapacity";
            this.colVolumeCapacity.Visible = true;
            this.colVolumeCapacity.Width = 121;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Приоритет";
            this.gridBand3.Columns.Add(this.colPs1Value);
            this.gridBand3.Columns.Add(this.colPs2Value);
            this.gridBand3.Columns.Add(this.colPs3Value);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 150;
            // 
            // colPs1Value
            // 
            this.colPs1Value.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colPs1Value.AppearanceCell.Options.UseBackColor = true;
            this.colPs1Value.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPs1Value.AppearanceHeader.Options.UseFont = true;
            this.colPs1Value.AppearanceHeader.Options.UseTextOptions = true;
            this.colPs1Value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPs1Value.Caption = "1";
            this.colPs1Value.FieldName = "Ps1Value";
            this.colPs1Value.Name = "colPs1Value";
            this.colPs1Value.OptionsColumn.FixedWidth = true;
            this.colPs1Value.Visible = true;
            this.colPs1Value.Width = 50;
            // 
            // colPs2Value
            // 
            this.colPs2Value.AppearanceCell.BackColor = System.Drawing.Color.Orange;
            this.colPs2Value.AppearanceCell.Options.UseBackColor = true;
            this.colPs2Value.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPs2Value.AppearanceHeader.Options.UseFont = true;
            this.colPs2Value.AppearanceHeader.Options.UseTextOptions = true;
            this.colPs2Value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPs2Value.Caption = "2";
            this.colPs2Value.FieldName = "Ps2Value";
            this.colPs2Value.Name = "colPs2Value";
            this.colPs2Value.OptionsColumn.FixedWidth = true;
            this.colPs2Value.Visible = true;
            this.colPs2Value.Width = 50;
            // 
            // colPs3Value
            // 
            this.colPs3Value.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colPs3Value.AppearanceCell.Options.UseBackColor = true;
            this.colPs3Value.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPs3Value.AppearanceHeader.Options.UseFont = true;
            this.colPs3Value.AppearanceHeader.Options.UseTextOptions = true;
            this.colPs3Value.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colPs3Value.Caption = "3";
            this.colPs3Value.FieldName = "Ps3Value";
            this.colPs3Value.Name = "colPs3Value";
            this.colPs3Value.OptionsColumn.FixedWidth = true;
            this.colPs3Value.Visible = true;
            this.colPs3Value.Width = 50;
            // 
            // gridBand4
            // 
            this.gridBand4.Caption = "Заетост";
            this.gridBand4.Columns.Add(this.colOccupiedVolume);
            this.gridBand4.Columns.Add(this.colOccupiedVolumePercentage);
            this.gridBand4.Name = "gridBand4";
            this.gridBand4.VisibleIndex = 3;
            this.gridBand4.Width = 265;
            // 
            // colOccupiedVolume
            // 
            this.colOccupiedVolume.Caption = "Зает обем";
            this.colOccupiedVolume.FieldName = "OccupiedVolume";
            this.colOccupiedVolume.Name = "colOccupiedVolume";
            this.colOccupiedVolume.OptionsColumn.FixedWidth = true;
            this.colOccupiedVolume.Visible = true;
            // 
            // colOccupiedVolumePercentage
            // 
            this.colOccupiedVolumePercentage.Caption = " ";
            this.colOccupiedVolumePercentage.ColumnEdit = this.OcupiedVolumePercentageEdit;
            this.colOccupiedVolumePercentage.FieldName = "OccupiedVolumePercentage";
            this.colOccupiedVolumePercentage.Name = "colOccupiedVolumePercentage";
            this.colOccupiedVolumePercentage.Visible = true;
            this.colOccupiedVolumePercentage.Width = 190;
            // 
            // OcupiedVolumePercentageEdit
            // 
            this.OcupiedVolumePercentageEdit.Name = "OcupiedVolumePercentageEdit";
            // 
            // btnShowActive
            // 
            this.btnShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowActive.Caption = "Активни";
            this.btnShowActive.Down = true;
            this.btnShowActive.Glyph = global::calverix.Images.Filter50;
            this.btnShowActive.GroupIndex = 1;
            this.btnShowActive.Id = 0;
            this.btnShowActive.LargeGlyph = global::calverix.Images.Filter50;
            this.btnShowActive.Name = "btnShowActive";
            this.btnShowActive.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillLocationsList_ItemClick);
            // 
            // btnShowClosed
            // 
            this.btnShowClosed.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowClosed.Caption = "Неактивни";
            this.btnShowClosed.Glyph = global::calverix.Images.Filter50;
            this.btnShowClosed.GroupIndex = 1;
            this.btnShowClosed.Id = 1;
            this.btnShowClosed.LargeGlyph = global::calverix.Images.Filter50;
            this.btnShowClosed.Name = "btnShowClosed";
            this.btnShowClosed.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowClosed.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillLocationsList_ItemClick);
            // 
            // btnShowAll
            // 
            this.btnShowAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowAll.Caption = "Всички";
            this.btnShowAll.Glyph = global::calverix.Images.Filter50;
            this.btnShowAll.GroupIndex = 1;
            this.btnShowAll.Id = 2;
            this.btnShowAll.LargeGlyph = global::calverix.Images.Filter50;
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnShowAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillLocationsList_ItemClick);
            // 
            // btnRefillLocationsList
            // 
            this.btnRefillLocationsList.Caption = "Опресняване";
            this.btnRefillLocationsList.Glyph = global::calverix.Images.Refresh52;
            this.btnRefillLocationsList.Id = 3;
            this.btnRefillLocationsList.LargeGlyph = global::calverix.Images.Refresh52;
            this.btnRefillLocationsList.Name = "btnRefillLocationsList";
            this.btnRefillLocationsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillLocationsList_ItemClick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnShowActive,
            this.btnShowClosed,
            this.btnShowAll,
            this.btnRefillLocationsList,
            this.btnImport,
            this.locationTransformationEdit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 3;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRadioGroup1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.Size = new System.Drawing.Size(1221, 117);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnImport
            // 
            this.btnImport.Caption = "Импорт";
            this.btnImport.Id = 1;
            this.btnImport.LargeGlyph = global::calverix.Images.Import50;
            this.btnImport.Name = "btnImport";
            this.btnImport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnImport_ItemClick);
            // 
            // locationTransformationEdit
            // 
            this.locationTransformationEdit.Edit = this.repositoryItemRadioGroup1;
            this.locationTransformationEdit.EditHeight = 70;
            this.locationTransformationEdit.EditValue = 2;
            this.locationTransformationEdit.Id = 2;
            this.locationTransformationEdit.Name = "locationTransformationEdit";
            this.locationTransformationEdit.Width = 200;
            // 
            // repositoryItemRadioGroup1
            // 
            this.repositoryItemRadioGroup1.Columns = 1;
            this.repositoryItemRadioGroup1.Items.AddRange(new DevExpress.XtraEditors.Controls.RadioGroupItem[] {
            new DevExpress.XtraEditors.Controls.RadioGroupItem(1, "Без трансформация", true, 1),
            new DevExpress.XtraEditors.Controls.RadioGroupItem(2, "8 -> 6", true, 2)});
            this.repositoryItemRadioGroup1.Name = "repositoryItemRadioGroup1";
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActive);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowClosed);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefillLocationsList, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnImport);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Импорт/Експорт";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.locationTransformationEdit);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Трансформация на адреса";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 765);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1221, 27);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1221, 648);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.warehouseLocationsGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1215, 620);
            this.xtraTabPage1.Text = "Локации";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1215, 620);
            this.xtraTabPage2.Text = "Локации по склад";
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
            this.splitContainerControl1.Size = new System.Drawing.Size(1215, 620);
            this.splitContainerControl1.SplitterPosition = 239;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // warehousesGrid
            // 
            this.warehousesGrid.DataSource = this.warehousesBindingSource;
            this.warehousesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehousesGrid.Location = new System.Drawing.Point(0, 0);
            this.warehousesGrid.MainView = this.warehousesView;
            this.warehousesGrid.Name = "warehousesGrid";
            this.warehousesGrid.Size = new System.Drawing.Size(239, 620);
            this.warehousesGrid.TabIndex = 1;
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
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.locationsAGrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.warehouseLocationByWarehouseGrid, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(971, 620);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // locationsAGrid
            // 
            this.locationsAGrid.DataSource = this.warehouseLocationsBindingSource;
            this.locationsAGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.locationsAGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.locationsAGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.locationsAGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.locationsAGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.locationsAGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.locationsAGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.locationsAGrid.Location = new System.Drawing.Point(3, 3);
            this.locationsAGrid.MainView = this.locationsAView;
            this.locationsAGrid.MenuManager = this.ribbonControl1;
            this.locationsAGrid.Name = "locationsAGrid";
            this.locationsAGrid.Size = new System.Drawing.Size(449, 614);
            this.locationsAGrid.TabIndex = 0;
            this.locationsAGrid.UseEmbeddedNavigator = true;
            this.locationsAGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.locationsAView});
            // 
            // locationsAView
            // 
            this.locationsAView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription1,
            this.colBarcode1});
            this.locationsAView.GridControl = this.locationsAGrid;
            this.locationsAView.Name = "locationsAView";
            this.locationsAView.OptionsBehavior.Editable = false;
            this.locationsAView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.locationsAView.OptionsSelection.MultiSelect = true;
            this.locationsAView.OptionsView.ShowGroupPanel = false;
            this.locationsAView.OptionsView.ShowIndicator = false;
            // 
            // colDescription1
            // 
            this.colDescription1.Caption = "Наименование";
            this.colDescription1.FieldName = "Description";
            this.colDescription1.Name = "colDescription1";
            this.colDescription1.Visible = true;
            this.colDescription1.VisibleIndex = 0;
            this.colDescription1.Width = 372;
            // 
            // colBarcode1
            // 
            this.colBarcode1.Caption = "Баркод";
            this.colBarcode1.FieldName = "Barcode";
            this.colBarcode1.Name = "colBarcode1";
            this.colBarcode1.OptionsColumn.FixedWidth = true;
            this.colBarcode1.Visible = true;
            this.colBarcode1.VisibleIndex = 1;
            this.colBarcode1.Width = 200;
            // 
            // warehouseLocationByWarehouseGrid
            // 
            this.warehouseLocationByWarehouseGrid.DataSource = this.warehouseLocationByWarehouseBindingSource;
            this.warehouseLocationByWarehouseGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.warehouseLocationByWarehouseGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.warehouseLocationByWarehouseGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.warehouseLocationByWarehouseGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.warehouseLocationByWarehouseGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.warehouseLocationByWarehouseGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.warehouseLocationByWarehouseGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.warehouseLocationByWarehouseGrid.Location = new System.Drawing.Point(518, 3);
            this.warehouseLocationByWarehouseGrid.MainView = this.warehouseLocationByWarehouseView;
            this.warehouseLocationByWarehouseGrid.MenuManager = this.ribbonControl1;
            this.warehouseLocationByWarehouseGrid.Name = "warehouseLocationByWarehouseGrid";
            this.warehouseLocationByWarehouseGrid.Size = new System.Drawing.Size(450, 614);
            this.warehouseLocationByWarehouseGrid.TabIndex = 1;
            this.warehouseLocationByWarehouseGrid.UseEmbeddedNavigator = true;
            this.warehouseLocationByWarehouseGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehouseLocationByWarehouseView});
            // 
            // warehouseLocationByWarehouseBindingSource
            // 
            this.warehouseLocationByWarehouseBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseLocationByWarehouseContainer);
            // 
            // warehouseLocationByWarehouseView
            // 
            this.warehouseLocationByWarehouseView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription2,
            this.colBarcode2,
            this.colFullBarcode});
            this.warehouseLocationByWarehouseView.GridControl = this.warehouseLocationByWarehouseGrid;
            this.warehouseLocationByWarehouseView.Name = "warehouseLocationByWarehouseView";
            this.warehouseLocationByWarehouseView.OptionsBehavior.Editable = false;
            this.warehouseLocationByWarehouseView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehouseLocationByWarehouseView.OptionsSelection.MultiSelect = true;
            this.warehouseLocationByWarehouseView.OptionsView.ShowGroupPanel = false;
            this.warehouseLocationByWarehouseView.OptionsView.ShowIndicator = false;
            // 
            // colDescription2
            // 
            this.colDescription2.Caption = "Наименование";
            this.colDescription2.FieldName = "Description";
            this.colDescription2.Name = "colDescription2";
            this.colDescription2.Visible = true;
            this.colDescription2.VisibleIndex = 0;
            this.colDescription2.Width = 208;
            // 
            // colBarcode2
            // 
            this.colBarcode2.Caption = "Баркод";
            this.colBarcode2.FieldName = "Barcode";
            this.colBarcode2.Name = "colBarcode2";
            this.colBarcode2.OptionsColumn.FixedWidth = true;
            this.colBarcode2.Visible = true;
            this.colBarcode2.VisibleIndex = 1;
            this.colBarcode2.Width = 100;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnRemoveLocationFromWarehouse);
            this.panelControl1.Controls.Add(this.btnAddLocationToWarehouse);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(458, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(54, 614);
            this.panelControl1.TabIndex = 2;
            // 
            // btnRemoveLocationFromWarehouse
            // 
            this.btnRemoveLocationFromWarehouse.Appearance.Font = new System.Drawing.Font("Tahoma", 20.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnRemoveLocationFromWarehouse.Appearance.Options.UseFont = true;
            this.btnRemoveLocationFromWarehouse.Location = new System.Drawing.Point(3, 555);
            this.btnRemoveLocationFromWarehouse.Name = "btnRemoveLocationFromWarehouse";
            this.btnRemoveLocationFromWarehouse.Size = new System.Drawing.Size(48, 56);
            this.btnRemoveLocationFromWarehouse.TabIndex = 0;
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
            this.btnAddLocationToWarehouse.TabIndex = 0;
            this.btnAddLocationToWarehouse.Text = ">";
            this.btnAddLocationToWarehouse.Click += new System.EventHandler(this.btnAddLocationToWarehouse_Click);
            // 
            // detailsRefill
            // 
            this.detailsRefill.Interval = 250;
            this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
            // 
            // colFullBarcode
            // 
            this.colFullBarcode.Caption = "Пълен баркод";
            this.colFullBarcode.FieldName = "FullBarcode";
            this.colFullBarcode.Name = "colFullBarcode";
            this.colFullBarcode.OptionsColumn.FixedWidth = true;
            this.colFullBarcode.Visible = true;
            this.colFullBarcode.VisibleIndex = 2;
            this.colFullBarcode.Width = 100;
            // 
            // WarehouseLocations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "WarehouseLocations";
            this.Size = new System.Drawing.Size(1221, 792);
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OcupiedVolumePercentageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRadioGroup1)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.locationsAGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationsAView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationByWarehouseGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationByWarehouseBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseLocationByWarehouseView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl warehouseLocationsGrid;
        private System.Windows.Forms.BindingSource warehouseLocationsBindingSource;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView warehouseLocationsView;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWarehouseLocationId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBuilding;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBlock;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colGate;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colShelf;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colColumn;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colRow;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDescription;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBarcode;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomerString;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsDeleted;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsOccupied;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOccupiedVolume;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPs1Value;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPs2Value;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPs3Value;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLength;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colWidht;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colHeight;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLoadCapacity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colAreaCapacity;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVolumeCapacity;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand4;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOccupiedVolumePercentage;
        private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar OcupiedVolumePercentageEdit;
        private DevExpress.XtraBars.BarButtonItem btnShowActive;
        private DevExpress.XtraBars.BarButtonItem btnShowClosed;
        private DevExpress.XtraBars.BarButtonItem btnShowAll;
        private DevExpress.XtraBars.BarButtonItem btnRefillLocationsList;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem btnImport;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl locationsAGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView locationsAView;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode1;
        private DevExpress.XtraGrid.GridControl warehouseLocationByWarehouseGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehouseLocationByWarehouseView;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnRemoveLocationFromWarehouse;
        private DevExpress.XtraEditors.SimpleButton btnAddLocationToWarehouse;
        private DevExpress.XtraGrid.GridControl warehousesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehousesView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseGroupName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsClosed;
        private System.Windows.Forms.BindingSource warehousesBindingSource;
        private System.Windows.Forms.BindingSource warehouseLocationByWarehouseBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcode2;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription2;
        private System.Windows.Forms.Timer detailsRefill;
        private DevExpress.XtraBars.BarEditItem locationTransformationEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemRadioGroup repositoryItemRadioGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.Columns.GridColumn colFullBarcode;
    }
}
