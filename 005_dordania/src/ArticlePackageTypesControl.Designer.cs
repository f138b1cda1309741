namespace dordania
{
    partial class ArticlePackageTypesControl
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
            this.articlePackageTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.articlePackageTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articlePackageTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPackageTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackageQuantity = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNewPacking = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditPacking = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeletePacking = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.popup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.articlePackageTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePackageTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePackageTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup)).BeginInit();
            this.SuspendLayout();
            // 
            // articlePackageTypesGrid
            // 
            this.articlePackageTypesGrid.DataSource = this.articlePackageTypesBindingSource;
            this.articlePackageTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.articlePackageTypesGrid.Location = new System.Drawing.Point(0, 0);
            this.articlePackageTypesGrid.MainView = this.articlePackageTypesView;
            this.articlePackageTypesGrid.Name = "articlePackageTypesGrid";
            this.articlePackageTypesGrid.Size = new System.Drawing.Size(858, 512);
            this.articlePackageTypesGrid.TabIndex = 0;
            this.articlePackageTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.articlePackageTypesView});
            // 
            // articlePackageTypesBindingSource
            // 
            this.articlePackageTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticlePackageTypeContainer);
            // 
            // articlePackageTypesView
            // 
            this.articlePackageTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPackageTypeName,
            this.colPackageQuantity});
            this.articlePackageTypesView.GridControl = this.articlePackageTypesGrid;
            this.articlePackageTypesView.Name = "articlePackageTypesView";
            this.articlePackageTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.articlePackageTypesView.OptionsView.ShowGroupPanel = false;
            this.articlePackageTypesView.OptionsView.ShowIndicator = false;
            this.articlePackageTypesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.articlePackageTypesView_PopupMenuShowing);
            // 
            // colPackageTypeName
            // 
            this.colPackageTypeName.Caption = "Тип";
            this.colPackageTypeName.FieldName = "PackageTypeName";
            this.colPackageTypeName.Name = "colPackageTypeName";
            this.colPackageTypeName.OptionsColumn.AllowEdit = false;
            this.colPackageTypeName.OptionsColumn.ReadOnly = true;
            this.colPackageTypeName.Visible = true;
            this.colPackageTypeName.VisibleIndex = 0;
            this.colPackageTypeName.Width = 656;
            // 
            // colPackageQuantity
            // 
            this.colPackageQuantity.Caption = "Количество в опаковка";
            this.colPackageQuantity.FieldName = "PackageQuantity";
            this.colPackageQuantity.Name = "colPackageQuantity";
            this.colPackageQuantity.OptionsColumn.AllowEdit = false;
            this.colPackageQuantity.OptionsColumn.FixedWidth = true;
            this.colPackageQuantity.OptionsColumn.ReadOnly = true;
            this.colPackageQuantity.Visible = true;
            this.colPackageQuantity.VisibleIndex = 1;
            this.colPackageQuantity.Width = 150;
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNewPacking,
            this.btnEditPacking,
            this.btnDeletePacking,
            this.btnRefill});
            this.bm.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 512);
            this.barDockControlBottom.Size = new System.Drawing.Size(858, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 512);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(858, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 512);
            // 
            // btnNewPacking
            // 
            this.btnNewPacking.Caption = "Нова опаковка";
            this.btnNewPacking.Id = 0;
            this.btnNewPacking.Name = "btnNewPacking";
            this.btnNewPacking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewPacking_ItemClick);
            // 
            // btnEditPacking
            // 
            this.btnEditPacking.Caption = "Редактиране";
            this.btnEditPacking.Id = 1;
            this.btnEditPacking.Name = "btnEditPacking";
            this.btnEditPacking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditPacking_ItemClick);
            // 
            // btnDeletePacking
            // 
            this.btnDeletePacking.Caption = "Изтриване";
            this.btnDeletePacking.Id = 2;
            this.btnDeletePacking.Name = "btnDeletePacking";
            this.btnDeletePacking.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeletePacking_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 3;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // popup
            // 
            this.popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewPacking),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditPacking),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeletePacking),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefill, true)});
            this.popup.Manager = this.bm;
            this.popup.Name = "popup";
            // 
            // ArticlePackageTypesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.articlePackageTypesGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ArticlePackageTypesControl";
            this.Size = new System.Drawing.Size(858, 512);
            ((System.ComponentModel.ISupportInitialize)(this.articlePackageTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePackageTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articlePackageTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl articlePackageTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView articlePackageTypesView;
        private System.Windows.Forms.BindingSource articlePackageTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colPackageQuantity;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnNewPacking;
        private DevExpress.XtraBars.BarButtonItem btnEditPacking;
        private DevExpress.XtraBars.BarButtonItem btnDeletePacking;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.PopupMenu popup;
    }
}
