namespace dordania {
    partial class DeliveryOrdersControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryOrdersControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.documentHeadersGrid = new DevExpress.XtraGrid.GridControl();
            this.ordersBindingSource = new System.Windows.Forms.BindingSource();
            this.documentHeadersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatus = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryOrderId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.DocumentBodyGrid = new DevExpress.XtraGrid.GridControl();
            this.OrderItemsBindingSource = new System.Windows.Forms.BindingSource();
            this.DocumentBodyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReceived = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityLeft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLotRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpiryDateRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.searchLayout = new DevExpress.XtraLayout.LayoutControl();
            this.SearchEdit = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DetailsRefresh = new System.Windows.Forms.Timer(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecProcess2Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelProcess2Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnExecProcess3Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseProcess3Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivateProcess5Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivateProcess6Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintArticleBarcodes = new DevExpress.XtraBars.BarButtonItem();
            this.process1Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.process2Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.process3Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.process4Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.process5Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.process6Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentHeadersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHeadersView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).BeginInit();
            this.searchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process2Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process3Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process4Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process5Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process6Popup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.documentHeadersGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 326;
            // 
            // documentHeadersGrid
            // 
            this.documentHeadersGrid.DataSource = this.ordersBindingSource;
            resources.ApplyResources(this.documentHeadersGrid, "documentHeadersGrid");
            this.documentHeadersGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.documentHeadersGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.documentHeadersGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.documentHeadersGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.documentHeadersGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.documentHeadersGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("documentHeadersGrid.EmbeddedNavigator.TextStringFormat");
            this.documentHeadersGrid.MainView = this.documentHeadersView;
            this.documentHeadersGrid.Name = "documentHeadersGrid";
            this.documentHeadersGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StatusEdit,
            this.processEdit});
            this.documentHeadersGrid.UseEmbeddedNavigator = true;
            this.documentHeadersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentHeadersView});
            // 
            // ordersBindingSource
            // 
            this.ordersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderContainer);
            this.ordersBindingSource.CurrentChanged += new System.EventHandler(this.OrdersBindingSource_CurrentChanged);
            // 
            // documentHeadersView
            // 
            this.documentHeadersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsChecked,
            this.colDocumentTypeName,
            this.colDocumentNumber,
            this.colDocumentDate,
            this.colSupplierName,
            this.colStatus,
            this.colRegDate,
            this.colRegByName,
            this.colProcess,
            this.colCustomerName,
            this.colRowCount,
            this.colDeliveryOrderId});
            this.documentHeadersView.GridControl = this.documentHeadersGrid;
            this.documentHeadersView.Name = "documentHeadersView";
            this.documentHeadersView.OptionsFind.AlwaysVisible = true;
            this.documentHeadersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentHeadersView.OptionsSelection.MultiSelect = true;
            this.documentHeadersView.OptionsView.EnableAppearanceEvenRow = true;
            this.documentHeadersView.OptionsView.EnableAppearanceOddRow = true;
            this.documentHeadersView.OptionsView.ShowAutoFilterRow = true;
            this.documentHeadersView.OptionsView.ShowDetailButtons = false;
            this.documentHeadersView.OptionsView.ShowGroupPanel = false;
            this.documentHeadersView.OptionsView.ShowIndicator = false;
            this.documentHeadersView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.documentHeadersView_PopupMenuShowing);
            this.documentHeadersView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.documentHeadersView_SelectionChanged);
            this.documentHeadersView.DoubleClick += new System.EventHandler(this.documentHeadersView_DoubleClick);
            // 
            // colIsChecked
            // 
            this.colIsChecked.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colIsChecked.AppearanceHeader.Font")));
            this.colIsChecked.AppearanceHeader.Options.UseFont = true;
            this.colIsChecked.AppearanceHeader.Options.UseTextOptions = true;
            this.colIsChecked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colIsChecked, "colIsChecked");
            this.colIsChecked.FieldName = "IsChecked";
            this.colIsChecked.Name = "colIsChecked";
            this.colIsChecked.OptionsColumn.AllowSize = false;
            this.colIsChecked.OptionsColumn.FixedWidth = true;
            this.colIsChecked.UnboundType = DevExpress.Data.UnboundColumnType.String;
            // 
            // colDocumentTypeName
            // 
            resources.ApplyResources(this.colDocumentTypeName, "colDocumentTypeName");
            this.colDocumentTypeName.FieldName = "DocumentTypeName";
            this.colDocumentTypeName.Name = "colDocumentTypeName";
            this.colDocumentTypeName.OptionsColumn.AllowEdit = false;
            this.colDocumentTypeName.OptionsColumn.FixedWidth = true;
            this.colDocumentTypeName.OptionsColumn.ReadOnly = true;
            // 
            // colDocumentNumber
            // 
            resources.ApplyResources(this.colDocumentNumber, "colDocumentNumber");
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.AllowEdit = false;
            this.colDocumentNumber.OptionsColumn.FixedWidth = true;
            this.colDocumentNumber.OptionsColumn.ReadOnly = true;
            this.colDocumentNumber.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colDocumentDate
            // 
            resources.ApplyResources(this.colDocumentDate, "colDocumentDate");
            this.colDocumentDate.FieldName = "DocumentDate";
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.OptionsColumn.AllowEdit = false;
            this.colDocumentDate.OptionsColumn.FixedWidth = true;
            this.colDocumentDate.OptionsColumn.ReadOnly = true;
            // 
            // colSupplierName
            // 
            resources.ApplyResources(this.colSupplierName, "colSupplierName");
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            // 
            // colStatus
            // 
            resources.ApplyResources(this.colStatus, "colStatus");
            this.colStatus.ColumnEdit = this.StatusEdit;
            this.colStatus.FieldName = "StatusName";
            this.colStatus.Name = "colStatus";
            this.colStatus.OptionsColumn.FixedWidth = true;
            // 
            // StatusEdit
            // 
            resources.ApplyResources(this.StatusEdit, "StatusEdit");
            this.StatusEdit.Name = "StatusEdit";
            this.StatusEdit.Click += new System.EventHandler(this.StatusEdit_Click);
            // 
            // colRegDate
            // 
            resources.ApplyResources(this.colRegDate, "colRegDate");
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.AllowEdit = false;
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.OptionsColumn.ReadOnly = true;
            // 
            // colRegByName
            // 
            resources.ApplyResources(this.colRegByName, "colRegByName");
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.AllowEdit = false;
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.OptionsColumn.ReadOnly = true;
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.AllowSize = false;
            this.colProcess.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.OptionsFilter.AllowAutoFilter = false;
            this.colProcess.OptionsFilter.AllowFilter = false;
            // 
            // processEdit
            // 
            resources.ApplyResources(this.processEdit, "processEdit");
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processEdit.Buttons"))), resources.GetString("processEdit.Buttons1"), ((int)(resources.GetObject("processEdit.Buttons2"))), ((bool)(resources.GetObject("processEdit.Buttons3"))), ((bool)(resources.GetObject("processEdit.Buttons4"))), ((bool)(resources.GetObject("processEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processEdit.Buttons6"))), ((System.Drawing.Image)(Images.Menu16)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("processEdit.Buttons7"), resources.GetObject("processEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processEdit.Buttons9"))), ((bool)(resources.GetObject("processEdit.Buttons10"))))});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // colCustomerName
            // 
            resources.ApplyResources(this.colCustomerName, "colCustomerName");
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            // 
            // colRowCount
            // 
            resources.ApplyResources(this.colRowCount, "colRowCount");
            this.colRowCount.FieldName = "RowCount";
            this.colRowCount.Name = "colRowCount";
            this.colRowCount.OptionsColumn.AllowEdit = false;
            this.colRowCount.OptionsColumn.FixedWidth = true;
            this.colRowCount.OptionsColumn.ReadOnly = true;
            // 
            // colDeliveryOrderId
            // 
            this.colDeliveryOrderId.FieldName = "DeliveryOrderId";
            this.colDeliveryOrderId.Name = "colDeliveryOrderId";
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.DocumentBodyGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // DocumentBodyGrid
            // 
            this.DocumentBodyGrid.DataSource = this.OrderItemsBindingSource;
            resources.ApplyResources(this.DocumentBodyGrid, "DocumentBodyGrid");
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.DocumentBodyGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("DocumentBodyGrid.EmbeddedNavigator.TextStringFormat");
            this.DocumentBodyGrid.MainView = this.DocumentBodyView;
            this.DocumentBodyGrid.Name = "DocumentBodyGrid";
            this.DocumentBodyGrid.UseEmbeddedNavigator = true;
            this.DocumentBodyGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentBodyView});
            // 
            // OrderItemsBindingSource
            // 
            this.OrderItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderItemContainer);
            // 
            // DocumentBodyView
            // 
            this.DocumentBodyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.colLot,
            this.colExpireDate,
            this.colQuantityDocument,
            this.colQuantityReceived,
            this.colQuantityLeft,
            this.colArticleMuName,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotRating,
            this.colHasExpiryDateRating});
            gridFormatRule1.Column = this.colHasLotRating;
            gridFormatRule1.ColumnApplyTo = this.colLot;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            gridFormatRule2.Column = this.colHasExpiryDateRating;
            gridFormatRule2.ColumnApplyTo = this.colExpireDate;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            this.DocumentBodyView.FormatRules.Add(gridFormatRule1);
            this.DocumentBodyView.FormatRules.Add(gridFormatRule2);
            this.DocumentBodyView.GridControl = this.DocumentBodyGrid;
            this.DocumentBodyView.Name = "DocumentBodyView";
            this.DocumentBodyView.OptionsBehavior.Editable = false;
            this.DocumentBodyView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DocumentBodyView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentBodyView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentBodyView.OptionsView.ShowGroupPanel = false;
            this.DocumentBodyView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn8
            // 
            resources.ApplyResources(this.gridColumn8, "gridColumn8");
            this.gridColumn8.FieldName = "LineNumber";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            // 
            // gridColumn9
            // 
            resources.ApplyResources(this.gridColumn9, "gridColumn9");
            this.gridColumn9.FieldName = "ArticleCode";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "ArticleDescription";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            // 
            // colExpireDate
            // 
            resources.ApplyResources(this.colExpireDate, "colExpireDate");
            this.colExpireDate.FieldName = "ExpireDate";
            this.colExpireDate.Name = "colExpireDate";
            this.colExpireDate.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityDocument
            // 
            resources.ApplyResources(this.colQuantityDocument, "colQuantityDocument");
            this.colQuantityDocument.DisplayFormat.FormatString = "#########0";
            this.colQuantityDocument.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityDocument.FieldName = "QuantityDocument";
            this.colQuantityDocument.Name = "colQuantityDocument";
            this.colQuantityDocument.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityReceived
            // 
            resources.ApplyResources(this.colQuantityReceived, "colQuantityReceived");
            this.colQuantityReceived.DisplayFormat.FormatString = "#########0";
            this.colQuantityReceived.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityReceived.FieldName = "QuantityReceived";
            this.colQuantityReceived.Name = "colQuantityReceived";
            this.colQuantityReceived.OptionsColumn.FixedWidth = true;
            // 
            // colQuantityLeft
            // 
            resources.ApplyResources(this.colQuantityLeft, "colQuantityLeft");
            this.colQuantityLeft.DisplayFormat.FormatString = "#########0";
            this.colQuantityLeft.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colQuantityLeft.FieldName = "QuantityLeft";
            this.colQuantityLeft.Name = "colQuantityLeft";
            this.colQuantityLeft.OptionsColumn.FixedWidth = true;
            // 
            // colArticleMuName
            // 
            resources.ApplyResources(this.colArticleMuName, "colArticleMuName");
            this.colArticleMuName.FieldName = "ArticleMuName";
            this.colArticleMuName.Name = "colArticleMuName";
            this.colArticleMuName.OptionsColumn.FixedWidth = true;
            // 
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            // 
            // colHasLotRating
            // 
            resources.ApplyResources(this.colHasLotRating, "colHasLotRating");
            this.colHasLotRating.FieldName = "colHasLotRating";
            this.colHasLotRating.Name = "colHasLotRating";
            this.colHasLotRating.UnboundExpression = "Iif([HasLot],  2, 1)";
            this.colHasLotRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colHasExpiryDateRating
            // 
            resources.ApplyResources(this.colHasExpiryDateRating, "colHasExpiryDateRating");
            this.colHasExpiryDateRating.FieldName = "colHasExpiryDateRating";
            this.colHasExpiryDateRating.Name = "colHasExpiryDateRating";
            this.colHasExpiryDateRating.UnboundExpression = "Iif([HasExpieryDate],  2, 1)";
            this.colHasExpiryDateRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // searchLayout
            // 
            resources.ApplyResources(this.searchLayout, "searchLayout");
            this.searchLayout.Controls.Add(this.SearchEdit);
            this.searchLayout.Name = "searchLayout";
            this.searchLayout.OptionsView.UseDefaultDragAndDropRendering = false;
            this.searchLayout.OptionsView.UseSkinIndents = false;
            this.searchLayout.Root = this.layoutControlGroup1;
            // 
            // SearchEdit
            // 
            this.SearchEdit.Client = this.documentHeadersGrid;
            resources.ApplyResources(this.SearchEdit, "SearchEdit");
            this.SearchEdit.Name = "SearchEdit";
            this.SearchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.SearchEdit.Properties.Client = this.documentHeadersGrid;
            this.SearchEdit.StyleController = this.searchLayout;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1123, 32);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SearchEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1123, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(33, 13);
            // 
            // DetailsRefresh
            // 
            this.DetailsRefresh.Interval = 250;
            this.DetailsRefresh.Tick += new System.EventHandler(this.DetailsRefresh_Tick);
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
            this.btnEditProcess1Popup,
            this.btnExecProcess1Popup,
            this.btnCancelProcess1Popup,
            this.btnExecProcess2Popup,
            this.btnCancelProcess2Popup,
            this.btnExecProcess3Popup,
            this.btnCloseProcess3Popup,
            this.btnActivateProcess5Popup,
            this.btnActivateProcess6Popup,
            this.btnPrintArticleBarcodes});
            this.bm.MaxItemId = 10;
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
            // btnEditProcess1Popup
            // 
            resources.ApplyResources(this.btnEditProcess1Popup, "btnEditProcess1Popup");
            this.btnEditProcess1Popup.Id = 0;
            this.btnEditProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditProcess1Popup.Name = "btnEditProcess1Popup";
            this.btnEditProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditProcess1Popup_ItemClick);
            // 
            // btnExecProcess1Popup
            // 
            resources.ApplyResources(this.btnExecProcess1Popup, "btnExecProcess1Popup");
            this.btnExecProcess1Popup.Id = 1;
            this.btnExecProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnExecProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExecProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnExecProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExecProcess1Popup.Name = "btnExecProcess1Popup";
            this.btnExecProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecProcess1Popup_ItemClick);
            // 
            // btnCancelProcess1Popup
            // 
            resources.ApplyResources(this.btnCancelProcess1Popup, "btnCancelProcess1Popup");
            this.btnCancelProcess1Popup.Id = 2;
            this.btnCancelProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess1Popup.Name = "btnCancelProcess1Popup";
            this.btnCancelProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelProcess1Popup_ItemClick);
            // 
            // btnExecProcess2Popup
            // 
            resources.ApplyResources(this.btnExecProcess2Popup, "btnExecProcess2Popup");
            this.btnExecProcess2Popup.Id = 3;
            this.btnExecProcess2Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnExecProcess2Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExecProcess2Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnExecProcess2Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExecProcess2Popup.Name = "btnExecProcess2Popup";
            this.btnExecProcess2Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecProcess2Popup_ItemClick);
            // 
            // btnCancelProcess2Popup
            // 
            resources.ApplyResources(this.btnCancelProcess2Popup, "btnCancelProcess2Popup");
            this.btnCancelProcess2Popup.Id = 4;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelProcess2Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelProcess2Popup.Name = "btnCancelProcess2Popup";
            this.btnCancelProcess2Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelProcess2Popup_ItemClick);
            // 
            // btnExecProcess3Popup
            // 
            resources.ApplyResources(this.btnExecProcess3Popup, "btnExecProcess3Popup");
            this.btnExecProcess3Popup.Id = 5;
            this.btnExecProcess3Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnExecProcess3Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExecProcess3Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnExecProcess3Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnExecProcess3Popup.Name = "btnExecProcess3Popup";
            this.btnExecProcess3Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExecProcess3Popup_ItemClick);
            // 
            // btnCloseProcess3Popup
            // 
            resources.ApplyResources(this.btnCloseProcess3Popup, "btnCloseProcess3Popup");
            this.btnCloseProcess3Popup.Id = 6;
            this.btnCloseProcess3Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCloseProcess3Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCloseProcess3Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCloseProcess3Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCloseProcess3Popup.Name = "btnCloseProcess3Popup";
            this.btnCloseProcess3Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseProcess3Popup_ItemClick);
            // 
            // btnActivateProcess5Popup
            // 
            resources.ApplyResources(this.btnActivateProcess5Popup, "btnActivateProcess5Popup");
            this.btnActivateProcess5Popup.Id = 7;
            this.btnActivateProcess5Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnActivateProcess5Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateProcess5Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnActivateProcess5Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateProcess5Popup.Name = "btnActivateProcess5Popup";
            this.btnActivateProcess5Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateProcess5Popup_ItemClick);
            // 
            // btnActivateProcess6Popup
            // 
            resources.ApplyResources(this.btnActivateProcess6Popup, "btnActivateProcess6Popup");
            this.btnActivateProcess6Popup.Id = 8;
            this.btnActivateProcess6Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnActivateProcess6Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateProcess6Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnActivateProcess6Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateProcess6Popup.Name = "btnActivateProcess6Popup";
            this.btnActivateProcess6Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateProcess5Popup_ItemClick);
            // 
            // btnPrintArticleBarcodes
            // 
            resources.ApplyResources(this.btnPrintArticleBarcodes, "btnPrintArticleBarcodes");
            this.btnPrintArticleBarcodes.Id = 9;
            this.btnPrintArticleBarcodes.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrintArticleBarcodes.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintArticleBarcodes.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrintArticleBarcodes.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintArticleBarcodes.Name = "btnPrintArticleBarcodes";
            this.btnPrintArticleBarcodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintArticleBarcodes_ItemClick);
            // 
            // process1Popup
            // 
            this.process1Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExecProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintArticleBarcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelProcess1Popup)});
            this.process1Popup.Manager = this.bm;
            this.process1Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process1Popup.MenuAppearance.MenuCaption.Font")));
            this.process1Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process1Popup.MenuCaption = "Действия с регистрирани поръчки за доставка";
            this.process1Popup.Name = "process1Popup";
            this.process1Popup.ShowCaption = true;
            // 
            // process2Popup
            // 
            this.process2Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExecProcess2Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintArticleBarcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelProcess2Popup)});
            this.process2Popup.Manager = this.bm;
            this.process2Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process2Popup.MenuAppearance.MenuCaption.Font")));
            this.process2Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process2Popup.MenuCaption = "Действия с поръчки за доставка в процес на приемане";
            this.process2Popup.Name = "process2Popup";
            this.process2Popup.ShowCaption = true;
            // 
            // process3Popup
            // 
            this.process3Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnExecProcess3Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintArticleBarcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseProcess3Popup)});
            this.process3Popup.Manager = this.bm;
            this.process3Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process3Popup.MenuAppearance.MenuCaption.Font")));
            this.process3Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process3Popup.MenuCaption = "Действия с частично приети поръчки";
            this.process3Popup.Name = "process3Popup";
            this.process3Popup.ShowCaption = true;
            // 
            // process4Popup
            // 
            this.process4Popup.Manager = this.bm;
            this.process4Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process4Popup.MenuAppearance.MenuCaption.Font")));
            this.process4Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process4Popup.MenuCaption = "Действия с приети поръчки";
            this.process4Popup.Name = "process4Popup";
            this.process4Popup.ShowCaption = true;
            // 
            // process5Popup
            // 
            this.process5Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivateProcess5Popup)});
            this.process5Popup.Manager = this.bm;
            this.process5Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process5Popup.MenuAppearance.MenuCaption.Font")));
            this.process5Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process5Popup.MenuCaption = "Действия със закрити поръчки";
            this.process5Popup.Name = "process5Popup";
            this.process5Popup.ShowCaption = true;
            // 
            // process6Popup
            // 
            this.process6Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivateProcess6Popup)});
            this.process6Popup.Manager = this.bm;
            this.process6Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process6Popup.MenuAppearance.MenuCaption.Font")));
            this.process6Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process6Popup.MenuCaption = "Действия с анулирани поръчки";
            this.process6Popup.Name = "process6Popup";
            this.process6Popup.ShowCaption = true;
            // 
            // DeliveryOrdersControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.searchLayout);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DeliveryOrdersControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentHeadersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ordersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentHeadersView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OrderItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).EndInit();
            this.searchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process2Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process3Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process4Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process5Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process6Popup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl searchLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl documentHeadersGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentHeadersView;
        private DevExpress.XtraGrid.GridControl DocumentBodyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentBodyView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReceived;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityLeft;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMuName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.BindingSource ordersBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatus;
        private DevExpress.XtraEditors.SearchControl SearchEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.Timer DetailsRefresh;
        private System.Windows.Forms.BindingSource OrderItemsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu process1Popup;
        private DevExpress.XtraBars.BarButtonItem btnEditProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem btnExecProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem btnCancelProcess1Popup;
        private DevExpress.XtraBars.PopupMenu process2Popup;
        private DevExpress.XtraBars.PopupMenu process3Popup;
        private DevExpress.XtraBars.PopupMenu process4Popup;
        private DevExpress.XtraBars.PopupMenu process5Popup;
        private DevExpress.XtraBars.PopupMenu process6Popup;
        private DevExpress.XtraBars.BarButtonItem btnExecProcess2Popup;
        private DevExpress.XtraBars.BarButtonItem btnCancelProcess2Popup;
        private DevExpress.XtraBars.BarButtonItem btnExecProcess3Popup;
        private DevExpress.XtraBars.BarButtonItem btnCloseProcess3Popup;
        private DevExpress.XtraBars.BarButtonItem btnActivateProcess5Popup;
        private DevExpress.XtraBars.BarButtonItem btnActivateProcess6Popup;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit StatusEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colRowCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotRating;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpiryDateRating;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.BarButtonItem btnPrintArticleBarcodes;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryOrderId;
    }
}
