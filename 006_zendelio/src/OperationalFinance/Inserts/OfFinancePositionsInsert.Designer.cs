namespace zendelio.OperationalFinance.Inserts
{
    partial class OfFinancePositionsInsert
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colIsCanceled = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colOdtId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdtName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dealsGrid = new DevExpress.XtraGrid.GridControl();
            this.dealsBindingSource = new System.Windows.Forms.BindingSource();
            this.dealsView = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridView();
            this.gridBand1 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colDealId = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colTemplateName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colDealsMenu = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.dealsMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCorespondentName = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colNote = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand2 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIncomeBC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCostBC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProfitBC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.gridBand3 = new DevExpress.XtraGrid.Views.BandedGrid.GridBand();
            this.colIncomeSC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colCostSC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.colProfitSC = new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.obligationsGrid = new DevExpress.XtraGrid.GridControl();
            this.obligationsBindingSource = new System.Windows.Forms.BindingSource();
            this.obligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationsMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.obligationsMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoiceSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fdMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colSpecialConditions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditDeal = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewDeal = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewIncome1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCost1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditObligation = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteObligation = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewIncome2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewCost2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrepareInvoice1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEnterCostDocument1 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelDeal = new DevExpress.XtraBars.BarButtonItem();
            this.btnFdSubItem = new DevExpress.XtraBars.BarSubItem();
            this.btnPrepareInvoice2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEnterCostDocument2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateExNote = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditFd2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdditionalActionsSubmenu2 = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelFdInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelFdProforma = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelFdCostdoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelFdCostdocProforma = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelFdExternalNote = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnEnterCostDocument = new DevExpress.XtraEditors.SimpleButton();
            this.btnPrepareInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewCost = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewIncome = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.dealsPopup = new DevExpress.XtraBars.PopupMenu();
            this.detailsRefill = new System.Windows.Forms.Timer(this.components);
            this.obligationsPopup = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dealsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsCanceled
            // 
            this.colIsCanceled.FieldName = "IsCanceled";
            this.colIsCanceled.Name = "colIsCanceled";
            // 
            // colOdtId
            // 
            this.colOdtId.Caption = " ";
            this.colOdtId.FieldName = "OdtId";
            this.colOdtId.Name = "colOdtId";
            // 
            // colOdtName
            // 
            this.colOdtName.Caption = "Вид";
            this.colOdtName.FieldName = "OdtName";
            this.colOdtName.Name = "colOdtName";
            this.colOdtName.OptionsColumn.FixedWidth = true;
            this.colOdtName.Visible = true;
            this.colOdtName.VisibleIndex = 0;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.dealsGrid);
            this.splitContainerControl1.Panel1.Controls.Add(this.layoutControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1142, 656);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // dealsGrid
            // 
            this.dealsGrid.DataSource = this.dealsBindingSource;
            this.dealsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dealsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.dealsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.dealsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.dealsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dealsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dealsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.dealsGrid.Location = new System.Drawing.Point(0, 30);
            this.dealsGrid.MainView = this.dealsView;
            this.dealsGrid.Name = "dealsGrid";
            this.dealsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.dealsMenuEdit});
            this.dealsGrid.Size = new System.Drawing.Size(1142, 321);
            this.dealsGrid.TabIndex = 0;
            this.dealsGrid.UseEmbeddedNavigator = true;
            this.dealsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dealsView});
            // 
            // dealsBindingSource
            // 
            this.dealsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DealContainer);
            this.dealsBindingSource.CurrentChanged += new System.EventHandler(this.dealsBindingSource_CurrentChanged);
            // 
            // dealsView
            // 
            this.dealsView.Bands.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.GridBand[] {
            this.gridBand1,
            this.gridBand2,
            this.gridBand3});
            this.dealsView.Columns.AddRange(new DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn[] {
            this.colDealId,
            this.colTemplateName,
            this.colCorespondentName,
            this.colNote,
            this.colDealsMenu,
            this.colIncomeBC,
            this.colCostBC,
            this.colProfitBC,
            this.colIncomeSC,
            this.colCostSC,
            this.colProfitSC,
            this.colIsCanceled});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsCanceled;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.dealsView.FormatRules.Add(gridFormatRule1);
            this.dealsView.GridControl = this.dealsGrid;
            this.dealsView.Name = "dealsView";
            this.dealsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.dealsView.OptionsView.ShowDetailButtons = false;
            this.dealsView.OptionsView.ShowFooter = true;
            this.dealsView.OptionsView.ShowGroupPanel = false;
            this.dealsView.OptionsView.ShowIndicator = false;
            this.dealsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.dealsView_PopupMenuShowing);
            // 
            // gridBand1
            // 
            this.gridBand1.Caption = "Основни";
            this.gridBand1.Columns.Add(this.colDealId);
            this.gridBand1.Columns.Add(this.colTemplateName);
            this.gridBand1.Columns.Add(this.colDealsMenu);
            this.gridBand1.Columns.Add(this.colCorespondentName);
            this.gridBand1.Columns.Add(this.colNote);
            this.gridBand1.Name = "gridBand1";
            this.gridBand1.VisibleIndex = 0;
            this.gridBand1.Width = 440;
            // 
            // colDealId
            // 
            this.colDealId.Caption = "Реф.";
            this.colDealId.FieldName = "DealId";
            this.colDealId.Name = "colDealId";
            this.colDealId.OptionsColumn.AllowEdit = false;
            this.colDealId.OptionsColumn.FixedWidth = true;
            this.colDealId.OptionsColumn.ReadOnly = true;
            this.colDealId.Visible = true;
            // 
            // colTemplateName
            // 
            this.colTemplateName.Caption = "Вид на сделката";
            this.colTemplateName.FieldName = "TemplateName";
            this.colTemplateName.Name = "colTemplateName";
            this.colTemplateName.OptionsColumn.AllowEdit = false;
            this.colTemplateName.OptionsColumn.ReadOnly = true;
            this.colTemplateName.Visible = true;
            // 
            // colDealsMenu
            // 
            this.colDealsMenu.Caption = " ";
            this.colDealsMenu.ColumnEdit = this.dealsMenuEdit;
            this.colDealsMenu.Name = "colDealsMenu";
            this.colDealsMenu.OptionsColumn.FixedWidth = true;
            this.colDealsMenu.Visible = true;
            this.colDealsMenu.Width = 30;
            // 
            // dealsMenuEdit
            // 
            this.dealsMenuEdit.AutoHeight = false;
            this.dealsMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.dealsMenuEdit.Name = "dealsMenuEdit";
            this.dealsMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.dealsMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.dealsMenuEdit_ButtonClick);
            // 
            // colCorespondentName
            // 
            this.colCorespondentName.Caption = "Кореспондент";
            this.colCorespondentName.FieldName = "CorespondentName";
            this.colCorespondentName.Name = "colCorespondentName";
            this.colCorespondentName.OptionsColumn.AllowEdit = false;
            this.colCorespondentName.OptionsColumn.FixedWidth = true;
            this.colCorespondentName.OptionsColumn.ReadOnly = true;
            this.colCorespondentName.Visible = true;
            this.colCorespondentName.Width = 240;
            // 
            // colNote
            // 
            this.colNote.Caption = "Забележка";
            this.colNote.FieldName = "Note";
            this.colNote.Name = "colNote";
            this.colNote.OptionsColumn.AllowEdit = false;
            this.colNote.OptionsColumn.ReadOnly = true;
            this.colNote.Visible = true;
            this.colNote.Width = 20;
            // 
            // gridBand2
            // 
            this.gridBand2.Caption = "Счетоводни суми [BGL]";
            this.gridBand2.Columns.Add(this.colIncomeBC);
            this.gridBand2.Columns.Add(this.colCostBC);
            this.gridBand2.Columns.Add(this.colProfitBC);
            this.gridBand2.Name = "gridBand2";
            this.gridBand2.OptionsBand.FixedWidth = true;
            this.gridBand2.VisibleIndex = 1;
            this.gridBand2.Width = 240;
            // 
            // colIncomeBC
            // 
            this.colIncomeBC.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colIncomeBC.AppearanceCell.Options.UseBackColor = true;
            this.colIncomeBC.Caption = "Приход";
            this.colIncomeBC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colIncomeBC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIncomeBC.FieldName = "IncomeBC";
            this.colIncomeBC.Name = "colIncomeBC";
            this.colIncomeBC.OptionsColumn.FixedWidth = true;
            this.colIncomeBC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IncomeBC", "{0:0.00}")});
            this.colIncomeBC.Visible = true;
            this.colIncomeBC.Width = 80;
            // 
            // colCostBC
            // 
            this.colCostBC.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colCostBC.AppearanceCell.Options.UseBackColor = true;
            this.colCostBC.Caption = "Разход";
            this.colCostBC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colCostBC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCostBC.FieldName = "CostBC";
            this.colCostBC.Name = "colCostBC";
            this.colCostBC.OptionsColumn.FixedWidth = true;
            this.colCostBC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CostBC", "{0:0.00}")});
            this.colCostBC.Visible = true;
            this.colCostBC.Width = 80;
            // 
            // colProfitBC
            // 
            this.colProfitBC.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colProfitBC.AppearanceCell.Options.UseBackColor = true;
            this.colProfitBC.Caption = "Салдо";
            this.colProfitBC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colProfitBC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProfitBC.FieldName = "ProfitBC";
            this.colProfitBC.Name = "colProfitBC";
            this.colProfitBC.OptionsColumn.FixedWidth = true;
            this.colProfitBC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProfitBC", "{0:0.00}")});
            this.colProfitBC.Visible = true;
            this.colProfitBC.Width = 80;
            // 
            // gridBand3
            // 
            this.gridBand3.Caption = "Статистически суми [EUR]";
            this.gridBand3.Columns.Add(this.colIncomeSC);
            this.gridBand3.Columns.Add(this.colCostSC);
            this.gridBand3.Columns.Add(this.colProfitSC);
            this.gridBand3.Name = "gridBand3";
            this.gridBand3.OptionsBand.FixedWidth = true;
            this.gridBand3.VisibleIndex = 2;
            this.gridBand3.Width = 240;
            // 
            // colIncomeSC
            // 
            this.colIncomeSC.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colIncomeSC.AppearanceCell.Options.UseBackColor = true;
            this.colIncomeSC.Caption = "Приход";
            this.colIncomeSC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colIncomeSC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colIncomeSC.FieldName = "IncomeSC";
            this.colIncomeSC.Name = "colIncomeSC";
            this.colIncomeSC.OptionsColumn.FixedWidth = true;
            this.colIncomeSC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "IncomeSC", "{0:0.00}")});
            this.colIncomeSC.Visible = true;
            this.colIncomeSC.Width = 80;
            // 
            // colCostSC
            // 
            this.colCostSC.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colCostSC.AppearanceCell.Options.UseBackColor = true;
            this.colCostSC.Caption = "Разход";
            this.colCostSC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colCostSC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCostSC.FieldName = "CostSC";
            this.colCostSC.Name = "colCostSC";
            this.colCostSC.OptionsColumn.FixedWidth = true;
            this.colCostSC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "CostSC", "{0:0.00}")});
            this.colCostSC.Visible = true;
            this.colCostSC.Width = 80;
            // 
            // colProfitSC
            // 
            this.colProfitSC.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colProfitSC.AppearanceCell.Options.UseBackColor = true;
            this.colProfitSC.Caption = "Салдо";
            this.colProfitSC.DisplayFormat.FormatString = "###,###,##0.00";
            this.colProfitSC.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colProfitSC.FieldName = "ProfitSC";
            this.colProfitSC.Name = "colProfitSC";
            this.colProfitSC.OptionsColumn.FixedWidth = true;
            this.colProfitSC.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "ProfitSC", "{0:0.00}")});
            this.colProfitSC.Visible = true;
            this.colProfitSC.Width = 80;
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
            this.layoutControl1.Size = new System.Drawing.Size(1142, 30);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1085, 20);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(1142, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1142, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1142, 300);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.obligationsGrid);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1136, 272);
            this.xtraTabPage1.Text = "Задължения";
            // 
            // obligationsGrid
            // 
            this.obligationsGrid.DataSource = this.obligationsBindingSource;
            this.obligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obligationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.obligationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.obligationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.obligationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.obligationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.obligationsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.obligationsGrid.Location = new System.Drawing.Point(0, 26);
            this.obligationsGrid.MainView = this.obligationsView;
            this.obligationsGrid.MenuManager = this.bm;
            this.obligationsGrid.Name = "obligationsGrid";
            this.obligationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.obligationsMenuEdit,
            this.fdMenuEdit});
            this.obligationsGrid.Size = new System.Drawing.Size(1136, 246);
            this.obligationsGrid.TabIndex = 1;
            this.obligationsGrid.UseEmbeddedNavigator = true;
            this.obligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.obligationsView});
            // 
            // obligationsBindingSource
            // 
            this.obligationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // obligationsView
            // 
            this.obligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOdtName,
            this.colArticleName,
            this.colObligationsMenu,
            this.colAmount,
            this.colCurrencyCode,
            this.colSupplierName,
            this.colCustomerName,
            this.colInvoiceSummary,
            this.colSpecialConditions,
            this.colOdtId});
            gridFormatRule2.Column = this.colOdtId;
            gridFormatRule2.ColumnApplyTo = this.colOdtName;
            gridFormatRule2.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "Arrows3_1.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon2.PredefinedName = "Arrows3_3.png";
            formatConditionIconSetIcon2.Value = new decimal(new int[] {
            3,
            0,
            0,
            0});
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule2.Rule = formatConditionRuleIconSet1;
            this.obligationsView.FormatRules.Add(gridFormatRule2);
            this.obligationsView.GridControl = this.obligationsGrid;
            this.obligationsView.Name = "obligationsView";
            this.obligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.obligationsView.OptionsView.ShowDetailButtons = false;
            this.obligationsView.OptionsView.ShowGroupPanel = false;
            this.obligationsView.OptionsView.ShowIndicator = false;
            this.obligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.obligationsView_PopupMenuShowing);
            this.obligationsView.DoubleClick += new System.EventHandler(this.obligationsView_DoubleClick);
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Услуга";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 1;
            this.colArticleName.Width = 190;
            // 
            // colObligationsMenu
            // 
            this.colObligationsMenu.Caption = " ";
            this.colObligationsMenu.ColumnEdit = this.obligationsMenuEdit;
            this.colObligationsMenu.Name = "colObligationsMenu";
            this.colObligationsMenu.OptionsColumn.FixedWidth = true;
            this.colObligationsMenu.Visible = true;
            this.colObligationsMenu.VisibleIndex = 2;
            this.colObligationsMenu.Width = 30;
            // 
            // obligationsMenuEdit
            // 
            this.obligationsMenuEdit.AutoHeight = false;
            this.obligationsMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.obligationsMenuEdit.Name = "obligationsMenuEdit";
            this.obligationsMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.obligationsMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.obligationsMenuEdit_ButtonClick);
            // 
            // colAmount
            // 
            this.colAmount.Caption = "Сума";
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 3;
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
            this.colCurrencyCode.VisibleIndex = 4;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Доставчик";
            this.colSupplierName.FieldName = "SupplierFullName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 5;
            this.colSupplierName.Width = 190;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerFullName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.OptionsColumn.AllowEdit = false;
            this.colCustomerName.OptionsColumn.ReadOnly = true;
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 6;
            this.colCustomerName.Width = 191;
            // 
            // colInvoiceSummary
            // 
            this.colInvoiceSummary.Caption = "Фактура";
            this.colInvoiceSummary.ColumnEdit = this.fdMenuEdit;
            this.colInvoiceSummary.FieldName = "FdSummary";
            this.colInvoiceSummary.Name = "colInvoiceSummary";
            this.colInvoiceSummary.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.colInvoiceSummary.Visible = true;
            this.colInvoiceSummary.VisibleIndex = 7;
            this.colInvoiceSummary.Width = 192;
            // 
            // fdMenuEdit
            // 
            this.fdMenuEdit.AutoHeight = false;
            this.fdMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.accInvoice16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.fdMenuEdit.Name = "fdMenuEdit";
            this.fdMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.fdMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.fdMenuEdit_ButtonClick);
            // 
            // colSpecialConditions
            // 
            this.colSpecialConditions.Caption = "Забележка";
            this.colSpecialConditions.FieldName = "SpecialConditions";
            this.colSpecialConditions.Name = "colSpecialConditions";
            this.colSpecialConditions.Visible = true;
            this.colSpecialConditions.VisibleIndex = 8;
            this.colSpecialConditions.Width = 116;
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
            this.btnEditDeal,
            this.btnNewDeal,
            this.btnNewIncome1,
            this.btnNewCost1,
            this.btnEditObligation,
            this.btnDeleteObligation,
            this.btnNewIncome2,
            this.btnNewCost2,
            this.btnPrepareInvoice1,
            this.btnEnterCostDocument1,
            this.barSubItem1,
            this.btnCancelDeal,
            this.btnFdSubItem,
            this.btnAdditionalActionsSubmenu2,
            this.btnPrepareInvoice2,
            this.btnEnterCostDocument2,
            this.btnEditFd2,
            this.btnCancelFdInvoice,
            this.btnCancelFdProforma,
            this.btnCancelFdCostdoc,
            this.btnCancelFdCostdocProforma,
            this.btnCancelFdExternalNote,
            this.btnCreateExNote});
            this.bm.MaxItemId = 23;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1142, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 656);
            this.barDockControlBottom.Size = new System.Drawing.Size(1142, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 656);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1142, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 656);
            // 
            // btnEditDeal
            // 
            this.btnEditDeal.Caption = "<size=+2><b>Редактиране</b></size><br>Стартира редактор на параметрите на сделка.";
            this.btnEditDeal.Id = 0;
            this.btnEditDeal.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditDeal.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditDeal.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditDeal.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditDeal.Name = "btnEditDeal";
            this.btnEditDeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditDeal_ItemClick);
            // 
            // btnNewDeal
            // 
            this.btnNewDeal.Caption = "<size=+2><b>Нова сделка</b></size><br>Стартира процедура по съдаване на нова сделка.";
            this.btnNewDeal.Id = 1;
            this.btnNewDeal.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewDeal.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewDeal.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewDeal.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewDeal.Name = "btnNewDeal";
            this.btnNewDeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewDeal_ItemClick);
            // 
            // btnNewIncome1
            // 
            this.btnNewIncome1.Caption = "<size=+2><b>Нов приход</b></size><br>Стартира процедура по регистриране на приход към избраната сделка.";
            this.btnNewIncome1.Id = 2;
            this.btnNewIncome1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewIncome1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewIncome1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewIncome1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewIncome1.Name = "btnNewIncome1";
            this.btnNewIncome1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewIncome1_ItemClick);
            // 
            // btnNewCost1
            // 
            this.btnNewCost1.Caption = "<size=+2><b>Нов разход</b></size><br>Стартира процедура по регистриране на разход към избраната сделка.";
            this.btnNewCost1.Id = 3;
            this.btnNewCost1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewCost1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewCost1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewCost1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewCost1.Name = "btnNewCost1";
            this.btnNewCost1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCost1_ItemClick);
            // 
            // btnEditObligation
            // 
            this.btnEditObligation.Caption = "<size=+2><b>Редактиране</b></size><br>Стартира процедура по редактиран на избрания приход/разход към сделката.";
            this.btnEditObligation.Id = 4;
            this.btnEditObligation.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditObligation.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditObligation.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditObligation.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditObligation.Name = "btnEditObligation";
            this.btnEditObligation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditObligation_ItemClick);
            // 
            // btnDeleteObligation
            // 
            this.btnDeleteObligation.Caption = "<size=+2><b>Изтриване на позиция</b></size><br>Изтрива избраната позиция за приход/разход.";
            this.btnDeleteObligation.Id = 5;
            this.btnDeleteObligation.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeleteObligation.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteObligation.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeleteObligation.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteObligation.Name = "btnDeleteObligation";
            this.btnDeleteObligation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteObligation_ItemClick);
            // 
            // btnNewIncome2
            // 
            this.btnNewIncome2.Caption = "<size=+2><b>Нов приход</b></size><br>Стартира процедура по въвеждане на нов приход към сделката.";
            this.btnNewIncome2.Id = 6;
            this.btnNewIncome2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewIncome2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewIncome2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewIncome2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewIncome2.Name = "btnNewIncome2";
            this.btnNewIncome2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewIncome2_ItemClick);
            // 
            // btnNewCost2
            // 
            this.btnNewCost2.Caption = "<size=+2><b>Нов разход</b></size><br>Стартира процедура по въвеждане на нов разход към сделката.";
            this.btnNewCost2.Id = 7;
            this.btnNewCost2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewCost2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewCost2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewCost2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnNewCost2.Name = "btnNewCost2";
            this.btnNewCost2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCost2_ItemClick);
            // 
            // btnPrepareInvoice1
            // 
            this.btnPrepareInvoice1.Caption = "<size=+2><b>Фактуриране</b></size><br>Стартира процедура по фактуриране на нефактурираните приходи към сделката.";
            this.btnPrepareInvoice1.Id = 8;
            this.btnPrepareInvoice1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrepareInvoice1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrepareInvoice1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice1.Name = "btnPrepareInvoice1";
            this.btnPrepareInvoice1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareInvoice1_ItemClick);
            // 
            // btnEnterCostDocument1
            // 
            this.btnEnterCostDocument1.Caption = "<size=+2><b>Фактурира за разход</b></size><br>Стартира процедура по въвеждане на насрещна фактура към нефактурираните разходи.";
            this.btnEnterCostDocument1.Id = 9;
            this.btnEnterCostDocument1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEnterCostDocument1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEnterCostDocument1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEnterCostDocument1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEnterCostDocument1.Name = "btnEnterCostDocument1";
            this.btnEnterCostDocument1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnterCostDocument1_ItemClick);
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
            this.barSubItem1.Id = 10;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelDeal)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnCancelDeal
            // 
            this.btnCancelDeal.Caption = "<size=+2><b>Анулиране</b></size><br>Анулира сделки по които няма начисления.";
            this.btnCancelDeal.Id = 11;
            this.btnCancelDeal.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelDeal.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelDeal.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelDeal.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelDeal.Name = "btnCancelDeal";
            this.btnCancelDeal.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelDeal_ItemClick);
            // 
            // btnFdSubItem
            // 
            this.btnFdSubItem.Caption = "<size=+2><b>Фактуриране</b></size><br>Фактуриране или въвеждане на данни за фактура за разход, редактиране на фактура.";
            this.btnFdSubItem.Id = 12;
            this.btnFdSubItem.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnFdSubItem.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFdSubItem.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnFdSubItem.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnFdSubItem.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareInvoice2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnterCostDocument2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateExNote),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditFd2)});
            this.btnFdSubItem.Name = "btnFdSubItem";
            // 
            // btnPrepareInvoice2
            // 
            this.btnPrepareInvoice2.Caption = "<size=+2><b>Фактуриране</b></size><br>Стартира процедура по фактуриране на нефактурираните приходи към сделката.";
            this.btnPrepareInvoice2.Id = 14;
            this.btnPrepareInvoice2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrepareInvoice2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrepareInvoice2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPrepareInvoice2.Name = "btnPrepareInvoice2";
            this.btnPrepareInvoice2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareInvoice2_ItemClick);
            // 
            // btnEnterCostDocument2
            // 
            this.btnEnterCostDocument2.Caption = "<size=+2><b>Фактурира за разход</b></size><br>Стартира процедура по въвеждане на насрещна фактура към нефактурираните разходи.";
            this.btnEnterCostDocument2.Id = 15;
            this.btnEnterCostDocument2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEnterCostDocument2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEnterCostDocument2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEnterCostDocument2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEnterCostDocument2.Name = "btnEnterCostDocument2";
            this.btnEnterCostDocument2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEnterCostDocument2_ItemClick);
            // 
            // btnCreateExNote
            // 
            this.btnCreateExNote.Caption = "<size=+2><b>Оторизиране на плащане</b></size><br>Създаване на М.О. като основание за плащане на задължението.";
            this.btnCreateExNote.Id = 22;
            this.btnCreateExNote.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateExNote.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateExNote.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateExNote.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCreateExNote.Name = "btnCreateExNote";
            this.btnCreateExNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateExNote_ItemClick);
            // 
            // btnEditFd2
            // 
            this.btnEditFd2.Caption = "<size=+2><b>Редактиране на фактура</b></size><br>Редактиране на данните за фактура издадена към клиент или фактура за разход.";
            this.btnEditFd2.Id = 16;
            this.btnEditFd2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditFd2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditFd2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditFd2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditFd2.Name = "btnEditFd2";
            this.btnEditFd2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditFd2_ItemClick);
            // 
            // btnAdditionalActionsSubmenu2
            // 
            this.btnAdditionalActionsSubmenu2.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
            this.btnAdditionalActionsSubmenu2.Id = 13;
            this.btnAdditionalActionsSubmenu2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdditionalActionsSubmenu2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActionsSubmenu2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdditionalActionsSubmenu2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActionsSubmenu2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteObligation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelFdInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelFdProforma),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelFdCostdoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelFdCostdocProforma),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelFdExternalNote)});
            this.btnAdditionalActionsSubmenu2.Name = "btnAdditionalActionsSubmenu2";
            // 
            // btnCancelFdInvoice
            // 
            this.btnCancelFdInvoice.Caption = "<size=+2><b>Анулиране на фактура</b></size><br>Анулира фактурата издадена по избраната позиция за приход.";
            this.btnCancelFdInvoice.Id = 17;
            this.btnCancelFdInvoice.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelFdInvoice.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdInvoice.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelFdInvoice.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdInvoice.Name = "btnCancelFdInvoice";
            this.btnCancelFdInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelFdInvoice_ItemClick);
            // 
            // btnCancelFdProforma
            // 
            this.btnCancelFdProforma.Caption = "<size=+2><b>Анулиране на проформа</b></size><br>Анулира проформата издадена по избраната позиция за приход.";
            this.btnCancelFdProforma.Id = 18;
            this.btnCancelFdProforma.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelFdProforma.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdProforma.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelFdProforma.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdProforma.Name = "btnCancelFdProforma";
            this.btnCancelFdProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelFdProforma_ItemClick);
            // 
            // btnCancelFdCostdoc
            // 
            this.btnCancelFdCostdoc.Caption = "<size=+2><b>Анулиране на фактура за разход</b></size><br>Анулира прикачената насрещна фактура издадена по избраната позиция за разход.";
            this.btnCancelFdCostdoc.Id = 19;
            this.btnCancelFdCostdoc.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelFdCostdoc.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdCostdoc.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelFdCostdoc.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdCostdoc.Name = "btnCancelFdCostdoc";
            this.btnCancelFdCostdoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelFdCostdoc_ItemClick);
            // 
            // btnCancelFdCostdocProforma
            // 
            this.btnCancelFdCostdocProforma.Caption = "<size=+2><b>Анулиране на проформа за разход</b></size><br>Анулира прикачената насрещна проформа издадена по избраната позиция за разход.";
            this.btnCancelFdCostdocProforma.Id = 20;
            this.btnCancelFdCostdocProforma.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelFdCostdocProforma.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdCostdocProforma.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelFdCostdocProforma.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdCostdocProforma.Name = "btnCancelFdCostdocProforma";
            this.btnCancelFdCostdocProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelFdCostdocProforma_ItemClick);
            // 
            // btnCancelFdExternalNote
            // 
            this.btnCancelFdExternalNote.Caption = "<size=+2><b>Анулиране на М.О.</b></size><br>Анулира мемориалния ордер издаден по избраната позиция за приход.";
            this.btnCancelFdExternalNote.Id = 21;
            this.btnCancelFdExternalNote.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelFdExternalNote.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdExternalNote.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelFdExternalNote.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnCancelFdExternalNote.Name = "btnCancelFdExternalNote";
            this.btnCancelFdExternalNote.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelFdExternalNote_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.btnEnterCostDocument);
            this.panelControl1.Controls.Add(this.btnPrepareInvoice);
            this.panelControl1.Controls.Add(this.btnNewCost);
            this.panelControl1.Controls.Add(this.btnNewIncome);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1136, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // btnEnterCostDocument
            // 
            this.btnEnterCostDocument.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnEnterCostDocument.Image = Images.accInvoice16;
            this.btnEnterCostDocument.Location = new System.Drawing.Point(320, 3);
            this.btnEnterCostDocument.Name = "btnEnterCostDocument";
            this.btnEnterCostDocument.Size = new System.Drawing.Size(138, 20);
            this.btnEnterCostDocument.TabIndex = 0;
            this.btnEnterCostDocument.Text = "Фактура за разход";
            this.btnEnterCostDocument.Click += new System.EventHandler(this.btnEnterCostDocument_Click);
            // 
            // btnPrepareInvoice
            // 
            this.btnPrepareInvoice.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnPrepareInvoice.Image = Images.accInvoice16;
            this.btnPrepareInvoice.Location = new System.Drawing.Point(211, 3);
            this.btnPrepareInvoice.Name = "btnPrepareInvoice";
            this.btnPrepareInvoice.Size = new System.Drawing.Size(103, 20);
            this.btnPrepareInvoice.TabIndex = 0;
            this.btnPrepareInvoice.Text = "Фактуриране";
            this.btnPrepareInvoice.Click += new System.EventHandler(this.btnPrepareInvoice_Click);
            // 
            // btnNewCost
            // 
            this.btnNewCost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewCost.Image = Images.accMinus16;
            this.btnNewCost.Location = new System.Drawing.Point(110, 3);
            this.btnNewCost.Name = "btnNewCost";
            this.btnNewCost.Size = new System.Drawing.Size(95, 20);
            this.btnNewCost.TabIndex = 0;
            this.btnNewCost.Text = "Нов разход";
            this.btnNewCost.Click += new System.EventHandler(this.btnNewCost_Click);
            // 
            // btnNewIncome
            // 
            this.btnNewIncome.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewIncome.Image = Images.accPlus16;
            this.btnNewIncome.Location = new System.Drawing.Point(9, 3);
            this.btnNewIncome.Name = "btnNewIncome";
            this.btnNewIncome.Size = new System.Drawing.Size(95, 20);
            this.btnNewIncome.TabIndex = 0;
            this.btnNewIncome.Text = "Нов приход";
            this.btnNewIncome.Click += new System.EventHandler(this.btnNewIncome_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.memoEdit1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1136, 272);
            this.xtraTabPage2.Text = "Забележки към сделките";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.dealsBindingSource, "Note", true));
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.MenuManager = this.bm;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(1136, 272);
            this.memoEdit1.TabIndex = 0;
            // 
            // dealsPopup
            // 
            this.dealsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewDeal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditDeal),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewIncome1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewCost1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareInvoice1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEnterCostDocument1),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1)});
            this.dealsPopup.Manager = this.bm;
            this.dealsPopup.Name = "dealsPopup";
            // 
            // detailsRefill
            // 
            this.detailsRefill.Tick += new System.EventHandler(this.detailsRefill_Tick);
            // 
            // obligationsPopup
            // 
            this.obligationsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewIncome2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewCost2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditObligation, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFdSubItem, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdditionalActionsSubmenu2, true)});
            this.obligationsPopup.Manager = this.bm;
            this.obligationsPopup.Name = "obligationsPopup";
            this.obligationsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.obligationsPopup_BeforePopup);
            // 
            // OfFinancePositionsInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfFinancePositionsInsert";
            this.Size = new System.Drawing.Size(1142, 656);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dealsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obligationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.fdMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dealsPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl dealsGrid;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource dealsBindingSource;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu dealsPopup;
        private DevExpress.XtraBars.BarButtonItem btnEditDeal;
        private DevExpress.XtraBars.BarButtonItem btnNewDeal;
        private DevExpress.XtraBars.BarButtonItem btnNewIncome1;
        private DevExpress.XtraBars.BarButtonItem btnNewCost1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit dealsMenuEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNewIncome;
        private DevExpress.XtraEditors.SimpleButton btnNewCost;
        private DevExpress.XtraEditors.SimpleButton btnEnterCostDocument;
        private DevExpress.XtraEditors.SimpleButton btnPrepareInvoice;
        private DevExpress.XtraGrid.GridControl obligationsGrid;
        private System.Windows.Forms.BindingSource obligationsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView obligationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private System.Windows.Forms.Timer detailsRefill;
        private DevExpress.XtraBars.BarButtonItem btnEditObligation;
        private DevExpress.XtraBars.BarButtonItem btnDeleteObligation;
        private DevExpress.XtraBars.BarButtonItem btnNewIncome2;
        private DevExpress.XtraBars.BarButtonItem btnNewCost2;
        private DevExpress.XtraBars.PopupMenu obligationsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationsMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit obligationsMenuEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoiceSummary;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridView dealsView;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealId;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colDealsMenu;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCorespondentName;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colNote;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeBC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCostBC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProfitBC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIncomeSC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colCostSC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colProfitSC;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colTemplateName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit fdMenuEdit;
        private DevExpress.XtraBars.BarButtonItem btnPrepareInvoice1;
        private DevExpress.XtraBars.BarButtonItem btnEnterCostDocument1;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnCancelDeal;
        private DevExpress.XtraBars.BarSubItem btnFdSubItem;
        private DevExpress.XtraBars.BarButtonItem btnPrepareInvoice2;
        private DevExpress.XtraBars.BarButtonItem btnEnterCostDocument2;
        private DevExpress.XtraBars.BarButtonItem btnEditFd2;
        private DevExpress.XtraBars.BarSubItem btnAdditionalActionsSubmenu2;
        private DevExpress.XtraBars.BarButtonItem btnCancelFdInvoice;
        private DevExpress.XtraGrid.Views.BandedGrid.BandedGridColumn colIsCanceled;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand1;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand2;
        private DevExpress.XtraGrid.Views.BandedGrid.GridBand gridBand3;
        private DevExpress.XtraBars.BarButtonItem btnCancelFdProforma;
        private DevExpress.XtraBars.BarButtonItem btnCancelFdCostdoc;
        private DevExpress.XtraBars.BarButtonItem btnCancelFdCostdocProforma;
        private DevExpress.XtraBars.BarButtonItem btnCancelFdExternalNote;
        private DevExpress.XtraGrid.Columns.GridColumn colOdtName;
        private DevExpress.XtraGrid.Columns.GridColumn colSpecialConditions;
        private DevExpress.XtraGrid.Columns.GridColumn colOdtId;
        private DevExpress.XtraBars.BarButtonItem btnCreateExNote;
    }
}
