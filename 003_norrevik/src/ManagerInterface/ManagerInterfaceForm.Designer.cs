namespace norrevik.ManagerInterface
{
    partial class ManagerInterfaceForm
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
            this.components = new System.ComponentModel.Container();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule1 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar1 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule2 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar2 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            DevExpress.XtraGrid.GridFormatRule gridFormatRule3 = new DevExpress.XtraGrid.GridFormatRule();
            DevExpress.XtraEditors.FormatConditionRuleDataBar formatConditionRuleDataBar3 = new DevExpress.XtraEditors.FormatConditionRuleDataBar();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ManagerInterfaceForm));
            this.colOcupiedWeightPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedVolumePercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedLoadingMetersPercentage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnFilterNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterDep = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterArv = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterFch = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterArc = new DevExpress.XtraBars.BarButtonItem();
            this.btnCoursesRfl = new DevExpress.XtraBars.BarButtonItem();
            this.menuSettings = new DevExpress.XtraBars.BarSubItem();
            this.btnDefaultLayoutRestore = new DevExpress.XtraBars.BarButtonItem();
            this.btnLayoutSave = new DevExpress.XtraBars.BarButtonItem();
            this.labelWhoAmI = new DevExpress.XtraBars.BarStaticItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.coursesGrid = new DevExpress.XtraGrid.GridControl();
            this.coursesBS = new System.Windows.Forms.BindingSource(this.components);
            this.coursesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMasterDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colImEx = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPartnersRef = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCarrierName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoadVehicleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegPlate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegPlate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHiredWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHiredVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHiredLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsControl = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.detailsRfl = new System.Windows.Forms.Timer(this.components);
            this.colRegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.coursesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsControl)).BeginInit();
            this.SuspendLayout();
            // 
            // colOcupiedWeightPercentage
            // 
            this.colOcupiedWeightPercentage.Caption = "Заети кг. %";
            this.colOcupiedWeightPercentage.FieldName = "OcupiedWeightPercentage";
            this.colOcupiedWeightPercentage.Name = "colOcupiedWeightPercentage";
            this.colOcupiedWeightPercentage.OptionsColumn.AllowEdit = false;
            this.colOcupiedWeightPercentage.OptionsColumn.FixedWidth = true;
            this.colOcupiedWeightPercentage.OptionsColumn.ReadOnly = true;
            // 
            // colOcupiedWeight
            // 
            this.colOcupiedWeight.Caption = "Заети кг.";
            this.colOcupiedWeight.DisplayFormat.FormatString = "### ##0";
            this.colOcupiedWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colOcupiedWeight.FieldName = "OcupiedWeight";
            this.colOcupiedWeight.FieldNameSortGroup = "OcupiedWeightPercentage";
            this.colOcupiedWeight.Name = "colOcupiedWeight";
            this.colOcupiedWeight.OptionsColumn.AllowEdit = false;
            this.colOcupiedWeight.OptionsColumn.FixedWidth = true;
            this.colOcupiedWeight.OptionsColumn.ReadOnly = true;
            this.colOcupiedWeight.Visible = true;
            this.colOcupiedWeight.VisibleIndex = 12;
            // 
            // colOcupiedVolumePercentage
            // 
            this.colOcupiedVolumePercentage.Caption = "Зает обем %";
            this.colOcupiedVolumePercentage.FieldName = "OcupiedVolumePercentage";
            this.colOcupiedVolumePercentage.Name = "colOcupiedVolumePercentage";
            this.colOcupiedVolumePercentage.OptionsColumn.AllowEdit = false;
            this.colOcupiedVolumePercentage.OptionsColumn.FixedWidth = true;
            this.colOcupiedVolumePercentage.OptionsColumn.ReadOnly = true;
            // 
            // colOcupiedVolume
            // 
            this.colOcupiedVolume.Caption = "Зает обем";
            this.colOcupiedVolume.FieldName = "OcupiedVolume";
            this.colOcupiedVolume.FieldNameSortGroup = "OcupiedVolumePercentage";
            this.colOcupiedVolume.Name = "colOcupiedVolume";
            this.colOcupiedVolume.OptionsColumn.AllowEdit = false;
            this.colOcupiedVolume.OptionsColumn.FixedWidth = true;
            this.colOcupiedVolume.OptionsColumn.ReadOnly = true;
            this.colOcupiedVolume.Visible = true;
            this.colOcupiedVolume.VisibleIndex = 13;
            // 
            // colOcupiedLoadingMetersPercentage
            // 
            this.colOcupiedLoadingMetersPercentage.Caption = "Заети т.м. %";
            this.colOcupiedLoadingMetersPercentage.FieldName = "OcupiedLoadingMetersPercentage";
            this.colOcupiedLoadingMetersPercentage.Name = "colOcupiedLoadingMetersPercentage";
            this.colOcupiedLoadingMetersPercentage.OptionsColumn.AllowEdit = false;
            this.colOcupiedLoadingMetersPercentage.OptionsColumn.FixedWidth = true;
            this.colOcupiedLoadingMetersPercentage.OptionsColumn.ReadOnly = true;
            // 
            // colOcupiedLoadingMeters
            // 
            this.colOcupiedLoadingMeters.Caption = "Заети т.м.";
            this.colOcupiedLoadingMeters.FieldName = "OcupiedLoadingMeters";
            this.colOcupiedLoadingMeters.FieldNameSortGroup = "OcupiedLoadingMetersPercentage";
            this.colOcupiedLoadingMeters.Name = "colOcupiedLoadingMeters";
            this.colOcupiedLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colOcupiedLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colOcupiedLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colOcupiedLoadingMeters.Visible = true;
            this.colOcupiedLoadingMeters.VisibleIndex = 14;
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnFilterNew,
            this.btnFilterDep,
            this.btnFilterArv,
            this.btnFilterFch,
            this.btnFilterArc,
            this.btnCoursesRfl,
            this.menuSettings,
            this.btnDefaultLayoutRestore,
            this.btnLayoutSave,
            this.labelWhoAmI});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 12;
            this.ribbon.Name = "ribbon";
            this.ribbon.PageHeaderItemLinks.Add(this.menuSettings);
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1523, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnFilterNew
            // 
            this.btnFilterNew.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterNew.Caption = "Незаминали";
            this.btnFilterNew.Down = true;
            this.btnFilterNew.Id = 1;
            this.btnFilterNew.LargeGlyph = global::norrevik.Images.Filled_Filter_48;
            this.btnFilterNew.Name = "btnFilterNew";
            this.btnFilterNew.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesRfl_ItemClick);
            // 
            // btnFilterDep
            // 
            this.btnFilterDep.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterDep.Caption = "Пътуващи";
            this.btnFilterDep.Down = true;
            this.btnFilterDep.Id = 2;
            this.btnFilterDep.LargeGlyph = global::norrevik.Images.Filled_Filter_48;
            this.btnFilterDep.Name = "btnFilterDep";
            this.btnFilterDep.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesRfl_ItemClick);
            // 
            // btnFilterArv
            // 
            this.btnFilterArv.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterArv.Caption = "Пристигнали";
            this.btnFilterArv.Id = 3;
            this.btnFilterArv.LargeGlyph = global::norrevik.Images.Filled_Filter_48;
            this.btnFilterArv.Name = "btnFilterArv";
            this.btnFilterArv.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesRfl_ItemClick);
            // 
            // btnFilterFch
            // 
            this.btnFilterFch.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterFch.Caption = "Фин. приключване";
            this.btnFilterFch.Id = 4;
            this.btnFilterFch.LargeGlyph = global::norrevik.Images.Filled_Filter_48;
            this.btnFilterFch.Name = "btnFilterFch";
            this.btnFilterFch.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesRfl_ItemClick);
            // 
            // btnFilterArc
            // 
            this.btnFilterArc.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterArc.Caption = "Архив";
            this.btnFilterArc.Id = 5;
            this.btnFilterArc.LargeGlyph = global::norrevik.Images.Filled_Filter_48;
            this.btnFilterArc.Name = "btnFilterArc";
            this.btnFilterArc.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesRfl_ItemClick);
            // 
            // btnCoursesRfl
            // 
            this.btnCoursesRfl.Caption = "Опресняване";
            this.btnCoursesRfl.Id = 6;
            this.btnCoursesRfl.LargeGlyph = global::norrevik.Images.Refresh_52;
            this.btnCoursesRfl.Name = "btnCoursesRfl";
            this.btnCoursesRfl.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCoursesRfl_ItemClick);
            // 
            // menuSettings
            // 
            this.menuSettings.Caption = "Settings";
            this.menuSettings.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.menuSettings.Glyph = global::norrevik.Images.Support_52;
            this.menuSettings.Id = 8;
            this.menuSettings.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDefaultLayoutRestore),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnLayoutSave)});
            this.menuSettings.Name = "menuSettings";
            // 
            // btnDefaultLayoutRestore
            // 
            this.btnDefaultLayoutRestore.Caption = "Стандартен изглед";
            this.btnDefaultLayoutRestore.Id = 9;
            this.btnDefaultLayoutRestore.Name = "btnDefaultLayoutRestore";
            this.btnDefaultLayoutRestore.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDefaultLayoutRestore_ItemClick);
            // 
            // btnLayoutSave
            // 
            this.btnLayoutSave.Caption = "Запис на изгледа";
            this.btnLayoutSave.Id = 10;
            this.btnLayoutSave.Name = "btnLayoutSave";
            this.btnLayoutSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnLayoutSave_ItemClick);
            // 
            // labelWhoAmI
            // 
            this.labelWhoAmI.Caption = "...";
            this.labelWhoAmI.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.labelWhoAmI.Id = 11;
            this.labelWhoAmI.ItemAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.labelWhoAmI.ItemAppearance.Normal.Options.UseFont = true;
            this.labelWhoAmI.Name = "labelWhoAmI";
            this.labelWhoAmI.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Курсове";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterNew);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterDep);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterArv);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterFch);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterArc);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCoursesRfl, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Действия";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.labelWhoAmI);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 779);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1523, 31);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1523, 635);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1517, 607);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.coursesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.detailsControl);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1517, 607);
            this.splitContainerControl1.SplitterPosition = 241;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // coursesGrid
            // 
            this.coursesGrid.DataSource = this.coursesBS;
            this.coursesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.coursesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.coursesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.coursesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.coursesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.coursesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.coursesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.coursesGrid.Location = new System.Drawing.Point(0, 0);
            this.coursesGrid.MainView = this.coursesView;
            this.coursesGrid.MenuManager = this.ribbon;
            this.coursesGrid.Name = "coursesGrid";
            this.coursesGrid.Size = new System.Drawing.Size(1517, 361);
            this.coursesGrid.TabIndex = 0;
            this.coursesGrid.UseEmbeddedNavigator = true;
            this.coursesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.coursesView});
            // 
            // coursesBS
            // 
            this.coursesBS.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseManagerDTO);
            this.coursesBS.CurrentChanged += new System.EventHandler(this.coursesBS_CurrentChanged);
            // 
            // coursesView
            // 
            this.coursesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCourseId,
            this.colMasterDestination,
            this.colImEx,
            this.colPartnersRef,
            this.colCarrierName,
            this.colRoadVehicleTypeName,
            this.colRegPlate1,
            this.colRegPlate2,
            this.colHiredWeight,
            this.colHiredVolume,
            this.colHiredLoadingMeters,
            this.colOcupiedWeight,
            this.colOcupiedVolume,
            this.colOcupiedLoadingMeters,
            this.colOcupiedWeightPercentage,
            this.colOcupiedVolumePercentage,
            this.colOcupiedLoadingMetersPercentage,
            this.colRegDate});
            gridFormatRule1.Column = this.colOcupiedWeightPercentage;
            gridFormatRule1.ColumnApplyTo = this.colOcupiedWeight;
            gridFormatRule1.Name = "Format0";
            formatConditionRuleDataBar1.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar1.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar1.PredefinedName = null;
            gridFormatRule1.Rule = formatConditionRuleDataBar1;
            gridFormatRule2.Column = this.colOcupiedVolumePercentage;
            gridFormatRule2.ColumnApplyTo = this.colOcupiedVolume;
            gridFormatRule2.Name = "Format1";
            formatConditionRuleDataBar2.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar2.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar2.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar2.PredefinedName = null;
            gridFormatRule2.Rule = formatConditionRuleDataBar2;
            gridFormatRule3.Column = this.colOcupiedLoadingMetersPercentage;
            gridFormatRule3.ColumnApplyTo = this.colOcupiedLoadingMeters;
            gridFormatRule3.Name = "Format2";
            formatConditionRuleDataBar3.Maximum = new decimal(new int[] {
            100,
            0,
            0,
            0});
            formatConditionRuleDataBar3.MaximumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar3.MinimumType = DevExpress.XtraEditors.FormatConditionValueType.Automatic;
            formatConditionRuleDataBar3.PredefinedName = null;
            gridFormatRule3.Rule = formatConditionRuleDataBar3;
            this.coursesView.FormatRules.Add(gridFormatRule1);
            this.coursesView.FormatRules.Add(gridFormatRule2);
            this.coursesView.FormatRules.Add(gridFormatRule3);
            this.coursesView.GridControl = this.coursesGrid;
            this.coursesView.Name = "coursesView";
            this.coursesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.coursesView.OptionsView.ShowGroupPanel = false;
            this.coursesView.OptionsView.ShowIndicator = false;
            this.coursesView.Layout += new System.EventHandler(this.coursesView_Layout);
            // 
            // colCourseId
            // 
            this.colCourseId.Caption = "Реф. номер";
            this.colCourseId.FieldName = "CourseId";
            this.colCourseId.Name = "colCourseId";
            this.colCourseId.OptionsColumn.FixedWidth = true;
            this.colCourseId.OptionsColumn.ReadOnly = true;
            this.colCourseId.Visible = true;
            this.colCourseId.VisibleIndex = 0;
            // 
            // colMasterDestination
            // 
            this.colMasterDestination.Caption = "Дестинация";
            this.colMasterDestination.FieldName = "MasterDestination";
            this.colMasterDestination.Name = "colMasterDestination";
            this.colMasterDestination.OptionsColumn.AllowEdit = false;
            this.colMasterDestination.OptionsColumn.FixedWidth = true;
            this.colMasterDestination.OptionsColumn.ReadOnly = true;
            this.colMasterDestination.Visible = true;
            this.colMasterDestination.VisibleIndex = 2;
            this.colMasterDestination.Width = 153;
            // 
            // colImEx
            // 
            this.colImEx.Caption = "Внос/износ";
            this.colImEx.FieldName = "ImEx";
            this.colImEx.Name = "colImEx";
            this.colImEx.OptionsColumn.AllowEdit = false;
            this.colImEx.OptionsColumn.FixedWidth = true;
            this.colImEx.OptionsColumn.ReadOnly = true;
            this.colImEx.Visible = true;
            this.colImEx.VisibleIndex = 3;
            // 
            // colPartnersRef
            // 
            this.colPartnersRef.Caption = "Реф. партньор";
            this.colPartnersRef.FieldName = "PartnersRef";
            this.colPartnersRef.Name = "colPartnersRef";
            this.colPartnersRef.OptionsColumn.FixedWidth = true;
            this.colPartnersRef.OptionsColumn.ReadOnly = true;
            this.colPartnersRef.Visible = true;
            this.colPartnersRef.VisibleIndex = 4;
            this.colPartnersRef.Width = 100;
            // 
            // colCarrierName
            // 
            this.colCarrierName.Caption = "Превозвач";
            this.colCarrierName.FieldName = "CarrierName";
            this.colCarrierName.Name = "colCarrierName";
            this.colCarrierName.OptionsColumn.AllowEdit = false;
            this.colCarrierName.OptionsColumn.ReadOnly = true;
            this.colCarrierName.Visible = true;
            this.colCarrierName.VisibleIndex = 5;
            this.colCarrierName.Width = 40;
            // 
            // colRoadVehicleTypeName
            // 
            this.colRoadVehicleTypeName.Caption = "Вид";
            this.colRoadVehicleTypeName.FieldName = "RoadVehicleTypeName";
            this.colRoadVehicleTypeName.Name = "colRoadVehicleTypeName";
            this.colRoadVehicleTypeName.OptionsColumn.AllowEdit = false;
            this.colRoadVehicleTypeName.OptionsColumn.FixedWidth = true;
            this.colRoadVehicleTypeName.OptionsColumn.ReadOnly = true;
            this.colRoadVehicleTypeName.Visible = true;
            this.colRoadVehicleTypeName.VisibleIndex = 6;
            this.colRoadVehicleTypeName.Width = 320;
            // 
            // colRegPlate1
            // 
            this.colRegPlate1.Caption = "Рег. номер влекач";
            this.colRegPlate1.FieldName = "RegPlate1";
            this.colRegPlate1.Name = "colRegPlate1";
            this.colRegPlate1.OptionsColumn.AllowEdit = false;
            this.colRegPlate1.OptionsColumn.FixedWidth = true;
            this.colRegPlate1.OptionsColumn.ReadOnly = true;
            this.colRegPlate1.Visible = true;
            this.colRegPlate1.VisibleIndex = 10;
            this.colRegPlate1.Width = 116;
            // 
            // colRegPlate2
            // 
            this.colRegPlate2.Caption = "Рег. номер ремарке";
            this.colRegPlate2.FieldName = "RegPlate2";
            this.colRegPlate2.Name = "colRegPlate2";
            this.colRegPlate2.OptionsColumn.AllowEdit = false;
            this.colRegPlate2.OptionsColumn.FixedWidth = true;
            this.colRegPlate2.OptionsColumn.ReadOnly = true;
            this.colRegPlate2.Visible = true;
            this.colRegPlate2.VisibleIndex = 11;
            this.colRegPlate2.Width = 111;
            // 
            // colHiredWeight
            // 
            this.colHiredWeight.Caption = "Наето тегло";
            this.colHiredWeight.DisplayFormat.FormatString = "### ##0";
            this.colHiredWeight.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Custom;
            this.colHiredWeight.FieldName = "HiredWeight";
            this.colHiredWeight.Name = "colHiredWeight";
            this.colHiredWeight.OptionsColumn.AllowEdit = false;
            this.colHiredWeight.OptionsColumn.FixedWidth = true;
            this.colHiredWeight.OptionsColumn.ReadOnly = true;
            this.colHiredWeight.Visible = true;
            this.colHiredWeight.VisibleIndex = 7;
            // 
            // colHiredVolume
            // 
            this.colHiredVolume.Caption = "Нает обем";
            this.colHiredVolume.FieldName = "HiredVolume";
            this.colHiredVolume.Name = "colHiredVolume";
            this.colHiredVolume.OptionsColumn.AllowEdit = false;
            this.colHiredVolume.OptionsColumn.FixedWidth = true;
            this.colHiredVolume.OptionsColumn.ReadOnly = true;
            this.colHiredVolume.Visible = true;
            this.colHiredVolume.VisibleIndex = 8;
            // 
            // colHiredLoadingMeters
            // 
            this.colHiredLoadingMeters.Caption = "Наети т.м.";
            this.colHiredLoadingMeters.FieldName = "HiredLoadingMeters";
            this.colHiredLoadingMeters.Name = "colHiredLoadingMeters";
            this.colHiredLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colHiredLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colHiredLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colHiredLoadingMeters.Visible = true;
            this.colHiredLoadingMeters.VisibleIndex = 9;
            // 
            // detailsControl
            // 
            this.detailsControl.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailsControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsControl.Location = new System.Drawing.Point(0, 0);
            this.detailsControl.Name = "detailsControl";
            this.detailsControl.Size = new System.Drawing.Size(1517, 241);
            this.detailsControl.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1517, 607);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // detailsRfl
            // 
            this.detailsRfl.Tick += new System.EventHandler(this.detailsRfl_Tick);
            // 
            // colRegDate
            // 
            this.colRegDate.Caption = "Създаден на";
            this.colRegDate.FieldName = "RegDate";
            this.colRegDate.Name = "colRegDate";
            this.colRegDate.OptionsColumn.FixedWidth = true;
            this.colRegDate.Visible = true;
            this.colRegDate.VisibleIndex = 1;
            this.colRegDate.Width = 100;
            // 
            // ManagerInterfaceForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1523, 810);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "ManagerInterfaceForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Транспорт мениджъри";
            this.Load += new System.EventHandler(this.ManagerInterfaceForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.coursesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsControl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnFilterNew;
        private DevExpress.XtraBars.BarButtonItem btnFilterDep;
        private DevExpress.XtraBars.BarButtonItem btnFilterArv;
        private DevExpress.XtraBars.BarButtonItem btnFilterFch;
        private DevExpress.XtraBars.BarButtonItem btnFilterArc;
        private DevExpress.XtraBars.BarButtonItem btnCoursesRfl;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl coursesGrid;
        private System.Windows.Forms.BindingSource coursesBS;
        private DevExpress.XtraGrid.Views.Grid.GridView coursesView;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colCarrierName;
        private DevExpress.XtraGrid.Columns.GridColumn colRoadVehicleTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colRegPlate1;
        private DevExpress.XtraGrid.Columns.GridColumn colRegPlate2;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraGrid.Columns.GridColumn colHiredWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colHiredVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colHiredLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedWeightPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedVolumePercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedLoadingMetersPercentage;
        private DevExpress.XtraGrid.Columns.GridColumn colImEx;
        private DevExpress.XtraEditors.PanelControl detailsControl;
        private System.Windows.Forms.Timer detailsRfl;
        private DevExpress.XtraBars.BarSubItem menuSettings;
        private DevExpress.XtraBars.BarButtonItem btnDefaultLayoutRestore;
        private DevExpress.XtraBars.BarButtonItem btnLayoutSave;
        private DevExpress.XtraBars.BarStaticItem labelWhoAmI;
        private DevExpress.XtraGrid.Columns.GridColumn colPartnersRef;
        private DevExpress.XtraGrid.Columns.GridColumn colRegDate;
    }
}
