using calverix;

namespace norrevik.CD.ExternalTransport.DetailInfo
{
    partial class ExternalTransportShipmentsControl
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
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalTransportShipmentsControl));
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colCustomsIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.shipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBS = new System.Windows.Forms.BindingSource();
            this.shipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDenyCdProcessing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tuTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tuTypesBS = new System.Windows.Forms.BindingSource();
            this.colBWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewShipment = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentDelete = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentAttach = new DevExpress.XtraBars.BarButtonItem();
            this.btnDenyCdProcessingSetReset = new DevExpress.XtraBars.BarSubItem();
            this.btnDenyCdProcessingSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnDenyCdProcessingReset = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailPanel = new DevExpress.XtraEditors.PanelControl();
            this.detailsRfl = new System.Windows.Forms.Timer(this.components);
            this.colSadResume = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // colCustomsIconIndex
            // 
            this.colCustomsIconIndex.FieldName = "CustomsIconIndex";
            this.colCustomsIconIndex.Name = "colCustomsIconIndex";
            // 
            // colCustomsResume
            // 
            this.colCustomsResume.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustomsResume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomsResume.Caption = "M";
            this.colCustomsResume.FieldName = "CustomsResume";
            this.colCustomsResume.Name = "colCustomsResume";
            this.colCustomsResume.OptionsColumn.AllowEdit = false;
            this.colCustomsResume.OptionsColumn.FixedWidth = true;
            this.colCustomsResume.OptionsColumn.ReadOnly = true;
            this.colCustomsResume.OptionsColumn.ShowInCustomizationForm = false;
            this.colCustomsResume.Visible = true;
            this.colCustomsResume.VisibleIndex = 2;
            this.colCustomsResume.Width = 28;
            // 
            // shipmentsGrid
            // 
            this.shipmentsGrid.DataSource = this.shipmentsBS;
            this.shipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.shipmentsGrid.MainView = this.shipmentsView;
            this.shipmentsGrid.MenuManager = this.ribbon;
            this.shipmentsGrid.Name = "shipmentsGrid";
            this.shipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit,
            this.tuTypeEdit});
            this.shipmentsGrid.Size = new System.Drawing.Size(842, 350);
            this.shipmentsGrid.TabIndex = 0;
            this.shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentsView});
            // 
            // shipmentsBS
            // 
            this.shipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.ExternalTransportShipmentDTO);
            this.shipmentsBS.CurrentChanged += new System.EventHandler(this.shipmentsBS_CurrentChanged);
            // 
            // shipmentsView
            // 
            this.shipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colDenyCdProcessing,
            this.colCustomerName,
            this.colConsigneeName,
            this.colConsignorName,
            this.colQuantity,
            this.colUnitType,
            this.colBWeight,
            this.colDescription,
            this.colMenu,
            this.colCustomsIconIndex,
            this.colCustomsResume,
            this.colSadResume});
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
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.shipmentsView.FormatRules.Add(gridFormatRule1);
            this.shipmentsView.GridControl = this.shipmentsGrid;
            this.shipmentsView.Name = "shipmentsView";
            this.shipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shipmentsView.OptionsView.ShowGroupPanel = false;
            this.shipmentsView.OptionsView.ShowIndicator = false;
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф. ";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            // 
            // colDenyCdProcessing
            // 
            this.colDenyCdProcessing.Caption = "Разт.";
            this.colDenyCdProcessing.FieldName = "AllowCdProcessing";
            this.colDenyCdProcessing.Name = "colDenyCdProcessing";
            this.colDenyCdProcessing.OptionsColumn.AllowEdit = false;
            this.colDenyCdProcessing.OptionsColumn.FixedWidth = true;
            this.colDenyCdProcessing.OptionsColumn.ReadOnly = true;
            this.colDenyCdProcessing.ToolTip = "Пратката се разтоварва в склада";
            this.colDenyCdProcessing.Visible = true;
            this.colDenyCdProcessing.VisibleIndex = 3;
            this.colDenyCdProcessing.Width = 41;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 4;
            this.colCustomerName.Width = 81;
            // 
            // colConsigneeName
            // 
            this.colConsigneeName.Caption = "Изпращач";
            this.colConsigneeName.FieldName = "ConsignorName";
            this.colConsigneeName.Name = "colConsigneeName";
            this.colConsigneeName.OptionsColumn.AllowEdit = false;
            this.colConsigneeName.OptionsColumn.ReadOnly = true;
            this.colConsigneeName.Visible = true;
            this.colConsigneeName.VisibleIndex = 5;
            this.colConsigneeName.Width = 81;
            // 
            // colConsignorName
            // 
            this.colConsignorName.Caption = "Получател";
            this.colConsignorName.FieldName = "ConsigneeName";
            this.colConsignorName.Name = "colConsignorName";
            this.colConsignorName.OptionsColumn.AllowEdit = false;
            this.colConsignorName.OptionsColumn.ReadOnly = true;
            this.colConsignorName.Visible = true;
            this.colConsignorName.VisibleIndex = 6;
            this.colConsignorName.Width = 81;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "К-во";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.FixedWidth = true;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            // 
            // colUnitType
            // 
            this.colUnitType.Caption = "Мерна е-ца";
            this.colUnitType.ColumnEdit = this.tuTypeEdit;
            this.colUnitType.FieldName = "UnitType";
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.OptionsColumn.AllowEdit = false;
            this.colUnitType.OptionsColumn.FixedWidth = true;
            this.colUnitType.OptionsColumn.ReadOnly = true;
            this.colUnitType.Visible = true;
            this.colUnitType.VisibleIndex = 8;
            this.colUnitType.Width = 120;
            // 
            // tuTypeEdit
            // 
            this.tuTypeEdit.AutoHeight = false;
            this.tuTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.tuTypeEdit.DataSource = this.tuTypesBS;
            this.tuTypeEdit.DisplayMember = "Name";
            this.tuTypeEdit.Name = "tuTypeEdit";
            this.tuTypeEdit.NullText = " ";
            this.tuTypeEdit.ShowHeader = false;
            this.tuTypeEdit.ValueMember = "TransportUnitTypeId";
            // 
            // tuTypesBS
            // 
            this.tuTypesBS.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // colBWeight
            // 
            this.colBWeight.Caption = "Тегло";
            this.colBWeight.FieldName = "BWeight";
            this.colBWeight.Name = "colBWeight";
            this.colBWeight.OptionsColumn.AllowEdit = false;
            this.colBWeight.OptionsColumn.FixedWidth = true;
            this.colBWeight.OptionsColumn.ReadOnly = true;
            this.colBWeight.Visible = true;
            this.colBWeight.VisibleIndex = 9;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 10;
            this.colDescription.Width = 106;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 1;
            this.colMenu.Width = 30;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnSave,
            this.btnSaveAndExit,
            this.btnExit,
            this.btnNewShipment,
            this.btnShipmentEdit,
            this.btnShipmentDelete,
            this.btnShipmentAttach,
            this.btnDenyCdProcessingSetReset,
            this.btnDenyCdProcessingSet,
            this.btnDenyCdProcessingReset});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1098, 117);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Запис";
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = Images.Save_52;
            this.btnSave.Name = "btnSave";
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Caption = "Запис и изход";
            this.btnSaveAndExit.Id = 2;
            this.btnSaveAndExit.LargeGlyph = Images.Save_52;
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = Images.Exit_Sign_Filled_50;
            this.btnExit.Name = "btnExit";
            // 
            // btnNewShipment
            // 
            this.btnNewShipment.Caption = "Нова пратка";
            this.btnNewShipment.Id = 4;
            this.btnNewShipment.LargeGlyph = Images.Plus_48;
            this.btnNewShipment.Name = "btnNewShipment";
            // 
            // btnShipmentEdit
            // 
            this.btnShipmentEdit.Caption = "Редактиране";
            this.btnShipmentEdit.Id = 5;
            this.btnShipmentEdit.Name = "btnShipmentEdit";
            // 
            // btnShipmentDelete
            // 
            this.btnShipmentDelete.Caption = "Изтриване";
            this.btnShipmentDelete.Id = 6;
            this.btnShipmentDelete.Name = "btnShipmentDelete";
            // 
            // btnShipmentAttach
            // 
            this.btnShipmentAttach.Caption = "Прикачане на съществуваща пратка";
            this.btnShipmentAttach.Id = 7;
            this.btnShipmentAttach.LargeGlyph = Images.search_in_list_50;
            this.btnShipmentAttach.Name = "btnShipmentAttach";
            // 
            // btnDenyCdProcessingSetReset
            // 
            this.btnDenyCdProcessingSetReset.Caption = "Разтоварване в склада";
            this.btnDenyCdProcessingSetReset.Id = 8;
            this.btnDenyCdProcessingSetReset.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDenyCdProcessingSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDenyCdProcessingReset)});
            this.btnDenyCdProcessingSetReset.Name = "btnDenyCdProcessingSetReset";
            // 
            // btnDenyCdProcessingSet
            // 
            this.btnDenyCdProcessingSet.Caption = "Ще се разтоварва";
            this.btnDenyCdProcessingSet.Id = 9;
            this.btnDenyCdProcessingSet.Name = "btnDenyCdProcessingSet";
            // 
            // btnDenyCdProcessingReset
            // 
            this.btnDenyCdProcessingReset.Caption = "Няма да се разтоварва";
            this.btnDenyCdProcessingReset.Id = 10;
            this.btnDenyCdProcessingReset.Name = "btnDenyCdProcessingReset";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewShipment);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentAttach);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveAndExit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 761);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1098, 27);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.shipmentsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.detailPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(842, 700);
            this.splitContainerControl1.SplitterPosition = 350;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // detailPanel
            // 
            this.detailPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailPanel.Location = new System.Drawing.Point(0, 0);
            this.detailPanel.Name = "detailPanel";
            this.detailPanel.Size = new System.Drawing.Size(842, 345);
            this.detailPanel.TabIndex = 0;
            // 
            // detailsRfl
            // 
            this.detailsRfl.Tick += new System.EventHandler(this.detailsRfl_Tick);
            // 
            // colSadResume
            // 
            this.colSadResume.Caption = "ДВС";
            this.colSadResume.FieldName = "SadResume";
            this.colSadResume.Name = "colSadResume";
            this.colSadResume.Visible = true;
            this.colSadResume.VisibleIndex = 11;
            // 
            // ExternalTransportShipmentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "ExternalTransportShipmentsControl";
            this.Size = new System.Drawing.Size(842, 700);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailPanel)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl shipmentsGrid;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colDenyCdProcessing;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tuTypeEdit;
        private System.Windows.Forms.BindingSource tuTypesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colBWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndExit;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnNewShipment;
        private DevExpress.XtraBars.BarButtonItem btnShipmentEdit;
        private DevExpress.XtraBars.BarButtonItem btnShipmentDelete;
        private DevExpress.XtraBars.BarButtonItem btnShipmentAttach;
        private DevExpress.XtraBars.BarSubItem btnDenyCdProcessingSetReset;
        private DevExpress.XtraBars.BarButtonItem btnDenyCdProcessingSet;
        private DevExpress.XtraBars.BarButtonItem btnDenyCdProcessingReset;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl detailPanel;
        private System.Windows.Forms.Timer detailsRfl;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsIconIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsResume;
        private DevExpress.XtraGrid.Columns.GridColumn colSadResume;
    }
}
