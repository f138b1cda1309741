namespace dordania.AdditionalForms
{
    partial class DeliveryOrderMultyForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryOrderMultyForm));
            this.btnProcess = new DevExpress.XtraEditors.SimpleButton();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.MesagesGrid = new DevExpress.XtraGrid.GridControl();
            this.MessagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MesagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl5 = new DevExpress.XtraEditors.PanelControl();
            this.PbMessage = new DevExpress.XtraEditors.LabelControl();
            this.Pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.panelControl4 = new DevExpress.XtraEditors.PanelControl();
            this.documentLine = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.DeliveryDocumentsGrid = new DevExpress.XtraGrid.GridControl();
            this.DeliveryDocumentsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.DeliveryDocumentsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDocumentTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDocumentDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSupplierName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MesagesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesagesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).BeginInit();
            this.panelControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Pb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).BeginInit();
            this.panelControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsView)).BeginInit();
            this.SuspendLayout();
            // 
            // btnProcess
            // 
            this.btnProcess.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnProcess.Location = new System.Drawing.Point(845, 566);
            this.btnProcess.Name = "btnProcess";
            this.btnProcess.Size = new System.Drawing.Size(127, 23);
            this.btnProcess.TabIndex = 0;
            this.btnProcess.Text = "Анулиране";
            this.btnProcess.Click += new System.EventHandler(this.BtnProcess_Click);
            // 
            // BtnCancel
            // 
            this.BtnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.BtnCancel.Location = new System.Drawing.Point(12, 565);
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Size = new System.Drawing.Size(127, 23);
            this.BtnCancel.TabIndex = 1;
            this.BtnCancel.Text = "Изход";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // panelControl1
            // 
            this.panelControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl1.Controls.Add(this.MesagesGrid);
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.labelControl2);
            this.panelControl1.Location = new System.Drawing.Point(12, 221);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(960, 332);
            this.panelControl1.TabIndex = 3;
            // 
            // MesagesGrid
            // 
            this.MesagesGrid.DataSource = this.MessagesBindingSource;
            this.MesagesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.MesagesGrid.Location = new System.Drawing.Point(2, 2);
            this.MesagesGrid.MainView = this.MesagesView;
            this.MesagesGrid.Name = "MesagesGrid";
            this.MesagesGrid.Size = new System.Drawing.Size(956, 267);
            this.MesagesGrid.TabIndex = 1;
            this.MesagesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MesagesView});
            // 
            // MessagesBindingSource
            // 
            this.MessagesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // MesagesView
            // 
            this.MesagesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate,
            this.colEventType,
            this.colEventMessage,
            this.colEventCode});
            this.MesagesView.GridControl = this.MesagesGrid;
            this.MesagesView.Name = "MesagesView";
            this.MesagesView.OptionsBehavior.Editable = false;
            this.MesagesView.OptionsView.ShowDetailButtons = false;
            this.MesagesView.OptionsView.ShowGroupPanel = false;
            this.MesagesView.OptionsView.ShowIndicator = false;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 0;
            this.colRegDate.Width = 120;
            // 
            // colEventType
            // 
            this.colEventType.Caption = "Тип";
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.OptionsColumn.FixedWidth = true;
            this.colEventType.Visible = true;
            this.colEventType.VisibleIndex = 1;
            this.colEventType.Width = 80;
            // 
            // colEventMessage
            // 
            this.colEventMessage.Caption = "Съобщение";
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            this.colEventMessage.Visible = true;
            this.colEventMessage.VisibleIndex = 2;
            this.colEventMessage.Width = 547;
            // 
            // colEventCode
            // 
            this.colEventCode.Caption = "Код";
            this.colEventCode.FieldName = "EventCode";
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.OptionsColumn.FixedWidth = true;
            this.colEventCode.Visible = true;
            this.colEventCode.VisibleIndex = 3;
            this.colEventCode.Width = 80;
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.panelControl5);
            this.panelControl3.Controls.Add(this.Pb);
            this.panelControl3.Controls.Add(this.panelControl4);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl3.Location = new System.Drawing.Point(2, 269);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(956, 61);
            this.panelControl3.TabIndex = 4;
            // 
            // panelControl5
            // 
            this.panelControl5.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl5.Controls.Add(this.PbMessage);
            this.panelControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl5.Location = new System.Drawing.Point(2, 34);
            this.panelControl5.Name = "panelControl5";
            this.panelControl5.Size = new System.Drawing.Size(952, 22);
            this.panelControl5.TabIndex = 3;
            // 
            // PbMessage
            // 
            this.PbMessage.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.PbMessage.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PbMessage.Location = new System.Drawing.Point(0, 0);
            this.PbMessage.Name = "PbMessage";
            this.PbMessage.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.PbMessage.Size = new System.Drawing.Size(952, 22);
            this.PbMessage.TabIndex = 3;
            // 
            // Pb
            // 
            this.Pb.Dock = System.Windows.Forms.DockStyle.Top;
            this.Pb.Location = new System.Drawing.Point(2, 27);
            this.Pb.Name = "Pb";
            this.Pb.Size = new System.Drawing.Size(952, 7);
            this.Pb.TabIndex = 2;
            // 
            // panelControl4
            // 
            this.panelControl4.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl4.Controls.Add(this.documentLine);
            this.panelControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl4.Location = new System.Drawing.Point(2, 2);
            this.panelControl4.Name = "panelControl4";
            this.panelControl4.Size = new System.Drawing.Size(952, 25);
            this.panelControl4.TabIndex = 0;
            // 
            // documentLine
            // 
            this.documentLine.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.documentLine.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentLine.Location = new System.Drawing.Point(0, 0);
            this.documentLine.Name = "documentLine";
            this.documentLine.Padding = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.documentLine.Size = new System.Drawing.Size(952, 25);
            this.documentLine.TabIndex = 3;
            // 
            // labelControl2
            // 
            this.labelControl2.Location = new System.Drawing.Point(5, 5);
            this.labelControl2.Name = "labelControl2";
            this.labelControl2.Size = new System.Drawing.Size(59, 13);
            this.labelControl2.TabIndex = 0;
            this.labelControl2.Text = "Съобщения";
            // 
            // labelControl1
            // 
            this.labelControl1.Location = new System.Drawing.Point(5, 5);
            this.labelControl1.Name = "labelControl1";
            this.labelControl1.Size = new System.Drawing.Size(127, 13);
            this.labelControl1.TabIndex = 4;
            this.labelControl1.Text = "Документи за обработка";
            // 
            // panelControl2
            // 
            this.panelControl2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panelControl2.Controls.Add(this.DeliveryDocumentsGrid);
            this.panelControl2.Controls.Add(this.labelControl1);
            this.panelControl2.Location = new System.Drawing.Point(12, 7);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(960, 208);
            this.panelControl2.TabIndex = 4;
            // 
            // DeliveryDocumentsGrid
            // 
            this.DeliveryDocumentsGrid.DataSource = this.DeliveryDocumentsBindingSource;
            this.DeliveryDocumentsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.DeliveryDocumentsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.DeliveryDocumentsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.DeliveryDocumentsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.DeliveryDocumentsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.DeliveryDocumentsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.DeliveryDocumentsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.DeliveryDocumentsGrid.Location = new System.Drawing.Point(2, 2);
            this.DeliveryDocumentsGrid.MainView = this.DeliveryDocumentsView;
            this.DeliveryDocumentsGrid.Name = "DeliveryDocumentsGrid";
            this.DeliveryDocumentsGrid.Size = new System.Drawing.Size(956, 204);
            this.DeliveryDocumentsGrid.TabIndex = 5;
            this.DeliveryDocumentsGrid.UseEmbeddedNavigator = true;
            this.DeliveryDocumentsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.DeliveryDocumentsView});
            // 
            // DeliveryDocumentsBindingSource
            // 
            this.DeliveryDocumentsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.DeliveryDocumentContainer);
            // 
            // DeliveryDocumentsView
            // 
            this.DeliveryDocumentsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDocumentTypeName,
            this.colDocumentNumber,
            this.colDocumentDate,
            this.colSupplierName});
            this.DeliveryDocumentsView.GridControl = this.DeliveryDocumentsGrid;
            this.DeliveryDocumentsView.Name = "DeliveryDocumentsView";
            this.DeliveryDocumentsView.OptionsBehavior.Editable = false;
            this.DeliveryDocumentsView.OptionsView.ShowDetailButtons = false;
            this.DeliveryDocumentsView.OptionsView.ShowGroupPanel = false;
            this.DeliveryDocumentsView.OptionsView.ShowIndicator = false;
            // 
            // colDocumentTypeName
            // 
            this.colDocumentTypeName.Caption = "Тип";
            this.colDocumentTypeName.FieldName = "DocumentTypeName";
            this.colDocumentTypeName.Name = "colDocumentTypeName";
            this.colDocumentTypeName.OptionsColumn.FixedWidth = true;
            this.colDocumentTypeName.Visible = true;
            this.colDocumentTypeName.VisibleIndex = 0;
            this.colDocumentTypeName.Width = 140;
            // 
            // colDocumentNumber
            // 
            this.colDocumentNumber.Caption = "Номер";
            this.colDocumentNumber.FieldName = "DocumentNumber";
            this.colDocumentNumber.Name = "colDocumentNumber";
            this.colDocumentNumber.OptionsColumn.FixedWidth = true;
            this.colDocumentNumber.Visible = true;
            this.colDocumentNumber.VisibleIndex = 1;
            this.colDocumentNumber.Width = 120;
            // 
            // colDocumentDate
            // 
            this.colDocumentDate.Caption = "Дата";
            this.colDocumentDate.FieldName = "DocumentDate";
            this.colDocumentDate.Name = "colDocumentDate";
            this.colDocumentDate.OptionsColumn.FixedWidth = true;
            this.colDocumentDate.Visible = true;
            this.colDocumentDate.VisibleIndex = 2;
            this.colDocumentDate.Width = 100;
            // 
            // colSupplierName
            // 
            this.colSupplierName.Caption = "Доставчик";
            this.colSupplierName.FieldName = "SupplierName";
            this.colSupplierName.Name = "colSupplierName";
            this.colSupplierName.Visible = true;
            this.colSupplierName.VisibleIndex = 3;
            this.colSupplierName.Width = 467;
            // 
            // DeliveryOrderMultyForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(984, 601);
            this.Controls.Add(this.panelControl2);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.btnProcess);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 600);
            this.Name = "DeliveryOrderMultyForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Анулиране на група поръчки за доставка";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.panelControl1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MesagesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MesagesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl5)).EndInit();
            this.panelControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Pb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl4)).EndInit();
            this.panelControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            this.panelControl2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DeliveryDocumentsView)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.SimpleButton btnProcess;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraGrid.GridControl DeliveryDocumentsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView DeliveryDocumentsView;
        private DevExpress.XtraGrid.GridControl MesagesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView MesagesView;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.ProgressBarControl Pb;
        private DevExpress.XtraEditors.LabelControl PbMessage;
        private System.Windows.Forms.BindingSource MessagesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEventCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private System.Windows.Forms.BindingSource DeliveryDocumentsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colDocumentDate;
        private DevExpress.XtraGrid.Columns.GridColumn colSupplierName;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl documentLine;
        private DevExpress.XtraEditors.PanelControl panelControl5;
        private DevExpress.XtraEditors.PanelControl panelControl4;
    }
}
