namespace dalnovel
{
    partial class ProcessMessageBox
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnExit;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.LabelControl ProcessMessage;
        private DevExpress.XtraEditors.LabelControl DetailMessage;
        private DevExpress.XtraGrid.GridControl MessagesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView MessagesView;
        private System.Windows.Forms.BindingSource MessagesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox eventTypeEdit;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit EventMessageEdit;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ProcessMessageBox));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.DetailMessage = new DevExpress.XtraEditors.LabelControl();
            this.ProcessMessage = new DevExpress.XtraEditors.LabelControl();
            this.MessagesGrid = new DevExpress.XtraGrid.GridControl();
            this.MessagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MessagesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.EventMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventMessageEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnExit);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnExit
            // 
            this.BtnExit.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnExit.Appearance.Font")));
            this.BtnExit.Appearance.Options.UseFont = true;
            this.BtnExit.DialogResult = System.Windows.Forms.DialogResult.OK;
            resources.ApplyResources(this.BtnExit, "BtnExit");
            this.BtnExit.Name = "BtnExit";
            // 
            // panelControl3
            // 
            this.panelControl3.Controls.Add(this.DetailMessage);
            this.panelControl3.Controls.Add(this.ProcessMessage);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // DetailMessage
            // 
            resources.ApplyResources(this.DetailMessage, "DetailMessage");
            this.DetailMessage.Appearance.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Top;
            this.DetailMessage.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.DetailMessage.Name = "DetailMessage";
            // 
            // ProcessMessage
            // 
            resources.ApplyResources(this.ProcessMessage, "ProcessMessage");
            this.ProcessMessage.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("ProcessMessage.Appearance.Font")));
            this.ProcessMessage.Name = "ProcessMessage";
            // 
            // MessagesGrid
            // 
            this.MessagesGrid.DataSource = this.MessagesBindingSource;
            resources.ApplyResources(this.MessagesGrid, "MessagesGrid");
            this.MessagesGrid.MainView = this.MessagesView;
            this.MessagesGrid.Name = "MessagesGrid";
            this.MessagesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.eventTypeEdit,
            this.EventMessageEdit});
            this.MessagesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.MessagesView});
            // 
            // MessagesBindingSource
            // 
            this.MessagesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // MessagesView
            // 
            this.MessagesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEventType,
            this.colEventMessage});
            this.MessagesView.GridControl = this.MessagesGrid;
            this.MessagesView.Name = "MessagesView";
            this.MessagesView.OptionsBehavior.Editable = false;
            this.MessagesView.OptionsView.EnableAppearanceEvenRow = true;
            this.MessagesView.OptionsView.EnableAppearanceOddRow = true;
            this.MessagesView.OptionsView.RowAutoHeight = true;
            this.MessagesView.OptionsView.ShowColumnHeaders = false;
            this.MessagesView.OptionsView.ShowGroupPanel = false;
            this.MessagesView.OptionsView.ShowIndicator = false;
            // 
            // colEventType
            // 
            resources.ApplyResources(this.colEventType, "colEventType");
            this.colEventType.ColumnEdit = this.eventTypeEdit;
            this.colEventType.FieldName = "EventTypeCode";
            this.colEventType.Name = "colEventType";
            this.colEventType.OptionsColumn.AllowEdit = false;
            this.colEventType.OptionsColumn.FixedWidth = true;
            this.colEventType.OptionsColumn.ReadOnly = true;
            // 
            // eventTypeEdit
            // 
            resources.ApplyResources(this.eventTypeEdit, "eventTypeEdit");
            this.eventTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("eventTypeEdit.Buttons"))))});
            this.eventTypeEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items"), resources.GetObject("eventTypeEdit.Items1"), ((int)(resources.GetObject("eventTypeEdit.Items2")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items3"), resources.GetObject("eventTypeEdit.Items4"), ((int)(resources.GetObject("eventTypeEdit.Items5")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items6"), resources.GetObject("eventTypeEdit.Items7"), ((int)(resources.GetObject("eventTypeEdit.Items8")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items9"), resources.GetObject("eventTypeEdit.Items10"), ((int)(resources.GetObject("eventTypeEdit.Items11")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items12"), resources.GetObject("eventTypeEdit.Items13"), ((int)(resources.GetObject("eventTypeEdit.Items14")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items15"), resources.GetObject("eventTypeEdit.Items16"), ((int)(resources.GetObject("eventTypeEdit.Items17")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items18"), resources.GetObject("eventTypeEdit.Items19"), ((int)(resources.GetObject("eventTypeEdit.Items20")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items21"), resources.GetObject("eventTypeEdit.Items22"), ((int)(resources.GetObject("eventTypeEdit.Items23")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items24"), resources.GetObject("eventTypeEdit.Items25"), ((int)(resources.GetObject("eventTypeEdit.Items26")))),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem(resources.GetString("eventTypeEdit.Items27"), resources.GetObject("eventTypeEdit.Items28"), ((int)(resources.GetObject("eventTypeEdit.Items29"))))});
            this.eventTypeEdit.Name = "eventTypeEdit";
            this.eventTypeEdit.SmallImages = this.il1;
            // 
            // il1
            // 
            this.il1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il1.ImageStream")));
            this.il1.Images.SetKeyName(0, "unknown_0_v1.png");
            this.il1.Images.SetKeyName(1, "info_1_v1.png");
            this.il1.Images.SetKeyName(2, "warning_2_v1.png");
            this.il1.Images.SetKeyName(3, "error_3_v1.png");
            this.il1.Images.SetKeyName(4, "fatalError_4_v1.png");
            this.il1.Images.SetKeyName(5, "systemInfo_5_v1.png");
            this.il1.Images.SetKeyName(6, "systemWarning_6_v1.png");
            this.il1.Images.SetKeyName(7, "systemError_7_v1.png");
            this.il1.Images.SetKeyName(8, "fatalSystemError_8_v1.png");
            this.il1.Images.SetKeyName(9, "debug_9_v1.png");
            // 
            // colEventMessage
            // 
            resources.ApplyResources(this.colEventMessage, "colEventMessage");
            this.colEventMessage.ColumnEdit = this.EventMessageEdit;
            this.colEventMessage.FieldName = "EventMessage";
            this.colEventMessage.Name = "colEventMessage";
            // 
            // EventMessageEdit
            // 
            this.EventMessageEdit.Appearance.Options.UseTextOptions = true;
            this.EventMessageEdit.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EventMessageEdit.AppearanceReadOnly.Options.UseTextOptions = true;
            this.EventMessageEdit.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.EventMessageEdit.Name = "EventMessageEdit";
            // 
            // ProcessMessageBox
            // 
            this.AcceptButton = this.BtnExit;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.MessagesGrid);
            this.Controls.Add(this.panelControl3);
            this.Controls.Add(this.panelControl1);
            this.Name = "ProcessMessageBox";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.MessagesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MessagesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.eventTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EventMessageEdit)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
