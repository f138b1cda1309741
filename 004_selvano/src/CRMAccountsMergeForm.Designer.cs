namespace selvano
{
    partial class CRMAccountsMergeForm
    {
        private System.ComponentModel.IContainer components;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CRMAccountsMergeForm));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnFilter1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter3 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter4 = new DevExpress.XtraBars.BarButtonItem();
            this.btnFilter5 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnMerge = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowMergeHistory = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.startup = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnFilter1,
            this.btnFilter2,
            this.btnFilter3,
            this.btnFilter4,
            this.btnFilter5,
            this.btnRefill,
            this.btnMerge,
            this.btnShowMergeHistory});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 9;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(1582, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            this.ribbon.ApplicationButtonClick += new System.EventHandler(this.ribbon_ApplicationButtonClick);
            // 
            // btnFilter1
            // 
            this.btnFilter1.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter1.Caption = "Дублиран ЕИК";
            this.btnFilter1.Down = true;
            this.btnFilter1.GroupIndex = 1;
            this.btnFilter1.Id = 1;
            this.btnFilter1.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter1.Name = "btnFilter1";
            this.btnFilter1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter1_ItemClick);
            // 
            // btnFilter2
            // 
            this.btnFilter2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter2.Caption = "Дублиран идент. номер ДДС";
            this.btnFilter2.GroupIndex = 1;
            this.btnFilter2.Id = 2;
            this.btnFilter2.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter2.Name = "btnFilter2";
            this.btnFilter2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter2_ItemClick);
            // 
            // btnFilter3
            // 
            this.btnFilter3.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter3.Caption = "Без ЕИК";
            this.btnFilter3.GroupIndex = 1;
            this.btnFilter3.Id = 3;
            this.btnFilter3.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter3.Name = "btnFilter3";
            this.btnFilter3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter3_ItemClick);
            // 
            // btnFilter4
            // 
            this.btnFilter4.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter4.Caption = "Без идент. номер ДДС";
            this.btnFilter4.GroupIndex = 1;
            this.btnFilter4.Id = 4;
            this.btnFilter4.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter4.Name = "btnFilter4";
            this.btnFilter4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter4_ItemClick);
            // 
            // btnFilter5
            // 
            this.btnFilter5.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
            this.btnFilter5.Caption = "Без ЕИК и идент. номер ДДС";
            this.btnFilter5.GroupIndex = 1;
            this.btnFilter5.Id = 5;
            this.btnFilter5.LargeGlyph = Images.Filter_Filled_50;
            this.btnFilter5.Name = "btnFilter5";
            this.btnFilter5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnFilter5_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 6;
            this.btnRefill.LargeGlyph = Images.Refresh_52;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefill_ItemClick);
            // 
            // btnMerge
            // 
            this.btnMerge.Caption = "Сливане";
            this.btnMerge.Id = 7;
            this.btnMerge.LargeGlyph = Images.Merge;
            this.btnMerge.Name = "btnMerge";
            this.btnMerge.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnMerge_ItemClick);
            // 
            // btnShowMergeHistory
            // 
            this.btnShowMergeHistory.Caption = "История на сливанията";
            this.btnShowMergeHistory.Id = 8;
            this.btnShowMergeHistory.LargeGlyph = Images.History;
            this.btnShowMergeHistory.Name = "btnShowMergeHistory";
            this.btnShowMergeHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowMergeHistory_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter1);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter2);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter3);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter4);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnFilter5);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = "Фиртри";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.btnMerge);
            this.ribbonPageGroup2.ItemLinks.Add(this.btnShowMergeHistory, true);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 786);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1582, 31);
            // 
            // startup
            // 
            this.startup.Interval = 250;
            this.startup.Tick += new System.EventHandler(this.startup_Tick);
            // 
            // CRMAccountsMergeForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1582, 817);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CRMAccountsMergeForm";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Сливане на маркетинг акаунти";
            this.Load += new System.EventHandler(this.CRMAccountsMergeForm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnFilter1;
        private DevExpress.XtraBars.BarButtonItem btnFilter2;
        private DevExpress.XtraBars.BarButtonItem btnFilter3;
        private DevExpress.XtraBars.BarButtonItem btnFilter4;
        private DevExpress.XtraBars.BarButtonItem btnFilter5;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private System.Windows.Forms.Timer startup;
        private DevExpress.XtraBars.BarButtonItem btnMerge;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnShowMergeHistory;
    }
}
