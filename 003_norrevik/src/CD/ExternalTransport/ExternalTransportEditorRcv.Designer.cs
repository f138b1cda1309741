namespace norrevik.CD.ExternalTransport
{
    partial class ExternalTransportEditorRcv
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
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ExternalTransportEditorRcv));
            this.colCustomsIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomsResume = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.etaEdit = new DevExpress.XtraEditors.DateEdit();
            this.CdWarehouseNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.externalTransportBS = new System.Windows.Forms.BindingSource(this.components);
            this.ContainerIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DenyCdProcessingCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.Driver1ContactsTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Driver1NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.MWBTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RegPlate1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.RegPlate2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ExternalTransportIdSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.TransportTypeImageComboBoxEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.externalTransportTypesBS = new System.Windows.Forms.BindingSource(this.components);
            this.CarrierNameTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.ForwarderNameTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCarrierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContainerId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDriver1Contacts = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCdWarehouseName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDenyCdProcessing = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForExternalTransportId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTransportType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRegPlate1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForRegPlate2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMWB = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDriver1Name = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForForwarderName = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.shipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDenyCdProcessing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tuTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tuTypesBS = new System.Windows.Forms.BindingSource(this.components);
            this.colBWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.shipmentsMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.etaEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.etaEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdWarehouseNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalTransportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContainerIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DenyCdProcessingCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Driver1ContactsTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Driver1NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MWBTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegPlate1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegPlate2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternalTransportIdSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeImageComboBoxEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalTransportTypesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForwarderNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarrierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContainerId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriver1Contacts)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCdWarehouseName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDenyCdProcessing)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExternalTransportId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransportType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMWB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriver1Name)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForForwarderName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsMenu)).BeginInit();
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
            this.colCustomsResume.AppearanceHeader.Options.UseTextOptions = true;
            this.colCustomsResume.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colCustomsResume.Caption = "М";
            this.colCustomsResume.FieldName = "CustomsResume";
            this.colCustomsResume.Name = "colCustomsResume";
            this.colCustomsResume.OptionsColumn.AllowEdit = false;
            this.colCustomsResume.OptionsColumn.FixedWidth = true;
            this.colCustomsResume.OptionsColumn.ReadOnly = true;
            this.colCustomsResume.Visible = true;
            this.colCustomsResume.VisibleIndex = 3;
            this.colCustomsResume.Width = 30;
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
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1098, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Запис";
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = Images.Save_52;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Caption = "Запис и изход";
            this.btnSaveAndExit.Id = 2;
            this.btnSaveAndExit.LargeGlyph = Images.Save_52;
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndExit_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = Images.Exit_Sign_Filled_50;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnNewShipment
            // 
            this.btnNewShipment.Caption = "Нова пратка";
            this.btnNewShipment.Id = 4;
            this.btnNewShipment.LargeGlyph = Images.Plus_48;
            this.btnNewShipment.Name = "btnNewShipment";
            this.btnNewShipment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewShipment_ItemClick);
            // 
            // btnShipmentEdit
            // 
            this.btnShipmentEdit.Caption = "Редактиране";
            this.btnShipmentEdit.Id = 5;
            this.btnShipmentEdit.Name = "btnShipmentEdit";
            this.btnShipmentEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentEdit_ItemClick);
            // 
            // btnShipmentDelete
            // 
            this.btnShipmentDelete.Caption = "Изключване от транспортното средство";
            this.btnShipmentDelete.Id = 6;
            this.btnShipmentDelete.Name = "btnShipmentDelete";
            this.btnShipmentDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentDelete_ItemClick);
            // 
            // btnShipmentAttach
            // 
            this.btnShipmentAttach.Caption = "Прикачане на съществуваща пратка";
            this.btnShipmentAttach.Id = 7;
            this.btnShipmentAttach.LargeGlyph = Images.search_in_list_50;
            this.btnShipmentAttach.Name = "btnShipmentAttach";
            this.btnShipmentAttach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentAttach_ItemClick);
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
            this.btnDenyCdProcessingSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenyCdProcessingSet_ItemClick);
            // 
            // btnDenyCdProcessingReset
            // 
            this.btnDenyCdProcessingReset.Caption = "Няма да се разтоварва";
            this.btnDenyCdProcessingReset.Id = 10;
            this.btnDenyCdProcessingReset.Name = "btnDenyCdProcessingReset";
            this.btnDenyCdProcessingReset.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDenyCdProcessingReset_ItemClick);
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
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 757);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1098, 31);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.etaEdit);
            this.dataLayoutControl1.Controls.Add(this.CdWarehouseNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContainerIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DenyCdProcessingCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.Driver1ContactsTextEdit);
            this.dataLayoutControl1.Controls.Add(this.Driver1NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.MWBTextEdit);
            this.dataLayoutControl1.Controls.Add(this.RegPlate1TextEdit);
            this.dataLayoutControl1.Controls.Add(this.RegPlate2TextEdit);
            this.dataLayoutControl1.Controls.Add(this.ExternalTransportIdSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.TransportTypeImageComboBoxEdit);
            this.dataLayoutControl1.Controls.Add(this.CarrierNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ForwarderNameTextEdit);
            this.dataLayoutControl1.DataSource = this.externalTransportBS;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 144);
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
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1098, 210);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // etaEdit
            // 
            this.etaEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "ETA1", true));
            this.etaEdit.EditValue = null;
            this.etaEdit.Location = new System.Drawing.Point(921, 35);
            this.etaEdit.MenuManager = this.ribbon;
            this.etaEdit.Name = "etaEdit";
            this.etaEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.etaEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.etaEdit.Size = new System.Drawing.Size(172, 20);
            this.etaEdit.StyleController = this.dataLayoutControl1;
            this.etaEdit.TabIndex = 11;
            // 
            // CdWarehouseNameTextEdit
            // 
            this.CdWarehouseNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "CdWarehouseName", true));
            this.CdWarehouseNameTextEdit.Location = new System.Drawing.Point(98, 35);
            this.CdWarehouseNameTextEdit.MenuManager = this.ribbon;
            this.CdWarehouseNameTextEdit.Name = "CdWarehouseNameTextEdit";
            this.CdWarehouseNameTextEdit.Properties.ReadOnly = true;
            this.CdWarehouseNameTextEdit.Size = new System.Drawing.Size(445, 20);
            this.CdWarehouseNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CdWarehouseNameTextEdit.TabIndex = 1;
            this.CdWarehouseNameTextEdit.TabStop = false;
            // 
            // externalTransportBS
            // 
            this.externalTransportBS.DataSource = typeof(enolasoapclient.AldedorSvc.ExternalTransportDTO);
            // 
            // ContainerIdTextEdit
            // 
            this.ContainerIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "ContainerId", true));
            this.ContainerIdTextEdit.Location = new System.Drawing.Point(98, 155);
            this.ContainerIdTextEdit.MenuManager = this.ribbon;
            this.ContainerIdTextEdit.Name = "ContainerIdTextEdit";
            this.ContainerIdTextEdit.Size = new System.Drawing.Size(445, 20);
            this.ContainerIdTextEdit.StyleController = this.dataLayoutControl1;
            this.ContainerIdTextEdit.TabIndex = 7;
            // 
            // DenyCdProcessingCheckEdit
            // 
            this.DenyCdProcessingCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "DenyCdProcessing", true));
            this.DenyCdProcessingCheckEdit.Location = new System.Drawing.Point(553, 35);
            this.DenyCdProcessingCheckEdit.MenuManager = this.ribbon;
            this.DenyCdProcessingCheckEdit.Name = "DenyCdProcessingCheckEdit";
            this.DenyCdProcessingCheckEdit.Properties.Caption = "Не се разтоварва";
            this.DenyCdProcessingCheckEdit.Size = new System.Drawing.Size(265, 19);
            this.DenyCdProcessingCheckEdit.StyleController = this.dataLayoutControl1;
            this.DenyCdProcessingCheckEdit.TabIndex = 2;
            // 
            // Driver1ContactsTextEdit
            // 
            this.Driver1ContactsTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "Driver1Contacts", true));
            this.Driver1ContactsTextEdit.Location = new System.Drawing.Point(646, 185);
            this.Driver1ContactsTextEdit.MenuManager = this.ribbon;
            this.Driver1ContactsTextEdit.Name = "Driver1ContactsTextEdit";
            this.Driver1ContactsTextEdit.Size = new System.Drawing.Size(447, 20);
            this.Driver1ContactsTextEdit.StyleController = this.dataLayoutControl1;
            this.Driver1ContactsTextEdit.TabIndex = 10;
            // 
            // Driver1NameTextEdit
            // 
            this.Driver1NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "Driver1Name", true));
            this.Driver1NameTextEdit.Location = new System.Drawing.Point(98, 185);
            this.Driver1NameTextEdit.MenuManager = this.ribbon;
            this.Driver1NameTextEdit.Name = "Driver1NameTextEdit";
            this.Driver1NameTextEdit.Size = new System.Drawing.Size(445, 20);
            this.Driver1NameTextEdit.StyleController = this.dataLayoutControl1;
            this.Driver1NameTextEdit.TabIndex = 9;
            // 
            // MWBTextEdit
            // 
            this.MWBTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "MWB", true));
            this.MWBTextEdit.Location = new System.Drawing.Point(646, 155);
            this.MWBTextEdit.MenuManager = this.ribbon;
            this.MWBTextEdit.Name = "MWBTextEdit";
            this.MWBTextEdit.Size = new System.Drawing.Size(447, 20);
            this.MWBTextEdit.StyleController = this.dataLayoutControl1;
            this.MWBTextEdit.TabIndex = 8;
            // 
            // RegPlate1TextEdit
            // 
            this.RegPlate1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "RegPlate1", true));
            this.RegPlate1TextEdit.Location = new System.Drawing.Point(98, 125);
            this.RegPlate1TextEdit.MenuManager = this.ribbon;
            this.RegPlate1TextEdit.Name = "RegPlate1TextEdit";
            this.RegPlate1TextEdit.Size = new System.Drawing.Size(445, 20);
            this.RegPlate1TextEdit.StyleController = this.dataLayoutControl1;
            this.RegPlate1TextEdit.TabIndex = 5;
            // 
            // RegPlate2TextEdit
            // 
            this.RegPlate2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "RegPlate2", true));
            this.RegPlate2TextEdit.Location = new System.Drawing.Point(646, 125);
            this.RegPlate2TextEdit.MenuManager = this.ribbon;
            this.RegPlate2TextEdit.Name = "RegPlate2TextEdit";
            this.RegPlate2TextEdit.Size = new System.Drawing.Size(447, 20);
            this.RegPlate2TextEdit.StyleController = this.dataLayoutControl1;
            this.RegPlate2TextEdit.TabIndex = 6;
            // 
            // ExternalTransportIdSpinEdit
            // 
            this.ExternalTransportIdSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "ExternalTransportId", true));
            this.ExternalTransportIdSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ExternalTransportIdSpinEdit.Location = new System.Drawing.Point(646, 5);
            this.ExternalTransportIdSpinEdit.MenuManager = this.ribbon;
            this.ExternalTransportIdSpinEdit.Name = "ExternalTransportIdSpinEdit";
            this.ExternalTransportIdSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ExternalTransportIdSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.ExternalTransportIdSpinEdit.Properties.ReadOnly = true;
            this.ExternalTransportIdSpinEdit.Size = new System.Drawing.Size(447, 20);
            this.ExternalTransportIdSpinEdit.StyleController = this.dataLayoutControl1;
            this.ExternalTransportIdSpinEdit.TabIndex = 1;
            this.ExternalTransportIdSpinEdit.TabStop = false;
            // 
            // TransportTypeImageComboBoxEdit
            // 
            this.TransportTypeImageComboBoxEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "TransportType", true));
            this.TransportTypeImageComboBoxEdit.Location = new System.Drawing.Point(98, 5);
            this.TransportTypeImageComboBoxEdit.MenuManager = this.ribbon;
            this.TransportTypeImageComboBoxEdit.Name = "TransportTypeImageComboBoxEdit";
            this.TransportTypeImageComboBoxEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TransportTypeImageComboBoxEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Име", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.TransportTypeImageComboBoxEdit.Properties.DataSource = this.externalTransportTypesBS;
            this.TransportTypeImageComboBoxEdit.Properties.DisplayMember = "Name";
            this.TransportTypeImageComboBoxEdit.Properties.NullText = "";
            this.TransportTypeImageComboBoxEdit.Properties.PopupSizeable = false;
            this.TransportTypeImageComboBoxEdit.Properties.ShowHeader = false;
            this.TransportTypeImageComboBoxEdit.Properties.ValueMember = "Code";
            this.TransportTypeImageComboBoxEdit.Size = new System.Drawing.Size(445, 20);
            this.TransportTypeImageComboBoxEdit.StyleController = this.dataLayoutControl1;
            this.TransportTypeImageComboBoxEdit.TabIndex = 0;
            // 
            // externalTransportTypesBS
            // 
            this.externalTransportTypesBS.DataSource = typeof(enolasoapclient.AldedorSvc.ExternalTransportTypesResolver);
            // 
            // CarrierNameTextEdit
            // 
            this.CarrierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "CarrierName", true));
            this.CarrierNameTextEdit.Location = new System.Drawing.Point(98, 65);
            this.CarrierNameTextEdit.MenuManager = this.ribbon;
            this.CarrierNameTextEdit.Name = "CarrierNameTextEdit";
            this.CarrierNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.CarrierNameTextEdit.Size = new System.Drawing.Size(995, 20);
            this.CarrierNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CarrierNameTextEdit.TabIndex = 3;
            this.CarrierNameTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.CarrierNameTextEdit_ButtonClick);
            // 
            // ForwarderNameTextEdit
            // 
            this.ForwarderNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.externalTransportBS, "ForwarderName", true));
            this.ForwarderNameTextEdit.Location = new System.Drawing.Point(98, 95);
            this.ForwarderNameTextEdit.MenuManager = this.ribbon;
            this.ForwarderNameTextEdit.Name = "ForwarderNameTextEdit";
            this.ForwarderNameTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ForwarderNameTextEdit.Size = new System.Drawing.Size(995, 20);
            this.ForwarderNameTextEdit.StyleController = this.dataLayoutControl1;
            this.ForwarderNameTextEdit.TabIndex = 4;
            this.ForwarderNameTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ForwarderNameTextEdit_ButtonClick);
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
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1098, 210);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCarrierName,
            this.ItemForContainerId,
            this.ItemForDriver1Contacts,
            this.ItemForCdWarehouseName,
            this.ItemForDenyCdProcessing,
            this.ItemForExternalTransportId,
            this.ItemForTransportType,
            this.ItemForRegPlate1,
            this.ItemForRegPlate2,
            this.ItemForMWB,
            this.ItemForDriver1Name,
            this.ItemForForwarderName,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1098, 210);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForCarrierName
            // 
            this.ItemForCarrierName.Control = this.CarrierNameTextEdit;
            this.ItemForCarrierName.CustomizationFormText = "Превозвач";
            this.ItemForCarrierName.Location = new System.Drawing.Point(0, 60);
            this.ItemForCarrierName.Name = "ItemForCarrierName";
            this.ItemForCarrierName.Size = new System.Drawing.Size(1098, 30);
            this.ItemForCarrierName.Text = "Превозвач";
            this.ItemForCarrierName.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForContainerId
            // 
            this.ItemForContainerId.Control = this.ContainerIdTextEdit;
            this.ItemForContainerId.CustomizationFormText = "Номер контейнер";
            this.ItemForContainerId.Location = new System.Drawing.Point(0, 150);
            this.ItemForContainerId.Name = "ItemForContainerId";
            this.ItemForContainerId.Size = new System.Drawing.Size(548, 30);
            this.ItemForContainerId.Text = "Номер контейнер";
            this.ItemForContainerId.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForDriver1Contacts
            // 
            this.ItemForDriver1Contacts.Control = this.Driver1ContactsTextEdit;
            this.ItemForDriver1Contacts.CustomizationFormText = "Контакти";
            this.ItemForDriver1Contacts.Location = new System.Drawing.Point(548, 180);
            this.ItemForDriver1Contacts.Name = "ItemForDriver1Contacts";
            this.ItemForDriver1Contacts.Size = new System.Drawing.Size(550, 30);
            this.ItemForDriver1Contacts.Text = "Контакти";
            this.ItemForDriver1Contacts.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForCdWarehouseName
            // 
            this.ItemForCdWarehouseName.Control = this.CdWarehouseNameTextEdit;
            this.ItemForCdWarehouseName.CustomizationFormText = "Склад";
            this.ItemForCdWarehouseName.Location = new System.Drawing.Point(0, 30);
            this.ItemForCdWarehouseName.Name = "ItemForCdWarehouseName";
            this.ItemForCdWarehouseName.Size = new System.Drawing.Size(548, 30);
            this.ItemForCdWarehouseName.Text = "Склад";
            this.ItemForCdWarehouseName.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForDenyCdProcessing
            // 
            this.ItemForDenyCdProcessing.Control = this.DenyCdProcessingCheckEdit;
            this.ItemForDenyCdProcessing.CustomizationFormText = " ";
            this.ItemForDenyCdProcessing.Location = new System.Drawing.Point(548, 30);
            this.ItemForDenyCdProcessing.Name = "ItemForDenyCdProcessing";
            this.ItemForDenyCdProcessing.Size = new System.Drawing.Size(275, 30);
            this.ItemForDenyCdProcessing.Text = " ";
            this.ItemForDenyCdProcessing.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForDenyCdProcessing.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForDenyCdProcessing.TextToControlDistance = 0;
            this.ItemForDenyCdProcessing.TextVisible = false;
            // 
            // ItemForExternalTransportId
            // 
            this.ItemForExternalTransportId.Control = this.ExternalTransportIdSpinEdit;
            this.ItemForExternalTransportId.CustomizationFormText = "Реф. номер";
            this.ItemForExternalTransportId.Location = new System.Drawing.Point(548, 0);
            this.ItemForExternalTransportId.Name = "ItemForExternalTransportId";
            this.ItemForExternalTransportId.Size = new System.Drawing.Size(550, 30);
            this.ItemForExternalTransportId.Text = "Реф. номер";
            this.ItemForExternalTransportId.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForTransportType
            // 
            this.ItemForTransportType.Control = this.TransportTypeImageComboBoxEdit;
            this.ItemForTransportType.CustomizationFormText = "Вид";
            this.ItemForTransportType.Location = new System.Drawing.Point(0, 0);
            this.ItemForTransportType.Name = "ItemForTransportType";
            this.ItemForTransportType.Size = new System.Drawing.Size(548, 30);
            this.ItemForTransportType.Text = "Вид";
            this.ItemForTransportType.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForRegPlate1
            // 
            this.ItemForRegPlate1.Control = this.RegPlate1TextEdit;
            this.ItemForRegPlate1.CustomizationFormText = "Рег. номер 1";
            this.ItemForRegPlate1.Location = new System.Drawing.Point(0, 120);
            this.ItemForRegPlate1.Name = "ItemForRegPlate1";
            this.ItemForRegPlate1.Size = new System.Drawing.Size(548, 30);
            this.ItemForRegPlate1.Text = "Рег. номер 1";
            this.ItemForRegPlate1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForRegPlate2
            // 
            this.ItemForRegPlate2.Control = this.RegPlate2TextEdit;
            this.ItemForRegPlate2.CustomizationFormText = "Рег. номер 2";
            this.ItemForRegPlate2.Location = new System.Drawing.Point(548, 120);
            this.ItemForRegPlate2.Name = "ItemForRegPlate2";
            this.ItemForRegPlate2.Size = new System.Drawing.Size(550, 30);
            this.ItemForRegPlate2.Text = "Рег. номер 2";
            this.ItemForRegPlate2.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForMWB
            // 
            this.ItemForMWB.Control = this.MWBTextEdit;
            this.ItemForMWB.CustomizationFormText = "MWB";
            this.ItemForMWB.Location = new System.Drawing.Point(548, 150);
            this.ItemForMWB.Name = "ItemForMWB";
            this.ItemForMWB.Size = new System.Drawing.Size(550, 30);
            this.ItemForMWB.Text = "MWB";
            this.ItemForMWB.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForDriver1Name
            // 
            this.ItemForDriver1Name.Control = this.Driver1NameTextEdit;
            this.ItemForDriver1Name.CustomizationFormText = "Шоьфьор";
            this.ItemForDriver1Name.Location = new System.Drawing.Point(0, 180);
            this.ItemForDriver1Name.Name = "ItemForDriver1Name";
            this.ItemForDriver1Name.Size = new System.Drawing.Size(548, 30);
            this.ItemForDriver1Name.Text = "Шоьфьор";
            this.ItemForDriver1Name.TextSize = new System.Drawing.Size(88, 13);
            // 
            // ItemForForwarderName
            // 
            this.ItemForForwarderName.Control = this.ForwarderNameTextEdit;
            this.ItemForForwarderName.CustomizationFormText = "Спедитор";
            this.ItemForForwarderName.Location = new System.Drawing.Point(0, 90);
            this.ItemForForwarderName.Name = "ItemForForwarderName";
            this.ItemForForwarderName.Size = new System.Drawing.Size(1098, 30);
            this.ItemForForwarderName.Text = "Спедитор";
            this.ItemForForwarderName.TextSize = new System.Drawing.Size(88, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.etaEdit;
            this.layoutControlItem1.CustomizationFormText = "ETA";
            this.layoutControlItem1.Location = new System.Drawing.Point(823, 30);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(275, 30);
            this.layoutControlItem1.Text = "ETA";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(88, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 354);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1098, 403);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.shipmentsGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1092, 375);
            this.xtraTabPage1.Text = "Пратки";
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
            this.shipmentsGrid.Size = new System.Drawing.Size(1092, 375);
            this.shipmentsGrid.TabIndex = 0;
            this.shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentsView});
            // 
            // shipmentsBS
            // 
            this.shipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.ExternalTransportShipmentDTO);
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
            this.colCustomsResume});
            gridFormatRule1.Column = this.colCustomsIconIndex;
            gridFormatRule1.ColumnApplyTo = this.colCustomsResume;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.Icon = Images.customs_officer_green_16;
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon2.Icon = Images.customs_officer_red_16;
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.GreaterOrEqual;
            formatConditionIconSetIcon3.Icon = Images.empty_square_16;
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
            this.shipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentsView_PopupMenuShowing);
            this.shipmentsView.DoubleClick += new System.EventHandler(this.shipmentsView_DoubleClick);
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
            this.colDenyCdProcessing.VisibleIndex = 2;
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
            this.colCustomerName.Width = 139;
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
            this.colConsigneeName.Width = 139;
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
            this.colConsignorName.Width = 139;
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
            this.colDescription.Width = 182;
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
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // shipmentsMenu
            // 
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentEdit);
            this.shipmentsMenu.ItemLinks.Add(this.btnShipmentDelete);
            this.shipmentsMenu.ItemLinks.Add(this.btnDenyCdProcessingSetReset);
            this.shipmentsMenu.Name = "shipmentsMenu";
            this.shipmentsMenu.Ribbon = this.ribbon;
            this.shipmentsMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.shipmentsMenu_BeforePopup);
            // 
            // ExternalTransportEditorRcv
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1098, 788);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ExternalTransportEditorRcv";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Редактор на транспортно средство (приемане)";
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.etaEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.etaEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CdWarehouseNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalTransportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContainerIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DenyCdProcessingCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Driver1ContactsTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Driver1NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MWBTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegPlate1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RegPlate2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ExternalTransportIdSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TransportTypeImageComboBoxEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.externalTransportTypesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CarrierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ForwarderNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCarrierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContainerId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriver1Contacts)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCdWarehouseName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDenyCdProcessing)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForExternalTransportId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTransportType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForRegPlate2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMWB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDriver1Name)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForForwarderName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private System.Windows.Forms.BindingSource externalTransportBS;
        private DevExpress.XtraEditors.TextEdit CdWarehouseNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ContainerIdTextEdit;
        private DevExpress.XtraEditors.CheckEdit DenyCdProcessingCheckEdit;
        private DevExpress.XtraEditors.TextEdit Driver1ContactsTextEdit;
        private DevExpress.XtraEditors.TextEdit Driver1NameTextEdit;
        private DevExpress.XtraEditors.TextEdit MWBTextEdit;
        private DevExpress.XtraEditors.TextEdit RegPlate1TextEdit;
        private DevExpress.XtraEditors.TextEdit RegPlate2TextEdit;
        private DevExpress.XtraEditors.TextEdit ExternalTransportIdSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCarrierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContainerId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDriver1Contacts;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCdWarehouseName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForForwarderName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDenyCdProcessing;
        private DevExpress.XtraLayout.LayoutControlItem ItemForExternalTransportId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTransportType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRegPlate1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForRegPlate2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMWB;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDriver1Name;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndExit;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnNewShipment;
        private DevExpress.XtraEditors.LookUpEdit TransportTypeImageComboBoxEdit;
        private System.Windows.Forms.BindingSource externalTransportTypesBS;
        private DevExpress.XtraEditors.ButtonEdit CarrierNameTextEdit;
        private DevExpress.XtraEditors.ButtonEdit ForwarderNameTextEdit;
        private DevExpress.XtraGrid.GridControl shipmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentsView;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colBWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.BarButtonItem btnShipmentEdit;
        private DevExpress.XtraBars.PopupMenu shipmentsMenu;
        private DevExpress.XtraBars.BarButtonItem btnShipmentDelete;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit tuTypeEdit;
        private System.Windows.Forms.BindingSource tuTypesBS;
        private DevExpress.XtraBars.BarButtonItem btnShipmentAttach;
        private DevExpress.XtraGrid.Columns.GridColumn colDenyCdProcessing;
        private DevExpress.XtraBars.BarSubItem btnDenyCdProcessingSetReset;
        private DevExpress.XtraBars.BarButtonItem btnDenyCdProcessingSet;
        private DevExpress.XtraBars.BarButtonItem btnDenyCdProcessingReset;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsIconIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomsResume;
        private DevExpress.XtraEditors.DateEdit etaEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    }
}
