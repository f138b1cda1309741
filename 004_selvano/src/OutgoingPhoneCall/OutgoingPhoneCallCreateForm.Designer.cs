namespace selvano.OutgoingPhoneCall
{
    partial class OutgoingPhoneCallCreateForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutgoingPhoneCallCreateForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.colIsCrmAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNormalizedName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControlRight = new DevExpress.XtraTab.XtraTabControl();
            this.c1_t1_Page1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.c1_t1_Page2 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlLeft = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.AccountSearchResultGrid = new DevExpress.XtraGrid.GridControl();
            this.companiesBindingSource = new System.Windows.Forms.BindingSource();
            this.AccountSearchResultView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.BtnCallerUnregistered = new DevExpress.XtraEditors.SimpleButton();
            this.BtnSelectAccount = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.actionBindingSource = new System.Windows.Forms.BindingSource();
            this.ActionPriorityLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.ResponsableEmployeeLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.MobileEdit = new DevExpress.XtraEditors.TextEdit();
            this.PhoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContactPersonEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.ContactLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CallResumeEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.SearchLayout = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.AccountSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.tm = new DevExpress.Utils.Animation.TransitionManager();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.btnSaveCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextAction = new DevExpress.XtraBars.BarSubItem();
            this.btnNextActionPlaneOutgoingCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionPlaneMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionCreateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionRegisterComplain = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.c1_t1_Page3 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).BeginInit();
            this.xtraTabControlRight.SuspendLayout();
            this.c1_t1_Page1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeft)).BeginInit();
            this.xtraTabControlLeft.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactPersonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout)).BeginInit();
            this.SearchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsCrmAccount
            // 
            resources.ApplyResources(this.colIsCrmAccount, "colIsCrmAccount");
            this.colIsCrmAccount.FieldName = "gridColumn1";
            this.colIsCrmAccount.Name = "colIsCrmAccount";
            this.colIsCrmAccount.UnboundExpression = "Iif(Contains([RowIndex], '0020-IsCrmAccount'),  1, 0)";
            this.colIsCrmAccount.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colNormalizedName
            // 
            resources.ApplyResources(this.colNormalizedName, "colNormalizedName");
            this.colNormalizedName.FieldName = "NormalizedName";
            this.colNormalizedName.Name = "colNormalizedName";
            // 
            // xtraTabControlRight
            // 
            resources.ApplyResources(this.xtraTabControlRight, "xtraTabControlRight");
            this.xtraTabControlRight.Name = "xtraTabControlRight";
            this.xtraTabControlRight.SelectedTabPage = this.c1_t1_Page1;
            this.xtraTabControlRight.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.c1_t1_Page1,
            this.c1_t1_Page2,
            this.c1_t1_Page3});
            this.xtraTabControlRight.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControlRight_SelectedPageChanged);
            this.xtraTabControlRight.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControlRight_SelectedPageChanging);
            // 
            // c1_t1_Page1
            // 
            this.c1_t1_Page1.Controls.Add(this.labelControl1);
            this.c1_t1_Page1.Name = "c1_t1_Page1";
            resources.ApplyResources(this.c1_t1_Page1, "c1_t1_Page1");
            this.c1_t1_Page1.DoubleClick += new System.EventHandler(this.c1_t1_Page1_DoubleClick);
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            this.labelControl1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // c1_t1_Page2
            // 
            this.c1_t1_Page2.Name = "c1_t1_Page2";
            resources.ApplyResources(this.c1_t1_Page2, "c1_t1_Page2");
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControlRight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.xtraTabControlLeft);
            this.panelControl3.Controls.Add(this.SearchLayout);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // xtraTabControlLeft
            // 
            resources.ApplyResources(this.xtraTabControlLeft, "xtraTabControlLeft");
            this.xtraTabControlLeft.Name = "xtraTabControlLeft";
            this.xtraTabControlLeft.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControlLeft.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.AccountSearchResultGrid);
            this.xtraTabPage3.Controls.Add(this.panelControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // AccountSearchResultGrid
            // 
            this.AccountSearchResultGrid.DataSource = this.companiesBindingSource;
            resources.ApplyResources(this.AccountSearchResultGrid, "AccountSearchResultGrid");
            this.AccountSearchResultGrid.MainView = this.AccountSearchResultView;
            this.AccountSearchResultGrid.Name = "AccountSearchResultGrid";
            this.AccountSearchResultGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.AccountSearchResultView});
            // 
            // companiesBindingSource
            // 
            this.companiesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CompanyContainer);
            this.companiesBindingSource.CurrentChanged += new System.EventHandler(this.AccountSearchResultBindingSource_CurrentChanged);
            // 
            // AccountSearchResultView
            // 
            this.AccountSearchResultView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNormalizedName,
            this.colRegNum,
            this.colVatNum,
            this.colSubjectId,
            this.colRowIndex,
            this.colIsCrmAccount});
            gridFormatRule1.Column = this.colIsCrmAccount;
            gridFormatRule1.ColumnApplyTo = this.colNormalizedName;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.Icon = Images.sale16;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.AccountSearchResultView.FormatRules.Add(gridFormatRule1);
            this.AccountSearchResultView.GridControl = this.AccountSearchResultGrid;
            this.AccountSearchResultView.Name = "AccountSearchResultView";
            this.AccountSearchResultView.OptionsBehavior.Editable = false;
            this.AccountSearchResultView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.AccountSearchResultView.OptionsView.ShowGroupPanel = false;
            this.AccountSearchResultView.OptionsView.ShowIndicator = false;
            this.AccountSearchResultView.DoubleClick += new System.EventHandler(this.AccountSearchResultView_DoubleClick);
            // 
            // colRegNum
            // 
            resources.ApplyResources(this.colRegNum, "colRegNum");
            this.colRegNum.FieldName = "RegNum";
            this.colRegNum.Name = "colRegNum";
            this.colRegNum.OptionsColumn.FixedWidth = true;
            // 
            // colVatNum
            // 
            resources.ApplyResources(this.colVatNum, "colVatNum");
            this.colVatNum.FieldName = "VatNum";
            this.colVatNum.Name = "colVatNum";
            this.colVatNum.OptionsColumn.FixedWidth = true;
            // 
            // colSubjectId
            // 
            resources.ApplyResources(this.colSubjectId, "colSubjectId");
            this.colSubjectId.FieldName = "SubjectId";
            this.colSubjectId.Name = "colSubjectId";
            this.colSubjectId.OptionsColumn.FixedWidth = true;
            // 
            // colRowIndex
            // 
            resources.ApplyResources(this.colRowIndex, "colRowIndex");
            this.colRowIndex.FieldName = "RowIndex";
            this.colRowIndex.Name = "colRowIndex";
            this.colRowIndex.OptionsColumn.FixedWidth = true;
            // 
            // panelControl4
            // 
            this.panelControl4.Controls.Add(this.tableLayoutPanel3);
            resources.ApplyResources(this.panelControl4, "panelControl4");
            this.panelControl4.Name = "panelControl4";
            // 
            // tableLayoutPanel3
            // 
            resources.ApplyResources(this.tableLayoutPanel3, "tableLayoutPanel3");
            this.tableLayoutPanel3.Controls.Add(this.BtnCallerUnregistered, 1, 0);
            this.tableLayoutPanel3.Controls.Add(this.BtnSelectAccount, 0, 0);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            // 
            // BtnCallerUnregistered
            // 
            this.BtnCallerUnregistered.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnCallerUnregistered.Appearance.Font")));
            this.BtnCallerUnregistered.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.BtnCallerUnregistered, "BtnCallerUnregistered");
            this.BtnCallerUnregistered.Name = "BtnCallerUnregistered";
            // 
            // BtnSelectAccount
            // 
            this.BtnSelectAccount.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnSelectAccount.Appearance.Font")));
            this.BtnSelectAccount.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.BtnSelectAccount, "BtnSelectAccount");
            this.BtnSelectAccount.Name = "BtnSelectAccount";
            this.BtnSelectAccount.Click += new System.EventHandler(this.BtnSelectAccount_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.lookUpEdit2);
            this.layoutControl2.Controls.Add(this.lookUpEdit1);
            this.layoutControl2.Controls.Add(this.MobileEdit);
            this.layoutControl2.Controls.Add(this.PhoneEdit);
            this.layoutControl2.Controls.Add(this.ContactPersonEdit);
            this.layoutControl2.Controls.Add(this.CallResumeEdit);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup5;
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "Priority", true));
            resources.ApplyResources(this.lookUpEdit2, "lookUpEdit2");
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit2.Properties.Buttons"))))});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit2.Properties.Columns"), resources.GetString("lookUpEdit2.Properties.Columns1"))});
            this.lookUpEdit2.Properties.DataSource = this.ActionPriorityLookupBindingSource;
            this.lookUpEdit2.Properties.DisplayMember = "Name";
            this.lookUpEdit2.Properties.NullText = resources.GetString("lookUpEdit2.Properties.NullText");
            this.lookUpEdit2.Properties.ShowHeader = false;
            this.lookUpEdit2.Properties.ValueMember = "Code";
            this.lookUpEdit2.StyleController = this.layoutControl2;
            // 
            // actionBindingSource
            // 
            this.actionBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMActionContactContainer);
            // 
            // ActionPriorityLookupBindingSource
            // 
            this.ActionPriorityLookupBindingSource.DataSource = typeof(selvano.Controllers.ActionPriorityLookupItem);
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ResponsableEmployeeId", true));
            resources.ApplyResources(this.lookUpEdit1, "lookUpEdit1");
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit1.Properties.Buttons"))))});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("lookUpEdit1.Properties.Columns"), resources.GetString("lookUpEdit1.Properties.Columns1"))});
            this.lookUpEdit1.Properties.DataSource = this.ResponsableEmployeeLookupBindingSource;
            this.lookUpEdit1.Properties.DisplayMember = "PersonName";
            this.lookUpEdit1.Properties.NullText = resources.GetString("lookUpEdit1.Properties.NullText");
            this.lookUpEdit1.Properties.PopupWidth = 400;
            this.lookUpEdit1.Properties.ShowHeader = false;
            this.lookUpEdit1.Properties.ValueMember = "EmployeeId";
            this.lookUpEdit1.StyleController = this.layoutControl2;
            // 
            // ResponsableEmployeeLookupBindingSource
            // 
            this.ResponsableEmployeeLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmployeeContainer);
            // 
            // MobileEdit
            // 
            resources.ApplyResources(this.MobileEdit, "MobileEdit");
            this.MobileEdit.Name = "MobileEdit";
            this.MobileEdit.Properties.ReadOnly = true;
            this.MobileEdit.StyleController = this.layoutControl2;
            // 
            // PhoneEdit
            // 
            resources.ApplyResources(this.PhoneEdit, "PhoneEdit");
            this.PhoneEdit.Name = "PhoneEdit";
            this.PhoneEdit.Properties.ReadOnly = true;
            this.PhoneEdit.StyleController = this.layoutControl2;
            // 
            // ContactPersonEdit
            // 
            this.ContactPersonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ContactId", true));
            resources.ApplyResources(this.ContactPersonEdit, "ContactPersonEdit");
            this.ContactPersonEdit.Name = "ContactPersonEdit";
            this.ContactPersonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons1"))), resources.GetString("ContactPersonEdit.Properties.Buttons2"), ((int)(resources.GetObject("ContactPersonEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons5"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons6"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ContactPersonEdit.Properties.Buttons7"))), ((System.Drawing.Image)(resources.GetObject("ContactPersonEdit.Properties.Buttons8"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("ContactPersonEdit.Properties.Buttons9"), resources.GetString("ContactPersonEdit.Properties.Buttons10"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ContactPersonEdit.Properties.Buttons11"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons12")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons13"))), resources.GetString("ContactPersonEdit.Properties.Buttons14"), ((int)(resources.GetObject("ContactPersonEdit.Properties.Buttons15"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons16"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons17"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons18"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ContactPersonEdit.Properties.Buttons19"))), ((System.Drawing.Image)(resources.GetObject("ContactPersonEdit.Properties.Buttons20"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("ContactPersonEdit.Properties.Buttons21"), resources.GetString("ContactPersonEdit.Properties.Buttons22"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ContactPersonEdit.Properties.Buttons23"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons24")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons25"))), resources.GetString("ContactPersonEdit.Properties.Buttons26"), ((int)(resources.GetObject("ContactPersonEdit.Properties.Buttons27"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons28"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons29"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons30"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ContactPersonEdit.Properties.Buttons31"))), ((System.Drawing.Image)(resources.GetObject("ContactPersonEdit.Properties.Buttons32"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("ContactPersonEdit.Properties.Buttons33"), resources.GetString("ContactPersonEdit.Properties.Buttons34"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ContactPersonEdit.Properties.Buttons35"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons36"))))});
            this.ContactPersonEdit.Properties.DataSource = this.ContactLookupBindingSource;
            this.ContactPersonEdit.Properties.DisplayMember = "PersonName";
            this.ContactPersonEdit.Properties.NullText = resources.GetString("ContactPersonEdit.Properties.NullText");
            this.ContactPersonEdit.Properties.PopupFormSize = new System.Drawing.Size(700, 0);
            this.ContactPersonEdit.Properties.ValueMember = "CRMContactId";
            this.ContactPersonEdit.Properties.View = this.gridLookUpEdit1View;
            this.ContactPersonEdit.StyleController = this.layoutControl2;
            this.ContactPersonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ContactPersonEdit_ButtonClick);
            this.ContactPersonEdit.EditValueChanged += new System.EventHandler(this.ContactPersonEdit_EditValueChanged);
            // 
            // ContactLookupBindingSource
            // 
            this.ContactLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMContactContainer);
            // 
            // gridLookUpEdit1View
            // 
            this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersonName,
            this.colDepartment,
            this.colPosition});
            this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
            this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colPersonName
            // 
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            resources.ApplyResources(this.colPersonName, "colPersonName");
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            resources.ApplyResources(this.colDepartment, "colDepartment");
            // 
            // colPosition
            // 
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            resources.ApplyResources(this.colPosition, "colPosition");
            // 
            // CallResumeEdit
            // 
            this.CallResumeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ExecutionComments", true));
            resources.ApplyResources(this.CallResumeEdit, "CallResumeEdit");
            this.CallResumeEdit.Name = "CallResumeEdit";
            this.CallResumeEdit.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.layoutControlItem1,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup4";
            this.layoutControlGroup5.Size = new System.Drawing.Size(492, 552);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CallResumeEdit;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(472, 460);
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ContactPersonEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(472, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.PhoneEdit;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.MobileEdit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(236, 24);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.lookUpEdit1;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 508);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(65, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.lookUpEdit2;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(236, 508);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(236, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(65, 13);
            // 
            // SearchLayout
            // 
            resources.ApplyResources(this.SearchLayout, "SearchLayout");
            this.SearchLayout.Controls.Add(this.textEdit2);
            this.SearchLayout.Controls.Add(this.AccountSearchEdit);
            this.SearchLayout.Name = "SearchLayout";
            this.SearchLayout.OptionsView.UseDefaultDragAndDropRendering = false;
            this.SearchLayout.OptionsView.UseSkinIndents = false;
            this.SearchLayout.Root = this.layoutControlGroup4;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.companiesBindingSource, "SubjectId", true));
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.StyleController = this.SearchLayout;
            this.textEdit2.TabStop = false;
            // 
            // AccountSearchEdit
            // 
            resources.ApplyResources(this.AccountSearchEdit, "AccountSearchEdit");
            this.AccountSearchEdit.Name = "AccountSearchEdit";
            this.AccountSearchEdit.Properties.EditValueChangedDelay = 1000;
            this.AccountSearchEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.AccountSearchEdit.StyleController = this.SearchLayout;
            this.AccountSearchEdit.EditValueChanged += new System.EventHandler(this.AccountSearchEdit_EditValueChanged);
            this.AccountSearchEdit.Enter += new System.EventHandler(this.AccountSearchEdit_Enter);
            // 
            // layoutControlGroup4
            // 
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.Size = new System.Drawing.Size(498, 30);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AccountSearchEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(416, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(43, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit2;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(416, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(82, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // tm
            // 
            transition1.Control = this.xtraTabControlRight;
            transition1.TransitionType = pushTransition1;
            this.tm.Transitions.Add(transition1);
            this.tm.CustomTransition += new DevExpress.Utils.Animation.CustomTransitionEventHandler(this.tm_CustomTransition);
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // btnSaveCall
            // 
            resources.ApplyResources(this.btnSaveCall, "btnSaveCall");
            this.btnSaveCall.Glyph = Images.Save;
            this.btnSaveCall.Id = 0;
            this.btnSaveCall.LargeGlyph = Images.Save;
            this.btnSaveCall.Name = "btnSaveCall";
            this.btnSaveCall.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveCall_ItemClick);
            // 
            // btnNextAction
            // 
            resources.ApplyResources(this.btnNextAction, "btnNextAction");
            this.btnNextAction.Glyph = Images.Next_48;
            this.btnNextAction.Id = 1;
            this.btnNextAction.LargeGlyph = Images.Next_48;
            this.btnNextAction.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionPlaneOutgoingCall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionPlaneMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionRegisterComplain)});
            this.btnNextAction.Name = "btnNextAction";
            this.btnNextAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnNextActionPlaneOutgoingCall
            // 
            resources.ApplyResources(this.btnNextActionPlaneOutgoingCall, "btnNextActionPlaneOutgoingCall");
            this.btnNextActionPlaneOutgoingCall.Id = 4;
            this.btnNextActionPlaneOutgoingCall.Name = "btnNextActionPlaneOutgoingCall";
            this.btnNextActionPlaneOutgoingCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionPlaneOutgoingCall_ItemClick);
            // 
            // btnNextActionPlaneMeeting
            // 
            resources.ApplyResources(this.btnNextActionPlaneMeeting, "btnNextActionPlaneMeeting");
            this.btnNextActionPlaneMeeting.Id = 5;
            this.btnNextActionPlaneMeeting.Name = "btnNextActionPlaneMeeting";
            this.btnNextActionPlaneMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionPlaneMeeting_ItemClick);
            // 
            // btnNextActionCreateShipmentRequest
            // 
            resources.ApplyResources(this.btnNextActionCreateShipmentRequest, "btnNextActionCreateShipmentRequest");
            this.btnNextActionCreateShipmentRequest.Id = 6;
            this.btnNextActionCreateShipmentRequest.Name = "btnNextActionCreateShipmentRequest";
            this.btnNextActionCreateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionCreateShipmentRequest_ItemClick);
            // 
            // btnNextActionRegisterComplain
            // 
            resources.ApplyResources(this.btnNextActionRegisterComplain, "btnNextActionRegisterComplain");
            this.btnNextActionRegisterComplain.Id = 7;
            this.btnNextActionRegisterComplain.Name = "btnNextActionRegisterComplain";
            this.btnNextActionRegisterComplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionRegisterComplain_ItemClick);
            // 
            // btnRefill
            // 
            resources.ApplyResources(this.btnRefill, "btnRefill");
            this.btnRefill.Glyph = Images.Refresh_52;
            this.btnRefill.Id = 2;
            this.btnRefill.LargeGlyph = Images.Refresh_52;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Glyph = Images.Exit_Sign;
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = Images.Exit_Sign;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSaveCall,
            this.btnNextAction,
            this.btnRefill,
            this.btnExit,
            this.btnNextActionPlaneOutgoingCall,
            this.btnNextActionPlaneMeeting,
            this.btnNextActionCreateShipmentRequest,
            this.btnNextActionRegisterComplain});
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveCall);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNextAction);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // c1_t1_Page3
            // 
            this.c1_t1_Page3.Name = "c1_t1_Page3";
            resources.ApplyResources(this.c1_t1_Page3, "c1_t1_Page3");
            // 
            // OutgoingPhoneCallCreateForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "OutgoingPhoneCallCreateForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OutgoingPhoneCallCreateForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).EndInit();
            this.xtraTabControlRight.ResumeLayout(false);
            this.c1_t1_Page1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeft)).EndInit();
            this.xtraTabControlLeft.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactPersonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout)).EndInit();
            this.SearchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRight;
        private DevExpress.XtraTab.XtraTabPage c1_t1_Page1;
        private DevExpress.XtraTab.XtraTabPage c1_t1_Page2;
        private System.Windows.Forms.BindingSource companiesBindingSource;
        private System.Windows.Forms.BindingSource actionBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlLeft;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl AccountSearchResultGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AccountSearchResultView;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.MemoEdit CallResumeEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl SearchLayout;
        private DevExpress.XtraEditors.TextEdit AccountSearchEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl4;
        private DevExpress.XtraEditors.SimpleButton BtnCallerUnregistered;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private DevExpress.XtraEditors.SimpleButton BtnSelectAccount;
        private DevExpress.XtraEditors.TextEdit MobileEdit;
        private DevExpress.XtraEditors.TextEdit PhoneEdit;
        private DevExpress.XtraEditors.GridLookUpEdit ContactPersonEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource ContactLookupBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private System.Windows.Forms.BindingSource ActionPriorityLookupBindingSource;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private System.Windows.Forms.BindingSource ResponsableEmployeeLookupBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.Utils.Animation.TransitionManager tm;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.BarButtonItem btnSaveCall;
        private DevExpress.XtraBars.BarSubItem btnNextAction;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnNextActionPlaneOutgoingCall;
        private DevExpress.XtraBars.BarButtonItem btnNextActionPlaneMeeting;
        private DevExpress.XtraBars.BarButtonItem btnNextActionCreateShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnNextActionRegisterComplain;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colNormalizedName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegNum;
        private DevExpress.XtraGrid.Columns.GridColumn colVatNum;
        private DevExpress.XtraGrid.Columns.GridColumn colRowIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectId;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCrmAccount;
        private DevExpress.XtraTab.XtraTabPage c1_t1_Page3;
    }
}
