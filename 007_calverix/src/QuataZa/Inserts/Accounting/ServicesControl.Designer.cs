namespace calverix.QuataZa.Inserts.Accounting
{
	partial class ServicesControl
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
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject5 = new DevExpress.Utils.SerializableAppearanceObject();
			this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnEditArticleGroupItem = new DevExpress.XtraBars.BarButtonItem();
			this.companyAccountingEdit = new DevExpress.XtraBars.BarEditItem();
			this.companyAccountingRepoItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
			this.accountingsBindingSource = new System.Windows.Forms.BindingSource();
			this.btnFilter1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilter2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilter3 = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditService = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeactivateService = new DevExpress.XtraBars.BarButtonItem();
			this.btnActivateService = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewGroup = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewSubgroup = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddArticlesToGroup = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditArticleGroup = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeleteArticleGroup = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeleteArticleGroupItem = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefill1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefill2 = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup4 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.articlesGrid = new DevExpress.XtraGrid.GridControl();
			this.articlesBindingSource = new System.Windows.Forms.BindingSource();
			this.articlesView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInterfaceName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNameLT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCommonName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCommonNameLT = new DevExpress.XtraGrid.Columns.GridColumn();
			this.servicesPopup = new DevExpress.XtraBars.PopupMenu();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
			this.articleGroupsGrid = new DevExpress.XtraGrid.GridControl();
			this.articleGroupsBindingSource = new System.Windows.Forms.BindingSource();
			this.articleGroupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colProcessGroup = new DevExpress.XtraGrid.Columns.GridColumn();
			this.processGroupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.articleGroupItemsTreeList = new DevExpress.XtraTreeList.TreeList();
			this.colName2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colProcessArticleGroupItem = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.processArticleGroupItemEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colNameLT1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colCommonName1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colCommonNameLT1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.articleGroupItemsBindingSource = new System.Windows.Forms.BindingSource();
			this.articleGroupItemsRefill = new System.Windows.Forms.Timer(this.components);
			this.articleGroupsPopup = new DevExpress.XtraBars.PopupMenu();
			this.articleGroupItemsPopup = new DevExpress.XtraBars.PopupMenu();
			this.colServiceGroupCode = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.companyAccountingRepoItem)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.accountingsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articlesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articlesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articlesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.servicesPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
			this.groupControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processGroupEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupItemsTreeList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processArticleGroupItemEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupItemsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupItemsPopup)).BeginInit();
			this.SuspendLayout();
			// 
			// colIsDeleted
			// 
			this.colIsDeleted.FieldName = "IsDeleted";
			this.colIsDeleted.Name = "colIsDeleted";
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbonControl1.ExpandCollapseItem,
			this.btnEditArticleGroupItem,
			this.companyAccountingEdit,
			this.btnFilter1,
			this.btnFilter2,
			this.btnFilter3,
			this.btnEditService,
			this.btnDeactivateService,
			this.btnActivateService,
			this.btnNewGroup,
			this.btnNewSubgroup,
			this.btnAddArticlesToGroup,
			this.btnEditArticleGroup,
			this.btnDeleteArticleGroup,
			this.barButtonItem1,
			this.btnDeleteArticleGroupItem,
			this.btnRefill1,
			this.btnRefill2});
			this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
			this.ribbonControl1.MaxItemId = 18;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1,
			this.ribbonPage2});
			this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.companyAccountingRepoItem});
			this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl1.Size = new System.Drawing.Size(1078, 117);
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbonControl1.SelectedPageChanged += new System.EventHandler(this.ribbonControl1_SelectedPageChanged);
			// 
			// btnEditArticleGroupItem
			// 
			this.btnEditArticleGroupItem.Caption = "Нова услуга";
			this.btnEditArticleGroupItem.Id = 1;
			this.btnEditArticleGroupItem.LargeGlyph = Images.Add;
			this.btnEditArticleGroupItem.Name = "btnEditArticleGroupItem";
			this.btnEditArticleGroupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewService_ItemClick);
			// 
			// companyAccountingEdit
			// 
			this.companyAccountingEdit.Caption = "Фирма";
			this.companyAccountingEdit.Edit = this.companyAccountingRepoItem;
			this.companyAccountingEdit.Id = 2;
			this.companyAccountingEdit.Name = "companyAccountingEdit";
			this.companyAccountingEdit.Width = 200;
			this.companyAccountingEdit.EditValueChanged += new System.EventHandler(this.companyAccountingEdit_EditValueChanged);
			// 
			// companyAccountingRepoItem
			// 
			this.companyAccountingRepoItem.AutoHeight = false;
			this.companyAccountingRepoItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.companyAccountingRepoItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company Name", 300, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
			new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyReg", "Company Reg", 77, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
			this.companyAccountingRepoItem.DataSource = this.accountingsBindingSource;
			this.companyAccountingRepoItem.DisplayMember = "CompanyName";
			this.companyAccountingRepoItem.Name = "companyAccountingRepoItem";
			this.companyAccountingRepoItem.NullText = " ";
			this.companyAccountingRepoItem.PopupWidth = 400;
			this.companyAccountingRepoItem.ShowHeader = false;
			// 
			// accountingsBindingSource
			// 
			this.accountingsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CompanyAccountingContainer);
			// 
			// btnFilter1
			// 
			this.btnFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnFilter1.Caption = "Активни";
			this.btnFilter1.Down = true;
			this.btnFilter1.GroupIndex = 1;
			this.btnFilter1.Id = 3;
			this.btnFilter1.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilter1.Name = "btnFilter1";
			this.btnFilter1.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_DownChanged);
			// 
			// btnFilter2
			// 
			this.btnFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnFilter2.Caption = "Деактивирани";
			this.btnFilter2.GroupIndex = 1;
			this.btnFilter2.Id = 4;
			this.btnFilter2.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilter2.Name = "btnFilter2";
			this.btnFilter2.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_DownChanged);
			// 
			// btnFilter3
			// 
			this.btnFilter3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.btnFilter3.Caption = "Всички";
			this.btnFilter3.GroupIndex = 1;
			this.btnFilter3.Id = 5;
			this.btnFilter3.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilter3.Name = "btnFilter3";
			this.btnFilter3.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_DownChanged);
			// 
			// btnEditService
			// 
			this.btnEditService.Caption = "Редактиране";
			this.btnEditService.Id = 6;
			this.btnEditService.Name = "btnEditService";
			this.btnEditService.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditService_ItemClick);
			// 
			// btnDeactivateService
			// 
			this.btnDeactivateService.Caption = "Деактивиране";
			this.btnDeactivateService.Id = 7;
			this.btnDeactivateService.Name = "btnDeactivateService";
			this.btnDeactivateService.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeactivateService_ItemClick);
			// 
			// btnActivateService
			// 
			this.btnActivateService.Caption = "Активиране";
			this.btnActivateService.Id = 8;
			this.btnActivateService.Name = "btnActivateService";
			this.btnActivateService.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateService_ItemClick);
			// 
			// btnNewGroup
			// 
			this.btnNewGroup.Caption = "Нова група";
			this.btnNewGroup.Id = 9;
			this.btnNewGroup.LargeGlyph = Images.Add;
			this.btnNewGroup.Name = "btnNewGroup";
			this.btnNewGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewGroup_ItemClick);
			// 
			// btnNewSubgroup
			// 
			this.btnNewSubgroup.Caption = "Нова подгрупа";
			this.btnNewSubgroup.Id = 10;
			this.btnNewSubgroup.LargeGlyph = Images.Add;
			this.btnNewSubgroup.Name = "btnNewSubgroup";
			this.btnNewSubgroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewSubgroup_ItemClick);
			// 
			// btnAddArticlesToGroup
			// 
			this.btnAddArticlesToGroup.Caption = "Добавяне на артукули";
			this.btnAddArticlesToGroup.Id = 11;
			this.btnAddArticlesToGroup.LargeGlyph = Images.Add;
			this.btnAddArticlesToGroup.Name = "btnAddArticlesToGroup";
			this.btnAddArticlesToGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddArticlesToGroup_ItemClick);
			// 
			// btnEditArticleGroup
			// 
			this.btnEditArticleGroup.Caption = "Редактиране";
			this.btnEditArticleGroup.Id = 12;
			this.btnEditArticleGroup.Name = "btnEditArticleGroup";
			this.btnEditArticleGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditArticleGroup_ItemClick);
			// 
			// btnDeleteArticleGroup
			// 
			this.btnDeleteArticleGroup.Caption = "Изтриване";
			this.btnDeleteArticleGroup.Id = 13;
			this.btnDeleteArticleGroup.Name = "btnDeleteArticleGroup";
			this.btnDeleteArticleGroup.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteArticleGroup_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Редактиране";
			this.barButtonItem1.Id = 14;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// btnDeleteArticleGroupItem
			// 
			this.btnDeleteArticleGroupItem.Caption = "Изтриване";
			this.btnDeleteArticleGroupItem.Id = 15;
			this.btnDeleteArticleGroupItem.Name = "btnDeleteArticleGroupItem";
			this.btnDeleteArticleGroupItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteArticleGroupItem_ItemClick);
			// 
			// btnRefill1
			// 
			this.btnRefill1.Caption = "Опресняване";
			this.btnRefill1.Id = 16;
			this.btnRefill1.LargeGlyph = Images.Refresh;
			this.btnRefill1.Name = "btnRefill1";
			this.btnRefill1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill1_ItemClick);
			// 
			// btnRefill2
			// 
			this.btnRefill2.Caption = "Опресняване";
			this.btnRefill2.Id = 17;
			this.btnRefill2.LargeGlyph = Images.Refresh;
			this.btnRefill2.Name = "btnRefill2";
			this.btnRefill2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill2_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1,
			this.ribbonPageGroup2});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Услуги";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnEditArticleGroupItem);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = " ";
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add(this.companyAccountingEdit);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter1);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter2);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnFilter3);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnRefill1, true);
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			this.ribbonPageGroup2.Text = "Филтри";
			// 
			// ribbonPage2
			// 
			this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup3,
			this.ribbonPageGroup4});
			this.ribbonPage2.Name = "ribbonPage2";
			this.ribbonPage2.Text = "Групи услуги";
			// 
			// ribbonPageGroup3
			// 
			this.ribbonPageGroup3.ItemLinks.Add(this.btnNewGroup);
			this.ribbonPageGroup3.ItemLinks.Add(this.btnNewSubgroup);
			this.ribbonPageGroup3.ItemLinks.Add(this.btnAddArticlesToGroup);
			this.ribbonPageGroup3.Name = "ribbonPageGroup3";
			this.ribbonPageGroup3.Text = "Действия";
			// 
			// ribbonPageGroup4
			// 
			this.ribbonPageGroup4.ItemLinks.Add(this.companyAccountingEdit);
			this.ribbonPageGroup4.ItemLinks.Add(this.btnRefill2, true);
			this.ribbonPageGroup4.Name = "ribbonPageGroup4";
			this.ribbonPageGroup4.Text = "Филтри";
			// 
			// articlesGrid
			// 
			this.articlesGrid.DataSource = this.articlesBindingSource;
			this.articlesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.articlesGrid.Location = new System.Drawing.Point(0, 0);
			this.articlesGrid.MainView = this.articlesView;
			this.articlesGrid.MenuManager = this.ribbonControl1;
			this.articlesGrid.Name = "articlesGrid";
			this.articlesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.processEdit});
			this.articlesGrid.Size = new System.Drawing.Size(1072, 470);
			this.articlesGrid.TabIndex = 1;
			this.articlesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.articlesView});
			// 
			// articlesBindingSource
			// 
			this.articlesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleContainer);
			// 
			// articlesView
			// 
			this.articlesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName,
			this.colCode,
			this.gridColumn1,
			this.gridColumn2,
			this.colInterfaceName,
			this.colIsDeleted,
			this.colNameLT,
			this.colCommonName,
			this.colCommonNameLT,
			this.colServiceGroupCode});
			gridFormatRule1.ApplyToRow = true;
			gridFormatRule1.Column = this.colIsDeleted;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
			formatConditionRuleValue1.Appearance.Options.UseFont = true;
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue1.Value1 = true;
			gridFormatRule1.Rule = formatConditionRuleValue1;
			this.articlesView.FormatRules.Add(gridFormatRule1);
			this.articlesView.GridControl = this.articlesGrid;
			this.articlesView.Name = "articlesView";
			this.articlesView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.articlesView.OptionsView.ShowAutoFilterRow = true;
			this.articlesView.OptionsView.ShowDetailButtons = false;
			this.articlesView.OptionsView.ShowGroupPanel = false;
			this.articlesView.OptionsView.ShowIndicator = false;
			this.articlesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.articlesView_PopupMenuShowing);
			this.articlesView.DoubleClick += new System.EventHandler(this.articlesView_DoubleClick);
			// 
			// colName
			// 
			this.colName.Caption = "Наименование";
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.OptionsColumn.ReadOnly = true;
			this.colName.Visible = true;
			this.colName.VisibleIndex = 1;
			this.colName.Width = 378;
			// 
			// colCode
			// 
			this.colCode.Caption = "Код";
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.OptionsColumn.AllowEdit = false;
			this.colCode.OptionsColumn.FixedWidth = true;
			this.colCode.OptionsColumn.ReadOnly = true;
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 6;
			this.colCode.Width = 120;
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = " ";
			this.gridColumn1.ColumnEdit = this.processEdit;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.FixedWidth = true;
			this.gridColumn1.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 30;
			// 
			// processEdit
			// 
			this.processEdit.AutoHeight = false;
			this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16_black, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
			this.processEdit.Name = "processEdit";
			this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = " ";
			this.gridColumn2.ColumnEdit = this.processEdit;
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.FixedWidth = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 8;
			this.gridColumn2.Width = 30;
			// 
			// colInterfaceName
			// 
			this.colInterfaceName.Caption = "Интерфейс";
			this.colInterfaceName.FieldName = "InterfaceName";
			this.colInterfaceName.Name = "colInterfaceName";
			this.colInterfaceName.OptionsColumn.FixedWidth = true;
			this.colInterfaceName.Visible = true;
			this.colInterfaceName.VisibleIndex = 7;
			this.colInterfaceName.Width = 120;
			// 
			// colNameLT
			// 
			this.colNameLT.Caption = "Наименование LAT";
			this.colNameLT.FieldName = "NameLT";
			this.colNameLT.Name = "colNameLT";
			this.colNameLT.OptionsColumn.AllowEdit = false;
			this.colNameLT.OptionsColumn.ReadOnly = true;
			this.colNameLT.Visible = true;
			this.colNameLT.VisibleIndex = 3;
			this.colNameLT.Width = 344;
			// 
			// colCommonName
			// 
			this.colCommonName.Caption = "Описание за клиента";
			this.colCommonName.FieldName = "CommonName";
			this.colCommonName.Name = "colCommonName";
			this.colCommonName.OptionsColumn.AllowEdit = false;
			this.colCommonName.OptionsColumn.ReadOnly = true;
			this.colCommonName.Visible = true;
			this.colCommonName.VisibleIndex = 4;
			this.colCommonName.Width = 344;
			// 
			// colCommonNameLT
			// 
			this.colCommonNameLT.Caption = "Описание за клиента LAT";
			this.colCommonNameLT.FieldName = "CommonNameLT";
			this.colCommonNameLT.Name = "colCommonNameLT";
			this.colCommonNameLT.OptionsColumn.AllowEdit = false;
			this.colCommonNameLT.OptionsColumn.ReadOnly = true;
			this.colCommonNameLT.Visible = true;
			this.colCommonNameLT.VisibleIndex = 5;
			this.colCommonNameLT.Width = 354;
			// 
			// servicesPopup
			// 
			this.servicesPopup.ItemLinks.Add(this.btnEditService);
			this.servicesPopup.ItemLinks.Add(this.btnDeactivateService);
			this.servicesPopup.ItemLinks.Add(this.btnActivateService);
			this.servicesPopup.Name = "servicesPopup";
			this.servicesPopup.Ribbon = this.ribbonControl1;
			this.servicesPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.servicesPopup_BeforePopup);
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(1078, 498);
			this.xtraTabControl1.TabIndex = 3;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.articlesGrid);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(1072, 470);
			this.xtraTabPage1.Text = "xtraTabPage1";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.splitContainerControl1);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(1072, 470);
			this.xtraTabPage2.Text = "xtraTabPage2";
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.groupControl1);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			this.splitContainerControl1.Panel2.Controls.Add(this.articleGroupItemsTreeList);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1072, 470);
			this.splitContainerControl1.SplitterPosition = 234;
			this.splitContainerControl1.TabIndex = 0;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// groupControl1
			// 
			this.groupControl1.Controls.Add(this.articleGroupsGrid);
			this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupControl1.Location = new System.Drawing.Point(0, 0);
			this.groupControl1.Name = "groupControl1";
			this.groupControl1.Size = new System.Drawing.Size(234, 470);
			this.groupControl1.TabIndex = 0;
			this.groupControl1.Text = "Групи услуги";
			// 
			// articleGroupsGrid
			// 
			this.articleGroupsGrid.DataSource = this.articleGroupsBindingSource;
			this.articleGroupsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.articleGroupsGrid.Location = new System.Drawing.Point(2, 21);
			this.articleGroupsGrid.MainView = this.articleGroupsView;
			this.articleGroupsGrid.MenuManager = this.ribbonControl1;
			this.articleGroupsGrid.Name = "articleGroupsGrid";
			this.articleGroupsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.processGroupEdit});
			this.articleGroupsGrid.Size = new System.Drawing.Size(230, 447);
			this.articleGroupsGrid.TabIndex = 0;
			this.articleGroupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.articleGroupsView});
			// 
			// articleGroupsBindingSource
			// 
			this.articleGroupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleGroupContainer);
			this.articleGroupsBindingSource.CurrentChanged += new System.EventHandler(this.articleGroupsBindingSource_CurrentChanged);
			// 
			// articleGroupsView
			// 
			this.articleGroupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colName1,
			this.colProcessGroup});
			this.articleGroupsView.GridControl = this.articleGroupsGrid;
			this.articleGroupsView.Name = "articleGroupsView";
			this.articleGroupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.articleGroupsView.OptionsView.ShowColumnHeaders = false;
			this.articleGroupsView.OptionsView.ShowGroupPanel = false;
			this.articleGroupsView.OptionsView.ShowIndicator = false;
			this.articleGroupsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.articleGroupsView_PopupMenuShowing);
			// 
			// colName1
			// 
			this.colName1.Caption = " ";
			this.colName1.FieldName = "Name";
			this.colName1.Name = "colName1";
			this.colName1.OptionsColumn.AllowEdit = false;
			this.colName1.OptionsColumn.ReadOnly = true;
			this.colName1.Visible = true;
			this.colName1.VisibleIndex = 0;
			this.colName1.Width = 200;
			// 
			// colProcessGroup
			// 
			this.colProcessGroup.Caption = " ";
			this.colProcessGroup.ColumnEdit = this.processGroupEdit;
			this.colProcessGroup.Name = "colProcessGroup";
			this.colProcessGroup.OptionsColumn.FixedWidth = true;
			this.colProcessGroup.Visible = true;
			this.colProcessGroup.VisibleIndex = 1;
			this.colProcessGroup.Width = 40;
			// 
			// processGroupEdit
			// 
			this.processGroupEdit.AutoHeight = false;
			this.processGroupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.edit16Black, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", 1, null, true),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.deleteBlack16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", 2, null, true)});
			this.processGroupEdit.Name = "processGroupEdit";
			this.processGroupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.processGroupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processGroupEdit_ButtonClick);
			// 
			// articleGroupItemsTreeList
			// 
			this.articleGroupItemsTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
			this.colName2,
			this.colProcessArticleGroupItem,
			this.colNameLT1,
			this.colCommonName1,
			this.colCommonNameLT1});
			this.articleGroupItemsTreeList.DataSource = this.articleGroupItemsBindingSource;
			this.articleGroupItemsTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
			this.articleGroupItemsTreeList.KeyFieldName = "ArticleGroupItemId";
			this.articleGroupItemsTreeList.Location = new System.Drawing.Point(0, 0);
			this.articleGroupItemsTreeList.Name = "articleGroupItemsTreeList";
			this.articleGroupItemsTreeList.OptionsBehavior.PopulateServiceColumns = true;
			this.articleGroupItemsTreeList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.articleGroupItemsTreeList.OptionsView.ShowAutoFilterRow = true;
			this.articleGroupItemsTreeList.OptionsView.ShowColumns = false;
			this.articleGroupItemsTreeList.OptionsView.ShowHorzLines = false;
			this.articleGroupItemsTreeList.OptionsView.ShowIndicator = false;
			this.articleGroupItemsTreeList.OptionsView.ShowVertLines = false;
			this.articleGroupItemsTreeList.ParentFieldName = "ParentItemId";
			this.articleGroupItemsTreeList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.processArticleGroupItemEdit});
			this.articleGroupItemsTreeList.Size = new System.Drawing.Size(833, 470);
			this.articleGroupItemsTreeList.TabIndex = 0;
			this.articleGroupItemsTreeList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.articleGroupItemsTreeList_PopupMenuShowing);
			// 
			// colName2
			// 
			this.colName2.Caption = " ";
			this.colName2.FieldName = "Name";
			this.colName2.Name = "colName2";
			this.colName2.OptionsColumn.AllowEdit = false;
			this.colName2.OptionsColumn.ReadOnly = true;
			this.colName2.Visible = true;
			this.colName2.VisibleIndex = 0;
			// 
			// colProcessArticleGroupItem
			// 
			this.colProcessArticleGroupItem.Caption = " ";
			this.colProcessArticleGroupItem.ColumnEdit = this.processArticleGroupItemEdit;
			this.colProcessArticleGroupItem.Name = "colProcessArticleGroupItem";
			this.colProcessArticleGroupItem.OptionsColumn.FixedWidth = true;
			this.colProcessArticleGroupItem.ShowButtonMode = DevExpress.XtraTreeList.ShowButtonModeEnum.ShowAlways;
			this.colProcessArticleGroupItem.Visible = true;
			this.colProcessArticleGroupItem.VisibleIndex = 4;
			this.colProcessArticleGroupItem.Width = 40;
			// 
			// processArticleGroupItemEdit
			// 
			this.processArticleGroupItemEdit.AutoHeight = false;
			this.processArticleGroupItemEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.edit16Black, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", 1, null, true),
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.deleteBlack16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject5, "", 2, null, true)});
			this.processArticleGroupItemEdit.Name = "processArticleGroupItemEdit";
			this.processArticleGroupItemEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.processArticleGroupItemEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processArticleGroupItemEdit_ButtonClick);
			// 
			// colNameLT1
			// 
			this.colNameLT1.Caption = "Име LAT";
			this.colNameLT1.FieldName = "NameLT";
			this.colNameLT1.Name = "colNameLT1";
			this.colNameLT1.OptionsColumn.AllowEdit = false;
			this.colNameLT1.OptionsColumn.ReadOnly = true;
			this.colNameLT1.Visible = true;
			this.colNameLT1.VisibleIndex = 1;
			// 
			// colCommonName1
			// 
			this.colCommonName1.Caption = "Описание за клиента";
			this.colCommonName1.FieldName = "CommonName";
			this.colCommonName1.Name = "colCommonName1";
			this.colCommonName1.OptionsColumn.AllowEdit = false;
			this.colCommonName1.OptionsColumn.ReadOnly = true;
			this.colCommonName1.Visible = true;
			this.colCommonName1.VisibleIndex = 2;
			// 
			// colCommonNameLT1
			// 
			this.colCommonNameLT1.Caption = "Описание за клиента LAT";
			this.colCommonNameLT1.FieldName = "CommonNameLT";
			this.colCommonNameLT1.Name = "colCommonNameLT1";
			this.colCommonNameLT1.OptionsColumn.AllowEdit = false;
			this.colCommonNameLT1.OptionsColumn.ReadOnly = true;
			this.colCommonNameLT1.Visible = true;
			this.colCommonNameLT1.VisibleIndex = 3;
			// 
			// articleGroupItemsBindingSource
			// 
			this.articleGroupItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleGroupItemContainer);
			// 
			// articleGroupItemsRefill
			// 
			this.articleGroupItemsRefill.Tick += new System.EventHandler(this.articleGroupItemsRefill_Tick);
			// 
			// articleGroupsPopup
			// 
			this.articleGroupsPopup.ItemLinks.Add(this.btnEditArticleGroup);
			this.articleGroupsPopup.ItemLinks.Add(this.btnDeleteArticleGroup);
			this.articleGroupsPopup.Name = "articleGroupsPopup";
			this.articleGroupsPopup.Ribbon = this.ribbonControl1;
			// 
			// articleGroupItemsPopup
			// 
			this.articleGroupItemsPopup.ItemLinks.Add(this.barButtonItem1);
			this.articleGroupItemsPopup.ItemLinks.Add(this.btnDeleteArticleGroupItem);
			this.articleGroupItemsPopup.Name = "articleGroupItemsPopup";
			this.articleGroupItemsPopup.Ribbon = this.ribbonControl1;
			// 
			// colServiceGroupCode
			// 
			this.colServiceGroupCode.Caption = "Група";
			this.colServiceGroupCode.FieldName = "ServiceGroupCode";
			this.colServiceGroupCode.Name = "colServiceGroupCode";
			this.colServiceGroupCode.OptionsColumn.AllowEdit = false;
			this.colServiceGroupCode.OptionsColumn.FixedWidth = true;
			this.colServiceGroupCode.OptionsColumn.ReadOnly = true;
			this.colServiceGroupCode.Visible = true;
			this.colServiceGroupCode.VisibleIndex = 2;
			this.colServiceGroupCode.Width = 54;
			// 
			// ServicesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "ServicesControl";
			this.Size = new System.Drawing.Size(1078, 615);
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.companyAccountingRepoItem)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.accountingsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articlesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articlesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articlesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.servicesPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
			this.groupControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processGroupEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupItemsTreeList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processArticleGroupItemEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupItemsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupsPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.articleGroupItemsPopup)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.BarButtonItem btnEditArticleGroupItem;
		private DevExpress.XtraBars.BarEditItem companyAccountingEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit companyAccountingRepoItem;
		private System.Windows.Forms.BindingSource accountingsBindingSource;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraGrid.GridControl articlesGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView articlesView;
		private System.Windows.Forms.BindingSource articlesBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraBars.BarButtonItem btnFilter1;
		private DevExpress.XtraBars.BarButtonItem btnFilter2;
		private DevExpress.XtraBars.BarButtonItem btnFilter3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
		private DevExpress.XtraBars.BarButtonItem btnEditService;
		private DevExpress.XtraBars.BarButtonItem btnDeactivateService;
		private DevExpress.XtraBars.BarButtonItem btnActivateService;
		private DevExpress.XtraBars.PopupMenu servicesPopup;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraBars.BarButtonItem btnNewGroup;
		private DevExpress.XtraBars.BarButtonItem btnNewSubgroup;
		private DevExpress.XtraBars.BarButtonItem btnAddArticlesToGroup;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup4;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraEditors.GroupControl groupControl1;
		private DevExpress.XtraTreeList.TreeList articleGroupItemsTreeList;
		private DevExpress.XtraGrid.GridControl articleGroupsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView articleGroupsView;
		private System.Windows.Forms.BindingSource articleGroupsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colName1;
		private DevExpress.XtraGrid.Columns.GridColumn colProcessGroup;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processGroupEdit;
		private System.Windows.Forms.BindingSource articleGroupItemsBindingSource;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colName2;
		private System.Windows.Forms.Timer articleGroupItemsRefill;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colProcessArticleGroupItem;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processArticleGroupItemEdit;
		private DevExpress.XtraBars.PopupMenu articleGroupsPopup;
		private DevExpress.XtraBars.PopupMenu articleGroupItemsPopup;
		private DevExpress.XtraBars.BarButtonItem btnEditArticleGroup;
		private DevExpress.XtraBars.BarButtonItem btnDeleteArticleGroup;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem btnDeleteArticleGroupItem;
		private DevExpress.XtraBars.BarButtonItem btnRefill1;
		private DevExpress.XtraBars.BarButtonItem btnRefill2;
		private DevExpress.XtraGrid.Columns.GridColumn colInterfaceName;
		private DevExpress.XtraGrid.Columns.GridColumn colNameLT;
		private DevExpress.XtraGrid.Columns.GridColumn colCommonName;
		private DevExpress.XtraGrid.Columns.GridColumn colCommonNameLT;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colNameLT1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCommonName1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colCommonNameLT1;
		private DevExpress.XtraGrid.Columns.GridColumn colServiceGroupCode;
	}
}
