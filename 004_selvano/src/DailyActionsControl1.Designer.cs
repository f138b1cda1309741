namespace selvano
{
    partial class DailyActionsControl1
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
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule9 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue19 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule treeListFormatRule10 = new DevExpress.XtraTreeList.StyleFormatConditions.TreeListFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleValue formatConditionRuleValue20 = new DevExpress.XtraEditors.FormatConditionRuleValue();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DailyActionsControl1));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject13 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject14 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject15 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject16 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject17 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject18 = new DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            this.colIsDeleted = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.actionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.actionsTree = new DevExpress.XtraTreeList.TreeList();
            this.treeListBand4 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colContent_Line1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colContent_Line2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re2 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeListBand5 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colContent1_Line1 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re11 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colContent1_Line2 = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.re12 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.treeListBand6 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.colProcessButton = new DevExpress.XtraTreeList.Columns.TreeListColumn();
            this.BtnProcess = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.linkProcess = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.RichEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit2 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit3 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit4 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit11 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit12 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit13 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.RichEdit14 = new DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit();
            this.re3 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.re4 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.re13 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.re14 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.dataNavigator1 = new DevExpress.XtraEditors.DataNavigator();
            this.SearchLayout2 = new DevExpress.XtraLayout.LayoutControl();
            this.periodEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.treeListBand1 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand2 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.treeListBand3 = new DevExpress.XtraTreeList.Columns.TreeListBand();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.PreviewEdit = new DevExpress.XtraRichEdit.RichEditControl();
            this.attachmentsPanel = new DevExpress.XtraEditors.PanelControl();
            this.BtnShowAttachments = new DevExpress.XtraEditors.SimpleButton();
            this.PreviewRefill = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.actionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.actionsTree)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProcess)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re13)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.re14)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout2)).BeginInit();
            this.SearchLayout2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.periodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsPanel)).BeginInit();
            this.attachmentsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // colIsDeleted
            // 
            this.colIsDeleted.FieldName = "IsDeleted";
            this.colIsDeleted.MinWidth = 16;
            this.colIsDeleted.Name = "colIsDeleted";
            // 
            // actionsBindingSource
            // 
            this.actionsBindingSource.DataSource = typeof(welnerio.Services.View.CrmActionView);
            this.actionsBindingSource.CurrentChanged += new System.EventHandler(this.DailyActionsBindingSource_CurrentChanged);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 0);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
            this.xtraTabControl1.Size = new System.Drawing.Size(1033, 300);
            this.xtraTabControl1.TabIndex = 5;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage2});
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.actionsTree);
            this.xtraTabPage2.Controls.Add(this.panelControl1);
            this.xtraTabPage2.Controls.Add(this.SearchLayout2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1027, 272);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // actionsTree
            // 
            this.actionsTree.Bands.AddRange(new DevExpress.XtraTreeList.Columns.TreeListBand[] {
            this.treeListBand4,
            this.treeListBand5,
            this.treeListBand6});
            this.actionsTree.Columns.AddRange(new DevExpress.XtraTreeList.Columns.TreeListColumn[] {
            this.colProcessButton,
            this.colContent_Line1,
            this.colContent_Line2,
            this.colContent1_Line1,
            this.colContent1_Line2,
            this.colIsDeleted});
            this.actionsTree.DataSource = this.actionsBindingSource;
            this.actionsTree.Dock = System.Windows.Forms.DockStyle.Fill;
            treeListFormatRule9.ApplyToRow = true;
            treeListFormatRule9.Column = this.colIsDeleted;
            treeListFormatRule9.Name = "Format0";
            formatConditionRuleValue19.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Strikeout, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            formatConditionRuleValue19.Appearance.Options.UseFont = true;
            formatConditionRuleValue19.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue19.Value1 = true;
            treeListFormatRule9.Rule = formatConditionRuleValue19;
            treeListFormatRule10.Name = "Format1";
            formatConditionRuleValue20.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(128)))), ((int)(((byte)(128)))), ((int)(((byte)(255)))));
            formatConditionRuleValue20.Appearance.Options.UseBackColor = true;
            formatConditionRuleValue20.Condition = DevExpress.XtraEditors.FormatCondition.Equal;
            formatConditionRuleValue20.Value1 = 1;
            treeListFormatRule10.Rule = formatConditionRuleValue20;
            this.actionsTree.FormatRules.Add(treeListFormatRule9);
            this.actionsTree.FormatRules.Add(treeListFormatRule10);
            this.actionsTree.KeyFieldName = "Id";
            this.actionsTree.Location = new System.Drawing.Point(0, 30);
            this.actionsTree.MinWidth = 6;
            this.actionsTree.Name = "actionsTree";
            this.actionsTree.OptionsBehavior.AllowRecursiveNodeChecking = true;
            this.actionsTree.OptionsBehavior.AutoNodeHeight = false;
            this.actionsTree.OptionsBehavior.EnableFiltering = true;
            this.actionsTree.OptionsFilter.FilterMode = DevExpress.XtraTreeList.FilterMode.Smart;
            this.actionsTree.OptionsPrint.AutoRowHeight = false;
            this.actionsTree.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.actionsTree.OptionsView.AllowBandColumnsMultiRow = true;
            this.actionsTree.OptionsView.EnableAppearanceEvenRow = true;
            this.actionsTree.OptionsView.EnableAppearanceOddRow = true;
            this.actionsTree.OptionsView.FocusRectStyle = DevExpress.XtraTreeList.DrawFocusRectStyle.RowFullFocus;
            this.actionsTree.OptionsView.ShowColumns = false;
            this.actionsTree.OptionsView.ShowHorzLines = false;
            this.actionsTree.OptionsView.ShowIndicator = false;
            this.actionsTree.OptionsView.ShowVertLines = false;
            this.actionsTree.ParentFieldName = "Pid";
            this.actionsTree.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.linkProcess,
            this.RichEdit1,
            this.RichEdit2,
            this.RichEdit3,
            this.RichEdit4,
            this.RichEdit11,
            this.RichEdit12,
            this.RichEdit13,
            this.RichEdit14,
            this.re1,
            this.re2,
            this.re3,
            this.re4,
            this.re11,
            this.re12,
            this.re13,
            this.re14,
            this.BtnProcess});
            this.actionsTree.Size = new System.Drawing.Size(1027, 222);
            this.actionsTree.TabIndex = 2;
            // 
            // treeListBand4
            // 
            this.treeListBand4.Caption = "treeListBand4";
            this.treeListBand4.Columns.Add(this.colContent_Line1);
            this.treeListBand4.Columns.Add(this.colContent_Line2);
            this.treeListBand4.Name = "treeListBand4";
            this.treeListBand4.Width = 113;
            // 
            // colContent_Line1
            // 
            this.colContent_Line1.AppearanceCell.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colContent_Line1.AppearanceCell.Options.UseFont = true;
            this.colContent_Line1.ColumnEdit = this.re1;
            this.colContent_Line1.FieldName = "Content_Line1";
            this.colContent_Line1.MinWidth = 16;
            this.colContent_Line1.Name = "colContent_Line1";
            this.colContent_Line1.OptionsColumn.AllowEdit = false;
            this.colContent_Line1.OptionsColumn.ReadOnly = true;
            this.colContent_Line1.Visible = true;
            this.colContent_Line1.VisibleIndex = 0;
            this.colContent_Line1.Width = 113;
            // 
            // re1
            // 
            this.re1.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, "", null, null, true)});
            this.re1.HtmlImages = this.ic1;
            this.re1.Name = "re1";
            this.re1.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // ic1
            // 
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.Images.SetKeyName(0, "Notify.png");
            this.ic1.Images.SetKeyName(1, "warning_16.png");
            this.ic1.Images.SetKeyName(2, "New");
            this.ic1.Images.SetKeyName(3, "Attachments");
            // 
            // colContent_Line2
            // 
            this.colContent_Line2.ColumnEdit = this.re2;
            this.colContent_Line2.FieldName = "Content_Line2";
            this.colContent_Line2.MinWidth = 16;
            this.colContent_Line2.Name = "colContent_Line2";
            this.colContent_Line2.OptionsColumn.AllowEdit = false;
            this.colContent_Line2.OptionsColumn.ReadOnly = true;
            this.colContent_Line2.RowIndex = 1;
            this.colContent_Line2.Visible = true;
            this.colContent_Line2.VisibleIndex = 1;
            this.colContent_Line2.Width = 113;
            // 
            // re2
            // 
            this.re2.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, "", null, null, true)});
            this.re2.HtmlImages = this.ic1;
            this.re2.Name = "re2";
            this.re2.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // treeListBand5
            // 
            this.treeListBand5.Caption = "treeListBand5";
            this.treeListBand5.Columns.Add(this.colContent1_Line1);
            this.treeListBand5.Columns.Add(this.colContent1_Line2);
            this.treeListBand5.Name = "treeListBand5";
            this.treeListBand5.OptionsBand.FixedWidth = true;
            this.treeListBand5.Width = 120;
            // 
            // colContent1_Line1
            // 
            this.colContent1_Line1.ColumnEdit = this.re11;
            this.colContent1_Line1.FieldName = "Content1_Line1";
            this.colContent1_Line1.MinWidth = 16;
            this.colContent1_Line1.Name = "colContent1_Line1";
            this.colContent1_Line1.OptionsColumn.AllowEdit = false;
            this.colContent1_Line1.OptionsColumn.ReadOnly = true;
            this.colContent1_Line1.Visible = true;
            this.colContent1_Line1.VisibleIndex = 2;
            this.colContent1_Line1.Width = 160;
            // 
            // re11
            // 
            this.re11.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re11.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, "", null, null, true)});
            this.re11.HtmlImages = this.ic1;
            this.re11.Name = "re11";
            this.re11.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // colContent1_Line2
            // 
            this.colContent1_Line2.ColumnEdit = this.re12;
            this.colContent1_Line2.FieldName = "Content1_Line2";
            this.colContent1_Line2.MinWidth = 16;
            this.colContent1_Line2.Name = "colContent1_Line2";
            this.colContent1_Line2.OptionsColumn.AllowEdit = false;
            this.colContent1_Line2.OptionsColumn.ReadOnly = true;
            this.colContent1_Line2.RowIndex = 1;
            this.colContent1_Line2.Visible = true;
            this.colContent1_Line2.VisibleIndex = 3;
            this.colContent1_Line2.Width = 160;
            // 
            // re12
            // 
            this.re12.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re12.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, "", null, null, true)});
            this.re12.HtmlImages = this.ic1;
            this.re12.Name = "re12";
            this.re12.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // treeListBand6
            // 
            this.treeListBand6.Caption = "treeListBand6";
            this.treeListBand6.Columns.Add(this.colProcessButton);
            this.treeListBand6.Name = "treeListBand6";
            this.treeListBand6.OptionsBand.AllowSize = false;
            this.treeListBand6.OptionsBand.FixedWidth = true;
            this.treeListBand6.Width = 100;
            // 
            // colProcessButton
            // 
            this.colProcessButton.ColumnEdit = this.BtnProcess;
            this.colProcessButton.FieldName = "ProcessButton";
            this.colProcessButton.MinWidth = 16;
            this.colProcessButton.Name = "colProcessButton";
            this.colProcessButton.OptionsColumn.FixedWidth = true;
            this.colProcessButton.Width = 100;
            // 
            // BtnProcess
            // 
            this.BtnProcess.AutoHeight = false;
            this.BtnProcess.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "Обработка", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleLeft, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject13, "", null, null, true)});
            this.BtnProcess.Name = "BtnProcess";
            this.BtnProcess.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // linkProcess
            // 
            this.linkProcess.AutoHeight = false;
            this.linkProcess.Caption = "Обработка";
            this.linkProcess.Name = "linkProcess";
            // 
            // RichEdit1
            // 
            this.RichEdit1.Appearance.Options.UseTextOptions = true;
            this.RichEdit1.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.RichEdit1.AppearanceReadOnly.Options.UseTextOptions = true;
            this.RichEdit1.AppearanceReadOnly.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.RichEdit1.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit1.Name = "RichEdit1";
            this.RichEdit1.ShowCaretInReadOnly = false;
            // 
            // RichEdit2
            // 
            this.RichEdit2.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit2.Name = "RichEdit2";
            this.RichEdit2.ShowCaretInReadOnly = false;
            // 
            // RichEdit3
            // 
            this.RichEdit3.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit3.Name = "RichEdit3";
            this.RichEdit3.ShowCaretInReadOnly = false;
            // 
            // RichEdit4
            // 
            this.RichEdit4.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit4.Name = "RichEdit4";
            this.RichEdit4.ShowCaretInReadOnly = false;
            // 
            // RichEdit11
            // 
            this.RichEdit11.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit11.Name = "RichEdit11";
            this.RichEdit11.ShowCaretInReadOnly = false;
            // 
            // RichEdit12
            // 
            this.RichEdit12.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit12.HtmlImages = this.ic1;
            this.RichEdit12.Name = "RichEdit12";
            this.RichEdit12.ShowCaretInReadOnly = false;
            // 
            // RichEdit13
            // 
            this.RichEdit13.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit13.Name = "RichEdit13";
            this.RichEdit13.ShowCaretInReadOnly = false;
            // 
            // RichEdit14
            // 
            this.RichEdit14.DocumentFormat = DevExpress.XtraRichEdit.DocumentFormat.Html;
            this.RichEdit14.Name = "RichEdit14";
            this.RichEdit14.ShowCaretInReadOnly = false;
            // 
            // re3
            // 
            this.re3.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re3.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject14, "", null, null, true)});
            this.re3.HtmlImages = this.ic1;
            this.re3.Name = "re3";
            this.re3.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // re4
            // 
            this.re4.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re4.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject15, "", null, null, true)});
            this.re4.HtmlImages = this.ic1;
            this.re4.Name = "re4";
            this.re4.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // re13
            // 
            this.re13.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re13.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject16, "", null, null, true)});
            this.re13.HtmlImages = this.ic1;
            this.re13.Name = "re13";
            this.re13.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // re14
            // 
            this.re14.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.re14.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Close, "", -1, true, false, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, null, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject17, "", null, null, true)});
            this.re14.HtmlImages = this.ic1;
            this.re14.Name = "re14";
            this.re14.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.dataNavigator1);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 252);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1027, 20);
            this.panelControl1.TabIndex = 1;
            // 
            // dataNavigator1
            // 
            this.dataNavigator1.Buttons.Append.Visible = false;
            this.dataNavigator1.Buttons.CancelEdit.Visible = false;
            this.dataNavigator1.Buttons.EndEdit.Visible = false;
            this.dataNavigator1.Buttons.Remove.Visible = false;
            this.dataNavigator1.DataSource = this.actionsBindingSource;
            this.dataNavigator1.Dock = System.Windows.Forms.DockStyle.Left;
            this.dataNavigator1.Location = new System.Drawing.Point(0, 0);
            this.dataNavigator1.Name = "dataNavigator1";
            this.dataNavigator1.Size = new System.Drawing.Size(173, 20);
            this.dataNavigator1.TabIndex = 0;
            this.dataNavigator1.Text = "dataNavigator1";
            this.dataNavigator1.TextLocation = DevExpress.XtraEditors.NavigatorButtonsTextLocation.End;
            this.dataNavigator1.TextStringFormat = "{0} / {1}";
            // 
            // SearchLayout2
            // 
            this.SearchLayout2.AutoScroll = false;
            this.SearchLayout2.Controls.Add(this.periodEdit);
            this.SearchLayout2.Controls.Add(this.searchControl1);
            this.SearchLayout2.Dock = System.Windows.Forms.DockStyle.Top;
            this.SearchLayout2.Location = new System.Drawing.Point(0, 0);
            this.SearchLayout2.Name = "SearchLayout2";
            this.SearchLayout2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.SearchLayout2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.SearchLayout2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.SearchLayout2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.SearchLayout2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.SearchLayout2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.SearchLayout2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SearchLayout2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.SearchLayout2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.SearchLayout2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.SearchLayout2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.SearchLayout2.OptionsView.UseSkinIndents = false;
            this.SearchLayout2.Root = this.layoutControlGroup2;
            this.SearchLayout2.Size = new System.Drawing.Size(1027, 30);
            this.SearchLayout2.TabIndex = 0;
            this.SearchLayout2.Text = "layoutControl1";
            // 
            // periodEdit
            // 
            this.periodEdit.Location = new System.Drawing.Point(81, 5);
            this.periodEdit.MenuManager = this.bm;
            this.periodEdit.Name = "periodEdit";
            this.periodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.periodEdit.Size = new System.Drawing.Size(163, 20);
            this.periodEdit.StyleController = this.SearchLayout2;
            this.periodEdit.TabIndex = 5;
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.MaxItemId = 192;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1033, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 723);
            this.barDockControlBottom.Size = new System.Drawing.Size(1033, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 723);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1033, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 723);
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.actionsTree;
            this.searchControl1.Location = new System.Drawing.Point(330, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.actionsTree;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(692, 20);
            this.searchControl1.StyleController = this.SearchLayout2;
            this.searchControl1.TabIndex = 4;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem1});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1027, 30);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.searchControl1;
            this.layoutControlItem2.CustomizationFormText = "Search:";
            this.layoutControlItem2.Location = new System.Drawing.Point(249, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(778, 30);
            this.layoutControlItem2.Text = "Търсене:";
            this.layoutControlItem2.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.periodEdit;
            this.layoutControlItem1.CustomizationFormText = "Период назад";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(249, 30);
            this.layoutControlItem1.Text = "Период назад";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(71, 13);
            // 
            // treeListBand1
            // 
            this.treeListBand1.Caption = "treeListBand1";
            this.treeListBand1.Name = "treeListBand1";
            // 
            // treeListBand2
            // 
            this.treeListBand2.Caption = "treeListBand3";
            this.treeListBand2.Name = "treeListBand2";
            this.treeListBand2.OptionsBand.FixedWidth = true;
            this.treeListBand2.Visible = false;
            this.treeListBand2.Width = 120;
            // 
            // treeListBand3
            // 
            this.treeListBand3.Caption = "treeListBand2";
            this.treeListBand3.Name = "treeListBand3";
            this.treeListBand3.OptionsBand.AllowSize = false;
            this.treeListBand3.OptionsBand.FixedWidth = true;
            this.treeListBand3.Visible = false;
            this.treeListBand3.Width = 50;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.xtraTabControl1);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.PreviewEdit);
            this.splitContainerControl1.Panel2.Controls.Add(this.attachmentsPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1033, 723);
            this.splitContainerControl1.SplitterPosition = 300;
            this.splitContainerControl1.TabIndex = 11;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // PreviewEdit
            // 
            this.PreviewEdit.ActiveViewType = DevExpress.XtraRichEdit.RichEditViewType.Simple;
            this.PreviewEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.PreviewEdit.EnableToolTips = true;
            this.PreviewEdit.Location = new System.Drawing.Point(0, 33);
            this.PreviewEdit.MenuManager = this.bm;
            this.PreviewEdit.Name = "PreviewEdit";
            this.PreviewEdit.Options.CopyPaste.MaintainDocumentSectionSettings = false;
            this.PreviewEdit.Options.Fields.UpdateDocVariablesBeforeCopy = true;
            this.PreviewEdit.Options.Fields.UpdateDocVariablesBeforePrint = true;
            this.PreviewEdit.Options.Fields.UseCurrentCultureDateTimeFormat = false;
            this.PreviewEdit.Options.MailMerge.KeepLastParagraph = false;
            this.PreviewEdit.ReadOnly = true;
            this.PreviewEdit.Size = new System.Drawing.Size(1033, 385);
            this.PreviewEdit.TabIndex = 0;
            // 
            // attachmentsPanel
            // 
            this.attachmentsPanel.Appearance.BackColor = System.Drawing.SystemColors.Info;
            this.attachmentsPanel.Appearance.Options.UseBackColor = true;
            this.attachmentsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.attachmentsPanel.Controls.Add(this.BtnShowAttachments);
            this.attachmentsPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.attachmentsPanel.Location = new System.Drawing.Point(0, 0);
            this.attachmentsPanel.Name = "attachmentsPanel";
            this.attachmentsPanel.Size = new System.Drawing.Size(1033, 33);
            this.attachmentsPanel.TabIndex = 1;
            this.attachmentsPanel.Visible = false;
            // 
            // BtnShowAttachments
            // 
            this.BtnShowAttachments.Appearance.BackColor = System.Drawing.Color.White;
            this.BtnShowAttachments.Appearance.Options.UseBackColor = true;
            this.BtnShowAttachments.Location = new System.Drawing.Point(6, 5);
            this.BtnShowAttachments.Name = "BtnShowAttachments";
            this.BtnShowAttachments.Size = new System.Drawing.Size(129, 23);
            this.BtnShowAttachments.TabIndex = 0;
            this.BtnShowAttachments.Text = "Приложения";
            this.BtnShowAttachments.Click += new System.EventHandler(this.BtnShowAttachments_Click);
            // 
            // PreviewRefill
            // 
            this.PreviewRefill.Interval = 250;
            this.PreviewRefill.Tick += new System.EventHandler(this.PreviewRefill_Tick);
            // 
            // DailyActionsControl1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "DailyActionsControl1";
            this.Size = new System.Drawing.Size(1033, 723);
            ((System.ComponentModel.ISupportInitialize)(this.actionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.actionsTree)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BtnProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.linkProcess)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RichEdit14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re13)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.re14)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SearchLayout2)).EndInit();
            this.SearchLayout2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.periodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.attachmentsPanel)).EndInit();
            this.attachmentsPanel.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        
        private DevExpress.XtraTreeList.TreeList actionsTree;
        private System.Windows.Forms.BindingSource actionsBindingSource;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colIsDeleted;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent_Line1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colProcessButton;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent_Line2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent1_Line1;
        private DevExpress.XtraTreeList.Columns.TreeListColumn colContent1_Line2;
        private DevExpress.XtraEditors.DataNavigator dataNavigator1;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit1;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit2;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit3;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit4;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit11;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit12;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit13;
        private DevExpress.XtraEditors.Repository.RepositoryItemRichTextEdit RichEdit14;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand4;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand5;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand6;
        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re2;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re3;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re4;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re11;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re12;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re13;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit re14;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit BtnProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit linkProcess;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand1;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControl SearchLayout2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand2;
        private DevExpress.XtraTreeList.Columns.TreeListBand treeListBand3;
        private DevExpress.XtraEditors.ComboBoxEdit periodEdit;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraRichEdit.RichEditControl PreviewEdit;
        private DevExpress.XtraEditors.PanelControl attachmentsPanel;
        private DevExpress.XtraEditors.SimpleButton BtnShowAttachments;
        private System.Windows.Forms.Timer PreviewRefill;
    }
}
