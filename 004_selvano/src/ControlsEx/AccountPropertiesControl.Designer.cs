using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraDataLayout;
using welnerio;
using enolasoapclient.AldedorSvc;

namespace selvano.ControlsEx
{
    partial class AccountPropertiesControl
    {
        private IContainer components;

        private DataLayoutControl dataLayoutControl1;
        private BindingSource AccountBindingSource;
        private TextEdit IncomeIndexTextEdit;
        private TextEdit PaymentIndexTextEdit;
        private TextEdit PrimaryContactTextEdit;
        private TextEdit ResponsableEmployeeNameTextEdit;
        private TextEdit ShipmentCountIndexTextEdit;
        private TextEdit StatusNameTextEdit;
        private TextEdit SubjectNameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAverageOverDueDays;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIncomeIndex;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLastContactedAt;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPaymentIndex;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPrimaryContact;
        private DevExpress.XtraLayout.LayoutControlItem ItemForResentIncome;
        private DevExpress.XtraLayout.LayoutControlItem ItemForResentShipmentCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForResponsableEmployeeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForShipmentCountIndex;
        private DevExpress.XtraLayout.LayoutControlItem ItemForStatusName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSubjectName;
        private TextEdit LastContactedAtDateEdit;
        private TextEdit ResentShipmentCountSpinEdit;
        private TextEdit ResentIncomeSpinEdit;
        private TextEdit AverageOverDueDaysSpinEdit;
        private DevExpress.XtraEditors.RatingControl ratingControl1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.TextEdit textEdit2;
        private DevExpress.XtraEditors.TextEdit textEdit1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;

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
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(AccountPropertiesControl));
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.textEdit2 = new DevExpress.XtraEditors.TextEdit();
            this.AccountBindingSource = new System.Windows.Forms.BindingSource();
            this.textEdit1 = new DevExpress.XtraEditors.TextEdit();
            this.ratingControl1 = new DevExpress.XtraEditors.RatingControl();
            this.IncomeIndexTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PaymentIndexTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PrimaryContactTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ResponsableEmployeeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ShipmentCountIndexTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.StatusNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.SubjectNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LastContactedAtDateEdit = new DevExpress.XtraEditors.TextEdit();
            this.ResentShipmentCountSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.ResentIncomeSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.AverageOverDueDaysSpinEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForAverageOverDueDays = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSubjectName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForResponsableEmployeeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPrimaryContact = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForStatusName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForResentShipmentCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForShipmentCountIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLastContactedAt = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForResentIncome = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIncomeIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPaymentIndex = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingControl1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeIndexTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentIndexTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryContactTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentCountIndexTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastContactedAtDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResentShipmentCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResentIncomeSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AverageOverDueDaysSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAverageOverDueDays)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubjectName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForResponsableEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrimaryContact)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatusName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForResentShipmentCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShipmentCountIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastContactedAt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForResentIncome)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIncomeIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaymentIndex)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.SuspendLayout();
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.Controls.Add(this.textEdit2);
            this.dataLayoutControl1.Controls.Add(this.textEdit1);
            this.dataLayoutControl1.Controls.Add(this.ratingControl1);
            this.dataLayoutControl1.Controls.Add(this.IncomeIndexTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PaymentIndexTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PrimaryContactTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ResponsableEmployeeNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ShipmentCountIndexTextEdit);
            this.dataLayoutControl1.Controls.Add(this.StatusNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.SubjectNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LastContactedAtDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ResentShipmentCountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.ResentIncomeSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.AverageOverDueDaysSpinEdit);
            this.dataLayoutControl1.DataSource = this.AccountBindingSource;
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Font")));
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // 
            // textEdit2
            // 
            this.textEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "SubjectVat", true));
            resources.ApplyResources(this.textEdit2, "textEdit2");
            this.textEdit2.Name = "textEdit2";
            this.textEdit2.Properties.ReadOnly = true;
            this.textEdit2.StyleController = this.dataLayoutControl1;
            // 
            // AccountBindingSource
            // 
            this.AccountBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CRMAccountBrowserContainer);
            // 
            // textEdit1
            // 
            this.textEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "SubjectReg", true));
            resources.ApplyResources(this.textEdit1, "textEdit1");
            this.textEdit1.Name = "textEdit1";
            this.textEdit1.Properties.ReadOnly = true;
            this.textEdit1.StyleController = this.dataLayoutControl1;
            // 
            // ratingControl1
            // 
            this.ratingControl1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "OverralRating", true));
            resources.ApplyResources(this.ratingControl1, "ratingControl1");
            this.ratingControl1.Name = "ratingControl1";
            this.ratingControl1.Properties.FillPrecision = DevExpress.XtraEditors.RatingItemFillPrecision.Exact;
            this.ratingControl1.Properties.Padding = new System.Windows.Forms.Padding(0);
            this.ratingControl1.Properties.ReadOnly = true;
            this.ratingControl1.Rating = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ratingControl1.StyleController = this.dataLayoutControl1;
            // 
            // IncomeIndexTextEdit
            // 
            this.IncomeIndexTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "IncomeIndex", true));
            resources.ApplyResources(this.IncomeIndexTextEdit, "IncomeIndexTextEdit");
            this.IncomeIndexTextEdit.Name = "IncomeIndexTextEdit";
            this.IncomeIndexTextEdit.Properties.ReadOnly = true;
            this.IncomeIndexTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // PaymentIndexTextEdit
            // 
            this.PaymentIndexTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "PaymentIndex", true));
            resources.ApplyResources(this.PaymentIndexTextEdit, "PaymentIndexTextEdit");
            this.PaymentIndexTextEdit.Name = "PaymentIndexTextEdit";
            this.PaymentIndexTextEdit.Properties.ReadOnly = true;
            this.PaymentIndexTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // PrimaryContactTextEdit
            // 
            this.PrimaryContactTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "PrimaryContact", true));
            resources.ApplyResources(this.PrimaryContactTextEdit, "PrimaryContactTextEdit");
            this.PrimaryContactTextEdit.Name = "PrimaryContactTextEdit";
            this.PrimaryContactTextEdit.Properties.ReadOnly = true;
            this.PrimaryContactTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // ResponsableEmployeeNameTextEdit
            // 
            this.ResponsableEmployeeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "ResponsableEmployeeName", true));
            resources.ApplyResources(this.ResponsableEmployeeNameTextEdit, "ResponsableEmployeeNameTextEdit");
            this.ResponsableEmployeeNameTextEdit.Name = "ResponsableEmployeeNameTextEdit";
            this.ResponsableEmployeeNameTextEdit.Properties.ReadOnly = true;
            this.ResponsableEmployeeNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // ShipmentCountIndexTextEdit
            // 
            this.ShipmentCountIndexTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "ShipmentCountIndex", true));
            resources.ApplyResources(this.ShipmentCountIndexTextEdit, "ShipmentCountIndexTextEdit");
            this.ShipmentCountIndexTextEdit.Name = "ShipmentCountIndexTextEdit";
            this.ShipmentCountIndexTextEdit.Properties.ReadOnly = true;
            this.ShipmentCountIndexTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // StatusNameTextEdit
            // 
            this.StatusNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "StatusName", true));
            resources.ApplyResources(this.StatusNameTextEdit, "StatusNameTextEdit");
            this.StatusNameTextEdit.Name = "StatusNameTextEdit";
            this.StatusNameTextEdit.Properties.ReadOnly = true;
            this.StatusNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // SubjectNameTextEdit
            // 
            this.SubjectNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "SubjectName", true));
            resources.ApplyResources(this.SubjectNameTextEdit, "SubjectNameTextEdit");
            this.SubjectNameTextEdit.Name = "SubjectNameTextEdit";
            this.SubjectNameTextEdit.Properties.ReadOnly = true;
            this.SubjectNameTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // LastContactedAtDateEdit
            // 
            this.LastContactedAtDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "LastContactedAt", true));
            resources.ApplyResources(this.LastContactedAtDateEdit, "LastContactedAtDateEdit");
            this.LastContactedAtDateEdit.Name = "LastContactedAtDateEdit";
            this.LastContactedAtDateEdit.Properties.Mask.EditMask = resources.GetString("LastContactedAtDateEdit.Properties.Mask.EditMask");
            this.LastContactedAtDateEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("LastContactedAtDateEdit.Properties.Mask.MaskType")));
            this.LastContactedAtDateEdit.Properties.ReadOnly = true;
            this.LastContactedAtDateEdit.StyleController = this.dataLayoutControl1;
            // 
            // ResentShipmentCountSpinEdit
            // 
            this.ResentShipmentCountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "ResentShipmentCount", true));
            resources.ApplyResources(this.ResentShipmentCountSpinEdit, "ResentShipmentCountSpinEdit");
            this.ResentShipmentCountSpinEdit.Name = "ResentShipmentCountSpinEdit";
            this.ResentShipmentCountSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ResentShipmentCountSpinEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("ResentShipmentCountSpinEdit.Properties.Mask.MaskType")));
            this.ResentShipmentCountSpinEdit.Properties.ReadOnly = true;
            this.ResentShipmentCountSpinEdit.StyleController = this.dataLayoutControl1;
            // 
            // ResentIncomeSpinEdit
            // 
            this.ResentIncomeSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "ResentIncome", true));
            resources.ApplyResources(this.ResentIncomeSpinEdit, "ResentIncomeSpinEdit");
            this.ResentIncomeSpinEdit.Name = "ResentIncomeSpinEdit";
            this.ResentIncomeSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.ResentIncomeSpinEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("ResentIncomeSpinEdit.Properties.Mask.MaskType")));
            this.ResentIncomeSpinEdit.Properties.ReadOnly = true;
            this.ResentIncomeSpinEdit.StyleController = this.dataLayoutControl1;
            // 
            // AverageOverDueDaysSpinEdit
            // 
            this.AverageOverDueDaysSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.AccountBindingSource, "AverageOverDueDays", true));
            resources.ApplyResources(this.AverageOverDueDaysSpinEdit, "AverageOverDueDaysSpinEdit");
            this.AverageOverDueDaysSpinEdit.Name = "AverageOverDueDaysSpinEdit";
            this.AverageOverDueDaysSpinEdit.Properties.EditValueChangedFiringMode = DevExpress.XtraEditors.Controls.EditValueChangedFiringMode.Default;
            this.AverageOverDueDaysSpinEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("AverageOverDueDaysSpinEdit.Properties.Mask.MaskType")));
            this.AverageOverDueDaysSpinEdit.Properties.ReadOnly = true;
            this.AverageOverDueDaysSpinEdit.StyleController = this.dataLayoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(587, 269);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForAverageOverDueDays,
            this.ItemForSubjectName,
            this.ItemForResponsableEmployeeName,
            this.ItemForPrimaryContact,
            this.ItemForStatusName,
            this.ItemForResentShipmentCount,
            this.ItemForShipmentCountIndex,
            this.ItemForLastContactedAt,
            this.ItemForResentIncome,
            this.ItemForIncomeIndex,
            this.ItemForPaymentIndex,
            this.layoutControlItem1,
            this.layoutControlItem2,
            this.layoutControlItem3});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(567, 249);
            // 
            // ItemForAverageOverDueDays
            // 
            this.ItemForAverageOverDueDays.Control = this.AverageOverDueDaysSpinEdit;
            resources.ApplyResources(this.ItemForAverageOverDueDays, "ItemForAverageOverDueDays");
            this.ItemForAverageOverDueDays.Location = new System.Drawing.Point(0, 168);
            this.ItemForAverageOverDueDays.Name = "ItemForAverageOverDueDays";
            this.ItemForAverageOverDueDays.Size = new System.Drawing.Size(283, 24);
            this.ItemForAverageOverDueDays.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForSubjectName
            // 
            this.ItemForSubjectName.Control = this.SubjectNameTextEdit;
            resources.ApplyResources(this.ItemForSubjectName, "ItemForSubjectName");
            this.ItemForSubjectName.Location = new System.Drawing.Point(0, 0);
            this.ItemForSubjectName.Name = "ItemForSubjectName";
            this.ItemForSubjectName.Size = new System.Drawing.Size(567, 24);
            this.ItemForSubjectName.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForResponsableEmployeeName
            // 
            this.ItemForResponsableEmployeeName.Control = this.ResponsableEmployeeNameTextEdit;
            resources.ApplyResources(this.ItemForResponsableEmployeeName, "ItemForResponsableEmployeeName");
            this.ItemForResponsableEmployeeName.Location = new System.Drawing.Point(0, 48);
            this.ItemForResponsableEmployeeName.Name = "ItemForResponsableEmployeeName";
            this.ItemForResponsableEmployeeName.Size = new System.Drawing.Size(567, 24);
            this.ItemForResponsableEmployeeName.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForPrimaryContact
            // 
            this.ItemForPrimaryContact.Control = this.PrimaryContactTextEdit;
            resources.ApplyResources(this.ItemForPrimaryContact, "ItemForPrimaryContact");
            this.ItemForPrimaryContact.Location = new System.Drawing.Point(0, 72);
            this.ItemForPrimaryContact.Name = "ItemForPrimaryContact";
            this.ItemForPrimaryContact.Size = new System.Drawing.Size(567, 24);
            this.ItemForPrimaryContact.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForStatusName
            // 
            this.ItemForStatusName.Control = this.StatusNameTextEdit;
            resources.ApplyResources(this.ItemForStatusName, "ItemForStatusName");
            this.ItemForStatusName.Location = new System.Drawing.Point(0, 96);
            this.ItemForStatusName.Name = "ItemForStatusName";
            this.ItemForStatusName.Size = new System.Drawing.Size(283, 24);
            this.ItemForStatusName.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForResentShipmentCount
            // 
            this.ItemForResentShipmentCount.Control = this.ResentShipmentCountSpinEdit;
            resources.ApplyResources(this.ItemForResentShipmentCount, "ItemForResentShipmentCount");
            this.ItemForResentShipmentCount.Location = new System.Drawing.Point(0, 120);
            this.ItemForResentShipmentCount.Name = "ItemForResentShipmentCount";
            this.ItemForResentShipmentCount.Size = new System.Drawing.Size(283, 24);
            this.ItemForResentShipmentCount.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForShipmentCountIndex
            // 
            this.ItemForShipmentCountIndex.Control = this.ShipmentCountIndexTextEdit;
            resources.ApplyResources(this.ItemForShipmentCountIndex, "ItemForShipmentCountIndex");
            this.ItemForShipmentCountIndex.Location = new System.Drawing.Point(283, 120);
            this.ItemForShipmentCountIndex.Name = "ItemForShipmentCountIndex";
            this.ItemForShipmentCountIndex.Size = new System.Drawing.Size(284, 24);
            this.ItemForShipmentCountIndex.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForLastContactedAt
            // 
            this.ItemForLastContactedAt.Control = this.LastContactedAtDateEdit;
            resources.ApplyResources(this.ItemForLastContactedAt, "ItemForLastContactedAt");
            this.ItemForLastContactedAt.Location = new System.Drawing.Point(283, 96);
            this.ItemForLastContactedAt.Name = "ItemForLastContactedAt";
            this.ItemForLastContactedAt.Size = new System.Drawing.Size(284, 24);
            this.ItemForLastContactedAt.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForResentIncome
            // 
            this.ItemForResentIncome.Control = this.ResentIncomeSpinEdit;
            resources.ApplyResources(this.ItemForResentIncome, "ItemForResentIncome");
            this.ItemForResentIncome.Location = new System.Drawing.Point(0, 144);
            this.ItemForResentIncome.Name = "ItemForResentIncome";
            this.ItemForResentIncome.Size = new System.Drawing.Size(283, 24);
            this.ItemForResentIncome.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForIncomeIndex
            // 
            this.ItemForIncomeIndex.Control = this.IncomeIndexTextEdit;
            resources.ApplyResources(this.ItemForIncomeIndex, "ItemForIncomeIndex");
            this.ItemForIncomeIndex.Location = new System.Drawing.Point(283, 144);
            this.ItemForIncomeIndex.Name = "ItemForIncomeIndex";
            this.ItemForIncomeIndex.Size = new System.Drawing.Size(284, 24);
            this.ItemForIncomeIndex.TextSize = new System.Drawing.Size(117, 13);
            // 
            // ItemForPaymentIndex
            // 
            this.ItemForPaymentIndex.Control = this.PaymentIndexTextEdit;
            resources.ApplyResources(this.ItemForPaymentIndex, "ItemForPaymentIndex");
            this.ItemForPaymentIndex.Location = new System.Drawing.Point(283, 168);
            this.ItemForPaymentIndex.Name = "ItemForPaymentIndex";
            this.ItemForPaymentIndex.Size = new System.Drawing.Size(284, 81);
            this.ItemForPaymentIndex.TextSize = new System.Drawing.Size(117, 13);
            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.ratingControl1;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 192);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(283, 57);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(117, 13);
            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.textEdit1;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 24);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(283, 24);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(117, 13);
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.textEdit2;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(283, 24);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(284, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(117, 13);
            //
            // AccountPropertiesControl
            //
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dataLayoutControl1);
            this.Name = "AccountPropertiesControl";
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.textEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AccountBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.textEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ratingControl1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IncomeIndexTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PaymentIndexTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PrimaryContactTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResponsableEmployeeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ShipmentCountIndexTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.StatusNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SubjectNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastContactedAtDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResentShipmentCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ResentIncomeSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AverageOverDueDaysSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAverageOverDueDays)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSubjectName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForResponsableEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPrimaryContact)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForStatusName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForResentShipmentCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForShipmentCountIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastContactedAt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForResentIncome)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIncomeIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPaymentIndex)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
