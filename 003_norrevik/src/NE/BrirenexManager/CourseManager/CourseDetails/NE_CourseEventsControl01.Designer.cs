namespace norrevik.NE.BrirenexManager.CourseManager.CourseDetails
{
    partial class NE_CourseEventsControl01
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip1 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem1 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem1 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip2 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem2 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem2 = new DevExpress.Utils.ToolTipItem();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SuperToolTip superToolTip3 = new DevExpress.Utils.SuperToolTip();
            DevExpress.Utils.ToolTipTitleItem toolTipTitleItem3 = new DevExpress.Utils.ToolTipTitleItem();
            DevExpress.Utils.ToolTipItem toolTipItem3 = new DevExpress.Utils.ToolTipItem();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NE_CourseEventsControl01));
            this.shipmentLinksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLupType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lupsGrid = new DevExpress.XtraGrid.GridControl();
            this.lupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLupOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtdSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtaSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colEventSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventSummaryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.statusBar = new DevExpress.XtraEditors.LabelControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnCourseEventEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCourseEventEtad = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowEventsChangeHistory = new DevExpress.XtraBars.BarButtonItem();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentLinksView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventSummaryEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // shipmentLinksView
            // 
            this.shipmentLinksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLupType,
            this.colShipmentId,
            this.colCustomerName});
            this.shipmentLinksView.GridControl = this.lupsGrid;
            this.shipmentLinksView.Name = "shipmentLinksView";
            this.shipmentLinksView.OptionsBehavior.Editable = false;
            this.shipmentLinksView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shipmentLinksView.OptionsView.ShowGroupPanel = false;
            this.shipmentLinksView.OptionsView.ShowIndicator = false;
            this.shipmentLinksView.ViewCaption = "Пратки";
            // 
            // colLupType
            // 
            this.colLupType.Caption = "Тов./Разт.";
            this.colLupType.FieldName = "LupTypeName";
            this.colLupType.Name = "colLupType";
            this.colLupType.OptionsColumn.FixedWidth = true;
            this.colLupType.Visible = true;
            this.colLupType.VisibleIndex = 0;
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            // 
            // lupsGrid
            // 
            this.lupsGrid.DataSource = this.lupsBindingSource;
            this.lupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.shipmentLinksView;
            gridLevelNode1.RelationName = "ShipmentLinks";
            this.lupsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.lupsGrid.Location = new System.Drawing.Point(0, 0);
            this.lupsGrid.MainView = this.lupsView;
            this.lupsGrid.Name = "lupsGrid";
            this.lupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit,
            this.eventSummaryEdit});
            this.lupsGrid.Size = new System.Drawing.Size(751, 368);
            this.lupsGrid.TabIndex = 5;
            this.lupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.lupsView,
            this.shipmentLinksView});
            // 
            // lupsBindingSource
            // 
            this.lupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseLupContainer);
            // 
            // lupsView
            // 
            this.lupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLupOrder,
            this.colAtdSummary,
            this.colAtaSummary,
            this.colMenu,
            this.colEventSummary});
            this.lupsView.GridControl = this.lupsGrid;
            this.lupsView.Name = "lupsView";
            this.lupsView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.lupsView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.lupsView.OptionsCustomization.AllowColumnMoving = false;
            this.lupsView.OptionsCustomization.AllowFilter = false;
            this.lupsView.OptionsCustomization.AllowGroup = false;
            this.lupsView.OptionsCustomization.AllowQuickHideColumns = false;
            this.lupsView.OptionsCustomization.AllowSort = false;
            this.lupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupsView.OptionsView.EnableAppearanceEvenRow = true;
            this.lupsView.OptionsView.EnableAppearanceOddRow = true;
            this.lupsView.OptionsView.ShowGroupPanel = false;
            this.lupsView.OptionsView.ShowIndicator = false;
            this.lupsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.lupsView_PopupMenuShowing);
            // 
            // colLupOrder
            // 
            this.colLupOrder.Caption = "Ред";
            this.colLupOrder.FieldName = "LupOrder";
            this.colLupOrder.Name = "colLupOrder";
            this.colLupOrder.OptionsColumn.AllowEdit = false;
            this.colLupOrder.OptionsColumn.AllowMove = false;
            this.colLupOrder.OptionsColumn.FixedWidth = true;
            this.colLupOrder.OptionsColumn.ReadOnly = true;
            this.colLupOrder.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colLupOrder.Visible = true;
            this.colLupOrder.VisibleIndex = 0;
            // 
            // colAtdSummary
            // 
            this.colAtdSummary.Caption = "ATD";
            this.colAtdSummary.FieldName = "AtdSummary";
            this.colAtdSummary.Name = "colAtdSummary";
            this.colAtdSummary.OptionsColumn.AllowEdit = false;
            this.colAtdSummary.OptionsColumn.AllowMove = false;
            this.colAtdSummary.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colAtdSummary.OptionsColumn.FixedWidth = true;
            this.colAtdSummary.OptionsColumn.ReadOnly = true;
            this.colAtdSummary.OptionsColumn.ShowInCustomizationForm = false;
            this.colAtdSummary.OptionsFilter.AllowAutoFilter = false;
            this.colAtdSummary.OptionsFilter.AllowFilter = false;
            this.colAtdSummary.Visible = true;
            this.colAtdSummary.VisibleIndex = 2;
            this.colAtdSummary.Width = 140;
            // 
            // colAtaSummary
            // 
            this.colAtaSummary.Caption = "ATA";
            this.colAtaSummary.FieldName = "AtaSummary";
            this.colAtaSummary.Name = "colAtaSummary";
            this.colAtaSummary.OptionsColumn.AllowEdit = false;
            this.colAtaSummary.OptionsColumn.AllowMove = false;
            this.colAtaSummary.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colAtaSummary.OptionsColumn.FixedWidth = true;
            this.colAtaSummary.OptionsColumn.ReadOnly = true;
            this.colAtaSummary.OptionsColumn.ShowInCustomizationForm = false;
            this.colAtaSummary.OptionsFilter.AllowAutoFilter = false;
            this.colAtaSummary.OptionsFilter.AllowFilter = false;
            this.colAtaSummary.Visible = true;
            this.colAtaSummary.VisibleIndex = 1;
            this.colAtaSummary.Width = 140;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 3;
            this.colMenu.Width = 70;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            toolTipTitleItem1.Text = "Редактиране на ETD/ETA времената";
            toolTipItem1.LeftIndent = 6;
            toolTipItem1.Text = "Редактиране на очакваните времена за пристигане и заминаване за всички елементи от графика на курса.";
            superToolTip1.Items.Add(toolTipTitleItem1);
            superToolTip1.Items.Add(toolTipItem1);
            toolTipTitleItem2.Text = "Редактиране на ATD/ATA ";
            toolTipItem2.LeftIndent = 6;
            toolTipItem2.Text = "Редактиране на реалното време на пристигане и заминаване за избрания елемент от графика на курса.";
            superToolTip2.Items.Add(toolTipTitleItem2);
            superToolTip2.Items.Add(toolTipItem2);
            toolTipTitleItem3.Text = "История на промените";
            toolTipItem3.LeftIndent = 6;
            toolTipItem3.Text = "Показва кой и кога е нанасял корекции в очакваните или реалните времена от графика на курса.";
            superToolTip3.Items.Add(toolTipTitleItem3);
            superToolTip3.Items.Add(toolTipItem3);
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.schedule16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "S", superToolTip1, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.googleMaps16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "A", superToolTip2, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.history_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "H", superToolTip3, true)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // colEventSummary
            // 
            this.colEventSummary.Caption = "Описание";
            this.colEventSummary.ColumnEdit = this.eventSummaryEdit;
            this.colEventSummary.FieldName = "EventSummary";
            this.colEventSummary.Name = "colEventSummary";
            this.colEventSummary.OptionsColumn.AllowEdit = false;
            this.colEventSummary.OptionsColumn.AllowMove = false;
            this.colEventSummary.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colEventSummary.OptionsColumn.ReadOnly = true;
            this.colEventSummary.OptionsColumn.ShowInCustomizationForm = false;
            this.colEventSummary.OptionsFilter.AllowAutoFilter = false;
            this.colEventSummary.OptionsFilter.AllowFilter = false;
            this.colEventSummary.Visible = true;
            this.colEventSummary.VisibleIndex = 4;
            this.colEventSummary.Width = 324;
            // 
            // eventSummaryEdit
            // 
            this.eventSummaryEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.eventSummaryEdit.AutoHeight = false;
            this.eventSummaryEdit.Name = "eventSummaryEdit";
            // 
            // ic1
            // 
            this.ic1.ImageSize = new System.Drawing.Size(24, 24);
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.Images.SetKeyName(0, "ShipmentEvents_Airplane_24.png");
            this.ic1.Images.SetKeyName(1, "ShipmentEvents_CargoShip_24.png");
            this.ic1.Images.SetKeyName(2, "ShipmentEvents_DomesticTranzit_24.png");
            this.ic1.Images.SetKeyName(3, "ShipmentEvents_InternationalTranzit_24.png");
            this.ic1.Images.SetKeyName(4, "ShipmentEvents_LP_24.png");
            this.ic1.Images.SetKeyName(5, "ShipmentEvents_Terminal_24.png");
            this.ic1.Images.SetKeyName(6, "ShipmentEvents_Train_24.png");
            this.ic1.Images.SetKeyName(7, "ShipmentEvents_UP_24.png");
            this.ic1.Images.SetKeyName(8, "ShipmentStatus_Delayed_24.png");
            this.ic1.Images.SetKeyName(9, "ShipmentStatus_OnTime_24.png");
            this.ic1.Images.SetKeyName(10, "ShipmentStatus_Recheduled_24.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.statusBar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 368);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(751, 28);
            this.panelControl1.TabIndex = 4;
            // 
            // statusBar
            // 
            this.statusBar.AllowHtmlString = true;
            this.statusBar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBar.Location = new System.Drawing.Point(2, 2);
            this.statusBar.Name = "statusBar";
            this.statusBar.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.statusBar.Size = new System.Drawing.Size(747, 24);
            this.statusBar.TabIndex = 0;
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
            this.btnCourseEventEdit,
            this.btnEditCourseEventEtad,
            this.btnShowEventsChangeHistory});
            this.bm.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(751, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 396);
            this.barDockControlBottom.Size = new System.Drawing.Size(751, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 396);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(751, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 396);
            // 
            // btnCourseEventEdit
            // 
            this.btnCourseEventEdit.Caption = "<size=+2><b>ATD/ATA</b></size><br>Въвеждане на реалните времена на заминаване/пристигане";
            this.btnCourseEventEdit.Id = 2;
            this.btnCourseEventEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCourseEventEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCourseEventEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCourseEventEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCourseEventEdit.Name = "btnCourseEventEdit";
            this.btnCourseEventEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCourseEventEdit_ItemClick);
            // 
            // btnEditCourseEventEtad
            // 
            this.btnEditCourseEventEtad.Caption = "<size=+2><b>ETD/ETA</b></size><br>Редактиране на очакваните времена на заминаване/пристигане";
            this.btnEditCourseEventEtad.Id = 3;
            this.btnEditCourseEventEtad.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCourseEventEtad.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourseEventEtad.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCourseEventEtad.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourseEventEtad.Name = "btnEditCourseEventEtad";
            this.btnEditCourseEventEtad.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourseEventEtad_ItemClick);
            // 
            // btnShowEventsChangeHistory
            // 
            this.btnShowEventsChangeHistory.Caption = "<size=+2><b>История</b></size><br>Разглеждане на историята на промените на графика на курса.";
            this.btnShowEventsChangeHistory.Id = 4;
            this.btnShowEventsChangeHistory.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowEventsChangeHistory.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowEventsChangeHistory.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowEventsChangeHistory.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowEventsChangeHistory.Name = "btnShowEventsChangeHistory";
            this.btnShowEventsChangeHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowEventsChangeHistory_ItemClick);
            // 
            // popupMenu
            // 
            this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourseEventEtad),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCourseEventEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowEventsChangeHistory)});
            this.popupMenu.Manager = this.bm;
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.popupMenu_BeforePopup);
            // 
            // NE_CourseEventsControl01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lupsGrid);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CourseEventsControl01";
            this.Size = new System.Drawing.Size(751, 396);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentLinksView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventSummaryEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl statusBar;
        private DevExpress.XtraGrid.GridControl lupsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView lupsView;
        private System.Windows.Forms.BindingSource lupsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAtaSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colAtdSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colEventSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentLinksView;
        private DevExpress.XtraGrid.Columns.GridColumn colLupType;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnCourseEventEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit eventSummaryEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLupOrder;
        private DevExpress.XtraBars.BarButtonItem btnEditCourseEventEtad;
        private DevExpress.XtraBars.BarButtonItem btnShowEventsChangeHistory;
    }
}
