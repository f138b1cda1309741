namespace zendelio.ImportExport
{
	partial class OutgoingDocumentImport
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
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutgoingDocumentImport));
			this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
			this.ImportFileNameEdit = new DevExpress.XtraEditors.ButtonEdit();
			this.p1_pb = new DevExpress.XtraEditors.ProgressBarControl();
			this.BtnP1_Exec = new DevExpress.XtraEditors.SimpleButton();
			this.p1_Label = new DevExpress.XtraEditors.LabelControl();
			this.p3_Label = new DevExpress.XtraEditors.LabelControl();
			this.p3_pb = new DevExpress.XtraEditors.ProgressBarControl();
			this.labelControl2 = new DevExpress.XtraEditors.LabelControl();
			this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
			this.MessagesBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
			this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
			this.LogGrid = new DevExpress.XtraGrid.GridControl();
			this.LogGridPopup = new System.Windows.Forms.ContextMenuStrip(this.components);
			this.BtnLogExport = new System.Windows.Forms.ToolStripMenuItem();
			this.LogView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
			this.ErrorMessageEdit = new DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit();
			this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEventCode = new DevExpress.XtraGrid.Columns.GridColumn();
			this.MessLine1 = new DevExpress.XtraEditors.LabelControl();
			this.AutoCloseEdit = new DevExpress.XtraEditors.CheckEdit();
			this.IoFilterGrid = new DevExpress.XtraGrid.GridControl();
			this.ioFilterBindingSource = new System.Windows.Forms.BindingSource(this.components);
			this.IoFilterView = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colName1 = new DevExpress.XtraGrid.Columns.GridColumn();
			this.StartupTimer = new System.Windows.Forms.Timer(this.components);
			this.p2_pb = new DevExpress.XtraEditors.ProgressBarControl();
			this.p2_Label = new DevExpress.XtraEditors.LabelControl();
			((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.p3_pb.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.MessagesBindingSource)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
			this.xtraTabControl1.SuspendLayout();
			this.xtraTabPage1.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LogGrid)).BeginInit();
			this.LogGridPopup.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.LogView)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ErrorMessageEdit)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.ioFilterBindingSource)).BeginInit();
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
			// p3_Label
			// 
			resources.ApplyResources(this.p3_Label, "p3_Label");
			this.p3_Label.Name = "p3_Label";
			// 
			// p3_pb
			// 
			resources.ApplyResources(this.p3_pb, "p3_pb");
			this.p3_pb.Name = "p3_pb";
			this.p3_pb.Properties.AccessibleDescription = resources.GetString("p3_pb.Properties.AccessibleDescription");
			this.p3_pb.Properties.AccessibleName = resources.GetString("p3_pb.Properties.AccessibleName");
			this.p3_pb.Properties.Appearance.FontSizeDelta = ((int)(resources.GetObject("p3_pb.Properties.Appearance.FontSizeDelta")));
			this.p3_pb.Properties.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p3_pb.Properties.Appearance.FontStyleDelta")));
			this.p3_pb.Properties.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p3_pb.Properties.Appearance.GradientMode")));
			this.p3_pb.Properties.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("p3_pb.Properties.Appearance.Image")));
			this.p3_pb.Properties.AppearanceDisabled.FontSizeDelta = ((int)(resources.GetObject("p3_pb.Properties.AppearanceDisabled.FontSizeDelta")));
			this.p3_pb.Properties.AppearanceDisabled.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p3_pb.Properties.AppearanceDisabled.FontStyleDelta")));
			this.p3_pb.Properties.AppearanceDisabled.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p3_pb.Properties.AppearanceDisabled.GradientMode")));
			this.p3_pb.Properties.AppearanceDisabled.Image = ((System.Drawing.Image)(resources.GetObject("p3_pb.Properties.AppearanceDisabled.Image")));
			this.p3_pb.Properties.AppearanceFocused.FontSizeDelta = ((int)(resources.GetObject("p3_pb.Properties.AppearanceFocused.FontSizeDelta")));
			this.p3_pb.Properties.AppearanceFocused.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p3_pb.Properties.AppearanceFocused.FontStyleDelta")));
			this.p3_pb.Properties.AppearanceFocused.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p3_pb.Properties.AppearanceFocused.GradientMode")));
			this.p3_pb.Properties.AppearanceFocused.Image = ((System.Drawing.Image)(resources.GetObject("p3_pb.Properties.AppearanceFocused.Image")));
			this.p3_pb.Properties.AppearanceReadOnly.FontSizeDelta = ((int)(resources.GetObject("p3_pb.Properties.AppearanceReadOnly.FontSizeDelta")));
			this.p3_pb.Properties.AppearanceReadOnly.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("p3_pb.Properties.AppearanceReadOnly.FontStyleDelta")));
			this.p3_pb.Properties.AppearanceReadOnly.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("p3_pb.Properties.AppearanceReadOnly.GradientMode")));
			this.p3_pb.Properties.AppearanceReadOnly.Image = ((System.Drawing.Image)(resources.GetObject("p3_pb.Properties.AppearanceReadOnly.Image")));
			this.p3_pb.Properties.AutoHeight = ((bool)(resources.GetObject("p3_pb.Properties.AutoHeight")));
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
			// MessagesBindingSource
			// 
			this.MessagesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLog);
			// 
			// xtraTabControl1
			// 
			resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
			this.xtraTabControl1.Name = "xtraTabControl1";
			this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
			this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
			this.xtraTabPage1});
			// 
			// xtraTabPage1
			// 
			resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
			this.xtraTabPage1.Controls.Add(this.LogGrid);
			this.xtraTabPage1.Name = "xtraTabPage1";
			// 
			// LogGrid
			// 
			resources.ApplyResources(this.LogGrid, "LogGrid");
			this.LogGrid.ContextMenuStrip = this.LogGridPopup;
			this.LogGrid.DataSource = this.MessagesBindingSource;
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
			this.ErrorMessageEdit});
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
			this.colRegDate,
			this.colEventMessage,
			this.colEventType,
			this.colEventCode});
			this.LogView.GridControl = this.LogGrid;
			this.LogView.Name = "LogView";
			this.LogView.OptionsBehavior.Editable = false;
			this.LogView.OptionsView.RowAutoHeight = true;
			this.LogView.OptionsView.ShowGroupPanel = false;
			this.LogView.OptionsView.ShowHorizontalLines = DevExpress.Utils.DefaultBoolean.False;
			this.LogView.OptionsView.ShowIndicator = false;
			this.LogView.OptionsView.ShowVerticalLines = DevExpress.Utils.DefaultBoolean.False;
			// 
			// colRegDate
			// 
			resources.ApplyResources(this.colRegDate, "colRegDate");
			this.colRegDate.DisplayFormat.FormatString = "dd.MM.yyyy HH:mm:ss";
			this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
			this.colRegDate.FieldName = "RegDate";
			this.colRegDate.Name = "colRegDate";
			this.colRegDate.OptionsColumn.FixedWidth = true;
			// 
			// colEventMessage
			// 
			resources.ApplyResources(this.colEventMessage, "colEventMessage");
			this.colEventMessage.ColumnEdit = this.ErrorMessageEdit;
			this.colEventMessage.FieldName = "EventMessage";
			this.colEventMessage.Name = "colEventMessage";
			// 
			// ErrorMessageEdit
			// 
			resources.ApplyResources(this.ErrorMessageEdit, "ErrorMessageEdit");
			this.ErrorMessageEdit.Name = "ErrorMessageEdit";
			// 
			// colEventType
			// 
			resources.ApplyResources(this.colEventType, "colEventType");
			this.colEventType.FieldName = "EventType";
			this.colEventType.Name = "colEventType";
			this.colEventType.OptionsColumn.FixedWidth = true;
			// 
			// colEventCode
			// 
			resources.ApplyResources(this.colEventCode, "colEventCode");
			this.colEventCode.FieldName = "EventCode";
			this.colEventCode.Name = "colEventCode";
			this.colEventCode.OptionsColumn.FixedWidth = true;
			// 
			// MessLine1
			// 
			resources.ApplyResources(this.MessLine1, "MessLine1");
			this.MessLine1.Name = "MessLine1";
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
			// IoFilterGrid
			// 
			resources.ApplyResources(this.IoFilterGrid, "IoFilterGrid");
			this.IoFilterGrid.DataSource = this.ioFilterBindingSource;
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
			// ioFilterBindingSource
			// 
			this.ioFilterBindingSource.DataSource = typeof(renvomex.IoFilter);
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
			// StartupTimer
			// 
			this.StartupTimer.Interval = 250;
			this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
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
			// p2_Label
			// 
			resources.ApplyResources(this.p2_Label, "p2_Label");
			this.p2_Label.Name = "p2_Label";
			// 
			// OutgoingDocumentImport
			// 
			resources.ApplyResources(this, "$this");
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.IoFilterGrid);
			this.Controls.Add(this.AutoCloseEdit);
			this.Controls.Add(this.MessLine1);
			this.Controls.Add(this.xtraTabControl1);
			this.Controls.Add(this.BtnCancel);
			this.Controls.Add(this.labelControl2);
			this.Controls.Add(this.p3_Label);
			this.Controls.Add(this.p3_pb);
			this.Controls.Add(this.p2_Label);
			this.Controls.Add(this.p1_Label);
			this.Controls.Add(this.BtnP1_Exec);
			this.Controls.Add(this.p2_pb);
			this.Controls.Add(this.p1_pb);
			this.Controls.Add(this.ImportFileNameEdit);
			this.Controls.Add(this.labelControl1);
			this.Name = "DeliveryDocumentImport";
			this.Load += new System.EventHandler(this.DeliveryDocumentImport_Load);
			((System.ComponentModel.ISupportInitialize)(this.ImportFileNameEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.p1_pb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.p3_pb.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.MessagesBindingSource)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
			this.xtraTabControl1.ResumeLayout(false);
			this.xtraTabPage1.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LogGrid)).EndInit();
			this.LogGridPopup.ResumeLayout(false);
			((System.ComponentModel.ISupportInitialize)(this.LogView)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ErrorMessageEdit)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.AutoCloseEdit.Properties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.IoFilterGrid)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.ioFilterBindingSource)).EndInit();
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
		private DevExpress.XtraEditors.LabelControl p3_Label;
		private DevExpress.XtraEditors.ProgressBarControl p3_pb;
		private DevExpress.XtraEditors.LabelControl labelControl2;
		private DevExpress.XtraEditors.SimpleButton BtnCancel;
		private System.Windows.Forms.BindingSource MessagesBindingSource;
		private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
		private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
		private DevExpress.XtraGrid.GridControl LogGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView LogView;
		private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
		private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
		private DevExpress.XtraEditors.Repository.RepositoryItemMemoEdit ErrorMessageEdit;
		private DevExpress.XtraGrid.Columns.GridColumn colEventType;
		private DevExpress.XtraGrid.Columns.GridColumn colEventCode;
		private DevExpress.XtraEditors.LabelControl MessLine1;
		private DevExpress.XtraEditors.CheckEdit AutoCloseEdit;
		private System.Windows.Forms.ContextMenuStrip LogGridPopup;
		private System.Windows.Forms.ToolStripMenuItem BtnLogExport;
		private DevExpress.XtraGrid.GridControl IoFilterGrid;
		private DevExpress.XtraGrid.Views.Grid.GridView IoFilterView;
		private DevExpress.XtraGrid.Columns.GridColumn colName1;
		private System.Windows.Forms.Timer StartupTimer;
		private System.Windows.Forms.BindingSource ioFilterBindingSource;
		private DevExpress.XtraEditors.ProgressBarControl p2_pb;
		private DevExpress.XtraEditors.LabelControl p2_Label;
	}
}
