namespace norrevik.ManagerInterface.Parts
{
    partial class CourseFinanceReportControl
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
            this.components = new System.ComponentModel.Container();
            this.obligationsGrid = new DevExpress.XtraGrid.GridControl();
            this.obligationsBS = new System.Windows.Forms.BindingSource(this.components);
            this.obligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObligationType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountWithSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSAmountWithSign = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colConnectedTo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFdSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationTypeIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsView)).BeginInit();
            this.SuspendLayout();
            // 
            // obligationsGrid
            // 
            this.obligationsGrid.DataSource = this.obligationsBS;
            this.obligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obligationsGrid.Location = new System.Drawing.Point(0, 0);
            this.obligationsGrid.MainView = this.obligationsView;
            this.obligationsGrid.Name = "obligationsGrid";
            this.obligationsGrid.Size = new System.Drawing.Size(986, 408);
            this.obligationsGrid.TabIndex = 0;
            this.obligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.obligationsView});
            // 
            // obligationsBS
            // 
            this.obligationsBS.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationCourseDTO);
            // 
            // obligationsView
            // 
            this.obligationsView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.obligationsView.Appearance.FooterPanel.Options.UseFont = true;
            this.obligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObligationType,
            this.colArticleName,
            this.colAmountWithSign,
            this.colCurrencyCode,
            this.colSAmountWithSign,
            this.colSupplierFullName,
            this.colCustomerFullName,
            this.colConnectedTo,
            this.colFdSummary,
            this.colObligationTypeIconIndex});
            this.obligationsView.GridControl = this.obligationsGrid;
            this.obligationsView.Name = "obligationsView";
            this.obligationsView.OptionsBehavior.Editable = false;
            this.obligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.obligationsView.OptionsView.ShowFooter = true;
            this.obligationsView.OptionsView.ShowGroupPanel = false;
            this.obligationsView.OptionsView.ShowIndicator = false;
            // 
            // colObligationType
            // 
            this.colObligationType.Caption = "Вид";
            this.colObligationType.FieldName = "ObligationType";
            this.colObligationType.Name = "colObligationType";
            this.colObligationType.OptionsColumn.FixedWidth = true;
            this.colObligationType.Visible = true;
            this.colObligationType.VisibleIndex = 0;
            this.colObligationType.Width = 121;
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Услуга";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 1;
            this.colArticleName.Width = 140;
            // 
            // colAmountWithSign
            // 
            this.colAmountWithSign.Caption = "Сума";
            this.colAmountWithSign.DisplayFormat.FormatString = "### ##0.00";
            this.colAmountWithSign.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmountWithSign.FieldName = "AmountWithSign";
            this.colAmountWithSign.Name = "colAmountWithSign";
            this.colAmountWithSign.OptionsColumn.FixedWidth = true;
            this.colAmountWithSign.Visible = true;
            this.colAmountWithSign.VisibleIndex = 2;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 3;
            // 
            // colSAmountWithSign
            // 
            this.colSAmountWithSign.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colSAmountWithSign.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colSAmountWithSign.AppearanceCell.Options.UseBackColor = true;
            this.colSAmountWithSign.AppearanceCell.Options.UseFont = true;
            this.colSAmountWithSign.Caption = "Сума EUR";
            this.colSAmountWithSign.DisplayFormat.FormatString = "### ##0.00";
            this.colSAmountWithSign.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colSAmountWithSign.FieldName = "SAmountWithSign";
            this.colSAmountWithSign.Name = "colSAmountWithSign";
            this.colSAmountWithSign.OptionsColumn.FixedWidth = true;
            this.colSAmountWithSign.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "SAmountWithSign", "{0:### ##0.00}")});
            this.colSAmountWithSign.Visible = true;
            this.colSAmountWithSign.VisibleIndex = 4;
            this.colSAmountWithSign.Width = 120;
            // 
            // colSupplierFullName
            // 
            this.colSupplierFullName.Caption = "Доставчик";
            this.colSupplierFullName.FieldName = "SupplierFullName";
            this.colSupplierFullName.Name = "colSupplierFullName";
            this.colSupplierFullName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colSupplierFullName.Visible = true;
            this.colSupplierFullName.VisibleIndex = 5;
            this.colSupplierFullName.Width = 123;
            // 
            // colCustomerFullName
            // 
            this.colCustomerFullName.Caption = "Клиент";
            this.colCustomerFullName.FieldName = "CustomerFullName";
            this.colCustomerFullName.Name = "colCustomerFullName";
            this.colCustomerFullName.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colCustomerFullName.Visible = true;
            this.colCustomerFullName.VisibleIndex = 6;
            this.colCustomerFullName.Width = 123;
            // 
            // colConnectedTo
            // 
            this.colConnectedTo.Caption = "Обект";
            this.colConnectedTo.FieldName = "ConnectedTo";
            this.colConnectedTo.Name = "colConnectedTo";
            this.colConnectedTo.OptionsColumn.FixedWidth = true;
            this.colConnectedTo.OptionsFilter.FilterPopupMode = DevExpress.XtraGrid.Columns.FilterPopupMode.CheckedList;
            this.colConnectedTo.Visible = true;
            this.colConnectedTo.VisibleIndex = 7;
            this.colConnectedTo.Width = 120;
            // 
            // colFdSummary
            // 
            this.colFdSummary.Caption = "Фактура";
            this.colFdSummary.FieldName = "FdSummary";
            this.colFdSummary.Name = "colFdSummary";
            this.colFdSummary.Visible = true;
            this.colFdSummary.VisibleIndex = 8;
            this.colFdSummary.Width = 87;
            // 
            // colObligationTypeIconIndex
            // 
            this.colObligationTypeIconIndex.FieldName = "ObligationTypeIconIndex";
            this.colObligationTypeIconIndex.Name = "colObligationTypeIconIndex";
            // 
            // CourseFinanceReportControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.obligationsGrid);
            this.Name = "CourseFinanceReportControl";
            this.Size = new System.Drawing.Size(986, 408);
            ((System.ComponentModel.ISupportInitialize)(this.obligationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsView)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl obligationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView obligationsView;
        private System.Windows.Forms.BindingSource obligationsBS;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationType;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountWithSign;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSAmountWithSign;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colConnectedTo;
        private DevExpress.XtraGrid.Columns.GridColumn colFdSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationTypeIconIndex;
    }
}
