namespace zendelio.FinancialControlling
{
	partial class CreditLimitControllingForm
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
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar2 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar3 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
			DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
			DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon4 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CreditLimitControllingForm));
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreditLimitUsagePercent = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlertState = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAlertStateName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDealDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
			this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
			this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
			this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
			this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
			this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
			this.customerCrediLimitsGrid = new DevExpress.XtraGrid.GridControl();
			this.customerCrediLimitsBindingSource = new System.Windows.Forms.BindingSource();
			this.customerCrediLimitsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCustomerRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountNotInvoiced = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountInvoicedNonDue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountInvoicedOverdue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountTotal = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colPaymentDelayDays = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.customerCrediLimitDetailsGrid = new DevExpress.XtraGrid.GridControl();
			this.customerCrediLimitDetailsBindingSource = new System.Windows.Forms.BindingSource();
			this.customerCrediLimitDetailsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colDealDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountForCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountPayed = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBalance = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsOverdue = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInvoiceOverdueDays = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInvoicePayToDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsIncome = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.startup = new System.Windows.Forms.Timer();
			this.detailRefill = new System.Windows.Forms.Timer();
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
			this.splitContainerControl2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitDetailsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitDetailsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitDetailsView)).BeginInit();
			this.SuspendLayout();
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "gridColumn1";
			this.gridColumn1.FieldName = "gridColumn1";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.UnboundExpression = "Iif([CreditLimitUsagePercent] < 50,  [CreditLimitUsagePercent], 0)";
			this.gridColumn1.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// colCreditLimitUsagePercent
			// 
			this.colCreditLimitUsagePercent.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colCreditLimitUsagePercent.AppearanceCell.Options.UseFont = true;
			this.colCreditLimitUsagePercent.Caption = "Процент";
			this.colCreditLimitUsagePercent.FieldName = "CreditLimitUsagePercent";
			this.colCreditLimitUsagePercent.Name = "colCreditLimitUsagePercent";
			this.colCreditLimitUsagePercent.OptionsColumn.FixedWidth = true;
			this.colCreditLimitUsagePercent.Visible = true;
			this.colCreditLimitUsagePercent.VisibleIndex = 8;
			this.colCreditLimitUsagePercent.Width = 120;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "gridColumn2";
			this.gridColumn2.FieldName = "gridColumn2";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.UnboundExpression = "Iif([CreditLimitUsagePercent] >= 50 And [CreditLimitUsagePercent] < 80,  [CreditLimitUsagePercent], 0)";
			this.gridColumn2.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "gridColumn3";
			this.gridColumn3.FieldName = "gridColumn3";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.UnboundExpression = "Iif([CreditLimitUsagePercent] >= 80 And [CreditLimitUsagePercent] <= 100,  [CreditLimitUsagePercent], 0)";
			this.gridColumn3.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "gridColumn4";
			this.gridColumn4.FieldName = "gridColumn4";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.UnboundExpression = "Iif([CreditLimitUsagePercent] > 100,  1, 0)";
			this.gridColumn4.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// colAlertState
			// 
			this.colAlertState.FieldName = "AlertState";
			this.colAlertState.Name = "colAlertState";
			this.colAlertState.Width = 45;
			// 
			// colAlertStateName
			// 
			this.colAlertStateName.Caption = "За съобщаване";
			this.colAlertStateName.FieldName = "AlertStateName";
			this.colAlertStateName.Name = "colAlertStateName";
			this.colAlertStateName.OptionsColumn.FixedWidth = true;
			this.colAlertStateName.Visible = true;
			this.colAlertStateName.VisibleIndex = 9;
			this.colAlertStateName.Width = 130;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "gridColumn5";
			this.gridColumn5.FieldName = "gridColumn5";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.UnboundExpression = "Iif([IsIncome], 1, 2)";
			this.gridColumn5.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// colDealDescription
			// 
			this.colDealDescription.Caption = "Описание на сделката";
			this.colDealDescription.FieldName = "DealDescription";
			this.colDealDescription.Name = "colDealDescription";
			this.colDealDescription.Visible = true;
			this.colDealDescription.VisibleIndex = 0;
			this.colDealDescription.Width = 958;
			// 
			// ribbon
			// 
			this.ribbon.ExpandCollapseItem.Id = 0;
			this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.ribbon.ExpandCollapseItem,
			this.btnRefresh});
			this.ribbon.Location = new System.Drawing.Point(0, 0);
			this.ribbon.MaxItemId = 2;
			this.ribbon.Name = "ribbon";
			this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
			this.ribbonPage1});
			this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
			this.ribbon.Size = new System.Drawing.Size(1801, 144);
			this.ribbon.StatusBar = this.ribbonStatusBar;
			this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
			this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
			// 
			// btnRefresh
			// 
			this.btnRefresh.Caption = "Опресняване";
			this.btnRefresh.Id = 1;
			this.btnRefresh.LargeGlyph = ((System.Drawing.Image)(Images.Refresh48));
			this.btnRefresh.Name = "btnRefresh";
			this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
			// 
			// ribbonPage1
			// 
			this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
			this.ribbonPageGroup1});
			this.ribbonPage1.Name = "ribbonPage1";
			this.ribbonPage1.Text = "Действия";
			// 
			// ribbonPageGroup1
			// 
			this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
			this.ribbonPageGroup1.Name = "ribbonPageGroup1";
			this.ribbonPageGroup1.Text = " ";
			// 
			// ribbonStatusBar
			// 
			this.ribbonStatusBar.Location = new System.Drawing.Point(0, 899);
			this.ribbonStatusBar.Name = "ribbonStatusBar";
			this.ribbonStatusBar.Ribbon = this.ribbon;
			this.ribbonStatusBar.Size = new System.Drawing.Size(1801, 31);
			// 
			// splitContainerControl2
			// 
			this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.splitContainerControl2.Horizontal = false;
			this.splitContainerControl2.Location = new System.Drawing.Point(0, 144);
			this.splitContainerControl2.Name = "splitContainerControl2";
			this.splitContainerControl2.Panel1.Controls.Add(this.customerCrediLimitsGrid);
			this.splitContainerControl2.Panel1.Text = "Panel1";
			this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl1);
			this.splitContainerControl2.Panel2.Text = "Panel2";
			this.splitContainerControl2.Size = new System.Drawing.Size(1801, 755);
			this.splitContainerControl2.SplitterPosition = 378;
			this.splitContainerControl2.TabIndex = 3;
			this.splitContainerControl2.Text = "splitContainerControl2";
			// 
			// customerCrediLimitsGrid
			// 
			this.customerCrediLimitsGrid.DataSource = this.customerCrediLimitsBindingSource;
			this.customerCrediLimitsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.customerCrediLimitsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.customerCrediLimitsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.customerCrediLimitsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.customerCrediLimitsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.customerCrediLimitsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.customerCrediLimitsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.customerCrediLimitsGrid.Location = new System.Drawing.Point(0, 0);
			this.customerCrediLimitsGrid.MainView = this.customerCrediLimitsView;
			this.customerCrediLimitsGrid.MenuManager = this.ribbon;
			this.customerCrediLimitsGrid.Name = "customerCrediLimitsGrid";
			this.customerCrediLimitsGrid.Size = new System.Drawing.Size(1801, 378);
			this.customerCrediLimitsGrid.TabIndex = 0;
			this.customerCrediLimitsGrid.UseEmbeddedNavigator = true;
			this.customerCrediLimitsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.customerCrediLimitsView});
			// 
			// customerCrediLimitsBindingSource
			// 
			this.customerCrediLimitsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CustomerCrediLimitContainer);
			this.customerCrediLimitsBindingSource.CurrentChanged += new System.EventHandler(this.customerCrediLimitsBindingSource_CurrentChanged);
			// 
			// customerCrediLimitsView
			// 
			this.customerCrediLimitsView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.customerCrediLimitsView.Appearance.FooterPanel.Options.UseFont = true;
			this.customerCrediLimitsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCustomerName,
			this.colCustomerRegistration,
			this.colCreditLimit,
			this.colAmountNotInvoiced,
			this.colAmountInvoicedNonDue,
			this.colAmountInvoicedOverdue,
			this.colAmountTotal,
			this.colCreditLimitUsagePercent,
			this.gridColumn1,
			this.gridColumn2,
			this.gridColumn3,
			this.gridColumn4,
			this.colAlertStateName,
			this.colAlertState,
			this.colPaymentDelayDays});
			gridFormatRule1.Column = this.gridColumn1;
			gridFormatRule1.ColumnApplyTo = this.colCreditLimitUsagePercent;
			gridFormatRule1.Name = "Format0";
			formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar1.PredefinedName = "Green Gradient";
			gridFormatRule1.Rule = formatConditionRuleDataBar1;
			gridFormatRule2.Column = this.gridColumn2;
			gridFormatRule2.ColumnApplyTo = this.colCreditLimitUsagePercent;
			gridFormatRule2.Name = "Format1";
			formatConditionRuleDataBar2.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			formatConditionRuleDataBar2.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar2.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar2.PredefinedName = "Orange Gradient";
			gridFormatRule2.Rule = formatConditionRuleDataBar2;
			gridFormatRule3.Column = this.gridColumn3;
			gridFormatRule3.ColumnApplyTo = this.colCreditLimitUsagePercent;
			gridFormatRule3.Name = "Format2";
			formatConditionRuleDataBar3.Maximum = new decimal(new int[] {
			100,
			0,
			0,
			0});
			formatConditionRuleDataBar3.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar3.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleDataBar3.PredefinedName = "Coral Gradient";
			gridFormatRule3.Rule = formatConditionRuleDataBar3;
			gridFormatRule4.ApplyToRow = true;
			gridFormatRule4.Column = this.gridColumn4;
			gridFormatRule4.ColumnApplyTo = this.colCreditLimitUsagePercent;
			gridFormatRule4.Name = "Format3";
			formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
			formatConditionRuleValue1.PredefinedName = "Red Fill, Red Text";
			formatConditionRuleValue1.Value1 = 0;
			gridFormatRule4.Rule = formatConditionRuleValue1;
			gridFormatRule5.Column = this.colAlertState;
			gridFormatRule5.ColumnApplyTo = this.colAlertStateName;
			gridFormatRule5.Name = "Format4";
			formatConditionIconSet1.CategoryName = "Directional";
			formatConditionIconSetIcon1.PredefinedName = "Flags3_3.png";
			formatConditionIconSetIcon1.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			formatConditionIconSetIcon2.PredefinedName = "Flags3_2.png";
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
			formatConditionIconSet1.Name = "Arrows3Colored";
			formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
			gridFormatRule5.Rule = formatConditionRuleIconSet1;
			this.customerCrediLimitsView.FormatRules.Add(gridFormatRule1);
			this.customerCrediLimitsView.FormatRules.Add(gridFormatRule2);
			this.customerCrediLimitsView.FormatRules.Add(gridFormatRule3);
			this.customerCrediLimitsView.FormatRules.Add(gridFormatRule4);
			this.customerCrediLimitsView.FormatRules.Add(gridFormatRule5);
			this.customerCrediLimitsView.GridControl = this.customerCrediLimitsGrid;
			this.customerCrediLimitsView.Name = "customerCrediLimitsView";
			this.customerCrediLimitsView.OptionsBehavior.Editable = false;
			this.customerCrediLimitsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customerCrediLimitsView.OptionsView.ShowAutoFilterRow = true;
			this.customerCrediLimitsView.OptionsView.ShowFooter = true;
			this.customerCrediLimitsView.OptionsView.ShowGroupPanel = false;
			this.customerCrediLimitsView.OptionsView.ShowIndicator = false;
			// 
			// colCustomerName
			// 
			this.colCustomerName.Caption = "Клиент";
			this.colCustomerName.FieldName = "CustomerName";
			this.colCustomerName.Name = "colCustomerName";
			this.colCustomerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.colCustomerName.Visible = true;
			this.colCustomerName.VisibleIndex = 0;
			this.colCustomerName.Width = 684;
			// 
			// colCustomerRegistration
			// 
			this.colCustomerRegistration.Caption = "ЕИК";
			this.colCustomerRegistration.FieldName = "CustomerRegistration";
			this.colCustomerRegistration.Name = "colCustomerRegistration";
			this.colCustomerRegistration.OptionsColumn.FixedWidth = true;
			this.colCustomerRegistration.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
			this.colCustomerRegistration.Visible = true;
			this.colCustomerRegistration.VisibleIndex = 1;
			this.colCustomerRegistration.Width = 120;
			// 
			// colCreditLimit
			// 
			this.colCreditLimit.AppearanceCell.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(192)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
			this.colCreditLimit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colCreditLimit.AppearanceCell.Options.UseBackColor = true;
			this.colCreditLimit.AppearanceCell.Options.UseFont = true;
			this.colCreditLimit.Caption = "Кредитен лимит";
			this.colCreditLimit.DisplayFormat.FormatString = "###,###,###,##0";
			this.colCreditLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colCreditLimit.FieldName = "CreditLimit";
			this.colCreditLimit.Name = "colCreditLimit";
			this.colCreditLimit.OptionsColumn.FixedWidth = true;
			this.colCreditLimit.Visible = true;
			this.colCreditLimit.VisibleIndex = 2;
			this.colCreditLimit.Width = 120;
			// 
			// colAmountNotInvoiced
			// 
			this.colAmountNotInvoiced.Caption = "Нефактурирани [лв.]";
			this.colAmountNotInvoiced.DisplayFormat.FormatString = "###,###,###,##0";
			this.colAmountNotInvoiced.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountNotInvoiced.FieldName = "AmountNotInvoiced";
			this.colAmountNotInvoiced.Name = "colAmountNotInvoiced";
			this.colAmountNotInvoiced.OptionsColumn.FixedWidth = true;
			this.colAmountNotInvoiced.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountNotInvoiced", "{0:###,###,###,##0}")});
			this.colAmountNotInvoiced.Visible = true;
			this.colAmountNotInvoiced.VisibleIndex = 4;
			this.colAmountNotInvoiced.Width = 120;
			// 
			// colAmountInvoicedNonDue
			// 
			this.colAmountInvoicedNonDue.Caption = "Фактурирани [лв.]";
			this.colAmountInvoicedNonDue.DisplayFormat.FormatString = "###,###,###,##0";
			this.colAmountInvoicedNonDue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountInvoicedNonDue.FieldName = "AmountInvoicedNonDue";
			this.colAmountInvoicedNonDue.Name = "colAmountInvoicedNonDue";
			this.colAmountInvoicedNonDue.OptionsColumn.FixedWidth = true;
			this.colAmountInvoicedNonDue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountInvoicedNonDue", "{0:###,###,###,##0}")});
			this.colAmountInvoicedNonDue.Visible = true;
			this.colAmountInvoicedNonDue.VisibleIndex = 5;
			this.colAmountInvoicedNonDue.Width = 120;
			// 
			// colAmountInvoicedOverdue
			// 
			this.colAmountInvoicedOverdue.Caption = "Просрочени [лв.]";
			this.colAmountInvoicedOverdue.DisplayFormat.FormatString = "###,###,###,##0";
			this.colAmountInvoicedOverdue.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountInvoicedOverdue.FieldName = "AmountInvoicedOverdue";
			this.colAmountInvoicedOverdue.Name = "colAmountInvoicedOverdue";
			this.colAmountInvoicedOverdue.OptionsColumn.FixedWidth = true;
			this.colAmountInvoicedOverdue.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountInvoicedOverdue", "{0:###,###,###,##0}")});
			this.colAmountInvoicedOverdue.Visible = true;
			this.colAmountInvoicedOverdue.VisibleIndex = 6;
			this.colAmountInvoicedOverdue.Width = 120;
			// 
			// colAmountTotal
			// 
			this.colAmountTotal.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colAmountTotal.AppearanceCell.Options.UseFont = true;
			this.colAmountTotal.Caption = "Общо [лв.]";
			this.colAmountTotal.DisplayFormat.FormatString = "###,###,###,##0";
			this.colAmountTotal.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountTotal.FieldName = "AmountTotal";
			this.colAmountTotal.Name = "colAmountTotal";
			this.colAmountTotal.OptionsColumn.FixedWidth = true;
			this.colAmountTotal.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountTotal", "{0:###,###,###,##0}")});
			this.colAmountTotal.Visible = true;
			this.colAmountTotal.VisibleIndex = 7;
			this.colAmountTotal.Width = 120;
			// 
			// colPaymentDelayDays
			// 
			this.colPaymentDelayDays.Caption = "Отлож. плащане [дни]";
			this.colPaymentDelayDays.FieldName = "PaymentDelayDays";
			this.colPaymentDelayDays.Name = "colPaymentDelayDays";
			this.colPaymentDelayDays.OptionsColumn.FixedWidth = true;
			this.colPaymentDelayDays.Visible = true;
			this.colPaymentDelayDays.VisibleIndex = 3;
			this.colPaymentDelayDays.Width = 124;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(1801, 372);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2});
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.customerCrediLimitDetailsGrid);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(1795, 344);
			this.xtraTabPage1.Text = "Детайли";
			// 
			// customerCrediLimitDetailsGrid
			// 
			this.customerCrediLimitDetailsGrid.DataSource = this.customerCrediLimitDetailsBindingSource;
			this.customerCrediLimitDetailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.customerCrediLimitDetailsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.customerCrediLimitDetailsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.customerCrediLimitDetailsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.customerCrediLimitDetailsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.customerCrediLimitDetailsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.customerCrediLimitDetailsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.customerCrediLimitDetailsGrid.Location = new System.Drawing.Point(0, 0);
			this.customerCrediLimitDetailsGrid.MainView = this.customerCrediLimitDetailsView;
			this.customerCrediLimitDetailsGrid.MenuManager = this.ribbon;
			this.customerCrediLimitDetailsGrid.Name = "customerCrediLimitDetailsGrid";
			this.customerCrediLimitDetailsGrid.Size = new System.Drawing.Size(1795, 344);
			this.customerCrediLimitDetailsGrid.TabIndex = 0;
			this.customerCrediLimitDetailsGrid.UseEmbeddedNavigator = true;
			this.customerCrediLimitDetailsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.customerCrediLimitDetailsView});
			// 
			// customerCrediLimitDetailsBindingSource
			// 
			this.customerCrediLimitDetailsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CustomerCrediLimitDetailContainer);
			// 
			// customerCrediLimitDetailsView
			// 
			this.customerCrediLimitDetailsView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.customerCrediLimitDetailsView.Appearance.FooterPanel.Options.UseFont = true;
			this.customerCrediLimitDetailsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colDealDescription,
			this.colDealDate,
			this.colAmountForCreditLimit,
			this.colAmountPayed,
			this.colBalance,
			this.colIsOverdue,
			this.colInvoiceOverdueDays,
			this.colInvoicePayToDate,
			this.gridColumn5,
			this.colIsIncome,
			this.colAmountTypeName});
			gridFormatRule6.Column = this.gridColumn5;
			gridFormatRule6.ColumnApplyTo = this.colDealDescription;
			gridFormatRule6.Name = "Format0";
			formatConditionIconSet2.CategoryName = "Directional";
			formatConditionIconSetIcon3.PredefinedName = "Arrows4_4.png";
			formatConditionIconSetIcon3.Value = new decimal(new int[] {
			1,
			0,
			0,
			0});
			formatConditionIconSetIcon4.PredefinedName = "Arrows5_1.png";
			formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon3);
			formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon4);
			formatConditionIconSet2.Name = "Arrows3Gray";
			formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
			gridFormatRule6.Rule = formatConditionRuleIconSet2;
			this.customerCrediLimitDetailsView.FormatRules.Add(gridFormatRule6);
			this.customerCrediLimitDetailsView.GridControl = this.customerCrediLimitDetailsGrid;
			this.customerCrediLimitDetailsView.Name = "customerCrediLimitDetailsView";
			this.customerCrediLimitDetailsView.OptionsBehavior.Editable = false;
			this.customerCrediLimitDetailsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customerCrediLimitDetailsView.OptionsView.ShowFooter = true;
			this.customerCrediLimitDetailsView.OptionsView.ShowGroupPanel = false;
			this.customerCrediLimitDetailsView.OptionsView.ShowIndicator = false;
			// 
			// colDealDate
			// 
			this.colDealDate.Caption = "Дата";
			this.colDealDate.FieldName = "DealDate";
			this.colDealDate.Name = "colDealDate";
			this.colDealDate.OptionsColumn.FixedWidth = true;
			this.colDealDate.Visible = true;
			this.colDealDate.VisibleIndex = 1;
			this.colDealDate.Width = 100;
			// 
			// colAmountForCreditLimit
			// 
			this.colAmountForCreditLimit.Caption = "Сума [лв.]";
			this.colAmountForCreditLimit.DisplayFormat.FormatString = "###,###,###,##0";
			this.colAmountForCreditLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountForCreditLimit.FieldName = "Amount";
			this.colAmountForCreditLimit.Name = "colAmountForCreditLimit";
			this.colAmountForCreditLimit.OptionsColumn.FixedWidth = true;
			this.colAmountForCreditLimit.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Amount", "{0:###,###,###,##0}")});
			this.colAmountForCreditLimit.Visible = true;
			this.colAmountForCreditLimit.VisibleIndex = 4;
			this.colAmountForCreditLimit.Width = 120;
			// 
			// colAmountPayed
			// 
			this.colAmountPayed.Caption = "Платено [лв.]";
			this.colAmountPayed.DisplayFormat.FormatString = "###,###,###,##0";
			this.colAmountPayed.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountPayed.FieldName = "AmountPayed";
			this.colAmountPayed.Name = "colAmountPayed";
			this.colAmountPayed.OptionsColumn.FixedWidth = true;
			this.colAmountPayed.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountPayed", "{0:###,###,###,##0}")});
			this.colAmountPayed.Visible = true;
			this.colAmountPayed.VisibleIndex = 5;
			this.colAmountPayed.Width = 120;
			// 
			// colBalance
			// 
			this.colBalance.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.colBalance.AppearanceCell.Options.UseFont = true;
			this.colBalance.Caption = "Баланс [лв.]";
			this.colBalance.DisplayFormat.FormatString = "###,###,###,##0";
			this.colBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colBalance.FieldName = "Balance";
			this.colBalance.Name = "colBalance";
			this.colBalance.OptionsColumn.FixedWidth = true;
			this.colBalance.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance", "{0:###,###,###,##0}")});
			this.colBalance.Visible = true;
			this.colBalance.VisibleIndex = 6;
			this.colBalance.Width = 120;
			// 
			// colIsOverdue
			// 
			this.colIsOverdue.Caption = "Просрочено";
			this.colIsOverdue.FieldName = "IsOverdue";
			this.colIsOverdue.Name = "colIsOverdue";
			this.colIsOverdue.OptionsColumn.FixedWidth = true;
			this.colIsOverdue.Visible = true;
			this.colIsOverdue.VisibleIndex = 7;
			this.colIsOverdue.Width = 100;
			// 
			// colInvoiceOverdueDays
			// 
			this.colInvoiceOverdueDays.Caption = "Просрочие [дни]";
			this.colInvoiceOverdueDays.FieldName = "InvoiceOverdueDays";
			this.colInvoiceOverdueDays.Name = "colInvoiceOverdueDays";
			this.colInvoiceOverdueDays.OptionsColumn.FixedWidth = true;
			this.colInvoiceOverdueDays.Visible = true;
			this.colInvoiceOverdueDays.VisibleIndex = 3;
			this.colInvoiceOverdueDays.Width = 100;
			// 
			// colInvoicePayToDate
			// 
			this.colInvoicePayToDate.Caption = "Падеж";
			this.colInvoicePayToDate.FieldName = "InvoicePayToDate";
			this.colInvoicePayToDate.Name = "colInvoicePayToDate";
			this.colInvoicePayToDate.OptionsColumn.FixedWidth = true;
			this.colInvoicePayToDate.Visible = true;
			this.colInvoicePayToDate.VisibleIndex = 2;
			this.colInvoicePayToDate.Width = 100;
			// 
			// colIsIncome
			// 
			this.colIsIncome.FieldName = "IsIncome";
			this.colIsIncome.Name = "colIsIncome";
			// 
			// colAmountTypeName
			// 
			this.colAmountTypeName.Caption = "Вид";
			this.colAmountTypeName.FieldName = "AmountTypeName";
			this.colAmountTypeName.Name = "colAmountTypeName";
			this.colAmountTypeName.OptionsColumn.FixedWidth = true;
			this.colAmountTypeName.Visible = true;
			this.colAmountTypeName.VisibleIndex = 8;
			this.colAmountTypeName.Width = 100;
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(1795, 344);
			this.xtraTabPage2.Text = "История";
			// 
			// startup
			// 
			this.startup.Interval = 250;
			this.startup.Tick += new System.EventHandler(this.startup_Tick);
			// 
			// detailRefill
			// 
			this.detailRefill.Interval = 250;
			this.detailRefill.Tick += new System.EventHandler(this.detailRefill_Tick);
			// 
			// CreditLimitControllingForm
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1801, 930);
			this.Controls.Add(this.splitContainerControl2);
			this.Controls.Add(this.ribbonStatusBar);
			this.Controls.Add(this.ribbon);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "CreditLimitControllingForm";
			this.Ribbon = this.ribbon;
			this.StatusBar = this.ribbonStatusBar;
			this.Text = "Контрол на кредитния лимит";
			this.Load += new System.EventHandler(this.CreditLimitControllingForm_Load);
			((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
			this.splitContainerControl2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitDetailsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitDetailsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerCrediLimitDetailsView)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
		private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
		private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
		private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
		private DevExpress.XtraBars.BarButtonItem btnRefresh;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
		private DevExpress.XtraGrid.GridControl customerCrediLimitsGrid;
		private System.Windows.Forms.BindingSource customerCrediLimitsBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView customerCrediLimitsView;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
		private DevExpress.XtraGrid.Columns.GridColumn colCustomerRegistration;
		private DevExpress.XtraGrid.Columns.GridColumn colCreditLimit;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountNotInvoiced;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountInvoicedNonDue;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountInvoicedOverdue;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountTotal;
		private DevExpress.XtraGrid.Columns.GridColumn colCreditLimitUsagePercent;
		private DevExpress.XtraGrid.GridControl customerCrediLimitDetailsGrid;
		private System.Windows.Forms.BindingSource customerCrediLimitDetailsBindingSource;
		private DevExpress.XtraGrid.Views.Grid.GridView customerCrediLimitDetailsView;
		private DevExpress.XtraGrid.Columns.GridColumn colDealDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colDealDate;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountForCreditLimit;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountPayed;
		private DevExpress.XtraGrid.Columns.GridColumn colBalance;
		private DevExpress.XtraGrid.Columns.GridColumn colIsOverdue;
		private System.Windows.Forms.Timer startup;
		private System.Windows.Forms.Timer detailRefill;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn colInvoiceOverdueDays;
		private DevExpress.XtraGrid.Columns.GridColumn colInvoicePayToDate;
		private DevExpress.XtraGrid.Columns.GridColumn colAlertStateName;
		private DevExpress.XtraGrid.Columns.GridColumn colAlertState;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn colIsIncome;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountTypeName;
		private DevExpress.XtraGrid.Columns.GridColumn colPaymentDelayDays;
	}
}
