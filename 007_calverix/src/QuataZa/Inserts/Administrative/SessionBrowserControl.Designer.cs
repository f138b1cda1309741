namespace calverix.QuataZa.Inserts.Administrative
{
    partial class SessionBrowserControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SessionBrowserControl));
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.sessionsGrid = new DevExpress.XtraGrid.GridControl();
            this.sessionsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.sessionsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSessionLogId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.IconIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.il1 = new DevExpress.Utils.ImageCollection(this.components);
            this.colHartIconIndex = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HartIconIndexEdit = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colBegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastPoolDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmployeeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUserId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWorkstation = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFrontEndName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivityCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarningCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSessionCountOnThisLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.ProcedureLogGrid = new DevExpress.XtraGrid.GridControl();
            this.procedureLogBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ProcedureLogView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colProcedureLogId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colIconIndex1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.iconIndexEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox();
            this.colBegDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEndDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDuration1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcedureId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colActivityCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWarningCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colErrorCount1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl2 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.ProcedureStepLogGrid = new DevExpress.XtraGrid.GridControl();
            this.procedureStepsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ProcedureStepLogView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEventMessage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.memoEdit1 = new DevExpress.XtraEditors.MemoEdit();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnDettach = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowActive = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowAll = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTopLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottomLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTop = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignTopRight = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottomRIght = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignBottom = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignLeft = new DevExpress.XtraBars.BarButtonItem();
            this.btnAllignRight = new DevExpress.XtraBars.BarButtonItem();
            this.btnAutorefresh = new DevExpress.XtraBars.BarButtonItem();
            this.btnMultyCloseSession = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.multyActionsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchControl1 = new DevExpress.XtraEditors.SearchControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.Detail1Refresh = new System.Windows.Forms.Timer(this.components);
            this.Detail2Refresh = new System.Windows.Forms.Timer(this.components);
            this.autorefresh = new System.Windows.Forms.Timer(this.components);
            this.colRoleName = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconIndexEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HartIconIndexEdit)).BeginInit();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureLogGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedureLogBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureLogView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconIndexEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).BeginInit();
            this.xtraTabControl2.SuspendLayout();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureStepLogGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedureStepsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureStepLogView)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.SuspendLayout();
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1490, 664);
            this.xtraTabControl1.TabIndex = 0;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Controls.Add(this.layoutControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1484, 636);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 28);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.sessionsGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.tableLayoutPanel1);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1484, 608);
            this.splitContainerControl1.SplitterPosition = 303;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // sessionsGrid
            // 
            this.sessionsGrid.DataSource = this.sessionsBindingSource;
            this.sessionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sessionsGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.sessionsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.sessionsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.sessionsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.sessionsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.sessionsGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.sessionsGrid.Location = new System.Drawing.Point(0, 0);
            this.sessionsGrid.MainView = this.sessionsView;
            this.sessionsGrid.Name = "sessionsGrid";
            this.sessionsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.IconIndexEdit,
            this.HartIconIndexEdit});
            this.sessionsGrid.Size = new System.Drawing.Size(1484, 300);
            this.sessionsGrid.TabIndex = 0;
            this.sessionsGrid.UseEmbeddedNavigator = true;
            this.sessionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.sessionsView});
            // 
            // sessionsBindingSource
            // 
            this.sessionsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SessionLogContainer);
            this.sessionsBindingSource.CurrentChanged += new System.EventHandler(this.SessionsBindingSource_CurrentChanged);
            // 
            // sessionsView
            // 
            this.sessionsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSessionLogId,
            this.colIconIndex,
            this.colHartIconIndex,
            this.colBegDate,
            this.colEndDate,
            this.colDuration,
            this.colLastPoolDate,
            this.colEmployeeName,
            this.colUserId,
            this.colWorkstation,
            this.colFrontEndName,
            this.colActivityCount1,
            this.colProcedureCount,
            this.colWarningCount,
            this.colErrorCount,
            this.colSessionCountOnThisLogin});
            this.sessionsView.GridControl = this.sessionsGrid;
            this.sessionsView.Name = "sessionsView";
            this.sessionsView.OptionsBehavior.Editable = false;
            this.sessionsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.sessionsView.OptionsSelection.MultiSelect = true;
            this.sessionsView.OptionsView.EnableAppearanceEvenRow = true;
            this.sessionsView.OptionsView.EnableAppearanceOddRow = true;
            this.sessionsView.OptionsView.ShowGroupPanel = false;
            this.sessionsView.OptionsView.ShowIndicator = false;
            this.sessionsView.SelectionChanged += new DevExpress.Data.SelectionChangedEventHandler(this.sessionsView_SelectionChanged);
            this.sessionsView.DoubleClick += new System.EventHandler(this.SessionsView_DoubleClick);
            // 
            // colSessionLogId
            // 
            this.colSessionLogId.Caption = "SID";
            this.colSessionLogId.FieldName = "SessionLogId";
            this.colSessionLogId.Name = "colSessionLogId";
            this.colSessionLogId.OptionsColumn.FixedWidth = true;
            this.colSessionLogId.Visible = true;
            this.colSessionLogId.VisibleIndex = 0;
            this.colSessionLogId.Width = 60;
            // 
            // colIconIndex
            // 
            this.colIconIndex.Caption = " ";
            this.colIconIndex.ColumnEdit = this.IconIndexEdit;
            this.colIconIndex.FieldName = "IconIndex";
            this.colIconIndex.Name = "colIconIndex";
            this.colIconIndex.OptionsColumn.AllowEdit = false;
            this.colIconIndex.OptionsColumn.AllowMove = false;
            this.colIconIndex.OptionsColumn.AllowShowHide = false;
            this.colIconIndex.OptionsColumn.AllowSize = false;
            this.colIconIndex.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIconIndex.OptionsColumn.FixedWidth = true;
            this.colIconIndex.OptionsColumn.ReadOnly = true;
            this.colIconIndex.OptionsFilter.AllowAutoFilter = false;
            this.colIconIndex.OptionsFilter.AllowFilter = false;
            this.colIconIndex.Visible = true;
            this.colIconIndex.VisibleIndex = 1;
            this.colIconIndex.Width = 20;
            // 
            // IconIndexEdit
            // 
            this.IconIndexEdit.AutoHeight = false;
            this.IconIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.IconIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.IconIndexEdit.Name = "IconIndexEdit";
            this.IconIndexEdit.SmallImages = this.il1;
            // 
            // il1
            // 
            this.il1.ImageStream = ((DevExpress.Utils.ImageCollectionStreamer)(resources.GetObject("il1.ImageStream")));
            this.il1.Images.SetKeyName(0, "Ok.png");
            this.il1.Images.SetKeyName(1, "Warning.png");
            this.il1.Images.SetKeyName(2, "Error.png");
            this.il1.Images.SetKeyName(3, "Hearts16.png");
            this.il1.Images.SetKeyName(4, "Warning16.png");
            this.il1.Images.SetKeyName(5, "Poison16.png");
            // 
            // colHartIconIndex
            // 
            this.colHartIconIndex.Caption = " ";
            this.colHartIconIndex.ColumnEdit = this.HartIconIndexEdit;
            this.colHartIconIndex.FieldName = "HartIconIndex";
            this.colHartIconIndex.Name = "colHartIconIndex";
            this.colHartIconIndex.OptionsColumn.FixedWidth = true;
            this.colHartIconIndex.Visible = true;
            this.colHartIconIndex.VisibleIndex = 6;
            this.colHartIconIndex.Width = 20;
            // 
            // HartIconIndexEdit
            // 
            this.HartIconIndexEdit.AutoHeight = false;
            this.HartIconIndexEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HartIconIndexEdit.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 3),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 4),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 5)});
            this.HartIconIndexEdit.Name = "HartIconIndexEdit";
            this.HartIconIndexEdit.SmallImages = this.il1;
            // 
            // colBegDate
            // 
            this.colBegDate.Caption = "Начало";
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
            this.colEndDate.Caption = "Край";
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
            this.colDuration.Caption = "Продължителност";
            this.colDuration.FieldName = "Duration";
            this.colDuration.Name = "colDuration";
            this.colDuration.OptionsColumn.FixedWidth = true;
            this.colDuration.Visible = true;
            this.colDuration.VisibleIndex = 4;
            this.colDuration.Width = 103;
            // 
            // colLastPoolDate
            // 
            this.colLastPoolDate.Caption = "Последна активност";
            this.colLastPoolDate.DisplayFormat.FormatString = "dd/MM/yyyy HH:mm:ss";
            this.colLastPoolDate.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colLastPoolDate.FieldName = "LastPoolDate";
            this.colLastPoolDate.Name = "colLastPoolDate";
            this.colLastPoolDate.OptionsColumn.FixedWidth = true;
            this.colLastPoolDate.Visible = true;
            this.colLastPoolDate.VisibleIndex = 5;
            this.colLastPoolDate.Width = 120;
            // 
            // colEmployeeName
            // 
            this.colEmployeeName.Caption = "Служител";
            this.colEmployeeName.FieldName = "EmployeeName";
            this.colEmployeeName.Name = "colEmployeeName";
            this.colEmployeeName.Visible = true;
            this.colEmployeeName.VisibleIndex = 7;
            this.colEmployeeName.Width = 95;
            // 
            // colUserId
            // 
            this.colUserId.Caption = "Потребителско име";
            this.colUserId.FieldName = "UserId";
            this.colUserId.Name = "colUserId";
            this.colUserId.Visible = true;
            this.colUserId.VisibleIndex = 8;
            this.colUserId.Width = 61;
            // 
            // colWorkstation
            // 
            this.colWorkstation.Caption = "Работна станция";
            this.colWorkstation.FieldName = "Workstation";
            this.colWorkstation.Name = "colWorkstation";
            this.colWorkstation.Visible = true;
            this.colWorkstation.VisibleIndex = 11;
            this.colWorkstation.Width = 97;
            // 
            // colFrontEndName
            // 
            this.colFrontEndName.Caption = "Приложение";
            this.colFrontEndName.FieldName = "FrontEndName";
            this.colFrontEndName.Name = "colFrontEndName";
            this.colFrontEndName.Visible = true;
            this.colFrontEndName.VisibleIndex = 9;
            // 
            // colActivityCount1
            // 
            this.colActivityCount1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colActivityCount1.AppearanceHeader.Options.UseFont = true;
            this.colActivityCount1.AppearanceHeader.Options.UseTextOptions = true;
            this.colActivityCount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colActivityCount1.Caption = "A";
            this.colActivityCount1.FieldName = "ActivityCount";
            this.colActivityCount1.Name = "colActivityCount1";
            this.colActivityCount1.OptionsColumn.FixedWidth = true;
            this.colActivityCount1.ToolTip = "Активности";
            this.colActivityCount1.Visible = true;
            this.colActivityCount1.VisibleIndex = 12;
            this.colActivityCount1.Width = 40;
            // 
            // colProcedureCount
            // 
            this.colProcedureCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colProcedureCount.AppearanceHeader.Options.UseFont = true;
            this.colProcedureCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colProcedureCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colProcedureCount.Caption = "П";
            this.colProcedureCount.FieldName = "ProcedureCount";
            this.colProcedureCount.Name = "colProcedureCount";
            this.colProcedureCount.OptionsColumn.FixedWidth = true;
            this.colProcedureCount.ToolTip = "Брой процедури";
            this.colProcedureCount.Visible = true;
            this.colProcedureCount.VisibleIndex = 13;
            this.colProcedureCount.Width = 40;
            // 
            // colWarningCount
            // 
            this.colWarningCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colWarningCount.AppearanceHeader.Options.UseFont = true;
            this.colWarningCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colWarningCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWarningCount.Caption = "З";
            this.colWarningCount.FieldName = "WarningCount";
            this.colWarningCount.Name = "colWarningCount";
            this.colWarningCount.OptionsColumn.FixedWidth = true;
            this.colWarningCount.ToolTip = "Забележки";
            this.colWarningCount.Visible = true;
            this.colWarningCount.VisibleIndex = 14;
            this.colWarningCount.Width = 40;
            // 
            // colErrorCount
            // 
            this.colErrorCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colErrorCount.AppearanceHeader.Options.UseFont = true;
            this.colErrorCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colErrorCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colErrorCount.Caption = "Г";
            this.colErrorCount.FieldName = "ErrorCount";
            this.colErrorCount.Name = "colErrorCount";
            this.colErrorCount.OptionsColumn.FixedWidth = true;
            this.colErrorCount.ToolTip = "Грешки";
            this.colErrorCount.Visible = true;
            this.colErrorCount.VisibleIndex = 15;
            this.colErrorCount.Width = 40;
            // 
            // colSessionCountOnThisLogin
            // 
            this.colSessionCountOnThisLogin.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSessionCountOnThisLogin.AppearanceHeader.Options.UseFont = true;
            this.colSessionCountOnThisLogin.AppearanceHeader.Options.UseTextOptions = true;
            this.colSessionCountOnThisLogin.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colSessionCountOnThisLogin.Caption = "SC";
            this.colSessionCountOnThisLogin.FieldName = "SessionCountOnThisLogin";
            this.colSessionCountOnThisLogin.Name = "colSessionCountOnThisLogin";
            this.colSessionCountOnThisLogin.OptionsColumn.FixedWidth = true;
            this.colSessionCountOnThisLogin.Visible = true;
            this.colSessionCountOnThisLogin.VisibleIndex = 10;
            this.colSessionCountOnThisLogin.Width = 40;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 2;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Controls.Add(this.ProcedureLogGrid, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControl2, 1, 0);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 1;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(1484, 303);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // ProcedureLogGrid
            // 
            this.ProcedureLogGrid.DataSource = this.procedureLogBindingSource;
            this.ProcedureLogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcedureLogGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ProcedureLogGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ProcedureLogGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ProcedureLogGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ProcedureLogGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ProcedureLogGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.ProcedureLogGrid.Location = new System.Drawing.Point(3, 3);
            this.ProcedureLogGrid.MainView = this.ProcedureLogView;
            this.ProcedureLogGrid.Name = "ProcedureLogGrid";
            this.ProcedureLogGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.iconIndexEdit1});
            this.ProcedureLogGrid.Size = new System.Drawing.Size(736, 297);
            this.ProcedureLogGrid.TabIndex = 0;
            this.ProcedureLogGrid.UseEmbeddedNavigator = true;
            this.ProcedureLogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProcedureLogView});
            // 
            // procedureLogBindingSource
            // 
            this.procedureLogBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureLogContainer);
            this.procedureLogBindingSource.CurrentChanged += new System.EventHandler(this.ProcedureLogBindingSource_CurrentChanged);
            // 
            // ProcedureLogView
            // 
            this.ProcedureLogView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colProcedureLogId,
            this.colIconIndex1,
            this.colBegDate1,
            this.colEndDate1,
            this.colDuration1,
            this.colProcedureId,
            this.colRoleName,
            this.colActivityCount,
            this.colWarningCount1,
            this.colErrorCount1});
            this.ProcedureLogView.GridControl = this.ProcedureLogGrid;
            this.ProcedureLogView.Name = "ProcedureLogView";
            this.ProcedureLogView.OptionsBehavior.Editable = false;
            this.ProcedureLogView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ProcedureLogView.OptionsView.EnableAppearanceEvenRow = true;
            this.ProcedureLogView.OptionsView.EnableAppearanceOddRow = true;
            this.ProcedureLogView.OptionsView.ShowGroupPanel = false;
            this.ProcedureLogView.OptionsView.ShowIndicator = false;
            // 
            // colProcedureLogId
            // 
            this.colProcedureLogId.Caption = "PID";
            this.colProcedureLogId.FieldName = "ProcedureLogId";
            this.colProcedureLogId.Name = "colProcedureLogId";
            this.colProcedureLogId.OptionsColumn.FixedWidth = true;
            this.colProcedureLogId.Visible = true;
            this.colProcedureLogId.VisibleIndex = 0;
            this.colProcedureLogId.Width = 60;
            // 
            // colIconIndex1
            // 
            this.colIconIndex1.Caption = " ";
            this.colIconIndex1.ColumnEdit = this.iconIndexEdit1;
            this.colIconIndex1.FieldName = "IconIndex";
            this.colIconIndex1.Name = "colIconIndex1";
            this.colIconIndex1.OptionsColumn.AllowEdit = false;
            this.colIconIndex1.OptionsColumn.AllowMove = false;
            this.colIconIndex1.OptionsColumn.AllowSize = false;
            this.colIconIndex1.OptionsColumn.AllowSort = DevExpress.Utils.DefaultBoolean.False;
            this.colIconIndex1.OptionsColumn.FixedWidth = true;
            this.colIconIndex1.OptionsColumn.ReadOnly = true;
            this.colIconIndex1.OptionsFilter.AllowAutoFilter = false;
            this.colIconIndex1.OptionsFilter.AllowFilter = false;
            this.colIconIndex1.Visible = true;
            this.colIconIndex1.VisibleIndex = 1;
            this.colIconIndex1.Width = 20;
            // 
            // iconIndexEdit1
            // 
            this.iconIndexEdit1.AutoHeight = false;
            this.iconIndexEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.iconIndexEdit1.Items.AddRange(new DevExpress.XtraEditors.Controls.ImageComboBoxItem[] {
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 0, 0),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 1, 1),
            new DevExpress.XtraEditors.Controls.ImageComboBoxItem("", 2, 2)});
            this.iconIndexEdit1.Name = "iconIndexEdit1";
            this.iconIndexEdit1.SmallImages = this.il1;
            // 
            // colBegDate1
            // 
            this.colBegDate1.Caption = "Начало";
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
            this.colEndDate1.Caption = "Край";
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
            this.colDuration1.Caption = "Продължителност";
            this.colDuration1.FieldName = "Duration";
            this.colDuration1.Name = "colDuration1";
            this.colDuration1.OptionsColumn.FixedWidth = true;
            this.colDuration1.Visible = true;
            this.colDuration1.VisibleIndex = 4;
            this.colDuration1.Width = 103;
            // 
            // colProcedureId
            // 
            this.colProcedureId.Caption = "Процедура";
            this.colProcedureId.FieldName = "ProcedureName";
            this.colProcedureId.Name = "colProcedureId";
            this.colProcedureId.Visible = true;
            this.colProcedureId.VisibleIndex = 5;
            this.colProcedureId.Width = 392;
            // 
            // colActivityCount
            // 
            this.colActivityCount.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colActivityCount.AppearanceHeader.Options.UseFont = true;
            this.colActivityCount.AppearanceHeader.Options.UseTextOptions = true;
            this.colActivityCount.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colActivityCount.Caption = "А";
            this.colActivityCount.FieldName = "ActivityCount";
            this.colActivityCount.Name = "colActivityCount";
            this.colActivityCount.OptionsColumn.FixedWidth = true;
            this.colActivityCount.ToolTip = "Активности";
            this.colActivityCount.Visible = true;
            this.colActivityCount.VisibleIndex = 7;
            this.colActivityCount.Width = 40;
            // 
            // colWarningCount1
            // 
            this.colWarningCount1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colWarningCount1.AppearanceHeader.Options.UseFont = true;
            this.colWarningCount1.AppearanceHeader.Options.UseTextOptions = true;
            this.colWarningCount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colWarningCount1.Caption = "З";
            this.colWarningCount1.FieldName = "WarningCount";
            this.colWarningCount1.Name = "colWarningCount1";
            this.colWarningCount1.OptionsColumn.FixedWidth = true;
            this.colWarningCount1.ToolTip = "Забележки";
            this.colWarningCount1.Visible = true;
            this.colWarningCount1.VisibleIndex = 8;
            this.colWarningCount1.Width = 40;
            // 
            // colErrorCount1
            // 
            this.colErrorCount1.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colErrorCount1.AppearanceHeader.Options.UseFont = true;
            this.colErrorCount1.AppearanceHeader.Options.UseTextOptions = true;
            this.colErrorCount1.AppearanceHeader.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colErrorCount1.Caption = "Г";
            this.colErrorCount1.FieldName = "ErrorCount";
            this.colErrorCount1.Name = "colErrorCount1";
            this.colErrorCount1.OptionsColumn.FixedWidth = true;
            this.colErrorCount1.ToolTip = "Грешки";
            this.colErrorCount1.Visible = true;
            this.colErrorCount1.VisibleIndex = 9;
            this.colErrorCount1.Width = 40;
            // 
            // xtraTabControl2
            // 
            this.xtraTabControl2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl2.Location = new System.Drawing.Point(745, 3);
            this.xtraTabControl2.Name = "xtraTabControl2";
            this.xtraTabControl2.SelectedTabPage = this.xtraTabPage3;
            this.xtraTabControl2.Size = new System.Drawing.Size(736, 297);
            this.xtraTabControl2.TabIndex = 1;
            this.xtraTabControl2.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage3,
            this.xtraTabPage4});
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.ProcedureStepLogGrid);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(730, 269);
            this.xtraTabPage3.Text = "Log";
            // 
            // ProcedureStepLogGrid
            // 
            this.ProcedureStepLogGrid.DataSource = this.procedureStepsBindingSource;
            this.ProcedureStepLogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ProcedureStepLogGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.ProcedureStepLogGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.ProcedureStepLogGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.ProcedureStepLogGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.ProcedureStepLogGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ProcedureStepLogGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.ProcedureStepLogGrid.Location = new System.Drawing.Point(0, 0);
            this.ProcedureStepLogGrid.MainView = this.ProcedureStepLogView;
            this.ProcedureStepLogGrid.Name = "ProcedureStepLogGrid";
            this.ProcedureStepLogGrid.Size = new System.Drawing.Size(730, 269);
            this.ProcedureStepLogGrid.TabIndex = 1;
            this.ProcedureStepLogGrid.UseEmbeddedNavigator = true;
            this.ProcedureStepLogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ProcedureStepLogView});
            // 
            // procedureStepsBindingSource
            // 
            this.procedureStepsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ProcedureStepLogContainer);
            // 
            // ProcedureStepLogView
            // 
            this.ProcedureStepLogView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colRegDate,
            this.colEventType,
            this.colEventCode,
            this.colEventMessage});
            this.ProcedureStepLogView.GridControl = this.ProcedureStepLogGrid;
            this.ProcedureStepLogView.Name = "ProcedureStepLogView";
            this.ProcedureStepLogView.OptionsBehavior.Editable = false;
            this.ProcedureStepLogView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ProcedureStepLogView.OptionsView.EnableAppearanceEvenRow = true;
            this.ProcedureStepLogView.OptionsView.EnableAppearanceOddRow = true;
            this.ProcedureStepLogView.OptionsView.ShowGroupPanel = false;
            this.ProcedureStepLogView.OptionsView.ShowIndicator = false;
            this.ProcedureStepLogView.DoubleClick += new System.EventHandler(this.ProcedureStepLogView_DoubleClick);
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
            this.colRegDate.Width = 140;
            // 
            // colEventType
            // 
            this.colEventType.Caption = "Вид";
            this.colEventType.FieldName = "EventType";
            this.colEventType.Name = "colEventType";
            this.colEventType.OptionsColumn.FixedWidth = true;
            this.colEventType.Visible = true;
            this.colEventType.VisibleIndex = 1;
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
            this.colEventMessage.Width = 136;
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.memoEdit1);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(730, 269);
            this.xtraTabPage4.Text = "Параметри";
            // 
            // memoEdit1
            // 
            this.memoEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.procedureLogBindingSource, "RequestData", true));
            this.memoEdit1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.memoEdit1.Location = new System.Drawing.Point(0, 0);
            this.memoEdit1.MenuManager = this.ribbonControl1;
            this.memoEdit1.Name = "memoEdit1";
            this.memoEdit1.Properties.ReadOnly = true;
            this.memoEdit1.Size = new System.Drawing.Size(730, 269);
            this.memoEdit1.TabIndex = 0;
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.AutoSizeItems = true;
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnDettach,
            this.btnShowActive,
            this.btnShowAll,
            this.btnRefill,
            this.btnAllignTopLeft,
            this.btnAllignBottomLeft,
            this.btnAllignTop,
            this.btnAllignTopRight,
            this.btnAllignBottomRIght,
            this.btnAllignBottom,
            this.btnExit,
            this.btnAllignLeft,
            this.btnAllignRight,
            this.btnAutorefresh,
            this.btnMultyCloseSession});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 20;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.Size = new System.Drawing.Size(1490, 117);
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnDettach
            // 
            this.btnDettach.Caption = "Отделяне";
            this.btnDettach.Id = 0;
            this.btnDettach.LargeGlyph = Images.Detach;
            this.btnDettach.Name = "btnDettach";
            this.btnDettach.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDettach_ItemClick);
            // 
            // btnShowActive
            // 
            this.btnShowActive.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowActive.Caption = "Активни";
            this.btnShowActive.Down = true;
            this.btnShowActive.GroupIndex = 10;
            this.btnShowActive.Id = 1;
            this.btnShowActive.LargeGlyph = Images.FilterActive;
            this.btnShowActive.Name = "btnShowActive";
            this.btnShowActive.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowActive_ItemClick);
            // 
            // btnShowAll
            // 
            this.btnShowAll.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnShowAll.Caption = "Всички";
            this.btnShowAll.GroupIndex = 10;
            this.btnShowAll.Id = 3;
            this.btnShowAll.LargeGlyph = Images.FIlterArchiver;
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShowAll_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 4;
            this.btnRefill.LargeGlyph = Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefill_ItemClick);
            // 
            // btnAllignTopLeft
            // 
            this.btnAllignTopLeft.Caption = "Горе в ляво";
            this.btnAllignTopLeft.Glyph = Images.TopLeft;
            this.btnAllignTopLeft.Id = 9;
            this.btnAllignTopLeft.Name = "btnAllignTopLeft";
            this.btnAllignTopLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTopLeft_ItemClick);
            // 
            // btnAllignBottomLeft
            // 
            this.btnAllignBottomLeft.Caption = "Долу в ляво";
            this.btnAllignBottomLeft.Glyph = Images.BotLeft;
            this.btnAllignBottomLeft.Id = 10;
            this.btnAllignBottomLeft.Name = "btnAllignBottomLeft";
            this.btnAllignBottomLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottomLeft_ItemClick);
            // 
            // btnAllignTop
            // 
            this.btnAllignTop.Caption = "Горе";
            this.btnAllignTop.Glyph = Images.Top;
            this.btnAllignTop.Id = 11;
            this.btnAllignTop.Name = "btnAllignTop";
            this.btnAllignTop.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTop_ItemClick);
            // 
            // btnAllignTopRight
            // 
            this.btnAllignTopRight.Caption = "Горе в дясно";
            this.btnAllignTopRight.Glyph = Images.TopRig;
            this.btnAllignTopRight.Id = 12;
            this.btnAllignTopRight.Name = "btnAllignTopRight";
            this.btnAllignTopRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignTopRight_ItemClick);
            // 
            // btnAllignBottomRIght
            // 
            this.btnAllignBottomRIght.Caption = "Долу в дясно";
            this.btnAllignBottomRIght.Glyph = Images.BotRig;
            this.btnAllignBottomRIght.Id = 13;
            this.btnAllignBottomRIght.Name = "btnAllignBottomRIght";
            this.btnAllignBottomRIght.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottomRIght_ItemClick);
            // 
            // btnAllignBottom
            // 
            this.btnAllignBottom.Caption = "Долу";
            this.btnAllignBottom.Glyph = Images.Bot;
            this.btnAllignBottom.Id = 14;
            this.btnAllignBottom.Name = "btnAllignBottom";
            this.btnAllignBottom.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignBottom_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.Id = 15;
            this.btnExit.LargeGlyph = Images.ExitSignBlack;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnAllignLeft
            // 
            this.btnAllignLeft.Caption = "Ляво";
            this.btnAllignLeft.Glyph = Images.Left;
            this.btnAllignLeft.Id = 16;
            this.btnAllignLeft.Name = "btnAllignLeft";
            this.btnAllignLeft.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignLeft_ItemClick);
            // 
            // btnAllignRight
            // 
            this.btnAllignRight.Caption = "Дясно";
            this.btnAllignRight.Glyph = Images.Right;
            this.btnAllignRight.Id = 17;
            this.btnAllignRight.Name = "btnAllignRight";
            this.btnAllignRight.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAllignRight_ItemClick);
            // 
            // btnAutorefresh
            // 
            this.btnAutorefresh.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnAutorefresh.Caption = "Автом.";
            this.btnAutorefresh.Id = 18;
            this.btnAutorefresh.LargeGlyph = Images.Flash_Auto;
            this.btnAutorefresh.Name = "btnAutorefresh";
            this.btnAutorefresh.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAutorefresh_DownChanged);
            // 
            // btnMultyCloseSession
            // 
            this.btnMultyCloseSession.Caption = "Закриване";
            this.btnMultyCloseSession.Id = 19;
            this.btnMultyCloseSession.LargeGlyph = Images.Delete;
            this.btnMultyCloseSession.Name = "btnMultyCloseSession";
            this.btnMultyCloseSession.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMultyCloseSession_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.multyActionsGroup});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDettach);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowActive, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnShowAll);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAutorefresh, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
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
            this.ribbonPageGroup2.Text = "Разположение";
            // 
            // multyActionsGroup
            // 
            this.multyActionsGroup.ItemLinks.Add(this.btnMultyCloseSession);
            this.multyActionsGroup.Name = "multyActionsGroup";
            this.multyActionsGroup.Text = "Монжествени действия";
            // 
            // ribbonStatusBar1
            // 
            this.ribbonStatusBar1.Location = new System.Drawing.Point(0, 781);
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            this.ribbonStatusBar1.Size = new System.Drawing.Size(1490, 27);
            this.ribbonStatusBar1.Visible = false;
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchControl1);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(1484, 28);
            this.layoutControl1.TabIndex = 1;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchControl1
            // 
            this.searchControl1.Client = this.sessionsGrid;
            this.searchControl1.Location = new System.Drawing.Point(52, 5);
            this.searchControl1.Name = "searchControl1";
            this.searchControl1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Repository.ClearButton(),
            new DevExpress.XtraEditors.Repository.SearchButton()});
            this.searchControl1.Properties.Client = this.sessionsGrid;
            this.searchControl1.Properties.NullValuePrompt = " ";
            this.searchControl1.Size = new System.Drawing.Size(1427, 20);
            this.searchControl1.StyleController = this.layoutControl1;
            this.searchControl1.TabIndex = 4;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1484, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchControl1;
            this.layoutControlItem1.CustomizationFormText = "Търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(1484, 30);
            this.layoutControlItem1.Text = "Търсене";
            this.layoutControlItem1.TextSize = new System.Drawing.Size(42, 13);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1484, 636);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // Detail1Refresh
            // 
            this.Detail1Refresh.Interval = 250;
            this.Detail1Refresh.Tick += new System.EventHandler(this.Detail1Refresh_Tick);
            // 
            // Detail2Refresh
            // 
            this.Detail2Refresh.Interval = 250;
            this.Detail2Refresh.Tick += new System.EventHandler(this.Detail2Refresh_Tick);
            // 
            // autorefresh
            // 
            this.autorefresh.Interval = 1000;
            this.autorefresh.Tick += new System.EventHandler(this.autorefresh_Tick);
            // 
            // colRoleName
            // 
            this.colRoleName.Caption = "Роля";
            this.colRoleName.FieldName = "RoleName";
            this.colRoleName.Name = "colRoleName";
            this.colRoleName.Visible = true;
            this.colRoleName.VisibleIndex = 6;
            this.colRoleName.Width = 455;
            // 
            // SessionBrowserControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "SessionBrowserControl";
            this.Size = new System.Drawing.Size(1490, 808);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.sessionsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sessionsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IconIndexEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.il1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HartIconIndexEdit)).EndInit();
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureLogGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedureLogBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureLogView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.iconIndexEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl2)).EndInit();
            this.xtraTabControl2.ResumeLayout(false);
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureStepLogGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.procedureStepsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureStepLogView)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.memoEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl sessionsGrid;
        private System.Windows.Forms.BindingSource sessionsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView sessionsView;
        private DevExpress.XtraGrid.Columns.GridColumn colBegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration;
        private DevExpress.XtraGrid.Columns.GridColumn colEmployeeName;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCount;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureCount;
        private DevExpress.XtraGrid.Columns.GridColumn colUserId;
        private DevExpress.XtraGrid.Columns.GridColumn colWarningCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWorkstation;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraGrid.GridControl ProcedureLogGrid;
        private System.Windows.Forms.BindingSource procedureLogBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ProcedureLogView;
        private DevExpress.XtraGrid.Columns.GridColumn colBegDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colEndDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colDuration1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureId;
        private DevExpress.XtraGrid.Columns.GridColumn colActivityCount;
        private DevExpress.XtraGrid.Columns.GridColumn colWarningCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colErrorCount1;
        private DevExpress.XtraGrid.GridControl ProcedureStepLogGrid;
        private System.Windows.Forms.BindingSource procedureStepsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ProcedureStepLogView;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
        private DevExpress.XtraGrid.Columns.GridColumn colEventType;
        private DevExpress.XtraGrid.Columns.GridColumn colEventCode;
        private DevExpress.XtraGrid.Columns.GridColumn colEventMessage;
        private System.Windows.Forms.Timer Detail1Refresh;
        private System.Windows.Forms.Timer Detail2Refresh;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.SearchControl searchControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraBars.BarButtonItem btnDettach;
        private DevExpress.XtraBars.BarButtonItem btnShowActive;
        private DevExpress.XtraBars.BarButtonItem btnShowAll;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.Utils.ImageCollection il1;
        private DevExpress.XtraGrid.Columns.GridColumn colIconIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox IconIndexEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colIconIndex1;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox iconIndexEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colActivityCount1;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionCountOnThisLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colSessionLogId;
        private DevExpress.XtraGrid.Columns.GridColumn colProcedureLogId;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnAllignTopLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottomLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignTop;
        private DevExpress.XtraBars.BarButtonItem btnAllignTopRight;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottomRIght;
        private DevExpress.XtraBars.BarButtonItem btnAllignBottom;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnAllignLeft;
        private DevExpress.XtraBars.BarButtonItem btnAllignRight;
        private DevExpress.XtraBars.BarButtonItem btnAutorefresh;
        private System.Windows.Forms.Timer autorefresh;
        private DevExpress.XtraGrid.Columns.GridColumn colLastPoolDate;
        private DevExpress.XtraGrid.Columns.GridColumn colHartIconIndex;
        private DevExpress.XtraEditors.Repository.RepositoryItemImageComboBox HartIconIndexEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colFrontEndName;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup multyActionsGroup;
        private DevExpress.XtraBars.BarButtonItem btnMultyCloseSession;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraEditors.MemoEdit memoEdit1;
        private DevExpress.XtraGrid.Columns.GridColumn colRoleName;
    }
}
