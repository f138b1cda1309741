namespace zendelio.FinancialControlling.DocumentsDueDate
{
    partial class DocumentsDueDateSummaryReport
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
            this.reportGrid = new DevExpress.XtraGrid.GridControl();
            this.reportBS = new System.Windows.Forms.BindingSource();
            this.reportView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDueDaysInterval = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocAmountEUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocPayedEUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocBalanceEUR = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.reportDetailsGrid = new DevExpress.XtraGrid.GridControl();
            this.reportDetailsBS = new System.Windows.Forms.BindingSource();
            this.reportDetailsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPaidAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocAmountEUR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocPayedEUR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocBalanceEUR1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDays = new DevExpress.XtraGrid.Columns.GridColumn();
            this.rflDetails = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetailsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetailsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetailsView)).BeginInit();
            this.SuspendLayout();
            // 
            // reportGrid
            // 
            this.reportGrid.DataSource = this.reportBS;
            this.reportGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.reportGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.reportGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.reportGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.reportGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.reportGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.reportGrid.Location = new System.Drawing.Point(0, 0);
            this.reportGrid.MainView = this.reportView;
            this.reportGrid.Name = "reportGrid";
            this.reportGrid.Size = new System.Drawing.Size(1045, 356);
            this.reportGrid.TabIndex = 0;
            this.reportGrid.UseEmbeddedNavigator = true;
            this.reportGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.reportView});
            // 
            // reportBS
            // 
            this.reportBS.DataSource = typeof(enolasoapclient.AldedorSvc.DocumentDueDateSummaryDTO);
            this.reportBS.CurrentChanged += new System.EventHandler(this.reportBS_CurrentChanged);
            // 
            // reportView
            // 
            this.reportView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.reportView.Appearance.FooterPanel.Options.UseFont = true;
            this.reportView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDueDaysInterval,
            this.colCustomerName,
            this.colSupplierName,
            this.colTotalAmount,
            this.colPaidAmount,
            this.colCurrencyCode,
            this.colDocAmountEUR,
            this.colDocPayedEUR,
            this.colDocBalanceEUR});
            this.reportView.GridControl = this.reportGrid;
            this.reportView.Name = "reportView";
            this.reportView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.reportView.OptionsView.ShowAutoFilterRow = true;
            this.reportView.OptionsView.ShowFooter = true;
            this.reportView.OptionsView.ShowGroupPanel = false;
            this.reportView.OptionsView.ShowIndicator = false;
            // 
            // colDueDaysInterval
            // 
            this.colDueDaysInterval.Caption = "Интервал";
            this.colDueDaysInterval.FieldName = "DueDaysInterval";
            this.colDueDaysInterval.Name = "colDueDaysInterval";
            this.colDueDaysInterval.OptionsColumn.AllowEdit = false;
            this.colDueDaysInterval.OptionsColumn.FixedWidth = true;
            this.colDueDaysInterval.OptionsColumn.ReadOnly = true;
            this.colDueDaysInterval.Visible = true;
            this.colDueDaysInterval.VisibleIndex = 0;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 1;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Доставчик";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.OptionsFilter.AutoFilterCondition = DevExpress.XtraGrid.Columns.AutoFilterCondition.Contains;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Сума";
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.FixedWidth = true;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 3;
            // 
            // colPaidAmount
            // 
            this.colPaidAmount.Caption = "Платено";
            this.colPaidAmount.FieldName = "PaidAmount";
            this.colPaidAmount.Name = "colPaidAmount";
            this.colPaidAmount.OptionsColumn.AllowEdit = false;
            this.colPaidAmount.OptionsColumn.FixedWidth = true;
            this.colPaidAmount.OptionsColumn.ReadOnly = true;
            this.colPaidAmount.Visible = true;
            this.colPaidAmount.VisibleIndex = 4;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.AllowEdit = false;
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.OptionsColumn.ReadOnly = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 5;
            // 
            // colDocAmountEUR
            // 
            this.colDocAmountEUR.AppearanceCell.BackColor = System.Drawing.Color.Bisque;
            this.colDocAmountEUR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDocAmountEUR.AppearanceCell.Options.UseBackColor = true;
            this.colDocAmountEUR.AppearanceCell.Options.UseFont = true;
            this.colDocAmountEUR.Caption = "Сума EUR";
            this.colDocAmountEUR.DisplayFormat.FormatString = "### ##0.00";
            this.colDocAmountEUR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocAmountEUR.FieldName = "DocAmountEUR";
            this.colDocAmountEUR.Name = "colDocAmountEUR";
            this.colDocAmountEUR.OptionsColumn.AllowEdit = false;
            this.colDocAmountEUR.OptionsColumn.FixedWidth = true;
            this.colDocAmountEUR.OptionsColumn.ReadOnly = true;
            this.colDocAmountEUR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocAmountEUR", "{0:### ##0.00}")});
            this.colDocAmountEUR.Visible = true;
            this.colDocAmountEUR.VisibleIndex = 6;
            // 
            // colDocPayedEUR
            // 
            this.colDocPayedEUR.Caption = "Платено EUR";
            this.colDocPayedEUR.DisplayFormat.FormatString = "### ##0.00";
            this.colDocPayedEUR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocPayedEUR.FieldName = "DocPayedEUR";
            this.colDocPayedEUR.Name = "colDocPayedEUR";
            this.colDocPayedEUR.OptionsColumn.AllowEdit = false;
            this.colDocPayedEUR.OptionsColumn.FixedWidth = true;
            this.colDocPayedEUR.OptionsColumn.ReadOnly = true;
            this.colDocPayedEUR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocPayedEUR", "{0:### ##0.00}")});
            this.colDocPayedEUR.Visible = true;
            this.colDocPayedEUR.VisibleIndex = 7;
            // 
            // colDocBalanceEUR
            // 
            this.colDocBalanceEUR.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colDocBalanceEUR.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDocBalanceEUR.AppearanceCell.Options.UseBackColor = true;
            this.colDocBalanceEUR.AppearanceCell.Options.UseFont = true;
            this.colDocBalanceEUR.Caption = "Баланс EUR";
            this.colDocBalanceEUR.DisplayFormat.FormatString = "### ##0.00";
            this.colDocBalanceEUR.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocBalanceEUR.FieldName = "DocBalanceEUR";
            this.colDocBalanceEUR.Name = "colDocBalanceEUR";
            this.colDocBalanceEUR.OptionsColumn.AllowEdit = false;
            this.colDocBalanceEUR.OptionsColumn.FixedWidth = true;
            this.colDocBalanceEUR.OptionsColumn.ReadOnly = true;
            this.colDocBalanceEUR.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocBalanceEUR", "{0:### ##0.00}")});
            this.colDocBalanceEUR.Visible = true;
            this.colDocBalanceEUR.VisibleIndex = 8;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.reportGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.reportDetailsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1045, 712);
            this.splitContainerControl1.SplitterPosition = 356;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // reportDetailsGrid
            // 
            this.reportDetailsGrid.DataSource = this.reportDetailsBS;
            this.reportDetailsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.reportDetailsGrid.Location = new System.Drawing.Point(0, 0);
            this.reportDetailsGrid.MainView = this.reportDetailsView;
            this.reportDetailsGrid.Name = "reportDetailsGrid";
            this.reportDetailsGrid.Size = new System.Drawing.Size(1045, 351);
            this.reportDetailsGrid.TabIndex = 0;
            this.reportDetailsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.reportDetailsView});
            // 
            // reportDetailsBS
            // 
            this.reportDetailsBS.DataSource = typeof(enolasoapclient.AldedorSvc.DocumentDueDateDetailDTO);
            // 
            // reportDetailsView
            // 
            this.reportDetailsView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.reportDetailsView.Appearance.FooterPanel.Options.UseFont = true;
            this.reportDetailsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDueDays,
            this.colDocNum,
            this.colDocDate,
            this.colTotalAmount1,
            this.colPaidAmount1,
            this.colCurrencyCode1,
            this.colDocAmountEUR1,
            this.colDocPayedEUR1,
            this.colDocBalanceEUR1});
            this.reportDetailsView.GridControl = this.reportDetailsGrid;
            this.reportDetailsView.Name = "reportDetailsView";
            this.reportDetailsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.reportDetailsView.OptionsView.ShowFooter = true;
            this.reportDetailsView.OptionsView.ShowGroupPanel = false;
            this.reportDetailsView.OptionsView.ShowIndicator = false;
            // 
            // colDocNum
            // 
            this.colDocNum.Caption = "Номер";
            this.colDocNum.FieldName = "DocNum";
            this.colDocNum.Name = "colDocNum";
            this.colDocNum.OptionsColumn.AllowEdit = false;
            this.colDocNum.OptionsColumn.FixedWidth = true;
            this.colDocNum.OptionsColumn.ReadOnly = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 1;
            this.colDocNum.Width = 120;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Дата";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 2;
            this.colDocDate.Width = 248;
            // 
            // colTotalAmount1
            // 
            this.colTotalAmount1.Caption = "Сума";
            this.colTotalAmount1.FieldName = "TotalAmount";
            this.colTotalAmount1.Name = "colTotalAmount1";
            this.colTotalAmount1.OptionsColumn.AllowEdit = false;
            this.colTotalAmount1.OptionsColumn.FixedWidth = true;
            this.colTotalAmount1.OptionsColumn.ReadOnly = true;
            this.colTotalAmount1.Visible = true;
            this.colTotalAmount1.VisibleIndex = 3;
            this.colTotalAmount1.Width = 105;
            // 
            // colPaidAmount1
            // 
            this.colPaidAmount1.Caption = "Платено";
            this.colPaidAmount1.FieldName = "PaidAmount";
            this.colPaidAmount1.Name = "colPaidAmount1";
            this.colPaidAmount1.OptionsColumn.AllowEdit = false;
            this.colPaidAmount1.OptionsColumn.FixedWidth = true;
            this.colPaidAmount1.OptionsColumn.ReadOnly = true;
            this.colPaidAmount1.Visible = true;
            this.colPaidAmount1.VisibleIndex = 4;
            this.colPaidAmount1.Width = 105;
            // 
            // colCurrencyCode1
            // 
            this.colCurrencyCode1.Caption = "Валута";
            this.colCurrencyCode1.FieldName = "CurrencyCode";
            this.colCurrencyCode1.Name = "colCurrencyCode1";
            this.colCurrencyCode1.OptionsColumn.AllowEdit = false;
            this.colCurrencyCode1.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode1.OptionsColumn.ReadOnly = true;
            this.colCurrencyCode1.Visible = true;
            this.colCurrencyCode1.VisibleIndex = 5;
            this.colCurrencyCode1.Width = 105;
            // 
            // colDocAmountEUR1
            // 
            this.colDocAmountEUR1.AppearanceCell.BackColor = System.Drawing.Color.Bisque;
            this.colDocAmountEUR1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDocAmountEUR1.AppearanceCell.Options.UseBackColor = true;
            this.colDocAmountEUR1.AppearanceCell.Options.UseFont = true;
            this.colDocAmountEUR1.Caption = "Сума EUR";
            this.colDocAmountEUR1.DisplayFormat.FormatString = "### ##0.00";
            this.colDocAmountEUR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocAmountEUR1.FieldName = "DocAmountEUR";
            this.colDocAmountEUR1.Name = "colDocAmountEUR1";
            this.colDocAmountEUR1.OptionsColumn.AllowEdit = false;
            this.colDocAmountEUR1.OptionsColumn.FixedWidth = true;
            this.colDocAmountEUR1.OptionsColumn.ReadOnly = true;
            this.colDocAmountEUR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocAmountEUR", "{0:### ##0.00}")});
            this.colDocAmountEUR1.Visible = true;
            this.colDocAmountEUR1.VisibleIndex = 6;
            // 
            // colDocPayedEUR1
            // 
            this.colDocPayedEUR1.Caption = "Платено EUR";
            this.colDocPayedEUR1.DisplayFormat.FormatString = "### ##0.00";
            this.colDocPayedEUR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocPayedEUR1.FieldName = "DocPayedEUR";
            this.colDocPayedEUR1.Name = "colDocPayedEUR1";
            this.colDocPayedEUR1.OptionsColumn.AllowEdit = false;
            this.colDocPayedEUR1.OptionsColumn.FixedWidth = true;
            this.colDocPayedEUR1.OptionsColumn.ReadOnly = true;
            this.colDocPayedEUR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocPayedEUR", "{0:### ##0.00}")});
            this.colDocPayedEUR1.Visible = true;
            this.colDocPayedEUR1.VisibleIndex = 7;
            // 
            // colDocBalanceEUR1
            // 
            this.colDocBalanceEUR1.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colDocBalanceEUR1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDocBalanceEUR1.AppearanceCell.Options.UseBackColor = true;
            this.colDocBalanceEUR1.AppearanceCell.Options.UseFont = true;
            this.colDocBalanceEUR1.Caption = "Баланс EUR";
            this.colDocBalanceEUR1.DisplayFormat.FormatString = "### ##0.00";
            this.colDocBalanceEUR1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocBalanceEUR1.FieldName = "DocBalanceEUR";
            this.colDocBalanceEUR1.Name = "colDocBalanceEUR1";
            this.colDocBalanceEUR1.OptionsColumn.AllowEdit = false;
            this.colDocBalanceEUR1.OptionsColumn.FixedWidth = true;
            this.colDocBalanceEUR1.OptionsColumn.ReadOnly = true;
            this.colDocBalanceEUR1.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocBalanceEUR", "{0:### ##0.00}")});
            this.colDocBalanceEUR1.Visible = true;
            this.colDocBalanceEUR1.VisibleIndex = 8;
            // 
            // colDueDays
            // 
            this.colDueDays.Caption = "Просрочие (дни)";
            this.colDueDays.FieldName = "DueDays";
            this.colDueDays.Name = "colDueDays";
            this.colDueDays.OptionsColumn.AllowEdit = false;
            this.colDueDays.OptionsColumn.FixedWidth = true;
            this.colDueDays.OptionsColumn.ReadOnly = true;
            this.colDueDays.Visible = true;
            this.colDueDays.VisibleIndex = 0;
            this.colDueDays.Width = 105;
            // 
            // rflDetails
            // 
            this.rflDetails.Tick += new System.EventHandler(this.rflDetails_Tick);
            // 
            // DocumentsDueDateSummaryReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Name = "DocumentsDueDateSummaryReport";
            this.Size = new System.Drawing.Size(1045, 712);
            ((System.ComponentModel.ISupportInitialize)(this.reportGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.reportDetailsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetailsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.reportDetailsView)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl reportGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView reportView;
        private System.Windows.Forms.BindingSource reportBS;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDaysInterval;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocAmountEUR;
        private DevExpress.XtraGrid.Columns.GridColumn colDocPayedEUR;
        private DevExpress.XtraGrid.Columns.GridColumn colDocBalanceEUR;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl reportDetailsGrid;
        private System.Windows.Forms.BindingSource reportDetailsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView reportDetailsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colPaidAmount1;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocAmountEUR1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocPayedEUR1;
        private DevExpress.XtraGrid.Columns.GridColumn colDocBalanceEUR1;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDays;
        private System.Windows.Forms.Timer rflDetails;
    }
}
