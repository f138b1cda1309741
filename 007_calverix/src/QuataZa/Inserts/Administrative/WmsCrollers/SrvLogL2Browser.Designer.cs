namespace calverix.QuataZa.Inserts.Administrative.WmsCrollers
{
    partial class SrvLogL2Browser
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SrvLogL2Browser));
            this.srvDatabaseLog2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.srvDatabaseLog2Grid = new DevExpress.XtraGrid.GridControl();
            this.srvDatabaseLog2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il_1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colEventCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).BeginInit();
            this.SuspendLayout();
            // 
            // srvDatabaseLog2BindingSource
            // 
            this.srvDatabaseLog2BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SrvDatabaseLog2);
            // 
            // srvDatabaseLog2Grid
            // 
            this.srvDatabaseLog2Grid.DataSource = this.srvDatabaseLog2BindingSource;
            this.srvDatabaseLog2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.srvDatabaseLog2Grid.Location = new System.Drawing.Point(0, 0);
            this.srvDatabaseLog2Grid.MainView = this.srvDatabaseLog2View;
            this.srvDatabaseLog2Grid.Name = "srvDatabaseLog2Grid";
            this.srvDatabaseLog2Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.eventTypeEdit});
            this.srvDatabaseLog2Grid.Size = new System.Drawing.Size(977, 568);
            this.srvDatabaseLog2Grid.TabIndex = 1;
            this.srvDatabaseLog2Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.srvDatabaseLog2View});
            // 
            // srvDatabaseLog2View
            // 
            this.srvDatabaseLog2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate,
            this.colEventType,
            this.colEventCode,
            this.colEventMessage});
            this.srvDatabaseLog2View.GridControl = this.srvDatabaseLog2Grid;
            this.srvDatabaseLog2View.Name = "srvDatabaseLog2View";
            this.srvDatabaseLog2View.OptionsBehavior.Editable = false;
            this.srvDatabaseLog2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.srvDatabaseLog2View.OptionsView.EnableAppearanceEvenRow = true;
            this.srvDatabaseLog2View.OptionsView.EnableAppearanceOddRow = true;
            this.srvDatabaseLog2View.OptionsView.ShowGroupPanel = false;
            this.srvDatabaseLog2View.OptionsView.ShowIndicator = false;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 0;
            this.colRegDate.Width = 120;
            // 
            // colEventType
            // 
            this.colEventType.Caption = " ";
            this.colEventType.ColumnEdit = this.eventTypeEdit;
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.OptionsColumn.FixedWidth = true;
            this.colEventType.Visible = true;
            this.colEventType.VisibleIndex = 1;
            this.colEventType.Width = 20;
            // 
            // eventTypeEdit
            // 
            this.eventTypeEdit.AutoHeight = false;
            this.eventTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.eventTypeEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.eventTypeEdit.Name = "eventTypeEdit";
            this.eventTypeEdit.SmallImages = this.il_1;
            // 
            // il_1
            // 
            this.il_1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il_1.ImageStream")));
            this.il_1.Images.SetKeyName(0, "Ok16.png");
            this.il_1.Images.SetKeyName(1, "Warning16.png");
            this.il_1.Images.SetKeyName(2, "Error16.png");
            // 
            // colEventCode
            // 
            this.colEventCode.Caption = "Код";
            this.colEventCode.FieldName = "EventCode";
            this.colEventCode.Name = "colEventCode";
            this.colEventCode.OptionsColumn.FixedWidth = true;
            this.colEventCode.Visible = true;
            this.colEventCode.VisibleIndex = 2;
            // 
            // colEventMessage
            // 
            this.colEventMessage.Caption = "Съобщение";
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            this.colEventMessage.Visible = true;
            this.colEventMessage.VisibleIndex = 3;
            this.colEventMessage.Width = 760;
            // 
            // SrvLogL2Browser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.srvDatabaseLog2Grid);
            this.Name = "SrvLogL2Browser";
            this.Size = new System.Drawing.Size(977, 568);
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.srvDatabaseLog2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il_1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.BindingSource srvDatabaseLog2BindingSource;
        private DevExpress.XtraGrid.GridControl srvDatabaseLog2Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView srvDatabaseLog2View;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colEventCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox eventTypeEdit;
        private DevExpress.Utils.ImageCollection il_1;
    }
}
