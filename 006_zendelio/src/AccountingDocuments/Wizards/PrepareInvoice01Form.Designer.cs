namespace zendelio.AccountingDocuments.Wizards
{
    partial class PrepareInvoice01Form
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareInvoice01Form));
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.btnCreateExternalNote = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateProforma = new DevExpress.XtraEditors.SimpleButton();
            this.currencyEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.currenciesBindingSource = new System.Windows.Forms.BindingSource();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceTypeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.invoiceTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.customersEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.customersBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnCreateInvoice = new DevExpress.XtraEditors.SimpleButton();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.obligationsGrid = new DevExpress.XtraGrid.GridControl();
            this.obligationsBindingSource = new System.Windows.Forms.BindingSource();
            this.obligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsSelected = new DevExpress.XtraGrid.Columns.GridColumn();
            this.isSelectedEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.colObligationsPopup = new DevExpress.XtraGrid.Columns.GridColumn();
            this.obligationPopupEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colArticleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObligationInfo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierProfitCenterName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBookingAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStatisticalAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.summaryPanel = new DevExpress.XtraEditors.PanelControl();
            this.summaryLabel = new DevExpress.XtraEditors.LabelControl();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.bm = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnSelectAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeselectAll = new DevExpress.XtraBars.BarButtonItem();
            this.obligationsPopup = new DevExpress.XtraBars.PopupMenu();
            this.recalcSelectedAmounts = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTypeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.isSelectedEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationPopupEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryPanel)).BeginInit();
            this.summaryPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.btnCreateExternalNote);
            this.layoutControl1.Controls.Add(this.btnCreateProforma);
            this.layoutControl1.Controls.Add(this.currencyEdit);
            this.layoutControl1.Controls.Add(this.invoiceTypeEdit);
            this.layoutControl1.Controls.Add(this.customersEdit);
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
            this.layoutControl1.Size = new System.Drawing.Size(1184, 60);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // btnCreateExternalNote
            // 
            this.btnCreateExternalNote.Location = new System.Drawing.Point(893, 35);
            this.btnCreateExternalNote.Name = "btnCreateExternalNote";
            this.btnCreateExternalNote.Size = new System.Drawing.Size(286, 22);
            this.btnCreateExternalNote.StyleController = this.layoutControl1;
            this.btnCreateExternalNote.TabIndex = 5;
            this.btnCreateExternalNote.Text = "Закриване с МО";
            this.btnCreateExternalNote.Click += new System.EventHandler(this.btnCreateExternalNote_Click);
            // 
            // btnCreateProforma
            // 
            this.btnCreateProforma.Location = new System.Drawing.Point(597, 35);
            this.btnCreateProforma.Name = "btnCreateProforma";
            this.btnCreateProforma.Size = new System.Drawing.Size(286, 22);
            this.btnCreateProforma.StyleController = this.layoutControl1;
            this.btnCreateProforma.TabIndex = 4;
            this.btnCreateProforma.Text = "Фактуриране с проформа";
            this.btnCreateProforma.Click += new System.EventHandler(this.btnCreateProforma_Click);
            // 
            // currencyEdit
            // 
            this.currencyEdit.Location = new System.Drawing.Point(372, 35);
            this.currencyEdit.Name = "currencyEdit";
            this.currencyEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyEdit.Properties.DataSource = this.currenciesBindingSource;
            this.currencyEdit.Properties.DisplayMember = "A3Code";
            this.currencyEdit.Properties.NullText = " ";
            this.currencyEdit.Properties.View = this.searchLookUpEdit1View;
            this.currencyEdit.Size = new System.Drawing.Size(215, 20);
            this.currencyEdit.StyleController = this.layoutControl1;
            this.currencyEdit.TabIndex = 3;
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
            this.searchLookUpEdit1View.OptionsView.ShowDetailButtons = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colA3Code
            // 
            this.colA3Code.Caption = "Код";
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
            this.colA3Code.OptionsColumn.FixedWidth = true;
            this.colA3Code.Visible = true;
            this.colA3Code.VisibleIndex = 0;
            // 
            // colNameNL
            // 
            this.colNameNL.Caption = "Име";
            this.colNameNL.FieldName = "NameNL";
            this.colNameNL.Name = "colNameNL";
            this.colNameNL.Visible = true;
            this.colNameNL.VisibleIndex = 1;
            // 
            // invoiceTypeEdit
            // 
            this.invoiceTypeEdit.Location = new System.Drawing.Point(76, 35);
            this.invoiceTypeEdit.Name = "invoiceTypeEdit";
            this.invoiceTypeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoiceTypeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Abbr", "Съкр.", 120, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Code", "Код", 50, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near),
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", "Наименование", 250, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.invoiceTypeEdit.Properties.DataSource = this.invoiceTypesBindingSource;
            this.invoiceTypeEdit.Properties.DisplayMember = "Name";
            this.invoiceTypeEdit.Properties.NullText = " ";
            this.invoiceTypeEdit.Properties.PopupWidth = 600;
            this.invoiceTypeEdit.Properties.ShowHeader = false;
            this.invoiceTypeEdit.Size = new System.Drawing.Size(215, 20);
            this.invoiceTypeEdit.StyleController = this.layoutControl1;
            this.invoiceTypeEdit.TabIndex = 2;
            this.invoiceTypeEdit.EditValueChanged += new System.EventHandler(this.invoiceTypeEdit_EditValueChanged);
            // 
            // invoiceTypesBindingSource
            // 
            this.invoiceTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceTypeContainer);
            // 
            // customersEdit
            // 
            this.customersEdit.Location = new System.Drawing.Point(76, 5);
            this.customersEdit.Name = "customersEdit";
            this.customersEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.customersEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.customersEdit.Properties.DataSource = this.customersBindingSource;
            this.customersEdit.Properties.DisplayMember = "Name";
            this.customersEdit.Properties.NullText = "";
            this.customersEdit.Properties.ShowHeader = false;
            this.customersEdit.Size = new System.Drawing.Size(1103, 20);
            this.customersEdit.StyleController = this.layoutControl1;
            this.customersEdit.TabIndex = 0;
            this.customersEdit.EditValueChanged += new System.EventHandler(this.customersEdit_EditValueChanged);
            // 
            // customersBindingSource
            // 
            this.customersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SubjectBrowserContainer);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlItem4,
            this.layoutControlItem5});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1184, 62);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.customersEdit;
            this.layoutControlItem1.CustomizationFormText = "Клиент";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1184, 30);
            this.layoutControlItem1.Text = "Клиент";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.invoiceTypeEdit;
            this.layoutControlItem2.CustomizationFormText = "Вид фактура";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(296, 32);
            this.layoutControlItem2.Text = "Вид фактура";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.currencyEdit;
            this.layoutControlItem3.CustomizationFormText = "Валута";
            this.layoutControlItem3.Location = new System.Drawing.Point(296, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(296, 32);
            this.layoutControlItem3.Text = "Валута";
            this.layoutControlItem3.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.btnCreateProforma;
            this.layoutControlItem4.CustomizationFormText = "layoutControlItem4";
            this.layoutControlItem4.Location = new System.Drawing.Point(592, 30);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(296, 32);
            this.layoutControlItem4.Text = "layoutControlItem4";
            this.layoutControlItem4.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem4.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.btnCreateExternalNote;
            this.layoutControlItem5.CustomizationFormText = "layoutControlItem5";
            this.layoutControlItem5.Location = new System.Drawing.Point(888, 30);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(296, 32);
            this.layoutControlItem5.Text = "layoutControlItem5";
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 914);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1184, 47);
            this.panelControl1.TabIndex = 1;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnCreateInvoice);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(885, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(299, 47);
            this.panelControl2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(169, 6);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(118, 35);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Отказ";
            // 
            // btnCreateInvoice
            // 
            this.btnCreateInvoice.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnCreateInvoice.Appearance.Options.UseFont = true;
            this.btnCreateInvoice.Appearance.Options.UseTextOptions = true;
            this.btnCreateInvoice.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateInvoice.Location = new System.Drawing.Point(9, 6);
            this.btnCreateInvoice.Name = "btnCreateInvoice";
            this.btnCreateInvoice.Size = new System.Drawing.Size(152, 35);
            this.btnCreateInvoice.TabIndex = 0;
            this.btnCreateInvoice.Text = "Създаване на фактурата";
            this.btnCreateInvoice.Click += new System.EventHandler(this.btnCreateInvoice_Click);
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.AppearanceCaption.Options.UseTextOptions = true;
            this.groupControl1.AppearanceCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.groupControl1.Controls.Add(this.obligationsGrid);
            this.groupControl1.Controls.Add(this.summaryPanel);
            this.groupControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupControl1.Location = new System.Drawing.Point(0, 60);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(1184, 854);
            this.groupControl1.TabIndex = 2;
            this.groupControl1.Text = "Задължения";
            // 
            // obligationsGrid
            // 
            this.obligationsGrid.DataSource = this.obligationsBindingSource;
            this.obligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.obligationsGrid.Location = new System.Drawing.Point(2, 24);
            this.obligationsGrid.MainView = this.obligationsView;
            this.obligationsGrid.Name = "obligationsGrid";
            this.obligationsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.obligationPopupEdit,
            this.isSelectedEdit});
            this.obligationsGrid.Size = new System.Drawing.Size(1180, 804);
            this.obligationsGrid.TabIndex = 0;
            this.obligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.obligationsView});
            this.obligationsGrid.Click += new System.EventHandler(this.obligationsGrid_Click);
            // 
            // obligationsBindingSource
            // 
            this.obligationsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // obligationsView
            // 
            this.obligationsView.Appearance.FooterPanel.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.obligationsView.Appearance.FooterPanel.Options.UseFont = true;
            this.obligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsSelected,
            this.colObligationsPopup,
            this.colArticleName,
            this.colObligationInfo,
            this.colSupplierProfitCenterName,
            this.colAmount,
            this.colCurrencyCode,
            this.colDocumentAmount,
            this.colBookingAmount,
            this.colStatisticalAmount});
            this.obligationsView.GridControl = this.obligationsGrid;
            this.obligationsView.Name = "obligationsView";
            this.obligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.obligationsView.OptionsSelection.MultiSelect = true;
            this.obligationsView.OptionsView.ShowDetailButtons = false;
            this.obligationsView.OptionsView.ShowFooter = true;
            this.obligationsView.OptionsView.ShowGroupPanel = false;
            this.obligationsView.OptionsView.ShowIndicator = false;
            this.obligationsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.obligarionsView_PopupMenuShowing);
            // 
            // colIsSelected
            // 
            this.colIsSelected.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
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
            // colObligationsPopup
            // 
            this.colObligationsPopup.Caption = " ";
            this.colObligationsPopup.ColumnEdit = this.obligationPopupEdit;
            this.colObligationsPopup.Name = "colObligationsPopup";
            this.colObligationsPopup.OptionsColumn.FixedWidth = true;
            this.colObligationsPopup.Visible = true;
            this.colObligationsPopup.VisibleIndex = 2;
            this.colObligationsPopup.Width = 30;
            // 
            // obligationPopupEdit
            // 
            this.obligationPopupEdit.AutoHeight = false;
            this.obligationPopupEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menuAcc16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.obligationPopupEdit.Name = "obligationPopupEdit";
            this.obligationPopupEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.obligationPopupEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.obligationPopupEdit_ButtonClick);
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
            this.colArticleName.Width = 189;
            // 
            // colObligationInfo
            // 
            this.colObligationInfo.Caption = "Информация";
            this.colObligationInfo.Name = "colObligationInfo";
            this.colObligationInfo.OptionsColumn.AllowEdit = false;
            this.colObligationInfo.OptionsColumn.ReadOnly = true;
            this.colObligationInfo.Visible = true;
            this.colObligationInfo.VisibleIndex = 3;
            this.colObligationInfo.Width = 211;
            // 
            // colSupplierProfitCenterName
            // 
            this.colSupplierProfitCenterName.Caption = "Финансов център";
            this.colSupplierProfitCenterName.FieldName = "SupplierProfitCenterName";
            this.colSupplierProfitCenterName.Name = "colSupplierProfitCenterName";
            this.colSupplierProfitCenterName.OptionsColumn.AllowEdit = false;
            this.colSupplierProfitCenterName.OptionsColumn.ReadOnly = true;
            this.colSupplierProfitCenterName.Visible = true;
            this.colSupplierProfitCenterName.VisibleIndex = 4;
            this.colSupplierProfitCenterName.Width = 220;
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
            this.colAmount.VisibleIndex = 5;
            this.colAmount.Width = 100;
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
            this.colCurrencyCode.VisibleIndex = 6;
            this.colCurrencyCode.Width = 100;
            // 
            // colDocumentAmount
            // 
            this.colDocumentAmount.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
            this.colDocumentAmount.AppearanceCell.Options.UseBackColor = true;
            this.colDocumentAmount.Caption = "Сума Ф.Д.";
            this.colDocumentAmount.DisplayFormat.FormatString = "0.00";
            this.colDocumentAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colDocumentAmount.FieldName = "DocumentAmount";
            this.colDocumentAmount.Name = "colDocumentAmount";
            this.colDocumentAmount.OptionsColumn.AllowEdit = false;
            this.colDocumentAmount.OptionsColumn.FixedWidth = true;
            this.colDocumentAmount.OptionsColumn.ReadOnly = true;
            this.colDocumentAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "DocumentAmount", "{0:###,###,###,##0.00}")});
            this.colDocumentAmount.Visible = true;
            this.colDocumentAmount.VisibleIndex = 7;
            this.colDocumentAmount.Width = 100;
            // 
            // colBookingAmount
            // 
            this.colBookingAmount.AppearanceCell.BackColor = System.Drawing.Color.AntiqueWhite;
            this.colBookingAmount.AppearanceCell.Options.UseBackColor = true;
            this.colBookingAmount.Caption = "Сума [BGL]";
            this.colBookingAmount.DisplayFormat.FormatString = "0.00";
            this.colBookingAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBookingAmount.FieldName = "BookingAmount";
            this.colBookingAmount.Name = "colBookingAmount";
            this.colBookingAmount.OptionsColumn.AllowEdit = false;
            this.colBookingAmount.OptionsColumn.FixedWidth = true;
            this.colBookingAmount.OptionsColumn.ReadOnly = true;
            this.colBookingAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "BookingAmount", "{0:###,###,###,##0.00}")});
            this.colBookingAmount.Visible = true;
            this.colBookingAmount.VisibleIndex = 8;
            this.colBookingAmount.Width = 100;
            // 
            // colStatisticalAmount
            // 
            this.colStatisticalAmount.AppearanceCell.BackColor = System.Drawing.Color.PeachPuff;
            this.colStatisticalAmount.AppearanceCell.Options.UseBackColor = true;
            this.colStatisticalAmount.Caption = "Сума [EUR]";
            this.colStatisticalAmount.DisplayFormat.FormatString = "0.00";
            this.colStatisticalAmount.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colStatisticalAmount.FieldName = "StatisticalAmount";
            this.colStatisticalAmount.Name = "colStatisticalAmount";
            this.colStatisticalAmount.OptionsColumn.AllowEdit = false;
            this.colStatisticalAmount.OptionsColumn.FixedWidth = true;
            this.colStatisticalAmount.OptionsColumn.ReadOnly = true;
            this.colStatisticalAmount.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "StatisticalAmount", "{0:###,###,###,##0.00}")});
            this.colStatisticalAmount.Visible = true;
            this.colStatisticalAmount.VisibleIndex = 9;
            this.colStatisticalAmount.Width = 100;
            // 
            // summaryPanel
            // 
            this.summaryPanel.Controls.Add(this.summaryLabel);
            this.summaryPanel.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.summaryPanel.Location = new System.Drawing.Point(2, 828);
            this.summaryPanel.Name = "summaryPanel";
            this.summaryPanel.Size = new System.Drawing.Size(1180, 24);
            this.summaryPanel.TabIndex = 1;
            // 
            // summaryLabel
            // 
            this.summaryLabel.AllowHtmlString = true;
            this.summaryLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.summaryLabel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.summaryLabel.Location = new System.Drawing.Point(2, 2);
            this.summaryLabel.Name = "summaryLabel";
            this.summaryLabel.Padding = new System.Windows.Forms.Padding(5, 0, 5, 0);
            this.summaryLabel.Size = new System.Drawing.Size(1176, 20);
            this.summaryLabel.TabIndex = 0;
            this.summaryLabel.Text = " ";
            // 
            // init
            // 
            this.init.Interval = 250;
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnSelectAll,
            this.btnDeselectAll});
            this.bm.MaxItemId = 2;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 961);
            this.barDockControlBottom.Size = new System.Drawing.Size(1184, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 961);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1184, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 961);
            // 
            // btnSelectAll
            // 
            this.btnSelectAll.Caption = "Избери всичко";
            this.btnSelectAll.Id = 0;
            this.btnSelectAll.Name = "btnSelectAll";
            this.btnSelectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSelectAll_ItemClick);
            // 
            // btnDeselectAll
            // 
            this.btnDeselectAll.Caption = "Премахни избора";
            this.btnDeselectAll.Id = 1;
            this.btnDeselectAll.Name = "btnDeselectAll";
            this.btnDeselectAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeselectAll_ItemClick);
            // 
            // obligationsPopup
            // 
            this.obligationsPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSelectAll),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeselectAll)});
            this.obligationsPopup.Manager = this.bm;
            this.obligationsPopup.Name = "obligationsPopup";
            // 
            // recalcSelectedAmounts
            // 
            this.recalcSelectedAmounts.Tick += new System.EventHandler(this.recalcSelectedAmounts_Tick);
            // 
            // PrepareInvoice01Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(1184, 961);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(1000, 700);
            this.Name = "PrepareInvoice01Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Фактуриране";
            this.Load += new System.EventHandler(this.PrepareInvoice01Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTypeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.obligationsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.isSelectedEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationPopupEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.summaryPanel)).EndInit();
            this.summaryPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationsPopup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.LookUpEdit invoiceTypeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnCreateInvoice;
        private DevExpress.XtraEditors.SearchLookUpEdit currencyEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl obligationsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView obligationsView;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSelected;
        private DevExpress.XtraGrid.Columns.GridColumn colArticleName;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationInfo;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierProfitCenterName;
        private DevExpress.XtraGrid.Columns.GridColumn colAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentAmount;
        private DevExpress.XtraEditors.PanelControl summaryPanel;
        private System.Windows.Forms.BindingSource currenciesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private System.Windows.Forms.Timer init;
        private System.Windows.Forms.BindingSource invoiceTypesBindingSource;
        private System.Windows.Forms.BindingSource obligationsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colBookingAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colStatisticalAmount;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu obligationsPopup;
        private DevExpress.XtraGrid.Columns.GridColumn colObligationsPopup;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit obligationPopupEdit;
        private DevExpress.XtraBars.BarButtonItem btnSelectAll;
        private DevExpress.XtraBars.BarButtonItem btnDeselectAll;
        private System.Windows.Forms.Timer recalcSelectedAmounts;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit isSelectedEdit;
        private DevExpress.XtraEditors.LabelControl summaryLabel;
        private DevExpress.XtraEditors.SimpleButton btnCreateProforma;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraEditors.LookUpEdit customersEdit;
        private System.Windows.Forms.BindingSource customersBindingSource;
        private DevExpress.XtraEditors.SimpleButton btnCreateExternalNote;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
    }
}
