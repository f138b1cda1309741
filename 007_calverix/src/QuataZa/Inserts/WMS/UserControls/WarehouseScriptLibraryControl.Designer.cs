namespace calverix.QuataZa.Inserts.WMS.UserControls
{
    partial class WarehouseScriptLibraryControl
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.libraryItemsListView = new DevExpress.XtraTreeList.TreeList();
            this.colName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.libraryItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scriptsGrid = new DevExpress.XtraGrid.GridControl();
            this.scriptsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.scriptsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEnbeScriptName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifiedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colModifiedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeletedAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeletedByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditScript = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteScript = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnDeleteScript = new DevExpress.XtraBars.BarButtonItem();
            this.scriptsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.libraryItemsListView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.libraryItemsListView);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.scriptsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(956, 533);
            this.splitContainerControl1.SplitterPosition = 226;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // libraryItemsListView
            // 
            this.libraryItemsListView.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName});
            this.libraryItemsListView.DataSource = this.libraryItemsBindingSource;
            this.libraryItemsListView.Dock = System.Windows.Forms.DockStyle.Fill;
            this.libraryItemsListView.KeyFieldName = "ItemId";
            this.libraryItemsListView.Location = new System.Drawing.Point(0, 0);
            this.libraryItemsListView.Name = "libraryItemsListView";
            this.libraryItemsListView.OptionsBehavior.Editable = false;
            this.libraryItemsListView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.libraryItemsListView.OptionsView.ShowColumns = false;
            this.libraryItemsListView.OptionsView.ShowHorzLines = false;
            this.libraryItemsListView.OptionsView.ShowIndicator = false;
            this.libraryItemsListView.OptionsView.ShowVertLines = false;
            this.libraryItemsListView.ParentFieldName = "ItemParentId";
            this.libraryItemsListView.Size = new System.Drawing.Size(226, 533);
            this.libraryItemsListView.TabIndex = 0;
            // 
            // colName
            // 
            this.colName.Caption = " ";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 42;
            // 
            // libraryItemsBindingSource
            // 
            this.libraryItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EnbeScriptLibraryItem);
            this.libraryItemsBindingSource.CurrentChanged += new System.EventHandler(this.libraryItemsBindingSource_CurrentChanged);
            // 
            // scriptsGrid
            // 
            this.scriptsGrid.DataSource = this.scriptsBindingSource;
            this.scriptsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Versions";
            this.scriptsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.scriptsGrid.Location = new System.Drawing.Point(0, 0);
            this.scriptsGrid.MainView = this.scriptsView;
            this.scriptsGrid.Name = "scriptsGrid";
            this.scriptsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.scriptsGrid.Size = new System.Drawing.Size(725, 533);
            this.scriptsGrid.TabIndex = 0;
            this.scriptsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.scriptsView});
            // 
            // scriptsBindingSource
            // 
            this.scriptsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EnbeScriptMetadata);
            // 
            // scriptsView
            // 
            this.scriptsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEnbeScriptName,
            this.colCreatedAt,
            this.colCreatedByName,
            this.colModifiedAt,
            this.colModifiedByName,
            this.colDeletedAt,
            this.colDeletedByName,
            this.gridColumn1});
            this.scriptsView.GridControl = this.scriptsGrid;
            this.scriptsView.Name = "scriptsView";
            this.scriptsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.scriptsView.OptionsView.ShowGroupPanel = false;
            this.scriptsView.OptionsView.ShowIndicator = false;
            this.scriptsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.scriptsView_PopupMenuShowing);
            this.scriptsView.DoubleClick += new System.EventHandler(this.scriptsView_DoubleClick);
            // 
            // colEnbeScriptName
            // 
            this.colEnbeScriptName.Caption = "Скрипт";
            this.colEnbeScriptName.FieldName = "EnbeScriptName";
            this.colEnbeScriptName.Name = "colEnbeScriptName";
            this.colEnbeScriptName.OptionsColumn.AllowEdit = false;
            this.colEnbeScriptName.OptionsColumn.ReadOnly = true;
            this.colEnbeScriptName.Visible = true;
            this.colEnbeScriptName.VisibleIndex = 0;
            this.colEnbeScriptName.Width = 33;
            // 
            // colCreatedAt
            // 
            this.colCreatedAt.Caption = "Създаден на";
            this.colCreatedAt.FieldName = "CreatedAt";
            this.colCreatedAt.Name = "colCreatedAt";
            this.colCreatedAt.OptionsColumn.AllowEdit = false;
            this.colCreatedAt.OptionsColumn.FixedWidth = true;
            this.colCreatedAt.OptionsColumn.ReadOnly = true;
            this.colCreatedAt.Visible = true;
            this.colCreatedAt.VisibleIndex = 1;
            // 
            // colCreatedByName
            // 
            this.colCreatedByName.Caption = "Създаден от";
            this.colCreatedByName.FieldName = "CreatedByName";
            this.colCreatedByName.Name = "colCreatedByName";
            this.colCreatedByName.OptionsColumn.AllowEdit = false;
            this.colCreatedByName.OptionsColumn.FixedWidth = true;
            this.colCreatedByName.OptionsColumn.ReadOnly = true;
            this.colCreatedByName.Visible = true;
            this.colCreatedByName.VisibleIndex = 2;
            // 
            // colModifiedAt
            // 
            this.colModifiedAt.Caption = "Модифициран на";
            this.colModifiedAt.FieldName = "ModifiedAt";
            this.colModifiedAt.Name = "colModifiedAt";
            this.colModifiedAt.OptionsColumn.AllowEdit = false;
            this.colModifiedAt.OptionsColumn.FixedWidth = true;
            this.colModifiedAt.OptionsColumn.ReadOnly = true;
            this.colModifiedAt.Visible = true;
            this.colModifiedAt.VisibleIndex = 3;
            this.colModifiedAt.Width = 96;
            // 
            // colModifiedByName
            // 
            this.colModifiedByName.Caption = "Модифициран от";
            this.colModifiedByName.FieldName = "ModifiedByName";
            this.colModifiedByName.Name = "colModifiedByName";
            this.colModifiedByName.OptionsColumn.AllowEdit = false;
            this.colModifiedByName.OptionsColumn.FixedWidth = true;
            this.colModifiedByName.OptionsColumn.ReadOnly = true;
            this.colModifiedByName.Visible = true;
            this.colModifiedByName.VisibleIndex = 4;
            this.colModifiedByName.Width = 100;
            // 
            // colDeletedAt
            // 
            this.colDeletedAt.Caption = "Изтрит на";
            this.colDeletedAt.FieldName = "DeletedAt";
            this.colDeletedAt.Name = "colDeletedAt";
            this.colDeletedAt.OptionsColumn.AllowEdit = false;
            this.colDeletedAt.OptionsColumn.FixedWidth = true;
            this.colDeletedAt.OptionsColumn.ReadOnly = true;
            this.colDeletedAt.Visible = true;
            this.colDeletedAt.VisibleIndex = 5;
            // 
            // colDeletedByName
            // 
            this.colDeletedByName.Caption = "Изтрит от";
            this.colDeletedByName.FieldName = "DeletedByName";
            this.colDeletedByName.Name = "colDeletedByName";
            this.colDeletedByName.OptionsColumn.AllowEdit = false;
            this.colDeletedByName.OptionsColumn.FixedWidth = true;
            this.colDeletedByName.OptionsColumn.ReadOnly = true;
            this.colDeletedByName.Visible = true;
            this.colDeletedByName.VisibleIndex = 6;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.processEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 7;
            this.gridColumn1.Width = 60;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, Images.edit16Black, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", 1, null, true),
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, Images.deleteBlack16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", 2, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditScript,
            this.btnDeleteScript,
            this.btnUnDeleteScript});
            this.bm.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(956, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 533);
            this.barDockControlBottom.Size = new System.Drawing.Size(956, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 533);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(956, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 533);
            // 
            // btnEditScript
            // 
            this.btnEditScript.Caption = "Редактиране";
            this.btnEditScript.Id = 0;
            this.btnEditScript.Name = "btnEditScript";
            this.btnEditScript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditScript_ItemClick);
            // 
            // btnDeleteScript
            // 
            this.btnDeleteScript.Caption = "Изтриване";
            this.btnDeleteScript.Id = 1;
            this.btnDeleteScript.Name = "btnDeleteScript";
            this.btnDeleteScript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteScript_ItemClick);
            // 
            // btnUnDeleteScript
            // 
            this.btnUnDeleteScript.Caption = "Възстановяване";
            this.btnUnDeleteScript.Id = 2;
            this.btnUnDeleteScript.Name = "btnUnDeleteScript";
            this.btnUnDeleteScript.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnDeleteScript_ItemClick);
            // 
            // scriptsPopup
            // 
            this.scriptsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditScript),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteScript),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUnDeleteScript)});
            this.scriptsPopup.Manager = this.bm;
            this.scriptsPopup.Name = "scriptsPopup";
            this.scriptsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.scriptsPopup_BeforePopup);
            // 
            // WarehouseScriptLibraryControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "WarehouseScriptLibraryControl";
            this.Size = new System.Drawing.Size(956, 533);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.libraryItemsListView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.libraryItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.scriptsPopup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTreeList.TreeList libraryItemsListView;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colName;
        private System.Windows.Forms.BindingSource libraryItemsBindingSource;
        private DevExpress.XtraGrid.GridControl scriptsGrid;
        private System.Windows.Forms.BindingSource scriptsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView scriptsView;
        private DevExpress.XtraGrid.Columns.GridColumn colEnbeScriptName;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colModifiedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colModifiedByName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeletedAt;
        private DevExpress.XtraGrid.Columns.GridColumn colDeletedByName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditScript;
        private DevExpress.XtraBars.BarButtonItem btnDeleteScript;
        private DevExpress.XtraBars.PopupMenu scriptsPopup;
        private DevExpress.XtraBars.BarButtonItem btnUnDeleteScript;
    }
}
