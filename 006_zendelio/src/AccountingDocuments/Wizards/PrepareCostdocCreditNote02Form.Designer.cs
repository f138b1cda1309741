namespace zendelio.AccountingDocuments.Wizards {
  partial class PrepareCostdocCreditNote02Form {

    private System.ComponentModel.IContainer components = null;

    protected override void Dispose(bool disposing) {
      if (disposing && (components != null)) {
        components.Dispose();
      }
      base.Dispose(disposing);
    }

    private void InitializeComponent() {
      this.components = new System.ComponentModel.Container();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PrepareCostdocCreditNote02Form));
      panelControl1 = new DevExpress.XtraEditors.PanelControl();
      btnCreditAll = new DevExpress.XtraEditors.SimpleButton();
      panelControl2 = new DevExpress.XtraEditors.PanelControl();
      btnCancel = new DevExpress.XtraEditors.SimpleButton();
      btnCreateDocument = new DevExpress.XtraEditors.SimpleButton();
      panelControl3 = new DevExpress.XtraEditors.PanelControl();
      l1 = new DevExpress.XtraEditors.LabelControl();
      tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
      totalLabel = new DevExpress.XtraEditors.LabelControl();
      labelControl1 = new DevExpress.XtraEditors.LabelControl();
      vatLabel = new DevExpress.XtraEditors.LabelControl();
      labelControl4 = new DevExpress.XtraEditors.LabelControl();
      amountLabel = new DevExpress.XtraEditors.LabelControl();
      labelControl6 = new DevExpress.XtraEditors.LabelControl();
      currencyCodeLabel = new DevExpress.XtraEditors.LabelControl();
      labelControl2 = new DevExpress.XtraEditors.LabelControl();
      supplierNameLabel = new DevExpress.XtraEditors.LabelControl();
      labelControl5 = new DevExpress.XtraEditors.LabelControl();
      customerNameLabel = new DevExpress.XtraEditors.LabelControl();
      labelControl3 = new DevExpress.XtraEditors.LabelControl();
      labelControl7 = new DevExpress.XtraEditors.LabelControl();
      layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
      docDateEdit = new DevExpress.XtraEditors.DateEdit();
      docNumEdit = new DevExpress.XtraEditors.TextEdit();
      layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
      layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
      layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
      init = new System.Windows.Forms.Timer(this.components);
      panelControl4 = new DevExpress.XtraEditors.PanelControl();
      l2 = new DevExpress.XtraEditors.LabelControl();
      prevCreditNotesGrid = new DevExpress.XtraGrid.GridControl();
      prevCreditNotesBS = new System.Windows.Forms.BindingSource();
      prevCreditNotesView = new DevExpress.XtraGrid.Views.Grid.GridView();
      colDocTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
      colDocNum = new DevExpress.XtraGrid.Columns.GridColumn();
      colDocDate = new DevExpress.XtraGrid.Columns.GridColumn();
      colAmount1 = new DevExpress.XtraGrid.Columns.GridColumn();
      colVat = new DevExpress.XtraGrid.Columns.GridColumn();
      colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
      gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
      panelControl5 = new DevExpress.XtraEditors.PanelControl();
      l3 = new DevExpress.XtraEditors.LabelControl();
      obligationsGrid = new DevExpress.XtraGrid.GridControl();
      obligationsBS = new System.Windows.Forms.BindingSource();
      obligationsView = new DevExpress.XtraGrid.Views.Grid.GridView();
      colServiceName = new DevExpress.XtraGrid.Columns.GridColumn();
      colAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      colCurrencyCode = new DevExpress.XtraGrid.Columns.GridColumn();
      colObjectDescription = new DevExpress.XtraGrid.Columns.GridColumn();
      colAmountDc = new DevExpress.XtraGrid.Columns.GridColumn();
      colCreditedAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      colDesiredAmount = new DevExpress.XtraGrid.Columns.GridColumn();
      ((System.ComponentModel.ISupportInitialize)(panelControl1)).BeginInit();
      panelControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(panelControl2)).BeginInit();
      panelControl2.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(panelControl3)).BeginInit();
      panelControl3.SuspendLayout();
      tableLayoutPanel1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(layoutControl1)).BeginInit();
      layoutControl1.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(docDateEdit.Properties.CalendarTimeProperties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(docDateEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(docNumEdit.Properties)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(panelControl4)).BeginInit();
      panelControl4.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(prevCreditNotesGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(prevCreditNotesBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(prevCreditNotesView)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(panelControl5)).BeginInit();
      panelControl5.SuspendLayout();
      ((System.ComponentModel.ISupportInitialize)(obligationsGrid)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(obligationsBS)).BeginInit();
      ((System.ComponentModel.ISupportInitialize)(obligationsView)).BeginInit();
      SuspendLayout();
      //
      // panelControl1
      //
      panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      panelControl1.Controls.Add(btnCreditAll);
      panelControl1.Controls.Add(panelControl2);
      panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
      panelControl1.Location = new System.Drawing.Point(0, 925);
      panelControl1.Name = "panelControl1";
      panelControl1.Size = new System.Drawing.Size(914, 36);
      panelControl1.TabIndex = 0;
      //
      // btnCreditAll
      //
      btnCreditAll.Location = new System.Drawing.Point(14, 7);
      btnCreditAll.Name = "btnCreditAll";
      btnCreditAll.Size = new System.Drawing.Size(197, 23);
      btnCreditAll.TabIndex = 1;
      btnCreditAll.Text = "Кредитиране на целия документ";
      btnCreditAll.Click += new System.EventHandler(btnCreditAll_Click);
      //
      // panelControl2
      //
      panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
      panelControl2.Controls.Add(btnCancel);
      panelControl2.Controls.Add(btnCreateDocument);
      panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
      panelControl2.Location = new System.Drawing.Point(536, 0);
      panelControl2.Name = "panelControl2";
      panelControl2.Size = new System.Drawing.Size(378, 36);
      panelControl2.TabIndex = 0;
      //
      // btnCancel
      //
      btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      btnCancel.Location = new System.Drawing.Point(291, 7);
      btnCancel.Name = "btnCancel";
      btnCancel.Size = new System.Drawing.Size(75, 23);
      btnCancel.TabIndex = 1;
      btnCancel.Text = "Отказ";
      //
      // btnCreateDocument
      //
      btnCreateDocument.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
      btnCreateDocument.Appearance.Options.UseFont = true;
      btnCreateDocument.Location = new System.Drawing.Point(3, 7);
      btnCreateDocument.Name = "btnCreateDocument";
      btnCreateDocument.Size = new System.Drawing.Size(282, 23);
      btnCreateDocument.TabIndex = 0;
      btnCreateDocument.Text = "Регистриране на кредитно известие";
      btnCreateDocument.Click += new System.EventHandler(btnCreateDocument_Click);
      //
      // panelControl3
      //
      panelControl3.Controls.Add(l1);
      panelControl3.Dock = System.Windows.Forms.DockStyle.Top;
      panelControl3.Location = new System.Drawing.Point(0, 0);
      panelControl3.Name = "panelControl3";
      panelControl3.Size = new System.Drawing.Size(914, 52);
      panelControl3.TabIndex = 1;
      //
      // l1
      //
      l1.AllowHtmlString = true;
      l1.Appearance.Font = new System.Drawing.Font("Tahoma", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      l1.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      l1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
      l1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      l1.Dock = System.Windows.Forms.DockStyle.Fill;
      l1.Location = new System.Drawing.Point(2, 2);
      l1.Name = "l1";
      l1.Size = new System.Drawing.Size(910, 48);
      l1.TabIndex = 0;
      l1.Text = "...";
      //
      // tableLayoutPanel1
      //
      tableLayoutPanel1.ColumnCount = 4;
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
      tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
      tableLayoutPanel1.Controls.Add(totalLabel, 3, 2);
      tableLayoutPanel1.Controls.Add(labelControl1, 0, 0);
      tableLayoutPanel1.Controls.Add(vatLabel, 3, 1);
      tableLayoutPanel1.Controls.Add(labelControl4, 2, 2);
      tableLayoutPanel1.Controls.Add(amountLabel, 3, 0);
      tableLayoutPanel1.Controls.Add(labelControl6, 2, 1);
      tableLayoutPanel1.Controls.Add(currencyCodeLabel, 1, 2);
      tableLayoutPanel1.Controls.Add(labelControl2, 0, 1);
      tableLayoutPanel1.Controls.Add(supplierNameLabel, 1, 1);
      tableLayoutPanel1.Controls.Add(labelControl5, 2, 0);
      tableLayoutPanel1.Controls.Add(customerNameLabel, 1, 0);
      tableLayoutPanel1.Controls.Add(labelControl3, 0, 2);
      tableLayoutPanel1.Controls.Add(labelControl7, 0, 3);
      tableLayoutPanel1.Controls.Add(layoutControl1, 1, 3);
      tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Top;
      tableLayoutPanel1.Location = new System.Drawing.Point(0, 52);
      tableLayoutPanel1.Name = "tableLayoutPanel1";
      tableLayoutPanel1.RowCount = 4;
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
      tableLayoutPanel1.Size = new System.Drawing.Size(914, 138);
      tableLayoutPanel1.TabIndex = 2;
      //
      // totalLabel
      //
      totalLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      totalLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      totalLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      totalLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      totalLabel.Location = new System.Drawing.Point(560, 71);
      totalLabel.Name = "totalLabel";
      totalLabel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
      totalLabel.Size = new System.Drawing.Size(351, 28);
      totalLabel.TabIndex = 3;
      totalLabel.Text = "...";
      //
      // labelControl1
      //
      labelControl1.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      labelControl1.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      labelControl1.Location = new System.Drawing.Point(3, 3);
      labelControl1.Name = "labelControl1";
      labelControl1.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      labelControl1.Size = new System.Drawing.Size(94, 28);
      labelControl1.TabIndex = 3;
      labelControl1.Text = "Клиент";
      //
      // vatLabel
      //
      vatLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      vatLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      vatLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      vatLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      vatLabel.Location = new System.Drawing.Point(560, 37);
      vatLabel.Name = "vatLabel";
      vatLabel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
      vatLabel.Size = new System.Drawing.Size(351, 28);
      vatLabel.TabIndex = 3;
      vatLabel.Text = "...";
      //
      // labelControl4
      //
      labelControl4.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      labelControl4.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl4.Dock = System.Windows.Forms.DockStyle.Fill;
      labelControl4.Location = new System.Drawing.Point(460, 71);
      labelControl4.Name = "labelControl4";
      labelControl4.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      labelControl4.Size = new System.Drawing.Size(94, 28);
      labelControl4.TabIndex = 3;
      labelControl4.Text = "Общо";
      //
      // amountLabel
      //
      amountLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      amountLabel.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
      amountLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      amountLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      amountLabel.Location = new System.Drawing.Point(560, 3);
      amountLabel.Name = "amountLabel";
      amountLabel.Padding = new System.Windows.Forms.Padding(0, 0, 20, 0);
      amountLabel.Size = new System.Drawing.Size(351, 28);
      amountLabel.TabIndex = 3;
      amountLabel.Text = "...";
      //
      // labelControl6
      //
      labelControl6.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      labelControl6.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl6.Dock = System.Windows.Forms.DockStyle.Fill;
      labelControl6.Location = new System.Drawing.Point(460, 37);
      labelControl6.Name = "labelControl6";
      labelControl6.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      labelControl6.Size = new System.Drawing.Size(94, 28);
      labelControl6.TabIndex = 3;
      labelControl6.Text = "ДДС";
      //
      // currencyCodeLabel
      //
      currencyCodeLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      currencyCodeLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      currencyCodeLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      currencyCodeLabel.Location = new System.Drawing.Point(103, 71);
      currencyCodeLabel.Name = "currencyCodeLabel";
      currencyCodeLabel.Size = new System.Drawing.Size(351, 28);
      currencyCodeLabel.TabIndex = 3;
      currencyCodeLabel.Text = "...";
      //
      // labelControl2
      //
      labelControl2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      labelControl2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl2.Dock = System.Windows.Forms.DockStyle.Fill;
      labelControl2.Location = new System.Drawing.Point(3, 37);
      labelControl2.Name = "labelControl2";
      labelControl2.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      labelControl2.Size = new System.Drawing.Size(94, 28);
      labelControl2.TabIndex = 3;
      labelControl2.Text = "Доставчик";
      //
      // supplierNameLabel
      //
      supplierNameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      supplierNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      supplierNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      supplierNameLabel.Location = new System.Drawing.Point(103, 37);
      supplierNameLabel.Name = "supplierNameLabel";
      supplierNameLabel.Size = new System.Drawing.Size(351, 28);
      supplierNameLabel.TabIndex = 3;
      supplierNameLabel.Text = "...";
      //
      // labelControl5
      //
      labelControl5.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      labelControl5.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl5.Dock = System.Windows.Forms.DockStyle.Fill;
      labelControl5.Location = new System.Drawing.Point(460, 3);
      labelControl5.Name = "labelControl5";
      labelControl5.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      labelControl5.Size = new System.Drawing.Size(94, 28);
      labelControl5.TabIndex = 3;
      labelControl5.Text = "Сума";
      //
      // customerNameLabel
      //
      customerNameLabel.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      customerNameLabel.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      customerNameLabel.Dock = System.Windows.Forms.DockStyle.Fill;
      customerNameLabel.Location = new System.Drawing.Point(103, 3);
      customerNameLabel.Name = "customerNameLabel";
      customerNameLabel.Size = new System.Drawing.Size(351, 28);
      customerNameLabel.TabIndex = 3;
      customerNameLabel.Text = "...";
      //
      // labelControl3
      //
      labelControl3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      labelControl3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl3.Dock = System.Windows.Forms.DockStyle.Fill;
      labelControl3.Location = new System.Drawing.Point(3, 71);
      labelControl3.Name = "labelControl3";
      labelControl3.Padding = new System.Windows.Forms.Padding(5, 0, 0, 0);
      labelControl3.Size = new System.Drawing.Size(94, 28);
      labelControl3.TabIndex = 3;
      labelControl3.Text = "Валута";
      //
      // labelControl7
      //
      labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      labelControl7.Dock = System.Windows.Forms.DockStyle.Fill;
      labelControl7.Location = new System.Drawing.Point(3, 105);
      labelControl7.Name = "labelControl7";
      labelControl7.Padding = new System.Windows.Forms.Padding(5);
      labelControl7.Size = new System.Drawing.Size(94, 30);
      labelControl7.TabIndex = 4;
      labelControl7.Text = "Номер/дата";
      //
      // layoutControl1
      //
      layoutControl1.AutoScroll = false;
      layoutControl1.Controls.Add(docDateEdit);
      layoutControl1.Controls.Add(docNumEdit);
      layoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
      layoutControl1.Location = new System.Drawing.Point(103, 105);
      layoutControl1.Name = "layoutControl1";
      layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
      layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
      layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
      layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
      layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
      layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
      layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
      layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
      layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
      layoutControl1.OptionsView.UseSkinIndents = false;
      layoutControl1.Root = layoutControlGroup1;
      layoutControl1.Size = new System.Drawing.Size(351, 30);
      layoutControl1.TabIndex = 5;
      layoutControl1.Text = "layoutControl1";
      //
      // docDateEdit
      //
      docDateEdit.EditValue = null;
      docDateEdit.Location = new System.Drawing.Point(180, 5);
      docDateEdit.Name = "docDateEdit";
      docDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      docDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
        new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
      docDateEdit.Size = new System.Drawing.Size(166, 20);
      docDateEdit.StyleController = layoutControl1;
      docDateEdit.TabIndex = 5;
      //
      // docNumEdit
      //
      docNumEdit.Location = new System.Drawing.Point(5, 5);
      docNumEdit.Name = "docNumEdit";
      docNumEdit.Size = new System.Drawing.Size(165, 20);
      docNumEdit.StyleController = layoutControl1;
      docNumEdit.TabIndex = 4;
      //
      // layoutControlGroup1
      //
      layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
      layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
      layoutControlGroup1.GroupBordersVisible = false;
      layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
        layoutControlItem1,
        layoutControlItem2});
      layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
      layoutControlGroup1.Name = "layoutControlGroup1";
      layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
      layoutControlGroup1.Size = new System.Drawing.Size(351, 30);
      layoutControlGroup1.Text = "layoutControlGroup1";
      layoutControlGroup1.TextVisible = false;
      //
      // layoutControlItem1
      //
      layoutControlItem1.Control = docNumEdit;
      layoutControlItem1.CustomizationFormText = "layoutControlItem1";
      layoutControlItem1.Location = new System.Drawing.Point(0, 0);
      layoutControlItem1.Name = "layoutControlItem1";
      layoutControlItem1.Size = new System.Drawing.Size(175, 30);
      layoutControlItem1.Text = "layoutControlItem1";
      layoutControlItem1.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItem1.TextVisible = false;
      //
      // layoutControlItem2
      //
      layoutControlItem2.Control = docDateEdit;
      layoutControlItem2.CustomizationFormText = "layoutControlItem2";
      layoutControlItem2.Location = new System.Drawing.Point(175, 0);
      layoutControlItem2.Name = "layoutControlItem2";
      layoutControlItem2.Size = new System.Drawing.Size(176, 30);
      layoutControlItem2.Text = "layoutControlItem2";
      layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
      layoutControlItem2.TextVisible = false;
      //
      // init
      //
      init.Tick += new System.EventHandler(init_Tick);
      //
      // panelControl4
      //
      panelControl4.Controls.Add(l2);
      panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
      panelControl4.Location = new System.Drawing.Point(0, 190);
      panelControl4.Name = "panelControl4";
      panelControl4.Size = new System.Drawing.Size(914, 38);
      panelControl4.TabIndex = 3;
      //
      // l2
      //
      l2.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      l2.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      l2.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      l2.Dock = System.Windows.Forms.DockStyle.Fill;
      l2.Location = new System.Drawing.Point(2, 2);
      l2.Name = "l2";
      l2.Size = new System.Drawing.Size(910, 34);
      l2.TabIndex = 0;
      l2.Text = "...";
      //
      // prevCreditNotesGrid
      //
      prevCreditNotesGrid.DataSource = prevCreditNotesBS;
      prevCreditNotesGrid.Dock = System.Windows.Forms.DockStyle.Top;
      prevCreditNotesGrid.Location = new System.Drawing.Point(0, 228);
      prevCreditNotesGrid.MainView = prevCreditNotesView;
      prevCreditNotesGrid.Name = "prevCreditNotesGrid";
      prevCreditNotesGrid.Size = new System.Drawing.Size(914, 200);
      prevCreditNotesGrid.TabIndex = 4;
      prevCreditNotesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        prevCreditNotesView});
      //
      // prevCreditNotesBS
      //
      prevCreditNotesBS.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceCreditNotePrevCreditNoteDTO);
      //
      // prevCreditNotesView
      //
      prevCreditNotesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        colDocTypeCode,
        colDocNum,
        colDocDate,
        colAmount1,
        colVat,
        colTotal,
        gridColumn1});
      prevCreditNotesView.GridControl = prevCreditNotesGrid;
      prevCreditNotesView.Name = "prevCreditNotesView";
      prevCreditNotesView.OptionsBehavior.Editable = false;
      prevCreditNotesView.OptionsSelection.EnableAppearanceFocusedCell = false;
      prevCreditNotesView.OptionsSelection.EnableAppearanceHideSelection = false;
      prevCreditNotesView.OptionsView.ShowGroupPanel = false;
      prevCreditNotesView.OptionsView.ShowIndicator = false;
      //
      // colDocTypeCode
      //
      colDocTypeCode.Caption = "Тип";
      colDocTypeCode.FieldName = "DocTypeCode";
      colDocTypeCode.Name = "colDocTypeCode";
      colDocTypeCode.OptionsColumn.FixedWidth = true;
      colDocTypeCode.Visible = true;
      colDocTypeCode.VisibleIndex = 0;
      //
      // colDocNum
      //
      colDocNum.Caption = "Номер";
      colDocNum.FieldName = "DocNum";
      colDocNum.Name = "colDocNum";
      colDocNum.OptionsColumn.FixedWidth = true;
      colDocNum.Visible = true;
      colDocNum.VisibleIndex = 1;
      colDocNum.Width = 144;
      //
      // colDocDate
      //
      colDocDate.Caption = "Дата";
      colDocDate.FieldName = "DocDate";
      colDocDate.Name = "colDocDate";
      colDocDate.OptionsColumn.FixedWidth = true;
      colDocDate.Visible = true;
      colDocDate.VisibleIndex = 2;
      colDocDate.Width = 171;
      //
      // colAmount1
      //
      colAmount1.Caption = "Сума";
      colAmount1.FieldName = "Amount";
      colAmount1.Name = "colAmount1";
      colAmount1.OptionsColumn.FixedWidth = true;
      colAmount1.Visible = true;
      colAmount1.VisibleIndex = 3;
      colAmount1.Width = 113;
      //
      // colVat
      //
      colVat.Caption = "ДДС";
      colVat.FieldName = "Vat";
      colVat.Name = "colVat";
      colVat.OptionsColumn.FixedWidth = true;
      colVat.Visible = true;
      colVat.VisibleIndex = 4;
      colVat.Width = 122;
      //
      // colTotal
      //
      colTotal.Caption = "Общо";
      colTotal.FieldName = "Total";
      colTotal.Name = "colTotal";
      colTotal.OptionsColumn.FixedWidth = true;
      colTotal.Visible = true;
      colTotal.VisibleIndex = 5;
      colTotal.Width = 133;
      //
      // gridColumn1
      //
      gridColumn1.Caption = " ";
      gridColumn1.Name = "gridColumn1";
      gridColumn1.Visible = true;
      gridColumn1.VisibleIndex = 6;
      gridColumn1.Width = 1016;
      //
      // panelControl5
      //
      panelControl5.Controls.Add(l3);
      panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
      panelControl5.Location = new System.Drawing.Point(0, 428);
      panelControl5.Name = "panelControl5";
      panelControl5.Size = new System.Drawing.Size(914, 40);
      panelControl5.TabIndex = 5;
      //
      // l3
      //
      l3.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
      l3.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
      l3.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
      l3.Dock = System.Windows.Forms.DockStyle.Fill;
      l3.Location = new System.Drawing.Point(2, 2);
      l3.Name = "l3";
      l3.Size = new System.Drawing.Size(910, 36);
      l3.TabIndex = 0;
      l3.Text = "Позиции";
      //
      // obligationsGrid
      //
      obligationsGrid.DataSource = obligationsBS;
      obligationsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
      obligationsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
      obligationsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
      obligationsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
      obligationsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
      obligationsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
      obligationsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
      obligationsGrid.Location = new System.Drawing.Point(0, 468);
      obligationsGrid.MainView = obligationsView;
      obligationsGrid.Name = "obligationsGrid";
      obligationsGrid.Size = new System.Drawing.Size(914, 457);
      obligationsGrid.TabIndex = 6;
      obligationsGrid.UseEmbeddedNavigator = true;
      obligationsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
        obligationsView});
      //
      // obligationsBS
      //
      obligationsBS.DataSource = typeof(enolasoapclient.AldedorSvc.InvoiceCreditNoteObligationDTO);
      //
      // obligationsView
      //
      obligationsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
        colServiceName,
        colAmount,
        colCurrencyCode,
        colObjectDescription,
        colAmountDc,
        colCreditedAmount,
        colDesiredAmount});
      obligationsView.GridControl = obligationsGrid;
      obligationsView.Name = "obligationsView";
      obligationsView.OptionsSelection.EnableAppearanceFocusedCell = false;
      obligationsView.OptionsSelection.EnableAppearanceHideSelection = false;
      obligationsView.OptionsView.ShowGroupPanel = false;
      obligationsView.OptionsView.ShowIndicator = false;
      //
      // colServiceName
      //
      colServiceName.Caption = "Услуга";
      colServiceName.FieldName = "ServiceName";
      colServiceName.Name = "colServiceName";
      colServiceName.OptionsColumn.AllowEdit = false;
      colServiceName.OptionsColumn.ReadOnly = true;
      colServiceName.Visible = true;
      colServiceName.VisibleIndex = 0;
      colServiceName.Width = 1250;
      //
      // colAmount
      //
      colAmount.AppearanceCell.BackColor = System.Drawing.Color.GreenYellow;
      colAmount.AppearanceCell.Options.UseBackColor = true;
      colAmount.Caption = "Сума";
      colAmount.FieldName = "Amount";
      colAmount.Name = "colAmount";
      colAmount.OptionsColumn.AllowEdit = false;
      colAmount.OptionsColumn.FixedWidth = true;
      colAmount.OptionsColumn.ReadOnly = true;
      colAmount.Visible = true;
      colAmount.VisibleIndex = 1;
      colAmount.Width = 140;
      //
      // colCurrencyCode
      //
      colCurrencyCode.Caption = "Валута";
      colCurrencyCode.FieldName = "CurrencyCode";
      colCurrencyCode.Name = "colCurrencyCode";
      colCurrencyCode.OptionsColumn.AllowEdit = false;
      colCurrencyCode.OptionsColumn.FixedWidth = true;
      colCurrencyCode.OptionsColumn.ReadOnly = true;
      colCurrencyCode.Visible = true;
      colCurrencyCode.VisibleIndex = 2;
      //
      // colObjectDescription
      //
      colObjectDescription.Caption = "Обект";
      colObjectDescription.FieldName = "ObjectDescription";
      colObjectDescription.Name = "colObjectDescription";
      colObjectDescription.OptionsColumn.FixedWidth = true;
      colObjectDescription.OptionsColumn.ReadOnly = true;
      colObjectDescription.Visible = true;
      colObjectDescription.VisibleIndex = 3;
      colObjectDescription.Width = 115;
      //
      // colAmountDc
      //
      colAmountDc.Caption = "Сума [в.д.]";
      colAmountDc.FieldName = "AmountDc";
      colAmountDc.Name = "colAmountDc";
      colAmountDc.OptionsColumn.AllowEdit = false;
      colAmountDc.OptionsColumn.FixedWidth = true;
      colAmountDc.OptionsColumn.ReadOnly = true;
      colAmountDc.Visible = true;
      colAmountDc.VisibleIndex = 4;
      colAmountDc.Width = 116;
      //
      // colCreditedAmount
      //
      colCreditedAmount.AppearanceCell.BackColor = System.Drawing.Color.Bisque;
      colCreditedAmount.AppearanceCell.Options.UseBackColor = true;
      colCreditedAmount.Caption = "Кредит/дебит до момента";
      colCreditedAmount.FieldName = "CreditedAmountDc";
      colCreditedAmount.Name = "colCreditedAmount";
      colCreditedAmount.OptionsColumn.AllowEdit = false;
      colCreditedAmount.OptionsColumn.FixedWidth = true;
      colCreditedAmount.OptionsColumn.ReadOnly = true;
      colCreditedAmount.Visible = true;
      colCreditedAmount.VisibleIndex = 5;
      colCreditedAmount.Width = 150;
      //
      // colDesiredAmount
      //
      colDesiredAmount.Caption = "За кредитиране";
      colDesiredAmount.FieldName = "DesiredAmountDc";
      colDesiredAmount.Name = "colDesiredAmount";
      colDesiredAmount.OptionsColumn.FixedWidth = true;
      colDesiredAmount.Visible = true;
      colDesiredAmount.VisibleIndex = 6;
      colDesiredAmount.Width = 112;
      //
      // PrepareCostdocCreditNote02Form
      //
      AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
      AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
      AutoScroll = true;
      CancelButton = btnCancel;
      ClientSize = new System.Drawing.Size(914, 961);
      Controls.Add(obligationsGrid);
      Controls.Add(panelControl5);
      Controls.Add(prevCreditNotesGrid);
      Controls.Add(panelControl4);
      Controls.Add(tableLayoutPanel1);
      Controls.Add(panelControl3);
      Controls.Add(panelControl1);
      Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
      MinimumSize = new System.Drawing.Size(800, 900);
      Name = "PrepareCostdocCreditNote02Form";
      StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      Text = "Регистриране на кредитно известие по фактура";
      Load += new System.EventHandler(PrepareInvoiceCreditNote_Load);
      ((System.ComponentModel.ISupportInitialize)(panelControl1)).EndInit();
      panelControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(panelControl2)).EndInit();
      panelControl2.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(panelControl3)).EndInit();
      panelControl3.ResumeLayout(false);
      tableLayoutPanel1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(layoutControl1)).EndInit();
      layoutControl1.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(docDateEdit.Properties.CalendarTimeProperties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(docDateEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(docNumEdit.Properties)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlGroup1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem1)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(layoutControlItem2)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(panelControl4)).EndInit();
      panelControl4.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(prevCreditNotesGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(prevCreditNotesBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(prevCreditNotesView)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(panelControl5)).EndInit();
      panelControl5.ResumeLayout(false);
      ((System.ComponentModel.ISupportInitialize)(obligationsGrid)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(obligationsBS)).EndInit();
      ((System.ComponentModel.ISupportInitialize)(obligationsView)).EndInit();
      ResumeLayout(false);
    }

    private DevExpress.XtraEditors.PanelControl panelControl1;
    private DevExpress.XtraEditors.PanelControl panelControl2;
    private DevExpress.XtraEditors.SimpleButton btnCancel;
    private DevExpress.XtraEditors.SimpleButton btnCreateDocument;
    private DevExpress.XtraEditors.PanelControl panelControl3;
    private DevExpress.XtraEditors.LabelControl l1;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
    private DevExpress.XtraEditors.LabelControl totalLabel;
    private DevExpress.XtraEditors.LabelControl labelControl1;
    private DevExpress.XtraEditors.LabelControl vatLabel;
    private DevExpress.XtraEditors.LabelControl labelControl4;
    private DevExpress.XtraEditors.LabelControl amountLabel;
    private DevExpress.XtraEditors.LabelControl labelControl6;
    private DevExpress.XtraEditors.LabelControl currencyCodeLabel;
    private DevExpress.XtraEditors.LabelControl labelControl2;
    private DevExpress.XtraEditors.LabelControl supplierNameLabel;
    private DevExpress.XtraEditors.LabelControl labelControl5;
    private DevExpress.XtraEditors.LabelControl customerNameLabel;
    private DevExpress.XtraEditors.LabelControl labelControl3;
    private System.Windows.Forms.Timer init;
    private DevExpress.XtraEditors.PanelControl panelControl4;
    private DevExpress.XtraEditors.LabelControl l2;
    private DevExpress.XtraGrid.GridControl prevCreditNotesGrid;
    private DevExpress.XtraGrid.Views.Grid.GridView prevCreditNotesView;
    private DevExpress.XtraEditors.PanelControl panelControl5;
    private DevExpress.XtraEditors.LabelControl l3;
    private DevExpress.XtraGrid.GridControl obligationsGrid;
    private System.Windows.Forms.BindingSource obligationsBS;
    private DevExpress.XtraGrid.Views.Grid.GridView obligationsView;
    private DevExpress.XtraGrid.Columns.GridColumn colServiceName;
    private DevExpress.XtraGrid.Columns.GridColumn colAmount;
    private DevExpress.XtraGrid.Columns.GridColumn colCreditedAmount;
    private DevExpress.XtraGrid.Columns.GridColumn colDesiredAmount;
    private System.Windows.Forms.BindingSource prevCreditNotesBS;
    private DevExpress.XtraGrid.Columns.GridColumn colDocTypeCode;
    private DevExpress.XtraGrid.Columns.GridColumn colDocNum;
    private DevExpress.XtraGrid.Columns.GridColumn colDocDate;
    private DevExpress.XtraGrid.Columns.GridColumn colAmount1;
    private DevExpress.XtraGrid.Columns.GridColumn colVat;
    private DevExpress.XtraGrid.Columns.GridColumn colTotal;
    private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
    private DevExpress.XtraEditors.LabelControl labelControl7;
    private DevExpress.XtraLayout.LayoutControl layoutControl1;
    private DevExpress.XtraEditors.DateEdit docDateEdit;
    private DevExpress.XtraEditors.TextEdit docNumEdit;
    private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
    private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    private DevExpress.XtraGrid.Columns.GridColumn colObjectDescription;
    private DevExpress.XtraGrid.Columns.GridColumn colCurrencyCode;
    private DevExpress.XtraGrid.Columns.GridColumn colAmountDc;
    private DevExpress.XtraEditors.SimpleButton btnCreditAll;
  }
}
