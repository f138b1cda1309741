namespace welnerio.Subjects.Inserts {
  partial class LupManager {
    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
      this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
      this.statLabel = new DevExpress.XtraEditors.LabelControl();
      this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
      this.pb = new DevExpress.XtraEditors.ProgressBarControl();
      this.logWatcher = new System.Windows.Forms.Timer(this.components);
      this.routePointLibItemsGrid = new DevExpress.XtraGrid.GridControl();
      this.routePointLibItemsBS = new System.Windows.Forms.BindingSource(this.components);
      this.routePointLibItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
      this.colPointCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colCountryCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colPostCode = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colSiteName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colAddressComment = new DevExpress.XtraGrid.Columns.GridColumn();
      this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
      this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
      this.colRegAt = new DevExpress.XtraGrid.Columns.GridColumn();
      this.bm = new DevExpress.XtraBars.BarManager(this.components);
      this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
      this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
      this.btnDeleteRoutePoint = new DevExpress.XtraBars.BarButtonItem();
      this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
      this.colCcCompanyName = new DevExpress.XtraGrid.Columns.GridColumn();
      this.btnEditRoutePoint = new DevExpress.XtraBars.BarButtonItem();
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
      this.panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.routePointLibItemsGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.routePointLibItemsBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.routePointLibItemsView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
      this.SuspendLayout();
      // 
      // panelControl1
      // 
      this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.panelControl1.Controls.Add(this.statLabel);
      this.panelControl1.Controls.Add(this.btnCancel);
      this.panelControl1.Controls.Add(this.pb);
      this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.panelControl1.Location = new System.Drawing.Point(0, 707);
      this.panelControl1.Name = "panelControl1";
      this.panelControl1.Size = new System.Drawing.Size(1395, 20);
      this.panelControl1.TabIndex = 0;
      // 
      // statLabel
      // 
      this.statLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      this.statLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      this.statLabel.Location = new System.Drawing.Point(75, 0);
      this.statLabel.Name = "statLabel";
      this.statLabel.Padding = new System.Windows.Forms.Padding(6, 0, 6, 0);
      this.statLabel.Size = new System.Drawing.Size(1056, 20);
      this.statLabel.TabIndex = 0;
      // 
      // btnCancel
      // 
      this.btnCancel.Dock = System.Windows.Forms.DockStyle.Left;
      this.btnCancel.Location = new System.Drawing.Point(0, 0);
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.Size = new System.Drawing.Size(75, 20);
      this.btnCancel.TabIndex = 2;
      this.btnCancel.Text = "Стоп";
      this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
      // 
      // pb
      // 
      this.pb.Dock = System.Windows.Forms.DockStyle.Right;
      this.pb.Location = new System.Drawing.Point(1131, 0);
      this.pb.Name = "pb";
      this.pb.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      this.pb.Properties.ProgressPadding = new System.Windows.Forms.Padding(0, 6, 0, 6);
      this.pb.Size = new System.Drawing.Size(264, 20);
      this.pb.TabIndex = 1;
      // 
      // logWatcher
      // 
      this.logWatcher.Interval = 2000;
      this.logWatcher.Tick += new System.EventHandler(this.logWatcher_Tick);
      // 
      // routePointLibItemsGrid
      // 
      this.routePointLibItemsGrid.DataSource = this.routePointLibItemsBS;
      this.routePointLibItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      this.routePointLibItemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
      this.routePointLibItemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      this.routePointLibItemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
      this.routePointLibItemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      this.routePointLibItemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
      this.routePointLibItemsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
      this.routePointLibItemsGrid.Location = new System.Drawing.Point(0, 0);
      this.routePointLibItemsGrid.MainView = this.routePointLibItemsView;
      this.routePointLibItemsGrid.Name = "routePointLibItemsGrid";
      this.routePointLibItemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit});
      this.routePointLibItemsGrid.Size = new System.Drawing.Size(1395, 707);
      this.routePointLibItemsGrid.TabIndex = 1;
      this.routePointLibItemsGrid.UseEmbeddedNavigator = true;
      this.routePointLibItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.routePointLibItemsView});
      // 
      // routePointLibItemsBS
      // 
      this.routePointLibItemsBS.DataSource = typeof(enolasoapclient.AldedorSvc.RoutePointLibItemContainer);
      // 
      // routePointLibItemsView
      // 
      this.routePointLibItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPointCompanyName,
            this.colCcCompanyName,
            this.colCountryCode,
            this.colPostCode,
            this.colSiteName,
            this.colAddressComment,
            this.colMenu,
            this.colRegAt});
      this.routePointLibItemsView.GridControl = this.routePointLibItemsGrid;
      this.routePointLibItemsView.Name = "routePointLibItemsView";
      this.routePointLibItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
      this.routePointLibItemsView.OptionsSelection.MultiSelect = true;
      this.routePointLibItemsView.OptionsView.ShowGroupPanel = false;
      this.routePointLibItemsView.OptionsView.ShowIndicator = false;
      this.routePointLibItemsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.routePointLibItemsView_PopupMenuShowing);
      this.routePointLibItemsView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.routePointLibItemsView_SelectionChanged);
      // 
      // colPointCompanyName
      // 
      this.colPointCompanyName.Caption = "Фирма";
      this.colPointCompanyName.FieldName = "CustomerName";
      this.colPointCompanyName.Name = "colPointCompanyName";
      this.colPointCompanyName.OptionsColumn.AllowEdit = false;
      this.colPointCompanyName.OptionsColumn.ReadOnly = true;
      this.colPointCompanyName.Visible = true;
      this.colPointCompanyName.VisibleIndex = 0;
      this.colPointCompanyName.Width = 84;
      // 
      // colCountryCode
      // 
      this.colCountryCode.Caption = "Държава";
      this.colCountryCode.FieldName = "LupCountryCode";
      this.colCountryCode.Name = "colCountryCode";
      this.colCountryCode.OptionsColumn.AllowEdit = false;
      this.colCountryCode.OptionsColumn.FixedWidth = true;
      this.colCountryCode.OptionsColumn.ReadOnly = true;
      this.colCountryCode.Visible = true;
      this.colCountryCode.VisibleIndex = 2;
      // 
      // colPostCode
      // 
      this.colPostCode.Caption = "Пощ. код";
      this.colPostCode.FieldName = "LupPostCode";
      this.colPostCode.Name = "colPostCode";
      this.colPostCode.OptionsColumn.AllowEdit = false;
      this.colPostCode.OptionsColumn.FixedWidth = true;
      this.colPostCode.OptionsColumn.ReadOnly = true;
      this.colPostCode.Visible = true;
      this.colPostCode.VisibleIndex = 3;
      // 
      // colSiteName
      // 
      this.colSiteName.Caption = "Град";
      this.colSiteName.FieldName = "LupSiteName";
      this.colSiteName.Name = "colSiteName";
      this.colSiteName.OptionsColumn.AllowEdit = false;
      this.colSiteName.OptionsColumn.ReadOnly = true;
      this.colSiteName.Visible = true;
      this.colSiteName.VisibleIndex = 5;
      // 
      // colAddressComment
      // 
      this.colAddressComment.Caption = "Адрес";
      this.colAddressComment.FieldName = "LupAddressComment";
      this.colAddressComment.Name = "colAddressComment";
      this.colAddressComment.OptionsColumn.AllowEdit = false;
      this.colAddressComment.OptionsColumn.ReadOnly = true;
      this.colAddressComment.Visible = true;
      this.colAddressComment.VisibleIndex = 6;
      this.colAddressComment.Width = 317;
      // 
      // colMenu
      // 
      this.colMenu.Caption = " ";
      this.colMenu.ColumnEdit = this.menuEdit;
      this.colMenu.Name = "colMenu";
      this.colMenu.OptionsColumn.FixedWidth = true;
      this.colMenu.Visible = true;
      this.colMenu.VisibleIndex = 4;
      this.colMenu.Width = 30;
      // 
      // menuEdit
      // 
      this.menuEdit.AutoHeight = false;
      this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuSubjects16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
      this.menuEdit.Name = "menuEdit";
      this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
      this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
      // 
      // colRegAt
      // 
      this.colRegAt.Caption = "Регистриран на";
      this.colRegAt.FieldName = "RegAt";
      this.colRegAt.Name = "colRegAt";
      this.colRegAt.OptionsColumn.FixedWidth = true;
      this.colRegAt.Visible = true;
      this.colRegAt.VisibleIndex = 7;
      this.colRegAt.Width = 100;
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
            this.btnDeleteRoutePoint,
            this.btnEditRoutePoint});
      this.bm.MaxItemId = 2;
      // 
      // barDockControlTop
      // 
      this.barDockControlTop.CausesValidation = false;
      this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
      this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
      this.barDockControlTop.Size = new System.Drawing.Size(1395, 0);
      // 
      // barDockControlBottom
      // 
      this.barDockControlBottom.CausesValidation = false;
      this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
      this.barDockControlBottom.Location = new System.Drawing.Point(0, 727);
      this.barDockControlBottom.Size = new System.Drawing.Size(1395, 0);
      // 
      // barDockControlLeft
      // 
      this.barDockControlLeft.CausesValidation = false;
      this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
      this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
      this.barDockControlLeft.Size = new System.Drawing.Size(0, 727);
      // 
      // barDockControlRight
      // 
      this.barDockControlRight.CausesValidation = false;
      this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
      this.barDockControlRight.Location = new System.Drawing.Point(1395, 0);
      this.barDockControlRight.Size = new System.Drawing.Size(0, 727);
      // 
      // btnDeleteRoutePoint
      // 
      this.btnDeleteRoutePoint.Caption = "<size=+2><b>Изтриване</b></size><br>Изтрива избрания елемент от библиотеката";
      this.btnDeleteRoutePoint.Id = 0;
      this.btnDeleteRoutePoint.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
      this.btnDeleteRoutePoint.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnDeleteRoutePoint.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
      this.btnDeleteRoutePoint.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnDeleteRoutePoint.Name = "btnDeleteRoutePoint";
      this.btnDeleteRoutePoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteRoutePoint_ItemClick);
      // 
      // popupMenu
      // 
      this.popupMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditRoutePoint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteRoutePoint)});
      this.popupMenu.Manager = this.bm;
      this.popupMenu.Name = "popupMenu";
      // 
      // colCcCompanyName
      // 
      this.colCcCompanyName.Caption = "Изпращач/Получател";
      this.colCcCompanyName.FieldName = "CcCompanyName";
      this.colCcCompanyName.Name = "colCcCompanyName";
      this.colCcCompanyName.Visible = true;
      this.colCcCompanyName.VisibleIndex = 1;
      // 
      // btnEditRoutePoint
      // 
      this.btnEditRoutePoint.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране na избрания елемент от библиотеката";
      this.btnEditRoutePoint.Id = 1;
      this.btnEditRoutePoint.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
      this.btnEditRoutePoint.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnEditRoutePoint.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
      this.btnEditRoutePoint.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
      this.btnEditRoutePoint.Name = "btnEditRoutePoint";
      this.btnEditRoutePoint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditRoutePoint_ItemClick);
      // 
      // LupManager
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      this.Controls.Add(this.routePointLibItemsGrid);
      this.Controls.Add(this.panelControl1);
      this.Controls.Add(this.barDockControlLeft);
      this.Controls.Add(this.barDockControlRight);
      this.Controls.Add(this.barDockControlBottom);
      this.Controls.Add(this.barDockControlTop);
      this.Name = "LupManager";
      this.Size = new System.Drawing.Size(1395, 727);
      ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
      this.panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(this.pb.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.routePointLibItemsGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.routePointLibItemsBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.routePointLibItemsView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
      this.ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.ProgressBarControl pb;
    private DevExpress.XtraEditors.LabelControl statLabel;
    private System.Windows.Forms.Timer logWatcher;
    private DevExpress.XtraGrid.GridControl routePointLibItemsGrid;
    private System.Windows.Forms.BindingSource routePointLibItemsBS;
    private DevExpress.XtraGrid.Views.Grid.GridView routePointLibItemsView;
    private DevExpress.XtraGrid.Columns.GridColumn colPointCompanyName;
    private DevExpress.XtraGrid.Columns.GridColumn colCountryCode;
    private DevExpress.XtraGrid.Columns.GridColumn colPostCode;
    private DevExpress.XtraGrid.Columns.GridColumn colSiteName;
    private DevExpress.XtraGrid.Columns.GridColumn colAddressComment;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraBars.BarManager bm;
    private DevExpress.XtraBars.BarDockControl barDockControlTop;
    private DevExpress.XtraBars.BarDockControl barDockControlBottom;
    private DevExpress.XtraBars.BarDockControl barDockControlLeft;
    private DevExpress.XtraBars.BarDockControl barDockControlRight;
    private DevExpress.XtraBars.BarButtonItem btnDeleteRoutePoint;
    private DevExpress.XtraBars.PopupMenu popupMenu;
    private DevExpress.XtraGrid.Columns.GridColumn colMenu;
    private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
    private DevExpress.XtraGrid.Columns.GridColumn colRegAt;
    private DevExpress.XtraGrid.Columns.GridColumn colCcCompanyName;
    private DevExpress.XtraBars.BarButtonItem btnEditRoutePoint;
  }
}
