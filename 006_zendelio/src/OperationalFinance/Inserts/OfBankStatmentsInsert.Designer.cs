namespace zendelio.OperationalFinance.Inserts
{
    partial class OfBankStatmentsInsert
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
            DevExpress.XtraGrid.GridLevelNode gridLevelNode1 = new DevExpress.XtraGrid.GridLevelNode();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.documentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCustomerName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.itemsGrid = new DevExpress.XtraGrid.GridControl();
            this.itemsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContragentSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransactionTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditStatment = new DevExpress.XtraBars.BarButtonItem();
            this.btnCloseBankReference = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.colIsClosed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.statmentsGrid = new DevExpress.XtraGrid.GridControl();
            this.statmentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.statmentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMenu1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colStatmentNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankAccountSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatmentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colValueDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOpeningBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditTurnOver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDebitTurnOver = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colClosingBalance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBankStatmentId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsRefil = new System.Windows.Forms.Timer(this.components);
            this.statmentsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.statmentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statmentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statmentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.statmentsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // documentsView
            // 
            this.documentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNum,
            this.colDocDate,
            this.colSupplierName,
            this.colCustomerName,
            this.colTotalAmount});
            this.documentsView.GridControl = this.itemsGrid;
            this.documentsView.Name = "documentsView";
            this.documentsView.OptionsBehavior.Editable = false;
            this.documentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.documentsView.OptionsView.ShowFooter = true;
            this.documentsView.OptionsView.ShowGroupPanel = false;
            this.documentsView.OptionsView.ShowIndicator = false;
            this.documentsView.ViewCaption = "Документи";
            // 
            // colDocNum
            // 
            this.colDocNum.Caption = "Документ";
            this.colDocNum.FieldName = "DocNum";
            this.colDocNum.Name = "colDocNum";
            this.colDocNum.OptionsColumn.FixedWidth = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 0;
            // 
            // colDocDate
            // 
            this.colDocDate.Caption = "Дата";
            this.colDocDate.FieldName = "DocDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.FixedWidth = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 1;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Доставчик";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            // 
            // colCustomerName
            // 
            this.colCustomerName.Caption = "Клиент";
            this.colCustomerName.FieldName = "CustomerName";
            this.colCustomerName.Name = "colCustomerName";
            this.colCustomerName.Visible = true;
            this.colCustomerName.VisibleIndex = 3;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.Caption = "Сума";
            this.colTotalAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmount.FieldName = "TotalAmount";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.FixedWidth = true;
            this.colTotalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "TotalAmount", "{0:###,###,##0.00}")});
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 4;
            // 
            // itemsGrid
            // 
            this.itemsGrid.DataSource = this.itemsBindingSource;
            this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            gridLevelNode1.LevelTemplate = this.documentsView;
            gridLevelNode1.RelationName = "Items";
            this.itemsGrid.LevelTree.Nodes.AddRange(new DevExpress.XtraGrid.GridLevelNode[] {
            gridLevelNode1});
            this.itemsGrid.Location = new System.Drawing.Point(0, 0);
            this.itemsGrid.MainView = this.itemsView;
            this.itemsGrid.MenuManager = this.bm;
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.Size = new System.Drawing.Size(1351, 300);
            this.itemsGrid.TabIndex = 0;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsView,
            this.documentsView});
            // 
            // itemsBindingSource
            // 
            this.itemsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.BankStatmentItemContainer);
            // 
            // itemsView
            // 
            this.itemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContragentSummary,
            this.colDescription,
            this.colAmount,
            this.colTransactionTypeName});
            this.itemsView.GridControl = this.itemsGrid;
            this.itemsView.Name = "itemsView";
            this.itemsView.OptionsBehavior.Editable = false;
            this.itemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemsView.OptionsView.ShowGroupPanel = false;
            this.itemsView.OptionsView.ShowIndicator = false;
            // 
            // colContragentSummary
            // 
            this.colContragentSummary.Caption = "Контрагент";
            this.colContragentSummary.FieldName = "ContragentSummary";
            this.colContragentSummary.Name = "colContragentSummary";
            this.colContragentSummary.OptionsColumn.AllowEdit = false;
            this.colContragentSummary.OptionsColumn.ReadOnly = true;
            this.colContragentSummary.Visible = true;
            this.colContragentSummary.VisibleIndex = 0;
            this.colContragentSummary.Width = 599;
            // 
            // colDescription
            // 
            this.colDescription.Caption = "Описание";
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false;
            this.colDescription.OptionsColumn.ReadOnly = true;
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 1;
            this.colDescription.Width = 600;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colAmount.AppearanceHeader.Options.UseFont = true;
            this.colAmount.Caption = "Сума";
            this.colAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "Amount";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.AllowEdit = false;
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.OptionsColumn.ReadOnly = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 120;
            // 
            // colTransactionTypeName
            // 
            this.colTransactionTypeName.Caption = "ОП";
            this.colTransactionTypeName.FieldName = "TransactionTypeName";
            this.colTransactionTypeName.Name = "colTransactionTypeName";
            this.colTransactionTypeName.OptionsColumn.AllowEdit = false;
            this.colTransactionTypeName.OptionsColumn.FixedWidth = true;
            this.colTransactionTypeName.OptionsColumn.ReadOnly = true;
            this.colTransactionTypeName.Visible = true;
            this.colTransactionTypeName.VisibleIndex = 3;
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
            this.btnEditStatment,
            this.btnCloseBankReference,
            this.barButtonItem3,
            this.barSubItem1});
            this.bm.MaxItemId = 4;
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
            // btnEditStatment
            // 
            this.btnEditStatment.Caption = "<size=+2><b>Редактиране</b></size><br>Зарежда извлечение в редактора. На редактиране подлежат само непотвърдени извлечения.";
            this.btnEditStatment.Id = 0;
            this.btnEditStatment.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditStatment.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditStatment.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditStatment.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditStatment.Name = "btnEditStatment";
            this.btnEditStatment.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditStatment_ItemClick);
            // 
            // btnCloseBankReference
            // 
            this.btnCloseBankReference.Caption = "<size=+2><b>Приключване</b></size><br>Приключените извлечения <b>не подлежат</b> на редакция. Сравнете салдата преди приключване.";
            this.btnCloseBankReference.Id = 1;
            this.btnCloseBankReference.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCloseBankReference.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCloseBankReference.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCloseBankReference.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCloseBankReference.Name = "btnCloseBankReference";
            this.btnCloseBankReference.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCloseBankReference_ItemClick);
            // 
            // barButtonItem3
            // 
            this.barButtonItem3.Caption = "Анулиране";
            this.barButtonItem3.Id = 2;
            this.barButtonItem3.Name = "barButtonItem3";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
            this.barSubItem1.Enabled = false;
            this.barSubItem1.Id = 3;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // colIsClosed
            // 
            this.colIsClosed.FieldName = "IsClosed";
            this.colIsClosed.Name = "colIsClosed";
            this.colIsClosed.OptionsColumn.AllowEdit = false;
            this.colIsClosed.OptionsColumn.ReadOnly = true;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.statmentsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.itemsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1351, 885);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // statmentsGrid
            // 
            this.statmentsGrid.DataSource = this.statmentsBindingSource;
            this.statmentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statmentsGrid.Location = new System.Drawing.Point(0, 0);
            this.statmentsGrid.MainView = this.statmentsView;
            this.statmentsGrid.Name = "statmentsGrid";
            this.statmentsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit1});
            this.statmentsGrid.Size = new System.Drawing.Size(1351, 580);
            this.statmentsGrid.TabIndex = 0;
            this.statmentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.statmentsView});
            // 
            // statmentsBindingSource
            // 
            this.statmentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.BankStatmentContainer);
            this.statmentsBindingSource.CurrentChanged += new System.EventHandler(this.statmentsBindingSource_CurrentChanged);
            // 
            // statmentsView
            // 
            this.statmentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMenu1,
            this.colStatmentNum,
            this.colBankAccountSummary,
            this.colStatmentDate,
            this.colValueDate,
            this.colOpeningBalance,
            this.colCreditTurnOver,
            this.colDebitTurnOver,
            this.colClosingBalance,
            this.colBankStatmentId,
            this.colIsClosed});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsClosed;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Italic);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.statmentsView.FormatRules.Add(gridFormatRule1);
            this.statmentsView.GridControl = this.statmentsGrid;
            this.statmentsView.Name = "statmentsView";
            this.statmentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.statmentsView.OptionsView.ShowDetailButtons = false;
            this.statmentsView.OptionsView.ShowGroupPanel = false;
            this.statmentsView.OptionsView.ShowIndicator = false;
            this.statmentsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.statmentsView_PopupMenuShowing);
            // 
            // colMenu1
            // 
            this.colMenu1.Caption = " ";
            this.colMenu1.ColumnEdit = this.menuEdit1;
            this.colMenu1.Name = "colMenu1";
            this.colMenu1.OptionsColumn.FixedWidth = true;
            this.colMenu1.Visible = true;
            this.colMenu1.VisibleIndex = 2;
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
            // colStatmentNum
            // 
            this.colStatmentNum.Caption = "Номер";
            this.colStatmentNum.FieldName = "StatmentNum";
            this.colStatmentNum.Name = "colStatmentNum";
            this.colStatmentNum.OptionsColumn.AllowEdit = false;
            this.colStatmentNum.OptionsColumn.FixedWidth = true;
            this.colStatmentNum.OptionsColumn.ReadOnly = true;
            this.colStatmentNum.Visible = true;
            this.colStatmentNum.VisibleIndex = 0;
            // 
            // colBankAccountSummary
            // 
            this.colBankAccountSummary.Caption = "Банка";
            this.colBankAccountSummary.FieldName = "BankAccountSummary";
            this.colBankAccountSummary.Name = "colBankAccountSummary";
            this.colBankAccountSummary.OptionsColumn.AllowEdit = false;
            this.colBankAccountSummary.OptionsColumn.ReadOnly = true;
            this.colBankAccountSummary.Visible = true;
            this.colBankAccountSummary.VisibleIndex = 1;
            this.colBankAccountSummary.Width = 149;
            // 
            // colStatmentDate
            // 
            this.colStatmentDate.Caption = "Дата";
            this.colStatmentDate.FieldName = "StatmentDate";
            this.colStatmentDate.Name = "colStatmentDate";
            this.colStatmentDate.OptionsColumn.AllowEdit = false;
            this.colStatmentDate.OptionsColumn.FixedWidth = true;
            this.colStatmentDate.OptionsColumn.ReadOnly = true;
            this.colStatmentDate.Visible = true;
            this.colStatmentDate.VisibleIndex = 3;
            this.colStatmentDate.Width = 120;
            // 
            // colValueDate
            // 
            this.colValueDate.Caption = "Вальор";
            this.colValueDate.FieldName = "ValueDate";
            this.colValueDate.Name = "colValueDate";
            this.colValueDate.OptionsColumn.AllowEdit = false;
            this.colValueDate.OptionsColumn.FixedWidth = true;
            this.colValueDate.OptionsColumn.ReadOnly = true;
            this.colValueDate.Visible = true;
            this.colValueDate.VisibleIndex = 4;
            this.colValueDate.Width = 120;
            // 
            // colOpeningBalance
            // 
            this.colOpeningBalance.AppearanceCell.BackColor = System.Drawing.Color.LightGreen;
            this.colOpeningBalance.AppearanceCell.Options.UseBackColor = true;
            this.colOpeningBalance.Caption = "Начално салдо";
            this.colOpeningBalance.DisplayFormat.FormatString = "###,###,##0.00";
            this.colOpeningBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOpeningBalance.FieldName = "OpeningBalance";
            this.colOpeningBalance.Name = "colOpeningBalance";
            this.colOpeningBalance.OptionsColumn.AllowEdit = false;
            this.colOpeningBalance.OptionsColumn.FixedWidth = true;
            this.colOpeningBalance.OptionsColumn.ReadOnly = true;
            this.colOpeningBalance.Visible = true;
            this.colOpeningBalance.VisibleIndex = 5;
            this.colOpeningBalance.Width = 120;
            // 
            // colCreditTurnOver
            // 
            this.colCreditTurnOver.AppearanceCell.BackColor = System.Drawing.Color.LemonChiffon;
            this.colCreditTurnOver.AppearanceCell.Options.UseBackColor = true;
            this.colCreditTurnOver.Caption = "Кредитен оборот";
            this.colCreditTurnOver.DisplayFormat.FormatString = "###,###,##0.00";
            this.colCreditTurnOver.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreditTurnOver.FieldName = "CreditTurnOver";
            this.colCreditTurnOver.Name = "colCreditTurnOver";
            this.colCreditTurnOver.OptionsColumn.AllowEdit = false;
            this.colCreditTurnOver.OptionsColumn.FixedWidth = true;
            this.colCreditTurnOver.OptionsColumn.ReadOnly = true;
            this.colCreditTurnOver.Visible = true;
            this.colCreditTurnOver.VisibleIndex = 6;
            this.colCreditTurnOver.Width = 120;
            // 
            // colDebitTurnOver
            // 
            this.colDebitTurnOver.AppearanceCell.BackColor = System.Drawing.Color.Moccasin;
            this.colDebitTurnOver.AppearanceCell.Options.UseBackColor = true;
            this.colDebitTurnOver.Caption = "Дебитен оборот";
            this.colDebitTurnOver.DisplayFormat.FormatString = "###,###,##0.00";
            this.colDebitTurnOver.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDebitTurnOver.FieldName = "DebitTurnOver";
            this.colDebitTurnOver.Name = "colDebitTurnOver";
            this.colDebitTurnOver.OptionsColumn.AllowEdit = false;
            this.colDebitTurnOver.OptionsColumn.FixedWidth = true;
            this.colDebitTurnOver.OptionsColumn.ReadOnly = true;
            this.colDebitTurnOver.Visible = true;
            this.colDebitTurnOver.VisibleIndex = 7;
            this.colDebitTurnOver.Width = 120;
            // 
            // colClosingBalance
            // 
            this.colClosingBalance.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colClosingBalance.AppearanceCell.Options.UseBackColor = true;
            this.colClosingBalance.Caption = "Крайно салдо";
            this.colClosingBalance.DisplayFormat.FormatString = "###,###,##0.00";
            this.colClosingBalance.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colClosingBalance.FieldName = "ClosingBalance";
            this.colClosingBalance.Name = "colClosingBalance";
            this.colClosingBalance.OptionsColumn.AllowEdit = false;
            this.colClosingBalance.OptionsColumn.FixedWidth = true;
            this.colClosingBalance.OptionsColumn.ReadOnly = true;
            this.colClosingBalance.Visible = true;
            this.colClosingBalance.VisibleIndex = 8;
            this.colClosingBalance.Width = 120;
            // 
            // colBankStatmentId
            // 
            this.colBankStatmentId.Caption = "Реф.";
            this.colBankStatmentId.FieldName = "BankStatmentId";
            this.colBankStatmentId.Name = "colBankStatmentId";
            this.colBankStatmentId.OptionsColumn.AllowEdit = false;
            this.colBankStatmentId.OptionsColumn.FixedWidth = true;
            this.colBankStatmentId.OptionsColumn.ReadOnly = true;
            this.colBankStatmentId.Visible = true;
            this.colBankStatmentId.VisibleIndex = 9;
            // 
            // detailsRefil
            // 
            this.detailsRefil.Tick += new System.EventHandler(this.detailsRefil_Tick);
            // 
            // statmentsPopup
            // 
            this.statmentsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditStatment),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCloseBankReference, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true)});
            this.statmentsPopup.Manager = this.bm;
            this.statmentsPopup.Name = "statmentsPopup";
            this.statmentsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.statmentsPopup_BeforePopup);
            // 
            // OfBankStatmentsInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfBankStatmentsInsert";
            this.Size = new System.Drawing.Size(1351, 885);
            ((System.ComponentModel.ISupportInitialize)(this.documentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.statmentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statmentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statmentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.statmentsPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl statmentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView statmentsView;
        private System.Windows.Forms.BindingSource statmentsBindingSource;
        private System.Windows.Forms.Timer detailsRefil;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit1;
        private DevExpress.XtraBars.PopupMenu statmentsPopup;
        private DevExpress.XtraBars.BarButtonItem btnEditStatment;
        private DevExpress.XtraBars.BarButtonItem btnCloseBankReference;
        private DevExpress.XtraBars.BarButtonItem barButtonItem3;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colStatmentNum;
        private DevExpress.XtraGrid.Columns.GridColumn colStatmentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colValueDate;
        private DevExpress.XtraGrid.Columns.GridColumn colOpeningBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditTurnOver;
        private DevExpress.XtraGrid.Columns.GridColumn colDebitTurnOver;
        private DevExpress.XtraGrid.Columns.GridColumn colClosingBalance;
        private DevExpress.XtraGrid.Columns.GridColumn colBankStatmentId;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private System.Windows.Forms.BindingSource itemsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colContragentSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colTransactionTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colIsClosed;
        private DevExpress.XtraGrid.Columns.GridColumn colBankAccountSummary;
        private DevExpress.XtraGrid.Views.Grid.GridView documentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colCustomerName;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
    }
}
