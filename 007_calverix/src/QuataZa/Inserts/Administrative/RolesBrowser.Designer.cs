namespace calverix.QuataZa.Inserts.Administrative
{
	partial class RolesBrowser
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RolesBrowser));
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.roleList = new DevExpress.XtraTreeList.TreeList();
			this.colName2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colTagsAsString = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.colRoleType = new DevExpress.XtraTreeList.Columns.TreeListColumn();
			this.processRoleEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.rolesBindingSource = new System.Windows.Forms.BindingSource();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.loginsGrid = new DevExpress.XtraGrid.GridControl();
			this.loginsBindingSource = new System.Windows.Forms.BindingSource();
			this.loginsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.roleSettingsPermissionsLayout = new DevExpress.XtraDataLayout.DataLayoutControl();
			this.checkEdit1 = new DevExpress.XtraEditors.CheckEdit();
			this.roleSettingsPermissionBindingSource = new System.Windows.Forms.BindingSource();
			this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnNewRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowActive = new DevExpress.XtraBars.BarButtonItem();
			this.btnShowDeleted = new DevExpress.XtraBars.BarButtonItem();
			this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
			this.btnRenameRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeleteRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnActivateRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnAddUserToRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnRemoveUserToRole = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterByType1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterByType2 = new DevExpress.XtraBars.BarButtonItem();
			this.btnFilterByType99 = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewWeb = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.Alerts_EnabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.CreateTicket_EnabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.Settings_EnabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.UserPreferences_EnabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
			this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.ItemForAlerts_Enabled = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForSettings_Enabled = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForUserPreferences_Enabled = new DevExpress.XtraLayout.LayoutControlItem();
			this.ItemForCreateTicket_Enabled = new DevExpress.XtraLayout.LayoutControlItem();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.startupInfoGrid = new DevExpress.XtraGrid.GridControl();
			this.startupInfoBindingSource = new System.Windows.Forms.BindingSource();
			this.startupInfoView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsEnabled = new DevExpress.XtraGrid.Columns.GridColumn();
			this.isEnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colAutoStart = new DevExpress.XtraGrid.Columns.GridColumn();
			this.autoStartEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
			this.components = new System.ComponentModel.Container();
			this.RefillDetails = new System.Windows.Forms.Timer(this.components);
			this.rolePopup = new DevExpress.XtraBars.PopupMenu();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.roleList)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.processRoleEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.loginsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.loginsView)).BeginInit();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.roleSettingsPermissionsLayout)).BeginInit();
			this.roleSettingsPermissionsLayout.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.roleSettingsPermissionBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Alerts_EnabledCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.CreateTicket_EnabledCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.Settings_EnabledCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.UserPreferences_EnabledCheckEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlerts_Enabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSettings_Enabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUserPreferences_Enabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCreateTicket_Enabled)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.startupInfoGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startupInfoBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.startupInfoView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.isEnabledEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.autoStartEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.rolePopup)).BeginInit();
			this.SuspendLayout();
			// 
			// splitContainerControl1
			// 
			resources.ApplyResources(this.splitContainerControl1, "splitContainerControl1");
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
			this.splitContainerControl1.Horizontal = false;
			this.splitContainerControl1.Name = "splitContainerControl1";
			this.splitContainerControl1.Panel1.Controls.Add(this.roleList);
			this.splitContainerControl1.Panel1.Controls.Add(this.panelControl1);
			resources.ApplyResources(this.splitContainerControl1.Panel1, "splitContainerControl1.Panel1");
			this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
			resources.ApplyResources(this.splitContainerControl1.Panel2, "splitContainerControl1.Panel2");
			this.splitContainerControl1.SplitterPosition = 286;
			// 
			// roleList
			// 
			this.roleList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colName2,
            this.colTagsAsString,
            this.colRoleType});
			this.roleList.DataSource = this.rolesBindingSource;
			resources.ApplyResources(this.roleList, "roleList");
			this.roleList.KeyFieldName = "RoleId";
			this.roleList.Name = "roleList";
			this.roleList.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.roleList.OptionsView.ShowColumns = false;
			this.roleList.OptionsView.ShowHorzLines = false;
			this.roleList.OptionsView.ShowIndicator = false;
			this.roleList.OptionsView.ShowVertLines = false;
			this.roleList.ParentFieldName = "ParentRoleId";
			this.roleList.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processRoleEdit});
			this.roleList.PopupMenuShowing += new DevExpress.XtraTreeList.PopupMenuShowingEventHandler(this.roleList_PopupMenuShowing);
			// 
			// colName2
			// 
			this.colName2.FieldName = "Name";
			this.colName2.Name = "colName2";
			this.colName2.OptionsColumn.AllowEdit = false;
			this.colName2.OptionsColumn.ReadOnly = true;
			resources.ApplyResources(this.colName2, "colName2");
			// 
			// colTagsAsString
			// 
			resources.ApplyResources(this.colTagsAsString, "colTagsAsString");
			this.colTagsAsString.FieldName = "TagsAsString";
			this.colTagsAsString.Name = "colTagsAsString";
			// 
			// colRoleType
			// 
			this.colRoleType.ColumnEdit = this.processRoleEdit;
			this.colRoleType.FieldName = "RoleType";
			this.colRoleType.Name = "colRoleType";
			this.colRoleType.OptionsColumn.FixedWidth = true;
			resources.ApplyResources(this.colRoleType, "colRoleType");
			// 
			// processRoleEdit
			// 
			resources.ApplyResources(this.processRoleEdit, "processRoleEdit");
			this.processRoleEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processRoleEdit.Buttons"))), resources.GetString("processRoleEdit.Buttons1"), ((int)(resources.GetObject("processRoleEdit.Buttons2"))), ((bool)(resources.GetObject("processRoleEdit.Buttons3"))), ((bool)(resources.GetObject("processRoleEdit.Buttons4"))), ((bool)(resources.GetObject("processRoleEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processRoleEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("processRoleEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("processRoleEdit.Buttons8"), resources.GetObject("processRoleEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processRoleEdit.Buttons10"))), ((bool)(resources.GetObject("processRoleEdit.Buttons11"))))});
			this.processRoleEdit.Name = "processRoleEdit";
			this.processRoleEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.processRoleEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
			// 
			// rolesBindingSource
			// 
			this.rolesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoleContainer);
			this.rolesBindingSource.CurrentChanged += new System.EventHandler(this.rolesBindingSource_CurrentChanged);
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.dataNavigator1);
			resources.ApplyResources(this.panelControl1, "panelControl1");
			this.panelControl1.Name = "panelControl1";
			// 
			// dataNavigator1
			// 
			this.dataNavigator1.Buttons.Append.Visible = false;
			this.dataNavigator1.Buttons.CancelEdit.Visible = false;
			this.dataNavigator1.Buttons.EndEdit.Visible = false;
			this.dataNavigator1.Buttons.First.Visible = false;
			this.dataNavigator1.Buttons.Remove.Visible = false;
			this.dataNavigator1.DataSource = this.rolesBindingSource;
			resources.ApplyResources(this.dataNavigator1, "dataNavigator1");
			this.dataNavigator1.Name = "dataNavigator1";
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
			this.xtraTabPage1.Controls.Add(this.loginsGrid);
			this.xtraTabPage1.Name = "xtraTabPage1";
			resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
			// 
			// loginsGrid
			// 
			this.loginsGrid.DataSource = this.loginsBindingSource;
			resources.ApplyResources(this.loginsGrid, "loginsGrid");
			this.loginsGrid.MainView = this.loginsView;
			this.loginsGrid.Name = "loginsGrid";
			this.loginsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.loginsView});
			// 
			// loginsBindingSource
			// 
			this.loginsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LoginContainer);
			// 
			// loginsView
			// 
			this.loginsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDescription,
            this.colName1});
			this.loginsView.GridControl = this.loginsGrid;
			this.loginsView.Name = "loginsView";
			this.loginsView.OptionsBehavior.Editable = false;
			this.loginsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.loginsView.OptionsView.EnableAppearanceEvenRow = true;
			this.loginsView.OptionsView.EnableAppearanceOddRow = true;
			this.loginsView.OptionsView.ShowGroupPanel = false;
			this.loginsView.OptionsView.ShowIndicator = false;
			// 
			// colDescription
			// 
			resources.ApplyResources(this.colDescription, "colDescription");
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			// 
			// colName1
			// 
			resources.ApplyResources(this.colName1, "colName1");
			this.colName1.FieldName = "Name";
			this.colName1.Name = "colName1";
			this.colName1.OptionsColumn.FixedWidth = true;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.roleSettingsPermissionsLayout);
			this.xtraTabPage2.Name = "xtraTabPage2";
			resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
			// 
			// roleSettingsPermissionsLayout
			// 
			this.roleSettingsPermissionsLayout.Controls.Add(this.checkEdit1);
			this.roleSettingsPermissionsLayout.Controls.Add(this.Alerts_EnabledCheckEdit);
			this.roleSettingsPermissionsLayout.Controls.Add(this.CreateTicket_EnabledCheckEdit);
			this.roleSettingsPermissionsLayout.Controls.Add(this.Settings_EnabledCheckEdit);
			this.roleSettingsPermissionsLayout.Controls.Add(this.UserPreferences_EnabledCheckEdit);
			this.roleSettingsPermissionsLayout.DataSource = this.roleSettingsPermissionBindingSource;
			resources.ApplyResources(this.roleSettingsPermissionsLayout, "roleSettingsPermissionsLayout");
			this.roleSettingsPermissionsLayout.Name = "roleSettingsPermissionsLayout";
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.BackColor")));
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.Font")));
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
			this.roleSettingsPermissionsLayout.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
			this.roleSettingsPermissionsLayout.OptionsView.UseDefaultDragAndDropRendering = false;
			this.roleSettingsPermissionsLayout.Root = this.layoutControlGroup2;
			// 
			// checkEdit1
			// 
			this.checkEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roleSettingsPermissionBindingSource, "AdminMode_Enabled", true));
			resources.ApplyResources(this.checkEdit1, "checkEdit1");
			this.checkEdit1.MenuManager = this.ribbonControl1;
			this.checkEdit1.Name = "checkEdit1";
			this.checkEdit1.Properties.Caption = resources.GetString("checkEdit1.Properties.Caption");
			this.checkEdit1.StyleController = this.roleSettingsPermissionsLayout;
			this.checkEdit1.CheckedChanged += new System.EventHandler(this.UserPreferences_EnabledCheckEdit_CheckedChanged);
			// 
			// roleSettingsPermissionBindingSource
			// 
			this.roleSettingsPermissionBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoleSettingsPermission);
			// 
			// ribbonControl1
			// 
			this.ribbonControl1.AllowHtmlText = true;
			this.ribbonControl1.ExpandCollapseItem.Id = 0;
			this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNewRole,
            this.btnShowActive,
            this.btnShowDeleted,
            this.btnRefill,
            this.btnRenameRole,
            this.btnDeleteRole,
            this.btnActivateRole,
            this.btnAddUserToRole,
            this.btnRemoveUserToRole,
            this.btnFilterByType1,
            this.btnFilterByType2,
            this.btnFilterByType99,
            this.btnNewWeb});
			resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
			this.ribbonControl1.MaxItemId = 13;
			this.ribbonControl1.Name = "ribbonControl1";
			this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
			this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			// 
			// btnNewRole
			// 
			resources.ApplyResources(this.btnNewRole, "btnNewRole");
			this.btnNewRole.Id = 0;
			this.btnNewRole.ItemAppearance.Disabled.Options.UseTextOptions = true;
			this.btnNewRole.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnNewRole.ItemAppearance.Hovered.Options.UseTextOptions = true;
			this.btnNewRole.ItemAppearance.Hovered.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnNewRole.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.btnNewRole.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnNewRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnNewRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnNewRole.LargeGlyph = Images.AddRole;
			this.btnNewRole.Name = "btnNewRole";
			this.btnNewRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewRole_ItemClick);
			// 
			// btnShowActive
			// 
			this.btnShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnShowActive, "btnShowActive");
			this.btnShowActive.Down = true;
			this.btnShowActive.GroupIndex = 1;
			this.btnShowActive.Id = 1;
			this.btnShowActive.LargeGlyph = Images.FilterActive;
			this.btnShowActive.Name = "btnShowActive";
			this.btnShowActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowActive_ItemClick);
			// 
			// btnShowDeleted
			// 
			this.btnShowDeleted.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnShowDeleted, "btnShowDeleted");
			this.btnShowDeleted.GroupIndex = 1;
			this.btnShowDeleted.Id = 2;
			this.btnShowDeleted.LargeGlyph = Images.FIlterArchiver;
			this.btnShowDeleted.Name = "btnShowDeleted";
			this.btnShowDeleted.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowDeleted_ItemClick);
			// 
			// btnRefill
			// 
			resources.ApplyResources(this.btnRefill, "btnRefill");
			this.btnRefill.Id = 3;
			this.btnRefill.LargeGlyph = Images.Refresh;
			this.btnRefill.Name = "btnRefill";
			this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
			// 
			// btnRenameRole
			// 
			resources.ApplyResources(this.btnRenameRole, "btnRenameRole");
			this.btnRenameRole.Id = 4;
			this.btnRenameRole.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRenameRole.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnRenameRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRenameRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnRenameRole.Name = "btnRenameRole";
			this.btnRenameRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRenameRole_ItemClick);
			// 
			// btnDeleteRole
			// 
			resources.ApplyResources(this.btnDeleteRole, "btnDeleteRole");
			this.btnDeleteRole.Id = 5;
			this.btnDeleteRole.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnDeleteRole.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnDeleteRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnDeleteRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnDeleteRole.Name = "btnDeleteRole";
			this.btnDeleteRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteRole_ItemClick);
			// 
			// btnActivateRole
			// 
			resources.ApplyResources(this.btnActivateRole, "btnActivateRole");
			this.btnActivateRole.Id = 6;
			this.btnActivateRole.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnActivateRole.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnActivateRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnActivateRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnActivateRole.Name = "btnActivateRole";
			this.btnActivateRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnActivateRole_ItemClick);
			// 
			// btnAddUserToRole
			// 
			resources.ApplyResources(this.btnAddUserToRole, "btnAddUserToRole");
			this.btnAddUserToRole.Id = 7;
			this.btnAddUserToRole.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnAddUserToRole.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnAddUserToRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnAddUserToRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnAddUserToRole.Name = "btnAddUserToRole";
			this.btnAddUserToRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddUserToRole_ItemClick);
			// 
			// btnRemoveUserToRole
			// 
			resources.ApplyResources(this.btnRemoveUserToRole, "btnRemoveUserToRole");
			this.btnRemoveUserToRole.Id = 8;
			this.btnRemoveUserToRole.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
			this.btnRemoveUserToRole.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnRemoveUserToRole.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
			this.btnRemoveUserToRole.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnRemoveUserToRole.Name = "btnRemoveUserToRole";
			this.btnRemoveUserToRole.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRemoveUserToRole_ItemClick);
			// 
			// btnFilterByType1
			// 
			this.btnFilterByType1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterByType1, "btnFilterByType1");
			this.btnFilterByType1.Down = true;
			this.btnFilterByType1.GroupIndex = 2;
			this.btnFilterByType1.Id = 9;
			this.btnFilterByType1.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilterByType1.Name = "btnFilterByType1";
			this.btnFilterByType1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterByType1_ItemClick);
			// 
			// btnFilterByType2
			// 
			this.btnFilterByType2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterByType2, "btnFilterByType2");
			this.btnFilterByType2.GroupIndex = 2;
			this.btnFilterByType2.Id = 10;
			this.btnFilterByType2.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilterByType2.Name = "btnFilterByType2";
			this.btnFilterByType2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterByType1_ItemClick);
			// 
			// btnFilterByType99
			// 
			this.btnFilterByType99.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			resources.ApplyResources(this.btnFilterByType99, "btnFilterByType99");
			this.btnFilterByType99.GroupIndex = 2;
			this.btnFilterByType99.Id = 11;
			this.btnFilterByType99.LargeGlyph = Images.Filled_Filter_48;
			this.btnFilterByType99.Name = "btnFilterByType99";
			this.btnFilterByType99.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterByType1_ItemClick);
			// 
			// btnNewWeb
			// 
			resources.ApplyResources(this.btnNewWeb, "btnNewWeb");
			this.btnNewWeb.Id = 12;
			this.btnNewWeb.ItemAppearance.Disabled.Options.UseTextOptions = true;
			this.btnNewWeb.ItemAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnNewWeb.ItemAppearance.Normal.Options.UseTextOptions = true;
			this.btnNewWeb.ItemAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.btnNewWeb.LargeGlyph = Images.AddRole;
			this.btnNewWeb.Name = "btnNewWeb";
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnNewRole);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnNewWeb);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActive, true);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnShowDeleted);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterByType1, true);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterByType2);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterByType99);
			this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
			// 
			// Alerts_EnabledCheckEdit
			// 
			this.Alerts_EnabledCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roleSettingsPermissionBindingSource, "Alerts_Enabled", true));
			resources.ApplyResources(this.Alerts_EnabledCheckEdit, "Alerts_EnabledCheckEdit");
			this.Alerts_EnabledCheckEdit.MenuManager = this.ribbonControl1;
			this.Alerts_EnabledCheckEdit.Name = "Alerts_EnabledCheckEdit";
			this.Alerts_EnabledCheckEdit.Properties.Caption = resources.GetString("Alerts_EnabledCheckEdit.Properties.Caption");
			this.Alerts_EnabledCheckEdit.StyleController = this.roleSettingsPermissionsLayout;
			this.Alerts_EnabledCheckEdit.CheckedChanged += new System.EventHandler(this.UserPreferences_EnabledCheckEdit_CheckedChanged);
			// 
			// CreateTicket_EnabledCheckEdit
			// 
			this.CreateTicket_EnabledCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roleSettingsPermissionBindingSource, "CreateTicket_Enabled", true));
			resources.ApplyResources(this.CreateTicket_EnabledCheckEdit, "CreateTicket_EnabledCheckEdit");
			this.CreateTicket_EnabledCheckEdit.MenuManager = this.ribbonControl1;
			this.CreateTicket_EnabledCheckEdit.Name = "CreateTicket_EnabledCheckEdit";
			this.CreateTicket_EnabledCheckEdit.Properties.Caption = resources.GetString("CreateTicket_EnabledCheckEdit.Properties.Caption");
			this.CreateTicket_EnabledCheckEdit.StyleController = this.roleSettingsPermissionsLayout;
			this.CreateTicket_EnabledCheckEdit.CheckedChanged += new System.EventHandler(this.UserPreferences_EnabledCheckEdit_CheckedChanged);
			// 
			// Settings_EnabledCheckEdit
			// 
			this.Settings_EnabledCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roleSettingsPermissionBindingSource, "Settings_Enabled", true));
			resources.ApplyResources(this.Settings_EnabledCheckEdit, "Settings_EnabledCheckEdit");
			this.Settings_EnabledCheckEdit.MenuManager = this.ribbonControl1;
			this.Settings_EnabledCheckEdit.Name = "Settings_EnabledCheckEdit";
			this.Settings_EnabledCheckEdit.Properties.Caption = resources.GetString("Settings_EnabledCheckEdit.Properties.Caption");
			this.Settings_EnabledCheckEdit.StyleController = this.roleSettingsPermissionsLayout;
			this.Settings_EnabledCheckEdit.CheckedChanged += new System.EventHandler(this.UserPreferences_EnabledCheckEdit_CheckedChanged);
			// 
			// UserPreferences_EnabledCheckEdit
			// 
			this.UserPreferences_EnabledCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.roleSettingsPermissionBindingSource, "UserPreferences_Enabled", true));
			resources.ApplyResources(this.UserPreferences_EnabledCheckEdit, "UserPreferences_EnabledCheckEdit");
			this.UserPreferences_EnabledCheckEdit.MenuManager = this.ribbonControl1;
			this.UserPreferences_EnabledCheckEdit.Name = "UserPreferences_EnabledCheckEdit";
			this.UserPreferences_EnabledCheckEdit.Properties.Caption = resources.GetString("UserPreferences_EnabledCheckEdit.Properties.Caption");
			this.UserPreferences_EnabledCheckEdit.StyleController = this.roleSettingsPermissionsLayout;
			this.UserPreferences_EnabledCheckEdit.CheckedChanged += new System.EventHandler(this.UserPreferences_EnabledCheckEdit_CheckedChanged);
			// 
			// layoutControlGroup2
			// 
			resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
			this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
			this.layoutControlGroup2.GroupBordersVisible = false;
			this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup3});
			this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup2.Name = "layoutControlGroup2";
			this.layoutControlGroup2.Size = new System.Drawing.Size(858, 258);
			this.layoutControlGroup2.TextVisible = false;
			// 
			// layoutControlGroup3
			// 
			this.layoutControlGroup3.AllowDrawBackground = false;
			resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
			this.layoutControlGroup3.GroupBordersVisible = false;
			this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAlerts_Enabled,
            this.ItemForSettings_Enabled,
            this.ItemForUserPreferences_Enabled,
            this.ItemForCreateTicket_Enabled,
            this.layoutControlItem1});
			this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
			this.layoutControlGroup3.Name = "autoGeneratedGroup0";
			this.layoutControlGroup3.Size = new System.Drawing.Size(838, 238);
			// 
			// ItemForAlerts_Enabled
			// 
			this.ItemForAlerts_Enabled.Control = this.Alerts_EnabledCheckEdit;
			resources.ApplyResources(this.ItemForAlerts_Enabled, "ItemForAlerts_Enabled");
			this.ItemForAlerts_Enabled.Location = new System.Drawing.Point(419, 23);
			this.ItemForAlerts_Enabled.Name = "ItemForAlerts_Enabled";
			this.ItemForAlerts_Enabled.Size = new System.Drawing.Size(419, 23);
			this.ItemForAlerts_Enabled.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForAlerts_Enabled.TextVisible = false;
			// 
			// ItemForSettings_Enabled
			// 
			this.ItemForSettings_Enabled.Control = this.Settings_EnabledCheckEdit;
			resources.ApplyResources(this.ItemForSettings_Enabled, "ItemForSettings_Enabled");
			this.ItemForSettings_Enabled.Location = new System.Drawing.Point(0, 46);
			this.ItemForSettings_Enabled.Name = "ItemForSettings_Enabled";
			this.ItemForSettings_Enabled.Size = new System.Drawing.Size(419, 192);
			this.ItemForSettings_Enabled.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForSettings_Enabled.TextVisible = false;
			// 
			// ItemForUserPreferences_Enabled
			// 
			this.ItemForUserPreferences_Enabled.Control = this.UserPreferences_EnabledCheckEdit;
			resources.ApplyResources(this.ItemForUserPreferences_Enabled, "ItemForUserPreferences_Enabled");
			this.ItemForUserPreferences_Enabled.Location = new System.Drawing.Point(0, 0);
			this.ItemForUserPreferences_Enabled.Name = "ItemForUserPreferences_Enabled";
			this.ItemForUserPreferences_Enabled.Size = new System.Drawing.Size(838, 23);
			this.ItemForUserPreferences_Enabled.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForUserPreferences_Enabled.TextVisible = false;
			// 
			// ItemForCreateTicket_Enabled
			// 
			this.ItemForCreateTicket_Enabled.Control = this.CreateTicket_EnabledCheckEdit;
			resources.ApplyResources(this.ItemForCreateTicket_Enabled, "ItemForCreateTicket_Enabled");
			this.ItemForCreateTicket_Enabled.Location = new System.Drawing.Point(0, 23);
			this.ItemForCreateTicket_Enabled.Name = "ItemForCreateTicket_Enabled";
			this.ItemForCreateTicket_Enabled.Size = new System.Drawing.Size(419, 23);
			this.ItemForCreateTicket_Enabled.TextSize = new System.Drawing.Size(0, 0);
			this.ItemForCreateTicket_Enabled.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.checkEdit1;
			resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
			this.layoutControlItem1.Location = new System.Drawing.Point(419, 46);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(419, 192);
			this.layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
			this.layoutControlItem1.TextVisible = false;
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.startupInfoGrid);
			this.xtraTabPage3.Name = "xtraTabPage3";
			resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
			// 
			// startupInfoGrid
			// 
			this.startupInfoGrid.DataSource = this.startupInfoBindingSource;
			resources.ApplyResources(this.startupInfoGrid, "startupInfoGrid");
			this.startupInfoGrid.MainView = this.startupInfoView;
			this.startupInfoGrid.MenuManager = this.ribbonControl1;
			this.startupInfoGrid.Name = "startupInfoGrid";
			this.startupInfoGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.isEnabledEdit,
            this.autoStartEdit});
			this.startupInfoGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.startupInfoView});
			// 
			// startupInfoBindingSource
			// 
			this.startupInfoBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ModuleStatupInfo);
			// 
			// startupInfoView
			// 
			this.startupInfoView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModuleName,
            this.colIsEnabled,
            this.colAutoStart});
			this.startupInfoView.GridControl = this.startupInfoGrid;
			this.startupInfoView.Name = "startupInfoView";
			this.startupInfoView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.startupInfoView.OptionsView.ShowDetailButtons = false;
			this.startupInfoView.OptionsView.ShowGroupPanel = false;
			this.startupInfoView.OptionsView.ShowIndicator = false;
			// 
			// colModuleName
			// 
			resources.ApplyResources(this.colModuleName, "colModuleName");
			this.colModuleName.FieldName = "ModuleName";
			this.colModuleName.Name = "colModuleName";
			this.colModuleName.OptionsColumn.AllowEdit = false;
			this.colModuleName.OptionsColumn.ReadOnly = true;
			// 
			// colIsEnabled
			// 
			resources.ApplyResources(this.colIsEnabled, "colIsEnabled");
			this.colIsEnabled.ColumnEdit = this.isEnabledEdit;
			this.colIsEnabled.FieldName = "IsEnabled";
			this.colIsEnabled.Name = "colIsEnabled";
			this.colIsEnabled.OptionsColumn.FixedWidth = true;
			// 
			// isEnabledEdit
			// 
			resources.ApplyResources(this.isEnabledEdit, "isEnabledEdit");
			this.isEnabledEdit.Name = "isEnabledEdit";
			this.isEnabledEdit.CheckedChanged += new System.EventHandler(this.isEnabledEdit_CheckedChanged);
			// 
			// colAutoStart
			// 
			resources.ApplyResources(this.colAutoStart, "colAutoStart");
			this.colAutoStart.ColumnEdit = this.autoStartEdit;
			this.colAutoStart.FieldName = "Autostart";
			this.colAutoStart.Name = "colAutoStart";
			this.colAutoStart.OptionsColumn.FixedWidth = true;
			// 
			// autoStartEdit
			// 
			resources.ApplyResources(this.autoStartEdit, "autoStartEdit");
			this.autoStartEdit.Name = "autoStartEdit";
			this.autoStartEdit.CheckedChanged += new System.EventHandler(this.autoStartEdit_CheckedChanged);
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
			this.searchControl1.Client = this.roleList;
			resources.ApplyResources(this.searchControl1, "searchControl1");
			this.searchControl1.Name = "searchControl1";
			this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
			this.searchControl1.Properties.Client = this.roleList;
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(864, 33);
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem2
			// 
			this.layoutControlItem2.Control = this.searchControl1;
			resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
			this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem2.Name = "layoutControlItem2";
			this.layoutControlItem2.Size = new System.Drawing.Size(864, 33);
			this.layoutControlItem2.TextSize = new System.Drawing.Size(33, 13);
			// 
			// RefillDetails
			// 
			this.RefillDetails.Tick += new System.EventHandler(this.RefillDetails_Tick);
			// 
			// rolePopup
			// 
			this.rolePopup.ItemLinks.Add(this.btnRenameRole);
			this.rolePopup.ItemLinks.Add(this.btnDeleteRole);
			this.rolePopup.ItemLinks.Add(this.btnActivateRole);
			this.rolePopup.ItemLinks.Add(this.btnAddUserToRole);
			this.rolePopup.ItemLinks.Add(this.btnRemoveUserToRole);
			this.rolePopup.Name = "rolePopup";
			this.rolePopup.Ribbon = this.ribbonControl1;
			this.rolePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.rolePopup_BeforePopup);
			// 
			// RolesBrowser
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.layoutControl1);
			this.Controls.Add(this.ribbonControl1);
			this.Name = "RolesBrowser";
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.roleList)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.processRoleEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rolesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.loginsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.loginsView)).EndInit();
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.roleSettingsPermissionsLayout)).EndInit();
			this.roleSettingsPermissionsLayout.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.checkEdit1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.roleSettingsPermissionBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Alerts_EnabledCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.CreateTicket_EnabledCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.Settings_EnabledCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.UserPreferences_EnabledCheckEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForAlerts_Enabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForSettings_Enabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForUserPreferences_Enabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ItemForCreateTicket_Enabled)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.startupInfoGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startupInfoBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.startupInfoView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.isEnabledEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.autoStartEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.rolePopup)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		#endregion

		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private System.Windows.Forms.BindingSource rolesBindingSource;
		private DevExpress.XtraEditors.SearchControl searchControl1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl loginsGrid;
		private System.Windows.Forms.BindingSource loginsBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView loginsView;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colName1;
		private System.Windows.Forms.Timer RefillDetails;
		private DevExpress.XtraBars.BarButtonItem btnNewRole;
		private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.BarButtonItem btnShowActive;
		private DevExpress.XtraBars.BarButtonItem btnShowDeleted;
		private DevExpress.XtraBars.BarButtonItem btnRefill;
		private DevExpress.XtraBars.PopupMenu rolePopup;
		private DevExpress.XtraBars.BarButtonItem btnRenameRole;
		private DevExpress.XtraBars.BarButtonItem btnDeleteRole;
		private DevExpress.XtraBars.BarButtonItem btnActivateRole;
		private DevExpress.XtraBars.BarButtonItem btnAddUserToRole;
		private DevExpress.XtraBars.BarButtonItem btnRemoveUserToRole;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraDataLayout.DataLayoutControl roleSettingsPermissionsLayout;
		private DevExpress.XtraEditors.CheckEdit Alerts_EnabledCheckEdit;
		private System.Windows.Forms.BindingSource roleSettingsPermissionBindingSource;
		private DevExpress.XtraEditors.CheckEdit CreateTicket_EnabledCheckEdit;
		private DevExpress.XtraEditors.CheckEdit Settings_EnabledCheckEdit;
		private DevExpress.XtraEditors.CheckEdit UserPreferences_EnabledCheckEdit;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
		private DevExpress.XtraLayout.LayoutControlItem ItemForAlerts_Enabled;
		private DevExpress.XtraLayout.LayoutControlItem ItemForCreateTicket_Enabled;
		private DevExpress.XtraLayout.LayoutControlItem ItemForSettings_Enabled;
		private DevExpress.XtraLayout.LayoutControlItem ItemForUserPreferences_Enabled;
		private DevExpress.XtraEditors.CheckEdit checkEdit1;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraTreeList.TreeList roleList;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colName2;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colRoleType;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processRoleEdit;
		private DevExpress.XtraBars.BarButtonItem btnFilterByType1;
		private DevExpress.XtraBars.BarButtonItem btnFilterByType2;
		private DevExpress.XtraBars.BarButtonItem btnFilterByType99;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.DataNavigator dataNavigator1;
		private DevExpress.XtraTreeList.Columns.TreeListColumn colTagsAsString;
		private DevExpress.XtraBars.BarButtonItem btnNewWeb;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraGrid.GridControl startupInfoGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView startupInfoView;
		private System.Windows.Forms.BindingSource startupInfoBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colModuleName;
		private DevExpress.XtraGrid.Columns.GridColumn colIsEnabled;
		private DevExpress.XtraGrid.Columns.GridColumn colAutoStart;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit isEnabledEdit;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit autoStartEdit;
	}
}
