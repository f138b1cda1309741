namespace dordania.ImportExport
{
    partial class SkuExternalDocumentsImport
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SkuExternalDocumentsImport));
            DevExpress.Utils.SerializableAppearanceObject skuExternalFilesFolder_Folder_Edit = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject skuExternalFilesFolder_Excel_Edit = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject eventMessageEditAppearance = new DevExpress.Utils.SerializableAppearanceObject();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            importFolderNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            p1_pb = new DevExpress.XtraEditors.ProgressBarControl();
            BtnP1_Exec = new DevExpress.XtraEditors.SimpleButton();
            p1_Label = new DevExpress.XtraEditors.LabelControl();
            p2_Label = new DevExpress.XtraEditors.LabelControl();
            p2_pb = new DevExpress.XtraEditors.ProgressBarControl();
            BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            LogGridPopup = new System.Windows.Forms.ContextMenuStrip(components);
            BtnLogExport = new System.Windows.Forms.ToolStripMenuItem();
            MessLine2 = new DevExpress.XtraEditors.LabelControl();
            AutoCloseEdit = new DevExpress.XtraEditors.CheckEdit();
            StartupTimer = new System.Windows.Forms.Timer(components);
            loggerGrid = new DevExpress.XtraGrid.GridControl();
            loggerBindingSource = new System.Windows.Forms.BindingSource(components);
            loggerView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            eventMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(importFolderNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(p1_pb.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(p2_pb.Properties)).BeginInit();
            LogGridPopup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(AutoCloseEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(loggerGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(loggerBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(loggerView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(eventMessageEdit)).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // importFolderNameEdit
            // 
            resources.ApplyResources(importFolderNameEdit, "importFolderNameEdit");
            importFolderNameEdit.Name = "importFolderNameEdit";
            importFolderNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("importFolderNameEdit.Properties.Buttons")), resources.GetString("importFolderNameEdit.Properties.Buttons1"), (int)resources.GetObject("importFolderNameEdit.Properties.Buttons2"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons3"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons4"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons5"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("importFolderNameEdit.Properties.Buttons6"), Images.FileOpen16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), skuExternalFilesFolder_Folder_Edit, resources.GetString("importFolderNameEdit.Properties.Buttons7"), resources.GetObject("importFolderNameEdit.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("importFolderNameEdit.Properties.Buttons9"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons10")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("importFolderNameEdit.Properties.Buttons11")), resources.GetString("importFolderNameEdit.Properties.Buttons12"), (int)resources.GetObject("importFolderNameEdit.Properties.Buttons13"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons14"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons15"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons16"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("importFolderNameEdit.Properties.Buttons17"), Images.Excel16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), skuExternalFilesFolder_Excel_Edit, resources.GetString("importFolderNameEdit.Properties.Buttons18"), resources.GetObject("importFolderNameEdit.Properties.Buttons19"), (DevExpress.Utils.SuperToolTip)resources.GetObject("importFolderNameEdit.Properties.Buttons20"), (bool)resources.GetObject("importFolderNameEdit.Properties.Buttons21")) });
            importFolderNameEdit.Properties.ReadOnly = true;
            importFolderNameEdit.ButtonClick += ImportFileNameEdit_ButtonClick;
            // 
            // p1_pb
            // 
            resources.ApplyResources(p1_pb, "p1_pb");
            p1_pb.Name = "p1_pb";
            // 
            // BtnP1_Exec
            // 
            resources.ApplyResources(BtnP1_Exec, "BtnP1_Exec");
            BtnP1_Exec.Name = "BtnP1_Exec";
            BtnP1_Exec.Click += BtnP1_Exec_Click;
            // 
            // p1_Label
            // 
            resources.ApplyResources(p1_Label, "p1_Label");
            p1_Label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            p1_Label.Name = "p1_Label";
            // 
            // p2_Label
            // 
            resources.ApplyResources(p2_Label, "p2_Label");
            p2_Label.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            p2_Label.Name = "p2_Label";
            // 
            // p2_pb
            // 
            resources.ApplyResources(p2_pb, "p2_pb");
            p2_pb.Name = "p2_pb";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(BtnCancel, "BtnCancel");
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Click += BtnCancel_Click;
            // 
            // LogGridPopup
            // 
            LogGridPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] { BtnLogExport });
            LogGridPopup.Name = "LogGridPopup";
            resources.ApplyResources(LogGridPopup, "LogGridPopup");
            // 
            // BtnLogExport
            // 
            BtnLogExport.Name = "BtnLogExport";
            resources.ApplyResources(BtnLogExport, "BtnLogExport");
            BtnLogExport.Click += BtnLogExport_Click;
            // 
            // MessLine2
            // 
            resources.ApplyResources(MessLine2, "MessLine2");
            MessLine2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            MessLine2.Name = "MessLine2";
            // 
            // AutoCloseEdit
            // 
            resources.ApplyResources(AutoCloseEdit, "AutoCloseEdit");
            AutoCloseEdit.Name = "AutoCloseEdit";
            AutoCloseEdit.Properties.Caption = resources.GetString("AutoCloseEdit.Properties.Caption");
            // 
            // StartupTimer
            // 
            StartupTimer.Interval = 250;
            StartupTimer.Tick += StartupTimer_Tick;
            // 
            // loggerGrid
            // 
            resources.ApplyResources(loggerGrid, "loggerGrid");
            loggerGrid.ContextMenuStrip = LogGridPopup;
            loggerGrid.DataSource = loggerBindingSource;
            loggerGrid.MainView = loggerView;
            loggerGrid.Name = "loggerGrid";
            loggerGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { eventMessageEdit });
            loggerGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { loggerView });
            // 
            // loggerBindingSource
            // 
            loggerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // loggerView
            // 
            loggerView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colEventMessage });
            loggerView.GridControl = loggerGrid;
            loggerView.Name = "loggerView";
            loggerView.OptionsBehavior.Editable = false;
            loggerView.OptionsSelection.EnableAppearanceFocusedCell = false;
            loggerView.OptionsView.ShowColumnHeaders = false;
            loggerView.OptionsView.ShowGroupPanel = false;
            loggerView.OptionsView.ShowIndicator = false;
            // 
            // colEventMessage
            // 
            colEventMessage.ColumnEdit = eventMessageEdit;
            colEventMessage.FieldName = "EventMessage";
            colEventMessage.Name = "colEventMessage";
            resources.ApplyResources(colEventMessage, "colEventMessage");
            // 
            // eventMessageEdit
            // 
            eventMessageEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(eventMessageEdit, "eventMessageEdit");
            eventMessageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("eventMessageEdit.Buttons")), resources.GetString("eventMessageEdit.Buttons1"), (int)resources.GetObject("eventMessageEdit.Buttons2"), (bool)resources.GetObject("eventMessageEdit.Buttons3"), (bool)resources.GetObject("eventMessageEdit.Buttons4"), (bool)resources.GetObject("eventMessageEdit.Buttons5"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("eventMessageEdit.Buttons6"), (System.Drawing.Image)resources.GetObject("eventMessageEdit.Buttons7"), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), eventMessageEditAppearance, resources.GetString("eventMessageEdit.Buttons8"), resources.GetObject("eventMessageEdit.Buttons9"), (DevExpress.Utils.SuperToolTip)resources.GetObject("eventMessageEdit.Buttons10"), (bool)resources.GetObject("eventMessageEdit.Buttons11")) });
            eventMessageEdit.Name = "eventMessageEdit";
            // 
            // SkuExternalDocumentsImport
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            Controls.Add(loggerGrid);
            Controls.Add(AutoCloseEdit);
            Controls.Add(MessLine2);
            Controls.Add(BtnCancel);
            Controls.Add(p2_Label);
            Controls.Add(p2_pb);
            Controls.Add(p1_Label);
            Controls.Add(BtnP1_Exec);
            Controls.Add(p1_pb);
            Controls.Add(importFolderNameEdit);
            Controls.Add(labelControl1);
            Name = "SkuExternalDocumentsImport";
            Load += SkuImport_Load;
            ((System.ComponentModel.ISupportInitialize)(importFolderNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(p1_pb.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(p2_pb.Properties)).EndInit();
            LogGridPopup.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(AutoCloseEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(loggerGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(loggerBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(loggerView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(eventMessageEdit)).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit importFolderNameEdit;
        private DevExpress.XtraEditors.ProgressBarControl p1_pb;
        private DevExpress.XtraEditors.SimpleButton BtnP1_Exec;
        private DevExpress.XtraEditors.LabelControl p1_Label;
        private DevExpress.XtraEditors.LabelControl p2_Label;
        private DevExpress.XtraEditors.ProgressBarControl p2_pb;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.LabelControl MessLine2;
        private DevExpress.XtraEditors.CheckEdit AutoCloseEdit;
        private System.Windows.Forms.ContextMenuStrip LogGridPopup;
        private System.Windows.Forms.ToolStripMenuItem BtnLogExport;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraGrid.GridControl loggerGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView loggerView;
        private System.Windows.Forms.BindingSource loggerBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit eventMessageEdit;
    }
}
