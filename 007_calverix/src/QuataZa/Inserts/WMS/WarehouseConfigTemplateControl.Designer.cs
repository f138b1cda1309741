namespace calverix.QuataZa.Inserts.WMS
{
    partial class WarehouseConfigTemplateControl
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
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnAddNewTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteCurrentTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveTemplates = new DevExpress.XtraBars.BarButtonItem();
            this.templateEdit = new DevExpress.XtraBars.BarEditItem();
            this.repositoryItemLookUpEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.warehoseConfigTemplateBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.btnRenameTemplate = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.templateDescriptionEdit = new DevExpress.XtraEditors.MemoEdit();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.templateDescriptionEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnAddNewTemplate,
            this.btnDeleteCurrentTemplate,
            this.btnSaveTemplates,
            this.templateEdit,
            this.btnRenameTemplate});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.repositoryItemLookUpEdit1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(806, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnAddNewTemplate
            // 
            this.btnAddNewTemplate.Caption = "Добавяне на шаблон";
            this.btnAddNewTemplate.Id = 1;
            this.btnAddNewTemplate.LargeGlyph = Images.Add;
            this.btnAddNewTemplate.Name = "btnAddNewTemplate";
            this.btnAddNewTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAddNewTemplate_ItemClick);
            // 
            // btnDeleteCurrentTemplate
            // 
            this.btnDeleteCurrentTemplate.Caption = "Изтриване на шаблон";
            this.btnDeleteCurrentTemplate.Id = 2;
            this.btnDeleteCurrentTemplate.LargeGlyph = Images.Delete;
            this.btnDeleteCurrentTemplate.Name = "btnDeleteCurrentTemplate";
            this.btnDeleteCurrentTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteCurrentTemplate_ItemClick);
            // 
            // btnSaveTemplates
            // 
            this.btnSaveTemplates.Caption = "Запис на шаблоните";
            this.btnSaveTemplates.Id = 3;
            this.btnSaveTemplates.LargeGlyph = Images.Save;
            this.btnSaveTemplates.Name = "btnSaveTemplates";
            this.btnSaveTemplates.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveTemplates_ItemClick);
            // 
            // templateEdit
            // 
            this.templateEdit.Caption = "Шаблони";
            this.templateEdit.Edit = this.repositoryItemLookUpEdit1;
            this.templateEdit.Id = 4;
            this.templateEdit.Name = "templateEdit";
            this.templateEdit.Width = 250;
            this.templateEdit.EditValueChanged += new System.EventHandler(this.templateEdit_EditValueChanged);
            // 
            // repositoryItemLookUpEdit1
            // 
            this.repositoryItemLookUpEdit1.AutoHeight = false;
            this.repositoryItemLookUpEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.repositoryItemLookUpEdit1.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("TemplateName", "Template Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.repositoryItemLookUpEdit1.DataSource = this.warehoseConfigTemplateBindingSource;
            this.repositoryItemLookUpEdit1.DisplayMember = "TemplateName";
            this.repositoryItemLookUpEdit1.Name = "repositoryItemLookUpEdit1";
            this.repositoryItemLookUpEdit1.NullText = "";
            this.repositoryItemLookUpEdit1.ShowHeader = false;
            this.repositoryItemLookUpEdit1.ValueMember = "TemplateName";
            // 
            // warehoseConfigTemplateBindingSource
            // 
            this.warehoseConfigTemplateBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.WarehoseConfigTemplate);
            // 
            // btnRenameTemplate
            // 
            this.btnRenameTemplate.Caption = "Преименуване";
            this.btnRenameTemplate.Id = 5;
            this.btnRenameTemplate.LargeGlyph = Images.Pen_50;
            this.btnRenameTemplate.Name = "btnRenameTemplate";
            this.btnRenameTemplate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRenameTemplate_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Редактиране на шаблони за конфигуриране на склад";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.templateEdit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnAddNewTemplate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRenameTemplate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnDeleteCurrentTemplate);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveTemplates);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 117);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(806, 373);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.templateDescriptionEdit);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(800, 345);
            this.xtraTabPage1.Text = "Детайли";
            // 
            // templateDescriptionEdit
            // 
            this.templateDescriptionEdit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.templateDescriptionEdit.Location = new System.Drawing.Point(0, 0);
            this.templateDescriptionEdit.MenuManager = this.ribbonControl1;
            this.templateDescriptionEdit.Name = "templateDescriptionEdit";
            this.templateDescriptionEdit.Size = new System.Drawing.Size(800, 345);
            this.templateDescriptionEdit.TabIndex = 0;
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(800, 345);
            this.xtraTabPage2.Text = "Конфигурация на склада";
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(800, 345);
            this.xtraTabPage3.Text = "Конфигурации по роли";
            // 
            // WarehouseConfigTemplateControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "WarehouseConfigTemplateControl";
            this.Size = new System.Drawing.Size(806, 490);
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.repositoryItemLookUpEdit1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.warehoseConfigTemplateBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.templateDescriptionEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.BarButtonItem btnAddNewTemplate;
        private DevExpress.XtraBars.BarButtonItem btnDeleteCurrentTemplate;
        private DevExpress.XtraBars.BarButtonItem btnSaveTemplates;
        private DevExpress.XtraBars.BarEditItem templateEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit repositoryItemLookUpEdit1;
        private System.Windows.Forms.BindingSource warehoseConfigTemplateBindingSource;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraBars.BarButtonItem btnRenameTemplate;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraEditors.MemoEdit templateDescriptionEdit;
    }
}
