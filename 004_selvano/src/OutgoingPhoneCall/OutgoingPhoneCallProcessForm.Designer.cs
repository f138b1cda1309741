namespace selvano.OutgoingPhoneCall
{
    partial class OutgoingPhoneCallProcessForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(OutgoingPhoneCallProcessForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject9 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject10 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject11 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject12 = new DevExpress.Utils.SerializableAppearanceObject();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.LeftPanel = new DevExpress.XtraEditors.PanelControl();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.CallResumeEdit = new DevExpress.XtraEditors.MemoEdit();
            this.actionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.MobileEdit = new DevExpress.XtraEditors.TextEdit();
            this.PhoneEdit = new DevExpress.XtraEditors.TextEdit();
            this.CallTopicsEdit = new DevExpress.XtraEditors.MemoEdit();
            this.ScheduledOnTimeEdit = new DevExpress.XtraEditors.TimeEdit();
            this.ScheduledOnDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ContactPersonEdit = new DevExpress.XtraEditors.GridLookUpEdit();
            this.ContactLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.ContactPersonLookup = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colPersonName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.RightPanel = new DevExpress.XtraEditors.PanelControl();
            this.btnSaveCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextAction = new DevExpress.XtraBars.BarSubItem();
            this.btnNextActionPlaneOutgoingCall = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionPlaneMeeting = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionCreateShipmentRequest = new DevExpress.XtraBars.BarButtonItem();
            this.btnNextActionRegisterComplain = new DevExpress.XtraBars.BarButtonItem();
            this.btnRefill = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.StartupTimer = new System.Windows.Forms.Timer(this.components);
            this.ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar1 = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.tableLayoutPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.LeftPanel)).BeginInit();
            this.LeftPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallTopicsEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduledOnTimeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduledOnDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduledOnDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactPersonEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactPersonLookup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).BeginInit();
            this.SuspendLayout();
            // 
            // tableLayoutPanel1
            // 
            resources.ApplyResources(this.tableLayoutPanel1, "tableLayoutPanel1");
            this.tableLayoutPanel1.Controls.Add(this.LeftPanel, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.RightPanel, 1, 0);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            // 
            // LeftPanel
            // 
            this.LeftPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.LeftPanel.Controls.Add(this.layoutControl2);
            resources.ApplyResources(this.LeftPanel, "LeftPanel");
            this.LeftPanel.Name = "LeftPanel";
            // 
            // layoutControl2
            // 
            this.layoutControl2.Controls.Add(this.CallResumeEdit);
            this.layoutControl2.Controls.Add(this.MobileEdit);
            this.layoutControl2.Controls.Add(this.PhoneEdit);
            this.layoutControl2.Controls.Add(this.CallTopicsEdit);
            this.layoutControl2.Controls.Add(this.ScheduledOnTimeEdit);
            this.layoutControl2.Controls.Add(this.ScheduledOnDateEdit);
            this.layoutControl2.Controls.Add(this.ContactPersonEdit);
            resources.ApplyResources(this.layoutControl2, "layoutControl2");
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("layoutControl2.OptionsPrint.AppearanceGroupCaption.Font")));
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.Root = this.layoutControlGroup1;
            // 
            // CallResumeEdit
            // 
            this.CallResumeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ExecutionComments", true));
            resources.ApplyResources(this.CallResumeEdit, "CallResumeEdit");
            this.CallResumeEdit.Name = "CallResumeEdit";
            this.CallResumeEdit.StyleController = this.layoutControl2;
            // 
            // actionBindingSource
            // 
            this.actionBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMActionContactContainer);
            // 
            // MobileEdit
            // 
            resources.ApplyResources(this.MobileEdit, "MobileEdit");
            this.MobileEdit.Name = "MobileEdit";
            this.MobileEdit.Properties.ReadOnly = true;
            this.MobileEdit.StyleController = this.layoutControl2;
            // 
            // PhoneEdit
            // 
            resources.ApplyResources(this.PhoneEdit, "PhoneEdit");
            this.PhoneEdit.Name = "PhoneEdit";
            this.PhoneEdit.Properties.ReadOnly = true;
            this.PhoneEdit.StyleController = this.layoutControl2;
            // 
            // CallTopicsEdit
            // 
            this.CallTopicsEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "PreparationComments", true));
            resources.ApplyResources(this.CallTopicsEdit, "CallTopicsEdit");
            this.CallTopicsEdit.Name = "CallTopicsEdit";
            this.CallTopicsEdit.Properties.ReadOnly = true;
            this.CallTopicsEdit.StyleController = this.layoutControl2;
            // 
            // ScheduledOnTimeEdit
            // 
            this.ScheduledOnTimeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ScheduledOn", true));
            resources.ApplyResources(this.ScheduledOnTimeEdit, "ScheduledOnTimeEdit");
            this.ScheduledOnTimeEdit.Name = "ScheduledOnTimeEdit";
            this.ScheduledOnTimeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ScheduledOnTimeEdit.Properties.Buttons"))))});
            this.ScheduledOnTimeEdit.Properties.TimeEditStyle = DevExpress.XtraEditors.Repository.TimeEditStyle.TouchUI;
            this.ScheduledOnTimeEdit.StyleController = this.layoutControl2;
            // 
            // ScheduledOnDateEdit
            // 
            this.ScheduledOnDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ScheduledOn", true));
            resources.ApplyResources(this.ScheduledOnDateEdit, "ScheduledOnDateEdit");
            this.ScheduledOnDateEdit.Name = "ScheduledOnDateEdit";
            this.ScheduledOnDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ScheduledOnDateEdit.Properties.Buttons"))))});
            this.ScheduledOnDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ScheduledOnDateEdit.Properties.CalendarTimeProperties.Buttons"))))});
            this.ScheduledOnDateEdit.StyleController = this.layoutControl2;
            // 
            // ContactPersonEdit
            // 
            this.ContactPersonEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.actionBindingSource, "ContactId", true));
            resources.ApplyResources(this.ContactPersonEdit, "ContactPersonEdit");
            this.ContactPersonEdit.Name = "ContactPersonEdit";
            this.ContactPersonEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons"))), resources.GetString("ContactPersonEdit.Properties.Buttons1"), ((int)(resources.GetObject("ContactPersonEdit.Properties.Buttons2"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ContactPersonEdit.Properties.Buttons6"))), ((System.Drawing.Image)(resources.GetObject("ContactPersonEdit.Properties.Buttons7"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject9, resources.GetString("ContactPersonEdit.Properties.Buttons8"), resources.GetObject("ContactPersonEdit.Properties.Buttons9"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ContactPersonEdit.Properties.Buttons10"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons11")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons12"))), resources.GetString("ContactPersonEdit.Properties.Buttons13"), ((int)(resources.GetObject("ContactPersonEdit.Properties.Buttons14"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons15"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons16"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons17"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ContactPersonEdit.Properties.Buttons18"))), ((System.Drawing.Image)(resources.GetObject("ContactPersonEdit.Properties.Buttons19"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject10, resources.GetString("ContactPersonEdit.Properties.Buttons20"), resources.GetString("ContactPersonEdit.Properties.Buttons21"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ContactPersonEdit.Properties.Buttons22"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons23")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons24"))), resources.GetString("ContactPersonEdit.Properties.Buttons25"), ((int)(resources.GetObject("ContactPersonEdit.Properties.Buttons26"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons27"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons28"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons29"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ContactPersonEdit.Properties.Buttons30"))), ((System.Drawing.Image)(resources.GetObject("ContactPersonEdit.Properties.Buttons31"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject11, resources.GetString("ContactPersonEdit.Properties.Buttons32"), resources.GetString("ContactPersonEdit.Properties.Buttons33"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ContactPersonEdit.Properties.Buttons34"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons35")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("ContactPersonEdit.Properties.Buttons36"))), resources.GetString("ContactPersonEdit.Properties.Buttons37"), ((int)(resources.GetObject("ContactPersonEdit.Properties.Buttons38"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons39"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons40"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons41"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("ContactPersonEdit.Properties.Buttons42"))), ((System.Drawing.Image)(resources.GetObject("ContactPersonEdit.Properties.Buttons43"))), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject12, resources.GetString("ContactPersonEdit.Properties.Buttons44"), resources.GetString("ContactPersonEdit.Properties.Buttons45"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("ContactPersonEdit.Properties.Buttons46"))), ((bool)(resources.GetObject("ContactPersonEdit.Properties.Buttons47"))))});
            this.ContactPersonEdit.Properties.DataSource = this.ContactLookupBindingSource;
            this.ContactPersonEdit.Properties.DisplayMember = "PersonName";
            this.ContactPersonEdit.Properties.NullText = resources.GetString("ContactPersonEdit.Properties.NullText");
            this.ContactPersonEdit.Properties.PopupFormMinSize = new System.Drawing.Size(700, 0);
            this.ContactPersonEdit.Properties.PopupFormSize = new System.Drawing.Size(700, 0);
            this.ContactPersonEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.Standard;
            this.ContactPersonEdit.Properties.ValueMember = "CRMContactId";
            this.ContactPersonEdit.Properties.View = this.ContactPersonLookup;
            this.ContactPersonEdit.StyleController = this.layoutControl2;
            this.ContactPersonEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.ContactPersonEdit_ButtonClick);
            this.ContactPersonEdit.EditValueChanged += new System.EventHandler(this.ContactPersonEdit_EditValueChanged);
            // 
            // ContactLookupBindingSource
            // 
            this.ContactLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMContactContainer);
            // 
            // ContactPersonLookup
            // 
            this.ContactPersonLookup.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colPersonName,
            this.colDepartment,
            this.colPosition});
            this.ContactPersonLookup.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.ContactPersonLookup.Name = "ContactPersonLookup";
            this.ContactPersonLookup.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.ContactPersonLookup.OptionsView.ShowGroupPanel = false;
            // 
            // colPersonName
            // 
            resources.ApplyResources(this.colPersonName, "colPersonName");
            this.colPersonName.FieldName = "PersonName";
            this.colPersonName.Name = "colPersonName";
            // 
            // colDepartment
            // 
            resources.ApplyResources(this.colDepartment, "colDepartment");
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            // 
            // colPosition
            // 
            resources.ApplyResources(this.colPosition, "colPosition");
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(498, 609);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.ContactPersonEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(478, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.ScheduledOnDateEdit;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 48);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.ScheduledOnTimeEdit;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(239, 48);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem5.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.CallTopicsEdit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 72);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(478, 222);
            this.layoutControlItem6.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(30, 13);
            this.layoutControlItem6.TextToControlDistance = 5;
            this.layoutControlItem6.DoubleClick += new System.EventHandler(this.layoutControlItem6_DoubleClick);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.PhoneEdit;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.MobileEdit;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(239, 24);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(239, 24);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(66, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.CallResumeEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 294);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(478, 295);
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Right;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(66, 13);
            // 
            // RightPanel
            // 
            this.RightPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            resources.ApplyResources(this.RightPanel, "RightPanel");
            this.RightPanel.Name = "RightPanel";
            // 
            // btnSaveCall
            // 
            resources.ApplyResources(this.btnSaveCall, "btnSaveCall");
            this.btnSaveCall.Glyph = global::selvano.Images.Save;
            this.btnSaveCall.Id = 0;
            this.btnSaveCall.LargeGlyph = global::selvano.Images.Save;
            this.btnSaveCall.Name = "btnSaveCall";
            this.btnSaveCall.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnSaveCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveCall_ItemClick);
            // 
            // btnNextAction
            // 
            resources.ApplyResources(this.btnNextAction, "btnNextAction");
            this.btnNextAction.Glyph = global::selvano.Images.Next_48;
            this.btnNextAction.Id = 1;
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
            this.btnNextActionPlaneOutgoingCall.Id = 4;
            this.btnNextActionPlaneOutgoingCall.Name = "btnNextActionPlaneOutgoingCall";
            this.btnNextActionPlaneOutgoingCall.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionPlaneOutgoingCall_ItemClick);
            // 
            // btnNextActionPlaneMeeting
            // 
            resources.ApplyResources(this.btnNextActionPlaneMeeting, "btnNextActionPlaneMeeting");
            this.btnNextActionPlaneMeeting.Id = 5;
            this.btnNextActionPlaneMeeting.Name = "btnNextActionPlaneMeeting";
            this.btnNextActionPlaneMeeting.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionPlaneMeeting_ItemClick);
            // 
            // btnNextActionCreateShipmentRequest
            // 
            resources.ApplyResources(this.btnNextActionCreateShipmentRequest, "btnNextActionCreateShipmentRequest");
            this.btnNextActionCreateShipmentRequest.Id = 6;
            this.btnNextActionCreateShipmentRequest.Name = "btnNextActionCreateShipmentRequest";
            this.btnNextActionCreateShipmentRequest.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionCreateShipmentRequest_ItemClick);
            // 
            // btnNextActionRegisterComplain
            // 
            resources.ApplyResources(this.btnNextActionRegisterComplain, "btnNextActionRegisterComplain");
            this.btnNextActionRegisterComplain.Id = 7;
            this.btnNextActionRegisterComplain.Name = "btnNextActionRegisterComplain";
            this.btnNextActionRegisterComplain.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNextActionRegisterComplain_ItemClick);
            // 
            // btnRefill
            // 
            resources.ApplyResources(this.btnRefill, "btnRefill");
            this.btnRefill.Glyph = global::selvano.Images.Refresh_52;
            this.btnRefill.Id = 2;
            this.btnRefill.LargeGlyph = global::selvano.Images.Refresh_52;
            this.btnRefill.Name = "btnRefill";
            this.btnRefill.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            // 
            // btnExit
            // 
            resources.ApplyResources(this.btnExit, "btnExit");
            this.btnExit.Glyph = global::selvano.Images.Exit_Sign;
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = global::selvano.Images.Exit_Sign;
            this.btnExit.Name = "btnExit";
            this.btnExit.PaintStyle = DevExpress.XtraBars.BarItemPaintStyle.CaptionGlyph;
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // StartupTimer
            // 
            this.StartupTimer.Interval = 250;
            this.StartupTimer.Tick += new System.EventHandler(this.StartupTimer_Tick);
            // 
            // ribbonControl1
            // 
            this.ribbonControl1.ExpandCollapseItem.Id = 0;
            this.ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbonControl1.ExpandCollapseItem,
            this.btnSaveCall,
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveCall);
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
            // OutgoingPhoneCallProcessForm
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.ribbonControl1);
            this.Controls.Add(this.ribbonStatusBar1);
            this.Name = "OutgoingPhoneCallProcessForm";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.OutgoingPhoneCallProcessForm_Load);
            this.tableLayoutPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.LeftPanel)).EndInit();
            this.LeftPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CallResumeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.actionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MobileEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PhoneEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CallTopicsEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduledOnTimeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduledOnDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ScheduledOnDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactPersonEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ContactPersonLookup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.RightPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbonControl1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private DevExpress.XtraEditors.PanelControl LeftPanel;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraEditors.MemoEdit CallTopicsEdit;
        private DevExpress.XtraEditors.TimeEdit ScheduledOnTimeEdit;
        private DevExpress.XtraEditors.DateEdit ScheduledOnDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private System.Windows.Forms.BindingSource actionBindingSource;
        private DevExpress.XtraEditors.GridLookUpEdit ContactPersonEdit;
        private System.Windows.Forms.BindingSource ContactLookupBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView ContactPersonLookup;
        private DevExpress.XtraGrid.Columns.GridColumn colPersonName;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraEditors.TextEdit MobileEdit;
        private DevExpress.XtraEditors.TextEdit PhoneEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraEditors.PanelControl RightPanel;
        private DevExpress.XtraEditors.MemoEdit CallResumeEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraBars.BarButtonItem btnSaveCall;
        private DevExpress.XtraBars.BarSubItem btnNextAction;
        private DevExpress.XtraBars.BarButtonItem btnRefill;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private System.Windows.Forms.Timer StartupTimer;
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
