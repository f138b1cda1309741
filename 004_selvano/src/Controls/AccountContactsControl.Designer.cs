namespace selvano.Controls
{
    partial class AccountContactsControl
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountContactsControl));
            this.ContactsGrid = new DevExpress.XtraGrid.GridControl();
            this.ContactsBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ContactsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFax = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmail = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAddrAddressLine = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colProcess = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ProcessEdit = new DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit();
            this.colIsPrimary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.tty = new DevExpress.XtraEditors.MemoEdit();
            this.labelControl1 = new DevExpress.XtraEditors.LabelControl();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.BtnEditContect = new DevExpress.XtraBars.BarButtonItem();
            this.BtnDeleteContact = new DevExpress.XtraBars.BarButtonItem();
            this.BtnNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.BtnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnSetAsPrimary = new DevExpress.XtraBars.BarButtonItem();
            this.CommonPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ProcessPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.ShowRefillPage = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ContactsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tty.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // ContactsGrid
            // 
            this.ContactsGrid.DataSource = this.ContactsBindingSource;
            resources.ApplyResources(this.ContactsGrid, "ContactsGrid");
            this.ContactsGrid.EmbeddedNavigator.Buttons.Append.Visible = false; this.ContactsGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false; this.ContactsGrid.EmbeddedNavigator.Buttons.Edit.Visible = false; this.ContactsGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false; this.ContactsGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.ContactsGrid.EmbeddedNavigator.TextStringFormat = resources.GetString("ContactsGrid.EmbeddedNavigator.TextStringFormat");
            this.ContactsGrid.MainView = this.ContactsView;
            this.ContactsGrid.Name = "ContactsGrid";
            this.ContactsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.ProcessEdit});
            this.ContactsGrid.UseEmbeddedNavigator = true;
            this.ContactsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.ContactsView});
            // 
            // ContactsBindingSource
            // 
            this.ContactsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMContactContainer);
            // 
            // ContactsView
            // 
            this.ContactsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersonName,
            this.colDescription,
            this.colPosition,
            this.colDepartment,
            this.colPhone,
            this.colMobile,
            this.colFax,
            this.colEmail,
            this.colAddrAddressLine,
            this.colProcess,
            this.colIsPrimary});
            this.ContactsView.GridControl = this.ContactsGrid;
            this.ContactsView.Name = "ContactsView";
            this.ContactsView.OptionsView.EnableAppearanceEvenRow = true;
            this.ContactsView.OptionsView.EnableAppearanceOddRow = true;
            this.ContactsView.OptionsView.ShowGroupPanel = false;
            this.ContactsView.OptionsView.ShowIndicator = false;
            this.ContactsView.MouseUp += new System.Windows.Forms.MouseEventHandler(this.ContactsView_MouseUp);
            this.ContactsView.DoubleClick += new System.EventHandler(this.ContactsView_DoubleClick);
            // 
            // colPersonName
            // 
            resources.ApplyResources(this.colPersonName, "colPersonName");
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            this.colPersonName.OptionsColumn.AllowEdit = false; this.colPersonName.OptionsColumn.ReadOnly = true;
            // 
            // colDescription
            // 
            resources.ApplyResources(this.colDescription, "colDescription");
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.OptionsColumn.AllowEdit = false; this.colDescription.OptionsColumn.ReadOnly = true;
            // 
            // colPosition
            // 
            resources.ApplyResources(this.colPosition, "colPosition");
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.OptionsColumn.AllowEdit = false; this.colPosition.OptionsColumn.ReadOnly = true;
            // 
            // colDepartment
            // 
            resources.ApplyResources(this.colDepartment, "colDepartment");
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.OptionsColumn.AllowEdit = false; this.colDepartment.OptionsColumn.ReadOnly = true;
            // 
            // colPhone
            // 
            resources.ApplyResources(this.colPhone, "colPhone");
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false; this.colPhone.OptionsColumn.ReadOnly = true;
            // 
            // colMobile
            // 
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.AllowEdit = false; this.colMobile.OptionsColumn.ReadOnly = true;
            // 
            // colFax
            // 
            resources.ApplyResources(this.colFax, "colFax");
            this.colFax.FieldName = "Fax";
            this.colFax.Name = "colFax";
            this.colFax.OptionsColumn.AllowEdit = false; this.colFax.OptionsColumn.ReadOnly = true;
            // 
            // colEmail
            // 
            resources.ApplyResources(this.colEmail, "colEmail");
            this.colEmail.FieldName = "Email";
            this.colEmail.Name = "colEmail";
            this.colEmail.OptionsColumn.AllowEdit = false; this.colEmail.OptionsColumn.ReadOnly = true;
            // 
            // colAddrAddressLine
            // 
            resources.ApplyResources(this.colAddrAddressLine, "colAddrAddressLine");
            this.colAddrAddressLine.FieldName = "AddrAddressLine";
            this.colAddrAddressLine.Name = "colAddrAddressLine";
            this.colAddrAddressLine.OptionsColumn.AllowEdit = false; this.colAddrAddressLine.OptionsColumn.ReadOnly = true;
            // 
            // colProcess
            // 
            resources.ApplyResources(this.colProcess, "colProcess");
            this.colProcess.ColumnEdit = this.ProcessEdit;
            this.colProcess.FieldName = "Process";
            this.colProcess.Name = "colProcess";
            this.colProcess.OptionsColumn.FixedWidth = true;
            // 
            // ProcessEdit
            // 
            resources.ApplyResources(this.ProcessEdit, "ProcessEdit");
            this.ProcessEdit.Name = "ProcessEdit";
            this.ProcessEdit.Click += new System.EventHandler(this.ProcessEdit_Click);
            // 
            // colIsPrimary
            // 
            resources.ApplyResources(this.colIsPrimary, "colIsPrimary");
            this.colIsPrimary.FieldName = "IsPrimary";
            this.colIsPrimary.Name = "colIsPrimary";
            this.colIsPrimary.OptionsColumn.FixedWidth = true;
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.ContactsGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.tty);
            this.xtraTabPage2.Controls.Add(this.labelControl1);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // tty
            // 
            resources.ApplyResources(this.tty, "tty");
            this.tty.Name = "tty";
            this.tty.Properties.ScrollBars = System.Windows.Forms.ScrollBars.None;
            // 
            // labelControl1
            // 
            this.labelControl1.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("labelControl1.Appearance.Font")));
            resources.ApplyResources(this.labelControl1, "labelControl1");
            this.labelControl1.Name = "labelControl1";
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.BtnEditContect,
            this.BtnDeleteContact,
            this.BtnNewContact,
            this.BtnRefill,
            this.btnSetAsPrimary});
            this.bm.MaxItemId = 5;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            resources.ApplyResources(this.barDockControlTop, "barDockControlTop");
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            resources.ApplyResources(this.barDockControlBottom, "barDockControlBottom");
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            resources.ApplyResources(this.barDockControlLeft, "barDockControlLeft");
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            resources.ApplyResources(this.barDockControlRight, "barDockControlRight");
            // 
            // BtnEditContect
            // 
            resources.ApplyResources(this.BtnEditContect, "BtnEditContect");
            this.BtnEditContect.Id = 0;
            this.BtnEditContect.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnEditContect.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnEditContect.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnEditContect.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnEditContect.Name = "BtnEditContect";
            this.BtnEditContect.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnEditContect_ItemClick);
            // 
            // BtnDeleteContact
            // 
            resources.ApplyResources(this.BtnDeleteContact, "BtnDeleteContact");
            this.BtnDeleteContact.Id = 1;
            this.BtnDeleteContact.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnDeleteContact.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnDeleteContact.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnDeleteContact.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnDeleteContact.Name = "BtnDeleteContact";
            this.BtnDeleteContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnDeleteContact_ItemClick);
            // 
            // BtnNewContact
            // 
            resources.ApplyResources(this.BtnNewContact, "BtnNewContact");
            this.BtnNewContact.Id = 2;
            this.BtnNewContact.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnNewContact.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnNewContact.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnNewContact.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnNewContact.Name = "BtnNewContact";
            this.BtnNewContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnNewContact_ItemClick);
            // 
            // BtnRefill
            // 
            resources.ApplyResources(this.BtnRefill, "BtnRefill");
            this.BtnRefill.Id = 3;
            this.BtnRefill.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.BtnRefill.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnRefill.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.BtnRefill.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.BtnRefill.Name = "BtnRefill";
            this.BtnRefill.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.BtnRefill_ItemClick);
            // 
            // btnSetAsPrimary
            // 
            resources.ApplyResources(this.btnSetAsPrimary, "btnSetAsPrimary");
            this.btnSetAsPrimary.Id = 4;
            this.btnSetAsPrimary.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnSetAsPrimary.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSetAsPrimary.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnSetAsPrimary.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnSetAsPrimary.Name = "btnSetAsPrimary";
            this.btnSetAsPrimary.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSetAsPrimary_ItemClick);
            // 
            // CommonPopup
            // 
            this.CommonPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnNewContact),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnRefill, true)});
            this.CommonPopup.Manager = this.bm;
            this.CommonPopup.Name = "CommonPopup";
            // 
            // ProcessPopup
            // 
            this.ProcessPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnEditContect),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSetAsPrimary),
            new DevExpress.XtraBars.LinkPersistInfo(this.BtnDeleteContact, true)});
            this.ProcessPopup.Manager = this.bm;
            this.ProcessPopup.Name = "ProcessPopup";
            this.ProcessPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.ProcessPopup_BeforePopup);
            // 
            // ShowRefillPage
            // 
            this.ShowRefillPage.Interval = 2000;
            this.ShowRefillPage.Tick += new System.EventHandler(this.ShowRefillPage_Tick);
            // 
            // AccountContactsControl
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "AccountContactsControl";
            ((System.ComponentModel.ISupportInitialize)(this.ContactsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            this.xtraTabPage2.ResumeLayout(false);
            this.xtraTabPage2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.tty.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CommonPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcessPopup)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraGrid.GridControl ContactsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView ContactsView;
        private System.Windows.Forms.BindingSource ContactsBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn colFax;
        private DevExpress.XtraGrid.Columns.GridColumn colEmail;
        private DevExpress.XtraGrid.Columns.GridColumn colAddrAddressLine;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraEditors.MemoEdit tty;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private DevExpress.XtraGrid.Columns.GridColumn colProcess;
        private DevExpress.XtraEditors.Repository.RepositoryItemHyperLinkEdit ProcessEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.PopupMenu CommonPopup;
        private DevExpress.XtraBars.PopupMenu ProcessPopup;
        private DevExpress.XtraBars.BarButtonItem BtnEditContect;
        private DevExpress.XtraBars.BarButtonItem BtnDeleteContact;
        private DevExpress.XtraBars.BarButtonItem BtnNewContact;
        private DevExpress.XtraBars.BarButtonItem BtnRefill;
        private System.Windows.Forms.Timer ShowRefillPage;
        private DevExpress.XtraGrid.Columns.GridColumn colIsPrimary;
        private DevExpress.XtraBars.BarButtonItem btnSetAsPrimary;

    }
}
