namespace selvano.Controls
{
    partial class AccountFinancesControl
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

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colOverdueAmount_SC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.pp = new DevExpress.XtraWaitForm.ProgressPanel();
            this.InvoicesGrid = new DevExpress.XtraGrid.GridControl();
            this.TradeDocumentsBindingSource = new System.Windows.Forms.BindingSource();
            this.InvoicesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAmount_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOverdueAmount_DC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAcount_SC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAmount_SC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBalance_SC = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CommandBarPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnShowAll = new DevExpress.XtraEditors.CheckButton();
            this.BtnShowUnpayed = new DevExpress.XtraEditors.CheckButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.InvoicesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradeDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoicesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarPanel)).BeginInit();
            this.CommandBarPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // colOverdueAmount_SC
            // 
            this.colOverdueAmount_SC.Caption = "Просрочено EUR";
            this.colOverdueAmount_SC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colOverdueAmount_SC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOverdueAmount_SC.FieldName = "OverdueAmount_SC";
            this.colOverdueAmount_SC.Name = "colOverdueAmount_SC";
            this.colOverdueAmount_SC.OptionsColumn.FixedWidth = true;
            this.colOverdueAmount_SC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "OverdueAmount_SC", "{0:###,###,##0.00}")});
            this.colOverdueAmount_SC.Visible = true;
            this.colOverdueAmount_SC.VisibleIndex = 9;
            this.colOverdueAmount_SC.Width = 100;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Right;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
            this.xtraTabControl1.Size = new System.Drawing.Size(1352, 484);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.pp);
            this.xtraTabPage1.Controls.Add(this.InvoicesGrid);
            this.xtraTabPage1.Controls.Add(this.CommandBarPanel);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1346, 478);
            this.xtraTabPage1.Text = "Invoices";
            // 
            // pp
            // 
            this.pp.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.pp.Appearance.Options.UseBackColor = true;
            this.pp.AppearanceCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F);
            this.pp.AppearanceCaption.Options.UseFont = true;
            this.pp.AppearanceDescription.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.pp.AppearanceDescription.Options.UseFont = true;
            this.pp.Location = new System.Drawing.Point(399, 190);
            this.pp.Name = "pp";
            this.pp.Size = new System.Drawing.Size(246, 66);
            this.pp.TabIndex = 3;
            this.pp.Text = "progressPanel1";
            // 
            // InvoicesGrid
            // 
            this.InvoicesGrid.DataSource = this.TradeDocumentsBindingSource;
            this.InvoicesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.InvoicesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.InvoicesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.InvoicesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.InvoicesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.InvoicesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.InvoicesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.InvoicesGrid.Location = new System.Drawing.Point(0, 32);
            this.InvoicesGrid.MainView = this.InvoicesView;
            this.InvoicesGrid.Name = "InvoicesGrid";
            this.InvoicesGrid.Size = new System.Drawing.Size(1346, 446);
            this.InvoicesGrid.TabIndex = 0;
            this.InvoicesGrid.UseEmbeddedNavigator = true;
            this.InvoicesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.InvoicesView});
            // 
            // TradeDocumentsBindingSource
            // 
            this.TradeDocumentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.TradeDocumentContainer);
            // 
            // InvoicesView
            // 
            this.InvoicesView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.InvoicesView.Appearance.FooterPanel.Options.UseFont = true;
            this.InvoicesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentNumber,
            this.colDocumentDate,
            this.colDueDate,
            this.colTotalAmount_DC,
            this.colCurrencyCode,
            this.colPayedAmount_DC,
            this.colOverdueAmount_DC,
            this.colTotalAcount_SC,
            this.colPayedAmount_SC,
            this.colOverdueAmount_SC,
            this.colBalance_SC,
            this.gridColumn12});
            gridFormatRule1.Column = this.colOverdueAmount_SC;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.Color.Red;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Greater;
            formatConditionRuleValue1.Value1 = new decimal(new int[] {
            0,
            0,
            0,
            0});
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.InvoicesView.FormatRules.Add(gridFormatRule1);
            this.InvoicesView.GridControl = this.InvoicesGrid;
            this.InvoicesView.Name = "InvoicesView";
            this.InvoicesView.OptionsBehavior.Editable = false;
            this.InvoicesView.OptionsView.EnableAppearanceEvenRow = true;
            this.InvoicesView.OptionsView.EnableAppearanceOddRow = true;
            this.InvoicesView.OptionsView.ShowDetailButtons = false;
            this.InvoicesView.OptionsView.ShowFooter = true;
            this.InvoicesView.OptionsView.ShowGroupPanel = false;
            this.InvoicesView.OptionsView.ShowIndicator = false;
            // 
            // colDocumentNumber
            // 
            this.colDocumentNumber.Caption = "Документ";
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.FixedWidth = true;
            this.colDocumentNumber.Visible = true;
            this.colDocumentNumber.VisibleIndex = 0;
            this.colDocumentNumber.Width = 100;
            // 
            // colDocumentDate
            // 
            this.colDocumentDate.Caption = "Дата";
            this.colDocumentDate.FieldName = "DocumentDate";
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.OptionsColumn.FixedWidth = true;
            this.colDocumentDate.Visible = true;
            this.colDocumentDate.VisibleIndex = 1;
            this.colDocumentDate.Width = 100;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "Падеж";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.OptionsColumn.FixedWidth = true;
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 2;
            this.colDueDate.Width = 100;
            // 
            // colTotalAmount_DC
            // 
            this.colTotalAmount_DC.Caption = "Сума";
            this.colTotalAmount_DC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colTotalAmount_DC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmount_DC.FieldName = "TotalAmount_DC";
            this.colTotalAmount_DC.Name = "colTotalAmount_DC";
            this.colTotalAmount_DC.OptionsColumn.FixedWidth = true;
            this.colTotalAmount_DC.Visible = true;
            this.colTotalAmount_DC.VisibleIndex = 3;
            this.colTotalAmount_DC.Width = 100;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 4;
            this.colCurrencyCode.Width = 60;
            // 
            // colPayedAmount_DC
            // 
            this.colPayedAmount_DC.Caption = "Платено";
            this.colPayedAmount_DC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colPayedAmount_DC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPayedAmount_DC.FieldName = "PayedAmount_DC";
            this.colPayedAmount_DC.Name = "colPayedAmount_DC";
            this.colPayedAmount_DC.OptionsColumn.FixedWidth = true;
            this.colPayedAmount_DC.Visible = true;
            this.colPayedAmount_DC.VisibleIndex = 5;
            this.colPayedAmount_DC.Width = 100;
            // 
            // colOverdueAmount_DC
            // 
            this.colOverdueAmount_DC.Caption = "Просрочено";
            this.colOverdueAmount_DC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colOverdueAmount_DC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOverdueAmount_DC.FieldName = "OverdueAmount_DC";
            this.colOverdueAmount_DC.Name = "colOverdueAmount_DC";
            this.colOverdueAmount_DC.OptionsColumn.FixedWidth = true;
            this.colOverdueAmount_DC.Visible = true;
            this.colOverdueAmount_DC.VisibleIndex = 6;
            this.colOverdueAmount_DC.Width = 100;
            // 
            // colTotalAcount_SC
            // 
            this.colTotalAcount_SC.Caption = "Сума EUR";
            this.colTotalAcount_SC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colTotalAcount_SC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAcount_SC.FieldName = "TotalAmount_SC";
            this.colTotalAcount_SC.Name = "colTotalAcount_SC";
            this.colTotalAcount_SC.OptionsColumn.FixedWidth = true;
            this.colTotalAcount_SC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount_SC", "{0:###,###,##0.00}")});
            this.colTotalAcount_SC.Visible = true;
            this.colTotalAcount_SC.VisibleIndex = 7;
            this.colTotalAcount_SC.Width = 100;
            // 
            // colPayedAmount_SC
            // 
            this.colPayedAmount_SC.Caption = "Платено EUR";
            this.colPayedAmount_SC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colPayedAmount_SC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPayedAmount_SC.FieldName = "PayedAmount_SC";
            this.colPayedAmount_SC.Name = "colPayedAmount_SC";
            this.colPayedAmount_SC.OptionsColumn.FixedWidth = true;
            this.colPayedAmount_SC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "PayedAmount_SC", "{0:###,###,##0.00}")});
            this.colPayedAmount_SC.Visible = true;
            this.colPayedAmount_SC.VisibleIndex = 8;
            this.colPayedAmount_SC.Width = 100;
            // 
            // colBalance_SC
            // 
            this.colBalance_SC.Caption = "Баланс EUR";
            this.colBalance_SC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colBalance_SC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBalance_SC.FieldName = "Balance_SC";
            this.colBalance_SC.Name = "colBalance_SC";
            this.colBalance_SC.OptionsColumn.FixedWidth = true;
            this.colBalance_SC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Balance_SC", "{0:###,###,##0.00}")});
            this.colBalance_SC.Visible = true;
            this.colBalance_SC.VisibleIndex = 10;
            this.colBalance_SC.Width = 100;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "  ";
            this.gridColumn12.FieldName = "gridColumn12";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowMove = false;
            this.gridColumn12.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.gridColumn12.OptionsFilter.AllowAutoFilter = false;
            this.gridColumn12.OptionsFilter.AllowFilter = false;
            this.gridColumn12.UnboundType = DevExpress.Data.UnboundColumnType.String;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 11;
            this.gridColumn12.Width = 20;
            // 
            // CommandBarPanel
            // 
            this.CommandBarPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.CommandBarPanel.Controls.Add(this.layoutControl1);
            this.CommandBarPanel.Controls.Add(this.panelControl1);
            this.CommandBarPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.CommandBarPanel.Location = new System.Drawing.Point(0, 0);
            this.CommandBarPanel.Name = "CommandBarPanel";
            this.CommandBarPanel.Size = new System.Drawing.Size(1346, 32);
            this.CommandBarPanel.TabIndex = 2;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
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
            this.layoutControl1.Size = new System.Drawing.Size(1146, 32);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.InvoicesGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.InvoicesGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1089, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 0;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1146, 32);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1146, 32);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.BtnShowAll);
            this.panelControl1.Controls.Add(this.BtnShowUnpayed);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl1.Location = new System.Drawing.Point(1146, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(200, 32);
            this.panelControl1.TabIndex = 0;
            // 
            // BtnShowAll
            // 
            this.BtnShowAll.GroupIndex = 11;
            this.BtnShowAll.Location = new System.Drawing.Point(87, 6);
            this.BtnShowAll.Name = "BtnShowAll";
            this.BtnShowAll.Size = new System.Drawing.Size(75, 20);
            this.BtnShowAll.TabIndex = 0;
            this.BtnShowAll.TabStop = false;
            this.BtnShowAll.Text = "Всички";
            this.BtnShowAll.CheckedChanged += new System.EventHandler(this.BtnShowUnpayed_CheckedChanged);
            // 
            // BtnShowUnpayed
            // 
            this.BtnShowUnpayed.Checked = true;
            this.BtnShowUnpayed.GroupIndex = 11;
            this.BtnShowUnpayed.Location = new System.Drawing.Point(6, 6);
            this.BtnShowUnpayed.Name = "BtnShowUnpayed";
            this.BtnShowUnpayed.Size = new System.Drawing.Size(75, 20);
            this.BtnShowUnpayed.TabIndex = 0;
            this.BtnShowUnpayed.Text = "Неплатени";
            this.BtnShowUnpayed.CheckedChanged += new System.EventHandler(this.BtnShowUnpayed_CheckedChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(844, 478);
            this.xtraTabPage2.Text = "Special conditions";
            // 
            // AccountFinancesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Name = "AccountFinancesControl";
            this.Size = new System.Drawing.Size(1352, 484);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.InvoicesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TradeDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InvoicesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommandBarPanel)).EndInit();
            this.CommandBarPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraGrid.GridControl InvoicesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView InvoicesView;
        private DevExpress.XtraEditors.PanelControl CommandBarPanel;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colOverdueAmount_DC;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAcount_SC;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount_SC;
        private DevExpress.XtraGrid.Columns.GridColumn colOverdueAmount_SC;
        private DevExpress.XtraGrid.Columns.GridColumn colBalance_SC;
        private System.Windows.Forms.BindingSource TradeDocumentsBindingSource;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.CheckButton BtnShowAll;
        private DevExpress.XtraEditors.CheckButton BtnShowUnpayed;
        private DevExpress.XtraWaitForm.ProgressPanel pp;
    }
}
