using zendelio.Globals;

namespace zendelio.AccountingDocuments.Editors
{
    partial class CancellationProtocolEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CancellationProtocolEditor));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSave = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrint = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.CancelationNotesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.cpBS = new System.Windows.Forms.BindingSource();
            this.CanceledDocNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CustomerAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CustomerContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CustomerContactPositionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CustomerTradeIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CustomerVatIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.DocDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DocNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierAddressTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierContactPositionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierTradeIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SupplierVatIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.CanceledDocDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.newDocNumEdit = new DevExpress.XtraEditors.TextEdit();
            this.NewDocDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDocNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerTradeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerVatId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierTradeId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierVatId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCancelationNotes = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForNewDocNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNewDocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCanceledDocNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCanceledDocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCustomerContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCustomerContactPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSupplierContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSupplierContactPosition = new DevExpress.XtraLayout.LayoutControlItem();
            this.init = new System.Windows.Forms.Timer(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.CancelationNotesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanceledDocNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerContactPositionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTradeIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerVatIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierAddressTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierContactPositionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierTradeIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierVatIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanceledDocDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDocNumEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDocDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDocDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerTradeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerVatId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierTradeId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierVatId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCancelationNotes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNewDocNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNewDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanceledDocNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanceledDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerContactPosition)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierContactPosition)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnSave,
            this.btnSaveAndExit,
            this.btnExit,
            this.btnPrint});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 5;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(1150, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSave
            // 
            this.btnSave.Caption = "Запис";
            this.btnSave.Id = 1;
            this.btnSave.LargeGlyph = Images.accSave50;
            this.btnSave.Name = "btnSave";
            this.btnSave.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSave_ItemClick);
            // 
            // btnSaveAndExit
            // 
            this.btnSaveAndExit.Caption = "Запис и изход";
            this.btnSaveAndExit.Id = 2;
            this.btnSaveAndExit.LargeGlyph = Images.accSave50;
            this.btnSaveAndExit.Name = "btnSaveAndExit";
            this.btnSaveAndExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveAndExit_ItemClick);
            // 
            // btnExit
            // 
            this.btnExit.Caption = "Изход";
            this.btnExit.Id = 3;
            this.btnExit.LargeGlyph = Images.accExitSign48;
            this.btnExit.Name = "btnExit";
            this.btnExit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnExit_ItemClick);
            // 
            // btnPrint
            // 
            this.btnPrint.Caption = "Печат";
            this.btnPrint.Id = 4;
            this.btnPrint.LargeGlyph = Images.accPrintA48;
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrint_ItemClick);
            // 
            // ribbonPage1
            // 
            this.ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] {
            this.ribbonPageGroup1});
            this.ribbonPage1.Name = "ribbonPage1";
            this.ribbonPage1.Text = "Действия";
            // 
            // ribbonPageGroup1
            // 
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSave);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveAndExit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrint);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnExit);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 557);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(1150, 31);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.CancelationNotesTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CanceledDocNumTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerContactTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerContactPositionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerTradeIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerVatIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DocDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DocNumTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierAddressTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierContactTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierContactPositionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierTradeIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierVatIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CanceledDocDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.newDocNumEdit);
            this.dataLayoutControl1.Controls.Add(this.NewDocDateDateEdit);
            this.dataLayoutControl1.DataSource = this.cpBS;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 144);
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(1150, 413);
            this.dataLayoutControl1.TabIndex = 2;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // CancelationNotesTextEdit
            // 
            this.CancelationNotesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CancelationNotes", true));
            this.CancelationNotesTextEdit.Location = new System.Drawing.Point(153, 205);
            this.CancelationNotesTextEdit.MenuManager = this.ribbon;
            this.CancelationNotesTextEdit.Name = "CancelationNotesTextEdit";
            this.CancelationNotesTextEdit.Size = new System.Drawing.Size(992, 20);
            this.CancelationNotesTextEdit.StyleController = this.dataLayoutControl1;
            this.CancelationNotesTextEdit.TabIndex = 4;
            // 
            // cpBS
            // 
            this.cpBS.DataSource = typeof(enolasoapclient.AldedorSvc.CancellationProtocol);
            // 
            // CanceledDocNumTextEdit
            // 
            this.CanceledDocNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CanceledDocNum", true));
            this.CanceledDocNumTextEdit.Location = new System.Drawing.Point(77, 172);
            this.CanceledDocNumTextEdit.MenuManager = this.ribbon;
            this.CanceledDocNumTextEdit.Name = "CanceledDocNumTextEdit";
            this.CanceledDocNumTextEdit.Properties.ReadOnly = true;
            this.CanceledDocNumTextEdit.Size = new System.Drawing.Size(205, 20);
            this.CanceledDocNumTextEdit.StyleController = this.dataLayoutControl1;
            this.CanceledDocNumTextEdit.TabIndex = 7;
            // 
            // CustomerAddressTextEdit
            // 
            this.CustomerAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CustomerAddress", true));
            this.CustomerAddressTextEdit.Location = new System.Drawing.Point(652, 117);
            this.CustomerAddressTextEdit.MenuManager = this.ribbon;
            this.CustomerAddressTextEdit.Name = "CustomerAddressTextEdit";
            this.CustomerAddressTextEdit.Properties.ReadOnly = true;
            this.CustomerAddressTextEdit.Size = new System.Drawing.Size(490, 20);
            this.CustomerAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerAddressTextEdit.TabIndex = 9;
            // 
            // CustomerContactTextEdit
            // 
            this.CustomerContactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CustomerContact", true));
            this.CustomerContactTextEdit.Location = new System.Drawing.Point(652, 257);
            this.CustomerContactTextEdit.MenuManager = this.ribbon;
            this.CustomerContactTextEdit.Name = "CustomerContactTextEdit";
            this.CustomerContactTextEdit.Size = new System.Drawing.Size(490, 20);
            this.CustomerContactTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerContactTextEdit.TabIndex = 10;
            // 
            // CustomerContactPositionTextEdit
            // 
            this.CustomerContactPositionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CustomerContactPosition", true));
            this.CustomerContactPositionTextEdit.Location = new System.Drawing.Point(652, 287);
            this.CustomerContactPositionTextEdit.MenuManager = this.ribbon;
            this.CustomerContactPositionTextEdit.Name = "CustomerContactPositionTextEdit";
            this.CustomerContactPositionTextEdit.Size = new System.Drawing.Size(490, 20);
            this.CustomerContactPositionTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerContactPositionTextEdit.TabIndex = 11;
            // 
            // CustomerNameTextEdit
            // 
            this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CustomerName", true));
            this.CustomerNameTextEdit.Location = new System.Drawing.Point(652, 57);
            this.CustomerNameTextEdit.MenuManager = this.ribbon;
            this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
            this.CustomerNameTextEdit.Properties.ReadOnly = true;
            this.CustomerNameTextEdit.Size = new System.Drawing.Size(490, 20);
            this.CustomerNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerNameTextEdit.TabIndex = 13;
            // 
            // CustomerTradeIdTextEdit
            // 
            this.CustomerTradeIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CustomerTradeId", true));
            this.CustomerTradeIdTextEdit.Location = new System.Drawing.Point(652, 87);
            this.CustomerTradeIdTextEdit.MenuManager = this.ribbon;
            this.CustomerTradeIdTextEdit.Name = "CustomerTradeIdTextEdit";
            this.CustomerTradeIdTextEdit.Properties.ReadOnly = true;
            this.CustomerTradeIdTextEdit.Size = new System.Drawing.Size(205, 20);
            this.CustomerTradeIdTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerTradeIdTextEdit.TabIndex = 14;
            // 
            // CustomerVatIdTextEdit
            // 
            this.CustomerVatIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CustomerVatId", true));
            this.CustomerVatIdTextEdit.Location = new System.Drawing.Point(936, 87);
            this.CustomerVatIdTextEdit.MenuManager = this.ribbon;
            this.CustomerVatIdTextEdit.Name = "CustomerVatIdTextEdit";
            this.CustomerVatIdTextEdit.Properties.ReadOnly = true;
            this.CustomerVatIdTextEdit.Size = new System.Drawing.Size(206, 20);
            this.CustomerVatIdTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerVatIdTextEdit.TabIndex = 15;
            // 
            // DocDateDateEdit
            // 
            this.DocDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "DocDate", true));
            this.DocDateDateEdit.EditValue = null;
            this.DocDateDateEdit.Location = new System.Drawing.Point(649, 5);
            this.DocDateDateEdit.MenuManager = this.ribbon;
            this.DocDateDateEdit.Name = "DocDateDateEdit";
            this.DocDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocDateDateEdit.Properties.ReadOnly = true;
            this.DocDateDateEdit.Size = new System.Drawing.Size(496, 20);
            this.DocDateDateEdit.StyleController = this.dataLayoutControl1;
            this.DocDateDateEdit.TabIndex = 16;
            // 
            // DocNumTextEdit
            // 
            this.DocNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "DocNum", true));
            this.DocNumTextEdit.Location = new System.Drawing.Point(74, 5);
            this.DocNumTextEdit.MenuManager = this.ribbon;
            this.DocNumTextEdit.Name = "DocNumTextEdit";
            this.DocNumTextEdit.Properties.ReadOnly = true;
            this.DocNumTextEdit.Size = new System.Drawing.Size(496, 20);
            this.DocNumTextEdit.StyleController = this.dataLayoutControl1;
            this.DocNumTextEdit.TabIndex = 18;
            // 
            // SupplierAddressTextEdit
            // 
            this.SupplierAddressTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "SupplierAddress", true));
            this.SupplierAddressTextEdit.Location = new System.Drawing.Point(77, 117);
            this.SupplierAddressTextEdit.MenuManager = this.ribbon;
            this.SupplierAddressTextEdit.Name = "SupplierAddressTextEdit";
            this.SupplierAddressTextEdit.Properties.ReadOnly = true;
            this.SupplierAddressTextEdit.Size = new System.Drawing.Size(490, 20);
            this.SupplierAddressTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierAddressTextEdit.TabIndex = 23;
            // 
            // SupplierContactTextEdit
            // 
            this.SupplierContactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "SupplierContact", true));
            this.SupplierContactTextEdit.Location = new System.Drawing.Point(77, 257);
            this.SupplierContactTextEdit.MenuManager = this.ribbon;
            this.SupplierContactTextEdit.Name = "SupplierContactTextEdit";
            this.SupplierContactTextEdit.Size = new System.Drawing.Size(490, 20);
            this.SupplierContactTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierContactTextEdit.TabIndex = 24;
            // 
            // SupplierContactPositionTextEdit
            // 
            this.SupplierContactPositionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "SupplierContactPosition", true));
            this.SupplierContactPositionTextEdit.Location = new System.Drawing.Point(77, 287);
            this.SupplierContactPositionTextEdit.MenuManager = this.ribbon;
            this.SupplierContactPositionTextEdit.Name = "SupplierContactPositionTextEdit";
            this.SupplierContactPositionTextEdit.Size = new System.Drawing.Size(490, 20);
            this.SupplierContactPositionTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierContactPositionTextEdit.TabIndex = 25;
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "SupplierName", true));
            this.SupplierNameTextEdit.Location = new System.Drawing.Point(77, 57);
            this.SupplierNameTextEdit.MenuManager = this.ribbon;
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Properties.ReadOnly = true;
            this.SupplierNameTextEdit.Size = new System.Drawing.Size(490, 20);
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierNameTextEdit.TabIndex = 27;
            // 
            // SupplierTradeIdTextEdit
            // 
            this.SupplierTradeIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "SupplierTradeId", true));
            this.SupplierTradeIdTextEdit.Location = new System.Drawing.Point(77, 87);
            this.SupplierTradeIdTextEdit.MenuManager = this.ribbon;
            this.SupplierTradeIdTextEdit.Name = "SupplierTradeIdTextEdit";
            this.SupplierTradeIdTextEdit.Properties.ReadOnly = true;
            this.SupplierTradeIdTextEdit.Size = new System.Drawing.Size(205, 20);
            this.SupplierTradeIdTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierTradeIdTextEdit.TabIndex = 28;
            // 
            // SupplierVatIdTextEdit
            // 
            this.SupplierVatIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "SupplierVatId", true));
            this.SupplierVatIdTextEdit.Location = new System.Drawing.Point(361, 87);
            this.SupplierVatIdTextEdit.MenuManager = this.ribbon;
            this.SupplierVatIdTextEdit.Name = "SupplierVatIdTextEdit";
            this.SupplierVatIdTextEdit.Properties.ReadOnly = true;
            this.SupplierVatIdTextEdit.Size = new System.Drawing.Size(206, 20);
            this.SupplierVatIdTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierVatIdTextEdit.TabIndex = 29;
            // 
            // CanceledDocDateDateEdit
            // 
            this.CanceledDocDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "CanceledDocDateToString", true));
            this.CanceledDocDateDateEdit.Location = new System.Drawing.Point(361, 172);
            this.CanceledDocDateDateEdit.MenuManager = this.ribbon;
            this.CanceledDocDateDateEdit.Name = "CanceledDocDateDateEdit";
            this.CanceledDocDateDateEdit.Properties.Mask.EditMask = "d";
            this.CanceledDocDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.CanceledDocDateDateEdit.Properties.ReadOnly = true;
            this.CanceledDocDateDateEdit.Size = new System.Drawing.Size(206, 20);
            this.CanceledDocDateDateEdit.StyleController = this.dataLayoutControl1;
            this.CanceledDocDateDateEdit.TabIndex = 5;
            // 
            // newDocNumEdit
            // 
            this.newDocNumEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "NewDocNum", true));
            this.newDocNumEdit.Location = new System.Drawing.Point(652, 172);
            this.newDocNumEdit.MenuManager = this.ribbon;
            this.newDocNumEdit.Name = "newDocNumEdit";
            this.newDocNumEdit.Size = new System.Drawing.Size(205, 20);
            this.newDocNumEdit.StyleController = this.dataLayoutControl1;
            this.newDocNumEdit.TabIndex = 21;
            this.newDocNumEdit.EditValueChanged += new System.EventHandler(this.newDocNumEdit_EditValueChanged);
            // 
            // NewDocDateDateEdit
            // 
            this.NewDocDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.cpBS, "NewDocDate", true));
            this.NewDocDateDateEdit.EditValue = null;
            this.NewDocDateDateEdit.Location = new System.Drawing.Point(936, 172);
            this.NewDocDateDateEdit.MenuManager = this.ribbon;
            this.NewDocDateDateEdit.Name = "NewDocDateDateEdit";
            this.NewDocDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NewDocDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.NewDocDateDateEdit.Size = new System.Drawing.Size(206, 20);
            this.NewDocDateDateEdit.StyleController = this.dataLayoutControl1;
            this.NewDocDateDateEdit.TabIndex = 19;
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(1150, 413);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDocNum,
            this.layoutControlGroup3,
            this.layoutControlGroup4,
            this.ItemForDocDate,
            this.ItemForCancelationNotes,
            this.layoutControlGroup6,
            this.layoutControlGroup5,
            this.layoutControlGroup8,
            this.layoutControlGroup7});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(1150, 413);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForDocNum
            // 
            this.ItemForDocNum.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ItemForDocNum.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForDocNum.Control = this.DocNumTextEdit;
            this.ItemForDocNum.CustomizationFormText = "Номер";
            this.ItemForDocNum.Location = new System.Drawing.Point(0, 0);
            this.ItemForDocNum.Name = "ItemForDocNum";
            this.ItemForDocNum.Size = new System.Drawing.Size(575, 30);
            this.ItemForDocNum.Text = "Номер";
            this.ItemForDocNum.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup3.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup3.CustomizationFormText = "Клиент";
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCustomerName,
            this.ItemForCustomerTradeId,
            this.ItemForCustomerAddress,
            this.ItemForCustomerVatId});
            this.layoutControlGroup3.Location = new System.Drawing.Point(575, 30);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(575, 115);
            this.layoutControlGroup3.Text = "Клиент";
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
            this.ItemForCustomerName.CustomizationFormText = "Име";
            this.ItemForCustomerName.Location = new System.Drawing.Point(0, 0);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(569, 30);
            this.ItemForCustomerName.Text = "Име";
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCustomerTradeId
            // 
            this.ItemForCustomerTradeId.Control = this.CustomerTradeIdTextEdit;
            this.ItemForCustomerTradeId.CustomizationFormText = "ЕИК";
            this.ItemForCustomerTradeId.Location = new System.Drawing.Point(0, 30);
            this.ItemForCustomerTradeId.Name = "ItemForCustomerTradeId";
            this.ItemForCustomerTradeId.Size = new System.Drawing.Size(284, 30);
            this.ItemForCustomerTradeId.Text = "ЕИК";
            this.ItemForCustomerTradeId.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCustomerAddress
            // 
            this.ItemForCustomerAddress.Control = this.CustomerAddressTextEdit;
            this.ItemForCustomerAddress.CustomizationFormText = "Адрес";
            this.ItemForCustomerAddress.Location = new System.Drawing.Point(0, 60);
            this.ItemForCustomerAddress.Name = "ItemForCustomerAddress";
            this.ItemForCustomerAddress.Size = new System.Drawing.Size(569, 30);
            this.ItemForCustomerAddress.Text = "Адрес";
            this.ItemForCustomerAddress.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCustomerVatId
            // 
            this.ItemForCustomerVatId.Control = this.CustomerVatIdTextEdit;
            this.ItemForCustomerVatId.CustomizationFormText = "ИН по ЗДДС";
            this.ItemForCustomerVatId.Location = new System.Drawing.Point(284, 30);
            this.ItemForCustomerVatId.Name = "ItemForCustomerVatId";
            this.ItemForCustomerVatId.Size = new System.Drawing.Size(285, 30);
            this.ItemForCustomerVatId.Text = "ИН по ЗДДС";
            this.ItemForCustomerVatId.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup4.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup4.CustomizationFormText = "Доставчик";
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSupplierName,
            this.ItemForSupplierTradeId,
            this.ItemForSupplierAddress,
            this.ItemForSupplierVatId});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 30);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(575, 115);
            this.layoutControlGroup4.Text = "Доставчик";
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            this.ItemForSupplierName.CustomizationFormText = "Име";
            this.ItemForSupplierName.Location = new System.Drawing.Point(0, 0);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(569, 30);
            this.ItemForSupplierName.Text = "Име";
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForSupplierTradeId
            // 
            this.ItemForSupplierTradeId.Control = this.SupplierTradeIdTextEdit;
            this.ItemForSupplierTradeId.CustomizationFormText = "ЕИК";
            this.ItemForSupplierTradeId.Location = new System.Drawing.Point(0, 30);
            this.ItemForSupplierTradeId.Name = "ItemForSupplierTradeId";
            this.ItemForSupplierTradeId.Size = new System.Drawing.Size(284, 30);
            this.ItemForSupplierTradeId.Text = "ЕИК";
            this.ItemForSupplierTradeId.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForSupplierAddress
            // 
            this.ItemForSupplierAddress.Control = this.SupplierAddressTextEdit;
            this.ItemForSupplierAddress.CustomizationFormText = "Адрес";
            this.ItemForSupplierAddress.Location = new System.Drawing.Point(0, 60);
            this.ItemForSupplierAddress.Name = "ItemForSupplierAddress";
            this.ItemForSupplierAddress.Size = new System.Drawing.Size(569, 30);
            this.ItemForSupplierAddress.Text = "Адрес";
            this.ItemForSupplierAddress.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForSupplierVatId
            // 
            this.ItemForSupplierVatId.Control = this.SupplierVatIdTextEdit;
            this.ItemForSupplierVatId.CustomizationFormText = "ИН по ЗДДС";
            this.ItemForSupplierVatId.Location = new System.Drawing.Point(284, 30);
            this.ItemForSupplierVatId.Name = "ItemForSupplierVatId";
            this.ItemForSupplierVatId.Size = new System.Drawing.Size(285, 30);
            this.ItemForSupplierVatId.Text = "ИН по ЗДДС";
            this.ItemForSupplierVatId.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForDocDate
            // 
            this.ItemForDocDate.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ItemForDocDate.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForDocDate.Control = this.DocDateDateEdit;
            this.ItemForDocDate.CustomizationFormText = "Дата";
            this.ItemForDocDate.Location = new System.Drawing.Point(575, 0);
            this.ItemForDocDate.Name = "ItemForDocDate";
            this.ItemForDocDate.Size = new System.Drawing.Size(575, 30);
            this.ItemForDocDate.Text = "Дата";
            this.ItemForDocDate.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCancelationNotes
            // 
            this.ItemForCancelationNotes.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.ItemForCancelationNotes.AppearanceItemCaption.Options.UseFont = true;
            this.ItemForCancelationNotes.Control = this.CancelationNotesTextEdit;
            this.ItemForCancelationNotes.CustomizationFormText = "Основание за анулиране";
            this.ItemForCancelationNotes.Location = new System.Drawing.Point(0, 200);
            this.ItemForCancelationNotes.Name = "ItemForCancelationNotes";
            this.ItemForCancelationNotes.Size = new System.Drawing.Size(1150, 30);
            this.ItemForCancelationNotes.Text = "Основание за анулиране";
            this.ItemForCancelationNotes.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.AutoSize;
            this.ItemForCancelationNotes.TextSize = new System.Drawing.Size(143, 13);
            this.ItemForCancelationNotes.TextToControlDistance = 5;
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup6.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup6.CustomizationFormText = "Нов документ";
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForNewDocNum,
            this.ItemForNewDocDate});
            this.layoutControlGroup6.Location = new System.Drawing.Point(575, 145);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(575, 55);
            this.layoutControlGroup6.Text = "Нов документ";
            // 
            // ItemForNewDocNum
            // 
            this.ItemForNewDocNum.Control = this.newDocNumEdit;
            this.ItemForNewDocNum.CustomizationFormText = "Номер";
            this.ItemForNewDocNum.Location = new System.Drawing.Point(0, 0);
            this.ItemForNewDocNum.Name = "ItemForNewDocNum";
            this.ItemForNewDocNum.Size = new System.Drawing.Size(284, 30);
            this.ItemForNewDocNum.Text = "Номер";
            this.ItemForNewDocNum.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForNewDocDate
            // 
            this.ItemForNewDocDate.Control = this.NewDocDateDateEdit;
            this.ItemForNewDocDate.CustomizationFormText = "Дата";
            this.ItemForNewDocDate.Location = new System.Drawing.Point(284, 0);
            this.ItemForNewDocDate.Name = "ItemForNewDocDate";
            this.ItemForNewDocDate.Size = new System.Drawing.Size(285, 30);
            this.ItemForNewDocDate.Text = "Дата";
            this.ItemForNewDocDate.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.AppearanceGroup.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup5.AppearanceGroup.Options.UseFont = true;
            this.layoutControlGroup5.CustomizationFormText = "Анулиран документ";
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCanceledDocNum,
            this.ItemForCanceledDocDate});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 145);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(575, 55);
            this.layoutControlGroup5.Text = "Анулиран документ";
            // 
            // ItemForCanceledDocNum
            // 
            this.ItemForCanceledDocNum.Control = this.CanceledDocNumTextEdit;
            this.ItemForCanceledDocNum.CustomizationFormText = "Номер";
            this.ItemForCanceledDocNum.Location = new System.Drawing.Point(0, 0);
            this.ItemForCanceledDocNum.Name = "ItemForCanceledDocNum";
            this.ItemForCanceledDocNum.Size = new System.Drawing.Size(284, 30);
            this.ItemForCanceledDocNum.Text = "Номер";
            this.ItemForCanceledDocNum.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCanceledDocDate
            // 
            this.ItemForCanceledDocDate.Control = this.CanceledDocDateDateEdit;
            this.ItemForCanceledDocDate.CustomizationFormText = "Дата";
            this.ItemForCanceledDocDate.Location = new System.Drawing.Point(284, 0);
            this.ItemForCanceledDocDate.Name = "ItemForCanceledDocDate";
            this.ItemForCanceledDocDate.Size = new System.Drawing.Size(285, 30);
            this.ItemForCanceledDocDate.Text = "Дата";
            this.ItemForCanceledDocDate.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup8.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup8.CustomizationFormText = "Представител на клиента";
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCustomerContact,
            this.ItemForCustomerContactPosition});
            this.layoutControlGroup8.Location = new System.Drawing.Point(575, 230);
            this.layoutControlGroup8.Name = "layoutControlGroup8";
            this.layoutControlGroup8.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup8.Size = new System.Drawing.Size(575, 183);
            this.layoutControlGroup8.Text = "Представител на клиента";
            // 
            // ItemForCustomerContact
            // 
            this.ItemForCustomerContact.Control = this.CustomerContactTextEdit;
            this.ItemForCustomerContact.CustomizationFormText = "Име";
            this.ItemForCustomerContact.Location = new System.Drawing.Point(0, 0);
            this.ItemForCustomerContact.Name = "ItemForCustomerContact";
            this.ItemForCustomerContact.Size = new System.Drawing.Size(569, 30);
            this.ItemForCustomerContact.Text = "Име";
            this.ItemForCustomerContact.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForCustomerContactPosition
            // 
            this.ItemForCustomerContactPosition.Control = this.CustomerContactPositionTextEdit;
            this.ItemForCustomerContactPosition.CustomizationFormText = "Длъжност";
            this.ItemForCustomerContactPosition.Location = new System.Drawing.Point(0, 30);
            this.ItemForCustomerContactPosition.Name = "ItemForCustomerContactPosition";
            this.ItemForCustomerContactPosition.Size = new System.Drawing.Size(569, 128);
            this.ItemForCustomerContactPosition.Text = "Длъжност";
            this.ItemForCustomerContactPosition.TextSize = new System.Drawing.Size(64, 13);
            // 
            // layoutControlGroup7
            // 
            this.layoutControlGroup7.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlGroup7.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlGroup7.CustomizationFormText = "Представител на доставчика";
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSupplierContact,
            this.ItemForSupplierContactPosition});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 230);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup7.Size = new System.Drawing.Size(575, 183);
            this.layoutControlGroup7.Text = "Представител на доставчика";
            // 
            // ItemForSupplierContact
            // 
            this.ItemForSupplierContact.Control = this.SupplierContactTextEdit;
            this.ItemForSupplierContact.CustomizationFormText = "Име";
            this.ItemForSupplierContact.Location = new System.Drawing.Point(0, 0);
            this.ItemForSupplierContact.Name = "ItemForSupplierContact";
            this.ItemForSupplierContact.Size = new System.Drawing.Size(569, 30);
            this.ItemForSupplierContact.Text = "Име";
            this.ItemForSupplierContact.TextSize = new System.Drawing.Size(64, 13);
            // 
            // ItemForSupplierContactPosition
            // 
            this.ItemForSupplierContactPosition.Control = this.SupplierContactPositionTextEdit;
            this.ItemForSupplierContactPosition.CustomizationFormText = "Длъжност";
            this.ItemForSupplierContactPosition.Location = new System.Drawing.Point(0, 30);
            this.ItemForSupplierContactPosition.Name = "ItemForSupplierContactPosition";
            this.ItemForSupplierContactPosition.Size = new System.Drawing.Size(569, 128);
            this.ItemForSupplierContactPosition.Text = "Длъжност";
            this.ItemForSupplierContactPosition.TextSize = new System.Drawing.Size(64, 13);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // CancellationProtocolEditor
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1150, 588);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "CancellationProtocolEditor";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Редактиране на протокол за анулиране";
            this.Load += new System.EventHandler(this.CancellationProtocolEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.CancelationNotesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cpBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanceledDocNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerContactPositionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerTradeIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerVatIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierAddressTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierContactPositionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierTradeIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierVatIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanceledDocDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.newDocNumEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDocDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NewDocDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerTradeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerVatId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierTradeId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierVatId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCancelationNotes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNewDocNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNewDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanceledDocNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanceledDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerContactPosition)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierContactPosition)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnSave;
        private DevExpress.XtraBars.BarButtonItem btnSaveAndExit;
        private DevExpress.XtraBars.BarButtonItem btnExit;
        private DevExpress.XtraBars.BarButtonItem btnPrint;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit CancelationNotesTextEdit;
        private System.Windows.Forms.BindingSource cpBS;
        private DevExpress.XtraEditors.TextEdit CanceledDocNumTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerContactTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerContactPositionTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerNameTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerTradeIdTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerVatIdTextEdit;
        private DevExpress.XtraEditors.DateEdit DocDateDateEdit;
        private DevExpress.XtraEditors.TextEdit DocNumTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierAddressTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierContactTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierContactPositionTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierTradeIdTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierVatIdTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCancelationNotes;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCanceledDocDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCanceledDocNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerContactPosition;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNewDocDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNewDocNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierContactPosition;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocDate;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerTradeId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerVatId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierTradeId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierVatId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierAddress;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraEditors.TextEdit CanceledDocDateDateEdit;
        private DevExpress.XtraEditors.TextEdit newDocNumEdit;
        private DevExpress.XtraEditors.DateEdit NewDocDateDateEdit;
    }
}
