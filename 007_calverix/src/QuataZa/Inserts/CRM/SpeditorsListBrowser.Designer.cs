namespace calverix.QuataZa.Inserts.CRM
{
    partial class SpeditorsListBrowser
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
            this.speditorsGrid = new DevExpress.XtraGrid.GridControl();
            this.speditorsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.speditorsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colSpeditorName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRespectiveDestinations = new DevExpress.XtraGrid.Columns.GridColumn();
            this.RespectiveDestinationsEdit = new DevExpress.XtraEditors.Repository.RepositoryItemTextEdit();
            this.colLogin = new DevExpress.XtraGrid.Columns.GridColumn();
            this.brirenexModulesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnNewSpeditorListItem = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.brirenexModuleEdit = new DevExpress.XtraBars.BarEditItem();
            this.brirenexModuleEditРepositoryItem = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.btnDeleteSpeditorListItem = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.speditorsPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.btnSaveChanges = new DevExpress.XtraBars.BarButtonItem();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RespectiveDestinationsEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModulesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModuleEditРepositoryItem)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // speditorsGrid
            // 
            this.speditorsGrid.DataSource = this.speditorsBindingSource;
            this.speditorsGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.speditorsGrid.Location = new System.Drawing.Point(0, 117);
            this.speditorsGrid.MainView = this.speditorsView;
            this.speditorsGrid.Name = "speditorsGrid";
            this.speditorsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.RespectiveDestinationsEdit});
            this.speditorsGrid.Size = new System.Drawing.Size(827, 488);
            this.speditorsGrid.TabIndex = 0;
            this.speditorsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.speditorsView});
            // 
            // speditorsBindingSource
            // 
            this.speditorsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SpeditorListItem);
            // 
            // speditorsView
            // 
            this.speditorsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colSpeditorName,
            this.colRespectiveDestinations,
            this.colLogin});
            this.speditorsView.GridControl = this.speditorsGrid;
            this.speditorsView.Name = "speditorsView";
            this.speditorsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.speditorsView.OptionsView.ShowGroupPanel = false;
            this.speditorsView.OptionsView.ShowIndicator = false;
            this.speditorsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.speditorsView_PopupMenuShowing);
            // 
            // colSpeditorName
            // 
            this.colSpeditorName.Caption = "Спедитор";
            this.colSpeditorName.FieldName = "SpeditorName";
            this.colSpeditorName.Name = "colSpeditorName";
            this.colSpeditorName.OptionsColumn.AllowEdit = false;
            this.colSpeditorName.OptionsColumn.ReadOnly = true;
            this.colSpeditorName.Visible = true;
            this.colSpeditorName.VisibleIndex = 0;
            this.colSpeditorName.Width = 505;
            // 
            // colRespectiveDestinations
            // 
            this.colRespectiveDestinations.Caption = "Дестинации";
            this.colRespectiveDestinations.ColumnEdit = this.RespectiveDestinationsEdit;
            this.colRespectiveDestinations.FieldName = "RespectiveDestinations";
            this.colRespectiveDestinations.Name = "colRespectiveDestinations";
            this.colRespectiveDestinations.Visible = true;
            this.colRespectiveDestinations.VisibleIndex = 1;
            this.colRespectiveDestinations.Width = 1023;
            // 
            // RespectiveDestinationsEdit
            // 
            this.RespectiveDestinationsEdit.AutoHeight = false;
            this.RespectiveDestinationsEdit.Name = "RespectiveDestinationsEdit";
            this.RespectiveDestinationsEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.RespectiveDestinationsEdit_EditValueChanging);
            // 
            // colLogin
            // 
            this.colLogin.Caption = "Потребителско име";
            this.colLogin.FieldName = "Login";
            this.colLogin.Name = "colLogin";
            this.colLogin.OptionsColumn.AllowEdit = false;
            this.colLogin.OptionsColumn.FixedWidth = true;
            this.colLogin.OptionsColumn.ReadOnly = true;
            this.colLogin.Visible = true;
            this.colLogin.VisibleIndex = 2;
            this.colLogin.Width = 120;
            // 
            // brirenexModulesBindingSource
            // 
            this.brirenexModulesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.BrirenexModuleContainer);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnNewSpeditorListItem,
            this.btnRefill,
            this.brirenexModuleEdit,
            this.btnDeleteSpeditorListItem,
            this.btnSaveChanges});
            this.ribbonControl1.Location = new System.Drawing.Point(0, 0);
            this.ribbonControl1.MaxItemId = 8;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.brirenexModuleEditРepositoryItem});
            this.ribbonControl1.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.Size = new System.Drawing.Size(827, 117);
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnNewSpeditorListItem
            // 
            this.btnNewSpeditorListItem.Caption = "Нов";
            this.btnNewSpeditorListItem.Id = 1;
            this.btnNewSpeditorListItem.LargeGlyph = calverix.Images.Add;
            this.btnNewSpeditorListItem.Name = "btnNewSpeditorListItem";
            this.btnNewSpeditorListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewSpeditorListItem_ItemClick);
            // 
            // btnRefill
            // 
            this.btnRefill.Caption = "Опресняване";
            this.btnRefill.Id = 2;
            this.btnRefill.LargeGlyph = calverix.Images.Refresh;
            this.btnRefill.Name = "btnRefill";
            // 
            // brirenexModuleEdit
            // 
            this.brirenexModuleEdit.Caption = "Фирма";
            this.brirenexModuleEdit.Edit = this.brirenexModuleEditРepositoryItem;
            this.brirenexModuleEdit.Id = 4;
            this.brirenexModuleEdit.Name = "brirenexModuleEdit";
            this.brirenexModuleEdit.Width = 200;
            this.brirenexModuleEdit.EditValueChanged += new System.EventHandler(this.brirenexModuleEdit_EditValueChanged);
            // 
            // brirenexModuleEditРepositoryItem
            // 
            this.brirenexModuleEditРepositoryItem.AutoHeight = false;
            this.brirenexModuleEditРepositoryItem.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.brirenexModuleEditРepositoryItem.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company Name", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.brirenexModuleEditРepositoryItem.DataSource = this.brirenexModulesBindingSource;
            this.brirenexModuleEditРepositoryItem.DisplayMember = "CompanyName";
            this.brirenexModuleEditРepositoryItem.Name = "brirenexModuleEditРepositoryItem";
            this.brirenexModuleEditРepositoryItem.NullText = " ";
            this.brirenexModuleEditРepositoryItem.ShowHeader = false;
            // 
            // btnDeleteSpeditorListItem
            // 
            this.btnDeleteSpeditorListItem.Caption = "Изтриване";
            this.btnDeleteSpeditorListItem.Id = 6;
            this.btnDeleteSpeditorListItem.Name = "btnDeleteSpeditorListItem";
            this.btnDeleteSpeditorListItem.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteSpeditorListItem_ItemClick);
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNewSpeditorListItem);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveChanges);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonPageGroup2
            // 
            this.ribbonPageGroup2.ItemLinks.Add(this.brirenexModuleEdit);
            this.ribbonPageGroup2.Name = "ribbonPageGroup2";
            this.ribbonPageGroup2.Text = "Фирми";
            // 
            // speditorsPopup
            // 
            this.speditorsPopup.ItemLinks.Add(this.btnDeleteSpeditorListItem);
            this.speditorsPopup.Name = "speditorsPopup";
            this.speditorsPopup.Ribbon = this.ribbonControl1;
            // 
            // btnSaveChanges
            // 
            this.btnSaveChanges.Caption = "Запис";
            this.btnSaveChanges.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnSaveChanges.Id = 7;
            this.btnSaveChanges.LargeGlyph = calverix.Images.Save;
            this.btnSaveChanges.Name = "btnSaveChanges";
            this.btnSaveChanges.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveChanges_ItemClick);
            // 
            // SpeditorsListBrowser
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.speditorsGrid);
            this.Controls.Add(this.ribbonControl1);
            this.Name = "SpeditorsListBrowser";
            this.Size = new System.Drawing.Size(827, 605);
            ((System.ComponentModel.ISupportInitialize)(this.speditorsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RespectiveDestinationsEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModulesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.brirenexModuleEditРepositoryItem)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.speditorsPopup)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraGrid.GridControl speditorsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView speditorsView;
        private System.Windows.Forms.BindingSource speditorsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colLogin;
        private DevExpress.XtraGrid.Columns.GridColumn colRespectiveDestinations;
        private DevExpress.XtraGrid.Columns.GridColumn colSpeditorName;
        private System.Windows.Forms.BindingSource brirenexModulesBindingSource;
        private DevExpress.XtraEditors.Repository.RepositoryItemTextEdit RespectiveDestinationsEdit;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.BarButtonItem btnNewSpeditorListItem;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarEditItem brirenexModuleEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit brirenexModuleEditРepositoryItem;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;
        private DevExpress.XtraBars.BarButtonItem btnDeleteSpeditorListItem;
        private DevExpress.XtraBars.PopupMenu speditorsPopup;
        private DevExpress.XtraBars.BarButtonItem btnSaveChanges;
    }
}
