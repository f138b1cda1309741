namespace calverix.Editors
{
    partial class AddNew3PLWarehouseWizardForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNew3PLWarehouseWizardForm));
            this.wizTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.wizStep1Page = new DevExpress.XtraTab.XtraTabPage();
            this.warehouseNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.warehouseGroupsGrid = new DevExpress.XtraGrid.GridControl();
            this.warehouseGroupsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.warehouseGroupsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colWarehouseGroupOwnerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.companySearchEdit = new DevExpress.XtraEditors.SearchControl();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep1PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep1PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep1PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep2Page = new DevExpress.XtraTab.XtraTabPage();
            this.roleOperatorsEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.roleOperatorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roleMrpEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.roleMrpBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.roleManagerEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.roleManagerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl8 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl6 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep2PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep2PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep2PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep3Page = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.warehoseConfigTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnPage5and6Enable = new DevExpress.XtraEditors.CheckEdit();
            this.warehoseConfigTemplateGrid = new DevExpress.XtraGrid.GridControl();
            this.warehoseConfigTemplateView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colTemplateName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep3PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep3PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep3PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep4Page = new DevExpress.XtraTab.XtraTabPage();
            this.commonParametersPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep4PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep4PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep4PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep5Page = new DevExpress.XtraTab.XtraTabPage();
            this.roleParemetersPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep5PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep5PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep5PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep6Page = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.previewText = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep6PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep6PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep6PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep7Page = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep7PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pp = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressText = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.wizTabControl)).BeginInit();
            this.wizTabControl.SuspendLayout();
            this.wizStep1Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companySearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.wizStep2Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleOperatorsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleOperatorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleMrpEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleMrpBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleManagerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleManagerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.wizStep3Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPage5and6Enable.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            this.wizStep4Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonParametersPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.wizStep5Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleParemetersPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            this.wizStep6Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.wizStep7Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            this.SuspendLayout();
            // 
            // wizTabControl
            // 
            this.wizTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wizTabControl.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
            this.wizTabControl.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
            this.wizTabControl.Location = new System.Drawing.Point(0, 0);
            this.wizTabControl.Name = "wizTabControl";
            this.wizTabControl.SelectedTabPage = this.wizStep1Page;
            this.wizTabControl.Size = new System.Drawing.Size(857, 582);
            this.wizTabControl.TabIndex = 0;
            this.wizTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.wizStep1Page,
            this.wizStep2Page,
            this.wizStep3Page,
            this.wizStep4Page,
            this.wizStep5Page,
            this.wizStep6Page,
            this.wizStep7Page});
            this.wizTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.wizTabControl_SelectedPageChanging);
            // 
            // wizStep1Page
            // 
            this.wizStep1Page.Controls.Add(this.warehouseNameEdit);
            this.wizStep1Page.Controls.Add(this.labelControl1);
            this.wizStep1Page.Controls.Add(this.warehouseGroupsGrid);
            this.wizStep1Page.Controls.Add(this.companySearchEdit);
            this.wizStep1Page.Controls.Add(this.labelControl4);
            this.wizStep1Page.Controls.Add(this.labelControl3);
            this.wizStep1Page.Controls.Add(this.panelControl5);
            this.wizStep1Page.Name = "wizStep1Page";
            this.wizStep1Page.Size = new System.Drawing.Size(720, 576);
            this.wizStep1Page.Text = "Избор на клиент";
            // 
            // warehouseNameEdit
            // 
            this.warehouseNameEdit.Location = new System.Drawing.Point(118, 359);
            this.warehouseNameEdit.Name = "warehouseNameEdit";
            this.warehouseNameEdit.Size = new System.Drawing.Size(578, 20);
            this.warehouseNameEdit.TabIndex = 12;
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 362);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(73, 13);
            this.labelControl1.TabIndex = 11;
            this.labelControl1.Text = "Име на склада";
            // 
            // warehouseGroupsGrid
            // 
            this.warehouseGroupsGrid.DataSource = this.warehouseGroupsBindingSource;
            this.warehouseGroupsGrid.Location = new System.Drawing.Point(39, 71);
            this.warehouseGroupsGrid.MainView = this.warehouseGroupsView;
            this.warehouseGroupsGrid.Name = "warehouseGroupsGrid";
            this.warehouseGroupsGrid.Size = new System.Drawing.Size(657, 263);
            this.warehouseGroupsGrid.TabIndex = 10;
            this.warehouseGroupsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehouseGroupsView});
            // 
            // warehouseGroupsBindingSource
            // 
            this.warehouseGroupsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehouseGroupContainer);
            // 
            // warehouseGroupsView
            // 
            this.warehouseGroupsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colWarehouseGroupOwnerName});
            this.warehouseGroupsView.GridControl = this.warehouseGroupsGrid;
            this.warehouseGroupsView.Name = "warehouseGroupsView";
            this.warehouseGroupsView.OptionsBehavior.Editable = false;
            this.warehouseGroupsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehouseGroupsView.OptionsView.EnableAppearanceEvenRow = true;
            this.warehouseGroupsView.OptionsView.EnableAppearanceOddRow = true;
            this.warehouseGroupsView.OptionsView.ShowColumnHeaders = false;
            this.warehouseGroupsView.OptionsView.ShowDetailButtons = false;
            this.warehouseGroupsView.OptionsView.ShowGroupPanel = false;
            this.warehouseGroupsView.OptionsView.ShowIndicator = false;
            // 
            // colWarehouseGroupOwnerName
            // 
            this.colWarehouseGroupOwnerName.FieldName = "WarehouseGroupOwnerName";
            this.colWarehouseGroupOwnerName.Name = "colWarehouseGroupOwnerName";
            this.colWarehouseGroupOwnerName.Visible = true;
            this.colWarehouseGroupOwnerName.VisibleIndex = 0;
            // 
            // companySearchEdit
            // 
            this.companySearchEdit.Client = this.warehouseGroupsGrid;
            this.companySearchEdit.Location = new System.Drawing.Point(39, 45);
            this.companySearchEdit.Name = "companySearchEdit";
            this.companySearchEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.companySearchEdit.Properties.Client = this.warehouseGroupsGrid;
            this.companySearchEdit.Properties.NullValuePrompt = " ";
            this.companySearchEdit.Size = new System.Drawing.Size(657, 20);
            this.companySearchEdit.TabIndex = 9;
            // 
            // labelControl4
            // 
            this.labelControl4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl4.Location = new System.Drawing.Point(39, 412);
            this.labelControl4.Name = "labelControl4";
            this.labelControl4.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl4.Size = new System.Drawing.Size(657, 123);
            this.labelControl4.TabIndex = 6;
            this.labelControl4.Text = resources.GetString("labelControl4.Text");
            // 
            // labelControl3
            // 
            this.labelControl3.Location = new System.Drawing.Point(39, 26);
            this.labelControl3.Name = "labelControl3";
            this.labelControl3.Size = new System.Drawing.Size(115, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Моля изберете клиент";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.panelControl6);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 544);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(720, 32);
            this.panelControl5.TabIndex = 3;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnWizStep1PageExit);
            this.panelControl6.Controls.Add(this.btnWizStep1PageNext);
            this.panelControl6.Controls.Add(this.btnWizStep1PagePrev);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl6.Location = new System.Drawing.Point(430, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(290, 32);
            this.panelControl6.TabIndex = 0;
            // 
            // btnWizStep1PageExit
            // 
            this.btnWizStep1PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep1PageExit.Name = "btnWizStep1PageExit";
            this.btnWizStep1PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep1PageExit.TabIndex = 2;
            this.btnWizStep1PageExit.Text = "Изход";
            this.btnWizStep1PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
            // 
            // btnWizStep1PageNext
            // 
            this.btnWizStep1PageNext.Location = new System.Drawing.Point(85, 5);
            this.btnWizStep1PageNext.Name = "btnWizStep1PageNext";
            this.btnWizStep1PageNext.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep1PageNext.TabIndex = 1;
            this.btnWizStep1PageNext.Text = "Напред >>";
            this.btnWizStep1PageNext.Click += new System.EventHandler(this.btnWizStep1PageNext_Click);
            // 
            // btnWizStep1PagePrev
            // 
            this.btnWizStep1PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep1PagePrev.Name = "btnWizStep1PagePrev";
            this.btnWizStep1PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep1PagePrev.TabIndex = 0;
            this.btnWizStep1PagePrev.Text = "<< Назад";
            this.btnWizStep1PagePrev.Click += new System.EventHandler(this.btnWizStep1PagePrev_Click);
            // 
            // wizStep2Page
            // 
            this.wizStep2Page.Controls.Add(this.roleOperatorsEdit);
            this.wizStep2Page.Controls.Add(this.roleMrpEdit);
            this.wizStep2Page.Controls.Add(this.roleManagerEdit);
            this.wizStep2Page.Controls.Add(this.labelControl9);
            this.wizStep2Page.Controls.Add(this.labelControl8);
            this.wizStep2Page.Controls.Add(this.labelControl7);
            this.wizStep2Page.Controls.Add(this.labelControl6);
            this.wizStep2Page.Controls.Add(this.labelControl5);
            this.wizStep2Page.Controls.Add(this.panelControl3);
            this.wizStep2Page.Name = "wizStep2Page";
            this.wizStep2Page.Size = new System.Drawing.Size(720, 576);
            this.wizStep2Page.Text = "Определяне на ролите";
            // 
            // roleOperatorsEdit
            // 
            this.roleOperatorsEdit.Location = new System.Drawing.Point(246, 121);
            this.roleOperatorsEdit.Name = "roleOperatorsEdit";
            this.roleOperatorsEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.roleOperatorsEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 37, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.roleOperatorsEdit.Properties.DataSource = this.roleOperatorsBindingSource;
            this.roleOperatorsEdit.Properties.DisplayMember = "Name";
            this.roleOperatorsEdit.Properties.NullText = "";
            this.roleOperatorsEdit.Properties.ShowHeader = false;
            this.roleOperatorsEdit.Properties.ValueMember = "RoleId";
            this.roleOperatorsEdit.Size = new System.Drawing.Size(450, 20);
            this.roleOperatorsEdit.TabIndex = 10;
            // 
            // roleOperatorsBindingSource
            // 
            this.roleOperatorsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoleContainer);
            // 
            // roleMrpEdit
            // 
            this.roleMrpEdit.Location = new System.Drawing.Point(246, 89);
            this.roleMrpEdit.Name = "roleMrpEdit";
            this.roleMrpEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.roleMrpEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.roleMrpEdit.Properties.DataSource = this.roleMrpBindingSource;
            this.roleMrpEdit.Properties.DisplayMember = "Name";
            this.roleMrpEdit.Properties.NullText = "";
            this.roleMrpEdit.Properties.ShowHeader = false;
            this.roleMrpEdit.Properties.ValueMember = "RoleId";
            this.roleMrpEdit.Size = new System.Drawing.Size(450, 20);
            this.roleMrpEdit.TabIndex = 10;
            // 
            // roleMrpBindingSource
            // 
            this.roleMrpBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoleContainer);
            // 
            // roleManagerEdit
            // 
            this.roleManagerEdit.Location = new System.Drawing.Point(246, 58);
            this.roleManagerEdit.Name = "roleManagerEdit";
            this.roleManagerEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.roleManagerEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.roleManagerEdit.Properties.DataSource = this.roleManagerBindingSource;
            this.roleManagerEdit.Properties.DisplayMember = "Name";
            this.roleManagerEdit.Properties.NullText = "";
            this.roleManagerEdit.Properties.ShowHeader = false;
            this.roleManagerEdit.Properties.ValueMember = "RoleId";
            this.roleManagerEdit.Size = new System.Drawing.Size(450, 20);
            this.roleManagerEdit.TabIndex = 10;
            // 
            // roleManagerBindingSource
            // 
            this.roleManagerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoleContainer);
            // 
            // labelControl9
            // 
            this.labelControl9.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl9.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl9.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl9.Location = new System.Drawing.Point(39, 412);
            this.labelControl9.Name = "labelControl9";
            this.labelControl9.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl9.Size = new System.Drawing.Size(657, 123);
            this.labelControl9.TabIndex = 9;
            this.labelControl9.Text = resources.GetString("labelControl9.Text");
            // 
            // labelControl8
            // 
            this.labelControl8.Location = new System.Drawing.Point(39, 124);
            this.labelControl8.Name = "labelControl8";
            this.labelControl8.Size = new System.Drawing.Size(56, 13);
            this.labelControl8.TabIndex = 8;
            this.labelControl8.Text = "Оператори";
            // 
            // labelControl7
            // 
            this.labelControl7.Location = new System.Drawing.Point(39, 92);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Size = new System.Drawing.Size(145, 13);
            this.labelControl7.TabIndex = 8;
            this.labelControl7.Text = "Материално отговорно лице";
            // 
            // labelControl6
            // 
            this.labelControl6.Location = new System.Drawing.Point(39, 61);
            this.labelControl6.Name = "labelControl6";
            this.labelControl6.Size = new System.Drawing.Size(54, 13);
            this.labelControl6.TabIndex = 8;
            this.labelControl6.Text = "Мениджър";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(39, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(484, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Моля определете съответстрието между ролите в склада и регистрираните роли в системата";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 544);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(720, 32);
            this.panelControl3.TabIndex = 6;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnWizStep2PageExit);
            this.panelControl4.Controls.Add(this.btnWizStep2PageNext);
            this.panelControl4.Controls.Add(this.btnWizStep2PagePrev);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(430, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(290, 32);
            this.panelControl4.TabIndex = 0;
            // 
            // btnWizStep2PageExit
            // 
            this.btnWizStep2PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep2PageExit.Name = "btnWizStep2PageExit";
            this.btnWizStep2PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep2PageExit.TabIndex = 2;
            this.btnWizStep2PageExit.Text = "Изход";
            this.btnWizStep2PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
            // 
            // btnWizStep2PageNext
            // 
            this.btnWizStep2PageNext.Location = new System.Drawing.Point(85, 5);
            this.btnWizStep2PageNext.Name = "btnWizStep2PageNext";
            this.btnWizStep2PageNext.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep2PageNext.TabIndex = 1;
            this.btnWizStep2PageNext.Text = "Напред >>";
            this.btnWizStep2PageNext.Click += new System.EventHandler(this.btnWizStep2PageNext_Click);
            // 
            // btnWizStep2PagePrev
            // 
            this.btnWizStep2PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep2PagePrev.Name = "btnWizStep2PagePrev";
            this.btnWizStep2PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep2PagePrev.TabIndex = 0;
            this.btnWizStep2PagePrev.Text = "<< Назад";
            this.btnWizStep2PagePrev.Click += new System.EventHandler(this.btnWizStep2PagePrev_Click);
            // 
            // wizStep3Page
            // 
            this.wizStep3Page.Controls.Add(this.memoEdit1);
            this.wizStep3Page.Controls.Add(this.btnPage5and6Enable);
            this.wizStep3Page.Controls.Add(this.warehoseConfigTemplateGrid);
            this.wizStep3Page.Controls.Add(this.labelControl18);
            this.wizStep3Page.Controls.Add(this.labelControl17);
            this.wizStep3Page.Controls.Add(this.panelControl15);
            this.wizStep3Page.Name = "wizStep3Page";
            this.wizStep3Page.Size = new System.Drawing.Size(720, 576);
            this.wizStep3Page.Text = "Избор на шаблон";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.warehoseConfigTemplateBindingSource, "TemplateDescription", true));
            this.memoEdit1.Location = new System.Drawing.Point(39, 230);
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(657, 146);
            this.memoEdit1.TabIndex = 11;
            // 
            // warehoseConfigTemplateBindingSource
            // 
            this.warehoseConfigTemplateBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehoseConfigTemplate);
            // 
            // btnPage5and6Enable
            // 
            this.btnPage5and6Enable.Location = new System.Drawing.Point(39, 383);
            this.btnPage5and6Enable.Name = "btnPage5and6Enable";
            this.btnPage5and6Enable.Properties.Caption = "Параметрите на склада и параметрите по роли трябва да се донастроят допълнително";
            this.btnPage5and6Enable.Size = new System.Drawing.Size(657, 19);
            this.btnPage5and6Enable.TabIndex = 9;
            this.btnPage5and6Enable.CheckedChanged += new System.EventHandler(this.btnPage5and6Enable_CheckedChanged);
            // 
            // warehoseConfigTemplateGrid
            // 
            this.warehoseConfigTemplateGrid.DataSource = this.warehoseConfigTemplateBindingSource;
            this.warehoseConfigTemplateGrid.Location = new System.Drawing.Point(39, 45);
            this.warehoseConfigTemplateGrid.MainView = this.warehoseConfigTemplateView;
            this.warehoseConfigTemplateGrid.Name = "warehoseConfigTemplateGrid";
            this.warehoseConfigTemplateGrid.Size = new System.Drawing.Size(657, 179);
            this.warehoseConfigTemplateGrid.TabIndex = 8;
            this.warehoseConfigTemplateGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.warehoseConfigTemplateView});
            // 
            // warehoseConfigTemplateView
            // 
            this.warehoseConfigTemplateView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colTemplateName});
            this.warehoseConfigTemplateView.GridControl = this.warehoseConfigTemplateGrid;
            this.warehoseConfigTemplateView.Name = "warehoseConfigTemplateView";
            this.warehoseConfigTemplateView.OptionsBehavior.Editable = false;
            this.warehoseConfigTemplateView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.warehoseConfigTemplateView.OptionsView.EnableAppearanceEvenRow = true;
            this.warehoseConfigTemplateView.OptionsView.EnableAppearanceOddRow = true;
            this.warehoseConfigTemplateView.OptionsView.ShowColumnHeaders = false;
            this.warehoseConfigTemplateView.OptionsView.ShowDetailButtons = false;
            this.warehoseConfigTemplateView.OptionsView.ShowGroupPanel = false;
            this.warehoseConfigTemplateView.OptionsView.ShowIndicator = false;
            // 
            // colTemplateName
            // 
            this.colTemplateName.FieldName = "TemplateName";
            this.colTemplateName.Name = "colTemplateName";
            this.colTemplateName.Visible = true;
            this.colTemplateName.VisibleIndex = 0;
            // 
            // labelControl18
            // 
            this.labelControl18.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl18.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl18.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl18.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl18.Location = new System.Drawing.Point(39, 412);
            this.labelControl18.Name = "labelControl18";
            this.labelControl18.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl18.Size = new System.Drawing.Size(657, 123);
            this.labelControl18.TabIndex = 7;
            this.labelControl18.Text = resources.GetString("labelControl18.Text");
            // 
            // labelControl17
            // 
            this.labelControl17.Location = new System.Drawing.Point(39, 26);
            this.labelControl17.Name = "labelControl17";
            this.labelControl17.Size = new System.Drawing.Size(365, 13);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Моля изберете шаблон от който ще се копират параметрите на склада";
            // 
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.panelControl16);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl15.Location = new System.Drawing.Point(0, 544);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(720, 32);
            this.panelControl15.TabIndex = 3;
            // 
            // panelControl16
            // 
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.btnWizStep3PageExit);
            this.panelControl16.Controls.Add(this.btnWizStep3PageNext);
            this.panelControl16.Controls.Add(this.btnWizStep3PagePrev);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl16.Location = new System.Drawing.Point(430, 0);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(290, 32);
            this.panelControl16.TabIndex = 0;
            // 
            // btnWizStep3PageExit
            // 
            this.btnWizStep3PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep3PageExit.Name = "btnWizStep3PageExit";
            this.btnWizStep3PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep3PageExit.TabIndex = 2;
            this.btnWizStep3PageExit.Text = "Изход";
            this.btnWizStep3PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
            // 
            // btnWizStep3PageNext
            // 
            this.btnWizStep3PageNext.Location = new System.Drawing.Point(85, 5);
            this.btnWizStep3PageNext.Name = "btnWizStep3PageNext";
            this.btnWizStep3PageNext.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep3PageNext.TabIndex = 1;
            this.btnWizStep3PageNext.Text = "Напред >>";
            this.btnWizStep3PageNext.Click += new System.EventHandler(this.btnWizStep3PageNext_Click);
            // 
            // btnWizStep3PagePrev
            // 
            this.btnWizStep3PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep3PagePrev.Name = "btnWizStep3PagePrev";
            this.btnWizStep3PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep3PagePrev.TabIndex = 0;
            this.btnWizStep3PagePrev.Text = "<< Назад";
            this.btnWizStep3PagePrev.Click += new System.EventHandler(this.btnWizStep3PagePrev_Click);
            // 
            // wizStep4Page
            // 
            this.wizStep4Page.Controls.Add(this.commonParametersPanel);
            this.wizStep4Page.Controls.Add(this.labelControl11);
            this.wizStep4Page.Controls.Add(this.labelControl10);
            this.wizStep4Page.Controls.Add(this.panelControl7);
            this.wizStep4Page.Name = "wizStep4Page";
            this.wizStep4Page.Size = new System.Drawing.Size(720, 576);
            this.wizStep4Page.Text = "Общи параметри";
            // 
            // commonParametersPanel
            // 
            this.commonParametersPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.commonParametersPanel.Location = new System.Drawing.Point(39, 45);
            this.commonParametersPanel.Name = "commonParametersPanel";
            this.commonParametersPanel.Size = new System.Drawing.Size(657, 361);
            this.commonParametersPanel.TabIndex = 11;
            // 
            // labelControl11
            // 
            this.labelControl11.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl11.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl11.Location = new System.Drawing.Point(39, 412);
            this.labelControl11.Name = "labelControl11";
            this.labelControl11.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl11.Size = new System.Drawing.Size(657, 123);
            this.labelControl11.TabIndex = 10;
            this.labelControl11.Text = "Общите параметри на склада определят технологията на работа. Те са общи за всички роли. Стойностите им трябва да отразяват параметрите на договора с клиента.";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(39, 26);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(243, 13);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Моля определете общите параметри на склада";
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panelControl8);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 544);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(720, 32);
            this.panelControl7.TabIndex = 8;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.btnWizStep4PageExit);
            this.panelControl8.Controls.Add(this.btnWizStep4PageNext);
            this.panelControl8.Controls.Add(this.btnWizStep4PagePrev);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl8.Location = new System.Drawing.Point(430, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(290, 32);
            this.panelControl8.TabIndex = 0;
            // 
            // btnWizStep4PageExit
            // 
            this.btnWizStep4PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep4PageExit.Name = "btnWizStep4PageExit";
            this.btnWizStep4PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep4PageExit.TabIndex = 2;
            this.btnWizStep4PageExit.Text = "Изход";
            this.btnWizStep4PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
            // 
            // btnWizStep4PageNext
            // 
            this.btnWizStep4PageNext.Location = new System.Drawing.Point(85, 5);
            this.btnWizStep4PageNext.Name = "btnWizStep4PageNext";
            this.btnWizStep4PageNext.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep4PageNext.TabIndex = 1;
            this.btnWizStep4PageNext.Text = "Напред >>";
            this.btnWizStep4PageNext.Click += new System.EventHandler(this.btnWizStep4PageNext_Click);
            // 
            // btnWizStep4PagePrev
            // 
            this.btnWizStep4PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep4PagePrev.Name = "btnWizStep4PagePrev";
            this.btnWizStep4PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep4PagePrev.TabIndex = 0;
            this.btnWizStep4PagePrev.Text = "<< Назад";
            this.btnWizStep4PagePrev.Click += new System.EventHandler(this.btnWizStep4PagePrev_Click);
            // 
            // wizStep5Page
            // 
            this.wizStep5Page.Controls.Add(this.roleParemetersPanel);
            this.wizStep5Page.Controls.Add(this.labelControl13);
            this.wizStep5Page.Controls.Add(this.labelControl12);
            this.wizStep5Page.Controls.Add(this.panelControl13);
            this.wizStep5Page.Name = "wizStep5Page";
            this.wizStep5Page.Size = new System.Drawing.Size(720, 576);
            this.wizStep5Page.Text = "Параметри по роля";
            // 
            // roleParemetersPanel
            // 
            this.roleParemetersPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.roleParemetersPanel.Location = new System.Drawing.Point(39, 45);
            this.roleParemetersPanel.Name = "roleParemetersPanel";
            this.roleParemetersPanel.Size = new System.Drawing.Size(657, 361);
            this.roleParemetersPanel.TabIndex = 13;
            // 
            // labelControl13
            // 
            this.labelControl13.Location = new System.Drawing.Point(39, 26);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Size = new System.Drawing.Size(255, 13);
            this.labelControl13.TabIndex = 12;
            this.labelControl13.Text = "Моля определете параметрите на склада по роли";
            // 
            // labelControl12
            // 
            this.labelControl12.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl12.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl12.Location = new System.Drawing.Point(39, 412);
            this.labelControl12.Name = "labelControl12";
            this.labelControl12.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl12.Size = new System.Drawing.Size(657, 123);
            this.labelControl12.TabIndex = 11;
            this.labelControl12.Text = resources.GetString("labelControl12.Text");
            // 
            // panelControl13
            // 
            this.panelControl13.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl13.Controls.Add(this.panelControl14);
            this.panelControl13.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl13.Location = new System.Drawing.Point(0, 544);
            this.panelControl13.Name = "panelControl13";
            this.panelControl13.Size = new System.Drawing.Size(720, 32);
            this.panelControl13.TabIndex = 4;
            // 
            // panelControl14
            // 
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.btnWizStep5PageExit);
            this.panelControl14.Controls.Add(this.btnWizStep5PageNext);
            this.panelControl14.Controls.Add(this.btnWizStep5PagePrev);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl14.Location = new System.Drawing.Point(430, 0);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(290, 32);
            this.panelControl14.TabIndex = 0;
            // 
            // btnWizStep5PageExit
            // 
            this.btnWizStep5PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep5PageExit.Name = "btnWizStep5PageExit";
            this.btnWizStep5PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep5PageExit.TabIndex = 2;
            this.btnWizStep5PageExit.Text = "Изход";
            this.btnWizStep5PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
            // 
            // btnWizStep5PageNext
            // 
            this.btnWizStep5PageNext.Location = new System.Drawing.Point(85, 5);
            this.btnWizStep5PageNext.Name = "btnWizStep5PageNext";
            this.btnWizStep5PageNext.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep5PageNext.TabIndex = 1;
            this.btnWizStep5PageNext.Text = "Напред >>";
            this.btnWizStep5PageNext.Click += new System.EventHandler(this.btnWizStep5PageNext_Click);
            // 
            // btnWizStep5PagePrev
            // 
            this.btnWizStep5PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep5PagePrev.Name = "btnWizStep5PagePrev";
            this.btnWizStep5PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep5PagePrev.TabIndex = 0;
            this.btnWizStep5PagePrev.Text = "<< Назад";
            this.btnWizStep5PagePrev.Click += new System.EventHandler(this.btnWizStep5PagePrev_Click);
            // 
            // wizStep6Page
            // 
            this.wizStep6Page.Controls.Add(this.labelControl15);
            this.wizStep6Page.Controls.Add(this.previewText);
            this.wizStep6Page.Controls.Add(this.panelControl11);
            this.wizStep6Page.Name = "wizStep6Page";
            this.wizStep6Page.Size = new System.Drawing.Size(720, 576);
            this.wizStep6Page.Text = "Преглед";
            // 
            // labelControl15
            // 
            this.labelControl15.Location = new System.Drawing.Point(39, 26);
            this.labelControl15.Name = "labelControl15";
            this.labelControl15.Size = new System.Drawing.Size(43, 13);
            this.labelControl15.TabIndex = 13;
            this.labelControl15.Text = "Преглед";
            // 
            // previewText
            // 
            this.previewText.AllowHtmlString = true;
            this.previewText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.previewText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.previewText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.previewText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.previewText.Location = new System.Drawing.Point(39, 45);
            this.previewText.Name = "previewText";
            this.previewText.Padding = new System.Windows.Forms.Padding(3);
            this.previewText.Size = new System.Drawing.Size(657, 490);
            this.previewText.TabIndex = 12;
            // 
            // panelControl11
            // 
            this.panelControl11.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl11.Controls.Add(this.panelControl12);
            this.panelControl11.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl11.Location = new System.Drawing.Point(0, 544);
            this.panelControl11.Name = "panelControl11";
            this.panelControl11.Size = new System.Drawing.Size(720, 32);
            this.panelControl11.TabIndex = 4;
            // 
            // panelControl12
            // 
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.btnWizStep6PageExit);
            this.panelControl12.Controls.Add(this.btnWizStep6PageNext);
            this.panelControl12.Controls.Add(this.btnWizStep6PagePrev);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl12.Location = new System.Drawing.Point(430, 0);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(290, 32);
            this.panelControl12.TabIndex = 0;
            // 
            // btnWizStep6PageExit
            // 
            this.btnWizStep6PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep6PageExit.Name = "btnWizStep6PageExit";
            this.btnWizStep6PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep6PageExit.TabIndex = 2;
            this.btnWizStep6PageExit.Text = "Изход";
            this.btnWizStep6PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
            // 
            // btnWizStep6PageNext
            // 
            this.btnWizStep6PageNext.Location = new System.Drawing.Point(85, 5);
            this.btnWizStep6PageNext.Name = "btnWizStep6PageNext";
            this.btnWizStep6PageNext.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep6PageNext.TabIndex = 1;
            this.btnWizStep6PageNext.Text = "Създаване";
            this.btnWizStep6PageNext.Click += new System.EventHandler(this.btnWizStep6PageNext_Click);
            // 
            // btnWizStep6PagePrev
            // 
            this.btnWizStep6PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep6PagePrev.Name = "btnWizStep6PagePrev";
            this.btnWizStep6PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep6PagePrev.TabIndex = 0;
            this.btnWizStep6PagePrev.Text = "<< Назад";
            this.btnWizStep6PagePrev.Click += new System.EventHandler(this.btnWizStep6PagePrev_Click);
            // 
            // wizStep7Page
            // 
            this.wizStep7Page.Controls.Add(this.progressText);
            this.wizStep7Page.Controls.Add(this.labelControl16);
            this.wizStep7Page.Controls.Add(this.panelControl9);
            this.wizStep7Page.Name = "wizStep7Page";
            this.wizStep7Page.Size = new System.Drawing.Size(720, 576);
            this.wizStep7Page.Text = "Създаване";
            // 
            // labelControl16
            // 
            this.labelControl16.Location = new System.Drawing.Point(39, 26);
            this.labelControl16.Name = "labelControl16";
            this.labelControl16.Size = new System.Drawing.Size(188, 13);
            this.labelControl16.TabIndex = 6;
            this.labelControl16.Text = "Създаване на клиент на складиране";
            // 
            // panelControl9
            // 
            this.panelControl9.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl9.Controls.Add(this.panelControl10);
            this.panelControl9.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl9.Location = new System.Drawing.Point(0, 544);
            this.panelControl9.Name = "panelControl9";
            this.panelControl9.Size = new System.Drawing.Size(720, 32);
            this.panelControl9.TabIndex = 5;
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.btnWizStep7PageExit);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl10.Location = new System.Drawing.Point(430, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(290, 32);
            this.panelControl10.TabIndex = 0;
            // 
            // btnWizStep7PageExit
            // 
            this.btnWizStep7PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep7PageExit.Name = "btnWizStep7PageExit";
            this.btnWizStep7PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep7PageExit.TabIndex = 2;
            this.btnWizStep7PageExit.Text = "Изход";
            this.btnWizStep7PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.progressPanel1.AppearanceCaption.Options.UseFont = true;
            this.progressPanel1.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.progressPanel1.AppearanceDescription.Options.UseFont = true;
            this.progressPanel1.Location = new System.Drawing.Point(29, 373);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(246, 66);
            this.progressPanel1.TabIndex = 8;
            this.progressPanel1.Text = "progressPanel1";
            // 
            // pp
            // 
            this.pp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pp.Appearance.Options.UseBackColor = true;
            this.pp.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pp.AppearanceCaption.Options.UseFont = true;
            this.pp.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pp.AppearanceDescription.Options.UseFont = true;
            this.pp.Location = new System.Drawing.Point(0, 0);
            this.pp.Name = "pp";
            this.pp.Size = new System.Drawing.Size(246, 66);
            this.pp.TabIndex = 8;
            this.pp.Text = "progressPanel2";
            // 
            // progressText
            // 
            this.progressText.AllowHtmlString = true;
            this.progressText.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.progressText.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.progressText.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.progressText.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.progressText.Location = new System.Drawing.Point(39, 45);
            this.progressText.Name = "progressText";
            this.progressText.Padding = new System.Windows.Forms.Padding(3);
            this.progressText.Size = new System.Drawing.Size(657, 490);
            this.progressText.TabIndex = 13;
            // 
            // AddNew3PLWarehouseWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 582);
            this.Controls.Add(this.wizTabControl);
            this.Controls.Add(this.pp);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNew3PLWarehouseWizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Създаване на нов склад";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddWarehouseWizardForm_FormClosing);
            this.Load += new System.EventHandler(this.AddWarehouseWizardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizTabControl)).EndInit();
            this.wizTabControl.ResumeLayout(false);
            this.wizStep1Page.ResumeLayout(false);
            this.wizStep1Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseGroupsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companySearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.wizStep2Page.ResumeLayout(false);
            this.wizStep2Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleOperatorsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleOperatorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleMrpEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleMrpBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleManagerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roleManagerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.wizStep3Page.ResumeLayout(false);
            this.wizStep3Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btnPage5and6Enable.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.wizStep4Page.ResumeLayout(false);
            this.wizStep4Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.commonParametersPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.wizStep5Page.ResumeLayout(false);
            this.wizStep5Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleParemetersPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.wizStep6Page.ResumeLayout(false);
            this.wizStep6Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.wizStep7Page.ResumeLayout(false);
            this.wizStep7Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl wizTabControl;
        private DevExpress.XtraTab.XtraTabPage wizStep2Page;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraTab.XtraTabPage wizStep1Page;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnWizStep1PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep1PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep1PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep4Page;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnWizStep2PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep2PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep2PagePrev;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnWizStep4PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep4PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep4PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep5Page;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.SimpleButton btnWizStep5PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep5PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep5PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep6Page;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.SimpleButton btnWizStep6PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep6PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep6PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep7Page;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnWizStep7PageExit;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.SearchControl companySearchEdit;
        private DevExpress.XtraEditors.LabelControl labelControl8;
        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl6;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LookUpEdit roleOperatorsEdit;
        private DevExpress.XtraEditors.LookUpEdit roleMrpEdit;
        private DevExpress.XtraEditors.LookUpEdit roleManagerEdit;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl previewText;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private System.Windows.Forms.BindingSource roleOperatorsBindingSource;
        private System.Windows.Forms.BindingSource roleMrpBindingSource;
        private System.Windows.Forms.BindingSource roleManagerBindingSource;
        private DevExpress.XtraTab.XtraTabPage wizStep3Page;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.SimpleButton btnWizStep3PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep3PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep3PagePrev;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.CheckEdit btnPage5and6Enable;
        private DevExpress.XtraGrid.GridControl warehoseConfigTemplateGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehoseConfigTemplateView;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private System.Windows.Forms.BindingSource warehoseConfigTemplateBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTemplateName;
        private DevExpress.XtraEditors.PanelControl commonParametersPanel;
        private DevExpress.XtraEditors.PanelControl roleParemetersPanel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraWaitForm.ProgressPanel pp;
        private DevExpress.XtraEditors.TextEdit warehouseNameEdit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.GridControl warehouseGroupsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView warehouseGroupsView;
        private System.Windows.Forms.BindingSource warehouseGroupsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colWarehouseGroupOwnerName;
        private DevExpress.XtraEditors.LabelControl progressText;
    }
}
