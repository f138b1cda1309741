namespace norrevik.Courses
{
    partial class CreateCMRForm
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateCMRForm));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.cdWarehousesGrid = new DevExpress.XtraGrid.GridControl();
            this.cdWarehousesBS = new System.Windows.Forms.BindingSource(this.components);
            this.cdWarehousesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.l3 = new DevExpress.XtraEditors.LabelControl();
            this.l2 = new DevExpress.XtraEditors.LabelControl();
            this.shipmentsForTerminalGrid = new DevExpress.XtraGrid.GridControl();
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
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.pictureEdit1 = new DevExpress.XtraEditors.PictureEdit();
            this.l31 = new DevExpress.XtraEditors.LabelControl();
            this.init = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdWarehousesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdWarehousesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdWarehousesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsForTerminalGrid)).BeginInit();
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
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(914, 695);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.cdWarehousesGrid);
            this.xtraTabPage2.Controls.Add(this.l3);
            this.xtraTabPage2.Controls.Add(this.l2);
            this.xtraTabPage2.Controls.Add(this.shipmentsForTerminalGrid);
            this.xtraTabPage2.Controls.Add(this.ShipmentsDOWGrid);
            this.xtraTabPage2.Controls.Add(this.labelControl2);
            this.xtraTabPage2.Controls.Add(this.step2ActioPanel);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(908, 667);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // cdWarehousesGrid
            // 
            this.cdWarehousesGrid.DataSource = this.cdWarehousesBS;
            this.cdWarehousesGrid.Location = new System.Drawing.Point(41, 207);
            this.cdWarehousesGrid.MainView = this.cdWarehousesView;
            this.cdWarehousesGrid.Name = "cdWarehousesGrid";
            this.cdWarehousesGrid.Size = new System.Drawing.Size(820, 141);
            this.cdWarehousesGrid.TabIndex = 6;
            this.cdWarehousesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.cdWarehousesView});
            // 
            // cdWarehousesBS
            // 
            this.cdWarehousesBS.DataSource = typeof(enolasoapclient.AldedorSvc.CDWarehouseContainer);
            this.cdWarehousesBS.CurrentChanged += new System.EventHandler(this.cdWarehousesBS_CurrentChanged);
            // 
            // cdWarehousesView
            // 
            this.cdWarehousesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colOwnerName});
            this.cdWarehousesView.GridControl = this.cdWarehousesGrid;
            this.cdWarehousesView.Name = "cdWarehousesView";
            this.cdWarehousesView.OptionsBehavior.Editable = false;
            this.cdWarehousesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.cdWarehousesView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.cdWarehousesView.OptionsView.ShowDetailButtons = false;
            this.cdWarehousesView.OptionsView.ShowGroupPanel = false;
            this.cdWarehousesView.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Терминал";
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
            // l3
            // 
            this.l3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l3.Location = new System.Drawing.Point(41, 365);
            this.l3.Name = "l3";
            this.l3.Size = new System.Drawing.Size(9, 13);
            this.l3.TabIndex = 5;
            this.l3.Text = "...";
            // 
            // l2
            // 
            this.l2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l2.Location = new System.Drawing.Point(41, 188);
            this.l2.Name = "l2";
            this.l2.Size = new System.Drawing.Size(295, 13);
            this.l2.TabIndex = 5;
            this.l2.Text = "Терминали за които ще се издадат групажни CMR";
            // 
            // shipmentsForTerminalGrid
            // 
            this.shipmentsForTerminalGrid.DataSource = this.shipmentsForTerminalBS;
            this.shipmentsForTerminalGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.shipmentsForTerminalGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.shipmentsForTerminalGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.shipmentsForTerminalGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.shipmentsForTerminalGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.shipmentsForTerminalGrid.Location = new System.Drawing.Point(41, 390);
            this.shipmentsForTerminalGrid.MainView = this.ShipmentsForTerminalVew;
            this.shipmentsForTerminalGrid.Name = "shipmentsForTerminalGrid";
            this.shipmentsForTerminalGrid.Size = new System.Drawing.Size(820, 227);
            this.shipmentsForTerminalGrid.TabIndex = 3;
            this.shipmentsForTerminalGrid.UseEmbeddedNavigator = true;
            this.shipmentsForTerminalGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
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
            this.ShipmentsForTerminalVew.GridControl = this.shipmentsForTerminalGrid;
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
            this.ShipmentsDOWGrid.Location = new System.Drawing.Point(41, 34);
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
            this.labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelControl2.Location = new System.Drawing.Point(41, 12);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(404, 13);
            this.labelControl2.TabIndex = 2;
            this.labelControl2.Text = "Моля, изберете пратките, за които да се издаде индивидуално CMR";
            // 
            // step2ActioPanel
            // 
            this.step2ActioPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.step2ActioPanel.Controls.Add(this.panelControl3);
            this.step2ActioPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.step2ActioPanel.Location = new System.Drawing.Point(0, 631);
            this.step2ActioPanel.Name = "step2ActioPanel";
            this.step2ActioPanel.Size = new System.Drawing.Size(908, 36);
            this.step2ActioPanel.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnStep2Cancel);
            this.panelControl3.Controls.Add(this.btnStep2Next);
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
            this.btnStep2Next.Location = new System.Drawing.Point(3, 6);
            this.btnStep2Next.Name = "btnStep2Next";
            this.btnStep2Next.Size = new System.Drawing.Size(174, 23);
            this.btnStep2Next.TabIndex = 1;
            this.btnStep2Next.Text = "Създаване";
            this.btnStep2Next.Click += new System.EventHandler(this.btnStep2Next_Click);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.pictureEdit1);
            this.xtraTabPage3.Controls.Add(this.l31);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(908, 667);
            this.xtraTabPage3.Text = "xtraTabPage3";
            // 
            // pictureEdit1
            // 
            this.pictureEdit1.EditValue = global::norrevik.Images.clip_1015;
            this.pictureEdit1.Location = new System.Drawing.Point(279, 121);
            this.pictureEdit1.Name = "pictureEdit1";
            this.pictureEdit1.Properties.SizeMode = DevExpress.XtraEditors.Controls.PictureSizeMode.Stretch;
            this.pictureEdit1.Size = new System.Drawing.Size(328, 258);
            this.pictureEdit1.TabIndex = 1;
            // 
            // l31
            // 
            this.l31.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.l31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l31.Location = new System.Drawing.Point(11, 71);
            this.l31.Name = "l31";
            this.l31.Size = new System.Drawing.Size(860, 23);
            this.l31.TabIndex = 0;
            this.l31.Text = "Извличане на данните за курса...";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // CreateCMRForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(914, 695);
            this.Controls.Add(this.xtraTabControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CreateCMRForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Създаване на CMR";
            this.Load += new System.EventHandler(this.CreateCargoManifestForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.cdWarehousesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdWarehousesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cdWarehousesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.shipmentsForTerminalGrid)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.pictureEdit1.Properties)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.PanelControl step2ActioPanel;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnStep2Cancel;
        private DevExpress.XtraEditors.SimpleButton btnStep2Next;
        private DevExpress.XtraGrid.GridControl ShipmentsDOWGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ShipmentsDOWView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PictureEdit pictureEdit1;
        private DevExpress.XtraEditors.LabelControl l31;
        private DevExpress.XtraEditors.LabelControl l2;
        private System.Windows.Forms.BindingSource shipmentsDOWlBS;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentId;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colUpResume;
        private DevExpress.XtraGrid.Columns.GridColumn colRealWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colRealVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colRealLoadingMeters;
        private DevExpress.XtraGrid.GridControl shipmentsForTerminalGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ShipmentsForTerminalVew;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private System.Windows.Forms.BindingSource shipmentsForTerminalBS;
        private DevExpress.XtraGrid.GridControl cdWarehousesGrid;
        private System.Windows.Forms.BindingSource cdWarehousesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView cdWarehousesView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colOwnerName;
        private DevExpress.XtraEditors.LabelControl l3;
    }
}
