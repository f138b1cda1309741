namespace calverix.QuataZa.Inserts.WMS
{
	partial class WmsNddControl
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WmsNddControl));
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnExecTests = new DevExpress.XtraBars.BarButtonItem();
			this.btnLedOff = new DevExpress.XtraBars.BarButtonItem();
			this.btnLedOn = new DevExpress.XtraBars.BarButtonItem();
			this.statusText = new DevExpress.XtraBars.BarStaticItem();
			this.btnSelectAllTests = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeselectAllTests = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.warehouseSelectEdit = new DevExpress.XtraBars.BarEditItem();
			this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.warehousesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.nddItemsGrid = new DevExpress.XtraGrid.GridControl();
			this.nddItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.nddItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
			this.IconIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
			this.il_1 = new DevExpress.Utils.ImageCollection(this.components);
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProgressPosPercent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ProgressPosPercentEdit = new DevExpress.XtraEditors.Repository.RepositoryItemProgressBar();
			this.colWarningCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colErrorCount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBegDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
			this.procedureStepsGrid = new DevExpress.XtraGrid.GridControl();
			this.procedureStepsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.procedureStepsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEventCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.progressRefresher = new System.Windows.Forms.Timer(this.components);
			this.detailsRefill = new System.Windows.Forms.Timer(this.components);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nddItemsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nddItemsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nddItemsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IconIndexEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.il_1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ProgressPosPercentEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.procedureStepsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.procedureStepsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.procedureStepsView)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbonControl1.ExpandCollapseItem,
			this.btnExecTests,
			this.btnLedOff,
			this.btnLedOn,
			this.statusText,
			this.btnSelectAllTests,
			this.btnDeselectAllTests,
			this.btnRefresh,
			this.warehouseSelectEdit});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 9;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
			this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemLookUpEdit1});
			this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl1.Size = new System.Drawing.Size(1091, 117);
			this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnExecTests
			// 
			this.btnExecTests.Caption = "Старт";
			this.btnExecTests.Id = 1;
			this.btnExecTests.LargeGlyph = Images.Flash_Auto;
			this.btnExecTests.Name = "btnExecTests";
			this.btnExecTests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecTests_ItemClick);
			// 
			// btnLedOff
			// 
			this.btnLedOff.Caption = " ";
			this.btnLedOff.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnLedOff.Glyph = Images.LedOff16;
			this.btnLedOff.Id = 2;
			this.btnLedOff.Name = "btnLedOff";
			// 
			// btnLedOn
			// 
			this.btnLedOn.Caption = "Изпълняват се два теста";
			this.btnLedOn.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.btnLedOn.Glyph = Images.LedGreen16;
			this.btnLedOn.Id = 3;
			this.btnLedOn.Name = "btnLedOn";
			// 
			// statusText
			// 
			this.statusText.Caption = "...";
			this.statusText.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
			this.statusText.Id = 4;
			this.statusText.Name = "statusText";
			this.statusText.TextAlignment = System.Drawing.StringAlignment.Near;
			// 
			// btnSelectAllTests
			// 
			this.btnSelectAllTests.Caption = "Избери всички тестове";
			this.btnSelectAllTests.Glyph = Images.Checked50;
			this.btnSelectAllTests.Id = 5;
			this.btnSelectAllTests.Name = "btnSelectAllTests";
			this.btnSelectAllTests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAllTests_ItemClick);
			// 
			// btnDeselectAllTests
			// 
			this.btnDeselectAllTests.Caption = "Нулирай избора на тестове";
			this.btnDeselectAllTests.Glyph = Images.Unchecked50;
			this.btnDeselectAllTests.Id = 6;
			this.btnDeselectAllTests.Name = "btnDeselectAllTests";
			this.btnDeselectAllTests.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeselectAllTests_ItemClick);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Caption = "Опресняване";
			this.btnRefresh.Id = 7;
			this.btnRefresh.LargeGlyph = Images.Refresh;
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
			// 
			// warehouseSelectEdit
			// 
			this.warehouseSelectEdit.Caption = "Склад";
			this.warehouseSelectEdit.Edit = this.repositoryItemLookUpEdit1;
			this.warehouseSelectEdit.Id = 8;
			this.warehouseSelectEdit.Name = "warehouseSelectEdit";
			this.warehouseSelectEdit.Width = 200;
			// 
			// repositoryItemLookUpEdit1
			// 
			this.repositoryItemLookUpEdit1.AutoHeight = false;
			this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.repositoryItemLookUpEdit1.DataSource = this.warehousesBindingSource;
			this.repositoryItemLookUpEdit1.DisplayMember = "Name";
			this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
			this.repositoryItemLookUpEdit1.NullText = " ";
			this.repositoryItemLookUpEdit1.ShowHeader = false;
			// 
			// warehousesBindingSource
			// 
			this.warehousesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseContainer);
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
			this.ribbonPageGroup1.ItemLinks.Add(this.warehouseSelectEdit);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnSelectAllTests);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnDeselectAllTests);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnExecTests, true);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh, true);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = " ";
			// 
			// ribbonStatusBar1
			// 
			this.ribbonStatusBar1.ItemLinks.Add(this.btnLedOff);
			this.ribbonStatusBar1.ItemLinks.Add(this.btnLedOn);
			this.ribbonStatusBar1.ItemLinks.Add(this.statusText, true);
			this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 201);
			this.ribbonStatusBar1.Name = "ribbonStatusBar1";
			this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
			this.ribbonStatusBar1.Size = new System.Drawing.Size(1091, 27);
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 117);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.nddItemsGrid);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.procedureStepsGrid);
			this.splitContainerControl1.Panel2.Controls.Add(this.ribbonStatusBar1);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1091, 467);
			this.splitContainerControl1.SplitterPosition = 234;
			this.splitContainerControl1.TabIndex = 1;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// nddItemsGrid
			// 
			this.nddItemsGrid.DataSource = this.nddItemsBindingSource;
			this.nddItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nddItemsGrid.Location = new System.Drawing.Point(0, 0);
			this.nddItemsGrid.MainView = this.nddItemsView;
			this.nddItemsGrid.MenuManager = this.ribbonControl1;
			this.nddItemsGrid.Name = "nddItemsGrid";
			this.nddItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.ProgressPosPercentEdit,
			this.IconIndexEdit});
			this.nddItemsGrid.Size = new System.Drawing.Size(1091, 234);
			this.nddItemsGrid.TabIndex = 0;
			this.nddItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.nddItemsView});
			// 
			// nddItemsBindingSource
			// 
			this.nddItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsNddItem);
			this.nddItemsBindingSource.CurrentChanged += new System.EventHandler(this.nddItemsBindingSource_CurrentChanged);
			// 
			// nddItemsView
			// 
			this.nddItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colIsChecked,
			this.colIconIndex,
			this.colName,
			this.colProgressPosPercent,
			this.colWarningCount,
			this.colErrorCount,
			this.colBegDate,
			this.colEndDate,
			this.colDuration});
			this.nddItemsView.GridControl = this.nddItemsGrid;
			this.nddItemsView.Name = "nddItemsView";
			this.nddItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.nddItemsView.OptionsView.ShowGroupPanel = false;
			this.nddItemsView.OptionsView.ShowIndicator = false;
			// 
			// colIsChecked
			// 
			this.colIsChecked.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colIsChecked.AppearanceHeader.Options.UseFont = true;
			this.colIsChecked.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsChecked.Caption = "*";
			this.colIsChecked.FieldName = "IsChecked";
			this.colIsChecked.Name = "colIsChecked";
			this.colIsChecked.OptionsColumn.FixedWidth = true;
			this.colIsChecked.Visible = true;
			this.colIsChecked.VisibleIndex = 0;
			this.colIsChecked.Width = 40;
			// 
			// colIconIndex
			// 
			this.colIconIndex.Caption = " ";
			this.colIconIndex.ColumnEdit = this.IconIndexEdit;
			this.colIconIndex.FieldName = "IconIndex";
			this.colIconIndex.Name = "colIconIndex";
			this.colIconIndex.OptionsColumn.AllowEdit = false;
			this.colIconIndex.OptionsColumn.FixedWidth = true;
			this.colIconIndex.OptionsColumn.ReadOnly = true;
			this.colIconIndex.Visible = true;
			this.colIconIndex.VisibleIndex = 1;
			this.colIconIndex.Width = 20;
			// 
			// IconIndexEdit
			// 
			this.IconIndexEdit.AutoHeight = false;
			this.IconIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.IconIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2),
			new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 3, 3)});
			this.IconIndexEdit.Name = "IconIndexEdit";
			this.IconIndexEdit.SmallImages = this.il_1;
			// 
			// il_1
			// 
			this.il_1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il_1.ImageStream")));
			this.il_1.Images.SetKeyName(0, "LedOff16.png");
			this.il_1.Images.SetKeyName(1, "LedGreen16.png");
			this.il_1.Images.SetKeyName(2, "LedYellow16.png");
			this.il_1.Images.SetKeyName(3, "LedRed16.png");
			// 
			// colName
			// 
			this.colName.Caption = "Тест";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.OptionsColumn.ReadOnly = true;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 2;
			this.colName.Width = 291;
			// 
			// colProgressPosPercent
			// 
			this.colProgressPosPercent.Caption = "Прогрес";
			this.colProgressPosPercent.ColumnEdit = this.ProgressPosPercentEdit;
			this.colProgressPosPercent.FieldName = "ProgressPosPercent";
			this.colProgressPosPercent.Name = "colProgressPosPercent";
			this.colProgressPosPercent.OptionsColumn.AllowEdit = false;
			this.colProgressPosPercent.OptionsColumn.FixedWidth = true;
			this.colProgressPosPercent.OptionsColumn.ReadOnly = true;
			this.colProgressPosPercent.Visible = true;
			this.colProgressPosPercent.VisibleIndex = 6;
			this.colProgressPosPercent.Width = 300;
			// 
			// ProgressPosPercentEdit
			// 
			this.ProgressPosPercentEdit.Name = "ProgressPosPercentEdit";
			// 
			// colWarningCount
			// 
			this.colWarningCount.Caption = "Забележки";
			this.colWarningCount.FieldName = "WarningCount";
			this.colWarningCount.Name = "colWarningCount";
			this.colWarningCount.OptionsColumn.AllowEdit = false;
			this.colWarningCount.OptionsColumn.FixedWidth = true;
			this.colWarningCount.OptionsColumn.ReadOnly = true;
			this.colWarningCount.Visible = true;
			this.colWarningCount.VisibleIndex = 7;
			// 
			// colErrorCount
			// 
			this.colErrorCount.Caption = "Грешки";
			this.colErrorCount.FieldName = "ErrorCount";
			this.colErrorCount.Name = "colErrorCount";
			this.colErrorCount.OptionsColumn.AllowEdit = false;
			this.colErrorCount.OptionsColumn.FixedWidth = true;
			this.colErrorCount.OptionsColumn.ReadOnly = true;
			this.colErrorCount.Visible = true;
			this.colErrorCount.VisibleIndex = 8;
			// 
			// colBegDate
			// 
			this.colBegDate.Caption = "Начало";
			this.colBegDate.DisplayFormat.FormatString = "HH:mm:ss";
			this.colBegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colBegDate.FieldName = "BegDate";
			this.colBegDate.Name = "colBegDate";
			this.colBegDate.OptionsColumn.AllowEdit = false;
			this.colBegDate.OptionsColumn.FixedWidth = true;
			this.colBegDate.OptionsColumn.ReadOnly = true;
			this.colBegDate.Visible = true;
			this.colBegDate.VisibleIndex = 3;
			this.colBegDate.Width = 80;
			// 
			// colEndDate
			// 
			this.colEndDate.Caption = "Край";
			this.colEndDate.DisplayFormat.FormatString = "HH:mm:ss";
			this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colEndDate.FieldName = "EndDate";
			this.colEndDate.Name = "colEndDate";
			this.colEndDate.OptionsColumn.AllowEdit = false;
			this.colEndDate.OptionsColumn.FixedWidth = true;
			this.colEndDate.OptionsColumn.ReadOnly = true;
			this.colEndDate.Visible = true;
			this.colEndDate.VisibleIndex = 4;
			this.colEndDate.Width = 80;
			// 
			// colDuration
			// 
			this.colDuration.Caption = "Продължителност";
			this.colDuration.DisplayFormat.FormatString = "hh:mm:ss";
			this.colDuration.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colDuration.FieldName = "Duration";
			this.colDuration.Name = "colDuration";
			this.colDuration.OptionsColumn.AllowEdit = false;
			this.colDuration.OptionsColumn.FixedWidth = true;
			this.colDuration.OptionsColumn.ReadOnly = true;
			this.colDuration.Visible = true;
			this.colDuration.VisibleIndex = 5;
			this.colDuration.Width = 108;
			// 
			// procedureStepsGrid
			// 
			this.procedureStepsGrid.DataSource = this.procedureStepsBindingSource;
			this.procedureStepsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.procedureStepsGrid.Location = new System.Drawing.Point(0, 0);
			this.procedureStepsGrid.MainView = this.procedureStepsView;
			this.procedureStepsGrid.MenuManager = this.ribbonControl1;
			this.procedureStepsGrid.Name = "procedureStepsGrid";
			this.procedureStepsGrid.Size = new System.Drawing.Size(1091, 201);
			this.procedureStepsGrid.TabIndex = 1;
			this.procedureStepsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.procedureStepsView});
			// 
			// procedureStepsBindingSource
			// 
			this.procedureStepsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLogContainer);
			// 
			// procedureStepsView
			// 
			this.procedureStepsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colRegDate,
			this.colEventType,
			this.colEventCode,
			this.colEventMessage});
			this.procedureStepsView.GridControl = this.procedureStepsGrid;
			this.procedureStepsView.Name = "procedureStepsView";
			this.procedureStepsView.OptionsBehavior.Editable = false;
			this.procedureStepsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.procedureStepsView.OptionsView.EnableAppearanceEvenRow = true;
			this.procedureStepsView.OptionsView.EnableAppearanceOddRow = true;
			this.procedureStepsView.OptionsView.ShowGroupPanel = false;
			this.procedureStepsView.OptionsView.ShowIndicator = false;
			// 
			// colRegDate
			// 
			this.colRegDate.Caption = "Дата";
			this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
			this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colRegDate.FieldName = "RegDate";
			this.colRegDate.Name = "colRegDate";
			this.colRegDate.OptionsColumn.FixedWidth = true;
			this.colRegDate.Visible = true;
			this.colRegDate.VisibleIndex = 0;
			this.colRegDate.Width = 120;
			// 
			// colEventType
			// 
			this.colEventType.Caption = " ";
			this.colEventType.FieldName = "EventType";
			this.colEventType.Name = "colEventType";
			this.colEventType.OptionsColumn.FixedWidth = true;
			this.colEventType.Visible = true;
			this.colEventType.VisibleIndex = 1;
			// 
			// colEventCode
			// 
			this.colEventCode.Caption = "Код";
			this.colEventCode.FieldName = "EventCode";
			this.colEventCode.Name = "colEventCode";
			this.colEventCode.OptionsColumn.FixedWidth = true;
			this.colEventCode.Visible = true;
			this.colEventCode.VisibleIndex = 2;
			this.colEventCode.Width = 100;
			// 
			// colEventMessage
			// 
			this.colEventMessage.Caption = "Съобщение";
			this.colEventMessage.FieldName = "EventMessage";
			this.colEventMessage.Name = "colEventMessage";
			this.colEventMessage.Visible = true;
			this.colEventMessage.VisibleIndex = 3;
			this.colEventMessage.Width = 794;
			// 
			// progressRefresher
			// 
			this.progressRefresher.Interval = 1000;
			this.progressRefresher.Tick += new System.EventHandler(this.progressRefresher_Tick);
			// 
			// detailsRefill
			// 
			this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
			// 
			// WmsNddControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "WmsNddControl";
			this.Size = new System.Drawing.Size(1091, 584);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.warehousesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.nddItemsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nddItemsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nddItemsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IconIndexEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.il_1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ProgressPosPercentEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.procedureStepsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.procedureStepsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.procedureStepsView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl nddItemsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView nddItemsView;
		private System.Windows.Forms.BindingSource nddItemsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colIconIndex;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colProgressPosPercent;
		private DevExpress.XtraGrid.Columns.GridColumn colWarningCount;
		private DevExpress.XtraGrid.Columns.GridColumn colErrorCount;
		private DevExpress.XtraBars.BarButtonItem btnExecTests;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
		private DevExpress.XtraGrid.GridControl procedureStepsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView procedureStepsView;
		private DevExpress.XtraBars.BarButtonItem btnLedOff;
		private DevExpress.XtraBars.BarButtonItem btnLedOn;
		private System.Windows.Forms.Timer progressRefresher;
		private DevExpress.XtraBars.BarStaticItem statusText;
		private DevExpress.XtraEditors.Repository.RepositoryItemProgressBar ProgressPosPercentEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
		private DevExpress.Utils.ImageCollection il_1;
		private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox IconIndexEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colBegDate;
		private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
		private DevExpress.XtraGrid.Columns.GridColumn colDuration;
		private System.Windows.Forms.Timer detailsRefill;
		private System.Windows.Forms.BindingSource procedureStepsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colEventCode;
		private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
		private DevExpress.XtraGrid.Columns.GridColumn colEventType;
		private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
		private DevExpress.XtraBars.BarButtonItem btnSelectAllTests;
		private DevExpress.XtraBars.BarButtonItem btnDeselectAllTests;
		private DevExpress.XtraBars.BarButtonItem btnRefresh;
		private DevExpress.XtraBars.BarEditItem warehouseSelectEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
		private System.Windows.Forms.BindingSource warehousesBindingSource;
	}
}
