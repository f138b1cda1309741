namespace sytaria.BRIRENEX
{
    partial class ActivityReport02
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
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.begDateEdit = new DevExpress.XtraBars.BarEditItem();
            this.begDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.endDateEdit = new DevExpress.XtraBars.BarEditItem();
            this.endDateEditRepo = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
            this.btnDatesSetThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatesSetLastMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnDatesSetThisYear = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnExportReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnEmailReport = new DevExpress.XtraBars.BarButtonItem();
            this.btnHelp = new DevExpress.XtraBars.BarButtonItem();
            this.btnShipmentDetailsShow = new DevExpress.XtraBars.BarButtonItem();
            this.usersFilter1 = new DevExpress.XtraBars.BarEditItem();
            this.usersFilter1Edit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.usersFilter2 = new DevExpress.XtraBars.BarEditItem();
            this.usersFilter2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup3 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.dataBS = new System.Windows.Forms.BindingSource(this.components);
            this.dataGrid = new DevExpress.XtraGrid.GridControl();
            this.dataView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colUser = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contextMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dataPivot = new DevExpress.XtraPivotGrid.PivotGridControl();
            this.fieldUser = new DevExpress.XtraPivotGrid.PivotGridField();
            this.dm = new DevExpress.XtraBars.Docking.DockManager(this.components);
            this.fieldsPanel = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.colObject = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colObjectCount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.fieldObject = new DevExpress.XtraPivotGrid.PivotGridField();
            this.fieldObjectCount = new DevExpress.XtraPivotGrid.PivotGridField();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersFilter1Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersFilter2Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataPivot)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            this.fieldsPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.begDateEdit,
            this.endDateEdit,
            this.btnDatesSetThisMonth,
            this.btnDatesSetLastMonth,
            this.btnDatesSetThisYear,
            this.btnRefill,
            this.btnSaveReport,
            this.btnExportReport,
            this.btnEmailReport,
            this.btnHelp,
            this.btnShipmentDetailsShow,
            this.usersFilter1,
            this.usersFilter2});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.begDateEditRepo,
            this.endDateEditRepo,
            this.usersFilter1Edit,
            this.usersFilter2Edit});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1385, 117);
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // begDateEdit
            // 
            this.begDateEdit.Caption = "От дата";
            this.begDateEdit.Edit = this.begDateEditRepo;
            this.begDateEdit.Id = 1;
            this.begDateEdit.Name = "begDateEdit";
            this.begDateEdit.Width = 150;
            this.begDateEdit.EditValueChanged += new System.EventHandler(this.begDateEdit_EditValueChanged);
            // 
            // begDateEditRepo
            // 
            this.begDateEditRepo.AutoHeight = false;
            this.begDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.begDateEditRepo.Name = "begDateEditRepo";
            // 
            // endDateEdit
            // 
            this.endDateEdit.Caption = "До дата";
            this.endDateEdit.Edit = this.endDateEditRepo;
            this.endDateEdit.Id = 2;
            this.endDateEdit.Name = "endDateEdit";
            this.endDateEdit.Width = 150;
            this.endDateEdit.EditValueChanged += new System.EventHandler(this.endDateEdit_EditValueChanged);
            // 
            // endDateEditRepo
            // 
            this.endDateEditRepo.AutoHeight = false;
            this.endDateEditRepo.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEditRepo.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.endDateEditRepo.Name = "endDateEditRepo";
            // 
            // btnDatesSetThisMonth
            // 
            this.btnDatesSetThisMonth.Caption = "Този месец";
            this.btnDatesSetThisMonth.Glyph = Images.filter_16;
            this.btnDatesSetThisMonth.Id = 6;
            this.btnDatesSetThisMonth.Name = "btnDatesSetThisMonth";
            this.btnDatesSetThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisMonth_ItemClick);
            // 
            // btnDatesSetLastMonth
            // 
            this.btnDatesSetLastMonth.Caption = "Миналия месец";
            this.btnDatesSetLastMonth.Glyph = Images.filter_16;
            this.btnDatesSetLastMonth.Id = 7;
            this.btnDatesSetLastMonth.Name = "btnDatesSetLastMonth";
            this.btnDatesSetLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetLastMonth_ItemClick);
            // 
            // btnDatesSetThisYear
            // 
            this.btnDatesSetThisYear.Caption = "Тази година";
            this.btnDatesSetThisYear.Glyph = Images.filter_16;
            this.btnDatesSetThisYear.Id = 8;
            this.btnDatesSetThisYear.Name = "btnDatesSetThisYear";
            this.btnDatesSetThisYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisYear_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 9;
            this.btnRefill.LargeGlyph = Images.refresh_48;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnSaveReport
            // 
            this.btnSaveReport.Caption = "Запис";
            this.btnSaveReport.Id = 10;
            this.btnSaveReport.LargeGlyph = Images.save_50;
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveReport_ItemClick);
            // 
            // btnExportReport
            // 
            this.btnExportReport.Caption = "Експорт";
            this.btnExportReport.Enabled = false;
            this.btnExportReport.Id = 11;
            this.btnExportReport.LargeGlyph = Images.export_50;
            this.btnExportReport.Name = "btnExportReport";
            // 
            // btnEmailReport
            // 
            this.btnEmailReport.Caption = "Изпращане по e-mail";
            this.btnEmailReport.Id = 12;
            this.btnEmailReport.LargeGlyph = Images.email_50;
            this.btnEmailReport.Name = "btnEmailReport";
            this.btnEmailReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEmailReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailReport_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Помощ";
            this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHelp.Id = 13;
            this.btnHelp.LargeGlyph = Images.help_50;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnShipmentDetailsShow
            // 
            this.btnShipmentDetailsShow.Caption = "Детайли за пратката";
            this.btnShipmentDetailsShow.Id = 14;
            this.btnShipmentDetailsShow.Name = "btnShipmentDetailsShow";
            this.btnShipmentDetailsShow.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShipmentDetailsShow_ItemClick);
            // 
            // usersFilter1
            // 
            this.usersFilter1.Edit = this.usersFilter1Edit;
            this.usersFilter1.EditValue = true;
            this.usersFilter1.Id = 15;
            this.usersFilter1.Name = "usersFilter1";
            this.usersFilter1.Width = 150;
            this.usersFilter1.EditValueChanged += new System.EventHandler(this.usersFilter1_EditValueChanged);
            // 
            // usersFilter1Edit
            // 
            this.usersFilter1Edit.AccessibleName = " ";
            this.usersFilter1Edit.AutoHeight = false;
            this.usersFilter1Edit.Caption = "Вътрешни потребители";
            this.usersFilter1Edit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.usersFilter1Edit.Name = "usersFilter1Edit";
            this.usersFilter1Edit.EditValueChanged += new System.EventHandler(this.usersFilter1Edit_EditValueChanged);
            // 
            // usersFilter2
            // 
            this.usersFilter2.CaptionAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.usersFilter2.Edit = this.usersFilter2Edit;
            this.usersFilter2.EditValue = false;
            this.usersFilter2.Id = 16;
            this.usersFilter2.Name = "usersFilter2";
            this.usersFilter2.Width = 150;
            this.usersFilter2.EditValueChanged += new System.EventHandler(this.usersFilter1_EditValueChanged);
            // 
            // usersFilter2Edit
            // 
            this.usersFilter2Edit.AutoHeight = false;
            this.usersFilter2Edit.Caption = "Външни потребители";
            this.usersFilter2Edit.GlyphAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.usersFilter2Edit.Name = "usersFilter2Edit";
            this.usersFilter2Edit.EditValueChanged += new System.EventHandler(this.usersFilter1Edit_EditValueChanged);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1,
            this.ribbonPageGroup2,
            this.ribbonPageGroup3});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.begDateEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.endDateEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetThisMonth, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetLastMonth);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDatesSetThisYear);
            this.ribbonPageGroup1.ItemLinks.Add(this.usersFilter1);
            this.ribbonPageGroup1.ItemLinks.Add(this.usersFilter2);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Филтър";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSaveReport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnEmailReport);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnExportReport);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = " Споделяне";
            // 
            // ribbonPageGroup3
            // 
            this.ribbonPageGroup3.ItemLinks.Add(this.btnHelp);
            this.ribbonPageGroup3.Name = "ribbonPageGroup3";
            this.ribbonPageGroup3.Text = "Документация";
            // 
            // dataBS
            // 
            this.dataBS.DataSource = typeof(enolasoapclient.AldedorSvc.ActivityReportItem02DTO);
            // 
            // dataGrid
            // 
            this.dataGrid.DataSource = this.dataBS;
            this.dataGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.dataGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.dataGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.dataGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.dataGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.dataGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.dataGrid.Location = new System.Drawing.Point(0, 0);
            this.dataGrid.MainView = this.dataView;
            this.dataGrid.MenuManager = this.ribbon;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(1050, 657);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.UseEmbeddedNavigator = true;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataView});
            // 
            // dataView
            // 
            this.dataView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUser,
            this.colObject,
            this.colObjectCount,
            this.colLogin});
            this.dataView.GridControl = this.dataGrid;
            this.dataView.Name = "dataView";
            this.dataView.OptionsBehavior.Editable = false;
            this.dataView.OptionsView.ShowGroupPanel = false;
            this.dataView.OptionsView.ShowIndicator = false;
            this.dataView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.shipmentZeroObligationsView_PopupMenuShowing);
            // 
            // colUser
            // 
            this.colUser.Caption = "Потребител";
            this.colUser.FieldName = "User";
            this.colUser.Name = "colUser";
            this.colUser.Visible = true;
            this.colUser.VisibleIndex = 0;
            // 
            // colLogin
            // 
            this.colLogin.Caption = "Потребителско име";
            this.colLogin.FieldName = "Login";
            this.colLogin.Name = "colLogin";
            this.colLogin.OptionsColumn.FixedWidth = true;
            // 
            // contextMenu
            // 
            this.contextMenu.ItemLinks.Add(this.btnShipmentDetailsShow);
            this.contextMenu.Name = "contextMenu";
            this.contextMenu.Ribbon = this.ribbon;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1056, 685);
            this.xtraTabControl1.TabIndex = 3;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.dataGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1050, 657);
            this.xtraTabPage1.Text = "Таблица";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dataPivot);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1050, 657);
            this.xtraTabPage2.Text = "Пивот";
            // 
            // dataPivot
            // 
            this.dataPivot.DataSource = this.dataBS;
            this.dataPivot.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataPivot.Fields.AddRange(new DevExpress.XtraPivotGrid.PivotGridField[] {
            this.fieldUser,
            this.fieldObject,
            this.fieldObjectCount});
            this.dataPivot.Location = new System.Drawing.Point(0, 0);
            this.dataPivot.Name = "dataPivot";
            this.dataPivot.Size = new System.Drawing.Size(1050, 657);
            this.dataPivot.TabIndex = 0;
            // 
            // fieldUser
            // 
            this.fieldUser.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldUser.AreaIndex = 0;
            this.fieldUser.Caption = "Потребител";
            this.fieldUser.FieldName = "User";
            this.fieldUser.Name = "fieldUser";
            this.fieldUser.Width = 200;
            // 
            // dm
            // 
            this.dm.Form = this;
            this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.fieldsPanel});
            this.dm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // fieldsPanel
            // 
            this.fieldsPanel.Controls.Add(this.dockPanel1_Container);
            this.fieldsPanel.Dock = DevExpress.XtraBars.Docking.DockingStyle.Right;
            this.fieldsPanel.ID = new System.Guid("76a770a8-0655-4042-880f-f07e68a34daa");
            this.fieldsPanel.Location = new System.Drawing.Point(1056, 117);
            this.fieldsPanel.Name = "fieldsPanel";
            this.fieldsPanel.OriginalSize = new System.Drawing.Size(329, 200);
            this.fieldsPanel.Size = new System.Drawing.Size(329, 685);
            this.fieldsPanel.Text = "Полета";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(321, 658);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // colObject
            // 
            this.colObject.Caption = "Обект";
            this.colObject.FieldName = "Object";
            this.colObject.Name = "colObject";
            this.colObject.Visible = true;
            this.colObject.VisibleIndex = 1;
            // 
            // colObjectCount
            // 
            this.colObjectCount.Caption = "Брой";
            this.colObjectCount.FieldName = "ObjectCount";
            this.colObjectCount.Name = "colObjectCount";
            this.colObjectCount.OptionsColumn.FixedWidth = true;
            this.colObjectCount.Visible = true;
            this.colObjectCount.VisibleIndex = 2;
            // 
            // fieldObject
            // 
            this.fieldObject.Area = DevExpress.XtraPivotGrid.PivotArea.RowArea;
            this.fieldObject.AreaIndex = 1;
            this.fieldObject.Caption = "Обект";
            this.fieldObject.FieldName = "Object";
            this.fieldObject.Name = "fieldObject";
            // 
            // fieldObjectCount
            // 
            this.fieldObjectCount.Area = DevExpress.XtraPivotGrid.PivotArea.DataArea;
            this.fieldObjectCount.AreaIndex = 0;
            this.fieldObjectCount.Caption = "Брой";
            this.fieldObjectCount.FieldName = "ObjectCount";
            this.fieldObjectCount.Name = "fieldObjectCount";
            // 
            // ActivityReport02
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.fieldsPanel);
            this.Controls.Add(this.ribbon);
            this.Name = "ActivityReport02";
            this.Size = new System.Drawing.Size(1385, 802);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersFilter1Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.usersFilter2Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataPivot)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            this.fieldsPanel.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarEditItem begDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit begDateEditRepo;
        private DevExpress.XtraBars.BarEditItem endDateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit endDateEditRepo;
        private DevExpress.XtraBars.BarButtonItem btnDatesSetThisMonth;
        private DevExpress.XtraBars.BarButtonItem btnDatesSetLastMonth;
        private DevExpress.XtraBars.BarButtonItem btnDatesSetThisYear;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private System.Windows.Forms.BindingSource dataBS;
        private DevExpress.XtraBars.BarButtonItem btnSaveReport;
        private DevExpress.XtraBars.BarButtonItem btnExportReport;
        private DevExpress.XtraBars.BarButtonItem btnEmailReport;
        private DevExpress.XtraBars.BarButtonItem btnHelp;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup3;
        private DevExpress.XtraGrid.GridControl dataGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView dataView;
        private DevExpress.XtraBars.BarButtonItem btnShipmentDetailsShow;
        private DevExpress.XtraBars.PopupMenu contextMenu;
        private DevExpress.XtraGrid.Columns.GridColumn colUser;
        private DevExpress.XtraGrid.Columns.GridColumn colLogin;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel fieldsPanel;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraPivotGrid.PivotGridControl dataPivot;
        private DevExpress.XtraPivotGrid.PivotGridField fieldUser;
        private DevExpress.XtraBars.BarEditItem usersFilter1;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit usersFilter1Edit;
        private DevExpress.XtraBars.BarEditItem usersFilter2;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit usersFilter2Edit;
        private DevExpress.XtraGrid.Columns.GridColumn colObject;
        private DevExpress.XtraGrid.Columns.GridColumn colObjectCount;
        private DevExpress.XtraPivotGrid.PivotGridField fieldObject;
        private DevExpress.XtraPivotGrid.PivotGridField fieldObjectCount;
    }
}
