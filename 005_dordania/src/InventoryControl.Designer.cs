namespace dordania {
    partial class InventoryControl {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(InventoryControl));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.inventoryGrid = new DevExpress.XtraGrid.GridControl();
            this.inventoryBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInReceiving = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colHasLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasTemperatureConditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsr5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasUserManual = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1_Locations = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2_Codes = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage6 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage7 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage8 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.SearchEdit = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.SearchLayoutItem = new DevExpress.XtraLayout.LayoutControlItem();
            this.DetailsRefill = new System.Windows.Forms.Timer(this.components);
            this.processPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnEditArticle = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnDeactivateArticle = new DevExpress.XtraBars.BarButtonItem();
            this.btnActivateArticle = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintArticleLabels = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintEllerixLabel = new DevExpress.XtraBars.BarButtonItem();
            this.btnF10Report = new DevExpress.XtraBars.BarButtonItem();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.inventoryLocationsGrid = new DevExpress.XtraGrid.GridControl();
            this.inventoryLocationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.inventoryLocationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasLot1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasExpieryDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocationTitle = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExpiryDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLot = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityInStock = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityReserved = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQuantityFree = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleMmuName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInventoryLocationItemId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage9 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayoutItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.inventoryGrid);
            resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
            this.splitContainerControl1.SplitterPosition = 286;
            // 
            // inventoryGrid
            // 
            this.inventoryGrid.DataSource = this.inventoryBindingSource;
            resources.ApplyResources(this.inventoryGrid, "inventoryGrid");
            this.inventoryGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.inventoryGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.inventoryGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.inventoryGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.inventoryGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.inventoryGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("inventoryGrid.EmbeddedNavigator.TextStringFormat");
            this.inventoryGrid.MainView = this.inventoryView;
            this.inventoryGrid.Name = "inventoryGrid";
            this.inventoryGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.inventoryGrid.UseEmbeddedNavigator = true;
            this.inventoryGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.inventoryView});
            // 
            // inventoryBindingSource
            // 
            this.inventoryBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryItemContainer);
            this.inventoryBindingSource.CurrentChanged += new System.EventHandler(this.InventoryBindingSource_CurrentChanged);
            // 
            // inventoryView
            // 
            this.inventoryView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.colQuantityInReceiving,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.colProcess,
            this.colHasLot,
            this.colHasExpieryDate,
            this.colHasTemperatureConditions,
            this.colInventoryItemId,
            this.colUsr1,
            this.colUsr2,
            this.colUsr3,
            this.colUsr4,
            this.colUsr5,
            this.colArticleIndex,
            this.colHasUserManual});
            this.inventoryView.GridControl = this.inventoryGrid;
            this.inventoryView.Name = "inventoryView";
            this.inventoryView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.inventoryView.OptionsSelection.MultiSelect = true;
            this.inventoryView.OptionsView.EnableAppearanceEvenRow = true;
            this.inventoryView.OptionsView.EnableAppearanceOddRow = true;
            this.inventoryView.OptionsView.ShowDetailButtons = false;
            this.inventoryView.OptionsView.ShowGroupPanel = false;
            this.inventoryView.OptionsView.ShowIndicator = false;
            this.inventoryView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.InventoryView_PopupMenuShowing);
            this.inventoryView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.InventoryView_SelectionChanged);
            this.inventoryView.MouseDown += new System.Windows.Forms.MouseEventHandler(this.InventoryView_MouseDown);
            this.inventoryView.DoubleClick += new System.EventHandler(this.InventoryView_DoubleClick);
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.FieldName = "ArticleCode";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn2
            // 
            resources.ApplyResources(this.gridColumn2, "gridColumn2");
            this.gridColumn2.FieldName = "ArticleName";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityInReceiving
            // 
            this.colQuantityInReceiving.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("colQuantityInReceiving.AppearanceCell.BackColor")));
            this.colQuantityInReceiving.AppearanceCell.Options.UseBackColor = true;
            resources.ApplyResources(this.colQuantityInReceiving, "colQuantityInReceiving");
            this.colQuantityInReceiving.FieldName = "QuantityInReceiving";
            this.colQuantityInReceiving.Name = "colQuantityInReceiving";
            this.colQuantityInReceiving.OptionsColumn.FixedWidth = true;
            // 
            // gridColumn3
            // 
            resources.ApplyResources(this.gridColumn3, "gridColumn3");
            this.gridColumn3.FieldName = "ArticleMmuName";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn4
            // 
            resources.ApplyResources(this.gridColumn4, "gridColumn4");
            this.gridColumn4.DisplayFormat.FormatString = "#########0";
            this.gridColumn4.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn4.FieldName = "QuantityInStock";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.FixedWidth = true;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn5
            // 
            resources.ApplyResources(this.gridColumn5, "gridColumn5");
            this.gridColumn5.DisplayFormat.FormatString = "#########0";
            this.gridColumn5.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn5.FieldName = "QuantityReserved";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.FixedWidth = true;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn6
            // 
            this.gridColumn6.AppearanceCell.BackColor = ((System.Drawing.Color)(resources.GetObject("gridColumn6.AppearanceCell.BackColor")));
            this.gridColumn6.AppearanceCell.Font = ((System.Drawing.Font)(resources.GetObject("gridColumn6.AppearanceCell.Font")));
            this.gridColumn6.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn6.AppearanceCell.Options.UseFont = true;
            resources.ApplyResources(this.gridColumn6, "gridColumn6");
            this.gridColumn6.DisplayFormat.FormatString = "#########0";
            this.gridColumn6.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn6.FieldName = "QuantityFree";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.OptionsColumn.AllowEdit = false;
            this.gridColumn6.OptionsColumn.FixedWidth = true;
            this.gridColumn6.OptionsColumn.ReadOnly = true;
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
            // colHasLot
            // 
            this.colHasLot.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasLot.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colHasLot, "colHasLot");
            this.colHasLot.FieldName = "HasLot";
            this.colHasLot.Name = "colHasLot";
            this.colHasLot.OptionsColumn.AllowEdit = false;
            this.colHasLot.OptionsColumn.FixedWidth = true;
            this.colHasLot.OptionsColumn.ReadOnly = true;
            // 
            // colHasExpieryDate
            // 
            this.colHasExpieryDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasExpieryDate.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colHasExpieryDate, "colHasExpieryDate");
            this.colHasExpieryDate.FieldName = "HasExpieryDate";
            this.colHasExpieryDate.Name = "colHasExpieryDate";
            this.colHasExpieryDate.OptionsColumn.AllowEdit = false;
            this.colHasExpieryDate.OptionsColumn.FixedWidth = true;
            this.colHasExpieryDate.OptionsColumn.ReadOnly = true;
            // 
            // colHasTemperatureConditions
            // 
            this.colHasTemperatureConditions.AppearanceHeader.Options.UseTextOptions = true;
            this.colHasTemperatureConditions.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            resources.ApplyResources(this.colHasTemperatureConditions, "colHasTemperatureConditions");
            this.colHasTemperatureConditions.FieldName = "HasTemperatureConditions";
            this.colHasTemperatureConditions.Name = "colHasTemperatureConditions";
            this.colHasTemperatureConditions.OptionsColumn.AllowEdit = false;
            this.colHasTemperatureConditions.OptionsColumn.FixedWidth = true;
            this.colHasTemperatureConditions.OptionsColumn.ReadOnly = true;
            // 
            // colInventoryItemId
            // 
            this.colInventoryItemId.FieldName = "InventoryItemId";
            this.colInventoryItemId.Name = "colInventoryItemId";
            // 
            // colUsr1
            // 
            resources.ApplyResources(this.colUsr1, "colUsr1");
            this.colUsr1.FieldName = "Usr1";
            this.colUsr1.Name = "colUsr1";
            this.colUsr1.OptionsColumn.AllowEdit = false;
            this.colUsr1.OptionsColumn.ReadOnly = true;
            // 
            // colUsr2
            // 
            resources.ApplyResources(this.colUsr2, "colUsr2");
            this.colUsr2.FieldName = "Usr2";
            this.colUsr2.Name = "colUsr2";
            this.colUsr2.OptionsColumn.AllowEdit = false;
            this.colUsr2.OptionsColumn.ReadOnly = true;
            // 
            // colUsr3
            // 
            resources.ApplyResources(this.colUsr3, "colUsr3");
            this.colUsr3.FieldName = "Usr3";
            this.colUsr3.Name = "colUsr3";
            this.colUsr3.OptionsColumn.AllowEdit = false;
            this.colUsr3.OptionsColumn.ReadOnly = true;
            // 
            // colUsr4
            // 
            resources.ApplyResources(this.colUsr4, "colUsr4");
            this.colUsr4.FieldName = "Usr4";
            this.colUsr4.Name = "colUsr4";
            this.colUsr4.OptionsColumn.AllowEdit = false;
            this.colUsr4.OptionsColumn.ReadOnly = true;
            // 
            // colUsr5
            // 
            resources.ApplyResources(this.colUsr5, "colUsr5");
            this.colUsr5.FieldName = "Usr5";
            this.colUsr5.Name = "colUsr5";
            this.colUsr5.OptionsColumn.AllowEdit = false;
            this.colUsr5.OptionsColumn.ReadOnly = true;
            // 
            // colArticleIndex
            // 
            this.colArticleIndex.FieldName = "ArticleIndex";
            this.colArticleIndex.Name = "colArticleIndex";
            // 
            // colHasUserManual
            // 
            resources.ApplyResources(this.colHasUserManual, "colHasUserManual");
            this.colHasUserManual.FieldName = "gridColumn7";
            this.colHasUserManual.Name = "colHasUserManual";
            this.colHasUserManual.OptionsColumn.FixedWidth = true;
            this.colHasUserManual.UnboundExpression = "Iif(Contains([ArticleIndex], '0200-UserManual'), 1, 0)";
            this.colHasUserManual.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1_Locations;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1_Locations,
            this.xtraTabPage2_Codes,
            this.xtraTabPage6,
            this.xtraTabPage7,
            this.xtraTabPage8,
            this.xtraTabPage9});
            // 
            // xtraTabPage1_Locations
            // 
            this.xtraTabPage1_Locations.Name = "xtraTabPage1_Locations";
            resources.ApplyResources(this.xtraTabPage1_Locations, "xtraTabPage1_Locations");
            // 
            // xtraTabPage2_Codes
            // 
            this.xtraTabPage2_Codes.Name = "xtraTabPage2_Codes";
            resources.ApplyResources(this.xtraTabPage2_Codes, "xtraTabPage2_Codes");
            // 
            // xtraTabPage6
            // 
            this.xtraTabPage6.Name = "xtraTabPage6";
            resources.ApplyResources(this.xtraTabPage6, "xtraTabPage6");
            // 
            // xtraTabPage7
            // 
            this.xtraTabPage7.Name = "xtraTabPage7";
            resources.ApplyResources(this.xtraTabPage7, "xtraTabPage7");
            // 
            // xtraTabPage8
            // 
            this.xtraTabPage8.Name = "xtraTabPage8";
            resources.ApplyResources(this.xtraTabPage8, "xtraTabPage8");
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Controls.Add(this.SearchEdit);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // SearchEdit
            // 
            this.SearchEdit.Client = this.inventoryGrid;
            resources.ApplyResources(this.SearchEdit, "SearchEdit");
            this.SearchEdit.Name = "SearchEdit";
            this.SearchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.SearchEdit.Properties.Client = this.inventoryGrid;
            this.SearchEdit.Properties.NullValuePrompt = resources.GetString("SearchEdit.Properties.NullValuePrompt");
            this.SearchEdit.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.SearchLayoutItem});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1107, 31);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // SearchLayoutItem
            // 
            this.SearchLayoutItem.Control = this.SearchEdit;
            resources.ApplyResources(this.SearchLayoutItem, "SearchLayoutItem");
            this.SearchLayoutItem.Location = new System.Drawing.Point(0, 0);
            this.SearchLayoutItem.Name = "SearchLayoutItem";
            this.SearchLayoutItem.Size = new System.Drawing.Size(1107, 31);
            this.SearchLayoutItem.TextSize = new System.Drawing.Size(33, 13);
            // 
            // DetailsRefill
            // 
            this.DetailsRefill.Interval = 250;
            this.DetailsRefill.Tick += new System.EventHandler(this.DetailsRefill_Tick);
            // 
            // processPopup
            // 
            this.processPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditArticle),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnF10Report, true)});
            this.processPopup.Manager = this.bm;
            this.processPopup.MenuAppearance.MenuCaption.Font = ((System.Drawing.Font)(resources.GetObject("processPopup.MenuAppearance.MenuCaption.Font")));
            this.processPopup.MenuAppearance.MenuCaption.Options.UseFont = true;
            this.processPopup.MenuCaption = "Действия с артикул";
            this.processPopup.Name = "processPopup";
            this.processPopup.ShowCaption = true;
            // 
            // btnEditArticle
            // 
            resources.ApplyResources(this.btnEditArticle, "btnEditArticle");
            this.btnEditArticle.Id = 0;
            this.btnEditArticle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditArticle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditArticle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditArticle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditArticle.Name = "btnEditArticle";
            this.btnEditArticle.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditArticle_ItemClick);
            // 
            // barSubItem1
            // 
            resources.ApplyResources(this.barSubItem1, "barSubItem1");
            this.barSubItem1.Id = 4;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeactivateArticle),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnActivateArticle),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintArticleLabels),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintEllerixLabel)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnDeactivateArticle
            // 
            resources.ApplyResources(this.btnDeactivateArticle, "btnDeactivateArticle");
            this.btnDeactivateArticle.Id = 1;
            this.btnDeactivateArticle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeactivateArticle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeactivateArticle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeactivateArticle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeactivateArticle.Name = "btnDeactivateArticle";
            // 
            // btnActivateArticle
            // 
            resources.ApplyResources(this.btnActivateArticle, "btnActivateArticle");
            this.btnActivateArticle.Id = 2;
            this.btnActivateArticle.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnActivateArticle.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateArticle.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnActivateArticle.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnActivateArticle.Name = "btnActivateArticle";
            // 
            // btnPrintArticleLabels
            // 
            resources.ApplyResources(this.btnPrintArticleLabels, "btnPrintArticleLabels");
            this.btnPrintArticleLabels.Id = 6;
            this.btnPrintArticleLabels.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrintArticleLabels.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintArticleLabels.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrintArticleLabels.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintArticleLabels.Name = "btnPrintArticleLabels";
            this.btnPrintArticleLabels.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintArticleLabels_ItemClick);
            // 
            // btnPrintEllerixLabel
            // 
            resources.ApplyResources(this.btnPrintEllerixLabel, "btnPrintEllerixLabel");
            this.btnPrintEllerixLabel.Id = 7;
            this.btnPrintEllerixLabel.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrintEllerixLabel.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintEllerixLabel.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrintEllerixLabel.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrintEllerixLabel.Name = "btnPrintEllerixLabel";
            this.btnPrintEllerixLabel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintEllerixLabel_ItemClick);
            // 
            // btnF10Report
            // 
            resources.ApplyResources(this.btnF10Report, "btnF10Report");
            this.btnF10Report.Id = 3;
            this.btnF10Report.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnF10Report.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnF10Report.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnF10Report.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnF10Report.ItemShortcut = new DevExpress.XtraBars.BarShortcut(System.Windows.Forms.Keys.F10);
            this.btnF10Report.Name = "btnF10Report";
            this.btnF10Report.ShowItemShortcut = DevExpress.Utils.DefaultBoolean.True;
            this.btnF10Report.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnF10Report_ItemClick);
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
            this.btnEditArticle,
            this.btnDeactivateArticle,
            this.btnActivateArticle,
            this.btnF10Report,
            this.barSubItem1,
            this.btnPrintArticleLabels,
            this.btnPrintEllerixLabel});
            this.bm.MaxItemId = 8;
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
            // xtraTabControl2
            // 
            resources.ApplyResources(this.xtraTabControl2, "xtraTabControl2");
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            this.xtraTabControl2.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl2_SelectedPageChanged);
            this.xtraTabControl2.CloseButtonClick += new System.EventHandler(this.xtraTabControl2_CloseButtonClick);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.inventoryLocationsGrid);
            this.xtraTabPage2.Controls.Add(this.layoutControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.ShowCloseButton = DevExpress.Utils.DefaultBoolean.False;
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // inventoryLocationsGrid
            // 
            this.inventoryLocationsGrid.DataSource = this.inventoryLocationsBindingSource;
            resources.ApplyResources(this.inventoryLocationsGrid, "inventoryLocationsGrid");
            this.inventoryLocationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.inventoryLocationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.inventoryLocationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.inventoryLocationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.inventoryLocationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.inventoryLocationsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("inventoryLocationsGrid.EmbeddedNavigator.TextStringFormat");
            this.inventoryLocationsGrid.MainView = this.inventoryLocationsView;
            this.inventoryLocationsGrid.MenuManager = this.bm;
            this.inventoryLocationsGrid.Name = "inventoryLocationsGrid";
            this.inventoryLocationsGrid.UseEmbeddedNavigator = true;
            this.inventoryLocationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.inventoryLocationsView});
            // 
            // inventoryLocationsBindingSource
            // 
            this.inventoryLocationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InventoryLocationItemContainer);
            // 
            // inventoryLocationsView
            // 
            this.inventoryLocationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleCode,
            this.colHasLot1,
            this.colHasExpieryDate1,
            this.colArticleName,
            this.colLocationTitle,
            this.colExpiryDate,
            this.colLot,
            this.colQuantityInStock,
            this.colQuantityReserved,
            this.colQuantityFree,
            this.colArticleMmuName,
            this.colInventoryLocationItemId});
            this.inventoryLocationsView.GridControl = this.inventoryLocationsGrid;
            this.inventoryLocationsView.Name = "inventoryLocationsView";
            this.inventoryLocationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.inventoryLocationsView.OptionsView.ShowGroupPanel = false;
            this.inventoryLocationsView.OptionsView.ShowIndicator = false;
            // 
            // colArticleCode
            // 
            resources.ApplyResources(this.colArticleCode, "colArticleCode");
            this.colArticleCode.FieldName = "ArticleCode";
            this.colArticleCode.Name = "colArticleCode";
            this.colArticleCode.OptionsColumn.FixedWidth = true;
            this.colArticleCode.OptionsColumn.ReadOnly = true;
            // 
            // colHasLot1
            // 
            resources.ApplyResources(this.colHasLot1, "colHasLot1");
            this.colHasLot1.FieldName = "HasLot";
            this.colHasLot1.Name = "colHasLot1";
            this.colHasLot1.OptionsColumn.AllowEdit = false;
            this.colHasLot1.OptionsColumn.FixedWidth = true;
            this.colHasLot1.OptionsColumn.ReadOnly = true;
            // 
            // colHasExpieryDate1
            // 
            resources.ApplyResources(this.colHasExpieryDate1, "colHasExpieryDate1");
            this.colHasExpieryDate1.FieldName = "HasExpieryDate";
            this.colHasExpieryDate1.Name = "colHasExpieryDate1";
            this.colHasExpieryDate1.OptionsColumn.AllowEdit = false;
            this.colHasExpieryDate1.OptionsColumn.FixedWidth = true;
            this.colHasExpieryDate1.OptionsColumn.ReadOnly = true;
            // 
            // colArticleName
            // 
            resources.ApplyResources(this.colArticleName, "colArticleName");
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            // 
            // colLocationTitle
            // 
            resources.ApplyResources(this.colLocationTitle, "colLocationTitle");
            this.colLocationTitle.FieldName = "LocationTitle";
            this.colLocationTitle.Name = "colLocationTitle";
            this.colLocationTitle.OptionsColumn.AllowEdit = false;
            this.colLocationTitle.OptionsColumn.FixedWidth = true;
            this.colLocationTitle.OptionsColumn.ReadOnly = true;
            // 
            // colExpiryDate
            // 
            resources.ApplyResources(this.colExpiryDate, "colExpiryDate");
            this.colExpiryDate.FieldName = "ExpiryDate";
            this.colExpiryDate.Name = "colExpiryDate";
            this.colExpiryDate.OptionsColumn.FixedWidth = true;
            this.colExpiryDate.OptionsColumn.ReadOnly = true;
            // 
            // colLot
            // 
            resources.ApplyResources(this.colLot, "colLot");
            this.colLot.FieldName = "Lot";
            this.colLot.Name = "colLot";
            this.colLot.OptionsColumn.FixedWidth = true;
            this.colLot.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityInStock
            // 
            resources.ApplyResources(this.colQuantityInStock, "colQuantityInStock");
            this.colQuantityInStock.FieldName = "QuantityInStock";
            this.colQuantityInStock.Name = "colQuantityInStock";
            this.colQuantityInStock.OptionsColumn.AllowEdit = false;
            this.colQuantityInStock.OptionsColumn.FixedWidth = true;
            this.colQuantityInStock.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityReserved
            // 
            resources.ApplyResources(this.colQuantityReserved, "colQuantityReserved");
            this.colQuantityReserved.FieldName = "QuantityReserved";
            this.colQuantityReserved.Name = "colQuantityReserved";
            this.colQuantityReserved.OptionsColumn.AllowEdit = false;
            this.colQuantityReserved.OptionsColumn.FixedWidth = true;
            this.colQuantityReserved.OptionsColumn.ReadOnly = true;
            // 
            // colQuantityFree
            // 
            resources.ApplyResources(this.colQuantityFree, "colQuantityFree");
            this.colQuantityFree.FieldName = "QuantityFree";
            this.colQuantityFree.Name = "colQuantityFree";
            this.colQuantityFree.OptionsColumn.AllowEdit = false;
            this.colQuantityFree.OptionsColumn.FixedWidth = true;
            this.colQuantityFree.OptionsColumn.ReadOnly = true;
            // 
            // colArticleMmuName
            // 
            resources.ApplyResources(this.colArticleMmuName, "colArticleMmuName");
            this.colArticleMmuName.FieldName = "ArticleMmuName";
            this.colArticleMmuName.Name = "colArticleMmuName";
            this.colArticleMmuName.OptionsColumn.AllowEdit = false;
            this.colArticleMmuName.OptionsColumn.FixedWidth = true;
            this.colArticleMmuName.OptionsColumn.ReadOnly = true;
            // 
            // colInventoryLocationItemId
            // 
            this.colInventoryLocationItemId.FieldName = "InventoryLocationItemId";
            this.colInventoryLocationItemId.Name = "colInventoryLocationItemId";
            this.colInventoryLocationItemId.OptionsColumn.AllowEdit = false;
            this.colInventoryLocationItemId.OptionsColumn.ReadOnly = true;
            // 
            // layoutControl2
            // 
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Controls.Add(this.searchControl1);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.OptionsView.UseSkinIndents = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.inventoryLocationsGrid;
            resources.ApplyResources(this.searchControl1, "searchControl1");
            this.searchControl1.MenuManager = this.bm;
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.inventoryLocationsGrid;
            this.searchControl1.Properties.NullValuePrompt = resources.GetString("searchControl1.Properties.NullValuePrompt");
            this.searchControl1.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup2
            // 
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1107, 30);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.searchControl1;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1107, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.ShowCloseButton = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Name = "xtraTabPage5";
            resources.ApplyResources(this.xtraTabPage5, "xtraTabPage5");
            // 
            // xtraTabPage9
            // 
            this.xtraTabPage9.Name = "xtraTabPage9";
            resources.ApplyResources(this.xtraTabPage9, "xtraTabPage9");
            // 
            // InventoryControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl2);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "InventoryControl";
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inventoryGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayoutItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.inventoryLocationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl inventoryGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView inventoryView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1_Locations;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2_Codes;
        private System.Windows.Forms.BindingSource inventoryBindingSource;
        private DevExpress.XtraEditors.SearchControl SearchEdit;
        private DevExpress.XtraLayout.LayoutControlItem SearchLayoutItem;
        private System.Windows.Forms.Timer DetailsRefill;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraBars.PopupMenu processPopup;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditArticle;
        private DevExpress.XtraBars.BarButtonItem btnDeactivateArticle;
        private DevExpress.XtraBars.BarButtonItem btnActivateArticle;
        private DevExpress.XtraBars.BarButtonItem btnF10Report;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInReceiving;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl inventoryLocationsGrid;
        private System.Windows.Forms.BindingSource inventoryLocationsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView inventoryLocationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleCode;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colLocationTitle;
        private DevExpress.XtraGrid.Columns.GridColumn colExpiryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colLot;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityInStock;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityReserved;
        private DevExpress.XtraGrid.Columns.GridColumn colQuantityFree;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleMmuName;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHasLot1;
        private DevExpress.XtraGrid.Columns.GridColumn colHasExpieryDate1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraBars.BarButtonItem btnPrintArticleLabels;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage6;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage7;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage8;
        private DevExpress.XtraGrid.Columns.GridColumn colHasTemperatureConditions;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr1;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr2;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr3;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr4;
        private DevExpress.XtraGrid.Columns.GridColumn colUsr5;
        private DevExpress.XtraBars.BarButtonItem btnPrintEllerixLabel;
        private DevExpress.XtraGrid.Columns.GridColumn colInventoryLocationItemId;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colHasUserManual;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage9;
    }
}
