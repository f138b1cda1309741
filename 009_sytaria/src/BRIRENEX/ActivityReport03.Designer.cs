namespace sytaria.BRIRENEX
{
    partial class ActivityReport03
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
            this.colShipmentsCountIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportUnitsCountIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWeightIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVolumeIn = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colShipmentsCountOt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransportUnitsCountOt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalWeightOt = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotalVolumeOt = new DevExpress.XtraGrid.Columns.GridColumn();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            // 
            // 
            // 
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
            this.btnShipmentDetailsShow});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 17;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.begDateEditRepo,
            this.endDateEditRepo});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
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
            this.btnDatesSetThisMonth.Glyph = global::sytaria.Images.filter_16;
            this.btnDatesSetThisMonth.Id = 6;
            this.btnDatesSetThisMonth.Name = "btnDatesSetThisMonth";
            this.btnDatesSetThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisMonth_ItemClick);
            // 
            // btnDatesSetLastMonth
            // 
            this.btnDatesSetLastMonth.Caption = "Миналия месец";
            this.btnDatesSetLastMonth.Glyph = global::sytaria.Images.filter_16;
            this.btnDatesSetLastMonth.Id = 7;
            this.btnDatesSetLastMonth.Name = "btnDatesSetLastMonth";
            this.btnDatesSetLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetLastMonth_ItemClick);
            // 
            // btnDatesSetThisYear
            // 
            this.btnDatesSetThisYear.Caption = "Тази година";
            this.btnDatesSetThisYear.Glyph = global::sytaria.Images.filter_16;
            this.btnDatesSetThisYear.Id = 8;
            this.btnDatesSetThisYear.Name = "btnDatesSetThisYear";
            this.btnDatesSetThisYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDatesSetThisYear_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 9;
            this.btnRefill.LargeGlyph = global::sytaria.Images.refresh_48;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnSaveReport
            // 
            this.btnSaveReport.Caption = "Запис";
            this.btnSaveReport.Id = 10;
            this.btnSaveReport.LargeGlyph = global::sytaria.Images.save_50;
            this.btnSaveReport.Name = "btnSaveReport";
            this.btnSaveReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveReport_ItemClick);
            // 
            // btnExportReport
            // 
            this.btnExportReport.Caption = "Експорт";
            this.btnExportReport.Enabled = false;
            this.btnExportReport.Id = 11;
            this.btnExportReport.LargeGlyph = global::sytaria.Images.export_50;
            this.btnExportReport.Name = "btnExportReport";
            // 
            // btnEmailReport
            // 
            this.btnEmailReport.Caption = "Изпращане по e-mail";
            this.btnEmailReport.Id = 12;
            this.btnEmailReport.LargeGlyph = global::sytaria.Images.email_50;
            this.btnEmailReport.Name = "btnEmailReport";
            this.btnEmailReport.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnEmailReport.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEmailReport_ItemClick);
            // 
            // btnHelp
            // 
            this.btnHelp.Caption = "Помощ";
            this.btnHelp.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnHelp.Id = 13;
            this.btnHelp.LargeGlyph = global::sytaria.Images.help_50;
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnHelp_ItemClick);
            // 
            // btnShipmentDetailsShow
            // 
            this.btnShipmentDetailsShow.Caption = "Детайли за пратката";
            this.btnShipmentDetailsShow.Id = 14;
            this.btnShipmentDetailsShow.Name = "btnShipmentDetailsShow";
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
            this.dataBS.DataSource = typeof(enolasoapclient.AldedorSvc.ActivityReportItem03DTO);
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
            this.dataGrid.Location = new System.Drawing.Point(0, 117);
            this.dataGrid.MainView = this.dataView;
            this.dataGrid.MenuManager = this.ribbon;
            this.dataGrid.Name = "dataGrid";
            this.dataGrid.Size = new System.Drawing.Size(1385, 685);
            this.dataGrid.TabIndex = 1;
            this.dataGrid.UseEmbeddedNavigator = true;
            this.dataGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.dataView});
            // 
            // dataView
            // 
            this.dataView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colUser,
            this.colLogin,
            this.colShipmentsCountIn,
            this.colTransportUnitsCountIn,
            this.colTotalWeightIn,
            this.colTotalVolumeIn,
            this.colShipmentsCountOt,
            this.colTransportUnitsCountOt,
            this.colTotalWeightOt,
            this.colTotalVolumeOt});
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
            this.colUser.Width = 456;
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
            // colShipmentsCountIn
            // 
            this.colShipmentsCountIn.Caption = "Разтоварени пратки";
            this.colShipmentsCountIn.FieldName = "ShipmentsCountIn";
            this.colShipmentsCountIn.Name = "colShipmentsCountIn";
            this.colShipmentsCountIn.OptionsColumn.FixedWidth = true;
            this.colShipmentsCountIn.Visible = true;
            this.colShipmentsCountIn.VisibleIndex = 1;
            this.colShipmentsCountIn.Width = 122;
            // 
            // colTransportUnitsCountIn
            // 
            this.colTransportUnitsCountIn.Caption = "Разтоварени ТУ";
            this.colTransportUnitsCountIn.FieldName = "TransportUnitsCountIn";
            this.colTransportUnitsCountIn.Name = "colTransportUnitsCountIn";
            this.colTransportUnitsCountIn.OptionsColumn.FixedWidth = true;
            this.colTransportUnitsCountIn.Visible = true;
            this.colTransportUnitsCountIn.VisibleIndex = 2;
            this.colTransportUnitsCountIn.Width = 100;
            // 
            // colTotalWeightIn
            // 
            this.colTotalWeightIn.Caption = "Разтоварено тегло";
            this.colTotalWeightIn.FieldName = "TotalWeightIn";
            this.colTotalWeightIn.Name = "colTotalWeightIn";
            this.colTotalWeightIn.OptionsColumn.FixedWidth = true;
            this.colTotalWeightIn.Visible = true;
            this.colTotalWeightIn.VisibleIndex = 3;
            this.colTotalWeightIn.Width = 114;
            // 
            // colTotalVolumeIn
            // 
            this.colTotalVolumeIn.Caption = "Разтоварен обем";
            this.colTotalVolumeIn.FieldName = "TotalVolumeIn";
            this.colTotalVolumeIn.Name = "colTotalVolumeIn";
            this.colTotalVolumeIn.OptionsColumn.FixedWidth = true;
            this.colTotalVolumeIn.Visible = true;
            this.colTotalVolumeIn.VisibleIndex = 4;
            this.colTotalVolumeIn.Width = 100;
            // 
            // colShipmentsCountOt
            // 
            this.colShipmentsCountOt.Caption = "Натоварени пратки";
            this.colShipmentsCountOt.FieldName = "ShipmentsCountOt";
            this.colShipmentsCountOt.Name = "colShipmentsCountOt";
            this.colShipmentsCountOt.OptionsColumn.FixedWidth = true;
            this.colShipmentsCountOt.Visible = true;
            this.colShipmentsCountOt.VisibleIndex = 5;
            this.colShipmentsCountOt.Width = 118;
            // 
            // colTransportUnitsCountOt
            // 
            this.colTransportUnitsCountOt.Caption = "Натоварени ТУ";
            this.colTransportUnitsCountOt.FieldName = "TransportUnitsCountOt";
            this.colTransportUnitsCountOt.Name = "colTransportUnitsCountOt";
            this.colTransportUnitsCountOt.OptionsColumn.FixedWidth = true;
            this.colTransportUnitsCountOt.Visible = true;
            this.colTransportUnitsCountOt.VisibleIndex = 6;
            this.colTransportUnitsCountOt.Width = 100;
            // 
            // colTotalWeightOt
            // 
            this.colTotalWeightOt.Caption = "Натоварео тегло";
            this.colTotalWeightOt.FieldName = "TotalWeightOt";
            this.colTotalWeightOt.Name = "colTotalWeightOt";
            this.colTotalWeightOt.OptionsColumn.FixedWidth = true;
            this.colTotalWeightOt.Visible = true;
            this.colTotalWeightOt.VisibleIndex = 7;
            this.colTotalWeightOt.Width = 100;
            // 
            // colTotalVolumeOt
            // 
            this.colTotalVolumeOt.Caption = "Натоварен обем";
            this.colTotalVolumeOt.FieldName = "TotalVolumeOt";
            this.colTotalVolumeOt.Name = "colTotalVolumeOt";
            this.colTotalVolumeOt.OptionsColumn.FixedWidth = true;
            this.colTotalVolumeOt.Visible = true;
            this.colTotalVolumeOt.VisibleIndex = 8;
            this.colTotalVolumeOt.Width = 100;
            // 
            // ActivityReport03
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataGrid);
            this.Controls.Add(this.ribbon);
            this.Name = "ActivityReport03";
            this.Size = new System.Drawing.Size(1385, 802);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.begDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.endDateEditRepo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contextMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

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
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentsCountIn;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportUnitsCountIn;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeightIn;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolumeIn;
        private DevExpress.XtraGrid.Columns.GridColumn colShipmentsCountOt;
        private DevExpress.XtraGrid.Columns.GridColumn colTransportUnitsCountOt;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalWeightOt;
        private DevExpress.XtraGrid.Columns.GridColumn colTotalVolumeOt;
    }
}
