namespace norrevik.Courier
{
    partial class Customers2CouriersDispatchComponent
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.unscheduledCustomesGrid = new DevExpress.XtraGrid.GridControl();
            this.unscheduledCustomesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.unscheduledCustomesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentsCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUnscheduledCustomersMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.unscheduledCustomersMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.couriersSchedulesGrid = new DevExpress.XtraGrid.GridControl();
            this.couriersSchedulesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.couriersSchedulesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateT = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCoursesScheduleMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.coursesScheduleMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.shipmentsPanel = new DevExpress.XtraEditors.PanelControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnAssignCourier = new DevExpress.XtraBars.BarButtonItem();
            this.btnMarkCollectionOrDelivery = new DevExpress.XtraBars.BarButtonItem();
            this.btnReassingShipmentsToCourier = new DevExpress.XtraBars.BarButtonItem();
            this.btnAssignCourierBack = new DevExpress.XtraBars.BarButtonItem();
            this.btnAtadEdit = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnDeactivateCourierSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivateCourierSchedule = new DevExpress.XtraBars.BarButtonItem();
            this.unscheduledCustomersPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.rflShipments = new System.Windows.Forms.Timer(this.components);
            this.couriersSchedulesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.colIsSuspended = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomersMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesScheduleMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomersPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.unscheduledCustomesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(980, 723);
            this.splitContainerControl1.SplitterPosition = 330;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // unscheduledCustomesGrid
            // 
            this.unscheduledCustomesGrid.DataSource = this.unscheduledCustomesBindingSource;
            this.unscheduledCustomesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.unscheduledCustomesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.unscheduledCustomesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.unscheduledCustomesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.unscheduledCustomesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.unscheduledCustomesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.unscheduledCustomesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.unscheduledCustomesGrid.Location = new System.Drawing.Point(0, 0);
            this.unscheduledCustomesGrid.MainView = this.unscheduledCustomesView;
            this.unscheduledCustomesGrid.Name = "unscheduledCustomesGrid";
            this.unscheduledCustomesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.unscheduledCustomersMenuEdit});
            this.unscheduledCustomesGrid.Size = new System.Drawing.Size(330, 723);
            this.unscheduledCustomesGrid.TabIndex = 0;
            this.unscheduledCustomesGrid.UseEmbeddedNavigator = true;
            this.unscheduledCustomesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.unscheduledCustomesView});
            // 
            // unscheduledCustomesBindingSource
            // 
            this.unscheduledCustomesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CourierScheduleCustomerRecord);
            // 
            // unscheduledCustomesView
            // 
            this.unscheduledCustomesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCustomerName,
            this.colShipmentsCount,
            this.colUnscheduledCustomersMenu});
            this.unscheduledCustomesView.GridControl = this.unscheduledCustomesGrid;
            this.unscheduledCustomesView.Name = "unscheduledCustomesView";
            this.unscheduledCustomesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.unscheduledCustomesView.OptionsView.ShowGroupPanel = false;
            this.unscheduledCustomesView.OptionsView.ShowIndicator = false;
            this.unscheduledCustomesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.unscheduledCustomesView_PopupMenuShowing);
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Неразпределени клиенти";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 0;
            this.colCustomerName.Width = 253;
            // 
            // colShipmentsCount
            // 
            this.colShipmentsCount.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colShipmentsCount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colShipmentsCount.AppearanceCell.Options.UseBackColor = true;
            this.colShipmentsCount.AppearanceCell.Options.UseFont = true;
            this.colShipmentsCount.Caption = "Бр. пратки";
            this.colShipmentsCount.FieldName = "ShipmentsCount";
            this.colShipmentsCount.Name = "colShipmentsCount";
            this.colShipmentsCount.OptionsColumn.AllowEdit = false;
            this.colShipmentsCount.OptionsColumn.FixedWidth = true;
            this.colShipmentsCount.OptionsColumn.ReadOnly = true;
            this.colShipmentsCount.Visible = true;
            this.colShipmentsCount.VisibleIndex = 1;
            // 
            // colUnscheduledCustomersMenu
            // 
            this.colUnscheduledCustomersMenu.Caption = " ";
            this.colUnscheduledCustomersMenu.ColumnEdit = this.unscheduledCustomersMenuEdit;
            this.colUnscheduledCustomersMenu.Name = "colUnscheduledCustomersMenu";
            this.colUnscheduledCustomersMenu.OptionsColumn.FixedWidth = true;
            this.colUnscheduledCustomersMenu.Visible = true;
            this.colUnscheduledCustomersMenu.VisibleIndex = 2;
            this.colUnscheduledCustomersMenu.Width = 30;
            // 
            // unscheduledCustomersMenuEdit
            // 
            this.unscheduledCustomersMenuEdit.AutoHeight = false;
            this.unscheduledCustomersMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.unscheduledCustomersMenuEdit.Name = "unscheduledCustomersMenuEdit";
            this.unscheduledCustomersMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.unscheduledCustomersMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.unscheduledCustomersMenuEdit_ButtonClick);
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Horizontal = false;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.couriersSchedulesGrid);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.shipmentsPanel);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(645, 723);
            this.splitContainerControl2.SplitterPosition = 362;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // couriersSchedulesGrid
            // 
            this.couriersSchedulesGrid.DataSource = this.couriersSchedulesBindingSource;
            this.couriersSchedulesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.couriersSchedulesGrid.Location = new System.Drawing.Point(0, 0);
            this.couriersSchedulesGrid.MainView = this.couriersSchedulesView;
            this.couriersSchedulesGrid.Name = "couriersSchedulesGrid";
            this.couriersSchedulesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.coursesScheduleMenuEdit});
            this.couriersSchedulesGrid.Size = new System.Drawing.Size(645, 362);
            this.couriersSchedulesGrid.TabIndex = 0;
            this.couriersSchedulesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.couriersSchedulesView});
            // 
            // couriersSchedulesBindingSource
            // 
            this.couriersSchedulesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CourierScheduleContainer);
            this.couriersSchedulesBindingSource.CurrentChanged += new System.EventHandler(this.couriersSchedulesBindingSource_CurrentChanged);
            // 
            // couriersSchedulesView
            // 
            this.couriersSchedulesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourierName,
            this.colDateF,
            this.colDateT,
            this.colCoursesScheduleMenu,
            this.colIsSuspended});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsSuspended;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.couriersSchedulesView.FormatRules.Add(gridFormatRule1);
            this.couriersSchedulesView.GridControl = this.couriersSchedulesGrid;
            this.couriersSchedulesView.Name = "couriersSchedulesView";
            this.couriersSchedulesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.couriersSchedulesView.OptionsView.ShowDetailButtons = false;
            this.couriersSchedulesView.OptionsView.ShowGroupPanel = false;
            this.couriersSchedulesView.OptionsView.ShowIndicator = false;
            this.couriersSchedulesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.couriersSchedulesView_PopupMenuShowing);
            // 
            // colCourierName
            // 
            this.colCourierName.Caption = "Куриер";
            this.colCourierName.FieldName = "CourierName";
            this.colCourierName.Name = "colCourierName";
            this.colCourierName.OptionsColumn.AllowEdit = false;
            this.colCourierName.OptionsColumn.ReadOnly = true;
            this.colCourierName.Visible = true;
            this.colCourierName.VisibleIndex = 0;
            this.colCourierName.Width = 328;
            // 
            // colDateF
            // 
            this.colDateF.Caption = "От дата/час";
            this.colDateF.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colDateF.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDateF.FieldName = "DateF";
            this.colDateF.Name = "colDateF";
            this.colDateF.OptionsColumn.AllowEdit = false;
            this.colDateF.OptionsColumn.FixedWidth = true;
            this.colDateF.OptionsColumn.ReadOnly = true;
            this.colDateF.Visible = true;
            this.colDateF.VisibleIndex = 2;
            this.colDateF.Width = 120;
            // 
            // colDateT
            // 
            this.colDateT.Caption = "До дата/час";
            this.colDateT.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colDateT.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDateT.FieldName = "DateT";
            this.colDateT.Name = "colDateT";
            this.colDateT.OptionsColumn.AllowEdit = false;
            this.colDateT.OptionsColumn.FixedWidth = true;
            this.colDateT.OptionsColumn.ReadOnly = true;
            this.colDateT.Visible = true;
            this.colDateT.VisibleIndex = 3;
            this.colDateT.Width = 120;
            // 
            // colCoursesScheduleMenu
            // 
            this.colCoursesScheduleMenu.Caption = " ";
            this.colCoursesScheduleMenu.ColumnEdit = this.coursesScheduleMenuEdit;
            this.colCoursesScheduleMenu.Name = "colCoursesScheduleMenu";
            this.colCoursesScheduleMenu.OptionsColumn.FixedWidth = true;
            this.colCoursesScheduleMenu.Visible = true;
            this.colCoursesScheduleMenu.VisibleIndex = 1;
            this.colCoursesScheduleMenu.Width = 30;
            // 
            // coursesScheduleMenuEdit
            // 
            this.coursesScheduleMenuEdit.AutoHeight = false;
            this.coursesScheduleMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.coursesScheduleMenuEdit.Name = "coursesScheduleMenuEdit";
            this.coursesScheduleMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.coursesScheduleMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.coursesScheduleMenuEdit_ButtonClick);
            // 
            // shipmentsPanel
            // 
            this.shipmentsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.shipmentsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsPanel.Location = new System.Drawing.Point(0, 0);
            this.shipmentsPanel.Name = "shipmentsPanel";
            this.shipmentsPanel.Size = new System.Drawing.Size(645, 356);
            this.shipmentsPanel.TabIndex = 0;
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
            this.btnAssignCourier,
            this.btnMarkCollectionOrDelivery,
            this.btnReassingShipmentsToCourier,
            this.btnAssignCourierBack,
            this.btnAtadEdit,
            this.barSubItem1,
            this.btnDeactivateCourierSchedule,
            this.btnActivateCourierSchedule});
            this.bm.MaxItemId = 8;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(980, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 723);
            this.barDockControlBottom.Size = new System.Drawing.Size(980, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 723);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(980, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 723);
            // 
            // btnAssignCourier
            // 
            this.btnAssignCourier.Caption = "<size=+2><b>Назначаване на куриер</b></size><br>Назначаване на куриер за събиране/разнос на пратките на този клиент.";
            this.btnAssignCourier.Id = 0;
            this.btnAssignCourier.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAssignCourier.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAssignCourier.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAssignCourier.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAssignCourier.Name = "btnAssignCourier";
            this.btnAssignCourier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAssignCourier_ItemClick);
            // 
            // btnMarkCollectionOrDelivery
            // 
            this.btnMarkCollectionOrDelivery.Caption = "<size=+2><b>Отразяване на събиране/разнос</b></size><br>Отразяване на събиране/разнос в избрания график.";
            this.btnMarkCollectionOrDelivery.Id = 1;
            this.btnMarkCollectionOrDelivery.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnMarkCollectionOrDelivery.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMarkCollectionOrDelivery.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnMarkCollectionOrDelivery.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnMarkCollectionOrDelivery.Name = "btnMarkCollectionOrDelivery";
            this.btnMarkCollectionOrDelivery.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMarkCollectionOrDelivery_ItemClick);
            // 
            // btnReassingShipmentsToCourier
            // 
            this.btnReassingShipmentsToCourier.Caption = "<size=+2><b>Преразпределяне на пратки</b></size><br>Преразпределяне на пратки на друг куриер.";
            this.btnReassingShipmentsToCourier.Id = 2;
            this.btnReassingShipmentsToCourier.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnReassingShipmentsToCourier.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReassingShipmentsToCourier.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnReassingShipmentsToCourier.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnReassingShipmentsToCourier.Name = "btnReassingShipmentsToCourier";
            this.btnReassingShipmentsToCourier.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnReassingShipmentsToCourier_ItemClick);
            // 
            // btnAssignCourierBack
            // 
            this.btnAssignCourierBack.Caption = "<size=+2><b>Отказване от събиране/разнос</b></size><br>Процедура по отказване от събиране/разнос.";
            this.btnAssignCourierBack.Id = 3;
            this.btnAssignCourierBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAssignCourierBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAssignCourierBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAssignCourierBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAssignCourierBack.Name = "btnAssignCourierBack";
            this.btnAssignCourierBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAssignCourierBack_ItemClick);
            // 
            // btnAtadEdit
            // 
            this.btnAtadEdit.Caption = "<size=+2><b>Редактиране на времената за събиране/разнос</b></size><br>Процедура по редактиране на въведени времена за събиране/разнос.";
            this.btnAtadEdit.Id = 4;
            this.btnAtadEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAtadEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAtadEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAtadEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAtadEdit.Name = "btnAtadEdit";
            this.btnAtadEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAtadEdit_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Деактивиране, активиране...";
            this.barSubItem1.Id = 5;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeactivateCourierSchedule),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivateCourierSchedule)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnDeactivateCourierSchedule
            // 
            this.btnDeactivateCourierSchedule.Caption = "<size=+2><b>Деактивиране</b></size><br>Деактивиране на избрания графин на куриер.";
            this.btnDeactivateCourierSchedule.Id = 6;
            this.btnDeactivateCourierSchedule.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeactivateCourierSchedule.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeactivateCourierSchedule.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeactivateCourierSchedule.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeactivateCourierSchedule.Name = "btnDeactivateCourierSchedule";
            this.btnDeactivateCourierSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeactivateCourierSchedule_ItemClick);
            // 
            // btnActivateCourierSchedule
            // 
            this.btnActivateCourierSchedule.Caption = "<size=+2><b>Активиране</b></size><br>Активиране на избрания графин на куриер.";
            this.btnActivateCourierSchedule.Id = 7;
            this.btnActivateCourierSchedule.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnActivateCourierSchedule.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateCourierSchedule.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnActivateCourierSchedule.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateCourierSchedule.Name = "btnActivateCourierSchedule";
            this.btnActivateCourierSchedule.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateCourierSchedule_ItemClick);
            // 
            // unscheduledCustomersPopup
            // 
            this.unscheduledCustomersPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAssignCourier)});
            this.unscheduledCustomersPopup.Manager = this.bm;
            this.unscheduledCustomersPopup.Name = "unscheduledCustomersPopup";
            // 
            // rflShipments
            // 
            this.rflShipments.Interval = 250;
            this.rflShipments.Tick += new System.EventHandler(this.rflShipments_Tick);
            // 
            // couriersSchedulesPopup
            // 
            this.couriersSchedulesPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnMarkCollectionOrDelivery),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnReassingShipmentsToCourier),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAssignCourierBack),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAtadEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.couriersSchedulesPopup.Manager = this.bm;
            this.couriersSchedulesPopup.Name = "couriersSchedulesPopup";
            // 
            // colIsSuspended
            // 
            this.colIsSuspended.FieldName = "IsSuspended";
            this.colIsSuspended.Name = "colIsSuspended";
            // 
            // Customers2CouriersDispatchComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "Customers2CouriersDispatchComponent";
            this.Size = new System.Drawing.Size(980, 723);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomersMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesScheduleMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.unscheduledCustomersPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.couriersSchedulesPopup)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl unscheduledCustomesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView unscheduledCustomesView;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl couriersSchedulesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView couriersSchedulesView;
        private System.Windows.Forms.BindingSource couriersSchedulesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCourierName;
        private DevExpress.XtraGrid.Columns.GridColumn colDateF;
        private DevExpress.XtraGrid.Columns.GridColumn colDateT;
        private System.Windows.Forms.BindingSource unscheduledCustomesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu unscheduledCustomersPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colUnscheduledCustomersMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit unscheduledCustomersMenuEdit;
        private DevExpress.XtraBars.BarButtonItem btnAssignCourier;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentsCount;
        private DevExpress.XtraEditors.PanelControl shipmentsPanel;
        private System.Windows.Forms.Timer rflShipments;
        private DevExpress.XtraGrid.Columns.GridColumn colCoursesScheduleMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit coursesScheduleMenuEdit;
        private DevExpress.XtraBars.PopupMenu couriersSchedulesPopup;
        private DevExpress.XtraBars.BarButtonItem btnMarkCollectionOrDelivery;
        private DevExpress.XtraBars.BarButtonItem btnReassingShipmentsToCourier;
        private DevExpress.XtraBars.BarButtonItem btnAssignCourierBack;
        private DevExpress.XtraBars.BarButtonItem btnAtadEdit;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnDeactivateCourierSchedule;
        private DevExpress.XtraBars.BarButtonItem btnActivateCourierSchedule;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSuspended;
    }
}
