namespace zendelio.OperationalFinance.Inserts
{
    partial class OfLoanInsert2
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            this.colOdtId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOdtName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.loansGrid = new DevExpress.XtraGrid.GridControl();
            this.loansBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.loansView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContractNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContractDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colLeasorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.loanObligationsGrid = new DevExpress.XtraGrid.GridControl();
            this.loanObligationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.loanObligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBeneficiaryFullName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFdSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnCreateExNoteByObligation1 = new DevExpress.XtraEditors.SimpleButton();
            this.btnFundToLoan = new DevExpress.XtraEditors.SimpleButton();
            this.btnDrawFromLoan = new DevExpress.XtraEditors.SimpleButton();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditLoan1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDrawFromLoan1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFundToLoan1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditObligation = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateExNoteByObligation = new DevExpress.XtraBars.BarButtonItem();
            this.loanPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.rflDetails = new System.Windows.Forms.Timer(this.components);
            this.obligationsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loansGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loansBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loansView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.loanObligationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanObligationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanObligationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // colOdtId
            // 
            this.colOdtId.FieldName = "OdtId";
            this.colOdtId.Name = "colOdtId";
            // 
            // colOdtName
            // 
            this.colOdtName.Caption = "Вид";
            this.colOdtName.FieldName = "OdtName";
            this.colOdtName.Name = "colOdtName";
            this.colOdtName.OptionsColumn.AllowEdit = false;
            this.colOdtName.OptionsColumn.FixedWidth = true;
            this.colOdtName.OptionsColumn.ReadOnly = true;
            this.colOdtName.Visible = true;
            this.colOdtName.VisibleIndex = 0;
            this.colOdtName.Width = 120;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.loansGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(803, 575);
            this.splitContainerControl1.SplitterPosition = 264;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // loansGrid
            // 
            this.loansGrid.DataSource = this.loansBindingSource;
            this.loansGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loansGrid.Location = new System.Drawing.Point(0, 0);
            this.loansGrid.MainView = this.loansView;
            this.loansGrid.Name = "loansGrid";
            this.loansGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit});
            this.loansGrid.Size = new System.Drawing.Size(803, 306);
            this.loansGrid.TabIndex = 1;
            this.loansGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.loansView});
            // 
            // loansBindingSource
            // 
            this.loansBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LeasingOrLoanContainer);
            this.loansBindingSource.CurrentChanged += new System.EventHandler(this.loansBindingSource_CurrentChanged);
            // 
            // loansView
            // 
            this.loansView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContractNum,
            this.colContractDate,
            this.colAmount,
            this.colCurrencyCode,
            this.gridColumn1,
            this.colLeasorName,
            this.gridColumn4,
            this.gridColumn5});
            this.loansView.GridControl = this.loansGrid;
            this.loansView.Name = "loansView";
            this.loansView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.loansView.OptionsView.ShowDetailButtons = false;
            this.loansView.OptionsView.ShowGroupPanel = false;
            this.loansView.OptionsView.ShowIndicator = false;
            this.loansView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.loansView_PopupMenuShowing);
            // 
            // colContractNum
            // 
            this.colContractNum.Caption = "Договор";
            this.colContractNum.FieldName = "ContractNum";
            this.colContractNum.Name = "colContractNum";
            this.colContractNum.OptionsColumn.FixedWidth = true;
            this.colContractNum.Visible = true;
            this.colContractNum.VisibleIndex = 0;
            this.colContractNum.Width = 100;
            // 
            // colContractDate
            // 
            this.colContractDate.Caption = "Дата";
            this.colContractDate.FieldName = "ContractDate";
            this.colContractDate.Name = "colContractDate";
            this.colContractDate.OptionsColumn.FixedWidth = true;
            this.colContractDate.Visible = true;
            this.colContractDate.VisibleIndex = 1;
            this.colContractDate.Width = 100;
            // 
            // colAmount
            // 
            this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colAmount.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colAmount.AppearanceCell.Options.UseBackColor = true;
            this.colAmount.AppearanceCell.Options.UseFont = true;
            this.colAmount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colAmount.AppearanceHeader.Options.UseFont = true;
            this.colAmount.Caption = "Сума";
            this.colAmount.DisplayFormat.FormatString = "###,###,##0.00";
            this.colAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colAmount.FieldName = "TotalPrincipal";
            this.colAmount.Name = "colAmount";
            this.colAmount.OptionsColumn.FixedWidth = true;
            this.colAmount.Visible = true;
            this.colAmount.VisibleIndex = 2;
            this.colAmount.Width = 120;
            // 
            // colCurrencyCode
            // 
            this.colCurrencyCode.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colCurrencyCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colCurrencyCode.AppearanceCell.Options.UseBackColor = true;
            this.colCurrencyCode.AppearanceCell.Options.UseFont = true;
            this.colCurrencyCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colCurrencyCode.AppearanceHeader.Options.UseFont = true;
            this.colCurrencyCode.Caption = "Валута";
            this.colCurrencyCode.FieldName = "CurrencyCode";
            this.colCurrencyCode.Name = "colCurrencyCode";
            this.colCurrencyCode.OptionsColumn.FixedWidth = true;
            this.colCurrencyCode.Visible = true;
            this.colCurrencyCode.VisibleIndex = 3;
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = " ";
            this.gridColumn1.ColumnEdit = this.menuEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 4;
            this.gridColumn1.Width = 30;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // colLeasorName
            // 
            this.colLeasorName.Caption = "Заемодател";
            this.colLeasorName.FieldName = "LeasorName";
            this.colLeasorName.Name = "colLeasorName";
            this.colLeasorName.Visible = true;
            this.colLeasorName.VisibleIndex = 5;
            this.colLeasorName.Width = 376;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "gridColumn4";
            this.gridColumn4.FieldName = "PayedPrincipal";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 6;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "gridColumn5";
            this.gridColumn5.FieldName = "PayedInterest";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 7;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(803, 264);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.loanObligationsGrid);
            this.xtraTabPage1.Controls.Add(this.panelControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(797, 236);
            this.xtraTabPage1.Text = "Позиции";
            // 
            // loanObligationsGrid
            // 
            this.loanObligationsGrid.DataSource = this.loanObligationsBindingSource;
            this.loanObligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.loanObligationsGrid.Location = new System.Drawing.Point(0, 26);
            this.loanObligationsGrid.MainView = this.loanObligationsView;
            this.loanObligationsGrid.Name = "loanObligationsGrid";
            this.loanObligationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuEdit2});
            this.loanObligationsGrid.Size = new System.Drawing.Size(797, 210);
            this.loanObligationsGrid.TabIndex = 2;
            this.loanObligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.loanObligationsView});
            // 
            // loanObligationsBindingSource
            // 
            this.loanObligationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // loanObligationsView
            // 
            this.loanObligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colOdtName,
            this.colArticleName,
            this.gridColumn2,
            this.colBeneficiaryFullName,
            this.colFdSummary,
            this.gridColumn3,
            this.colOdtId});
            gridFormatRule1.Column = this.colOdtId;
            gridFormatRule1.ColumnApplyTo = this.colOdtName;
            gridFormatRule1.Name = "Format0";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "Arrows3_3.png";
            formatConditionIconSetIcon1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            formatConditionIconSetIcon2.PredefinedName = "Arrows3_1.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule1.Rule = formatConditionRuleIconSet1;
            this.loanObligationsView.FormatRules.Add(gridFormatRule1);
            this.loanObligationsView.GridControl = this.loanObligationsGrid;
            this.loanObligationsView.Name = "loanObligationsView";
            this.loanObligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.loanObligationsView.OptionsView.ShowDetailButtons = false;
            this.loanObligationsView.OptionsView.ShowGroupPanel = false;
            this.loanObligationsView.OptionsView.ShowIndicator = false;
            this.loanObligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.loanObligationsView_PopupMenuShowing);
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
            this.colArticleName.Width = 204;
            // 
            // gridColumn2
            // 
            this.gridColumn2.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.gridColumn2.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridColumn2.AppearanceCell.Options.UseBackColor = true;
            this.gridColumn2.AppearanceCell.Options.UseFont = true;
            this.gridColumn2.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.gridColumn2.AppearanceHeader.Options.UseFont = true;
            this.gridColumn2.Caption = "Сума";
            this.gridColumn2.DisplayFormat.FormatString = "###,###,##0.00";
            this.gridColumn2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.gridColumn2.FieldName = "Amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // colBeneficiaryFullName
            // 
            this.colBeneficiaryFullName.Caption = "Кредитополучател";
            this.colBeneficiaryFullName.FieldName = "BeneficiaryFullName";
            this.colBeneficiaryFullName.Name = "colBeneficiaryFullName";
            this.colBeneficiaryFullName.OptionsColumn.AllowEdit = false;
            this.colBeneficiaryFullName.OptionsColumn.ReadOnly = true;
            this.colBeneficiaryFullName.Visible = true;
            this.colBeneficiaryFullName.VisibleIndex = 4;
            this.colBeneficiaryFullName.Width = 264;
            // 
            // colFdSummary
            // 
            this.colFdSummary.Caption = "Плащане";
            this.colFdSummary.FieldName = "FdSummary";
            this.colFdSummary.Name = "colFdSummary";
            this.colFdSummary.OptionsColumn.AllowEdit = false;
            this.colFdSummary.OptionsColumn.ReadOnly = true;
            this.colFdSummary.Visible = true;
            this.colFdSummary.VisibleIndex = 5;
            this.colFdSummary.Width = 274;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = " ";
            this.gridColumn3.ColumnEdit = this.menuEdit2;
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 30;
            // 
            // menuEdit2
            // 
            this.menuEdit2.AutoHeight = false;
            this.menuEdit2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.menuEdit2.Name = "menuEdit2";
            this.menuEdit2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.menuEdit2.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit2_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(235)))), ((int)(((byte)(236)))), ((int)(((byte)(239)))));
            this.panelControl1.Appearance.Options.UseBackColor = true;
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnCreateExNoteByObligation1);
            this.panelControl1.Controls.Add(this.btnFundToLoan);
            this.panelControl1.Controls.Add(this.btnDrawFromLoan);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(797, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // btnCreateExNoteByObligation1
            // 
            this.btnCreateExNoteByObligation1.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnCreateExNoteByObligation1.Image = Images.quality_16;
            this.btnCreateExNoteByObligation1.Location = new System.Drawing.Point(321, 2);
            this.btnCreateExNoteByObligation1.Name = "btnCreateExNoteByObligation1";
            this.btnCreateExNoteByObligation1.Size = new System.Drawing.Size(158, 23);
            this.btnCreateExNoteByObligation1.TabIndex = 3;
            this.btnCreateExNoteByObligation1.Text = "Оторизиране на плащане";
            this.btnCreateExNoteByObligation1.Visible = false;
            this.btnCreateExNoteByObligation1.Click += new System.EventHandler(this.btnCreateExNoteByObligation1_Click);
            // 
            // btnFundToLoan
            // 
            this.btnFundToLoan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFundToLoan.Image = Images.initiate_money_transfer_16;
            this.btnFundToLoan.Location = new System.Drawing.Point(162, 2);
            this.btnFundToLoan.Name = "btnFundToLoan";
            this.btnFundToLoan.Size = new System.Drawing.Size(153, 23);
            this.btnFundToLoan.TabIndex = 2;
            this.btnFundToLoan.Text = "Внасяне на сума";
            this.btnFundToLoan.Click += new System.EventHandler(this.btnFundToLoan_Click);
            // 
            // btnDrawFromLoan
            // 
            this.btnDrawFromLoan.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnDrawFromLoan.Image = Images.request_money_16;
            this.btnDrawFromLoan.Location = new System.Drawing.Point(3, 2);
            this.btnDrawFromLoan.Name = "btnDrawFromLoan";
            this.btnDrawFromLoan.Size = new System.Drawing.Size(153, 23);
            this.btnDrawFromLoan.TabIndex = 1;
            this.btnDrawFromLoan.Text = "Теглене на сума";
            this.btnDrawFromLoan.Click += new System.EventHandler(this.btnDrawFromLoan_Click);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(797, 236);
            this.xtraTabPage2.Text = "Детайли";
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
            this.btnEditLoan1,
            this.btnDrawFromLoan1,
            this.btnFundToLoan1,
            this.btnEditObligation,
            this.btnCreateExNoteByObligation});
            this.bm.MaxItemId = 6;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(803, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 575);
            this.barDockControlBottom.Size = new System.Drawing.Size(803, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 575);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(803, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 575);
            // 
            // btnEditLoan1
            // 
            this.btnEditLoan1.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира данните за избрания кредит";
            this.btnEditLoan1.Id = 0;
            this.btnEditLoan1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditLoan1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditLoan1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditLoan1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditLoan1.Name = "btnEditLoan1";
            this.btnEditLoan1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditLoan1_ItemClick);
            // 
            // btnDrawFromLoan1
            // 
            this.btnDrawFromLoan1.Caption = "<size=+2><b>Теглене на сума</b></size><br>Начислява изтеглена сума по избрания транш";
            this.btnDrawFromLoan1.Id = 2;
            this.btnDrawFromLoan1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDrawFromLoan1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDrawFromLoan1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDrawFromLoan1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnDrawFromLoan1.Name = "btnDrawFromLoan1";
            this.btnDrawFromLoan1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDrawFromLoan1_ItemClick);
            // 
            // btnFundToLoan1
            // 
            this.btnFundToLoan1.Caption = "<size=+2><b>Внасяне на сума</b></size><br>Начислява върната сума по избрания транш";
            this.btnFundToLoan1.Id = 3;
            this.btnFundToLoan1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnFundToLoan1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFundToLoan1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnFundToLoan1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnFundToLoan1.Name = "btnFundToLoan1";
            this.btnFundToLoan1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFundToLoan1_ItemClick);
            // 
            // btnEditObligation
            // 
            this.btnEditObligation.Caption = "<size=+2><b>Редактиране</b></size><br>Редактира данните за избраното начисление";
            this.btnEditObligation.Id = 4;
            this.btnEditObligation.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditObligation.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditObligation.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditObligation.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditObligation.Name = "btnEditObligation";
            this.btnEditObligation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditObligation_ItemClick);
            // 
            // btnCreateExNoteByObligation
            // 
            this.btnCreateExNoteByObligation.Caption = "<size=+2><b>Оторизиране на плащане</b></size><br>Издава М.О. по избраното начисление, на основание на което може да се извърши плащане";
            this.btnCreateExNoteByObligation.Id = 5;
            this.btnCreateExNoteByObligation.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateExNoteByObligation.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateExNoteByObligation.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateExNoteByObligation.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateExNoteByObligation.Name = "btnCreateExNoteByObligation";
            this.btnCreateExNoteByObligation.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateExNoteByObligation_ItemClick);
            // 
            // loanPopup
            // 
            this.loanPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditLoan1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDrawFromLoan1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnFundToLoan1)});
            this.loanPopup.Manager = this.bm;
            this.loanPopup.Name = "loanPopup";
            // 
            // rflDetails
            // 
            this.rflDetails.Tick += new System.EventHandler(this.rflDetails_Tick);
            // 
            // obligationsPopup
            // 
            this.obligationsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditObligation),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateExNoteByObligation)});
            this.obligationsPopup.Manager = this.bm;
            this.obligationsPopup.Name = "obligationsPopup";
            this.obligationsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.obligationsPopup_BeforePopup);
            // 
            // OfLoanInsert2
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "OfLoanInsert2";
            this.Size = new System.Drawing.Size(803, 575);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loansGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loansBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loansView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.loanObligationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanObligationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanObligationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loanPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl loansGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView loansView;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.BindingSource loansBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLeasorName;
        private DevExpress.XtraGrid.Columns.GridColumn colContractNum;
        private DevExpress.XtraGrid.Columns.GridColumn colContractDate;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SimpleButton btnDrawFromLoan;
        private DevExpress.XtraEditors.SimpleButton btnFundToLoan;
        private DevExpress.XtraEditors.SimpleButton btnCreateExNoteByObligation1;
        private DevExpress.XtraGrid.GridControl loanObligationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView loanObligationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colOdtName;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn colBeneficiaryFullName;
        private DevExpress.XtraGrid.Columns.GridColumn colFdSummary;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colOdtId;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditLoan1;
        private DevExpress.XtraBars.BarButtonItem btnDrawFromLoan1;
        private DevExpress.XtraBars.BarButtonItem btnFundToLoan1;
        private DevExpress.XtraBars.BarButtonItem btnEditObligation;
        private DevExpress.XtraBars.PopupMenu loanPopup;
        private System.Windows.Forms.BindingSource loanObligationsBindingSource;
        private System.Windows.Forms.Timer rflDetails;
        private DevExpress.XtraBars.PopupMenu obligationsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraBars.BarButtonItem btnCreateExNoteByObligation;
    }
}
