namespace zendelio.AccountingPlan
{
    partial class AccountingPlanDefinitionBrowser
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(zendelio.AccountingPlan.AccountingPlanDefinitionBrowser));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.am = new DevExpress.XtraBars.Ribbon.ApplicationMenu(this.components);
            this.BtnExecAnaliticityBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewSubaccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEditAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteAccount = new DevExpress.XtraBars.BarButtonItem();
            this.BtnImportAccountingPlan = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExportAccountingPlan = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefillAccountsList = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewAnaliticity = new DevExpress.XtraBars.BarButtonItem();
            this.BtnCopyAnaliticity = new DevExpress.XtraBars.BarButtonItem();
            this.BtnShareAnaliticity = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEditAnaliticity = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteAnaliticity = new DevExpress.XtraBars.BarButtonItem();
            this.BtnEditAnaliticityProperties = new DevExpress.XtraBars.BarButtonItem();
            this.BtnExecAccountingLookupsBrowser = new DevExpress.XtraBars.BarButtonItem();
            this.AccountPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.AccountPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.AnaliticityPageGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.am)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ApplicationButtonDropDownControl = this.am;
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.BtnNewAccount,
            this.BtnNewSubaccount,
            this.BtnEditAccount,
            this.BtnDeleteAccount,
            this.BtnImportAccountingPlan,
            this.BtnExportAccountingPlan,
            this.BtnRefillAccountsList,
            this.BtnNewAnaliticity,
            this.BtnCopyAnaliticity,
            this.BtnShareAnaliticity,
            this.BtnEditAnaliticity,
            this.BtnDeleteAnaliticity,
            this.BtnEditAnaliticityProperties,
            this.BtnExecAccountingLookupsBrowser,
            this.BtnExecAnaliticityBrowser});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 16;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.AccountPage});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.Size = new System.Drawing.Size(883, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            // 
            // am
            // 
            this.am.ItemLinks.Add(this.BtnExecAnaliticityBrowser);
            this.am.Name = "am";
            this.am.Ribbon = this.ribbon;
            // 
            // BtnExecAnaliticityBrowser
            // 
            this.BtnExecAnaliticityBrowser.Caption = "Аналитичности";
            this.BtnExecAnaliticityBrowser.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.BtnExecAnaliticityBrowser.Id = 15;
            this.BtnExecAnaliticityBrowser.Name = "BtnExecAnaliticityBrowser";
            this.BtnExecAnaliticityBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExecAnaliticityBrowser_ItemClick);
            // 
            // BtnNewAccount
            // 
            this.BtnNewAccount.Caption = "Нова сметка";
            this.BtnNewAccount.Id = 1;
            this.BtnNewAccount.Name = "BtnNewAccount";
            this.BtnNewAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewAccount_ItemClick);
            // 
            // BtnNewSubaccount
            // 
            this.BtnNewSubaccount.Caption = "Нова подсметка";
            this.BtnNewSubaccount.Id = 2;
            this.BtnNewSubaccount.Name = "BtnNewSubaccount";
            this.BtnNewSubaccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewSubaccount_ItemClick);
            // 
            // BtnEditAccount
            // 
            this.BtnEditAccount.Caption = "Редактиране на сметка";
            this.BtnEditAccount.Id = 3;
            this.BtnEditAccount.Name = "BtnEditAccount";
            this.BtnEditAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditAccount_ItemClick);
            // 
            // BtnDeleteAccount
            // 
            this.BtnDeleteAccount.Caption = "Изтриване на сметка";
            this.BtnDeleteAccount.Id = 4;
            this.BtnDeleteAccount.Name = "BtnDeleteAccount";
            this.BtnDeleteAccount.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteAccount_ItemClick);
            // 
            // BtnImportAccountingPlan
            // 
            this.BtnImportAccountingPlan.Caption = "Импорт на сметкоплан";
            this.BtnImportAccountingPlan.Id = 5;
            this.BtnImportAccountingPlan.Name = "BtnImportAccountingPlan";
            this.BtnImportAccountingPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnImportAccountingPlan_ItemClick);
            // 
            // BtnExportAccountingPlan
            // 
            this.BtnExportAccountingPlan.Caption = "Експорт на сметкоплан";
            this.BtnExportAccountingPlan.Id = 6;
            this.BtnExportAccountingPlan.Name = "BtnExportAccountingPlan";
            this.BtnExportAccountingPlan.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExportAccountingPlan_ItemClick);
            // 
            // BtnRefillAccountsList
            // 
            this.BtnRefillAccountsList.Caption = "Опресняване";
            this.BtnRefillAccountsList.Id = 7;
            this.BtnRefillAccountsList.Name = "BtnRefillAccountsList";
            this.BtnRefillAccountsList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefillAccountsList_ItemClick);
            // 
            // BtnNewAnaliticity
            // 
            this.BtnNewAnaliticity.Caption = "Нова аналитичност";
            this.BtnNewAnaliticity.Id = 8;
            this.BtnNewAnaliticity.Name = "BtnNewAnaliticity";
            this.BtnNewAnaliticity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewAnaliticity_ItemClick);
            // 
            // BtnCopyAnaliticity
            // 
            this.BtnCopyAnaliticity.Caption = "Копиране на аналитичност";
            this.BtnCopyAnaliticity.Id = 9;
            this.BtnCopyAnaliticity.Name = "BtnCopyAnaliticity";
            this.BtnCopyAnaliticity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnCopyAnaliticity_ItemClick);
            // 
            // BtnShareAnaliticity
            // 
            this.BtnShareAnaliticity.Caption = "Споделяне на аналитичност";
            this.BtnShareAnaliticity.Id = 10;
            this.BtnShareAnaliticity.Name = "BtnShareAnaliticity";
            this.BtnShareAnaliticity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnShareAnaliticity_ItemClick);
            // 
            // BtnEditAnaliticity
            // 
            this.BtnEditAnaliticity.Caption = "Редактиране на аналитичност";
            this.BtnEditAnaliticity.Id = 11;
            this.BtnEditAnaliticity.Name = "BtnEditAnaliticity";
            this.BtnEditAnaliticity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditAnaliticity_ItemClick);
            // 
            // BtnDeleteAnaliticity
            // 
            this.BtnDeleteAnaliticity.Caption = "Изтриване на аналитичност";
            this.BtnDeleteAnaliticity.Id = 12;
            this.BtnDeleteAnaliticity.Name = "BtnDeleteAnaliticity";
            this.BtnDeleteAnaliticity.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteAnaliticity_ItemClick);
            // 
            // BtnEditAnaliticityProperties
            // 
            this.BtnEditAnaliticityProperties.Caption = "Редактиране на признаците";
            this.BtnEditAnaliticityProperties.Id = 13;
            this.BtnEditAnaliticityProperties.Name = "BtnEditAnaliticityProperties";
            this.BtnEditAnaliticityProperties.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditAnaliticityProperties_ItemClick);
            // 
            // BtnExecAccountingLookupsBrowser
            // 
            this.BtnExecAccountingLookupsBrowser.Caption = "Списъци";
            this.BtnExecAccountingLookupsBrowser.Id = 14;
            this.BtnExecAccountingLookupsBrowser.Name = "BtnExecAccountingLookupsBrowser";
            this.BtnExecAccountingLookupsBrowser.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnExecAccountingLookupsBrowser_ItemClick);
            // 
            // AccountPage
            // 
            this.AccountPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.AccountPageGroup,
            this.AnaliticityPageGroup});
            this.AccountPage.Name = "AccountPage";
            this.AccountPage.Text = "Сметки";
            // 
            // AccountPageGroup
            // 
            this.AccountPageGroup.ItemLinks.Add(this.BtnNewAccount);
            this.AccountPageGroup.ItemLinks.Add(this.BtnNewSubaccount);
            this.AccountPageGroup.ItemLinks.Add(this.BtnEditAccount);
            this.AccountPageGroup.ItemLinks.Add(this.BtnDeleteAccount);
            this.AccountPageGroup.ItemLinks.Add(this.BtnImportAccountingPlan);
            this.AccountPageGroup.ItemLinks.Add(this.BtnExportAccountingPlan);
            this.AccountPageGroup.ItemLinks.Add(this.BtnRefillAccountsList);
            this.AccountPageGroup.Name = "AccountPageGroup";
            this.AccountPageGroup.Text = "Управление на сметката";
            // 
            // AnaliticityPageGroup
            // 
            this.AnaliticityPageGroup.ItemLinks.Add(this.BtnNewAnaliticity);
            this.AnaliticityPageGroup.ItemLinks.Add(this.BtnCopyAnaliticity);
            this.AnaliticityPageGroup.ItemLinks.Add(this.BtnShareAnaliticity);
            this.AnaliticityPageGroup.ItemLinks.Add(this.BtnEditAnaliticity);
            this.AnaliticityPageGroup.ItemLinks.Add(this.BtnDeleteAnaliticity);
            this.AnaliticityPageGroup.ItemLinks.Add(this.BtnEditAnaliticityProperties);
            this.AnaliticityPageGroup.ItemLinks.Add(this.BtnExecAccountingLookupsBrowser);
            this.AnaliticityPageGroup.Name = "AnaliticityPageGroup";
            this.AnaliticityPageGroup.Text = "Управление на аналитичностите";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 645);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(883, 31);
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 144);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(883, 501);
            this.xtraTabControl1.TabIndex = 2;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(877, 473);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(877, 473);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 300;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // AccountingPlanDefinitionBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(883, 676);
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "AccountingPlanDefinitionBrowser";
            this.Ribbon = this.ribbon;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Управление на сметкоплана";
            this.Load += new System.EventHandler(this.AccountingPlanDefinitionBrowser_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.am)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage AccountPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AccountPageGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnNewAccount;
        private DevExpress.XtraBars.BarButtonItem BtnNewSubaccount;
        private DevExpress.XtraBars.BarButtonItem BtnEditAccount;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteAccount;
        private DevExpress.XtraBars.BarButtonItem BtnImportAccountingPlan;
        private DevExpress.XtraBars.BarButtonItem BtnExportAccountingPlan;
        private DevExpress.XtraBars.BarButtonItem BtnRefillAccountsList;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem BtnNewAnaliticity;
        private DevExpress.XtraBars.BarButtonItem BtnCopyAnaliticity;
        private DevExpress.XtraBars.BarButtonItem BtnShareAnaliticity;
        private DevExpress.XtraBars.BarButtonItem BtnEditAnaliticity;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteAnaliticity;
        private DevExpress.XtraBars.BarButtonItem BtnEditAnaliticityProperties;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AnaliticityPageGroup;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.BarButtonItem BtnExecAccountingLookupsBrowser;
        private DevExpress.XtraBars.BarButtonItem BtnExecAnaliticityBrowser;
        private DevExpress.XtraBars.Ribbon.ApplicationMenu am;
    }
}
