namespace norrevik.ManagerInterface.Parts
{
    partial class CourseShipmentCustomsDocumentsControl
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
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.eadDocumentsGrid = new DevExpress.XtraGrid.GridControl();
            this.eadDocumentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.eadDocumentsBS = new System.Windows.Forms.BindingSource(this.components);
            this.colCaCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDutyAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExciseAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVatAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.statLine = new DevExpress.XtraEditors.LabelControl();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.eadDocumentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eadDocumentsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eadDocumentsBS)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.statLine);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 394);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(887, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // eadDocumentsGrid
            // 
            this.eadDocumentsGrid.DataSource = this.eadDocumentsBS;
            this.eadDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.eadDocumentsGrid.Location = new System.Drawing.Point(0, 0);
            this.eadDocumentsGrid.MainView = this.eadDocumentsView;
            this.eadDocumentsGrid.Name = "eadDocumentsGrid";
            this.eadDocumentsGrid.Size = new System.Drawing.Size(887, 394);
            this.eadDocumentsGrid.TabIndex = 1;
            this.eadDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.eadDocumentsView});
            // 
            // eadDocumentsView
            // 
            this.eadDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCaCode,
            this.colCaDate,
            this.colCaNumber,
            this.colDutyAmount,
            this.colExciseAmount,
            this.colVatAmount});
            this.eadDocumentsView.GridControl = this.eadDocumentsGrid;
            this.eadDocumentsView.Name = "eadDocumentsView";
            this.eadDocumentsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.eadDocumentsView.OptionsView.ShowGroupPanel = false;
            this.eadDocumentsView.OptionsView.ShowIndicator = false;
            // 
            // eadDocumentsBS
            // 
            this.eadDocumentsBS.DataSource = typeof(enolasoapclient.AldedorSvc.SpCustomsDocument);
            // 
            // colCaCode
            // 
            this.colCaCode.Caption = "Код МУ";
            this.colCaCode.FieldName = "CaCode";
            this.colCaCode.Name = "colCaCode";
            this.colCaCode.OptionsColumn.FixedWidth = true;
            this.colCaCode.OptionsColumn.ReadOnly = true;
            this.colCaCode.Visible = true;
            this.colCaCode.VisibleIndex = 0;
            // 
            // colCaDate
            // 
            this.colCaDate.Caption = "Дата";
            this.colCaDate.FieldName = "CaDate";
            this.colCaDate.Name = "colCaDate";
            this.colCaDate.OptionsColumn.ReadOnly = true;
            this.colCaDate.Visible = true;
            this.colCaDate.VisibleIndex = 1;
            // 
            // colCaNumber
            // 
            this.colCaNumber.Caption = "Номер";
            this.colCaNumber.FieldName = "CaNumber";
            this.colCaNumber.Name = "colCaNumber";
            this.colCaNumber.OptionsColumn.ReadOnly = true;
            this.colCaNumber.Visible = true;
            this.colCaNumber.VisibleIndex = 2;
            // 
            // colDutyAmount
            // 
            this.colDutyAmount.Caption = "Мито";
            this.colDutyAmount.FieldName = "DutyAmount";
            this.colDutyAmount.Name = "colDutyAmount";
            this.colDutyAmount.OptionsColumn.FixedWidth = true;
            this.colDutyAmount.OptionsColumn.ReadOnly = true;
            this.colDutyAmount.Visible = true;
            this.colDutyAmount.VisibleIndex = 3;
            // 
            // colExciseAmount
            // 
            this.colExciseAmount.Caption = "Акциз";
            this.colExciseAmount.FieldName = "ExciseAmount";
            this.colExciseAmount.Name = "colExciseAmount";
            this.colExciseAmount.OptionsColumn.FixedWidth = true;
            this.colExciseAmount.OptionsColumn.ReadOnly = true;
            this.colExciseAmount.Visible = true;
            this.colExciseAmount.VisibleIndex = 4;
            // 
            // colVatAmount
            // 
            this.colVatAmount.Caption = "ДДС";
            this.colVatAmount.FieldName = "VatAmount";
            this.colVatAmount.Name = "colVatAmount";
            this.colVatAmount.OptionsColumn.FixedWidth = true;
            this.colVatAmount.OptionsColumn.ReadOnly = true;
            this.colVatAmount.Visible = true;
            this.colVatAmount.VisibleIndex = 5;
            // 
            // statLine
            // 
            this.statLine.AllowHtmlString = true;
            this.statLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.statLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.statLine.Location = new System.Drawing.Point(2, 2);
            this.statLine.Name = "statLine";
            this.statLine.Padding = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.statLine.Size = new System.Drawing.Size(883, 22);
            this.statLine.TabIndex = 0;
            this.statLine.Text = "...";
            // 
            // CourseShipmentCustomsDocumentsControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.eadDocumentsGrid);
            this.Controls.Add(this.panelControl1);
            this.Name = "ShipmentCustomsDocumentsControl";
            this.Size = new System.Drawing.Size(887, 420);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.eadDocumentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eadDocumentsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eadDocumentsBS)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraGrid.GridControl eadDocumentsGrid;
        private System.Windows.Forms.BindingSource eadDocumentsBS;
        private DevExpress.XtraGrid.Views.Grid.GridView eadDocumentsView;
        private DevExpress.XtraGrid.Columns.GridColumn colCaCode;
        private DevExpress.XtraGrid.Columns.GridColumn colCaDate;
        private DevExpress.XtraGrid.Columns.GridColumn colCaNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDutyAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colExciseAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colVatAmount;
        private DevExpress.XtraEditors.LabelControl statLine;
    }
}
