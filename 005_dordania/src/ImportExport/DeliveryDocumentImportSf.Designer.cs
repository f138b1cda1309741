namespace dordania.ImportExport
{
    partial class DeliveryDocumentImportSf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryDocumentImportSf));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImportFileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.p1_pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.BtnP1_Exec = new DevExpress.XtraEditors.SimpleButton();
            this.p1_Label = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.loggerBindingSource = new System.Windows.Forms.BindingSource();
            this.LogGrid = new DevExpress.XtraGrid.GridControl();
            this.LogGridPopup = new System.Windows.Forms.ContextMenuStrip();
            this.BtnLogExport = new System.Windows.Forms.ToolStripMenuItem();
            this.LogView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.MessLine2 = new DevExpress.XtraEditors.LabelControl();
            this.AutoCloseEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.IoFilterGrid = new DevExpress.XtraGrid.GridControl();
            this.importExportFiltersBindingSource = new System.Windows.Forms.BindingSource();
            this.IoFilterView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.p2_Label = new DevExpress.XtraEditors.LabelControl();
            this.p2_pb = new DevExpress.XtraEditors.ProgressBarControl();
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
            this.LogGridPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LogView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventMessageEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFiltersBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2_pb.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // ImportFileNameEdit
            // 
            resources.ApplyResources(this.ImportFileNameEdit, "ImportFileNameEdit");
            this.ImportFileNameEdit.Name = "ImportFileNameEdit";
            this.ImportFileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ImportFileNameEdit.Properties.Buttons"))), resources.GetString("ImportFileNameEdit.Properties.Buttons1"), ((int)(resources.GetObject("ImportFileNameEdit.Properties.Buttons2"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ImportFileNameEdit.Properties.Buttons6"))), Images.FileOpen16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("ImportFileNameEdit.Properties.Buttons7"), resources.GetObject("ImportFileNameEdit.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ImportFileNameEdit.Properties.Buttons9"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons10")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ImportFileNameEdit.Properties.Buttons11"))), resources.GetString("ImportFileNameEdit.Properties.Buttons12"), ((int)(resources.GetObject("ImportFileNameEdit.Properties.Buttons13"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons14"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons15"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons16"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ImportFileNameEdit.Properties.Buttons17"))), Images.Excel16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("ImportFileNameEdit.Properties.Buttons18"), resources.GetObject("ImportFileNameEdit.Properties.Buttons19"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ImportFileNameEdit.Properties.Buttons20"))), ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Buttons21"))))});
            this.ImportFileNameEdit.Properties.ReadOnly = true;
            this.ImportFileNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ImportFileNameEdit_ButtonClick);
            // 
            // p1_pb
            // 
            resources.ApplyResources(this.p1_pb, "p1_pb");
            this.p1_pb.Name = "p1_pb";
            // 
            // BtnP1_Exec
            // 
            resources.ApplyResources(this.BtnP1_Exec, "BtnP1_Exec");
            this.BtnP1_Exec.Name = "BtnP1_Exec";
            this.BtnP1_Exec.Click += new System.EventHandler(this.BtnP1_Exec_Click);
            // 
            // p1_Label
            // 
            resources.ApplyResources(this.p1_Label, "p1_Label");
            this.p1_Label.Name = "p1_Label";
            // 
            // labelControl2
            // 
            resources.ApplyResources(this.labelControl2, "labelControl2");
            this.labelControl2.Name = "labelControl2";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            this.BtnCancel.Click += new System.EventHandler(this.BtnCancel_Click);
            // 
            // loggerBindingSource
            // 
            this.loggerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // LogGrid
            // 
            resources.ApplyResources(this.LogGrid, "LogGrid");
            this.LogGrid.ContextMenuStrip = this.LogGridPopup;
            this.LogGrid.DataSource = this.loggerBindingSource;
            this.LogGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.LogGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("LogGrid.EmbeddedNavigator.TextStringFormat");
            this.LogGrid.MainView = this.LogView;
            this.LogGrid.Name = "LogGrid";
            this.LogGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.eventMessageEdit});
            this.LogGrid.UseEmbeddedNavigator = true;
            this.LogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.LogView});
            // 
            // LogGridPopup
            // 
            this.LogGridPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnLogExport});
            this.LogGridPopup.Name = "LogGridPopup";
            resources.ApplyResources(this.LogGridPopup, "LogGridPopup");
            // 
            // BtnLogExport
            // 
            this.BtnLogExport.Name = "BtnLogExport";
            resources.ApplyResources(this.BtnLogExport, "BtnLogExport");
            this.BtnLogExport.Click += new System.EventHandler(this.BtnLogExport_Click);
            // 
            // LogView
            // 
            this.LogView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEventMessage});
            this.LogView.GridControl = this.LogGrid;
            this.LogView.Name = "LogView";
            this.LogView.OptionsBehavior.Editable = false;
            this.LogView.OptionsView.RowAutoHeight = true;
            this.LogView.OptionsView.ShowGroupPanel = false;
            this.LogView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            this.LogView.OptionsView.ShowIndicator = false;
            this.LogView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colEventMessage
            // 
            resources.ApplyResources(this.colEventMessage, "colEventMessage");
            this.colEventMessage.ColumnEdit = this.eventMessageEdit;
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            // 
            // eventMessageEdit
            // 
            this.eventMessageEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(this.eventMessageEdit, "eventMessageEdit");
            this.eventMessageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("eventMessageEdit.Buttons"))), resources.GetString("eventMessageEdit.Buttons1"), ((int)(resources.GetObject("eventMessageEdit.Buttons2"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons3"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons4"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("eventMessageEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("eventMessageEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("eventMessageEdit.Buttons8"), resources.GetObject("eventMessageEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("eventMessageEdit.Buttons10"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons11"))))});
            this.eventMessageEdit.Name = "eventMessageEdit";
            // 
            // MessLine2
            // 
            resources.ApplyResources(this.MessLine2, "MessLine2");
            this.MessLine2.Name = "MessLine2";
            // 
            // AutoCloseEdit
            // 
            resources.ApplyResources(this.AutoCloseEdit, "AutoCloseEdit");
            this.AutoCloseEdit.Name = "AutoCloseEdit";
            this.AutoCloseEdit.Properties.Caption = resources.GetString("AutoCloseEdit.Properties.Caption");
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // IoFilterGrid
            // 
            resources.ApplyResources(this.IoFilterGrid, "IoFilterGrid");
            this.IoFilterGrid.DataSource = this.importExportFiltersBindingSource;
            this.IoFilterGrid.MainView = this.IoFilterView;
            this.IoFilterGrid.Name = "IoFilterGrid";
            this.IoFilterGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.IoFilterView});
            // 
            // importExportFiltersBindingSource
            // 
            this.importExportFiltersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem);
            // 
            // IoFilterView
            // 
            this.IoFilterView.Appearance.FocusedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("IoFilterView.Appearance.FocusedRow.BackColor")));
            this.IoFilterView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.IoFilterView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("IoFilterView.Appearance.SelectedRow.BackColor")));
            this.IoFilterView.Appearance.SelectedRow.Options.UseBackColor = true;
            this.IoFilterView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName1});
            this.IoFilterView.GridControl = this.IoFilterGrid;
            this.IoFilterView.Name = "IoFilterView";
            this.IoFilterView.OptionsBehavior.Editable = false;
            this.IoFilterView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.IoFilterView.OptionsSelection.EnableAppearanceHideSelection = false;
            this.IoFilterView.OptionsView.ShowColumnHeaders = false;
            this.IoFilterView.OptionsView.ShowDetailButtons = false;
            this.IoFilterView.OptionsView.ShowGroupPanel = false;
            this.IoFilterView.OptionsView.ShowIndicator = false;
            // 
            // colName1
            // 
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
            resources.ApplyResources(this.colName1, "colName1");
            // 
            // p2_Label
            // 
            resources.ApplyResources(this.p2_Label, "p2_Label");
            this.p2_Label.Name = "p2_Label";
            // 
            // p2_pb
            // 
            resources.ApplyResources(this.p2_pb, "p2_pb");
            this.p2_pb.Name = "p2_pb";
            // 
            // DeliveryDocumentImportSf
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.LogGrid);
            this.Controls.Add(this.IoFilterGrid);
            this.Controls.Add(this.AutoCloseEdit);
            this.Controls.Add(this.MessLine2);
            this.Controls.Add(this.BtnCancel);
            this.Controls.Add(this.labelControl2);
            this.Controls.Add(this.p2_Label);
            this.Controls.Add(this.p1_Label);
            this.Controls.Add(this.BtnP1_Exec);
            this.Controls.Add(this.p2_pb);
            this.Controls.Add(this.p1_pb);
            this.Controls.Add(this.ImportFileNameEdit);
            this.Controls.Add(this.labelControl1);
            this.Name = "DeliveryDocumentImportSf";
            this.Load += new System.EventHandler(this.DeliveryDocumentImport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.loggerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
            this.LogGridPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LogView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventMessageEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.importExportFiltersBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IoFilterView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.p2_pb.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ImportFileNameEdit;
        private DevExpress.XtraEditors.ProgressBarControl p1_pb;
        private DevExpress.XtraEditors.SimpleButton BtnP1_Exec;
        private DevExpress.XtraEditors.LabelControl p1_Label;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private System.Windows.Forms.BindingSource loggerBindingSource;
        private DevExpress.XtraGrid.GridControl LogGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView LogView;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraEditors.LabelControl MessLine2;
        private DevExpress.XtraEditors.CheckEdit AutoCloseEdit;
        private System.Windows.Forms.ContextMenuStrip LogGridPopup;
        private System.Windows.Forms.ToolStripMenuItem BtnLogExport;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraGrid.GridControl IoFilterGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView IoFilterView;
        private DevExpress.XtraGrid.Columns.GridColumn colName1;
        private DevExpress.XtraEditors.LabelControl p2_Label;
        private DevExpress.XtraEditors.ProgressBarControl p2_pb;
        private System.Windows.Forms.BindingSource importExportFiltersBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit eventMessageEdit;
    }
}
