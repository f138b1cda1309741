namespace calverix.QuataZa.Inserts.BRIRENEX
{
    partial class BrirenexLinesControl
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
            this.transportLinesGrid = new DevExpress.XtraGrid.GridControl();
            this.transportLineяBindingSource = new System.Windows.Forms.BindingSource();
            this.transportLinesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.destinationEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLineName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.lineNameEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.Autosave = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.transportLinesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLineяBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLinesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineNameEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // transportLinesGrid
            // 
            this.transportLinesGrid.DataSource = this.transportLineяBindingSource;
            this.transportLinesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.transportLinesGrid.Location = new System.Drawing.Point(0, 0);
            this.transportLinesGrid.MainView = this.transportLinesView;
            this.transportLinesGrid.Name = "transportLinesGrid";
            this.transportLinesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.destinationEdit,
            this.lineNameEdit});
            this.transportLinesGrid.Size = new System.Drawing.Size(635, 552);
            this.transportLinesGrid.TabIndex = 0;
            this.transportLinesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.transportLinesView});
            // 
            // transportLineяBindingSource
            // 
            this.transportLineяBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.BrirenexTransportLine);
            this.transportLineяBindingSource.AddingNew += new System.ComponentModel.AddingNewEventHandler(this.transportLineяBindingSource_AddingNew);
            // 
            // transportLinesView
            // 
            this.transportLinesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDestination,
            this.colLineName});
            this.transportLinesView.GridControl = this.transportLinesGrid;
            this.transportLinesView.Name = "transportLinesView";
            this.transportLinesView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.transportLinesView.OptionsView.ShowGroupPanel = false;
            this.transportLinesView.OptionsView.ShowIndicator = false;
            // 
            // colDestination
            // 
            this.colDestination.Caption = "Дестинация";
            this.colDestination.ColumnEdit = this.destinationEdit;
            this.colDestination.FieldName = "Destination";
            this.colDestination.Name = "colDestination";
            this.colDestination.OptionsColumn.FixedWidth = true;
            this.colDestination.Visible = true;
            this.colDestination.VisibleIndex = 0;
            // 
            // destinationEdit
            // 
            this.destinationEdit.AutoHeight = false;
            this.destinationEdit.Name = "destinationEdit";
            this.destinationEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.destinationEdit_EditValueChanging);
            // 
            // colLineName
            // 
            this.colLineName.Caption = "Линия";
            this.colLineName.ColumnEdit = this.lineNameEdit;
            this.colLineName.FieldName = "LineName";
            this.colLineName.Name = "colLineName";
            this.colLineName.Visible = true;
            this.colLineName.VisibleIndex = 1;
            // 
            // lineNameEdit
            // 
            this.lineNameEdit.AutoHeight = false;
            this.lineNameEdit.Name = "lineNameEdit";
            this.lineNameEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.lineNameEdit_EditValueChanging);
            // 
            // Autosave
            // 
            this.Autosave.Interval = 1000;
            this.Autosave.Tick += new System.EventHandler(this.Autosave_Tick);
            // 
            // BrirenexLinesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.transportLinesGrid);
            this.Name = "BrirenexLinesControl";
            this.Size = new System.Drawing.Size(635, 552);
            ((System.ComponentModel.ISupportInitialize)(this.transportLinesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLineяBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.transportLinesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.destinationEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lineNameEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl transportLinesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView transportLinesView;
        private DevExpress.XtraGrid.Columns.GridColumn colDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colLineName;
        private System.Windows.Forms.BindingSource transportLineяBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit destinationEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit lineNameEdit;
        private System.Windows.Forms.Timer Autosave;
    }
}
