namespace norrevik.Customs
{
    partial class SadCourseEditor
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SadCourseEditor));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnShipmentsSadInfoSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentEdit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.infoLabel = new DevExpress.XtraEditors.LabelControl();
            this.CmNumberEdit = new DevExpress.XtraEditors.TextEdit();
            this.CmDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.cmCaCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.shipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCmStatia = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnitType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.mmuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.tuTypesBS = new System.Windows.Forms.BindingSource(this.components);
            this.colBWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.shipmentsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnCesiaCreate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CmNumberEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmCaCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnShipmentsSadInfoSave,
            this.btnCancel,
            this.btnShipmentEdit,
            this.btnCesiaCreate});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1256, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // btnShipmentsSadInfoSave
            // 
            this.btnShipmentsSadInfoSave.Caption = "Завеждане на ДВС";
            this.btnShipmentsSadInfoSave.Id = 1;
            this.btnShipmentsSadInfoSave.LargeGlyph = Images.Checked_Filled_50;
            this.btnShipmentsSadInfoSave.Name = "btnShipmentsSadInfoSave";
            this.btnShipmentsSadInfoSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentsSadInfoSave_ItemClick);
            // 
            // btnCancel
            // 
            this.btnCancel.Caption = "Отказ";
            this.btnCancel.Id = 2;
            this.btnCancel.LargeGlyph = Images.Delete_Filled_50;
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancel_ItemClick);
            // 
            // btnShipmentEdit
            // 
            this.btnShipmentEdit.Caption = "Редактиране";
            this.btnShipmentEdit.Id = 3;
            this.btnShipmentEdit.Name = "btnShipmentEdit";
            this.btnShipmentEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentEdit_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShipmentsSadInfoSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCancel);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 693);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1256, 31);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.infoLabel);
            this.layoutControl1.Controls.Add(this.CmNumberEdit);
            this.layoutControl1.Controls.Add(this.CmDateEdit);
            this.layoutControl1.Controls.Add(this.cmCaCodeEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 144);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1256, 61);
            this.layoutControl1.TabIndex = 2;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // infoLabel
            // 
            this.infoLabel.AllowHtmlString = true;
            this.infoLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.infoLabel.Location = new System.Drawing.Point(5, 5);
            this.infoLabel.Name = "infoLabel";
            this.infoLabel.Size = new System.Drawing.Size(1246, 13);
            this.infoLabel.StyleController = this.layoutControl1;
            this.infoLabel.TabIndex = 7;
            this.infoLabel.Text = "...";
            // 
            // CmNumberEdit
            // 
            this.CmNumberEdit.Location = new System.Drawing.Point(676, 28);
            this.CmNumberEdit.MenuManager = this.ribbon;
            this.CmNumberEdit.Name = "CmNumberEdit";
            this.CmNumberEdit.Size = new System.Drawing.Size(261, 20);
            this.CmNumberEdit.StyleController = this.layoutControl1;
            this.CmNumberEdit.TabIndex = 6;
            // 
            // CmDateEdit
            // 
            this.CmDateEdit.EditValue = null;
            this.CmDateEdit.Location = new System.Drawing.Point(362, 28);
            this.CmDateEdit.MenuManager = this.ribbon;
            this.CmDateEdit.Name = "CmDateEdit";
            this.CmDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.CmDateEdit.Size = new System.Drawing.Size(261, 20);
            this.CmDateEdit.StyleController = this.layoutControl1;
            this.CmDateEdit.TabIndex = 5;
            // 
            // cmCaCodeEdit
            // 
            this.cmCaCodeEdit.Location = new System.Drawing.Point(48, 28);
            this.cmCaCodeEdit.MenuManager = this.ribbon;
            this.cmCaCodeEdit.Name = "cmCaCodeEdit";
            this.cmCaCodeEdit.Size = new System.Drawing.Size(261, 20);
            this.cmCaCodeEdit.StyleController = this.layoutControl1;
            this.cmCaCodeEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem3,
            this.layoutControlItem2,
            this.emptySpaceItem1,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1256, 61);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.cmCaCodeEdit;
            this.layoutControlItem1.CustomizationFormText = "Код МУ";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 23);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(314, 38);
            this.layoutControlItem1.Text = "Код МУ";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(38, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.CmNumberEdit;
            this.layoutControlItem3.CustomizationFormText = "Номер";
            this.layoutControlItem3.Location = new System.Drawing.Point(628, 23);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(314, 38);
            this.layoutControlItem3.Text = "Номер";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(38, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CmDateEdit;
            this.layoutControlItem2.CustomizationFormText = "Дата";
            this.layoutControlItem2.Location = new System.Drawing.Point(314, 23);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(314, 38);
            this.layoutControlItem2.Text = "Дата";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(38, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(942, 23);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(314, 38);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.infoLabel;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(1256, 23);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // shipmentsGrid
            // 
            this.shipmentsGrid.DataSource = this.shipmentsBS;
            this.shipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsGrid.Location = new System.Drawing.Point(0, 205);
            this.shipmentsGrid.MainView = this.shipmentsView;
            this.shipmentsGrid.MenuManager = this.ribbon;
            this.shipmentsGrid.Name = "shipmentsGrid";
            this.shipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.contextMenuEdit,
            this.mmuEdit});
            this.shipmentsGrid.Size = new System.Drawing.Size(1256, 488);
            this.shipmentsGrid.TabIndex = 3;
            this.shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentsView});
            // 
            // shipmentsBS
            // 
            this.shipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.SadShipmentDTO);
            // 
            // shipmentsView
            // 
            this.shipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colCmStatia,
            this.colIsSelected,
            this.colCustomerName,
            this.colConsignorName,
            this.colConsigneeName,
            this.colQuantity,
            this.colUnitType,
            this.colBWeight,
            this.colDescription,
            this.colMenu});
            this.shipmentsView.GridControl = this.shipmentsGrid;
            this.shipmentsView.Name = "shipmentsView";
            this.shipmentsView.OptionsView.ShowGroupPanel = false;
            this.shipmentsView.OptionsView.ShowIndicator = false;
            this.shipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentsView_PopupMenuShowing);
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            this.colShipmentId.Width = 94;
            // 
            // colCmStatia
            // 
            this.colCmStatia.Caption = "Статия";
            this.colCmStatia.FieldName = "CmStatia";
            this.colCmStatia.Name = "colCmStatia";
            this.colCmStatia.OptionsColumn.FixedWidth = true;
            this.colCmStatia.Visible = true;
            this.colCmStatia.VisibleIndex = 2;
            // 
            // colIsSelected
            // 
            this.colIsSelected.AppearanceCell.BackColor = System.Drawing.Color.Bisque;
            this.colIsSelected.AppearanceCell.Options.UseBackColor = true;
            this.colIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsSelected.Caption = "*";
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 3;
            this.colIsSelected.Width = 40;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 4;
            this.colCustomerName.Width = 135;
            // 
            // colConsignorName
            // 
            this.colConsignorName.Caption = "Изпращач";
            this.colConsignorName.FieldName = "ConsignorName";
            this.colConsignorName.Name = "colConsignorName";
            this.colConsignorName.Visible = true;
            this.colConsignorName.VisibleIndex = 5;
            this.colConsignorName.Width = 135;
            // 
            // colConsigneeName
            // 
            this.colConsigneeName.Caption = "Получател";
            this.colConsigneeName.FieldName = "ConsigneeName";
            this.colConsigneeName.Name = "colConsigneeName";
            this.colConsigneeName.Visible = true;
            this.colConsigneeName.VisibleIndex = 6;
            this.colConsigneeName.Width = 135;
            // 
            // colQuantity
            // 
            this.colQuantity.Caption = "К-во";
            this.colQuantity.FieldName = "Quantity";
            this.colQuantity.Name = "colQuantity";
            this.colQuantity.OptionsColumn.AllowEdit = false;
            this.colQuantity.OptionsColumn.ReadOnly = true;
            this.colQuantity.Visible = true;
            this.colQuantity.VisibleIndex = 7;
            this.colQuantity.Width = 94;
            // 
            // colUnitType
            // 
            this.colUnitType.Caption = "Мерна е-ца";
            this.colUnitType.ColumnEdit = this.mmuEdit;
            this.colUnitType.FieldName = "UnitType";
            this.colUnitType.Name = "colUnitType";
            this.colUnitType.OptionsColumn.AllowEdit = false;
            this.colUnitType.OptionsColumn.ReadOnly = true;
            this.colUnitType.Visible = true;
            this.colUnitType.VisibleIndex = 8;
            this.colUnitType.Width = 94;
            // 
            // mmuEdit
            // 
            this.mmuEdit.AutoHeight = false;
            this.mmuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.mmuEdit.DataSource = this.tuTypesBS;
            this.mmuEdit.DisplayMember = "Name";
            this.mmuEdit.Name = "mmuEdit";
            this.mmuEdit.NullText = " ";
            this.mmuEdit.ValueMember = "TransportUnitTypeId";
            // 
            // tuTypesBS
            // 
            this.tuTypesBS.DataSource = typeof(enolasoapclient.AldedorSvc.TransportUnitTypeContainer);
            // 
            // colBWeight
            // 
            this.colBWeight.Caption = "Бруто";
            this.colBWeight.FieldName = "BWeight";
            this.colBWeight.Name = "colBWeight";
            this.colBWeight.OptionsColumn.AllowEdit = false;
            this.colBWeight.OptionsColumn.ReadOnly = true;
            this.colBWeight.Visible = true;
            this.colBWeight.VisibleIndex = 9;
            this.colBWeight.Width = 94;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 10;
            this.colDescription.Width = 283;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.contextMenuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 1;
            this.colMenu.Width = 30;
            // 
            // contextMenuEdit
            // 
            this.contextMenuEdit.AutoHeight = false;
            this.contextMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.contextMenuEdit.Name = "contextMenuEdit";
            this.contextMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.contextMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.contextMenuEdit_ButtonClick);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // shipmentsPopup
            // 
            this.shipmentsPopup.ItemLinks.Add(this.btnShipmentEdit);
            this.shipmentsPopup.Name = "shipmentsPopup";
            this.shipmentsPopup.Ribbon = this.ribbon;
            // 
            // btnCesiaCreate
            // 
            this.btnCesiaCreate.Caption = "Създаване на цесия";
            this.btnCesiaCreate.Id = 4;
            this.btnCesiaCreate.LargeGlyph = Images.brirenexDocument100;
            this.btnCesiaCreate.Name = "btnCesiaCreate";
            this.btnCesiaCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCesiaCreate_ItemClick);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnCesiaCreate);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Документи";
            // 
            // SadCourseEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1256, 724);
            this.Controls.Add(this.shipmentsGrid);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SadCourseEditor";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Завеждане на ДВС по транспортно средство";
            this.Load += new System.EventHandler(this.SadExtransEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CmNumberEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CmDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmCaCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mmuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tuTypesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.TextEdit CmNumberEdit;
        private DevExpress.XtraEditors.DateEdit CmDateEdit;
        private DevExpress.XtraEditors.TextEdit cmCaCodeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraGrid.GridControl shipmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentsView;
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraBars.BarButtonItem btnShipmentsSadInfoSave;
        private DevExpress.XtraBars.BarButtonItem btnCancel;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantity;
        private DevExpress.XtraGrid.Columns.GridColumn colUnitType;
        private DevExpress.XtraGrid.Columns.GridColumn colBWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colCmStatia;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraEditors.LabelControl infoLabel;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit contextMenuEdit;
        private DevExpress.XtraBars.PopupMenu shipmentsPopup;
        private DevExpress.XtraBars.BarButtonItem btnShipmentEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit mmuEdit;
        private System.Windows.Forms.BindingSource tuTypesBS;
        private DevExpress.XtraBars.BarButtonItem btnCesiaCreate;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
