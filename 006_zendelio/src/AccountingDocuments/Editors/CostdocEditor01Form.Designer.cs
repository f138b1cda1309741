namespace zendelio.AccountingDocuments.Editors
{
    partial class CostdocEditor01Form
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CostdocEditor01Form));
            this.ribbon = new DevExpress.XtraBars.Ribbon.RibbonControl();
            this.btnSaveDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
            this.btnSaveDocumentAndExit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintDocument = new DevExpress.XtraBars.BarButtonItem();
            this.ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            this.ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            this.ribbonStatusBar = new DevExpress.XtraBars.Ribbon.RibbonStatusBar();
            this.xtraScrollableControl1 = new DevExpress.XtraEditors.XtraScrollableControl();
            this.costdocBindingSource = new System.Windows.Forms.BindingSource();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForBalanceAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.BookedByNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForBookedByName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBookingDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCancelationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.CanceledByNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCanceledByName = new DevExpress.XtraLayout.LayoutControlItem();
            this.CreatedByNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCreatedByName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForCreationDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.CurrencyCodeTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCurrencyCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.CustomerNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForCustomerName = new DevExpress.XtraLayout.LayoutControlItem();
            this.DocDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForDocDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.DocNumTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForDocNum = new DevExpress.XtraLayout.LayoutControlItem();
            this.DueDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ItemForDueDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.FinalPayedByNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForFinalPayedByName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFinalPaymentDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForNetAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPayedAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.SupplierNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForSupplierName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTotalAmount = new DevExpress.XtraLayout.LayoutControlItem();
            this.TypeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ItemForTypeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVat = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVatPercent = new DevExpress.XtraLayout.LayoutControlItem();
            this.emptySpaceItem1 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.NetAmountSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.VatPercentSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.VatSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.emptySpaceItem2 = new DevExpress.XtraLayout.EmptySpaceItem();
            this.TotalAmountSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.PayedAmountSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.BalanceAmountSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.CreationDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.BookingDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.FinalPaymentDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.CancelationDateDateEdit = new DevExpress.XtraEditors.TextEdit();
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).BeginInit();
            this.xtraScrollableControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.costdocBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBalanceAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookedByNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBookedByName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBookingDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCancelationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanceledByNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanceledByName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedByNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreatedByName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreationDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyCodeTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocNumTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocNum)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDueDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalPayedByNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalPayedByName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalPaymentDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNetAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPayedAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalAmount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTypeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVat)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVatPercent)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetAmountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatPercentSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayedAmountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceAmountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalPaymentDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelationDateDateEdit.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // ribbon
            // 
            this.ribbon.ExpandCollapseItem.Id = 0;
            this.ribbon.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.ribbon.ExpandCollapseItem,
            this.btnSaveDocument,
            this.barButtonItem2,
            this.btnSaveDocumentAndExit,
            this.btnPrintDocument});
            this.ribbon.Location = new System.Drawing.Point(0, 0);
            this.ribbon.MaxItemId = 11;
            this.ribbon.Name = "ribbon";
            this.ribbon.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] {
            this.ribbonPage1});
            this.ribbon.RibbonStyle = DevExpress.XtraBars.Ribbon.RibbonControlStyle.Office2013;
            this.ribbon.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            this.ribbon.Size = new System.Drawing.Size(873, 144);
            this.ribbon.StatusBar = this.ribbonStatusBar;
            this.ribbon.ToolbarLocation = DevExpress.XtraBars.Ribbon.RibbonQuickAccessToolbarLocation.Hidden;
            // 
            // btnSaveDocument
            // 
            this.btnSaveDocument.Caption = "Запис";
            this.btnSaveDocument.Id = 2;
            this.btnSaveDocument.LargeGlyph = Images.accSave50;
            this.btnSaveDocument.Name = "btnSaveDocument";
            this.btnSaveDocument.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSaveDocument_ItemClick);
            // 
            // barButtonItem2
            // 
            this.barButtonItem2.Caption = "Изход";
            this.barButtonItem2.Id = 3;
            this.barButtonItem2.LargeGlyph = Images.accExitSign48;
            this.barButtonItem2.Name = "barButtonItem2";
            // 
            // btnSaveDocumentAndExit
            // 
            this.btnSaveDocumentAndExit.Caption = "Запис и изход";
            this.btnSaveDocumentAndExit.Id = 9;
            this.btnSaveDocumentAndExit.LargeGlyph = Images.accSave50;
            this.btnSaveDocumentAndExit.Name = "btnSaveDocumentAndExit";
            // 
            // btnPrintDocument
            // 
            this.btnPrintDocument.Caption = "Печат";
            this.btnPrintDocument.Enabled = false;
            this.btnPrintDocument.Id = 10;
            this.btnPrintDocument.LargeGlyph = Images.accPrintA48;
            this.btnPrintDocument.Name = "btnPrintDocument";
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
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveDocument);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnSaveDocumentAndExit);
            this.ribbonPageGroup1.ItemLinks.Add(this.btnPrintDocument);
            this.ribbonPageGroup1.ItemLinks.Add(this.barButtonItem2);
            this.ribbonPageGroup1.Name = "ribbonPageGroup1";
            this.ribbonPageGroup1.Text = " ";
            // 
            // ribbonStatusBar
            // 
            this.ribbonStatusBar.Location = new System.Drawing.Point(0, 449);
            this.ribbonStatusBar.Name = "ribbonStatusBar";
            this.ribbonStatusBar.Ribbon = this.ribbon;
            this.ribbonStatusBar.Size = new System.Drawing.Size(873, 31);
            // 
            // xtraScrollableControl1
            // 
            this.xtraScrollableControl1.Controls.Add(this.dataLayoutControl1);
            this.xtraScrollableControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraScrollableControl1.Location = new System.Drawing.Point(0, 144);
            this.xtraScrollableControl1.Name = "xtraScrollableControl1";
            this.xtraScrollableControl1.Size = new System.Drawing.Size(873, 305);
            this.xtraScrollableControl1.TabIndex = 3;
            // 
            // costdocBindingSource
            // 
            this.costdocBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CostdocContainer);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.BookedByNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CanceledByNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CreatedByNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CurrencyCodeTextEdit);
            this.dataLayoutControl1.Controls.Add(this.CustomerNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DocDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DocNumTextEdit);
            this.dataLayoutControl1.Controls.Add(this.DueDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.FinalPayedByNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SupplierNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.TypeNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.NetAmountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.VatPercentSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.VatSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.TotalAmountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.PayedAmountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.BalanceAmountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.CreationDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.BookingDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.FinalPaymentDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.CancelationDateDateEdit);
            this.dataLayoutControl1.DataSource = this.costdocBindingSource;
            this.dataLayoutControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dataLayoutControl1.Location = new System.Drawing.Point(0, 0);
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
            this.dataLayoutControl1.Size = new System.Drawing.Size(873, 305);
            this.dataLayoutControl1.TabIndex = 0;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(873, 305);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForBookedByName,
            this.ItemForCancelationDate,
            this.ItemForDocNum,
            this.ItemForSupplierName,
            this.ItemForBookingDate,
            this.ItemForCanceledByName,
            this.ItemForTypeName,
            this.ItemForNetAmount,
            this.ItemForVat,
            this.ItemForVatPercent,
            this.ItemForTotalAmount,
            this.ItemForBalanceAmount,
            this.ItemForPayedAmount,
            this.ItemForCustomerName,
            this.ItemForDueDate,
            this.ItemForDocDate,
            this.ItemForCurrencyCode,
            this.ItemForCreationDate,
            this.ItemForCreatedByName,
            this.ItemForFinalPaymentDate,
            this.ItemForFinalPayedByName,
            this.emptySpaceItem1,
            this.emptySpaceItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(873, 305);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForBalanceAmount
            // 
            this.ItemForBalanceAmount.Control = this.BalanceAmountSpinEdit;
            this.ItemForBalanceAmount.CustomizationFormText = "Баланс";
            this.ItemForBalanceAmount.Location = new System.Drawing.Point(654, 150);
            this.ItemForBalanceAmount.Name = "ItemForBalanceAmount";
            this.ItemForBalanceAmount.Size = new System.Drawing.Size(219, 30);
            this.ItemForBalanceAmount.Text = "Баланс";
            this.ItemForBalanceAmount.TextSize = new System.Drawing.Size(83, 13);
            // 
            // BookedByNameTextEdit
            // 
            this.BookedByNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "BookedByName", true));
            this.BookedByNameTextEdit.Location = new System.Drawing.Point(529, 215);
            this.BookedByNameTextEdit.MenuManager = this.ribbon;
            this.BookedByNameTextEdit.Name = "BookedByNameTextEdit";
            this.BookedByNameTextEdit.Properties.ReadOnly = true;
            this.BookedByNameTextEdit.Size = new System.Drawing.Size(339, 20);
            this.BookedByNameTextEdit.StyleController = this.dataLayoutControl1;
            this.BookedByNameTextEdit.TabIndex = 14;
            // 
            // ItemForBookedByName
            // 
            this.ItemForBookedByName.Control = this.BookedByNameTextEdit;
            this.ItemForBookedByName.CustomizationFormText = "Осчетоводен от";
            this.ItemForBookedByName.Location = new System.Drawing.Point(436, 210);
            this.ItemForBookedByName.Name = "ItemForBookedByName";
            this.ItemForBookedByName.Size = new System.Drawing.Size(437, 30);
            this.ItemForBookedByName.Text = "Осчетоводен от";
            this.ItemForBookedByName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForBookingDate
            // 
            this.ItemForBookingDate.Control = this.BookingDateDateEdit;
            this.ItemForBookingDate.CustomizationFormText = "Осчетоводен на";
            this.ItemForBookingDate.Location = new System.Drawing.Point(0, 210);
            this.ItemForBookingDate.Name = "ItemForBookingDate";
            this.ItemForBookingDate.Size = new System.Drawing.Size(436, 30);
            this.ItemForBookingDate.Text = "Осчетоводен на";
            this.ItemForBookingDate.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForCancelationDate
            // 
            this.ItemForCancelationDate.Control = this.CancelationDateDateEdit;
            this.ItemForCancelationDate.CustomizationFormText = "Анулиран на";
            this.ItemForCancelationDate.Location = new System.Drawing.Point(0, 270);
            this.ItemForCancelationDate.Name = "ItemForCancelationDate";
            this.ItemForCancelationDate.Size = new System.Drawing.Size(436, 35);
            this.ItemForCancelationDate.Text = "Анулиран на";
            this.ItemForCancelationDate.TextSize = new System.Drawing.Size(83, 13);
            // 
            // CanceledByNameTextEdit
            // 
            this.CanceledByNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "CanceledByName", true));
            this.CanceledByNameTextEdit.Location = new System.Drawing.Point(529, 275);
            this.CanceledByNameTextEdit.MenuManager = this.ribbon;
            this.CanceledByNameTextEdit.Name = "CanceledByNameTextEdit";
            this.CanceledByNameTextEdit.Properties.ReadOnly = true;
            this.CanceledByNameTextEdit.Size = new System.Drawing.Size(339, 20);
            this.CanceledByNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CanceledByNameTextEdit.TabIndex = 19;
            // 
            // ItemForCanceledByName
            // 
            this.ItemForCanceledByName.Control = this.CanceledByNameTextEdit;
            this.ItemForCanceledByName.CustomizationFormText = "Анулиран от";
            this.ItemForCanceledByName.Location = new System.Drawing.Point(436, 270);
            this.ItemForCanceledByName.Name = "ItemForCanceledByName";
            this.ItemForCanceledByName.Size = new System.Drawing.Size(437, 35);
            this.ItemForCanceledByName.Text = "Анулиран от";
            this.ItemForCanceledByName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // CreatedByNameTextEdit
            // 
            this.CreatedByNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "CreatedByName", true));
            this.CreatedByNameTextEdit.Location = new System.Drawing.Point(529, 185);
            this.CreatedByNameTextEdit.MenuManager = this.ribbon;
            this.CreatedByNameTextEdit.Name = "CreatedByNameTextEdit";
            this.CreatedByNameTextEdit.Properties.ReadOnly = true;
            this.CreatedByNameTextEdit.Size = new System.Drawing.Size(339, 20);
            this.CreatedByNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CreatedByNameTextEdit.TabIndex = 24;
            // 
            // ItemForCreatedByName
            // 
            this.ItemForCreatedByName.Control = this.CreatedByNameTextEdit;
            this.ItemForCreatedByName.CustomizationFormText = "Създаден от";
            this.ItemForCreatedByName.Location = new System.Drawing.Point(436, 180);
            this.ItemForCreatedByName.Name = "ItemForCreatedByName";
            this.ItemForCreatedByName.Size = new System.Drawing.Size(437, 30);
            this.ItemForCreatedByName.Text = "Създаден от";
            this.ItemForCreatedByName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForCreationDate
            // 
            this.ItemForCreationDate.Control = this.CreationDateDateEdit;
            this.ItemForCreationDate.CustomizationFormText = "Създаден на";
            this.ItemForCreationDate.Location = new System.Drawing.Point(0, 180);
            this.ItemForCreationDate.Name = "ItemForCreationDate";
            this.ItemForCreationDate.Size = new System.Drawing.Size(436, 30);
            this.ItemForCreationDate.Text = "Създаден на";
            this.ItemForCreationDate.TextSize = new System.Drawing.Size(83, 13);
            // 
            // CurrencyCodeTextEdit
            // 
            this.CurrencyCodeTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "CurrencyCode", true));
            this.CurrencyCodeTextEdit.Location = new System.Drawing.Point(311, 125);
            this.CurrencyCodeTextEdit.MenuManager = this.ribbon;
            this.CurrencyCodeTextEdit.Name = "CurrencyCodeTextEdit";
            this.CurrencyCodeTextEdit.Properties.ReadOnly = true;
            this.CurrencyCodeTextEdit.Size = new System.Drawing.Size(120, 20);
            this.CurrencyCodeTextEdit.StyleController = this.dataLayoutControl1;
            this.CurrencyCodeTextEdit.TabIndex = 26;
            // 
            // ItemForCurrencyCode
            // 
            this.ItemForCurrencyCode.Control = this.CurrencyCodeTextEdit;
            this.ItemForCurrencyCode.CustomizationFormText = "Валута";
            this.ItemForCurrencyCode.Location = new System.Drawing.Point(218, 120);
            this.ItemForCurrencyCode.Name = "ItemForCurrencyCode";
            this.ItemForCurrencyCode.Size = new System.Drawing.Size(218, 30);
            this.ItemForCurrencyCode.Text = "Валута";
            this.ItemForCurrencyCode.TextSize = new System.Drawing.Size(83, 13);
            // 
            // CustomerNameTextEdit
            // 
            this.CustomerNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "CustomerName", true));
            this.CustomerNameTextEdit.Location = new System.Drawing.Point(93, 65);
            this.CustomerNameTextEdit.MenuManager = this.ribbon;
            this.CustomerNameTextEdit.Name = "CustomerNameTextEdit";
            this.CustomerNameTextEdit.Properties.ReadOnly = true;
            this.CustomerNameTextEdit.Size = new System.Drawing.Size(775, 20);
            this.CustomerNameTextEdit.StyleController = this.dataLayoutControl1;
            this.CustomerNameTextEdit.TabIndex = 28;
            // 
            // ItemForCustomerName
            // 
            this.ItemForCustomerName.Control = this.CustomerNameTextEdit;
            this.ItemForCustomerName.CustomizationFormText = "Клиент";
            this.ItemForCustomerName.Location = new System.Drawing.Point(0, 60);
            this.ItemForCustomerName.Name = "ItemForCustomerName";
            this.ItemForCustomerName.Size = new System.Drawing.Size(873, 30);
            this.ItemForCustomerName.Text = "Клиент";
            this.ItemForCustomerName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // DocDateDateEdit
            // 
            this.DocDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "DocDate", true));
            this.DocDateDateEdit.EditValue = null;
            this.DocDateDateEdit.Location = new System.Drawing.Point(311, 35);
            this.DocDateDateEdit.MenuManager = this.ribbon;
            this.DocDateDateEdit.Name = "DocDateDateEdit";
            this.DocDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DocDateDateEdit.Size = new System.Drawing.Size(120, 20);
            this.DocDateDateEdit.StyleController = this.dataLayoutControl1;
            this.DocDateDateEdit.TabIndex = 29;
            // 
            // ItemForDocDate
            // 
            this.ItemForDocDate.Control = this.DocDateDateEdit;
            this.ItemForDocDate.CustomizationFormText = "Дата";
            this.ItemForDocDate.Location = new System.Drawing.Point(218, 30);
            this.ItemForDocDate.Name = "ItemForDocDate";
            this.ItemForDocDate.Size = new System.Drawing.Size(218, 30);
            this.ItemForDocDate.Text = "Дата";
            this.ItemForDocDate.TextSize = new System.Drawing.Size(83, 13);
            // 
            // DocNumTextEdit
            // 
            this.DocNumTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "DocNum", true));
            this.DocNumTextEdit.Location = new System.Drawing.Point(93, 35);
            this.DocNumTextEdit.MenuManager = this.ribbon;
            this.DocNumTextEdit.Name = "DocNumTextEdit";
            this.DocNumTextEdit.Size = new System.Drawing.Size(120, 20);
            this.DocNumTextEdit.StyleController = this.dataLayoutControl1;
            this.DocNumTextEdit.TabIndex = 30;
            // 
            // ItemForDocNum
            // 
            this.ItemForDocNum.Control = this.DocNumTextEdit;
            this.ItemForDocNum.CustomizationFormText = "Номер";
            this.ItemForDocNum.Location = new System.Drawing.Point(0, 30);
            this.ItemForDocNum.Name = "ItemForDocNum";
            this.ItemForDocNum.Size = new System.Drawing.Size(218, 30);
            this.ItemForDocNum.Text = "Номер";
            this.ItemForDocNum.TextSize = new System.Drawing.Size(83, 13);
            // 
            // DueDateDateEdit
            // 
            this.DueDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "DueDate", true));
            this.DueDateDateEdit.EditValue = null;
            this.DueDateDateEdit.Location = new System.Drawing.Point(529, 35);
            this.DueDateDateEdit.MenuManager = this.ribbon;
            this.DueDateDateEdit.Name = "DueDateDateEdit";
            this.DueDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DueDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.DueDateDateEdit.Size = new System.Drawing.Size(120, 20);
            this.DueDateDateEdit.StyleController = this.dataLayoutControl1;
            this.DueDateDateEdit.TabIndex = 31;
            // 
            // ItemForDueDate
            // 
            this.ItemForDueDate.Control = this.DueDateDateEdit;
            this.ItemForDueDate.CustomizationFormText = "Падеж";
            this.ItemForDueDate.Location = new System.Drawing.Point(436, 30);
            this.ItemForDueDate.Name = "ItemForDueDate";
            this.ItemForDueDate.Size = new System.Drawing.Size(218, 30);
            this.ItemForDueDate.Text = "Падеж";
            this.ItemForDueDate.TextSize = new System.Drawing.Size(83, 13);
            // 
            // FinalPayedByNameTextEdit
            // 
            this.FinalPayedByNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "FinalPayedByName", true));
            this.FinalPayedByNameTextEdit.Location = new System.Drawing.Point(529, 245);
            this.FinalPayedByNameTextEdit.MenuManager = this.ribbon;
            this.FinalPayedByNameTextEdit.Name = "FinalPayedByNameTextEdit";
            this.FinalPayedByNameTextEdit.Properties.ReadOnly = true;
            this.FinalPayedByNameTextEdit.Size = new System.Drawing.Size(339, 20);
            this.FinalPayedByNameTextEdit.StyleController = this.dataLayoutControl1;
            this.FinalPayedByNameTextEdit.TabIndex = 33;
            // 
            // ItemForFinalPayedByName
            // 
            this.ItemForFinalPayedByName.Control = this.FinalPayedByNameTextEdit;
            this.ItemForFinalPayedByName.CustomizationFormText = "Платен от";
            this.ItemForFinalPayedByName.Location = new System.Drawing.Point(436, 240);
            this.ItemForFinalPayedByName.Name = "ItemForFinalPayedByName";
            this.ItemForFinalPayedByName.Size = new System.Drawing.Size(437, 30);
            this.ItemForFinalPayedByName.Text = "Платен от";
            this.ItemForFinalPayedByName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForFinalPaymentDate
            // 
            this.ItemForFinalPaymentDate.Control = this.FinalPaymentDateDateEdit;
            this.ItemForFinalPaymentDate.CustomizationFormText = "Платен на";
            this.ItemForFinalPaymentDate.Location = new System.Drawing.Point(0, 240);
            this.ItemForFinalPaymentDate.Name = "ItemForFinalPaymentDate";
            this.ItemForFinalPaymentDate.Size = new System.Drawing.Size(436, 30);
            this.ItemForFinalPaymentDate.Text = "Платен на";
            this.ItemForFinalPaymentDate.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForNetAmount
            // 
            this.ItemForNetAmount.Control = this.NetAmountSpinEdit;
            this.ItemForNetAmount.CustomizationFormText = "Сума";
            this.ItemForNetAmount.Location = new System.Drawing.Point(0, 120);
            this.ItemForNetAmount.Name = "ItemForNetAmount";
            this.ItemForNetAmount.Size = new System.Drawing.Size(218, 30);
            this.ItemForNetAmount.Text = "Сума";
            this.ItemForNetAmount.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForPayedAmount
            // 
            this.ItemForPayedAmount.Control = this.PayedAmountSpinEdit;
            this.ItemForPayedAmount.CustomizationFormText = "Платено";
            this.ItemForPayedAmount.Location = new System.Drawing.Point(218, 150);
            this.ItemForPayedAmount.Name = "ItemForPayedAmount";
            this.ItemForPayedAmount.Size = new System.Drawing.Size(218, 30);
            this.ItemForPayedAmount.Text = "Платено";
            this.ItemForPayedAmount.TextSize = new System.Drawing.Size(83, 13);
            // 
            // SupplierNameTextEdit
            // 
            this.SupplierNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "SupplierName", true));
            this.SupplierNameTextEdit.Location = new System.Drawing.Point(93, 95);
            this.SupplierNameTextEdit.MenuManager = this.ribbon;
            this.SupplierNameTextEdit.Name = "SupplierNameTextEdit";
            this.SupplierNameTextEdit.Properties.ReadOnly = true;
            this.SupplierNameTextEdit.Size = new System.Drawing.Size(775, 20);
            this.SupplierNameTextEdit.StyleController = this.dataLayoutControl1;
            this.SupplierNameTextEdit.TabIndex = 48;
            // 
            // ItemForSupplierName
            // 
            this.ItemForSupplierName.Control = this.SupplierNameTextEdit;
            this.ItemForSupplierName.CustomizationFormText = "Доставчик";
            this.ItemForSupplierName.Location = new System.Drawing.Point(0, 90);
            this.ItemForSupplierName.Name = "ItemForSupplierName";
            this.ItemForSupplierName.Size = new System.Drawing.Size(873, 30);
            this.ItemForSupplierName.Text = "Доставчик";
            this.ItemForSupplierName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForTotalAmount
            // 
            this.ItemForTotalAmount.Control = this.TotalAmountSpinEdit;
            this.ItemForTotalAmount.CustomizationFormText = "Общо";
            this.ItemForTotalAmount.Location = new System.Drawing.Point(0, 150);
            this.ItemForTotalAmount.Name = "ItemForTotalAmount";
            this.ItemForTotalAmount.Size = new System.Drawing.Size(218, 30);
            this.ItemForTotalAmount.Text = "Общо";
            this.ItemForTotalAmount.TextSize = new System.Drawing.Size(83, 13);
            // 
            // TypeNameTextEdit
            // 
            this.TypeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "TypeName", true));
            this.TypeNameTextEdit.Location = new System.Drawing.Point(93, 5);
            this.TypeNameTextEdit.MenuManager = this.ribbon;
            this.TypeNameTextEdit.Name = "TypeNameTextEdit";
            this.TypeNameTextEdit.Properties.ReadOnly = true;
            this.TypeNameTextEdit.Size = new System.Drawing.Size(775, 20);
            this.TypeNameTextEdit.StyleController = this.dataLayoutControl1;
            this.TypeNameTextEdit.TabIndex = 53;
            // 
            // ItemForTypeName
            // 
            this.ItemForTypeName.Control = this.TypeNameTextEdit;
            this.ItemForTypeName.CustomizationFormText = "Тип";
            this.ItemForTypeName.Location = new System.Drawing.Point(0, 0);
            this.ItemForTypeName.Name = "ItemForTypeName";
            this.ItemForTypeName.Size = new System.Drawing.Size(873, 30);
            this.ItemForTypeName.Text = "Тип";
            this.ItemForTypeName.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForVat
            // 
            this.ItemForVat.Control = this.VatSpinEdit;
            this.ItemForVat.CustomizationFormText = "ДДС сума";
            this.ItemForVat.Location = new System.Drawing.Point(654, 120);
            this.ItemForVat.Name = "ItemForVat";
            this.ItemForVat.Size = new System.Drawing.Size(219, 30);
            this.ItemForVat.Text = "ДДС сума";
            this.ItemForVat.TextSize = new System.Drawing.Size(83, 13);
            // 
            // ItemForVatPercent
            // 
            this.ItemForVatPercent.Control = this.VatPercentSpinEdit;
            this.ItemForVatPercent.CustomizationFormText = "ДДС %";
            this.ItemForVatPercent.Location = new System.Drawing.Point(436, 120);
            this.ItemForVatPercent.Name = "ItemForVatPercent";
            this.ItemForVatPercent.Size = new System.Drawing.Size(218, 30);
            this.ItemForVatPercent.Text = "ДДС %";
            this.ItemForVatPercent.TextSize = new System.Drawing.Size(83, 13);
            // 
            // emptySpaceItem1
            // 
            this.emptySpaceItem1.AllowHotTrack = false;
            this.emptySpaceItem1.CustomizationFormText = "emptySpaceItem1";
            this.emptySpaceItem1.Location = new System.Drawing.Point(654, 30);
            this.emptySpaceItem1.Name = "emptySpaceItem1";
            this.emptySpaceItem1.Size = new System.Drawing.Size(219, 30);
            this.emptySpaceItem1.Text = "emptySpaceItem1";
            this.emptySpaceItem1.TextSize = new System.Drawing.Size(0, 0);
            // 
            // NetAmountSpinEdit
            // 
            this.NetAmountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "NetAmount", true));
            this.NetAmountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.NetAmountSpinEdit.Location = new System.Drawing.Point(93, 125);
            this.NetAmountSpinEdit.MenuManager = this.ribbon;
            this.NetAmountSpinEdit.Name = "NetAmountSpinEdit";
            this.NetAmountSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.NetAmountSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.NetAmountSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.NetAmountSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.NetAmountSpinEdit.Properties.ReadOnly = true;
            this.NetAmountSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.NetAmountSpinEdit.StyleController = this.dataLayoutControl1;
            this.NetAmountSpinEdit.TabIndex = 39;
            // 
            // VatPercentSpinEdit
            // 
            this.VatPercentSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "VatPercent", true));
            this.VatPercentSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VatPercentSpinEdit.Location = new System.Drawing.Point(529, 125);
            this.VatPercentSpinEdit.MenuManager = this.ribbon;
            this.VatPercentSpinEdit.Name = "VatPercentSpinEdit";
            this.VatPercentSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.VatPercentSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.VatPercentSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.VatPercentSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.VatPercentSpinEdit.Properties.ReadOnly = true;
            this.VatPercentSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.VatPercentSpinEdit.StyleController = this.dataLayoutControl1;
            this.VatPercentSpinEdit.TabIndex = 56;
            // 
            // VatSpinEdit
            // 
            this.VatSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "Vat", true));
            this.VatSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.VatSpinEdit.Location = new System.Drawing.Point(747, 125);
            this.VatSpinEdit.MenuManager = this.ribbon;
            this.VatSpinEdit.Name = "VatSpinEdit";
            this.VatSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.VatSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.VatSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.VatSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.VatSpinEdit.Properties.ReadOnly = true;
            this.VatSpinEdit.Size = new System.Drawing.Size(121, 20);
            this.VatSpinEdit.StyleController = this.dataLayoutControl1;
            this.VatSpinEdit.TabIndex = 54;
            // 
            // emptySpaceItem2
            // 
            this.emptySpaceItem2.AllowHotTrack = false;
            this.emptySpaceItem2.CustomizationFormText = "emptySpaceItem2";
            this.emptySpaceItem2.Location = new System.Drawing.Point(436, 150);
            this.emptySpaceItem2.Name = "emptySpaceItem2";
            this.emptySpaceItem2.Size = new System.Drawing.Size(218, 30);
            this.emptySpaceItem2.Text = "emptySpaceItem2";
            this.emptySpaceItem2.TextSize = new System.Drawing.Size(0, 0);
            // 
            // TotalAmountSpinEdit
            // 
            this.TotalAmountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "TotalAmount", true));
            this.TotalAmountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TotalAmountSpinEdit.Location = new System.Drawing.Point(93, 155);
            this.TotalAmountSpinEdit.MenuManager = this.ribbon;
            this.TotalAmountSpinEdit.Name = "TotalAmountSpinEdit";
            this.TotalAmountSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.TotalAmountSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.TotalAmountSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.TotalAmountSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.TotalAmountSpinEdit.Properties.ReadOnly = true;
            this.TotalAmountSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.TotalAmountSpinEdit.StyleController = this.dataLayoutControl1;
            this.TotalAmountSpinEdit.TabIndex = 49;
            // 
            // PayedAmountSpinEdit
            // 
            this.PayedAmountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "PayedAmount", true));
            this.PayedAmountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.PayedAmountSpinEdit.Location = new System.Drawing.Point(311, 155);
            this.PayedAmountSpinEdit.MenuManager = this.ribbon;
            this.PayedAmountSpinEdit.Name = "PayedAmountSpinEdit";
            this.PayedAmountSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.PayedAmountSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.PayedAmountSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.PayedAmountSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.PayedAmountSpinEdit.Properties.ReadOnly = true;
            this.PayedAmountSpinEdit.Size = new System.Drawing.Size(120, 20);
            this.PayedAmountSpinEdit.StyleController = this.dataLayoutControl1;
            this.PayedAmountSpinEdit.TabIndex = 43;
            // 
            // BalanceAmountSpinEdit
            // 
            this.BalanceAmountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "BalanceAmount", true));
            this.BalanceAmountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.BalanceAmountSpinEdit.Location = new System.Drawing.Point(747, 155);
            this.BalanceAmountSpinEdit.MenuManager = this.ribbon;
            this.BalanceAmountSpinEdit.Name = "BalanceAmountSpinEdit";
            this.BalanceAmountSpinEdit.Properties.Appearance.Options.UseTextOptions = true;
            this.BalanceAmountSpinEdit.Properties.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.BalanceAmountSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Buffered;
            this.BalanceAmountSpinEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.Numeric;
            this.BalanceAmountSpinEdit.Properties.ReadOnly = true;
            this.BalanceAmountSpinEdit.Size = new System.Drawing.Size(121, 20);
            this.BalanceAmountSpinEdit.StyleController = this.dataLayoutControl1;
            this.BalanceAmountSpinEdit.TabIndex = 8;
            // 
            // CreationDateDateEdit
            // 
            this.CreationDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "CreationDate", true));
            this.CreationDateDateEdit.Location = new System.Drawing.Point(93, 185);
            this.CreationDateDateEdit.MenuManager = this.ribbon;
            this.CreationDateDateEdit.Name = "CreationDateDateEdit";
            this.CreationDateDateEdit.Properties.DisplayFormat.FormatString = "d";
            this.CreationDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreationDateDateEdit.Properties.EditFormat.FormatString = "d";
            this.CreationDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CreationDateDateEdit.Properties.Mask.EditMask = "d";
            this.CreationDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.CreationDateDateEdit.Properties.ReadOnly = true;
            this.CreationDateDateEdit.Size = new System.Drawing.Size(338, 20);
            this.CreationDateDateEdit.StyleController = this.dataLayoutControl1;
            this.CreationDateDateEdit.TabIndex = 25;
            // 
            // BookingDateDateEdit
            // 
            this.BookingDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "BookingDate", true));
            this.BookingDateDateEdit.Location = new System.Drawing.Point(93, 215);
            this.BookingDateDateEdit.MenuManager = this.ribbon;
            this.BookingDateDateEdit.Name = "BookingDateDateEdit";
            this.BookingDateDateEdit.Properties.DisplayFormat.FormatString = "d";
            this.BookingDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BookingDateDateEdit.Properties.EditFormat.FormatString = "d";
            this.BookingDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.BookingDateDateEdit.Properties.Mask.EditMask = "d";
            this.BookingDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.BookingDateDateEdit.Properties.ReadOnly = true;
            this.BookingDateDateEdit.Size = new System.Drawing.Size(338, 20);
            this.BookingDateDateEdit.StyleController = this.dataLayoutControl1;
            this.BookingDateDateEdit.TabIndex = 15;
            // 
            // FinalPaymentDateDateEdit
            // 
            this.FinalPaymentDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "FinalPaymentDate", true));
            this.FinalPaymentDateDateEdit.Location = new System.Drawing.Point(93, 245);
            this.FinalPaymentDateDateEdit.MenuManager = this.ribbon;
            this.FinalPaymentDateDateEdit.Name = "FinalPaymentDateDateEdit";
            this.FinalPaymentDateDateEdit.Properties.DisplayFormat.FormatString = "d";
            this.FinalPaymentDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FinalPaymentDateDateEdit.Properties.EditFormat.FormatString = "d";
            this.FinalPaymentDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.FinalPaymentDateDateEdit.Properties.Mask.EditMask = "d";
            this.FinalPaymentDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.FinalPaymentDateDateEdit.Properties.ReadOnly = true;
            this.FinalPaymentDateDateEdit.Size = new System.Drawing.Size(338, 20);
            this.FinalPaymentDateDateEdit.StyleController = this.dataLayoutControl1;
            this.FinalPaymentDateDateEdit.TabIndex = 34;
            // 
            // CancelationDateDateEdit
            // 
            this.CancelationDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.costdocBindingSource, "CancelationDate", true));
            this.CancelationDateDateEdit.Location = new System.Drawing.Point(93, 275);
            this.CancelationDateDateEdit.MenuManager = this.ribbon;
            this.CancelationDateDateEdit.Name = "CancelationDateDateEdit";
            this.CancelationDateDateEdit.Properties.DisplayFormat.FormatString = "d";
            this.CancelationDateDateEdit.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CancelationDateDateEdit.Properties.EditFormat.FormatString = "d";
            this.CancelationDateDateEdit.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.CancelationDateDateEdit.Properties.Mask.EditMask = "d";
            this.CancelationDateDateEdit.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.DateTime;
            this.CancelationDateDateEdit.Properties.ReadOnly = true;
            this.CancelationDateDateEdit.Size = new System.Drawing.Size(338, 20);
            this.CancelationDateDateEdit.StyleController = this.dataLayoutControl1;
            this.CancelationDateDateEdit.TabIndex = 17;
            // 
            // CostdocEditor01Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(873, 480);
            this.Controls.Add(this.xtraScrollableControl1);
            this.Controls.Add(this.ribbonStatusBar);
            this.Controls.Add(this.ribbon);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(800, 400);
            this.Name = "CostdocEditor01Form";
            this.Ribbon = this.ribbon;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.StatusBar = this.ribbonStatusBar;
            this.Text = "Редактор на насрещна фактура";
            this.Load += new System.EventHandler(this.InvoiceEditor01Form_Load);
            ((System.ComponentModel.ISupportInitialize)(this.ribbon)).EndInit();
            this.xtraScrollableControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.costdocBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBalanceAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookedByNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBookedByName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBookingDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCancelationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CanceledByNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCanceledByName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreatedByNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreatedByName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCreationDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CurrencyCodeTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCurrencyCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CustomerNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCustomerName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DocNumTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDocNum)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DueDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDueDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalPayedByNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalPayedByName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFinalPaymentDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForNetAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPayedAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SupplierNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSupplierName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTotalAmount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TypeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTypeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVat)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVatPercent)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NetAmountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatPercentSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VatSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.emptySpaceItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TotalAmountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PayedAmountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BalanceAmountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CreationDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BookingDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FinalPaymentDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.CancelationDateDateEdit.Properties)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbon;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private DevExpress.XtraBars.Ribbon.RibbonStatusBar ribbonStatusBar;
        private DevExpress.XtraBars.BarButtonItem btnSaveDocument;
        private DevExpress.XtraBars.BarButtonItem barButtonItem2;
        private DevExpress.XtraEditors.XtraScrollableControl xtraScrollableControl1;
        private System.Windows.Forms.BindingSource costdocBindingSource;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraBars.BarButtonItem btnSaveDocumentAndExit;
        private DevExpress.XtraBars.BarButtonItem btnPrintDocument;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit BookedByNameTextEdit;
        private DevExpress.XtraEditors.TextEdit CanceledByNameTextEdit;
        private DevExpress.XtraEditors.TextEdit CreatedByNameTextEdit;
        private DevExpress.XtraEditors.TextEdit CurrencyCodeTextEdit;
        private DevExpress.XtraEditors.TextEdit CustomerNameTextEdit;
        private DevExpress.XtraEditors.DateEdit DocDateDateEdit;
        private DevExpress.XtraEditors.TextEdit DocNumTextEdit;
        private DevExpress.XtraEditors.DateEdit DueDateDateEdit;
        private DevExpress.XtraEditors.TextEdit FinalPayedByNameTextEdit;
        private DevExpress.XtraEditors.TextEdit SupplierNameTextEdit;
        private DevExpress.XtraEditors.TextEdit TypeNameTextEdit;
        private DevExpress.XtraEditors.TextEdit NetAmountSpinEdit;
        private DevExpress.XtraEditors.TextEdit VatPercentSpinEdit;
        private DevExpress.XtraEditors.TextEdit VatSpinEdit;
        private DevExpress.XtraEditors.TextEdit TotalAmountSpinEdit;
        private DevExpress.XtraEditors.TextEdit PayedAmountSpinEdit;
        private DevExpress.XtraEditors.TextEdit BalanceAmountSpinEdit;
        private DevExpress.XtraEditors.TextEdit CreationDateDateEdit;
        private DevExpress.XtraEditors.TextEdit BookingDateDateEdit;
        private DevExpress.XtraEditors.TextEdit FinalPaymentDateDateEdit;
        private DevExpress.XtraEditors.TextEdit CancelationDateDateEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBookedByName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCancelationDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocNum;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSupplierName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBookingDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCanceledByName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTypeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForNetAmount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVat;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVatPercent;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTotalAmount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBalanceAmount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPayedAmount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCustomerName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDueDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDocDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCurrencyCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreationDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCreatedByName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFinalPaymentDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFinalPayedByName;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem1;
        private DevExpress.XtraLayout.EmptySpaceItem emptySpaceItem2;
    }
}
