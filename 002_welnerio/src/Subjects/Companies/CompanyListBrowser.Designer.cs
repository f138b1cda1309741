namespace welnerio.Subjects.Companies
{
    partial class CompanyListBrowser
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompanyListBrowser));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colIsDeleted = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsCrmAccount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSubjectId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.oflineSearchEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemSearchControl1 = new DevExpress.XtraEditors.Repository.RepositoryItemSearchControl();
            this.itemsGrid = new DevExpress.XtraGrid.GridControl();
            this.companiesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.itemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colKeyAccountName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegistration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatNum = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRowIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasSales = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasPurchase = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasIoSD = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUninvoicedObligation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInvoicedObligation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditLimitViolated = new DevExpress.XtraGrid.Columns.GridColumn();
            this.creditLimitViolatedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colDaysOfDeferredPayment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.btnEditCurrentRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteCurrentRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnUndeleteCurrentRecord = new DevExpress.XtraBars.BarButtonItem();
            this.btnPromoteAsCrmAccount = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnShowChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnKeyAccountAssign = new DevExpress.XtraBars.BarButtonItem();
            this.itemsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.detailsPanel = new DevExpress.XtraEditors.PanelControl();
            this.refillDetails = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditLimitViolatedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).BeginInit();
            this.splitContainerControl1.Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).BeginInit();
            this.splitContainerControl1.Panel2.SuspendLayout();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.Name = "colIsDeleted";
            // 
            // colIsCrmAccount
            // 
            this.colIsCrmAccount.Caption = " ";
            this.colIsCrmAccount.FieldName = "colIsCrmAccount";
            this.colIsCrmAccount.Name = "colIsCrmAccount";
            this.colIsCrmAccount.UnboundExpression = "Iif(Contains([RowIndex], '0020-IsCrmAccount'),  1, 0)";
            this.colIsCrmAccount.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            // 
            // colName
            // 
            this.colName.Caption = "Име";
            this.colName.FieldName = "NormalizedName";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            this.colName.Width = 281;
            // 
            // colIsLocked
            // 
            this.colIsLocked.Caption = " ";
            this.colIsLocked.FieldName = "colIsLocked";
            this.colIsLocked.Name = "colIsLocked";
            this.colIsLocked.UnboundExpression = "Iif(Contains([RowIndex], '0021-LockedForModifications'),  1, 0)";
            this.colIsLocked.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
            this.colIsLocked.Width = 45;
            // 
            // colSubjectId
            // 
            this.colSubjectId.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colSubjectId.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSubjectId.AppearanceCell.Options.UseBackColor = true;
            this.colSubjectId.AppearanceCell.Options.UseFont = true;
            this.colSubjectId.Caption = "ID";
            this.colSubjectId.FieldName = "SubjectId";
            this.colSubjectId.Name = "colSubjectId";
            this.colSubjectId.OptionsColumn.AllowEdit = false;
            this.colSubjectId.OptionsColumn.FixedWidth = true;
            this.colSubjectId.OptionsColumn.ReadOnly = true;
            this.colSubjectId.Visible = true;
            this.colSubjectId.VisibleIndex = 12;
            this.colSubjectId.Width = 95;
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
            this.oflineSearchEdit,
            this.btnEditCurrentRecord,
            this.btnDeleteCurrentRecord,
            this.btnUndeleteCurrentRecord,
            this.btnPromoteAsCrmAccount,
            this.btnAdditionalActionsSubMenu,
            this.btnShowChanges,
            this.btnKeyAccountAssign});
            this.bm.MaxItemId = 8;
            this.bm.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemSearchControl1});
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Manager = this.bm;
            this.barDockControlTop.Size = new System.Drawing.Size(1462, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 870);
            this.barDockControlBottom.Manager = this.bm;
            this.barDockControlBottom.Size = new System.Drawing.Size(1462, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Manager = this.bm;
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 870);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1462, 0);
            this.barDockControlRight.Manager = this.bm;
            this.barDockControlRight.Size = new System.Drawing.Size(0, 870);
            // 
            // oflineSearchEdit
            // 
            this.oflineSearchEdit.Caption = "Търсене";
            this.oflineSearchEdit.Edit = this.repositoryItemSearchControl1;
            this.oflineSearchEdit.EditWidth = 250;
            this.oflineSearchEdit.Id = 0;
            this.oflineSearchEdit.Name = "oflineSearchEdit";
            this.oflineSearchEdit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.Caption;
            // 
            // repositoryItemSearchControl1
            // 
            this.repositoryItemSearchControl1.AutoHeight = false;
            this.repositoryItemSearchControl1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.repositoryItemSearchControl1.Client = this.itemsGrid;
            this.repositoryItemSearchControl1.Name = "repositoryItemSearchControl1";
            this.repositoryItemSearchControl1.NullValuePrompt = " ";
            // 
            // itemsGrid
            // 
            this.itemsGrid.DataSource = this.companiesBindingSource;
            this.itemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.itemsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.itemsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.itemsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.itemsGrid.Location = new System.Drawing.Point(0, 0);
            this.itemsGrid.MainView = this.itemsView;
            this.itemsGrid.MenuManager = this.bm;
            this.itemsGrid.Name = "itemsGrid";
            this.itemsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.creditLimitViolatedEdit});
            this.itemsGrid.Size = new System.Drawing.Size(1462, 566);
            this.itemsGrid.TabIndex = 4;
            this.itemsGrid.UseEmbeddedNavigator = true;
            this.itemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.itemsView});
            // 
            // companiesBindingSource
            // 
            this.companiesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CompanyContainer);
            this.companiesBindingSource.CurrentChanged += new System.EventHandler(this.itemsBindingSource_CurrentChanged);
            // 
            // itemsView
            // 
            this.itemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName,
            this.colKeyAccountName,
            this.colRegistration,
            this.colVatNum,
            this.colIsDeleted,
            this.colSubjectId,
            this.colIsCrmAccount,
            this.colRowIndex,
            this.colIsLocked,
            this.colHasSales,
            this.colHasPurchase,
            this.colHasIoSD,
            this.colCreditLimit,
            this.colUninvoicedObligation,
            this.colInvoicedObligation,
            this.colCreditLimitViolated,
            this.colDaysOfDeferredPayment});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsDeleted;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout);
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            gridFormatRule2.Column = this.colIsCrmAccount;
            gridFormatRule2.ColumnApplyTo = this.colName;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon1.Icon")));
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule2.Rule = formatConditionRuleIconSet1;
            gridFormatRule3.Column = this.colIsLocked;
            gridFormatRule3.ColumnApplyTo = this.colSubjectId;
            gridFormatRule3.Name = "Format2";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.Icon = ((System.Drawing.Image)(resources.GetObject("formatConditionIconSetIcon2.Icon")));
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule3.Rule = formatConditionRuleIconSet2;
            this.itemsView.FormatRules.Add(gridFormatRule1);
            this.itemsView.FormatRules.Add(gridFormatRule2);
            this.itemsView.FormatRules.Add(gridFormatRule3);
            this.itemsView.GridControl = this.itemsGrid;
            this.itemsView.Name = "itemsView";
            this.itemsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.itemsView.OptionsSelection.MultiSelect = true;
            this.itemsView.OptionsView.ShowAutoFilterRow = true;
            this.itemsView.OptionsView.ShowGroupPanel = false;
            this.itemsView.OptionsView.ShowIndicator = false;
            this.itemsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.itemsView_PopupMenuShowing);
            this.itemsView.DoubleClick += new System.EventHandler(this.itemsView_DoubleClick);
            // 
            // colKeyAccountName
            // 
            this.colKeyAccountName.Caption = "Key Account";
            this.colKeyAccountName.FieldName = "KeyAccountName";
            this.colKeyAccountName.Name = "colKeyAccountName";
            this.colKeyAccountName.OptionsColumn.AllowEdit = false;
            this.colKeyAccountName.OptionsColumn.ReadOnly = true;
            this.colKeyAccountName.Visible = true;
            this.colKeyAccountName.VisibleIndex = 1;
            this.colKeyAccountName.Width = 226;
            // 
            // colRegistration
            // 
            this.colRegistration.Caption = "ЕИК";
            this.colRegistration.FieldName = "RegNum";
            this.colRegistration.Name = "colRegistration";
            this.colRegistration.OptionsColumn.AllowEdit = false;
            this.colRegistration.OptionsColumn.FixedWidth = true;
            this.colRegistration.OptionsColumn.ReadOnly = true;
            this.colRegistration.Visible = true;
            this.colRegistration.VisibleIndex = 7;
            this.colRegistration.Width = 120;
            // 
            // colVatNum
            // 
            this.colVatNum.Caption = "Идент № ЗДДС";
            this.colVatNum.FieldName = "VatNum";
            this.colVatNum.Name = "colVatNum";
            this.colVatNum.OptionsColumn.FixedWidth = true;
            this.colVatNum.Visible = true;
            this.colVatNum.VisibleIndex = 8;
            this.colVatNum.Width = 120;
            // 
            // colRowIndex
            // 
            this.colRowIndex.FieldName = "RowIndex";
            this.colRowIndex.Name = "colRowIndex";
            // 
            // colHasSales
            // 
            this.colHasSales.Caption = "Ф-ра покупка";
            this.colHasSales.FieldName = "gridColumn1";
            this.colHasSales.Name = "colHasSales";
            this.colHasSales.OptionsColumn.AllowEdit = false;
            this.colHasSales.OptionsColumn.FixedWidth = true;
            this.colHasSales.OptionsColumn.ReadOnly = true;
            this.colHasSales.UnboundExpression = "Iif(Contains([RowIndex], '0031-HasSales'),  true, false)";
            this.colHasSales.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colHasSales.Visible = true;
            this.colHasSales.VisibleIndex = 10;
            this.colHasSales.Width = 80;
            // 
            // colHasPurchase
            // 
            this.colHasPurchase.Caption = "Ф-ра продажба";
            this.colHasPurchase.FieldName = "gridColumn2";
            this.colHasPurchase.Name = "colHasPurchase";
            this.colHasPurchase.OptionsColumn.AllowEdit = false;
            this.colHasPurchase.OptionsColumn.FixedWidth = true;
            this.colHasPurchase.OptionsColumn.ReadOnly = true;
            this.colHasPurchase.UnboundExpression = "Iif(Contains([RowIndex], '0032-HasPurchases'),  true, false)";
            this.colHasPurchase.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colHasPurchase.Visible = true;
            this.colHasPurchase.VisibleIndex = 11;
            this.colHasPurchase.Width = 87;
            // 
            // colHasIoSD
            // 
            this.colHasIoSD.Caption = "Ком. ф-ра";
            this.colHasIoSD.FieldName = "colHasIoSD";
            this.colHasIoSD.Name = "colHasIoSD";
            this.colHasIoSD.OptionsColumn.AllowEdit = false;
            this.colHasIoSD.OptionsColumn.FixedWidth = true;
            this.colHasIoSD.OptionsColumn.ReadOnly = true;
            this.colHasIoSD.UnboundExpression = "Iif(Contains([RowIndex], '0070-HasIoSDSendParams'),  true, false)";
            this.colHasIoSD.UnboundType = DevExpress.Data.UnboundColumnType.Boolean;
            this.colHasIoSD.Visible = true;
            this.colHasIoSD.VisibleIndex = 9;
            // 
            // colCreditLimit
            // 
            this.colCreditLimit.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colCreditLimit.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colCreditLimit.AppearanceCell.Options.UseBackColor = true;
            this.colCreditLimit.AppearanceCell.Options.UseFont = true;
            this.colCreditLimit.Caption = "Кредитен лимит";
            this.colCreditLimit.DisplayFormat.FormatString = "### ### ##0";
            this.colCreditLimit.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colCreditLimit.FieldName = "CreditLimit";
            this.colCreditLimit.Name = "colCreditLimit";
            this.colCreditLimit.OptionsColumn.FixedWidth = true;
            this.colCreditLimit.OptionsColumn.ReadOnly = true;
            this.colCreditLimit.Visible = true;
            this.colCreditLimit.VisibleIndex = 4;
            this.colCreditLimit.Width = 102;
            // 
            // colUninvoicedObligation
            // 
            this.colUninvoicedObligation.Caption = "Нефакт. задължения";
            this.colUninvoicedObligation.DisplayFormat.FormatString = "### ### ##0";
            this.colUninvoicedObligation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colUninvoicedObligation.FieldName = "UninvoicedObligation";
            this.colUninvoicedObligation.Name = "colUninvoicedObligation";
            this.colUninvoicedObligation.OptionsColumn.FixedWidth = true;
            this.colUninvoicedObligation.OptionsColumn.ReadOnly = true;
            this.colUninvoicedObligation.Visible = true;
            this.colUninvoicedObligation.VisibleIndex = 2;
            this.colUninvoicedObligation.Width = 129;
            // 
            // colInvoicedObligation
            // 
            this.colInvoicedObligation.Caption = "Факт. задължения";
            this.colInvoicedObligation.DisplayFormat.FormatString = "### ### ##0";
            this.colInvoicedObligation.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colInvoicedObligation.FieldName = "InvoicedObligation";
            this.colInvoicedObligation.Name = "colInvoicedObligation";
            this.colInvoicedObligation.OptionsColumn.FixedWidth = true;
            this.colInvoicedObligation.OptionsColumn.ReadOnly = true;
            this.colInvoicedObligation.Visible = true;
            this.colInvoicedObligation.VisibleIndex = 3;
            this.colInvoicedObligation.Width = 105;
            // 
            // colCreditLimitViolated
            // 
            this.colCreditLimitViolated.Caption = "НКЛ";
            this.colCreditLimitViolated.ColumnEdit = this.creditLimitViolatedEdit;
            this.colCreditLimitViolated.FieldName = "CreditLimitViolated";
            this.colCreditLimitViolated.Name = "colCreditLimitViolated";
            this.colCreditLimitViolated.OptionsColumn.FixedWidth = true;
            this.colCreditLimitViolated.OptionsColumn.ReadOnly = true;
            this.colCreditLimitViolated.Visible = true;
            this.colCreditLimitViolated.VisibleIndex = 6;
            this.colCreditLimitViolated.Width = 40;
            // 
            // creditLimitViolatedEdit
            // 
            this.creditLimitViolatedEdit.AutoHeight = false;
            this.creditLimitViolatedEdit.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.UserDefined;
            this.creditLimitViolatedEdit.ImageOptions.ImageChecked = Images.exclamation_mark_red_16;
            this.creditLimitViolatedEdit.ImageOptions.ImageUnchecked = Images.thumb_up_green_16;
            this.creditLimitViolatedEdit.Name = "creditLimitViolatedEdit";
            // 
            // colDaysOfDeferredPayment
            // 
            this.colDaysOfDeferredPayment.Caption = "Дни на отложено плащане";
            this.colDaysOfDeferredPayment.FieldName = "DaysOfDeferredPayment";
            this.colDaysOfDeferredPayment.Name = "colDaysOfDeferredPayment";
            this.colDaysOfDeferredPayment.OptionsColumn.FixedWidth = true;
            this.colDaysOfDeferredPayment.Visible = true;
            this.colDaysOfDeferredPayment.VisibleIndex = 5;
            this.colDaysOfDeferredPayment.Width = 91;
            // 
            // btnEditCurrentRecord
            // 
            this.btnEditCurrentRecord.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за фирма.";
            this.btnEditCurrentRecord.Id = 1;
            this.btnEditCurrentRecord.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCurrentRecord.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCurrentRecord.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCurrentRecord.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnEditCurrentRecord.Name = "btnEditCurrentRecord";
            this.btnEditCurrentRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCurrentRecord_ItemClick);
            // 
            // btnDeleteCurrentRecord
            // 
            this.btnDeleteCurrentRecord.Caption = "<size=+2><b>Изтриване</b></size><br>Маркиране на фирмата като изтрита. Изтритите фирми не се появяват в списъците за избор.";
            this.btnDeleteCurrentRecord.Id = 2;
            this.btnDeleteCurrentRecord.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnDeleteCurrentRecord.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteCurrentRecord.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnDeleteCurrentRecord.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnDeleteCurrentRecord.Name = "btnDeleteCurrentRecord";
            this.btnDeleteCurrentRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteCurrentRecord_ItemClick);
            // 
            // btnUndeleteCurrentRecord
            // 
            this.btnUndeleteCurrentRecord.Caption = "<size=+2><b>Възстановяване</b></size><br>Възстановяване на изтрита фирма.";
            this.btnUndeleteCurrentRecord.Id = 3;
            this.btnUndeleteCurrentRecord.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnUndeleteCurrentRecord.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUndeleteCurrentRecord.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnUndeleteCurrentRecord.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnUndeleteCurrentRecord.Name = "btnUndeleteCurrentRecord";
            this.btnUndeleteCurrentRecord.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUndeleteCurrentRecord_ItemClick);
            // 
            // btnPromoteAsCrmAccount
            // 
            this.btnPromoteAsCrmAccount.Caption = "<size=+2><b>Маркетинг акаунт</b></size><br>Определяне на фирмата като маркетинг акаунт.";
            this.btnPromoteAsCrmAccount.Id = 4;
            this.btnPromoteAsCrmAccount.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPromoteAsCrmAccount.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPromoteAsCrmAccount.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPromoteAsCrmAccount.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnPromoteAsCrmAccount.Name = "btnPromoteAsCrmAccount";
            this.btnPromoteAsCrmAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPromoteAsCrmAccount_ItemClick);
            // 
            // btnAdditionalActionsSubMenu
            // 
            this.btnAdditionalActionsSubMenu.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Рядко използвани и потенциално опасни действия.";
            this.btnAdditionalActionsSubMenu.Id = 5;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnAdditionalActionsSubMenu.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteCurrentRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnUndeleteCurrentRecord)});
            this.btnAdditionalActionsSubMenu.Name = "btnAdditionalActionsSubMenu";
            // 
            // btnShowChanges
            // 
            this.btnShowChanges.Caption = "<size=+2><b>Промени</b></size><br>Показва историята на промените в записа на фирмата.";
            this.btnShowChanges.Id = 6;
            this.btnShowChanges.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowChanges.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowChanges.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowChanges.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnShowChanges.Name = "btnShowChanges";
            this.btnShowChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowChanges_ItemClick);
            // 
            // btnKeyAccountAssign
            // 
            this.btnKeyAccountAssign.Caption = "<size=+2><b>Key Account</b></size><br>Определяне на служител, key account за фирмата.";
            this.btnKeyAccountAssign.Id = 7;
            this.btnKeyAccountAssign.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnKeyAccountAssign.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnKeyAccountAssign.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnKeyAccountAssign.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            this.btnKeyAccountAssign.Name = "btnKeyAccountAssign";
            this.btnKeyAccountAssign.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnKeyAccountAssign_ItemClick);
            // 
            // itemsPopup
            // 
            this.itemsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCurrentRecord),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPromoteAsCrmAccount),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowChanges, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdditionalActionsSubMenu, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnKeyAccountAssign)});
            this.itemsPopup.Manager = this.bm;
            this.itemsPopup.Name = "itemsPopup";
            this.itemsPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.itemsPopup_BeforePopup);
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
            this.splitContainerControl1.Panel1.Controls.Add(this.itemsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            this.splitContainerControl1.Panel2.Controls.Add(this.detailsPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1462, 870);
            this.splitContainerControl1.SplitterPosition = 294;
            this.splitContainerControl1.TabIndex = 9;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // detailsPanel
            // 
            this.detailsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsPanel.Location = new System.Drawing.Point(0, 0);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(1462, 294);
            this.detailsPanel.TabIndex = 0;
            // 
            // refillDetails
            // 
            this.refillDetails.Tick += new System.EventHandler(this.refillDetails_Tick);
            // 
            // CompanyListBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CompanyListBrowser";
            this.Size = new System.Drawing.Size(1462, 870);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemSearchControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.companiesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.creditLimitViolatedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.itemsPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel1)).EndInit();
            this.splitContainerControl1.Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1.Panel2)).EndInit();
            this.splitContainerControl1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarEditItem oflineSearchEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemSearchControl repositoryItemSearchControl1;
        private DevExpress.XtraGrid.GridControl itemsGrid;
        private System.Windows.Forms.BindingSource companiesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView itemsView;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegistration;
        private DevExpress.XtraGrid.Columns.GridColumn colIsDeleted;
        private DevExpress.XtraBars.BarButtonItem btnEditCurrentRecord;
        private DevExpress.XtraBars.BarButtonItem btnDeleteCurrentRecord;
        private DevExpress.XtraBars.PopupMenu itemsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colSubjectId;
        private DevExpress.XtraBars.BarButtonItem btnUndeleteCurrentRecord;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.PanelControl detailsPanel;
        private System.Windows.Forms.Timer refillDetails;
        private DevExpress.XtraGrid.Columns.GridColumn colVatNum;
        private DevExpress.XtraGrid.Columns.GridColumn colIsCrmAccount;
        private DevExpress.XtraGrid.Columns.GridColumn colRowIndex;
        private DevExpress.XtraBars.BarButtonItem btnPromoteAsCrmAccount;
        private DevExpress.XtraBars.BarSubItem btnAdditionalActionsSubMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colIsLocked;
        private DevExpress.XtraBars.BarButtonItem btnShowChanges;
        private DevExpress.XtraGrid.Columns.GridColumn colHasSales;
        private DevExpress.XtraGrid.Columns.GridColumn colHasPurchase;
        private DevExpress.XtraGrid.Columns.GridColumn colHasIoSD;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colUninvoicedObligation;
        private DevExpress.XtraGrid.Columns.GridColumn colInvoicedObligation;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditLimitViolated;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit creditLimitViolatedEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDaysOfDeferredPayment;
        private DevExpress.XtraBars.BarButtonItem btnKeyAccountAssign;
        private DevExpress.XtraGrid.Columns.GridColumn colKeyAccountName;
    }
}
