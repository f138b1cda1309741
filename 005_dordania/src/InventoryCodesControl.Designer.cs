namespace dordania
{
    partial class InventoryCodesControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryCodesControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.supplierCodesGrid = new DevExpress.XtraGrid.GridControl();
            this.articleSupplierCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.supplierCodesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.supplierCodesProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.customerCodesGrid = new DevExpress.XtraGrid.GridControl();
            this.articleCustomerCodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.customerCodesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.customerCodesProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.barcodeGrid = new DevExpress.XtraGrid.GridControl();
            this.articleBarcodesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.barcodeView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.barcodeProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colBarcodeType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.articleSupplierCodesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnNewBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteBarcode = new DevExpress.XtraBars.BarButtonItem();
            this.articleCustomerCodesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.articleBarcodesPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.supplierCodesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleSupplierCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierCodesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierCodesProcessEdit)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.customerCodesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleCustomerCodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerCodesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerCodesProcessEdit)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBarcodesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleSupplierCodesPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleCustomerCodesPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBarcodesPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.supplierCodesGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // supplierCodesGrid
            // 
            this.supplierCodesGrid.DataSource = this.articleSupplierCodesBindingSource;
            resources.ApplyResources(this.supplierCodesGrid, "supplierCodesGrid");
            this.supplierCodesGrid.MainView = this.supplierCodesView;
            this.supplierCodesGrid.Name = "supplierCodesGrid";
            this.supplierCodesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.supplierCodesProcessEdit});
            this.supplierCodesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.supplierCodesView});
            // 
            // articleSupplierCodesBindingSource
            // 
            this.articleSupplierCodesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleSupplierCodeContainer);
            // 
            // supplierCodesView
            // 
            this.supplierCodesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSupplierName,
            this.colProcess2,
            this.colCode,
            this.colCodeType});
            this.supplierCodesView.GridControl = this.supplierCodesGrid;
            this.supplierCodesView.Name = "supplierCodesView";
            this.supplierCodesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.supplierCodesView.OptionsView.ShowGroupPanel = false;
            this.supplierCodesView.OptionsView.ShowIndicator = false;
            // 
            // colSupplierName
            // 
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            resources.ApplyResources(this.colSupplierName, "colSupplierName");
            // 
            // colProcess2
            // 
            resources.ApplyResources(this.colProcess2, "colProcess2");
            this.colProcess2.ColumnEdit = this.supplierCodesProcessEdit;
            this.colProcess2.FieldName = "Process";
            this.colProcess2.Name = "colProcess2";
            this.colProcess2.OptionsColumn.FixedWidth = true;
            // 
            // supplierCodesProcessEdit
            // 
            this.supplierCodesProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("supplierCodesProcessEdit.Buttons"))), resources.GetString("supplierCodesProcessEdit.Buttons1"), ((int)(resources.GetObject("supplierCodesProcessEdit.Buttons2"))), ((bool)(resources.GetObject("supplierCodesProcessEdit.Buttons3"))), ((bool)(resources.GetObject("supplierCodesProcessEdit.Buttons4"))), ((bool)(resources.GetObject("supplierCodesProcessEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("supplierCodesProcessEdit.Buttons6"))), global::dordania.Images.Menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("supplierCodesProcessEdit.Buttons7"), resources.GetObject("supplierCodesProcessEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("supplierCodesProcessEdit.Buttons9"))), ((bool)(resources.GetObject("supplierCodesProcessEdit.Buttons10"))))});
            this.supplierCodesProcessEdit.Name = "supplierCodesProcessEdit";
            this.supplierCodesProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.supplierCodesProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.supplierCodesProcessEdit_ButtonClick);
            // 
            // colCode
            // 
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            resources.ApplyResources(this.colCode, "colCode");
            // 
            // colCodeType
            // 
            this.colCodeType.FieldName = "CodeType";
            this.colCodeType.Name = "colCodeType";
            resources.ApplyResources(this.colCodeType, "colCodeType");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.customerCodesGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // customerCodesGrid
            // 
            this.customerCodesGrid.DataSource = this.articleCustomerCodesBindingSource;
            resources.ApplyResources(this.customerCodesGrid, "customerCodesGrid");
            this.customerCodesGrid.MainView = this.customerCodesView;
            this.customerCodesGrid.Name = "customerCodesGrid";
            this.customerCodesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.customerCodesProcessEdit});
            this.customerCodesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.customerCodesView});
            // 
            // articleCustomerCodesBindingSource
            // 
            this.articleCustomerCodesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleCustomerCodeContainer);
            // 
            // customerCodesView
            // 
            this.customerCodesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn4,
            this.colProcess1,
            this.gridColumn5,
            this.gridColumn6});
            this.customerCodesView.GridControl = this.customerCodesGrid;
            this.customerCodesView.Name = "customerCodesView";
            this.customerCodesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.customerCodesView.OptionsView.ShowGroupPanel = false;
            this.customerCodesView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.FieldName = "CustomerName";
            this.gridColumn4.Name = "gridColumn4";
            // 
            // colProcess1
            // 
            resources.ApplyResources(this.colProcess1, "colProcess1");
            this.colProcess1.ColumnEdit = this.customerCodesProcessEdit;
            this.colProcess1.FieldName = "Process";
            this.colProcess1.Name = "colProcess1";
            this.colProcess1.OptionsColumn.FixedWidth = true;
            // 
            // customerCodesProcessEdit
            // 
            this.customerCodesProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("customerCodesProcessEdit.Buttons"))), resources.GetString("customerCodesProcessEdit.Buttons1"), ((int)(resources.GetObject("customerCodesProcessEdit.Buttons2"))), ((bool)(resources.GetObject("customerCodesProcessEdit.Buttons3"))), ((bool)(resources.GetObject("customerCodesProcessEdit.Buttons4"))), ((bool)(resources.GetObject("customerCodesProcessEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("customerCodesProcessEdit.Buttons6"))), global::dordania.Images.Menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("customerCodesProcessEdit.Buttons7"), resources.GetObject("customerCodesProcessEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("customerCodesProcessEdit.Buttons9"))), ((bool)(resources.GetObject("customerCodesProcessEdit.Buttons10"))))});
            this.customerCodesProcessEdit.Name = "customerCodesProcessEdit";
            this.customerCodesProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.customerCodesProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.customerCodesProcessEdit_ButtonClick);
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.FieldName = "Code";
            this.gridColumn5.Name = "gridColumn5";
            // 
            // gridColumn6
            // 
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.FieldName = "CodeType";
            this.gridColumn6.Name = "gridColumn6";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.barcodeGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // barcodeGrid
            // 
            this.barcodeGrid.DataSource = this.articleBarcodesBindingSource;
            resources.ApplyResources(this.barcodeGrid, "barcodeGrid");
            this.barcodeGrid.MainView = this.barcodeView;
            this.barcodeGrid.Name = "barcodeGrid";
            this.barcodeGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.barcodeProcessEdit});
            this.barcodeGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.barcodeView});
            // 
            // articleBarcodesBindingSource
            // 
            this.articleBarcodesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleBarcodeContainer);
            // 
            // barcodeView
            // 
            this.barcodeView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.colProcess,
            this.colBarcodeType});
            this.barcodeView.GridControl = this.barcodeGrid;
            this.barcodeView.Name = "barcodeView";
            this.barcodeView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.barcodeView.OptionsView.ShowGroupPanel = false;
            this.barcodeView.OptionsView.ShowIndicator = false;
            this.barcodeView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.barcodeView_MouseUp);
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "Barcode";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.barcodeProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // barcodeProcessEdit
            // 
            this.barcodeProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("barcodeProcessEdit.Buttons"))), resources.GetString("barcodeProcessEdit.Buttons1"), ((int)(resources.GetObject("barcodeProcessEdit.Buttons2"))), ((bool)(resources.GetObject("barcodeProcessEdit.Buttons3"))), ((bool)(resources.GetObject("barcodeProcessEdit.Buttons4"))), ((bool)(resources.GetObject("barcodeProcessEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("barcodeProcessEdit.Buttons6"))), global::dordania.Images.Menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("barcodeProcessEdit.Buttons7"), resources.GetObject("barcodeProcessEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("barcodeProcessEdit.Buttons9"))), ((bool)(resources.GetObject("barcodeProcessEdit.Buttons10"))))});
            this.barcodeProcessEdit.Name = "barcodeProcessEdit";
            this.barcodeProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.barcodeProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.barcodeProcessEdit_ButtonClick);
            // 
            // colBarcodeType
            // 
            this.colBarcodeType.FieldName = "BarcodeType";
            this.colBarcodeType.Name = "colBarcodeType";
            this.colBarcodeType.OptionsColumn.AllowEdit = false;
            this.colBarcodeType.OptionsColumn.ReadOnly = true;
            resources.ApplyResources(this.colBarcodeType, "colBarcodeType");
            // 
            // articleSupplierCodesPopup
            // 
            this.articleSupplierCodesPopup.Manager = this.bm;
            this.articleSupplierCodesPopup.Name = "articleSupplierCodesPopup";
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
            this.btnNewBarcode,
            this.btnEditBarcode,
            this.btnDeleteBarcode});
            this.bm.MaxItemId = 3;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // btnNewBarcode
            // 
            resources.ApplyResources(this.btnNewBarcode, "btnNewBarcode");
            this.btnNewBarcode.Id = 0;
            this.btnNewBarcode.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewBarcode.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewBarcode.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewBarcode.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewBarcode.Name = "btnNewBarcode";
            this.btnNewBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewBarcode_ItemClick);
            // 
            // btnEditBarcode
            // 
            resources.ApplyResources(this.btnEditBarcode, "btnEditBarcode");
            this.btnEditBarcode.Id = 1;
            this.btnEditBarcode.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditBarcode.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditBarcode.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditBarcode.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditBarcode.Name = "btnEditBarcode";
            this.btnEditBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditBarcode_ItemClick);
            // 
            // btnDeleteBarcode
            // 
            resources.ApplyResources(this.btnDeleteBarcode, "btnDeleteBarcode");
            this.btnDeleteBarcode.Id = 2;
            this.btnDeleteBarcode.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeleteBarcode.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteBarcode.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeleteBarcode.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteBarcode.Name = "btnDeleteBarcode";
            this.btnDeleteBarcode.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteBarcode_ItemClick);
            // 
            // articleCustomerCodesPopup
            // 
            this.articleCustomerCodesPopup.Manager = this.bm;
            this.articleCustomerCodesPopup.Name = "articleCustomerCodesPopup";
            // 
            // articleBarcodesPopup
            // 
            this.articleBarcodesPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditBarcode),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteBarcode)});
            this.articleBarcodesPopup.Manager = this.bm;
            this.articleBarcodesPopup.Name = "articleBarcodesPopup";
            // 
            // InventoryCodesControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InventoryCodesControl";
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.supplierCodesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleSupplierCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierCodesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierCodesProcessEdit)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.customerCodesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleCustomerCodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerCodesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerCodesProcessEdit)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.barcodeGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBarcodesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.barcodeProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleSupplierCodesPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleCustomerCodesPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleBarcodesPopup)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl supplierCodesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView supplierCodesView;
        private DevExpress.XtraGrid.GridControl customerCodesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView customerCodesView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraGrid.GridControl barcodeGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView barcodeView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private System.Windows.Forms.BindingSource articleBarcodesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraGrid.Columns.GridColumn colBarcodeType;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit barcodeProcessEdit;
        private System.Windows.Forms.BindingSource articleCustomerCodesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit customerCodesProcessEdit;
        private System.Windows.Forms.BindingSource articleSupplierCodesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCodeType;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit supplierCodesProcessEdit;
        private DevExpress.XtraBars.PopupMenu articleSupplierCodesPopup;
        private DevExpress.XtraBars.PopupMenu articleCustomerCodesPopup;
        private DevExpress.XtraBars.PopupMenu articleBarcodesPopup;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnNewBarcode;
        private DevExpress.XtraBars.BarButtonItem btnEditBarcode;
        private DevExpress.XtraBars.BarButtonItem btnDeleteBarcode;
    }
}
