namespace selvano.IncomingPhoneCall {
    partial class IncomingPhoneCallEditForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(IncomingPhoneCallEditForm));
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.xtraTabControlRight = new DevExpress.XtraTab.XtraTabControl();
            this.c1_t1_Page2 = new DevExpress.XtraTab.XtraTabPage();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.xtraTabControlLeft = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.PriorityEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.actionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ActionPriorityLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ResponsableEmployeeEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.ResponsableEmployeeLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.CallResumeEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ResponsableEmployeeEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.PriorityEditLabel = new DevExpress.XtraLayout.LayoutControlItem();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.btnSaveIncomingCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextAction = new DevExpress.XtraBars.BarSubItem();
            this.btnNextActionPlaneOutgoingCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionPlaneMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionCreateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionRegisterComplain = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).BeginInit();
            this.xtraTabControlRight.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeft)).BeginInit();
            this.xtraTabControlLeft.SuspendLayout();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEditLabel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.xtraTabControlRight, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.panelControl3, 0, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // xtraTabControlRight
            // 
            resources.ApplyResources(this.xtraTabControlRight, "xtraTabControlRight");
            this.xtraTabControlRight.Name = "xtraTabControlRight";
            this.xtraTabControlRight.SelectedTabPage = this.c1_t1_Page2;
            this.xtraTabControlRight.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.c1_t1_Page2});
            // 
            // c1_t1_Page2
            // 
            this.c1_t1_Page2.Name = "c1_t1_Page2";
            resources.ApplyResources(this.c1_t1_Page2, "c1_t1_Page2");
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.xtraTabControlLeft);
            resources.ApplyResources(this.panelControl3, "panelControl3");
            this.panelControl3.Name = "panelControl3";
            // 
            // xtraTabControlLeft
            // 
            resources.ApplyResources(this.xtraTabControlLeft, "xtraTabControlLeft");
            this.xtraTabControlLeft.Name = "xtraTabControlLeft";
            this.xtraTabControlLeft.SelectedTabPage = this.xtraTabPage4;
            this.xtraTabControlLeft.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage4});
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.layoutControl2);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.PriorityEdit);
            this.layoutControl2.Controls.Add(this.ResponsableEmployeeEdit);
            this.layoutControl2.Controls.Add(this.CallResumeEdit);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup5;
            // 
            // PriorityEdit
            // 
            this.PriorityEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "Priority", true));
            resources.ApplyResources(this.PriorityEdit, "PriorityEdit");
            this.PriorityEdit.Name = "PriorityEdit";
            this.PriorityEdit.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Style3D;
            this.PriorityEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("PriorityEdit.Properties.Buttons"))))}
            );
            this.PriorityEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("PriorityEdit.Properties.Columns"), resources.GetString("PriorityEdit.Properties.Columns1"))});
            this.PriorityEdit.Properties.DataSource = this.ActionPriorityLookupBindingSource;
            this.PriorityEdit.Properties.DisplayMember = "Name";
            this.PriorityEdit.Properties.NullText = resources.GetString("PriorityEdit.Properties.NullText");
            this.PriorityEdit.Properties.ShowHeader = false;
            this.PriorityEdit.Properties.ValueMember = "Code";
            this.PriorityEdit.StyleController = this.layoutControl2;
            // 
            // actionBindingSource
            // 
            this.actionBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMActionContainer);
            // 
            // ActionPriorityLookupBindingSource
            // 
            this.ActionPriorityLookupBindingSource.DataSource = typeof(selvano.Controllers.ActionPriorityLookupItem);
            // 
            // ResponsableEmployeeEdit
            // 
            this.ResponsableEmployeeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ResponsableEmployeeId", true));
            resources.ApplyResources(this.ResponsableEmployeeEdit, "ResponsableEmployeeEdit");
            this.ResponsableEmployeeEdit.Name = "ResponsableEmployeeEdit";
            this.ResponsableEmployeeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ResponsableEmployeeEdit.Properties.Buttons"))))}
            );
            this.ResponsableEmployeeEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("ResponsableEmployeeEdit.Properties.Columns"), resources.GetString("ResponsableEmployeeEdit.Properties.Columns1"))});
            this.ResponsableEmployeeEdit.Properties.DataSource = this.ResponsableEmployeeLookupBindingSource;
            this.ResponsableEmployeeEdit.Properties.DisplayMember = "PersonName";
            this.ResponsableEmployeeEdit.Properties.NullText = resources.GetString("ResponsableEmployeeEdit.Properties.NullText");
            this.ResponsableEmployeeEdit.Properties.PopupWidth = 400;
            this.ResponsableEmployeeEdit.Properties.ShowHeader = false;
            this.ResponsableEmployeeEdit.Properties.ValueMember = "EmployeeId";
            this.ResponsableEmployeeEdit.StyleController = this.layoutControl2;
            // 
            // ResponsableEmployeeLookupBindingSource
            // 
            this.ResponsableEmployeeLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.EmployeeContainer);
            // 
            // CallResumeEdit
            // 
            this.CallResumeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ExecutionComments", true));
            resources.ApplyResources(this.CallResumeEdit, "CallResumeEdit");
            this.CallResumeEdit.Name = "CallResumeEdit";
            this.CallResumeEdit.StyleController = this.layoutControl2;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4,
            this.ResponsableEmployeeEditLabel,
            this.PriorityEditLabel});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup4";
            this.layoutControlGroup5.Size = new System.Drawing.Size(686, 602);
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.CallResumeEdit;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem3";
            this.layoutControlItem4.Size = new System.Drawing.Size(666, 556);
            this.layoutControlItem4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(45, 13);
            this.layoutControlItem4.TextToControlDistance = 5;
            // 
            // ResponsableEmployeeEditLabel
            // 
            this.ResponsableEmployeeEditLabel.Control = this.ResponsableEmployeeEdit;
            resources.ApplyResources(this.ResponsableEmployeeEditLabel, "ResponsableEmployeeEditLabel");
            this.ResponsableEmployeeEditLabel.Location = new System.Drawing.Point(0, 556);
            this.ResponsableEmployeeEditLabel.Name = "ResponsableEmployeeEditLabel";
            this.ResponsableEmployeeEditLabel.Size = new System.Drawing.Size(334, 26);
            this.ResponsableEmployeeEditLabel.TextSize = new System.Drawing.Size(68, 13);
            // 
            // PriorityEditLabel
            // 
            this.PriorityEditLabel.Control = this.PriorityEdit;
            resources.ApplyResources(this.PriorityEditLabel, "PriorityEditLabel");
            this.PriorityEditLabel.Location = new System.Drawing.Point(334, 556);
            this.PriorityEditLabel.Name = "PriorityEditLabel";
            this.PriorityEditLabel.Size = new System.Drawing.Size(332, 26);
            this.PriorityEditLabel.TextSize = new System.Drawing.Size(68, 13);
            this.PriorityEditLabel.DoubleClick += new System.EventHandler(this.PriorityEditLabel_DoubleClick);
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // btnSaveIncomingCall
            // 
            resources.ApplyResources(this.btnSaveIncomingCall, "btnSaveIncomingCall");
            this.btnSaveIncomingCall.Glyph = global::selvano.Images.Save;
            this.btnSaveIncomingCall.Id = 0;
            this.btnSaveIncomingCall.LargeGlyph = global::selvano.Images.Save;
            this.btnSaveIncomingCall.Name = "btnSaveIncomingCall";
            this.btnSaveIncomingCall.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveIncomingCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveIncomingCall_ItemClick);
            // 
            // btnNextAction
            // 
            resources.ApplyResources(this.btnNextAction, "btnNextAction");
            this.btnNextAction.Glyph = global::selvano.Images.Next_48;
            this.btnNextAction.Id = 3;
            this.btnNextAction.LargeGlyph = global::selvano.Images.Next_48;
            this.btnNextAction.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionPlaneOutgoingCall),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionPlaneMeeting),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionCreateShipmentRequest),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNextActionRegisterComplain)});
            this.btnNextAction.Name = "btnNextAction";
            this.btnNextAction.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnNextActionPlaneOutgoingCall
            // 
            resources.ApplyResources(this.btnNextActionPlaneOutgoingCall, "btnNextActionPlaneOutgoingCall");
            this.btnNextActionPlaneOutgoingCall.Id = 6;
            this.btnNextActionPlaneOutgoingCall.Name = "btnNextActionPlaneOutgoingCall";
            this.btnNextActionPlaneOutgoingCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionPlaneOutgoingCall_ItemClick);
            // 
            // btnNextActionPlaneMeeting
            // 
            resources.ApplyResources(this.btnNextActionPlaneMeeting, "btnNextActionPlaneMeeting");
            this.btnNextActionPlaneMeeting.Id = 7;
            this.btnNextActionPlaneMeeting.Name = "btnNextActionPlaneMeeting";
            this.btnNextActionPlaneMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionPlaneMeeting_ItemClick);
            // 
            // btnNextActionCreateShipmentRequest
            // 
            resources.ApplyResources(this.btnNextActionCreateShipmentRequest, "btnNextActionCreateShipmentRequest");
            this.btnNextActionCreateShipmentRequest.Id = 8;
            this.btnNextActionCreateShipmentRequest.Name = "btnNextActionCreateShipmentRequest";
            this.btnNextActionCreateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionCreateShipmentRequest_ItemClick);
            // 
            // btnNextActionRegisterComplain
            // 
            resources.ApplyResources(this.btnNextActionRegisterComplain, "btnNextActionRegisterComplain");
            this.btnNextActionRegisterComplain.Id = 9;
            this.btnNextActionRegisterComplain.Name = "btnNextActionRegisterComplain";
            this.btnNextActionRegisterComplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionRegisterComplain_ItemClick);
            // 
            // btnRefill
            // 
            resources.ApplyResources(this.btnRefill, "btnRefill");
            this.btnRefill.Glyph = global::selvano.Images.Refresh_52;
            this.btnRefill.Id = 4;
            this.btnRefill.LargeGlyph = global::selvano.Images.Refresh_52;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Glyph = global::selvano.Images.Exit_Sign;
            this.btnExit.Id = 5;
            this.btnExit.LargeGlyph = global::selvano.Images.Exit_Sign;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // barButtonItem2
            // 
            resources.ApplyResources(this.barButtonItem2, "barButtonItem2");
            this.barButtonItem2.Id = 1;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSaveIncomingCall,
            this.barButtonItem2,
            this.btnNextAction,
            this.btnRefill,
            this.btnExit,
            this.btnNextActionPlaneOutgoingCall,
            this.btnNextActionPlaneMeeting,
            this.btnNextActionCreateShipmentRequest,
            this.btnNextActionRegisterComplain});
            resources.ApplyResources(this.ribbonControl1, "ribbonControl1");
            this.ribbonControl1.MaxItemId = 1;
            this.ribbonControl1.Name = "ribbonControl1";
            this.ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.True;
            this.ribbonControl1.StatusBar = this.ribbonStatusBar1;
            this.ribbonControl1.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveIncomingCall);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnNextAction);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnRefill, true);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            resources.ApplyResources(this.ribbonPageGroup1, "ribbonPageGroup1");
            // 
            // ribbonStatusBar1
            // 
            resources.ApplyResources(this.ribbonStatusBar1, "ribbonStatusBar1");
            this.ribbonStatusBar1.Name = "ribbonStatusBar1";
            this.ribbonStatusBar1.Ribbon = this.ribbonControl1;
            // 
            // IncomingPhoneCallEditForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "IncomingPhoneCallEditForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.IncomingPhoneCallEditForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlRight)).EndInit();
            this.xtraTabControlRight.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControlLeft)).EndInit();
            this.xtraTabControlLeft.ResumeLayout(false);
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ActionPriorityLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PriorityEditLabel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlRight;
        private DevExpress.XtraTab.XtraTabPage c1_t1_Page2;
        private System.Windows.Forms.BindingSource actionBindingSource;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraTab.XtraTabControl xtraTabControlLeft;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.MemoEdit CallResumeEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.Timer StartupTimer;
        private DevExpress.XtraEditors.LookUpEdit PriorityEdit;
        private DevExpress.XtraEditors.LookUpEdit ResponsableEmployeeEdit;
        private System.Windows.Forms.BindingSource ResponsableEmployeeLookupBindingSource;
        private DevExpress.XtraLayout.LayoutControlItem ResponsableEmployeeEditLabel;
        private DevExpress.XtraLayout.LayoutControlItem PriorityEditLabel;
        private System.Windows.Forms.BindingSource ActionPriorityLookupBindingSource;
        private DevExpress.XtraBars.BarButtonItem btnSaveIncomingCall;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraBars.BarSubItem btnNextAction;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnNextActionPlaneOutgoingCall;
        private DevExpress.XtraBars.BarButtonItem btnNextActionPlaneMeeting;
        private DevExpress.XtraBars.BarButtonItem btnNextActionCreateShipmentRequest;
        private DevExpress.XtraBars.BarButtonItem btnNextActionRegisterComplain;
        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar1;
    }
}
