/*
 * Designer-generated layout for the course control. A top panel holds four stacked labels and a
 * right-docked strip with four vertical bars and a marker label. Below it, a tab control holds the
 * shipments grid, the destinations grid, and the lups grid with a nested ShipmentLinks level. A
 * bar manager owns the popup menu items and wires their clicks, together with the grid button
 * edits, to handlers in the code file. Warning 1591 for missing XML docs is switched off for these
 * members and restored at the end.
 */
#pragma warning disable 1591
namespace norrevik.NE.BrirenexManager.CourseManager.CourseEditors {
    partial class NE_CourseBundle5Control {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            // The components container holds the three binding sources, the bar manager and both
            // popup menus, so disposing it releases them.
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode2 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions3 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject113 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject114 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject115 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject116 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions4 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject117 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject118 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject119 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject120 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue5 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue6 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule7 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue7 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions5 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject121 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject122 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject123 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject124 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions6 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject125 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject126 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject127 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject128 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions7 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject129 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject130 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject131 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject132 = new DevExpress.Utils.SerializableAppearanceObject();
            this.shipmentLinksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLupType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentId1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lupsGrid = new DevExpress.XtraGrid.GridControl();
            this.lupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLupOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSiteName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddressComment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLupUpDown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLupUpDownEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditCourseData = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditShipmentData = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowDestinations = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddCourseDestination = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteCourseDestination = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowShipments = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateLoadingList = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnMoveDown = new DevExpress.XtraBars.BarButtonItem();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.label3 = new DevExpress.XtraEditors.LabelControl();
            this.label2 = new DevExpress.XtraEditors.LabelControl();
            this.label1 = new DevExpress.XtraEditors.LabelControl();
            this.titleLabel = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.vPb = new DevExpress.XtraEditors.ProgressBarControl();
            this.pb4 = new DevExpress.XtraEditors.ProgressBarControl();
            this.pbLabel = new DevExpress.XtraEditors.LabelControl();
            this.lPb = new DevExpress.XtraEditors.ProgressBarControl();
            this.wPb = new DevExpress.XtraEditors.ProgressBarControl();
            this.courseShipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.courseShipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLupOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpDown = new DevExpress.XtraGrid.Columns.GridColumn();
            this.upDownEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.shipmentsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.destinationsGrid = new DevExpress.XtraGrid.GridControl();
            this.destinationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.destinationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDestinationsViewMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.destinationsViewMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.destinationsPopupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentLinksView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colLupUpDownEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lPb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wPb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPopupMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsViewMenuEdit)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsPopupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // shipmentLinksView
            // 
            this.shipmentLinksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLupType,
            this.colShipmentId1,
            this.colCustomerName1});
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
            this.colLupType.Width = 120;
            // 
            // colShipmentId1
            // 
            this.colShipmentId1.Caption = "Реф.";
            this.colShipmentId1.FieldName = "ShipmentId";
            this.colShipmentId1.Name = "colShipmentId1";
            this.colShipmentId1.OptionsColumn.FixedWidth = true;
            this.colShipmentId1.Visible = true;
            this.colShipmentId1.VisibleIndex = 1;
            // 
            // colCustomerName1
            // 
            this.colCustomerName1.Caption = "Клиент";
            this.colCustomerName1.FieldName = "CustomerName";
            this.colCustomerName1.Name = "colCustomerName1";
            this.colCustomerName1.Visible = true;
            this.colCustomerName1.VisibleIndex = 2;
            // 
            // lupsGrid
            // 
            this.lupsGrid.DataSource = this.lupsBindingSource;
            this.lupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode2.LevelTemplate = this.shipmentLinksView;
            gridLevelNode2.RelationName = "ShipmentLinks";
            this.lupsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode2});
            this.lupsGrid.Location = new System.Drawing.Point(0, 0);
            this.lupsGrid.MainView = this.lupsView;
            this.lupsGrid.MenuManager = this.bm;
            this.lupsGrid.Name = "lupsGrid";
            this.lupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colLupUpDownEdit});
            this.lupsGrid.Size = new System.Drawing.Size(756, 474);
            this.lupsGrid.TabIndex = 0;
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
            this.colCountryCode,
            this.colLupOrder1,
            this.colPostCode,
            this.colSiteName,
            this.colAddressComment,
            this.colLupUpDown});
            this.lupsView.GridControl = this.lupsGrid;
            this.lupsView.Name = "lupsView";
            this.lupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupsView.OptionsView.ShowGroupPanel = false;
            this.lupsView.OptionsView.ShowIndicator = false;
            // 
            // colCountryCode
            // 
            this.colCountryCode.Caption = "Държава";
            this.colCountryCode.FieldName = "CountryCode";
            this.colCountryCode.Name = "colCountryCode";
            this.colCountryCode.OptionsColumn.AllowEdit = false;
            this.colCountryCode.OptionsColumn.FixedWidth = true;
            this.colCountryCode.OptionsColumn.ReadOnly = true;
            this.colCountryCode.Visible = true;
            this.colCountryCode.VisibleIndex = 0;
            this.colCountryCode.Width = 40;
            // 
            // colLupOrder1
            // 
            this.colLupOrder1.Caption = "№";
            this.colLupOrder1.FieldName = "LupOrder";
            this.colLupOrder1.Name = "colLupOrder1";
            this.colLupOrder1.OptionsColumn.AllowEdit = false;
            this.colLupOrder1.OptionsColumn.FixedWidth = true;
            this.colLupOrder1.OptionsColumn.ReadOnly = true;
            this.colLupOrder1.Visible = true;
            this.colLupOrder1.VisibleIndex = 1;
            this.colLupOrder1.Width = 40;
            // 
            // colPostCode
            // 
            this.colPostCode.Caption = "П.К.";
            this.colPostCode.FieldName = "PostCode";
            this.colPostCode.Name = "colPostCode";
            this.colPostCode.OptionsColumn.AllowEdit = false;
            this.colPostCode.OptionsColumn.FixedWidth = true;
            this.colPostCode.OptionsColumn.ReadOnly = true;
            this.colPostCode.Visible = true;
            this.colPostCode.VisibleIndex = 2;
            // 
            // colSiteName
            // 
            this.colSiteName.Caption = "Град";
            this.colSiteName.FieldName = "SiteName";
            this.colSiteName.Name = "colSiteName";
            this.colSiteName.OptionsColumn.AllowEdit = false;
            this.colSiteName.OptionsColumn.FixedWidth = true;
            this.colSiteName.OptionsColumn.ReadOnly = true;
            this.colSiteName.Visible = true;
            this.colSiteName.VisibleIndex = 3;
            this.colSiteName.Width = 100;
            // 
            // colAddressComment
            // 
            this.colAddressComment.Caption = "Адрес";
            this.colAddressComment.FieldName = "AddressComment";
            this.colAddressComment.Name = "colAddressComment";
            this.colAddressComment.OptionsColumn.AllowEdit = false;
            this.colAddressComment.OptionsColumn.ReadOnly = true;
            this.colAddressComment.Visible = true;
            this.colAddressComment.VisibleIndex = 5;
            this.colAddressComment.Width = 391;
            // 
            // colLupUpDown
            // 
            this.colLupUpDown.Caption = " ";
            this.colLupUpDown.ColumnEdit = this.colLupUpDownEdit;
            this.colLupUpDown.Name = "colLupUpDown";
            this.colLupUpDown.OptionsColumn.FixedWidth = true;
            this.colLupUpDown.Visible = true;
            this.colLupUpDown.VisibleIndex = 4;
            this.colLupUpDown.Width = 60;
            // 
            // colLupUpDownEdit
            // 
            this.colLupUpDownEdit.AutoHeight = false;
            editorButtonImageOptions3.Image = global::norrevik.Images.up16;
            editorButtonImageOptions4.Image = global::norrevik.Images.down16;
            this.colLupUpDownEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions3, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject113, serializableAppearanceObject114, serializableAppearanceObject115, serializableAppearanceObject116, "", "UP", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions4, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject117, serializableAppearanceObject118, serializableAppearanceObject119, serializableAppearanceObject120, "", "DOWN", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.colLupUpDownEdit.Name = "colLupUpDownEdit";
            this.colLupUpDownEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.colLupUpDownEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.colLupUpDownEdit_ButtonClick);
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
            this.btnEditCourseData,
            this.btnEditShipmentData,
            this.btnShowDestinations,
            this.btnAddCourseDestination,
            this.btnDeleteCourseDestination,
            this.btnShowShipments,
            this.btnCreateLoadingList,
            this.btnMoveUp,
            this.btnMoveDown});
            this.bm.MaxItemId = 13;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(758, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 601);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(758, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 601);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(758, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 601);
            // 
            // btnEditCourseData
            // 
            this.btnEditCourseData.Caption = "<size=+2><b>Редактиране на данните за курса</b></size><br>Стартира редактора на да" +
    "нни за избрания в линията курс.";
            this.btnEditCourseData.Id = 0;
            this.btnEditCourseData.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCourseData.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCourseData.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCourseData.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCourseData.Name = "btnEditCourseData";
            this.btnEditCourseData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourseData_ItemClick);
            // 
            // btnEditShipmentData
            // 
            this.btnEditShipmentData.Caption = "<size=+2><b>Редактиране на данните за пратка</b></size><br>Стартира редактора на " +
    "пратка за избраната пратка от курса.";
            this.btnEditShipmentData.Id = 1;
            this.btnEditShipmentData.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditShipmentData.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditShipmentData.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditShipmentData.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditShipmentData.Name = "btnEditShipmentData";
            this.btnEditShipmentData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditShipmentData_ItemClick);
            // 
            // btnShowDestinations
            // 
            this.btnShowDestinations.Caption = "<size=+2><b>Дестинации</b></size><br>Показва информация за разрешените за планира" +
    "не в курса дестинации.   ";
            this.btnShowDestinations.Id = 6;
            this.btnShowDestinations.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowDestinations.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowDestinations.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowDestinations.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowDestinations.Name = "btnShowDestinations";
            this.btnShowDestinations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowDestinations_ItemClick);
            // 
            // btnAddCourseDestination
            // 
            this.btnAddCourseDestination.Caption = "<size=+2><b>Добавяне на дестинация</b></size><br>Добавя нова дестинация към курса." +
    "   ";
            this.btnAddCourseDestination.Id = 7;
            this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAddCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAddCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnAddCourseDestination.Name = "btnAddCourseDestination";
            this.btnAddCourseDestination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddCourseDestination_ItemClick);
            // 
            // btnDeleteCourseDestination
            // 
            this.btnDeleteCourseDestination.Caption = "<size=+2><b>Изтриване на дестинация</b></size><br>Изтрива дестинация от курса.   ";
            this.btnDeleteCourseDestination.Id = 8;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeleteCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDeleteCourseDestination.Name = "btnDeleteCourseDestination";
            this.btnDeleteCourseDestination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteCourseDestination_ItemClick);
            // 
            // btnShowShipments
            // 
            this.btnShowShipments.Caption = "<size=+2><b>Пратки</b></size><br>Показва информация планираните в курса пратки.";
            this.btnShowShipments.Id = 9;
            this.btnShowShipments.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowShipments.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowShipments.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowShipments.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowShipments.Name = "btnShowShipments";
            this.btnShowShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowShipments_ItemClick);
            // 
            // btnCreateLoadingList
            // 
            this.btnCreateLoadingList.Caption = "<size=+2><b>Издаване на loading list</b></size><br>Издава товарен лист на курса.";
            this.btnCreateLoadingList.Id = 10;
            this.btnCreateLoadingList.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateLoadingList.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateLoadingList.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateLoadingList.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateLoadingList.Name = "btnCreateLoadingList";
            this.btnCreateLoadingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateLoadingList_ItemClick);
            // 
            // btnMoveUp
            // 
            this.btnMoveUp.Caption = "<size=+2><b>Придвижване нагоре</b></size><br>Придвижване на избрания елемент един" +
    " ред нагоре.   ";
            this.btnMoveUp.Id = 11;
            this.btnMoveUp.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMoveUp.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMoveUp.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMoveUp.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Up);
            this.btnMoveUp.Name = "btnMoveUp";
            this.btnMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveUp_ItemClick);
            // 
            // btnMoveDown
            // 
            this.btnMoveDown.Caption = "<size=+2><b>Придвижване надолу</b></size><br>Придвижване на избрания елемент един" +
    " ред надолу.";
            this.btnMoveDown.Id = 12;
            this.btnMoveDown.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMoveDown.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMoveDown.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMoveDown.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnMoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Down);
            this.btnMoveDown.Name = "btnMoveDown";
            this.btnMoveDown.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.btnMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMoveDown_ItemClick);
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Тегло";
            this.colWeight.DisplayFormat.FormatString = "######0.";
            this.colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colWeight.FieldName = "weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.OptionsColumn.ReadOnly = true;
            this.colWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "weight", "{0:######0.}")});
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 6;
            this.colWeight.Width = 50;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Обем";
            this.colVolume.FieldName = "volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.OptionsColumn.ReadOnly = true;
            this.colVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 7;
            this.colVolume.Width = 50;
            // 
            // colLoadingMeters
            // 
            this.colLoadingMeters.Caption = "Тов. м.";
            this.colLoadingMeters.FieldName = "lm";
            this.colLoadingMeters.Name = "colLoadingMeters";
            this.colLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colLoadingMeters.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
            this.colLoadingMeters.Visible = true;
            this.colLoadingMeters.VisibleIndex = 8;
            this.colLoadingMeters.Width = 50;
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.label3);
            this.panelControl1.Controls.Add(this.label2);
            this.panelControl1.Controls.Add(this.label1);
            this.panelControl1.Controls.Add(this.titleLabel);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(758, 102);
            this.panelControl1.TabIndex = 0;
            // 
            // label3
            // 
            this.label3.AllowHtmlString = true;
            this.label3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label3.Appearance.Options.UseFont = true;
            this.label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label3.Dock = System.Windows.Forms.DockStyle.Top;
            this.label3.Location = new System.Drawing.Point(2, 82);
            this.label3.Name = "label3";
            this.label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label3.Size = new System.Drawing.Size(690, 20);
            this.label3.TabIndex = 13;
            this.label3.Text = "...";
            // 
            // label2
            // 
            this.label2.AllowHtmlString = true;
            this.label2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label2.Appearance.Options.UseFont = true;
            this.label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label2.Dock = System.Windows.Forms.DockStyle.Top;
            this.label2.Location = new System.Drawing.Point(2, 62);
            this.label2.Name = "label2";
            this.label2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label2.Size = new System.Drawing.Size(690, 20);
            this.label2.TabIndex = 12;
            this.label2.Text = "...";
            // 
            // label1
            // 
            this.label1.AllowHtmlString = true;
            this.label1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.label1.Appearance.Options.UseFont = true;
            this.label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.label1.Dock = System.Windows.Forms.DockStyle.Top;
            this.label1.Location = new System.Drawing.Point(2, 42);
            this.label1.Name = "label1";
            this.label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.label1.Size = new System.Drawing.Size(690, 20);
            this.label1.TabIndex = 11;
            this.label1.Text = "...";
            // 
            // titleLabel
            // 
            this.titleLabel.AllowHtmlString = true;
            this.titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.titleLabel.Appearance.Options.UseFont = true;
            this.titleLabel.Appearance.Options.UseTextOptions = true;
            this.titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.titleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.Vertical;
            this.titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
            this.titleLabel.Location = new System.Drawing.Point(2, 2);
            this.titleLabel.Name = "titleLabel";
            this.titleLabel.Size = new System.Drawing.Size(690, 40);
            this.titleLabel.TabIndex = 10;
            this.titleLabel.Text = ".............................................................................................";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.vPb);
            this.panelControl3.Controls.Add(this.pb4);
            this.panelControl3.Controls.Add(this.pbLabel);
            this.panelControl3.Controls.Add(this.lPb);
            this.panelControl3.Controls.Add(this.wPb);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(692, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(64, 98);
            this.panelControl3.TabIndex = 9;
            // 
            // vPb
            // 
            this.vPb.Location = new System.Drawing.Point(19, 5);
            this.vPb.Name = "vPb";
            this.vPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.vPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.vPb.Properties.Step = 1;
            this.vPb.Size = new System.Drawing.Size(5, 70);
            this.vPb.TabIndex = 5;
            // 
            // pb4
            // 
            this.pb4.Location = new System.Drawing.Point(42, 5);
            this.pb4.Name = "pb4";
            this.pb4.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.pb4.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.pb4.Properties.Step = 1;
            this.pb4.Size = new System.Drawing.Size(10, 70);
            this.pb4.TabIndex = 3;
            // 
            // pbLabel
            // 
            this.pbLabel.AllowHtmlString = true;
            this.pbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pbLabel.Appearance.Options.UseFont = true;
            this.pbLabel.Location = new System.Drawing.Point(6, 79);
            this.pbLabel.Name = "pbLabel";
            this.pbLabel.Size = new System.Drawing.Size(44, 13);
            this.pbLabel.TabIndex = 7;
            this.pbLabel.Text = "W V L  O";
            // 
            // lPb
            // 
            this.lPb.Location = new System.Drawing.Point(29, 5);
            this.lPb.Name = "lPb";
            this.lPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.lPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.lPb.Properties.Step = 1;
            this.lPb.Size = new System.Drawing.Size(5, 70);
            this.lPb.TabIndex = 4;
            // 
            // wPb
            // 
            this.wPb.Location = new System.Drawing.Point(9, 5);
            this.wPb.Name = "wPb";
            this.wPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
            this.wPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Solid;
            this.wPb.Properties.Step = 1;
            this.wPb.Size = new System.Drawing.Size(5, 70);
            this.wPb.TabIndex = 6;
            // 
            // courseShipmentsGrid
            // 
            this.courseShipmentsGrid.AllowDrop = true;
            this.courseShipmentsGrid.DataSource = this.shipmentsBS;
            this.courseShipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.courseShipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.courseShipmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.courseShipmentsGrid.MainView = this.courseShipmentsView;
            this.courseShipmentsGrid.Name = "courseShipmentsGrid";
            this.courseShipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.upDownEdit});
            this.courseShipmentsGrid.Size = new System.Drawing.Size(756, 474);
            this.courseShipmentsGrid.TabIndex = 1;
            this.courseShipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.courseShipmentsView});
            // 
            // shipmentsBS
            // 
            this.shipmentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.NE_Shipment02DTO);
            // 
            // courseShipmentsView
            // 
            this.courseShipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLupOrder,
            this.colShipmentId,
            this.colCustomerName,
            this.colLpResume,
            this.colUpResume,
            this.colWeight,
            this.colVolume,
            this.colLoadingMeters,
            this.colUpDown});
            gridFormatRule5.Column = this.colWeight;
            gridFormatRule5.ColumnApplyTo = this.colWeight;
            gridFormatRule5.Name = "Format0";
            formatConditionRuleValue5.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue5.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue5.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue5.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule5.Rule = formatConditionRuleValue5;
            gridFormatRule6.Column = this.colVolume;
            gridFormatRule6.ColumnApplyTo = this.colVolume;
            gridFormatRule6.Name = "Format1";
            formatConditionRuleValue6.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue6.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue6.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue6.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule6.Rule = formatConditionRuleValue6;
            gridFormatRule7.Column = this.colLoadingMeters;
            gridFormatRule7.ColumnApplyTo = this.colLoadingMeters;
            gridFormatRule7.Name = "Format2";
            formatConditionRuleValue7.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue7.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue7.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue7.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule7.Rule = formatConditionRuleValue7;
            this.courseShipmentsView.FormatRules.Add(gridFormatRule5);
            this.courseShipmentsView.FormatRules.Add(gridFormatRule6);
            this.courseShipmentsView.FormatRules.Add(gridFormatRule7);
            this.courseShipmentsView.GridControl = this.courseShipmentsGrid;
            this.courseShipmentsView.Name = "courseShipmentsView";
            this.courseShipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.courseShipmentsView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.courseShipmentsView.OptionsSelection.MultiSelect = true;
            this.courseShipmentsView.OptionsView.ShowDetailButtons = false;
            this.courseShipmentsView.OptionsView.ShowFooter = true;
            this.courseShipmentsView.OptionsView.ShowGroupPanel = false;
            this.courseShipmentsView.OptionsView.ShowIndicator = false;
            this.courseShipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.courseShipmentsView_PopupMenuShowing);
            // 
            // colLupOrder
            // 
            this.colLupOrder.Caption = "Ред";
            this.colLupOrder.FieldName = "OrderInCourse";
            this.colLupOrder.Name = "colLupOrder";
            this.colLupOrder.OptionsColumn.AllowEdit = false;
            this.colLupOrder.OptionsColumn.FixedWidth = true;
            this.colLupOrder.OptionsColumn.ReadOnly = true;
            this.colLupOrder.Visible = true;
            this.colLupOrder.VisibleIndex = 0;
            this.colLupOrder.Width = 63;
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "shipment_id";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.AllowEdit = false;
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 1;
            this.colShipmentId.Width = 60;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "customer_name";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 542;
            // 
            // colLpResume
            // 
            this.colLpResume.Caption = "Товарене държава, П.К.";
            this.colLpResume.FieldName = "lp_resume";
            this.colLpResume.Name = "colLpResume";
            this.colLpResume.OptionsColumn.AllowEdit = false;
            this.colLpResume.OptionsColumn.ReadOnly = true;
            this.colLpResume.Visible = true;
            this.colLpResume.VisibleIndex = 4;
            this.colLpResume.Width = 370;
            // 
            // colUpResume
            // 
            this.colUpResume.Caption = "Разтоварване държава, П.К.";
            this.colUpResume.FieldName = "up_resume";
            this.colUpResume.Name = "colUpResume";
            this.colUpResume.Visible = true;
            this.colUpResume.VisibleIndex = 5;
            this.colUpResume.Width = 332;
            // 
            // colUpDown
            // 
            this.colUpDown.Caption = " ";
            this.colUpDown.ColumnEdit = this.upDownEdit;
            this.colUpDown.Name = "colUpDown";
            this.colUpDown.OptionsColumn.FixedWidth = true;
            this.colUpDown.Visible = true;
            this.colUpDown.VisibleIndex = 3;
            this.colUpDown.Width = 60;
            // 
            // upDownEdit
            // 
            this.upDownEdit.AutoHeight = false;
            editorButtonImageOptions5.Image = global::norrevik.Images.up16;
            editorButtonImageOptions6.Image = global::norrevik.Images.down16;
            this.upDownEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions5, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject121, serializableAppearanceObject122, serializableAppearanceObject123, serializableAppearanceObject124, "", "UP", null, DevExpress.Utils.ToolTipAnchor.Default),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions6, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject125, serializableAppearanceObject126, serializableAppearanceObject127, serializableAppearanceObject128, "", "DOWN", null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.upDownEdit.Name = "upDownEdit";
            this.upDownEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.upDownEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.upDownEdit_ButtonClick);
            // 
            // shipmentsPopupMenu
            // 
            this.shipmentsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditShipmentData),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowDestinations, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMoveDown)});
            this.shipmentsPopupMenu.Manager = this.bm;
            this.shipmentsPopupMenu.Name = "shipmentsPopupMenu";
            this.shipmentsPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(this.ShipmentsPopupMenu_BeforePopup);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 102);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(758, 499);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.courseShipmentsGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(756, 474);
            this.xtraTabPage1.Text = "Пратки";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.destinationsGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(756, 474);
            this.xtraTabPage2.Text = "Дестинации";
            // 
            // destinationsGrid
            // 
            this.destinationsGrid.DataSource = this.destinationsBindingSource;
            this.destinationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.destinationsGrid.Location = new System.Drawing.Point(0, 0);
            this.destinationsGrid.MainView = this.destinationsView;
            this.destinationsGrid.MenuManager = this.bm;
            this.destinationsGrid.Name = "destinationsGrid";
            this.destinationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.destinationsViewMenuEdit});
            this.destinationsGrid.Size = new System.Drawing.Size(756, 474);
            this.destinationsGrid.TabIndex = 0;
            this.destinationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.destinationsView});
            // 
            // destinationsBindingSource
            // 
            this.destinationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseDestinationContainer);
            // 
            // destinationsView
            // 
            this.destinationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colDestinationsViewMenu});
            this.destinationsView.GridControl = this.destinationsGrid;
            this.destinationsView.Name = "destinationsView";
            this.destinationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.destinationsView.OptionsView.ShowGroupPanel = false;
            this.destinationsView.OptionsView.ShowIndicator = false;
            this.destinationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.destinationsView_PopupMenuShowing);
            // 
            // colName
            // 
            this.colName.Caption = "Дестинация";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colDestinationsViewMenu
            // 
            this.colDestinationsViewMenu.Caption = " ";
            this.colDestinationsViewMenu.ColumnEdit = this.destinationsViewMenuEdit;
            this.colDestinationsViewMenu.Name = "colDestinationsViewMenu";
            this.colDestinationsViewMenu.OptionsColumn.FixedWidth = true;
            this.colDestinationsViewMenu.Visible = true;
            this.colDestinationsViewMenu.VisibleIndex = 1;
            this.colDestinationsViewMenu.Width = 30;
            // 
            // destinationsViewMenuEdit
            // 
            this.destinationsViewMenuEdit.AutoHeight = false;
            editorButtonImageOptions7.Image = global::norrevik.Images.menu16;
            this.destinationsViewMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions7, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject129, serializableAppearanceObject130, serializableAppearanceObject131, serializableAppearanceObject132, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.destinationsViewMenuEdit.Name = "destinationsViewMenuEdit";
            this.destinationsViewMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.destinationsViewMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.destinationsViewMenuEdit_ButtonClick);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.lupsGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(756, 474);
            this.xtraTabPage3.Text = "Товаро-разтоварни пунктове";
            // 
            // destinationsPopupMenu
            // 
            this.destinationsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddCourseDestination),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteCourseDestination),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowShipments, true)});
            this.destinationsPopupMenu.Manager = this.bm;
            this.destinationsPopupMenu.Name = "destinationsPopupMenu";
            // 
            // NE_CourseBundle5Control
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "NE_CourseBundle5Control";
            this.Size = new System.Drawing.Size(758, 601);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentLinksView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colLupUpDownEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.panelControl3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vPb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pb4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lPb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wPb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.courseShipmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.upDownEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPopupMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationsViewMenuEdit)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationsPopupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl courseShipmentsGrid;
        /// <summary>
        /// The main view of the shipments grid; multi-select is on, and zero weight, volume or
        /// loading meters show in red through its format rules.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView courseShipmentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colLpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        private DevExpress.XtraEditors.ProgressBarControl pb4;
        /// <summary>
        /// Volume bar, set from OcupiedVolume against HiredVolume in RefillCourseShipments.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl vPb;
        /// <summary>
        /// Loading meters bar, set from OcupiedLoadingMeters against HiredLoadingMeters.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl lPb;
        /// <summary>
        /// Weight bar, set from OcupiedWeight against HiredWeight.
        /// </summary>
        private DevExpress.XtraEditors.ProgressBarControl wPb;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        /// <summary>
        /// Shows the W V L O markers; it allows HTML so the red colour tags render.
        /// </summary>
        private DevExpress.XtraEditors.LabelControl pbLabel;
        private DevExpress.XtraEditors.LabelControl titleLabel;
        private DevExpress.XtraEditors.LabelControl label3;
        private DevExpress.XtraEditors.LabelControl label2;
        private DevExpress.XtraEditors.LabelControl label1;
        /// <summary>
        /// Its Current row is the shipment that the move handlers and the edit-menu enable check
        /// act on.
        /// </summary>
        private System.Windows.Forms.BindingSource shipmentsBS;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditCourseData;
        private DevExpress.XtraBars.BarButtonItem btnEditShipmentData;
        /// <summary>
        /// Shown by courseShipmentsView_PopupMenuShowing; BeforePopup sets which of its items are
        /// enabled.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu shipmentsPopupMenu;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl destinationsGrid;
        /// <summary>
        /// Bound to roadCourse.Destinations; its Current row is the destination that
        /// DeleteCourseDestination removes.
        /// </summary>
        private System.Windows.Forms.BindingSource destinationsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView destinationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.GridControl lupsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView lupsView;
        private DevExpress.XtraBars.BarButtonItem btnShowDestinations;
        /// <summary>
        /// Opened from the destinations grid menu or its row menu button; holds the add, delete and
        /// show-shipments items.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu destinationsPopupMenu;
        private DevExpress.XtraBars.BarButtonItem btnAddCourseDestination;
        private DevExpress.XtraBars.BarButtonItem btnDeleteCourseDestination;
        private DevExpress.XtraBars.BarButtonItem btnShowShipments;
        private DevExpress.XtraGrid.Columns.GridColumn colDestinationsViewMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit destinationsViewMenuEdit;
        /// <summary>
        /// Bound to the lups sorted by LupOrder; its Current row drives colLupUpDownEdit.
        /// </summary>
        private System.Windows.Forms.BindingSource lupsBindingSource;
        /// <summary>
        /// Detail view reached through the ShipmentLinks relation of each lup row; it is read-only.
        /// </summary>
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentLinksView;
        private DevExpress.XtraGrid.Columns.GridColumn colLupType;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId1;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName1;
        private DevExpress.XtraGrid.Columns.GridColumn colCountryCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSiteName;
        private DevExpress.XtraGrid.Columns.GridColumn colAddressComment;
        private DevExpress.XtraBars.BarButtonItem btnCreateLoadingList;
        private DevExpress.XtraGrid.Columns.GridColumn colUpDown;
        /// <summary>
        /// Its two buttons carry the tags "UP" and "DOWN" that upDownEdit_ButtonClick compares.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit upDownEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLupOrder;
        private DevExpress.XtraGrid.Columns.GridColumn colLupUpDown;
        /// <summary>
        /// Lup counterpart of upDownEdit, with the same "UP" and "DOWN" tags.
        /// </summary>
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit colLupUpDownEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colLupOrder1;
        private DevExpress.XtraGrid.Columns.GridColumn colUpResume;
        /// <summary>
        /// Bound to Shift+Up, as btnMoveDown is to Shift+Down, so shipments can be moved from the
        /// keyboard.
        /// </summary>
        private DevExpress.XtraBars.BarButtonItem btnMoveUp;
        private DevExpress.XtraBars.BarButtonItem btnMoveDown;
    }
}
#pragma warning restore 1591
