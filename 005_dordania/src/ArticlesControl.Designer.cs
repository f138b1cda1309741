namespace dordania
{
    partial class ArticlesControl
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
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.pp = new DevExpress.XtraWaitForm.ProgressPanel();
            this.articlesListGrid = new DevExpress.XtraGrid.GridControl();
            this.articlesListBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articlesListView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasurementUnitName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBarcodeCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AccuracySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.AdrNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BarcodeCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.CodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExpieryDurationDaysSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.GuaranteePeriodSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.HasAdrCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasExpieryDateCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasGuaranteePeriodCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasHumidityConditionsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasLotCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasTemperatureConditionsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HumidityPercentMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.HumidityPercentMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.IsServiceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.MeasurementUnitNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShelfDaysSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TemperatureMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TemperatureMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.VolumeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.VolumeAccuracySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.VolumeMeasurementUnitNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WeightSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WeightAccuracySpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WeightMeasurementUnitNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAccuracy = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBarcodeCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExpieryDurationDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGuaranteePeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasAdr = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasExpieryDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasGuaranteePeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForIsService = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasLot = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForHasHumidityConditions = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHumidityPercentMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHumidityPercentMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMeasurementUnitName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWeightMeasurementUnitName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWeightAccuracy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVolumeMeasurementUnitName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVolumeAccuracy = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForHasTemperatureConditions = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTemperatureMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTemperatureMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShelfDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdrName = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.articleWarehouseParametersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.detailsRefill = new System.Windows.Forms.Timer(this.components);
            this.rowWarehouseName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsActive = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsMarkedForDeactivate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasExpieryDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasLot = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articlesListGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlesListBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlesListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccuracySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdrNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarcodeCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpieryDurationDaysSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuaranteePeriodSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasAdrCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasExpieryDateCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasGuaranteePeriodCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasHumidityConditionsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasLotCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasTemperatureConditionsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMaxSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMinSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsServiceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfDaysSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMaxSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMinSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeAccuracySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeMeasurementUnitNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightAccuracySpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightMeasurementUnitNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBarcodeCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExpieryDurationDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGuaranteePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasAdr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasExpieryDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasGuaranteePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasLot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasHumidityConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeightMeasurementUnitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeightAccuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolumeMeasurementUnitName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolumeAccuracy)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasTemperatureConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelfDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdrName)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseParametersBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.pp);
            this.splitContainerControl1.Panel1.Controls.Add(this.articlesListGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1648, 1075);
            this.splitContainerControl1.SplitterPosition = 298;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // pp
            // 
            this.pp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pp.Appearance.Options.UseBackColor = true;
            this.pp.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pp.AppearanceCaption.Options.UseFont = true;
            this.pp.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pp.AppearanceDescription.Options.UseFont = true;
            this.pp.Location = new System.Drawing.Point(257, 165);
            this.pp.Name = "pp";
            this.pp.Size = new System.Drawing.Size(246, 66);
            this.pp.TabIndex = 1;
            this.pp.Text = "progressPanel1";
            // 
            // articlesListGrid
            // 
            this.articlesListGrid.DataSource = this.articlesListBindingSource;
            this.articlesListGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.articlesListGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.articlesListGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.articlesListGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.articlesListGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.articlesListGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.articlesListGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.articlesListGrid.Location = new System.Drawing.Point(0, 0);
            this.articlesListGrid.MainView = this.articlesListView;
            this.articlesListGrid.Name = "articlesListGrid";
            this.articlesListGrid.Size = new System.Drawing.Size(1648, 772);
            this.articlesListGrid.TabIndex = 0;
            this.articlesListGrid.UseEmbeddedNavigator = true;
            this.articlesListGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.articlesListView});
            // 
            // articlesListBindingSource
            // 
            this.articlesListBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleContainer);
            this.articlesListBindingSource.CurrentChanged += new System.EventHandler(this.articlesListBindingSource_CurrentChanged);
            // 
            // articlesListView
            // 
            this.articlesListView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colMeasurementUnitName,
            this.colVolume,
            this.colWeight,
            this.colBarcodeCount});
            this.articlesListView.GridControl = this.articlesListGrid;
            this.articlesListView.Name = "articlesListView";
            this.articlesListView.OptionsBehavior.Editable = false;
            this.articlesListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.articlesListView.OptionsView.ShowDetailButtons = false;
            this.articlesListView.OptionsView.ShowGroupPanel = false;
            this.articlesListView.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "Код";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 120;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 488;
            // 
            // colMeasurementUnitName
            // 
            this.colMeasurementUnitName.Caption = "Мерна е-ца";
            this.colMeasurementUnitName.FieldName = "MeasurementUnitName";
            this.colMeasurementUnitName.Name = "colMeasurementUnitName";
            this.colMeasurementUnitName.OptionsColumn.FixedWidth = true;
            this.colMeasurementUnitName.Visible = true;
            this.colMeasurementUnitName.VisibleIndex = 2;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Обем";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 3;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Тегло";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 4;
            // 
            // colBarcodeCount
            // 
            this.colBarcodeCount.Caption = "Баркодове";
            this.colBarcodeCount.FieldName = "BarcodeCount";
            this.colBarcodeCount.Name = "colBarcodeCount";
            this.colBarcodeCount.OptionsColumn.FixedWidth = true;
            this.colBarcodeCount.Visible = true;
            this.colBarcodeCount.VisibleIndex = 5;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1648, 298);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataLayoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1642, 270);
            this.xtraTabPage1.Text = "Параметри";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.AccuracySpinEdit);
            this.dataLayoutControl1.Controls.Add(this.AdrNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BarcodeCountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.CodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ExpieryDurationDaysSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.GuaranteePeriodSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.HasAdrCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.HasExpieryDateCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.HasGuaranteePeriodCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.HasHumidityConditionsCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.HasLotCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.HasTemperatureConditionsCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.HumidityPercentMaxSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.HumidityPercentMinSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.IsServiceCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.MeasurementUnitNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ShelfDaysSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.TemperatureMaxSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.TemperatureMinSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.VolumeSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.VolumeAccuracySpinEdit);
            this.dataLayoutControl1.Controls.Add(this.VolumeMeasurementUnitNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WeightSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.WeightAccuracySpinEdit);
            this.dataLayoutControl1.Controls.Add(this.WeightMeasurementUnitNameTextEdit);
            this.dataLayoutControl1.DataSource = this.articlesListBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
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
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1642, 270);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // AccuracySpinEdit
            // 
            this.AccuracySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "Accuracy", true));
            this.AccuracySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.AccuracySpinEdit.Location = new System.Drawing.Point(930, 60);
            this.AccuracySpinEdit.Name = "AccuracySpinEdit";
            this.AccuracySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.AccuracySpinEdit.Size = new System.Drawing.Size(683, 20);
            this.AccuracySpinEdit.StyleController = this.dataLayoutControl1;
            this.AccuracySpinEdit.TabIndex = 4;
            // 
            // AdrNameTextEdit
            // 
            this.AdrNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "AdrName", true));
            this.AdrNameTextEdit.Location = new System.Drawing.Point(930, 290);
            this.AdrNameTextEdit.Name = "AdrNameTextEdit";
            this.AdrNameTextEdit.Size = new System.Drawing.Size(683, 20);
            this.AdrNameTextEdit.StyleController = this.dataLayoutControl1;
            this.AdrNameTextEdit.TabIndex = 6;
            // 
            // BarcodeCountSpinEdit
            // 
            this.BarcodeCountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "BarcodeCount", true));
            this.BarcodeCountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BarcodeCountSpinEdit.Location = new System.Drawing.Point(128, 218);
            this.BarcodeCountSpinEdit.Name = "BarcodeCountSpinEdit";
            this.BarcodeCountSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BarcodeCountSpinEdit.Size = new System.Drawing.Size(1485, 20);
            this.BarcodeCountSpinEdit.StyleController = this.dataLayoutControl1;
            this.BarcodeCountSpinEdit.TabIndex = 9;
            // 
            // CodeTextEdit
            // 
            this.CodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "Code", true));
            this.CodeTextEdit.Location = new System.Drawing.Point(128, 12);
            this.CodeTextEdit.Name = "CodeTextEdit";
            this.CodeTextEdit.Size = new System.Drawing.Size(540, 20);
            this.CodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CodeTextEdit.TabIndex = 10;
            // 
            // ExpieryDurationDaysSpinEdit
            // 
            this.ExpieryDurationDaysSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "ExpieryDurationDays", true));
            this.ExpieryDurationDaysSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExpieryDurationDaysSpinEdit.Location = new System.Drawing.Point(128, 242);
            this.ExpieryDurationDaysSpinEdit.Name = "ExpieryDurationDaysSpinEdit";
            this.ExpieryDurationDaysSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ExpieryDurationDaysSpinEdit.Size = new System.Drawing.Size(1485, 20);
            this.ExpieryDurationDaysSpinEdit.StyleController = this.dataLayoutControl1;
            this.ExpieryDurationDaysSpinEdit.TabIndex = 12;
            // 
            // GuaranteePeriodSpinEdit
            // 
            this.GuaranteePeriodSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "GuaranteePeriod", true));
            this.GuaranteePeriodSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.GuaranteePeriodSpinEdit.Location = new System.Drawing.Point(128, 266);
            this.GuaranteePeriodSpinEdit.Name = "GuaranteePeriodSpinEdit";
            this.GuaranteePeriodSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.GuaranteePeriodSpinEdit.Size = new System.Drawing.Size(1485, 20);
            this.GuaranteePeriodSpinEdit.StyleController = this.dataLayoutControl1;
            this.GuaranteePeriodSpinEdit.TabIndex = 13;
            // 
            // HasAdrCheckEdit
            // 
            this.HasAdrCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HasAdr", true));
            this.HasAdrCheckEdit.Location = new System.Drawing.Point(12, 290);
            this.HasAdrCheckEdit.Name = "HasAdrCheckEdit";
            this.HasAdrCheckEdit.Properties.Caption = "Има ADR";
            this.HasAdrCheckEdit.Size = new System.Drawing.Size(798, 19);
            this.HasAdrCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasAdrCheckEdit.TabIndex = 14;
            // 
            // HasExpieryDateCheckEdit
            // 
            this.HasExpieryDateCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HasExpieryDate", true));
            this.HasExpieryDateCheckEdit.Location = new System.Drawing.Point(12, 337);
            this.HasExpieryDateCheckEdit.Name = "HasExpieryDateCheckEdit";
            this.HasExpieryDateCheckEdit.Properties.Caption = "Поддържа срок на годност";
            this.HasExpieryDateCheckEdit.Size = new System.Drawing.Size(798, 19);
            this.HasExpieryDateCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasExpieryDateCheckEdit.TabIndex = 15;
            // 
            // HasGuaranteePeriodCheckEdit
            // 
            this.HasGuaranteePeriodCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HasGuaranteePeriod", true));
            this.HasGuaranteePeriodCheckEdit.Location = new System.Drawing.Point(12, 361);
            this.HasGuaranteePeriodCheckEdit.Name = "HasGuaranteePeriodCheckEdit";
            this.HasGuaranteePeriodCheckEdit.Properties.Caption = "Има гаранционен срок";
            this.HasGuaranteePeriodCheckEdit.Size = new System.Drawing.Size(1601, 19);
            this.HasGuaranteePeriodCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasGuaranteePeriodCheckEdit.TabIndex = 16;
            // 
            // HasHumidityConditionsCheckEdit
            // 
            this.HasHumidityConditionsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HasHumidityConditions", true));
            this.HasHumidityConditionsCheckEdit.Location = new System.Drawing.Point(24, 415);
            this.HasHumidityConditionsCheckEdit.Name = "HasHumidityConditionsCheckEdit";
            this.HasHumidityConditionsCheckEdit.Properties.Caption = "Изисква контрол на влажността";
            this.HasHumidityConditionsCheckEdit.Size = new System.Drawing.Size(1577, 19);
            this.HasHumidityConditionsCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasHumidityConditionsCheckEdit.TabIndex = 17;
            // 
            // HasLotCheckEdit
            // 
            this.HasLotCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HasLot", true));
            this.HasLotCheckEdit.Location = new System.Drawing.Point(12, 314);
            this.HasLotCheckEdit.Name = "HasLotCheckEdit";
            this.HasLotCheckEdit.Properties.Caption = "Поддържа партида";
            this.HasLotCheckEdit.Size = new System.Drawing.Size(1601, 19);
            this.HasLotCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasLotCheckEdit.TabIndex = 18;
            // 
            // HasTemperatureConditionsCheckEdit
            // 
            this.HasTemperatureConditionsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HasTemperatureConditions", true));
            this.HasTemperatureConditionsCheckEdit.Location = new System.Drawing.Point(24, 505);
            this.HasTemperatureConditionsCheckEdit.Name = "HasTemperatureConditionsCheckEdit";
            this.HasTemperatureConditionsCheckEdit.Properties.Caption = "Изисква контрол на температурата";
            this.HasTemperatureConditionsCheckEdit.Size = new System.Drawing.Size(1577, 19);
            this.HasTemperatureConditionsCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasTemperatureConditionsCheckEdit.TabIndex = 19;
            // 
            // HumidityPercentMaxSpinEdit
            // 
            this.HumidityPercentMaxSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HumidityPercentMax", true));
            this.HumidityPercentMaxSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HumidityPercentMaxSpinEdit.Location = new System.Drawing.Point(930, 438);
            this.HumidityPercentMaxSpinEdit.Name = "HumidityPercentMaxSpinEdit";
            this.HumidityPercentMaxSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HumidityPercentMaxSpinEdit.Size = new System.Drawing.Size(671, 20);
            this.HumidityPercentMaxSpinEdit.StyleController = this.dataLayoutControl1;
            this.HumidityPercentMaxSpinEdit.TabIndex = 20;
            // 
            // HumidityPercentMinSpinEdit
            // 
            this.HumidityPercentMinSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "HumidityPercentMin", true));
            this.HumidityPercentMinSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.HumidityPercentMinSpinEdit.Location = new System.Drawing.Point(140, 438);
            this.HumidityPercentMinSpinEdit.Name = "HumidityPercentMinSpinEdit";
            this.HumidityPercentMinSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HumidityPercentMinSpinEdit.Size = new System.Drawing.Size(670, 20);
            this.HumidityPercentMinSpinEdit.StyleController = this.dataLayoutControl1;
            this.HumidityPercentMinSpinEdit.TabIndex = 21;
            // 
            // IsServiceCheckEdit
            // 
            this.IsServiceCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "IsService", true));
            this.IsServiceCheckEdit.Location = new System.Drawing.Point(672, 12);
            this.IsServiceCheckEdit.Name = "IsServiceCheckEdit";
            this.IsServiceCheckEdit.Properties.Caption = "Услуга";
            this.IsServiceCheckEdit.Size = new System.Drawing.Size(138, 19);
            this.IsServiceCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsServiceCheckEdit.TabIndex = 22;
            // 
            // MeasurementUnitNameTextEdit
            // 
            this.MeasurementUnitNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "MeasurementUnitName", true));
            this.MeasurementUnitNameTextEdit.Location = new System.Drawing.Point(128, 60);
            this.MeasurementUnitNameTextEdit.Name = "MeasurementUnitNameTextEdit";
            this.MeasurementUnitNameTextEdit.Size = new System.Drawing.Size(682, 20);
            this.MeasurementUnitNameTextEdit.StyleController = this.dataLayoutControl1;
            this.MeasurementUnitNameTextEdit.TabIndex = 24;
            // 
            // NameTextEdit
            // 
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "Name", true));
            this.NameTextEdit.Location = new System.Drawing.Point(128, 36);
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.Size = new System.Drawing.Size(1485, 20);
            this.NameTextEdit.StyleController = this.dataLayoutControl1;
            this.NameTextEdit.TabIndex = 25;
            // 
            // ShelfDaysSpinEdit
            // 
            this.ShelfDaysSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "ShelfDays", true));
            this.ShelfDaysSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ShelfDaysSpinEdit.Location = new System.Drawing.Point(930, 337);
            this.ShelfDaysSpinEdit.Name = "ShelfDaysSpinEdit";
            this.ShelfDaysSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ShelfDaysSpinEdit.Size = new System.Drawing.Size(683, 20);
            this.ShelfDaysSpinEdit.StyleController = this.dataLayoutControl1;
            this.ShelfDaysSpinEdit.TabIndex = 26;
            // 
            // TemperatureMaxSpinEdit
            // 
            this.TemperatureMaxSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "TemperatureMax", true));
            this.TemperatureMaxSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TemperatureMaxSpinEdit.Location = new System.Drawing.Point(930, 528);
            this.TemperatureMaxSpinEdit.Name = "TemperatureMaxSpinEdit";
            this.TemperatureMaxSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TemperatureMaxSpinEdit.Size = new System.Drawing.Size(671, 20);
            this.TemperatureMaxSpinEdit.StyleController = this.dataLayoutControl1;
            this.TemperatureMaxSpinEdit.TabIndex = 27;
            // 
            // TemperatureMinSpinEdit
            // 
            this.TemperatureMinSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "TemperatureMin", true));
            this.TemperatureMinSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TemperatureMinSpinEdit.Location = new System.Drawing.Point(140, 528);
            this.TemperatureMinSpinEdit.Name = "TemperatureMinSpinEdit";
            this.TemperatureMinSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TemperatureMinSpinEdit.Size = new System.Drawing.Size(670, 20);
            this.TemperatureMinSpinEdit.StyleController = this.dataLayoutControl1;
            this.TemperatureMinSpinEdit.TabIndex = 30;
            // 
            // VolumeSpinEdit
            // 
            this.VolumeSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "Volume", true));
            this.VolumeSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VolumeSpinEdit.Location = new System.Drawing.Point(140, 182);
            this.VolumeSpinEdit.Name = "VolumeSpinEdit";
            this.VolumeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VolumeSpinEdit.Size = new System.Drawing.Size(670, 20);
            this.VolumeSpinEdit.StyleController = this.dataLayoutControl1;
            this.VolumeSpinEdit.TabIndex = 31;
            // 
            // VolumeAccuracySpinEdit
            // 
            this.VolumeAccuracySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "VolumeAccuracy", true));
            this.VolumeAccuracySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VolumeAccuracySpinEdit.Location = new System.Drawing.Point(1325, 182);
            this.VolumeAccuracySpinEdit.Name = "VolumeAccuracySpinEdit";
            this.VolumeAccuracySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.VolumeAccuracySpinEdit.Size = new System.Drawing.Size(276, 20);
            this.VolumeAccuracySpinEdit.StyleController = this.dataLayoutControl1;
            this.VolumeAccuracySpinEdit.TabIndex = 32;
            // 
            // VolumeMeasurementUnitNameTextEdit
            // 
            this.VolumeMeasurementUnitNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "VolumeMeasurementUnitName", true));
            this.VolumeMeasurementUnitNameTextEdit.Location = new System.Drawing.Point(930, 182);
            this.VolumeMeasurementUnitNameTextEdit.Name = "VolumeMeasurementUnitNameTextEdit";
            this.VolumeMeasurementUnitNameTextEdit.Size = new System.Drawing.Size(275, 20);
            this.VolumeMeasurementUnitNameTextEdit.StyleController = this.dataLayoutControl1;
            this.VolumeMeasurementUnitNameTextEdit.TabIndex = 34;
            // 
            // WeightSpinEdit
            // 
            this.WeightSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "Weight", true));
            this.WeightSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightSpinEdit.Location = new System.Drawing.Point(140, 115);
            this.WeightSpinEdit.Name = "WeightSpinEdit";
            this.WeightSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WeightSpinEdit.Size = new System.Drawing.Size(670, 20);
            this.WeightSpinEdit.StyleController = this.dataLayoutControl1;
            this.WeightSpinEdit.TabIndex = 36;
            // 
            // WeightAccuracySpinEdit
            // 
            this.WeightAccuracySpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "WeightAccuracy", true));
            this.WeightAccuracySpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WeightAccuracySpinEdit.Location = new System.Drawing.Point(1325, 115);
            this.WeightAccuracySpinEdit.Name = "WeightAccuracySpinEdit";
            this.WeightAccuracySpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WeightAccuracySpinEdit.Size = new System.Drawing.Size(276, 20);
            this.WeightAccuracySpinEdit.StyleController = this.dataLayoutControl1;
            this.WeightAccuracySpinEdit.TabIndex = 37;
            // 
            // WeightMeasurementUnitNameTextEdit
            // 
            this.WeightMeasurementUnitNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articlesListBindingSource, "WeightMeasurementUnitName", true));
            this.WeightMeasurementUnitNameTextEdit.Location = new System.Drawing.Point(930, 115);
            this.WeightMeasurementUnitNameTextEdit.Name = "WeightMeasurementUnitNameTextEdit";
            this.WeightMeasurementUnitNameTextEdit.Size = new System.Drawing.Size(275, 20);
            this.WeightMeasurementUnitNameTextEdit.StyleController = this.dataLayoutControl1;
            this.WeightMeasurementUnitNameTextEdit.TabIndex = 39;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1625, 582);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAccuracy,
            this.ItemForBarcodeCount,
            this.ItemForExpieryDurationDays,
            this.ItemForGuaranteePeriod,
            this.ItemForHasAdr,
            this.ItemForHasExpieryDate,
            this.ItemForHasGuaranteePeriod,
            this.ItemForCode,
            this.ItemForName,
            this.emptySpaceItem1,
            this.ItemForIsService,
            this.ItemForHasLot,
            this.layoutControlGroup3,
            this.ItemForMeasurementUnitName,
            this.emptySpaceItem2,
            this.layoutControlGroup4,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.ItemForShelfDays,
            this.ItemForAdrName});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(1605, 562);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForAccuracy
            // 
            this.ItemForAccuracy.Control = this.AccuracySpinEdit;
            this.ItemForAccuracy.CustomizationFormText = "Accuracy";
            this.ItemForAccuracy.Location = new System.Drawing.Point(802, 48);
            this.ItemForAccuracy.Name = "ItemForAccuracy";
            this.ItemForAccuracy.Size = new System.Drawing.Size(803, 24);
            this.ItemForAccuracy.Text = "Точност";
            this.ItemForAccuracy.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForBarcodeCount
            // 
            this.ItemForBarcodeCount.Control = this.BarcodeCountSpinEdit;
            this.ItemForBarcodeCount.CustomizationFormText = "Barcode Count";
            this.ItemForBarcodeCount.Location = new System.Drawing.Point(0, 206);
            this.ItemForBarcodeCount.Name = "ItemForBarcodeCount";
            this.ItemForBarcodeCount.Size = new System.Drawing.Size(1605, 24);
            this.ItemForBarcodeCount.Text = "Брой баркодове";
            this.ItemForBarcodeCount.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForExpieryDurationDays
            // 
            this.ItemForExpieryDurationDays.Control = this.ExpieryDurationDaysSpinEdit;
            this.ItemForExpieryDurationDays.CustomizationFormText = "Expiery Duration Days";
            this.ItemForExpieryDurationDays.Location = new System.Drawing.Point(0, 230);
            this.ItemForExpieryDurationDays.Name = "ItemForExpieryDurationDays";
            this.ItemForExpieryDurationDays.Size = new System.Drawing.Size(1605, 24);
            this.ItemForExpieryDurationDays.Text = "Трайност [дни]";
            this.ItemForExpieryDurationDays.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForGuaranteePeriod
            // 
            this.ItemForGuaranteePeriod.Control = this.GuaranteePeriodSpinEdit;
            this.ItemForGuaranteePeriod.CustomizationFormText = "Guarantee Period";
            this.ItemForGuaranteePeriod.Location = new System.Drawing.Point(0, 254);
            this.ItemForGuaranteePeriod.Name = "ItemForGuaranteePeriod";
            this.ItemForGuaranteePeriod.Size = new System.Drawing.Size(1605, 24);
            this.ItemForGuaranteePeriod.Text = "Гаранционен срок [м.]";
            this.ItemForGuaranteePeriod.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForHasAdr
            // 
            this.ItemForHasAdr.Control = this.HasAdrCheckEdit;
            this.ItemForHasAdr.CustomizationFormText = "Has Adr";
            this.ItemForHasAdr.Location = new System.Drawing.Point(0, 278);
            this.ItemForHasAdr.Name = "ItemForHasAdr";
            this.ItemForHasAdr.Size = new System.Drawing.Size(802, 24);
            this.ItemForHasAdr.Text = "Има ADR";
            this.ItemForHasAdr.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasAdr.TextVisible = false;
            // 
            // ItemForHasExpieryDate
            // 
            this.ItemForHasExpieryDate.Control = this.HasExpieryDateCheckEdit;
            this.ItemForHasExpieryDate.CustomizationFormText = "Has Expiery Date";
            this.ItemForHasExpieryDate.Location = new System.Drawing.Point(0, 325);
            this.ItemForHasExpieryDate.Name = "ItemForHasExpieryDate";
            this.ItemForHasExpieryDate.Size = new System.Drawing.Size(802, 24);
            this.ItemForHasExpieryDate.Text = "Поддържа срок на годност";
            this.ItemForHasExpieryDate.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasExpieryDate.TextVisible = false;
            // 
            // ItemForHasGuaranteePeriod
            // 
            this.ItemForHasGuaranteePeriod.Control = this.HasGuaranteePeriodCheckEdit;
            this.ItemForHasGuaranteePeriod.CustomizationFormText = "Has Guarantee Period";
            this.ItemForHasGuaranteePeriod.Location = new System.Drawing.Point(0, 349);
            this.ItemForHasGuaranteePeriod.Name = "ItemForHasGuaranteePeriod";
            this.ItemForHasGuaranteePeriod.Size = new System.Drawing.Size(1605, 23);
            this.ItemForHasGuaranteePeriod.Text = "Има гаранционен срок";
            this.ItemForHasGuaranteePeriod.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasGuaranteePeriod.TextVisible = false;
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.CodeTextEdit;
            this.ItemForCode.CustomizationFormText = "Code";
            this.ItemForCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(660, 24);
            this.ItemForCode.Text = "Код";
            this.ItemForCode.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.NameTextEdit;
            this.ItemForName.CustomizationFormText = "Name";
            this.ItemForName.Location = new System.Drawing.Point(0, 24);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(1605, 24);
            this.ItemForName.Text = "Наименование";
            this.ItemForName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(802, 0);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(803, 24);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForIsService
            // 
            this.ItemForIsService.Control = this.IsServiceCheckEdit;
            this.ItemForIsService.CustomizationFormText = "Is Service";
            this.ItemForIsService.Location = new System.Drawing.Point(660, 0);
            this.ItemForIsService.Name = "ItemForIsService";
            this.ItemForIsService.Size = new System.Drawing.Size(142, 24);
            this.ItemForIsService.Text = "Is Service";
            this.ItemForIsService.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsService.TextVisible = false;
            // 
            // ItemForHasLot
            // 
            this.ItemForHasLot.Control = this.HasLotCheckEdit;
            this.ItemForHasLot.CustomizationFormText = "Has Lot";
            this.ItemForHasLot.Location = new System.Drawing.Point(0, 302);
            this.ItemForHasLot.Name = "ItemForHasLot";
            this.ItemForHasLot.Size = new System.Drawing.Size(1605, 23);
            this.ItemForHasLot.Text = "Поддържа партида";
            this.ItemForHasLot.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasLot.TextVisible = false;
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "Контрол на влажността при съхранение";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHasHumidityConditions,
            this.ItemForHumidityPercentMin,
            this.ItemForHumidityPercentMax});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 372);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(1605, 90);
            this.layoutControlGroup3.Text = "Контрол на влажността при съхранение";
            // 
            // ItemForHasHumidityConditions
            // 
            this.ItemForHasHumidityConditions.Control = this.HasHumidityConditionsCheckEdit;
            this.ItemForHasHumidityConditions.CustomizationFormText = "Has Humidity Conditions";
            this.ItemForHasHumidityConditions.Location = new System.Drawing.Point(0, 0);
            this.ItemForHasHumidityConditions.Name = "ItemForHasHumidityConditions";
            this.ItemForHasHumidityConditions.Size = new System.Drawing.Size(1581, 23);
            this.ItemForHasHumidityConditions.Text = "Изисква контрол на влажността";
            this.ItemForHasHumidityConditions.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasHumidityConditions.TextVisible = false;
            // 
            // ItemForHumidityPercentMin
            // 
            this.ItemForHumidityPercentMin.Control = this.HumidityPercentMinSpinEdit;
            this.ItemForHumidityPercentMin.CustomizationFormText = "Humidity Percent Min";
            this.ItemForHumidityPercentMin.Location = new System.Drawing.Point(0, 23);
            this.ItemForHumidityPercentMin.Name = "ItemForHumidityPercentMin";
            this.ItemForHumidityPercentMin.Size = new System.Drawing.Size(790, 24);
            this.ItemForHumidityPercentMin.Text = "Минимална";
            this.ItemForHumidityPercentMin.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForHumidityPercentMax
            // 
            this.ItemForHumidityPercentMax.Control = this.HumidityPercentMaxSpinEdit;
            this.ItemForHumidityPercentMax.CustomizationFormText = "Humidity Percent Max";
            this.ItemForHumidityPercentMax.Location = new System.Drawing.Point(790, 23);
            this.ItemForHumidityPercentMax.Name = "ItemForHumidityPercentMax";
            this.ItemForHumidityPercentMax.Size = new System.Drawing.Size(791, 24);
            this.ItemForHumidityPercentMax.Text = "Максимална";
            this.ItemForHumidityPercentMax.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForMeasurementUnitName
            // 
            this.ItemForMeasurementUnitName.Control = this.MeasurementUnitNameTextEdit;
            this.ItemForMeasurementUnitName.CustomizationFormText = "Measurement Unit Name";
            this.ItemForMeasurementUnitName.Location = new System.Drawing.Point(0, 48);
            this.ItemForMeasurementUnitName.Name = "ItemForMeasurementUnitName";
            this.ItemForMeasurementUnitName.Size = new System.Drawing.Size(802, 24);
            this.ItemForMeasurementUnitName.Text = "Мерна е-ца";
            this.ItemForMeasurementUnitName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 552);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(1605, 10);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "Единично тегло на артикула";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForWeight,
            this.ItemForWeightMeasurementUnitName,
            this.ItemForWeightAccuracy});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 72);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(1605, 67);
            this.layoutControlGroup4.Text = "Единично тегло на артикула";
            // 
            // ItemForWeight
            // 
            this.ItemForWeight.Control = this.WeightSpinEdit;
            this.ItemForWeight.CustomizationFormText = "Weight";
            this.ItemForWeight.Location = new System.Drawing.Point(0, 0);
            this.ItemForWeight.Name = "ItemForWeight";
            this.ItemForWeight.Size = new System.Drawing.Size(790, 24);
            this.ItemForWeight.Text = "Тегло";
            this.ItemForWeight.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForWeightMeasurementUnitName
            // 
            this.ItemForWeightMeasurementUnitName.Control = this.WeightMeasurementUnitNameTextEdit;
            this.ItemForWeightMeasurementUnitName.CustomizationFormText = "Weight Measurement Unit Name";
            this.ItemForWeightMeasurementUnitName.Location = new System.Drawing.Point(790, 0);
            this.ItemForWeightMeasurementUnitName.Name = "ItemForWeightMeasurementUnitName";
            this.ItemForWeightMeasurementUnitName.Size = new System.Drawing.Size(395, 24);
            this.ItemForWeightMeasurementUnitName.Text = "Мерна е-ца";
            this.ItemForWeightMeasurementUnitName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForWeightAccuracy
            // 
            this.ItemForWeightAccuracy.Control = this.WeightAccuracySpinEdit;
            this.ItemForWeightAccuracy.CustomizationFormText = "Weight Accuracy";
            this.ItemForWeightAccuracy.Location = new System.Drawing.Point(1185, 0);
            this.ItemForWeightAccuracy.Name = "ItemForWeightAccuracy";
            this.ItemForWeightAccuracy.Size = new System.Drawing.Size(396, 24);
            this.ItemForWeightAccuracy.Text = "Точност";
            this.ItemForWeightAccuracy.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "Единичен обем на артикула";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForVolume,
            this.ItemForVolumeMeasurementUnitName,
            this.ItemForVolumeAccuracy});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 139);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(1605, 67);
            this.layoutControlGroup5.Text = "Единичен обем на артикула";
            // 
            // ItemForVolume
            // 
            this.ItemForVolume.Control = this.VolumeSpinEdit;
            this.ItemForVolume.CustomizationFormText = "Volume";
            this.ItemForVolume.Location = new System.Drawing.Point(0, 0);
            this.ItemForVolume.Name = "ItemForVolume";
            this.ItemForVolume.Size = new System.Drawing.Size(790, 24);
            this.ItemForVolume.Text = "Обем";
            this.ItemForVolume.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForVolumeMeasurementUnitName
            // 
            this.ItemForVolumeMeasurementUnitName.Control = this.VolumeMeasurementUnitNameTextEdit;
            this.ItemForVolumeMeasurementUnitName.CustomizationFormText = "Volume Measurement Unit Name";
            this.ItemForVolumeMeasurementUnitName.Location = new System.Drawing.Point(790, 0);
            this.ItemForVolumeMeasurementUnitName.Name = "ItemForVolumeMeasurementUnitName";
            this.ItemForVolumeMeasurementUnitName.Size = new System.Drawing.Size(395, 24);
            this.ItemForVolumeMeasurementUnitName.Text = "Мерна е-ца";
            this.ItemForVolumeMeasurementUnitName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForVolumeAccuracy
            // 
            this.ItemForVolumeAccuracy.Control = this.VolumeAccuracySpinEdit;
            this.ItemForVolumeAccuracy.CustomizationFormText = "Volume Accuracy";
            this.ItemForVolumeAccuracy.Location = new System.Drawing.Point(1185, 0);
            this.ItemForVolumeAccuracy.Name = "ItemForVolumeAccuracy";
            this.ItemForVolumeAccuracy.Size = new System.Drawing.Size(396, 24);
            this.ItemForVolumeAccuracy.Text = "Точност";
            this.ItemForVolumeAccuracy.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "Контрол на температурата при съхранение";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHasTemperatureConditions,
            this.ItemForTemperatureMin,
            this.ItemForTemperatureMax});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 462);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(1605, 90);
            this.layoutControlGroup6.Text = "Контрол на температурата при съхранение";
            // 
            // ItemForHasTemperatureConditions
            // 
            this.ItemForHasTemperatureConditions.Control = this.HasTemperatureConditionsCheckEdit;
            this.ItemForHasTemperatureConditions.CustomizationFormText = "Has Temperature Conditions";
            this.ItemForHasTemperatureConditions.Location = new System.Drawing.Point(0, 0);
            this.ItemForHasTemperatureConditions.Name = "ItemForHasTemperatureConditions";
            this.ItemForHasTemperatureConditions.Size = new System.Drawing.Size(1581, 23);
            this.ItemForHasTemperatureConditions.Text = "Изисква контрол на температурата";
            this.ItemForHasTemperatureConditions.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasTemperatureConditions.TextVisible = false;
            // 
            // ItemForTemperatureMin
            // 
            this.ItemForTemperatureMin.Control = this.TemperatureMinSpinEdit;
            this.ItemForTemperatureMin.CustomizationFormText = "Temperature Min";
            this.ItemForTemperatureMin.Location = new System.Drawing.Point(0, 23);
            this.ItemForTemperatureMin.Name = "ItemForTemperatureMin";
            this.ItemForTemperatureMin.Size = new System.Drawing.Size(790, 24);
            this.ItemForTemperatureMin.Text = "Минимална";
            this.ItemForTemperatureMin.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForTemperatureMax
            // 
            this.ItemForTemperatureMax.Control = this.TemperatureMaxSpinEdit;
            this.ItemForTemperatureMax.CustomizationFormText = "Temperature Max";
            this.ItemForTemperatureMax.Location = new System.Drawing.Point(790, 23);
            this.ItemForTemperatureMax.Name = "ItemForTemperatureMax";
            this.ItemForTemperatureMax.Size = new System.Drawing.Size(791, 24);
            this.ItemForTemperatureMax.Text = "Максимална";
            this.ItemForTemperatureMax.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForShelfDays
            // 
            this.ItemForShelfDays.Control = this.ShelfDaysSpinEdit;
            this.ItemForShelfDays.CustomizationFormText = "Shelf Days";
            this.ItemForShelfDays.Location = new System.Drawing.Point(802, 325);
            this.ItemForShelfDays.Name = "ItemForShelfDays";
            this.ItemForShelfDays.Size = new System.Drawing.Size(803, 24);
            this.ItemForShelfDays.Text = "Shelf Days";
            this.ItemForShelfDays.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForAdrName
            // 
            this.ItemForAdrName.Control = this.AdrNameTextEdit;
            this.ItemForAdrName.CustomizationFormText = "Adr Name";
            this.ItemForAdrName.Location = new System.Drawing.Point(802, 278);
            this.ItemForAdrName.Name = "ItemForAdrName";
            this.ItemForAdrName.Size = new System.Drawing.Size(803, 24);
            this.ItemForAdrName.Text = "ADR";
            this.ItemForAdrName.TextSize = new System.Drawing.Size(113, 13);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.vGridControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1642, 270);
            this.xtraTabPage2.Text = "Параметри по склад";
            // 
            // vGridControl1
            // 
            this.vGridControl1.DataSource = this.articleWarehouseParametersBindingSource;
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.Location = new System.Drawing.Point(0, 0);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RecordWidth = 200;
            this.vGridControl1.RowHeaderWidth = 200;
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowWarehouseName,
            this.rowIsActive,
            this.rowIsMarkedForDeactivate,
            this.rowHasExpieryDate,
            this.rowHasLot});
            this.vGridControl1.Size = new System.Drawing.Size(1642, 270);
            this.vGridControl1.TabIndex = 0;
            // 
            // articleWarehouseParametersBindingSource
            // 
            this.articleWarehouseParametersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleWarehouseParameterContainer);
            // 
            // detailsRefill
            // 
            this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
            // 
            // rowWarehouseName
            // 
            this.rowWarehouseName.Name = "rowWarehouseName";
            this.rowWarehouseName.Properties.Caption = "Склад";
            this.rowWarehouseName.Properties.FieldName = "WarehouseName";
            // 
            // rowIsActive
            // 
            this.rowIsActive.Name = "rowIsActive";
            this.rowIsActive.Properties.Caption = "Активен";
            this.rowIsActive.Properties.FieldName = "IsActive";
            // 
            // rowIsMarkedForDeactivate
            // 
            this.rowIsMarkedForDeactivate.Name = "rowIsMarkedForDeactivate";
            this.rowIsMarkedForDeactivate.Properties.Caption = "Маркиран за деактивиране";
            this.rowIsMarkedForDeactivate.Properties.FieldName = "IsMarkedForDeactivate";
            // 
            // rowHasExpieryDate
            // 
            this.rowHasExpieryDate.Name = "rowHasExpieryDate";
            this.rowHasExpieryDate.Properties.Caption = "Има срок на годност";
            this.rowHasExpieryDate.Properties.FieldName = "HasExpieryDate";
            // 
            // rowHasLot
            // 
            this.rowHasLot.Name = "rowHasLot";
            this.rowHasLot.Properties.Caption = "Поддържа партида";
            this.rowHasLot.Properties.FieldName = "HasLot";
            // 
            // ArticlesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ArticlesControl";
            this.Size = new System.Drawing.Size(1648, 1075);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.articlesListGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlesListBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlesListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccuracySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdrNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BarcodeCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExpieryDurationDaysSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuaranteePeriodSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasAdrCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasExpieryDateCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasGuaranteePeriodCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasHumidityConditionsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasLotCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasTemperatureConditionsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMaxSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMinSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsServiceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShelfDaysSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMaxSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMinSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeAccuracySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeMeasurementUnitNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightAccuracySpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightMeasurementUnitNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBarcodeCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExpieryDurationDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGuaranteePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasAdr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasExpieryDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasGuaranteePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasLot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasHumidityConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeightMeasurementUnitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeightAccuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolumeMeasurementUnitName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolumeAccuracy)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasTemperatureConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShelfDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdrName)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseParametersBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl articlesListGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView articlesListView;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.BindingSource articlesListBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasurementUnitName;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraWaitForm.ProgressPanel pp;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcodeCount;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SpinEdit AccuracySpinEdit;
        private DevExpress.XtraEditors.TextEdit AdrNameTextEdit;
        private DevExpress.XtraEditors.SpinEdit BarcodeCountSpinEdit;
        private DevExpress.XtraEditors.TextEdit CodeTextEdit;
        private DevExpress.XtraEditors.SpinEdit ExpieryDurationDaysSpinEdit;
        private DevExpress.XtraEditors.SpinEdit GuaranteePeriodSpinEdit;
        private DevExpress.XtraEditors.CheckEdit HasAdrCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasExpieryDateCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasGuaranteePeriodCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasHumidityConditionsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasLotCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasTemperatureConditionsCheckEdit;
        private DevExpress.XtraEditors.SpinEdit HumidityPercentMaxSpinEdit;
        private DevExpress.XtraEditors.SpinEdit HumidityPercentMinSpinEdit;
        private DevExpress.XtraEditors.CheckEdit IsServiceCheckEdit;
        private DevExpress.XtraEditors.TextEdit MeasurementUnitNameTextEdit;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.SpinEdit ShelfDaysSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TemperatureMaxSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TemperatureMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit VolumeSpinEdit;
        private DevExpress.XtraEditors.SpinEdit VolumeAccuracySpinEdit;
        private DevExpress.XtraEditors.TextEdit VolumeMeasurementUnitNameTextEdit;
        private DevExpress.XtraEditors.SpinEdit WeightSpinEdit;
        private DevExpress.XtraEditors.SpinEdit WeightAccuracySpinEdit;
        private DevExpress.XtraEditors.TextEdit WeightMeasurementUnitNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAccuracy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdrName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBarcodeCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExpieryDurationDays;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGuaranteePeriod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasAdr;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasExpieryDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasGuaranteePeriod;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasHumidityConditions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasLot;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasTemperatureConditions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHumidityPercentMax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHumidityPercentMin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsService;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMeasurementUnitName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShelfDays;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemperatureMax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemperatureMin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVolume;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVolumeAccuracy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVolumeMeasurementUnitName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWeight;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWeightAccuracy;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWeightMeasurementUnitName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private System.Windows.Forms.BindingSource articleWarehouseParametersBindingSource;
        private System.Windows.Forms.Timer detailsRefill;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWarehouseName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsActive;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsMarkedForDeactivate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasExpieryDate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasLot;
    }
}
