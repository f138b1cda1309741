namespace selvano.IncomingPhoneCall
{
    partial class CreateSrFromIcForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreateSrFromIcForm));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colIsCrmAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControlRight = new DevExpress.XtraTab.XtraTabControl();
            this.c1_t1_Page1 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.c1_t1_Page2 = new DevExpress.XtraTab.XtraTabPage();
            this.c1_t1_Page3 = new DevExpress.XtraTab.XtraTabPage();
            this.labelControl3 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlLeft = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.AccountSearchResultGrid = new DevExpress.XtraGrid.GridControl();
            this.companiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AccountSearchResultView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSubjectReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectVat = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.PriorityEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.actionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ActionPriorityLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ResponsableEmployeeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ResponsableEmployeeLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CallResumeEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ResponsableEmployeeEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.PriorityEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.SearchLayout = new DevExpress.XtraLayout.LayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.AccountSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.CRMContactBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.btnSaveIncomingCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnCreateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateNewMarketingAccount = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).BeginInit();
            this.xtraTabControlRight.SuspendLayout();
            this.c1_t1_Page1.SuspendLayout();
            this.c1_t1_Page3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeft)).BeginInit();
            this.xtraTabControlLeft.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultView)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout)).BeginInit();
            this.SearchLayout.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMContactBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsCrmAccount
            // 
            resources.ApplyResources(this.colIsCrmAccount, "colIsCrmAccount");
            this.colIsCrmAccount.FieldName = "colIsCrmAccount";
            this.colIsCrmAccount.Name = "colIsCrmAccount";
            this.colIsCrmAccount.UnboundExpression = "Iif(Contains([RowIndex], '0020-IsCrmAccount'),  1, 0)";
            this.colIsCrmAccount.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "NormalizedName";
            this.colName.Name = "colName";
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControlRight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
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
            this.labelControl1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl1.Name = "labelControl1";
            // 
            // c1_t1_Page2
            // 
            this.c1_t1_Page2.Name = "c1_t1_Page2";
            resources.ApplyResources(this.c1_t1_Page2, "c1_t1_Page2");
            // 
            // c1_t1_Page3
            // 
            this.c1_t1_Page3.Controls.Add(this.labelControl3);
            this.c1_t1_Page3.Name = "c1_t1_Page3";
            resources.ApplyResources(this.c1_t1_Page3, "c1_t1_Page3");
            // 
            // labelControl3
            // 
            resources.ApplyResources(this.labelControl3, "labelControl3");
            this.labelControl3.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl3.Appearance.Font")));
            this.labelControl3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.labelControl3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.labelControl3.Name = "labelControl3";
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
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // AccountSearchResultGrid
            // 
            this.AccountSearchResultGrid.DataSource = this.companiesBindingSource;
            resources.ApplyResources(this.AccountSearchResultGrid, "AccountSearchResultGrid");
            this.AccountSearchResultGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.AccountSearchResultGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.AccountSearchResultGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.AccountSearchResultGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.AccountSearchResultGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.AccountSearchResultGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("AccountSearchResultGrid.EmbeddedNavigator.TextStringFormat");
            this.AccountSearchResultGrid.MainView = this.AccountSearchResultView;
            this.AccountSearchResultGrid.Name = "AccountSearchResultGrid";
            this.AccountSearchResultGrid.UseEmbeddedNavigator = true;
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
            this.colName,
            this.colSubjectReg,
            this.colSubjectVat,
            this.colSubjectId,
            this.colRowIndex,
            this.colIsCrmAccount});
            gridFormatRule1.Column = this.colIsCrmAccount;
            gridFormatRule1.ColumnApplyTo = this.colName;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.Icon = Images.sale16;
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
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
            // colSubjectReg
            // 
            resources.ApplyResources(this.colSubjectReg, "colSubjectReg");
            this.colSubjectReg.FieldName = "RegNum";
            this.colSubjectReg.Name = "colSubjectReg";
            this.colSubjectReg.OptionsColumn.FixedWidth = true;
            // 
            // colSubjectVat
            // 
            resources.ApplyResources(this.colSubjectVat, "colSubjectVat");
            this.colSubjectVat.FieldName = "VatNum";
            this.colSubjectVat.Name = "colSubjectVat";
            this.colSubjectVat.OptionsColumn.FixedWidth = true;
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
            this.colRowIndex.FieldName = "RowIndex";
            this.colRowIndex.Name = "colRowIndex";
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.PriorityEdit);
            this.layoutControl2.Controls.Add(this.ResponsableEmployeeEdit);
            this.layoutControl2.Controls.Add(this.CallResumeEdit);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup5;
            // 
            // PriorityEdit
            // 
            this.PriorityEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "Priority", true));
            resources.ApplyResources(this.PriorityEdit, "PriorityEdit");
            this.PriorityEdit.Name = "PriorityEdit";
            this.PriorityEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.PriorityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("PriorityEdit.Properties.Buttons"))))});
            this.PriorityEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("PriorityEdit.Properties.Columns"), resources.GetString("PriorityEdit.Properties.Columns1"))});
            this.PriorityEdit.Properties.DataSource = this.ActionPriorityLookupBindingSource;
            this.PriorityEdit.Properties.DisplayMember = "Name";
            this.PriorityEdit.Properties.NullText = resources.GetString("PriorityEdit.Properties.NullText");
            this.PriorityEdit.Properties.ShowHeader = false;
            this.PriorityEdit.Properties.ValueMember = "Code";
            this.PriorityEdit.StyleController = this.layoutControl2;
            // 
            // actionBindingSource
            // 
            this.actionBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMActionContainer);
            // 
            // ActionPriorityLookupBindingSource
            // 
            this.ActionPriorityLookupBindingSource.DataSource = typeof(selvano.Controllers.ActionPriorityLookupItem);
            // 
            // ResponsableEmployeeEdit
            // 
            this.ResponsableEmployeeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ResponsableEmployeeId", true));
            resources.ApplyResources(this.ResponsableEmployeeEdit, "ResponsableEmployeeEdit");
            this.ResponsableEmployeeEdit.Name = "ResponsableEmployeeEdit";
            this.ResponsableEmployeeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ResponsableEmployeeEdit.Properties.Buttons"))))});
            this.ResponsableEmployeeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("ResponsableEmployeeEdit.Properties.Columns"), resources.GetString("ResponsableEmployeeEdit.Properties.Columns1"))});
            this.ResponsableEmployeeEdit.Properties.DataSource = this.ResponsableEmployeeLookupBindingSource;
            this.ResponsableEmployeeEdit.Properties.DisplayMember = "PersonName";
            this.ResponsableEmployeeEdit.Properties.NullText = resources.GetString("ResponsableEmployeeEdit.Properties.NullText");
            this.ResponsableEmployeeEdit.Properties.PopupWidth = 400;
            this.ResponsableEmployeeEdit.Properties.ShowHeader = false;
            this.ResponsableEmployeeEdit.Properties.ValueMember = "EmployeeId";
            this.ResponsableEmployeeEdit.StyleController = this.layoutControl2;
            // 
            // ResponsableEmployeeLookupBindingSource
            // 
            this.ResponsableEmployeeLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmployeeContainer);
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
            this.ResponsableEmployeeEditLabel,
            this.PriorityEditLabel});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup4";
            this.layoutControlGroup5.Size = new System.Drawing.Size(571, 540);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CallResumeEdit;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(551, 494);
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(108, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // ResponsableEmployeeEditLabel
            // 
            this.ResponsableEmployeeEditLabel.Control = this.ResponsableEmployeeEdit;
            resources.ApplyResources(this.ResponsableEmployeeEditLabel, "ResponsableEmployeeEditLabel");
            this.ResponsableEmployeeEditLabel.Location = new System.Drawing.Point(0, 494);
            this.ResponsableEmployeeEditLabel.Name = "ResponsableEmployeeEditLabel";
            this.ResponsableEmployeeEditLabel.Size = new System.Drawing.Size(276, 26);
            this.ResponsableEmployeeEditLabel.TextSize = new System.Drawing.Size(61, 13);
            // 
            // PriorityEditLabel
            // 
            this.PriorityEditLabel.Control = this.PriorityEdit;
            resources.ApplyResources(this.PriorityEditLabel, "PriorityEditLabel");
            this.PriorityEditLabel.Location = new System.Drawing.Point(276, 494);
            this.PriorityEditLabel.Name = "PriorityEditLabel";
            this.PriorityEditLabel.Size = new System.Drawing.Size(275, 26);
            this.PriorityEditLabel.TextSize = new System.Drawing.Size(61, 13);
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
            this.AccountSearchEdit.Properties.EditValueChangedDelay = 2000;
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
            this.layoutControlGroup4.Size = new System.Drawing.Size(577, 33);
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.AccountSearchEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(385, 33);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.textEdit2;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(385, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(192, 33);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem3.TextVisible = false;
            // 
            // CRMContactBindingSource
            // 
            this.CRMContactBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMContactContainer);
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // btnSaveIncomingCall
            // 
            resources.ApplyResources(this.btnSaveIncomingCall, "btnSaveIncomingCall");
            this.btnSaveIncomingCall.Glyph = Images.Save;
            this.btnSaveIncomingCall.Id = 0;
            this.btnSaveIncomingCall.LargeGlyph = Images.Save;
            this.btnSaveIncomingCall.Name = "btnSaveIncomingCall";
            this.btnSaveIncomingCall.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveIncomingCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveIncomingCall_ItemClick);
            // 
            // btnRefill
            // 
            resources.ApplyResources(this.btnRefill, "btnRefill");
            this.btnRefill.Glyph = Images.Refresh_52;
            this.btnRefill.Id = 3;
            this.btnRefill.LargeGlyph = Images.Refresh_52;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Glyph = Images.Exit_Sign;
            this.btnExit.Id = 4;
            this.btnExit.LargeGlyph = Images.Exit_Sign;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSaveIncomingCall,
            this.barButtonItem2,
            this.btnRefill,
            this.btnExit,
            this.btnCreateShipmentRequest,
            this.btnCreateNewMarketingAccount});
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.MaxItemId = 7;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnCreateShipmentRequest
            // 
            resources.ApplyResources(this.btnCreateShipmentRequest, "btnCreateShipmentRequest");
            this.btnCreateShipmentRequest.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnCreateShipmentRequest.Id = 5;
            this.btnCreateShipmentRequest.LargeGlyph = Images.Plus48;
            this.btnCreateShipmentRequest.Name = "btnCreateShipmentRequest";
            this.btnCreateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateShipmentRequest_ItemClick);
            // 
            // btnCreateNewMarketingAccount
            // 
            resources.ApplyResources(this.btnCreateNewMarketingAccount, "btnCreateNewMarketingAccount");
            this.btnCreateNewMarketingAccount.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnCreateNewMarketingAccount.Id = 6;
            this.btnCreateNewMarketingAccount.LargeGlyph = Images.Add_User_52;
            this.btnCreateNewMarketingAccount.Name = "btnCreateNewMarketingAccount";
            this.btnCreateNewMarketingAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateNewMarketingAccount_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveIncomingCall);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCreateShipmentRequest);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCreateNewMarketingAccount);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExit, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // CreateSrFromIcForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "CreateSrFromIcForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.IncomingPhoneCallCreateForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).EndInit();
            this.xtraTabControlRight.ResumeLayout(false);
            this.c1_t1_Page1.ResumeLayout(false);
            this.c1_t1_Page3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeft)).EndInit();
            this.xtraTabControlLeft.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultView)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout)).EndInit();
            this.SearchLayout.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CRMContactBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.MemoEdit CallResumeEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl SearchLayout;
        private DevExpress.XtraEditors.TextEdit AccountSearchEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectId;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private System.Windows.Forms.BindingSource CRMContactBindingSource;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraEditors.LookUpEdit PriorityEdit;
        private DevExpress.XtraEditors.LookUpEdit ResponsableEmployeeEdit;
        private System.Windows.Forms.BindingSource ResponsableEmployeeLookupBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ResponsableEmployeeEditLabel;
        private DevExpress.XtraLayout.LayoutControlItem PriorityEditLabel;
        private System.Windows.Forms.BindingSource ActionPriorityLookupBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnSaveIncomingCall;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectReg;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectVat;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colRowIndex;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCrmAccount;
        private DevExpress.XtraTab.XtraTabPage c1_t1_Page3;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraBars.BarButtonItem btnCreateShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnCreateNewMarketingAccount;
    }
}
