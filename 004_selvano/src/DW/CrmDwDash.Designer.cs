namespace selvano.DW
{
    partial class CrmDwDash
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
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel1 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel2 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel3 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel4 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel5 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel6 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel7 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel8 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel9 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            DevExpress.XtraEditors.Repository.TrackBarLabel trackBarLabel10 = new DevExpress.XtraEditors.Repository.TrackBarLabel();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CrmDwDash));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnRefillStatistics = new DevExpress.XtraBars.BarButtonItem();
            this.btnThumUp = new DevExpress.XtraBars.BarButtonItem();
            this.btnThumDown = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterThisMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterLastMonth = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterLastTreeMonths = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterLastSixMonths = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterLastYear = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilterCustom = new DevExpress.XtraBars.BarButtonItem();
            this.statDateInterval = new DevExpress.XtraBars.BarStaticItem();
            this.btnRefillEmployeeStats = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPage2 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.repositoryItemRangeTrackBar1 = new DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar();
            this.repositoryItemComboBox1 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.repositoryItemComboBox2 = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.dimDateRullerPanel = new DevExpress.XtraEditors.PanelControl();
            this.dimDateRullerEdit = new DevExpress.XtraEditors.RangeTrackBarControl();
            this.contentPanel = new DevExpress.XtraEditors.PanelControl();
            this.customFilterRefill = new System.Windows.Forms.Timer(this.components);
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimDateRullerPanel)).BeginInit();
            this.dimDateRullerPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimDateRullerEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimDateRullerEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.AutoSizeItems = true;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnRefillStatistics,
            this.btnThumUp,
            this.btnThumDown,
            this.btnFilterThisMonth,
            this.btnFilterLastMonth,
            this.btnFilterLastTreeMonths,
            this.btnFilterLastSixMonths,
            this.btnFilterLastYear,
            this.btnFilterCustom,
            this.statDateInterval,
            this.btnRefillEmployeeStats});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1,
            this.ribbonPage2});
            this.ribbon.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemRangeTrackBar1,
            this.repositoryItemComboBox1,
            this.repositoryItemComboBox2});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.MacOffice;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.ShowToolbarCustomizeItem = false;
            this.ribbon.Size = new System.Drawing.Size(1615, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.Toolbar.ShowCustomizeItem = false;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.SelectedPageChanged += new System.EventHandler(this.ribbon_SelectedPageChanged);
            // 
            // btnRefillStatistics
            // 
            this.btnRefillStatistics.Caption = "Опресняване";
            this.btnRefillStatistics.Id = 1;
            this.btnRefillStatistics.LargeGlyph = global::selvano.Images.Refresh_52;
            this.btnRefillStatistics.Name = "btnRefillStatistics";
            this.btnRefillStatistics.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillStatistics_ItemClick);
            // 
            // btnThumUp
            // 
            this.btnThumUp.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnThumUp.Caption = "Най-добри";
            this.btnThumUp.Down = true;
            this.btnThumUp.GroupIndex = 20;
            this.btnThumUp.Id = 2;
            this.btnThumUp.LargeGlyph = global::selvano.Images.ThumbUp;
            this.btnThumUp.Name = "btnThumUp";
            this.btnThumUp.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnThumUp_DownChanged);
            // 
            // btnThumDown
            // 
            this.btnThumDown.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnThumDown.Caption = "Най-лоши";
            this.btnThumDown.GroupIndex = 20;
            this.btnThumDown.Id = 3;
            this.btnThumDown.LargeGlyph = global::selvano.Images.ThumbDown;
            this.btnThumDown.Name = "btnThumDown";
            this.btnThumDown.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnThumUp_DownChanged);
            // 
            // btnFilterThisMonth
            // 
            this.btnFilterThisMonth.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterThisMonth.Caption = "Този месец";
            this.btnFilterThisMonth.GroupIndex = 200;
            this.btnFilterThisMonth.Id = 4;
            this.btnFilterThisMonth.Name = "btnFilterThisMonth";
            this.btnFilterThisMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterThisMonth_ItemClick);
            // 
            // btnFilterLastMonth
            // 
            this.btnFilterLastMonth.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterLastMonth.Caption = "Миналия месец";
            this.btnFilterLastMonth.Down = true;
            this.btnFilterLastMonth.GroupIndex = 200;
            this.btnFilterLastMonth.Id = 5;
            this.btnFilterLastMonth.Name = "btnFilterLastMonth";
            this.btnFilterLastMonth.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterLastMonth_ItemClick);
            // 
            // btnFilterLastTreeMonths
            // 
            this.btnFilterLastTreeMonths.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterLastTreeMonths.Caption = "Последните три месеца";
            this.btnFilterLastTreeMonths.GroupIndex = 200;
            this.btnFilterLastTreeMonths.Id = 6;
            this.btnFilterLastTreeMonths.Name = "btnFilterLastTreeMonths";
            this.btnFilterLastTreeMonths.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterLastTreeMonths_ItemClick);
            // 
            // btnFilterLastSixMonths
            // 
            this.btnFilterLastSixMonths.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterLastSixMonths.Caption = "Последните шест месеци";
            this.btnFilterLastSixMonths.GroupIndex = 200;
            this.btnFilterLastSixMonths.Id = 7;
            this.btnFilterLastSixMonths.Name = "btnFilterLastSixMonths";
            this.btnFilterLastSixMonths.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterLastSixMonths_ItemClick);
            // 
            // btnFilterLastYear
            // 
            this.btnFilterLastYear.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterLastYear.Caption = "Последните 12 месеца";
            this.btnFilterLastYear.GroupIndex = 200;
            this.btnFilterLastYear.Id = 9;
            this.btnFilterLastYear.Name = "btnFilterLastYear";
            this.btnFilterLastYear.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterLastYear_ItemClick);
            // 
            // btnFilterCustom
            // 
            this.btnFilterCustom.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilterCustom.Caption = "От дата до дата";
            this.btnFilterCustom.GroupIndex = 200;
            this.btnFilterCustom.Id = 10;
            this.btnFilterCustom.Name = "btnFilterCustom";
            this.btnFilterCustom.DownChanged += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilterCustom_DownChanged);
            // 
            // statDateInterval
            // 
            this.statDateInterval.Caption = "...";
            this.statDateInterval.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.statDateInterval.Id = 14;
            this.statDateInterval.Name = "statDateInterval";
            this.statDateInterval.TextAlignment = System.Drawing.StringAlignment.Near;
            // 
            // btnRefillEmployeeStats
            // 
            this.btnRefillEmployeeStats.Caption = "Опресняване";
            this.btnRefillEmployeeStats.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRefillEmployeeStats.Id = 15;
            this.btnRefillEmployeeStats.LargeGlyph = global::selvano.Images.Refresh_52;
            this.btnRefillEmployeeStats.Name = "btnRefillEmployeeStats";
            this.btnRefillEmployeeStats.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillEmployeeStats_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Dashboard";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnThumUp);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnThumDown);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterThisMonth, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterLastMonth);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterLastTreeMonths);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterLastSixMonths);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterLastYear);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilterCustom);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefillStatistics, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPage2
            // 
            this.ribbonPage2.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup2});
            this.ribbonPage2.Name = "ribbonPage2";
            this.ribbonPage2.Text = "Статистики по служители";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnRefillEmployeeStats);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = " ";
            // 
            // repositoryItemRangeTrackBar1
            // 
            this.repositoryItemRangeTrackBar1.LabelAppearance.Options.UseTextOptions = true;
            this.repositoryItemRangeTrackBar1.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            trackBarLabel1.Label = "КОдйа";
            trackBarLabel2.Label = "явявяв";
            trackBarLabel3.Label = "асдасд";
            trackBarLabel4.Label = "23423";
            trackBarLabel5.Label = "123123";
            trackBarLabel6.Label = "123123";
            trackBarLabel7.Label = "123123";
            trackBarLabel8.Label = "123123";
            trackBarLabel9.Label = "123123";
            trackBarLabel9.Value = 12;
            trackBarLabel10.Label = "123123";
            this.repositoryItemRangeTrackBar1.Labels.AddRange(new DevExpress.XtraEditors.Repository.TrackBarLabel[] {
            trackBarLabel1,
            trackBarLabel2,
            trackBarLabel3,
            trackBarLabel4,
            trackBarLabel5,
            trackBarLabel6,
            trackBarLabel7,
            trackBarLabel8,
            trackBarLabel9,
            trackBarLabel10});
            this.repositoryItemRangeTrackBar1.Name = "repositoryItemRangeTrackBar1";
            this.repositoryItemRangeTrackBar1.ShowLabels = true;
            this.repositoryItemRangeTrackBar1.TickStyle = System.Windows.Forms.TickStyle.Both;
            // 
            // repositoryItemComboBox1
            // 
            this.repositoryItemComboBox1.AutoHeight = false;
            this.repositoryItemComboBox1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox1.Name = "repositoryItemComboBox1";
            // 
            // repositoryItemComboBox2
            // 
            this.repositoryItemComboBox2.AutoHeight = false;
            this.repositoryItemComboBox2.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemComboBox2.Name = "repositoryItemComboBox2";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.ItemLinks.Add(this.statDateInterval);
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 812);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1615, 31);
            // 
            // Startup
            // 
            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // dimDateRullerPanel
            // 
            this.dimDateRullerPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.dimDateRullerPanel.Controls.Add(this.dimDateRullerEdit);
            this.dimDateRullerPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.dimDateRullerPanel.Location = new System.Drawing.Point(0, 0);
            this.dimDateRullerPanel.Name = "dimDateRullerPanel";
            this.dimDateRullerPanel.Size = new System.Drawing.Size(1609, 56);
            this.dimDateRullerPanel.TabIndex = 2;
            // 
            // dimDateRullerEdit
            // 
            this.dimDateRullerEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dimDateRullerEdit.EditValue = new DevExpress.XtraEditors.Repository.TrackBarRange(0, 0);
            this.dimDateRullerEdit.Location = new System.Drawing.Point(0, 0);
            this.dimDateRullerEdit.MenuManager = this.ribbon;
            this.dimDateRullerEdit.Name = "dimDateRullerEdit";
            this.dimDateRullerEdit.Properties.LabelAppearance.Options.UseTextOptions = true;
            this.dimDateRullerEdit.Properties.LabelAppearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dimDateRullerEdit.Properties.LookAndFeel.SkinName = "Office 2013 Dark Gray";
            this.dimDateRullerEdit.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.dimDateRullerEdit.Properties.ShowLabels = true;
            this.dimDateRullerEdit.Properties.TickStyle = System.Windows.Forms.TickStyle.TopLeft;
            this.dimDateRullerEdit.Size = new System.Drawing.Size(1609, 56);
            this.dimDateRullerEdit.TabIndex = 0;
            this.dimDateRullerEdit.ValueChanged += new System.EventHandler(this.dimDateRullerEdit_ValueChanged);
            // 
            // contentPanel
            // 
            this.contentPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.contentPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.contentPanel.Location = new System.Drawing.Point(0, 56);
            this.contentPanel.Name = "contentPanel";
            this.contentPanel.Size = new System.Drawing.Size(1609, 584);
            this.contentPanel.TabIndex = 3;
            // 
            // customFilterRefill
            // 
            this.customFilterRefill.Interval = 1000;
            this.customFilterRefill.Tick += new System.EventHandler(this.customFilterRefill_Tick);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1615, 668);
            this.xtraTabControl1.TabIndex = 6;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.contentPanel);
            this.xtraTabPage1.Controls.Add(this.dimDateRullerPanel);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1609, 640);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1609, 640);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // CrmDwDash
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1615, 843);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CrmDwDash";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "CRM - статистики";
            this.Load += new System.EventHandler(this.CrmDwDash_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemRangeTrackBar1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemComboBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimDateRullerPanel)).EndInit();
            this.dimDateRullerPanel.ResumeLayout(false);
            this.dimDateRullerPanel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dimDateRullerEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dimDateRullerEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contentPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnRefillStatistics;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraBars.BarButtonItem btnThumUp;
        private DevExpress.XtraBars.BarButtonItem btnThumDown;
        private DevExpress.XtraBars.BarButtonItem btnFilterThisMonth;
        private DevExpress.XtraBars.BarButtonItem btnFilterLastMonth;
        private DevExpress.XtraBars.BarButtonItem btnFilterLastTreeMonths;
        private DevExpress.XtraBars.BarButtonItem btnFilterLastSixMonths;
        private DevExpress.XtraEditors.Repository.RepositoryItemRangeTrackBar repositoryItemRangeTrackBar1;
        private DevExpress.XtraBars.BarButtonItem btnFilterLastYear;
        private DevExpress.XtraBars.BarButtonItem btnFilterCustom;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox1;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox repositoryItemComboBox2;
        private DevExpress.XtraEditors.PanelControl dimDateRullerPanel;
        private DevExpress.XtraEditors.RangeTrackBarControl dimDateRullerEdit;
        private DevExpress.XtraEditors.PanelControl contentPanel;
        private System.Windows.Forms.Timer customFilterRefill;
        private DevExpress.XtraBars.BarStaticItem statDateInterval;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnRefillEmployeeStats;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage2;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
    }
}
