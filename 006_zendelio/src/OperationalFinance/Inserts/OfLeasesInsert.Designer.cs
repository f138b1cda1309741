namespace zendelio.OperationalFinance.Inserts
{
    partial class OfLeasesInsert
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
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.leasesGrid = new DevExpress.XtraGrid.GridControl();
            this.leasesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedPrincipal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPayedInterest = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPaymentAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNextPaymentAt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeasingObjectTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.leasingObligationsGrid = new DevExpress.XtraGrid.GridControl();
            this.leasingObligationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.leasingObligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.obligationsMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnCabcelLeasing = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditObligation = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateExNoteByObligation2 = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditExtendedProps = new DevExpress.XtraBars.BarButtonItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateCostdocByObligation1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateExNoteByObligation1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewLeasingFp = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.ContractNumberTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LessorNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ContractDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForContractNumber = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLessorName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForContractDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.paymentPlanItemGrid = new DevExpress.XtraGrid.GridControl();
            this.paymentPlanItemBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.paymentPlanItemView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSeqNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDateOfPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrincipalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLeaseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrincipalPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInterestPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colResidualPrincipalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.leasingPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.rflDetails = new System.Windows.Forms.Timer(this.components);
            this.obligationsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.leasingObligationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingObligationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingObligationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNumberTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LessorNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractNumber)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLessorName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.paymentPlanItemGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentPlanItemBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentPlanItemView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.leasesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1080, 723);
            this.splitContainerControl1.SplitterPosition = 379;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // leasesGrid
            // 
            this.leasesGrid.DataSource = this.leasesBindingSource;
            this.leasesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leasesGrid.Location = new System.Drawing.Point(0, 0);
            this.leasesGrid.MainView = this.leasesView;
            this.leasesGrid.Name = "leasesGrid";
            this.leasesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit});
            this.leasesGrid.Size = new System.Drawing.Size(1080, 339);
            this.leasesGrid.TabIndex = 0;
            this.leasesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.leasesView});
            // 
            // leasesBindingSource
            // 
            this.leasesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LeasingOrLoanContainer);
            this.leasesBindingSource.CurrentChanged += new System.EventHandler(this.leasesBindingSource_CurrentChanged);
            // 
            // leasesView
            // 
            this.leasesView.ColumnPanelRowHeight = 40;
            this.leasesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocNum,
            this.colDocDate,
            this.colSupplierName,
            this.colCurrencyCode,
            this.colTotalAmount,
            this.colPayedAmount,
            this.colPayedPrincipal,
            this.colPayedInterest,
            this.colLastPaymentAt,
            this.colNextPaymentAt,
            this.colLeasingObjectTypeName,
            this.colMenu});
            this.leasesView.GridControl = this.leasesGrid;
            this.leasesView.Name = "leasesView";
            this.leasesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.leasesView.OptionsView.ShowDetailButtons = false;
            this.leasesView.OptionsView.ShowGroupPanel = false;
            this.leasesView.OptionsView.ShowIndicator = false;
            this.leasesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.leasesView_PopupMenuShowing);
            // 
            // colDocNum
            // 
            this.colDocNum.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocNum.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDocNum.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocNum.Caption = "Договор №";
            this.colDocNum.FieldName = "ContractNum";
            this.colDocNum.Name = "colDocNum";
            this.colDocNum.OptionsColumn.AllowEdit = false;
            this.colDocNum.OptionsColumn.FixedWidth = true;
            this.colDocNum.OptionsColumn.ReadOnly = true;
            this.colDocNum.Visible = true;
            this.colDocNum.VisibleIndex = 0;
            // 
            // colDocDate
            // 
            this.colDocDate.AppearanceHeader.Options.UseTextOptions = true;
            this.colDocDate.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colDocDate.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colDocDate.Caption = "Дата на сключване";
            this.colDocDate.FieldName = "ContractDate";
            this.colDocDate.Name = "colDocDate";
            this.colDocDate.OptionsColumn.AllowEdit = false;
            this.colDocDate.OptionsColumn.FixedWidth = true;
            this.colDocDate.OptionsColumn.ReadOnly = true;
            this.colDocDate.Visible = true;
            this.colDocDate.VisibleIndex = 1;
            this.colDocDate.Width = 123;
            // 
            // colSupplierName
            // 
            this.colSupplierName.AppearanceHeader.Options.UseTextOptions = true;
            this.colSupplierName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colSupplierName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colSupplierName.Caption = "Лизингодател";
            this.colSupplierName.FieldName = "LeasorName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.OptionsColumn.AllowEdit = false;
            this.colSupplierName.OptionsColumn.ReadOnly = true;
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 2;
            this.colSupplierName.Width = 101;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colCurrencyCode.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colCurrencyCode.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.AllowEdit = false;
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.OptionsColumn.ReadOnly = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 4;
            // 
            // colTotalAmount
            // 
            this.colTotalAmount.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colTotalAmount.AppearanceCell.Options.UseBackColor = true;
            this.colTotalAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colTotalAmount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colTotalAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colTotalAmount.Caption = "Главница";
            this.colTotalAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colTotalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colTotalAmount.FieldName = "TotalPrincipal";
            this.colTotalAmount.Name = "colTotalAmount";
            this.colTotalAmount.OptionsColumn.AllowEdit = false;
            this.colTotalAmount.OptionsColumn.FixedWidth = true;
            this.colTotalAmount.OptionsColumn.ReadOnly = true;
            this.colTotalAmount.Visible = true;
            this.colTotalAmount.VisibleIndex = 5;
            this.colTotalAmount.Width = 100;
            // 
            // colPayedAmount
            // 
            this.colPayedAmount.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colPayedAmount.AppearanceCell.Options.UseBackColor = true;
            this.colPayedAmount.AppearanceHeader.Options.UseTextOptions = true;
            this.colPayedAmount.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPayedAmount.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPayedAmount.Caption = "Лихва";
            this.colPayedAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colPayedAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPayedAmount.FieldName = "TotalInterest";
            this.colPayedAmount.Name = "colPayedAmount";
            this.colPayedAmount.OptionsColumn.AllowEdit = false;
            this.colPayedAmount.OptionsColumn.FixedWidth = true;
            this.colPayedAmount.OptionsColumn.ReadOnly = true;
            this.colPayedAmount.Visible = true;
            this.colPayedAmount.VisibleIndex = 6;
            this.colPayedAmount.Width = 100;
            // 
            // colPayedPrincipal
            // 
            this.colPayedPrincipal.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colPayedPrincipal.AppearanceCell.Options.UseBackColor = true;
            this.colPayedPrincipal.AppearanceHeader.Options.UseTextOptions = true;
            this.colPayedPrincipal.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPayedPrincipal.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPayedPrincipal.Caption = "Платена главница";
            this.colPayedPrincipal.FieldName = "PayedPrincipal";
            this.colPayedPrincipal.Name = "colPayedPrincipal";
            this.colPayedPrincipal.OptionsColumn.AllowEdit = false;
            this.colPayedPrincipal.OptionsColumn.FixedWidth = true;
            this.colPayedPrincipal.OptionsColumn.ReadOnly = true;
            this.colPayedPrincipal.Visible = true;
            this.colPayedPrincipal.VisibleIndex = 7;
            // 
            // colPayedInterest
            // 
            this.colPayedInterest.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colPayedInterest.AppearanceCell.Options.UseBackColor = true;
            this.colPayedInterest.AppearanceHeader.Options.UseTextOptions = true;
            this.colPayedInterest.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colPayedInterest.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colPayedInterest.Caption = "Платена лихва";
            this.colPayedInterest.FieldName = "PayedInterest";
            this.colPayedInterest.Name = "colPayedInterest";
            this.colPayedInterest.OptionsColumn.AllowEdit = false;
            this.colPayedInterest.OptionsColumn.FixedWidth = true;
            this.colPayedInterest.OptionsColumn.ReadOnly = true;
            this.colPayedInterest.Visible = true;
            this.colPayedInterest.VisibleIndex = 8;
            // 
            // colLastPaymentAt
            // 
            this.colLastPaymentAt.AppearanceHeader.Options.UseTextOptions = true;
            this.colLastPaymentAt.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLastPaymentAt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLastPaymentAt.Caption = "Дата на последно погасяване";
            this.colLastPaymentAt.FieldName = "LastPaymentAt";
            this.colLastPaymentAt.Name = "colLastPaymentAt";
            this.colLastPaymentAt.OptionsColumn.AllowEdit = false;
            this.colLastPaymentAt.OptionsColumn.FixedWidth = true;
            this.colLastPaymentAt.OptionsColumn.ReadOnly = true;
            this.colLastPaymentAt.Visible = true;
            this.colLastPaymentAt.VisibleIndex = 9;
            this.colLastPaymentAt.Width = 117;
            // 
            // colNextPaymentAt
            // 
            this.colNextPaymentAt.AppearanceHeader.Options.UseTextOptions = true;
            this.colNextPaymentAt.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colNextPaymentAt.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colNextPaymentAt.Caption = "Следващо плащане на";
            this.colNextPaymentAt.FieldName = "NextPaymentAt";
            this.colNextPaymentAt.Name = "colNextPaymentAt";
            this.colNextPaymentAt.OptionsColumn.AllowEdit = false;
            this.colNextPaymentAt.OptionsColumn.FixedWidth = true;
            this.colNextPaymentAt.OptionsColumn.ReadOnly = true;
            this.colNextPaymentAt.Visible = true;
            this.colNextPaymentAt.VisibleIndex = 10;
            this.colNextPaymentAt.Width = 91;
            // 
            // colLeasingObjectTypeName
            // 
            this.colLeasingObjectTypeName.AppearanceHeader.Options.UseTextOptions = true;
            this.colLeasingObjectTypeName.AppearanceHeader.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.colLeasingObjectTypeName.AppearanceHeader.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.colLeasingObjectTypeName.Caption = "Обект";
            this.colLeasingObjectTypeName.FieldName = "LeasingObjectTypeName";
            this.colLeasingObjectTypeName.Name = "colLeasingObjectTypeName";
            this.colLeasingObjectTypeName.OptionsColumn.AllowEdit = false;
            this.colLeasingObjectTypeName.OptionsColumn.ReadOnly = true;
            this.colLeasingObjectTypeName.Visible = true;
            this.colLeasingObjectTypeName.VisibleIndex = 11;
            this.colLeasingObjectTypeName.Width = 71;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 3;
            this.colMenu.Width = 30;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(1080, 379);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.leasingObligationsGrid);
            this.xtraTabPage3.Controls.Add(this.panelControl1);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(1074, 351);
            this.xtraTabPage3.Text = "Финансови позиции";
            // 
            // leasingObligationsGrid
            // 
            this.leasingObligationsGrid.DataSource = this.leasingObligationsBindingSource;
            this.leasingObligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.leasingObligationsGrid.Location = new System.Drawing.Point(0, 26);
            this.leasingObligationsGrid.MainView = this.leasingObligationsView;
            this.leasingObligationsGrid.MenuManager = this.bm;
            this.leasingObligationsGrid.Name = "leasingObligationsGrid";
            this.leasingObligationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.obligationsMenuEdit});
            this.leasingObligationsGrid.Size = new System.Drawing.Size(1074, 325);
            this.leasingObligationsGrid.TabIndex = 1;
            this.leasingObligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.leasingObligationsView});
            // 
            // leasingObligationsBindingSource
            // 
            this.leasingObligationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // leasingObligationsView
            // 
            this.leasingObligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colArticleName,
            this.colAmount,
            this.gridColumn1,
            this.gridColumn2,
            this.colSupplierName1});
            this.leasingObligationsView.GridControl = this.leasingObligationsGrid;
            this.leasingObligationsView.Name = "leasingObligationsView";
            this.leasingObligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.leasingObligationsView.OptionsView.ShowDetailButtons = false;
            this.leasingObligationsView.OptionsView.ShowGroupPanel = false;
            this.leasingObligationsView.OptionsView.ShowIndicator = false;
            this.leasingObligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.leasingObligationsView_PopupMenuShowing);
            // 
            // colArticleName
            // 
            this.colArticleName.Caption = "Услуга";
            this.colArticleName.FieldName = "ArticleName";
            this.colArticleName.Name = "colArticleName";
            this.colArticleName.OptionsColumn.AllowEdit = false;
            this.colArticleName.OptionsColumn.ReadOnly = true;
            this.colArticleName.Visible = true;
            this.colArticleName.VisibleIndex = 0;
            this.colArticleName.Width = 682;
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
            this.colAmount.VisibleIndex = 1;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.obligationsMenuEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 2;
            this.gridColumn1.Width = 30;
            // 
            // obligationsMenuEdit
            // 
            this.obligationsMenuEdit.AutoHeight = false;
            this.obligationsMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.obligationsMenuEdit.Name = "obligationsMenuEdit";
            this.obligationsMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.obligationsMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.obligationsMenuEdit_ButtonClick);
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Плащане";
            this.gridColumn2.FieldName = "FdSummary";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 4;
            this.gridColumn2.Width = 483;
            // 
            // colSupplierName1
            // 
            this.colSupplierName1.Caption = "Плаща се към";
            this.colSupplierName1.FieldName = "SupplierName";
            this.colSupplierName1.Name = "colSupplierName1";
            this.colSupplierName1.Visible = true;
            this.colSupplierName1.VisibleIndex = 3;
            this.colSupplierName1.Width = 378;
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
            this.btnEdit,
            this.btnCabcelLeasing,
            this.btnEditObligation,
            this.btnCreateExNoteByObligation2,
            this.barButtonItem1,
            this.btnEditExtendedProps});
            this.bm.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1080, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 723);
            this.barDockControlBottom.Size = new System.Drawing.Size(1080, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 723);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1080, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 723);
            // 
            // btnEdit
            // 
            this.btnEdit.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на основните характеристики на лизинговия договор.";
            this.btnEdit.Id = 0;
            this.btnEdit.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEdit.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEdit.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEdit.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEdit_ItemClick);
            // 
            // btnCabcelLeasing
            // 
            this.btnCabcelLeasing.Caption = "Анулиране";
            this.btnCabcelLeasing.Id = 1;
            this.btnCabcelLeasing.Name = "btnCabcelLeasing";
            this.btnCabcelLeasing.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCabcelLeasing_ItemClick);
            // 
            // btnEditObligation
            // 
            this.btnEditObligation.Caption = "Редактиране";
            this.btnEditObligation.Id = 2;
            this.btnEditObligation.Name = "btnEditObligation";
            this.btnEditObligation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditObligation_ItemClick);
            // 
            // btnCreateExNoteByObligation2
            // 
            this.btnCreateExNoteByObligation2.Caption = "Оторизиране на плащане по задължение";
            this.btnCreateExNoteByObligation2.Id = 3;
            this.btnCreateExNoteByObligation2.Name = "btnCreateExNoteByObligation2";
            this.btnCreateExNoteByObligation2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateExNoteByObligation2_ItemClick);
            // 
            // barButtonItem1
            // 
            this.barButtonItem1.Caption = "<size=+2><b>Нов лизинг</b></size><br>Въвеждане на нов лизингов договор.";
            this.barButtonItem1.Id = 4;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barButtonItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barButtonItem1.Name = "barButtonItem1";
            // 
            // btnEditExtendedProps
            // 
            this.btnEditExtendedProps.Caption = "<size=+2><b>Редактиране на допълнителните данни</b></size><br>Редактиране на лизинговия план, еднократните вноски, алтернативни плащания и т.н.";
            this.btnEditExtendedProps.Id = 5;
            this.btnEditExtendedProps.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditExtendedProps.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditExtendedProps.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditExtendedProps.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditExtendedProps.Name = "btnEditExtendedProps";
            this.btnEditExtendedProps.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditExtendedProps_ItemClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.simpleButton1);
            this.panelControl1.Controls.Add(this.btnCreateCostdocByObligation1);
            this.panelControl1.Controls.Add(this.btnCreateExNoteByObligation1);
            this.panelControl1.Controls.Add(this.btnNewLeasingFp);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1074, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // simpleButton1
            // 
            this.simpleButton1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.simpleButton1.Image = Images.link_filled_16;
            this.simpleButton1.Location = new System.Drawing.Point(639, 1);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(211, 23);
            this.simpleButton1.TabIndex = 0;
            this.simpleButton1.Text = "Прикачане на насрещен документ";
            this.simpleButton1.Click += new System.EventHandler(this.btnCreateCostdocByObligation1_Click);
            // 
            // btnCreateCostdocByObligation1
            // 
            this.btnCreateCostdocByObligation1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCreateCostdocByObligation1.Image = Images.accInvoice16;
            this.btnCreateCostdocByObligation1.Location = new System.Drawing.Point(431, 1);
            this.btnCreateCostdocByObligation1.Name = "btnCreateCostdocByObligation1";
            this.btnCreateCostdocByObligation1.Size = new System.Drawing.Size(202, 23);
            this.btnCreateCostdocByObligation1.TabIndex = 0;
            this.btnCreateCostdocByObligation1.Text = "Закриване с насрещен документ";
            this.btnCreateCostdocByObligation1.Click += new System.EventHandler(this.btnCreateCostdocByObligation1_Click);
            // 
            // btnCreateExNoteByObligation1
            // 
            this.btnCreateExNoteByObligation1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCreateExNoteByObligation1.Image = Images.quality_16;
            this.btnCreateExNoteByObligation1.Location = new System.Drawing.Point(185, 1);
            this.btnCreateExNoteByObligation1.Name = "btnCreateExNoteByObligation1";
            this.btnCreateExNoteByObligation1.Size = new System.Drawing.Size(240, 23);
            this.btnCreateExNoteByObligation1.TabIndex = 0;
            this.btnCreateExNoteByObligation1.Text = "Оторизиране на плащане по задължение";
            this.btnCreateExNoteByObligation1.Click += new System.EventHandler(this.btnCreateExNoteByObligation1_Click);
            // 
            // btnNewLeasingFp
            // 
            this.btnNewLeasingFp.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewLeasingFp.Image = Images.cash_in_hand_16;
            this.btnNewLeasingFp.Location = new System.Drawing.Point(3, 1);
            this.btnNewLeasingFp.Name = "btnNewLeasingFp";
            this.btnNewLeasingFp.Size = new System.Drawing.Size(176, 23);
            this.btnNewLeasingFp.TabIndex = 0;
            this.btnNewLeasingFp.Text = "Погасяване на задължение";
            this.btnNewLeasingFp.Click += new System.EventHandler(this.btnNewLeasingFp_Click);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.splitContainerControl2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(1074, 351);
            this.xtraTabPage4.Text = "Разширени данни";
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.dataLayoutControl1);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1074, 351);
            this.splitContainerControl2.SplitterPosition = 393;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.memoEdit1);
            this.dataLayoutControl1.Controls.Add(this.ContractNumberTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LessorNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ContractDateDateEdit);
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(393, 351);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.leasesBindingSource, "LeasingObjectTypeName", true));
            this.memoEdit1.Location = new System.Drawing.Point(5, 81);
            this.memoEdit1.MenuManager = this.bm;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(383, 265);
            this.memoEdit1.StyleController = this.dataLayoutControl1;
            this.memoEdit1.TabIndex = 18;
            // 
            // ContractNumberTextEdit
            // 
            this.ContractNumberTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.leasesBindingSource, "ContractNum", true));
            this.ContractNumberTextEdit.Location = new System.Drawing.Point(80, 5);
            this.ContractNumberTextEdit.Name = "ContractNumberTextEdit";
            this.ContractNumberTextEdit.Properties.ReadOnly = true;
            this.ContractNumberTextEdit.Size = new System.Drawing.Size(111, 20);
            this.ContractNumberTextEdit.StyleController = this.dataLayoutControl1;
            this.ContractNumberTextEdit.TabIndex = 5;
            // 
            // LessorNameTextEdit
            // 
            this.LessorNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.leasesBindingSource, "LeasorName", true));
            this.LessorNameTextEdit.Location = new System.Drawing.Point(80, 35);
            this.LessorNameTextEdit.Name = "LessorNameTextEdit";
            this.LessorNameTextEdit.Properties.ReadOnly = true;
            this.LessorNameTextEdit.Size = new System.Drawing.Size(308, 20);
            this.LessorNameTextEdit.StyleController = this.dataLayoutControl1;
            this.LessorNameTextEdit.TabIndex = 17;
            // 
            // ContractDateDateEdit
            // 
            this.ContractDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.leasesBindingSource, "ContractDate", true));
            this.ContractDateDateEdit.Location = new System.Drawing.Point(276, 5);
            this.ContractDateDateEdit.Name = "ContractDateDateEdit";
            this.ContractDateDateEdit.Properties.DisplayFormat.FormatString = "d";
            this.ContractDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ContractDateDateEdit.Properties.EditFormat.FormatString = "d";
            this.ContractDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.ContractDateDateEdit.Properties.Mask.EditMask = "d";
            this.ContractDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.ContractDateDateEdit.Properties.ReadOnly = true;
            this.ContractDateDateEdit.Size = new System.Drawing.Size(112, 20);
            this.ContractDateDateEdit.StyleController = this.dataLayoutControl1;
            this.ContractDateDateEdit.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(393, 351);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForContractNumber,
            this.ItemForLessorName,
            this.ItemForContractDate,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(393, 351);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForContractNumber
            // 
            this.ItemForContractNumber.Control = this.ContractNumberTextEdit;
            this.ItemForContractNumber.CustomizationFormText = "Договор";
            this.ItemForContractNumber.Location = new System.Drawing.Point(0, 0);
            this.ItemForContractNumber.Name = "ItemForContractNumber";
            this.ItemForContractNumber.Size = new System.Drawing.Size(196, 30);
            this.ItemForContractNumber.Text = "Договор";
            this.ItemForContractNumber.TextSize = new System.Drawing.Size(72, 13);
            // 
            // ItemForLessorName
            // 
            this.ItemForLessorName.Control = this.LessorNameTextEdit;
            this.ItemForLessorName.CustomizationFormText = "Лизингодател";
            this.ItemForLessorName.Location = new System.Drawing.Point(0, 30);
            this.ItemForLessorName.Name = "ItemForLessorName";
            this.ItemForLessorName.Size = new System.Drawing.Size(393, 30);
            this.ItemForLessorName.Text = "Лизингодател";
            this.ItemForLessorName.TextSize = new System.Drawing.Size(72, 13);
            // 
            // ItemForContractDate
            // 
            this.ItemForContractDate.Control = this.ContractDateDateEdit;
            this.ItemForContractDate.CustomizationFormText = "Дата";
            this.ItemForContractDate.Location = new System.Drawing.Point(196, 0);
            this.ItemForContractDate.Name = "ItemForContractDate";
            this.ItemForContractDate.Size = new System.Drawing.Size(197, 30);
            this.ItemForContractDate.Text = "Дата";
            this.ItemForContractDate.TextSize = new System.Drawing.Size(72, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem1.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem1.Control = this.memoEdit1;
            this.layoutControlItem1.CustomizationFormText = "Обект";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(393, 291);
            this.layoutControlItem1.Text = "Обект";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(72, 13);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(676, 351);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.paymentPlanItemGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(670, 323);
            this.xtraTabPage1.Text = "Погасителен план";
            // 
            // paymentPlanItemGrid
            // 
            this.paymentPlanItemGrid.DataSource = this.paymentPlanItemBindingSource;
            this.paymentPlanItemGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.paymentPlanItemGrid.Location = new System.Drawing.Point(0, 0);
            this.paymentPlanItemGrid.MainView = this.paymentPlanItemView;
            this.paymentPlanItemGrid.Name = "paymentPlanItemGrid";
            this.paymentPlanItemGrid.Size = new System.Drawing.Size(670, 323);
            this.paymentPlanItemGrid.TabIndex = 0;
            this.paymentPlanItemGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.paymentPlanItemView});
            // 
            // paymentPlanItemBindingSource
            // 
            this.paymentPlanItemBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LeaseAgreementPaymentPlanItem);
            // 
            // paymentPlanItemView
            // 
            this.paymentPlanItemView.Appearance.HeaderPanel.Options.UseTextOptions = true;
            this.paymentPlanItemView.Appearance.HeaderPanel.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.paymentPlanItemView.Appearance.HeaderPanel.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.paymentPlanItemView.ColumnPanelRowHeight = 40;
            this.paymentPlanItemView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSeqNumber,
            this.colDateOfPayment,
            this.colPrincipalAmount,
            this.colLeaseAmount,
            this.colPrincipalPayment,
            this.colInterestPayment,
            this.colResidualPrincipalAmount});
            this.paymentPlanItemView.GridControl = this.paymentPlanItemGrid;
            this.paymentPlanItemView.Name = "paymentPlanItemView";
            this.paymentPlanItemView.OptionsBehavior.Editable = false;
            this.paymentPlanItemView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.paymentPlanItemView.OptionsView.ColumnAutoWidth = false;
            this.paymentPlanItemView.OptionsView.ShowDetailButtons = false;
            this.paymentPlanItemView.OptionsView.ShowGroupPanel = false;
            this.paymentPlanItemView.OptionsView.ShowIndicator = false;
            // 
            // colSeqNumber
            // 
            this.colSeqNumber.Caption = "Месец";
            this.colSeqNumber.FieldName = "SeqNumber";
            this.colSeqNumber.Name = "colSeqNumber";
            this.colSeqNumber.OptionsColumn.FixedWidth = true;
            this.colSeqNumber.Visible = true;
            this.colSeqNumber.VisibleIndex = 0;
            this.colSeqNumber.Width = 50;
            // 
            // colDateOfPayment
            // 
            this.colDateOfPayment.Caption = "Падеж";
            this.colDateOfPayment.FieldName = "DateOfPayment";
            this.colDateOfPayment.Name = "colDateOfPayment";
            this.colDateOfPayment.OptionsColumn.FixedWidth = true;
            this.colDateOfPayment.Visible = true;
            this.colDateOfPayment.VisibleIndex = 1;
            this.colDateOfPayment.Width = 100;
            // 
            // colPrincipalAmount
            // 
            this.colPrincipalAmount.Caption = "Главница";
            this.colPrincipalAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colPrincipalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrincipalAmount.FieldName = "PrincipalAmount";
            this.colPrincipalAmount.Name = "colPrincipalAmount";
            this.colPrincipalAmount.OptionsColumn.FixedWidth = true;
            this.colPrincipalAmount.Visible = true;
            this.colPrincipalAmount.VisibleIndex = 2;
            this.colPrincipalAmount.Width = 120;
            // 
            // colLeaseAmount
            // 
            this.colLeaseAmount.Caption = "Вноска";
            this.colLeaseAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colLeaseAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLeaseAmount.FieldName = "LeaseAmount";
            this.colLeaseAmount.Name = "colLeaseAmount";
            this.colLeaseAmount.OptionsColumn.FixedWidth = true;
            this.colLeaseAmount.Visible = true;
            this.colLeaseAmount.VisibleIndex = 3;
            this.colLeaseAmount.Width = 120;
            // 
            // colPrincipalPayment
            // 
            this.colPrincipalPayment.Caption = "Погасяване главница";
            this.colPrincipalPayment.DisplayFormat.FormatString = "###,###,##0.00";
            this.colPrincipalPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colPrincipalPayment.FieldName = "PrincipalPayment";
            this.colPrincipalPayment.Name = "colPrincipalPayment";
            this.colPrincipalPayment.OptionsColumn.FixedWidth = true;
            this.colPrincipalPayment.Visible = true;
            this.colPrincipalPayment.VisibleIndex = 4;
            this.colPrincipalPayment.Width = 120;
            // 
            // colInterestPayment
            // 
            this.colInterestPayment.Caption = "Погасяване лихва";
            this.colInterestPayment.DisplayFormat.FormatString = "###,###,##0.00";
            this.colInterestPayment.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInterestPayment.FieldName = "InterestPayment";
            this.colInterestPayment.Name = "colInterestPayment";
            this.colInterestPayment.OptionsColumn.FixedWidth = true;
            this.colInterestPayment.Visible = true;
            this.colInterestPayment.VisibleIndex = 5;
            this.colInterestPayment.Width = 120;
            // 
            // colResidualPrincipalAmount
            // 
            this.colResidualPrincipalAmount.Caption = "Остатъчна главница";
            this.colResidualPrincipalAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colResidualPrincipalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colResidualPrincipalAmount.FieldName = "ResidualPrincipalAmount";
            this.colResidualPrincipalAmount.Name = "colResidualPrincipalAmount";
            this.colResidualPrincipalAmount.OptionsColumn.FixedWidth = true;
            this.colResidualPrincipalAmount.Visible = true;
            this.colResidualPrincipalAmount.VisibleIndex = 6;
            this.colResidualPrincipalAmount.Width = 120;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(670, 323);
            this.xtraTabPage2.Text = "Документи";
            // 
            // leasingPopup
            // 
            this.leasingPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditExtendedProps)});
            this.leasingPopup.Manager = this.bm;
            this.leasingPopup.Name = "leasingPopup";
            // 
            // rflDetails
            // 
            this.rflDetails.Tick += new System.EventHandler(this.rflDetails_Tick);
            // 
            // obligationsPopup
            // 
            this.obligationsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditObligation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateExNoteByObligation2)});
            this.obligationsPopup.Manager = this.bm;
            this.obligationsPopup.Name = "obligationsPopup";
            // 
            // OfLeasesInsert
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfLeasesInsert";
            this.Size = new System.Drawing.Size(1080, 723);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leasesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.leasingObligationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingObligationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingObligationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractNumberTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LessorNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContractDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractNumber)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLessorName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForContractDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.paymentPlanItemGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentPlanItemBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.paymentPlanItemView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.leasingPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl leasesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView leasesView;
        private System.Windows.Forms.BindingSource leasesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
        private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPaymentAt;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit ContractNumberTextEdit;
        private DevExpress.XtraEditors.TextEdit LessorNameTextEdit;
        private DevExpress.XtraEditors.TextEdit ContractDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForContractNumber;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLessorName;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraGrid.GridControl paymentPlanItemGrid;
        private System.Windows.Forms.BindingSource paymentPlanItemBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView paymentPlanItemView;
        private DevExpress.XtraGrid.Columns.GridColumn colSeqNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDateOfPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colPrincipalAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colLeaseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colPrincipalPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colInterestPayment;
        private DevExpress.XtraGrid.Columns.GridColumn colResidualPrincipalAmount;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnNewLeasingFp;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedPrincipal;
        private DevExpress.XtraGrid.Columns.GridColumn colPayedInterest;
        private DevExpress.XtraGrid.Columns.GridColumn colNextPaymentAt;
        private DevExpress.XtraGrid.Columns.GridColumn colLeasingObjectTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEdit;
        private DevExpress.XtraBars.BarButtonItem btnCabcelLeasing;
        private DevExpress.XtraBars.PopupMenu leasingPopup;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton btnCreateExNoteByObligation1;
        private DevExpress.XtraGrid.GridControl leasingObligationsGrid;
        private System.Windows.Forms.BindingSource leasingObligationsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView leasingObligationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit obligationsMenuEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.Timer rflDetails;
        private DevExpress.XtraBars.PopupMenu obligationsPopup;
        private DevExpress.XtraBars.BarButtonItem btnEditObligation;
        private DevExpress.XtraBars.BarButtonItem btnCreateExNoteByObligation2;
        private DevExpress.XtraEditors.SimpleButton btnCreateCostdocByObligation1;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraBars.BarButtonItem barButtonItem1;
        private DevExpress.XtraBars.BarButtonItem btnEditExtendedProps;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName1;
    }
}
