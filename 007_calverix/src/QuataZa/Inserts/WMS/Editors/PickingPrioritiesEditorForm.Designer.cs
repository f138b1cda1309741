namespace calverix.QuataZa.Inserts.WMS.Editors
{
    partial class PickingPrioritiesEditorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingPrioritiesEditorForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnOk = new DevExpress.XtraEditors.SimpleButton();
            this.wmsPickingPriorityTypesGrid = new DevExpress.XtraGrid.GridControl();
            this.wmsPickingPriorityTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.wmsPickingPriorityTypesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsUsed = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasSkuLinesLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSkuLinesLimit = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPriorityLimitTypeAsString = new DevExpress.XtraGrid.Columns.GridColumn();
            this.priorityLimitTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.startup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.wmsPickingPriorityTypesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsPickingPriorityTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsPickingPriorityTypesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityLimitTypeEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 268);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(813, 36);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.btnCancel);
            this.panelControl2.Controls.Add(this.btnOk);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(613, 0);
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
            this.btnCancel.TabIndex = 1;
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
            this.btnOk.Text = "OK";
            this.btnOk.Click += new System.EventHandler(this.btnOk_Click);
            // 
            // wmsPickingPriorityTypesGrid
            // 
            this.wmsPickingPriorityTypesGrid.DataSource = this.wmsPickingPriorityTypesBindingSource;
            this.wmsPickingPriorityTypesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.wmsPickingPriorityTypesGrid.Location = new System.Drawing.Point(0, 0);
            this.wmsPickingPriorityTypesGrid.MainView = this.wmsPickingPriorityTypesView;
            this.wmsPickingPriorityTypesGrid.Name = "wmsPickingPriorityTypesGrid";
            this.wmsPickingPriorityTypesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.priorityLimitTypeEdit});
            this.wmsPickingPriorityTypesGrid.Size = new System.Drawing.Size(813, 268);
            this.wmsPickingPriorityTypesGrid.TabIndex = 1;
            this.wmsPickingPriorityTypesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.wmsPickingPriorityTypesView});
            // 
            // wmsPickingPriorityTypesBindingSource
            // 
            this.wmsPickingPriorityTypesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WmsPickingPriorityTypeItem);
            // 
            // wmsPickingPriorityTypesView
            // 
            this.wmsPickingPriorityTypesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsUsed,
            this.colPriorityTypeName,
            this.colHasSkuLinesLimit,
            this.colSkuLinesLimit,
            this.colPriorityLimitTypeAsString});
            this.wmsPickingPriorityTypesView.GridControl = this.wmsPickingPriorityTypesGrid;
            this.wmsPickingPriorityTypesView.Name = "wmsPickingPriorityTypesView";
            this.wmsPickingPriorityTypesView.OptionsView.ShowGroupPanel = false;
            this.wmsPickingPriorityTypesView.OptionsView.ShowIndicator = false;
            // 
            // colIsUsed
            // 
            this.colIsUsed.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colIsUsed.AppearanceCell.Options.UseFont = true;
            this.colIsUsed.AppearanceCell.Options.UseTextOptions = true;
            this.colIsUsed.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colIsUsed.Caption = "*";
            this.colIsUsed.FieldName = "IsUsed";
            this.colIsUsed.Name = "colIsUsed";
            this.colIsUsed.OptionsColumn.FixedWidth = true;
            this.colIsUsed.Visible = true;
            this.colIsUsed.VisibleIndex = 0;
            this.colIsUsed.Width = 30;
            // 
            // colPriorityTypeName
            // 
            this.colPriorityTypeName.Caption = "Тип";
            this.colPriorityTypeName.FieldName = "PriorityTypeName";
            this.colPriorityTypeName.Name = "colPriorityTypeName";
            this.colPriorityTypeName.Visible = true;
            this.colPriorityTypeName.VisibleIndex = 1;
            this.colPriorityTypeName.Width = 608;
            // 
            // colHasSkuLinesLimit
            // 
            this.colHasSkuLinesLimit.Caption = "Лимит линии";
            this.colHasSkuLinesLimit.FieldName = "HasSkuLinesLimit";
            this.colHasSkuLinesLimit.Name = "colHasSkuLinesLimit";
            this.colHasSkuLinesLimit.OptionsColumn.FixedWidth = true;
            this.colHasSkuLinesLimit.Visible = true;
            this.colHasSkuLinesLimit.VisibleIndex = 3;
            this.colHasSkuLinesLimit.Width = 96;
            // 
            // colSkuLinesLimit
            // 
            this.colSkuLinesLimit.Caption = "Брой";
            this.colSkuLinesLimit.FieldName = "SkuLinesLimit";
            this.colSkuLinesLimit.Name = "colSkuLinesLimit";
            this.colSkuLinesLimit.OptionsColumn.FixedWidth = true;
            this.colSkuLinesLimit.Visible = true;
            this.colSkuLinesLimit.VisibleIndex = 4;
            this.colSkuLinesLimit.Width = 100;
            // 
            // colPriorityLimitTypeAsString
            // 
            this.colPriorityLimitTypeAsString.Caption = "Период за обработка";
            this.colPriorityLimitTypeAsString.ColumnEdit = this.priorityLimitTypeEdit;
            this.colPriorityLimitTypeAsString.FieldName = "PriorityLimitTypeAsString";
            this.colPriorityLimitTypeAsString.Name = "colPriorityLimitTypeAsString";
            this.colPriorityLimitTypeAsString.Visible = true;
            this.colPriorityLimitTypeAsString.VisibleIndex = 2;
            this.colPriorityLimitTypeAsString.Width = 667;
            // 
            // priorityLimitTypeEdit
            // 
            this.priorityLimitTypeEdit.AutoHeight = false;
            this.priorityLimitTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.priorityLimitTypeEdit.Name = "priorityLimitTypeEdit";
            this.priorityLimitTypeEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.priorityLimitTypeEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.priorityLimitTypeEdit_ButtonClick);
            // 
            // startup
            // 
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // PickingPrioritiesEditorForm
            // 
            this.AcceptButton = this.btnOk;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(813, 304);
            this.Controls.Add(this.wmsPickingPriorityTypesGrid);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PickingPrioritiesEditorForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Приоритети при набиране";
            this.Load += new System.EventHandler(this.PickingPrioritiesEditorForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.wmsPickingPriorityTypesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsPickingPriorityTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.wmsPickingPriorityTypesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.priorityLimitTypeEdit)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnOk;
        private DevExpress.XtraGrid.GridControl wmsPickingPriorityTypesGrid;
        private System.Windows.Forms.BindingSource wmsPickingPriorityTypesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView wmsPickingPriorityTypesView;
        private DevExpress.XtraGrid.Columns.GridColumn colIsUsed;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colHasSkuLinesLimit;
        private DevExpress.XtraGrid.Columns.GridColumn colSkuLinesLimit;
        private System.Windows.Forms.Timer startup;
        private DevExpress.XtraGrid.Columns.GridColumn colPriorityLimitTypeAsString;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit priorityLimitTypeEdit;
    }
}
