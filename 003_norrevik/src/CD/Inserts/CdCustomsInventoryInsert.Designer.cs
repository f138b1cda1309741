namespace norrevik.CD.Inserts
{
    partial class CdCustomsInventoryInsert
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CdCustomsInventoryInsert));
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colCustomsIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.shipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCmCaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCmDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCmNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCmStatia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsConsignor = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsConsignee = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsUnitTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsBWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasDamage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnSadExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDocumentsSubmenu = new DevExpress.XtraBars.BarSubItem();
            this.btnCesiaCreate = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.shipmentDetailRfl = new System.Windows.Forms.Timer(this.components);
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // colCustomsIconIndex
            // 
            this.colCustomsIconIndex.FieldName = "CustomsIconIndex";
            this.colCustomsIconIndex.Name = "colCustomsIconIndex";
            this.colCustomsIconIndex.OptionsColumn.ShowInCustomizationForm = false;
            this.colCustomsIconIndex.OptionsColumn.ShowInExpressionEditor = false;
            // 
            // colCustomsResume
            // 
            this.colCustomsResume.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCustomsResume.AppearanceHeader.Options.UseFont = true;
            this.colCustomsResume.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustomsResume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomsResume.Caption = "М";
            this.colCustomsResume.FieldName = "CustomsResume";
            this.colCustomsResume.Name = "colCustomsResume";
            this.colCustomsResume.OptionsColumn.FixedWidth = true;
            this.colCustomsResume.Visible = true;
            this.colCustomsResume.VisibleIndex = 1;
            this.colCustomsResume.Width = 28;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.shipmentsGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1226, 986);
            this.splitContainerControl1.SplitterPosition = 308;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // shipmentsGrid
            // 
            this.shipmentsGrid.DataSource = this.shipmentsBS;
            this.shipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.shipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} \\ {1}";
            this.shipmentsGrid.Location = new System.Drawing.Point(0, 30);
            this.shipmentsGrid.MainView = this.shipmentsView;
            this.shipmentsGrid.Name = "shipmentsGrid";
            this.shipmentsGrid.Size = new System.Drawing.Size(1226, 638);
            this.shipmentsGrid.TabIndex = 0;
            this.shipmentsGrid.UseEmbeddedNavigator = true;
            this.shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentsView});
            // 
            // shipmentsBS
            // 
            this.shipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentCustomsDTO);
            this.shipmentsBS.CurrentChanged += new System.EventHandler(this.shipmentsBS_CurrentChanged);
            // 
            // shipmentsView
            // 
            this.shipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colCustomsResume,
            this.colCmCaCode,
            this.colCmDate,
            this.colCmNumber,
            this.colCmStatia,
            this.colCustomerName,
            this.colCustomsConsignor,
            this.colCustomsConsignee,
            this.colCustomsQuantity,
            this.colCustomsUnitTypeName,
            this.colCustomsBWeight,
            this.colCustomsDescription,
            this.colCustomsIconIndex,
            this.colHasDamage});
            gridFormatRule1.Column = this.colCustomsIconIndex;
            gridFormatRule1.ColumnApplyTo = this.colCustomsResume;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon1.Icon")));
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon2.Icon")));
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon3.Icon")));
            formatConditionIconSetIcon3.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.shipmentsView.FormatRules.Add(gridFormatRule1);
            this.shipmentsView.GridControl = this.shipmentsGrid;
            this.shipmentsView.Name = "shipmentsView";
            this.shipmentsView.OptionsFind.FindNullPrompt = " ";
            this.shipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shipmentsView.OptionsView.ShowAutoFilterRow = true;
            this.shipmentsView.OptionsView.ShowGroupPanel = false;
            this.shipmentsView.OptionsView.ShowIndicator = false;
            this.shipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentsView_PopupMenuShowing);
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф. номер";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            // 
            // colCmCaCode
            // 
            this.colCmCaCode.Caption = "Код МУ";
            this.colCmCaCode.FieldName = "CmCaCode";
            this.colCmCaCode.Name = "colCmCaCode";
            this.colCmCaCode.OptionsColumn.AllowEdit = false;
            this.colCmCaCode.OptionsColumn.FixedWidth = true;
            this.colCmCaCode.OptionsColumn.ReadOnly = true;
            this.colCmCaCode.Visible = true;
            this.colCmCaCode.VisibleIndex = 3;
            // 
            // colCmDate
            // 
            this.colCmDate.Caption = "Ман. дата";
            this.colCmDate.FieldName = "CmDate";
            this.colCmDate.Name = "colCmDate";
            this.colCmDate.OptionsColumn.AllowEdit = false;
            this.colCmDate.OptionsColumn.FixedWidth = true;
            this.colCmDate.OptionsColumn.ReadOnly = true;
            this.colCmDate.Visible = true;
            this.colCmDate.VisibleIndex = 4;
            // 
            // colCmNumber
            // 
            this.colCmNumber.Caption = "Ман. номер";
            this.colCmNumber.FieldName = "CmNumber";
            this.colCmNumber.Name = "colCmNumber";
            this.colCmNumber.OptionsColumn.AllowEdit = false;
            this.colCmNumber.OptionsColumn.FixedWidth = true;
            this.colCmNumber.OptionsColumn.ReadOnly = true;
            this.colCmNumber.Visible = true;
            this.colCmNumber.VisibleIndex = 5;
            // 
            // colCmStatia
            // 
            this.colCmStatia.Caption = "Ман. статия";
            this.colCmStatia.FieldName = "CmStatia";
            this.colCmStatia.Name = "colCmStatia";
            this.colCmStatia.OptionsColumn.AllowEdit = false;
            this.colCmStatia.OptionsColumn.FixedWidth = true;
            this.colCmStatia.OptionsColumn.ReadOnly = true;
            this.colCmStatia.Visible = true;
            this.colCmStatia.VisibleIndex = 6;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 7;
            this.colCustomerName.Width = 130;
            // 
            // colCustomsConsignor
            // 
            this.colCustomsConsignor.Caption = "Изпращач";
            this.colCustomsConsignor.FieldName = "CustomsConsignor";
            this.colCustomsConsignor.Name = "colCustomsConsignor";
            this.colCustomsConsignor.OptionsColumn.AllowEdit = false;
            this.colCustomsConsignor.OptionsColumn.ReadOnly = true;
            this.colCustomsConsignor.Visible = true;
            this.colCustomsConsignor.VisibleIndex = 10;
            this.colCustomsConsignor.Width = 130;
            // 
            // colCustomsConsignee
            // 
            this.colCustomsConsignee.Caption = "Получател";
            this.colCustomsConsignee.FieldName = "CustomsConsignee";
            this.colCustomsConsignee.Name = "colCustomsConsignee";
            this.colCustomsConsignee.OptionsColumn.AllowEdit = false;
            this.colCustomsConsignee.OptionsColumn.ReadOnly = true;
            this.colCustomsConsignee.Visible = true;
            this.colCustomsConsignee.VisibleIndex = 9;
            this.colCustomsConsignee.Width = 130;
            // 
            // colCustomsQuantity
            // 
            this.colCustomsQuantity.Caption = "К-во";
            this.colCustomsQuantity.FieldName = "CustomsQuantity";
            this.colCustomsQuantity.Name = "colCustomsQuantity";
            this.colCustomsQuantity.OptionsColumn.AllowEdit = false;
            this.colCustomsQuantity.OptionsColumn.FixedWidth = true;
            this.colCustomsQuantity.OptionsColumn.ReadOnly = true;
            this.colCustomsQuantity.Visible = true;
            this.colCustomsQuantity.VisibleIndex = 12;
            // 
            // colCustomsUnitTypeName
            // 
            this.colCustomsUnitTypeName.Caption = "Мерна е-ца";
            this.colCustomsUnitTypeName.FieldName = "CustomsUnitTypeName";
            this.colCustomsUnitTypeName.Name = "colCustomsUnitTypeName";
            this.colCustomsUnitTypeName.OptionsColumn.AllowEdit = false;
            this.colCustomsUnitTypeName.OptionsColumn.FixedWidth = true;
            this.colCustomsUnitTypeName.OptionsColumn.ReadOnly = true;
            this.colCustomsUnitTypeName.Visible = true;
            this.colCustomsUnitTypeName.VisibleIndex = 13;
            // 
            // colCustomsBWeight
            // 
            this.colCustomsBWeight.Caption = "Бруто тегло";
            this.colCustomsBWeight.FieldName = "CustomsBWeight";
            this.colCustomsBWeight.Name = "colCustomsBWeight";
            this.colCustomsBWeight.OptionsColumn.AllowEdit = false;
            this.colCustomsBWeight.OptionsColumn.FixedWidth = true;
            this.colCustomsBWeight.OptionsColumn.ReadOnly = true;
            this.colCustomsBWeight.Visible = true;
            this.colCustomsBWeight.VisibleIndex = 8;
            // 
            // colCustomsDescription
            // 
            this.colCustomsDescription.Caption = "Описание";
            this.colCustomsDescription.FieldName = "CustomsDescription";
            this.colCustomsDescription.Name = "colCustomsDescription";
            this.colCustomsDescription.OptionsColumn.AllowEdit = false;
            this.colCustomsDescription.OptionsColumn.ReadOnly = true;
            this.colCustomsDescription.Visible = true;
            this.colCustomsDescription.VisibleIndex = 11;
            this.colCustomsDescription.Width = 131;
            // 
            // colHasDamage
            // 
            this.colHasDamage.Caption = "Щета";
            this.colHasDamage.FieldName = "HasDamage";
            this.colHasDamage.Name = "colHasDamage";
            this.colHasDamage.OptionsColumn.AllowEdit = false;
            this.colHasDamage.OptionsColumn.FixedWidth = true;
            this.colHasDamage.OptionsColumn.ReadOnly = true;
            this.colHasDamage.Visible = true;
            this.colHasDamage.VisibleIndex = 2;
            this.colHasDamage.Width = 40;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1226, 30);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.shipmentsGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.MenuManager = this.bm;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.shipmentsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1169, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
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
            this.btnSadExit,
            this.btnShipmentEdit,
            this.btnDocumentsSubmenu,
            this.btnCesiaCreate});
            this.bm.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(1226, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 986);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(1226, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 986);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1226, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 986);
            // 
            // btnSadExit
            // 
            this.btnSadExit.Caption = "Редактиране на данните за манифеста";
            this.btnSadExit.Id = 0;
            this.btnSadExit.Name = "btnSadExit";
            this.btnSadExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSadExit_ItemClick);
            // 
            // btnShipmentEdit
            // 
            this.btnShipmentEdit.Caption = "Оправдаване на пратка";
            this.btnShipmentEdit.Id = 1;
            this.btnShipmentEdit.Name = "btnShipmentEdit";
            this.btnShipmentEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentEdit_ItemClick);
            // 
            // btnDocumentsSubmenu
            // 
            this.btnDocumentsSubmenu.Caption = "Документи";
            this.btnDocumentsSubmenu.Id = 2;
            this.btnDocumentsSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCesiaCreate)});
            this.btnDocumentsSubmenu.Name = "btnDocumentsSubmenu";
            // 
            // btnCesiaCreate
            // 
            this.btnCesiaCreate.Caption = "Цесия";
            this.btnCesiaCreate.Id = 3;
            this.btnCesiaCreate.Name = "btnCesiaCreate";
            this.btnCesiaCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCesiaCreate_ItemClick);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1226, 30);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1226, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1226, 308);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage7,
            this.xtraTabPage5,
            this.xtraTabPage6});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1224, 283);
            this.xtraTabPage1.Text = "Данни по заявка";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1224, 283);
            this.xtraTabPage2.Text = "График";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1224, 283);
            this.xtraTabPage3.Text = "Финанси";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1224, 283);
            this.xtraTabPage4.Text = "Документи";
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Name = "xtraTabPage7";
            this.xtraTabPage7.Size = new System.Drawing.Size(1224, 283);
            this.xtraTabPage7.Text = "Референции";
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(1224, 283);
            this.xtraTabPage5.Text = "Транспортни единици";
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Name = "xtraTabPage6";
            this.xtraTabPage6.Size = new System.Drawing.Size(1224, 283);
            this.xtraTabPage6.Text = "Оправдателни документи";
            // 
            // shipmentDetailRfl
            // 
            this.shipmentDetailRfl.Tick += new System.EventHandler(this.shipmentDetailRfl_Tick);
            // 
            // contextMenu
            // 
            this.contextMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSadExit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShipmentEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDocumentsSubmenu)});
            this.contextMenu.Manager = this.bm;
            this.contextMenu.Name = "contextMenu";
            // 
            // CdCustomsInventoryInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CdCustomsInventoryInsert";
            this.Size = new System.Drawing.Size(1226, 986);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl shipmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentsView;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colCmCaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCmDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCmNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colCmStatia;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsBWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsConsignee;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsConsignor;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsUnitTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private System.Windows.Forms.Timer shipmentDetailRfl;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraBars.BarButtonItem btnSadExit;
        private DevExpress.XtraBars.BarButtonItem btnShipmentEdit;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsResume;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsIconIndex;
        private DevExpress.XtraBars.BarSubItem btnDocumentsSubmenu;
        private DevExpress.XtraBars.BarButtonItem btnCesiaCreate;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraGrid.Columns.GridColumn colHasDamage;
    }
}
