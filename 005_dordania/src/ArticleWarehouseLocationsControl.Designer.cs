namespace dordania
{
    partial class ArticleWarehouseLocationsControl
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
            this.articleWarehouseLocationsGrid = new DevExpress.XtraGrid.GridControl();
            this.articleWarehouseLocationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.articleWarehouseLocationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLocationDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityMax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityMin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantitySig = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNewLocation = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditLocation = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteLocation = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.popup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseLocationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseLocationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseLocationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup)).BeginInit();
            this.SuspendLayout();
            // 
            // articleWarehouseLocationsGrid
            // 
            this.articleWarehouseLocationsGrid.DataSource = this.articleWarehouseLocationsBindingSource;
            this.articleWarehouseLocationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.articleWarehouseLocationsGrid.Location = new System.Drawing.Point(0, 0);
            this.articleWarehouseLocationsGrid.MainView = this.articleWarehouseLocationsView;
            this.articleWarehouseLocationsGrid.Name = "articleWarehouseLocationsGrid";
            this.articleWarehouseLocationsGrid.Size = new System.Drawing.Size(696, 433);
            this.articleWarehouseLocationsGrid.TabIndex = 0;
            this.articleWarehouseLocationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.articleWarehouseLocationsView});
            // 
            // articleWarehouseLocationsBindingSource
            // 
            this.articleWarehouseLocationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleWarehouseLocationContainer);
            // 
            // articleWarehouseLocationsView
            // 
            this.articleWarehouseLocationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLocationDescription,
            this.colQuantityMax,
            this.colQuantityMin,
            this.colQuantitySig});
            this.articleWarehouseLocationsView.GridControl = this.articleWarehouseLocationsGrid;
            this.articleWarehouseLocationsView.Name = "articleWarehouseLocationsView";
            this.articleWarehouseLocationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.articleWarehouseLocationsView.OptionsView.ShowGroupPanel = false;
            this.articleWarehouseLocationsView.OptionsView.ShowIndicator = false;
            this.articleWarehouseLocationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.articleWarehouseLocationsView_PopupMenuShowing);
            // 
            // colLocationDescription
            // 
            this.colLocationDescription.Caption = "Локация";
            this.colLocationDescription.FieldName = "LocationDescription";
            this.colLocationDescription.Name = "colLocationDescription";
            this.colLocationDescription.OptionsColumn.AllowEdit = false;
            this.colLocationDescription.OptionsColumn.ReadOnly = true;
            this.colLocationDescription.Visible = true;
            this.colLocationDescription.VisibleIndex = 0;
            // 
            // colQuantityMax
            // 
            this.colQuantityMax.Caption = "Макс. к-во";
            this.colQuantityMax.FieldName = "QuantityMax";
            this.colQuantityMax.Name = "colQuantityMax";
            this.colQuantityMax.OptionsColumn.AllowEdit = false;
            this.colQuantityMax.OptionsColumn.FixedWidth = true;
            this.colQuantityMax.OptionsColumn.ReadOnly = true;
            this.colQuantityMax.Visible = true;
            this.colQuantityMax.VisibleIndex = 1;
            // 
            // colQuantityMin
            // 
            this.colQuantityMin.Caption = "Мин. к-во";
            this.colQuantityMin.FieldName = "QuantityMin";
            this.colQuantityMin.Name = "colQuantityMin";
            this.colQuantityMin.OptionsColumn.AllowEdit = false;
            this.colQuantityMin.OptionsColumn.FixedWidth = true;
            this.colQuantityMin.OptionsColumn.ReadOnly = true;
            this.colQuantityMin.Visible = true;
            this.colQuantityMin.VisibleIndex = 2;
            // 
            // colQuantitySig
            // 
            this.colQuantitySig.Caption = "Сиг. к-во";
            this.colQuantitySig.FieldName = "QuantitySig";
            this.colQuantitySig.Name = "colQuantitySig";
            this.colQuantitySig.OptionsColumn.AllowEdit = false;
            this.colQuantitySig.OptionsColumn.FixedWidth = true;
            this.colQuantitySig.OptionsColumn.ReadOnly = true;
            this.colQuantitySig.Visible = true;
            this.colQuantitySig.VisibleIndex = 3;
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnNewLocation,
            this.btnEditLocation,
            this.btnDeleteLocation,
            this.btnRefill});
            this.bm.MaxItemId = 4;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(696, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 433);
            this.barDockControlBottom.Size = new System.Drawing.Size(696, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 433);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(696, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 433);
            // 
            // btnNewLocation
            // 
            this.btnNewLocation.Caption = "Нова локация";
            this.btnNewLocation.Id = 0;
            this.btnNewLocation.Name = "btnNewLocation";
            this.btnNewLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewLocation_ItemClick);
            // 
            // btnEditLocation
            // 
            this.btnEditLocation.Caption = "Редактиране";
            this.btnEditLocation.Id = 1;
            this.btnEditLocation.Name = "btnEditLocation";
            this.btnEditLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditLocation_ItemClick);
            // 
            // btnDeleteLocation
            // 
            this.btnDeleteLocation.Caption = "Изтриване";
            this.btnDeleteLocation.Id = 2;
            this.btnDeleteLocation.Name = "btnDeleteLocation";
            this.btnDeleteLocation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLocation_ItemClick);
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
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewLocation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditLocation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteLocation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRefill, true)});
            this.popup.Manager = this.bm;
            this.popup.Name = "popup";
            // 
            // ArticleWarehouseLocationsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.articleWarehouseLocationsGrid);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ArticleWarehouseLocationsControl";
            this.Size = new System.Drawing.Size(696, 433);
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseLocationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseLocationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseLocationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl articleWarehouseLocationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView articleWarehouseLocationsView;
        private System.Windows.Forms.BindingSource articleWarehouseLocationsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityMax;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityMin;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantitySig;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu popup;
        private DevExpress.XtraBars.BarButtonItem btnNewLocation;
        private DevExpress.XtraBars.BarButtonItem btnEditLocation;
        private DevExpress.XtraBars.BarButtonItem btnDeleteLocation;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
    }
}
