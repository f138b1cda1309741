namespace norrevik.Courses
{
   partial class CourseBundle5Control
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
         components = new System.ComponentModel.Container();
         DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
         DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
         DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
         DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
         DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
         DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
         DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
         shipmentLinksView = new DevExpress.XtraGrid.Views.Grid.GridView();
         colLupType = new DevExpress.XtraGrid.Columns.GridColumn();
         colShipmentId1 = new DevExpress.XtraGrid.Columns.GridColumn();
         colCustomerName1 = new DevExpress.XtraGrid.Columns.GridColumn();
         lupsGrid = new DevExpress.XtraGrid.GridControl();
         lupsBindingSource = new System.Windows.Forms.BindingSource(components);
         lupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
         colCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
         colLupOrder1 = new DevExpress.XtraGrid.Columns.GridColumn();
         colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
         colSiteName = new DevExpress.XtraGrid.Columns.GridColumn();
         colAddressComment = new DevExpress.XtraGrid.Columns.GridColumn();
         colLupUpDown = new DevExpress.XtraGrid.Columns.GridColumn();
         colLupUpDownEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
         bm = new DevExpress.XtraBars.BarManager(components);
         barDockControlTop = new DevExpress.XtraBars.BarDockControl();
         barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
         barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
         barDockControlRight = new DevExpress.XtraBars.BarDockControl();
         btnEditCourseData = new DevExpress.XtraBars.BarButtonItem();
         btnEditShipmentData = new DevExpress.XtraBars.BarButtonItem();
         btnShowDestinations = new DevExpress.XtraBars.BarButtonItem();
         btnAddCourseDestination = new DevExpress.XtraBars.BarButtonItem();
         btnDeleteCourseDestination = new DevExpress.XtraBars.BarButtonItem();
         btnShowShipments = new DevExpress.XtraBars.BarButtonItem();
         btnCreateLoadingList = new DevExpress.XtraBars.BarButtonItem();
         btnMoveUp = new DevExpress.XtraBars.BarButtonItem();
         btnMoveDown = new DevExpress.XtraBars.BarButtonItem();
         colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
         colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
         colLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
         panelControl1 = new DevExpress.XtraEditors.PanelControl();
         label3 = new DevExpress.XtraEditors.LabelControl();
         label2 = new DevExpress.XtraEditors.LabelControl();
         label1 = new DevExpress.XtraEditors.LabelControl();
         titleLabel = new DevExpress.XtraEditors.LabelControl();
         panelControl3 = new DevExpress.XtraEditors.PanelControl();
         vPb = new DevExpress.XtraEditors.ProgressBarControl();
         pb4 = new DevExpress.XtraEditors.ProgressBarControl();
         pbLabel = new DevExpress.XtraEditors.LabelControl();
         lPb = new DevExpress.XtraEditors.ProgressBarControl();
         wPb = new DevExpress.XtraEditors.ProgressBarControl();
         courseShipmentsGrid = new DevExpress.XtraGrid.GridControl();
         courseShipmentsBindingSource = new System.Windows.Forms.BindingSource(components);
         courseShipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
         colLupOrder = new DevExpress.XtraGrid.Columns.GridColumn();
         colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
         colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
         colLpResume = new DevExpress.XtraGrid.Columns.GridColumn();
         colUpResume = new DevExpress.XtraGrid.Columns.GridColumn();
         colUpDown = new DevExpress.XtraGrid.Columns.GridColumn();
         upDownEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
         shipmentsPopupMenu = new DevExpress.XtraBars.PopupMenu(components);
         xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
         xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
         xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
         destinationsGrid = new DevExpress.XtraGrid.GridControl();
         destinationsBindingSource = new System.Windows.Forms.BindingSource(components);
         destinationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
         colName = new DevExpress.XtraGrid.Columns.GridColumn();
         colDestinationsViewMenu = new DevExpress.XtraGrid.Columns.GridColumn();
         destinationsViewMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
         xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
         destinationsPopupMenu = new DevExpress.XtraBars.PopupMenu(components);
         ((System.ComponentModel.ISupportInitialize)(shipmentLinksView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(lupsGrid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(lupsBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(lupsView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(colLupUpDownEdit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(bm)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
         panelControl1.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
         panelControl3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(vPb.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(pb4.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(lPb.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(wPb.Properties)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(courseShipmentsGrid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(courseShipmentsBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(courseShipmentsView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(upDownEdit)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(shipmentsPopupMenu)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).BeginInit();
         xtraTabControl1.SuspendLayout();
         xtraTabPage1.SuspendLayout();
         xtraTabPage2.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(destinationsGrid)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(destinationsBindingSource)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(destinationsView)).BeginInit();
         ((System.ComponentModel.ISupportInitialize)(destinationsViewMenuEdit)).BeginInit();
         xtraTabPage3.SuspendLayout();
         ((System.ComponentModel.ISupportInitialize)(destinationsPopupMenu)).BeginInit();
         SuspendLayout();
         // 
         // shipmentLinksView
         // 
         shipmentLinksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colLupType,
            colShipmentId1,
            colCustomerName1});
         shipmentLinksView.GridControl = lupsGrid;
         shipmentLinksView.Name = "shipmentLinksView";
         shipmentLinksView.OptionsBehavior.Editable = false;
         shipmentLinksView.OptionsSelection.EnableAppearanceFocusedCell = false;
         shipmentLinksView.OptionsView.ShowGroupPanel = false;
         shipmentLinksView.OptionsView.ShowIndicator = false;
         shipmentLinksView.ViewCaption = "Пратки";
         // 
         // colLupType
         // 
         colLupType.Caption = "Тов./Разт.";
         colLupType.FieldName = "LupTypeName";
         colLupType.Name = "colLupType";
         colLupType.OptionsColumn.FixedWidth = true;
         colLupType.Visible = true;
         colLupType.VisibleIndex = 0;
         colLupType.Width = 120;
         // 
         // colShipmentId1
         // 
         colShipmentId1.Caption = "Реф.";
         colShipmentId1.FieldName = "ShipmentId";
         colShipmentId1.Name = "colShipmentId1";
         colShipmentId1.OptionsColumn.FixedWidth = true;
         colShipmentId1.Visible = true;
         colShipmentId1.VisibleIndex = 1;
         // 
         // colCustomerName1
         // 
         colCustomerName1.Caption = "Клиент";
         colCustomerName1.FieldName = "CustomerName";
         colCustomerName1.Name = "colCustomerName1";
         colCustomerName1.Visible = true;
         colCustomerName1.VisibleIndex = 2;
         // 
         // lupsGrid
         // 
         lupsGrid.DataSource = lupsBindingSource;
         lupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
         gridLevelNode1.LevelTemplate = shipmentLinksView;
         gridLevelNode1.RelationName = "ShipmentLinks";
         lupsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
         lupsGrid.Location = new System.Drawing.Point(0, 0);
         lupsGrid.MainView = lupsView;
         lupsGrid.MenuManager = bm;
         lupsGrid.Name = "lupsGrid";
         lupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            colLupUpDownEdit});
         lupsGrid.Size = new System.Drawing.Size(752, 471);
         lupsGrid.TabIndex = 0;
         lupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            lupsView,
            shipmentLinksView});
         // 
         // lupsBindingSource
         // 
         lupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseLupContainer);
         // 
         // lupsView
         // 
         lupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colCountryCode,
            colLupOrder1,
            colPostCode,
            colSiteName,
            colAddressComment,
            colLupUpDown});
         lupsView.GridControl = lupsGrid;
         lupsView.Name = "lupsView";
         lupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
         lupsView.OptionsView.ShowGroupPanel = false;
         lupsView.OptionsView.ShowIndicator = false;
         // 
         // colCountryCode
         // 
         colCountryCode.Caption = "Държава";
         colCountryCode.FieldName = "CountryCode";
         colCountryCode.Name = "colCountryCode";
         colCountryCode.OptionsColumn.AllowEdit = false;
         colCountryCode.OptionsColumn.FixedWidth = true;
         colCountryCode.OptionsColumn.ReadOnly = true;
         colCountryCode.Visible = true;
         colCountryCode.VisibleIndex = 0;
         colCountryCode.Width = 40;
         // 
         // colLupOrder1
         // 
         colLupOrder1.Caption = "№";
         colLupOrder1.FieldName = "LupOrder";
         colLupOrder1.Name = "colLupOrder1";
         colLupOrder1.OptionsColumn.AllowEdit = false;
         colLupOrder1.OptionsColumn.FixedWidth = true;
         colLupOrder1.OptionsColumn.ReadOnly = true;
         colLupOrder1.Visible = true;
         colLupOrder1.VisibleIndex = 1;
         colLupOrder1.Width = 40;
         // 
         // colPostCode
         // 
         colPostCode.Caption = "П.К.";
         colPostCode.FieldName = "PostCode";
         colPostCode.Name = "colPostCode";
         colPostCode.OptionsColumn.AllowEdit = false;
         colPostCode.OptionsColumn.FixedWidth = true;
         colPostCode.OptionsColumn.ReadOnly = true;
         colPostCode.Visible = true;
         colPostCode.VisibleIndex = 2;
         // 
         // colSiteName
         // 
         colSiteName.Caption = "Град";
         colSiteName.FieldName = "SiteName";
         colSiteName.Name = "colSiteName";
         colSiteName.OptionsColumn.AllowEdit = false;
         colSiteName.OptionsColumn.FixedWidth = true;
         colSiteName.OptionsColumn.ReadOnly = true;
         colSiteName.Visible = true;
         colSiteName.VisibleIndex = 3;
         colSiteName.Width = 100;
         // 
         // colAddressComment
         // 
         colAddressComment.Caption = "Адрес";
         colAddressComment.FieldName = "AddressComment";
         colAddressComment.Name = "colAddressComment";
         colAddressComment.OptionsColumn.AllowEdit = false;
         colAddressComment.OptionsColumn.ReadOnly = true;
         colAddressComment.Visible = true;
         colAddressComment.VisibleIndex = 5;
         colAddressComment.Width = 391;
         // 
         // colLupUpDown
         // 
         colLupUpDown.Caption = " ";
         colLupUpDown.ColumnEdit = colLupUpDownEdit;
         colLupUpDown.Name = "colLupUpDown";
         colLupUpDown.OptionsColumn.FixedWidth = true;
         colLupUpDown.Visible = true;
         colLupUpDown.VisibleIndex = 4;
         colLupUpDown.Width = 60;
         // 
         // colLupUpDownEdit
         // 
         colLupUpDownEdit.AutoHeight = false;
         colLupUpDownEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.up16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", "UP", ((DevExpress.Utils.SuperToolTip)(null)), true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.down16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", "DOWN", ((DevExpress.Utils.SuperToolTip)(null)), true)});
         colLupUpDownEdit.Name = "colLupUpDownEdit";
         colLupUpDownEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         colLupUpDownEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(colLupUpDownEdit_ButtonClick);
         // 
         // bm
         // 
         bm.AllowHtmlText = true;
         bm.DockControls.Add(barDockControlTop);
         bm.DockControls.Add(barDockControlBottom);
         bm.DockControls.Add(barDockControlLeft);
         bm.DockControls.Add(barDockControlRight);
         bm.Form = this;
         bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            btnEditCourseData,
            btnEditShipmentData,
            btnShowDestinations,
            btnAddCourseDestination,
            btnDeleteCourseDestination,
            btnShowShipments,
            btnCreateLoadingList,
            btnMoveUp,
            btnMoveDown});
         bm.MaxItemId = 13;
         // 
         // barDockControlTop
         // 
         barDockControlTop.CausesValidation = false;
         barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
         barDockControlTop.Location = new System.Drawing.Point(0, 0);
         barDockControlTop.Size = new System.Drawing.Size(758, 0);
         // 
         // barDockControlBottom
         // 
         barDockControlBottom.CausesValidation = false;
         barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
         barDockControlBottom.Location = new System.Drawing.Point(0, 601);
         barDockControlBottom.Size = new System.Drawing.Size(758, 0);
         // 
         // barDockControlLeft
         // 
         barDockControlLeft.CausesValidation = false;
         barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
         barDockControlLeft.Location = new System.Drawing.Point(0, 0);
         barDockControlLeft.Size = new System.Drawing.Size(0, 601);
         // 
         // barDockControlRight
         // 
         barDockControlRight.CausesValidation = false;
         barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
         barDockControlRight.Location = new System.Drawing.Point(758, 0);
         barDockControlRight.Size = new System.Drawing.Size(0, 601);
         // 
         // btnEditCourseData
         // 
         btnEditCourseData.Caption = "<size=+2><b>Редактиране на данните за курса</b></size><br>Стартира редактора на данни за избрания в линията курс.";
         btnEditCourseData.Id = 0;
         btnEditCourseData.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnEditCourseData.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnEditCourseData.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnEditCourseData.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnEditCourseData.Name = "btnEditCourseData";
         btnEditCourseData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEditCourseData_ItemClick);
         // 
         // btnEditShipmentData
         // 
         btnEditShipmentData.Caption = "<size=+2><b>Редактиране на данните за пратка</b></size><br>Стартира редактора на пратка за избраната пратка от курса.";
         btnEditShipmentData.Id = 1;
         btnEditShipmentData.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnEditShipmentData.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnEditShipmentData.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnEditShipmentData.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnEditShipmentData.Name = "btnEditShipmentData";
         btnEditShipmentData.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnEditShipmentData_ItemClick);
         // 
         // btnShowDestinations
         // 
         btnShowDestinations.Caption = "<size=+2><b>Дестинации</b></size><br>Показва информация за разрешените за планиране в курса дестинации.   ";
         btnShowDestinations.Id = 6;
         btnShowDestinations.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnShowDestinations.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnShowDestinations.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnShowDestinations.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnShowDestinations.Name = "btnShowDestinations";
         btnShowDestinations.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnShowDestinations_ItemClick);
         // 
         // btnAddCourseDestination
         // 
         btnAddCourseDestination.Caption = "<size=+2><b>Добавяне на дестинация</b></size><br>Добавя нова дестинация към курса.   ";
         btnAddCourseDestination.Id = 7;
         btnAddCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnAddCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnAddCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnAddCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnAddCourseDestination.Name = "btnAddCourseDestination";
         btnAddCourseDestination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnAddCourseDestination_ItemClick);
         // 
         // btnDeleteCourseDestination
         // 
         btnDeleteCourseDestination.Caption = "<size=+2><b>Изтриване на дестинация</b></size><br>Изтрива дестинация от курса.   ";
         btnDeleteCourseDestination.Id = 8;
         btnDeleteCourseDestination.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnDeleteCourseDestination.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnDeleteCourseDestination.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnDeleteCourseDestination.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnDeleteCourseDestination.Name = "btnDeleteCourseDestination";
         btnDeleteCourseDestination.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnDeleteCourseDestination_ItemClick);
         // 
         // btnShowShipments
         // 
         btnShowShipments.Caption = "<size=+2><b>Пратки</b></size><br>Показва информация планираните в курса пратки.";
         btnShowShipments.Id = 9;
         btnShowShipments.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnShowShipments.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnShowShipments.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnShowShipments.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnShowShipments.Name = "btnShowShipments";
         btnShowShipments.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnShowShipments_ItemClick);
         // 
         // btnCreateLoadingList
         // 
         btnCreateLoadingList.Caption = "<size=+2><b>Издаване на loading list</b></size><br>Издава товарен лист на курса.";
         btnCreateLoadingList.Id = 10;
         btnCreateLoadingList.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnCreateLoadingList.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnCreateLoadingList.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnCreateLoadingList.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnCreateLoadingList.Name = "btnCreateLoadingList";
         btnCreateLoadingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnCreateLoadingList_ItemClick);
         // 
         // btnMoveUp
         // 
         btnMoveUp.Caption = "<size=+2><b>Придвижване нагоре</b></size><br>Придвижване на избрания елемент един ред нагоре.   ";
         btnMoveUp.Id = 11;
         btnMoveUp.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnMoveUp.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnMoveUp.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnMoveUp.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnMoveUp.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Up));
         btnMoveUp.Name = "btnMoveUp";
         btnMoveUp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMoveUp_ItemClick);
         // 
         // btnMoveDown
         // 
         btnMoveDown.Caption = "<size=+2><b>Придвижване надолу</b></size><br>Придвижване на избрания елемент един ред надолу.";
         btnMoveDown.Id = 12;
         btnMoveDown.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
         btnMoveDown.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnMoveDown.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
         btnMoveDown.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         btnMoveDown.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Shift | System.Windows.Forms.Keys.Down));
         btnMoveDown.Name = "btnMoveDown";
         btnMoveDown.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
         btnMoveDown.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(btnMoveDown_ItemClick);
         // 
         // colWeight
         // 
         colWeight.Caption = "Тегло";
         colWeight.DisplayFormat.FormatString = "######0.";
         colWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
         colWeight.FieldName = "RealWeight";
         colWeight.Name = "colWeight";
         colWeight.OptionsColumn.AllowEdit = false;
         colWeight.OptionsColumn.FixedWidth = true;
         colWeight.OptionsColumn.ReadOnly = true;
         colWeight.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "RealWeight", "{0:######0.}")});
         colWeight.Visible = true;
         colWeight.VisibleIndex = 6;
         colWeight.Width = 50;
         // 
         // colVolume
         // 
         colVolume.Caption = "Обем";
         colVolume.FieldName = "RealVolume";
         colVolume.Name = "colVolume";
         colVolume.OptionsColumn.AllowEdit = false;
         colVolume.OptionsColumn.FixedWidth = true;
         colVolume.OptionsColumn.ReadOnly = true;
         colVolume.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
         colVolume.Visible = true;
         colVolume.VisibleIndex = 7;
         colVolume.Width = 50;
         // 
         // colLoadingMeters
         // 
         colLoadingMeters.Caption = "Тов. м.";
         colLoadingMeters.FieldName = "RealLoadingMeters";
         colLoadingMeters.Name = "colLoadingMeters";
         colLoadingMeters.OptionsColumn.AllowEdit = false;
         colLoadingMeters.OptionsColumn.FixedWidth = true;
         colLoadingMeters.OptionsColumn.ReadOnly = true;
         colLoadingMeters.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum)});
         colLoadingMeters.Visible = true;
         colLoadingMeters.VisibleIndex = 8;
         colLoadingMeters.Width = 50;
         // 
         // panelControl1
         // 
         panelControl1.Controls.Add(label3);
         panelControl1.Controls.Add(label2);
         panelControl1.Controls.Add(label1);
         panelControl1.Controls.Add(titleLabel);
         panelControl1.Controls.Add(panelControl3);
         panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
         panelControl1.Location = new System.Drawing.Point(0, 0);
         panelControl1.Name = "panelControl1";
         panelControl1.Size = new System.Drawing.Size(758, 102);
         panelControl1.TabIndex = 0;
         // 
         // label3
         // 
         label3.AllowHtmlString = true;
         label3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         label3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         label3.Dock = System.Windows.Forms.DockStyle.Top;
         label3.Location = new System.Drawing.Point(2, 82);
         label3.Name = "label3";
         label3.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
         label3.Size = new System.Drawing.Size(690, 20);
         label3.TabIndex = 13;
         label3.Text = "...";
         // 
         // label2
         // 
         label2.AllowHtmlString = true;
         label2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         label2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         label2.Dock = System.Windows.Forms.DockStyle.Top;
         label2.Location = new System.Drawing.Point(2, 62);
         label2.Name = "label2";
         label2.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
         label2.Size = new System.Drawing.Size(690, 20);
         label2.TabIndex = 12;
         label2.Text = "...";
         // 
         // label1
         // 
         label1.AllowHtmlString = true;
         label1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         label1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         label1.Dock = System.Windows.Forms.DockStyle.Top;
         label1.Location = new System.Drawing.Point(2, 42);
         label1.Name = "label1";
         label1.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
         label1.Size = new System.Drawing.Size(690, 20);
         label1.TabIndex = 11;
         label1.Text = "...";
         // 
         // titleLabel
         // 
         titleLabel.AllowHtmlString = true;
         titleLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         titleLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
         titleLabel.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
         titleLabel.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
         titleLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
         titleLabel.Dock = System.Windows.Forms.DockStyle.Top;
         titleLabel.Location = new System.Drawing.Point(2, 2);
         titleLabel.Name = "titleLabel";
         titleLabel.Size = new System.Drawing.Size(690, 40);
         titleLabel.TabIndex = 10;
         titleLabel.Text = ".............................................................................................";
         // 
         // panelControl3
         // 
         panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
         panelControl3.Controls.Add(vPb);
         panelControl3.Controls.Add(pb4);
         panelControl3.Controls.Add(pbLabel);
         panelControl3.Controls.Add(lPb);
         panelControl3.Controls.Add(wPb);
         panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
         panelControl3.Location = new System.Drawing.Point(692, 2);
         panelControl3.Name = "panelControl3";
         panelControl3.Size = new System.Drawing.Size(64, 98);
         panelControl3.TabIndex = 9;
         // 
         // vPb
         // 
         vPb.Location = new System.Drawing.Point(19, 5);
         vPb.Name = "vPb";
         vPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
         vPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
         vPb.Properties.Step = 1;
         vPb.Size = new System.Drawing.Size(5, 70);
         vPb.TabIndex = 5;
         // 
         // pb4
         // 
         pb4.Location = new System.Drawing.Point(42, 5);
         pb4.Name = "pb4";
         pb4.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
         pb4.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
         pb4.Properties.Step = 1;
         pb4.Size = new System.Drawing.Size(10, 70);
         pb4.TabIndex = 3;
         // 
         // pbLabel
         // 
         pbLabel.AllowHtmlString = true;
         pbLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
         pbLabel.Location = new System.Drawing.Point(6, 79);
         pbLabel.Name = "pbLabel";
         pbLabel.Size = new System.Drawing.Size(44, 13);
         pbLabel.TabIndex = 7;
         pbLabel.Text = "W V L  O";
         // 
         // lPb
         // 
         lPb.Location = new System.Drawing.Point(29, 5);
         lPb.Name = "lPb";
         lPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
         lPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
         lPb.Properties.Step = 1;
         lPb.Size = new System.Drawing.Size(5, 70);
         lPb.TabIndex = 4;
         // 
         // wPb
         // 
         wPb.Location = new System.Drawing.Point(9, 5);
         wPb.Name = "wPb";
         wPb.Properties.ProgressKind = DevExpress.XtraEditors.Controls.ProgressKind.Vertical;
         wPb.Properties.ProgressViewStyle = DevExpress.XtraEditors.Controls.ProgressViewStyle.Broken;
         wPb.Properties.Step = 1;
         wPb.Size = new System.Drawing.Size(5, 70);
         wPb.TabIndex = 6;
         // 
         // courseShipmentsGrid
         // 
         courseShipmentsGrid.AllowDrop = true;
         courseShipmentsGrid.DataSource = courseShipmentsBindingSource;
         courseShipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
         courseShipmentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
         courseShipmentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
         courseShipmentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
         courseShipmentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
         courseShipmentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
         courseShipmentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
         courseShipmentsGrid.Location = new System.Drawing.Point(0, 0);
         courseShipmentsGrid.MainView = courseShipmentsView;
         courseShipmentsGrid.Name = "courseShipmentsGrid";
         courseShipmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            upDownEdit});
         courseShipmentsGrid.Size = new System.Drawing.Size(752, 471);
         courseShipmentsGrid.TabIndex = 1;
         courseShipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            courseShipmentsView});
         // 
         // courseShipmentsBindingSource
         // 
         courseShipmentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentContainer);
         // 
         // courseShipmentsView
         // 
         courseShipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colLupOrder,
            colShipmentId,
            colCustomerName,
            colLpResume,
            colUpResume,
            colWeight,
            colVolume,
            colLoadingMeters,
            colUpDown});
         gridFormatRule1.Column = colWeight;
         gridFormatRule1.ColumnApplyTo = colWeight;
         gridFormatRule1.Name = "Format0";
         formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
         formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
         formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
         formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
         gridFormatRule1.Rule = formatConditionRuleValue1;
         gridFormatRule2.Column = colVolume;
         gridFormatRule2.ColumnApplyTo = colVolume;
         gridFormatRule2.Name = "Format1";
         formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.Color.Red;
         formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
         formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
         formatConditionRuleValue2.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
         gridFormatRule2.Rule = formatConditionRuleValue2;
         gridFormatRule3.Column = colLoadingMeters;
         gridFormatRule3.ColumnApplyTo = colLoadingMeters;
         gridFormatRule3.Name = "Format2";
         formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.Color.Red;
         formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
         formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
         formatConditionRuleValue3.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
         gridFormatRule3.Rule = formatConditionRuleValue3;
         courseShipmentsView.FormatRules.Add(gridFormatRule1);
         courseShipmentsView.FormatRules.Add(gridFormatRule2);
         courseShipmentsView.FormatRules.Add(gridFormatRule3);
         courseShipmentsView.GridControl = courseShipmentsGrid;
         courseShipmentsView.Name = "courseShipmentsView";
         courseShipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
         courseShipmentsView.OptionsSelection.EnableAppearanceHideSelection = false;
         courseShipmentsView.OptionsSelection.MultiSelect = true;
         courseShipmentsView.OptionsView.ShowDetailButtons = false;
         courseShipmentsView.OptionsView.ShowFooter = true;
         courseShipmentsView.OptionsView.ShowGroupPanel = false;
         courseShipmentsView.OptionsView.ShowIndicator = false;
         courseShipmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(courseShipmentsView_PopupMenuShowing);
         // 
         // colLupOrder
         // 
         colLupOrder.Caption = "Ред";
         colLupOrder.FieldName = "LupOrder";
         colLupOrder.Name = "colLupOrder";
         colLupOrder.OptionsColumn.AllowEdit = false;
         colLupOrder.OptionsColumn.FixedWidth = true;
         colLupOrder.OptionsColumn.ReadOnly = true;
         colLupOrder.Visible = true;
         colLupOrder.VisibleIndex = 0;
         colLupOrder.Width = 40;
         // 
         // colShipmentId
         // 
         colShipmentId.Caption = "Реф.";
         colShipmentId.FieldName = "ShipmentId";
         colShipmentId.Name = "colShipmentId";
         colShipmentId.OptionsColumn.AllowEdit = false;
         colShipmentId.OptionsColumn.FixedWidth = true;
         colShipmentId.OptionsColumn.ReadOnly = true;
         colShipmentId.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count)});
         colShipmentId.Visible = true;
         colShipmentId.VisibleIndex = 1;
         colShipmentId.Width = 60;
         // 
         // colCustomerName
         // 
         colCustomerName.Caption = "Клиент";
         colCustomerName.FieldName = "CustomerName";
         colCustomerName.Name = "colCustomerName";
         colCustomerName.OptionsColumn.AllowEdit = false;
         colCustomerName.OptionsColumn.ReadOnly = true;
         colCustomerName.Visible = true;
         colCustomerName.VisibleIndex = 2;
         colCustomerName.Width = 639;
         // 
         // colLpResume
         // 
         colLpResume.Caption = "Товарене държава, П.К.";
         colLpResume.FieldName = "LpResume";
         colLpResume.Name = "colLpResume";
         colLpResume.OptionsColumn.AllowEdit = false;
         colLpResume.OptionsColumn.ReadOnly = true;
         colLpResume.Visible = true;
         colLpResume.VisibleIndex = 4;
         colLpResume.Width = 436;
         // 
         // colUpResume
         // 
         colUpResume.Caption = "Разтоварване държава, П.К.";
         colUpResume.FieldName = "UpResume";
         colUpResume.Name = "colUpResume";
         colUpResume.OptionsColumn.AllowEdit = false;
         colUpResume.OptionsColumn.ReadOnly = true;
         colUpResume.Visible = true;
         colUpResume.VisibleIndex = 5;
         colUpResume.Width = 389;
         // 
         // colUpDown
         // 
         colUpDown.Caption = " ";
         colUpDown.ColumnEdit = upDownEdit;
         colUpDown.Name = "colUpDown";
         colUpDown.OptionsColumn.FixedWidth = true;
         colUpDown.Visible = true;
         colUpDown.VisibleIndex = 3;
         colUpDown.Width = 60;
         // 
         // upDownEdit
         // 
         upDownEdit.AutoHeight = false;
         upDownEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.up16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", "UP", ((DevExpress.Utils.SuperToolTip)(null)), true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.down16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", "DOWN", ((DevExpress.Utils.SuperToolTip)(null)), true)});
         upDownEdit.Name = "upDownEdit";
         upDownEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         upDownEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(upDownEdit_ButtonClick);
         // 
         // shipmentsPopupMenu
         // 
         shipmentsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnEditShipmentData),
            new DevExpress.XtraBars.LinkPersistInfo(btnShowDestinations, true),
            new DevExpress.XtraBars.LinkPersistInfo(btnMoveUp, true),
            new DevExpress.XtraBars.LinkPersistInfo(btnMoveDown)});
         shipmentsPopupMenu.Manager = bm;
         shipmentsPopupMenu.Name = "shipmentsPopupMenu";
         shipmentsPopupMenu.BeforePopup += new System.ComponentModel.CancelEventHandler(ShipmentsPopupMenu_BeforePopup);
         // 
         // xtraTabControl1
         // 
         xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
         xtraTabControl1.Location = new System.Drawing.Point(0, 102);
         xtraTabControl1.Name = "xtraTabControl1";
         xtraTabControl1.SelectedTabPage = xtraTabPage1;
         xtraTabControl1.Size = new System.Drawing.Size(758, 499);
         xtraTabControl1.TabIndex = 6;
         xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            xtraTabPage1,
            xtraTabPage2,
            xtraTabPage3});
         // 
         // xtraTabPage1
         // 
         xtraTabPage1.Controls.Add(courseShipmentsGrid);
         xtraTabPage1.Name = "xtraTabPage1";
         xtraTabPage1.Size = new System.Drawing.Size(752, 471);
         xtraTabPage1.Text = "Пратки";
         // 
         // xtraTabPage2
         // 
         xtraTabPage2.Controls.Add(destinationsGrid);
         xtraTabPage2.Name = "xtraTabPage2";
         xtraTabPage2.Size = new System.Drawing.Size(752, 471);
         xtraTabPage2.Text = "Дестинации";
         // 
         // destinationsGrid
         // 
         destinationsGrid.DataSource = destinationsBindingSource;
         destinationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
         destinationsGrid.Location = new System.Drawing.Point(0, 0);
         destinationsGrid.MainView = destinationsView;
         destinationsGrid.MenuManager = bm;
         destinationsGrid.Name = "destinationsGrid";
         destinationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            destinationsViewMenuEdit});
         destinationsGrid.Size = new System.Drawing.Size(752, 471);
         destinationsGrid.TabIndex = 0;
         destinationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            destinationsView});
         // 
         // destinationsBindingSource
         // 
         destinationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseDestinationContainer);
         // 
         // destinationsView
         // 
         destinationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            colName,
            colDestinationsViewMenu});
         destinationsView.GridControl = destinationsGrid;
         destinationsView.Name = "destinationsView";
         destinationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
         destinationsView.OptionsView.ShowGroupPanel = false;
         destinationsView.OptionsView.ShowIndicator = false;
         destinationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(destinationsView_PopupMenuShowing);
         // 
         // colName
         // 
         colName.Caption = "Дестинация";
         colName.FieldName = "Name";
         colName.Name = "colName";
         colName.OptionsColumn.AllowEdit = false;
         colName.OptionsColumn.ReadOnly = true;
         colName.Visible = true;
         colName.VisibleIndex = 0;
         // 
         // colDestinationsViewMenu
         // 
         colDestinationsViewMenu.Caption = " ";
         colDestinationsViewMenu.ColumnEdit = destinationsViewMenuEdit;
         colDestinationsViewMenu.Name = "colDestinationsViewMenu";
         colDestinationsViewMenu.OptionsColumn.FixedWidth = true;
         colDestinationsViewMenu.Visible = true;
         colDestinationsViewMenu.VisibleIndex = 1;
         colDestinationsViewMenu.Width = 30;
         // 
         // destinationsViewMenuEdit
         // 
         destinationsViewMenuEdit.AutoHeight = false;
         destinationsViewMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
         destinationsViewMenuEdit.Name = "destinationsViewMenuEdit";
         destinationsViewMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
         destinationsViewMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(destinationsViewMenuEdit_ButtonClick);
         // 
         // xtraTabPage3
         // 
         xtraTabPage3.Controls.Add(lupsGrid);
         xtraTabPage3.Name = "xtraTabPage3";
         xtraTabPage3.Size = new System.Drawing.Size(752, 471);
         xtraTabPage3.Text = "Товаро-разтоварни пунктове";
         // 
         // destinationsPopupMenu
         // 
         destinationsPopupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(btnAddCourseDestination),
            new DevExpress.XtraBars.LinkPersistInfo(btnDeleteCourseDestination),
            new DevExpress.XtraBars.LinkPersistInfo(btnShowShipments, true)});
         destinationsPopupMenu.Manager = bm;
         destinationsPopupMenu.Name = "destinationsPopupMenu";
         // 
         // CourseBundle5Control
         // 
         AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
         Controls.Add(xtraTabControl1);
         Controls.Add(panelControl1);
         Controls.Add(barDockControlLeft);
         Controls.Add(barDockControlRight);
         Controls.Add(barDockControlBottom);
         Controls.Add(barDockControlTop);
         Name = "CourseBundle5Control";
         Size = new System.Drawing.Size(758, 601);
         ((System.ComponentModel.ISupportInitialize)(shipmentLinksView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(lupsGrid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(lupsBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(lupsView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(colLupUpDownEdit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(bm)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
         panelControl1.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
         panelControl3.ResumeLayout(false);
         panelControl3.PerformLayout();
         ((System.ComponentModel.ISupportInitialize)(vPb.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(pb4.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(lPb.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(wPb.Properties)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(courseShipmentsGrid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(courseShipmentsBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(courseShipmentsView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(upDownEdit)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(shipmentsPopupMenu)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(xtraTabControl1)).EndInit();
         xtraTabControl1.ResumeLayout(false);
         xtraTabPage1.ResumeLayout(false);
         xtraTabPage2.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(destinationsGrid)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(destinationsBindingSource)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(destinationsView)).EndInit();
         ((System.ComponentModel.ISupportInitialize)(destinationsViewMenuEdit)).EndInit();
         xtraTabPage3.ResumeLayout(false);
         ((System.ComponentModel.ISupportInitialize)(destinationsPopupMenu)).EndInit();
         ResumeLayout(false);
      }

      private DevExpress.XtraEditors.PanelControl panelControl1;
      private DevExpress.XtraGrid.GridControl courseShipmentsGrid;
      private DevExpress.XtraGrid.Views.Grid.GridView courseShipmentsView;
      private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
      private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
      private DevExpress.XtraGrid.Columns.GridColumn colLpResume;
      private DevExpress.XtraGrid.Columns.GridColumn colWeight;
      private DevExpress.XtraGrid.Columns.GridColumn colVolume;
      private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
      private DevExpress.XtraEditors.ProgressBarControl pb4;
      private DevExpress.XtraEditors.ProgressBarControl vPb;
      private DevExpress.XtraEditors.ProgressBarControl lPb;
      private DevExpress.XtraEditors.ProgressBarControl wPb;
      private DevExpress.XtraEditors.PanelControl panelControl3;
      private DevExpress.XtraEditors.LabelControl pbLabel;
      private DevExpress.XtraEditors.LabelControl titleLabel;
      private DevExpress.XtraEditors.LabelControl label3;
      private DevExpress.XtraEditors.LabelControl label2;
      private DevExpress.XtraEditors.LabelControl label1;
      private System.Windows.Forms.BindingSource courseShipmentsBindingSource;
      private DevExpress.XtraBars.BarManager bm;
      private DevExpress.XtraBars.BarDockControl barDockControlTop;
      private DevExpress.XtraBars.BarDockControl barDockControlBottom;
      private DevExpress.XtraBars.BarDockControl barDockControlLeft;
      private DevExpress.XtraBars.BarDockControl barDockControlRight;
      private DevExpress.XtraBars.BarButtonItem btnEditCourseData;
      private DevExpress.XtraBars.BarButtonItem btnEditShipmentData;
      private DevExpress.XtraBars.PopupMenu shipmentsPopupMenu;
      private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
      private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
      private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
      private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
      private DevExpress.XtraGrid.GridControl destinationsGrid;
      private System.Windows.Forms.BindingSource destinationsBindingSource;
      private DevExpress.XtraGrid.Views.Grid.GridView destinationsView;
      private DevExpress.XtraGrid.Columns.GridColumn colName;
      private DevExpress.XtraGrid.GridControl lupsGrid;
      private DevExpress.XtraGrid.Views.Grid.GridView lupsView;
      private DevExpress.XtraBars.BarButtonItem btnShowDestinations;
      private DevExpress.XtraBars.PopupMenu destinationsPopupMenu;
      private DevExpress.XtraBars.BarButtonItem btnAddCourseDestination;
      private DevExpress.XtraBars.BarButtonItem btnDeleteCourseDestination;
      private DevExpress.XtraBars.BarButtonItem btnShowShipments;
      private DevExpress.XtraGrid.Columns.GridColumn colDestinationsViewMenu;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit destinationsViewMenuEdit;
      private System.Windows.Forms.BindingSource lupsBindingSource;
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
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit upDownEdit;
      private DevExpress.XtraGrid.Columns.GridColumn colLupOrder;
      private DevExpress.XtraGrid.Columns.GridColumn colLupUpDown;
      private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit colLupUpDownEdit;
      private DevExpress.XtraGrid.Columns.GridColumn colLupOrder1;
      private DevExpress.XtraGrid.Columns.GridColumn colUpResume;
      private DevExpress.XtraBars.BarButtonItem btnMoveUp;
      private DevExpress.XtraBars.BarButtonItem btnMoveDown;
   }
}
