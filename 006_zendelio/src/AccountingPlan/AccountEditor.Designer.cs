namespace zendelio.AccountingPlan
{
    partial class AccountEditor
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountEditor));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOK = new DevExpress.XtraEditors.SimpleButton();
            this.AccountBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.AccountAuxCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AccountCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.AccountNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CloseUntilSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.HasAnalyticityCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasSecondaryCurrencyCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsInUseCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.IsSynteticAccountCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.AccountTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.BalanceTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ClosePeriodTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.OprTypeTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.NoteTextEdit = new DevExpress.XtraEditors.MemoEdit();
            this.SecondaryCurrencyCodeTextEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.SecondaryCurrencyLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAccountAuxCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAccountType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForClosePeriodType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasAnalyticity = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsInUse = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNote = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAccountCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAccountName = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForBalanceType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForOprType = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsSynteticAccount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHasSecondaryCurrency = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSecondaryCurrencyCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCloseUntil = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.AccountTypeLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.BalanceTypeLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ClosePeriodTypeLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.OprTypeLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.AccountAuxCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseUntilSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasAnalyticityCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasSecondaryCurrencyCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsInUseCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSynteticAccountCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePeriodTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OprTypeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCurrencyCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCurrencyLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountAuxCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClosePeriodType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasAnalyticity)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsInUse)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBalanceType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOprType)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSynteticAccount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasSecondaryCurrency)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSecondaryCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCloseUntil)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceTypeLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePeriodTypeLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.OprTypeLookupBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnCancel);
            this.panelControl2.Controls.Add(this.BtnOK);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            // 
            // BtnOK
            // 
            this.BtnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.BtnOK, "BtnOK");
            this.BtnOK.Name = "BtnOK";
            this.BtnOK.Click += new System.EventHandler(this.BtnOK_Click);
            // 
            // AccountBindingSource
            // 
            this.AccountBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.AccountContainer);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.AccountAuxCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AccountCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.AccountNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CloseUntilSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.HasAnalyticityCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.HasSecondaryCurrencyCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsInUseCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsSynteticAccountCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.AccountTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BalanceTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ClosePeriodTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.OprTypeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NoteTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SecondaryCurrencyCodeTextEdit);
            this.dataLayoutControl1.DataSource = this.AccountBindingSource;
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // 
            // AccountAuxCodeTextEdit
            // 
            this.AccountAuxCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "AccountAuxCode", true));
            resources.ApplyResources(this.AccountAuxCodeTextEdit, "AccountAuxCodeTextEdit");
            this.AccountAuxCodeTextEdit.Name = "AccountAuxCodeTextEdit";
            this.AccountAuxCodeTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // AccountCodeTextEdit
            // 
            this.AccountCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "AccountCode", true));
            resources.ApplyResources(this.AccountCodeTextEdit, "AccountCodeTextEdit");
            this.AccountCodeTextEdit.Name = "AccountCodeTextEdit";
            this.AccountCodeTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // AccountNameTextEdit
            // 
            this.AccountNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "AccountName", true));
            resources.ApplyResources(this.AccountNameTextEdit, "AccountNameTextEdit");
            this.AccountNameTextEdit.Name = "AccountNameTextEdit";
            this.AccountNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // CloseUntilSpinEdit
            // 
            this.CloseUntilSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "CloseUntil", true));
            resources.ApplyResources(this.CloseUntilSpinEdit, "CloseUntilSpinEdit");
            this.CloseUntilSpinEdit.Name = "CloseUntilSpinEdit";
            this.CloseUntilSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("CloseUntilSpinEdit.Properties.Buttons"))))});
            this.CloseUntilSpinEdit.StyleController = this.dataLayoutControl1;
            // 
            // HasAnalyticityCheckEdit
            // 
            this.HasAnalyticityCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "HasAnalyticity", true));
            resources.ApplyResources(this.HasAnalyticityCheckEdit, "HasAnalyticityCheckEdit");
            this.HasAnalyticityCheckEdit.Name = "HasAnalyticityCheckEdit";
            this.HasAnalyticityCheckEdit.Properties.Caption = resources.GetString("HasAnalyticityCheckEdit.Properties.Caption");
            this.HasAnalyticityCheckEdit.Properties.ReadOnly = true;
            this.HasAnalyticityCheckEdit.StyleController = this.dataLayoutControl1;
            // 
            // HasSecondaryCurrencyCheckEdit
            // 
            this.HasSecondaryCurrencyCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "HasSecondaryCurrency", true));
            resources.ApplyResources(this.HasSecondaryCurrencyCheckEdit, "HasSecondaryCurrencyCheckEdit");
            this.HasSecondaryCurrencyCheckEdit.Name = "HasSecondaryCurrencyCheckEdit";
            this.HasSecondaryCurrencyCheckEdit.Properties.Caption = resources.GetString("HasSecondaryCurrencyCheckEdit.Properties.Caption");
            this.HasSecondaryCurrencyCheckEdit.StyleController = this.dataLayoutControl1;
            this.HasSecondaryCurrencyCheckEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.HasSecondaryCurrencyCheckEdit_EditValueChanging);
            // 
            // IsInUseCheckEdit
            // 
            this.IsInUseCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "IsInUse", true));
            resources.ApplyResources(this.IsInUseCheckEdit, "IsInUseCheckEdit");
            this.IsInUseCheckEdit.Name = "IsInUseCheckEdit";
            this.IsInUseCheckEdit.Properties.Caption = resources.GetString("IsInUseCheckEdit.Properties.Caption");
            this.IsInUseCheckEdit.Properties.ReadOnly = true;
            this.IsInUseCheckEdit.StyleController = this.dataLayoutControl1;
            this.IsInUseCheckEdit.TabStop = false;
            // 
            // IsSynteticAccountCheckEdit
            // 
            this.IsSynteticAccountCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "IsSynteticAccount", true));
            resources.ApplyResources(this.IsSynteticAccountCheckEdit, "IsSynteticAccountCheckEdit");
            this.IsSynteticAccountCheckEdit.Name = "IsSynteticAccountCheckEdit";
            this.IsSynteticAccountCheckEdit.Properties.Caption = resources.GetString("IsSynteticAccountCheckEdit.Properties.Caption");
            this.IsSynteticAccountCheckEdit.Properties.ReadOnly = true;
            this.IsSynteticAccountCheckEdit.StyleController = this.dataLayoutControl1;
            // 
            // AccountTypeTextEdit
            // 
            this.AccountTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "AccountType", true));
            resources.ApplyResources(this.AccountTypeTextEdit, "AccountTypeTextEdit");
            this.AccountTypeTextEdit.Name = "AccountTypeTextEdit";
            this.AccountTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("AccountTypeTextEdit.Properties.Buttons"))))});
            this.AccountTypeTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("AccountTypeTextEdit.Properties.Columns"), resources.GetString("AccountTypeTextEdit.Properties.Columns1"))});
            this.AccountTypeTextEdit.Properties.DataSource = this.AccountTypeLookupBindingSource;
            this.AccountTypeTextEdit.Properties.DisplayMember = "AccountTypeName";
            this.AccountTypeTextEdit.Properties.NullText = resources.GetString("AccountTypeTextEdit.Properties.NullText");
            this.AccountTypeTextEdit.Properties.ShowHeader = false;
            this.AccountTypeTextEdit.Properties.ValueMember = "AccountType";
            this.AccountTypeTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // BalanceTypeTextEdit
            // 
            this.BalanceTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "BalanceType", true));
            resources.ApplyResources(this.BalanceTypeTextEdit, "BalanceTypeTextEdit");
            this.BalanceTypeTextEdit.Name = "BalanceTypeTextEdit";
            this.BalanceTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("BalanceTypeTextEdit.Properties.Buttons"))))});
            this.BalanceTypeTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("BalanceTypeTextEdit.Properties.Columns"), resources.GetString("BalanceTypeTextEdit.Properties.Columns1"))});
            this.BalanceTypeTextEdit.Properties.DataSource = this.BalanceTypeLookupBindingSource;
            this.BalanceTypeTextEdit.Properties.DisplayMember = "AccountBalanceTypeName";
            this.BalanceTypeTextEdit.Properties.NullText = resources.GetString("BalanceTypeTextEdit.Properties.NullText");
            this.BalanceTypeTextEdit.Properties.ShowHeader = false;
            this.BalanceTypeTextEdit.Properties.ValueMember = "AccountBalanceType";
            this.BalanceTypeTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // ClosePeriodTypeTextEdit
            // 
            this.ClosePeriodTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "ClosePeriodType", true));
            resources.ApplyResources(this.ClosePeriodTypeTextEdit, "ClosePeriodTypeTextEdit");
            this.ClosePeriodTypeTextEdit.Name = "ClosePeriodTypeTextEdit";
            this.ClosePeriodTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ClosePeriodTypeTextEdit.Properties.Buttons"))))});
            this.ClosePeriodTypeTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("ClosePeriodTypeTextEdit.Properties.Columns"), resources.GetString("ClosePeriodTypeTextEdit.Properties.Columns1"))});
            this.ClosePeriodTypeTextEdit.Properties.DataSource = this.ClosePeriodTypeLookupBindingSource;
            this.ClosePeriodTypeTextEdit.Properties.DisplayMember = "AccountClosePeriodTypeName";
            this.ClosePeriodTypeTextEdit.Properties.NullText = resources.GetString("ClosePeriodTypeTextEdit.Properties.NullText");
            this.ClosePeriodTypeTextEdit.Properties.ShowHeader = false;
            this.ClosePeriodTypeTextEdit.Properties.ValueMember = "AccountClosePeriodType";
            this.ClosePeriodTypeTextEdit.StyleController = this.dataLayoutControl1;
            this.ClosePeriodTypeTextEdit.EditValueChanged += new System.EventHandler(this.ClosePeriodTypeTextEdit_EditValueChanged);
            // 
            // OprTypeTextEdit
            // 
            this.OprTypeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "OprType", true));
            resources.ApplyResources(this.OprTypeTextEdit, "OprTypeTextEdit");
            this.OprTypeTextEdit.Name = "OprTypeTextEdit";
            this.OprTypeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("OprTypeTextEdit.Properties.Buttons"))))});
            this.OprTypeTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("OprTypeTextEdit.Properties.Columns"), resources.GetString("OprTypeTextEdit.Properties.Columns1"))});
            this.OprTypeTextEdit.Properties.DataSource = this.OprTypeLookupBindingSource;
            this.OprTypeTextEdit.Properties.DisplayMember = "AccountOprTypeName";
            this.OprTypeTextEdit.Properties.NullText = resources.GetString("OprTypeTextEdit.Properties.NullText");
            this.OprTypeTextEdit.Properties.ShowHeader = false;
            this.OprTypeTextEdit.Properties.ValueMember = "AccountOprType";
            this.OprTypeTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // NoteTextEdit
            // 
            this.NoteTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "Note", true));
            resources.ApplyResources(this.NoteTextEdit, "NoteTextEdit");
            this.NoteTextEdit.Name = "NoteTextEdit";
            this.NoteTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // SecondaryCurrencyCodeTextEdit
            // 
            this.SecondaryCurrencyCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "SecondaryCurrencyCode", true));
            resources.ApplyResources(this.SecondaryCurrencyCodeTextEdit, "SecondaryCurrencyCodeTextEdit");
            this.SecondaryCurrencyCodeTextEdit.Name = "SecondaryCurrencyCodeTextEdit";
            this.SecondaryCurrencyCodeTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SecondaryCurrencyCodeTextEdit.Properties.Buttons"))))});
            this.SecondaryCurrencyCodeTextEdit.Properties.DataSource = this.SecondaryCurrencyLookupBindingSource;
            this.SecondaryCurrencyCodeTextEdit.Properties.DisplayMember = "Name";
            this.SecondaryCurrencyCodeTextEdit.Properties.NullText = resources.GetString("SecondaryCurrencyCodeTextEdit.Properties.NullText");
            this.SecondaryCurrencyCodeTextEdit.Properties.ValueMember = "A3Code";
            this.SecondaryCurrencyCodeTextEdit.Properties.View = this.searchLookUpEdit1View;
            this.SecondaryCurrencyCodeTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // SecondaryCurrencyLookupBindingSource
            // 
            this.SecondaryCurrencyLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            this.searchLookUpEdit1View.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colA3Code
            // 
            resources.ApplyResources(this.colA3Code, "colA3Code");
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
            this.colA3Code.OptionsColumn.FixedWidth = true;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(784, 470);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAccountAuxCode,
            this.ItemForAccountType,
            this.ItemForClosePeriodType,
            this.ItemForHasAnalyticity,
            this.ItemForIsInUse,
            this.ItemForNote,
            this.ItemForAccountCode,
            this.ItemForAccountName,
            this.emptySpaceItem1,
            this.ItemForBalanceType,
            this.ItemForOprType,
            this.ItemForIsSynteticAccount,
            this.ItemForHasSecondaryCurrency,
            this.ItemForSecondaryCurrencyCode,
            this.ItemForCloseUntil,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(764, 450);
            // 
            // ItemForAccountAuxCode
            // 
            this.ItemForAccountAuxCode.Control = this.AccountAuxCodeTextEdit;
            resources.ApplyResources(this.ItemForAccountAuxCode, "ItemForAccountAuxCode");
            this.ItemForAccountAuxCode.Location = new System.Drawing.Point(0, 24);
            this.ItemForAccountAuxCode.Name = "ItemForAccountAuxCode";
            this.ItemForAccountAuxCode.Size = new System.Drawing.Size(210, 24);
            this.ItemForAccountAuxCode.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForAccountType
            // 
            this.ItemForAccountType.Control = this.AccountTypeTextEdit;
            resources.ApplyResources(this.ItemForAccountType, "ItemForAccountType");
            this.ItemForAccountType.Location = new System.Drawing.Point(0, 48);
            this.ItemForAccountType.Name = "ItemForAccountType";
            this.ItemForAccountType.Size = new System.Drawing.Size(382, 24);
            this.ItemForAccountType.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForClosePeriodType
            // 
            this.ItemForClosePeriodType.Control = this.ClosePeriodTypeTextEdit;
            resources.ApplyResources(this.ItemForClosePeriodType, "ItemForClosePeriodType");
            this.ItemForClosePeriodType.Location = new System.Drawing.Point(382, 72);
            this.ItemForClosePeriodType.Name = "ItemForClosePeriodType";
            this.ItemForClosePeriodType.Size = new System.Drawing.Size(382, 24);
            this.ItemForClosePeriodType.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForHasAnalyticity
            // 
            this.ItemForHasAnalyticity.Control = this.HasAnalyticityCheckEdit;
            resources.ApplyResources(this.ItemForHasAnalyticity, "ItemForHasAnalyticity");
            this.ItemForHasAnalyticity.Location = new System.Drawing.Point(0, 144);
            this.ItemForHasAnalyticity.Name = "ItemForHasAnalyticity";
            this.ItemForHasAnalyticity.Size = new System.Drawing.Size(382, 23);
            this.ItemForHasAnalyticity.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasAnalyticity.TextVisible = false;
            // 
            // ItemForIsInUse
            // 
            this.ItemForIsInUse.Control = this.IsInUseCheckEdit;
            resources.ApplyResources(this.ItemForIsInUse, "ItemForIsInUse");
            this.ItemForIsInUse.Location = new System.Drawing.Point(382, 144);
            this.ItemForIsInUse.Name = "ItemForIsInUse";
            this.ItemForIsInUse.Size = new System.Drawing.Size(382, 46);
            this.ItemForIsInUse.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsInUse.TextVisible = false;
            // 
            // ItemForNote
            // 
            this.ItemForNote.Control = this.NoteTextEdit;
            resources.ApplyResources(this.ItemForNote, "ItemForNote");
            this.ItemForNote.Location = new System.Drawing.Point(0, 190);
            this.ItemForNote.Name = "ItemForNote";
            this.ItemForNote.Size = new System.Drawing.Size(764, 260);
            this.ItemForNote.TextLocation = DevExpress.Utils.Locations.Top;
            this.ItemForNote.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForAccountCode
            // 
            this.ItemForAccountCode.Control = this.AccountCodeTextEdit;
            resources.ApplyResources(this.ItemForAccountCode, "ItemForAccountCode");
            this.ItemForAccountCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForAccountCode.Name = "ItemForAccountCode";
            this.ItemForAccountCode.Size = new System.Drawing.Size(210, 24);
            this.ItemForAccountCode.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForAccountName
            // 
            this.ItemForAccountName.Control = this.AccountNameTextEdit;
            resources.ApplyResources(this.ItemForAccountName, "ItemForAccountName");
            this.ItemForAccountName.Location = new System.Drawing.Point(210, 0);
            this.ItemForAccountName.Name = "ItemForAccountName";
            this.ItemForAccountName.Size = new System.Drawing.Size(554, 24);
            this.ItemForAccountName.TextSize = new System.Drawing.Size(126, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem1, "emptySpaceItem1");
            this.emptySpaceItem1.Location = new System.Drawing.Point(210, 24);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(554, 24);
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForBalanceType
            // 
            this.ItemForBalanceType.Control = this.BalanceTypeTextEdit;
            resources.ApplyResources(this.ItemForBalanceType, "ItemForBalanceType");
            this.ItemForBalanceType.Location = new System.Drawing.Point(382, 48);
            this.ItemForBalanceType.Name = "ItemForBalanceType";
            this.ItemForBalanceType.Size = new System.Drawing.Size(382, 24);
            this.ItemForBalanceType.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForOprType
            // 
            this.ItemForOprType.Control = this.OprTypeTextEdit;
            resources.ApplyResources(this.ItemForOprType, "ItemForOprType");
            this.ItemForOprType.Location = new System.Drawing.Point(0, 72);
            this.ItemForOprType.Name = "ItemForOprType";
            this.ItemForOprType.Size = new System.Drawing.Size(382, 24);
            this.ItemForOprType.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForIsSynteticAccount
            // 
            this.ItemForIsSynteticAccount.Control = this.IsSynteticAccountCheckEdit;
            resources.ApplyResources(this.ItemForIsSynteticAccount, "ItemForIsSynteticAccount");
            this.ItemForIsSynteticAccount.Location = new System.Drawing.Point(0, 167);
            this.ItemForIsSynteticAccount.Name = "ItemForIsSynteticAccount";
            this.ItemForIsSynteticAccount.Size = new System.Drawing.Size(382, 23);
            this.ItemForIsSynteticAccount.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsSynteticAccount.TextVisible = false;
            // 
            // ItemForHasSecondaryCurrency
            // 
            this.ItemForHasSecondaryCurrency.Control = this.HasSecondaryCurrencyCheckEdit;
            resources.ApplyResources(this.ItemForHasSecondaryCurrency, "ItemForHasSecondaryCurrency");
            this.ItemForHasSecondaryCurrency.Location = new System.Drawing.Point(0, 120);
            this.ItemForHasSecondaryCurrency.Name = "ItemForHasSecondaryCurrency";
            this.ItemForHasSecondaryCurrency.Size = new System.Drawing.Size(382, 24);
            this.ItemForHasSecondaryCurrency.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasSecondaryCurrency.TextVisible = false;
            // 
            // ItemForSecondaryCurrencyCode
            // 
            this.ItemForSecondaryCurrencyCode.Control = this.SecondaryCurrencyCodeTextEdit;
            resources.ApplyResources(this.ItemForSecondaryCurrencyCode, "ItemForSecondaryCurrencyCode");
            this.ItemForSecondaryCurrencyCode.Location = new System.Drawing.Point(382, 120);
            this.ItemForSecondaryCurrencyCode.Name = "ItemForSecondaryCurrencyCode";
            this.ItemForSecondaryCurrencyCode.Size = new System.Drawing.Size(382, 24);
            this.ItemForSecondaryCurrencyCode.TextSize = new System.Drawing.Size(126, 13);
            // 
            // ItemForCloseUntil
            // 
            this.ItemForCloseUntil.Control = this.CloseUntilSpinEdit;
            resources.ApplyResources(this.ItemForCloseUntil, "ItemForCloseUntil");
            this.ItemForCloseUntil.Location = new System.Drawing.Point(382, 96);
            this.ItemForCloseUntil.Name = "ItemForCloseUntil";
            this.ItemForCloseUntil.Size = new System.Drawing.Size(382, 24);
            this.ItemForCloseUntil.TextSize = new System.Drawing.Size(126, 13);
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            resources.ApplyResources(this.emptySpaceItem2, "emptySpaceItem2");
            this.emptySpaceItem2.Location = new System.Drawing.Point(0, 96);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(382, 24);
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // AccountTypeLookupBindingSource
            // 
            this.AccountTypeLookupBindingSource.DataSource = typeof(zendelio.Lookups.AccountTypesLookup);
            // 
            // BalanceTypeLookupBindingSource
            // 
            this.BalanceTypeLookupBindingSource.DataSource = typeof(zendelio.Lookups.AccountBalanceTypesLookup);
            // 
            // ClosePeriodTypeLookupBindingSource
            // 
            this.ClosePeriodTypeLookupBindingSource.DataSource = typeof(zendelio.Lookups.AccountClosePeriodTypesLookup);
            // 
            // OprTypeLookupBindingSource
            // 
            this.OprTypeLookupBindingSource.DataSource = typeof(zendelio.Lookups.AccountOprTypesLookup);
            // 
            // AccountEditor
            // 
            this.AcceptButton = this.BtnOK;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "AccountEditor";
            this.Load += new System.EventHandler(this.AccountEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.AccountAuxCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CloseUntilSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasAnalyticityCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasSecondaryCurrencyCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsInUseCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsSynteticAccountCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePeriodTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OprTypeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NoteTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCurrencyCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SecondaryCurrencyLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountAuxCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForClosePeriodType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasAnalyticity)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsInUse)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNote)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAccountName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBalanceType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForOprType)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsSynteticAccount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasSecondaryCurrency)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSecondaryCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCloseUntil)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountTypeLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceTypeLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ClosePeriodTypeLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.OprTypeLookupBindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.SimpleButton BtnOK;
        private System.Windows.Forms.BindingSource AccountBindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit AccountAuxCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit AccountCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit AccountNameTextEdit;
        private DevExpress.XtraEditors.SpinEdit CloseUntilSpinEdit;
        private DevExpress.XtraEditors.CheckEdit HasAnalyticityCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasSecondaryCurrencyCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsInUseCheckEdit;
        private DevExpress.XtraEditors.CheckEdit IsSynteticAccountCheckEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAccountAuxCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAccountType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBalanceType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForClosePeriodType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCloseUntil;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasAnalyticity;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasSecondaryCurrency;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsInUse;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsSynteticAccount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNote;
        private DevExpress.XtraLayout.LayoutControlItem ItemForOprType;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAccountCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAccountName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSecondaryCurrencyCode;
        private DevExpress.XtraEditors.LookUpEdit AccountTypeTextEdit;
        private System.Windows.Forms.BindingSource AccountTypeLookupBindingSource;
        private DevExpress.XtraEditors.LookUpEdit BalanceTypeTextEdit;
        private System.Windows.Forms.BindingSource BalanceTypeLookupBindingSource;
        private DevExpress.XtraEditors.LookUpEdit ClosePeriodTypeTextEdit;
        private System.Windows.Forms.BindingSource ClosePeriodTypeLookupBindingSource;
        private DevExpress.XtraEditors.LookUpEdit OprTypeTextEdit;
        private System.Windows.Forms.BindingSource OprTypeLookupBindingSource;
        private DevExpress.XtraEditors.MemoEdit NoteTextEdit;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
        private DevExpress.XtraEditors.SearchLookUpEdit SecondaryCurrencyCodeTextEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private System.Windows.Forms.BindingSource SecondaryCurrencyLookupBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
