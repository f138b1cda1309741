namespace norrevik.ManagerInterface.Parts
{
    partial class CourseEventsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CourseEventsControl));
            this.shipmentLinksView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLupType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lupsGrid = new DevExpress.XtraGrid.GridControl();
            this.lupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.lupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLupOrder = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtdSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAtaSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.statusBar = new DevExpress.XtraEditors.LabelControl();
            this.eventSummaryEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentLinksView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eventSummaryEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // shipmentLinksView
            // 
            this.shipmentLinksView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLupType,
            this.colShipmentId,
            this.colCustomerName});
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
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.FixedWidth = true;
            this.colShipmentId.Visible = true;
            this.colShipmentId.VisibleIndex = 1;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 2;
            // 
            // lupsGrid
            // 
            this.lupsGrid.DataSource = this.lupsBindingSource;
            this.lupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.shipmentLinksView;
            gridLevelNode1.RelationName = "ShipmentLinks";
            this.lupsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.lupsGrid.Location = new System.Drawing.Point(0, 0);
            this.lupsGrid.MainView = this.lupsView;
            this.lupsGrid.Name = "lupsGrid";
            this.lupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.eventSummaryEdit});
            this.lupsGrid.Size = new System.Drawing.Size(751, 368);
            this.lupsGrid.TabIndex = 5;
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
            this.colLupOrder,
            this.colAtdSummary,
            this.colAtaSummary,
            this.colEventSummary});
            this.lupsView.GridControl = this.lupsGrid;
            this.lupsView.Name = "lupsView";
            this.lupsView.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.False;
            this.lupsView.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.False;
            this.lupsView.OptionsCustomization.AllowColumnMoving = false;
            this.lupsView.OptionsCustomization.AllowFilter = false;
            this.lupsView.OptionsCustomization.AllowGroup = false;
            this.lupsView.OptionsCustomization.AllowQuickHideColumns = false;
            this.lupsView.OptionsCustomization.AllowSort = false;
            this.lupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.lupsView.OptionsView.EnableAppearanceEvenRow = true;
            this.lupsView.OptionsView.EnableAppearanceOddRow = true;
            this.lupsView.OptionsView.ShowGroupPanel = false;
            this.lupsView.OptionsView.ShowIndicator = false;
            // 
            // colLupOrder
            // 
            this.colLupOrder.Caption = "Ред";
            this.colLupOrder.FieldName = "LupOrder";
            this.colLupOrder.Name = "colLupOrder";
            this.colLupOrder.OptionsColumn.AllowEdit = false;
            this.colLupOrder.OptionsColumn.AllowMove = false;
            this.colLupOrder.OptionsColumn.FixedWidth = true;
            this.colLupOrder.OptionsColumn.ReadOnly = true;
            this.colLupOrder.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colLupOrder.Visible = true;
            this.colLupOrder.VisibleIndex = 0;
            // 
            // colAtdSummary
            // 
            this.colAtdSummary.Caption = "ATD";
            this.colAtdSummary.FieldName = "AtdSummary";
            this.colAtdSummary.Name = "colAtdSummary";
            this.colAtdSummary.OptionsColumn.AllowEdit = false;
            this.colAtdSummary.OptionsColumn.AllowMove = false;
            this.colAtdSummary.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colAtdSummary.OptionsColumn.FixedWidth = true;
            this.colAtdSummary.OptionsColumn.ReadOnly = true;
            this.colAtdSummary.OptionsColumn.ShowInCustomizationForm = false;
            this.colAtdSummary.OptionsFilter.AllowAutoFilter = false;
            this.colAtdSummary.OptionsFilter.AllowFilter = false;
            this.colAtdSummary.Visible = true;
            this.colAtdSummary.VisibleIndex = 2;
            this.colAtdSummary.Width = 140;
            // 
            // colAtaSummary
            // 
            this.colAtaSummary.Caption = "ATA";
            this.colAtaSummary.FieldName = "AtaSummary";
            this.colAtaSummary.Name = "colAtaSummary";
            this.colAtaSummary.OptionsColumn.AllowEdit = false;
            this.colAtaSummary.OptionsColumn.AllowMove = false;
            this.colAtaSummary.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colAtaSummary.OptionsColumn.FixedWidth = true;
            this.colAtaSummary.OptionsColumn.ReadOnly = true;
            this.colAtaSummary.OptionsColumn.ShowInCustomizationForm = false;
            this.colAtaSummary.OptionsFilter.AllowAutoFilter = false;
            this.colAtaSummary.OptionsFilter.AllowFilter = false;
            this.colAtaSummary.Visible = true;
            this.colAtaSummary.VisibleIndex = 1;
            this.colAtaSummary.Width = 140;
            // 
            // colEventSummary
            // 
            this.colEventSummary.Caption = "Описание";
            this.colEventSummary.ColumnEdit = this.eventSummaryEdit;
            this.colEventSummary.FieldName = "EventSummary";
            this.colEventSummary.Name = "colEventSummary";
            this.colEventSummary.OptionsColumn.AllowEdit = false;
            this.colEventSummary.OptionsColumn.AllowMove = false;
            this.colEventSummary.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colEventSummary.OptionsColumn.ReadOnly = true;
            this.colEventSummary.OptionsColumn.ShowInCustomizationForm = false;
            this.colEventSummary.OptionsFilter.AllowAutoFilter = false;
            this.colEventSummary.OptionsFilter.AllowFilter = false;
            this.colEventSummary.Visible = true;
            this.colEventSummary.VisibleIndex = 3;
            this.colEventSummary.Width = 324;
            // 
            // ic1
            // 
            this.ic1.ImageSize = new System.Drawing.Size(24, 24);
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.Images.SetKeyName(0, "ShipmentEvents_Airplane_24.png");
            this.ic1.Images.SetKeyName(1, "ShipmentEvents_CargoShip_24.png");
            this.ic1.Images.SetKeyName(2, "ShipmentEvents_DomesticTranzit_24.png");
            this.ic1.Images.SetKeyName(3, "ShipmentEvents_InternationalTranzit_24.png");
            this.ic1.Images.SetKeyName(4, "ShipmentEvents_LP_24.png");
            this.ic1.Images.SetKeyName(5, "ShipmentEvents_Terminal_24.png");
            this.ic1.Images.SetKeyName(6, "ShipmentEvents_Train_24.png");
            this.ic1.Images.SetKeyName(7, "ShipmentEvents_UP_24.png");
            this.ic1.Images.SetKeyName(8, "ShipmentStatus_Delayed_24.png");
            this.ic1.Images.SetKeyName(9, "ShipmentStatus_OnTime_24.png");
            this.ic1.Images.SetKeyName(10, "ShipmentStatus_Recheduled_24.png");
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.statusBar);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 368);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(751, 28);
            this.panelControl1.TabIndex = 4;
            // 
            // statusBar
            // 
            this.statusBar.AllowHtmlString = true;
            this.statusBar.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.statusBar.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statusBar.Location = new System.Drawing.Point(2, 2);
            this.statusBar.Name = "statusBar";
            this.statusBar.Padding = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.statusBar.Size = new System.Drawing.Size(747, 24);
            this.statusBar.TabIndex = 0;
            // 
            // eventSummaryEdit
            // 
            this.eventSummaryEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.eventSummaryEdit.AutoHeight = false;
            this.eventSummaryEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.eventSummaryEdit.Name = "eventSummaryEdit";
            // 
            // CourseEventsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.lupsGrid);
            this.Controls.Add(this.panelControl1);
            this.Name = "CourseEventsControl";
            this.Size = new System.Drawing.Size(751, 396);
            ((System.ComponentModel.ISupportInitialize)(this.shipmentLinksView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eventSummaryEdit)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl statusBar;
        private DevExpress.XtraGrid.GridControl lupsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView lupsView;
        private System.Windows.Forms.BindingSource lupsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colAtaSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colAtdSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colEventSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView shipmentLinksView;
        private DevExpress.XtraGrid.Columns.GridColumn colLupType;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colLupOrder;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit eventSummaryEdit;
    }
}
