namespace norrevik.NE.BrirenexManager.CourseManager.CourseDetails
{
	partial class NE_CourseFinancesControl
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
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject8 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
			DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
			this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
			this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
			this.btnFinFIlter = new DevExpress.XtraEditors.SimpleButton();
			this.btnInvoiceN = new DevExpress.XtraEditors.SimpleButton();
			this.btnInvoiceP = new DevExpress.XtraEditors.SimpleButton();
			this.btnNewCost = new DevExpress.XtraEditors.SimpleButton();
			this.btnNewIncome = new DevExpress.XtraEditors.SimpleButton();
			this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
			this.incomesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
			this.incomesGrid = new DevExpress.XtraGrid.GridControl();
			this.incomesView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.invoiceMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.menuPEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.costGrid = new DevExpress.XtraGrid.GridControl();
			this.costsBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.costView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.costdocMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.menuNEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.bm = new DevExpress.XtraBars.BarManager(this.components);
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.btnEditIncomePosition = new DevExpress.XtraBars.BarButtonItem();
			this.btnNewIncome1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnDeleteIncome = new DevExpress.XtraBars.BarButtonItem();
			this.btnInvoiceP1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnIncomeAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.btnNewCost1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditCost = new DevExpress.XtraBars.BarButtonItem();
			this.btnInvoiceN1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnCostAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.btnDeleteCost = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditInvoice = new DevExpress.XtraBars.BarButtonItem();
			this.btnPrintInvoice = new DevExpress.XtraBars.BarButtonItem();
			this.btnSendByEmailInvoice = new DevExpress.XtraBars.BarButtonItem();
			this.btnInvoiceOrProformaAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.btnInvoiceAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.btnCancelInviceOrProforma = new DevExpress.XtraBars.BarButtonItem();
			this.btnDebitNoteNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnCreditNoteNew = new DevExpress.XtraBars.BarButtonItem();
			this.btnEditCostdoc = new DevExpress.XtraBars.BarButtonItem();
			this.btnCostdocAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
			this.btnCancelCostdocOrProforma = new DevExpress.XtraBars.BarButtonItem();
			this.btnCostdocP1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnCostdocProformaP1 = new DevExpress.XtraBars.BarButtonItem();
			this.btnAdminIncomeEdit = new DevExpress.XtraBars.BarButtonItem();
			this.btnAdminCostEdit = new DevExpress.XtraBars.BarButtonItem();
			this.incomePopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.costPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.invoicePopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.costdocPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.adminIncomePopup = new DevExpress.XtraBars.PopupMenu(this.components);
			this.adminCostPopup = new DevExpress.XtraBars.PopupMenu(this.components);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
			this.panelControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
			this.panelControl3.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.incomesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
			this.splitContainerControl1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.incomesGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.incomesView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invoiceMenuEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuPEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
			this.panelControl4.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.costGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costsBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costdocMenuEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.menuNEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
			this.panelControl5.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.incomePopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.invoicePopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.costdocPopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adminIncomePopup)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.adminCostPopup)).BeginInit();
			this.SuspendLayout();
			// 
			// panelControl1
			// 
			this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
			this.panelControl1.Controls.Add(this.panelControl3);
			this.panelControl1.Controls.Add(this.btnInvoiceN);
			this.panelControl1.Controls.Add(this.btnInvoiceP);
			this.panelControl1.Controls.Add(this.btnNewCost);
			this.panelControl1.Controls.Add(this.btnNewIncome);
			this.panelControl1.Controls.Add(this.panelControl2);
			this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
			this.panelControl1.Location = new System.Drawing.Point(0, 0);
			this.panelControl1.Name = "panelControl1";
			this.panelControl1.Size = new System.Drawing.Size(1128, 26);
			this.panelControl1.TabIndex = 0;
			// 
			// panelControl3
			// 
			this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
			this.panelControl3.Controls.Add(this.btnFinFIlter);
			this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
			this.panelControl3.Location = new System.Drawing.Point(1094, 2);
			this.panelControl3.Name = "panelControl3";
			this.panelControl3.Size = new System.Drawing.Size(32, 22);
			this.panelControl3.TabIndex = 3;
			// 
			// btnFinFIlter
			// 
			this.btnFinFIlter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnFinFIlter.Dock = System.Windows.Forms.DockStyle.Left;
			this.btnFinFIlter.Image = global::norrevik.Images.invoice16;
			this.btnFinFIlter.Location = new System.Drawing.Point(0, 0);
			this.btnFinFIlter.Name = "btnFinFIlter";
			this.btnFinFIlter.Size = new System.Drawing.Size(24, 22);
			this.btnFinFIlter.TabIndex = 2;
			this.btnFinFIlter.Click += new System.EventHandler(this.btnFinFIlter_Click);
			// 
			// btnInvoiceN
			// 
			this.btnInvoiceN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnInvoiceN.Image = global::norrevik.Images.invoice16;
			this.btnInvoiceN.Location = new System.Drawing.Point(338, 3);
			this.btnInvoiceN.Name = "btnInvoiceN";
			this.btnInvoiceN.Size = new System.Drawing.Size(136, 20);
			this.btnInvoiceN.TabIndex = 2;
			this.btnInvoiceN.Text = "Фактура за разход";
			this.btnInvoiceN.Click += new System.EventHandler(this.btnInvoiceN_Click);
			// 
			// btnInvoiceP
			// 
			this.btnInvoiceP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnInvoiceP.Image = global::norrevik.Images.invoice16;
			this.btnInvoiceP.Location = new System.Drawing.Point(227, 3);
			this.btnInvoiceP.Name = "btnInvoiceP";
			this.btnInvoiceP.Size = new System.Drawing.Size(105, 20);
			this.btnInvoiceP.TabIndex = 2;
			this.btnInvoiceP.Text = "Фактуриране";
			this.btnInvoiceP.Click += new System.EventHandler(this.btnInvoiceP_Click);
			// 
			// btnNewCost
			// 
			this.btnNewCost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnNewCost.Image = global::norrevik.Images.finCost16;
			this.btnNewCost.Location = new System.Drawing.Point(116, 3);
			this.btnNewCost.Name = "btnNewCost";
			this.btnNewCost.Size = new System.Drawing.Size(105, 20);
			this.btnNewCost.TabIndex = 2;
			this.btnNewCost.Text = "Нов разход";
			this.btnNewCost.Click += new System.EventHandler(this.btnNewCost_Click);
			// 
			// btnNewIncome
			// 
			this.btnNewIncome.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
			this.btnNewIncome.Image = global::norrevik.Images.finIncome16;
			this.btnNewIncome.Location = new System.Drawing.Point(5, 3);
			this.btnNewIncome.Name = "btnNewIncome";
			this.btnNewIncome.Size = new System.Drawing.Size(105, 20);
			this.btnNewIncome.TabIndex = 2;
			this.btnNewIncome.Text = "Нов приход";
			this.btnNewIncome.Click += new System.EventHandler(this.btnNewIncome_Click);
			// 
			// panelControl2
			// 
			this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
			this.panelControl2.Location = new System.Drawing.Point(480, 3);
			this.panelControl2.Name = "panelControl2";
			this.panelControl2.Size = new System.Drawing.Size(3, 19);
			this.panelControl2.TabIndex = 1;
			// 
			// incomesBindingSource
			// 
			this.incomesBindingSource.DataSource = typeof(global::enolasoapclient.AldedorSvc.ObligationContainer);
			// 
			// splitContainerControl1
			// 
			this.splitContainerControl1.Collapsed = true;
			this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
			this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
			this.splitContainerControl1.Name = "splitContainerControl1";
			// 
			// splitContainerControl1.Panel1
			// 
			this.splitContainerControl1.Panel1.Controls.Add(this.incomesGrid);
			this.splitContainerControl1.Panel1.Controls.Add(this.panelControl4);
			this.splitContainerControl1.Panel1.Text = "Panel1";
			// 
			// splitContainerControl1.Panel2
			// 
			this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
			this.splitContainerControl1.Panel2.Controls.Add(this.costGrid);
			this.splitContainerControl1.Panel2.Controls.Add(this.panelControl5);
			this.splitContainerControl1.Panel2.Text = "Panel2";
			this.splitContainerControl1.Size = new System.Drawing.Size(1128, 384);
			this.splitContainerControl1.SplitterPosition = 564;
			this.splitContainerControl1.TabIndex = 1;
			this.splitContainerControl1.Text = "splitContainerControl1";
			// 
			// incomesGrid
			// 
			this.incomesGrid.DataSource = this.incomesBindingSource;
			this.incomesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.incomesGrid.Location = new System.Drawing.Point(0, 0);
			this.incomesGrid.MainView = this.incomesView;
			this.incomesGrid.Name = "incomesGrid";
			this.incomesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuPEdit,
            this.invoiceMenuEdit});
			this.incomesGrid.Size = new System.Drawing.Size(564, 356);
			this.incomesGrid.TabIndex = 0;
			this.incomesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.incomesView});
			// 
			// incomesView
			// 
			this.incomesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn13});
			this.incomesView.GridControl = this.incomesGrid;
			this.incomesView.Name = "incomesView";
			this.incomesView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.incomesView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.incomesView.OptionsView.ShowGroupPanel = false;
			this.incomesView.OptionsView.ShowIndicator = false;
			this.incomesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.incomesView_PopupMenuShowing);
			this.incomesView.DoubleClick += new System.EventHandler(this.incomesView_DoubleClick);
			// 
			// gridColumn1
			// 
			this.gridColumn1.Caption = "Услуга";
			this.gridColumn1.FieldName = "ArticleName";
			this.gridColumn1.Name = "gridColumn1";
			this.gridColumn1.OptionsColumn.AllowEdit = false;
			this.gridColumn1.OptionsColumn.ReadOnly = true;
			this.gridColumn1.Visible = true;
			this.gridColumn1.VisibleIndex = 0;
			this.gridColumn1.Width = 84;
			// 
			// gridColumn2
			// 
			this.gridColumn2.Caption = "Сума";
			this.gridColumn2.FieldName = "Amount";
			this.gridColumn2.Name = "gridColumn2";
			this.gridColumn2.OptionsColumn.AllowEdit = false;
			this.gridColumn2.OptionsColumn.FixedWidth = true;
			this.gridColumn2.OptionsColumn.ReadOnly = true;
			this.gridColumn2.Visible = true;
			this.gridColumn2.VisibleIndex = 2;
			// 
			// gridColumn3
			// 
			this.gridColumn3.Caption = "Валута";
			this.gridColumn3.FieldName = "CurrencyCode";
			this.gridColumn3.Name = "gridColumn3";
			this.gridColumn3.OptionsColumn.AllowEdit = false;
			this.gridColumn3.OptionsColumn.FixedWidth = true;
			this.gridColumn3.OptionsColumn.ReadOnly = true;
			this.gridColumn3.Visible = true;
			this.gridColumn3.VisibleIndex = 3;
			this.gridColumn3.Width = 60;
			// 
			// gridColumn4
			// 
			this.gridColumn4.Caption = "Доставчик";
			this.gridColumn4.FieldName = "SupplierFullName";
			this.gridColumn4.Name = "gridColumn4";
			this.gridColumn4.OptionsColumn.AllowEdit = false;
			this.gridColumn4.OptionsColumn.ReadOnly = true;
			this.gridColumn4.Visible = true;
			this.gridColumn4.VisibleIndex = 4;
			this.gridColumn4.Width = 89;
			// 
			// gridColumn5
			// 
			this.gridColumn5.Caption = "Клиент";
			this.gridColumn5.FieldName = "CustomerFullName";
			this.gridColumn5.Name = "gridColumn5";
			this.gridColumn5.OptionsColumn.AllowEdit = false;
			this.gridColumn5.OptionsColumn.ReadOnly = true;
			this.gridColumn5.Visible = true;
			this.gridColumn5.VisibleIndex = 5;
			this.gridColumn5.Width = 89;
			// 
			// gridColumn6
			// 
			this.gridColumn6.Caption = "Фактура";
			this.gridColumn6.ColumnEdit = this.invoiceMenuEdit;
			this.gridColumn6.FieldName = "FdSummary";
			this.gridColumn6.Name = "gridColumn6";
			this.gridColumn6.Visible = true;
			this.gridColumn6.VisibleIndex = 6;
			this.gridColumn6.Width = 90;
			// 
			// invoiceMenuEdit
			// 
			this.invoiceMenuEdit.AutoHeight = false;
			this.invoiceMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::norrevik.Images.accInvoice16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject8, "", null, null, true)});
			this.invoiceMenuEdit.Name = "invoiceMenuEdit";
			this.invoiceMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.invoiceMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.invoiceMenuEdit_ButtonClick);
			// 
			// gridColumn13
			// 
			this.gridColumn13.Caption = " ";
			this.gridColumn13.ColumnEdit = this.menuPEdit;
			this.gridColumn13.Name = "gridColumn13";
			this.gridColumn13.OptionsColumn.FixedWidth = true;
			this.gridColumn13.Visible = true;
			this.gridColumn13.VisibleIndex = 1;
			this.gridColumn13.Width = 30;
			// 
			// menuPEdit
			// 
			this.menuPEdit.AutoHeight = false;
			this.menuPEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::norrevik.Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
			this.menuPEdit.Name = "menuPEdit";
			this.menuPEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.menuPEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuPEdit_ButtonClick);
			// 
			// panelControl4
			// 
			this.panelControl4.Controls.Add(this.labelControl1);
			this.panelControl4.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl4.Location = new System.Drawing.Point(0, 356);
			this.panelControl4.Name = "panelControl4";
			this.panelControl4.Size = new System.Drawing.Size(564, 28);
			this.panelControl4.TabIndex = 1;
			// 
			// labelControl1
			// 
			this.labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl1.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.incomesBindingSource, "SpecialConditions", true));
			this.labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl1.Location = new System.Drawing.Point(2, 2);
			this.labelControl1.Name = "labelControl1";
			this.labelControl1.Size = new System.Drawing.Size(560, 24);
			this.labelControl1.TabIndex = 0;
			this.labelControl1.Text = "...";
			// 
			// costGrid
			// 
			this.costGrid.DataSource = this.costsBindingSource;
			this.costGrid.Dock = System.Windows.Forms.DockStyle.Fill;
			this.costGrid.Location = new System.Drawing.Point(0, 0);
			this.costGrid.MainView = this.costView;
			this.costGrid.Name = "costGrid";
			this.costGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuNEdit,
            this.costdocMenuEdit});
			this.costGrid.Size = new System.Drawing.Size(555, 352);
			this.costGrid.TabIndex = 1;
			this.costGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costView});
			// 
			// costsBindingSource
			// 
			this.costsBindingSource.DataSource = typeof(global::enolasoapclient.AldedorSvc.ObligationContainer);
			// 
			// costView
			// 
			this.costView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14});
			this.costView.GridControl = this.costGrid;
			this.costView.Name = "costView";
			this.costView.OptionsSelection.EnableAppearanceFocusedCell = false;
			this.costView.OptionsView.ShowGroupPanel = false;
			this.costView.OptionsView.ShowIndicator = false;
			this.costView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.costView_PopupMenuShowing);
			this.costView.DoubleClick += new System.EventHandler(this.costView_DoubleClick);
			// 
			// gridColumn7
			// 
			this.gridColumn7.Caption = "Услуга";
			this.gridColumn7.FieldName = "ArticleName";
			this.gridColumn7.Name = "gridColumn7";
			this.gridColumn7.OptionsColumn.AllowEdit = false;
			this.gridColumn7.OptionsColumn.ReadOnly = true;
			this.gridColumn7.Visible = true;
			this.gridColumn7.VisibleIndex = 0;
			this.gridColumn7.Width = 82;
			// 
			// gridColumn8
			// 
			this.gridColumn8.Caption = "Сума";
			this.gridColumn8.FieldName = "Amount";
			this.gridColumn8.Name = "gridColumn8";
			this.gridColumn8.OptionsColumn.AllowEdit = false;
			this.gridColumn8.OptionsColumn.FixedWidth = true;
			this.gridColumn8.OptionsColumn.ReadOnly = true;
			this.gridColumn8.Visible = true;
			this.gridColumn8.VisibleIndex = 2;
			// 
			// gridColumn9
			// 
			this.gridColumn9.Caption = "Валута";
			this.gridColumn9.FieldName = "CurrencyCode";
			this.gridColumn9.Name = "gridColumn9";
			this.gridColumn9.OptionsColumn.AllowEdit = false;
			this.gridColumn9.OptionsColumn.FixedWidth = true;
			this.gridColumn9.OptionsColumn.ReadOnly = true;
			this.gridColumn9.Visible = true;
			this.gridColumn9.VisibleIndex = 3;
			this.gridColumn9.Width = 60;
			// 
			// gridColumn10
			// 
			this.gridColumn10.Caption = "Доставчик";
			this.gridColumn10.FieldName = "SupplierFullName";
			this.gridColumn10.Name = "gridColumn10";
			this.gridColumn10.OptionsColumn.AllowEdit = false;
			this.gridColumn10.OptionsColumn.ReadOnly = true;
			this.gridColumn10.Visible = true;
			this.gridColumn10.VisibleIndex = 4;
			this.gridColumn10.Width = 86;
			// 
			// gridColumn11
			// 
			this.gridColumn11.Caption = "Клиент";
			this.gridColumn11.FieldName = "CustomerFullName";
			this.gridColumn11.Name = "gridColumn11";
			this.gridColumn11.OptionsColumn.AllowEdit = false;
			this.gridColumn11.OptionsColumn.ReadOnly = true;
			this.gridColumn11.Visible = true;
			this.gridColumn11.VisibleIndex = 5;
			this.gridColumn11.Width = 86;
			// 
			// gridColumn12
			// 
			this.gridColumn12.Caption = "Фактура";
			this.gridColumn12.ColumnEdit = this.costdocMenuEdit;
			this.gridColumn12.FieldName = "FdSummary";
			this.gridColumn12.Name = "gridColumn12";
			this.gridColumn12.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
			this.gridColumn12.Visible = true;
			this.gridColumn12.VisibleIndex = 6;
			this.gridColumn12.Width = 89;
			// 
			// costdocMenuEdit
			// 
			this.costdocMenuEdit.AutoHeight = false;
			this.costdocMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::norrevik.Images.accInvoice16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
			this.costdocMenuEdit.Name = "costdocMenuEdit";
			this.costdocMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
			this.costdocMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.costdocMenuEdit_ButtonClick);
			// 
			// gridColumn14
			// 
			this.gridColumn14.Caption = " ";
			this.gridColumn14.ColumnEdit = this.menuNEdit;
			this.gridColumn14.Name = "gridColumn14";
			this.gridColumn14.OptionsColumn.FixedWidth = true;
			this.gridColumn14.Visible = true;
			this.gridColumn14.VisibleIndex = 1;
			this.gridColumn14.Width = 30;
			// 
			// menuNEdit
			// 
			this.menuNEdit.AutoHeight = false;
			this.menuNEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, global::norrevik.Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
			this.menuNEdit.Name = "menuNEdit";
			this.menuNEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
			this.menuNEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuNEdit_ButtonClick);
			// 
			// panelControl5
			// 
			this.panelControl5.Controls.Add(this.labelControl2);
			this.panelControl5.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.panelControl5.Location = new System.Drawing.Point(0, 352);
			this.panelControl5.Name = "panelControl5";
			this.panelControl5.Size = new System.Drawing.Size(555, 28);
			this.panelControl5.TabIndex = 2;
			// 
			// labelControl2
			// 
			this.labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
			this.labelControl2.DataBindings.Add(new System.Windows.Forms.Binding("Text", this.costsBindingSource, "SpecialConditions", true));
			this.labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.labelControl2.Location = new System.Drawing.Point(2, 2);
			this.labelControl2.Name = "labelControl2";
			this.labelControl2.Size = new System.Drawing.Size(551, 24);
			this.labelControl2.TabIndex = 0;
			this.labelControl2.Text = "...";
			// 
			// bm
			// 
			this.bm.DockControls.Add(this.barDockControlTop);
			this.bm.DockControls.Add(this.barDockControlBottom);
			this.bm.DockControls.Add(this.barDockControlLeft);
			this.bm.DockControls.Add(this.barDockControlRight);
			this.bm.Form = this;
			this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditIncomePosition,
            this.btnNewIncome1,
            this.btnDeleteIncome,
            this.btnInvoiceP1,
            this.btnIncomeAdditionalActionsSubMenu,
            this.btnNewCost1,
            this.btnEditCost,
            this.btnInvoiceN1,
            this.btnCostAdditionalActionsSubMenu,
            this.btnDeleteCost,
            this.btnEditInvoice,
            this.btnPrintInvoice,
            this.btnSendByEmailInvoice,
            this.btnInvoiceOrProformaAdditionalActionsSubMenu,
            this.btnCancelInviceOrProforma,
            this.btnInvoiceAdditionalActionsSubMenu,
            this.btnCreditNoteNew,
            this.btnDebitNoteNew,
            this.btnEditCostdoc,
            this.btnCostdocAdditionalActionsSubMenu,
            this.btnCostdocP1,
            this.btnCancelCostdocOrProforma,
            this.btnCostdocProformaP1,
            this.btnAdminIncomeEdit,
            this.btnAdminCostEdit});
			this.bm.MaxItemId = 27;
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1128, 0);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 410);
			this.barDockControlBottom.Size = new System.Drawing.Size(1128, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1128, 0);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
			// 
			// btnEditIncomePosition
			// 
			this.btnEditIncomePosition.Caption = "Редактиране";
			this.btnEditIncomePosition.Id = 0;
			this.btnEditIncomePosition.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditIncomePosition.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.btnEditIncomePosition.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditIncomePosition.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.btnEditIncomePosition.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditIncomePosition.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.btnEditIncomePosition.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditIncomePosition.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.btnEditIncomePosition.Name = "btnEditIncomePosition";
			this.btnEditIncomePosition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditIncomePosition_ItemClick);
			// 
			// btnNewIncome1
			// 
			this.btnNewIncome1.Caption = "Нов приход";
			this.btnNewIncome1.Id = 1;
			this.btnNewIncome1.Name = "btnNewIncome1";
			this.btnNewIncome1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewIncome1_ItemClick);
			// 
			// btnDeleteIncome
			// 
			this.btnDeleteIncome.Caption = "Изтриване";
			this.btnDeleteIncome.Id = 2;
			this.btnDeleteIncome.Name = "btnDeleteIncome";
			this.btnDeleteIncome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteIncome_ItemClick);
			// 
			// btnInvoiceP1
			// 
			this.btnInvoiceP1.Caption = "Фактуриране";
			this.btnInvoiceP1.Id = 3;
			this.btnInvoiceP1.Name = "btnInvoiceP1";
			this.btnInvoiceP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceP1_ItemClick);
			// 
			// btnIncomeAdditionalActionsSubMenu
			// 
			this.btnIncomeAdditionalActionsSubMenu.Caption = "Допълнителни действия";
			this.btnIncomeAdditionalActionsSubMenu.Id = 4;
			this.btnIncomeAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteIncome)});
			this.btnIncomeAdditionalActionsSubMenu.Name = "btnIncomeAdditionalActionsSubMenu";
			// 
			// btnNewCost1
			// 
			this.btnNewCost1.Caption = "Нов разход";
			this.btnNewCost1.Id = 5;
			this.btnNewCost1.Name = "btnNewCost1";
			this.btnNewCost1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCost1_ItemClick);
			// 
			// btnEditCost
			// 
			this.btnEditCost.Caption = "Редактиране";
			this.btnEditCost.Id = 6;
			this.btnEditCost.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditCost.ItemInMenuAppearance.Disabled.Options.UseFont = true;
			this.btnEditCost.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditCost.ItemInMenuAppearance.Hovered.Options.UseFont = true;
			this.btnEditCost.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditCost.ItemInMenuAppearance.Normal.Options.UseFont = true;
			this.btnEditCost.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
			this.btnEditCost.ItemInMenuAppearance.Pressed.Options.UseFont = true;
			this.btnEditCost.Name = "btnEditCost";
			this.btnEditCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCost_ItemClick);
			// 
			// btnInvoiceN1
			// 
			this.btnInvoiceN1.Caption = "Въвеждане на фактура за разход";
			this.btnInvoiceN1.Id = 7;
			this.btnInvoiceN1.Name = "btnInvoiceN1";
			this.btnInvoiceN1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceN1_ItemClick);
			// 
			// btnCostAdditionalActionsSubMenu
			// 
			this.btnCostAdditionalActionsSubMenu.Caption = "Допълнителни действия";
			this.btnCostAdditionalActionsSubMenu.Id = 9;
			this.btnCostAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteCost)});
			this.btnCostAdditionalActionsSubMenu.Name = "btnCostAdditionalActionsSubMenu";
			// 
			// btnDeleteCost
			// 
			this.btnDeleteCost.Caption = "Изтриване";
			this.btnDeleteCost.Id = 10;
			this.btnDeleteCost.Name = "btnDeleteCost";
			this.btnDeleteCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteCost_ItemClick);
			// 
			// btnEditInvoice
			// 
			this.btnEditInvoice.Caption = "Редактиране на фактура (проформа)";
			this.btnEditInvoice.Id = 11;
			this.btnEditInvoice.Name = "btnEditInvoice";
			this.btnEditInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// btnPrintInvoice
			// 
			this.btnPrintInvoice.Caption = "Печат на фактура (проформа)";
			this.btnPrintInvoice.Id = 12;
			this.btnPrintInvoice.Name = "btnPrintInvoice";
			// 
			// btnSendByEmailInvoice
			// 
			this.btnSendByEmailInvoice.Caption = "Изпращане по e-mail на фактура (проформа)";
			this.btnSendByEmailInvoice.Id = 13;
			this.btnSendByEmailInvoice.Name = "btnSendByEmailInvoice";
			// 
			// btnInvoiceOrProformaAdditionalActionsSubMenu
			// 
			this.btnInvoiceOrProformaAdditionalActionsSubMenu.Caption = "Действия с фактура (проформа)";
			this.btnInvoiceOrProformaAdditionalActionsSubMenu.Id = 14;
			this.btnInvoiceOrProformaAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendByEmailInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceAdditionalActionsSubMenu)});
			this.btnInvoiceOrProformaAdditionalActionsSubMenu.Name = "btnInvoiceOrProformaAdditionalActionsSubMenu";
			// 
			// btnInvoiceAdditionalActionsSubMenu
			// 
			this.btnInvoiceAdditionalActionsSubMenu.Caption = "Допълнителни действия";
			this.btnInvoiceAdditionalActionsSubMenu.Id = 16;
			this.btnInvoiceAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelInviceOrProforma),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDebitNoteNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreditNoteNew)});
			this.btnInvoiceAdditionalActionsSubMenu.Name = "btnInvoiceAdditionalActionsSubMenu";
			// 
			// btnCancelInviceOrProforma
			// 
			this.btnCancelInviceOrProforma.Caption = "Анулиране";
			this.btnCancelInviceOrProforma.Id = 15;
			this.btnCancelInviceOrProforma.Name = "btnCancelInviceOrProforma";
			// 
			// btnDebitNoteNew
			// 
			this.btnDebitNoteNew.Caption = "Издаване на дебитно известие";
			this.btnDebitNoteNew.Id = 18;
			this.btnDebitNoteNew.Name = "btnDebitNoteNew";
			// 
			// btnCreditNoteNew
			// 
			this.btnCreditNoteNew.Caption = "Издаване на кредитно известие";
			this.btnCreditNoteNew.Id = 17;
			this.btnCreditNoteNew.Name = "btnCreditNoteNew";
			// 
			// btnEditCostdoc
			// 
			this.btnEditCostdoc.Caption = "Редактиране на фактура (проформа) за разход";
			this.btnEditCostdoc.Id = 20;
			this.btnEditCostdoc.Name = "btnEditCostdoc";
			this.btnEditCostdoc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCostdoc_ItemClick);
			// 
			// btnCostdocAdditionalActionsSubMenu
			// 
			this.btnCostdocAdditionalActionsSubMenu.Caption = "Допълнителни действия";
			this.btnCostdocAdditionalActionsSubMenu.Id = 21;
			this.btnCostdocAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelCostdocOrProforma)});
			this.btnCostdocAdditionalActionsSubMenu.Name = "btnCostdocAdditionalActionsSubMenu";
			// 
			// btnCancelCostdocOrProforma
			// 
			this.btnCancelCostdocOrProforma.Caption = "Анулиране";
			this.btnCancelCostdocOrProforma.Id = 23;
			this.btnCancelCostdocOrProforma.Name = "btnCancelCostdocOrProforma";
			this.btnCancelCostdocOrProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCostdocOrProforma_ItemClick);
			// 
			// btnCostdocP1
			// 
			this.btnCostdocP1.Caption = "Въвеждане на фактура за разход";
			this.btnCostdocP1.Id = 22;
			this.btnCostdocP1.Name = "btnCostdocP1";
			this.btnCostdocP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocP1_ItemClick);
			// 
			// btnCostdocProformaP1
			// 
			this.btnCostdocProformaP1.Caption = "Въвеждане на проформа фактура за разход";
			this.btnCostdocProformaP1.Id = 24;
			this.btnCostdocProformaP1.Name = "btnCostdocProformaP1";
			this.btnCostdocProformaP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocProformaP1_ItemClick);
			// 
			// btnAdminIncomeEdit
			// 
			this.btnAdminIncomeEdit.Caption = "Редактиране";
			this.btnAdminIncomeEdit.Id = 25;
			this.btnAdminIncomeEdit.Name = "btnAdminIncomeEdit";
			this.btnAdminIncomeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminIncomeEdit_ItemClick);
			// 
			// btnAdminCostEdit
			// 
			this.btnAdminCostEdit.Caption = "Редактиране";
			this.btnAdminCostEdit.Id = 26;
			this.btnAdminCostEdit.Name = "btnAdminCostEdit";
			this.btnAdminCostEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminCostEdit_ItemClick);
			// 
			// incomePopup
			// 
			this.incomePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewIncome1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditIncomePosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceP1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceOrProformaAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncomeAdditionalActionsSubMenu, true)});
			this.incomePopup.Manager = this.bm;
			this.incomePopup.Name = "incomePopup";
			this.incomePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.incomePopup_BeforePopup);
			// 
			// costPopup
			// 
			this.costPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewCost1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCost),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceN1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostAdditionalActionsSubMenu, true)});
			this.costPopup.Manager = this.bm;
			this.costPopup.Name = "costPopup";
			this.costPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.costPopup_BeforePopup);
			// 
			// invoicePopup
			// 
			this.invoicePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendByEmailInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceP1)});
			this.invoicePopup.Manager = this.bm;
			this.invoicePopup.Name = "invoicePopup";
			this.invoicePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.invoicePopup_BeforePopup);
			// 
			// costdocPopup
			// 
			this.costdocPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCostdoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocP1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocProformaP1)});
			this.costdocPopup.Manager = this.bm;
			this.costdocPopup.Name = "costdocPopup";
			this.costdocPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.costdocPopup_BeforePopup);
			// 
			// adminIncomePopup
			// 
			this.adminIncomePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminIncomeEdit)});
			this.adminIncomePopup.Manager = this.bm;
			this.adminIncomePopup.Name = "adminIncomePopup";
			// 
			// adminCostPopup
			// 
			this.adminCostPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminCostEdit)});
			this.adminCostPopup.Manager = this.bm;
			this.adminCostPopup.Name = "adminCostPopup";
			// 
			// CourseFinancesControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.splitContainerControl1);
			this.Controls.Add(this.panelControl1);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "CourseFinancesControl";
			this.Size = new System.Drawing.Size(1128, 410);
			((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
			this.panelControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
			this.panelControl3.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.incomesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
			this.splitContainerControl1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.incomesGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.incomesView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invoiceMenuEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuPEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
			this.panelControl4.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.costGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costsBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costdocMenuEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.menuNEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
			this.panelControl5.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.incomePopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.invoicePopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.costdocPopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adminIncomePopup)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.adminCostPopup)).EndInit();
			this.ResumeLayout(false);

		}
		#endregion
		private System.Windows.Forms.BindingSource incomesBindingSource;
		private DevExpress.XtraEditors.PanelControl panelControl1;
		private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
		private DevExpress.XtraGrid.GridControl incomesGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView incomesView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
		private System.Windows.Forms.BindingSource costsBindingSource;
		private DevExpress.XtraGrid.GridControl costGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView costView;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
		private DevExpress.XtraEditors.SimpleButton btnNewIncome;
		private DevExpress.XtraEditors.PanelControl panelControl2;
		private DevExpress.XtraEditors.SimpleButton btnNewCost;
		private DevExpress.XtraEditors.SimpleButton btnInvoiceP;
		private DevExpress.XtraEditors.SimpleButton btnInvoiceN;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuPEdit;
		private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuNEdit;
		private DevExpress.XtraBars.BarManager bm;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraBars.BarButtonItem btnEditIncomePosition;
		private DevExpress.XtraBars.PopupMenu incomePopup;
		private DevExpress.XtraBars.PopupMenu costPopup;
		private DevExpress.XtraEditors.PanelControl panelControl3;
		private DevExpress.XtraEditors.SimpleButton btnFinFIlter;
		private DevExpress.XtraBars.BarButtonItem btnNewIncome1;
		private DevExpress.XtraBars.BarButtonItem btnDeleteIncome;
		private DevExpress.XtraBars.BarButtonItem btnInvoiceP1;
		private DevExpress.XtraBars.BarSubItem btnIncomeAdditionalActionsSubMenu;
		private DevExpress.XtraBars.BarButtonItem btnNewCost1;
		private DevExpress.XtraBars.BarButtonItem btnEditCost;
		private DevExpress.XtraBars.BarButtonItem btnInvoiceN1;
		private DevExpress.XtraBars.BarSubItem btnCostAdditionalActionsSubMenu;
		private DevExpress.XtraBars.BarButtonItem btnDeleteCost;
		private DevExpress.XtraBars.BarButtonItem btnEditInvoice;
		private DevExpress.XtraBars.BarButtonItem btnPrintInvoice;
		private DevExpress.XtraBars.BarButtonItem btnSendByEmailInvoice;
		private DevExpress.XtraBars.BarSubItem btnInvoiceOrProformaAdditionalActionsSubMenu;
		private DevExpress.XtraBars.PopupMenu invoicePopup;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit invoiceMenuEdit;
		private DevExpress.XtraBars.BarSubItem btnInvoiceAdditionalActionsSubMenu;
		private DevExpress.XtraBars.BarButtonItem btnCancelInviceOrProforma;
		private DevExpress.XtraBars.BarButtonItem btnDebitNoteNew;
		private DevExpress.XtraBars.BarButtonItem btnCreditNoteNew;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit costdocMenuEdit;
		private DevExpress.XtraBars.BarButtonItem btnEditCostdoc;
		private DevExpress.XtraBars.BarSubItem btnCostdocAdditionalActionsSubMenu;
		private DevExpress.XtraBars.BarButtonItem btnCancelCostdocOrProforma;
		private DevExpress.XtraBars.BarButtonItem btnCostdocP1;
		private DevExpress.XtraBars.PopupMenu costdocPopup;
		private DevExpress.XtraEditors.PanelControl panelControl4;
		private DevExpress.XtraEditors.LabelControl labelControl1;
		private DevExpress.XtraEditors.PanelControl panelControl5;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraBars.BarButtonItem btnCostdocProformaP1;
		private DevExpress.XtraBars.PopupMenu adminIncomePopup;
		private DevExpress.XtraBars.PopupMenu adminCostPopup;
		private DevExpress.XtraBars.BarButtonItem btnAdminIncomeEdit;
		private DevExpress.XtraBars.BarButtonItem btnAdminCostEdit;
	}
}
