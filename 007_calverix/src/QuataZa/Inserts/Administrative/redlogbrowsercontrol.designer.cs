namespace calverix.QuataZa.Inserts.Administrative
{
    partial class RedLogBrowserControl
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
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet1 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet1 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon1 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet2 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet2 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon2 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(RedLogBrowserControl));
            DevExpress.XtraGrid.GridFormatRule gridFormatRule4 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar2 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule5 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet3 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet3 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon3 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule6 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleIconSet formatConditionRuleIconSet4 = new DevExpress.XtraEditors.FormatConditionRuleIconSet();
            DevExpress.XtraEditors.FormatConditionIconSet formatConditionIconSet4 = new DevExpress.XtraEditors.FormatConditionIconSet();
            DevExpress.XtraEditors.FormatConditionIconSetIcon formatConditionIconSetIcon4 = new DevExpress.XtraEditors.FormatConditionIconSetIcon();
            this.colActivityCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarningCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivityCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarningCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.redLogLogL1Grid = new DevExpress.XtraGrid.GridControl();
            this.logL1BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.redLogLogL1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colL1Id = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAuthority = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContext = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExitCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExitCodeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.ic1 = new DevExpress.Utils.ImageCollection(this.components);
            this.splitContainerControl2 = new DevExpress.XtraEditors.SplitContainerControl();
            this.redLogLogL2Grid = new DevExpress.XtraGrid.GridControl();
            this.logL2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.redLogLogL2View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colModuleName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colBegDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExitCode1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colExitCode1Edit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.redLogLogL3Grid = new DevExpress.XtraGrid.GridControl();
            this.logL3BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.redLogLogL3View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colETypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colECode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEExtendedMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRedCommandId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RefillL2Timer = new System.Windows.Forms.Timer(this.components);
            this.RefillL3Timer = new System.Windows.Forms.Timer(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAutorefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnUnpin = new DevExpress.XtraBars.BarButtonItem();
            this.periodEdit = new DevExpress.XtraBars.BarEditItem();
            this.periodEditRepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.btnAllignTopLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottomLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTop = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTopRight = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottomRIght = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottom = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignRight = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.autorefresh = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL1Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logL1BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colExitCodeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).BeginInit();
            this.splitContainerControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL2Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logL2BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL2View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colExitCode1Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL3Grid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.logL3BindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL3View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.colETypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodEditRepositoryItem)).BeginInit();
            this.SuspendLayout();
            // 
            // colActivityCount
            // 
            this.colActivityCount.Caption = "Активности";
            this.colActivityCount.FieldName = "ActivityCount";
            this.colActivityCount.Name = "colActivityCount";
            this.colActivityCount.OptionsColumn.FixedWidth = true;
            this.colActivityCount.Visible = true;
            this.colActivityCount.VisibleIndex = 7;
            this.colActivityCount.Width = 100;
            // 
            // colWarningCount
            // 
            this.colWarningCount.Caption = "Забележки";
            this.colWarningCount.FieldName = "WarningCount";
            this.colWarningCount.Name = "colWarningCount";
            this.colWarningCount.OptionsColumn.FixedWidth = true;
            this.colWarningCount.Visible = true;
            this.colWarningCount.VisibleIndex = 8;
            this.colWarningCount.Width = 100;
            // 
            // colErrorCount
            // 
            this.colErrorCount.Caption = "Грешки";
            this.colErrorCount.FieldName = "ErrorCount";
            this.colErrorCount.Name = "colErrorCount";
            this.colErrorCount.OptionsColumn.FixedWidth = true;
            this.colErrorCount.Visible = true;
            this.colErrorCount.VisibleIndex = 9;
            this.colErrorCount.Width = 100;
            // 
            // colActivityCount1
            // 
            this.colActivityCount1.Caption = "Активности";
            this.colActivityCount1.FieldName = "ActivityCount";
            this.colActivityCount1.Name = "colActivityCount1";
            this.colActivityCount1.OptionsColumn.FixedWidth = true;
            this.colActivityCount1.Visible = true;
            this.colActivityCount1.VisibleIndex = 5;
            // 
            // colWarningCount1
            // 
            this.colWarningCount1.Caption = "Забележки";
            this.colWarningCount1.FieldName = "WarningCount";
            this.colWarningCount1.Name = "colWarningCount1";
            this.colWarningCount1.OptionsColumn.FixedWidth = true;
            this.colWarningCount1.Visible = true;
            this.colWarningCount1.VisibleIndex = 6;
            // 
            // colErrorCount1
            // 
            this.colErrorCount1.Caption = "Грешки";
            this.colErrorCount1.FieldName = "ErrorCount";
            this.colErrorCount1.Name = "colErrorCount1";
            this.colErrorCount1.OptionsColumn.FixedWidth = true;
            this.colErrorCount1.Visible = true;
            this.colErrorCount1.VisibleIndex = 7;
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 117);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.redLogLogL1Grid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.splitContainerControl2);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1301, 508);
            this.splitContainerControl1.SplitterPosition = 255;
            this.splitContainerControl1.TabIndex = 4;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // redLogLogL1Grid
            // 
            this.redLogLogL1Grid.DataSource = this.logL1BindingSource;
            this.redLogLogL1Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redLogLogL1Grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.redLogLogL1Grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.redLogLogL1Grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.redLogLogL1Grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.redLogLogL1Grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.redLogLogL1Grid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.redLogLogL1Grid.Location = new System.Drawing.Point(0, 0);
            this.redLogLogL1Grid.MainView = this.redLogLogL1View;
            this.redLogLogL1Grid.Name = "redLogLogL1Grid";
            this.redLogLogL1Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colExitCodeEdit});
            this.redLogLogL1Grid.Size = new System.Drawing.Size(1301, 255);
            this.redLogLogL1Grid.TabIndex = 0;
            this.redLogLogL1Grid.UseEmbeddedNavigator = true;
            this.redLogLogL1Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.redLogLogL1View});
            // 
            // logL1BindingSource
            // 
            this.logL1BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LogL1);
            this.logL1BindingSource.CurrentChanged += new System.EventHandler(this.logL1BindingSource_CurrentChanged);
            // 
            // redLogLogL1View
            // 
            this.redLogLogL1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colL1Id,
            this.colBegDate,
            this.colEndDate,
            this.colDuration,
            this.colAuthority,
            this.colContext,
            this.colExitCode,
            this.colActivityCount,
            this.colWarningCount,
            this.colErrorCount});
            gridFormatRule1.Column = this.colActivityCount;
            gridFormatRule1.ColumnApplyTo = this.colActivityCount;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar1.PredefinedName = "Green Gradient";
            gridFormatRule1.Rule = formatConditionRuleDataBar1;
            gridFormatRule2.Column = this.colWarningCount;
            gridFormatRule2.ColumnApplyTo = this.colWarningCount;
            gridFormatRule2.Name = "Format1";
            formatConditionIconSet1.CategoryName = "Shapes";
            formatConditionIconSetIcon1.PredefinedName = "Flags3_2.png";
            formatConditionIconSet1.Icons.Add(formatConditionIconSetIcon1);
            formatConditionIconSet1.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet1.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet1.IconSet = formatConditionIconSet1;
            gridFormatRule2.Rule = formatConditionRuleIconSet1;
            gridFormatRule3.Column = this.colErrorCount;
            gridFormatRule3.ColumnApplyTo = this.colErrorCount;
            gridFormatRule3.Name = "Format2";
            formatConditionIconSet2.CategoryName = "Shapes";
            formatConditionIconSetIcon2.PredefinedName = "Flags3_3.png";
            formatConditionIconSet2.Icons.Add(formatConditionIconSetIcon2);
            formatConditionIconSet2.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet2.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet2.IconSet = formatConditionIconSet2;
            gridFormatRule3.Rule = formatConditionRuleIconSet2;
            this.redLogLogL1View.FormatRules.Add(gridFormatRule1);
            this.redLogLogL1View.FormatRules.Add(gridFormatRule2);
            this.redLogLogL1View.FormatRules.Add(gridFormatRule3);
            this.redLogLogL1View.GridControl = this.redLogLogL1Grid;
            this.redLogLogL1View.Name = "redLogLogL1View";
            this.redLogLogL1View.OptionsBehavior.Editable = false;
            this.redLogLogL1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.redLogLogL1View.OptionsView.ShowGroupPanel = false;
            this.redLogLogL1View.OptionsView.ShowIndicator = false;
            // 
            // colL1Id
            // 
            this.colL1Id.Caption = "Id";
            this.colL1Id.FieldName = "L1Id";
            this.colL1Id.Name = "colL1Id";
            this.colL1Id.OptionsColumn.FixedWidth = true;
            this.colL1Id.Visible = true;
            this.colL1Id.VisibleIndex = 0;
            this.colL1Id.Width = 60;
            // 
            // colBegDate
            // 
            this.colBegDate.Caption = "Стартиран на";
            this.colBegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colBegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBegDate.FieldName = "BegDate";
            this.colBegDate.Name = "colBegDate";
            this.colBegDate.OptionsColumn.FixedWidth = true;
            this.colBegDate.Visible = true;
            this.colBegDate.VisibleIndex = 2;
            this.colBegDate.Width = 120;
            // 
            // colEndDate
            // 
            this.colEndDate.Caption = "Завършил на";
            this.colEndDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colEndDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEndDate.FieldName = "EndDate";
            this.colEndDate.Name = "colEndDate";
            this.colEndDate.OptionsColumn.FixedWidth = true;
            this.colEndDate.Visible = true;
            this.colEndDate.VisibleIndex = 3;
            this.colEndDate.Width = 120;
            // 
            // colDuration
            // 
            this.colDuration.Caption = "Прод. (sec)";
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.OptionsColumn.FixedWidth = true;
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 4;
            // 
            // colAuthority
            // 
            this.colAuthority.Caption = "Модул";
            this.colAuthority.FieldName = "Authority";
            this.colAuthority.Name = "colAuthority";
            this.colAuthority.Visible = true;
            this.colAuthority.VisibleIndex = 5;
            this.colAuthority.Width = 168;
            // 
            // colContext
            // 
            this.colContext.Caption = "Контекст";
            this.colContext.FieldName = "Context";
            this.colContext.Name = "colContext";
            this.colContext.Visible = true;
            this.colContext.VisibleIndex = 6;
            this.colContext.Width = 179;
            // 
            // colExitCode
            // 
            this.colExitCode.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colExitCode.AppearanceHeader.Options.UseFont = true;
            this.colExitCode.AppearanceHeader.Options.UseTextOptions = true;
            this.colExitCode.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExitCode.Caption = "Р";
            this.colExitCode.ColumnEdit = this.colExitCodeEdit;
            this.colExitCode.FieldName = "ExitCode";
            this.colExitCode.Name = "colExitCode";
            this.colExitCode.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.True;
            this.colExitCode.OptionsColumn.FixedWidth = true;
            this.colExitCode.OptionsFilter.AllowAutoFilter = false;
            this.colExitCode.OptionsFilter.AllowFilter = false;
            this.colExitCode.ToolTip = "Резултат";
            this.colExitCode.Visible = true;
            this.colExitCode.VisibleIndex = 1;
            this.colExitCode.Width = 20;
            // 
            // colExitCodeEdit
            // 
            this.colExitCodeEdit.AutoHeight = false;
            this.colExitCodeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colExitCodeEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.colExitCodeEdit.Name = "colExitCodeEdit";
            this.colExitCodeEdit.SmallImages = this.ic1;
            // 
            // ic1
            // 
            this.ic1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("ic1.ImageStream")));
            this.ic1.Images.SetKeyName(0, "Ok16.png");
            this.ic1.Images.SetKeyName(1, "Warning16.png");
            this.ic1.Images.SetKeyName(2, "Error16.png");
            // 
            // splitContainerControl2
            // 
            this.splitContainerControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl2.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl2.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl2.Name = "splitContainerControl2";
            this.splitContainerControl2.Panel1.Controls.Add(this.redLogLogL2Grid);
            this.splitContainerControl2.Panel1.Text = "Panel1";
            this.splitContainerControl2.Panel2.Controls.Add(this.redLogLogL3Grid);
            this.splitContainerControl2.Panel2.Text = "Panel2";
            this.splitContainerControl2.Size = new System.Drawing.Size(1301, 248);
            this.splitContainerControl2.SplitterPosition = 651;
            this.splitContainerControl2.TabIndex = 0;
            this.splitContainerControl2.Text = "splitContainerControl2";
            // 
            // redLogLogL2Grid
            // 
            this.redLogLogL2Grid.DataSource = this.logL2BindingSource;
            this.redLogLogL2Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redLogLogL2Grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.redLogLogL2Grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.redLogLogL2Grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.redLogLogL2Grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.redLogLogL2Grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.redLogLogL2Grid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.redLogLogL2Grid.Location = new System.Drawing.Point(0, 0);
            this.redLogLogL2Grid.MainView = this.redLogLogL2View;
            this.redLogLogL2Grid.Name = "redLogLogL2Grid";
            this.redLogLogL2Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colExitCode1Edit});
            this.redLogLogL2Grid.Size = new System.Drawing.Size(651, 248);
            this.redLogLogL2Grid.TabIndex = 0;
            this.redLogLogL2Grid.UseEmbeddedNavigator = true;
            this.redLogLogL2Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.redLogLogL2View});
            // 
            // logL2BindingSource
            // 
            this.logL2BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LogL2);
            this.logL2BindingSource.CurrentChanged += new System.EventHandler(this.logL2BindingSource_CurrentChanged);
            // 
            // redLogLogL2View
            // 
            this.redLogLogL2View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colModuleName,
            this.colBegDate1,
            this.colEndDate1,
            this.colDuration1,
            this.colExitCode1,
            this.colActivityCount1,
            this.colWarningCount1,
            this.colErrorCount1});
            gridFormatRule4.Column = this.colActivityCount1;
            gridFormatRule4.ColumnApplyTo = this.colActivityCount1;
            gridFormatRule4.Name = "Format0";
            formatConditionRuleDataBar2.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar2.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar2.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleDataBar2.PredefinedName = "Green Gradient";
            gridFormatRule4.Rule = formatConditionRuleDataBar2;
            gridFormatRule5.Column = this.colWarningCount1;
            gridFormatRule5.ColumnApplyTo = this.colWarningCount1;
            gridFormatRule5.Name = "Format1";
            formatConditionIconSet3.CategoryName = "Shapes";
            formatConditionIconSetIcon3.PredefinedName = "Flags3_2.png";
            formatConditionIconSet3.Icons.Add(formatConditionIconSetIcon3);
            formatConditionIconSet3.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet3.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet3.IconSet = formatConditionIconSet3;
            gridFormatRule5.Rule = formatConditionRuleIconSet3;
            gridFormatRule6.Column = this.colErrorCount1;
            gridFormatRule6.ColumnApplyTo = this.colErrorCount1;
            gridFormatRule6.Name = "Format2";
            formatConditionIconSet4.CategoryName = "Shapes";
            formatConditionIconSetIcon4.PredefinedName = "Flags3_3.png";
            formatConditionIconSet4.Icons.Add(formatConditionIconSetIcon4);
            formatConditionIconSet4.Name = "TrafficLights3Unrimmed";
            formatConditionIconSet4.ValueType = DevExpress.XtraEditors.FormatConditionValueType.Number;
            formatConditionRuleIconSet4.IconSet = formatConditionIconSet4;
            gridFormatRule6.Rule = formatConditionRuleIconSet4;
            this.redLogLogL2View.FormatRules.Add(gridFormatRule4);
            this.redLogLogL2View.FormatRules.Add(gridFormatRule5);
            this.redLogLogL2View.FormatRules.Add(gridFormatRule6);
            this.redLogLogL2View.GridControl = this.redLogLogL2Grid;
            this.redLogLogL2View.Name = "redLogLogL2View";
            this.redLogLogL2View.OptionsBehavior.Editable = false;
            this.redLogLogL2View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.redLogLogL2View.OptionsView.ShowGroupPanel = false;
            this.redLogLogL2View.OptionsView.ShowIndicator = false;
            // 
            // colModuleName
            // 
            this.colModuleName.Caption = "Модул";
            this.colModuleName.FieldName = "ModuleName";
            this.colModuleName.Name = "colModuleName";
            this.colModuleName.Visible = true;
            this.colModuleName.VisibleIndex = 1;
            this.colModuleName.Width = 20;
            // 
            // colBegDate1
            // 
            this.colBegDate1.Caption = "Стартиран на";
            this.colBegDate1.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colBegDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colBegDate1.FieldName = "BegDate";
            this.colBegDate1.Name = "colBegDate1";
            this.colBegDate1.OptionsColumn.FixedWidth = true;
            this.colBegDate1.Visible = true;
            this.colBegDate1.VisibleIndex = 2;
            this.colBegDate1.Width = 120;
            // 
            // colEndDate1
            // 
            this.colEndDate1.Caption = "Завършил на";
            this.colEndDate1.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colEndDate1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colEndDate1.FieldName = "EndDate";
            this.colEndDate1.Name = "colEndDate1";
            this.colEndDate1.OptionsColumn.FixedWidth = true;
            this.colEndDate1.Visible = true;
            this.colEndDate1.VisibleIndex = 3;
            this.colEndDate1.Width = 120;
            // 
            // colDuration1
            // 
            this.colDuration1.Caption = "Прод. (sec.)";
            this.colDuration1.FieldName = "Duration";
            this.colDuration1.Name = "colDuration1";
            this.colDuration1.OptionsColumn.FixedWidth = true;
            this.colDuration1.Visible = true;
            this.colDuration1.VisibleIndex = 4;
            // 
            // colExitCode1
            // 
            this.colExitCode1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colExitCode1.AppearanceHeader.Options.UseFont = true;
            this.colExitCode1.AppearanceHeader.Options.UseTextOptions = true;
            this.colExitCode1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colExitCode1.Caption = "Р";
            this.colExitCode1.ColumnEdit = this.colExitCode1Edit;
            this.colExitCode1.FieldName = "ExitCode";
            this.colExitCode1.Name = "colExitCode1";
            this.colExitCode1.OptionsColumn.FixedWidth = true;
            this.colExitCode1.Visible = true;
            this.colExitCode1.VisibleIndex = 0;
            this.colExitCode1.Width = 20;
            // 
            // colExitCode1Edit
            // 
            this.colExitCode1Edit.AutoHeight = false;
            this.colExitCode1Edit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colExitCode1Edit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.colExitCode1Edit.Name = "colExitCode1Edit";
            this.colExitCode1Edit.SmallImages = this.ic1;
            // 
            // redLogLogL3Grid
            // 
            this.redLogLogL3Grid.DataSource = this.logL3BindingSource;
            this.redLogLogL3Grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.redLogLogL3Grid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.redLogLogL3Grid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.redLogLogL3Grid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.redLogLogL3Grid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.redLogLogL3Grid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.redLogLogL3Grid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.redLogLogL3Grid.Location = new System.Drawing.Point(0, 0);
            this.redLogLogL3Grid.MainView = this.redLogLogL3View;
            this.redLogLogL3Grid.Name = "redLogLogL3Grid";
            this.redLogLogL3Grid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.colETypeEdit});
            this.redLogLogL3Grid.Size = new System.Drawing.Size(645, 248);
            this.redLogLogL3Grid.TabIndex = 0;
            this.redLogLogL3Grid.UseEmbeddedNavigator = true;
            this.redLogLogL3Grid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.redLogLogL3View});
            // 
            // logL3BindingSource
            // 
            this.logL3BindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LogL3);
            // 
            // redLogLogL3View
            // 
            this.redLogLogL3View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate,
            this.colEType,
            this.colECode,
            this.colEMessage,
            this.colEExtendedMessage,
            this.colRedCommandId});
            this.redLogLogL3View.GridControl = this.redLogLogL3Grid;
            this.redLogLogL3View.Name = "redLogLogL3View";
            this.redLogLogL3View.OptionsBehavior.Editable = false;
            this.redLogLogL3View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.redLogLogL3View.OptionsView.ShowGroupPanel = false;
            this.redLogLogL3View.OptionsView.ShowIndicator = false;
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Дата";
            this.colRegDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colRegDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 0;
            this.colRegDate.Width = 120;
            // 
            // colEType
            // 
            this.colEType.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.colEType.AppearanceHeader.Options.UseFont = true;
            this.colEType.AppearanceHeader.Options.UseTextOptions = true;
            this.colEType.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colEType.Caption = "Р";
            this.colEType.ColumnEdit = this.colETypeEdit;
            this.colEType.FieldName = "EType";
            this.colEType.Name = "colEType";
            this.colEType.OptionsColumn.FixedWidth = true;
            this.colEType.Visible = true;
            this.colEType.VisibleIndex = 1;
            this.colEType.Width = 20;
            // 
            // colETypeEdit
            // 
            this.colETypeEdit.AutoHeight = false;
            this.colETypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.colETypeEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.colETypeEdit.Name = "colETypeEdit";
            this.colETypeEdit.SmallImages = this.ic1;
            // 
            // colECode
            // 
            this.colECode.Caption = "Код";
            this.colECode.FieldName = "ECode";
            this.colECode.Name = "colECode";
            this.colECode.OptionsColumn.FixedWidth = true;
            this.colECode.Visible = true;
            this.colECode.VisibleIndex = 2;
            // 
            // colEMessage
            // 
            this.colEMessage.Caption = "Съобщение";
            this.colEMessage.FieldName = "EMessage";
            this.colEMessage.Name = "colEMessage";
            this.colEMessage.Visible = true;
            this.colEMessage.VisibleIndex = 3;
            this.colEMessage.Width = 176;
            // 
            // colEExtendedMessage
            // 
            this.colEExtendedMessage.Caption = "Доп. информация";
            this.colEExtendedMessage.FieldName = "EExtendedMessage";
            this.colEExtendedMessage.Name = "colEExtendedMessage";
            this.colEExtendedMessage.Visible = true;
            this.colEExtendedMessage.VisibleIndex = 4;
            this.colEExtendedMessage.Width = 177;
            // 
            // colRedCommandId
            // 
            this.colRedCommandId.Caption = "Команда";
            this.colRedCommandId.FieldName = "RedCommandId";
            this.colRedCommandId.Name = "colRedCommandId";
            this.colRedCommandId.OptionsColumn.FixedWidth = true;
            this.colRedCommandId.Visible = true;
            this.colRedCommandId.VisibleIndex = 5;
            // 
            // RefillL2Timer
            // 
            this.RefillL2Timer.Interval = 250;
            this.RefillL2Timer.Tick += new System.EventHandler(this.RefillL2Timer_Tick);
            // 
            // RefillL3Timer
            // 
            this.RefillL3Timer.Interval = 250;
            this.RefillL3Timer.Tick += new System.EventHandler(this.RefillL3Timer_Tick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAutorefresh,
            this.btnRefresh,
            this.btnUnpin,
            this.periodEdit,
            this.btnAllignTopLeft,
            this.btnAllignBottomLeft,
            this.btnAllignTop,
            this.btnAllignTopRight,
            this.btnAllignBottomRIght,
            this.btnAllignBottom,
            this.btnAllignLeft,
            this.btnAllignRight,
            this.btnExit});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 14;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.periodEditRepositoryItem});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowToolbarCustomizeItem = false;
            this.ribbonControl1.Size = new System.Drawing.Size(1301, 117);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.Toolbar.ShowCustomizeItem = false;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAutorefresh
            // 
            this.btnAutorefresh.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAutorefresh.Caption = "Автом.";
            this.btnAutorefresh.Id = 1;
            this.btnAutorefresh.LargeGlyph = Images.FlashAutoRed;
            this.btnAutorefresh.Name = "btnAutorefresh";
            this.btnAutorefresh.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetAutoRefresh_DownChanged);
            // 
            // btnRefresh
            // 
            this.btnRefresh.Caption = "Опресняване";
            this.btnRefresh.Id = 2;
            this.btnRefresh.LargeGlyph = Images.RefreshRed;
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefresh_ItemClick);
            // 
            // btnUnpin
            // 
            this.btnUnpin.Caption = "Отделяне";
            this.btnUnpin.Id = 3;
            this.btnUnpin.LargeGlyph = Images.UnpinRed;
            this.btnUnpin.Name = "btnUnpin";
            this.btnUnpin.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUnpin_ItemClick);
            // 
            // periodEdit
            // 
            this.periodEdit.Caption = "Период";
            this.periodEdit.Edit = this.periodEditRepositoryItem;
            this.periodEdit.Id = 4;
            this.periodEdit.Name = "periodEdit";
            this.periodEdit.Width = 250;
            this.periodEdit.HiddenEditor += new DevExpress.XtraBars.ItemClickEventHandler(this.periodEdit_HiddenEditor);
            // 
            // periodEditRepositoryItem
            // 
            this.periodEditRepositoryItem.AutoHeight = false;
            this.periodEditRepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.periodEditRepositoryItem.Name = "periodEditRepositoryItem";
            this.periodEditRepositoryItem.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnUnpin);
            this.ribbonPageGroup1.ItemLinks.Add(this.periodEdit, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAutorefresh, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefresh);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 625);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1301, 27);
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignTopLeft);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignBottomLeft);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignTop);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignTopRight);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignBottomRIght);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignBottom);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignLeft);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnAllignRight);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "ribbonPageGroup2";
            // 
            // btnAllignTopLeft
            // 
            this.btnAllignTopLeft.Caption = "Горе в ляво";
            this.btnAllignTopLeft.Glyph = Images.TopLeft;
            this.btnAllignTopLeft.Id = 5;
            this.btnAllignTopLeft.Name = "btnAllignTopLeft";
            this.btnAllignTopLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTopLeft_ItemClick);
            // 
            // btnAllignBottomLeft
            // 
            this.btnAllignBottomLeft.Caption = "Долу в ляво";
            this.btnAllignBottomLeft.Glyph = Images.BotLeft;
            this.btnAllignBottomLeft.Id = 6;
            this.btnAllignBottomLeft.Name = "btnAllignBottomLeft";
            this.btnAllignBottomLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottomLeft_ItemClick);
            // 
            // btnAllignTop
            // 
            this.btnAllignTop.Caption = "Горе";
            this.btnAllignTop.Glyph = Images.Top;
            this.btnAllignTop.Id = 7;
            this.btnAllignTop.Name = "btnAllignTop";
            this.btnAllignTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTop_ItemClick);
            // 
            // btnAllignTopRight
            // 
            this.btnAllignTopRight.Caption = "Горе в дясно";
            this.btnAllignTopRight.Glyph = Images.TopRig;
            this.btnAllignTopRight.Id = 8;
            this.btnAllignTopRight.Name = "btnAllignTopRight";
            this.btnAllignTopRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTopRight_ItemClick);
            // 
            // btnAllignBottomRIght
            // 
            this.btnAllignBottomRIght.Caption = "Долу в дясно";
            this.btnAllignBottomRIght.Glyph = Images.BotRig;
            this.btnAllignBottomRIght.Id = 9;
            this.btnAllignBottomRIght.Name = "btnAllignBottomRIght";
            this.btnAllignBottomRIght.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottomRIght_ItemClick);
            // 
            // btnAllignBottom
            // 
            this.btnAllignBottom.Caption = "Долу";
            this.btnAllignBottom.Glyph = Images.Bot;
            this.btnAllignBottom.Id = 10;
            this.btnAllignBottom.Name = "btnAllignBottom";
            this.btnAllignBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottom_ItemClick);
            // 
            // btnAllignLeft
            // 
            this.btnAllignLeft.Caption = "Ляво";
            this.btnAllignLeft.Glyph = Images.Left;
            this.btnAllignLeft.Id = 11;
            this.btnAllignLeft.Name = "btnAllignLeft";
            this.btnAllignLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignLeft_ItemClick);
            // 
            // btnAllignRight
            // 
            this.btnAllignRight.Caption = "Дясно";
            this.btnAllignRight.Glyph = Images.Right;
            this.btnAllignRight.Id = 12;
            this.btnAllignRight.Name = "btnAllignRight";
            this.btnAllignRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignRight_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.Id = 13;
            this.btnExit.LargeGlyph = Images.ExitSignBlack;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // autorefresh
            // 
            this.autorefresh.Interval = 1000;
            this.autorefresh.Tick += new System.EventHandler(this.autorefresh_Tick);
            // 
            // RedLogBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "RedLogBrowserControl";
            this.Size = new System.Drawing.Size(1301, 652);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL1Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logL1BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colExitCodeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ic1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl2)).EndInit();
            this.splitContainerControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL2Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logL2BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL2View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colExitCode1Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL3Grid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.logL3BindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.redLogLogL3View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.colETypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.periodEditRepositoryItem)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl2;
        private DevExpress.XtraGrid.GridControl redLogLogL1Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView redLogLogL1View;
        private DevExpress.XtraGrid.GridControl redLogLogL2Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView redLogLogL2View;
        private DevExpress.XtraGrid.GridControl redLogLogL3Grid;
        private DevExpress.XtraGrid.Views.Grid.GridView redLogLogL3View;
        private System.Windows.Forms.BindingSource logL1BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colL1Id;
        private DevExpress.XtraGrid.Columns.GridColumn colBegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colAuthority;
        private DevExpress.XtraGrid.Columns.GridColumn colContext;
        private DevExpress.XtraGrid.Columns.GridColumn colExitCode;
        private DevExpress.XtraGrid.Columns.GridColumn colActivityCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWarningCount;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCount;
        private System.Windows.Forms.BindingSource logL2BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colModuleName;
        private DevExpress.XtraGrid.Columns.GridColumn colBegDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration1;
        private DevExpress.XtraGrid.Columns.GridColumn colExitCode1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivityCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colWarningCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCount1;
        private System.Windows.Forms.BindingSource logL3BindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEType;
        private DevExpress.XtraGrid.Columns.GridColumn colECode;
        private DevExpress.XtraGrid.Columns.GridColumn colEMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colEExtendedMessage;
        private DevExpress.XtraGrid.Columns.GridColumn colRedCommandId;
        private System.Windows.Forms.Timer RefillL2Timer;
        private System.Windows.Forms.Timer RefillL3Timer;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox colExitCodeEdit;
        private DevExpress.Utils.ImageCollection ic1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox colExitCode1Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox colETypeEdit;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.BarButtonItem btnAutorefresh;
        private DevExpress.XtraBars.BarButtonItem btnRefresh;
        private DevExpress.XtraBars.BarButtonItem btnUnpin;
        private DevExpress.XtraBars.BarEditItem periodEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox periodEditRepositoryItem;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnAllignTopLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottomLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignTop;
        private DevExpress.XtraBars.BarButtonItem btnAllignTopRight;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottomRIght;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottom;
        private DevExpress.XtraBars.BarButtonItem btnAllignLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignRight;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private System.Windows.Forms.Timer autorefresh;
    }
}
