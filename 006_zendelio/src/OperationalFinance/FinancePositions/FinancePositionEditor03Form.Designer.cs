namespace zendelio.OperationalFinance.FinancePositions {
    partial class FinancePositionEditor03Form {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FinancePositionEditor03Form));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.btnMakeCostdoc = new DevExpress.XtraEditors.SimpleButton();
            this.btnMakeInvoce = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.amountEdit = new DevExpress.XtraEditors.SpinEdit();
            this.obligationBindingSource = new System.Windows.Forms.BindingSource();
            this.specialConditionsEdit = new DevExpress.XtraEditors.TextEdit();
            this.articleIdEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.servicesBindingSource = new System.Windows.Forms.BindingSource();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.currenciesBindingSource = new System.Windows.Forms.BindingSource();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.supplierNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.customerNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.supplierProfitCenterNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.customerProfitCenterNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForArticleId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierProfitCenterName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerProfitCenterName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSpecialConditions = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.ItemForCurrencyCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.calcAmount = new System.Windows.Forms.Timer(this.components);
            this.btnExecObligationLibraryBrowser = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialConditionsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleIdEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierProfitCenterNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerProfitCenterNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierProfitCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerProfitCenterName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecialConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyCode)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.btnExecObligationLibraryBrowser);
            this.panelControl1.Controls.Add(this.btnMakeCostdoc);
            this.panelControl1.Controls.Add(this.btnMakeInvoce);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 151);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(836, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // btnMakeCostdoc
            // 
            this.btnMakeCostdoc.Location = new System.Drawing.Point(113, 7);
            this.btnMakeCostdoc.Name = "btnMakeCostdoc";
            this.btnMakeCostdoc.Size = new System.Drawing.Size(138, 23);
            this.btnMakeCostdoc.TabIndex = 2;
            this.btnMakeCostdoc.Text = "Фактура за разход";
            this.btnMakeCostdoc.Click += new System.EventHandler(this.btnMakeCostdoc_Click);
            // 
            // btnMakeInvoce
            // 
            this.btnMakeInvoce.Location = new System.Drawing.Point(12, 7);
            this.btnMakeInvoce.Name = "btnMakeInvoce";
            this.btnMakeInvoce.Size = new System.Drawing.Size(95, 23);
            this.btnMakeInvoce.TabIndex = 1;
            this.btnMakeInvoce.Text = "Фактуриране";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(636, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(200, 36);
            this.panelControl2.TabIndex = 0;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(113, 7);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 0;
            this.btnCancel.Text = "Отказ";
            // 
            // btnOk
            // 
            this.btnOk.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnOk.Appearance.Options.UseFont = true;
            this.btnOk.Location = new System.Drawing.Point(3, 7);
            this.btnOk.Name = "btnOk";
            this.btnOk.Size = new System.Drawing.Size(104, 23);
            this.btnOk.TabIndex = 0;
            this.btnOk.Text = "Запис";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.amountEdit);
            this.dataLayoutControl1.Controls.Add(this.specialConditionsEdit);
            this.dataLayoutControl1.Controls.Add(this.articleIdEdit);
            this.dataLayoutControl1.Controls.Add(this.currencyCodeEdit);
            this.dataLayoutControl1.Controls.Add(this.supplierNameEdit);
            this.dataLayoutControl1.Controls.Add(this.customerNameEdit);
            this.dataLayoutControl1.Controls.Add(this.supplierProfitCenterNameEdit);
            this.dataLayoutControl1.Controls.Add(this.customerProfitCenterNameEdit);
            this.dataLayoutControl1.DataSource = this.obligationBindingSource;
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
            this.dataLayoutControl1.Size = new System.Drawing.Size(836, 151);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // amountEdit
            // 
            this.amountEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "Amount", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.amountEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.amountEdit.Location = new System.Drawing.Point(72, 35);
            this.amountEdit.Name = "amountEdit";
            this.amountEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.amountEdit.Size = new System.Drawing.Size(132, 20);
            this.amountEdit.StyleController = this.dataLayoutControl1;
            this.amountEdit.TabIndex = 4;
            // 
            // obligationBindingSource
            // 
            this.obligationBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // specialConditionsEdit
            // 
            this.specialConditionsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "SpecialConditions", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.specialConditionsEdit.Location = new System.Drawing.Point(72, 125);
            this.specialConditionsEdit.Name = "specialConditionsEdit";
            this.specialConditionsEdit.Size = new System.Drawing.Size(759, 20);
            this.specialConditionsEdit.StyleController = this.dataLayoutControl1;
            this.specialConditionsEdit.TabIndex = 39;
            // 
            // articleIdEdit
            // 
            this.articleIdEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "ArticleId", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.articleIdEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.articleIdEdit.Location = new System.Drawing.Point(72, 5);
            this.articleIdEdit.Name = "articleIdEdit";
            this.articleIdEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.articleIdEdit.Properties.DataSource = this.servicesBindingSource;
            this.articleIdEdit.Properties.DisplayMember = "Name";
            this.articleIdEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.articleIdEdit.Properties.NullText = "";
            this.articleIdEdit.Properties.ValueMember = "ArticleId";
            this.articleIdEdit.Properties.View = this.searchLookUpEdit1View;
            this.articleIdEdit.Size = new System.Drawing.Size(759, 20);
            this.articleIdEdit.StyleController = this.dataLayoutControl1;
            this.articleIdEdit.TabIndex = 5;
            // 
            // servicesBindingSource
            // 
            this.servicesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleContainer);
            // 
            // searchLookUpEdit1View
            // 
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsBehavior.Editable = false;
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceEvenRow = true;
            this.searchLookUpEdit1View.OptionsView.EnableAppearanceOddRow = true;
            this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colName
            // 
            this.colName.Caption = "Услуга";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // currencyCodeEdit
            // 
            this.currencyCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "CurrencyCode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.currencyCodeEdit.Location = new System.Drawing.Point(281, 35);
            this.currencyCodeEdit.Name = "currencyCodeEdit";
            this.currencyCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.currencyCodeEdit.Properties.DataSource = this.currenciesBindingSource;
            this.currencyCodeEdit.Properties.DisplayMember = "A3Code";
            this.currencyCodeEdit.Properties.NullText = "";
            this.currencyCodeEdit.Properties.ValueMember = "A3Code";
            this.currencyCodeEdit.Properties.View = this.gridView1;
            this.currencyCodeEdit.Size = new System.Drawing.Size(132, 20);
            this.currencyCodeEdit.StyleController = this.dataLayoutControl1;
            this.currencyCodeEdit.TabIndex = 15;
            // 
            // currenciesBindingSource
            // 
            this.currenciesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colNameNL});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colA3Code
            // 
            this.colA3Code.Caption = "Код";
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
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
            // supplierNameEdit
            // 
            this.supplierNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "SupplierName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.supplierNameEdit.Location = new System.Drawing.Point(72, 65);
            this.supplierNameEdit.Name = "supplierNameEdit";
            this.supplierNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)), serializableAppearanceObject1, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.supplierNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.supplierNameEdit.Size = new System.Drawing.Size(341, 20);
            this.supplierNameEdit.StyleController = this.dataLayoutControl1;
            this.supplierNameEdit.TabIndex = 44;
            this.supplierNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.supplierNameEdit_ButtonClick);
            // 
            // customerNameEdit
            // 
            this.customerNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "CustomerName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.customerNameEdit.Location = new System.Drawing.Point(72, 95);
            this.customerNameEdit.Name = "customerNameEdit";
            this.customerNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)), serializableAppearanceObject2, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.customerNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.customerNameEdit.Size = new System.Drawing.Size(341, 20);
            this.customerNameEdit.StyleController = this.dataLayoutControl1;
            this.customerNameEdit.TabIndex = 17;
            this.customerNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.customerNameEdit_ButtonClick);
            // 
            // supplierProfitCenterNameEdit
            // 
            this.supplierProfitCenterNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "SupplierProfitCenterName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.supplierProfitCenterNameEdit.Location = new System.Drawing.Point(490, 65);
            this.supplierProfitCenterNameEdit.Name = "supplierProfitCenterNameEdit";
            this.supplierProfitCenterNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)), serializableAppearanceObject3, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.supplierProfitCenterNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.supplierProfitCenterNameEdit.Size = new System.Drawing.Size(341, 20);
            this.supplierProfitCenterNameEdit.StyleController = this.dataLayoutControl1;
            this.supplierProfitCenterNameEdit.TabIndex = 46;
            this.supplierProfitCenterNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.supplierProfitCenterNameEdit_ButtonClick);
            // 
            // customerProfitCenterNameEdit
            // 
            this.customerProfitCenterNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.obligationBindingSource, "CustomerProfitCenterName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            this.customerProfitCenterNameEdit.Location = new System.Drawing.Point(490, 95);
            this.customerProfitCenterNameEdit.Name = "customerProfitCenterNameEdit";
            this.customerProfitCenterNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Ellipsis, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, ((System.Drawing.Image)(null)), new DevExpress.Utils.KeyShortcut((System.Windows.Forms.Keys.Alt | System.Windows.Forms.Keys.Down)), serializableAppearanceObject4, "", ((object)(null)), ((DevExpress.Utils.SuperToolTip)(null)), true)});
            this.customerProfitCenterNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.customerProfitCenterNameEdit.Size = new System.Drawing.Size(341, 20);
            this.customerProfitCenterNameEdit.StyleController = this.dataLayoutControl1;
            this.customerProfitCenterNameEdit.TabIndex = 19;
            this.customerProfitCenterNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.customerProfitCenterNameEdit_ButtonClick);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(836, 151);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAmount,
            this.ItemForCustomerName,
            this.ItemForArticleId,
            this.ItemForSupplierName,
            this.ItemForSupplierProfitCenterName,
            this.ItemForCustomerProfitCenterName,
            this.ItemForSpecialConditions,
            this.emptySpaceItem1,
            this.ItemForCurrencyCode});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(836, 151);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForAmount
            // 
            this.ItemForAmount.Control = this.amountEdit;
            this.ItemForAmount.CustomizationFormText = "Amount";
            this.ItemForAmount.Location = new System.Drawing.Point(0, 30);
            this.ItemForAmount.Name = "ItemForAmount";
            this.ItemForAmount.Size = new System.Drawing.Size(209, 30);
            this.ItemForAmount.Text = "Сума";
            this.ItemForAmount.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.customerNameEdit;
            this.ItemForCustomerName.CustomizationFormText = "Customer Name";
            this.ItemForCustomerName.Location = new System.Drawing.Point(0, 90);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(418, 30);
            this.ItemForCustomerName.Text = "Клиент";
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForArticleId
            // 
            this.ItemForArticleId.Control = this.articleIdEdit;
            this.ItemForArticleId.CustomizationFormText = "Article Id";
            this.ItemForArticleId.Location = new System.Drawing.Point(0, 0);
            this.ItemForArticleId.Name = "ItemForArticleId";
            this.ItemForArticleId.Size = new System.Drawing.Size(836, 30);
            this.ItemForArticleId.Text = "Услуга";
            this.ItemForArticleId.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.supplierNameEdit;
            this.ItemForSupplierName.CustomizationFormText = "Supplier Name";
            this.ItemForSupplierName.Location = new System.Drawing.Point(0, 60);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(418, 30);
            this.ItemForSupplierName.Text = "Доставчик";
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForSupplierProfitCenterName
            // 
            this.ItemForSupplierProfitCenterName.Control = this.supplierProfitCenterNameEdit;
            this.ItemForSupplierProfitCenterName.CustomizationFormText = "Supplier Profit Center Name";
            this.ItemForSupplierProfitCenterName.Location = new System.Drawing.Point(418, 60);
            this.ItemForSupplierProfitCenterName.Name = "ItemForSupplierProfitCenterName";
            this.ItemForSupplierProfitCenterName.Size = new System.Drawing.Size(418, 30);
            this.ItemForSupplierProfitCenterName.Text = "Фин. център";
            this.ItemForSupplierProfitCenterName.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCustomerProfitCenterName
            // 
            this.ItemForCustomerProfitCenterName.Control = this.customerProfitCenterNameEdit;
            this.ItemForCustomerProfitCenterName.CustomizationFormText = "Customer Profit Center Name";
            this.ItemForCustomerProfitCenterName.Location = new System.Drawing.Point(418, 90);
            this.ItemForCustomerProfitCenterName.Name = "ItemForCustomerProfitCenterName";
            this.ItemForCustomerProfitCenterName.Size = new System.Drawing.Size(418, 30);
            this.ItemForCustomerProfitCenterName.Text = "Фин. център";
            this.ItemForCustomerProfitCenterName.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForSpecialConditions
            // 
            this.ItemForSpecialConditions.Control = this.specialConditionsEdit;
            this.ItemForSpecialConditions.CustomizationFormText = "Special Conditions";
            this.ItemForSpecialConditions.Location = new System.Drawing.Point(0, 120);
            this.ItemForSpecialConditions.Name = "ItemForSpecialConditions";
            this.ItemForSpecialConditions.Size = new System.Drawing.Size(836, 31);
            this.ItemForSpecialConditions.Text = "Забележка";
            this.ItemForSpecialConditions.TextSize = new System.Drawing.Size(64, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(418, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(418, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // ItemForCurrencyCode
            // 
            this.ItemForCurrencyCode.Control = this.currencyCodeEdit;
            this.ItemForCurrencyCode.CustomizationFormText = "Currency Code";
            this.ItemForCurrencyCode.Location = new System.Drawing.Point(209, 30);
            this.ItemForCurrencyCode.Name = "ItemForCurrencyCode";
            this.ItemForCurrencyCode.Size = new System.Drawing.Size(209, 30);
            this.ItemForCurrencyCode.Text = "Валута";
            this.ItemForCurrencyCode.TextSize = new System.Drawing.Size(64, 13);
            // 
            // init
            // 
            this.init.Interval = 250;
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // calcAmount
            // 
            this.calcAmount.Tick += new System.EventHandler(this.calcAmount_Tick);
            // 
            // btnExecObligationLibraryBrowser
            // 
            this.btnExecObligationLibraryBrowser.Location = new System.Drawing.Point(257, 7);
            this.btnExecObligationLibraryBrowser.Name = "btnExecObligationLibraryBrowser";
            this.btnExecObligationLibraryBrowser.Size = new System.Drawing.Size(131, 23);
            this.btnExecObligationLibraryBrowser.TabIndex = 3;
            this.btnExecObligationLibraryBrowser.Text = "Библиотека";
            this.btnExecObligationLibraryBrowser.Click += new System.EventHandler(this.btnExecObligationLibraryBrowser_Click);
            // 
            // FinancePositionEditor03Form
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(836, 187);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FinancePositionEditor03Form";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Редактиране на финансова позиция";
            this.Load += new System.EventHandler(this.FinancePositionEditor01Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.amountEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.obligationBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.specialConditionsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleIdEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.servicesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenciesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.supplierProfitCenterNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.customerProfitCenterNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForArticleId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierProfitCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerProfitCenterName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSpecialConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyCode)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SpinEdit amountEdit;
        private System.Windows.Forms.BindingSource obligationBindingSource;
        private DevExpress.XtraEditors.TextEdit specialConditionsEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAmount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSpecialConditions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForArticleId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCurrencyCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierProfitCenterName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerProfitCenterName;
        private DevExpress.XtraEditors.SearchLookUpEdit articleIdEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.SearchLookUpEdit currencyCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.ButtonEdit supplierNameEdit;
        private DevExpress.XtraEditors.ButtonEdit customerNameEdit;
        private System.Windows.Forms.Timer init;
        private System.Windows.Forms.BindingSource servicesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private System.Windows.Forms.BindingSource currenciesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private DevExpress.XtraEditors.ButtonEdit supplierProfitCenterNameEdit;
        private DevExpress.XtraEditors.ButtonEdit customerProfitCenterNameEdit;
        private System.Windows.Forms.Timer calcAmount;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraEditors.SimpleButton btnMakeInvoce;
        private DevExpress.XtraEditors.SimpleButton btnMakeCostdoc;
        private DevExpress.XtraEditors.SimpleButton btnExecObligationLibraryBrowser;
    }
}
