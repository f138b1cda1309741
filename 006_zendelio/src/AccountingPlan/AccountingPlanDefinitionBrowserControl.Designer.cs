namespace zendelio.AccountingPlan
{
    partial class AccountingPlanDefinitionBrowserControl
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
            this.AccountsTreeList = new DevExpress.XtraTreeList.TreeList();
            this.colAccountCode = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colAccountName = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colHasAnalyticity = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.colIsInUse = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.AccountsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.rowAccountCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAccountName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAccountAuxCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAccountType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasAnalyticity = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsSynteticAccount = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowBalanceType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOprType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowClosePeriodType = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCloseUntil = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasSecondaryCurrency = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSecondaryCurrencyCode = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowNote = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsTreeList)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // AccountsTreeList
            // 
            this.AccountsTreeList.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colAccountCode,
            this.colAccountName,
            this.colHasAnalyticity,
            this.colIsInUse});
            this.AccountsTreeList.DataSource = this.AccountsBindingSource;
            this.AccountsTreeList.Dock = System.Windows.Forms.DockStyle.Fill;
            this.AccountsTreeList.KeyFieldName = "AccountId";
            this.AccountsTreeList.Location = new System.Drawing.Point(0, 31);
            this.AccountsTreeList.Name = "AccountsTreeList";
            this.AccountsTreeList.OptionsBehavior.Editable = false;
            this.AccountsTreeList.OptionsBehavior.PopulateServiceColumns = true;
            this.AccountsTreeList.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.ParentBranch;
            this.AccountsTreeList.OptionsView.EnableAppearanceEvenRow = true;
            this.AccountsTreeList.OptionsView.EnableAppearanceOddRow = true;
            this.AccountsTreeList.OptionsView.ShowHorzLines = false;
            this.AccountsTreeList.OptionsView.ShowIndicator = false;
            this.AccountsTreeList.OptionsView.ShowVertLines = false;
            this.AccountsTreeList.ParentFieldName = "ParentAccountId";
            this.AccountsTreeList.Size = new System.Drawing.Size(856, 243);
            this.AccountsTreeList.TabIndex = 0;
            // 
            // colAccountCode
            // 
            this.colAccountCode.Caption = "Код";
            this.colAccountCode.FieldName = "AccountCode";
            this.colAccountCode.Name = "colAccountCode";
            this.colAccountCode.OptionsColumn.FixedWidth = true;
            this.colAccountCode.Visible = true;
            this.colAccountCode.VisibleIndex = 0;
            this.colAccountCode.Width = 100;
            // 
            // colAccountName
            // 
            this.colAccountName.Caption = "Наименование";
            this.colAccountName.FieldName = "AccountName";
            this.colAccountName.Name = "colAccountName";
            this.colAccountName.Visible = true;
            this.colAccountName.VisibleIndex = 1;
            this.colAccountName.Width = 1498;
            // 
            // colHasAnalyticity
            // 
            this.colHasAnalyticity.Caption = "Аналитична";
            this.colHasAnalyticity.FieldName = "HasAnalyticity";
            this.colHasAnalyticity.Name = "colHasAnalyticity";
            this.colHasAnalyticity.OptionsColumn.FixedWidth = true;
            this.colHasAnalyticity.Visible = true;
            this.colHasAnalyticity.VisibleIndex = 2;
            this.colHasAnalyticity.Width = 90;
            // 
            // colIsInUse
            // 
            this.colIsInUse.Caption = "Използвана";
            this.colIsInUse.FieldName = "IsInUse";
            this.colIsInUse.Name = "colIsInUse";
            this.colIsInUse.OptionsColumn.FixedWidth = true;
            this.colIsInUse.Visible = true;
            this.colIsInUse.VisibleIndex = 3;
            this.colIsInUse.Width = 90;
            // 
            // AccountsBindingSource
            // 
            this.AccountsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.AccountContainer);
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.AccountsTreeList;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.AccountsTreeList;
            this.searchControl1.Size = new System.Drawing.Size(799, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(856, 31);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(856, 31);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(856, 31);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // dm
            // 
            this.dm.Form = this;
            this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Bottom;
            this.dockPanel1.ID = new System.Guid("ffdd3ffd-aeb6-4ce5-b0a8-23178536205a");
            this.dockPanel1.Location = new System.Drawing.Point(0, 274);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(308, 261);
            this.dockPanel1.Size = new System.Drawing.Size(856, 261);
            this.dockPanel1.Text = "Свойства на сметка";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.vGridControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(848, 234);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // vGridControl1
            // 
            this.vGridControl1.DataSource = this.AccountsBindingSource;
            this.vGridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControl1.Location = new System.Drawing.Point(0, 0);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowAccountCode,
            this.rowAccountName,
            this.rowAccountAuxCode,
            this.rowAccountType,
            this.rowHasAnalyticity,
            this.rowIsSynteticAccount,
            this.rowBalanceType,
            this.rowOprType,
            this.rowClosePeriodType,
            this.rowCloseUntil,
            this.rowHasSecondaryCurrency,
            this.rowSecondaryCurrencyCode,
            this.rowNote});
            this.vGridControl1.Size = new System.Drawing.Size(848, 234);
            this.vGridControl1.TabIndex = 0;
            // 
            // rowAccountCode
            // 
            this.rowAccountCode.Name = "rowAccountCode";
            this.rowAccountCode.Properties.Caption = "Код";
            this.rowAccountCode.Properties.FieldName = "AccountCode";
            // 
            // rowAccountName
            // 
            this.rowAccountName.Name = "rowAccountName";
            this.rowAccountName.Properties.Caption = "Наименование";
            this.rowAccountName.Properties.FieldName = "AccountName";
            // 
            // rowAccountAuxCode
            // 
            this.rowAccountAuxCode.Name = "rowAccountAuxCode";
            this.rowAccountAuxCode.Properties.Caption = "Допълнителен код";
            this.rowAccountAuxCode.Properties.FieldName = "AccountAuxCode";
            // 
            // rowAccountType
            // 
            this.rowAccountType.Name = "rowAccountType";
            this.rowAccountType.Properties.Caption = "Тип";
            this.rowAccountType.Properties.FieldName = "AccountType";
            // 
            // rowHasAnalyticity
            // 
            this.rowHasAnalyticity.Name = "rowHasAnalyticity";
            this.rowHasAnalyticity.Properties.Caption = "Аналитичност";
            this.rowHasAnalyticity.Properties.FieldName = "AnalyticityName";
            // 
            // rowIsSynteticAccount
            // 
            this.rowIsSynteticAccount.Name = "rowIsSynteticAccount";
            this.rowIsSynteticAccount.Properties.Caption = "Синтетична";
            this.rowIsSynteticAccount.Properties.FieldName = "IsSynteticAccount";
            // 
            // rowBalanceType
            // 
            this.rowBalanceType.Name = "rowBalanceType";
            this.rowBalanceType.Properties.Caption = "Отношение към баланса";
            this.rowBalanceType.Properties.FieldName = "BalanceType";
            // 
            // rowOprType
            // 
            this.rowOprType.Name = "rowOprType";
            this.rowOprType.Properties.Caption = "Отношение към ОПР";
            this.rowOprType.Properties.FieldName = "OprType";
            // 
            // rowClosePeriodType
            // 
            this.rowClosePeriodType.Name = "rowClosePeriodType";
            this.rowClosePeriodType.Properties.Caption = "Период на приключване";
            this.rowClosePeriodType.Properties.FieldName = "ClosePeriodType";
            // 
            // rowCloseUntil
            // 
            this.rowCloseUntil.Name = "rowCloseUntil";
            this.rowCloseUntil.Properties.Caption = "Приключване преди";
            this.rowCloseUntil.Properties.FieldName = "CloseUntil";
            // 
            // rowHasSecondaryCurrency
            // 
            this.rowHasSecondaryCurrency.Name = "rowHasSecondaryCurrency";
            this.rowHasSecondaryCurrency.Properties.Caption = "Има допълнителна валута";
            this.rowHasSecondaryCurrency.Properties.FieldName = "HasSecondaryCurrency";
            // 
            // rowSecondaryCurrencyCode
            // 
            this.rowSecondaryCurrencyCode.Name = "rowSecondaryCurrencyCode";
            this.rowSecondaryCurrencyCode.Properties.Caption = "Допълнителна валута";
            this.rowSecondaryCurrencyCode.Properties.FieldName = "SecondaryCurrencyCode";
            // 
            // rowNote
            // 
            this.rowNote.Name = "rowNote";
            this.rowNote.Properties.Caption = "Забележка";
            this.rowNote.Properties.FieldName = "Note";
            // 
            // AccountingPlanDefinitionBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.AccountsTreeList);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.dockPanel1);
            this.Name = "AccountingPlanDefinitionBrowserControl";
            this.Size = new System.Drawing.Size(856, 535);
            ((System.ComponentModel.ISupportInitialize)(this.AccountsTreeList)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.vGridControl1)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraTreeList.TreeList AccountsTreeList;
        private System.Windows.Forms.BindingSource AccountsBindingSource;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAccountCode;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colAccountName;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIsInUse;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAccountCode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAccountName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAccountAuxCode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAccountType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasAnalyticity;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsSynteticAccount;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowBalanceType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOprType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowClosePeriodType;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCloseUntil;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasSecondaryCurrency;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSecondaryCurrencyCode;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowNote;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colHasAnalyticity;
    }
}
