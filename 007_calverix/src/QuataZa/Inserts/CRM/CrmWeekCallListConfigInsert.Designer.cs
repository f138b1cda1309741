using enolasoapclient.AldedorSvc;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace calverix.QuataZa.Inserts.CRM
{
    partial class CrmWeekCallListConfigInsert 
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
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.configGroup = new DevExpress.XtraEditors.GroupControl();
			this.crmWeekCallListConfigGrid = new DevExpress.XtraVerticalGrid.VGridControl();
			this.crmWeekCallListConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sourceItemsSearchTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.searchTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.sourceItemsSearchMonthEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.sourceItemsSearchMonthYearEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.sourceItemsSearchMonthsBackEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.volumeMultiplierEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.lmMultiplierEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.shipmentWeightThreshold1Edit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.shipmentWeightThreshold2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.nextCallLockDaysEdit = new DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit();
			this.rowSourceItemsSearchType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowSourceItemsSearchMonth = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowSourceItemsSearchMonthYear = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowSourceItemsSearchMonthsBack = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowVolumeMultiplier = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowLmMultiplier = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowShipmentWeightThreshold1 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowShipmentWeightThreshold2 = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowNextCallLockDays = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.roleConfigGroup = new DevExpress.XtraEditors.GroupControl();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.rolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.crmWeekCallListRoleConfigGrid = new DevExpress.XtraVerticalGrid.VGridControl();
			this.crmWeekCallListRoleConfigBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.canMakeImportListEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.canMakeExportListEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.canProcessItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.canCancelItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.canSeeExceptionsEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.canCancelExceptionEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.rowCanMakeImportList = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowCanMakeExportList = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowCanProcessItem = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowCanCancelItem = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowCanSeeExceptions = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			this.rowCanCancelException = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.configGroup)).BeginInit();
			this.configGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListConfigGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListConfigBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchTypeEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchTypesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchMonthEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchMonthYearEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchMonthsBackEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.volumeMultiplierEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.lmMultiplierEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentWeightThreshold1Edit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentWeightThreshold2Edit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nextCallLockDaysEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.roleConfigGroup)).BeginInit();
			this.roleConfigGroup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListRoleConfigGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListRoleConfigBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.canMakeImportListEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.canMakeExportListEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.canProcessItemEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.canCancelItemEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.canSeeExceptionsEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.canCancelExceptionEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnRefresh});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 2;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2010;
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.True;
			this.ribbonControl1.Size = new System.Drawing.Size(1148, 117);
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Above;
			// 
			// btnRefresh
			// 
			this.btnRefresh.Caption = "Опресняване";
			this.btnRefresh.Id = 1;
			this.btnRefresh.LargeGlyph = global::calverix.Images.Refresh;
			this.btnRefresh.Name = "btnRefresh";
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
			this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = " ";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 1;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.configGroup, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.roleConfigGroup, 0, 1);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 117);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1148, 786);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// configGroup
			// 
			this.configGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.configGroup.AppearanceCaption.Options.UseFont = true;
			this.configGroup.Controls.Add(this.crmWeekCallListConfigGrid);
			this.configGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.configGroup.Location = new System.Drawing.Point(3, 3);
			this.configGroup.Name = "configGroup";
			this.configGroup.Size = new System.Drawing.Size(1142, 387);
			this.configGroup.TabIndex = 0;
			this.configGroup.Text = "Конфигурация на модула \'Седмичен call list\'";
			// 
			// crmWeekCallListConfigGrid
			// 
			this.crmWeekCallListConfigGrid.DataSource = this.crmWeekCallListConfigBindingSource;
			this.crmWeekCallListConfigGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crmWeekCallListConfigGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.crmWeekCallListConfigGrid.Location = new System.Drawing.Point(2, 21);
			this.crmWeekCallListConfigGrid.Name = "crmWeekCallListConfigGrid";
			this.crmWeekCallListConfigGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.sourceItemsSearchTypeEdit,
            this.sourceItemsSearchMonthEdit,
            this.sourceItemsSearchMonthYearEdit,
            this.sourceItemsSearchMonthsBackEdit,
            this.volumeMultiplierEdit,
            this.lmMultiplierEdit,
            this.shipmentWeightThreshold1Edit,
            this.shipmentWeightThreshold2Edit,
            this.nextCallLockDaysEdit});
			this.crmWeekCallListConfigGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSourceItemsSearchType,
            this.rowVolumeMultiplier,
            this.rowLmMultiplier,
            this.rowShipmentWeightThreshold1,
            this.rowShipmentWeightThreshold2,
            this.rowNextCallLockDays});
			this.crmWeekCallListConfigGrid.Size = new System.Drawing.Size(1138, 364);
			this.crmWeekCallListConfigGrid.TabIndex = 0;
			// 
			// crmWeekCallListConfigBindingSource
			// 
			this.crmWeekCallListConfigBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CrmWeekCallListConfig);
			// 
			// sourceItemsSearchTypeEdit
			// 
			this.sourceItemsSearchTypeEdit.AutoHeight = false;
			this.sourceItemsSearchTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceItemsSearchTypeEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("SearchTypeName", "Search Type Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.sourceItemsSearchTypeEdit.DataSource = this.searchTypesBindingSource;
            this.sourceItemsSearchTypeEdit.DisplayMember = "SearchTypeName";
            this.sourceItemsSearchTypeEdit.Name = "sourceItemsSearchTypeEdit";
            this.sourceItemsSearchTypeEdit.NullText = " ";
            this.sourceItemsSearchTypeEdit.ShowHeader = false;
            this.sourceItemsSearchTypeEdit.ValueMember = "SearchType";
            this.sourceItemsSearchTypeEdit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // searchTypesBindingSource
            // 
            this.searchTypesBindingSource.DataSource = typeof(welnerio.LookupResolvers.CrmWeekCallListSourceItemsSearchTypesLookupResolver);
            // 
            // sourceItemsSearchMonthEdit
            // 
            this.sourceItemsSearchMonthEdit.AutoHeight = false;
            this.sourceItemsSearchMonthEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceItemsSearchMonthEdit.IsFloatValue = false;
            this.sourceItemsSearchMonthEdit.Mask.EditMask = "N00";
            this.sourceItemsSearchMonthEdit.Name = "sourceItemsSearchMonthEdit";
            this.sourceItemsSearchMonthEdit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // sourceItemsSearchMonthYearEdit
            // 
            this.sourceItemsSearchMonthYearEdit.AutoHeight = false;
            this.sourceItemsSearchMonthYearEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceItemsSearchMonthYearEdit.IsFloatValue = false;
            this.sourceItemsSearchMonthYearEdit.Mask.EditMask = "N00";
            this.sourceItemsSearchMonthYearEdit.Name = "sourceItemsSearchMonthYearEdit";
            this.sourceItemsSearchMonthYearEdit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // sourceItemsSearchMonthsBackEdit
            // 
            this.sourceItemsSearchMonthsBackEdit.AutoHeight = false;
            this.sourceItemsSearchMonthsBackEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.sourceItemsSearchMonthsBackEdit.IsFloatValue = false;
            this.sourceItemsSearchMonthsBackEdit.Mask.EditMask = "N00";
            this.sourceItemsSearchMonthsBackEdit.Name = "sourceItemsSearchMonthsBackEdit";
            this.sourceItemsSearchMonthsBackEdit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // volumeMultiplierEdit
            // 
            this.volumeMultiplierEdit.AutoHeight = false;
            this.volumeMultiplierEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.volumeMultiplierEdit.IsFloatValue = false;
            this.volumeMultiplierEdit.Mask.EditMask = "N00";
            this.volumeMultiplierEdit.Name = "volumeMultiplierEdit";
            this.volumeMultiplierEdit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // lmMultiplierEdit
            // 
            this.lmMultiplierEdit.AutoHeight = false;
            this.lmMultiplierEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.lmMultiplierEdit.IsFloatValue = false;
            this.lmMultiplierEdit.Mask.EditMask = "N00";
            this.lmMultiplierEdit.Name = "lmMultiplierEdit";
            this.lmMultiplierEdit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // shipmentWeightThreshold1Edit
            // 
            this.shipmentWeightThreshold1Edit.AutoHeight = false;
            this.shipmentWeightThreshold1Edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shipmentWeightThreshold1Edit.IsFloatValue = false;
            this.shipmentWeightThreshold1Edit.Mask.EditMask = "N00";
            this.shipmentWeightThreshold1Edit.Name = "shipmentWeightThreshold1Edit";
            this.shipmentWeightThreshold1Edit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // shipmentWeightThreshold2Edit
            // 
            this.shipmentWeightThreshold2Edit.AutoHeight = false;
            this.shipmentWeightThreshold2Edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.shipmentWeightThreshold2Edit.IsFloatValue = false;
            this.shipmentWeightThreshold2Edit.Mask.EditMask = "N00";
            this.shipmentWeightThreshold2Edit.Name = "shipmentWeightThreshold2Edit";
            this.shipmentWeightThreshold2Edit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
            // 
            // nextCallLockDaysEdit
            // 
            this.nextCallLockDaysEdit.AutoHeight = false;
            this.nextCallLockDaysEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.nextCallLockDaysEdit.IsFloatValue = false;
            this.nextCallLockDaysEdit.Mask.EditMask = "N00";
            this.nextCallLockDaysEdit.Name = "nextCallLockDaysEdit";
            this.nextCallLockDaysEdit.EditValueChanged += new System.EventHandler(this.sourceItemsSearchTypeEdit_EditValueChanged);
			// 
			// rowSourceItemsSearchType
			// 
			this.rowSourceItemsSearchType.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowSourceItemsSearchMonth,
            this.rowSourceItemsSearchMonthYear,
            this.rowSourceItemsSearchMonthsBack});
			this.rowSourceItemsSearchType.Name = "rowSourceItemsSearchType";
			this.rowSourceItemsSearchType.Properties.Caption = "Търсене при изграждане на списъка с кандидати за включване в call list";
			this.rowSourceItemsSearchType.Properties.FieldName = "SourceItemsSearchType";
			this.rowSourceItemsSearchType.Properties.RowEdit = this.sourceItemsSearchTypeEdit;
			// 
			// rowSourceItemsSearchMonth
			// 
			this.rowSourceItemsSearchMonth.Name = "rowSourceItemsSearchMonth";
			this.rowSourceItemsSearchMonth.Properties.Caption = "Месец";
			this.rowSourceItemsSearchMonth.Properties.FieldName = "SourceItemsSearchMonth";
			this.rowSourceItemsSearchMonth.Properties.RowEdit = this.sourceItemsSearchMonthEdit;
			// 
			// rowSourceItemsSearchMonthYear
			// 
			this.rowSourceItemsSearchMonthYear.Name = "rowSourceItemsSearchMonthYear";
			this.rowSourceItemsSearchMonthYear.Properties.Caption = "Година";
			this.rowSourceItemsSearchMonthYear.Properties.FieldName = "SourceItemsSearchMonthYear";
			this.rowSourceItemsSearchMonthYear.Properties.RowEdit = this.sourceItemsSearchMonthYearEdit;
			// 
			// rowSourceItemsSearchMonthsBack
			// 
			this.rowSourceItemsSearchMonthsBack.Name = "rowSourceItemsSearchMonthsBack";
			this.rowSourceItemsSearchMonthsBack.Properties.Caption = "Месеци назад";
			this.rowSourceItemsSearchMonthsBack.Properties.FieldName = "SourceItemsSearchMonthsBack";
			this.rowSourceItemsSearchMonthsBack.Properties.RowEdit = this.sourceItemsSearchMonthsBackEdit;
			// 
			// rowVolumeMultiplier
			// 
			this.rowVolumeMultiplier.Name = "rowVolumeMultiplier";
			this.rowVolumeMultiplier.Properties.Caption = "Коефициент на обема за изчисляване на обемно тегло";
			this.rowVolumeMultiplier.Properties.FieldName = "VolumeMultiplier";
			this.rowVolumeMultiplier.Properties.RowEdit = this.volumeMultiplierEdit;
			// 
			// rowLmMultiplier
			// 
			this.rowLmMultiplier.Name = "rowLmMultiplier";
			this.rowLmMultiplier.Properties.Caption = "Коефициент на товарните метри за изчисляване на обемно тегло";
			this.rowLmMultiplier.Properties.FieldName = "LmMultiplier";
			this.rowLmMultiplier.Properties.RowEdit = this.lmMultiplierEdit;
			// 
			// rowShipmentWeightThreshold1
			// 
			this.rowShipmentWeightThreshold1.Name = "rowShipmentWeightThreshold1";
			this.rowShipmentWeightThreshold1.Properties.Caption = "Праг за разделяне на групажни пратки";
			this.rowShipmentWeightThreshold1.Properties.FieldName = "ShipmentWeightThreshold1";
			this.rowShipmentWeightThreshold1.Properties.RowEdit = this.shipmentWeightThreshold1Edit;
			// 
			// rowShipmentWeightThreshold2
			// 
			this.rowShipmentWeightThreshold2.Name = "rowShipmentWeightThreshold2";
			this.rowShipmentWeightThreshold2.Properties.Caption = "Праг за разделяне на комплектни пратки";
			this.rowShipmentWeightThreshold2.Properties.FieldName = "ShipmentWeightThreshold2";
			this.rowShipmentWeightThreshold2.Properties.RowEdit = this.shipmentWeightThreshold2Edit;
			// 
			// rowNextCallLockDays
			// 
			this.rowNextCallLockDays.Name = "rowNextCallLockDays";
			this.rowNextCallLockDays.Properties.Caption = "Период в който клиента не може да бъде включван повторно в call list [дни]";
			this.rowNextCallLockDays.Properties.FieldName = "NextCallLockDays";
			this.rowNextCallLockDays.Properties.RowEdit = this.nextCallLockDaysEdit;
			// 
			// roleConfigGroup
			// 
			this.roleConfigGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.roleConfigGroup.AppearanceCaption.Options.UseFont = true;
			this.roleConfigGroup.Controls.Add(this.splitContainerControl1);
			this.roleConfigGroup.Dock = System.Windows.Forms.DockStyle.Fill;
			this.roleConfigGroup.Location = new System.Drawing.Point(3, 396);
			this.roleConfigGroup.Name = "roleConfigGroup";
			this.roleConfigGroup.Size = new System.Drawing.Size(1142, 387);
			this.roleConfigGroup.TabIndex = 1;
			this.roleConfigGroup.Text = "Конфигурация по роли на модула \'Седмичен call list\'";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(2, 21);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.gridControl1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.Controls.Add(this.crmWeekCallListRoleConfigGrid);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1138, 364);
			this.splitContainerControl1.SplitterPosition = 292;
			this.splitContainerControl1.TabIndex = 0;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.rolesBindingSource;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 0);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.MenuManager = this.ribbonControl1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.Size = new System.Drawing.Size(292, 364);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
			// 
			// rolesBindingSource
			// 
			this.rolesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoleContainer);
			this.rolesBindingSource.CurrentItemChanged += new System.EventHandler(this.rolesBindingSource_CurrentItemChanged);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowDetailButtons = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			// 
			// colName1
			// 
			this.colName1.Caption = "Роли";
			this.colName1.FieldName = "Name";
			this.colName1.Name = "colName1";
			this.colName1.Visible = true;
			this.colName1.VisibleIndex = 0;
			// 
			// crmWeekCallListRoleConfigGrid
			// 
			this.crmWeekCallListRoleConfigGrid.DataSource = this.crmWeekCallListRoleConfigBindingSource;
			this.crmWeekCallListRoleConfigGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.crmWeekCallListRoleConfigGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
			this.crmWeekCallListRoleConfigGrid.Location = new System.Drawing.Point(0, 0);
			this.crmWeekCallListRoleConfigGrid.Name = "crmWeekCallListRoleConfigGrid";
            this.crmWeekCallListRoleConfigGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.canMakeImportListEdit,
            this.canMakeExportListEdit,
            this.canProcessItemEdit,
            this.canCancelItemEdit,
            this.canSeeExceptionsEdit,
            this.canCancelExceptionEdit});
			this.crmWeekCallListRoleConfigGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowCanMakeImportList,
            this.rowCanMakeExportList,
            this.rowCanProcessItem,
            this.rowCanCancelItem,
            this.rowCanSeeExceptions,
            this.rowCanCancelException});
			this.crmWeekCallListRoleConfigGrid.Size = new System.Drawing.Size(841, 364);
			this.crmWeekCallListRoleConfigGrid.TabIndex = 0;
			// 
			// crmWeekCallListRoleConfigBindingSource
			// 
			this.crmWeekCallListRoleConfigBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CrmWeekCallListRoleConfig);
			// 
			// canMakeImportListEdit
			// 
			this.canMakeImportListEdit.AutoHeight = false;
			this.canMakeImportListEdit.Name = "canMakeImportListEdit";
			this.canMakeImportListEdit.CheckedChanged += new System.EventHandler(this.canMakeImportListEdit_CheckedChanged);
			// 
			// canMakeExportListEdit
			// 
			this.canMakeExportListEdit.AutoHeight = false;
			this.canMakeExportListEdit.Name = "canMakeExportListEdit";
			this.canMakeExportListEdit.CheckedChanged += new System.EventHandler(this.canMakeImportListEdit_CheckedChanged);
			// 
			// canProcessItemEdit
			// 
			this.canProcessItemEdit.AutoHeight = false;
			this.canProcessItemEdit.Name = "canProcessItemEdit";
			this.canProcessItemEdit.CheckedChanged += new System.EventHandler(this.canMakeImportListEdit_CheckedChanged);
			// 
			// canCancelItemEdit
			// 
			this.canCancelItemEdit.AutoHeight = false;
			this.canCancelItemEdit.Name = "canCancelItemEdit";
			this.canCancelItemEdit.CheckedChanged += new System.EventHandler(this.canMakeImportListEdit_CheckedChanged);
			// 
			// canSeeExceptionsEdit
			// 
			this.canSeeExceptionsEdit.AutoHeight = false;
			this.canSeeExceptionsEdit.Name = "canSeeExceptionsEdit";
			this.canSeeExceptionsEdit.CheckedChanged += new System.EventHandler(this.canMakeImportListEdit_CheckedChanged);
			// 
			// canCancelExceptionEdit
			// 
			this.canCancelExceptionEdit.AutoHeight = false;
			this.canCancelExceptionEdit.Name = "canCancelExceptionEdit";
			this.canCancelExceptionEdit.CheckedChanged += new System.EventHandler(this.canMakeImportListEdit_CheckedChanged);
			// 
			// rowCanMakeImportList
			// 
			this.rowCanMakeImportList.Name = "rowCanMakeImportList";
			this.rowCanMakeImportList.Properties.Caption = "Може да прави списък с клиенти по вноса";
			this.rowCanMakeImportList.Properties.FieldName = "CanMakeImportList";
			this.rowCanMakeImportList.Properties.RowEdit = this.canMakeImportListEdit;
			// 
			// rowCanMakeExportList
			// 
			this.rowCanMakeExportList.Name = "rowCanMakeExportList";
			this.rowCanMakeExportList.Properties.Caption = "Може да прави списък с клиенти по износа";
			this.rowCanMakeExportList.Properties.FieldName = "CanMakeExportList";
			this.rowCanMakeExportList.Properties.RowEdit = this.canMakeExportListEdit;
			// 
			// rowCanProcessItem
			// 
			this.rowCanProcessItem.Name = "rowCanProcessItem";
			this.rowCanProcessItem.Properties.Caption = "Може да обработва елемент от call list-а";
			this.rowCanProcessItem.Properties.FieldName = "CanProcessItem";
			this.rowCanProcessItem.Properties.RowEdit = this.canProcessItemEdit;
			// 
			// rowCanCancelItem
			// 
			this.rowCanCancelItem.Name = "rowCanCancelItem";
			this.rowCanCancelItem.Properties.Caption = "Може да анулира елемент от call list-а";
			this.rowCanCancelItem.Properties.FieldName = "CanCancelItem";
			this.rowCanCancelItem.Properties.RowEdit = this.canCancelItemEdit;
			// 
			// rowCanSeeExceptions
			// 
			this.rowCanSeeExceptions.Height = 19;
			this.rowCanSeeExceptions.Name = "rowCanSeeExceptions";
			this.rowCanSeeExceptions.Properties.Caption = "Може да вижда изключенията";
			this.rowCanSeeExceptions.Properties.FieldName = "CanSeeExceptions";
			this.rowCanSeeExceptions.Properties.RowEdit = this.canSeeExceptionsEdit;
			// 
			// rowCanCancelException
			// 
			this.rowCanCancelException.Name = "rowCanCancelException";
			this.rowCanCancelException.Properties.Caption = "Може да анулира изключение";
			this.rowCanCancelException.Properties.FieldName = "CanCancelException";
			this.rowCanCancelException.Properties.RowEdit = this.canCancelExceptionEdit;
			// 
			// CrmWeekCallListConfigInsert
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "CrmWeekCallListConfigInsert";
			this.Size = new System.Drawing.Size(1148, 903);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.configGroup)).EndInit();
			this.configGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListConfigGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListConfigBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchTypeEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchTypesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchMonthEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchMonthYearEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.sourceItemsSearchMonthsBackEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.volumeMultiplierEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.lmMultiplierEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentWeightThreshold1Edit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shipmentWeightThreshold2Edit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nextCallLockDaysEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.roleConfigGroup)).EndInit();
			this.roleConfigGroup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListRoleConfigGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.crmWeekCallListRoleConfigBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.canMakeImportListEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.canMakeExportListEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.canProcessItemEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.canCancelItemEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.canSeeExceptionsEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.canCancelExceptionEdit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.BarButtonItem btnRefresh;
		private TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.GroupControl configGroup;
		private DevExpress.XtraVerticalGrid.VGridControl crmWeekCallListConfigGrid;
		private BindingSource crmWeekCallListConfigBindingSource;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSourceItemsSearchType;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSourceItemsSearchMonth;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSourceItemsSearchMonthYear;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSourceItemsSearchMonthsBack;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowVolumeMultiplier;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowLmMultiplier;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShipmentWeightThreshold1;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShipmentWeightThreshold2;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNextCallLockDays;
		private DevExpress.XtraEditors.GroupControl roleConfigGroup;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colName1;
		private BindingSource rolesBindingSource;
		private DevExpress.XtraVerticalGrid.VGridControl crmWeekCallListRoleConfigGrid;
		private BindingSource crmWeekCallListRoleConfigBindingSource;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanMakeImportList;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanMakeExportList;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanProcessItem;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanCancelItem;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanSeeExceptions;
		private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanCancelException;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit canMakeImportListEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit canMakeExportListEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit canProcessItemEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit canCancelItemEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit canSeeExceptionsEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit canCancelExceptionEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit sourceItemsSearchTypeEdit;
		private BindingSource searchTypesBindingSource;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit sourceItemsSearchMonthEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit sourceItemsSearchMonthYearEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit sourceItemsSearchMonthsBackEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit volumeMultiplierEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit lmMultiplierEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit shipmentWeightThreshold1Edit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit shipmentWeightThreshold2Edit;
		private DevExpress.XtraEditors.Repository.RepositoryItemSpinEdit nextCallLockDaysEdit;
	}
}
