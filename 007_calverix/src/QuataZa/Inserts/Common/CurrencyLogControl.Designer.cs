namespace calverix.QuataZa.Inserts.Common
{
    partial class CurrencyLogControl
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewCurrencyLog = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveCurrencyLogChanges = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.datesGrid = new DevExpress.XtraGrid.GridControl();
            this.datesBindingSource = new System.Windows.Forms.BindingSource();
            this.datesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colBegDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyLogsGrid = new DevExpress.XtraGrid.GridControl();
            this.currencyLogsBindingSource = new System.Windows.Forms.BindingSource();
            this.currencyLogsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFixing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReverseFixing = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasure = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.currencyLogTemplateGrid = new DevExpress.XtraGrid.GridControl();
            this.currencyLogTemplateBindingSource = new System.Windows.Forms.BindingSource();
            this.currencyLogTemplateView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colA3Code1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFixing1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colReverseFixing1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeasure1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.currencyLogRefill = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.datesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.datesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogsView)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogTemplateGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogTemplateView)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNewCurrencyLog,
            this.btnSaveCurrencyLogChanges,
            this.btnRefill1,
            this.btnSaveTemplate});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 5;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1231, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbonControl1.SelectedPageChanged += new System.EventHandler(this.ribbonControl1_SelectedPageChanged);
            // 
            // btnNewCurrencyLog
            // 
            this.btnNewCurrencyLog.Caption = "Нов курс";
            this.btnNewCurrencyLog.Id = 1;
            this.btnNewCurrencyLog.LargeGlyph = Images.Add;
            this.btnNewCurrencyLog.Name = "btnNewCurrencyLog";
            this.btnNewCurrencyLog.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCurrencyLog_ItemClick);
            // 
            // btnSaveCurrencyLogChanges
            // 
            this.btnSaveCurrencyLogChanges.Caption = "Запис на промените";
            this.btnSaveCurrencyLogChanges.Id = 2;
            this.btnSaveCurrencyLogChanges.LargeGlyph = Images.Save;
            this.btnSaveCurrencyLogChanges.Name = "btnSaveCurrencyLogChanges";
            this.btnSaveCurrencyLogChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveCurrencyLogChanges_ItemClick);
            // 
            // btnRefill1
            // 
            this.btnRefill1.Caption = "Опресняване";
            this.btnRefill1.Id = 3;
            this.btnRefill1.LargeGlyph = Images.Refresh;
            this.btnRefill1.Name = "btnRefill1";
            this.btnRefill1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill1_ItemClick);
            // 
            // btnSaveTemplate
            // 
            this.btnSaveTemplate.Caption = "Запис";
            this.btnSaveTemplate.Id = 4;
            this.btnSaveTemplate.LargeGlyph = Images.Save;
            this.btnSaveTemplate.Name = "btnSaveTemplate";
            this.btnSaveTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveTemplate_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Валутни курсове";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewCurrencyLog);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveCurrencyLogChanges);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill1, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Шаблон";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnSaveTemplate);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = " ";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1231, 576);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.splitContainerControl1);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1225, 548);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.datesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.currencyLogsGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1225, 548);
            this.splitContainerControl1.SplitterPosition = 261;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // datesGrid
            // 
            this.datesGrid.DataSource = this.datesBindingSource;
            this.datesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.datesGrid.Location = new System.Drawing.Point(0, 0);
            this.datesGrid.MainView = this.datesView;
            this.datesGrid.MenuManager = this.ribbonControl1;
            this.datesGrid.Name = "datesGrid";
            this.datesGrid.Size = new System.Drawing.Size(261, 548);
            this.datesGrid.TabIndex = 0;
            this.datesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.datesView});
            // 
            // datesBindingSource
            // 
            this.datesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyLogDate);
            this.datesBindingSource.CurrentChanged += new System.EventHandler(this.datesBindingSource_CurrentChanged);
            // 
            // datesView
            // 
            this.datesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colBegDate});
            this.datesView.GridControl = this.datesGrid;
            this.datesView.Name = "datesView";
            this.datesView.OptionsBehavior.Editable = false;
            this.datesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.datesView.OptionsView.ShowAutoFilterRow = true;
            this.datesView.OptionsView.ShowColumnHeaders = false;
            this.datesView.OptionsView.ShowGroupPanel = false;
            this.datesView.OptionsView.ShowIndicator = false;
            // 
            // colBegDate
            // 
            this.colBegDate.FieldName = "BegDate";
            this.colBegDate.Name = "colBegDate";
            this.colBegDate.Visible = true;
            this.colBegDate.VisibleIndex = 0;
            // 
            // currencyLogsGrid
            // 
            this.currencyLogsGrid.DataSource = this.currencyLogsBindingSource;
            this.currencyLogsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currencyLogsGrid.Location = new System.Drawing.Point(0, 0);
            this.currencyLogsGrid.MainView = this.currencyLogsView;
            this.currencyLogsGrid.MenuManager = this.ribbonControl1;
            this.currencyLogsGrid.Name = "currencyLogsGrid";
            this.currencyLogsGrid.Size = new System.Drawing.Size(959, 548);
            this.currencyLogsGrid.TabIndex = 0;
            this.currencyLogsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.currencyLogsView});
            // 
            // currencyLogsBindingSource
            // 
            this.currencyLogsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyLogContainer);
            // 
            // currencyLogsView
            // 
            this.currencyLogsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code,
            this.colFixing,
            this.colReverseFixing,
            this.colMeasure});
            this.currencyLogsView.GridControl = this.currencyLogsGrid;
            this.currencyLogsView.Name = "currencyLogsView";
            this.currencyLogsView.OptionsView.ColumnAutoWidth = false;
            this.currencyLogsView.OptionsView.ShowGroupPanel = false;
            this.currencyLogsView.OptionsView.ShowIndicator = false;
            // 
            // colA3Code
            // 
            this.colA3Code.Caption = "Валута";
            this.colA3Code.FieldName = "A3Code";
            this.colA3Code.Name = "colA3Code";
            this.colA3Code.OptionsColumn.AllowEdit = false;
            this.colA3Code.OptionsColumn.ReadOnly = true;
            this.colA3Code.Visible = true;
            this.colA3Code.VisibleIndex = 0;
            this.colA3Code.Width = 118;
            // 
            // colFixing
            // 
            this.colFixing.Caption = "Курс";
            this.colFixing.FieldName = "Fixing";
            this.colFixing.Name = "colFixing";
            this.colFixing.Visible = true;
            this.colFixing.VisibleIndex = 1;
            this.colFixing.Width = 94;
            // 
            // colReverseFixing
            // 
            this.colReverseFixing.Caption = "Обратен курс";
            this.colReverseFixing.FieldName = "ReverseFixing";
            this.colReverseFixing.Name = "colReverseFixing";
            this.colReverseFixing.Visible = true;
            this.colReverseFixing.VisibleIndex = 2;
            this.colReverseFixing.Width = 102;
            // 
            // colMeasure
            // 
            this.colMeasure.Caption = "Мярка";
            this.colMeasure.FieldName = "Ratio";
            this.colMeasure.Name = "colMeasure";
            this.colMeasure.Visible = true;
            this.colMeasure.VisibleIndex = 3;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.currencyLogTemplateGrid);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1225, 548);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // currencyLogTemplateGrid
            // 
            this.currencyLogTemplateGrid.DataSource = this.currencyLogTemplateBindingSource;
            this.currencyLogTemplateGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.currencyLogTemplateGrid.Location = new System.Drawing.Point(0, 0);
            this.currencyLogTemplateGrid.MainView = this.currencyLogTemplateView;
            this.currencyLogTemplateGrid.MenuManager = this.ribbonControl1;
            this.currencyLogTemplateGrid.Name = "currencyLogTemplateGrid";
            this.currencyLogTemplateGrid.Size = new System.Drawing.Size(1225, 548);
            this.currencyLogTemplateGrid.TabIndex = 0;
            this.currencyLogTemplateGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.currencyLogTemplateView});
            // 
            // currencyLogTemplateBindingSource
            // 
            this.currencyLogTemplateBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CurrencyLogContainer);
            // 
            // currencyLogTemplateView
            // 
            this.currencyLogTemplateView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colA3Code1,
            this.colFixing1,
            this.colReverseFixing1,
            this.colMeasure1});
            this.currencyLogTemplateView.GridControl = this.currencyLogTemplateGrid;
            this.currencyLogTemplateView.Name = "currencyLogTemplateView";
            this.currencyLogTemplateView.OptionsView.ColumnAutoWidth = false;
            this.currencyLogTemplateView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.currencyLogTemplateView.OptionsView.ShowGroupPanel = false;
            this.currencyLogTemplateView.OptionsView.ShowIndicator = false;
            // 
            // colA3Code1
            // 
            this.colA3Code1.Caption = "Валута";
            this.colA3Code1.FieldName = "A3Code";
            this.colA3Code1.Name = "colA3Code1";
            this.colA3Code1.Visible = true;
            this.colA3Code1.VisibleIndex = 0;
            this.colA3Code1.Width = 131;
            // 
            // colFixing1
            // 
            this.colFixing1.Caption = "Курс";
            this.colFixing1.FieldName = "Fixing";
            this.colFixing1.Name = "colFixing1";
            this.colFixing1.Visible = true;
            this.colFixing1.VisibleIndex = 1;
            // 
            // colReverseFixing1
            // 
            this.colReverseFixing1.Caption = "Обратен курс";
            this.colReverseFixing1.FieldName = "ReverseFixing";
            this.colReverseFixing1.Name = "colReverseFixing1";
            this.colReverseFixing1.Visible = true;
            this.colReverseFixing1.VisibleIndex = 2;
            this.colReverseFixing1.Width = 90;
            // 
            // colMeasure1
            // 
            this.colMeasure1.Caption = "Мярка";
            this.colMeasure1.FieldName = "Ratio";
            this.colMeasure1.Name = "colMeasure1";
            this.colMeasure1.Visible = true;
            this.colMeasure1.VisibleIndex = 3;
            // 
            // currencyLogRefill
            // 
            this.currencyLogRefill.Interval = 250;
            this.currencyLogRefill.Tick += new System.EventHandler(this.currencyLogRefill_Tick);
            // 
            // CurrencyLogControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "CurrencyLogControl";
            this.Size = new System.Drawing.Size(1231, 693);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.datesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.datesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogsView)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogTemplateGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.currencyLogTemplateView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl datesGrid;
        private System.Windows.Forms.BindingSource datesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView datesView;
        private DevExpress.XtraGrid.Columns.GridColumn colBegDate;
        private DevExpress.XtraGrid.GridControl currencyLogsGrid;
        private System.Windows.Forms.BindingSource currencyLogsBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView currencyLogsView;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code;
        private DevExpress.XtraGrid.Columns.GridColumn colFixing;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasure;
        private DevExpress.XtraGrid.GridControl currencyLogTemplateGrid;
        private System.Windows.Forms.BindingSource currencyLogTemplateBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView currencyLogTemplateView;
        private DevExpress.XtraGrid.Columns.GridColumn colA3Code1;
        private DevExpress.XtraGrid.Columns.GridColumn colFixing1;
        private DevExpress.XtraGrid.Columns.GridColumn colMeasure1;
        private DevExpress.XtraBars.BarButtonItem btnNewCurrencyLog;
        private DevExpress.XtraBars.BarButtonItem btnSaveCurrencyLogChanges;
        private DevExpress.XtraBars.BarButtonItem btnRefill1;
        private DevExpress.XtraBars.BarButtonItem btnSaveTemplate;
        private DevExpress.XtraGrid.Columns.GridColumn colReverseFixing;
        private DevExpress.XtraGrid.Columns.GridColumn colReverseFixing1;
        private System.Windows.Forms.Timer currencyLogRefill;
    }
}
