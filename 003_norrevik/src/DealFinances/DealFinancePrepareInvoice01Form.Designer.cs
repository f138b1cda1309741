namespace norrevik.DealFinances
{
	partial class DealFinancePrepareInvoice01Form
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
			DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
			DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
			DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
			DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DealFinancePrepareInvoice01Form));
			this.colIsLockedAsInteger = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubjectName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.uninvoicedCustomersGrid = new DevExpress.XtraGrid.GridControl();
			this.customersBS = new System.Windows.Forms.BindingSource(this.components);
			this.uninvoicedCustomersView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colSubjectReg = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colSubjectVat = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountBc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmountSc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colIsLocked = new DevExpress.XtraGrid.Columns.GridColumn();
			this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
			this.uninvoicedCustomersSearchEdit = new DevExpress.XtraEditors.TextEdit();
			this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
			this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.btnP1Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnP1Next = new DevExpress.XtraEditors.SimpleButton();
			this.btnP1Prev = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
			this.customerObligationsGrid = new DevExpress.XtraGrid.GridControl();
			this.customerObligationsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.customerObligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.isSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
			this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCurrency = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colBookingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatisticalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colConObjSummary = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colInfo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.infoEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colBookingAmountSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colStatisticalAmountSelected = new DevExpress.XtraGrid.Columns.GridColumn();
			this.panelControl7 = new DevExpress.XtraEditors.PanelControl();
			this.l21 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.btnP2Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnP2Next = new DevExpress.XtraEditors.SimpleButton();
			this.btnP2Prev = new DevExpress.XtraEditors.SimpleButton();
			this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
			this.panelControl9 = new DevExpress.XtraEditors.PanelControl();
			this.l4 = new DevExpress.XtraEditors.LabelControl();
			this.l3 = new DevExpress.XtraEditors.LabelControl();
			this.l2 = new DevExpress.XtraEditors.LabelControl();
			this.l1 = new DevExpress.XtraEditors.LabelControl();
			this.panelControl8 = new DevExpress.XtraEditors.PanelControl();
			this.selectedCurrencyEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
			this.bm = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnObligationsSelectAll = new DevExpress.XtraBars.BarButtonItem();
			this.btnObligationsDeselectAll = new DevExpress.XtraBars.BarButtonItem();
			this.currenciesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.l31 = new DevExpress.XtraEditors.LabelControl();
			this.selectProformaTypeEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			this.proformaTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkInvoiceSelected = new DevExpress.XtraEditors.CheckEdit();
			this.selectInvoiceTypeEdit = new DevExpress.XtraEditors.GridLookUpEdit();
			this.invoiceTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.gridLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
			this.chkProformaSelected = new DevExpress.XtraEditors.CheckEdit();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl6 = new DevExpress.XtraEditors.PanelControl();
			this.btnP3Cancel = new DevExpress.XtraEditors.SimpleButton();
			this.btnP3Next = new DevExpress.XtraEditors.SimpleButton();
			this.btnP3Prev = new DevExpress.XtraEditors.SimpleButton();
			this.init = new System.Windows.Forms.Timer(this.components);
			this.obligationsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uninvoicedCustomersGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customersBS)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.uninvoicedCustomersView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
			this.layoutControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.uninvoicedCustomersSearchEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			this.panelControl2.SuspendLayout();
			this.xtraTabPage2.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.customerObligationsGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerObligationsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.customerObligationsView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.isSelectedEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.infoEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).BeginInit();
			this.panelControl7.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			this.xtraTabPage3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl9)).BeginInit();
			this.panelControl9.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl8)).BeginInit();
			this.panelControl8.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.selectedCurrencyEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectProformaTypeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.proformaTypesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInvoiceSelected.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.selectInvoiceTypeEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invoiceTypesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.chkProformaSelected.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).BeginInit();
			this.panelControl6.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).BeginInit();
			this.SuspendLayout();
			// 
			// colIsLockedAsInteger
			// 
			this.colIsLockedAsInteger.Caption = "gridColumn1";
			this.colIsLockedAsInteger.FieldName = "IsLockedAsInteger";
			this.colIsLockedAsInteger.Name = "colIsLockedAsInteger";
			this.colIsLockedAsInteger.UnboundExpression = "Iif([IsLocked] == False,  1, 0)";
			this.colIsLockedAsInteger.UnboundType = DevExpress.Data.UnboundColumnType.Integer;
			// 
			// colSubjectName
			// 
			this.colSubjectName.Caption = "Фирма";
			this.colSubjectName.FieldName = "SubjectName";
			this.colSubjectName.Name = "colSubjectName";
			this.colSubjectName.OptionsColumn.ReadOnly = true;
			this.colSubjectName.Visible = true;
			this.colSubjectName.VisibleIndex = 0;
			this.colSubjectName.Width = 220;
			// 
			// xtraTabControl1
			// 
			this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.xtraTabControl1.HeaderLocation = DevExpress.XtraTab.TabHeaderLocation.Left;
			this.xtraTabControl1.HeaderOrientation = DevExpress.XtraTab.TabOrientation.Horizontal;
			this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.Size = new System.Drawing.Size(1012, 611);
			this.xtraTabControl1.TabIndex = 0;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1,
			this.xtraTabPage2,
			this.xtraTabPage3});
			this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
			// 
			// xtraTabPage1
			// 
			this.xtraTabPage1.Controls.Add(this.uninvoicedCustomersGrid);
			this.xtraTabPage1.Controls.Add(this.layoutControl1);
			this.xtraTabPage1.Controls.Add(this.panelControl1);
			this.xtraTabPage1.Name = "xtraTabPage1";
			this.xtraTabPage1.Size = new System.Drawing.Size(853, 605);
			this.xtraTabPage1.Text = "Избор на клиент";
			// 
			// uninvoicedCustomersGrid
			// 
			this.uninvoicedCustomersGrid.DataSource = this.customersBS;
			this.uninvoicedCustomersGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.uninvoicedCustomersGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.uninvoicedCustomersGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.uninvoicedCustomersGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.uninvoicedCustomersGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.uninvoicedCustomersGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.uninvoicedCustomersGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.uninvoicedCustomersGrid.Location = new System.Drawing.Point(0, 31);
			this.uninvoicedCustomersGrid.MainView = this.uninvoicedCustomersView;
			this.uninvoicedCustomersGrid.Name = "uninvoicedCustomersGrid";
			this.uninvoicedCustomersGrid.Size = new System.Drawing.Size(853, 538);
			this.uninvoicedCustomersGrid.TabIndex = 3;
			this.uninvoicedCustomersGrid.UseEmbeddedNavigator = true;
			this.uninvoicedCustomersGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.uninvoicedCustomersView});
			// 
			// customersBS
			// 
			this.customersBS.DataSource = typeof(enolasoapclient.AldedorSvc.SubjectObligationsSummaryContainer);
			// 
			// uninvoicedCustomersView
			// 
			this.uninvoicedCustomersView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colSubjectName,
			this.colSubjectReg,
			this.colSubjectVat,
			this.colAmountBc,
			this.colAmountSc,
			this.colIsLocked,
			this.colIsLockedAsInteger});
			gridFormatRule1.Column = this.colIsLockedAsInteger;
			gridFormatRule1.ColumnApplyTo = this.colSubjectName;
			gridFormatRule1.Name = "Format0";
			formatConditionIconSetIcon1.PredefinedName = "Symbols3_2.png";
			formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
			formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
			formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
			gridFormatRule1.Rule = formatConditionRuleIconSet1;
			this.uninvoicedCustomersView.FormatRules.Add(gridFormatRule1);
			this.uninvoicedCustomersView.GridControl = this.uninvoicedCustomersGrid;
			this.uninvoicedCustomersView.Name = "uninvoicedCustomersView";
			this.uninvoicedCustomersView.OptionsBehavior.Editable = false;
			this.uninvoicedCustomersView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.uninvoicedCustomersView.OptionsView.ShowGroupPanel = false;
			this.uninvoicedCustomersView.OptionsView.ShowIndicator = false;
			this.uninvoicedCustomersView.DoubleClick += new System.EventHandler(this.btnP1Next_Click);
			// 
			// colSubjectReg
			// 
			this.colSubjectReg.Caption = "ЕИК";
			this.colSubjectReg.FieldName = "SubjectReg";
			this.colSubjectReg.Name = "colSubjectReg";
			this.colSubjectReg.OptionsColumn.FixedWidth = true;
			this.colSubjectReg.OptionsColumn.ReadOnly = true;
			this.colSubjectReg.Visible = true;
			this.colSubjectReg.VisibleIndex = 1;
			this.colSubjectReg.Width = 120;
			// 
			// colSubjectVat
			// 
			this.colSubjectVat.AppearanceCell.BackColor = System.Drawing.Color.OldLace;
			this.colSubjectVat.AppearanceCell.Options.UseBackColor = true;
			this.colSubjectVat.Caption = "Идент. ном. ДДС";
			this.colSubjectVat.FieldName = "SubjectVat";
			this.colSubjectVat.Name = "colSubjectVat";
			this.colSubjectVat.OptionsColumn.FixedWidth = true;
			this.colSubjectVat.OptionsColumn.ReadOnly = true;
			this.colSubjectVat.Visible = true;
			this.colSubjectVat.VisibleIndex = 2;
			this.colSubjectVat.Width = 120;
			// 
			// colAmountBc
			// 
			this.colAmountBc.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			this.colAmountBc.AppearanceCell.Options.UseBackColor = true;
			this.colAmountBc.Caption = "Задължения [лв.]";
			this.colAmountBc.DisplayFormat.FormatString = "###,###,##0.00";
			this.colAmountBc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountBc.FieldName = "AmountBc";
			this.colAmountBc.Name = "colAmountBc";
			this.colAmountBc.OptionsColumn.AllowEdit = false;
			this.colAmountBc.OptionsColumn.FixedWidth = true;
			this.colAmountBc.OptionsColumn.ReadOnly = true;
			this.colAmountBc.Visible = true;
			this.colAmountBc.VisibleIndex = 3;
			this.colAmountBc.Width = 120;
			// 
			// colAmountSc
			// 
			this.colAmountSc.AppearanceCell.BackColor = System.Drawing.Color.Lime;
			this.colAmountSc.AppearanceCell.Options.UseBackColor = true;
			this.colAmountSc.Caption = "Задължения [EUR]";
			this.colAmountSc.DisplayFormat.FormatString = "###,###,##0.00";
			this.colAmountSc.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colAmountSc.FieldName = "AmountSc";
			this.colAmountSc.Name = "colAmountSc";
			this.colAmountSc.OptionsColumn.AllowEdit = false;
			this.colAmountSc.OptionsColumn.FixedWidth = true;
			this.colAmountSc.OptionsColumn.ReadOnly = true;
			this.colAmountSc.Visible = true;
			this.colAmountSc.VisibleIndex = 4;
			this.colAmountSc.Width = 120;
			// 
			// colIsLocked
			// 
			this.colIsLocked.FieldName = "IsLocked";
			this.colIsLocked.Name = "colIsLocked";
			// 
			// layoutControl1
			// 
			this.layoutControl1.AutoScroll = false;
			this.layoutControl1.Controls.Add(this.uninvoicedCustomersSearchEdit);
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
			this.layoutControl1.Size = new System.Drawing.Size(853, 31);
			this.layoutControl1.TabIndex = 2;
			this.layoutControl1.Text = "layoutControl1";
			// 
			// uninvoicedCustomersSearchEdit
			// 
			this.uninvoicedCustomersSearchEdit.Location = new System.Drawing.Point(58, 5);
			this.uninvoicedCustomersSearchEdit.Name = "uninvoicedCustomersSearchEdit";
			this.uninvoicedCustomersSearchEdit.Properties.EditValueChangedDelay = 1000;
			this.uninvoicedCustomersSearchEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
			this.uninvoicedCustomersSearchEdit.Size = new System.Drawing.Size(790, 20);
			this.uninvoicedCustomersSearchEdit.StyleController = this.layoutControl1;
			this.uninvoicedCustomersSearchEdit.TabIndex = 4;
			this.uninvoicedCustomersSearchEdit.EditValueChanged += new System.EventHandler(this.uninvoicedCustomersSearchEdit_EditValueChanged);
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
			this.layoutControlGroup1.Size = new System.Drawing.Size(853, 31);
			this.layoutControlGroup1.Text = "layoutControlGroup1";
			this.layoutControlGroup1.TextVisible = false;
			// 
			// layoutControlItem1
			// 
			this.layoutControlItem1.Control = this.uninvoicedCustomersSearchEdit;
			this.layoutControlItem1.CustomizationFormText = "Търсене";
			this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
			this.layoutControlItem1.Name = "layoutControlItem1";
			this.layoutControlItem1.Size = new System.Drawing.Size(853, 31);
			this.layoutControlItem1.Text = "Търсене  ";
			this.layoutControlItem1.TextSize = new System.Drawing.Size(48, 13);
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl1.Location = new System.Drawing.Point(0, 569);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(853, 36);
			this.panelControl1.TabIndex = 1;
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl2.Controls.Add(this.btnP1Cancel);
			this.panelControl2.Controls.Add(this.btnP1Next);
			this.panelControl2.Controls.Add(this.btnP1Prev);
			this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl2.Location = new System.Drawing.Point(563, 0);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(290, 36);
			this.panelControl2.TabIndex = 0;
			// 
			// btnP1Cancel
			// 
			this.btnP1Cancel.Location = new System.Drawing.Point(208, 7);
			this.btnP1Cancel.Name = "btnP1Cancel";
			this.btnP1Cancel.Size = new System.Drawing.Size(75, 23);
			this.btnP1Cancel.TabIndex = 0;
			this.btnP1Cancel.Text = "Отказ";
			this.btnP1Cancel.Click += new System.EventHandler(this.btnP1Cancel_Click);
			// 
			// btnP1Next
			// 
			this.btnP1Next.Location = new System.Drawing.Point(84, 7);
			this.btnP1Next.Name = "btnP1Next";
			this.btnP1Next.Size = new System.Drawing.Size(75, 23);
			this.btnP1Next.TabIndex = 0;
			this.btnP1Next.Text = "Напред >>";
			this.btnP1Next.Click += new System.EventHandler(this.btnP1Next_Click);
			// 
			// btnP1Prev
			// 
			this.btnP1Prev.Enabled = false;
			this.btnP1Prev.Location = new System.Drawing.Point(3, 7);
			this.btnP1Prev.Name = "btnP1Prev";
			this.btnP1Prev.Size = new System.Drawing.Size(75, 23);
			this.btnP1Prev.TabIndex = 0;
			this.btnP1Prev.Text = "<< Назад";
			// 
			// xtraTabPage2
			// 
			this.xtraTabPage2.Controls.Add(this.customerObligationsGrid);
			this.xtraTabPage2.Controls.Add(this.panelControl7);
			this.xtraTabPage2.Controls.Add(this.panelControl3);
			this.xtraTabPage2.Name = "xtraTabPage2";
			this.xtraTabPage2.Size = new System.Drawing.Size(853, 605);
			this.xtraTabPage2.Text = "Избор на задължения";
			// 
			// customerObligationsGrid
			// 
			this.customerObligationsGrid.DataSource = this.customerObligationsBindingSource;
			this.customerObligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.customerObligationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
			this.customerObligationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
			this.customerObligationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
			this.customerObligationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
			this.customerObligationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
			this.customerObligationsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
			this.customerObligationsGrid.Location = new System.Drawing.Point(0, 73);
			this.customerObligationsGrid.MainView = this.customerObligationsView;
			this.customerObligationsGrid.Name = "customerObligationsGrid";
			this.customerObligationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.isSelectedEdit,
			this.infoEdit});
			this.customerObligationsGrid.Size = new System.Drawing.Size(853, 496);
			this.customerObligationsGrid.TabIndex = 2;
			this.customerObligationsGrid.UseEmbeddedNavigator = true;
			this.customerObligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.customerObligationsView});
			// 
			// customerObligationsBindingSource
			// 
			this.customerObligationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
			// 
			// customerObligationsView
			// 
			this.customerObligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colIsSelected,
			this.colArticleName,
			this.colAmount,
			this.colCurrency,
			this.colBookingAmount,
			this.colStatisticalAmount,
			this.colConObjSummary,
			this.colInfo,
			this.colBookingAmountSelected,
			this.colStatisticalAmountSelected});
			this.customerObligationsView.GridControl = this.customerObligationsGrid;
			this.customerObligationsView.Name = "customerObligationsView";
			this.customerObligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.customerObligationsView.OptionsView.ShowAutoFilterRow = true;
			this.customerObligationsView.OptionsView.ShowFooter = true;
			this.customerObligationsView.OptionsView.ShowGroupPanel = false;
			this.customerObligationsView.OptionsView.ShowIndicator = false;
			this.customerObligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.customerObligationsView_PopupMenuShowing);
			// 
			// colIsSelected
			// 
			this.colIsSelected.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.colIsSelected.AppearanceHeader.Options.UseFont = true;
			this.colIsSelected.AppearanceHeader.Options.UseTextOptions = true;
			this.colIsSelected.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.colIsSelected.Caption = "*";
			this.colIsSelected.ColumnEdit = this.isSelectedEdit;
			this.colIsSelected.FieldName = "IsSelected";
			this.colIsSelected.Name = "colIsSelected";
			this.colIsSelected.OptionsColumn.FixedWidth = true;
			this.colIsSelected.Visible = true;
			this.colIsSelected.VisibleIndex = 0;
			this.colIsSelected.Width = 30;
			// 
			// isSelectedEdit
			// 
			this.isSelectedEdit.AutoHeight = false;
			this.isSelectedEdit.Name = "isSelectedEdit";
			this.isSelectedEdit.CheckedChanged += new System.EventHandler(this.isSelectedEdit_CheckedChanged);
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
			this.colArticleName.Width = 251;
			// 
			// colAmount
			// 
			this.colAmount.AppearanceCell.BackColor = System.Drawing.Color.LightGoldenrodYellow;
			this.colAmount.AppearanceCell.Options.UseBackColor = true;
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
			this.colAmount.Width = 100;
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
			this.colCurrency.VisibleIndex = 3;
			this.colCurrency.Width = 80;
			// 
			// colBookingAmount
			// 
			this.colBookingAmount.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
			this.colBookingAmount.AppearanceCell.Options.UseBackColor = true;
			this.colBookingAmount.Caption = "Сума [лв.]";
			this.colBookingAmount.DisplayFormat.FormatString = "###,###,##0.00";
			this.colBookingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colBookingAmount.FieldName = "BookingAmount";
			this.colBookingAmount.Name = "colBookingAmount";
			this.colBookingAmount.OptionsColumn.AllowEdit = false;
			this.colBookingAmount.OptionsColumn.FixedWidth = true;
			this.colBookingAmount.OptionsColumn.ReadOnly = true;
			this.colBookingAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colBookingAmountSelected", "{0:###,###,##0.00}")});
			this.colBookingAmount.Visible = true;
			this.colBookingAmount.VisibleIndex = 4;
			this.colBookingAmount.Width = 100;
			// 
			// colStatisticalAmount
			// 
			this.colStatisticalAmount.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
			this.colStatisticalAmount.AppearanceCell.Options.UseBackColor = true;
			this.colStatisticalAmount.Caption = "Сума [EUR]";
			this.colStatisticalAmount.DisplayFormat.FormatString = "###,###,##0.00";
			this.colStatisticalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colStatisticalAmount.FieldName = "StatisticalAmount";
			this.colStatisticalAmount.Name = "colStatisticalAmount";
			this.colStatisticalAmount.OptionsColumn.AllowEdit = false;
			this.colStatisticalAmount.OptionsColumn.FixedWidth = true;
			this.colStatisticalAmount.OptionsColumn.ReadOnly = true;
			this.colStatisticalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "colStatisticalAmountSelected", "{0:###,###,##0.00}")});
			this.colStatisticalAmount.Visible = true;
			this.colStatisticalAmount.VisibleIndex = 5;
			this.colStatisticalAmount.Width = 120;
			// 
			// colConObjSummary
			// 
			this.colConObjSummary.Caption = "Коментар";
			this.colConObjSummary.FieldName = "ConObjSummary";
			this.colConObjSummary.Name = "colConObjSummary";
			this.colConObjSummary.OptionsColumn.AllowEdit = false;
			this.colConObjSummary.OptionsColumn.ReadOnly = true;
			this.colConObjSummary.Visible = true;
			this.colConObjSummary.VisibleIndex = 6;
			this.colConObjSummary.Width = 95;
			// 
			// colInfo
			// 
			this.colInfo.Caption = " ";
			this.colInfo.ColumnEdit = this.infoEdit;
			this.colInfo.Name = "colInfo";
			this.colInfo.OptionsColumn.FixedWidth = true;
			this.colInfo.Visible = true;
			this.colInfo.VisibleIndex = 7;
			this.colInfo.Width = 30;
			// 
			// infoEdit
			// 
			this.infoEdit.AutoHeight = false;
			this.infoEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.info1_16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
			this.infoEdit.Name = "infoEdit";
			this.infoEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.infoEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.infoEdit_ButtonClick);
			// 
			// colBookingAmountSelected
			// 
			this.colBookingAmountSelected.Caption = "gridColumn6";
			this.colBookingAmountSelected.DisplayFormat.FormatString = "0.00";
			this.colBookingAmountSelected.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colBookingAmountSelected.FieldName = "colBookingAmountSelected";
			this.colBookingAmountSelected.Name = "colBookingAmountSelected";
			this.colBookingAmountSelected.UnboundExpression = "Iif([IsSelected] == True, [BookingAmount], 0)";
			this.colBookingAmountSelected.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			// 
			// colStatisticalAmountSelected
			// 
			this.colStatisticalAmountSelected.Caption = "gridColumn6";
			this.colStatisticalAmountSelected.FieldName = "colStatisticalAmountSelected";
			this.colStatisticalAmountSelected.Name = "colStatisticalAmountSelected";
			this.colStatisticalAmountSelected.UnboundExpression = "Iif([IsSelected] == True, [StatisticalAmount], 0)";
			this.colStatisticalAmountSelected.UnboundType = DevExpress.Data.UnboundColumnType.Decimal;
			// 
			// panelControl7
			// 
			this.panelControl7.Controls.Add(this.l21);
			this.panelControl7.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl7.Location = new System.Drawing.Point(0, 0);
			this.panelControl7.Name = "panelControl7";
			this.panelControl7.Size = new System.Drawing.Size(853, 73);
			this.panelControl7.TabIndex = 3;
			// 
			// l21
			// 
			this.l21.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l21.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.l21.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l21.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l21.Dock = System.Windows.Forms.DockStyle.Top;
			this.l21.Location = new System.Drawing.Point(2, 2);
			this.l21.Name = "l21";
			this.l21.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.l21.Size = new System.Drawing.Size(849, 58);
			this.l21.TabIndex = 0;
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.panelControl4);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl3.Location = new System.Drawing.Point(0, 569);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(853, 36);
			this.panelControl3.TabIndex = 1;
			// 
			// panelControl4
			// 
			this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl4.Controls.Add(this.btnP2Cancel);
			this.panelControl4.Controls.Add(this.btnP2Next);
			this.panelControl4.Controls.Add(this.btnP2Prev);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl4.Location = new System.Drawing.Point(563, 0);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(290, 36);
			this.panelControl4.TabIndex = 0;
			// 
			// btnP2Cancel
			// 
			this.btnP2Cancel.Location = new System.Drawing.Point(208, 7);
			this.btnP2Cancel.Name = "btnP2Cancel";
			this.btnP2Cancel.Size = new System.Drawing.Size(75, 23);
			this.btnP2Cancel.TabIndex = 0;
			this.btnP2Cancel.Text = "Отказ";
			this.btnP2Cancel.Click += new System.EventHandler(this.btnP1Cancel_Click);
			// 
			// btnP2Next
			// 
			this.btnP2Next.Location = new System.Drawing.Point(84, 7);
			this.btnP2Next.Name = "btnP2Next";
			this.btnP2Next.Size = new System.Drawing.Size(75, 23);
			this.btnP2Next.TabIndex = 0;
			this.btnP2Next.Text = "Напред >>";
			this.btnP2Next.Click += new System.EventHandler(this.btnP2Next_Click);
			// 
			// btnP2Prev
			// 
			this.btnP2Prev.Location = new System.Drawing.Point(3, 7);
			this.btnP2Prev.Name = "btnP2Prev";
			this.btnP2Prev.Size = new System.Drawing.Size(75, 23);
			this.btnP2Prev.TabIndex = 0;
			this.btnP2Prev.Text = "<< Назад";
			this.btnP2Prev.Click += new System.EventHandler(this.btnP2Prev_Click);
			// 
			// xtraTabPage3
			// 
			this.xtraTabPage3.Controls.Add(this.panelControl9);
			this.xtraTabPage3.Controls.Add(this.panelControl8);
			this.xtraTabPage3.Controls.Add(this.panelControl5);
			this.xtraTabPage3.Name = "xtraTabPage3";
			this.xtraTabPage3.Size = new System.Drawing.Size(853, 605);
			this.xtraTabPage3.Text = "Избор на тип на документа";
			// 
			// panelControl9
			// 
			this.panelControl9.Controls.Add(this.l4);
			this.panelControl9.Controls.Add(this.l3);
			this.panelControl9.Controls.Add(this.l2);
			this.panelControl9.Controls.Add(this.l1);
			this.panelControl9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.panelControl9.Location = new System.Drawing.Point(0, 225);
			this.panelControl9.Name = "panelControl9";
			this.panelControl9.Size = new System.Drawing.Size(853, 344);
			this.panelControl9.TabIndex = 5;
			// 
			// l4
			// 
			this.l4.AllowHtmlString = true;
			this.l4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.l4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l4.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.l4.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l4.Location = new System.Drawing.Point(34, 205);
			this.l4.Name = "l4";
			this.l4.Size = new System.Drawing.Size(771, 72);
			this.l4.TabIndex = 0;
			// 
			// l3
			// 
			this.l3.AllowHtmlString = true;
			this.l3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.l3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l3.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
			this.l3.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l3.Location = new System.Drawing.Point(34, 110);
			this.l3.Name = "l3";
			this.l3.Size = new System.Drawing.Size(771, 72);
			this.l3.TabIndex = 0;
			// 
			// l2
			// 
			this.l2.AllowHtmlString = true;
			this.l2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.l2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l2.Location = new System.Drawing.Point(34, 66);
			this.l2.Name = "l2";
			this.l2.Size = new System.Drawing.Size(771, 25);
			this.l2.TabIndex = 0;
			// 
			// l1
			// 
			this.l1.AllowHtmlString = true;
			this.l1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.l1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l1.Location = new System.Drawing.Point(34, 27);
			this.l1.Name = "l1";
			this.l1.Size = new System.Drawing.Size(771, 25);
			this.l1.TabIndex = 0;
			// 
			// panelControl8
			// 
			this.panelControl8.Controls.Add(this.selectedCurrencyEdit);
			this.panelControl8.Controls.Add(this.labelControl1);
			this.panelControl8.Controls.Add(this.l31);
			this.panelControl8.Controls.Add(this.selectProformaTypeEdit);
			this.panelControl8.Controls.Add(this.chkInvoiceSelected);
			this.panelControl8.Controls.Add(this.selectInvoiceTypeEdit);
			this.panelControl8.Controls.Add(this.chkProformaSelected);
			this.panelControl8.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl8.Location = new System.Drawing.Point(0, 0);
			this.panelControl8.Name = "panelControl8";
			this.panelControl8.Size = new System.Drawing.Size(853, 225);
			this.panelControl8.TabIndex = 4;
			// 
			// selectedCurrencyEdit
			// 
			this.selectedCurrencyEdit.Location = new System.Drawing.Point(150, 188);
			this.selectedCurrencyEdit.MenuManager = this.bm;
			this.selectedCurrencyEdit.Name = "selectedCurrencyEdit";
			this.selectedCurrencyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.selectedCurrencyEdit.Properties.DataSource = this.currenciesBindingSource;
			this.selectedCurrencyEdit.Properties.DisplayMember = "A3Code";
			this.selectedCurrencyEdit.Properties.NullText = "Изберете валута на документа";
			this.selectedCurrencyEdit.Properties.View = this.searchLookUpEdit1View;
			this.selectedCurrencyEdit.Size = new System.Drawing.Size(199, 20);
			this.selectedCurrencyEdit.TabIndex = 5;
			this.selectedCurrencyEdit.EditValueChanged += new System.EventHandler(this.selectedCurrencyEdit_EditValueChanged);
			// 
			// bm
			// 
			this.bm.DockControls.Add(this.barDockControlTop);
			this.bm.DockControls.Add(this.barDockControlBottom);
			this.bm.DockControls.Add(this.barDockControlLeft);
			this.bm.DockControls.Add(this.barDockControlRight);
			this.bm.Form = this;
			this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.btnObligationsSelectAll,
			this.btnObligationsDeselectAll});
			this.bm.MaxItemId = 2;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1012, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 611);
			this.barDockControlBottom.Size = new System.Drawing.Size(1012, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 611);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1012, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 611);
			// 
			// btnObligationsSelectAll
			// 
			this.btnObligationsSelectAll.Caption = "Избери всички";
			this.btnObligationsSelectAll.Id = 0;
			this.btnObligationsSelectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A));
			this.btnObligationsSelectAll.Name = "btnObligationsSelectAll";
			this.btnObligationsSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObligationsSelectAll_ItemClick);
			// 
			// btnObligationsDeselectAll
			// 
			this.btnObligationsDeselectAll.Caption = "Премахни избора";
			this.btnObligationsDeselectAll.Id = 1;
			this.btnObligationsDeselectAll.ItemShortcut = new DevExpress.XtraBars.BarShortcut((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.U));
			this.btnObligationsDeselectAll.Name = "btnObligationsDeselectAll";
			this.btnObligationsDeselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnObligationsDeselectAll_ItemClick);
			// 
			// currenciesBindingSource
			// 
			this.currenciesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
			// 
			// searchLookUpEdit1View
			// 
			this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colA3Code,
			this.colNameNL});
			this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
			this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
			this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
			// 
			// colA3Code
			// 
			this.colA3Code.FieldName = "A3Code";
			this.colA3Code.Name = "colA3Code";
			this.colA3Code.OptionsColumn.FixedWidth = true;
			this.colA3Code.Visible = true;
			this.colA3Code.VisibleIndex = 0;
			// 
			// colNameNL
			// 
			this.colNameNL.FieldName = "NameNL";
			this.colNameNL.Name = "colNameNL";
			this.colNameNL.Visible = true;
			this.colNameNL.VisibleIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.Location = new System.Drawing.Point(65, 191);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(36, 13);
			this.labelControl1.TabIndex = 4;
			this.labelControl1.Text = "Валута";
			// 
			// l31
			// 
			this.l31.Appearance.Font = new System.Drawing.Font("Tahoma", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.l31.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
			this.l31.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
			this.l31.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.l31.Dock = System.Windows.Forms.DockStyle.Top;
			this.l31.Location = new System.Drawing.Point(2, 2);
			this.l31.Name = "l31";
			this.l31.Padding = new System.Windows.Forms.Padding(10, 0, 10, 0);
			this.l31.Size = new System.Drawing.Size(849, 79);
			this.l31.TabIndex = 0;
			// 
			// selectProformaTypeEdit
			// 
			this.selectProformaTypeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.selectProformaTypeEdit.Enabled = false;
			this.selectProformaTypeEdit.Location = new System.Drawing.Point(150, 149);
			this.selectProformaTypeEdit.Name = "selectProformaTypeEdit";
			this.selectProformaTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.selectProformaTypeEdit.Properties.DataSource = this.proformaTypesBindingSource;
			this.selectProformaTypeEdit.Properties.DisplayMember = "CodeAndDescription";
			this.selectProformaTypeEdit.Properties.NullText = " Изберете вид на документа";
			this.selectProformaTypeEdit.Properties.PopupFormMinSize = new System.Drawing.Size(900, 460);
			this.selectProformaTypeEdit.Properties.View = this.gridView1;
			this.selectProformaTypeEdit.Size = new System.Drawing.Size(696, 20);
			this.selectProformaTypeEdit.TabIndex = 3;
			this.selectProformaTypeEdit.EditValueChanged += new System.EventHandler(this.selectProformaTypeEdit_EditValueChanged);
			// 
			// proformaTypesBindingSource
			// 
			this.proformaTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProformaTypeContainer);
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCode1,
			this.colDescription1});
			this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridView1.OptionsView.ShowColumnHeaders = false;
			this.gridView1.OptionsView.ShowGroupPanel = false;
			this.gridView1.OptionsView.ShowIndicator = false;
			// 
			// colCode1
			// 
			this.colCode1.FieldName = "Code";
			this.colCode1.Name = "colCode1";
			this.colCode1.OptionsColumn.FixedWidth = true;
			this.colCode1.Visible = true;
			this.colCode1.VisibleIndex = 0;
			this.colCode1.Width = 60;
			// 
			// colDescription1
			// 
			this.colDescription1.FieldName = "Description";
			this.colDescription1.Name = "colDescription1";
			this.colDescription1.Visible = true;
			this.colDescription1.VisibleIndex = 1;
			this.colDescription1.Width = 340;
			// 
			// chkInvoiceSelected
			// 
			this.chkInvoiceSelected.EditValue = true;
			this.chkInvoiceSelected.Location = new System.Drawing.Point(65, 113);
			this.chkInvoiceSelected.MenuManager = this.bm;
			this.chkInvoiceSelected.Name = "chkInvoiceSelected";
			this.chkInvoiceSelected.Properties.Caption = "Фактура";
			this.chkInvoiceSelected.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkInvoiceSelected.Properties.RadioGroupIndex = 200;
			this.chkInvoiceSelected.Size = new System.Drawing.Size(75, 19);
			this.chkInvoiceSelected.TabIndex = 2;
			this.chkInvoiceSelected.CheckedChanged += new System.EventHandler(this.chkInvoiceSelected_CheckedChanged);
			// 
			// selectInvoiceTypeEdit
			// 
			this.selectInvoiceTypeEdit.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
			| System.Windows.Forms.AnchorStyles.Right)));
			this.selectInvoiceTypeEdit.Location = new System.Drawing.Point(150, 113);
			this.selectInvoiceTypeEdit.MenuManager = this.bm;
			this.selectInvoiceTypeEdit.Name = "selectInvoiceTypeEdit";
			this.selectInvoiceTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.selectInvoiceTypeEdit.Properties.DataSource = this.invoiceTypesBindingSource;
			this.selectInvoiceTypeEdit.Properties.DisplayMember = "CodeAndDescription";
			this.selectInvoiceTypeEdit.Properties.NullText = "Изберете вид на документа";
			this.selectInvoiceTypeEdit.Properties.PopupFormMinSize = new System.Drawing.Size(900, 460);
			this.selectInvoiceTypeEdit.Properties.View = this.gridLookUpEdit1View;
			this.selectInvoiceTypeEdit.Size = new System.Drawing.Size(696, 20);
			this.selectInvoiceTypeEdit.TabIndex = 3;
			this.selectInvoiceTypeEdit.EditValueChanged += new System.EventHandler(this.selectInvoiceTypeEdit_EditValueChanged);
			// 
			// invoiceTypesBindingSource
			// 
			this.invoiceTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceTypeContainer);
			// 
			// gridLookUpEdit1View
			// 
			this.gridLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCode,
			this.colDescription});
			this.gridLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
			this.gridLookUpEdit1View.Name = "gridLookUpEdit1View";
			this.gridLookUpEdit1View.OptionsBehavior.Editable = false;
			this.gridLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.gridLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
			this.gridLookUpEdit1View.OptionsView.ShowGroupPanel = false;
			this.gridLookUpEdit1View.OptionsView.ShowIndicator = false;
			// 
			// colCode
			// 
			this.colCode.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.colCode.AppearanceCell.Options.UseFont = true;
			this.colCode.FieldName = "Code";
			this.colCode.Name = "colCode";
			this.colCode.OptionsColumn.FixedWidth = true;
			this.colCode.Visible = true;
			this.colCode.VisibleIndex = 0;
			this.colCode.Width = 60;
			// 
			// colDescription
			// 
			this.colDescription.FieldName = "Description";
			this.colDescription.Name = "colDescription";
			this.colDescription.Visible = true;
			this.colDescription.VisibleIndex = 1;
			// 
			// chkProformaSelected
			// 
			this.chkProformaSelected.Location = new System.Drawing.Point(65, 149);
			this.chkProformaSelected.Name = "chkProformaSelected";
			this.chkProformaSelected.Properties.Caption = "Проформа";
			this.chkProformaSelected.Properties.CheckStyle = DevExpress.XtraEditors.Controls.CheckStyles.Radio;
			this.chkProformaSelected.Properties.RadioGroupIndex = 200;
			this.chkProformaSelected.Size = new System.Drawing.Size(75, 19);
			this.chkProformaSelected.TabIndex = 2;
			this.chkProformaSelected.TabStop = false;
			this.chkProformaSelected.CheckedChanged += new System.EventHandler(this.chkProformaSelected_CheckedChanged);
			// 
			// panelControl5
			// 
			this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl5.Controls.Add(this.panelControl6);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl5.Location = new System.Drawing.Point(0, 569);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(853, 36);
			this.panelControl5.TabIndex = 1;
			// 
			// panelControl6
			// 
			this.panelControl6.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl6.Controls.Add(this.btnP3Cancel);
			this.panelControl6.Controls.Add(this.btnP3Next);
			this.panelControl6.Controls.Add(this.btnP3Prev);
			this.panelControl6.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl6.Location = new System.Drawing.Point(563, 0);
			this.panelControl6.Name = "panelControl6";
			this.panelControl6.Size = new System.Drawing.Size(290, 36);
			this.panelControl6.TabIndex = 0;
			// 
			// btnP3Cancel
			// 
			this.btnP3Cancel.Location = new System.Drawing.Point(208, 7);
			this.btnP3Cancel.Name = "btnP3Cancel";
			this.btnP3Cancel.Size = new System.Drawing.Size(75, 23);
			this.btnP3Cancel.TabIndex = 0;
			this.btnP3Cancel.Text = "Отказ";
			this.btnP3Cancel.Click += new System.EventHandler(this.btnP1Cancel_Click);
			// 
			// btnP3Next
			// 
			this.btnP3Next.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnP3Next.Appearance.Options.UseFont = true;
			this.btnP3Next.Location = new System.Drawing.Point(84, 7);
			this.btnP3Next.Name = "btnP3Next";
			this.btnP3Next.Size = new System.Drawing.Size(97, 23);
			this.btnP3Next.TabIndex = 0;
			this.btnP3Next.Text = "Фактуриране";
			this.btnP3Next.Click += new System.EventHandler(this.btnP3Next_Click);
			// 
			// btnP3Prev
			// 
			this.btnP3Prev.Location = new System.Drawing.Point(3, 7);
			this.btnP3Prev.Name = "btnP3Prev";
			this.btnP3Prev.Size = new System.Drawing.Size(75, 23);
			this.btnP3Prev.TabIndex = 0;
			this.btnP3Prev.Text = "<< Назад";
			this.btnP3Prev.Click += new System.EventHandler(this.btnP3Prev_Click);
			// 
			// init
			// 
			this.init.Tick += new System.EventHandler(this.init_Tick);
			// 
			// obligationsPopup
			// 
			this.obligationsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.btnObligationsSelectAll),
			new DevExpress.XtraBars.LinkPersistInfo(this.btnObligationsDeselectAll)});
			this.obligationsPopup.Manager = this.bm;
			this.obligationsPopup.Name = "obligationsPopup";
			// 
			// DealFinancePrepareInvoice01Form
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1012, 611);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.MinimumSize = new System.Drawing.Size(1000, 650);
			this.Name = "PrepareInvoice10Form";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Text = "Фактуриране";
			this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.PrepareInvoice03Form_FormClosing);
			this.Load += new System.EventHandler(this.PrepareInvoice03Form_Load);
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uninvoicedCustomersGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customersBS)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.uninvoicedCustomersView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
			this.layoutControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.uninvoicedCustomersSearchEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			this.panelControl2.ResumeLayout(false);
			this.xtraTabPage2.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.customerObligationsGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerObligationsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.customerObligationsView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.isSelectedEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.infoEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl7)).EndInit();
			this.panelControl7.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			this.xtraTabPage3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl9)).EndInit();
			this.panelControl9.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl8)).EndInit();
			this.panelControl8.ResumeLayout(false);
			this.panelControl8.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.selectedCurrencyEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectProformaTypeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.proformaTypesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkInvoiceSelected.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.selectInvoiceTypeEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invoiceTypesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridLookUpEdit1View)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.chkProformaSelected.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl6)).EndInit();
			this.panelControl6.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).EndInit();
			this.ResumeLayout(false);

		}

		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnP1Cancel;
		private DevExpress.XtraEditors.SimpleButton btnP1Next;
		private DevExpress.XtraEditors.SimpleButton btnP1Prev;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.SimpleButton btnP2Cancel;
		private DevExpress.XtraEditors.SimpleButton btnP2Next;
		private DevExpress.XtraEditors.SimpleButton btnP2Prev;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.PanelControl panelControl6;
		private DevExpress.XtraEditors.SimpleButton btnP3Cancel;
		private DevExpress.XtraEditors.SimpleButton btnP3Next;
		private DevExpress.XtraEditors.SimpleButton btnP3Prev;
		private DevExpress.XtraGrid.GridControl uninvoicedCustomersGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView uninvoicedCustomersView;
		private DevExpress.XtraGrid.Columns.GridColumn colSubjectName;
		private DevExpress.XtraGrid.Columns.GridColumn colSubjectReg;
		private DevExpress.XtraGrid.Columns.GridColumn colSubjectVat;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountBc;
		private DevExpress.XtraGrid.Columns.GridColumn colAmountSc;
		private DevExpress.XtraLayout.LayoutControl layoutControl1;
		private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
		private DevExpress.XtraGrid.GridControl customerObligationsGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView customerObligationsView;
		private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
		private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
		private DevExpress.XtraGrid.Columns.GridColumn colAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colCurrency;
		private DevExpress.XtraGrid.Columns.GridColumn colBookingAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colStatisticalAmount;
		private DevExpress.XtraGrid.Columns.GridColumn colConObjSummary;
		private System.Windows.Forms.BindingSource customersBS;
		private System.Windows.Forms.Timer init;
		private DevExpress.XtraEditors.TextEdit uninvoicedCustomersSearchEdit;
		private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
		private DevExpress.XtraEditors.PanelControl panelControl7;
		private DevExpress.XtraEditors.LabelControl l21;
		private System.Windows.Forms.BindingSource customerObligationsBindingSource;
		private DevExpress.XtraBars.BarManager bm;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnObligationsSelectAll;
		private DevExpress.XtraBars.BarButtonItem btnObligationsDeselectAll;
		private DevExpress.XtraBars.PopupMenu obligationsPopup;
		private DevExpress.XtraGrid.Columns.GridColumn colBookingAmountSelected;
		private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit isSelectedEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colStatisticalAmountSelected;
		private DevExpress.XtraEditors.GridLookUpEdit selectProformaTypeEdit;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraEditors.GridLookUpEdit selectInvoiceTypeEdit;
		private DevExpress.XtraGrid.Views.Grid.GridView gridLookUpEdit1View;
		private DevExpress.XtraEditors.CheckEdit chkProformaSelected;
		private DevExpress.XtraEditors.CheckEdit chkInvoiceSelected;
		private System.Windows.Forms.BindingSource proformaTypesBindingSource;
		private System.Windows.Forms.BindingSource invoiceTypesBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colCode;
		private DevExpress.XtraEditors.PanelControl panelControl8;
		private DevExpress.XtraEditors.LabelControl l31;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription;
		private DevExpress.XtraGrid.Columns.GridColumn colCode1;
		private DevExpress.XtraGrid.Columns.GridColumn colDescription1;
		private DevExpress.XtraEditors.PanelControl panelControl9;
		private DevExpress.XtraEditors.LabelControl l4;
		private DevExpress.XtraEditors.LabelControl l3;
		private DevExpress.XtraEditors.LabelControl l2;
		private DevExpress.XtraEditors.LabelControl l1;
		private DevExpress.XtraGrid.Columns.GridColumn colIsLocked;
		private DevExpress.XtraGrid.Columns.GridColumn colIsLockedAsInteger;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.SearchLookUpEdit selectedCurrencyEdit;
		private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
		private System.Windows.Forms.BindingSource currenciesBindingSource;
		private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
		private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
		private DevExpress.XtraGrid.Columns.GridColumn colInfo;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit infoEdit;
	}
}
