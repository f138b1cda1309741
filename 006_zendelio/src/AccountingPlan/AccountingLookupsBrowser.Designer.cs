namespace zendelio.AccountingPlan
{
    partial class AccountingLookupsBrowser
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
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountingLookupsBrowser));
            ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BtnNewAccountingLookupList = new DevExpress.XtraBars.BarButtonItem();
            BtnEditAccountingLookupList = new DevExpress.XtraBars.BarButtonItem();
            BtnDeleteAccountingLookupList = new DevExpress.XtraBars.BarButtonItem();
            BtnImportAccountingLookupLists = new DevExpress.XtraBars.BarButtonItem();
            BtnExportAccountingLookupLists = new DevExpress.XtraBars.BarButtonItem();
            BtnRefillAccountingLookupList = new DevExpress.XtraBars.BarButtonItem();
            AccountingLookupsPage = new DevExpress.XtraBars.Ribbon.RibbonPage();
            AccountingLookupsGroup = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            AccountingDimentionsGrid = new DevExpress.XtraGrid.GridControl();
            AccountingDimentionsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            colName = new DevExpress.XtraGrid.Columns.GridColumn();
            AccountingDimentionItemsGrid = new DevExpress.XtraGrid.GridControl();
            AccountingDimentionItemsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            AccountingDimentionsBindingSource = new System.Windows.Forms.BindingSource(components);
            AccountingDimentionItemsBindingSource = new System.Windows.Forms.BindingSource(components);
            ((System.ComponentModel.ISupportInitialize)ribbon).BeginInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).BeginInit();
            splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionItemsGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionItemsView).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionsBindingSource).BeginInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionItemsBindingSource).BeginInit();
            SuspendLayout();
            // 
            // ribbon
            // 
            ribbon.ExpandCollapseItem.Id = 0;
            ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbon.ExpandCollapseItem, BtnNewAccountingLookupList, BtnEditAccountingLookupList, BtnDeleteAccountingLookupList, BtnImportAccountingLookupLists, BtnExportAccountingLookupLists, BtnRefillAccountingLookupList });
            ribbon.Location = new System.Drawing.Point(0, 0);
            ribbon.MaxItemId = 12;
            ribbon.Name = "ribbon";
            ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { AccountingLookupsPage });
            ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            ribbon.Size = new System.Drawing.Size(824, 144);
            ribbon.StatusBar = ribbonStatusBar;
            // 
            // BtnNewAccountingLookupList
            // 
            BtnNewAccountingLookupList.Caption = "Нов списък";
            BtnNewAccountingLookupList.Id = 1;
            BtnNewAccountingLookupList.Name = "BtnNewAccountingLookupList";
            BtnNewAccountingLookupList.ItemClick += BtnNewAccountingLookupList_ItemClick;
            // 
            // BtnEditAccountingLookupList
            // 
            BtnEditAccountingLookupList.Caption = "Редактиране на списък";
            BtnEditAccountingLookupList.Id = 2;
            BtnEditAccountingLookupList.Name = "BtnEditAccountingLookupList";
            // 
            // BtnDeleteAccountingLookupList
            // 
            BtnDeleteAccountingLookupList.Caption = "Изтриване на списък";
            BtnDeleteAccountingLookupList.Id = 3;
            BtnDeleteAccountingLookupList.Name = "BtnDeleteAccountingLookupList";
            // 
            // BtnImportAccountingLookupLists
            // 
            BtnImportAccountingLookupLists.Caption = "Импорт на списъци";
            BtnImportAccountingLookupLists.Id = 4;
            BtnImportAccountingLookupLists.Name = "BtnImportAccountingLookupLists";
            // 
            // BtnExportAccountingLookupLists
            // 
            BtnExportAccountingLookupLists.Caption = "Експорт на списъци";
            BtnExportAccountingLookupLists.Id = 5;
            BtnExportAccountingLookupLists.Name = "BtnExportAccountingLookupLists";
            // 
            // BtnRefillAccountingLookupList
            // 
            BtnRefillAccountingLookupList.Caption = "Опресняване";
            BtnRefillAccountingLookupList.Id = 6;
            BtnRefillAccountingLookupList.Name = "BtnRefillAccountingLookupList";
            BtnRefillAccountingLookupList.ItemClick += BtnRefillAccountingLookupList_ItemClick;
            // 
            // AccountingLookupsPage
            // 
            AccountingLookupsPage.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { AccountingLookupsGroup });
            AccountingLookupsPage.Name = "AccountingLookupsPage";
            AccountingLookupsPage.Text = "Аналитични признаци и партиди";
            // 
            // AccountingLookupsGroup
            // 
            AccountingLookupsGroup.ItemLinks.Add(BtnNewAccountingLookupList);
            AccountingLookupsGroup.ItemLinks.Add(BtnEditAccountingLookupList);
            AccountingLookupsGroup.ItemLinks.Add(BtnDeleteAccountingLookupList);
            AccountingLookupsGroup.ItemLinks.Add(BtnImportAccountingLookupLists);
            AccountingLookupsGroup.ItemLinks.Add(BtnExportAccountingLookupLists);
            AccountingLookupsGroup.ItemLinks.Add(BtnRefillAccountingLookupList);
            AccountingLookupsGroup.Name = "AccountingLookupsGroup";
            AccountingLookupsGroup.Text = "Управление на списъците";
            // 
            // ribbonStatusBar
            // 
            ribbonStatusBar.Location = new System.Drawing.Point(0, 634);
            ribbonStatusBar.Name = "ribbonStatusBar";
            ribbonStatusBar.Ribbon = ribbon;
            ribbonStatusBar.Size = new System.Drawing.Size(824, 31);
            // 
            // splitContainerControl1
            // 
            splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            splitContainerControl1.Location = new System.Drawing.Point(0, 144);
            splitContainerControl1.Name = "splitContainerControl1";
            // 
            // splitContainerControl1.Panel1
            // 
            splitContainerControl1.Panel1.Controls.Add(AccountingDimentionsGrid);
            splitContainerControl1.Panel1.Text = "Panel1";
            // 
            // splitContainerControl1.Panel2
            // 
            splitContainerControl1.Panel2.Controls.Add(AccountingDimentionItemsGrid);
            splitContainerControl1.Panel2.Text = "Panel2";
            splitContainerControl1.Size = new System.Drawing.Size(824, 490);
            splitContainerControl1.SplitterPosition = 299;
            splitContainerControl1.TabIndex = 2;
            splitContainerControl1.Text = "splitContainerControl1";
            // 
            // AccountingDimentionsGrid
            // 
            AccountingDimentionsGrid.DataSource = AccountingDimentionsBindingSource;
            AccountingDimentionsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            AccountingDimentionsGrid.Location = new System.Drawing.Point(0, 0);
            AccountingDimentionsGrid.MainView = AccountingDimentionsView;
            AccountingDimentionsGrid.MenuManager = ribbon;
            AccountingDimentionsGrid.Name = "AccountingDimentionsGrid";
            AccountingDimentionsGrid.Size = new System.Drawing.Size(299, 490);
            AccountingDimentionsGrid.TabIndex = 0;
            AccountingDimentionsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { AccountingDimentionsView });
            // 
            // AccountingDimentionsView
            // 
            AccountingDimentionsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { colCode, colName });
            AccountingDimentionsView.GridControl = AccountingDimentionsGrid;
            AccountingDimentionsView.Name = "AccountingDimentionsView";
            AccountingDimentionsView.OptionsBehavior.Editable = false;
            AccountingDimentionsView.OptionsView.EnableAppearanceEvenRow = true;
            AccountingDimentionsView.OptionsView.EnableAppearanceOddRow = true;
            AccountingDimentionsView.OptionsView.ShowDetailButtons = false;
            AccountingDimentionsView.OptionsView.ShowGroupPanel = false;
            AccountingDimentionsView.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            colCode.Caption = "Код";
            colCode.FieldName = "Code";
            colCode.Name = "colCode";
            colCode.OptionsColumn.FixedWidth = true;
            colCode.Visible = true;
            colCode.VisibleIndex = 0;
            colCode.Width = 64;
            // 
            // colName
            // 
            colName.Caption = "Наименование на аналитичния признак";
            colName.FieldName = "Name";
            colName.Name = "colName";
            colName.Visible = true;
            colName.VisibleIndex = 1;
            colName.Width = 217;
            // 
            // AccountingDimentionItemsGrid
            // 
            AccountingDimentionItemsGrid.DataMember = null;
            AccountingDimentionItemsGrid.DataSource = AccountingDimentionItemsBindingSource;
            AccountingDimentionItemsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            AccountingDimentionItemsGrid.Location = new System.Drawing.Point(0, 0);
            AccountingDimentionItemsGrid.MainView = AccountingDimentionItemsView;
            AccountingDimentionItemsGrid.MenuManager = ribbon;
            AccountingDimentionItemsGrid.Name = "AccountingDimentionItemsGrid";
            AccountingDimentionItemsGrid.Size = new System.Drawing.Size(520, 490);
            AccountingDimentionItemsGrid.TabIndex = 1;
            AccountingDimentionItemsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { AccountingDimentionItemsView });
            // 
            // AccountingDimentionItemsView
            // 
            AccountingDimentionItemsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            AccountingDimentionItemsView.GridControl = AccountingDimentionItemsGrid;
            AccountingDimentionItemsView.Name = "AccountingDimentionItemsView";
            AccountingDimentionItemsView.OptionsBehavior.Editable = false;
            AccountingDimentionItemsView.OptionsView.EnableAppearanceEvenRow = true;
            AccountingDimentionItemsView.OptionsView.EnableAppearanceOddRow = true;
            AccountingDimentionItemsView.OptionsView.ShowDetailButtons = false;
            AccountingDimentionItemsView.OptionsView.ShowGroupPanel = false;
            AccountingDimentionItemsView.OptionsView.ShowIndicator = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Код";
            gridColumn1.FieldName = "Code";
            gridColumn1.Name = "gridColumn1";
            gridColumn1.OptionsColumn.FixedWidth = true;
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 64;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Партида";
            gridColumn2.FieldName = "Name";
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 217;
            // 
            // AccountingLookupsBrowser
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(824, 665);
            Controls.Add(splitContainerControl1);
            Controls.Add(ribbonStatusBar);
            Controls.Add(ribbon);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "AccountingLookupsBrowser";
            Ribbon = ribbon;
            StatusBar = ribbonStatusBar;
            Text = "Изтриване на ";
            ((System.ComponentModel.ISupportInitialize)ribbon).EndInit();
            ((System.ComponentModel.ISupportInitialize)splitContainerControl1).EndInit();
            splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionItemsGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionItemsView).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionsBindingSource).EndInit();
            ((System.ComponentModel.ISupportInitialize)AccountingDimentionItemsBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage AccountingLookupsPage;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup AccountingLookupsGroup;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem BtnNewAccountingLookupList;
        private DevExpress.XtraBars.BarButtonItem BtnEditAccountingLookupList;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteAccountingLookupList;
        private DevExpress.XtraBars.BarButtonItem BtnImportAccountingLookupLists;
        private DevExpress.XtraBars.BarButtonItem BtnExportAccountingLookupLists;
        private DevExpress.XtraBars.BarButtonItem BtnRefillAccountingLookupList;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl AccountingDimentionsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AccountingDimentionsView;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraGrid.GridControl AccountingDimentionItemsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView AccountingDimentionItemsView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private System.Windows.Forms.BindingSource AccountingDimentionsBindingSource;
        private System.Windows.Forms.BindingSource AccountingDimentionItemsBindingSource;
    }
}
