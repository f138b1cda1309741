using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace dordania.ImportExport
{
    partial class PickingDocumentImportSf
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(PickingDocumentImportSf));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            labelControl1 = new LabelControl();
            ImportFileNameEdit = new ButtonEdit();
            p1_pb = new ProgressBarControl();
            BtnP1_Exec = new SimpleButton();
            p1_Label = new LabelControl();
            labelControl2 = new LabelControl();
            BtnCancel = new SimpleButton();
            LogGrid = new GridControl();
            components = new System.ComponentModel.Container();
            LogGridPopup = new ContextMenuStrip(components);
            BtnLogExport = new ToolStripMenuItem();
            LogView = new GridView();
            colEventMessage = new GridColumn();
            eventMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            MessLine2 = new LabelControl();
            AutoCloseEdit = new CheckEdit();
            StartupTimer = new System.Windows.Forms.Timer(components);
            IoFilterGrid = new GridControl();
            IoFilterView = new GridView();
            colName1 = new GridColumn();
            p2_Label = new LabelControl();
            p2_pb = new ProgressBarControl();
            importExportFiltersBindingSource = new System.Windows.Forms.BindingSource();
            loggerBindingSource = new System.Windows.Forms.BindingSource();
                            ((ISupportInitialize)ImportFileNameEdit.Properties).BeginInit();
            ((ISupportInitialize)p1_pb.Properties).BeginInit();
            ((ISupportInitialize)LogGrid).BeginInit();
            LogGridPopup.SuspendLayout();
            ((ISupportInitialize)LogView).BeginInit();
            ((ISupportInitialize)eventMessageEdit).BeginInit();
            ((ISupportInitialize)AutoCloseEdit.Properties).BeginInit();
            ((ISupportInitialize)IoFilterGrid).BeginInit();
            ((ISupportInitialize)IoFilterView).BeginInit();
            ((ISupportInitialize)p2_pb.Properties).BeginInit();
            ((ISupportInitialize)importExportFiltersBindingSource).BeginInit();
            ((ISupportInitialize)loggerBindingSource).BeginInit();
            SuspendLayout();
            // 
            // labelControl1
            // 
            resources.ApplyResources(labelControl1, "labelControl1");
            labelControl1.Name = "labelControl1";
            // 
            // ImportFileNameEdit
            // 
            resources.ApplyResources(ImportFileNameEdit, "ImportFileNameEdit");
            ImportFileNameEdit.Name = "ImportFileNameEdit";
            ImportFileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ImportFileNameEdit.Properties.Buttons"), resources.GetString("ImportFileNameEdit.Properties.Buttons1"), (int)resources.GetObject("ImportFileNameEdit.Properties.Buttons2"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons3"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons4"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons5"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("ImportFileNameEdit.Properties.Buttons6"), Images.FileOpen16, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject1, resources.GetString("ImportFileNameEdit.Properties.Buttons7"), resources.GetObject("ImportFileNameEdit.Properties.Buttons8"), (DevExpress.Utils.SuperToolTip)resources.GetObject("ImportFileNameEdit.Properties.Buttons9"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons10")), new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("ImportFileNameEdit.Properties.Buttons11"), resources.GetString("ImportFileNameEdit.Properties.Buttons12"), (int)resources.GetObject("ImportFileNameEdit.Properties.Buttons13"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons14"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons15"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons16"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("ImportFileNameEdit.Properties.Buttons17"), Images.Excel16, new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject2, resources.GetString("ImportFileNameEdit.Properties.Buttons18"), resources.GetObject("ImportFileNameEdit.Properties.Buttons19"), (DevExpress.Utils.SuperToolTip)resources.GetObject("ImportFileNameEdit.Properties.Buttons20"), (bool)resources.GetObject("ImportFileNameEdit.Properties.Buttons21")) });
            ImportFileNameEdit.Properties.ReadOnly = true;
            ImportFileNameEdit.ButtonClick += ImportFileNameEdit_ButtonClick;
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
            p1_Label.Name = "p1_Label";
            // 
            // labelControl2
            // 
            resources.ApplyResources(labelControl2, "labelControl2");
            labelControl2.Name = "labelControl2";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(BtnCancel, "BtnCancel");
            BtnCancel.Name = "BtnCancel";
            BtnCancel.Click += BtnCancel_Click;
            // 
            // loggerBindingSource
            // 
            loggerBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
            // 
            // LogGrid
            // 
            resources.ApplyResources(LogGrid, "LogGrid");
            LogGrid.ContextMenuStrip = LogGridPopup;
            LogGrid.DataSource = loggerBindingSource;
            LogGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            LogGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            LogGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            LogGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            LogGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            LogGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("LogGrid.EmbeddedNavigator.TextStringFormat");
            LogGrid.MainView = LogView;
            LogGrid.Name = "LogGrid";
            LogGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { eventMessageEdit });
            LogGrid.UseEmbeddedNavigator = true;
            LogGrid.ViewCollection.AddRange(new BaseView[] { LogView });
            // 
            // LogGridPopup
            // 
            LogGridPopup.Items.AddRange(new ToolStripItem[] { BtnLogExport });
            LogGridPopup.Name = "LogGridPopup";
            resources.ApplyResources(LogGridPopup, "LogGridPopup");
            // 
            // BtnLogExport
            // 
            BtnLogExport.Name = "BtnLogExport";
            resources.ApplyResources(BtnLogExport, "BtnLogExport");
            BtnLogExport.Click += BtnLogExport_Click;
            // 
            // LogView
            // 
            LogView.Columns.AddRange(new GridColumn[] { colEventMessage });
            LogView.GridControl = LogGrid;
            LogView.Name = "LogView";
            LogView.OptionsBehavior.Editable = false;
            LogView.OptionsView.RowAutoHeight = true;
            LogView.OptionsView.ShowGroupPanel = false;
            LogView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
            LogView.OptionsView.ShowIndicator = false;
            LogView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
            // 
            // colEventMessage
            // 
            resources.ApplyResources(colEventMessage, "colEventMessage");
            colEventMessage.ColumnEdit = eventMessageEdit;
            colEventMessage.FieldName = "EventMessage";
            colEventMessage.Name = "colEventMessage";
            // 
            // eventMessageEdit
            // 
            eventMessageEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(eventMessageEdit, "eventMessageEdit");
            eventMessageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] { new DevExpress.XtraEditors.Controls.EditorButton((DevExpress.XtraEditors.Controls.ButtonPredefines)resources.GetObject("eventMessageEdit.Buttons"), resources.GetString("eventMessageEdit.Buttons1"), (int)resources.GetObject("eventMessageEdit.Buttons2"), (bool)resources.GetObject("eventMessageEdit.Buttons3"), (bool)resources.GetObject("eventMessageEdit.Buttons4"), (bool)resources.GetObject("eventMessageEdit.Buttons5"), (DevExpress.XtraEditors.ImageLocation)resources.GetObject("eventMessageEdit.Buttons6"), (Image)resources.GetObject("eventMessageEdit.Buttons7"), new DevExpress.Utils.KeyShortcut(Keys.None), serializableAppearanceObject3, resources.GetString("eventMessageEdit.Buttons8"), resources.GetObject("eventMessageEdit.Buttons9"), (DevExpress.Utils.SuperToolTip)resources.GetObject("eventMessageEdit.Buttons10"), (bool)resources.GetObject("eventMessageEdit.Buttons11")) });
            eventMessageEdit.Name = "eventMessageEdit";
            // 
            // MessLine2
            // 
            resources.ApplyResources(MessLine2, "MessLine2");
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
            // IoFilterGrid
            // 
            resources.ApplyResources(IoFilterGrid, "IoFilterGrid");
            IoFilterGrid.DataSource = importExportFiltersBindingSource;
            IoFilterGrid.MainView = IoFilterView;
            IoFilterGrid.Name = "IoFilterGrid";
            IoFilterGrid.ViewCollection.AddRange(new BaseView[] { IoFilterView });
            // 
            // IoFilterView
            // 
            IoFilterView.Appearance.FocusedRow.BackColor = (Color)resources.GetObject("IoFilterView.Appearance.FocusedRow.BackColor");
            IoFilterView.Appearance.FocusedRow.Options.UseBackColor = true;
            IoFilterView.Appearance.SelectedRow.BackColor = (Color)resources.GetObject("IoFilterView.Appearance.SelectedRow.BackColor");
            IoFilterView.Appearance.SelectedRow.Options.UseBackColor = true;
            IoFilterView.Columns.AddRange(new GridColumn[] { colName1 });
            IoFilterView.GridControl = IoFilterGrid;
            IoFilterView.Name = "IoFilterView";
            IoFilterView.OptionsBehavior.Editable = false;
            IoFilterView.OptionsSelection.EnableAppearanceFocusedCell = false;
            IoFilterView.OptionsSelection.EnableAppearanceHideSelection = false;
            IoFilterView.OptionsView.ShowColumnHeaders = false;
            IoFilterView.OptionsView.ShowDetailButtons = false;
            IoFilterView.OptionsView.ShowGroupPanel = false;
            IoFilterView.OptionsView.ShowIndicator = false;
            // 
            // colName1
            // 
            colName1.FieldName = "Name";
            colName1.Name = "colName1";
            resources.ApplyResources(colName1, "colName1");
            // 
            // p2_Label
            // 
            resources.ApplyResources(p2_Label, "p2_Label");
            p2_Label.Name = "p2_Label";
            // 
            // p2_pb
            // 
            resources.ApplyResources(p2_pb, "p2_pb");
            p2_pb.Name = "p2_pb";
            // 
            // importExportFiltersBindingSource
            // 
            importExportFiltersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ImportExportFilterCatalogItem);
            // 
            // PickingDocumentImportSf
            // 
            resources.ApplyResources(this, "$this");
            AutoScaleMode = AutoScaleMode.Font;
            Controls.Add(LogGrid);
            Controls.Add(IoFilterGrid);
            Controls.Add(AutoCloseEdit);
            Controls.Add(MessLine2);
            Controls.Add(BtnCancel);
            Controls.Add(labelControl2);
            Controls.Add(p2_Label);
            Controls.Add(p1_Label);
            Controls.Add(BtnP1_Exec);
            Controls.Add(p2_pb);
            Controls.Add(p1_pb);
            Controls.Add(ImportFileNameEdit);
            Controls.Add(labelControl1);
            Name = "PickingDocumentImportSf";
            Load += PickingDocumentImport_Load;
            ((ISupportInitialize)ImportFileNameEdit.Properties).EndInit();
            ((ISupportInitialize)p1_pb.Properties).EndInit();
            ((ISupportInitialize)LogGrid).EndInit();
            LogGridPopup.ResumeLayout(false);
            ((ISupportInitialize)LogView).EndInit();
            ((ISupportInitialize)eventMessageEdit).EndInit();
            ((ISupportInitialize)AutoCloseEdit.Properties).EndInit();
            ((ISupportInitialize)IoFilterGrid).EndInit();
            ((ISupportInitialize)IoFilterView).EndInit();
            ((ISupportInitialize)p2_pb.Properties).EndInit();
            ((ISupportInitialize)importExportFiltersBindingSource).EndInit();
            ((ISupportInitialize)loggerBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private LabelControl labelControl1;
        private DevExpress.XtraEditors.ButtonEdit ImportFileNameEdit;
        private DevExpress.XtraEditors.ProgressBarControl p1_pb;
        private DevExpress.XtraEditors.SimpleButton BtnP1_Exec;
        private LabelControl p1_Label;
        private LabelControl labelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private BindingSource loggerBindingSource;
        private GridControl LogGrid;
        private GridView LogView;
        private GridColumn colEventMessage;
        private LabelControl MessLine2;
        private CheckEdit AutoCloseEdit;
        private ContextMenuStrip LogGridPopup;
        private ToolStripMenuItem BtnLogExport;
        private System.Windows.Forms.Timer StartupTimer;
        private GridControl IoFilterGrid;
        private GridView IoFilterView;
        private GridColumn colName1;
        private LabelControl p2_Label;
        private DevExpress.XtraEditors.ProgressBarControl p2_pb;
        private BindingSource importExportFiltersBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit eventMessageEdit;
    }
}
