namespace zendelio.OperationalFinance.Inserts
{
    partial class OfFdInvoiceInsert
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
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraEditors.Controls.EditorButtonImageOptions editorButtonImageOptions1 = new DevExpress.XtraEditors.Controls.EditorButtonImageOptions();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            this.colIsCanceled = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsPayed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.accDocumentsListTabControl = new DevExpress.XtraTab.XtraTabControl();
            this.accDocumentsListTabSimple = new DevExpress.XtraTab.XtraTabPage();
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
            this.colStatementOfAccountId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn15 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn16 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreatorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentsPopup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.documentsPopupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCancelationDate = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.documentLinesGrid = new DevExpress.XtraGrid.GridControl();
            this.servicesBgBS = new System.Windows.Forms.BindingSource(this.components);
            this.documentLinesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn19 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn20 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.l15 = new DevExpress.XtraEditors.LabelControl();
            this.l14 = new DevExpress.XtraEditors.LabelControl();
            this.l13 = new DevExpress.XtraEditors.LabelControl();
            this.l12 = new DevExpress.XtraEditors.LabelControl();
            this.l11 = new DevExpress.XtraEditors.LabelControl();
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
            this.colConObjSummary = new DevExpress.XtraGrid.Columns.GridColumn();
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
            this.btnEditInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoicePrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceSendByEmail = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceAddidionalActions = new DevExpress.XtraBars.BarSubItem();
            this.btnCreditNoteCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDebitNoteCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceCancel = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelationProtocolEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceRecreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceWriteOff = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceWriteOffBack = new DevExpress.XtraBars.BarButtonItem();
            this.documentsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentsListTabControl)).BeginInit();
            this.accDocumentsListTabControl.SuspendLayout();
            this.accDocumentsListTabSimple.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsPopupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.accDocumentsListTabComplicated.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.documentLinesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesBgBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLinesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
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
            // colIsCanceled
            // 
            this.colIsCanceled.Caption = "Анулирана";
            this.colIsCanceled.FieldName = "IsCanceled";
            this.colIsCanceled.Name = "colIsCanceled";
            // 
            // colIsPayed
            // 
            this.colIsPayed.Caption = "Пл.";
            this.colIsPayed.FieldName = "IsPayed";
            this.colIsPayed.Name = "colIsPayed";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            this.splitContainerControl1.Panel1.Controls.Add(this.accDocumentsListTabControl);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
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
            this.accDocumentsListTabControl.Size = new System.Drawing.Size(1351, 575);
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
            this.accDocumentsListTabSimple.Size = new System.Drawing.Size(1349, 550);
            this.accDocumentsListTabSimple.Text = "xtraTabPage4";
            // 
            // documentsGrid
            // 
            this.documentsGrid.DataSource = this.invoicesBindingSource;
            this.documentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.documentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.documentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.documentsGrid.Location = new System.Drawing.Point(0, 29);
            this.documentsGrid.MainView = this.documentsView;
            this.documentsGrid.Name = "documentsGrid";
            this.documentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.documentsPopupEdit});
            this.documentsGrid.Size = new System.Drawing.Size(1349, 521);
            this.documentsGrid.TabIndex = 0;
            this.documentsGrid.UseEmbeddedNavigator = true;
            this.documentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentsView});
            // 
            // invoicesBindingSource
            // 
            this.invoicesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceContainer);
            this.invoicesBindingSource.CurrentChanged += new System.EventHandler(this.invoicesBindingSource_CurrentChanged);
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
            this.colStatementOfAccountId,
            this.gridColumn10,
            this.colDueDate,
            this.gridColumn12,
            this.gridColumn14,
            this.gridColumn15,
            this.gridColumn16,
            this.colCreatorName,
            this.colDocumentsPopup,
            this.colCancelationDate,
            this.colIsCanceled,
            this.colIsPayed});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsCanceled;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule1.StopIfTrue = true;
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsPayed;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.NotEqual;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.documentsView.FormatRules.Add(gridFormatRule1);
            this.documentsView.FormatRules.Add(gridFormatRule2);
            this.documentsView.GridControl = this.documentsGrid;
            this.documentsView.Name = "documentsView";
            this.documentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsView.OptionsView.ShowDetailButtons = false;
            this.documentsView.OptionsView.ShowGroupPanel = false;
            this.documentsView.OptionsView.ShowIndicator = false;
            this.documentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.documentsView_PopupMenuShowing);
            this.documentsView.DoubleClick += new System.EventHandler(this.documentsView_DoubleClick);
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
            this.colDocNum.Width = 101;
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
            this.colCustomer.Caption = "Клиент";
            this.colCustomer.FieldName = "CustomerName";
            this.colCustomer.MinWidth = 200;
            this.colCustomer.Name = "colCustomer";
            this.colCustomer.OptionsColumn.AllowEdit = false;
            this.colCustomer.OptionsColumn.ReadOnly = true;
            this.colCustomer.Visible = true;
            this.colCustomer.VisibleIndex = 4;
            this.colCustomer.Width = 626;
            // 
            // colCustomerTradeReg
            // 
            this.colCustomerTradeReg.Caption = "ЕИК";
            this.colCustomerTradeReg.FieldName = "CustomerTradeId";
            this.colCustomerTradeReg.Name = "colCustomerTradeReg";
            this.colCustomerTradeReg.OptionsColumn.AllowEdit = false;
            this.colCustomerTradeReg.OptionsColumn.FixedWidth = true;
            this.colCustomerTradeReg.OptionsColumn.ReadOnly = true;
            this.colCustomerTradeReg.Visible = true;
            this.colCustomerTradeReg.VisibleIndex = 5;
            this.colCustomerTradeReg.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            this.colCustomerTradeReg.AppearanceCell.Options.UseBackColor = true;
            // 
            // colNetAmount
            // 
            this.colNetAmount.Caption = "Сума";
            this.colNetAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colNetAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colNetAmount.FieldName = "NetAmount";
            this.colNetAmount.Name = "colNetAmount";
            this.colNetAmount.OptionsColumn.AllowEdit = false;
            this.colNetAmount.OptionsColumn.FixedWidth = true;
            this.colNetAmount.OptionsColumn.ReadOnly = true;
            this.colNetAmount.Visible = true;
            this.colNetAmount.VisibleIndex = 6;
            // 
            // colVatAmount
            // 
            this.colVatAmount.Caption = "ДДС";
            this.colVatAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colVatAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colVatAmount.FieldName = "Vat";
            this.colVatAmount.Name = "colVatAmount";
            this.colVatAmount.OptionsColumn.AllowEdit = false;
            this.colVatAmount.OptionsColumn.FixedWidth = true;
            this.colVatAmount.OptionsColumn.ReadOnly = true;
            this.colVatAmount.Visible = true;
            this.colVatAmount.VisibleIndex = 7;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Общо";
            this.colTotalAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.FixedWidth = true;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 8;
            this.colTotalAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalAmount.AppearanceCell.Options.UseBackColor = true;
            // 
            // colPayedAmount
            // 
            this.colPayedAmount.Caption = "Платени";
            this.colPayedAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colPayedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPayedAmount.FieldName = "PayedAmount";
            this.colPayedAmount.Name = "colPayedAmount";
            this.colPayedAmount.OptionsColumn.AllowEdit = false;
            this.colPayedAmount.OptionsColumn.FixedWidth = true;
            this.colPayedAmount.OptionsColumn.ReadOnly = true;
            this.colPayedAmount.Visible = true;
            this.colPayedAmount.VisibleIndex = 9;
            this.colPayedAmount.AppearanceCell.BackColor = System.Drawing.Color.PaleGoldenrod;
            this.colPayedAmount.AppearanceCell.Options.UseBackColor = true;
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
            this.colCurrency.VisibleIndex = 10;
            this.colCurrency.Width = 60;
            // 
            // colStatementOfAccountId
            // 
            this.colStatementOfAccountId.Caption = "Прот. за прихващане";
            this.colStatementOfAccountId.FieldName = "StatementOfAccountId";
            this.colStatementOfAccountId.Name = "colStatementOfAccountId";
            this.colStatementOfAccountId.OptionsColumn.AllowEdit = false;
            this.colStatementOfAccountId.OptionsColumn.FixedWidth = true;
            this.colStatementOfAccountId.OptionsColumn.ReadOnly = true;
            this.colStatementOfAccountId.Visible = true;
            this.colStatementOfAccountId.VisibleIndex = 11;
            this.colStatementOfAccountId.Width = 122;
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
            this.colDueDate.VisibleIndex = 12;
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
            this.colCreatorName.VisibleIndex = 13;
            this.colCreatorName.Width = 200;
            // 
            // colDocumentsPopup
            // 
            this.colDocumentsPopup.Caption = " ";
            this.colDocumentsPopup.ColumnEdit = this.documentsPopupEdit;
            this.colDocumentsPopup.Name = "colDocumentsPopup";
            this.colDocumentsPopup.OptionsColumn.FixedWidth = true;
            this.colDocumentsPopup.Visible = true;
            this.colDocumentsPopup.VisibleIndex = 3;
            this.colDocumentsPopup.Width = 30;
            // 
            // documentsPopupEdit
            // 
            this.documentsPopupEdit.AutoHeight = false;
            editorButtonImageOptions1.Image = global::zendelio.Images.menuAcc16;
            this.documentsPopupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, editorButtonImageOptions1, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, serializableAppearanceObject2, serializableAppearanceObject3, serializableAppearanceObject4, "", null, null, DevExpress.Utils.ToolTipAnchor.Default)});
            this.documentsPopupEdit.Name = "documentsPopupEdit";
            this.documentsPopupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.documentsPopupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.documentsPopupEdit_ButtonClick);
            // 
            // colCancelationDate
            // 
            this.colCancelationDate.Caption = "Анулирана на";
            this.colCancelationDate.FieldName = "CancelationDate";
            this.colCancelationDate.Name = "colCancelationDate";
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1349, 29);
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
            this.searchControl1.Size = new System.Drawing.Size(1292, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1349, 30);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1349, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // accDocumentsListTabComplicated
            // 
            this.accDocumentsListTabComplicated.Controls.Add(this.documentsAdvancedGrid);
            this.accDocumentsListTabComplicated.Controls.Add(this.layoutControl2);
            this.accDocumentsListTabComplicated.Name = "accDocumentsListTabComplicated";
            this.accDocumentsListTabComplicated.Size = new System.Drawing.Size(1349, 550);
            this.accDocumentsListTabComplicated.Text = "xtraTabPage5";
            // 
            // documentsAdvancedGrid
            // 
            this.documentsAdvancedGrid.DataSource = this.invoicesBindingSource;
            this.documentsAdvancedGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentsAdvancedGrid.Location = new System.Drawing.Point(0, 29);
            this.documentsAdvancedGrid.MainView = this.documentsAdvancedView;
            this.documentsAdvancedGrid.Name = "documentsAdvancedGrid";
            this.documentsAdvancedGrid.Size = new System.Drawing.Size(1349, 521);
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
            this.colCreationDateAdv});
            this.documentsAdvancedView.GridControl = this.documentsAdvancedGrid;
            this.documentsAdvancedView.Name = "documentsAdvancedView";
            this.documentsAdvancedView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsAdvancedView.OptionsView.ShowDetailButtons = false;
            this.documentsAdvancedView.OptionsView.ShowGroupPanel = false;
            this.documentsAdvancedView.OptionsView.ShowIndicator = false;
            // 
            // mainBand
            // 
            this.mainBand.Caption = "Основни";
            this.mainBand.Columns.Add(this.colTypeCodeAdv);
            this.mainBand.Columns.Add(this.colDocNumAdv);
            this.mainBand.Columns.Add(this.colDocDateAdv);
            this.mainBand.Columns.Add(this.colCustomerNameAdv);
            this.mainBand.Columns.Add(this.colCustomerTradeIdAdv);
            this.mainBand.Columns.Add(this.colNetAmountAdv);
            this.mainBand.Columns.Add(this.colVatAdv);
            this.mainBand.Columns.Add(this.colTotalAmountAdv);
            this.mainBand.Columns.Add(this.colCurrencyCodeAdv);
            this.mainBand.Columns.Add(this.colDueDateAdv);
            this.mainBand.Name = "mainBand";
            this.mainBand.VisibleIndex = 0;
            this.mainBand.Width = 831;
            // 
            // colTypeCodeAdv
            // 
            this.colTypeCodeAdv.Caption = "Тип";
            this.colTypeCodeAdv.FieldName = "TypeCode";
            this.colTypeCodeAdv.Name = "colTypeCodeAdv";
            this.colTypeCodeAdv.OptionsColumn.AllowEdit = false;
            this.colTypeCodeAdv.OptionsColumn.FixedWidth = true;
            this.colTypeCodeAdv.OptionsColumn.ReadOnly = true;
            this.colTypeCodeAdv.Visible = true;
            // 
            // colDocNumAdv
            // 
            this.colDocNumAdv.Caption = "Номер";
            this.colDocNumAdv.FieldName = "DocNum";
            this.colDocNumAdv.Name = "colDocNumAdv";
            this.colDocNumAdv.OptionsColumn.AllowEdit = false;
            this.colDocNumAdv.OptionsColumn.FixedWidth = true;
            this.colDocNumAdv.OptionsColumn.ReadOnly = true;
            this.colDocNumAdv.Visible = true;
            this.colDocNumAdv.Width = 100;
            // 
            // colDocDateAdv
            // 
            this.colDocDateAdv.Caption = "Дата";
            this.colDocDateAdv.FieldName = "DocDate";
            this.colDocDateAdv.Name = "colDocDateAdv";
            this.colDocDateAdv.OptionsColumn.AllowEdit = false;
            this.colDocDateAdv.OptionsColumn.FixedWidth = true;
            this.colDocDateAdv.OptionsColumn.ReadOnly = true;
            this.colDocDateAdv.Visible = true;
            this.colDocDateAdv.Width = 100;
            // 
            // colCustomerNameAdv
            // 
            this.colCustomerNameAdv.Caption = "Доставчик";
            this.colCustomerNameAdv.FieldName = "CustomerName";
            this.colCustomerNameAdv.Name = "colCustomerNameAdv";
            this.colCustomerNameAdv.OptionsColumn.AllowEdit = false;
            this.colCustomerNameAdv.OptionsColumn.ReadOnly = true;
            this.colCustomerNameAdv.Visible = true;
            this.colCustomerNameAdv.Width = 66;
            // 
            // colCustomerTradeIdAdv
            // 
            this.colCustomerTradeIdAdv.Caption = "ЕИК";
            this.colCustomerTradeIdAdv.FieldName = "CustomerTradeId";
            this.colCustomerTradeIdAdv.Name = "colCustomerTradeIdAdv";
            this.colCustomerTradeIdAdv.OptionsColumn.AllowEdit = false;
            this.colCustomerTradeIdAdv.OptionsColumn.FixedWidth = true;
            this.colCustomerTradeIdAdv.OptionsColumn.ReadOnly = true;
            this.colCustomerTradeIdAdv.Visible = true;
            this.colCustomerTradeIdAdv.Width = 90;
            this.colCustomerTradeIdAdv.AppearanceCell.BackColor = System.Drawing.Color.Cornsilk;
            this.colCustomerTradeIdAdv.AppearanceCell.Options.UseBackColor = true;
            // 
            // colNetAmountAdv
            // 
            this.colNetAmountAdv.Caption = "Сума";
            this.colNetAmountAdv.FieldName = "NetAmount";
            this.colNetAmountAdv.Name = "colNetAmountAdv";
            this.colNetAmountAdv.OptionsColumn.AllowEdit = false;
            this.colNetAmountAdv.OptionsColumn.FixedWidth = true;
            this.colNetAmountAdv.OptionsColumn.ReadOnly = true;
            this.colNetAmountAdv.Visible = true;
            // 
            // colVatAdv
            // 
            this.colVatAdv.Caption = "ДДС";
            this.colVatAdv.FieldName = "Vat";
            this.colVatAdv.Name = "colVatAdv";
            this.colVatAdv.OptionsColumn.AllowEdit = false;
            this.colVatAdv.OptionsColumn.FixedWidth = true;
            this.colVatAdv.OptionsColumn.ReadOnly = true;
            this.colVatAdv.Visible = true;
            // 
            // colTotalAmountAdv
            // 
            this.colTotalAmountAdv.Caption = "Общо";
            this.colTotalAmountAdv.FieldName = "TotalAmount";
            this.colTotalAmountAdv.Name = "colTotalAmountAdv";
            this.colTotalAmountAdv.OptionsColumn.AllowEdit = false;
            this.colTotalAmountAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountAdv.OptionsColumn.ReadOnly = true;
            this.colTotalAmountAdv.Visible = true;
            this.colTotalAmountAdv.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colTotalAmountAdv.AppearanceCell.Options.UseBackColor = true;
            // 
            // colCurrencyCodeAdv
            // 
            this.colCurrencyCodeAdv.Caption = "Валута";
            this.colCurrencyCodeAdv.FieldName = "CurrencyCode";
            this.colCurrencyCodeAdv.Name = "colCurrencyCodeAdv";
            this.colCurrencyCodeAdv.OptionsColumn.AllowEdit = false;
            this.colCurrencyCodeAdv.OptionsColumn.FixedWidth = true;
            this.colCurrencyCodeAdv.OptionsColumn.ReadOnly = true;
            this.colCurrencyCodeAdv.Visible = true;
            // 
            // colDueDateAdv
            // 
            this.colDueDateAdv.Caption = "Плащане до";
            this.colDueDateAdv.FieldName = "DueDate";
            this.colDueDateAdv.Name = "colDueDateAdv";
            this.colDueDateAdv.OptionsColumn.AllowEdit = false;
            this.colDueDateAdv.OptionsColumn.FixedWidth = true;
            this.colDueDateAdv.OptionsColumn.ReadOnly = true;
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
            this.colPayedAmountAdv.OptionsColumn.AllowEdit = false;
            this.colPayedAmountAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountAdv.OptionsColumn.ReadOnly = true;
            this.colPayedAmountAdv.Visible = true;
            // 
            // colBalanceAmountAdv
            // 
            this.colBalanceAmountAdv.Caption = "Баланс";
            this.colBalanceAmountAdv.FieldName = "BalanceAmount";
            this.colBalanceAmountAdv.Name = "colBalanceAmountAdv";
            this.colBalanceAmountAdv.OptionsColumn.AllowEdit = false;
            this.colBalanceAmountAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountAdv.OptionsColumn.ReadOnly = true;
            this.colBalanceAmountAdv.Visible = true;
            // 
            // colLastPaymentAtAdv
            // 
            this.colLastPaymentAtAdv.Caption = "Последно плащане на";
            this.colLastPaymentAtAdv.FieldName = "LastPaymentAt";
            this.colLastPaymentAtAdv.Name = "colLastPaymentAtAdv";
            this.colLastPaymentAtAdv.OptionsColumn.AllowEdit = false;
            this.colLastPaymentAtAdv.OptionsColumn.FixedWidth = true;
            this.colLastPaymentAtAdv.OptionsColumn.ReadOnly = true;
            this.colLastPaymentAtAdv.Visible = true;
            this.colLastPaymentAtAdv.Width = 123;
            // 
            // colOverdueInDaysAdv
            // 
            this.colOverdueInDaysAdv.Caption = "Просрочие дни";
            this.colOverdueInDaysAdv.FieldName = "OverdueInDays";
            this.colOverdueInDaysAdv.Name = "colOverdueInDaysAdv";
            this.colOverdueInDaysAdv.OptionsColumn.AllowEdit = false;
            this.colOverdueInDaysAdv.OptionsColumn.FixedWidth = true;
            this.colOverdueInDaysAdv.OptionsColumn.ReadOnly = true;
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
            this.colTotalAmountBcAdv.Caption = "Сума";
            this.colTotalAmountBcAdv.FieldName = "TotalAmountBc";
            this.colTotalAmountBcAdv.Name = "colTotalAmountBcAdv";
            this.colTotalAmountBcAdv.OptionsColumn.AllowEdit = false;
            this.colTotalAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountBcAdv.OptionsColumn.ReadOnly = true;
            this.colTotalAmountBcAdv.Visible = true;
            this.colTotalAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colTotalAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            // 
            // colPayedAmountBcAdv
            // 
            this.colPayedAmountBcAdv.Caption = "Платено";
            this.colPayedAmountBcAdv.FieldName = "PayedAmountBc";
            this.colPayedAmountBcAdv.Name = "colPayedAmountBcAdv";
            this.colPayedAmountBcAdv.OptionsColumn.AllowEdit = false;
            this.colPayedAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountBcAdv.OptionsColumn.ReadOnly = true;
            this.colPayedAmountBcAdv.Visible = true;
            this.colPayedAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colPayedAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
            // 
            // colBalanceAmountBcAdv
            // 
            this.colBalanceAmountBcAdv.Caption = "Баланс";
            this.colBalanceAmountBcAdv.FieldName = "BalanceAmountBc";
            this.colBalanceAmountBcAdv.Name = "colBalanceAmountBcAdv";
            this.colBalanceAmountBcAdv.OptionsColumn.AllowEdit = false;
            this.colBalanceAmountBcAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountBcAdv.OptionsColumn.ReadOnly = true;
            this.colBalanceAmountBcAdv.Visible = true;
            this.colBalanceAmountBcAdv.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colBalanceAmountBcAdv.AppearanceCell.Options.UseBackColor = true;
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
            this.colTotalAmountScAdv.Caption = "Сума";
            this.colTotalAmountScAdv.FieldName = "TotalAmountSc";
            this.colTotalAmountScAdv.Name = "colTotalAmountScAdv";
            this.colTotalAmountScAdv.OptionsColumn.AllowEdit = false;
            this.colTotalAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colTotalAmountScAdv.OptionsColumn.ReadOnly = true;
            this.colTotalAmountScAdv.Visible = true;
            this.colTotalAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colTotalAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            // 
            // colPayedAmountScAdv
            // 
            this.colPayedAmountScAdv.Caption = "Платено";
            this.colPayedAmountScAdv.FieldName = "PayedAmountSc";
            this.colPayedAmountScAdv.Name = "colPayedAmountScAdv";
            this.colPayedAmountScAdv.OptionsColumn.AllowEdit = false;
            this.colPayedAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colPayedAmountScAdv.OptionsColumn.ReadOnly = true;
            this.colPayedAmountScAdv.Visible = true;
            this.colPayedAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colPayedAmountScAdv.AppearanceCell.Options.UseBackColor = true;
            // 
            // colBalanceAmountScAdv
            // 
            this.colBalanceAmountScAdv.Caption = "Баланс";
            this.colBalanceAmountScAdv.FieldName = "BalanceAmountSc";
            this.colBalanceAmountScAdv.Name = "colBalanceAmountScAdv";
            this.colBalanceAmountScAdv.OptionsColumn.AllowEdit = false;
            this.colBalanceAmountScAdv.OptionsColumn.FixedWidth = true;
            this.colBalanceAmountScAdv.OptionsColumn.ReadOnly = true;
            this.colBalanceAmountScAdv.Visible = true;
            this.colBalanceAmountScAdv.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colBalanceAmountScAdv.AppearanceCell.Options.UseBackColor = true;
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
            this.colIsPayedAdv.OptionsColumn.AllowEdit = false;
            this.colIsPayedAdv.OptionsColumn.FixedWidth = true;
            this.colIsPayedAdv.OptionsColumn.ReadOnly = true;
            this.colIsPayedAdv.Visible = true;
            this.colIsPayedAdv.Width = 30;
            // 
            // colIsOverdueAdv
            // 
            this.colIsOverdueAdv.Caption = "Пр.";
            this.colIsOverdueAdv.FieldName = "IsOverdue";
            this.colIsOverdueAdv.Name = "colIsOverdueAdv";
            this.colIsOverdueAdv.OptionsColumn.AllowEdit = false;
            this.colIsOverdueAdv.OptionsColumn.FixedWidth = true;
            this.colIsOverdueAdv.OptionsColumn.ReadOnly = true;
            this.colIsOverdueAdv.Visible = true;
            this.colIsOverdueAdv.Width = 30;
            // 
            // colIsCanceledAdv
            // 
            this.colIsCanceledAdv.Caption = "Ан.";
            this.colIsCanceledAdv.FieldName = "IsCanceled";
            this.colIsCanceledAdv.Name = "colIsCanceledAdv";
            this.colIsCanceledAdv.OptionsColumn.AllowEdit = false;
            this.colIsCanceledAdv.OptionsColumn.FixedWidth = true;
            this.colIsCanceledAdv.OptionsColumn.ReadOnly = true;
            this.colIsCanceledAdv.Visible = true;
            this.colIsCanceledAdv.Width = 30;
            // 
            // colCreatedByNameAdv
            // 
            this.colCreatedByNameAdv.Caption = "Създал";
            this.colCreatedByNameAdv.FieldName = "CreatedByName";
            this.colCreatedByNameAdv.Name = "colCreatedByNameAdv";
            this.colCreatedByNameAdv.OptionsColumn.AllowEdit = false;
            this.colCreatedByNameAdv.OptionsColumn.FixedWidth = true;
            this.colCreatedByNameAdv.OptionsColumn.ReadOnly = true;
            this.colCreatedByNameAdv.Visible = true;
            this.colCreatedByNameAdv.Width = 100;
            // 
            // colCreationDateAdv
            // 
            this.colCreationDateAdv.Caption = "Създаден на";
            this.colCreationDateAdv.FieldName = "CreationDate";
            this.colCreationDateAdv.Name = "colCreationDateAdv";
            this.colCreationDateAdv.OptionsColumn.AllowEdit = false;
            this.colCreationDateAdv.OptionsColumn.FixedWidth = true;
            this.colCreationDateAdv.OptionsColumn.ReadOnly = true;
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
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.OptionsView.UseSkinIndents = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(1349, 29);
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
            this.searchControl2.Size = new System.Drawing.Size(1292, 20);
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
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1349, 30);
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.searchControl2;
            this.layoutControlItem2.CustomizationFormText = "Търсене";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(1349, 30);
            this.layoutControlItem2.Text = "Търсене";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(42, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1351, 300);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            this.xtraTabControl1.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.xtraTabControl1_SelectedPageChanged);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.tableLayoutPanel1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1349, 275);
            this.xtraTabPage1.Text = "Детайли";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.documentLinesGrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl1, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1349, 275);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // documentLinesGrid
            // 
            this.documentLinesGrid.DataSource = this.servicesBgBS;
            this.documentLinesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.RelationName = "Level1";
            this.documentLinesGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.documentLinesGrid.Location = new System.Drawing.Point(3, 3);
            this.documentLinesGrid.MainView = this.documentLinesView;
            this.documentLinesGrid.Name = "documentLinesGrid";
            this.documentLinesGrid.Size = new System.Drawing.Size(668, 269);
            this.documentLinesGrid.TabIndex = 0;
            this.documentLinesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.documentLinesView});
            // 
            // servicesBgBS
            // 
            this.servicesBgBS.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceItemContainer);
            // 
            // documentLinesView
            // 
            this.documentLinesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn19,
            this.gridColumn20});
            this.documentLinesView.GridControl = this.documentLinesGrid;
            this.documentLinesView.Name = "documentLinesView";
            this.documentLinesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentLinesView.OptionsView.ShowDetailButtons = false;
            this.documentLinesView.OptionsView.ShowFooter = true;
            this.documentLinesView.OptionsView.ShowGroupPanel = false;
            this.documentLinesView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn19
            // 
            this.gridColumn19.Caption = "Услуга";
            this.gridColumn19.FieldName = "Text";
            this.gridColumn19.Name = "gridColumn19";
            this.gridColumn19.Visible = true;
            this.gridColumn19.VisibleIndex = 0;
            this.gridColumn19.Width = 820;
            // 
            // gridColumn20
            // 
            this.gridColumn20.Caption = "Сума";
            this.gridColumn20.DisplayFormat.FormatString = "### ##0.00";
            this.gridColumn20.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn20.FieldName = "NetAmount";
            this.gridColumn20.Name = "gridColumn20";
            this.gridColumn20.OptionsColumn.AllowEdit = false;
            this.gridColumn20.OptionsColumn.FixedWidth = true;
            this.gridColumn20.OptionsColumn.ReadOnly = true;
            this.gridColumn20.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "NetAmount", "{0:### ##0.00}")});
            this.gridColumn20.Visible = true;
            this.gridColumn20.VisibleIndex = 1;
            this.gridColumn20.Width = 120;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.l15);
            this.panelControl1.Controls.Add(this.l14);
            this.panelControl1.Controls.Add(this.l13);
            this.panelControl1.Controls.Add(this.l12);
            this.panelControl1.Controls.Add(this.l11);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelControl1.Location = new System.Drawing.Point(677, 3);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(669, 269);
            this.panelControl1.TabIndex = 1;
            // 
            // l15
            // 
            this.l15.AllowHtmlString = true;
            this.l15.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l15.Appearance.Options.UseFont = true;
            this.l15.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l15.Dock = System.Windows.Forms.DockStyle.Top;
            this.l15.Location = new System.Drawing.Point(0, 120);
            this.l15.Name = "l15";
            this.l15.Size = new System.Drawing.Size(669, 30);
            this.l15.TabIndex = 0;
            // 
            // l14
            // 
            this.l14.AllowHtmlString = true;
            this.l14.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l14.Appearance.Options.UseFont = true;
            this.l14.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l14.Dock = System.Windows.Forms.DockStyle.Top;
            this.l14.Location = new System.Drawing.Point(0, 90);
            this.l14.Name = "l14";
            this.l14.Size = new System.Drawing.Size(669, 30);
            this.l14.TabIndex = 0;
            // 
            // l13
            // 
            this.l13.AllowHtmlString = true;
            this.l13.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l13.Appearance.Options.UseFont = true;
            this.l13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l13.Dock = System.Windows.Forms.DockStyle.Top;
            this.l13.Location = new System.Drawing.Point(0, 60);
            this.l13.Name = "l13";
            this.l13.Size = new System.Drawing.Size(669, 30);
            this.l13.TabIndex = 0;
            // 
            // l12
            // 
            this.l12.AllowHtmlString = true;
            this.l12.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l12.Appearance.Options.UseFont = true;
            this.l12.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l12.Dock = System.Windows.Forms.DockStyle.Top;
            this.l12.Location = new System.Drawing.Point(0, 30);
            this.l12.Name = "l12";
            this.l12.Size = new System.Drawing.Size(669, 30);
            this.l12.TabIndex = 0;
            // 
            // l11
            // 
            this.l11.AllowHtmlString = true;
            this.l11.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.l11.Appearance.Options.UseFont = true;
            this.l11.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.l11.Dock = System.Windows.Forms.DockStyle.Top;
            this.l11.Location = new System.Drawing.Point(0, 0);
            this.l11.Name = "l11";
            this.l11.Size = new System.Drawing.Size(669, 30);
            this.l11.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.accDocumentObligationsTabControl);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1349, 275);
            this.xtraTabPage2.Text = "Позиции";
            // 
            // accDocumentObligationsTabControl
            // 
            this.accDocumentObligationsTabControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.accDocumentObligationsTabControl.Location = new System.Drawing.Point(0, 0);
            this.accDocumentObligationsTabControl.Name = "accDocumentObligationsTabControl";
            this.accDocumentObligationsTabControl.SelectedTabPage = this.accDocumentObligationsTabSimple;
            this.accDocumentObligationsTabControl.Size = new System.Drawing.Size(1349, 275);
            this.accDocumentObligationsTabControl.TabIndex = 1;
            this.accDocumentObligationsTabControl.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.accDocumentObligationsTabSimple,
            this.accDocumentObligationsTabComplecated});
            // 
            // accDocumentObligationsTabSimple
            // 
            this.accDocumentObligationsTabSimple.Controls.Add(this.documentPositionsGrid);
            this.accDocumentObligationsTabSimple.Name = "accDocumentObligationsTabSimple";
            this.accDocumentObligationsTabSimple.Size = new System.Drawing.Size(1347, 250);
            this.accDocumentObligationsTabSimple.Text = "xtraTabPage6";
            // 
            // documentPositionsGrid
            // 
            this.documentPositionsGrid.DataSource = this.obligationsBindingSource;
            this.documentPositionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPositionsGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPositionsGrid.MainView = this.documentPositionsView;
            this.documentPositionsGrid.Name = "documentPositionsGrid";
            this.documentPositionsGrid.Size = new System.Drawing.Size(1347, 250);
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
            this.colConObjSummary,
            this.colObligationSpecialConditions});
            this.documentPositionsView.GridControl = this.documentPositionsGrid;
            this.documentPositionsView.Name = "documentPositionsView";
            this.documentPositionsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentPositionsView.OptionsView.ShowDetailButtons = false;
            this.documentPositionsView.OptionsView.ShowFooter = true;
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
            this.colObligationArticleName.Width = 470;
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
            this.colObligationDocumentAmount.DisplayFormat.FormatString = "### ##0.00";
            this.colObligationDocumentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colObligationDocumentAmount.FieldName = "DocumentAmount";
            this.colObligationDocumentAmount.Name = "colObligationDocumentAmount";
            this.colObligationDocumentAmount.OptionsColumn.FixedWidth = true;
            this.colObligationDocumentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocumentAmount", "{0:### ##0.00}")});
            this.colObligationDocumentAmount.Visible = true;
            this.colObligationDocumentAmount.VisibleIndex = 4;
            this.colObligationDocumentAmount.Width = 101;
            // 
            // colConObjSummary
            // 
            this.colConObjSummary.Caption = "Обект";
            this.colConObjSummary.FieldName = "ConObjSummary";
            this.colConObjSummary.Name = "colConObjSummary";
            this.colConObjSummary.OptionsColumn.AllowEdit = false;
            this.colConObjSummary.OptionsColumn.FixedWidth = true;
            this.colConObjSummary.OptionsColumn.ReadOnly = true;
            this.colConObjSummary.Visible = true;
            this.colConObjSummary.VisibleIndex = 5;
            this.colConObjSummary.Width = 126;
            // 
            // colObligationSpecialConditions
            // 
            this.colObligationSpecialConditions.Caption = "Забележка";
            this.colObligationSpecialConditions.FieldName = "SpecialConditions";
            this.colObligationSpecialConditions.MinWidth = 300;
            this.colObligationSpecialConditions.Name = "colObligationSpecialConditions";
            this.colObligationSpecialConditions.Visible = true;
            this.colObligationSpecialConditions.VisibleIndex = 6;
            this.colObligationSpecialConditions.Width = 852;
            // 
            // accDocumentObligationsTabComplecated
            // 
            this.accDocumentObligationsTabComplecated.Controls.Add(this.documentPositionsComplGrid);
            this.accDocumentObligationsTabComplecated.Name = "accDocumentObligationsTabComplecated";
            this.accDocumentObligationsTabComplecated.Size = new System.Drawing.Size(1347, 250);
            this.accDocumentObligationsTabComplecated.Text = "xtraTabPage7";
            // 
            // documentPositionsComplGrid
            // 
            this.documentPositionsComplGrid.DataSource = this.obligationsBindingSource;
            this.documentPositionsComplGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPositionsComplGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPositionsComplGrid.MainView = this.documentPositionsComplView;
            this.documentPositionsComplGrid.Name = "documentPositionsComplGrid";
            this.documentPositionsComplGrid.Size = new System.Drawing.Size(1347, 250);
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
            this.xtraTabPage3.Size = new System.Drawing.Size(1349, 275);
            this.xtraTabPage3.Text = "Плащания";
            // 
            // documentPaymentsGrid
            // 
            this.documentPaymentsGrid.DataSource = this.paymentsBindingSource;
            this.documentPaymentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentPaymentsGrid.Location = new System.Drawing.Point(0, 0);
            this.documentPaymentsGrid.MainView = this.documentPaymentsView;
            this.documentPaymentsGrid.Name = "documentPaymentsGrid";
            this.documentPaymentsGrid.Size = new System.Drawing.Size(1349, 275);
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
            this.gridColumn27.OptionsColumn.AllowEdit = false;
            this.gridColumn27.OptionsColumn.FixedWidth = true;
            this.gridColumn27.OptionsColumn.ReadOnly = true;
            this.gridColumn27.Visible = true;
            this.gridColumn27.VisibleIndex = 0;
            this.gridColumn27.Width = 100;
            // 
            // gridColumn28
            // 
            this.gridColumn28.Caption = "Сума";
            this.gridColumn28.FieldName = "Amount";
            this.gridColumn28.Name = "gridColumn28";
            this.gridColumn28.OptionsColumn.AllowEdit = false;
            this.gridColumn28.OptionsColumn.FixedWidth = true;
            this.gridColumn28.OptionsColumn.ReadOnly = true;
            this.gridColumn28.Visible = true;
            this.gridColumn28.VisibleIndex = 1;
            // 
            // gridColumn29
            // 
            this.gridColumn29.Caption = "Валута";
            this.gridColumn29.FieldName = "CurrencyCode";
            this.gridColumn29.Name = "gridColumn29";
            this.gridColumn29.OptionsColumn.AllowEdit = false;
            this.gridColumn29.OptionsColumn.FixedWidth = true;
            this.gridColumn29.OptionsColumn.ReadOnly = true;
            this.gridColumn29.Visible = true;
            this.gridColumn29.VisibleIndex = 2;
            // 
            // gridColumn31
            // 
            this.gridColumn31.Caption = "Каса/Банка";
            this.gridColumn31.FieldName = "AccountExtendedName";
            this.gridColumn31.Name = "gridColumn31";
            this.gridColumn31.OptionsColumn.AllowEdit = false;
            this.gridColumn31.OptionsColumn.FixedWidth = true;
            this.gridColumn31.OptionsColumn.ReadOnly = true;
            this.gridColumn31.Visible = true;
            this.gridColumn31.VisibleIndex = 3;
            this.gridColumn31.Width = 300;
            // 
            // gridColumn32
            // 
            this.gridColumn32.Caption = "Забележка";
            this.gridColumn32.FieldName = "Note";
            this.gridColumn32.MinWidth = 200;
            this.gridColumn32.Name = "gridColumn32";
            this.gridColumn32.OptionsColumn.AllowEdit = false;
            this.gridColumn32.OptionsColumn.ReadOnly = true;
            this.gridColumn32.Visible = true;
            this.gridColumn32.VisibleIndex = 4;
            this.gridColumn32.Width = 718;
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
            this.btnEditInvoice,
            this.btnInvoicePrint,
            this.btnInvoiceSendByEmail,
            this.btnInvoiceAddidionalActions,
            this.btnInvoiceCancel,
            this.btnCreditNoteCreate,
            this.btnDebitNoteCreate,
            this.btnInvoiceRecreate,
            this.btnInvoiceWriteOff,
            this.btnInvoiceWriteOffBack,
            this.btnCancelationProtocolEdit});
            this.bm.MaxItemId = 14;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(1351, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 885);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(1351, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 885);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1351, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 885);
            // 
            // btnEditInvoice
            // 
            this.btnEditInvoice.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на избрания финансов документ.";
            this.btnEditInvoice.Id = 0;
            this.btnEditInvoice.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditInvoice.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditInvoice.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditInvoice.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditInvoice.Name = "btnEditInvoice";
            this.btnEditInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditInvoice_ItemClick);
            // 
            // btnInvoicePrint
            // 
            this.btnInvoicePrint.Caption = "<size=+2><b>Печат</b></size><br>Печат на избрания документ.";
            this.btnInvoicePrint.Id = 2;
            this.btnInvoicePrint.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnInvoicePrint.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoicePrint.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnInvoicePrint.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoicePrint.Name = "btnInvoicePrint";
            this.btnInvoicePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoicePrint_ItemClick);
            // 
            // btnInvoiceSendByEmail
            // 
            this.btnInvoiceSendByEmail.Caption = "<size=+2><b>Изпращане по e-mail</b></size><br>Изпращане по e-mail на избрания доку" +
    "мент.";
            this.btnInvoiceSendByEmail.Id = 3;
            this.btnInvoiceSendByEmail.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnInvoiceSendByEmail.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceSendByEmail.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnInvoiceSendByEmail.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceSendByEmail.Name = "btnInvoiceSendByEmail";
            this.btnInvoiceSendByEmail.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceSendByEmail_ItemClick);
            // 
            // btnInvoiceAddidionalActions
            // 
            this.btnInvoiceAddidionalActions.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Редактиране, анулиране, издаване на" +
    " кредитни или дебитно известие.";
            this.btnInvoiceAddidionalActions.Id = 5;
            this.btnInvoiceAddidionalActions.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnInvoiceAddidionalActions.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceAddidionalActions.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnInvoiceAddidionalActions.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceAddidionalActions.ItemInMenuAppearance.Pressed.Options.UseTextOptions = true;
            this.btnInvoiceAddidionalActions.ItemInMenuAppearance.Pressed.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceAddidionalActions.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreditNoteCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDebitNoteCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceCancel),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelationProtocolEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceRecreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceWriteOff),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceWriteOffBack)});
            this.btnInvoiceAddidionalActions.Name = "btnInvoiceAddidionalActions";
            // 
            // btnCreditNoteCreate
            // 
            this.btnCreditNoteCreate.Caption = "<size=+2><b>Създаване на кредитно известие</b></size><br>Създаване на кредитно из" +
    "вестие за избрания финансов документ.";
            this.btnCreditNoteCreate.Id = 7;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreditNoteCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreditNoteCreate.Name = "btnCreditNoteCreate";
            this.btnCreditNoteCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreditNoteCreate_ItemClick);
            // 
            // btnDebitNoteCreate
            // 
            this.btnDebitNoteCreate.Caption = "<size=+2><b>Създаване на дебитно известие</b></size><br>Създаване на дебитно извес" +
    "тие за избрания финансов документ.";
            this.btnDebitNoteCreate.Id = 8;
            this.btnDebitNoteCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDebitNoteCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDebitNoteCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDebitNoteCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDebitNoteCreate.Name = "btnDebitNoteCreate";
            this.btnDebitNoteCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDebitNoteCreate_ItemClick);
            // 
            // btnInvoiceCancel
            // 
            this.btnInvoiceCancel.Caption = "<size=+2><b>Анулиране</b></size><br>Анулиране на избрания финансов документ.";
            this.btnInvoiceCancel.Id = 6;
            this.btnInvoiceCancel.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnInvoiceCancel.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceCancel.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnInvoiceCancel.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceCancel.Name = "btnInvoiceCancel";
            this.btnInvoiceCancel.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceCancel_ItemClick);
            // 
            // btnCancelationProtocolEdit
            // 
            this.btnCancelationProtocolEdit.Caption = "<size=+2><b>Редактиране на протокол за анулиране</b></size><br>Стартира редактор н" +
    "а протокол за анулиране по фактурата.";
            this.btnCancelationProtocolEdit.Id = 13;
            this.btnCancelationProtocolEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelationProtocolEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelationProtocolEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelationProtocolEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelationProtocolEdit.Name = "btnCancelationProtocolEdit";
            this.btnCancelationProtocolEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelationProtocolEdit_ItemClick);
            // 
            // btnInvoiceRecreate
            // 
            this.btnInvoiceRecreate.Caption = "<size=+2><b>Пресъздаване</b></size><br>Пресъздаване на фактурата за съответния док" +
    "умент.";
            this.btnInvoiceRecreate.Id = 9;
            this.btnInvoiceRecreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnInvoiceRecreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceRecreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnInvoiceRecreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceRecreate.Name = "btnInvoiceRecreate";
            this.btnInvoiceRecreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceRecreate_ItemClick);
            // 
            // btnInvoiceWriteOff
            // 
            this.btnInvoiceWriteOff.Caption = "<size=+2><b>Отписване</b></size><br>Отписване на избрания финансов документ.";
            this.btnInvoiceWriteOff.Id = 11;
            this.btnInvoiceWriteOff.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnInvoiceWriteOff.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceWriteOff.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnInvoiceWriteOff.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceWriteOff.Name = "btnInvoiceWriteOff";
            this.btnInvoiceWriteOff.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceWriteOff_ItemClick);
            // 
            // btnInvoiceWriteOffBack
            // 
            this.btnInvoiceWriteOffBack.Caption = "<size=+2><b>Анулиране на отписване</b></size><br>Анулиране на отписване на избран" +
    "ия финансов документ.";
            this.btnInvoiceWriteOffBack.Id = 12;
            this.btnInvoiceWriteOffBack.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnInvoiceWriteOffBack.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceWriteOffBack.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnInvoiceWriteOffBack.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnInvoiceWriteOffBack.Name = "btnInvoiceWriteOffBack";
            this.btnInvoiceWriteOffBack.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceWriteOffBack_ItemClick);
            // 
            // documentsPopup
            // 
            this.documentsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoicePrint),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceSendByEmail),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceAddidionalActions, true)});
            this.documentsPopup.Manager = this.bm;
            this.documentsPopup.Name = "documentsPopup";
            // 
            // OfFdInvoiceInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfFdInvoiceInsert";
            this.Size = new System.Drawing.Size(1351, 885);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.accDocumentsListTabControl)).EndInit();
            this.accDocumentsListTabControl.ResumeLayout(false);
            this.accDocumentsListTabSimple.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsPopupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.accDocumentsListTabComplicated.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentsAdvancedView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.documentLinesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesBgBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.documentLinesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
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
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraGrid.GridControl documentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocType;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomer;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerTradeReg;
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
        private DevExpress.XtraGrid.GridControl documentLinesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView documentLinesView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn19;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn20;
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
        private System.Windows.Forms.BindingSource invoicesBindingSource;
        private System.Windows.Forms.BindingSource servicesBgBS;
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
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand mainBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand paymentBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand bookingAmountsBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand statAmountsBand;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand otherBand;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu documentsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentsPopup;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit documentsPopupEdit;
        private DevExpress.XtraBars.BarButtonItem btnEditInvoice;
        private DevExpress.XtraBars.BarButtonItem btnInvoicePrint;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceSendByEmail;
        private DevExpress.XtraBars.BarSubItem btnInvoiceAddidionalActions;
        private DevExpress.XtraBars.BarButtonItem btnCreditNoteCreate;
        private DevExpress.XtraBars.BarButtonItem btnDebitNoteCreate;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceCancel;
        private System.Windows.Forms.BindingSource paymentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colConObjSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colCancelationDate;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCanceled;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl l15;
        private DevExpress.XtraEditors.LabelControl l14;
        private DevExpress.XtraEditors.LabelControl l13;
        private DevExpress.XtraEditors.LabelControl l12;
        private DevExpress.XtraEditors.LabelControl l11;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPayed;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceRecreate;
        private DevExpress.XtraGrid.Columns.GridColumn colStatementOfAccountId;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceWriteOff;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceWriteOffBack;
        private DevExpress.XtraBars.BarButtonItem btnCancelationProtocolEdit;
    }
}
