namespace dordania.ShippingModule
{
    partial class ShippingModuleManagerComponent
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
            this.shipmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.shipmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsignorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConsigneeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).BeginInit();
            this.SuspendLayout();
            // 
            // shipmentsGrid
            // 
            this.shipmentsGrid.DataSource = this.shipmentsBindingSource;
            this.shipmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.shipmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.shipmentsGrid.MainView = this.shipmentsView;
            this.shipmentsGrid.Name = "shipmentsGrid";
            this.shipmentsGrid.Size = new System.Drawing.Size(1000, 500);
            this.shipmentsGrid.TabIndex = 0;
            this.shipmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.shipmentsView});
            // 
            // shipmentsBindingSource
            // 
            this.shipmentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentContainer);
            // 
            // shipmentsView
            // 
            this.shipmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colShipmentId,
            this.colCustomerName,
            this.colConsignorName,
            this.colConsigneeName,
            this.colLpResume,
            this.colUpResume,
            this.colDescription});
            this.shipmentsView.GridControl = this.shipmentsGrid;
            this.shipmentsView.Name = "shipmentsView";
            this.shipmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.shipmentsView.OptionsView.ShowGroupPanel = false;
            this.shipmentsView.OptionsView.ShowIndicator = false;
            this.shipmentsView.DoubleClick += new System.EventHandler(this.shipmentsView_DoubleClick);
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф. номер";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.AllowEdit = false;
            this.colShipmentId.OptionsColumn.ReadOnly = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            // 
            // colConsignorName
            // 
            this.colConsignorName.Caption = "Изпращач";
            this.colConsignorName.FieldName = "ConsignorName";
            this.colConsignorName.Name = "colConsignorName";
            this.colConsignorName.OptionsColumn.AllowEdit = false;
            this.colConsignorName.OptionsColumn.ReadOnly = true;
            this.colConsignorName.Visible = true;
            this.colConsignorName.VisibleIndex = 2;
            // 
            // colConsigneeName
            // 
            this.colConsigneeName.Caption = "Получател";
            this.colConsigneeName.FieldName = "ConsigneeName";
            this.colConsigneeName.Name = "colConsigneeName";
            this.colConsigneeName.OptionsColumn.AllowEdit = false;
            this.colConsigneeName.OptionsColumn.ReadOnly = true;
            this.colConsigneeName.Visible = true;
            this.colConsigneeName.VisibleIndex = 3;
            // 
            // colLpResume
            // 
            this.colLpResume.Caption = "Товарен пункт";
            this.colLpResume.FieldName = "LpResume";
            this.colLpResume.Name = "colLpResume";
            this.colLpResume.OptionsColumn.AllowEdit = false;
            this.colLpResume.OptionsColumn.ReadOnly = true;
            this.colLpResume.Visible = true;
            this.colLpResume.VisibleIndex = 4;
            // 
            // colUpResume
            // 
            this.colUpResume.Caption = "Разтоварен пункт";
            this.colUpResume.FieldName = "UpResume";
            this.colUpResume.Name = "colUpResume";
            this.colUpResume.OptionsColumn.AllowEdit = false;
            this.colUpResume.OptionsColumn.ReadOnly = true;
            this.colUpResume.Visible = true;
            this.colUpResume.VisibleIndex = 5;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 6;
            // 
            // ShippingModuleManagerComponent
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.shipmentsGrid);
            this.Name = "ShippingModuleManagerComponent";
            this.Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl shipmentsGrid;
        private System.Windows.Forms.BindingSource shipmentsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsignorName;
        private DevExpress.XtraGrid.Columns.GridColumn colConsigneeName;
        private DevExpress.XtraGrid.Columns.GridColumn colLpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colUpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
    }
}
