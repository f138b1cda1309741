namespace norrevik.NE.BrirenexManager.CourseManager
{
    partial class NE_CourseManagerControl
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
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.roadCoursesGrid = new DevExpress.XtraGrid.GridControl();
            this.coursesBS = new System.Windows.Forms.BindingSource(this.components);
            this.roadCoursesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMasterDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnersRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoadVehicleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSisF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sisfEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCarrierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaption2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.caption2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCaption3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAdrRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDriver1Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseDestinations = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.detailsPanel = new DevExpress.XtraEditors.PanelControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditCourse = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnRoadCourseOrderToCarrierCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseCargoManifestCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseCargoManifest02Create = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseLoadingListCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseDropDeliveryListCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseDomesticBillByShipmentsCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseGroupageCMRCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseEmptyCMRCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseOrderToCarrierEnCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewLoadingList = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCourse2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelCourse = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelBackCourse = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinancialClosingSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnFinancialClosingSetBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnArchiveSet = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseShipmentAdd = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseShipmentRemove = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddCourseDestination = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowChangeHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrepareInvoice05 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.btnPrepareAmeta = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrepareInvoice07 = new DevExpress.XtraBars.BarButtonItem();
            this.btnScheduleForEDI = new DevExpress.XtraBars.BarButtonItem();
            this.indexFiltersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rflDetails = new System.Windows.Forms.Timer(this.components);
            this.applyFilter = new System.Windows.Forms.Timer(this.components);
            this.coursesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sisfEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caption2Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.indexFiltersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.roadCoursesGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.detailsPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1165, 716);
            this.splitContainerControl1.SplitterPosition = 250;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // roadCoursesGrid
            // 
            this.roadCoursesGrid.DataSource = this.coursesBS;
            this.roadCoursesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.roadCoursesGrid.Location = new System.Drawing.Point(0, 33);
            this.roadCoursesGrid.MainView = this.roadCoursesView;
            this.roadCoursesGrid.Name = "roadCoursesGrid";
            this.roadCoursesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.caption2Edit,
            this.sisfEdit,
            this.menuEdit});
            this.roadCoursesGrid.Size = new System.Drawing.Size(1165, 423);
            this.roadCoursesGrid.TabIndex = 1;
            this.roadCoursesGrid.UseEmbeddedNavigator = true;
            this.roadCoursesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.roadCoursesView});
            // 
            // coursesBS
            // 
            this.coursesBS.DataSource = typeof(enolasoapclient.AldedorSvc.NE_CourseDTO);
            this.coursesBS.CurrentChanged += new System.EventHandler(this.coursesBS_CurrentChanged);
            // 
            // roadCoursesView
            // 
            this.roadCoursesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMasterDestination,
            this.colPartnersRef,
            this.colRoadVehicleTypeName,
            this.colOcupiedWeight,
            this.colOcupiedVolume,
            this.colOcupiedLoadingMeters,
            this.colSisF,
            this.colCarrierName,
            this.colCaption2,
            this.colCaption3,
            this.colCourseId,
            this.colMenu,
            this.colAdrRequired,
            this.colRegByName,
            this.colDriver1Name,
            this.colCourseDestinations});
            this.roadCoursesView.GridControl = this.roadCoursesGrid;
            this.roadCoursesView.Name = "roadCoursesView";
            this.roadCoursesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.roadCoursesView.OptionsView.EnableAppearanceEvenRow = true;
            this.roadCoursesView.OptionsView.EnableAppearanceOddRow = true;
            this.roadCoursesView.OptionsView.ShowDetailButtons = false;
            this.roadCoursesView.OptionsView.ShowGroupPanel = false;
            this.roadCoursesView.OptionsView.ShowIndicator = false;
            this.roadCoursesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.roadCoursesView_PopupMenuShowing);
            // 
            // colMasterDestination
            // 
            this.colMasterDestination.Caption = "Дестинация";
            this.colMasterDestination.FieldName = "MasterDestination";
            this.colMasterDestination.Name = "colMasterDestination";
            this.colMasterDestination.OptionsColumn.AllowEdit = false;
            this.colMasterDestination.OptionsColumn.FixedWidth = true;
            this.colMasterDestination.OptionsColumn.ReadOnly = true;
            this.colMasterDestination.Visible = true;
            this.colMasterDestination.VisibleIndex = 1;
            this.colMasterDestination.Width = 114;
            // 
            // colPartnersRef
            // 
            this.colPartnersRef.Caption = "Реф. партньор";
            this.colPartnersRef.FieldName = "PartnersRef";
            this.colPartnersRef.Name = "colPartnersRef";
            this.colPartnersRef.OptionsColumn.FixedWidth = true;
            this.colPartnersRef.Visible = true;
            this.colPartnersRef.VisibleIndex = 3;
            this.colPartnersRef.Width = 88;
            // 
            // colRoadVehicleTypeName
            // 
            this.colRoadVehicleTypeName.Caption = "Вид Т.С.";
            this.colRoadVehicleTypeName.FieldName = "RoadVehicleTypeName";
            this.colRoadVehicleTypeName.Name = "colRoadVehicleTypeName";
            this.colRoadVehicleTypeName.OptionsColumn.AllowEdit = false;
            this.colRoadVehicleTypeName.OptionsColumn.FixedWidth = true;
            this.colRoadVehicleTypeName.OptionsColumn.ReadOnly = true;
            this.colRoadVehicleTypeName.Visible = true;
            this.colRoadVehicleTypeName.VisibleIndex = 5;
            this.colRoadVehicleTypeName.Width = 200;
            // 
            // colOcupiedWeight
            // 
            this.colOcupiedWeight.Caption = "Натоварено тегло";
            this.colOcupiedWeight.FieldName = "OcupiedWeight";
            this.colOcupiedWeight.Name = "colOcupiedWeight";
            this.colOcupiedWeight.OptionsColumn.AllowEdit = false;
            this.colOcupiedWeight.OptionsColumn.FixedWidth = true;
            this.colOcupiedWeight.OptionsColumn.ReadOnly = true;
            this.colOcupiedWeight.Visible = true;
            this.colOcupiedWeight.VisibleIndex = 6;
            this.colOcupiedWeight.Width = 110;
            // 
            // colOcupiedVolume
            // 
            this.colOcupiedVolume.Caption = "Зает обем";
            this.colOcupiedVolume.FieldName = "OcupiedVolume";
            this.colOcupiedVolume.Name = "colOcupiedVolume";
            this.colOcupiedVolume.OptionsColumn.AllowEdit = false;
            this.colOcupiedVolume.OptionsColumn.FixedWidth = true;
            this.colOcupiedVolume.OptionsColumn.ReadOnly = true;
            this.colOcupiedVolume.Visible = true;
            this.colOcupiedVolume.VisibleIndex = 7;
            // 
            // colOcupiedLoadingMeters
            // 
            this.colOcupiedLoadingMeters.Caption = "Заети л. м.";
            this.colOcupiedLoadingMeters.FieldName = "OcupiedLoadingMeters";
            this.colOcupiedLoadingMeters.Name = "colOcupiedLoadingMeters";
            this.colOcupiedLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colOcupiedLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colOcupiedLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colOcupiedLoadingMeters.Visible = true;
            this.colOcupiedLoadingMeters.VisibleIndex = 8;
            // 
            // colSisF
            // 
            this.colSisF.Caption = "Статус";
            this.colSisF.ColumnEdit = this.sisfEdit;
            this.colSisF.FieldName = "CourseStatusName";
            this.colSisF.Name = "colSisF";
            this.colSisF.OptionsColumn.AllowEdit = false;
            this.colSisF.OptionsColumn.FixedWidth = true;
            this.colSisF.OptionsColumn.ReadOnly = true;
            this.colSisF.Visible = true;
            this.colSisF.VisibleIndex = 9;
            this.colSisF.Width = 200;
            // 
            // sisfEdit
            // 
            this.sisfEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.sisfEdit.AutoHeight = false;
            this.sisfEdit.Name = "sisfEdit";
            // 
            // colCarrierName
            // 
            this.colCarrierName.Caption = "Превозвач";
            this.colCarrierName.FieldName = "CarrierName";
            this.colCarrierName.Name = "colCarrierName";
            this.colCarrierName.Visible = true;
            this.colCarrierName.VisibleIndex = 10;
            this.colCarrierName.Width = 258;
            // 
            // colCaption2
            // 
            this.colCaption2.Caption = "Рег. номера";
            this.colCaption2.ColumnEdit = this.caption2Edit;
            this.colCaption2.FieldName = "RegPlateSummaryEx";
            this.colCaption2.Name = "colCaption2";
            this.colCaption2.OptionsColumn.AllowEdit = false;
            this.colCaption2.OptionsColumn.ReadOnly = true;
            this.colCaption2.Visible = true;
            this.colCaption2.VisibleIndex = 11;
            this.colCaption2.Width = 147;
            // 
            // caption2Edit
            // 
            this.caption2Edit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.caption2Edit.AutoHeight = false;
            this.caption2Edit.Name = "caption2Edit";
            // 
            // colCaption3
            // 
            this.colCaption3.Caption = "Създаден на";
            this.colCaption3.FieldName = "RegDate";
            this.colCaption3.Name = "colCaption3";
            this.colCaption3.OptionsColumn.AllowEdit = false;
            this.colCaption3.OptionsColumn.FixedWidth = true;
            this.colCaption3.OptionsColumn.ReadOnly = true;
            this.colCaption3.Visible = true;
            this.colCaption3.VisibleIndex = 13;
            this.colCaption3.Width = 100;
            // 
            // colCourseId
            // 
            this.colCourseId.Caption = "Реф. номер";
            this.colCourseId.FieldName = "CourseId";
            this.colCourseId.Name = "colCourseId";
            this.colCourseId.OptionsColumn.FixedWidth = true;
            this.colCourseId.OptionsColumn.ReadOnly = true;
            this.colCourseId.Visible = true;
            this.colCourseId.VisibleIndex = 0;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 2;
            this.colMenu.Width = 30;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = Images.menu16;
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // colAdrRequired
            // 
            this.colAdrRequired.Caption = "ADR";
            this.colAdrRequired.FieldName = "AdrRequired";
            this.colAdrRequired.Name = "colAdrRequired";
            this.colAdrRequired.OptionsColumn.AllowEdit = false;
            this.colAdrRequired.OptionsColumn.FixedWidth = true;
            this.colAdrRequired.OptionsColumn.ReadOnly = true;
            this.colAdrRequired.Visible = true;
            this.colAdrRequired.VisibleIndex = 4;
            this.colAdrRequired.Width = 39;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Създаден от";
            this.colRegByName.CustomizationCaption = "Създаден от";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.Width = 120;
            // 
            // colDriver1Name
            // 
            this.colDriver1Name.Caption = "Възложен на";
            this.colDriver1Name.FieldName = "Driver1LoginName";
            this.colDriver1Name.Name = "colDriver1Name";
            this.colDriver1Name.OptionsColumn.FixedWidth = true;
            this.colDriver1Name.OptionsColumn.ReadOnly = true;
            this.colDriver1Name.Visible = true;
            this.colDriver1Name.VisibleIndex = 12;
            this.colDriver1Name.Width = 150;
            // 
            // colCourseDestinations
            // 
            this.colCourseDestinations.Caption = "Дестинации";
            this.colCourseDestinations.FieldName = "CourseDestinations";
            this.colCourseDestinations.Name = "colCourseDestinations";
            this.colCourseDestinations.Visible = true;
            this.colCourseDestinations.VisibleIndex = 14;
            this.colCourseDestinations.Width = 1497;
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
            this.layoutControl1.Size = new System.Drawing.Size(1165, 33);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.roadCoursesGrid;
            this.searchControl1.Location = new System.Drawing.Point(56, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.roadCoursesGrid;
            this.searchControl1.Properties.ImmediatePopup = false;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1104, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1165, 33);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене:";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1165, 33);
            this.layoutControlItem1.Text = "Търсене:";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(46, 13);
            // 
            // detailsPanel
            // 
            this.detailsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsPanel.Location = new System.Drawing.Point(0, 0);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(1165, 250);
            this.detailsPanel.TabIndex = 0;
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
            this.btnEditCourse,
            this.barSubItem1,
            this.btnNewLoadingList,
            this.btnEditCourse2,
            this.barSubItem2,
            this.btnCancelCourse,
            this.btnCancelBackCourse,
            this.btnShowChangeHistory,
            this.btnRoadCourseOrderToCarrierCreate,
            this.btnRoadCourseCargoManifestCreate,
            this.btnRoadCourseLoadingListCreate,
            this.btnRoadCourseDropDeliveryListCreate,
            this.btnPrepareInvoice05,
            this.barSubItem3,
            this.btnRoadCourseDomesticBillByShipmentsCreate,
            this.btnRoadCourseGroupageCMRCreate,
            this.btnRoadCourseEmptyCMRCreate,
            this.btnRoadCourseCargoManifest02Create,
            this.btnPrepareAmeta,
            this.btnPrepareInvoice07,
            this.btnFinancialClosingSet,
            this.btnFinancialClosingSetBack,
            this.btnArchiveSet,
            this.btnRoadCourseShipmentAdd,
            this.btnRoadCourseShipmentRemove,
            this.btnScheduleForEDI,
            this.btnAddCourseDestination,
            this.btnRoadCourseOrderToCarrierEnCreate});
            this.bm.MaxItemId = 30;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(1165, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 716);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(1165, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 716);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1165, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 716);
            // 
            // btnEditCourse
            // 
            this.btnEditCourse.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за курса.";
            this.btnEditCourse.Id = 0;
            this.btnEditCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourse.Name = "btnEditCourse";
            this.btnEditCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourse_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "<size=+2><b>Документи</b></size><br>Издаване на loading list, cargo manifest...";
            this.barSubItem1.Id = 2;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseOrderToCarrierCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseCargoManifestCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseCargoManifest02Create),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseLoadingListCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseDropDeliveryListCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseDomesticBillByShipmentsCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseGroupageCMRCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseEmptyCMRCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseOrderToCarrierEnCreate)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnRoadCourseOrderToCarrierCreate
            // 
            this.btnRoadCourseOrderToCarrierCreate.Caption = "<size=+2><b>Заявка за транспорт</b></size><br>Създаване на заявка за транспорт към превозвача.";
            this.btnRoadCourseOrderToCarrierCreate.Id = 9;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseOrderToCarrierCreate.Name = "btnRoadCourseOrderToCarrierCreate";
            this.btnRoadCourseOrderToCarrierCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseOrderToCarrierCreate_ItemClick);
            // 
            // btnRoadCourseCargoManifestCreate
            // 
            this.btnRoadCourseCargoManifestCreate.Caption = "<size=+2><b>Карго манифест</b></size><br>Създаване на карго манифест.";
            this.btnRoadCourseCargoManifestCreate.Id = 10;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseCargoManifestCreate.Name = "btnRoadCourseCargoManifestCreate";
            this.btnRoadCourseCargoManifestCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseCargoManifestCreate_ItemClick);
            // 
            // btnRoadCourseCargoManifest02Create
            // 
            this.btnRoadCourseCargoManifest02Create.Caption = "<size=+2><b>Свободен карго манифест</b></size><br>Създаване на свободен карго манифест.";
            this.btnRoadCourseCargoManifest02Create.Id = 19;
            this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseCargoManifest02Create.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseCargoManifest02Create.Name = "btnRoadCourseCargoManifest02Create";
            this.btnRoadCourseCargoManifest02Create.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseCargoManifest02Create_ItemClick);
            // 
            // btnRoadCourseLoadingListCreate
            // 
            this.btnRoadCourseLoadingListCreate.Caption = "<size=+2><b>Товарен списък</b></size><br>Създаване на товарен списък за избрания курс.";
            this.btnRoadCourseLoadingListCreate.Id = 11;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseLoadingListCreate.Name = "btnRoadCourseLoadingListCreate";
            this.btnRoadCourseLoadingListCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseLoadingListCreate_ItemClick);
            // 
            // btnRoadCourseDropDeliveryListCreate
            // 
            this.btnRoadCourseDropDeliveryListCreate.Caption = "<size=+2><b>Лист за разнос</b></size><br>Създаване на лист за разнос за избрания курс.";
            this.btnRoadCourseDropDeliveryListCreate.Id = 12;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseDropDeliveryListCreate.Name = "btnRoadCourseDropDeliveryListCreate";
            this.btnRoadCourseDropDeliveryListCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseDropDeliveryListCreate_ItemClick);
            // 
            // btnRoadCourseDomesticBillByShipmentsCreate
            // 
            this.btnRoadCourseDomesticBillByShipmentsCreate.Caption = "<size=+2><b>Вътрешна товарителница</b></size><br>Създаване на вътрешна товарителница за всяка пратка в курса.";
            this.btnRoadCourseDomesticBillByShipmentsCreate.Id = 16;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseDomesticBillByShipmentsCreate.Name = "btnRoadCourseDomesticBillByShipmentsCreate";
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseDomesticBillByShipmentsCreate_ItemClick);
            // 
            // btnRoadCourseGroupageCMRCreate
            // 
            this.btnRoadCourseGroupageCMRCreate.Caption = "<size=+2><b>CMR</b></size><br>Създаване на групажни CRM за пратките до термнал и индивидуални CMR за пратки DOW..";
            this.btnRoadCourseGroupageCMRCreate.Id = 17;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseGroupageCMRCreate.Name = "btnRoadCourseGroupageCMRCreate";
            this.btnRoadCourseGroupageCMRCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseGroupageCMRCreate_ItemClick);
            // 
            // btnRoadCourseEmptyCMRCreate
            // 
            this.btnRoadCourseEmptyCMRCreate.Caption = "<size=+2><b>Свободно CMR</b></size><br>Създаване на свободно CMR към курса..";
            this.btnRoadCourseEmptyCMRCreate.Id = 18;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseEmptyCMRCreate.Name = "btnRoadCourseEmptyCMRCreate";
            this.btnRoadCourseEmptyCMRCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseEmptyCMRCreate_ItemClick);
            // 
            // btnRoadCourseOrderToCarrierEnCreate
            // 
            this.btnRoadCourseOrderToCarrierEnCreate.Caption = "<size=+2><b>Order to carrier</b></size><br>Създаване на заявка за транспорт към превозвача на английски.";
            this.btnRoadCourseOrderToCarrierEnCreate.Id = 29;
            this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseOrderToCarrierEnCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseOrderToCarrierEnCreate.Name = "btnRoadCourseOrderToCarrierEnCreate";
            this.btnRoadCourseOrderToCarrierEnCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseOrderToCarrierEnCreate_ItemClick);
            // 
            // btnNewLoadingList
            // 
            this.btnNewLoadingList.Caption = "<size=+2><b>Loading list</b></size><br>Издаване на loading list за избраното транспортно средство.";
            this.btnNewLoadingList.Id = 3;
            this.btnNewLoadingList.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewLoadingList.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewLoadingList.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewLoadingList.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewLoadingList.Name = "btnNewLoadingList";
            // 
            // btnEditCourse2
            // 
            this.btnEditCourse2.Caption = "<size=+2><b>Пренареждане</b></size><br>Пренареждане на пратки, товарни или разтоварни пунктове.";
            this.btnEditCourse2.Id = 4;
            this.btnEditCourse2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCourse2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourse2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCourse2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCourse2.Name = "btnEditCourse2";
            this.btnEditCourse2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourse2_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Отказване, активиране...";
            this.barSubItem2.Id = 5;
            this.barSubItem2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelCourse),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelBackCourse),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinancialClosingSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFinancialClosingSetBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnArchiveSet),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseShipmentAdd, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseShipmentRemove),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAddCourseDestination)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnCancelCourse
            // 
            this.btnCancelCourse.Caption = "<size=+2><b>Отказване</b></size><br>Отказване на курс";
            this.btnCancelCourse.Id = 6;
            this.btnCancelCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCourse.Name = "btnCancelCourse";
            this.btnCancelCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCourse_ItemClick);
            // 
            // btnCancelBackCourse
            // 
            this.btnCancelBackCourse.Caption = "<size=+2><b>Активиране</b></size><br>Активиране на курс";
            this.btnCancelBackCourse.Id = 7;
            this.btnCancelBackCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelBackCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelBackCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelBackCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelBackCourse.Name = "btnCancelBackCourse";
            this.btnCancelBackCourse.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnFinancialClosingSet
            // 
            this.btnFinancialClosingSet.Caption = "<size=+2><b>За финансово приключване</b></size><br>Прехвърля избрания курс в списъка за финансово приключване";
            this.btnFinancialClosingSet.Id = 22;
            this.btnFinancialClosingSet.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnFinancialClosingSet.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFinancialClosingSet.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnFinancialClosingSet.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFinancialClosingSet.Name = "btnFinancialClosingSet";
            this.btnFinancialClosingSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinancialClosingSet_ItemClick);
            // 
            // btnFinancialClosingSetBack
            // 
            this.btnFinancialClosingSetBack.Caption = "<size=+2><b>Връщане в активни</b></size><br>Връща курс от списъка за финансово приключване на предходиния му статус.";
            this.btnFinancialClosingSetBack.Id = 23;
            this.btnFinancialClosingSetBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnFinancialClosingSetBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFinancialClosingSetBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnFinancialClosingSetBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFinancialClosingSetBack.Name = "btnFinancialClosingSetBack";
            this.btnFinancialClosingSetBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFinancialClosingSetBack_ItemClick);
            // 
            // btnArchiveSet
            // 
            this.btnArchiveSet.Caption = "<size=+2><b>Архивиране</b></size><br>Архивиране на курс.";
            this.btnArchiveSet.Id = 24;
            this.btnArchiveSet.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnArchiveSet.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnArchiveSet.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnArchiveSet.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnArchiveSet.Name = "btnArchiveSet";
            this.btnArchiveSet.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnArchiveSet_ItemClick);
            // 
            // btnRoadCourseShipmentAdd
            // 
            this.btnRoadCourseShipmentAdd.Caption = "<size=+2><b>Добавяне на пратка в курс</b></size><br>Безусловно добавяне на пратка в курс на транспортно средство";
            this.btnRoadCourseShipmentAdd.Id = 25;
            this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseShipmentAdd.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseShipmentAdd.Name = "btnRoadCourseShipmentAdd";
            this.btnRoadCourseShipmentAdd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseShipmentAdd_ItemClick);
            // 
            // btnRoadCourseShipmentRemove
            // 
            this.btnRoadCourseShipmentRemove.Caption = "<size=+2><b>Изключване на пратка от курс</b></size><br>Безусловно изключване на пратка от курс на транспортно средство";
            this.btnRoadCourseShipmentRemove.Id = 26;
            this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseShipmentRemove.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnRoadCourseShipmentRemove.Name = "btnRoadCourseShipmentRemove";
            this.btnRoadCourseShipmentRemove.Visibility = DevExpress.XtraBars.BarItemVisibility.OnlyInRuntime;
            this.btnRoadCourseShipmentRemove.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseShipmentRemove_ItemClick);
            // 
            // btnAddCourseDestination
            // 
            this.btnAddCourseDestination.Caption = "<size=+2><b>Добавяне на дестинация</b></size><br>Добавя нова дестинация към курса.   ";
            this.btnAddCourseDestination.Id = 28;
            this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAddCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAddCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAddCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAddCourseDestination.Name = "btnAddCourseDestination";
            // 
            // btnShowChangeHistory
            // 
            this.btnShowChangeHistory.Caption = "<size=+2><b>История</b></size><br>Разглеждане на историята на промените на графика на курса.";
            this.btnShowChangeHistory.Id = 8;
            this.btnShowChangeHistory.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowChangeHistory.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowChangeHistory.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowChangeHistory.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowChangeHistory.Name = "btnShowChangeHistory";
            this.btnShowChangeHistory.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            // 
            // btnPrepareInvoice05
            // 
            this.btnPrepareInvoice05.Caption = "<size=+2><b>Фактуриране на пратки</b></size><br>Фактуриране на пратки от курса.";
            this.btnPrepareInvoice05.Id = 13;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice05.Name = "btnPrepareInvoice05";
            this.btnPrepareInvoice05.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareInvoice05_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "<size=+2><b>Фактуриране</b></size><br>Процедури по фактуриране.";
            this.barSubItem3.Id = 15;
            this.barSubItem3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareInvoice05),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareAmeta),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareInvoice07)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // btnPrepareAmeta
            // 
            this.btnPrepareAmeta.Caption = "<size=+2><b>Създаване на амета</b></size><br>Създаване на амета по избран курс на транспортно средство.";
            this.btnPrepareAmeta.Id = 20;
            this.btnPrepareAmeta.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrepareAmeta.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareAmeta.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrepareAmeta.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareAmeta.Name = "btnPrepareAmeta";
            this.btnPrepareAmeta.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareAmeta_ItemClick);
            // 
            // btnPrepareInvoice07
            // 
            this.btnPrepareInvoice07.Caption = "<size=+2><b>Закриване на разходи</b></size><br>Закриване на разходи за пратки от курса.";
            this.btnPrepareInvoice07.Id = 21;
            this.btnPrepareInvoice07.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrepareInvoice07.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice07.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrepareInvoice07.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice07.Name = "btnPrepareInvoice07";
            this.btnPrepareInvoice07.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareInvoice07_ItemClick);
            // 
            // btnScheduleForEDI
            // 
            this.btnScheduleForEDI.Caption = "<size=+2><b>Експорт към EDI</b></size><br>Изпращане на информация за курса към партньора";
            this.btnScheduleForEDI.Id = 27;
            this.btnScheduleForEDI.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnScheduleForEDI.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnScheduleForEDI.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnScheduleForEDI.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnScheduleForEDI.Name = "btnScheduleForEDI";
            this.btnScheduleForEDI.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnScheduleForEDI_ItemClick);
            // 
            // indexFiltersBindingSource
            // 
            this.indexFiltersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.IndexFilterItem);
            // 
            // rflDetails
            // 
            this.rflDetails.Tick += new System.EventHandler(this.rflDetails_Tick);
            // 
            // coursesPopup
            // 
            this.coursesPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourse),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourse2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowChangeHistory, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnScheduleForEDI, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3, true)});
            this.coursesPopup.Manager = this.bm;
            this.coursesPopup.Name = "coursesPopup";
            // 
            // NE_CourseManagerControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "NE_CourseManagerControl";
            this.Size = new System.Drawing.Size(1165, 716);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sisfEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caption2Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.indexFiltersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraGrid.GridControl roadCoursesGrid;
        private System.Windows.Forms.BindingSource coursesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView roadCoursesView;
        private DevExpress.XtraEditors.PanelControl detailsPanel;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colRoadVehicleTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colSisF;
        private DevExpress.XtraGrid.Columns.GridColumn colCaption2;
        private DevExpress.XtraGrid.Columns.GridColumn colCaption3;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private System.Windows.Forms.BindingSource indexFiltersBindingSource;
        private System.Windows.Forms.Timer rflDetails;
        private System.Windows.Forms.Timer applyFilter;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarButtonItem btnEditCourse;
        private DevExpress.XtraBars.PopupMenu coursesPopup;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit caption2Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sisfEdit;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnNewLoadingList;
        private DevExpress.XtraBars.BarButtonItem btnEditCourse2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnCancelCourse;
        private DevExpress.XtraBars.BarButtonItem btnCancelBackCourse;
        private DevExpress.XtraBars.BarButtonItem btnShowChangeHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colAdrRequired;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseOrderToCarrierCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseCargoManifestCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseLoadingListCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseDropDeliveryListCreate;
        private DevExpress.XtraBars.BarButtonItem btnPrepareInvoice05;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseDomesticBillByShipmentsCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseGroupageCMRCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseEmptyCMRCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseCargoManifest02Create;
        private DevExpress.XtraBars.BarButtonItem btnPrepareAmeta;
        private DevExpress.XtraBars.BarButtonItem btnPrepareInvoice07;
        private DevExpress.XtraBars.BarButtonItem btnFinancialClosingSet;
        private DevExpress.XtraBars.BarButtonItem btnFinancialClosingSetBack;
        private DevExpress.XtraBars.BarButtonItem btnArchiveSet;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseShipmentAdd;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseShipmentRemove;
        private DevExpress.XtraBars.BarButtonItem btnScheduleForEDI;
        private DevExpress.XtraBars.BarButtonItem btnAddCourseDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colDriver1Name;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseOrderToCarrierEnCreate;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnersRef;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseDestinations;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrierName;
    }
}
