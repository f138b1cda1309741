namespace dordania.Finances
{
    partial class FinanceDocumentsBrowserControl02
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
            this.documentsGrid = new DevExpress.XtraGrid.GridControl();
            this.invoicesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerTradeReg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).BeginInit();
            this.SuspendLayout();
            // 
            // documentsGrid
            // 
            this.documentsGrid.DataSource = this.invoicesBindingSource;
            this.documentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsGrid.Location = new System.Drawing.Point(0, 0);
            this.documentsGrid.MainView = this.documentsView;
            this.documentsGrid.Name = "documentsGrid";
            this.documentsGrid.Size = new System.Drawing.Size(1000, 500);
            this.documentsGrid.TabIndex = 0;
            this.documentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsView});
            // 
            // invoicesBindingSource
            // 
            this.invoicesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceContainer);
            // 
            // documentsView
            // 
            this.documentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocType,
            this.colDocNum,
            this.colDocDate,
            this.colCustomer,
            this.colCustomerTradeReg,
            this.colNetAmount,
            this.colVatAmount,
            this.colTotalAmount,
            this.colPayedAmount,
            this.colCurrency,
            this.colCreatorName});
            this.documentsView.GridControl = this.documentsGrid;
            this.documentsView.Name = "documentsView";
            this.documentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsView.OptionsView.ShowGroupPanel = false;
            this.documentsView.OptionsView.ShowIndicator = false;
            this.documentsView.DoubleClick += new System.EventHandler(this.documentsView_DoubleClick);
            // 
            // colDocType
            // 
            this.colDocType.Caption = "Тип";
            this.colDocType.FieldName = "TypeCode";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.OptionsColumn.ReadOnly = true;
            this.colDocType.Visible = true;
            this.colDocType.VisibleIndex = 0;
            // 
            // colDocNum
            // 
            this.colDocNum.Caption = "Номер";
            this.colDocNum.FieldName = "DocNum";
            this.colDocNum.Name = "colDocNum";
            this.colDocNum.OptionsColumn.AllowEdit = false;
            this.colDocNum.OptionsColumn.ReadOnly = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 1;
            this.colDocNum.Width = 101;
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
            this.colDocDate.Width = 100;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Клиент";
            this.colCustomer.FieldName = "CustomerName";
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            this.colCustomer.OptionsColumn.ReadOnly = true;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 3;
            // 
            // colCustomerTradeReg
            // 
            this.colCustomerTradeReg.Caption = "ЕИК";
            this.colCustomerTradeReg.FieldName = "CustomerTradeId";
            this.colCustomerTradeReg.Name = "colCustomerTradeReg";
            this.colCustomerTradeReg.OptionsColumn.AllowEdit = false;
            this.colCustomerTradeReg.OptionsColumn.ReadOnly = true;
            this.colCustomerTradeReg.Visible = true;
            this.colCustomerTradeReg.VisibleIndex = 4;
            // 
            // colNetAmount
            // 
            this.colNetAmount.Caption = "Сума";
            this.colNetAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colNetAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNetAmount.FieldName = "NetAmount";
            this.colNetAmount.Name = "colNetAmount";
            this.colNetAmount.OptionsColumn.AllowEdit = false;
            this.colNetAmount.OptionsColumn.ReadOnly = true;
            this.colNetAmount.Visible = true;
            this.colNetAmount.VisibleIndex = 5;
            // 
            // colVatAmount
            // 
            this.colVatAmount.Caption = "ДДС";
            this.colVatAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colVatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVatAmount.FieldName = "Vat";
            this.colVatAmount.Name = "colVatAmount";
            this.colVatAmount.OptionsColumn.AllowEdit = false;
            this.colVatAmount.OptionsColumn.ReadOnly = true;
            this.colVatAmount.Visible = true;
            this.colVatAmount.VisibleIndex = 6;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Общо";
            this.colTotalAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 7;
            // 
            // colPayedAmount
            // 
            this.colPayedAmount.Caption = "Платени";
            this.colPayedAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colPayedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPayedAmount.FieldName = "PayedAmount";
            this.colPayedAmount.Name = "colPayedAmount";
            this.colPayedAmount.OptionsColumn.AllowEdit = false;
            this.colPayedAmount.OptionsColumn.ReadOnly = true;
            this.colPayedAmount.Visible = true;
            this.colPayedAmount.VisibleIndex = 8;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "Валута";
            this.colCurrency.FieldName = "CurrencyCode";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.AllowEdit = false;
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 9;
            // 
            // colCreatorName
            // 
            this.colCreatorName.Caption = "Създал";
            this.colCreatorName.FieldName = "CreatedByName";
            this.colCreatorName.Name = "colCreatorName";
            this.colCreatorName.OptionsColumn.AllowEdit = false;
            this.colCreatorName.OptionsColumn.ReadOnly = true;
            this.colCreatorName.Visible = true;
            this.colCreatorName.VisibleIndex = 10;
            // 
            // FinanceDocumentsBrowserControl02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.documentsGrid);
            this.Name = "FinanceDocumentsBrowserControl02";
            this.Size = new System.Drawing.Size(1000, 500);
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl documentsGrid;
        private System.Windows.Forms.BindingSource invoicesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTradeReg;
        private DevExpress.XtraGrid.Columns.GridColumn colNetAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVatAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatorName;
    }
}
