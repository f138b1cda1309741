namespace calverix.QuataZa.Inserts.Common
{
    partial class ExchangeWerServicesControl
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
            this.btnNewEmailSignatureTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSync365 = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillEmailSignatureTemplates = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditEmailSignatureTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteEmailSignatureTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowEmailTemplateUsers = new DevExpress.XtraBars.BarButtonItem();
            this.btnUpdateEmailSignatureTemplates365 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.emailSignatureTemplatesGrid = new DevExpress.XtraGrid.GridControl();
            this.emailSignatureTemplatesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.emailSignatureTemplatesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.popupMenu = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.emailSignatureTemplatesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailSignatureTemplatesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailSignatureTemplatesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNewEmailSignatureTemplate,
            this.btnSync365,
            this.btnRefillEmailSignatureTemplates,
            this.btnEditEmailSignatureTemplate,
            this.btnDeleteEmailSignatureTemplate,
            this.btnShowEmailTemplateUsers,
            this.btnUpdateEmailSignatureTemplates365});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(1407, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNewEmailSignatureTemplate
            // 
            this.btnNewEmailSignatureTemplate.Caption = "Нов шаблон";
            this.btnNewEmailSignatureTemplate.Id = 1;
            this.btnNewEmailSignatureTemplate.LargeGlyph = Images.Add;
            this.btnNewEmailSignatureTemplate.Name = "btnNewEmailSignatureTemplate";
            this.btnNewEmailSignatureTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewEmailSignatureTemplate_ItemClick);
            // 
            // btnSync365
            // 
            this.btnSync365.Caption = "Актуализиране в 365";
            this.btnSync365.Id = 2;
            this.btnSync365.LargeGlyph = Images.clouds64;
            this.btnSync365.Name = "btnSync365";
            // 
            // btnRefillEmailSignatureTemplates
            // 
            this.btnRefillEmailSignatureTemplates.Caption = "Опресняване";
            this.btnRefillEmailSignatureTemplates.Id = 3;
            this.btnRefillEmailSignatureTemplates.LargeGlyph = Images.Refresh;
            this.btnRefillEmailSignatureTemplates.Name = "btnRefillEmailSignatureTemplates";
            this.btnRefillEmailSignatureTemplates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillEmailSignatureTemplates_ItemClick);
            // 
            // btnEditEmailSignatureTemplate
            // 
            this.btnEditEmailSignatureTemplate.Caption = "Редактиране";
            this.btnEditEmailSignatureTemplate.Id = 4;
            this.btnEditEmailSignatureTemplate.Name = "btnEditEmailSignatureTemplate";
            this.btnEditEmailSignatureTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditEmailSignatureTemplate_ItemClick);
            // 
            // btnDeleteEmailSignatureTemplate
            // 
            this.btnDeleteEmailSignatureTemplate.Caption = "Изтриване";
            this.btnDeleteEmailSignatureTemplate.Id = 5;
            this.btnDeleteEmailSignatureTemplate.Name = "btnDeleteEmailSignatureTemplate";
            this.btnDeleteEmailSignatureTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteEmailSignatureTemplate_ItemClick);
            // 
            // btnShowEmailTemplateUsers
            // 
            this.btnShowEmailTemplateUsers.Caption = "Покажи потребителите";
            this.btnShowEmailTemplateUsers.Id = 6;
            this.btnShowEmailTemplateUsers.Name = "btnShowEmailTemplateUsers";
            this.btnShowEmailTemplateUsers.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowEmailTemplateUsers_ItemClick);
            // 
            // btnUpdateEmailSignatureTemplates365
            // 
            this.btnUpdateEmailSignatureTemplates365.Caption = "Актуализирай шаблона в 365";
            this.btnUpdateEmailSignatureTemplates365.Id = 7;
            this.btnUpdateEmailSignatureTemplates365.Name = "btnUpdateEmailSignatureTemplates365";
            this.btnUpdateEmailSignatureTemplates365.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnUpdateEmailSignatureTemplates365_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Шаблони за e-mail подписи";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewEmailSignatureTemplate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefillEmailSignatureTemplates, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(1407, 693);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.emailSignatureTemplatesGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(1401, 665);
            this.xtraTabPage1.Text = "xtraTabPage1";
            // 
            // emailSignatureTemplatesGrid
            // 
            this.emailSignatureTemplatesGrid.DataSource = this.emailSignatureTemplatesBindingSource;
            this.emailSignatureTemplatesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.emailSignatureTemplatesGrid.Location = new System.Drawing.Point(0, 0);
            this.emailSignatureTemplatesGrid.MainView = this.emailSignatureTemplatesView;
            this.emailSignatureTemplatesGrid.MenuManager = this.ribbonControl1;
            this.emailSignatureTemplatesGrid.Name = "emailSignatureTemplatesGrid";
            this.emailSignatureTemplatesGrid.Size = new System.Drawing.Size(1401, 665);
            this.emailSignatureTemplatesGrid.TabIndex = 0;
            this.emailSignatureTemplatesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.emailSignatureTemplatesView});
            // 
            // emailSignatureTemplatesBindingSource
            // 
            this.emailSignatureTemplatesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmailSignatureTemplate);
            // 
            // emailSignatureTemplatesView
            // 
            this.emailSignatureTemplatesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colName});
            this.emailSignatureTemplatesView.GridControl = this.emailSignatureTemplatesGrid;
            this.emailSignatureTemplatesView.Name = "emailSignatureTemplatesView";
            this.emailSignatureTemplatesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.emailSignatureTemplatesView.OptionsView.ShowGroupPanel = false;
            this.emailSignatureTemplatesView.OptionsView.ShowIndicator = false;
            this.emailSignatureTemplatesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.emailSignatureTemplatesView_PopupMenuShowing);
            // 
            // colName
            // 
            this.colName.Caption = "Шаблони за подписи на e-mail";
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            this.colName.Visible = true;
            this.colName.VisibleIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(1401, 665);
            this.xtraTabPage2.Text = "xtraTabPage2";
            // 
            // popupMenu
            // 
            this.popupMenu.ItemLinks.Add(this.btnEditEmailSignatureTemplate);
            this.popupMenu.ItemLinks.Add(this.btnDeleteEmailSignatureTemplate);
            this.popupMenu.ItemLinks.Add(this.btnShowEmailTemplateUsers, true);
            this.popupMenu.ItemLinks.Add(this.btnUpdateEmailSignatureTemplates365);
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Ribbon = this.ribbonControl1;
            // 
            // ExchangeWerServicesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "ExchangeWerServicesControl";
            this.Size = new System.Drawing.Size(1407, 810);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.emailSignatureTemplatesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailSignatureTemplatesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emailSignatureTemplatesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnNewEmailSignatureTemplate;
        private DevExpress.XtraBars.BarButtonItem btnSync365;
        private DevExpress.XtraBars.BarButtonItem btnRefillEmailSignatureTemplates;
        private DevExpress.XtraGrid.GridControl emailSignatureTemplatesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView emailSignatureTemplatesView;
        private System.Windows.Forms.BindingSource emailSignatureTemplatesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
        private DevExpress.XtraBars.BarButtonItem btnEditEmailSignatureTemplate;
        private DevExpress.XtraBars.BarButtonItem btnDeleteEmailSignatureTemplate;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraBars.BarButtonItem btnShowEmailTemplateUsers;
        private DevExpress.XtraBars.BarButtonItem btnUpdateEmailSignatureTemplates365;
    }
}
