namespace selvano.ShipmentRequest
{
    partial class SredInvoiceInsuranceCodForm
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

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SredInvoiceInsuranceCodForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnExit = new DevExpress.XtraEditors.SimpleButton();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.invoiceValueEdit = new DevExpress.XtraEditors.SpinEdit();
            this.invoiceCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.insuranceValueFromInvoiceValueEdit = new DevExpress.XtraEditors.CheckEdit();
            this.insuranceCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameNL1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.insuranceFlagEdit = new DevExpress.XtraEditors.CheckEdit();
            this.insuranceValue = new DevExpress.XtraEditors.SpinEdit();
            this.insuranceValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.codValueFromInvoiceValueEdit = new DevExpress.XtraEditors.CheckEdit();
            this.codCurrency = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameNL2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.codFlagEdit = new DevExpress.XtraEditors.CheckEdit();
            this.codValue = new DevExpress.XtraEditors.SpinEdit();
            this.codValueLabel = new DevExpress.XtraEditors.LabelControl();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.currenciesBS = new System.Windows.Forms.BindingSource(this.components);
            this.srpDestinationBS = new System.Windows.Forms.BindingSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceValueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceValueFromInvoiceValueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceFlagEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codValueFromInvoiceValueEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codCurrency.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codFlagEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codValue.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenciesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srpDestinationBS)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 302);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(486, 30);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnExit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(401, 0);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(85, 30);
            this.panelControl2.TabIndex = 0;
            // 
            // btnExit
            // 
            this.btnExit.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnExit.Location = new System.Drawing.Point(3, 4);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(75, 23);
            this.btnExit.TabIndex = 0;
            this.btnExit.Text = "Изход";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(12, 23);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(99, 13);
            this.labelControl1.TabIndex = 1;
            this.labelControl1.Text = "Фактурна стойност";
            // 
            // invoiceValueEdit
            // 
            this.invoiceValueEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "InvoiceValue", true));
            this.invoiceValueEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.invoiceValueEdit.Location = new System.Drawing.Point(117, 20);
            this.invoiceValueEdit.Name = "invoiceValueEdit";
            this.invoiceValueEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoiceValueEdit.Size = new System.Drawing.Size(100, 20);
            this.invoiceValueEdit.TabIndex = 2;
            // 
            // invoiceCurrency
            // 
            this.invoiceCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "InvoiceCurrencyCode", true));
            this.invoiceCurrency.Location = new System.Drawing.Point(235, 20);
            this.invoiceCurrency.Name = "invoiceCurrency";
            this.invoiceCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.invoiceCurrency.Properties.DataSource = this.currenciesBS;
            this.invoiceCurrency.Properties.DisplayMember = "A3Code";
            this.invoiceCurrency.Properties.NullText = " ";
            this.invoiceCurrency.Properties.ValueMember = "A3Code";
            this.invoiceCurrency.Properties.View = this.searchLookUpEdit1View;
            this.invoiceCurrency.Size = new System.Drawing.Size(111, 20);
            this.invoiceCurrency.TabIndex = 3;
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
            // groupControl1
            // 
            this.groupControl1.Controls.Add(this.insuranceValueFromInvoiceValueEdit);
            this.groupControl1.Controls.Add(this.insuranceCurrency);
            this.groupControl1.Controls.Add(this.insuranceFlagEdit);
            this.groupControl1.Controls.Add(this.insuranceValue);
            this.groupControl1.Controls.Add(this.insuranceValueLabel);
            this.groupControl1.Location = new System.Drawing.Point(12, 56);
            this.groupControl1.Name = "groupControl1";
            this.groupControl1.Size = new System.Drawing.Size(467, 114);
            this.groupControl1.TabIndex = 4;
            this.groupControl1.Text = "Застраховка";
            // 
            // insuranceValueFromInvoiceValueEdit
            // 
            this.insuranceValueFromInvoiceValueEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "IsInvoiceValueInsuranceValue", true));
            this.insuranceValueFromInvoiceValueEdit.Location = new System.Drawing.Point(14, 59);
            this.insuranceValueFromInvoiceValueEdit.Name = "insuranceValueFromInvoiceValueEdit";
            this.insuranceValueFromInvoiceValueEdit.Properties.Caption = "Фактурната стойност е застрахователна основа";
            this.insuranceValueFromInvoiceValueEdit.Size = new System.Drawing.Size(435, 19);
            this.insuranceValueFromInvoiceValueEdit.TabIndex = 0;
            // 
            // insuranceCurrency
            // 
            this.insuranceCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "InsuranceCurrencyCode", true));
            this.insuranceCurrency.Location = new System.Drawing.Point(268, 84);
            this.insuranceCurrency.Name = "insuranceCurrency";
            this.insuranceCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.insuranceCurrency.Properties.DataSource = this.currenciesBS;
            this.insuranceCurrency.Properties.DisplayMember = "A3Code";
            this.insuranceCurrency.Properties.NullText = " ";
            this.insuranceCurrency.Properties.ValueMember = "A3Code";
            this.insuranceCurrency.Properties.View = this.gridView1;
            this.insuranceCurrency.Size = new System.Drawing.Size(111, 20);
            this.insuranceCurrency.TabIndex = 3;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code1,
            this.colNameNL1});
            this.gridView1.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView1.OptionsView.ShowColumnHeaders = false;
            this.gridView1.OptionsView.ShowDetailButtons = false;
            this.gridView1.OptionsView.ShowGroupPanel = false;
            this.gridView1.OptionsView.ShowIndicator = false;
            // 
            // colA3Code1
            // 
            this.colA3Code1.Caption = "Код";
            this.colA3Code1.FieldName = "A3Code";
            this.colA3Code1.Name = "colA3Code1";
            this.colA3Code1.OptionsColumn.FixedWidth = true;
            this.colA3Code1.Visible = true;
            this.colA3Code1.VisibleIndex = 0;
            // 
            // colNameNL1
            // 
            this.colNameNL1.Caption = "Име";
            this.colNameNL1.FieldName = "NameNL";
            this.colNameNL1.Name = "colNameNL1";
            this.colNameNL1.Visible = true;
            this.colNameNL1.VisibleIndex = 1;
            // 
            // insuranceFlagEdit
            // 
            this.insuranceFlagEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "HasToBeInsured", true));
            this.insuranceFlagEdit.Location = new System.Drawing.Point(14, 34);
            this.insuranceFlagEdit.Name = "insuranceFlagEdit";
            this.insuranceFlagEdit.Properties.Caption = "Пратката ще се застрахова";
            this.insuranceFlagEdit.Size = new System.Drawing.Size(435, 19);
            this.insuranceFlagEdit.TabIndex = 0;
            this.insuranceFlagEdit.CheckedChanged += new System.EventHandler(this.insuranceFlagEdit_CheckedChanged);
            // 
            // insuranceValue
            // 
            this.insuranceValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "InsuranceValue", true));
            this.insuranceValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.insuranceValue.Location = new System.Drawing.Point(150, 84);
            this.insuranceValue.Name = "insuranceValue";
            this.insuranceValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.insuranceValue.Size = new System.Drawing.Size(100, 20);
            this.insuranceValue.TabIndex = 2;
            // 
            // insuranceValueLabel
            // 
            this.insuranceValueLabel.Location = new System.Drawing.Point(14, 87);
            this.insuranceValueLabel.Name = "insuranceValueLabel";
            this.insuranceValueLabel.Size = new System.Drawing.Size(127, 13);
            this.insuranceValueLabel.TabIndex = 1;
            this.insuranceValueLabel.Text = "Застрахователна основа";
            // 
            // groupControl2
            // 
            this.groupControl2.Controls.Add(this.codValueFromInvoiceValueEdit);
            this.groupControl2.Controls.Add(this.codCurrency);
            this.groupControl2.Controls.Add(this.codFlagEdit);
            this.groupControl2.Controls.Add(this.codValue);
            this.groupControl2.Controls.Add(this.codValueLabel);
            this.groupControl2.Location = new System.Drawing.Point(12, 176);
            this.groupControl2.Name = "groupControl2";
            this.groupControl2.Size = new System.Drawing.Size(467, 114);
            this.groupControl2.TabIndex = 4;
            this.groupControl2.Text = "Наложен платеж";
            // 
            // codValueFromInvoiceValueEdit
            // 
            this.codValueFromInvoiceValueEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "IsInvoiceValueCodValue", true));
            this.codValueFromInvoiceValueEdit.Location = new System.Drawing.Point(14, 59);
            this.codValueFromInvoiceValueEdit.Name = "codValueFromInvoiceValueEdit";
            this.codValueFromInvoiceValueEdit.Properties.Caption = "Фактурната стойност е наложения платеж";
            this.codValueFromInvoiceValueEdit.Size = new System.Drawing.Size(435, 19);
            this.codValueFromInvoiceValueEdit.TabIndex = 0;
            // 
            // codCurrency
            // 
            this.codCurrency.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "CodCurrencyCode", true));
            this.codCurrency.Location = new System.Drawing.Point(268, 84);
            this.codCurrency.Name = "codCurrency";
            this.codCurrency.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.codCurrency.Properties.DataSource = this.currenciesBS;
            this.codCurrency.Properties.DisplayMember = "A3Code";
            this.codCurrency.Properties.NullText = " ";
            this.codCurrency.Properties.ValueMember = "A3Code";
            this.codCurrency.Properties.View = this.gridView2;
            this.codCurrency.Size = new System.Drawing.Size(111, 20);
            this.codCurrency.TabIndex = 3;
            // 
            // gridView2
            // 
            this.gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code2,
            this.colNameNL2});
            this.gridView2.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.gridView2.Name = "gridView2";
            this.gridView2.OptionsBehavior.Editable = false;
            this.gridView2.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.gridView2.OptionsView.ShowColumnHeaders = false;
            this.gridView2.OptionsView.ShowDetailButtons = false;
            this.gridView2.OptionsView.ShowGroupPanel = false;
            this.gridView2.OptionsView.ShowIndicator = false;
            // 
            // colA3Code2
            // 
            this.colA3Code2.Caption = "Код";
            this.colA3Code2.FieldName = "A3Code";
            this.colA3Code2.Name = "colA3Code2";
            this.colA3Code2.OptionsColumn.FixedWidth = true;
            this.colA3Code2.Visible = true;
            this.colA3Code2.VisibleIndex = 0;
            // 
            // colNameNL2
            // 
            this.colNameNL2.Caption = "Име";
            this.colNameNL2.FieldName = "NameNL";
            this.colNameNL2.Name = "colNameNL2";
            this.colNameNL2.Visible = true;
            this.colNameNL2.VisibleIndex = 1;
            // 
            // codFlagEdit
            // 
            this.codFlagEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "HasCod", true));
            this.codFlagEdit.Location = new System.Drawing.Point(14, 34);
            this.codFlagEdit.Name = "codFlagEdit";
            this.codFlagEdit.Properties.Caption = "Пратката има наложен платеж";
            this.codFlagEdit.Size = new System.Drawing.Size(435, 19);
            this.codFlagEdit.TabIndex = 0;
            this.codFlagEdit.CheckedChanged += new System.EventHandler(this.codFlagEdit_CheckedChanged);
            // 
            // codValue
            // 
            this.codValue.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.srpDestinationBS, "CodValue", true));
            this.codValue.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.codValue.Location = new System.Drawing.Point(150, 84);
            this.codValue.Name = "codValue";
            this.codValue.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.codValue.Size = new System.Drawing.Size(100, 20);
            this.codValue.TabIndex = 2;
            // 
            // codValueLabel
            // 
            this.codValueLabel.Location = new System.Drawing.Point(14, 87);
            this.codValueLabel.Name = "codValueLabel";
            this.codValueLabel.Size = new System.Drawing.Size(86, 13);
            this.codValueLabel.TabIndex = 1;
            this.codValueLabel.Text = "Наложен платеж";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // currenciesBS
            // 
            this.currenciesBS.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyContainer);
            // 
            // srpDestinationBS
            // 
            this.srpDestinationBS.DataSource = typeof(enolasoapclient.AldedorSvc.SrpDestination);
            // 
            // SredInvoiceInsuranceCodForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnExit;
            this.ClientSize = new System.Drawing.Size(486, 332);
            this.Controls.Add(this.groupControl2);
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.invoiceCurrency);
            this.Controls.Add(this.invoiceValueEdit);
            this.Controls.Add(this.labelControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SredInvoiceInsuranceCodForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Застраховка и наложен платеж";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.SredInvoiceInsuranceCodForm_FormClosed);
            this.Load += new System.EventHandler(this.SredInvoiceInsuranceCodForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.invoiceValueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            this.groupControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceValueFromInvoiceValueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceFlagEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insuranceValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            this.groupControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.codValueFromInvoiceValueEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codCurrency.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codFlagEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codValue.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currenciesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srpDestinationBS)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnExit;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.SpinEdit invoiceValueEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit invoiceCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.CheckEdit insuranceValueFromInvoiceValueEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit insuranceCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraEditors.CheckEdit insuranceFlagEdit;
        private DevExpress.XtraEditors.SpinEdit insuranceValue;
        private DevExpress.XtraEditors.LabelControl insuranceValueLabel;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.CheckEdit codValueFromInvoiceValueEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit codCurrency;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraEditors.CheckEdit codFlagEdit;
        private DevExpress.XtraEditors.SpinEdit codValue;
        private DevExpress.XtraEditors.LabelControl codValueLabel;
        private System.Windows.Forms.Timer init;
        private System.Windows.Forms.BindingSource currenciesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL1;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code2;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL2;
        private System.Windows.Forms.BindingSource srpDestinationBS;
    }
}
