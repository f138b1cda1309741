namespace zendelio.OperationalFinance.Inserts
{
    partial class OfFdCostrocProformaInsert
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.accDocumentsListTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.accDocumentsListTabSimple = new DevExpress.XtraTab.XtraTabPage();
            this.documentsGrid = new DevExpress.XtraGrid.GridControl();
            this.costdocProformasBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomer = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNetAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colIsCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPayed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.accDocumentsListTabComplicated = new DevExpress.XtraTab.XtraTabPage();
            this.documentsAdvancedGrid = new DevExpress.XtraGrid.GridControl();
            this.documentsAdvancedView = new DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView();
            this.mainBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTypeCodeAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocNumAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDocDateAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colMenu2 = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.menuEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCustomerNameAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCustomerTradeIdAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNetAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colVatAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTotalAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCurrencyCodeAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDueDateAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.paymentBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colPayedAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceAmountAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colLastPaymentAtAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOverdueInDaysAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.bookingAmountsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalAmountBcAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPayedAmountBcAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceAmountBcAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.statAmountsBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colTotalAmountScAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colPayedAmountScAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colBalanceAmountScAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.otherBand = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIsPayedAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsOverdueAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colIsCanceledAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreatedByNameAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCreationDateAdv = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl2 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.accDocumentObligationsTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.accDocumentObligationsTabSimple = new DevExpress.XtraTab.XtraTabPage();
            this.documentPositionsGrid = new DevExpress.XtraGrid.GridControl();
            this.obligationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentPositionsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObligationArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentFixing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationSpecialConditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.accDocumentObligationsTabComplecated = new DevExpress.XtraTab.XtraTabPage();
            this.documentPositionsComplGrid = new DevExpress.XtraGrid.GridControl();
            this.documentPositionsComplView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colObligationArticleNameCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationCurrencyCodeCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentFixingCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationDocumentAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationSpecialConditionsCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationSupplierProfitCenterNameCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationBookingAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationStatisticalAmountCompl = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.documentPaymentsGrid = new DevExpress.XtraGrid.GridControl();
            this.paymentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.documentPaymentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn27 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn28 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn29 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn31 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn32 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsRefil = new System.Windows.Forms.Timer(this.components);
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdditionalActions = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelCostdockProforma = new DevExpress.XtraBars.BarButtonItem();
            this.documentsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentsListTabControl)).BeginInit();
            this.accDocumentsListTabControl.SuspendLayout();
            this.accDocumentsListTabSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocProformasBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.accDocumentsListTabComplicated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentObligationsTabControl)).BeginInit();
            this.accDocumentObligationsTabControl.SuspendLayout();
            this.accDocumentObligationsTabSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsView)).BeginInit();
            this.accDocumentObligationsTabComplecated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplView)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.accDocumentsListTabControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1351, 885);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // accDocumentsListTabControl
            // 
            this.accDocumentsListTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accDocumentsListTabControl.Location = new System.Drawing.Point(0, 0);
            this.accDocumentsListTabControl.Name = "accDocumentsListTabControl";
            this.accDocumentsListTabControl.SelectedTabPage = this.accDocumentsListTabSimple;
            this.accDocumentsListTabControl.Size = new System.Drawing.Size(1351, 580);
            this.accDocumentsListTabControl.TabIndex = 1;
            this.accDocumentsListTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.accDocumentsListTabSimple,
            this.accDocumentsListTabComplicated});
            // 
            // accDocumentsListTabSimple
            // 
            this.accDocumentsListTabSimple.Controls.Add(this.documentsGrid);
            this.accDocumentsListTabSimple.Controls.Add(this.layoutControl1);
            this.accDocumentsListTabSimple.Name = "accDocumentsListTabSimple";
            this.accDocumentsListTabSimple.Size = new System.Drawing.Size(1345, 552);
            this.accDocumentsListTabSimple.Text = "xtraTabPage4";
            // 
            // documentsGrid
            // 
            this.documentsGrid.DataSource = this.costdocProformasBindingSource;
            this.documentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsGrid.Location = new System.Drawing.Point(0, 29);
            this.documentsGrid.MainView = this.documentsView;
            this.documentsGrid.Name = "documentsGrid";
            this.documentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit1});
            this.documentsGrid.Size = new System.Drawing.Size(1345, 523);
            this.documentsGrid.TabIndex = 0;
            this.documentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsView});
            // 
            // costdocProformasBindingSource
            // 
            this.costdocProformasBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CostdocProformaContainer);
            this.costdocProformasBindingSource.CurrentChanged += new System.EventHandler(this.costdocProformasBindingSource_CurrentChanged);
            // 
            // documentsView
            // 
            this.documentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocType,
            this.colDocNum,
            this.colDocDate,
            this.colCustomer,
            this.colNetAmount,
            this.colVatAmount,
            this.colTotalAmount,
            this.colCurrency,
            this.gridColumn10,
            this.colDueDate,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.colCreatorName,
            this.colMenu1,
            this.colIsCanceled,
            this.colIsPayed});
            this.documentsView.GridControl = this.documentsGrid;
            this.documentsView.Name = "documentsView";
            this.documentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsView.OptionsView.ShowDetailButtons = false;
            this.documentsView.OptionsView.ShowGroupPanel = false;
            this.documentsView.OptionsView.ShowIndicator = false;
            this.documentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.documentsView_PopupMenuShowing);
            // 
            // colDocType
            // 
            this.colDocType.Caption = "Тип";
            this.colDocType.FieldName = "TypeCode";
            this.colDocType.Name = "colDocType";
            this.colDocType.OptionsColumn.AllowEdit = false;
            this.colDocType.OptionsColumn.FixedWidth = true;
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
            this.colDocNum.OptionsColumn.FixedWidth = true;
            this.colDocNum.OptionsColumn.ReadOnly = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 1;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Дата";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.FixedWidth = true;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 2;
            this.colDocDate.Width = 100;
            // 
            // colCustomer
            // 
            this.colCustomer.Caption = "Доставчик";
            this.colCustomer.FieldName = "SupplierName";
            this.colCustomer.MinWidth = 200;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            this.colCustomer.OptionsColumn.ReadOnly = true;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 4;
            this.colCustomer.Width = 359;
            // 
            // colNetAmount
            // 
            this.colNetAmount.Caption = "Сума";
            this.colNetAmount.FieldName = "NetAmount";
            this.colNetAmount.Name = "colNetAmount";
            this.colNetAmount.OptionsColumn.AllowEdit = false;
            this.colNetAmount.OptionsColumn.FixedWidth = true;
            this.colNetAmount.OptionsColumn.ReadOnly = true;
            this.colNetAmount.Visible = true;
            this.colNetAmount.VisibleIndex = 5;
            // 
            // colVatAmount
            // 
            this.colVatAmount.Caption = "ДДС";
            this.colVatAmount.FieldName = "Vat";
            this.colVatAmount.Name = "colVatAmount";
            this.colVatAmount.OptionsColumn.AllowEdit = false;
            this.colVatAmount.OptionsColumn.FixedWidth = true;
            this.colVatAmount.OptionsColumn.ReadOnly = true;
            this.colVatAmount.Visible = true;
            this.colVatAmount.VisibleIndex = 6;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalAmount.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmount.Caption = "Общо";
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.FixedWidth = true;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 7;
            // 
            // colCurrency
            // 
            this.colCurrency.Caption = "Валута";
            this.colCurrency.FieldName = "CurrencyCode";
            this.colCurrency.Name = "colCurrency";
            this.colCurrency.OptionsColumn.AllowEdit = false;
            this.colCurrency.OptionsColumn.FixedWidth = true;
            this.colCurrency.OptionsColumn.ReadOnly = true;
            this.colCurrency.Visible = true;
            this.colCurrency.VisibleIndex = 8;
            this.colCurrency.Width = 60;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Условия на плащане";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.FixedWidth = true;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Width = 118;
            // 
            // colDueDate
            // 
            this.colDueDate.Caption = "Срок за плащане";
            this.colDueDate.FieldName = "DueDate";
            this.colDueDate.Name = "colDueDate";
            this.colDueDate.OptionsColumn.AllowEdit = false;
            this.colDueDate.OptionsColumn.FixedWidth = true;
            this.colDueDate.OptionsColumn.ReadOnly = true;
            this.colDueDate.Visible = true;
            this.colDueDate.VisibleIndex = 9;
            this.colDueDate.Width = 99;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Банка";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.OptionsColumn.AllowEdit = false;
            this.gridColumn12.OptionsColumn.FixedWidth = true;
            this.gridColumn12.OptionsColumn.ReadOnly = true;
            this.gridColumn12.Width = 101;
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = "Пл.";
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.AllowEdit = false;
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.OptionsColumn.ReadOnly = true;
            this.gridColumn14.Width = 30;
            // 
            // gridColumn15
            // 
            this.gridColumn15.Caption = "Ан.";
            this.gridColumn15.Name = "gridColumn15";
            this.gridColumn15.OptionsColumn.AllowEdit = false;
            this.gridColumn15.OptionsColumn.FixedWidth = true;
            this.gridColumn15.OptionsColumn.ReadOnly = true;
            this.gridColumn15.Width = 30;
            // 
            // gridColumn16
            // 
            this.gridColumn16.Caption = "Пр.";
            this.gridColumn16.Name = "gridColumn16";
            this.gridColumn16.OptionsColumn.AllowEdit = false;
            this.gridColumn16.OptionsColumn.FixedWidth = true;
            this.gridColumn16.OptionsColumn.ReadOnly = true;
            this.gridColumn16.Width = 32;
            // 
            // colCreatorName
            // 
            this.colCreatorName.Caption = "Създал";
            this.colCreatorName.FieldName = "CreatedByName";
            this.colCreatorName.Name = "colCreatorName";
            this.colCreatorName.OptionsColumn.AllowEdit = false;
            this.colCreatorName.OptionsColumn.FixedWidth = true;
            this.colCreatorName.OptionsColumn.ReadOnly = true;
            this.colCreatorName.Visible = true;
            this.colCreatorName.VisibleIndex = 12;
            this.colCreatorName.Width = 200;
            // 
            // colMenu1
            // 
            this.colMenu1.Caption = " ";
            this.colMenu1.ColumnEdit = this.menuEdit1;
            this.colMenu1.Name = "colMenu1";
            this.colMenu1.OptionsColumn.FixedWidth = true;
            this.colMenu1.Visible = true;
            this.colMenu1.VisibleIndex = 3;
            this.colMenu1.Width = 30;
            // 
            // menuEdit1
            // 
            this.menuEdit1.AutoHeight = false;
            this.menuEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.menuEdit1.Name = "menuEdit1";
            this.menuEdit1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit1.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit1_ButtonClick);
            // 
            // colIsCanceled
            // 
            this.colIsCanceled.Caption = "Анулиран";
            this.colIsCanceled.FieldName = "IsCanceled";
            this.colIsCanceled.Name = "colIsCanceled";
            this.colIsCanceled.OptionsColumn.AllowEdit = false;
            this.colIsCanceled.OptionsColumn.FixedWidth = true;
            this.colIsCanceled.OptionsColumn.ReadOnly = true;
            this.colIsCanceled.Visible = true;
            this.colIsCanceled.VisibleIndex = 10;
            // 
            // colIsPayed
            // 
            this.colIsPayed.Caption = "Платен";
            this.colIsPayed.FieldName = "IsPayed";
            this.colIsPayed.Name = "colIsPayed";
            this.colIsPayed.OptionsColumn.AllowEdit = false;
            this.colIsPayed.OptionsColumn.FixedWidth = true;
            this.colIsPayed.OptionsColumn.ReadOnly = true;
            this.colIsPayed.Visible = true;
            this.colIsPayed.VisibleIndex = 11;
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
            this.layoutControl1.Size = new System.Drawing.Size(1345, 29);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.documentsGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.documentsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1288, 20);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // accDocumentsListTabComplicated
            // 
            this.accDocumentsListTabComplicated.Controls.Add(this.documentsAdvancedGrid);
            this.accDocumentsListTabComplicated.Controls.Add(this.layoutControl2);
            this.accDocumentsListTabComplicated.Name = "accDocumentsListTabComplicated";
            this.accDocumentsListTabComplicated.Size = new System.Drawing.Size(1345, 552);
            this.accDocumentsListTabComplicated.Text = "xtraTabPage5";
            // 
            // documentsAdvancedGrid
            // 
            this.documentsAdvancedGrid.DataSource = this.costdocProformasBindingSource;
            this.documentsAdvancedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsAdvancedGrid.Location = new System.Drawing.Point(0, 29);
            this.documentsAdvancedGrid.MainView = this.documentsAdvancedView;
            this.documentsAdvancedGrid.Name = "documentsAdvancedGrid";
            this.documentsAdvancedGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit2});
            this.documentsAdvancedGrid.Size = new System.Drawing.Size(1345, 523);
            this.documentsAdvancedGrid.TabIndex = 0;
            this.documentsAdvancedGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsAdvancedView});
            // 
            // documentsAdvancedView
            // 
            this.documentsAdvancedView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.mainBand,
            this.paymentBand,
            this.bookingAmountsBand,
            this.statAmountsBand,
            this.otherBand});
            this.documentsAdvancedView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colTypeCodeAdv,
            this.colDocNumAdv,
            this.colDocDateAdv,
            this.colCustomerNameAdv,
            this.colCustomerTradeIdAdv,
            this.colNetAmountAdv,
            this.colVatAdv,
            this.colTotalAmountAdv,
            this.colCurrencyCodeAdv,
            this.colDueDateAdv,
            this.colPayedAmountAdv,
            this.colBalanceAmountAdv,
            this.colLastPaymentAtAdv,
            this.colOverdueInDaysAdv,
            this.colTotalAmountScAdv,
            this.colPayedAmountScAdv,
            this.colBalanceAmountScAdv,
            this.colTotalAmountBcAdv,
            this.colPayedAmountBcAdv,
            this.colBalanceAmountBcAdv,
            this.colIsPayedAdv,
            this.colIsCanceledAdv,
            this.colIsOverdueAdv,
            this.colCreatedByNameAdv,
            this.colCreationDateAdv,
            this.colMenu2});
            this.documentsAdvancedView.GridControl = this.documentsAdvancedGrid;
            this.documentsAdvancedView.Name = "documentsAdvancedView";
            this.documentsAdvancedView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsAdvancedView.OptionsView.ShowDetailButtons = false;
            this.documentsAdvancedView.OptionsView.ShowGroupPanel = false;
            this.documentsAdvancedView.OptionsView.ShowIndicator = false;
            this.documentsAdvancedView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.documentsAdvancedView_PopupMenuShowing);
            // 
            // mainBand
            // 
            this.mainBand.Caption = "Основни";
            this.mainBand.Columns.Add(this.colTypeCodeAdv);
            this.mainBand.Columns.Add(this.colDocNumAdv);
            this.mainBand.Columns.Add(this.colDocDateAdv);
            this.mainBand.Columns.Add(this.colMenu2);
            this.mainBand.Columns.Add(this.colCustomerNameAdv);
            this.mainBand.Columns.Add(this.colCustomerTradeIdAdv);
            this.mainBand.Columns.Add(this.colNetAmountAdv);
            this.mainBand.Columns.Add(this.colVatAdv);
            this.mainBand.Columns.Add(this.colTotalAmountAdv);
            this.mainBand.Columns.Add(this.colCurrencyCodeAdv);
            this.mainBand.Columns.Add(this.colDueDateAdv);
            this.mainBand.Name = "mainBand";
            this.mainBand.VisibleIndex = 0;
            this.mainBand.Width = 861;
            // 
            // colTypeCodeAdv
            // 
            this.colTypeCodeAdv.Caption = "Тип";
            this.colTypeCodeAdv.FieldName = "TypeCode";
            this.colTypeCodeAdv.Name = "colTypeCodeAdv";
            this.colTypeCodeAdv.OptionsColumn.FixedWidth = true;
            this.colTypeCodeAdv.Visible = true;
            // 
            // colDocNumAdv
            // 
            this.colDocNumAdv.Caption = "Номер";
            this.colDocNumAdv.FieldName = "DocNum";
            this.colDocNumAdv.Name = "colDocNumAdv";
            this.colDocNumAdv.OptionsColumn.FixedWidth = true;
            this.colDocNumAdv.Visible = true;
            this.colDocNumAdv.Width = 100;
            // 
            // colDocDateAdv
            // 
            this.colDocDateAdv.Caption = "Дата";
            this.colDocDateAdv.FieldName = "DocDate";
            this.colDocDateAdv.Name = "colDocDateAdv";
            this.colDocDateAdv.OptionsColumn.FixedWidth = true;
            this.colDocDateAdv.Visible = true;
            this.colDocDateAdv.Width = 100;
            // 
            // colMenu2
            // 
            this.colMenu2.Caption = " ";
            this.colMenu2.ColumnEdit = this.menuEdit2;
            this.colMenu2.Name = "colMenu2";
            this.colMenu2.OptionsColumn.FixedWidth = true;
            this.colMenu2.Visible = true;
            this.colMenu2.Width = 30;
            // 
            // menuEdit2
            // 
            this.menuEdit2.AutoHeight = false;
            this.menuEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.menuEdit2.Name = "menuEdit2";
            this.menuEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit2_ButtonClick);
            // 
            // colCustomerNameAdv
            // 
            this.colCustomerNameAdv.Caption = "Доставчик";
            this.colCustomerNameAdv.FieldName = "CustomerName";
            this.colCustomerNameAdv.Name = "colCustomerNameAdv";
            this.colCustomerNameAdv.Visible = true;
            this.colCustomerNameAdv.Width = 66;
            // 
            // colCustomerTradeIdAdv
            // 
            this.colCustomerTradeIdAdv.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            this.colCustomerTradeIdAdv.AppearanceCell.Options.UseBackColor = true;
            this.colCustomerTradeIdAdv.Caption = "ЕИК";
            this.colCustomerTradeIdAdv.FieldName = "CustomerTradeId";
            this.colCustomerTradeIdAdv.Name = "colCustomerTradeIdAdv";
            this.colCustomerTradeIdAdv.OptionsColumn.FixedWidth = true;
            this.colCustomerTradeIdAdv.Visible = true;
            this.colCustomerTradeIdAdv.Width = 90;
            // 
            // colNetAmountAdv
            // 
            this.colNetAmountAdv.Caption = "Сума";
            this.colNetAmountAdv.FieldName = "NetAmount";
            this.colNetAmountAdv.Name = "colNetAmountAdv";
            this.colNetAmountAdv.OptionsColumn.FixedWidth = true;
            this.colNetAmountAdv.Visible = true;
            // 
            // colVatAdv
            // 
            this.colVatAdv.Caption = "ДДС";
            this.colVatAdv.FieldName = "Vat";
            this.colVatAdv.Name = "colVatAdv";
            this.colVatAdv.OptionsColumn.FixedWidth = true;
            this.colVatAdv.Visible = true;
            // 
            // colTotalAmountAdv
            // 
            this.colTotalAmountAdv.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalAmountAdv.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountAdv.Caption = "Общо";
            this.colTotalAmountAdv.FieldName = "TotalAmount";
            this.colTotalAmountAdv.Name = "colTotalAmountAdv";
            this.colTotalAmountAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountAdv.Visible = true;
            // 
            // colCurrencyCodeAdv
            // 
            this.colCurrencyCodeAdv.Caption = "Валута";
            this.colCurrencyCodeAdv.FieldName = "CurrencyCode";
            this.colCurrencyCodeAdv.Name = "colCurrencyCodeAdv";
            this.colCurrencyCodeAdv.OptionsColumn.FixedWidth = true;
            this.colCurrencyCodeAdv.Visible = true;
            // 
            // colDueDateAdv
            // 
            this.colDueDateAdv.Caption = "Плащане до";
            this.colDueDateAdv.FieldName = "DueDate";
            this.colDueDateAdv.Name = "colDueDateAdv";
            this.colDueDateAdv.OptionsColumn.FixedWidth = true;
            this.colDueDateAdv.Visible = true;
            this.colDueDateAdv.Width = 100;
            // 
            // paymentBand
            // 
            this.paymentBand.Caption = "Плащане";
            this.paymentBand.Columns.Add(this.colPayedAmountAdv);
            this.paymentBand.Columns.Add(this.colBalanceAmountAdv);
            this.paymentBand.Columns.Add(this.colLastPaymentAtAdv);
            this.paymentBand.Columns.Add(this.colOverdueInDaysAdv);
            this.paymentBand.Name = "paymentBand";
            this.paymentBand.VisibleIndex = 1;
            this.paymentBand.Width = 373;
            // 
            // colPayedAmountAdv
            // 
            this.colPayedAmountAdv.Caption = "Платени";
            this.colPayedAmountAdv.FieldName = "PayedAmount";
            this.colPayedAmountAdv.Name = "colPayedAmountAdv";
            this.colPayedAmountAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountAdv.Visible = true;
            // 
            // colBalanceAmountAdv
            // 
            this.colBalanceAmountAdv.Caption = "Баланс";
            this.colBalanceAmountAdv.FieldName = "BalanceAmount";
            this.colBalanceAmountAdv.Name = "colBalanceAmountAdv";
            this.colBalanceAmountAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountAdv.Visible = true;
            // 
            // colLastPaymentAtAdv
            // 
            this.colLastPaymentAtAdv.Caption = "Последно плащане на";
            this.colLastPaymentAtAdv.FieldName = "LastPaymentAt";
            this.colLastPaymentAtAdv.Name = "colLastPaymentAtAdv";
            this.colLastPaymentAtAdv.OptionsColumn.FixedWidth = true;
            this.colLastPaymentAtAdv.Visible = true;
            this.colLastPaymentAtAdv.Width = 123;
            // 
            // colOverdueInDaysAdv
            // 
            this.colOverdueInDaysAdv.Caption = "Просрочие дни";
            this.colOverdueInDaysAdv.FieldName = "OverdueInDays";
            this.colOverdueInDaysAdv.Name = "colOverdueInDaysAdv";
            this.colOverdueInDaysAdv.OptionsColumn.FixedWidth = true;
            this.colOverdueInDaysAdv.Visible = true;
            this.colOverdueInDaysAdv.Width = 100;
            // 
            // bookingAmountsBand
            // 
            this.bookingAmountsBand.Caption = "Счетоводни суми";
            this.bookingAmountsBand.Columns.Add(this.colTotalAmountBcAdv);
            this.bookingAmountsBand.Columns.Add(this.colPayedAmountBcAdv);
            this.bookingAmountsBand.Columns.Add(this.colBalanceAmountBcAdv);
            this.bookingAmountsBand.Name = "bookingAmountsBand";
            this.bookingAmountsBand.VisibleIndex = 2;
            this.bookingAmountsBand.Width = 225;
            // 
            // colTotalAmountBcAdv
            // 
            this.colTotalAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colTotalAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountBcAdv.Caption = "Сума";
            this.colTotalAmountBcAdv.FieldName = "TotalAmountBc";
            this.colTotalAmountBcAdv.Name = "colTotalAmountBcAdv";
            this.colTotalAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountBcAdv.Visible = true;
            // 
            // colPayedAmountBcAdv
            // 
            this.colPayedAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colPayedAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            this.colPayedAmountBcAdv.Caption = "Платено";
            this.colPayedAmountBcAdv.FieldName = "PayedAmountBc";
            this.colPayedAmountBcAdv.Name = "colPayedAmountBcAdv";
            this.colPayedAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountBcAdv.Visible = true;
            // 
            // colBalanceAmountBcAdv
            // 
            this.colBalanceAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colBalanceAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceAmountBcAdv.Caption = "Баланс";
            this.colBalanceAmountBcAdv.FieldName = "BalanceAmountBc";
            this.colBalanceAmountBcAdv.Name = "colBalanceAmountBcAdv";
            this.colBalanceAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountBcAdv.Visible = true;
            // 
            // statAmountsBand
            // 
            this.statAmountsBand.Caption = "Статистически суми";
            this.statAmountsBand.Columns.Add(this.colTotalAmountScAdv);
            this.statAmountsBand.Columns.Add(this.colPayedAmountScAdv);
            this.statAmountsBand.Columns.Add(this.colBalanceAmountScAdv);
            this.statAmountsBand.Name = "statAmountsBand";
            this.statAmountsBand.VisibleIndex = 3;
            this.statAmountsBand.Width = 225;
            // 
            // colTotalAmountScAdv
            // 
            this.colTotalAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colTotalAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmountScAdv.Caption = "Сума";
            this.colTotalAmountScAdv.FieldName = "TotalAmountSc";
            this.colTotalAmountScAdv.Name = "colTotalAmountScAdv";
            this.colTotalAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountScAdv.Visible = true;
            // 
            // colPayedAmountScAdv
            // 
            this.colPayedAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colPayedAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            this.colPayedAmountScAdv.Caption = "Платено";
            this.colPayedAmountScAdv.FieldName = "PayedAmountSc";
            this.colPayedAmountScAdv.Name = "colPayedAmountScAdv";
            this.colPayedAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountScAdv.Visible = true;
            // 
            // colBalanceAmountScAdv
            // 
            this.colBalanceAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colBalanceAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            this.colBalanceAmountScAdv.Caption = "Баланс";
            this.colBalanceAmountScAdv.FieldName = "BalanceAmountSc";
            this.colBalanceAmountScAdv.Name = "colBalanceAmountScAdv";
            this.colBalanceAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountScAdv.Visible = true;
            // 
            // otherBand
            // 
            this.otherBand.Caption = "Служебна информация";
            this.otherBand.Columns.Add(this.colIsPayedAdv);
            this.otherBand.Columns.Add(this.colIsOverdueAdv);
            this.otherBand.Columns.Add(this.colIsCanceledAdv);
            this.otherBand.Columns.Add(this.colCreatedByNameAdv);
            this.otherBand.Columns.Add(this.colCreationDateAdv);
            this.otherBand.Name = "otherBand";
            this.otherBand.VisibleIndex = 4;
            this.otherBand.Width = 290;
            // 
            // colIsPayedAdv
            // 
            this.colIsPayedAdv.Caption = "Пл.";
            this.colIsPayedAdv.FieldName = "IsPayed";
            this.colIsPayedAdv.Name = "colIsPayedAdv";
            this.colIsPayedAdv.OptionsColumn.FixedWidth = true;
            this.colIsPayedAdv.Visible = true;
            this.colIsPayedAdv.Width = 30;
            // 
            // colIsOverdueAdv
            // 
            this.colIsOverdueAdv.Caption = "Пр.";
            this.colIsOverdueAdv.FieldName = "IsOverdue";
            this.colIsOverdueAdv.Name = "colIsOverdueAdv";
            this.colIsOverdueAdv.OptionsColumn.FixedWidth = true;
            this.colIsOverdueAdv.Visible = true;
            this.colIsOverdueAdv.Width = 30;
            // 
            // colIsCanceledAdv
            // 
            this.colIsCanceledAdv.Caption = "Ан.";
            this.colIsCanceledAdv.FieldName = "IsCanceled";
            this.colIsCanceledAdv.Name = "colIsCanceledAdv";
            this.colIsCanceledAdv.OptionsColumn.FixedWidth = true;
            this.colIsCanceledAdv.Visible = true;
            this.colIsCanceledAdv.Width = 30;
            // 
            // colCreatedByNameAdv
            // 
            this.colCreatedByNameAdv.Caption = "Създал";
            this.colCreatedByNameAdv.FieldName = "CreatedByName";
            this.colCreatedByNameAdv.Name = "colCreatedByNameAdv";
            this.colCreatedByNameAdv.OptionsColumn.FixedWidth = true;
            this.colCreatedByNameAdv.Visible = true;
            this.colCreatedByNameAdv.Width = 100;
            // 
            // colCreationDateAdv
            // 
            this.colCreationDateAdv.Caption = "Създаден на";
            this.colCreationDateAdv.FieldName = "CreationDate";
            this.colCreationDateAdv.Name = "colCreationDateAdv";
            this.colCreationDateAdv.OptionsColumn.FixedWidth = true;
            this.colCreationDateAdv.Visible = true;
            this.colCreationDateAdv.Width = 100;
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.searchControl2);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.OptionsView.UseSkinIndents = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1345, 29);
            this.layoutControl2.TabIndex = 1;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // searchControl2
            // 
            this.searchControl2.Client = this.documentsAdvancedGrid;
            this.searchControl2.Location = new System.Drawing.Point(52, 5);
            this.searchControl2.Name = "searchControl2";
            this.searchControl2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl2.Properties.Client = this.documentsAdvancedGrid;
            this.searchControl2.Properties.NullValuePrompt = " ";
            this.searchControl2.Size = new System.Drawing.Size(1288, 20);
            this.searchControl2.StyleController = this.layoutControl2;
            this.searchControl2.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.searchControl2;
            this.layoutControlItem2.CustomizationFormText = "Търсене";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1345, 30);
            this.layoutControlItem2.Text = "Търсене";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1351, 300);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.accDocumentObligationsTabControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1345, 272);
            this.xtraTabPage2.Text = "Позиции";
            // 
            // accDocumentObligationsTabControl
            // 
            this.accDocumentObligationsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accDocumentObligationsTabControl.Location = new System.Drawing.Point(0, 0);
            this.accDocumentObligationsTabControl.Name = "accDocumentObligationsTabControl";
            this.accDocumentObligationsTabControl.SelectedTabPage = this.accDocumentObligationsTabSimple;
            this.accDocumentObligationsTabControl.Size = new System.Drawing.Size(1345, 272);
            this.accDocumentObligationsTabControl.TabIndex = 1;
            this.accDocumentObligationsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.accDocumentObligationsTabSimple,
            this.accDocumentObligationsTabComplecated});
            // 
            // accDocumentObligationsTabSimple
            // 
            this.accDocumentObligationsTabSimple.Controls.Add(this.documentPositionsGrid);
            this.accDocumentObligationsTabSimple.Name = "accDocumentObligationsTabSimple";
            this.accDocumentObligationsTabSimple.Size = new System.Drawing.Size(1339, 244);
            this.accDocumentObligationsTabSimple.Text = "xtraTabPage6";
            // 
            // documentPositionsGrid
            // 
            this.documentPositionsGrid.DataSource = this.obligationsBindingSource;
            this.documentPositionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPositionsGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPositionsGrid.MainView = this.documentPositionsView;
            this.documentPositionsGrid.Name = "documentPositionsGrid";
            this.documentPositionsGrid.Size = new System.Drawing.Size(1339, 244);
            this.documentPositionsGrid.TabIndex = 0;
            this.documentPositionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentPositionsView});
            // 
            // obligationsBindingSource
            // 
            this.obligationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // documentPositionsView
            // 
            this.documentPositionsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObligationArticleName,
            this.colObligationAmount,
            this.colObligationCurrencyCode,
            this.colObligationDocumentFixing,
            this.colObligationDocumentAmount,
            this.colObligationSpecialConditions});
            this.documentPositionsView.GridControl = this.documentPositionsGrid;
            this.documentPositionsView.Name = "documentPositionsView";
            this.documentPositionsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentPositionsView.OptionsView.ShowDetailButtons = false;
            this.documentPositionsView.OptionsView.ShowGroupPanel = false;
            this.documentPositionsView.OptionsView.ShowIndicator = false;
            // 
            // colObligationArticleName
            // 
            this.colObligationArticleName.Caption = "Услуга";
            this.colObligationArticleName.FieldName = "ArticleName";
            this.colObligationArticleName.MinWidth = 200;
            this.colObligationArticleName.Name = "colObligationArticleName";
            this.colObligationArticleName.Visible = true;
            this.colObligationArticleName.VisibleIndex = 0;
            this.colObligationArticleName.Width = 200;
            // 
            // colObligationAmount
            // 
            this.colObligationAmount.Caption = "Сума";
            this.colObligationAmount.FieldName = "Amount";
            this.colObligationAmount.Name = "colObligationAmount";
            this.colObligationAmount.OptionsColumn.FixedWidth = true;
            this.colObligationAmount.Visible = true;
            this.colObligationAmount.VisibleIndex = 1;
            // 
            // colObligationCurrencyCode
            // 
            this.colObligationCurrencyCode.Caption = "Валута";
            this.colObligationCurrencyCode.FieldName = "CurrencyCode";
            this.colObligationCurrencyCode.Name = "colObligationCurrencyCode";
            this.colObligationCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colObligationCurrencyCode.Visible = true;
            this.colObligationCurrencyCode.VisibleIndex = 2;
            // 
            // colObligationDocumentFixing
            // 
            this.colObligationDocumentFixing.Caption = "Фиксинг";
            this.colObligationDocumentFixing.FieldName = "DocumentFixing";
            this.colObligationDocumentFixing.Name = "colObligationDocumentFixing";
            this.colObligationDocumentFixing.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentFixing.Visible = true;
            this.colObligationDocumentFixing.VisibleIndex = 3;
            // 
            // colObligationDocumentAmount
            // 
            this.colObligationDocumentAmount.Caption = "Сума ФД";
            this.colObligationDocumentAmount.FieldName = "DocumentAmount";
            this.colObligationDocumentAmount.Name = "colObligationDocumentAmount";
            this.colObligationDocumentAmount.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentAmount.Visible = true;
            this.colObligationDocumentAmount.VisibleIndex = 4;
            // 
            // colObligationSpecialConditions
            // 
            this.colObligationSpecialConditions.Caption = "Забележка";
            this.colObligationSpecialConditions.FieldName = "SpecialConditions";
            this.colObligationSpecialConditions.MinWidth = 300;
            this.colObligationSpecialConditions.Name = "colObligationSpecialConditions";
            this.colObligationSpecialConditions.Visible = true;
            this.colObligationSpecialConditions.VisibleIndex = 5;
            this.colObligationSpecialConditions.Width = 395;
            // 
            // accDocumentObligationsTabComplecated
            // 
            this.accDocumentObligationsTabComplecated.Controls.Add(this.documentPositionsComplGrid);
            this.accDocumentObligationsTabComplecated.Name = "accDocumentObligationsTabComplecated";
            this.accDocumentObligationsTabComplecated.Size = new System.Drawing.Size(1339, 244);
            this.accDocumentObligationsTabComplecated.Text = "xtraTabPage7";
            // 
            // documentPositionsComplGrid
            // 
            this.documentPositionsComplGrid.DataSource = this.obligationsBindingSource;
            this.documentPositionsComplGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPositionsComplGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPositionsComplGrid.MainView = this.documentPositionsComplView;
            this.documentPositionsComplGrid.Name = "documentPositionsComplGrid";
            this.documentPositionsComplGrid.Size = new System.Drawing.Size(1339, 244);
            this.documentPositionsComplGrid.TabIndex = 0;
            this.documentPositionsComplGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentPositionsComplView});
            // 
            // documentPositionsComplView
            // 
            this.documentPositionsComplView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colObligationArticleNameCompl,
            this.colObligationAmountCompl,
            this.colObligationCurrencyCodeCompl,
            this.colObligationDocumentFixingCompl,
            this.colObligationDocumentAmountCompl,
            this.colObligationSpecialConditionsCompl,
            this.colObligationSupplierProfitCenterNameCompl,
            this.colObligationBookingAmountCompl,
            this.colObligationStatisticalAmountCompl});
            this.documentPositionsComplView.GridControl = this.documentPositionsComplGrid;
            this.documentPositionsComplView.Name = "documentPositionsComplView";
            this.documentPositionsComplView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentPositionsComplView.OptionsView.ShowDetailButtons = false;
            this.documentPositionsComplView.OptionsView.ShowGroupPanel = false;
            this.documentPositionsComplView.OptionsView.ShowIndicator = false;
            // 
            // colObligationArticleNameCompl
            // 
            this.colObligationArticleNameCompl.Caption = "Услуга";
            this.colObligationArticleNameCompl.FieldName = "ArticleName";
            this.colObligationArticleNameCompl.MinWidth = 200;
            this.colObligationArticleNameCompl.Name = "colObligationArticleNameCompl";
            this.colObligationArticleNameCompl.OptionsColumn.AllowEdit = false;
            this.colObligationArticleNameCompl.OptionsColumn.ReadOnly = true;
            this.colObligationArticleNameCompl.Visible = true;
            this.colObligationArticleNameCompl.VisibleIndex = 0;
            this.colObligationArticleNameCompl.Width = 264;
            // 
            // colObligationAmountCompl
            // 
            this.colObligationAmountCompl.Caption = "Сума";
            this.colObligationAmountCompl.FieldName = "Amount";
            this.colObligationAmountCompl.Name = "colObligationAmountCompl";
            this.colObligationAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationAmountCompl.Visible = true;
            this.colObligationAmountCompl.VisibleIndex = 1;
            // 
            // colObligationCurrencyCodeCompl
            // 
            this.colObligationCurrencyCodeCompl.Caption = "Валута";
            this.colObligationCurrencyCodeCompl.FieldName = "CurrencyCode";
            this.colObligationCurrencyCodeCompl.Name = "colObligationCurrencyCodeCompl";
            this.colObligationCurrencyCodeCompl.OptionsColumn.AllowEdit = false;
            this.colObligationCurrencyCodeCompl.OptionsColumn.FixedWidth = true;
            this.colObligationCurrencyCodeCompl.OptionsColumn.ReadOnly = true;
            this.colObligationCurrencyCodeCompl.Visible = true;
            this.colObligationCurrencyCodeCompl.VisibleIndex = 2;
            // 
            // colObligationDocumentFixingCompl
            // 
            this.colObligationDocumentFixingCompl.Caption = "Фиксинг";
            this.colObligationDocumentFixingCompl.FieldName = "DocumentFixing";
            this.colObligationDocumentFixingCompl.Name = "colObligationDocumentFixingCompl";
            this.colObligationDocumentFixingCompl.OptionsColumn.AllowEdit = false;
            this.colObligationDocumentFixingCompl.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentFixingCompl.OptionsColumn.ReadOnly = true;
            this.colObligationDocumentFixingCompl.Visible = true;
            this.colObligationDocumentFixingCompl.VisibleIndex = 3;
            // 
            // colObligationDocumentAmountCompl
            // 
            this.colObligationDocumentAmountCompl.Caption = "Сума ФД";
            this.colObligationDocumentAmountCompl.FieldName = "DocumentAmount";
            this.colObligationDocumentAmountCompl.Name = "colObligationDocumentAmountCompl";
            this.colObligationDocumentAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationDocumentAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationDocumentAmountCompl.Visible = true;
            this.colObligationDocumentAmountCompl.VisibleIndex = 4;
            // 
            // colObligationSpecialConditionsCompl
            // 
            this.colObligationSpecialConditionsCompl.Caption = "Забележка";
            this.colObligationSpecialConditionsCompl.FieldName = "SpecialConditions";
            this.colObligationSpecialConditionsCompl.MinWidth = 300;
            this.colObligationSpecialConditionsCompl.Name = "colObligationSpecialConditionsCompl";
            this.colObligationSpecialConditionsCompl.OptionsColumn.AllowEdit = false;
            this.colObligationSpecialConditionsCompl.OptionsColumn.ReadOnly = true;
            this.colObligationSpecialConditionsCompl.Visible = true;
            this.colObligationSpecialConditionsCompl.VisibleIndex = 5;
            this.colObligationSpecialConditionsCompl.Width = 380;
            // 
            // colObligationSupplierProfitCenterNameCompl
            // 
            this.colObligationSupplierProfitCenterNameCompl.Caption = "Финансов център";
            this.colObligationSupplierProfitCenterNameCompl.FieldName = "SupplierProfitCenterName";
            this.colObligationSupplierProfitCenterNameCompl.Name = "colObligationSupplierProfitCenterNameCompl";
            this.colObligationSupplierProfitCenterNameCompl.OptionsColumn.AllowEdit = false;
            this.colObligationSupplierProfitCenterNameCompl.OptionsColumn.ReadOnly = true;
            this.colObligationSupplierProfitCenterNameCompl.Visible = true;
            this.colObligationSupplierProfitCenterNameCompl.VisibleIndex = 6;
            this.colObligationSupplierProfitCenterNameCompl.Width = 243;
            // 
            // colObligationBookingAmountCompl
            // 
            this.colObligationBookingAmountCompl.Caption = "Сума [BLG]";
            this.colObligationBookingAmountCompl.FieldName = "BookingAmount";
            this.colObligationBookingAmountCompl.Name = "colObligationBookingAmountCompl";
            this.colObligationBookingAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationBookingAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationBookingAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationBookingAmountCompl.Visible = true;
            this.colObligationBookingAmountCompl.VisibleIndex = 7;
            // 
            // colObligationStatisticalAmountCompl
            // 
            this.colObligationStatisticalAmountCompl.Caption = "Сума [EUR]";
            this.colObligationStatisticalAmountCompl.FieldName = "StatisticalAmount";
            this.colObligationStatisticalAmountCompl.Name = "colObligationStatisticalAmountCompl";
            this.colObligationStatisticalAmountCompl.OptionsColumn.AllowEdit = false;
            this.colObligationStatisticalAmountCompl.OptionsColumn.FixedWidth = true;
            this.colObligationStatisticalAmountCompl.OptionsColumn.ReadOnly = true;
            this.colObligationStatisticalAmountCompl.Visible = true;
            this.colObligationStatisticalAmountCompl.VisibleIndex = 8;
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.documentPaymentsGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1345, 272);
            this.xtraTabPage3.Text = "Плащания";
            // 
            // documentPaymentsGrid
            // 
            this.documentPaymentsGrid.DataSource = this.paymentsBindingSource;
            this.documentPaymentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPaymentsGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPaymentsGrid.MainView = this.documentPaymentsView;
            this.documentPaymentsGrid.Name = "documentPaymentsGrid";
            this.documentPaymentsGrid.Size = new System.Drawing.Size(1345, 272);
            this.documentPaymentsGrid.TabIndex = 0;
            this.documentPaymentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentPaymentsView});
            // 
            // paymentsBindingSource
            // 
            this.paymentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CashOrBankAccountTransactionContainer);
            // 
            // documentPaymentsView
            // 
            this.documentPaymentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn27,
            this.gridColumn28,
            this.gridColumn29,
            this.gridColumn31,
            this.gridColumn32});
            this.documentPaymentsView.GridControl = this.documentPaymentsGrid;
            this.documentPaymentsView.Name = "documentPaymentsView";
            this.documentPaymentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentPaymentsView.OptionsView.ShowDetailButtons = false;
            this.documentPaymentsView.OptionsView.ShowGroupPanel = false;
            this.documentPaymentsView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn27
            // 
            this.gridColumn27.Caption = "Дата";
            this.gridColumn27.FieldName = "TransactionDate";
            this.gridColumn27.Name = "gridColumn27";
            this.gridColumn27.OptionsColumn.FixedWidth = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Сума";
            this.gridColumn28.FieldName = "Amount";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.FixedWidth = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Валута";
            this.gridColumn29.FieldName = "CurrencyCode";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.FixedWidth = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Каса/Банка";
            this.gridColumn31.FieldName = "AccountExtendedName";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.FixedWidth = true;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            this.gridColumn31.Width = 180;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Забележка";
            this.gridColumn32.FieldName = "Note";
            this.gridColumn32.MinWidth = 200;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 4;
            this.gridColumn32.Width = 390;
            // 
            // detailsRefil
            // 
            this.detailsRefil.Tick += new System.EventHandler(this.detailsRefil_Tick);
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.barButtonItem1,
            this.btnAdditionalActions,
            this.btnCancelCostdockProforma});
            this.bm.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1351, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 885);
            this.barDockControlBottom.Size = new System.Drawing.Size(1351, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 885);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1351, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 885);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на избрания документ.";
            this.barButtonItem1.Id = 0;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnAdditionalActions
            // 
            this.btnAdditionalActions.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
            this.btnAdditionalActions.Id = 4;
            this.btnAdditionalActions.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdditionalActions.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActions.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdditionalActions.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelCostdockProforma)});
            this.btnAdditionalActions.Name = "btnAdditionalActions";
            // 
            // btnCancelCostdockProforma
            // 
            this.btnCancelCostdockProforma.Caption = "<size=+2><b>Анулиране</b></size><br>На анулиране подлежат документи по които не е регистрирано плащане.";
            this.btnCancelCostdockProforma.Id = 5;
            this.btnCancelCostdockProforma.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelCostdockProforma.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCostdockProforma.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelCostdockProforma.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelCostdockProforma.Name = "btnCancelCostdockProforma";
            this.btnCancelCostdockProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCostdockProforma_ItemClick);
            // 
            // documentsPopup
            // 
            this.documentsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdditionalActions, true)});
            this.documentsPopup.Manager = this.bm;
            this.documentsPopup.Name = "documentsPopup";
            // 
            // OfFdCostrocProformaInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfFinanceDocumentsIncomingProformaInsert";
            this.Size = new System.Drawing.Size(1351, 885);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentsListTabControl)).EndInit();
            this.accDocumentsListTabControl.ResumeLayout(false);
            this.accDocumentsListTabSimple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocProformasBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.accDocumentsListTabComplicated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentObligationsTabControl)).EndInit();
            this.accDocumentObligationsTabControl.ResumeLayout(false);
            this.accDocumentObligationsTabSimple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsView)).EndInit();
            this.accDocumentObligationsTabComplecated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPositionsComplView)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentPaymentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsPopup)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl documentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colNetAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVatAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn colDueDate;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn15;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn16;
        private DevExpress.XtraGrid.Columns.GridColumn colCreatorName;
        private DevExpress.XtraGrid.GridControl documentPositionsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentPositionsView;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentFixing;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationSpecialConditions;
        private DevExpress.XtraGrid.GridControl documentPaymentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentPaymentsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn27;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn28;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn29;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn31;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn32;
        private DevExpress.XtraTab.XtraTabControl accDocumentsListTabControl;
        private DevExpress.XtraTab.XtraTabPage accDocumentsListTabSimple;
        private DevExpress.XtraTab.XtraTabPage accDocumentsListTabComplicated;
        private DevExpress.XtraGrid.GridControl documentsAdvancedGrid;
        private DevExpress.XtraGrid.Views.BandedGrid.AdvBandedGridView documentsAdvancedView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTypeCodeAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocNumAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDocDateAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomerNameAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCustomerTradeIdAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNetAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colVatAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCurrencyCodeAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDueDateAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayedAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceAmountAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colLastPaymentAtAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colOverdueInDaysAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountScAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayedAmountScAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceAmountScAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTotalAmountBcAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colPayedAmountBcAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colBalanceAmountBcAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsPayedAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsOverdueAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsCanceledAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreatedByNameAdv;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCreationDateAdv;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.SearchControl searchControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private System.Windows.Forms.BindingSource costdocProformasBindingSource;
        private System.Windows.Forms.Timer detailsRefil;
        private System.Windows.Forms.BindingSource obligationsBindingSource;
        private DevExpress.XtraTab.XtraTabControl accDocumentObligationsTabControl;
        private DevExpress.XtraTab.XtraTabPage accDocumentObligationsTabSimple;
        private DevExpress.XtraTab.XtraTabPage accDocumentObligationsTabComplecated;
        private DevExpress.XtraGrid.GridControl documentPositionsComplGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentPositionsComplView;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationArticleNameCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationAmountCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationCurrencyCodeCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentFixingCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationDocumentAmountCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationSpecialConditionsCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationSupplierProfitCenterNameCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationBookingAmountCompl;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationStatisticalAmountCompl;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu documentsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand mainBand;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colMenu2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand paymentBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bookingAmountsBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand statAmountsBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand otherBand;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarSubItem btnAdditionalActions;
        private DevExpress.XtraBars.BarButtonItem btnCancelCostdockProforma;
        private System.Windows.Forms.BindingSource paymentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCanceled;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPayed;
    }
}
