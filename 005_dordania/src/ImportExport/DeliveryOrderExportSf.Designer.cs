namespace dordania.ImportExport
{
    partial class DeliveryOrderExportSf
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DeliveryOrderExportSf));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.ImportFileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.p1_pb = new DevExpress.XtraEditors.ProgressBarControl();
            this.BtnP1_Exec = new DevExpress.XtraEditors.SimpleButton();
            this.p1_Label = new DevExpress.XtraEditors.LabelControl();
            this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.loggerBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.LogGrid = new DevExpress.XtraGrid.GridControl();
            this.LogGridPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.BtnLogExport = new System.Windows.Forms.ToolStripMenuItem();
            this.LogView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.eventMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.MessLine2 = new DevExpress.XtraEditors.LabelControl();
            this.AutoCloseEdit = new DevExpress.XtraEditors.CheckEdit();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.IoFilterGrid = new DevExpress.XtraGrid.GridControl();
            this.importExportFiltersBindingSource = new System.Windows.Forms.BindingSource(this.components);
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
            this.ImportFileNameEdit.Properties.AccessibleDescription = resources.GetString("ImportFileNameEdit.Properties.AccessibleDescription");
            this.ImportFileNameEdit.Properties.AccessibleName = resources.GetString("ImportFileNameEdit.Properties.AccessibleName");
            this.ImportFileNameEdit.Properties.AutoHeight = ((bool)(resources.GetObject("ImportFileNameEdit.Properties.AutoHeight")));
            this.ImportFileNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.ImportFileNameEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("ImportFileNameEdit.Properties.Mask.AutoComplete")));
            this.ImportFileNameEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Mask.BeepOnError")));
            this.ImportFileNameEdit.Properties.Mask.EditMask = resources.GetString("ImportFileNameEdit.Properties.Mask.EditMask");
            this.ImportFileNameEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Mask.IgnoreMaskBlank")));
            this.ImportFileNameEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("ImportFileNameEdit.Properties.Mask.MaskType")));
            this.ImportFileNameEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("ImportFileNameEdit.Properties.Mask.PlaceHolder")));
            this.ImportFileNameEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Mask.SaveLiteral")));
            this.ImportFileNameEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Mask.ShowPlaceHolders")));
            this.ImportFileNameEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("ImportFileNameEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.ImportFileNameEdit.Properties.NullValuePrompt = resources.GetString("ImportFileNameEdit.Properties.NullValuePrompt");
            this.ImportFileNameEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("ImportFileNameEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.ImportFileNameEdit.Properties.ReadOnly = true;
            this.ImportFileNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ImportFileNameEdit_ButtonClick);
            // 
            // p1_pb
            // 
            resources.ApplyResources(this.p1_pb, "p1_pb");
            this.p1_pb.Name = "p1_pb";
            this.p1_pb.Properties.AccessibleDescription = resources.GetString("p1_pb.Properties.AccessibleDescription");
            this.p1_pb.Properties.AccessibleName = resources.GetString("p1_pb.Properties.AccessibleName");
            this.p1_pb.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("p1_pb.Properties.Appearance.FontSizeDelta")));
            this.p1_pb.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p1_pb.Properties.Appearance.FontStyleDelta")));
            this.p1_pb.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p1_pb.Properties.Appearance.GradientMode")));
            this.p1_pb.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("p1_pb.Properties.Appearance.Image")));
            this.p1_pb.Properties.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("p1_pb.Properties.AppearanceDisabled.FontSizeDelta")));
            this.p1_pb.Properties.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p1_pb.Properties.AppearanceDisabled.FontStyleDelta")));
            this.p1_pb.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p1_pb.Properties.AppearanceDisabled.GradientMode")));
            this.p1_pb.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("p1_pb.Properties.AppearanceDisabled.Image")));
            this.p1_pb.Properties.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("p1_pb.Properties.AppearanceFocused.FontSizeDelta")));
            this.p1_pb.Properties.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p1_pb.Properties.AppearanceFocused.FontStyleDelta")));
            this.p1_pb.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p1_pb.Properties.AppearanceFocused.GradientMode")));
            this.p1_pb.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("p1_pb.Properties.AppearanceFocused.Image")));
            this.p1_pb.Properties.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("p1_pb.Properties.AppearanceReadOnly.FontSizeDelta")));
            this.p1_pb.Properties.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p1_pb.Properties.AppearanceReadOnly.FontStyleDelta")));
            this.p1_pb.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p1_pb.Properties.AppearanceReadOnly.GradientMode")));
            this.p1_pb.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("p1_pb.Properties.AppearanceReadOnly.Image")));
            this.p1_pb.Properties.AutoHeight = ((bool)(resources.GetObject("p1_pb.Properties.AutoHeight")));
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
            this.LogGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("LogGrid.EmbeddedNavigator.AccessibleDescription");
            this.LogGrid.EmbeddedNavigator.AccessibleName = resources.GetString("LogGrid.EmbeddedNavigator.AccessibleName");
            this.LogGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("LogGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.LogGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("LogGrid.EmbeddedNavigator.Anchor")));
            this.LogGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("LogGrid.EmbeddedNavigator.BackgroundImage")));
            this.LogGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("LogGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.LogGrid.EmbeddedNavigator.Buttons.Append.Hint = resources.GetString("LogGrid.EmbeddedNavigator.Buttons.Append.Hint");
            this.LogGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.CancelEdit.Hint = resources.GetString("LogGrid.EmbeddedNavigator.Buttons.CancelEdit.Hint");
            this.LogGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.Edit.Hint = resources.GetString("LogGrid.EmbeddedNavigator.Buttons.Edit.Hint");
            this.LogGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.EndEdit.Hint = resources.GetString("LogGrid.EmbeddedNavigator.Buttons.EndEdit.Hint");
            this.LogGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.LogGrid.EmbeddedNavigator.Buttons.Remove.Hint = resources.GetString("LogGrid.EmbeddedNavigator.Buttons.Remove.Hint");
            this.LogGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.LogGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("LogGrid.EmbeddedNavigator.ImeMode")));
            this.LogGrid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("LogGrid.EmbeddedNavigator.MaximumSize")));
            this.LogGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("LogGrid.EmbeddedNavigator.TextLocation")));
            this.LogGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("LogGrid.EmbeddedNavigator.TextStringFormat");
            this.LogGrid.EmbeddedNavigator.ToolTip = resources.GetString("LogGrid.EmbeddedNavigator.ToolTip");
            this.LogGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("LogGrid.EmbeddedNavigator.ToolTipIconType")));
            this.LogGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("LogGrid.EmbeddedNavigator.ToolTipTitle");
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
            resources.ApplyResources(this.LogGridPopup, "LogGridPopup");
            this.LogGridPopup.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.BtnLogExport});
            this.LogGridPopup.Name = "LogGridPopup";
            // 
            // BtnLogExport
            // 
            resources.ApplyResources(this.BtnLogExport, "BtnLogExport");
            this.BtnLogExport.Name = "BtnLogExport";
            this.BtnLogExport.Click += new System.EventHandler(this.BtnLogExport_Click);
            // 
            // LogView
            // 
            resources.ApplyResources(this.LogView, "LogView");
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
            resources.ApplyResources(this.eventMessageEdit, "eventMessageEdit");
            this.eventMessageEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            resources.ApplyResources(serializableAppearanceObject3, "serializableAppearanceObject3");
            this.eventMessageEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("eventMessageEdit.Buttons"))), resources.GetString("eventMessageEdit.Buttons1"), ((int)(resources.GetObject("eventMessageEdit.Buttons2"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons3"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons4"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("eventMessageEdit.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("eventMessageEdit.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("eventMessageEdit.Buttons8"), resources.GetObject("eventMessageEdit.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("eventMessageEdit.Buttons10"))), ((bool)(resources.GetObject("eventMessageEdit.Buttons11"))))});
            this.eventMessageEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("eventMessageEdit.Mask.AutoComplete")));
            this.eventMessageEdit.Mask.BeepOnError = ((bool)(resources.GetObject("eventMessageEdit.Mask.BeepOnError")));
            this.eventMessageEdit.Mask.EditMask = resources.GetString("eventMessageEdit.Mask.EditMask");
            this.eventMessageEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("eventMessageEdit.Mask.IgnoreMaskBlank")));
            this.eventMessageEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("eventMessageEdit.Mask.MaskType")));
            this.eventMessageEdit.Mask.PlaceHolder = ((char)(resources.GetObject("eventMessageEdit.Mask.PlaceHolder")));
            this.eventMessageEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("eventMessageEdit.Mask.SaveLiteral")));
            this.eventMessageEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("eventMessageEdit.Mask.ShowPlaceHolders")));
            this.eventMessageEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("eventMessageEdit.Mask.UseMaskAsDisplayFormat")));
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
            this.AutoCloseEdit.Properties.AccessibleDescription = resources.GetString("AutoCloseEdit.Properties.AccessibleDescription");
            this.AutoCloseEdit.Properties.AccessibleName = resources.GetString("AutoCloseEdit.Properties.AccessibleName");
            this.AutoCloseEdit.Properties.AutoHeight = ((bool)(resources.GetObject("AutoCloseEdit.Properties.AutoHeight")));
            this.AutoCloseEdit.Properties.Caption = resources.GetString("AutoCloseEdit.Properties.Caption");
            this.AutoCloseEdit.Properties.DisplayValueChecked = resources.GetString("AutoCloseEdit.Properties.DisplayValueChecked");
            this.AutoCloseEdit.Properties.DisplayValueGrayed = resources.GetString("AutoCloseEdit.Properties.DisplayValueGrayed");
            this.AutoCloseEdit.Properties.DisplayValueUnchecked = resources.GetString("AutoCloseEdit.Properties.DisplayValueUnchecked");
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
            this.IoFilterGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("IoFilterGrid.EmbeddedNavigator.AccessibleDescription");
            this.IoFilterGrid.EmbeddedNavigator.AccessibleName = resources.GetString("IoFilterGrid.EmbeddedNavigator.AccessibleName");
            this.IoFilterGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.IoFilterGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.Anchor")));
            this.IoFilterGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.BackgroundImage")));
            this.IoFilterGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.IoFilterGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.ImeMode")));
            this.IoFilterGrid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.MaximumSize")));
            this.IoFilterGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.TextLocation")));
            this.IoFilterGrid.EmbeddedNavigator.ToolTip = resources.GetString("IoFilterGrid.EmbeddedNavigator.ToolTip");
            this.IoFilterGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("IoFilterGrid.EmbeddedNavigator.ToolTipIconType")));
            this.IoFilterGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("IoFilterGrid.EmbeddedNavigator.ToolTipTitle");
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
            this.IoFilterView.Appearance.FocusedRow.FontSizeDelta = ((int)(resources.GetObject("IoFilterView.Appearance.FocusedRow.FontSizeDelta")));
            this.IoFilterView.Appearance.FocusedRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("IoFilterView.Appearance.FocusedRow.FontStyleDelta")));
            this.IoFilterView.Appearance.FocusedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("IoFilterView.Appearance.FocusedRow.GradientMode")));
            this.IoFilterView.Appearance.FocusedRow.Image = ((System.Drawing.Image)(resources.GetObject("IoFilterView.Appearance.FocusedRow.Image")));
            this.IoFilterView.Appearance.FocusedRow.Options.UseBackColor = true;
            this.IoFilterView.Appearance.SelectedRow.BackColor = ((System.Drawing.Color)(resources.GetObject("IoFilterView.Appearance.SelectedRow.BackColor")));
            this.IoFilterView.Appearance.SelectedRow.FontSizeDelta = ((int)(resources.GetObject("IoFilterView.Appearance.SelectedRow.FontSizeDelta")));
            this.IoFilterView.Appearance.SelectedRow.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("IoFilterView.Appearance.SelectedRow.FontStyleDelta")));
            this.IoFilterView.Appearance.SelectedRow.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("IoFilterView.Appearance.SelectedRow.GradientMode")));
            this.IoFilterView.Appearance.SelectedRow.Image = ((System.Drawing.Image)(resources.GetObject("IoFilterView.Appearance.SelectedRow.Image")));
            this.IoFilterView.Appearance.SelectedRow.Options.UseBackColor = true;
            resources.ApplyResources(this.IoFilterView, "IoFilterView");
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
            resources.ApplyResources(this.colName1, "colName1");
            this.colName1.FieldName = "Name";
            this.colName1.Name = "colName1";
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
            this.p2_pb.Properties.AccessibleDescription = resources.GetString("p2_pb.Properties.AccessibleDescription");
            this.p2_pb.Properties.AccessibleName = resources.GetString("p2_pb.Properties.AccessibleName");
            this.p2_pb.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("p2_pb.Properties.Appearance.FontSizeDelta")));
            this.p2_pb.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p2_pb.Properties.Appearance.FontStyleDelta")));
            this.p2_pb.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p2_pb.Properties.Appearance.GradientMode")));
            this.p2_pb.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("p2_pb.Properties.Appearance.Image")));
            this.p2_pb.Properties.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("p2_pb.Properties.AppearanceDisabled.FontSizeDelta")));
            this.p2_pb.Properties.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p2_pb.Properties.AppearanceDisabled.FontStyleDelta")));
            this.p2_pb.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p2_pb.Properties.AppearanceDisabled.GradientMode")));
            this.p2_pb.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("p2_pb.Properties.AppearanceDisabled.Image")));
            this.p2_pb.Properties.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("p2_pb.Properties.AppearanceFocused.FontSizeDelta")));
            this.p2_pb.Properties.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p2_pb.Properties.AppearanceFocused.FontStyleDelta")));
            this.p2_pb.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p2_pb.Properties.AppearanceFocused.GradientMode")));
            this.p2_pb.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("p2_pb.Properties.AppearanceFocused.Image")));
            this.p2_pb.Properties.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("p2_pb.Properties.AppearanceReadOnly.FontSizeDelta")));
            this.p2_pb.Properties.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p2_pb.Properties.AppearanceReadOnly.FontStyleDelta")));
            this.p2_pb.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p2_pb.Properties.AppearanceReadOnly.GradientMode")));
            this.p2_pb.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("p2_pb.Properties.AppearanceReadOnly.Image")));
            this.p2_pb.Properties.AutoHeight = ((bool)(resources.GetObject("p2_pb.Properties.AutoHeight")));
            // 
            // DeliveryOrderExportSf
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
            this.Name = "DeliveryOrderExportSf";
            this.Load += new System.EventHandler(this.DeliveryOrderImport_Load);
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

        #endregion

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
