namespace calverix.Editors
{
    partial class AddNewCustomerWebPortalGroupWizardForm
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AddNewCustomerWebPortalGroupWizardForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.wizTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.wizStep1Page = new DevExpress.XtraTab.XtraTabPage();
            this.additionalSubjectsGrid = new DevExpress.XtraGrid.GridControl();
            this.additionalSubjectsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.addNewCustomerWebPortalGroupWizardFormModelBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.additionalSubjectsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAddMoreSubjects = new DevExpress.XtraEditors.SimpleButton();
            this.hasMoreSubjectsEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep1PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep1PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep1PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.warehouseOperatorEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.wizStep2Page = new DevExpress.XtraTab.XtraTabPage();
            this.useFourRoleTemplateEdit = new DevExpress.XtraEditors.CheckEdit();
            this.useOneRoleTemplateEdit = new DevExpress.XtraEditors.CheckEdit();
            this.labelControl4 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep2PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep2PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep2PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep3Page = new DevExpress.XtraTab.XtraTabPage();
            this.loginsGrid = new DevExpress.XtraGrid.GridControl();
            this.loginsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.loginsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colLoginName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.loginProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.btnAddLogin = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl9 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl5 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep3PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep3PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep3PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep4Page = new DevExpress.XtraTab.XtraTabPage();
            this.vGridControl2 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.labelControl18 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl17 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl15 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl16 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep4PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep4PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep4PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep5Page = new DevExpress.XtraTab.XtraTabPage();
            this.permissionsGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.colUseAdmModule = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colUseBrirenexModule = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.colUseGLModule = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rolesGrid = new DevExpress.XtraGrid.GridControl();
            this.webRolesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rolesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRoleString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl11 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl10 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep5PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep5PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep5PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep6Page = new DevExpress.XtraTab.XtraTabPage();
            this.roleParemetersPanel = new DevExpress.XtraEditors.PanelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl12 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl13 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl14 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep6PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep6PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep6PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep7Page = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl15 = new DevExpress.XtraEditors.LabelControl();
            this.previewText = new DevExpress.XtraEditors.LabelControl();
            this.panelControl11 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl12 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep7PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep7PageNext = new DevExpress.XtraEditors.SimpleButton();
            this.btnWizStep7PagePrev = new DevExpress.XtraEditors.SimpleButton();
            this.wizStep8Page = new DevExpress.XtraTab.XtraTabPage();
            this.progressText = new DevExpress.XtraEditors.LabelControl();
            this.labelControl16 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl10 = new DevExpress.XtraEditors.PanelControl();
            this.btnWizStep8PageExit = new DevExpress.XtraEditors.SimpleButton();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.pp = new DevExpress.XtraWaitForm.ProgressPanel();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditLogin = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteLogin = new DevExpress.XtraBars.BarButtonItem();
            this.loginPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.currentWebRoleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.wizTabControl)).BeginInit();
            this.wizTabControl.SuspendLayout();
            this.wizStep1Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.additionalSubjectsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalSubjectsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.addNewCustomerWebPortalGroupWizardFormModelBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalSubjectsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasMoreSubjectsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.warehouseOperatorEdit.Properties)).BeginInit();
            this.wizStep2Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useFourRoleTemplateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.useOneRoleTemplateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
            this.panelControl6.SuspendLayout();
            this.wizStep3Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loginsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.wizStep4Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).BeginInit();
            this.panelControl15.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).BeginInit();
            this.panelControl16.SuspendLayout();
            this.wizStep5Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permissionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.webRolesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
            this.panelControl7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
            this.panelControl8.SuspendLayout();
            this.wizStep6Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleParemetersPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).BeginInit();
            this.panelControl13.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).BeginInit();
            this.panelControl14.SuspendLayout();
            this.wizStep7Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).BeginInit();
            this.panelControl11.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).BeginInit();
            this.panelControl12.SuspendLayout();
            this.wizStep8Page.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
            this.panelControl9.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).BeginInit();
            this.panelControl10.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentWebRoleBindingSource)).BeginInit();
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
            this.wizStep7Page,
            this.wizStep8Page});
            this.wizTabControl.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.wizTabControl_SelectedPageChanging);
            // 
            // wizStep1Page
            // 
            this.wizStep1Page.Controls.Add(this.additionalSubjectsGrid);
            this.wizStep1Page.Controls.Add(this.btnAddMoreSubjects);
            this.wizStep1Page.Controls.Add(this.hasMoreSubjectsEdit);
            this.wizStep1Page.Controls.Add(this.labelControl2);
            this.wizStep1Page.Controls.Add(this.labelControl1);
            this.wizStep1Page.Controls.Add(this.panelControl1);
            this.wizStep1Page.Controls.Add(this.warehouseOperatorEdit);
            this.wizStep1Page.Name = "wizStep1Page";
            this.wizStep1Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep1Page.Text = "Избор на клиент";
            // 
            // additionalSubjectsGrid
            // 
            this.additionalSubjectsGrid.DataSource = this.additionalSubjectsBindingSource;
            this.additionalSubjectsGrid.Location = new System.Drawing.Point(39, 125);
            this.additionalSubjectsGrid.MainView = this.additionalSubjectsView;
            this.additionalSubjectsGrid.Name = "additionalSubjectsGrid";
            this.additionalSubjectsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.additionalSubjectsGrid.Size = new System.Drawing.Size(657, 281);
            this.additionalSubjectsGrid.TabIndex = 9;
            this.additionalSubjectsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.additionalSubjectsView});
            // 
            // additionalSubjectsBindingSource
            // 
            this.additionalSubjectsBindingSource.DataMember = "AdditionalSubjects";
            this.additionalSubjectsBindingSource.DataSource = this.addNewCustomerWebPortalGroupWizardFormModelBindingSource;
            // 
            // addNewCustomerWebPortalGroupWizardFormModelBindingSource
            // 
            this.addNewCustomerWebPortalGroupWizardFormModelBindingSource.DataSource = typeof(AddNewCustomerWebPortalGroupWizardFormModel);
            // 
            // additionalSubjectsView
            // 
            this.additionalSubjectsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSubjectName,
            this.colSubjectReg,
            this.colProcess});
            this.additionalSubjectsView.GridControl = this.additionalSubjectsGrid;
            this.additionalSubjectsView.Name = "additionalSubjectsView";
            this.additionalSubjectsView.OptionsView.ShowGroupPanel = false;
            this.additionalSubjectsView.OptionsView.ShowIndicator = false;
            // 
            // colSubjectName
            // 
            this.colSubjectName.Caption = "Фирма";
            this.colSubjectName.FieldName = "SubjectName";
            this.colSubjectName.Name = "colSubjectName";
            this.colSubjectName.OptionsColumn.AllowEdit = false;
            this.colSubjectName.OptionsColumn.ReadOnly = true;
            this.colSubjectName.Visible = true;
            this.colSubjectName.VisibleIndex = 0;
            this.colSubjectName.Width = 415;
            // 
            // colSubjectReg
            // 
            this.colSubjectReg.Caption = "ЕИК";
            this.colSubjectReg.FieldName = "SubjectReg";
            this.colSubjectReg.Name = "colSubjectReg";
            this.colSubjectReg.OptionsColumn.AllowEdit = false;
            this.colSubjectReg.OptionsColumn.FixedWidth = true;
            this.colSubjectReg.OptionsColumn.ReadOnly = true;
            this.colSubjectReg.Visible = true;
            this.colSubjectReg.VisibleIndex = 1;
            this.colSubjectReg.Width = 140;
            // 
            // colProcess
            // 
            this.colProcess.Caption = " ";
            this.colProcess.ColumnEdit = this.processEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            this.colProcess.Visible = true;
            this.colProcess.VisibleIndex = 2;
            // 
            // processEdit
            // 
            this.processEdit.AutoHeight = false;
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Изтриване", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // btnAddMoreSubjects
            // 
            this.btnAddMoreSubjects.Location = new System.Drawing.Point(39, 96);
            this.btnAddMoreSubjects.Name = "btnAddMoreSubjects";
            this.btnAddMoreSubjects.Size = new System.Drawing.Size(210, 23);
            this.btnAddMoreSubjects.TabIndex = 8;
            this.btnAddMoreSubjects.Text = "Добавяне на допълнителна фирма";
            this.btnAddMoreSubjects.Click += new System.EventHandler(this.btnAddMoreSubjects_Click);
            // 
            // hasMoreSubjectsEdit
            // 
            this.hasMoreSubjectsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addNewCustomerWebPortalGroupWizardFormModelBindingSource, "HasAdditionalSubjects", true));
            this.hasMoreSubjectsEdit.Location = new System.Drawing.Point(39, 71);
            this.hasMoreSubjectsEdit.Name = "hasMoreSubjectsEdit";
            this.hasMoreSubjectsEdit.Properties.Caption = "Към този акаунт ще има и допълнителни фирми";
            this.hasMoreSubjectsEdit.Size = new System.Drawing.Size(657, 19);
            this.hasMoreSubjectsEdit.TabIndex = 7;
            this.hasMoreSubjectsEdit.CheckedChanged += new System.EventHandler(this.hasMoreSubjectsEdit_CheckedChanged);
            // 
            // labelControl2
            // 
            this.labelControl2.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.labelControl2.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Simple;
            this.labelControl2.Location = new System.Drawing.Point(39, 412);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Padding = new System.Windows.Forms.Padding(3);
            this.labelControl2.Size = new System.Drawing.Size(657, 123);
            this.labelControl2.TabIndex = 5;
            this.labelControl2.Text = resources.GetString("labelControl2.Text");
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(39, 26);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(330, 13);
            this.labelControl1.TabIndex = 3;
            this.labelControl1.Text = "Моля изберете фирмата, която ще стане клиент на уеб портала";
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 544);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(710, 32);
            this.panelControl1.TabIndex = 2;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnWizStep1PageExit);
            this.panelControl2.Controls.Add(this.btnWizStep1PageNext);
            this.panelControl2.Controls.Add(this.btnWizStep1PagePrev);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(420, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(290, 32);
            this.panelControl2.TabIndex = 0;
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
            this.btnWizStep1PagePrev.Enabled = false;
            this.btnWizStep1PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep1PagePrev.Name = "btnWizStep1PagePrev";
            this.btnWizStep1PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep1PagePrev.TabIndex = 0;
            this.btnWizStep1PagePrev.Text = "<< Назад";
            // 
            // warehouseOperatorEdit
            // 
            this.warehouseOperatorEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.addNewCustomerWebPortalGroupWizardFormModelBindingSource, "MasterSubjectName", true));
            this.warehouseOperatorEdit.Location = new System.Drawing.Point(39, 45);
            this.warehouseOperatorEdit.Name = "warehouseOperatorEdit";
            this.warehouseOperatorEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.warehouseOperatorEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.warehouseOperatorEdit.Size = new System.Drawing.Size(657, 20);
            this.warehouseOperatorEdit.TabIndex = 4;
            this.warehouseOperatorEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.warehouseOperatorEdit_ButtonClick);
            // 
            // wizStep2Page
            // 
            this.wizStep2Page.Controls.Add(this.useFourRoleTemplateEdit);
            this.wizStep2Page.Controls.Add(this.useOneRoleTemplateEdit);
            this.wizStep2Page.Controls.Add(this.labelControl4);
            this.wizStep2Page.Controls.Add(this.labelControl3);
            this.wizStep2Page.Controls.Add(this.panelControl5);
            this.wizStep2Page.Name = "wizStep2Page";
            this.wizStep2Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep2Page.Text = "Организация на достъпа";
            // 
            // useFourRoleTemplateEdit
            // 
            this.useFourRoleTemplateEdit.Location = new System.Drawing.Point(39, 71);
            this.useFourRoleTemplateEdit.Name = "useFourRoleTemplateEdit";
            this.useFourRoleTemplateEdit.Properties.Caption = "Административна роля, роля транспорт, роля склад и роля счетоводство";
            this.useFourRoleTemplateEdit.Properties.RadioGroupIndex = 1;
            this.useFourRoleTemplateEdit.Size = new System.Drawing.Size(657, 19);
            this.useFourRoleTemplateEdit.TabIndex = 9;
            this.useFourRoleTemplateEdit.TabStop = false;
            // 
            // useOneRoleTemplateEdit
            // 
            this.useOneRoleTemplateEdit.EditValue = true;
            this.useOneRoleTemplateEdit.Location = new System.Drawing.Point(39, 46);
            this.useOneRoleTemplateEdit.Name = "useOneRoleTemplateEdit";
            this.useOneRoleTemplateEdit.Properties.Caption = "Административна роля, роля потребители";
            this.useOneRoleTemplateEdit.Properties.RadioGroupIndex = 1;
            this.useOneRoleTemplateEdit.Size = new System.Drawing.Size(657, 19);
            this.useOneRoleTemplateEdit.TabIndex = 8;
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
            this.labelControl3.Size = new System.Drawing.Size(204, 13);
            this.labelControl3.TabIndex = 4;
            this.labelControl3.Text = "Моля изберете организация на достъпа";
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.panelControl6);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl5.Location = new System.Drawing.Point(0, 544);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(710, 32);
            this.panelControl5.TabIndex = 3;
            // 
            // panelControl6
            // 
            this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl6.Controls.Add(this.btnWizStep2PageExit);
            this.panelControl6.Controls.Add(this.btnWizStep2PageNext);
            this.panelControl6.Controls.Add(this.btnWizStep2PagePrev);
            this.panelControl6.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl6.Location = new System.Drawing.Point(420, 0);
            this.panelControl6.Name = "panelControl6";
            this.panelControl6.Size = new System.Drawing.Size(290, 32);
            this.panelControl6.TabIndex = 0;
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
            this.wizStep3Page.Controls.Add(this.loginsGrid);
            this.wizStep3Page.Controls.Add(this.btnAddLogin);
            this.wizStep3Page.Controls.Add(this.labelControl9);
            this.wizStep3Page.Controls.Add(this.labelControl5);
            this.wizStep3Page.Controls.Add(this.panelControl3);
            this.wizStep3Page.Name = "wizStep3Page";
            this.wizStep3Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep3Page.Text = "Потребители";
            // 
            // loginsGrid
            // 
            this.loginsGrid.DataSource = this.loginsBindingSource;
            this.loginsGrid.Location = new System.Drawing.Point(39, 84);
            this.loginsGrid.MainView = this.loginsView;
            this.loginsGrid.Name = "loginsGrid";
            this.loginsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.loginProcessEdit});
            this.loginsGrid.Size = new System.Drawing.Size(657, 322);
            this.loginsGrid.TabIndex = 13;
            this.loginsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.loginsView});
            // 
            // loginsBindingSource
            // 
            this.loginsBindingSource.DataMember = "Logins";
            this.loginsBindingSource.DataSource = this.addNewCustomerWebPortalGroupWizardFormModelBindingSource;
            // 
            // loginsView
            // 
            this.loginsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colLoginName,
            this.colName,
            this.colRoleName,
            this.colProcess1});
            this.loginsView.GridControl = this.loginsGrid;
            this.loginsView.Name = "loginsView";
            this.loginsView.OptionsView.ShowGroupPanel = false;
            this.loginsView.OptionsView.ShowIndicator = false;
            // 
            // colLoginName
            // 
            this.colLoginName.Caption = "Потребител";
            this.colLoginName.FieldName = "LoginName";
            this.colLoginName.Name = "colLoginName";
            this.colLoginName.Visible = true;
            this.colLoginName.VisibleIndex = 0;
            this.colLoginName.Width = 187;
            // 
            // colName
            // 
            this.colName.Caption = "Име";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 318;
            // 
            // colRoleName
            // 
            this.colRoleName.Caption = "Роля";
            this.colRoleName.FieldName = "RoleString";
            this.colRoleName.Name = "colRoleName";
            this.colRoleName.OptionsColumn.AllowEdit = false;
            this.colRoleName.OptionsColumn.FixedWidth = true;
            this.colRoleName.OptionsColumn.ReadOnly = true;
            this.colRoleName.Visible = true;
            this.colRoleName.VisibleIndex = 2;
            this.colRoleName.Width = 120;
            // 
            // colProcess1
            // 
            this.colProcess1.Caption = " ";
            this.colProcess1.ColumnEdit = this.loginProcessEdit;
            this.colProcess1.FieldName = "Process";
            this.colProcess1.Name = "colProcess1";
            this.colProcess1.OptionsColumn.FixedWidth = true;
            this.colProcess1.Visible = true;
            this.colProcess1.VisibleIndex = 3;
            // 
            // loginProcessEdit
            // 
            this.loginProcessEdit.AutoHeight = false;
            this.loginProcessEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.loginProcessEdit.Name = "loginProcessEdit";
            this.loginProcessEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.loginProcessEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.loginProcessEdit_ButtonClick);
            // 
            // btnAddLogin
            // 
            this.btnAddLogin.Location = new System.Drawing.Point(39, 50);
            this.btnAddLogin.Name = "btnAddLogin";
            this.btnAddLogin.Size = new System.Drawing.Size(192, 23);
            this.btnAddLogin.TabIndex = 12;
            this.btnAddLogin.Text = "Създаване на нов потребител";
            this.btnAddLogin.Click += new System.EventHandler(this.btnAddLogin_Click);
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
            this.labelControl9.Text = "Използвайте бутона \"Създаване на нов потребител\" за да добавяте потребители в профила. В зависимост от избраната организация на достъпа на предната стъпка, определете ролята на всеки потребител.";
            // 
            // labelControl5
            // 
            this.labelControl5.Location = new System.Drawing.Point(39, 26);
            this.labelControl5.Name = "labelControl5";
            this.labelControl5.Size = new System.Drawing.Size(146, 13);
            this.labelControl5.TabIndex = 7;
            this.labelControl5.Text = "Моля създайте потребители";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(0, 544);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(710, 32);
            this.panelControl3.TabIndex = 6;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.btnWizStep3PageExit);
            this.panelControl4.Controls.Add(this.btnWizStep3PageNext);
            this.panelControl4.Controls.Add(this.btnWizStep3PagePrev);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl4.Location = new System.Drawing.Point(420, 0);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(290, 32);
            this.panelControl4.TabIndex = 0;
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
            this.wizStep4Page.Controls.Add(this.vGridControl2);
            this.wizStep4Page.Controls.Add(this.labelControl18);
            this.wizStep4Page.Controls.Add(this.labelControl17);
            this.wizStep4Page.Controls.Add(this.panelControl15);
            this.wizStep4Page.Name = "wizStep4Page";
            this.wizStep4Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep4Page.Text = "Определяне на правата";
            // 
            // vGridControl2
            // 
            this.vGridControl2.Location = new System.Drawing.Point(39, 45);
            this.vGridControl2.Name = "vGridControl2";
            this.vGridControl2.Size = new System.Drawing.Size(657, 361);
            this.vGridControl2.TabIndex = 9;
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
            this.labelControl17.Size = new System.Drawing.Size(189, 13);
            this.labelControl17.TabIndex = 4;
            this.labelControl17.Text = "Моля определете правата за достъп";
            // 
            // panelControl15
            // 
            this.panelControl15.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl15.Controls.Add(this.panelControl16);
            this.panelControl15.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl15.Location = new System.Drawing.Point(0, 544);
            this.panelControl15.Name = "panelControl15";
            this.panelControl15.Size = new System.Drawing.Size(710, 32);
            this.panelControl15.TabIndex = 3;
            // 
            // panelControl16
            // 
            this.panelControl16.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl16.Controls.Add(this.btnWizStep4PageExit);
            this.panelControl16.Controls.Add(this.btnWizStep4PageNext);
            this.panelControl16.Controls.Add(this.btnWizStep4PagePrev);
            this.panelControl16.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl16.Location = new System.Drawing.Point(420, 0);
            this.panelControl16.Name = "panelControl16";
            this.panelControl16.Size = new System.Drawing.Size(290, 32);
            this.panelControl16.TabIndex = 0;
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
            this.wizStep5Page.Controls.Add(this.permissionsGrid);
            this.wizStep5Page.Controls.Add(this.rolesGrid);
            this.wizStep5Page.Controls.Add(this.labelControl11);
            this.wizStep5Page.Controls.Add(this.labelControl10);
            this.wizStep5Page.Controls.Add(this.panelControl7);
            this.wizStep5Page.Name = "wizStep5Page";
            this.wizStep5Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep5Page.Text = "Определяне на правата";
            // 
            // permissionsGrid
            // 
            this.permissionsGrid.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.permissionsGrid.Location = new System.Drawing.Point(201, 45);
            this.permissionsGrid.Name = "permissionsGrid";
            this.permissionsGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.colUseAdmModule,
            this.colUseBrirenexModule,
            this.colUseGLModule});
            this.permissionsGrid.Size = new System.Drawing.Size(495, 361);
            this.permissionsGrid.TabIndex = 13;
            // 
            // colUseAdmModule
            // 
            this.colUseAdmModule.Name = "colUseAdmModule";
            this.colUseAdmModule.Properties.Caption = "Административен панел";
            this.colUseAdmModule.Properties.FieldName = "UseAdmModule";
            // 
            // colUseBrirenexModule
            // 
            this.colUseBrirenexModule.Name = "colUseBrirenexModule";
            this.colUseBrirenexModule.Properties.Caption = "Транспортен модул";
            this.colUseBrirenexModule.Properties.FieldName = "UseBrirenexModule";
            // 
            // colUseGLModule
            // 
            this.colUseGLModule.Name = "colUseGLModule";
            this.colUseGLModule.Properties.Caption = "Финансов модул";
            this.colUseGLModule.Properties.FieldName = "UseGLModule";
            // 
            // rolesGrid
            // 
            this.rolesGrid.DataSource = this.webRolesBindingSource;
            this.rolesGrid.Location = new System.Drawing.Point(39, 45);
            this.rolesGrid.MainView = this.rolesView;
            this.rolesGrid.Name = "rolesGrid";
            this.rolesGrid.Size = new System.Drawing.Size(156, 361);
            this.rolesGrid.TabIndex = 12;
            this.rolesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.rolesView});
            // 
            // webRolesBindingSource
            // 
            this.webRolesBindingSource.DataSource = typeof(WebRole);
            this.webRolesBindingSource.CurrentChanged += new System.EventHandler(this.webRolesBindingSource_CurrentChanged);
            // 
            // rolesView
            // 
            this.rolesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRoleString});
            this.rolesView.GridControl = this.rolesGrid;
            this.rolesView.Name = "rolesView";
            this.rolesView.OptionsBehavior.Editable = false;
            this.rolesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.rolesView.OptionsView.ShowGroupPanel = false;
            this.rolesView.OptionsView.ShowIndicator = false;
            // 
            // colRoleString
            // 
            this.colRoleString.Caption = "Роля";
            this.colRoleString.FieldName = "RoleString";
            this.colRoleString.Name = "colRoleString";
            this.colRoleString.Visible = true;
            this.colRoleString.VisibleIndex = 0;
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
            this.labelControl11.Text = "Определете правата да зостъп до информацията на всяка роля.";
            // 
            // labelControl10
            // 
            this.labelControl10.Location = new System.Drawing.Point(39, 26);
            this.labelControl10.Name = "labelControl10";
            this.labelControl10.Size = new System.Drawing.Size(231, 13);
            this.labelControl10.TabIndex = 9;
            this.labelControl10.Text = "Моля определете правата за достъп по роли";
            // 
            // panelControl7
            // 
            this.panelControl7.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl7.Controls.Add(this.panelControl8);
            this.panelControl7.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl7.Location = new System.Drawing.Point(0, 544);
            this.panelControl7.Name = "panelControl7";
            this.panelControl7.Size = new System.Drawing.Size(710, 32);
            this.panelControl7.TabIndex = 8;
            // 
            // panelControl8
            // 
            this.panelControl8.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl8.Controls.Add(this.btnWizStep5PageExit);
            this.panelControl8.Controls.Add(this.btnWizStep5PageNext);
            this.panelControl8.Controls.Add(this.btnWizStep5PagePrev);
            this.panelControl8.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl8.Location = new System.Drawing.Point(420, 0);
            this.panelControl8.Name = "panelControl8";
            this.panelControl8.Size = new System.Drawing.Size(290, 32);
            this.panelControl8.TabIndex = 0;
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
            this.wizStep6Page.Controls.Add(this.roleParemetersPanel);
            this.wizStep6Page.Controls.Add(this.labelControl13);
            this.wizStep6Page.Controls.Add(this.labelControl12);
            this.wizStep6Page.Controls.Add(this.panelControl13);
            this.wizStep6Page.Name = "wizStep6Page";
            this.wizStep6Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep6Page.Text = "Параметри по роля";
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
            this.panelControl13.Size = new System.Drawing.Size(710, 32);
            this.panelControl13.TabIndex = 4;
            // 
            // panelControl14
            // 
            this.panelControl14.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl14.Controls.Add(this.btnWizStep6PageExit);
            this.panelControl14.Controls.Add(this.btnWizStep6PageNext);
            this.panelControl14.Controls.Add(this.btnWizStep6PagePrev);
            this.panelControl14.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl14.Location = new System.Drawing.Point(420, 0);
            this.panelControl14.Name = "panelControl14";
            this.panelControl14.Size = new System.Drawing.Size(290, 32);
            this.panelControl14.TabIndex = 0;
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
            this.btnWizStep6PageNext.Text = "Напред >>";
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
            this.wizStep7Page.Controls.Add(this.labelControl15);
            this.wizStep7Page.Controls.Add(this.previewText);
            this.wizStep7Page.Controls.Add(this.panelControl11);
            this.wizStep7Page.Name = "wizStep7Page";
            this.wizStep7Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep7Page.Text = "Преглед";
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
            this.panelControl11.Size = new System.Drawing.Size(710, 32);
            this.panelControl11.TabIndex = 4;
            // 
            // panelControl12
            // 
            this.panelControl12.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl12.Controls.Add(this.btnWizStep7PageExit);
            this.panelControl12.Controls.Add(this.btnWizStep7PageNext);
            this.panelControl12.Controls.Add(this.btnWizStep7PagePrev);
            this.panelControl12.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl12.Location = new System.Drawing.Point(420, 0);
            this.panelControl12.Name = "panelControl12";
            this.panelControl12.Size = new System.Drawing.Size(290, 32);
            this.panelControl12.TabIndex = 0;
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
            // btnWizStep7PageNext
            // 
            this.btnWizStep7PageNext.Location = new System.Drawing.Point(85, 5);
            this.btnWizStep7PageNext.Name = "btnWizStep7PageNext";
            this.btnWizStep7PageNext.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep7PageNext.TabIndex = 1;
            this.btnWizStep7PageNext.Text = "Създаване";
            this.btnWizStep7PageNext.Click += new System.EventHandler(this.btnWizStep7PageNext_Click);
            // 
            // btnWizStep7PagePrev
            // 
            this.btnWizStep7PagePrev.Location = new System.Drawing.Point(3, 5);
            this.btnWizStep7PagePrev.Name = "btnWizStep7PagePrev";
            this.btnWizStep7PagePrev.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep7PagePrev.TabIndex = 0;
            this.btnWizStep7PagePrev.Text = "<< Назад";
            this.btnWizStep7PagePrev.Click += new System.EventHandler(this.btnWizStep7PagePrev_Click);
            // 
            // wizStep8Page
            // 
            this.wizStep8Page.Controls.Add(this.progressText);
            this.wizStep8Page.Controls.Add(this.labelControl16);
            this.wizStep8Page.Controls.Add(this.panelControl9);
            this.wizStep8Page.Name = "wizStep8Page";
            this.wizStep8Page.Size = new System.Drawing.Size(710, 576);
            this.wizStep8Page.Text = "Създаване";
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
            this.panelControl9.Size = new System.Drawing.Size(710, 32);
            this.panelControl9.TabIndex = 5;
            // 
            // panelControl10
            // 
            this.panelControl10.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl10.Controls.Add(this.btnWizStep8PageExit);
            this.panelControl10.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl10.Location = new System.Drawing.Point(420, 0);
            this.panelControl10.Name = "panelControl10";
            this.panelControl10.Size = new System.Drawing.Size(290, 32);
            this.panelControl10.TabIndex = 0;
            // 
            // btnWizStep8PageExit
            // 
            this.btnWizStep8PageExit.Location = new System.Drawing.Point(209, 5);
            this.btnWizStep8PageExit.Name = "btnWizStep8PageExit";
            this.btnWizStep8PageExit.Size = new System.Drawing.Size(75, 23);
            this.btnWizStep8PageExit.TabIndex = 2;
            this.btnWizStep8PageExit.Text = "Изход";
            this.btnWizStep8PageExit.Click += new System.EventHandler(this.btnWizStep1PageExit_Click);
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
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditLogin,
            this.btnDeleteLogin});
            this.bm.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(857, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 582);
            this.barDockControlBottom.Size = new System.Drawing.Size(857, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 582);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(857, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 582);
            // 
            // btnEditLogin
            // 
            this.btnEditLogin.Caption = "Редактиране";
            this.btnEditLogin.Id = 0;
            this.btnEditLogin.Name = "btnEditLogin";
            this.btnEditLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditLogin_ItemClick);
            // 
            // btnDeleteLogin
            // 
            this.btnDeleteLogin.Caption = "Изтриване";
            this.btnDeleteLogin.Id = 1;
            this.btnDeleteLogin.Name = "btnDeleteLogin";
            this.btnDeleteLogin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteLogin_ItemClick);
            // 
            // loginPopup
            // 
            this.loginPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditLogin),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteLogin)});
            this.loginPopup.Manager = this.bm;
            this.loginPopup.Name = "loginPopup";
            // 
            // currentWebRoleBindingSource
            // 
            this.currentWebRoleBindingSource.DataSource = typeof(WebRole);
            // 
            // AddNewCustomerWebPortalGroupWizardForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(857, 582);
            this.Controls.Add(this.wizTabControl);
            this.Controls.Add(this.pp);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AddNewCustomerWebPortalGroupWizardForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Регистриране на нов клиент на WWW портала";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.AddWarehouseWizardForm_FormClosing);
            this.Load += new System.EventHandler(this.AddWarehouseWizardForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.wizTabControl)).EndInit();
            this.wizTabControl.ResumeLayout(false);
            this.wizStep1Page.ResumeLayout(false);
            this.wizStep1Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.additionalSubjectsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalSubjectsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.addNewCustomerWebPortalGroupWizardFormModelBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.additionalSubjectsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.hasMoreSubjectsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.warehouseOperatorEdit.Properties)).EndInit();
            this.wizStep2Page.ResumeLayout(false);
            this.wizStep2Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.useFourRoleTemplateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.useOneRoleTemplateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
            this.panelControl6.ResumeLayout(false);
            this.wizStep3Page.ResumeLayout(false);
            this.wizStep3Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loginsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.wizStep4Page.ResumeLayout(false);
            this.wizStep4Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl15)).EndInit();
            this.panelControl15.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl16)).EndInit();
            this.panelControl16.ResumeLayout(false);
            this.wizStep5Page.ResumeLayout(false);
            this.wizStep5Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.permissionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.webRolesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.rolesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
            this.panelControl7.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
            this.panelControl8.ResumeLayout(false);
            this.wizStep6Page.ResumeLayout(false);
            this.wizStep6Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roleParemetersPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl13)).EndInit();
            this.panelControl13.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl14)).EndInit();
            this.panelControl14.ResumeLayout(false);
            this.wizStep7Page.ResumeLayout(false);
            this.wizStep7Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl11)).EndInit();
            this.panelControl11.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl12)).EndInit();
            this.panelControl12.ResumeLayout(false);
            this.wizStep8Page.ResumeLayout(false);
            this.wizStep8Page.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
            this.panelControl9.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl10)).EndInit();
            this.panelControl10.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loginPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currentWebRoleBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl wizTabControl;
        private DevExpress.XtraTab.XtraTabPage wizStep1Page;
        private DevExpress.XtraTab.XtraTabPage wizStep3Page;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnWizStep1PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep1PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep1PagePrev;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraTab.XtraTabPage wizStep2Page;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl6;
        private DevExpress.XtraEditors.SimpleButton btnWizStep2PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep2PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep2PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep5Page;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton btnWizStep3PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep3PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep3PagePrev;
        private DevExpress.XtraEditors.PanelControl panelControl7;
        private DevExpress.XtraEditors.PanelControl panelControl8;
        private DevExpress.XtraEditors.SimpleButton btnWizStep5PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep5PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep5PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep6Page;
        private DevExpress.XtraEditors.PanelControl panelControl13;
        private DevExpress.XtraEditors.PanelControl panelControl14;
        private DevExpress.XtraEditors.SimpleButton btnWizStep6PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep6PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep6PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep7Page;
        private DevExpress.XtraEditors.PanelControl panelControl11;
        private DevExpress.XtraEditors.PanelControl panelControl12;
        private DevExpress.XtraEditors.SimpleButton btnWizStep7PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep7PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep7PagePrev;
        private DevExpress.XtraTab.XtraTabPage wizStep8Page;
        private DevExpress.XtraEditors.PanelControl panelControl9;
        private DevExpress.XtraEditors.PanelControl panelControl10;
        private DevExpress.XtraEditors.SimpleButton btnWizStep8PageExit;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl9;
        private DevExpress.XtraEditors.LabelControl labelControl11;
        private DevExpress.XtraEditors.LabelControl labelControl10;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.LabelControl labelControl12;
        private DevExpress.XtraEditors.LabelControl previewText;
        private DevExpress.XtraEditors.LabelControl labelControl15;
        private DevExpress.XtraEditors.LabelControl labelControl16;
        private DevExpress.XtraTab.XtraTabPage wizStep4Page;
        private DevExpress.XtraEditors.PanelControl panelControl15;
        private DevExpress.XtraEditors.PanelControl panelControl16;
        private DevExpress.XtraEditors.SimpleButton btnWizStep4PageExit;
        private DevExpress.XtraEditors.SimpleButton btnWizStep4PageNext;
        private DevExpress.XtraEditors.SimpleButton btnWizStep4PagePrev;
        private DevExpress.XtraEditors.LabelControl labelControl18;
        private DevExpress.XtraEditors.LabelControl labelControl17;
        private DevExpress.XtraEditors.PanelControl roleParemetersPanel;
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        private DevExpress.XtraWaitForm.ProgressPanel pp;
        private DevExpress.XtraEditors.LabelControl progressText;
        private DevExpress.XtraEditors.ButtonEdit warehouseOperatorEdit;
        private DevExpress.XtraEditors.CheckEdit hasMoreSubjectsEdit;
        private DevExpress.XtraEditors.SimpleButton btnAddMoreSubjects;
        private DevExpress.XtraGrid.GridControl additionalSubjectsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView additionalSubjectsView;
        private DevExpress.XtraEditors.CheckEdit useOneRoleTemplateEdit;
        private DevExpress.XtraEditors.CheckEdit useFourRoleTemplateEdit;
        private DevExpress.XtraEditors.SimpleButton btnAddLogin;
        private DevExpress.XtraGrid.GridControl loginsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView loginsView;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl2;
        private DevExpress.XtraGrid.GridControl rolesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView rolesView;
        private System.Windows.Forms.BindingSource addNewCustomerWebPortalGroupWizardFormModelBindingSource;
        private System.Windows.Forms.BindingSource additionalSubjectsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectReg;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private System.Windows.Forms.BindingSource loginsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLoginName;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit loginProcessEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditLogin;
        private DevExpress.XtraBars.BarButtonItem btnDeleteLogin;
        private DevExpress.XtraBars.PopupMenu loginPopup;
        private System.Windows.Forms.BindingSource webRolesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleString;
        private System.Windows.Forms.BindingSource currentWebRoleBindingSource;
        private DevExpress.XtraVerticalGrid.VGridControl permissionsGrid;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colUseAdmModule;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colUseBrirenexModule;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow colUseGLModule;
    }
}
