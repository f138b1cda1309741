using welnerio;

namespace dordania.ShippingModule
{
	partial class SmConsolidatorForm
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
			DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
			DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
			DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SuperToolTip superToolTip4 = new DevExpress.Utils.SuperToolTip();
			DevExpress.Utils.ToolTipTitleItem toolTipTitleItem4 = new DevExpress.Utils.ToolTipTitleItem();
			DevExpress.Utils.ToolTipItem toolTipItem4 = new DevExpress.Utils.ToolTipItem();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SmConsolidatorForm));
			this.colIsConsolidatedAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPackageId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnOk = new DevExpress.XtraEditors.SimpleButton();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.btnExclude = new DevExpress.XtraEditors.SimpleButton();
			this.btnIncludeInSelectedTransportUnit = new DevExpress.XtraEditors.SimpleButton();
			this.btnIncludeAsTransportUnit = new DevExpress.XtraEditors.SimpleButton();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.pickingDocumentsGrid = new DevExpress.XtraGrid.GridControl();
			this.pickingDocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.pickingDocumentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDeliverySiteName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDeliveryAddress = new DevExpress.XtraGrid.Columns.GridColumn();
			this.shippingPackagesGrid = new DevExpress.XtraGrid.GridControl();
			this.shippingPackagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.shippingPackagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colPackageTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colLHU = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsConsolidated = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.transportUnitsTreeList = new DevExpress.XtraTreeList.TreeList();
			this.colMark = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colUnitTypeName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colLHU1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colVolume1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colWeight1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colProcess = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.transportUnitProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.transportUnitsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.btnAddTransportUnit = new DevExpress.XtraEditors.SimpleButton();
			this.startup = new System.Windows.Forms.Timer(this.components);
			this.documentDetailsRefill = new System.Windows.Forms.Timer(this.components);
			this.bm = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnDeleteTransportUnit = new DevExpress.XtraBars.BarButtonItem();
			this.transportUnitPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.pickingDocumentsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pickingDocumentsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.pickingDocumentsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingPackagesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingPackagesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingPackagesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsTreeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitProcessEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitPopup)).BeginInit();
			this.SuspendLayout();
			// 
			// colIsConsolidatedAsInt
			// 
			this.colIsConsolidatedAsInt.Caption = " ";
			this.colIsConsolidatedAsInt.FieldName = "colIsConsolidatedAsInt";
			this.colIsConsolidatedAsInt.Name = "colIsConsolidatedAsInt";
			this.colIsConsolidatedAsInt.UnboundExpression = "Iif([IsConsolidated], 1, 0)";
			this.colIsConsolidatedAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// colPackageId
			// 
			this.colPackageId.Caption = "Баркод";
			this.colPackageId.FieldName = "PackageId";
			this.colPackageId.Name = "colPackageId";
			this.colPackageId.OptionsColumn.FixedWidth = true;
			this.colPackageId.Visible = true;
			this.colPackageId.VisibleIndex = 0;
			this.colPackageId.Width = 100;
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 529);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1284, 32);
			this.panelControl1.TabIndex = 0;
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.btnOk);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl2.Location = new System.Drawing.Point(1134, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(150, 32);
			this.panelControl2.TabIndex = 0;
			// 
			// btnOk
			// 
			this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnOk.Appearance.Options.UseFont = true;
			this.btnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOk.Location = new System.Drawing.Point(3, 5);
			this.btnOk.Name = "btnOk";
			this.btnOk.Size = new System.Drawing.Size(139, 23);
			this.btnOk.TabIndex = 0;
			this.btnOk.Text = "Изход";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Controls.Add(this.panelControl3, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.splitContainerControl1, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.panelControl4, 2, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(1284, 529);
			this.tableLayoutPanel1.TabIndex = 1;
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.btnExclude);
			this.panelControl3.Controls.Add(this.btnIncludeInSelectedTransportUnit);
			this.panelControl3.Controls.Add(this.btnIncludeAsTransportUnit);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl3.Location = new System.Drawing.Point(605, 3);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(74, 523);
			this.panelControl3.TabIndex = 0;
			// 
			// btnExclude
			// 
			this.btnExclude.Image = Images.MoveLeft;
			this.btnExclude.Location = new System.Drawing.Point(4, 454);
			this.btnExclude.Name = "btnExclude";
			this.btnExclude.Size = new System.Drawing.Size(66, 66);
			toolTipTitleItem1.Text = "Изключване";
			toolTipItem1.LeftIndent = 6;
			toolTipItem1.Text = "Изключва избраните експортни опаковки от пратката.";
			superToolTip1.Items.Add(toolTipTitleItem1);
			superToolTip1.Items.Add(toolTipItem1);
			this.btnExclude.SuperTip = superToolTip1;
			this.btnExclude.TabIndex = 0;
			this.btnExclude.Click += new System.EventHandler(this.btnExclude_Click);
			// 
			// btnIncludeInSelectedTransportUnit
			// 
			this.btnIncludeInSelectedTransportUnit.Image = Images.MoveRight;
			this.btnIncludeInSelectedTransportUnit.Location = new System.Drawing.Point(4, 81);
			this.btnIncludeInSelectedTransportUnit.Name = "btnIncludeInSelectedTransportUnit";
			this.btnIncludeInSelectedTransportUnit.Size = new System.Drawing.Size(66, 66);
			toolTipTitleItem2.Text = "Прибавяне към транспортна единица";
			toolTipItem2.LeftIndent = 6;
			toolTipItem2.Text = "Прибавя експортни опаковки към избраната в дясно транспортна единица.\r\n";
			superToolTip2.Items.Add(toolTipTitleItem2);
			superToolTip2.Items.Add(toolTipItem2);
			this.btnIncludeInSelectedTransportUnit.SuperTip = superToolTip2;
			this.btnIncludeInSelectedTransportUnit.TabIndex = 0;
			this.btnIncludeInSelectedTransportUnit.Click += new System.EventHandler(this.btnIncludeInSelectedTransportUnit_Click);
			// 
			// btnIncludeAsTransportUnit
			// 
			this.btnIncludeAsTransportUnit.Image = Images.MoveRightAsNew;
			this.btnIncludeAsTransportUnit.Location = new System.Drawing.Point(4, 9);
			this.btnIncludeAsTransportUnit.Name = "btnIncludeAsTransportUnit";
			this.btnIncludeAsTransportUnit.Size = new System.Drawing.Size(66, 66);
			toolTipTitleItem3.Text = "Прибавяне като транспортна единица";
			toolTipItem3.LeftIndent = 6;
			toolTipItem3.Text = "Прибавя избраната експортна опаковка, като нова транспортна единица в пратката.";
			superToolTip3.Items.Add(toolTipTitleItem3);
			superToolTip3.Items.Add(toolTipItem3);
			this.btnIncludeAsTransportUnit.SuperTip = superToolTip3;
			this.btnIncludeAsTransportUnit.TabIndex = 0;
			this.btnIncludeAsTransportUnit.Click += new System.EventHandler(this.btnIncludeAsTransportUnit_Click);
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Location = new System.Drawing.Point(3, 3);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.pickingDocumentsGrid);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.shippingPackagesGrid);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(596, 523);
			this.splitContainerControl1.SplitterPosition = 263;
			this.splitContainerControl1.TabIndex = 1;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// pickingDocumentsGrid
			// 
			this.pickingDocumentsGrid.DataSource = this.pickingDocumentsBindingSource;
			this.pickingDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.pickingDocumentsGrid.Location = new System.Drawing.Point(0, 0);
			this.pickingDocumentsGrid.MainView = this.pickingDocumentsView;
			this.pickingDocumentsGrid.Name = "pickingDocumentsGrid";
			this.pickingDocumentsGrid.Size = new System.Drawing.Size(596, 263);
			this.pickingDocumentsGrid.TabIndex = 0;
			this.pickingDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.pickingDocumentsView});
			// 
			// pickingDocumentsBindingSource
			// 
			this.pickingDocumentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentContainer);
			this.pickingDocumentsBindingSource.CurrentChanged += new System.EventHandler(this.pickingDocumentsBindingSource_CurrentChanged);
			// 
			// pickingDocumentsView
			// 
			this.pickingDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentNumber,
            this.colCustomerName,
            this.colDeliverySiteName,
            this.colDeliveryAddress});
			this.pickingDocumentsView.GridControl = this.pickingDocumentsGrid;
			this.pickingDocumentsView.Name = "pickingDocumentsView";
			this.pickingDocumentsView.OptionsBehavior.Editable = false;
			this.pickingDocumentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.pickingDocumentsView.OptionsView.ShowDetailButtons = false;
			this.pickingDocumentsView.OptionsView.ShowGroupPanel = false;
			this.pickingDocumentsView.OptionsView.ShowIndicator = false;
			// 
			// colDocumentNumber
			// 
			this.colDocumentNumber.Caption = "Документ";
			this.colDocumentNumber.FieldName = "DocumentNumber";
			this.colDocumentNumber.Name = "colDocumentNumber";
			this.colDocumentNumber.OptionsColumn.FixedWidth = true;
			this.colDocumentNumber.Visible = true;
			this.colDocumentNumber.VisibleIndex = 0;
			this.colDocumentNumber.Width = 100;
			// 
			// colCustomerName
			// 
			this.colCustomerName.Caption = "Клиент";
			this.colCustomerName.FieldName = "CustomerName";
			this.colCustomerName.Name = "colCustomerName";
			this.colCustomerName.Visible = true;
			this.colCustomerName.VisibleIndex = 1;
			this.colCustomerName.Width = 164;
			// 
			// colDeliverySiteName
			// 
			this.colDeliverySiteName.Caption = "Град";
			this.colDeliverySiteName.FieldName = "DeliverySiteName";
			this.colDeliverySiteName.Name = "colDeliverySiteName";
			this.colDeliverySiteName.OptionsColumn.FixedWidth = true;
			this.colDeliverySiteName.Visible = true;
			this.colDeliverySiteName.VisibleIndex = 2;
			this.colDeliverySiteName.Width = 100;
			// 
			// colDeliveryAddress
			// 
			this.colDeliveryAddress.Caption = "Адрес";
			this.colDeliveryAddress.FieldName = "DeliveryAddress";
			this.colDeliveryAddress.Name = "colDeliveryAddress";
			this.colDeliveryAddress.Visible = true;
			this.colDeliveryAddress.VisibleIndex = 3;
			this.colDeliveryAddress.Width = 230;
			// 
			// shippingPackagesGrid
			// 
			this.shippingPackagesGrid.DataSource = this.shippingPackagesBindingSource;
			this.shippingPackagesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.shippingPackagesGrid.Location = new System.Drawing.Point(0, 0);
			this.shippingPackagesGrid.MainView = this.shippingPackagesView;
			this.shippingPackagesGrid.Name = "shippingPackagesGrid";
			this.shippingPackagesGrid.Size = new System.Drawing.Size(596, 255);
			this.shippingPackagesGrid.TabIndex = 0;
			this.shippingPackagesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shippingPackagesView});
			// 
			// shippingPackagesBindingSource
			// 
			this.shippingPackagesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShippingPackageContainer);
			// 
			// shippingPackagesView
			// 
			this.shippingPackagesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPackageId,
            this.colPackageTypeName,
            this.colLHU,
            this.colVolume,
            this.colWeight,
            this.colIsConsolidated,
            this.colIsConsolidatedAsInt});
			gridFormatRule1.Column = this.colIsConsolidatedAsInt;
			gridFormatRule1.ColumnApplyTo = this.colPackageId;
			gridFormatRule1.Name = "Format0";
			formatConditionIconSet1.CategoryName = "Directional";
			formatConditionIconSetIcon1.PredefinedName = "Flags3_1.png";
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
			formatConditionIconSet1.Name = "Arrows3Colored";
			formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
			gridFormatRule1.Rule = formatConditionRuleIconSet1;
			this.shippingPackagesView.FormatRules.Add(gridFormatRule1);
			this.shippingPackagesView.GridControl = this.shippingPackagesGrid;
			this.shippingPackagesView.Name = "shippingPackagesView";
			this.shippingPackagesView.OptionsBehavior.Editable = false;
			this.shippingPackagesView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.shippingPackagesView.OptionsSelection.MultiSelect = true;
			this.shippingPackagesView.OptionsView.ShowDetailButtons = false;
			this.shippingPackagesView.OptionsView.ShowGroupPanel = false;
			this.shippingPackagesView.OptionsView.ShowIndicator = false;
			// 
			// colPackageTypeName
			// 
			this.colPackageTypeName.Caption = "Вид";
			this.colPackageTypeName.FieldName = "PackageTypeName";
			this.colPackageTypeName.Name = "colPackageTypeName";
			this.colPackageTypeName.Visible = true;
			this.colPackageTypeName.VisibleIndex = 1;
			this.colPackageTypeName.Width = 239;
			// 
			// colLHU
			// 
			this.colLHU.Caption = "Д/Ш/В [см.]";
			this.colLHU.FieldName = "LHU";
			this.colLHU.Name = "colLHU";
			this.colLHU.OptionsColumn.FixedWidth = true;
			this.colLHU.Visible = true;
			this.colLHU.VisibleIndex = 2;
			this.colLHU.Width = 100;
			// 
			// colVolume
			// 
			this.colVolume.Caption = "Обем [м. куб.]";
			this.colVolume.FieldName = "Volume";
			this.colVolume.Name = "colVolume";
			this.colVolume.OptionsColumn.FixedWidth = true;
			this.colVolume.Visible = true;
			this.colVolume.VisibleIndex = 3;
			this.colVolume.Width = 80;
			// 
			// colWeight
			// 
			this.colWeight.Caption = "Тегло [кг.]";
			this.colWeight.FieldName = "Weight";
			this.colWeight.Name = "colWeight";
			this.colWeight.OptionsColumn.FixedWidth = true;
			this.colWeight.Visible = true;
			this.colWeight.VisibleIndex = 4;
			// 
			// colIsConsolidated
			// 
			this.colIsConsolidated.FieldName = "IsConsolidated";
			this.colIsConsolidated.Name = "colIsConsolidated";
			// 
			// panelControl4
			// 
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.transportUnitsTreeList);
			this.panelControl4.Controls.Add(this.panelControl5);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl4.Location = new System.Drawing.Point(685, 3);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(596, 523);
			this.panelControl4.TabIndex = 2;
			// 
			// transportUnitsTreeList
			// 
			this.transportUnitsTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colMark,
            this.colUnitTypeName,
            this.colLHU1,
            this.colVolume1,
            this.colWeight1,
            this.colProcess});
			this.transportUnitsTreeList.DataSource = this.transportUnitsBindingSource;
			this.transportUnitsTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.transportUnitsTreeList.KeyFieldName = "TransportUnitId";
			this.transportUnitsTreeList.Location = new System.Drawing.Point(0, 81);
			this.transportUnitsTreeList.Name = "transportUnitsTreeList";
			this.transportUnitsTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.transportUnitsTreeList.OptionsSelection.MultiSelect = true;
			this.transportUnitsTreeList.OptionsView.ShowHorzLines = false;
			this.transportUnitsTreeList.OptionsView.ShowIndicator = false;
			this.transportUnitsTreeList.OptionsView.ShowVertLines = false;
			this.transportUnitsTreeList.ParentFieldName = "ParentTransportUnitId";
			this.transportUnitsTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.transportUnitProcessEdit});
			this.transportUnitsTreeList.Size = new System.Drawing.Size(596, 442);
			this.transportUnitsTreeList.TabIndex = 2;
			this.transportUnitsTreeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.transportUnitsTreeList_PopupMenuShowing);
			// 
			// colMark
			// 
			this.colMark.Caption = "Баркод";
			this.colMark.FieldName = "Mark";
			this.colMark.Name = "colMark";
			this.colMark.OptionsColumn.AllowEdit = false;
			this.colMark.OptionsColumn.FixedWidth = true;
			this.colMark.OptionsColumn.ReadOnly = true;
			this.colMark.Visible = true;
			this.colMark.VisibleIndex = 0;
			this.colMark.Width = 110;
			// 
			// colUnitTypeName
			// 
			this.colUnitTypeName.Caption = "Вид";
			this.colUnitTypeName.FieldName = "UnitTypeName";
			this.colUnitTypeName.Name = "colUnitTypeName";
			this.colUnitTypeName.OptionsColumn.AllowEdit = false;
			this.colUnitTypeName.OptionsColumn.ReadOnly = true;
			this.colUnitTypeName.Visible = true;
			this.colUnitTypeName.VisibleIndex = 1;
			// 
			// colLHU1
			// 
			this.colLHU1.Caption = "Д/Ш/В [см.]";
			this.colLHU1.FieldName = "LHU";
			this.colLHU1.Name = "colLHU1";
			this.colLHU1.OptionsColumn.AllowEdit = false;
			this.colLHU1.OptionsColumn.FixedWidth = true;
			this.colLHU1.OptionsColumn.ReadOnly = true;
			this.colLHU1.Visible = true;
			this.colLHU1.VisibleIndex = 2;
			this.colLHU1.Width = 100;
			// 
			// colVolume1
			// 
			this.colVolume1.Caption = "Обем [м. куб.]";
			this.colVolume1.FieldName = "Volume";
			this.colVolume1.Name = "colVolume1";
			this.colVolume1.OptionsColumn.AllowEdit = false;
			this.colVolume1.OptionsColumn.FixedWidth = true;
			this.colVolume1.OptionsColumn.ReadOnly = true;
			this.colVolume1.Visible = true;
			this.colVolume1.VisibleIndex = 3;
			this.colVolume1.Width = 100;
			// 
			// colWeight1
			// 
			this.colWeight1.Caption = "Тегло [кг.]";
			this.colWeight1.FieldName = "Weight";
			this.colWeight1.Name = "colWeight1";
			this.colWeight1.OptionsColumn.AllowEdit = false;
			this.colWeight1.OptionsColumn.FixedWidth = true;
			this.colWeight1.OptionsColumn.ReadOnly = true;
			this.colWeight1.Visible = true;
			this.colWeight1.VisibleIndex = 4;
			this.colWeight1.Width = 100;
			// 
			// colProcess
			// 
			this.colProcess.Caption = " ";
			this.colProcess.ColumnEdit = this.transportUnitProcessEdit;
			this.colProcess.FieldName = "Process";
			this.colProcess.Name = "colProcess";
			this.colProcess.OptionsColumn.FixedWidth = true;
			this.colProcess.Visible = true;
			this.colProcess.VisibleIndex = 5;
			this.colProcess.Width = 30;
			// 
			// transportUnitProcessEdit
			// 
			this.transportUnitProcessEdit.AutoHeight = false;
			this.transportUnitProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.Menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.transportUnitProcessEdit.Name = "transportUnitProcessEdit";
			this.transportUnitProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.transportUnitProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.transportUnitProcessEdit_ButtonClick);
			// 
			// transportUnitsBindingSource
			// 
			this.transportUnitsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitContainer);
			// 
			// panelControl5
			// 
			this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl5.Controls.Add(this.btnAddTransportUnit);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl5.Location = new System.Drawing.Point(0, 0);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(596, 81);
			this.panelControl5.TabIndex = 1;
			// 
			// btnAddTransportUnit
			// 
			this.btnAddTransportUnit.Appearance.Options.UseTextOptions = true;
			this.btnAddTransportUnit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnAddTransportUnit.Image = Images.Add48;
			this.btnAddTransportUnit.Location = new System.Drawing.Point(3, 9);
			this.btnAddTransportUnit.Name = "btnAddTransportUnit";
			this.btnAddTransportUnit.Size = new System.Drawing.Size(186, 66);
			toolTipTitleItem4.Text = "Добавяне";
			toolTipItem4.LeftIndent = 6;
			toolTipItem4.Text = "Добавя нова транспортна единица в пратката.";
			superToolTip4.Items.Add(toolTipTitleItem4);
			superToolTip4.Items.Add(toolTipItem4);
			this.btnAddTransportUnit.SuperTip = superToolTip4;
			this.btnAddTransportUnit.TabIndex = 0;
			this.btnAddTransportUnit.Text = "Добавяне на транспортна единица";
			this.btnAddTransportUnit.Click += new System.EventHandler(this.btnAddTransportUnit_Click);
			// 
			// startup
			// 
			this.startup.Interval = 250;
			this.startup.Tick += new System.EventHandler(this.startup_Tick);
			// 
			// documentDetailsRefill
			// 
			this.documentDetailsRefill.Interval = 250;
			this.documentDetailsRefill.Tick += new System.EventHandler(this.documentDetailsRefill_Tick);
			// 
			// bm
			// 
			this.bm.AllowHtmlText = true;
			this.bm.DockControls.Add(this.barDockControlTop);
			this.bm.DockControls.Add(this.barDockControlBottom);
			this.bm.DockControls.Add(this.barDockControlLeft);
			this.bm.DockControls.Add(this.barDockControlRight);
			this.bm.Form = this;
			this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnDeleteTransportUnit});
			this.bm.MaxItemId = 1;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1284, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 561);
			this.barDockControlBottom.Size = new System.Drawing.Size(1284, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 561);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1284, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 561);
			// 
			// btnDeleteTransportUnit
			// 
			this.btnDeleteTransportUnit.Caption = "<size=+2><b>Изтриване</b></size><br>Изтриване на транспортната единица";
			this.btnDeleteTransportUnit.Id = 0;
			this.btnDeleteTransportUnit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnDeleteTransportUnit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnDeleteTransportUnit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnDeleteTransportUnit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnDeleteTransportUnit.Name = "btnDeleteTransportUnit";
			this.btnDeleteTransportUnit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteTransportUnit_ItemClick);
			// 
			// transportUnitPopup
			// 
			this.transportUnitPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteTransportUnit)});
			this.transportUnitPopup.Manager = this.bm;
			this.transportUnitPopup.Name = "transportUnitPopup";
			// 
			// SmConsolidatorForm
			// 
			this.AcceptButton = this.btnOk;
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1284, 561);
			this.Controls.Add(this.tableLayoutPanel1);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(1300, 600);
			this.Name = "SmConsolidatorForm";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Консолидиране";
			this.Load += new System.EventHandler(this.SmConsolidatorForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.pickingDocumentsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pickingDocumentsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.pickingDocumentsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingPackagesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingPackagesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.shippingPackagesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsTreeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitProcessEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.transportUnitPopup)).EndInit();
			this.ResumeLayout(false);

		}

		#endregion

		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnOk;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.SimpleButton btnExclude;
		private DevExpress.XtraEditors.SimpleButton btnIncludeInSelectedTransportUnit;
		private DevExpress.XtraEditors.SimpleButton btnIncludeAsTransportUnit;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl pickingDocumentsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView pickingDocumentsView;
		private System.Windows.Forms.BindingSource pickingDocumentsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
		private DevExpress.XtraGrid.Columns.GridColumn colDeliverySiteName;
		private DevExpress.XtraGrid.Columns.GridColumn colDeliveryAddress;
		private DevExpress.XtraGrid.GridControl shippingPackagesGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView shippingPackagesView;
		private System.Windows.Forms.BindingSource shippingPackagesBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colPackageId;
		private DevExpress.XtraGrid.Columns.GridColumn colPackageTypeName;
		private DevExpress.XtraGrid.Columns.GridColumn colVolume;
		private DevExpress.XtraGrid.Columns.GridColumn colWeight;
		private DevExpress.XtraGrid.Columns.GridColumn colLHU;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.SimpleButton btnAddTransportUnit;
		private System.Windows.Forms.BindingSource transportUnitsBindingSource;
		private System.Windows.Forms.Timer startup;
		private System.Windows.Forms.Timer documentDetailsRefill;
		private DevExpress.XtraTreeList.TreeList transportUnitsTreeList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colMark;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colUnitTypeName;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colLHU1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colVolume1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colWeight1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colProcess;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit transportUnitProcessEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colIsConsolidated;
		private DevExpress.XtraGrid.Columns.GridColumn colIsConsolidatedAsInt;
		private DevExpress.XtraBars.BarManager bm;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.PopupMenu transportUnitPopup;
		private DevExpress.XtraBars.BarButtonItem btnDeleteTransportUnit;
	}
}
