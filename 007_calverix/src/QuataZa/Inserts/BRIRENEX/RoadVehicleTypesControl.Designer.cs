using welnerio;

namespace calverix.QuataZa.Inserts.BRIRENEX
{
    partial class RoadVehicleTypesControl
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewRoadVehicleType = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillRoadVehicleTypes = new DevExpress.XtraBars.BarButtonItem();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnDelete = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.roadVehicleTypes = new DevExpress.XtraGrid.GridControl();
            this.roadVehicleTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roadVehicleTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCargoCompartmentsNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNewRoadVehicleType,
            this.btnRefillRoadVehicleTypes,
            this.btnEdit,
            this.btnDelete});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1408, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNewRoadVehicleType
            // 
            this.btnNewRoadVehicleType.Caption = "Нов тип";
            this.btnNewRoadVehicleType.Id = 1;
            this.btnNewRoadVehicleType.LargeGlyph = Images.Add;
            this.btnNewRoadVehicleType.Name = "btnNewRoadVehicleType";
            this.btnNewRoadVehicleType.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRoadVehicleType_ItemClick);
            // 
            // btnRefillRoadVehicleTypes
            // 
            this.btnRefillRoadVehicleTypes.Caption = "Опресняване";
            this.btnRefillRoadVehicleTypes.Id = 2;
            this.btnRefillRoadVehicleTypes.LargeGlyph = Images.Refresh;
            this.btnRefillRoadVehicleTypes.Name = "btnRefillRoadVehicleTypes";
            this.btnRefillRoadVehicleTypes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillRoadVehicleTypes_ItemClick);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "Редактиране";
            this.btnEdit.Id = 3;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnDelete
            // 
            this.btnDelete.Caption = "Изтриване";
            this.btnDelete.Id = 4;
            this.btnDelete.Name = "btnDelete";
            this.btnDelete.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDelete_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewRoadVehicleType);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefillRoadVehicleTypes, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // roadVehicleTypes
            // 
            this.roadVehicleTypes.DataSource = this.roadVehicleTypesBindingSource;
            this.roadVehicleTypes.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roadVehicleTypes.Location = new System.Drawing.Point(0, 117);
            this.roadVehicleTypes.MainView = this.roadVehicleTypesView;
            this.roadVehicleTypes.MenuManager = this.ribbonControl1;
            this.roadVehicleTypes.Name = "roadVehicleTypes";
            this.roadVehicleTypes.Size = new System.Drawing.Size(1408, 702);
            this.roadVehicleTypes.TabIndex = 1;
            this.roadVehicleTypes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.roadVehicleTypesView});
            // 
            // roadVehicleTypesBindingSource
            // 
            this.roadVehicleTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadVehicleTypeContainer);
            // 
            // roadVehicleTypesView
            // 
            this.roadVehicleTypesView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.roadVehicleTypesView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.roadVehicleTypesView.ColumnPanelRowHeight = 60;
            this.roadVehicleTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colWeight,
            this.colVolume,
            this.colLoadingMeters,
            this.colCargoCompartmentsNumber});
            this.roadVehicleTypesView.GridControl = this.roadVehicleTypes;
            this.roadVehicleTypesView.Name = "roadVehicleTypesView";
            this.roadVehicleTypesView.OptionsView.ShowGroupPanel = false;
            this.roadVehicleTypesView.OptionsView.ShowIndicator = false;
            this.roadVehicleTypesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.roadVehicleTypesView_PopupMenuShowing);
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 1169;
            // 
            // colWeight
            // 
            this.colWeight.Caption = "Товаро носимост";
            this.colWeight.FieldName = "Weight";
            this.colWeight.Name = "colWeight";
            this.colWeight.OptionsColumn.AllowEdit = false;
            this.colWeight.OptionsColumn.FixedWidth = true;
            this.colWeight.OptionsColumn.ReadOnly = true;
            this.colWeight.Visible = true;
            this.colWeight.VisibleIndex = 1;
            // 
            // colVolume
            // 
            this.colVolume.Caption = "Обем на товарното помещение";
            this.colVolume.FieldName = "Volume";
            this.colVolume.Name = "colVolume";
            this.colVolume.OptionsColumn.AllowEdit = false;
            this.colVolume.OptionsColumn.FixedWidth = true;
            this.colVolume.OptionsColumn.ReadOnly = true;
            this.colVolume.Visible = true;
            this.colVolume.VisibleIndex = 2;
            // 
            // colLoadingMeters
            // 
            this.colLoadingMeters.Caption = "Дължина на товарното помещение";
            this.colLoadingMeters.FieldName = "LoadingMeters";
            this.colLoadingMeters.Name = "colLoadingMeters";
            this.colLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colLoadingMeters.Visible = true;
            this.colLoadingMeters.VisibleIndex = 3;
            // 
            // colCargoCompartmentsNumber
            // 
            this.colCargoCompartmentsNumber.Caption = "Брой товарни помещения";
            this.colCargoCompartmentsNumber.FieldName = "CargoCompartmentsNumber";
            this.colCargoCompartmentsNumber.Name = "colCargoCompartmentsNumber";
            this.colCargoCompartmentsNumber.OptionsColumn.FixedWidth = true;
            this.colCargoCompartmentsNumber.Visible = true;
            this.colCargoCompartmentsNumber.VisibleIndex = 4;
            // 
            // popupMenu
            // 
            this.popupMenu.ItemLinks.Add(this.btnEdit);
            this.popupMenu.ItemLinks.Add(this.btnDelete);
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Ribbon = this.ribbonControl1;
            // 
            // RoadVehicleTypesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.roadVehicleTypes);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "RoadVehicleTypesControl";
            this.Size = new System.Drawing.Size(1408, 819);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadVehicleTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnNewRoadVehicleType;
        private DevExpress.XtraBars.BarButtonItem btnRefillRoadVehicleTypes;
        private DevExpress.XtraGrid.GridControl roadVehicleTypes;
        private System.Windows.Forms.BindingSource roadVehicleTypesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView roadVehicleTypesView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colCargoCompartmentsNumber;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnDelete;
        private DevExpress.XtraBars.PopupMenu popupMenu;
    }
}
