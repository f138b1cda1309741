namespace norrevik.Courses
{
    partial class CreateCargoManifestForm01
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateCargoManifestForm01));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.partnersCDWarehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.partnersCDWarehousesBS = new System.Windows.Forms.BindingSource(this.components);
            this.partnersCDWarehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.step1ActioPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnStep1Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnStep1Next = new DevExpress.XtraEditors.SimpleButton();
            this.btnStep1Prev = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.step2TerminalLabel = new DevExpress.XtraEditors.LabelControl();
            this.ShipmentsForTerminalGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsForTerminalBS = new System.Windows.Forms.BindingSource(this.components);
            this.ShipmentsForTerminalVew = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ShipmentsDOWGrid = new DevExpress.XtraGrid.GridControl();
            this.shipmentsDOWlBS = new System.Windows.Forms.BindingSource(this.components);
            this.ShipmentsDOWView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUpResume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRealLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.step2ActioPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnStep2Cancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnStep2Next = new DevExpress.XtraEditors.SimpleButton();
            this.btnStep2Prev = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.init = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnersCDWarehousesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnersCDWarehousesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnersCDWarehousesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step1ActioPanel)).BeginInit();
            this.step1ActioPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsForTerminalGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsForTerminalBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsForTerminalVew)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsDOWGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsDOWlBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsDOWView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2ActioPanel)).BeginInit();
            this.step2ActioPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(914, 574);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.partnersCDWarehousesGrid);
            this.xtraTabPage1.Controls.Add(this.labelControl1);
            this.xtraTabPage1.Controls.Add(this.step1ActioPanel);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(908, 546);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // partnersCDWarehousesGrid
            // 
            this.partnersCDWarehousesGrid.DataSource = this.partnersCDWarehousesBS;
            this.partnersCDWarehousesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.partnersCDWarehousesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.partnersCDWarehousesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.partnersCDWarehousesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.partnersCDWarehousesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.partnersCDWarehousesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.partnersCDWarehousesGrid.Location = new System.Drawing.Point(41, 53);
            this.partnersCDWarehousesGrid.MainView = this.partnersCDWarehousesView;
            this.partnersCDWarehousesGrid.Name = "partnersCDWarehousesGrid";
            this.partnersCDWarehousesGrid.Size = new System.Drawing.Size(820, 200);
            this.partnersCDWarehousesGrid.TabIndex = 2;
            this.partnersCDWarehousesGrid.UseEmbeddedNavigator = true;
            this.partnersCDWarehousesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.partnersCDWarehousesView});
            // 
            // partnersCDWarehousesBS
            // 
            this.partnersCDWarehousesBS.DataSource = typeof(enolasoapclient.AldedorSvc.CDWarehouseContainer);
            // 
            // partnersCDWarehousesView
            // 
            this.partnersCDWarehousesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colOwnerName});
            this.partnersCDWarehousesView.GridControl = this.partnersCDWarehousesGrid;
            this.partnersCDWarehousesView.Name = "partnersCDWarehousesView";
            this.partnersCDWarehousesView.OptionsBehavior.Editable = false;
            this.partnersCDWarehousesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.partnersCDWarehousesView.OptionsView.ShowGroupPanel = false;
            this.partnersCDWarehousesView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Склад";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // colOwnerName
            // 
            this.colOwnerName.Caption = "Партньор";
            this.colOwnerName.FieldName = "OwnerName";
            this.colOwnerName.Name = "colOwnerName";
            this.colOwnerName.Visible = true;
            this.colOwnerName.VisibleIndex = 1;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(41, 22);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(353, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Моля, изберете партньор за който да бъде издаден карго манифест";
            // 
            // step1ActioPanel
            // 
            this.step1ActioPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.step1ActioPanel.Controls.Add(this.panelControl1);
            this.step1ActioPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.step1ActioPanel.Location = new System.Drawing.Point(0, 510);
            this.step1ActioPanel.Name = "step1ActioPanel";
            this.step1ActioPanel.Size = new System.Drawing.Size(908, 36);
            this.step1ActioPanel.TabIndex = 0;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnStep1Cancel);
            this.panelControl1.Controls.Add(this.btnStep1Next);
            this.panelControl1.Controls.Add(this.btnStep1Prev);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(632, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(276, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // btnStep1Cancel
            // 
            this.btnStep1Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStep1Cancel.Location = new System.Drawing.Point(195, 6);
            this.btnStep1Cancel.Name = "btnStep1Cancel";
            this.btnStep1Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnStep1Cancel.TabIndex = 2;
            this.btnStep1Cancel.Text = "Отказ";
            // 
            // btnStep1Next
            // 
            this.btnStep1Next.Location = new System.Drawing.Point(91, 6);
            this.btnStep1Next.Name = "btnStep1Next";
            this.btnStep1Next.Size = new System.Drawing.Size(86, 23);
            this.btnStep1Next.TabIndex = 1;
            this.btnStep1Next.Text = "Напред >>";
            this.btnStep1Next.Click += new System.EventHandler(this.btnStep1Next_Click);
            // 
            // btnStep1Prev
            // 
            this.btnStep1Prev.Enabled = false;
            this.btnStep1Prev.Location = new System.Drawing.Point(10, 6);
            this.btnStep1Prev.Name = "btnStep1Prev";
            this.btnStep1Prev.Size = new System.Drawing.Size(75, 23);
            this.btnStep1Prev.TabIndex = 0;
            this.btnStep1Prev.Text = "<< Назад";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.labelControl4);
            this.xtraTabPage2.Controls.Add(this.step2TerminalLabel);
            this.xtraTabPage2.Controls.Add(this.ShipmentsForTerminalGrid);
            this.xtraTabPage2.Controls.Add(this.ShipmentsDOWGrid);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.step2ActioPanel);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(908, 546);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // labelControl4
            // 
            this.labelControl4.Location = new System.Drawing.Point(41, 242);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Size = new System.Drawing.Size(110, 13);
            this.labelControl4.TabIndex = 5;
            this.labelControl4.Text = "Пратки до терминала";
            // 
            // step2TerminalLabel
            // 
            this.step2TerminalLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.step2TerminalLabel.Location = new System.Drawing.Point(41, 20);
            this.step2TerminalLabel.Name = "step2TerminalLabel";
            this.step2TerminalLabel.Size = new System.Drawing.Size(12, 16);
            this.step2TerminalLabel.TabIndex = 4;
            this.step2TerminalLabel.Text = "...";
            // 
            // ShipmentsForTerminalGrid
            // 
            this.ShipmentsForTerminalGrid.DataSource = this.shipmentsForTerminalBS;
            this.ShipmentsForTerminalGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ShipmentsForTerminalGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ShipmentsForTerminalGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ShipmentsForTerminalGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ShipmentsForTerminalGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.ShipmentsForTerminalGrid.Location = new System.Drawing.Point(41, 264);
            this.ShipmentsForTerminalGrid.MainView = this.ShipmentsForTerminalVew;
            this.ShipmentsForTerminalGrid.Name = "ShipmentsForTerminalGrid";
            this.ShipmentsForTerminalGrid.Size = new System.Drawing.Size(820, 227);
            this.ShipmentsForTerminalGrid.TabIndex = 3;
            this.ShipmentsForTerminalGrid.UseEmbeddedNavigator = true;
            this.ShipmentsForTerminalGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ShipmentsForTerminalVew});
            // 
            // shipmentsForTerminalBS
            // 
            this.shipmentsForTerminalBS.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentContainer);
            // 
            // ShipmentsForTerminalVew
            // 
            this.ShipmentsForTerminalVew.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6});
            this.ShipmentsForTerminalVew.GridControl = this.ShipmentsForTerminalGrid;
            this.ShipmentsForTerminalVew.Name = "ShipmentsForTerminalVew";
            this.ShipmentsForTerminalVew.OptionsBehavior.Editable = false;
            this.ShipmentsForTerminalVew.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ShipmentsForTerminalVew.OptionsView.ShowDetailButtons = false;
            this.ShipmentsForTerminalVew.OptionsView.ShowGroupPanel = false;
            this.ShipmentsForTerminalVew.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Реф.";
            this.gridColumn1.FieldName = "ShipmentId";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Клиент";
            this.gridColumn2.FieldName = "CustomerName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 1;
            this.gridColumn2.Width = 737;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Адрес за доставка";
            this.gridColumn3.FieldName = "UpResume";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 2;
            this.gridColumn3.Width = 737;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Тегло [кг.]";
            this.gridColumn4.FieldName = "RealWeight";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 3;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Обем [м. куб.]";
            this.gridColumn5.FieldName = "RealVolume";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 4;
            this.gridColumn5.Width = 90;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Тов. метри";
            this.gridColumn6.FieldName = "RealLoadingMeters";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 5;
            // 
            // ShipmentsDOWGrid
            // 
            this.ShipmentsDOWGrid.DataSource = this.shipmentsDOWlBS;
            this.ShipmentsDOWGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ShipmentsDOWGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ShipmentsDOWGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ShipmentsDOWGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ShipmentsDOWGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ShipmentsDOWGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.ShipmentsDOWGrid.Location = new System.Drawing.Point(41, 78);
            this.ShipmentsDOWGrid.MainView = this.ShipmentsDOWView;
            this.ShipmentsDOWGrid.Name = "ShipmentsDOWGrid";
            this.ShipmentsDOWGrid.Size = new System.Drawing.Size(820, 139);
            this.ShipmentsDOWGrid.TabIndex = 3;
            this.ShipmentsDOWGrid.UseEmbeddedNavigator = true;
            this.ShipmentsDOWGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ShipmentsDOWView});
            // 
            // shipmentsDOWlBS
            // 
            this.shipmentsDOWlBS.DataSource = typeof(enolasoapclient.AldedorSvc.ShipmentContainer);
            // 
            // ShipmentsDOWView
            // 
            this.ShipmentsDOWView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colShipmentId,
            this.colCustomerName,
            this.colUpResume,
            this.colRealWeight,
            this.colRealVolume,
            this.colRealLoadingMeters});
            this.ShipmentsDOWView.GridControl = this.ShipmentsDOWGrid;
            this.ShipmentsDOWView.Name = "ShipmentsDOWView";
            this.ShipmentsDOWView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ShipmentsDOWView.OptionsView.ShowDetailButtons = false;
            this.ShipmentsDOWView.OptionsView.ShowGroupPanel = false;
            this.ShipmentsDOWView.OptionsView.ShowIndicator = false;
            // 
            // colIsSelected
            // 
            this.colIsSelected.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsSelected.Caption = "*";
            this.colIsSelected.FieldName = "IsSelected";
            this.colIsSelected.Name = "colIsSelected";
            this.colIsSelected.OptionsColumn.FixedWidth = true;
            this.colIsSelected.Visible = true;
            this.colIsSelected.VisibleIndex = 1;
            this.colIsSelected.Width = 30;
            // 
            // colShipmentId
            // 
            this.colShipmentId.Caption = "Реф.";
            this.colShipmentId.FieldName = "ShipmentId";
            this.colShipmentId.Name = "colShipmentId";
            this.colShipmentId.OptionsColumn.AllowEdit = false;
            this.colShipmentId.OptionsColumn.FixedWidth = true;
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
            this.colCustomerName.VisibleIndex = 2;
            this.colCustomerName.Width = 214;
            // 
            // colUpResume
            // 
            this.colUpResume.Caption = "Адрес за доставка";
            this.colUpResume.FieldName = "UpResume";
            this.colUpResume.Name = "colUpResume";
            this.colUpResume.OptionsColumn.AllowEdit = false;
            this.colUpResume.OptionsColumn.ReadOnly = true;
            this.colUpResume.Visible = true;
            this.colUpResume.VisibleIndex = 3;
            this.colUpResume.Width = 214;
            // 
            // colRealWeight
            // 
            this.colRealWeight.Caption = "Тегло [кг.]";
            this.colRealWeight.FieldName = "RealWeight";
            this.colRealWeight.Name = "colRealWeight";
            this.colRealWeight.OptionsColumn.AllowEdit = false;
            this.colRealWeight.OptionsColumn.FixedWidth = true;
            this.colRealWeight.OptionsColumn.ReadOnly = true;
            this.colRealWeight.Visible = true;
            this.colRealWeight.VisibleIndex = 4;
            // 
            // colRealVolume
            // 
            this.colRealVolume.Caption = "Обем [м. куб.]";
            this.colRealVolume.FieldName = "RealVolume";
            this.colRealVolume.Name = "colRealVolume";
            this.colRealVolume.OptionsColumn.AllowEdit = false;
            this.colRealVolume.OptionsColumn.FixedWidth = true;
            this.colRealVolume.OptionsColumn.ReadOnly = true;
            this.colRealVolume.Visible = true;
            this.colRealVolume.VisibleIndex = 5;
            this.colRealVolume.Width = 90;
            // 
            // colRealLoadingMeters
            // 
            this.colRealLoadingMeters.Caption = "Тов. метри";
            this.colRealLoadingMeters.FieldName = "RealLoadingMeters";
            this.colRealLoadingMeters.Name = "colRealLoadingMeters";
            this.colRealLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colRealLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colRealLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colRealLoadingMeters.Visible = true;
            this.colRealLoadingMeters.VisibleIndex = 6;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(41, 56);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(345, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Моля, изберете пратките, които да се включат в карго манифеста";
            // 
            // step2ActioPanel
            // 
            this.step2ActioPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.step2ActioPanel.Controls.Add(this.panelControl3);
            this.step2ActioPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.step2ActioPanel.Location = new System.Drawing.Point(0, 510);
            this.step2ActioPanel.Name = "step2ActioPanel";
            this.step2ActioPanel.Size = new System.Drawing.Size(908, 36);
            this.step2ActioPanel.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnStep2Cancel);
            this.panelControl3.Controls.Add(this.btnStep2Next);
            this.panelControl3.Controls.Add(this.btnStep2Prev);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(632, 0);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(276, 36);
            this.panelControl3.TabIndex = 0;
            // 
            // btnStep2Cancel
            // 
            this.btnStep2Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnStep2Cancel.Location = new System.Drawing.Point(195, 6);
            this.btnStep2Cancel.Name = "btnStep2Cancel";
            this.btnStep2Cancel.Size = new System.Drawing.Size(75, 23);
            this.btnStep2Cancel.TabIndex = 2;
            this.btnStep2Cancel.Text = "Отказ";
            // 
            // btnStep2Next
            // 
            this.btnStep2Next.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.btnStep2Next.Appearance.Options.UseFont = true;
            this.btnStep2Next.Location = new System.Drawing.Point(91, 6);
            this.btnStep2Next.Name = "btnStep2Next";
            this.btnStep2Next.Size = new System.Drawing.Size(86, 23);
            this.btnStep2Next.TabIndex = 1;
            this.btnStep2Next.Text = "Създаване";
            this.btnStep2Next.Click += new System.EventHandler(this.btnStep2Next_Click);
            // 
            // btnStep2Prev
            // 
            this.btnStep2Prev.Location = new System.Drawing.Point(10, 6);
            this.btnStep2Prev.Name = "btnStep2Prev";
            this.btnStep2Prev.Size = new System.Drawing.Size(75, 23);
            this.btnStep2Prev.TabIndex = 0;
            this.btnStep2Prev.Text = "<< Назад";
            this.btnStep2Prev.Click += new System.EventHandler(this.btnStep2Prev_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.pictureEdit1);
            this.xtraTabPage3.Controls.Add(this.labelControl3);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(908, 546);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = Images.clip_1015;
            this.pictureEdit1.Location = new System.Drawing.Point(279, 121);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(328, 258);
            this.pictureEdit1.TabIndex = 1;
            // 
            // labelControl3
            // 
            this.labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl3.Location = new System.Drawing.Point(279, 71);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(328, 23);
            this.labelControl3.TabIndex = 0;
            this.labelControl3.Text = "Извличане на данните за курса...";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // CreateCargoManifestForm01
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 574);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCargoManifestForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Създаване на карго манифест";
            this.Load += new System.EventHandler(this.CreateCargoManifestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.partnersCDWarehousesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnersCDWarehousesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.partnersCDWarehousesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step1ActioPanel)).EndInit();
            this.step1ActioPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsForTerminalGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsForTerminalBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsForTerminalVew)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsDOWGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsDOWlBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentsDOWView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.step2ActioPanel)).EndInit();
            this.step2ActioPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            this.xtraTabPage3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl step1ActioPanel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnStep1Cancel;
        private DevExpress.XtraEditors.SimpleButton btnStep1Next;
        private DevExpress.XtraEditors.SimpleButton btnStep1Prev;
        private DevExpress.XtraEditors.PanelControl step2ActioPanel;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnStep2Cancel;
        private DevExpress.XtraEditors.SimpleButton btnStep2Next;
        private DevExpress.XtraEditors.SimpleButton btnStep2Prev;
        private DevExpress.XtraGrid.GridControl partnersCDWarehousesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView partnersCDWarehousesView;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl ShipmentsDOWGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ShipmentsDOWView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl step2TerminalLabel;
        private System.Windows.Forms.BindingSource partnersCDWarehousesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colOwnerName;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private System.Windows.Forms.BindingSource shipmentsDOWlBS;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colRealWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colRealVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colRealLoadingMeters;
        private DevExpress.XtraGrid.GridControl ShipmentsForTerminalGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ShipmentsForTerminalVew;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private System.Windows.Forms.BindingSource shipmentsForTerminalBS;
    }
}
