namespace calverix.QuataZa.Inserts.Administrative
{
	partial class LoginsBrowser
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginsBrowser));
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.loginGrid = new DevExpress.XtraGrid.GridControl();
			this.loginsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.loginView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsInArchive = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsDisabled = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmployeeId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.rolesGrid = new DevExpress.XtraGrid.GridControl();
			this.rolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.RolesView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsDefault = new DevExpress.XtraGrid.Columns.GridColumn();
			this.defaultRoleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.uacsGrid = new DevExpress.XtraGrid.GridControl();
			this.uacsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.uacsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colUacId = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnNewUser = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowActiveUsers = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowInactiveUsers = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditLogin = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeleteLogin = new DevExpress.XtraBars.BarButtonItem();
			this.btnUndeleteLogin = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddLoginToRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnRemoveLoginFromRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewWebUser = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterByType1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterByType2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterByType99 = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewUac = new DevExpress.XtraBars.BarButtonItem();
			this.btnUacSave = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.uacDescriptionItemsGrid = new DevExpress.XtraGrid.GridControl();
			this.uacDescriptionItemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.uacDescriptionItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colKey = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsGranted = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.DetailsRefill = new System.Windows.Forms.Timer(this.components);
			this.loginPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.uacDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loginGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loginView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.rolesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.RolesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultRoleEdit)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uacsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uacsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uacsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDescriptionItemsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDescriptionItemsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDescriptionItemsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loginPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDeleteEdit)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.loginGrid);
			resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
			this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
			resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			this.splitContainerControl1.SplitterPosition = 275;
			// 
			// loginGrid
			// 
			this.loginGrid.DataSource = this.loginsBindingSource;
			resources.ApplyResources(this.loginGrid, "loginGrid");
			this.loginGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.loginGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.loginGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.loginGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.loginGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.loginGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("loginGrid.EmbeddedNavigator.TextStringFormat");
			this.loginGrid.MainView = this.loginView;
			this.loginGrid.Name = "loginGrid";
			this.loginGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
			this.loginGrid.UseEmbeddedNavigator = true;
			this.loginGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.loginView});
			// 
			// loginsBindingSource
			// 
			this.loginsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LoginContainer);
			this.loginsBindingSource.CurrentChanged += new System.EventHandler(this.LoginsBindingSource_CurrentChanged);
			// 
			// loginView
			// 
			this.loginView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colName,
            this.colIsInArchive,
            this.colIsDisabled,
            this.colIsLocked,
            this.colEmployeeId});
			gridFormatRule1.ApplyToRow = true;
			gridFormatRule1.Column = this.colIsInArchive;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleValue1.Appearance.Font = (System.Drawing.Font)resources.GetObject("resource.Font");
			formatConditionRuleValue1.Appearance.Options.UseFont = true;
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
			formatConditionRuleValue1.Value1 = true;
			gridFormatRule1.Rule = formatConditionRuleValue1;
			this.loginView.FormatRules.Add(gridFormatRule1);
			this.loginView.GridControl = this.loginGrid;
			this.loginView.Name = "loginView";
			this.loginView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.loginView.OptionsView.EnableAppearanceEvenRow = true;
			this.loginView.OptionsView.EnableAppearanceOddRow = true;
			this.loginView.OptionsView.ShowDetailButtons = false;
			this.loginView.OptionsView.ShowGroupPanel = false;
			this.loginView.OptionsView.ShowIndicator = false;
			this.loginView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.loginView_PopupMenuShowing);
			this.loginView.DoubleClick += new System.EventHandler(this.LoginView_DoubleClick);
			// 
			// colDescription
			// 
			resources.ApplyResources(this.colDescription, "colDescription");
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.OptionsColumn.AllowEdit = false;
			this.colDescription.OptionsColumn.ReadOnly = true;
			// 
			// colName
			// 
			resources.ApplyResources(this.colName, "colName");
			this.colName.FieldName = "Name";
			this.colName.Name = "colName";
			this.colName.OptionsColumn.AllowEdit = false;
			this.colName.OptionsColumn.FixedWidth = true;
			this.colName.OptionsColumn.ReadOnly = true;
			// 
			// colIsInArchive
			// 
			this.colIsInArchive.FieldName = "IsInArchive";
			this.colIsInArchive.Name = "colIsInArchive";
			this.colIsInArchive.OptionsColumn.AllowEdit = false;
			this.colIsInArchive.OptionsColumn.ReadOnly = true;
			// 
			// colIsDisabled
			// 
			this.colIsDisabled.AppearanceHeader.Font = (System.Drawing.Font)resources.GetObject("colIsDisabled.AppearanceHeader.Font");
			this.colIsDisabled.AppearanceHeader.Options.UseFont = true;
			this.colIsDisabled.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsDisabled.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colIsDisabled, "colIsDisabled");
			this.colIsDisabled.FieldName = "IsDisabled";
			this.colIsDisabled.Name = "colIsDisabled";
			this.colIsDisabled.OptionsColumn.AllowEdit = false;
			this.colIsDisabled.OptionsColumn.FixedWidth = true;
			this.colIsDisabled.OptionsColumn.ReadOnly = true;
			// 
			// colIsLocked
			// 
			this.colIsLocked.AppearanceHeader.Font = (System.Drawing.Font)resources.GetObject("colIsLocked.AppearanceHeader.Font");
			this.colIsLocked.AppearanceHeader.Options.UseFont = true;
			this.colIsLocked.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsLocked.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colIsLocked, "colIsLocked");
			this.colIsLocked.FieldName = "IsLocked";
			this.colIsLocked.Name = "colIsLocked";
			this.colIsLocked.OptionsColumn.AllowEdit = false;
			this.colIsLocked.OptionsColumn.FixedWidth = true;
			this.colIsLocked.OptionsColumn.ReadOnly = true;
			// 
			// colEmployeeId
			// 
			resources.ApplyResources(this.colEmployeeId, "colEmployeeId");
			this.colEmployeeId.ColumnEdit = this.processEdit;
			this.colEmployeeId.FieldName = "EmployeeId";
			this.colEmployeeId.Name = "colEmployeeId";
			this.colEmployeeId.OptionsColumn.FixedWidth = true;
			// 
			// processEdit
			// 
			resources.ApplyResources(this.processEdit, "processEdit");
			this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("processEdit.Buttons"), resources.GetString("processEdit.Buttons1"), (int)resources.GetObject("processEdit.Buttons2"), (bool)resources.GetObject("processEdit.Buttons3"), (bool)resources.GetObject("processEdit.Buttons4"), (bool)resources.GetObject("processEdit.Buttons5"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("processEdit.Buttons6"), Images.menu16_black, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("processEdit.Buttons7"), resources.GetObject("processEdit.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("processEdit.Buttons9"), (bool)resources.GetObject("processEdit.Buttons10"))});
			this.processEdit.Name = "processEdit";
			this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.repositoryItemButtonEdit1_ButtonClick);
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
			this.xtraTabPage1.Controls.Add(this.rolesGrid);
			this.xtraTabPage1.Name = "xtraTabPage1";
			resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
			// 
			// rolesGrid
			// 
			this.rolesGrid.DataSource = this.rolesBindingSource;
			resources.ApplyResources(this.rolesGrid, "rolesGrid");
			this.rolesGrid.MainView = this.RolesView;
			this.rolesGrid.Name = "rolesGrid";
			this.rolesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.defaultRoleEdit});
			this.rolesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.RolesView});
			// 
			// rolesBindingSource
			// 
			this.rolesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoleContainer);
			// 
			// RolesView
			// 
			this.RolesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1,
            this.colIsDefault});
			this.RolesView.GridControl = this.rolesGrid;
			this.RolesView.Name = "RolesView";
			this.RolesView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.RolesView.OptionsView.EnableAppearanceEvenRow = true;
			this.RolesView.OptionsView.EnableAppearanceOddRow = true;
			this.RolesView.OptionsView.ShowDetailButtons = false;
			this.RolesView.OptionsView.ShowGroupPanel = false;
			this.RolesView.OptionsView.ShowIndicator = false;
			// 
			// colName1
			// 
			resources.ApplyResources(this.colName1, "colName1");
			this.colName1.FieldName = "Name";
			this.colName1.Name = "colName1";
			this.colName1.OptionsColumn.AllowEdit = false;
			this.colName1.OptionsColumn.ReadOnly = true;
			// 
			// colIsDefault
			// 
			this.colIsDefault.AppearanceHeader.Font = (System.Drawing.Font)resources.GetObject("colIsDefault.AppearanceHeader.Font");
			this.colIsDefault.AppearanceHeader.Options.UseFont = true;
			this.colIsDefault.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsDefault.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			resources.ApplyResources(this.colIsDefault, "colIsDefault");
			this.colIsDefault.ColumnEdit = this.defaultRoleEdit;
			this.colIsDefault.FieldName = "IsDefault";
			this.colIsDefault.Name = "colIsDefault";
			this.colIsDefault.OptionsColumn.FixedWidth = true;
			// 
			// defaultRoleEdit
			// 
			resources.ApplyResources(this.defaultRoleEdit, "defaultRoleEdit");
			this.defaultRoleEdit.Name = "defaultRoleEdit";
			this.defaultRoleEdit.CheckStateChanged += new System.EventHandler(this.defaultRoleEdit_CheckStateChanged);
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.splitContainerControl2);
			this.xtraTabPage2.Name = "xtraTabPage2";
			resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
			// 
			// splitContainerControl2
			// 
			resources.ApplyResources(this.splitContainerControl2, "splitContainerControl2");
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.Controls.Add(this.uacsGrid);
			resources.ApplyResources(this.splitContainerControl2.Panel1, "splitContainerControl2.Panel1");
			this.splitContainerControl2.Panel2.Controls.Add(this.uacDescriptionItemsGrid);
			resources.ApplyResources(this.splitContainerControl2.Panel2, "splitContainerControl2.Panel2");
			this.splitContainerControl2.SplitterPosition = 257;
			// 
			// uacsGrid
			// 
			this.uacsGrid.DataSource = this.uacsBindingSource;
			resources.ApplyResources(this.uacsGrid, "uacsGrid");
			this.uacsGrid.MainView = this.uacsView;
			this.uacsGrid.MenuManager = this.ribbonControl1;
			this.uacsGrid.Name = "uacsGrid";
			this.uacsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.uacDeleteEdit});
			this.uacsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.uacsView});
			// 
			// uacsBindingSource
			// 
			this.uacsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.UacContainer);
			this.uacsBindingSource.CurrentChanged += new System.EventHandler(this.uacsBindingSource_CurrentChanged);
			// 
			// uacsView
			// 
			this.uacsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUacId,
            this.gridColumn1});
			this.uacsView.GridControl = this.uacsGrid;
			this.uacsView.Name = "uacsView";
			this.uacsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.uacsView.OptionsView.ShowColumnHeaders = false;
			this.uacsView.OptionsView.ShowDetailButtons = false;
			this.uacsView.OptionsView.ShowGroupPanel = false;
			this.uacsView.OptionsView.ShowIndicator = false;
			// 
			// colUacId
			// 
			resources.ApplyResources(this.colUacId, "colUacId");
			this.colUacId.FieldName = "UacId";
			this.colUacId.Name = "colUacId";
			this.colUacId.OptionsColumn.AllowEdit = false;
			this.colUacId.OptionsColumn.ReadOnly = true;
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.AllowHtmlText = true;
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNewUser,
            this.btnShowActiveUsers,
            this.btnShowInactiveUsers,
            this.btnRefill,
            this.btnEditLogin,
            this.btnDeleteLogin,
            this.btnUndeleteLogin,
            this.btnAddLoginToRole,
            this.btnRemoveLoginFromRole,
            this.btnNewWebUser,
            this.btnFilterByType1,
            this.btnFilterByType2,
            this.btnFilterByType99,
            this.btnNewUac,
            this.btnUacSave});
			resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
			this.ribbonControl1.MaxItemId = 19;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
			this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
			this.ribbonControl1.ShowToolbarCustomizeItem = false;
			this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnNewUser
			// 
			resources.ApplyResources(this.btnNewUser, "btnNewUser");
			this.btnNewUser.Id = 0;
			this.btnNewUser.LargeGlyph = Images.AddUser;
			this.btnNewUser.Name = "btnNewUser";
			this.btnNewUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewUser_ItemClick);
			// 
			// btnShowActiveUsers
			// 
			this.btnShowActiveUsers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnShowActiveUsers, "btnShowActiveUsers");
			this.btnShowActiveUsers.Down = true;
			this.btnShowActiveUsers.Glyph = Images.FilterActive;
			this.btnShowActiveUsers.GroupIndex = 1;
			this.btnShowActiveUsers.Id = 1;
			this.btnShowActiveUsers.LargeGlyph = Images.FilterActive;
			this.btnShowActiveUsers.Name = "btnShowActiveUsers";
			this.btnShowActiveUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowActiveUsers_ItemClick);
			// 
			// btnShowInactiveUsers
			// 
			this.btnShowInactiveUsers.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnShowInactiveUsers, "btnShowInactiveUsers");
			this.btnShowInactiveUsers.GroupIndex = 1;
			this.btnShowInactiveUsers.Id = 2;
			this.btnShowInactiveUsers.LargeGlyph = Images.FIlterArchiver;
			this.btnShowInactiveUsers.Name = "btnShowInactiveUsers";
			this.btnShowInactiveUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowInactiveUsers_ItemClick);
			// 
			// btnRefill
			// 
			resources.ApplyResources(this.btnRefill, "btnRefill");
			this.btnRefill.Id = 3;
			this.btnRefill.LargeGlyph = Images.Refresh;
			this.btnRefill.Name = "btnRefill";
			this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
			// 
			// btnEditLogin
			// 
			resources.ApplyResources(this.btnEditLogin, "btnEditLogin");
			this.btnEditLogin.Id = 7;
			this.btnEditLogin.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnEditLogin.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnEditLogin.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnEditLogin.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnEditLogin.Name = "btnEditLogin";
			this.btnEditLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditLogin_ItemClick);
			// 
			// btnDeleteLogin
			// 
			resources.ApplyResources(this.btnDeleteLogin, "btnDeleteLogin");
			this.btnDeleteLogin.Id = 8;
			this.btnDeleteLogin.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnDeleteLogin.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnDeleteLogin.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnDeleteLogin.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnDeleteLogin.Name = "btnDeleteLogin";
			this.btnDeleteLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLogin_ItemClick);
			// 
			// btnUndeleteLogin
			// 
			resources.ApplyResources(this.btnUndeleteLogin, "btnUndeleteLogin");
			this.btnUndeleteLogin.Id = 9;
			this.btnUndeleteLogin.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnUndeleteLogin.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnUndeleteLogin.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnUndeleteLogin.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnUndeleteLogin.Name = "btnUndeleteLogin";
			this.btnUndeleteLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndeleteLogin_ItemClick);
			// 
			// btnAddLoginToRole
			// 
			resources.ApplyResources(this.btnAddLoginToRole, "btnAddLoginToRole");
			this.btnAddLoginToRole.Id = 10;
			this.btnAddLoginToRole.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnAddLoginToRole.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnAddLoginToRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnAddLoginToRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnAddLoginToRole.Name = "btnAddLoginToRole";
			this.btnAddLoginToRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddLoginToRole_ItemClick);
			// 
			// btnRemoveLoginFromRole
			// 
			resources.ApplyResources(this.btnRemoveLoginFromRole, "btnRemoveLoginFromRole");
			this.btnRemoveLoginFromRole.Id = 11;
			this.btnRemoveLoginFromRole.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRemoveLoginFromRole.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRemoveLoginFromRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRemoveLoginFromRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnRemoveLoginFromRole.Name = "btnRemoveLoginFromRole";
			this.btnRemoveLoginFromRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveLoginFromRole_ItemClick);
			// 
			// btnNewWebUser
			// 
			resources.ApplyResources(this.btnNewWebUser, "btnNewWebUser");
			this.btnNewWebUser.Id = 12;
			this.btnNewWebUser.ItemAppearance.Disabled.Options.UseTextOptions = true;
			this.btnNewWebUser.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnNewWebUser.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.btnNewWebUser.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnNewWebUser.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnNewWebUser.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnNewWebUser.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnNewWebUser.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
			this.btnNewWebUser.LargeGlyph = Images.AddUser;
			this.btnNewWebUser.Name = "btnNewWebUser";
			this.btnNewWebUser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewWebUser_ItemClick);
			// 
			// btnFilterByType1
			// 
			this.btnFilterByType1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterByType1, "btnFilterByType1");
			this.btnFilterByType1.Down = true;
			this.btnFilterByType1.GroupIndex = 2;
			this.btnFilterByType1.Id = 13;
			this.btnFilterByType1.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilterByType1.Name = "btnFilterByType1";
			this.btnFilterByType1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterByType1_ItemClick);
			// 
			// btnFilterByType2
			// 
			this.btnFilterByType2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterByType2, "btnFilterByType2");
			this.btnFilterByType2.GroupIndex = 2;
			this.btnFilterByType2.Id = 14;
			this.btnFilterByType2.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilterByType2.Name = "btnFilterByType2";
			this.btnFilterByType2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterByType1_ItemClick);
			// 
			// btnFilterByType99
			// 
			this.btnFilterByType99.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterByType99, "btnFilterByType99");
			this.btnFilterByType99.GroupIndex = 2;
			this.btnFilterByType99.Id = 15;
			this.btnFilterByType99.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilterByType99.Name = "btnFilterByType99";
			this.btnFilterByType99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterByType1_ItemClick);
			// 
			// btnNewUac
			// 
			resources.ApplyResources(this.btnNewUac, "btnNewUac");
			this.btnNewUac.Id = 16;
			this.btnNewUac.LargeGlyph = (System.Drawing.Image)resources.GetObject("btnNewUac.LargeGlyph");
			this.btnNewUac.Name = "btnNewUac";
			this.btnNewUac.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewUac_ItemClick);
			// 
			// btnUacSave
			// 
			resources.ApplyResources(this.btnUacSave, "btnUacSave");
			this.btnUacSave.Id = 18;
			this.btnUacSave.LargeGlyph = Images.Save;
			this.btnUacSave.Name = "btnUacSave";
			this.btnUacSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUacSave_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
			this.ribbonPage1.Name = "ribbonPage1";
			resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnNewUser);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnNewWebUser);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActiveUsers, true);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnShowInactiveUsers);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterByType1, true);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterByType2);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterByType99);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
			// 
			// ribbonPageGroup2
			// 
			this.ribbonPageGroup2.ItemLinks.Add(this.btnNewUac);
			this.ribbonPageGroup2.ItemLinks.Add(this.btnUacSave);
			this.ribbonPageGroup2.Name = "ribbonPageGroup2";
			resources.ApplyResources(this.ribbonPageGroup2, "ribbonPageGroup2");
			// 
			// uacDescriptionItemsGrid
			// 
			this.uacDescriptionItemsGrid.DataSource = this.uacDescriptionItemsBindingSource;
			resources.ApplyResources(this.uacDescriptionItemsGrid, "uacDescriptionItemsGrid");
			this.uacDescriptionItemsGrid.MainView = this.uacDescriptionItemsView;
			this.uacDescriptionItemsGrid.MenuManager = this.ribbonControl1;
			this.uacDescriptionItemsGrid.Name = "uacDescriptionItemsGrid";
			this.uacDescriptionItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.uacDescriptionItemsView});
			// 
			// uacDescriptionItemsBindingSource
			// 
			this.uacDescriptionItemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.UacDescriptionItem);
			// 
			// uacDescriptionItemsView
			// 
			this.uacDescriptionItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colKey,
            this.colName2,
            this.colIsGranted});
			this.uacDescriptionItemsView.GridControl = this.uacDescriptionItemsGrid;
			this.uacDescriptionItemsView.Name = "uacDescriptionItemsView";
			this.uacDescriptionItemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.uacDescriptionItemsView.OptionsView.ShowDetailButtons = false;
			this.uacDescriptionItemsView.OptionsView.ShowGroupPanel = false;
			this.uacDescriptionItemsView.OptionsView.ShowIndicator = false;
			// 
			// colKey
			// 
			resources.ApplyResources(this.colKey, "colKey");
			this.colKey.FieldName = "Key";
			this.colKey.Name = "colKey";
			this.colKey.OptionsColumn.AllowEdit = false;
			this.colKey.OptionsColumn.FixedWidth = true;
			this.colKey.OptionsColumn.ReadOnly = true;
			// 
			// colName2
			// 
			resources.ApplyResources(this.colName2, "colName2");
			this.colName2.FieldName = "Name";
			this.colName2.Name = "colName2";
			this.colName2.OptionsColumn.AllowEdit = false;
			this.colName2.OptionsColumn.ReadOnly = true;
			// 
			// colIsGranted
			// 
			resources.ApplyResources(this.colIsGranted, "colIsGranted");
			this.colIsGranted.FieldName = "IsGranted";
			this.colIsGranted.Name = "colIsGranted";
			this.colIsGranted.OptionsColumn.FixedWidth = true;
			// 
			// layoutControl1
			// 
			resources.ApplyResources(this.layoutControl1, "layoutControl1");
			this.layoutControl1.Controls.Add(this.searchControl1);
			this.layoutControl1.Name = "layoutControl1";
			this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
			this.layoutControl1.OptionsView.UseSkinIndents = false;
			this.layoutControl1.Root = this.layoutControlGroup1;
			// 
			// searchControl1
			// 
			this.searchControl1.Client = this.loginGrid;
			resources.ApplyResources(this.searchControl1, "searchControl1");
			this.searchControl1.Name = "searchControl1";
			this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
			this.searchControl1.Properties.Client = this.loginGrid;
			this.searchControl1.Properties.NullValuePrompt = resources.GetString("searchControl1.Properties.NullValuePrompt");
			this.searchControl1.StyleController = this.layoutControl1;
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(803, 31);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.searchControl1;
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(803, 31);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(33, 13);
			// 
			// DetailsRefill
			// 
			this.DetailsRefill.Interval = 250;
			this.DetailsRefill.Tick += new System.EventHandler(this.DetailsRefill_Tick);
			// 
			// loginPopup
			// 
			this.loginPopup.ItemLinks.Add(this.btnEditLogin);
			this.loginPopup.ItemLinks.Add(this.btnDeleteLogin);
			this.loginPopup.ItemLinks.Add(this.btnUndeleteLogin);
			this.loginPopup.ItemLinks.Add(this.btnAddLoginToRole, true);
			this.loginPopup.ItemLinks.Add(this.btnRemoveLoginFromRole);
			this.loginPopup.Name = "loginPopup";
			this.loginPopup.Ribbon = this.ribbonControl1;
			// 
			// uacDeleteEdit
			// 
			resources.ApplyResources(this.uacDeleteEdit, "uacDeleteEdit");
			this.uacDeleteEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("uacDeleteEdit.Buttons"), resources.GetString("uacDeleteEdit.Buttons1"), (int)resources.GetObject("uacDeleteEdit.Buttons2"), (bool)resources.GetObject("uacDeleteEdit.Buttons3"), (bool)resources.GetObject("uacDeleteEdit.Buttons4"), (bool)resources.GetObject("uacDeleteEdit.Buttons5"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("uacDeleteEdit.Buttons6"), Images.deleteBlack16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("uacDeleteEdit.Buttons7"), resources.GetObject("uacDeleteEdit.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("uacDeleteEdit.Buttons9"), (bool)resources.GetObject("uacDeleteEdit.Buttons10"))});
			this.uacDeleteEdit.Name = "uacDeleteEdit";
			this.uacDeleteEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.uacDeleteEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.uacDeleteEdit_ButtonClick);
			// 
			// gridColumn1
			// 
			resources.ApplyResources(this.gridColumn1, "gridColumn1");
			this.gridColumn1.ColumnEdit = this.uacDeleteEdit;
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.FixedWidth = true;
			// 
			// LoginsBrowser
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "LoginsBrowser";
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.loginGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loginView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.rolesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.RolesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.defaultRoleEdit)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uacsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uacsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uacsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDescriptionItemsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDescriptionItemsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDescriptionItemsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loginPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uacDeleteEdit)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraGrid.GridControl loginGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView loginView;
		private System.Windows.Forms.BindingSource loginsBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colName;
		private DevExpress.XtraEditors.SearchControl searchControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private System.Windows.Forms.Timer DetailsRefill;
		private DevExpress.XtraGrid.Columns.GridColumn colIsInArchive;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl rolesGrid;
		private System.Windows.Forms.BindingSource rolesBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView RolesView;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDefault;
		private DevExpress.XtraGrid.Columns.GridColumn colName1;
		private DevExpress.XtraGrid.Columns.GridColumn colIsDisabled;
		private DevExpress.XtraGrid.Columns.GridColumn colIsLocked;
		private DevExpress.XtraBars.BarButtonItem btnNewUser;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.BarButtonItem btnShowActiveUsers;
		private DevExpress.XtraBars.BarButtonItem btnShowInactiveUsers;
		private DevExpress.XtraBars.BarButtonItem btnRefill;
		private DevExpress.XtraBars.PopupMenu loginPopup;
		private DevExpress.XtraBars.BarButtonItem btnEditLogin;
		private DevExpress.XtraBars.BarButtonItem btnDeleteLogin;
		private DevExpress.XtraBars.BarButtonItem btnUndeleteLogin;
		private DevExpress.XtraGrid.Columns.GridColumn colEmployeeId;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
		private DevExpress.XtraBars.BarButtonItem btnAddLoginToRole;
		private DevExpress.XtraBars.BarButtonItem btnRemoveLoginFromRole;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit defaultRoleEdit;
		private DevExpress.XtraBars.BarButtonItem btnNewWebUser;
		private DevExpress.XtraBars.BarButtonItem btnFilterByType1;
		private DevExpress.XtraBars.BarButtonItem btnFilterByType2;
		private DevExpress.XtraBars.BarButtonItem btnFilterByType99;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraGrid.GridControl uacsGrid;
		private System.Windows.Forms.BindingSource uacsBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView uacsView;
		private DevExpress.XtraGrid.Columns.GridColumn colUacId;
		private DevExpress.XtraBars.BarButtonItem btnNewUac;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
		private DevExpress.XtraGrid.GridControl uacDescriptionItemsGrid;
		private System.Windows.Forms.BindingSource uacDescriptionItemsBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView uacDescriptionItemsView;
		private DevExpress.XtraGrid.Columns.GridColumn colIsGranted;
		private DevExpress.XtraGrid.Columns.GridColumn colKey;
		private DevExpress.XtraGrid.Columns.GridColumn colName2;
		private DevExpress.XtraBars.BarButtonItem btnUacSave;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit uacDeleteEdit;
	}
}
