namespace selvano.OutgoingPhoneCall
{
    partial class OutgoingPhoneCallCreateForm1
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutgoingPhoneCallCreateForm1));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.Animation.Transition transition1 = new DevExpress.Utils.Animation.Transition();
            DevExpress.Utils.Animation.PushTransition pushTransition1 = new DevExpress.Utils.Animation.PushTransition();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.groupControl2 = new DevExpress.XtraEditors.GroupControl();
            this.executionCommentsEdit = new DevExpress.XtraEditors.MemoEdit();
            this.actionBindingSource = new System.Windows.Forms.BindingSource();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSaveCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnRegisterComplain = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditContact = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefillContacts = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.contactsGrid = new DevExpress.XtraGrid.GridControl();
            this.contactsBindingSource = new System.Windows.Forms.BindingSource();
            this.contactsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colNameSummary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPhone = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMobile = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.processEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.destinationLabel = new DevExpress.XtraEditors.LabelControl();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSetNegativeLostDestination = new DevExpress.XtraEditors.SimpleButton();
            this.btnCloseNegativeNoShipmentThisWeek = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetNegativeSuspendTill = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetNegativeDoNotDisturb = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetNegativeNoAnswer = new DevExpress.XtraEditors.SimpleButton();
            this.btnSetNegativeOther = new DevExpress.XtraEditors.SimpleButton();
            this.rightPanel = new DevExpress.XtraEditors.PanelControl();
            this.ActionPriorityLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.ResponsableEmployeeLookupBindingSource = new System.Windows.Forms.BindingSource();
            this.AccountSearchResultBindingSource = new System.Windows.Forms.BindingSource();
            this.tm = new DevExpress.Utils.Animation.TransitionManager();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.popupMenu = new DevExpress.XtraBars.PopupMenu();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).BeginInit();
            this.groupControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.executionCommentsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.rightPanel, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.groupControl2);
            this.panelControl3.Controls.Add(this.groupControl1);
            this.panelControl3.Controls.Add(this.panelControl1);
            this.panelControl3.Controls.Add(this.tableLayoutPanel2);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // groupControl2
            // 
            this.groupControl2.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl2.AppearanceCaption.Font")));
            this.groupControl2.AppearanceCaption.Options.UseFont = true;
            this.groupControl2.Controls.Add(this.executionCommentsEdit);
            resources.ApplyResources(this.groupControl2, "groupControl2");
            this.groupControl2.Name = "groupControl2";
            // 
            // executionCommentsEdit
            // 
            this.executionCommentsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ExecutionComments", true));
            resources.ApplyResources(this.executionCommentsEdit, "executionCommentsEdit");
            this.executionCommentsEdit.MenuManager = this.ribbonControl1;
            this.executionCommentsEdit.Name = "executionCommentsEdit";
            // 
            // actionBindingSource
            // 
            this.actionBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMActionContactContainer);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSaveCall,
            this.btnRefill,
            this.btnExit,
            this.btnCreateShipmentRequest,
            this.btnRegisterComplain,
            this.btnNewContact,
            this.btnEditContact,
            this.btnRefillContacts});
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.MaxItemId = 6;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSaveCall
            // 
            resources.ApplyResources(this.btnSaveCall, "btnSaveCall");
            this.btnSaveCall.Glyph = Images.Save;
            this.btnSaveCall.Id = 0;
            this.btnSaveCall.LargeGlyph = Images.Save;
            this.btnSaveCall.Name = "btnSaveCall";
            this.btnSaveCall.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveCall_ItemClick);
            // 
            // btnRefill
            // 
            resources.ApplyResources(this.btnRefill, "btnRefill");
            this.btnRefill.Glyph = Images.Refresh_52;
            this.btnRefill.Id = 2;
            this.btnRefill.LargeGlyph = Images.Refresh_52;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Glyph = Images.Exit_Sign;
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = Images.Exit_Sign;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnCreateShipmentRequest
            // 
            resources.ApplyResources(this.btnCreateShipmentRequest, "btnCreateShipmentRequest");
            this.btnCreateShipmentRequest.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnCreateShipmentRequest.Id = 1;
            this.btnCreateShipmentRequest.LargeGlyph = Images.ShipmentRequest48;
            this.btnCreateShipmentRequest.Name = "btnCreateShipmentRequest";
            this.btnCreateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCreateShipmentRequest_ItemClick);
            // 
            // btnRegisterComplain
            // 
            resources.ApplyResources(this.btnRegisterComplain, "btnRegisterComplain");
            this.btnRegisterComplain.CategoryGuid = new System.Guid("6ffddb2b-9015-4d97-a4c1-91613e0ef537");
            this.btnRegisterComplain.Id = 2;
            this.btnRegisterComplain.LargeGlyph = Images.Complaint48;
            this.btnRegisterComplain.Name = "btnRegisterComplain";
            this.btnRegisterComplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRegisterComplain_ItemClick);
            // 
            // btnNewContact
            // 
            resources.ApplyResources(this.btnNewContact, "btnNewContact");
            this.btnNewContact.Id = 3;
            this.btnNewContact.Name = "btnNewContact";
            this.btnNewContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewContact_ItemClick);
            // 
            // btnEditContact
            // 
            resources.ApplyResources(this.btnEditContact, "btnEditContact");
            this.btnEditContact.Id = 4;
            this.btnEditContact.Name = "btnEditContact";
            this.btnEditContact.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditContact_ItemClick);
            // 
            // btnRefillContacts
            // 
            resources.ApplyResources(this.btnRefillContacts, "btnRefillContacts");
            this.btnRefillContacts.Id = 5;
            this.btnRefillContacts.Name = "btnRefillContacts";
            this.btnRefillContacts.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRefillContacts_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            resources.ApplyResources(this.ribbonPage1, "ribbonPage1");
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveCall);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnCreateShipmentRequest);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRegisterComplain);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExit, true);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // groupControl1
            // 
            this.groupControl1.AppearanceCaption.Font = ((System.Drawing.Font)(resources.GetObject("groupControl1.AppearanceCaption.Font")));
            this.groupControl1.AppearanceCaption.Options.UseFont = true;
            this.groupControl1.Controls.Add(this.contactsGrid);
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Name = "groupControl1";
            // 
            // contactsGrid
            // 
            this.contactsGrid.DataSource = this.contactsBindingSource;
            resources.ApplyResources(this.contactsGrid, "contactsGrid");
            this.contactsGrid.MainView = this.contactsView;
            this.contactsGrid.MenuManager = this.ribbonControl1;
            this.contactsGrid.Name = "contactsGrid";
            this.contactsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.processEdit});
            this.contactsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.contactsView});
            // 
            // contactsBindingSource
            // 
            this.contactsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMContactContainer);
            // 
            // contactsView
            // 
            this.contactsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colNameSummary,
            this.colPhone,
            this.colMobile,
            this.gridColumn1});
            this.contactsView.GridControl = this.contactsGrid;
            this.contactsView.Name = "contactsView";
            this.contactsView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.contactsView.OptionsView.ShowGroupPanel = false;
            this.contactsView.OptionsView.ShowIndicator = false;
            this.contactsView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.contactsView_PopupMenuShowing);
            // 
            // colNameSummary
            // 
            resources.ApplyResources(this.colNameSummary, "colNameSummary");
            this.colNameSummary.FieldName = "NameSummary";
            this.colNameSummary.Name = "colNameSummary";
            this.colNameSummary.OptionsColumn.AllowEdit = false;
            this.colNameSummary.OptionsColumn.ReadOnly = true;
            // 
            // colPhone
            // 
            resources.ApplyResources(this.colPhone, "colPhone");
            this.colPhone.FieldName = "Phone";
            this.colPhone.Name = "colPhone";
            this.colPhone.OptionsColumn.AllowEdit = false;
            this.colPhone.OptionsColumn.FixedWidth = true;
            this.colPhone.OptionsColumn.ReadOnly = true;
            // 
            // colMobile
            // 
            resources.ApplyResources(this.colMobile, "colMobile");
            this.colMobile.FieldName = "Mobile";
            this.colMobile.Name = "colMobile";
            this.colMobile.OptionsColumn.AllowEdit = false;
            this.colMobile.OptionsColumn.FixedWidth = true;
            this.colMobile.OptionsColumn.ReadOnly = true;
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.processEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            // 
            // processEdit
            // 
            resources.ApplyResources(this.processEdit, "processEdit");
            this.processEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("processEdit.Buttons"))), resources.GetString("processEdit.Buttons1"), ((int)(resources.GetObject("processEdit.Buttons2"))), ((bool)(resources.GetObject("processEdit.Buttons3"))), ((bool)(resources.GetObject("processEdit.Buttons4"))), ((bool)(resources.GetObject("processEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("processEdit.Buttons6"))), Images.menuGreen16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("processEdit.Buttons7"), resources.GetObject("processEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("processEdit.Buttons9"))), ((bool)(resources.GetObject("processEdit.Buttons10"))))});
            this.processEdit.Name = "processEdit";
            this.processEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.processEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.processEdit_ButtonClick);
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.destinationLabel);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // destinationLabel
            // 
            this.destinationLabel.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("destinationLabel.Appearance.Font")));
            resources.ApplyResources(this.destinationLabel, "destinationLabel");
            this.destinationLabel.Name = "destinationLabel";
            // 
            // tableLayoutPanel2
            // 
            resources.ApplyResources(this.tableLayoutPanel2, "tableLayoutPanel2");
            this.tableLayoutPanel2.Controls.Add(this.btnSetNegativeLostDestination, 0, 2);
            this.tableLayoutPanel2.Controls.Add(this.btnCloseNegativeNoShipmentThisWeek, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSetNegativeSuspendTill, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSetNegativeDoNotDisturb, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.btnSetNegativeNoAnswer, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.btnSetNegativeOther, 1, 2);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            // 
            // btnSetNegativeLostDestination
            // 
            this.btnSetNegativeLostDestination.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetNegativeLostDestination.Appearance.Font")));
            this.btnSetNegativeLostDestination.Appearance.Options.UseFont = true;
            this.btnSetNegativeLostDestination.Appearance.Options.UseTextOptions = true;
            this.btnSetNegativeLostDestination.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.btnSetNegativeLostDestination, "btnSetNegativeLostDestination");
            this.btnSetNegativeLostDestination.Name = "btnSetNegativeLostDestination";
            this.btnSetNegativeLostDestination.Click += new System.EventHandler(this.btnSetNegativeLostDestination_Click);
            // 
            // btnCloseNegativeNoShipmentThisWeek
            // 
            this.btnCloseNegativeNoShipmentThisWeek.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnCloseNegativeNoShipmentThisWeek.Appearance.Font")));
            this.btnCloseNegativeNoShipmentThisWeek.Appearance.Options.UseFont = true;
            this.btnCloseNegativeNoShipmentThisWeek.Appearance.Options.UseTextOptions = true;
            this.btnCloseNegativeNoShipmentThisWeek.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.btnCloseNegativeNoShipmentThisWeek, "btnCloseNegativeNoShipmentThisWeek");
            this.btnCloseNegativeNoShipmentThisWeek.Name = "btnCloseNegativeNoShipmentThisWeek";
            this.btnCloseNegativeNoShipmentThisWeek.Click += new System.EventHandler(this.btnCloseNegativeNoShipmentThisWeek_Click);
            // 
            // btnSetNegativeSuspendTill
            // 
            this.btnSetNegativeSuspendTill.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetNegativeSuspendTill.Appearance.Font")));
            this.btnSetNegativeSuspendTill.Appearance.Options.UseFont = true;
            this.btnSetNegativeSuspendTill.Appearance.Options.UseTextOptions = true;
            this.btnSetNegativeSuspendTill.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.btnSetNegativeSuspendTill, "btnSetNegativeSuspendTill");
            this.btnSetNegativeSuspendTill.Name = "btnSetNegativeSuspendTill";
            this.btnSetNegativeSuspendTill.Click += new System.EventHandler(this.btnSetNegativeSuspendTill_Click);
            // 
            // btnSetNegativeDoNotDisturb
            // 
            this.btnSetNegativeDoNotDisturb.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetNegativeDoNotDisturb.Appearance.Font")));
            this.btnSetNegativeDoNotDisturb.Appearance.Options.UseFont = true;
            this.btnSetNegativeDoNotDisturb.Appearance.Options.UseTextOptions = true;
            this.btnSetNegativeDoNotDisturb.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.btnSetNegativeDoNotDisturb, "btnSetNegativeDoNotDisturb");
            this.btnSetNegativeDoNotDisturb.Name = "btnSetNegativeDoNotDisturb";
            this.btnSetNegativeDoNotDisturb.Click += new System.EventHandler(this.btnSetNegativeDoNotDisturb_Click);
            // 
            // btnSetNegativeNoAnswer
            // 
            this.btnSetNegativeNoAnswer.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetNegativeNoAnswer.Appearance.Font")));
            this.btnSetNegativeNoAnswer.Appearance.Options.UseFont = true;
            this.btnSetNegativeNoAnswer.Appearance.Options.UseTextOptions = true;
            this.btnSetNegativeNoAnswer.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.btnSetNegativeNoAnswer, "btnSetNegativeNoAnswer");
            this.btnSetNegativeNoAnswer.Name = "btnSetNegativeNoAnswer";
            this.btnSetNegativeNoAnswer.Click += new System.EventHandler(this.btnSetNegativeNoAnswer_Click);
            // 
            // btnSetNegativeOther
            // 
            this.btnSetNegativeOther.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("btnSetNegativeOther.Appearance.Font")));
            this.btnSetNegativeOther.Appearance.Options.UseFont = true;
            this.btnSetNegativeOther.Appearance.Options.UseTextOptions = true;
            this.btnSetNegativeOther.Appearance.TextOptions.WordWrap = DevExpress.Utils.WordWrap.NoWrap;
            resources.ApplyResources(this.btnSetNegativeOther, "btnSetNegativeOther");
            this.btnSetNegativeOther.Name = "btnSetNegativeOther";
            this.btnSetNegativeOther.Click += new System.EventHandler(this.btnSetNegativeOther_Click);
            // 
            // rightPanel
            // 
            this.rightPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.rightPanel, "rightPanel");
            this.rightPanel.Name = "rightPanel";
            // 
            // ActionPriorityLookupBindingSource
            // 
            this.ActionPriorityLookupBindingSource.DataSource = typeof(selvano.Controllers.ActionPriorityLookupItem);
            // 
            // ResponsableEmployeeLookupBindingSource
            // 
            this.ResponsableEmployeeLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmployeeContainer);
            // 
            // AccountSearchResultBindingSource
            // 
            this.AccountSearchResultBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMAccountBrowserContainer);
            // 
            // tm
            // 
            transition1.Control = null;
            transition1.TransitionType = pushTransition1;
            this.tm.Transitions.Add(transition1);
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // popupMenu
            // 
            this.popupMenu.ItemLinks.Add(this.btnNewContact);
            this.popupMenu.ItemLinks.Add(this.btnEditContact);
            this.popupMenu.ItemLinks.Add(this.btnRefillContacts, true);
            this.popupMenu.Name = "popupMenu";
            this.popupMenu.Ribbon = this.ribbonControl1;
            // 
            // OutgoingPhoneCallCreateForm1
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "OutgoingPhoneCallCreateForm1";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.OutgoingPhoneCallCreateForm1_FormClosed);
            this.Load += new System.EventHandler(this.OutgoingPhoneCallCreateForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.groupControl2)).EndInit();
            this.groupControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.executionCommentsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.processEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.rightPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountSearchResultBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.popupMenu)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.BindingSource AccountSearchResultBindingSource;
        private System.Windows.Forms.BindingSource actionBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private System.Windows.Forms.BindingSource contactsBindingSource;
        private System.Windows.Forms.BindingSource ActionPriorityLookupBindingSource;
        private System.Windows.Forms.BindingSource ResponsableEmployeeLookupBindingSource;
        private DevExpress.Utils.Animation.TransitionManager tm;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraBars.BarButtonItem btnSaveCall;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
        private DevExpress.XtraEditors.PanelControl rightPanel;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private DevExpress.XtraEditors.SimpleButton btnCloseNegativeNoShipmentThisWeek;
        private DevExpress.XtraEditors.SimpleButton btnSetNegativeDoNotDisturb;
        private DevExpress.XtraEditors.SimpleButton btnSetNegativeSuspendTill;
        private DevExpress.XtraEditors.SimpleButton btnSetNegativeLostDestination;
        private DevExpress.XtraBars.BarButtonItem btnCreateShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnRegisterComplain;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.LabelControl destinationLabel;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraGrid.GridControl contactsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView contactsView;
        private DevExpress.XtraGrid.Columns.GridColumn colNameSummary;
        private DevExpress.XtraGrid.Columns.GridColumn colPhone;
        private DevExpress.XtraGrid.Columns.GridColumn colMobile;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit processEdit;
        private DevExpress.XtraBars.BarButtonItem btnNewContact;
        private DevExpress.XtraBars.BarButtonItem btnEditContact;
        private DevExpress.XtraBars.BarButtonItem btnRefillContacts;
        private DevExpress.XtraBars.PopupMenu popupMenu;
        private DevExpress.XtraEditors.GroupControl groupControl2;
        private DevExpress.XtraEditors.MemoEdit executionCommentsEdit;
        private DevExpress.XtraEditors.SimpleButton btnSetNegativeNoAnswer;
        private DevExpress.XtraEditors.SimpleButton btnSetNegativeOther;
    }
}
