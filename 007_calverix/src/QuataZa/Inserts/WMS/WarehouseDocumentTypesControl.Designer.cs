namespace calverix.QuataZa.Inserts.WMS
{
    partial class WarehouseDocumentTypesControl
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue1 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue2 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue3 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue4 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            this.colIsSystem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSystem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSystem2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsSystem3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.doTypesGroup = new DevExpress.XtraEditors.GroupControl();
            this.doTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.doTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.doTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeliveryDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMustHavePrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.doEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDelete = new DevExpress.XtraGrid.Columns.GridColumn();
            this.doDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.ddTypesGroup = new DevExpress.XtraEditors.GroupControl();
            this.ddTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.ddTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.ddTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMustHavePrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsControlApplicable = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTransferDocument = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdit1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ddEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDeleteCommand = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ddDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.poTypesGroup = new DevExpress.XtraEditors.GroupControl();
            this.poTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.poTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.poTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPickingDocumentTypeCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPickingDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMustHavePrice2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdit2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDelete2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.poDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.pdTypesGroup = new DevExpress.XtraEditors.GroupControl();
            this.ppTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.pdTypesBindingSource = new System.Windows.Forms.BindingSource();
            this.ppTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsTransferDocument1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMustHavePrice3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIsControlApplicable1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEdit3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pdEditEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colDelete3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pdDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.btnAddDo = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddDd = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddPo = new DevExpress.XtraBars.BarButtonItem();
            this.btnAddPd = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doTypesGroup)).BeginInit();
            this.doTypesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.doTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doEditEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.doDeleteEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesGroup)).BeginInit();
            this.ddTypesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEditEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDeleteEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poTypesGroup)).BeginInit();
            this.poTypesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.poTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poEditEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.poDeleteEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdTypesGroup)).BeginInit();
            this.pdTypesGroup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ppTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdEditEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdDeleteEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // colIsSystem
            // 
            this.colIsSystem.FieldName = "IsSystem";
            this.colIsSystem.Name = "colIsSystem";
            // 
            // colIsSystem1
            // 
            this.colIsSystem1.FieldName = "IsSystem";
            this.colIsSystem1.Name = "colIsSystem1";
            // 
            // colIsSystem2
            // 
            this.colIsSystem2.FieldName = "IsSystem";
            this.colIsSystem2.Name = "colIsSystem2";
            // 
            // colIsSystem3
            // 
            this.colIsSystem3.FieldName = "IsSystem";
            this.colIsSystem3.Name = "colIsSystem3";
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.doTypesGroup, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.ddTypesGroup, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.poTypesGroup, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.pdTypesGroup, 0, 3);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 117);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 4;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1168, 685);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // doTypesGroup
            // 
            this.doTypesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.doTypesGroup.AppearanceCaption.Options.UseFont = true;
            this.doTypesGroup.Controls.Add(this.doTypesGrid);
            this.doTypesGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doTypesGroup.Location = new System.Drawing.Point(3, 3);
            this.doTypesGroup.Name = "doTypesGroup";
            this.doTypesGroup.Size = new System.Drawing.Size(1162, 165);
            this.doTypesGroup.TabIndex = 0;
            this.doTypesGroup.Text = "Типове поръчки за приемане";
            // 
            // doTypesGrid
            // 
            this.doTypesGrid.DataSource = this.doTypesBindingSource;
            this.doTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.doTypesGrid.Location = new System.Drawing.Point(2, 21);
            this.doTypesGrid.MainView = this.doTypesView;
            this.doTypesGrid.Name = "doTypesGrid";
            this.doTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.doEditEdit,
            this.doDeleteEdit});
            this.doTypesGrid.Size = new System.Drawing.Size(1158, 142);
            this.doTypesGrid.TabIndex = 0;
            this.doTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.doTypesView});
            // 
            // doTypesBindingSource
            // 
            this.doTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryOrderDocumentTypeContainer);
            // 
            // doTypesView
            // 
            this.doTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colName,
            this.colDeliveryDocumentTypeCode,
            this.colDeliveryDocumentTypeName,
            this.colMustHavePrice,
            this.colEdit,
            this.colDelete,
            this.colIsSystem});
            gridFormatRule1.ApplyToRow = true;
            gridFormatRule1.Column = this.colIsSystem;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleValue1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue1.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            formatConditionRuleValue1.Appearance.Options.UseFont = true;
            formatConditionRuleValue1.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue1.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue1.Value1 = true;
            gridFormatRule1.Rule = formatConditionRuleValue1;
            this.doTypesView.FormatRules.Add(gridFormatRule1);
            this.doTypesView.GridControl = this.doTypesGrid;
            this.doTypesView.Name = "doTypesView";
            this.doTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.doTypesView.OptionsView.ShowGroupPanel = false;
            this.doTypesView.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            this.colCode.Caption = "Код";
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.AllowEdit = false;
            this.colCode.OptionsColumn.FixedWidth = true;
            this.colCode.OptionsColumn.ReadOnly = true;
            this.colCode.Visible = true;
            this.colCode.VisibleIndex = 0;
            this.colCode.Width = 60;
            // 
            // colName
            // 
            this.colName.Caption = "Наименование";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 1;
            this.colName.Width = 341;
            // 
            // colDeliveryDocumentTypeCode
            // 
            this.colDeliveryDocumentTypeCode.Caption = "Код ДД";
            this.colDeliveryDocumentTypeCode.FieldName = "DeliveryDocumentTypeCode";
            this.colDeliveryDocumentTypeCode.Name = "colDeliveryDocumentTypeCode";
            this.colDeliveryDocumentTypeCode.OptionsColumn.AllowEdit = false;
            this.colDeliveryDocumentTypeCode.OptionsColumn.FixedWidth = true;
            this.colDeliveryDocumentTypeCode.OptionsColumn.ReadOnly = true;
            this.colDeliveryDocumentTypeCode.Visible = true;
            this.colDeliveryDocumentTypeCode.VisibleIndex = 2;
            this.colDeliveryDocumentTypeCode.Width = 60;
            // 
            // colDeliveryDocumentTypeName
            // 
            this.colDeliveryDocumentTypeName.Caption = "Наименование ДД";
            this.colDeliveryDocumentTypeName.FieldName = "DeliveryDocumentTypeName";
            this.colDeliveryDocumentTypeName.Name = "colDeliveryDocumentTypeName";
            this.colDeliveryDocumentTypeName.OptionsColumn.AllowEdit = false;
            this.colDeliveryDocumentTypeName.OptionsColumn.ReadOnly = true;
            this.colDeliveryDocumentTypeName.Visible = true;
            this.colDeliveryDocumentTypeName.VisibleIndex = 3;
            this.colDeliveryDocumentTypeName.Width = 355;
            // 
            // colMustHavePrice
            // 
            this.colMustHavePrice.Caption = "Има цени";
            this.colMustHavePrice.FieldName = "MustHavePrice";
            this.colMustHavePrice.Name = "colMustHavePrice";
            this.colMustHavePrice.OptionsColumn.AllowEdit = false;
            this.colMustHavePrice.OptionsColumn.FixedWidth = true;
            this.colMustHavePrice.OptionsColumn.ReadOnly = true;
            this.colMustHavePrice.Visible = true;
            this.colMustHavePrice.VisibleIndex = 4;
            // 
            // colEdit
            // 
            this.colEdit.Caption = " ";
            this.colEdit.ColumnEdit = this.doEditEdit;
            this.colEdit.FieldName = "EditCommand";
            this.colEdit.Name = "colEdit";
            this.colEdit.OptionsColumn.FixedWidth = true;
            this.colEdit.Visible = true;
            this.colEdit.VisibleIndex = 5;
            // 
            // doEditEdit
            // 
            this.doEditEdit.AutoHeight = false;
            this.doEditEdit.Name = "doEditEdit";
            this.doEditEdit.Click += new System.EventHandler(this.doEditEdit_Click);
            // 
            // colDelete
            // 
            this.colDelete.Caption = " ";
            this.colDelete.ColumnEdit = this.doDeleteEdit;
            this.colDelete.FieldName = "DeleteCommand";
            this.colDelete.Name = "colDelete";
            this.colDelete.OptionsColumn.FixedWidth = true;
            this.colDelete.Visible = true;
            this.colDelete.VisibleIndex = 6;
            // 
            // doDeleteEdit
            // 
            this.doDeleteEdit.AutoHeight = false;
            this.doDeleteEdit.Name = "doDeleteEdit";
            this.doDeleteEdit.Click += new System.EventHandler(this.doDeleteEdit_Click);
            // 
            // ddTypesGroup
            // 
            this.ddTypesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.ddTypesGroup.AppearanceCaption.Options.UseFont = true;
            this.ddTypesGroup.Controls.Add(this.ddTypesGrid);
            this.ddTypesGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddTypesGroup.Location = new System.Drawing.Point(3, 174);
            this.ddTypesGroup.Name = "ddTypesGroup";
            this.ddTypesGroup.Size = new System.Drawing.Size(1162, 165);
            this.ddTypesGroup.TabIndex = 1;
            this.ddTypesGroup.Text = "Типове документи за приемане";
            // 
            // ddTypesGrid
            // 
            this.ddTypesGrid.DataSource = this.ddTypesBindingSource;
            this.ddTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ddTypesGrid.Location = new System.Drawing.Point(2, 21);
            this.ddTypesGrid.MainView = this.ddTypesView;
            this.ddTypesGrid.Name = "ddTypesGrid";
            this.ddTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ddEditEdit,
            this.ddDeleteEdit});
            this.ddTypesGrid.Size = new System.Drawing.Size(1158, 142);
            this.ddTypesGrid.TabIndex = 0;
            this.ddTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ddTypesView});
            // 
            // ddTypesBindingSource
            // 
            this.ddTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentDocumentTypeContainer);
            // 
            // ddTypesView
            // 
            this.ddTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode1,
            this.colName1,
            this.colMustHavePrice1,
            this.colIsControlApplicable,
            this.colIsTransferDocument,
            this.colEdit1,
            this.colDeleteCommand,
            this.colIsSystem1});
            gridFormatRule2.ApplyToRow = true;
            gridFormatRule2.Column = this.colIsSystem1;
            gridFormatRule2.Name = "Format0";
            formatConditionRuleValue2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue2.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            formatConditionRuleValue2.Appearance.Options.UseFont = true;
            formatConditionRuleValue2.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue2.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue2.Value1 = true;
            gridFormatRule2.Rule = formatConditionRuleValue2;
            this.ddTypesView.FormatRules.Add(gridFormatRule2);
            this.ddTypesView.GridControl = this.ddTypesGrid;
            this.ddTypesView.Name = "ddTypesView";
            this.ddTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ddTypesView.OptionsView.ShowGroupPanel = false;
            this.ddTypesView.OptionsView.ShowIndicator = false;
            // 
            // colCode1
            // 
            this.colCode1.Caption = "Код";
            this.colCode1.FieldName = "Code";
            this.colCode1.Name = "colCode1";
            this.colCode1.OptionsColumn.AllowEdit = false;
            this.colCode1.OptionsColumn.FixedWidth = true;
            this.colCode1.OptionsColumn.ReadOnly = true;
            this.colCode1.Visible = true;
            this.colCode1.VisibleIndex = 0;
            this.colCode1.Width = 60;
            // 
            // colName1
            // 
            this.colName1.Caption = "Наименование";
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            this.colName1.OptionsColumn.AllowEdit = false;
            this.colName1.OptionsColumn.ReadOnly = true;
            this.colName1.Visible = true;
            this.colName1.VisibleIndex = 1;
            this.colName1.Width = 667;
            // 
            // colMustHavePrice1
            // 
            this.colMustHavePrice1.Caption = "Има цена";
            this.colMustHavePrice1.FieldName = "MustHavePrice";
            this.colMustHavePrice1.Name = "colMustHavePrice1";
            this.colMustHavePrice1.OptionsColumn.AllowEdit = false;
            this.colMustHavePrice1.OptionsColumn.FixedWidth = true;
            this.colMustHavePrice1.OptionsColumn.ReadOnly = true;
            this.colMustHavePrice1.Visible = true;
            this.colMustHavePrice1.VisibleIndex = 4;
            // 
            // colIsControlApplicable
            // 
            this.colIsControlApplicable.Caption = "Подлежи на контрол";
            this.colIsControlApplicable.FieldName = "IsControlApplicable";
            this.colIsControlApplicable.Name = "colIsControlApplicable";
            this.colIsControlApplicable.OptionsColumn.AllowEdit = false;
            this.colIsControlApplicable.OptionsColumn.FixedWidth = true;
            this.colIsControlApplicable.OptionsColumn.ReadOnly = true;
            this.colIsControlApplicable.Visible = true;
            this.colIsControlApplicable.VisibleIndex = 3;
            this.colIsControlApplicable.Width = 120;
            // 
            // colIsTransferDocument
            // 
            this.colIsTransferDocument.Caption = "Предназначение";
            this.colIsTransferDocument.FieldName = "DocumentPurposeName";
            this.colIsTransferDocument.Name = "colIsTransferDocument";
            this.colIsTransferDocument.OptionsColumn.AllowEdit = false;
            this.colIsTransferDocument.OptionsColumn.FixedWidth = true;
            this.colIsTransferDocument.OptionsColumn.ReadOnly = true;
            this.colIsTransferDocument.Visible = true;
            this.colIsTransferDocument.VisibleIndex = 2;
            this.colIsTransferDocument.Width = 140;
            // 
            // colEdit1
            // 
            this.colEdit1.Caption = " ";
            this.colEdit1.ColumnEdit = this.ddEditEdit;
            this.colEdit1.FieldName = "EditCommand";
            this.colEdit1.Name = "colEdit1";
            this.colEdit1.OptionsColumn.FixedWidth = true;
            this.colEdit1.Visible = true;
            this.colEdit1.VisibleIndex = 5;
            // 
            // ddEditEdit
            // 
            this.ddEditEdit.AutoHeight = false;
            this.ddEditEdit.Name = "ddEditEdit";
            this.ddEditEdit.Click += new System.EventHandler(this.ddEditEdit_Click);
            // 
            // colDeleteCommand
            // 
            this.colDeleteCommand.Caption = " ";
            this.colDeleteCommand.ColumnEdit = this.ddDeleteEdit;
            this.colDeleteCommand.FieldName = "DeleteCommand";
            this.colDeleteCommand.Name = "colDeleteCommand";
            this.colDeleteCommand.OptionsColumn.FixedWidth = true;
            this.colDeleteCommand.Visible = true;
            this.colDeleteCommand.VisibleIndex = 6;
            // 
            // ddDeleteEdit
            // 
            this.ddDeleteEdit.AutoHeight = false;
            this.ddDeleteEdit.Name = "ddDeleteEdit";
            this.ddDeleteEdit.Click += new System.EventHandler(this.ddDeleteEdit_Click);
            // 
            // poTypesGroup
            // 
            this.poTypesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.poTypesGroup.AppearanceCaption.Options.UseFont = true;
            this.poTypesGroup.Controls.Add(this.poTypesGrid);
            this.poTypesGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poTypesGroup.Location = new System.Drawing.Point(3, 345);
            this.poTypesGroup.Name = "poTypesGroup";
            this.poTypesGroup.Size = new System.Drawing.Size(1162, 165);
            this.poTypesGroup.TabIndex = 2;
            this.poTypesGroup.Text = "Типове поръчки за експедиция";
            // 
            // poTypesGrid
            // 
            this.poTypesGrid.DataSource = this.poTypesBindingSource;
            this.poTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.poTypesGrid.Location = new System.Drawing.Point(2, 21);
            this.poTypesGrid.MainView = this.poTypesView;
            this.poTypesGrid.Name = "poTypesGrid";
            this.poTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.poEditEdit,
            this.poDeleteEdit});
            this.poTypesGrid.Size = new System.Drawing.Size(1158, 142);
            this.poTypesGrid.TabIndex = 0;
            this.poTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.poTypesView});
            // 
            // poTypesBindingSource
            // 
            this.poTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingOrderDocumentTypeContainer);
            // 
            // poTypesView
            // 
            this.poTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode2,
            this.colName2,
            this.colPickingDocumentTypeCode,
            this.colPickingDocumentTypeName,
            this.colMustHavePrice2,
            this.colEdit2,
            this.colDelete2,
            this.colIsSystem2});
            gridFormatRule3.ApplyToRow = true;
            gridFormatRule3.Column = this.colIsSystem2;
            gridFormatRule3.Name = "Format0";
            formatConditionRuleValue3.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue3.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            formatConditionRuleValue3.Appearance.Options.UseFont = true;
            formatConditionRuleValue3.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue3.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue3.Value1 = true;
            gridFormatRule3.Rule = formatConditionRuleValue3;
            this.poTypesView.FormatRules.Add(gridFormatRule3);
            this.poTypesView.GridControl = this.poTypesGrid;
            this.poTypesView.Name = "poTypesView";
            this.poTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.poTypesView.OptionsView.ShowGroupPanel = false;
            this.poTypesView.OptionsView.ShowIndicator = false;
            // 
            // colCode2
            // 
            this.colCode2.Caption = "Код";
            this.colCode2.FieldName = "Code";
            this.colCode2.Name = "colCode2";
            this.colCode2.OptionsColumn.AllowEdit = false;
            this.colCode2.OptionsColumn.FixedWidth = true;
            this.colCode2.OptionsColumn.ReadOnly = true;
            this.colCode2.Visible = true;
            this.colCode2.VisibleIndex = 0;
            this.colCode2.Width = 60;
            // 
            // colName2
            // 
            this.colName2.Caption = "Наименование";
            this.colName2.FieldName = "Name";
            this.colName2.Name = "colName2";
            this.colName2.OptionsColumn.AllowEdit = false;
            this.colName2.OptionsColumn.ReadOnly = true;
            this.colName2.Visible = true;
            this.colName2.VisibleIndex = 1;
            this.colName2.Width = 389;
            // 
            // colPickingDocumentTypeCode
            // 
            this.colPickingDocumentTypeCode.Caption = "Код ДЕ";
            this.colPickingDocumentTypeCode.FieldName = "PickingDocumentTypeCode";
            this.colPickingDocumentTypeCode.Name = "colPickingDocumentTypeCode";
            this.colPickingDocumentTypeCode.OptionsColumn.AllowEdit = false;
            this.colPickingDocumentTypeCode.OptionsColumn.FixedWidth = true;
            this.colPickingDocumentTypeCode.OptionsColumn.ReadOnly = true;
            this.colPickingDocumentTypeCode.Visible = true;
            this.colPickingDocumentTypeCode.VisibleIndex = 2;
            this.colPickingDocumentTypeCode.Width = 60;
            // 
            // colPickingDocumentTypeName
            // 
            this.colPickingDocumentTypeName.Caption = "Наименование ДЕ";
            this.colPickingDocumentTypeName.FieldName = "PickingDocumentTypeName";
            this.colPickingDocumentTypeName.Name = "colPickingDocumentTypeName";
            this.colPickingDocumentTypeName.OptionsColumn.AllowEdit = false;
            this.colPickingDocumentTypeName.OptionsColumn.ReadOnly = true;
            this.colPickingDocumentTypeName.Visible = true;
            this.colPickingDocumentTypeName.VisibleIndex = 3;
            this.colPickingDocumentTypeName.Width = 255;
            // 
            // colMustHavePrice2
            // 
            this.colMustHavePrice2.Caption = "Има цени";
            this.colMustHavePrice2.FieldName = "MustHavePrice";
            this.colMustHavePrice2.Name = "colMustHavePrice2";
            this.colMustHavePrice2.OptionsColumn.AllowEdit = false;
            this.colMustHavePrice2.OptionsColumn.FixedWidth = true;
            this.colMustHavePrice2.OptionsColumn.ReadOnly = true;
            this.colMustHavePrice2.Visible = true;
            this.colMustHavePrice2.VisibleIndex = 4;
            // 
            // colEdit2
            // 
            this.colEdit2.Caption = " ";
            this.colEdit2.ColumnEdit = this.poEditEdit;
            this.colEdit2.FieldName = "EditCommand";
            this.colEdit2.Name = "colEdit2";
            this.colEdit2.OptionsColumn.FixedWidth = true;
            this.colEdit2.Visible = true;
            this.colEdit2.VisibleIndex = 5;
            // 
            // poEditEdit
            // 
            this.poEditEdit.AutoHeight = false;
            this.poEditEdit.Name = "poEditEdit";
            this.poEditEdit.Click += new System.EventHandler(this.poEditEdit_Click);
            // 
            // colDelete2
            // 
            this.colDelete2.Caption = " ";
            this.colDelete2.ColumnEdit = this.poDeleteEdit;
            this.colDelete2.FieldName = "DeleteCommand";
            this.colDelete2.Name = "colDelete2";
            this.colDelete2.OptionsColumn.FixedWidth = true;
            this.colDelete2.Visible = true;
            this.colDelete2.VisibleIndex = 6;
            // 
            // poDeleteEdit
            // 
            this.poDeleteEdit.AutoHeight = false;
            this.poDeleteEdit.Name = "poDeleteEdit";
            this.poDeleteEdit.Click += new System.EventHandler(this.poDeleteEdit_Click);
            // 
            // pdTypesGroup
            // 
            this.pdTypesGroup.AppearanceCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.pdTypesGroup.AppearanceCaption.Options.UseFont = true;
            this.pdTypesGroup.Controls.Add(this.ppTypesGrid);
            this.pdTypesGroup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pdTypesGroup.Location = new System.Drawing.Point(3, 516);
            this.pdTypesGroup.Name = "pdTypesGroup";
            this.pdTypesGroup.Size = new System.Drawing.Size(1162, 166);
            this.pdTypesGroup.TabIndex = 3;
            this.pdTypesGroup.Text = "Типове документи за експедиция";
            // 
            // ppTypesGrid
            // 
            this.ppTypesGrid.DataSource = this.pdTypesBindingSource;
            this.ppTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ppTypesGrid.Location = new System.Drawing.Point(2, 21);
            this.ppTypesGrid.MainView = this.ppTypesView;
            this.ppTypesGrid.Name = "ppTypesGrid";
            this.ppTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.pdEditEdit,
            this.pdDeleteEdit});
            this.ppTypesGrid.Size = new System.Drawing.Size(1158, 143);
            this.ppTypesGrid.TabIndex = 0;
            this.ppTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ppTypesView});
            // 
            // pdTypesBindingSource
            // 
            this.pdTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.PickingDocumentDocumentTypeContainer);
            // 
            // ppTypesView
            // 
            this.ppTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode3,
            this.colName3,
            this.colIsTransferDocument1,
            this.colMustHavePrice3,
            this.colIsControlApplicable1,
            this.colEdit3,
            this.colDelete3,
            this.colIsSystem3});
            gridFormatRule4.ApplyToRow = true;
            gridFormatRule4.Column = this.colIsSystem3;
            gridFormatRule4.Name = "Format0";
            formatConditionRuleValue4.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            formatConditionRuleValue4.Appearance.ForeColor = System.Drawing.SystemColors.ActiveCaption;
            formatConditionRuleValue4.Appearance.Options.UseFont = true;
            formatConditionRuleValue4.Appearance.Options.UseForeColor = true;
            formatConditionRuleValue4.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue4.Value1 = true;
            gridFormatRule4.Rule = formatConditionRuleValue4;
            this.ppTypesView.FormatRules.Add(gridFormatRule4);
            this.ppTypesView.GridControl = this.ppTypesGrid;
            this.ppTypesView.Name = "ppTypesView";
            this.ppTypesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ppTypesView.OptionsView.ShowGroupPanel = false;
            this.ppTypesView.OptionsView.ShowIndicator = false;
            // 
            // colCode3
            // 
            this.colCode3.Caption = "Код";
            this.colCode3.FieldName = "Code";
            this.colCode3.Name = "colCode3";
            this.colCode3.OptionsColumn.AllowEdit = false;
            this.colCode3.OptionsColumn.FixedWidth = true;
            this.colCode3.OptionsColumn.ReadOnly = true;
            this.colCode3.Visible = true;
            this.colCode3.VisibleIndex = 0;
            this.colCode3.Width = 60;
            // 
            // colName3
            // 
            this.colName3.Caption = "Наименование";
            this.colName3.FieldName = "Name";
            this.colName3.Name = "colName3";
            this.colName3.OptionsColumn.AllowEdit = false;
            this.colName3.OptionsColumn.ReadOnly = true;
            this.colName3.Visible = true;
            this.colName3.VisibleIndex = 1;
            this.colName3.Width = 633;
            // 
            // colIsTransferDocument1
            // 
            this.colIsTransferDocument1.Caption = "Предназначение";
            this.colIsTransferDocument1.FieldName = "DocumentPurposeName";
            this.colIsTransferDocument1.Name = "colIsTransferDocument1";
            this.colIsTransferDocument1.OptionsColumn.AllowEdit = false;
            this.colIsTransferDocument1.OptionsColumn.FixedWidth = true;
            this.colIsTransferDocument1.OptionsColumn.ReadOnly = true;
            this.colIsTransferDocument1.Visible = true;
            this.colIsTransferDocument1.VisibleIndex = 2;
            this.colIsTransferDocument1.Width = 140;
            // 
            // colMustHavePrice3
            // 
            this.colMustHavePrice3.Caption = "Има цена";
            this.colMustHavePrice3.FieldName = "MustHavePrice";
            this.colMustHavePrice3.Name = "colMustHavePrice3";
            this.colMustHavePrice3.OptionsColumn.AllowEdit = false;
            this.colMustHavePrice3.OptionsColumn.FixedWidth = true;
            this.colMustHavePrice3.OptionsColumn.ReadOnly = true;
            this.colMustHavePrice3.Visible = true;
            this.colMustHavePrice3.VisibleIndex = 4;
            // 
            // colIsControlApplicable1
            // 
            this.colIsControlApplicable1.Caption = "Подлежи на контрол";
            this.colIsControlApplicable1.FieldName = "IsControlApplicable";
            this.colIsControlApplicable1.Name = "colIsControlApplicable1";
            this.colIsControlApplicable1.OptionsColumn.AllowEdit = false;
            this.colIsControlApplicable1.OptionsColumn.FixedWidth = true;
            this.colIsControlApplicable1.OptionsColumn.ReadOnly = true;
            this.colIsControlApplicable1.Visible = true;
            this.colIsControlApplicable1.VisibleIndex = 3;
            this.colIsControlApplicable1.Width = 120;
            // 
            // colEdit3
            // 
            this.colEdit3.Caption = " ";
            this.colEdit3.ColumnEdit = this.pdEditEdit;
            this.colEdit3.FieldName = "EditCommand";
            this.colEdit3.Name = "colEdit3";
            this.colEdit3.OptionsColumn.FixedWidth = true;
            this.colEdit3.Visible = true;
            this.colEdit3.VisibleIndex = 5;
            // 
            // pdEditEdit
            // 
            this.pdEditEdit.AutoHeight = false;
            this.pdEditEdit.Name = "pdEditEdit";
            this.pdEditEdit.Click += new System.EventHandler(this.pdEditEdit_Click);
            // 
            // colDelete3
            // 
            this.colDelete3.Caption = " ";
            this.colDelete3.ColumnEdit = this.pdDeleteEdit;
            this.colDelete3.FieldName = "DeleteCommand";
            this.colDelete3.Name = "colDelete3";
            this.colDelete3.OptionsColumn.FixedWidth = true;
            this.colDelete3.Visible = true;
            this.colDelete3.VisibleIndex = 6;
            // 
            // pdDeleteEdit
            // 
            this.pdDeleteEdit.AutoHeight = false;
            this.pdDeleteEdit.Name = "pdDeleteEdit";
            this.pdDeleteEdit.Click += new System.EventHandler(this.pdDeleteEdit_Click);
            // 
            // btnAddDo
            // 
            this.btnAddDo.Caption = "Нов тип поръчка за доставка";
            this.btnAddDo.Glyph = global::calverix.Images.AddDo;
            this.btnAddDo.Id = 4;
            this.btnAddDo.LargeGlyph = global::calverix.Images.AddDo;
            this.btnAddDo.Name = "btnAddDo";
            this.btnAddDo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddDo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDo_ItemClick);
            // 
            // btnAddDd
            // 
            this.btnAddDd.Caption = "Нов тип документ за доставка";
            this.btnAddDd.Glyph = global::calverix.Images.AddDd;
            this.btnAddDd.Id = 1;
            this.btnAddDd.LargeGlyph = global::calverix.Images.AddDd;
            this.btnAddDd.Name = "btnAddDd";
            this.btnAddDd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddDd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddDd_ItemClick);
            // 
            // btnAddPo
            // 
            this.btnAddPo.Caption = "Нов тип поръчка за експедиция";
            this.btnAddPo.Glyph = global::calverix.Images.AddPo;
            this.btnAddPo.Id = 2;
            this.btnAddPo.LargeGlyph = global::calverix.Images.AddPo;
            this.btnAddPo.Name = "btnAddPo";
            this.btnAddPo.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddPo.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddPo_ItemClick);
            // 
            // btnAddPd
            // 
            this.btnAddPd.Caption = "Нов тип документ за експедиция";
            this.btnAddPd.Glyph = global::calverix.Images.AddDe;
            this.btnAddPd.Id = 3;
            this.btnAddPd.LargeGlyph = global::calverix.Images.AddDe;
            this.btnAddPd.Name = "btnAddPd";
            this.btnAddPd.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnAddPd.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddPd_ItemClick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAddDo,
            this.btnAddDd,
            this.btnAddPo,
            this.btnAddPd});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1168, 117);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Типове документи";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddDo);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddDd);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddPo);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddPd);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 802);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1168, 27);
            // 
            // WarehouseDocumentTypesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "WarehouseDocumentTypesControl";
            this.Size = new System.Drawing.Size(1168, 829);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doTypesGroup)).EndInit();
            this.doTypesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.doTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doEditEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.doDeleteEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesGroup)).EndInit();
            this.ddTypesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddEditEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ddDeleteEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poTypesGroup)).EndInit();
            this.poTypesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.poTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poEditEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.poDeleteEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdTypesGroup)).EndInit();
            this.pdTypesGroup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ppTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ppTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdEditEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pdDeleteEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.GroupControl doTypesGroup;
        private DevExpress.XtraEditors.GroupControl ddTypesGroup;
        private DevExpress.XtraEditors.GroupControl poTypesGroup;
        private DevExpress.XtraEditors.GroupControl pdTypesGroup;
        private DevExpress.XtraGrid.GridControl doTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView doTypesView;
        private DevExpress.XtraGrid.GridControl ddTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ddTypesView;
        private DevExpress.XtraGrid.GridControl poTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView poTypesView;
        private DevExpress.XtraGrid.GridControl ppTypesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ppTypesView;
        private System.Windows.Forms.BindingSource doTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colDeliveryDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHavePrice;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete;
        private System.Windows.Forms.BindingSource ddTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHavePrice1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsControlApplicable;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit1;
        private System.Windows.Forms.BindingSource poTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode2;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete2;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit2;
        private DevExpress.XtraGrid.Columns.GridColumn colName2;
        private System.Windows.Forms.BindingSource pdTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colCode3;
        private DevExpress.XtraGrid.Columns.GridColumn colDelete3;
        private DevExpress.XtraGrid.Columns.GridColumn colEdit3;
        private DevExpress.XtraGrid.Columns.GridColumn colIsControlApplicable1;
        private DevExpress.XtraGrid.Columns.GridColumn colName3;
        private DevExpress.XtraGrid.Columns.GridColumn colPickingDocumentTypeCode;
        private DevExpress.XtraGrid.Columns.GridColumn colPickingDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHavePrice2;
        private DevExpress.XtraGrid.Columns.GridColumn colMustHavePrice3;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit doEditEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit doDeleteEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ddEditEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ddDeleteEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit poEditEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit poDeleteEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit pdEditEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit pdDeleteEdit;
        private DevExpress.XtraBars.BarButtonItem btnAddDo;
        private DevExpress.XtraBars.BarButtonItem btnAddDd;
        private DevExpress.XtraBars.BarButtonItem btnAddPo;
        private DevExpress.XtraBars.BarButtonItem btnAddPd;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTransferDocument;
        private DevExpress.XtraGrid.Columns.GridColumn colDeleteCommand;
        private DevExpress.XtraGrid.Columns.GridColumn colIsTransferDocument1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystem;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystem1;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystem2;
        private DevExpress.XtraGrid.Columns.GridColumn colIsSystem3;
    }
}
