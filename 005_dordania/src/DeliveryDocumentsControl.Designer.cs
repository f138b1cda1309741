namespace dordania
{
    partial class DeliveryDocumentsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryDocumentsControl));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet3 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet3 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon4 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet4 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet4 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon5 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.DocumentHeadersGrid = new DevExpress.XtraGrid.GridControl();
            this.DocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentHeadersView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDeliveryDocumentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsChecked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentPurposeIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentTypeIconEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ilDocumentPurposeIcons = new DevExpress.Utils.ImageCollection(this.components);
            this.colDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatusName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.StatusEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityTypeAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityTypeIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.DocumentBodyGrid = new DevExpress.XtraGrid.GridControl();
            this.DocumentItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DocumentBodyView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsExtraLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsExtraLineRating = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpireDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLotAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDateAsInt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.searchLayout = new DevExpress.XtraLayout.LayoutControl();
            this.SearchEdit = new DevExpress.XtraEditors.SearchControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnExecProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCancelProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEditProcess1Popup = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.BtnActivateProcess5Popup = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCancelProcess2Popup = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateStockReceipt = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintArticleBArcodes = new DevExpress.XtraBars.BarButtonItem();
            this.btnPriorityChange = new DevExpress.XtraBars.BarButtonItem();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.DetailsRefresh = new System.Windows.Forms.Timer(this.components);
            this.process1Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.process2Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process3Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process4Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.Process5Popup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeIconEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilDocumentPurposeIcons)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentItemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).BeginInit();
            this.searchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process1Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.process2Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process3Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process4Popup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process5Popup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.DocumentHeadersGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 326;
            // 
            // DocumentHeadersGrid
            // 
            this.DocumentHeadersGrid.DataSource = this.DocumentsBindingSource;
            resources.ApplyResources(this.DocumentHeadersGrid, "DocumentHeadersGrid");
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.DocumentHeadersGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("DocumentHeadersGrid.EmbeddedNavigator.TextStringFormat");
            this.DocumentHeadersGrid.MainView = this.DocumentHeadersView;
            this.DocumentHeadersGrid.Name = "DocumentHeadersGrid";
            this.DocumentHeadersGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.StatusEdit,
            this.processEdit,
            this.documentTypeIconEdit});
            this.DocumentHeadersGrid.UseEmbeddedNavigator = true;
            this.DocumentHeadersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DocumentHeadersView});
            // 
            // DocumentsBindingSource
            // 
            this.DocumentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentContainer);
            this.DocumentsBindingSource.CurrentChanged += new System.EventHandler(this.DocumentsBindingSource_CurrentChanged);
            // 
            // DocumentHeadersView
            // 
            this.DocumentHeadersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDeliveryDocumentId,
            this.colIsChecked,
            this.colDocumentPurposeIconIndex,
            this.colDocumentTypeName,
            this.colDocumentNumber,
            this.colDocumentDate,
            this.colSupplierName,
            this.colStatusName,
            this.colRegDate,
            this.colRegByName,
            this.colProcess,
            this.colCustomerName,
            this.colRowCount,
            this.colPriorityTypeAsString,
            this.colPriorityTypeIconIndex});
            gridFormatRule1.Column = this.colPriorityTypeIconIndex;
            gridFormatRule1.ColumnApplyTo = this.colPriorityTypeAsString;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "TrafficLights23_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            formatConditionIconSetIcon1.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.Greater;
            formatConditionIconSetIcon2.PredefinedName = "TrafficLights23_2.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            2,
            0,
            0,
            0});
            formatConditionIconSetIcon2.ValueComparison = DevExpress.XtraEditors.FormatConditionComparisonType.Greater;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.DocumentHeadersView.FormatRules.Add(gridFormatRule1);
            this.DocumentHeadersView.GridControl = this.DocumentHeadersGrid;
            this.DocumentHeadersView.Name = "DocumentHeadersView";
            this.DocumentHeadersView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.DocumentHeadersView.OptionsSelection.MultiSelect = true;
            this.DocumentHeadersView.OptionsView.EnableAppearanceEvenRow = true;
            this.DocumentHeadersView.OptionsView.EnableAppearanceOddRow = true;
            this.DocumentHeadersView.OptionsView.ShowAutoFilterRow = true;
            this.DocumentHeadersView.OptionsView.ShowDetailButtons = false;
            this.DocumentHeadersView.OptionsView.ShowGroupPanel = false;
            this.DocumentHeadersView.OptionsView.ShowIndicator = false;
            this.DocumentHeadersView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.DocumentHeadersView_PopupMenuShowing);
            this.DocumentHeadersView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.DocumentHeadersView_SelectionChanged);
            this.DocumentHeadersView.Click += new System.EventHandler(this.DocumentHeadersView_Click);
            this.DocumentHeadersView.DoubleClick += new System.EventHandler(this.DocumentHeadersView_DoubleClick);
            // 
            // colDeliveryDocumentId
            // 
            this.colDeliveryDocumentId.AppearanceHeader.Font = ((System.Drawing.Font)(resources.GetObject("colDeliveryDocumentId.AppearanceHeader.Font")));
            this.colDeliveryDocumentId.AppearanceHeader.Options.UseFont = true;
            this.colDeliveryDocumentId.AppearanceHeader.Options.UseTextOptions = true;
            this.colDeliveryDocumentId.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colDeliveryDocumentId, "colDeliveryDocumentId");
            this.colDeliveryDocumentId.FieldName = "DeliveryDocumentId";
            this.colDeliveryDocumentId.Name = "colDeliveryDocumentId";
            this.colDeliveryDocumentId.OptionsColumn.FixedWidth = true;
            this.colDeliveryDocumentId.OptionsColumn.ReadOnly = true;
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
            this.colIsChecked.OptionsColumn.FixedWidth = true;
            this.colIsChecked.OptionsColumn.ShowInCustomizationForm = false;
            // 
            // colDocumentPurposeIconIndex
            // 
            resources.ApplyResources(this.colDocumentPurposeIconIndex, "colDocumentPurposeIconIndex");
            this.colDocumentPurposeIconIndex.ColumnEdit = this.documentTypeIconEdit;
            this.colDocumentPurposeIconIndex.FieldName = "DocumentPurposeIconIndex";
            this.colDocumentPurposeIconIndex.FieldNameSortGroup = "DocumentTypeName";
            this.colDocumentPurposeIconIndex.Name = "colDocumentPurposeIconIndex";
            this.colDocumentPurposeIconIndex.OptionsColumn.AllowEdit = false;
            this.colDocumentPurposeIconIndex.OptionsColumn.FixedWidth = true;
            this.colDocumentPurposeIconIndex.OptionsColumn.ReadOnly = true;
            this.colDocumentPurposeIconIndex.OptionsFilter.FilterBySortField = DevExpress.Utils.DefaultBoolean.True;
            this.colDocumentPurposeIconIndex.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            // 
            // documentTypeIconEdit
            // 
            resources.ApplyResources(this.documentTypeIconEdit, "documentTypeIconEdit");
            this.documentTypeIconEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("documentTypeIconEdit.Buttons"))))});
            this.documentTypeIconEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items"), resources.GetObject("documentTypeIconEdit.Items1"), ((int)(resources.GetObject("documentTypeIconEdit.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items3"), resources.GetObject("documentTypeIconEdit.Items4"), ((int)(resources.GetObject("documentTypeIconEdit.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items6"), resources.GetObject("documentTypeIconEdit.Items7"), ((int)(resources.GetObject("documentTypeIconEdit.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("documentTypeIconEdit.Items9"), resources.GetObject("documentTypeIconEdit.Items10"), ((int)(resources.GetObject("documentTypeIconEdit.Items11"))))});
            this.documentTypeIconEdit.Name = "documentTypeIconEdit";
            this.documentTypeIconEdit.SmallImages = this.ilDocumentPurposeIcons;
            // 
            // ilDocumentPurposeIcons
            // 
            this.ilDocumentPurposeIcons.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ilDocumentPurposeIcons.ImageStream")));
            this.ilDocumentPurposeIcons.Images.SetKeyName(0, "Invoice16.png");
            this.ilDocumentPurposeIcons.Images.SetKeyName(1, "Wrench16.png");
            this.ilDocumentPurposeIcons.Images.SetKeyName(2, "Transfer16.png");
            this.ilDocumentPurposeIcons.Images.SetKeyName(3, "Waste16.png");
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
            // 
            // colStatusName
            // 
            resources.ApplyResources(this.colStatusName, "colStatusName");
            this.colStatusName.ColumnEdit = this.StatusEdit;
            this.colStatusName.FieldName = "StatusName";
            this.colStatusName.Name = "colStatusName";
            this.colStatusName.OptionsColumn.FixedWidth = true;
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
            this.colRegDate.OptionsColumn.FixedWidth = true;
            // 
            // colRegByName
            // 
            resources.ApplyResources(this.colRegByName, "colRegByName");
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.FixedWidth = true;
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // processEdit
            // 
            resources.ApplyResources(this.processEdit, "processEdit");
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processEdit.Buttons"))), resources.GetString("processEdit.Buttons1"), ((int)(resources.GetObject("processEdit.Buttons2"))), ((bool)(resources.GetObject("processEdit.Buttons3"))), ((bool)(resources.GetObject("processEdit.Buttons4"))), ((bool)(resources.GetObject("processEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processEdit.Buttons6"))), Images.Menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("processEdit.Buttons7"), resources.GetObject("processEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processEdit.Buttons9"))), ((bool)(resources.GetObject("processEdit.Buttons10"))))});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // colCustomerName
            // 
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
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
            // colPriorityTypeAsString
            // 
            resources.ApplyResources(this.colPriorityTypeAsString, "colPriorityTypeAsString");
            this.colPriorityTypeAsString.FieldName = "PriorityTypeAsString";
            this.colPriorityTypeAsString.Name = "colPriorityTypeAsString";
            this.colPriorityTypeAsString.OptionsColumn.AllowEdit = false;
            this.colPriorityTypeAsString.OptionsColumn.FixedWidth = true;
            this.colPriorityTypeAsString.OptionsColumn.ReadOnly = true;
            // 
            // colPriorityTypeIconIndex
            // 
            this.colPriorityTypeIconIndex.FieldName = "PriorityTypeIconIndex";
            this.colPriorityTypeIconIndex.Name = "colPriorityTypeIconIndex";
            this.colPriorityTypeIconIndex.OptionsColumn.ShowInCustomizationForm = false;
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
            this.DocumentBodyGrid.DataSource = this.DocumentItemsBindingSource;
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
            // DocumentItemsBindingSource
            // 
            this.DocumentItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentItemContainer);
            // 
            // DocumentBodyView
            // 
            this.DocumentBodyView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn8,
            this.colArticleCode,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn13,
            this.gridColumn14,
            this.colIsExtraLine,
            this.colIsExtraLineRating,
            this.colLot,
            this.colExpireDate,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasLotAsInt,
            this.colHasExpieryDateAsInt});
            gridFormatRule2.Column = this.colIsExtraLineRating;
            gridFormatRule2.ColumnApplyTo = this.colArticleCode;
            gridFormatRule2.Name = "Format0";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon3.PredefinedName = "Flags3_2.png";
            formatConditionIconSetIcon3.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule2.Rule = formatConditionRuleIconSet2;
            gridFormatRule3.Column = this.colHasLotAsInt;
            gridFormatRule3.ColumnApplyTo = this.colLot;
            gridFormatRule3.Name = "Format1";
            formatConditionIconSet3.CategoryName = "Directional";
            formatConditionIconSetIcon4.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet3.Icons.Add(formatConditionIconSetIcon4);
            formatConditionIconSet3.Name = "Arrows3Colored";
            formatConditionIconSet3.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet3.IconSet = formatConditionIconSet3;
            gridFormatRule3.Rule = formatConditionRuleIconSet3;
            gridFormatRule4.Column = this.colHasExpieryDateAsInt;
            gridFormatRule4.ColumnApplyTo = this.colExpireDate;
            gridFormatRule4.Name = "Format2";
            formatConditionIconSet4.CategoryName = "Directional";
            formatConditionIconSetIcon5.PredefinedName = "ArrowsGrey3_2.png";
            formatConditionIconSet4.Icons.Add(formatConditionIconSetIcon5);
            formatConditionIconSet4.Name = "Arrows3Gray";
            formatConditionIconSet4.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet4.IconSet = formatConditionIconSet4;
            gridFormatRule4.Rule = formatConditionRuleIconSet4;
            this.DocumentBodyView.FormatRules.Add(gridFormatRule2);
            this.DocumentBodyView.FormatRules.Add(gridFormatRule3);
            this.DocumentBodyView.FormatRules.Add(gridFormatRule4);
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
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            // 
            // gridColumn10
            // 
            resources.ApplyResources(this.gridColumn10, "gridColumn10");
            this.gridColumn10.FieldName = "ArticleDescription";
            this.gridColumn10.Name = "gridColumn10";
            // 
            // gridColumn11
            // 
            resources.ApplyResources(this.gridColumn11, "gridColumn11");
            this.gridColumn11.DisplayFormat.FormatString = "#########0";
            this.gridColumn11.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn11.FieldName = "QuantityDocument";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.FixedWidth = true;
            // 
            // gridColumn12
            // 
            resources.ApplyResources(this.gridColumn12, "gridColumn12");
            this.gridColumn12.DisplayFormat.FormatString = "#########0";
            this.gridColumn12.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn12.FieldName = "QuantityReceived";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            // 
            // gridColumn13
            // 
            resources.ApplyResources(this.gridColumn13, "gridColumn13");
            this.gridColumn13.DisplayFormat.FormatString = "#########0";
            this.gridColumn13.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn13.FieldName = "QuantityLeft";
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            // 
            // gridColumn14
            // 
            resources.ApplyResources(this.gridColumn14, "gridColumn14");
            this.gridColumn14.FieldName = "ArticleMuName";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            // 
            // colIsExtraLine
            // 
            this.colIsExtraLine.FieldName = "IsExtraLine";
            this.colIsExtraLine.Name = "colIsExtraLine";
            // 
            // colIsExtraLineRating
            // 
            resources.ApplyResources(this.colIsExtraLineRating, "colIsExtraLineRating");
            this.colIsExtraLineRating.FieldName = "colIsExtraLineRating";
            this.colIsExtraLineRating.Name = "colIsExtraLineRating";
            this.colIsExtraLineRating.UnboundExpression = "Iif([IsExtraLine],  2, 1)";
            this.colIsExtraLineRating.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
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
            // colHasLot
            // 
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            resources.ApplyResources(this.colHasLot, "colHasLot");
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            resources.ApplyResources(this.colHasExpieryDate, "colHasExpieryDate");
            // 
            // colHasLotAsInt
            // 
            resources.ApplyResources(this.colHasLotAsInt, "colHasLotAsInt");
            this.colHasLotAsInt.FieldName = "colHasLotAsInt";
            this.colHasLotAsInt.Name = "colHasLotAsInt";
            this.colHasLotAsInt.UnboundExpression = "Iif([HasLot], 1 , 0)";
            this.colHasLotAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colHasExpieryDateAsInt
            // 
            resources.ApplyResources(this.colHasExpieryDateAsInt, "colHasExpieryDateAsInt");
            this.colHasExpieryDateAsInt.FieldName = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.Name = "colHasExpieryDateAsInt";
            this.colHasExpieryDateAsInt.UnboundExpression = "Iif([HasExpieryDate], 1, 0)";
            this.colHasExpieryDateAsInt.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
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
            this.SearchEdit.Client = this.DocumentHeadersGrid;
            resources.ApplyResources(this.SearchEdit, "SearchEdit");
            this.SearchEdit.MenuManager = this.bm;
            this.SearchEdit.Name = "SearchEdit";
            this.SearchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.SearchEdit.Properties.Client = this.DocumentHeadersGrid;
            this.SearchEdit.StyleController = this.searchLayout;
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
            this.BtnExecProcess1Popup,
            this.BtnCancelProcess1Popup,
            this.BtnEditProcess1Popup,
            this.barButtonItem2,
            this.BtnActivateProcess5Popup,
            this.BtnCancelProcess2Popup,
            this.btnCreateStockReceipt,
            this.btnPrintArticleBArcodes,
            this.btnPriorityChange});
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
            // BtnExecProcess1Popup
            // 
            resources.ApplyResources(this.BtnExecProcess1Popup, "BtnExecProcess1Popup");
            this.BtnExecProcess1Popup.Id = 0;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnExecProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnExecProcess1Popup.Name = "BtnExecProcess1Popup";
            this.BtnExecProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExecProcess1Popup_ItemClick);
            // 
            // BtnCancelProcess1Popup
            // 
            resources.ApplyResources(this.BtnCancelProcess1Popup, "BtnCancelProcess1Popup");
            this.BtnCancelProcess1Popup.Id = 1;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnCancelProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCancelProcess1Popup.Name = "BtnCancelProcess1Popup";
            this.BtnCancelProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCancelProcess1Popup_ItemClick);
            // 
            // BtnEditProcess1Popup
            // 
            resources.ApplyResources(this.BtnEditProcess1Popup, "BtnEditProcess1Popup");
            this.BtnEditProcess1Popup.Id = 2;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnEditProcess1Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnEditProcess1Popup.Name = "BtnEditProcess1Popup";
            this.BtnEditProcess1Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditProcess1Popup_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem2.Name = "barButtonItem2";
            this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
            // 
            // BtnActivateProcess5Popup
            // 
            resources.ApplyResources(this.BtnActivateProcess5Popup, "BtnActivateProcess5Popup");
            this.BtnActivateProcess5Popup.Id = 4;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnActivateProcess5Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnActivateProcess5Popup.Name = "BtnActivateProcess5Popup";
            this.BtnActivateProcess5Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnActivateProcess5Popup_ItemClick);
            // 
            // BtnCancelProcess2Popup
            // 
            resources.ApplyResources(this.BtnCancelProcess2Popup, "BtnCancelProcess2Popup");
            this.BtnCancelProcess2Popup.Id = 5;
            this.BtnCancelProcess2Popup.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnCancelProcess2Popup.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCancelProcess2Popup.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnCancelProcess2Popup.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.BtnCancelProcess2Popup.Name = "BtnCancelProcess2Popup";
            this.BtnCancelProcess2Popup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCancelProcess2Popup_ItemClick);
            // 
            // btnCreateStockReceipt
            // 
            resources.ApplyResources(this.btnCreateStockReceipt, "btnCreateStockReceipt");
            this.btnCreateStockReceipt.Id = 7;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateStockReceipt.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateStockReceipt.Name = "btnCreateStockReceipt";
            this.btnCreateStockReceipt.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateStockReceipt_ItemClick);
            // 
            // btnPrintArticleBArcodes
            // 
            resources.ApplyResources(this.btnPrintArticleBArcodes, "btnPrintArticleBArcodes");
            this.btnPrintArticleBArcodes.Id = 8;
            this.btnPrintArticleBArcodes.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrintArticleBArcodes.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintArticleBArcodes.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrintArticleBArcodes.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintArticleBArcodes.Name = "btnPrintArticleBArcodes";
            this.btnPrintArticleBArcodes.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintArticleBArcodes_ItemClick);
            // 
            // btnPriorityChange
            // 
            resources.ApplyResources(this.btnPriorityChange, "btnPriorityChange");
            this.btnPriorityChange.Id = 9;
            this.btnPriorityChange.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPriorityChange.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPriorityChange.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPriorityChange.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPriorityChange.Name = "btnPriorityChange";
            this.btnPriorityChange.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPriorityChange_ItemClick);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1120, 32);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.SearchEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1120, 32);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(43, 13);
            // 
            // DetailsRefresh
            // 
            this.DetailsRefresh.Interval = 250;
            this.DetailsRefresh.Tick += new System.EventHandler(this.DetailsRefresh_Tick);
            // 
            // process1Popup
            // 
            this.process1Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnExecProcess1Popup),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintArticleBArcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPriorityChange),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnCancelProcess1Popup)});
            this.process1Popup.Manager = this.bm;
            this.process1Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process1Popup.MenuAppearance.MenuCaption.Font")));
            this.process1Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process1Popup.MenuCaption = "Действия с регистрирани документи за доставка";
            this.process1Popup.Name = "process1Popup";
            this.process1Popup.ShowCaption = true;
            // 
            // process2Popup
            // 
            this.process2Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintArticleBArcodes),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnCancelProcess2Popup)});
            this.process2Popup.Manager = this.bm;
            this.process2Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("process2Popup.MenuAppearance.MenuCaption.Font")));
            this.process2Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.process2Popup.MenuCaption = "Действия с документи за доставка в процес на приемане";
            this.process2Popup.Name = "process2Popup";
            this.process2Popup.ShowCaption = true;
            // 
            // Process3Popup
            // 
            this.Process3Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateStockReceipt),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintArticleBArcodes)});
            this.Process3Popup.Manager = this.bm;
            this.Process3Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("Process3Popup.MenuAppearance.MenuCaption.Font")));
            this.Process3Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.Process3Popup.MenuCaption = "Действия с документи за доставка в наличност";
            this.Process3Popup.Name = "Process3Popup";
            this.Process3Popup.ShowCaption = true;
            // 
            // Process4Popup
            // 
            this.Process4Popup.Manager = this.bm;
            this.Process4Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("Process4Popup.MenuAppearance.MenuCaption.Font")));
            this.Process4Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.Process4Popup.MenuCaption = "Действия с изчерпани документи за доставка";
            this.Process4Popup.Name = "Process4Popup";
            this.Process4Popup.ShowCaption = true;
            // 
            // Process5Popup
            // 
            this.Process5Popup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnActivateProcess5Popup)});
            this.Process5Popup.Manager = this.bm;
            this.Process5Popup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("Process5Popup.MenuAppearance.MenuCaption.Font")));
            this.Process5Popup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.Process5Popup.MenuCaption = "Действия с анулирани документи за доставка";
            this.Process5Popup.Name = "Process5Popup";
            this.Process5Popup.ShowCaption = true;
            // 
            // DeliveryDocumentsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.searchLayout);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DeliveryDocumentsControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentHeadersView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentTypeIconEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ilDocumentPurposeIcons)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentItemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocumentBodyView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLayout)).EndInit();
            this.searchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process1Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.process2Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process3Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process4Popup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Process5Popup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraLayout.LayoutControl searchLayout;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraGrid.GridControl DocumentHeadersGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentHeadersView;
        private DevExpress.XtraGrid.GridControl DocumentBodyGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DocumentBodyView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private System.Windows.Forms.BindingSource DocumentsBindingSource;
        private System.Windows.Forms.BindingSource DocumentItemsBindingSource;
        private System.Windows.Forms.Timer DetailsRefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colIsChecked;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colStatusName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu process1Popup;
        private DevExpress.XtraBars.PopupMenu process2Popup;
        private DevExpress.XtraBars.PopupMenu Process3Popup;
        private DevExpress.XtraBars.PopupMenu Process4Popup;
        private DevExpress.XtraBars.PopupMenu Process5Popup;
        private DevExpress.XtraBars.BarButtonItem BtnExecProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnCancelProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem BtnEditProcess1Popup;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem BtnActivateProcess5Popup;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit StatusEdit;
        private DevExpress.XtraBars.BarButtonItem BtnCancelProcess2Popup;
        private DevExpress.XtraEditors.SearchControl SearchEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colRowCount;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsExtraLine;
        private DevExpress.XtraGrid.Columns.GridColumn colIsExtraLineRating;
        private DevExpress.XtraBars.BarButtonItem btnCreateStockReceipt;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colExpireDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLotAsInt;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDateAsInt;
        private DevExpress.Utils.ImageCollection ilDocumentPurposeIcons;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentPurposeIconIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox documentTypeIconEdit;
        private DevExpress.XtraBars.BarButtonItem btnPrintArticleBArcodes;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentId;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityTypeAsString;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityTypeIconIndex;
        private DevExpress.XtraBars.BarButtonItem btnPriorityChange;
    }
}
