using DevExpress.XtraEditors;

namespace dordania.Editors
{
    partial class ArticleEditorForm02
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ArticleEditorForm02));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.articleBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.spinEdit5 = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEdit2 = new DevExpress.XtraEditors.LookUpEdit();
            this.volumeMuLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spinEdit4 = new DevExpress.XtraEditors.SpinEdit();
            this.lookUpEdit1 = new DevExpress.XtraEditors.LookUpEdit();
            this.weightMuLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.spinEdit2 = new DevExpress.XtraEditors.SpinEdit();
            this.codeEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsServiceCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.nameEdit = new DevExpress.XtraEditors.TextEdit();
            this.VolumeSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WeightSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.MeasurementUnitIdTextEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.mainMuLookupBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForCode = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsService = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWeight = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForVolume = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMeasurementUnitId = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.articleWarehouseParametersGrid = new DevExpress.XtraVerticalGrid.VGridControl();
            this.articleWarehouseParametersBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.rowWarehouseName = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsActive = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIsMarkedForDeactivate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasExpieryDate = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasLot = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasIOByEU = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowHasSerials = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl2 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.spinEdit1 = new DevExpress.XtraEditors.SpinEdit();
            this.spinEdit3 = new DevExpress.XtraEditors.SpinEdit();
            this.GuaranteePeriodSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.HasGuaranteePeriodCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasHumidityConditionsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HasTemperatureConditionsCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.HumidityPercentMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.HumidityPercentMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TemperatureMaxSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TemperatureMinSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForHasGuaranteePeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForHasHumidityConditions = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHumidityPercentMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForHumidityPercentMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForHasTemperatureConditions = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTemperatureMin = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTemperatureMax = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForGuaranteePeriod = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.dataLayoutControl3 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.Usr1TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Usr2TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Usr3TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Usr4TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.Usr5TextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForUsr1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUsr2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUsr3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUsr4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUsr5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.Startup = new System.Windows.Forms.Timer(this.components);
            this.spinEdit6 = new DevExpress.XtraEditors.SpinEdit();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeMuLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightMuLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsServiceCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainMuLookupBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsService)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeight)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolume)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnitId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseParametersGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseParametersBindingSource)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).BeginInit();
            this.dataLayoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuaranteePeriodSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasGuaranteePeriodCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasHumidityConditionsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasTemperatureConditionsCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMaxSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMinSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMaxSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMinSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasGuaranteePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasHumidityConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasTemperatureConditions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMin)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMax)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGuaranteePeriod)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).BeginInit();
            this.dataLayoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Usr1TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr2TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr3TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr4TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr5TextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnCancel);
            this.panelControl2.Controls.Add(this.BtnOk);
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnCancel
            // 
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.Name = "BtnCancel";
            // 
            // BtnOk
            // 
            this.BtnOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnOk.Appearance.Font")));
            this.BtnOk.Appearance.Options.UseFont = true;
            resources.ApplyResources(this.BtnOk, "BtnOk");
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // articleBindingSource
            // 
            this.articleBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleContainer);
            // 
            // dataLayoutControl1
            // 
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Controls.Add(this.spinEdit6);
            this.dataLayoutControl1.Controls.Add(this.spinEdit5);
            this.dataLayoutControl1.Controls.Add(this.lookUpEdit2);
            this.dataLayoutControl1.Controls.Add(this.spinEdit4);
            this.dataLayoutControl1.Controls.Add(this.lookUpEdit1);
            this.dataLayoutControl1.Controls.Add(this.spinEdit2);
            this.dataLayoutControl1.Controls.Add(this.codeEdit);
            this.dataLayoutControl1.Controls.Add(this.IsServiceCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.nameEdit);
            this.dataLayoutControl1.Controls.Add(this.VolumeSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.WeightSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.MeasurementUnitIdTextEdit);
            this.dataLayoutControl1.DataSource = this.articleBindingSource;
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
            this.dataLayoutControl1.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            // 
            // spinEdit5
            // 
            this.spinEdit5.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "VolumeAccuracy", true));
            resources.ApplyResources(this.spinEdit5, "spinEdit5");
            this.spinEdit5.Name = "spinEdit5";
            this.spinEdit5.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit5.Properties.Buttons"))))});
            this.spinEdit5.Properties.IsFloatValue = false;
            this.spinEdit5.Properties.Mask.EditMask = resources.GetString("spinEdit5.Properties.Mask.EditMask");
            this.spinEdit5.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit5.StyleController = this.dataLayoutControl1;
            // 
            // lookUpEdit2
            // 
            this.lookUpEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "VolumeMeasurementUnitId", true));
            resources.ApplyResources(this.lookUpEdit2, "lookUpEdit2");
            this.lookUpEdit2.Name = "lookUpEdit2";
            this.lookUpEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit2.Properties.Buttons"))))});
            this.lookUpEdit2.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("lookUpEdit2.Properties.Columns"))), ((string)(resources.GetObject("lookUpEdit2.Properties.Columns1"))), ((int)(resources.GetObject("lookUpEdit2.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEdit2.Properties.Columns3"))), ((string)(resources.GetObject("lookUpEdit2.Properties.Columns4"))), ((bool)(resources.GetObject("lookUpEdit2.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEdit2.Properties.Columns6"))))});
            this.lookUpEdit2.Properties.DataSource = this.volumeMuLookupBindingSource;
            this.lookUpEdit2.Properties.DisplayMember = "Name";
            this.lookUpEdit2.Properties.NullText = ((string)(resources.GetObject("lookUpEdit2.Properties.NullText")));
            this.lookUpEdit2.Properties.ShowHeader = false;
            this.lookUpEdit2.Properties.ValueMember = "MeasurementUnitId";
            this.lookUpEdit2.StyleController = this.dataLayoutControl1;
            // 
            // volumeMuLookupBindingSource
            // 
            this.volumeMuLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.MeasurementUnitContainer);
            // 
            // spinEdit4
            // 
            this.spinEdit4.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "WeightAccuracy", true));
            resources.ApplyResources(this.spinEdit4, "spinEdit4");
            this.spinEdit4.Name = "spinEdit4";
            this.spinEdit4.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit4.Properties.Buttons"))))});
            this.spinEdit4.Properties.IsFloatValue = false;
            this.spinEdit4.Properties.Mask.EditMask = resources.GetString("spinEdit4.Properties.Mask.EditMask");
            this.spinEdit4.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit4.StyleController = this.dataLayoutControl1;
            // 
            // lookUpEdit1
            // 
            this.lookUpEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "WeightMeasurementUnitId", true));
            resources.ApplyResources(this.lookUpEdit1, "lookUpEdit1");
            this.lookUpEdit1.Name = "lookUpEdit1";
            this.lookUpEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("lookUpEdit1.Properties.Buttons"))))});
            this.lookUpEdit1.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("lookUpEdit1.Properties.Columns"))), ((string)(resources.GetObject("lookUpEdit1.Properties.Columns1"))), ((int)(resources.GetObject("lookUpEdit1.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("lookUpEdit1.Properties.Columns3"))), ((string)(resources.GetObject("lookUpEdit1.Properties.Columns4"))), ((bool)(resources.GetObject("lookUpEdit1.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("lookUpEdit1.Properties.Columns6"))))});
            this.lookUpEdit1.Properties.DataSource = this.weightMuLookupBindingSource;
            this.lookUpEdit1.Properties.DisplayMember = "Name";
            this.lookUpEdit1.Properties.NullText = ((string)(resources.GetObject("lookUpEdit1.Properties.NullText")));
            this.lookUpEdit1.Properties.ShowHeader = false;
            this.lookUpEdit1.Properties.ValueMember = "MeasurementUnitId";
            this.lookUpEdit1.StyleController = this.dataLayoutControl1;
            // 
            // weightMuLookupBindingSource
            // 
            this.weightMuLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.MeasurementUnitContainer);
            // 
            // spinEdit2
            // 
            this.spinEdit2.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Accuracy", true));
            resources.ApplyResources(this.spinEdit2, "spinEdit2");
            this.spinEdit2.Name = "spinEdit2";
            this.spinEdit2.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit2.Properties.Buttons"))))});
            this.spinEdit2.Properties.IsFloatValue = false;
            this.spinEdit2.Properties.Mask.EditMask = resources.GetString("spinEdit2.Properties.Mask.EditMask");
            this.spinEdit2.Properties.MaxValue = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.spinEdit2.Properties.ReadOnly = true;
            this.spinEdit2.StyleController = this.dataLayoutControl1;
            // 
            // codeEdit
            // 
            this.codeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Code", true));
            resources.ApplyResources(this.codeEdit, "codeEdit");
            this.codeEdit.Name = "codeEdit";
            this.codeEdit.Properties.MaxLength = 80;
            this.codeEdit.StyleController = this.dataLayoutControl1;
            // 
            // IsServiceCheckEdit
            // 
            this.IsServiceCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "IsService", true));
            resources.ApplyResources(this.IsServiceCheckEdit, "IsServiceCheckEdit");
            this.IsServiceCheckEdit.Name = "IsServiceCheckEdit";
            this.IsServiceCheckEdit.Properties.Caption = ((string)(resources.GetObject("IsServiceCheckEdit.Properties.Caption")));
            this.IsServiceCheckEdit.StyleController = this.dataLayoutControl1;
            // 
            // nameEdit
            // 
            this.nameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Name", true));
            resources.ApplyResources(this.nameEdit, "nameEdit");
            this.nameEdit.Name = "nameEdit";
            this.nameEdit.Properties.MaxLength = 512;
            this.nameEdit.StyleController = this.dataLayoutControl1;
            // 
            // VolumeSpinEdit
            // 
            this.VolumeSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Volume", true));
            resources.ApplyResources(this.VolumeSpinEdit, "VolumeSpinEdit");
            this.VolumeSpinEdit.Name = "VolumeSpinEdit";
            this.VolumeSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("VolumeSpinEdit.Properties.Buttons"))))});
            this.VolumeSpinEdit.StyleController = this.dataLayoutControl1;
            // 
            // WeightSpinEdit
            // 
            this.WeightSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Weight", true));
            resources.ApplyResources(this.WeightSpinEdit, "WeightSpinEdit");
            this.WeightSpinEdit.Name = "WeightSpinEdit";
            this.WeightSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("WeightSpinEdit.Properties.Buttons"))))});
            this.WeightSpinEdit.StyleController = this.dataLayoutControl1;
            // 
            // MeasurementUnitIdTextEdit
            // 
            this.MeasurementUnitIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "MeasurementUnitId", true));
            resources.ApplyResources(this.MeasurementUnitIdTextEdit, "MeasurementUnitIdTextEdit");
            this.MeasurementUnitIdTextEdit.Name = "MeasurementUnitIdTextEdit";
            this.MeasurementUnitIdTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Buttons"))))});
            this.MeasurementUnitIdTextEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(((string)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Columns"))), ((string)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Columns1"))), ((int)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Columns3"))), ((string)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Columns4"))), ((bool)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.Columns6"))))});
            this.MeasurementUnitIdTextEdit.Properties.DataSource = this.mainMuLookupBindingSource;
            this.MeasurementUnitIdTextEdit.Properties.DisplayMember = "Name";
            this.MeasurementUnitIdTextEdit.Properties.NullText = ((string)(resources.GetObject("MeasurementUnitIdTextEdit.Properties.NullText")));
            this.MeasurementUnitIdTextEdit.Properties.ShowHeader = false;
            this.MeasurementUnitIdTextEdit.Properties.ValueMember = "MeasurementUnitId";
            this.MeasurementUnitIdTextEdit.StyleController = this.dataLayoutControl1;
            // 
            // mainMuLookupBindingSource
            // 
            this.mainMuLookupBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.MeasurementUnitContainer);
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(944, 177);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForCode,
            this.ItemForIsService,
            this.ItemForName,
            this.ItemForWeight,
            this.ItemForVolume,
            this.ItemForMeasurementUnitId,
            this.layoutControlItem2,
            this.layoutControlItem4,
            this.layoutControlItem5,
            this.layoutControlItem6,
            this.layoutControlItem7,
            this.layoutControlItem8});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(944, 177);
            // 
            // ItemForCode
            // 
            this.ItemForCode.Control = this.codeEdit;
            resources.ApplyResources(this.ItemForCode, "ItemForCode");
            this.ItemForCode.Location = new System.Drawing.Point(0, 0);
            this.ItemForCode.Name = "ItemForCode";
            this.ItemForCode.Size = new System.Drawing.Size(473, 30);
            this.ItemForCode.TextSize = new System.Drawing.Size(73, 13);
            // 
            // ItemForIsService
            // 
            this.ItemForIsService.Control = this.IsServiceCheckEdit;
            resources.ApplyResources(this.ItemForIsService, "ItemForIsService");
            this.ItemForIsService.Location = new System.Drawing.Point(473, 0);
            this.ItemForIsService.Name = "ItemForIsService";
            this.ItemForIsService.Size = new System.Drawing.Size(471, 30);
            this.ItemForIsService.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsService.TextVisible = false;
            // 
            // ItemForName
            // 
            this.ItemForName.Control = this.nameEdit;
            resources.ApplyResources(this.ItemForName, "ItemForName");
            this.ItemForName.Location = new System.Drawing.Point(0, 30);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(944, 30);
            this.ItemForName.TextSize = new System.Drawing.Size(73, 13);
            // 
            // ItemForWeight
            // 
            this.ItemForWeight.Control = this.WeightSpinEdit;
            resources.ApplyResources(this.ItemForWeight, "ItemForWeight");
            this.ItemForWeight.Location = new System.Drawing.Point(0, 90);
            this.ItemForWeight.Name = "ItemForWeight";
            this.ItemForWeight.Size = new System.Drawing.Size(236, 30);
            this.ItemForWeight.TextSize = new System.Drawing.Size(73, 13);
            // 
            // ItemForVolume
            // 
            this.ItemForVolume.Control = this.VolumeSpinEdit;
            resources.ApplyResources(this.ItemForVolume, "ItemForVolume");
            this.ItemForVolume.Location = new System.Drawing.Point(0, 120);
            this.ItemForVolume.Name = "ItemForVolume";
            this.ItemForVolume.Size = new System.Drawing.Size(472, 57);
            this.ItemForVolume.TextSize = new System.Drawing.Size(73, 13);
            // 
            // ItemForMeasurementUnitId
            // 
            this.ItemForMeasurementUnitId.Control = this.MeasurementUnitIdTextEdit;
            resources.ApplyResources(this.ItemForMeasurementUnitId, "ItemForMeasurementUnitId");
            this.ItemForMeasurementUnitId.Location = new System.Drawing.Point(0, 60);
            this.ItemForMeasurementUnitId.Name = "ItemForMeasurementUnitId";
            this.ItemForMeasurementUnitId.Size = new System.Drawing.Size(472, 30);
            this.ItemForMeasurementUnitId.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.spinEdit2;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(472, 60);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(472, 30);
            this.layoutControlItem2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(191, 13);
            this.layoutControlItem2.TextToControlDistance = 5;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.lookUpEdit1;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(472, 90);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(286, 30);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.Control = this.spinEdit4;
            resources.ApplyResources(this.layoutControlItem5, "layoutControlItem5");
            this.layoutControlItem5.Location = new System.Drawing.Point(758, 90);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(186, 30);
            this.layoutControlItem5.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.lookUpEdit2;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(472, 120);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(286, 57);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(73, 13);
            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.spinEdit5;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(758, 120);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(186, 57);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(73, 13);
            // 
            // xtraTabControl1
            // 
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4});
            this.xtraTabControl1.SelectedPageChanging += new DevExpress.XtraTab.TabPageChangingEventHandler(this.xtraTabControl1_SelectedPageChanging);
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.articleWarehouseParametersGrid);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");
            // 
            // articleWarehouseParametersGrid
            // 
            this.articleWarehouseParametersGrid.Cursor = System.Windows.Forms.Cursors.SizeNS;
            this.articleWarehouseParametersGrid.DataSource = this.articleWarehouseParametersBindingSource;
            resources.ApplyResources(this.articleWarehouseParametersGrid, "articleWarehouseParametersGrid");
            this.articleWarehouseParametersGrid.Name = "articleWarehouseParametersGrid";
            this.articleWarehouseParametersGrid.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
            this.rowWarehouseName,
            this.rowIsActive,
            this.rowIsMarkedForDeactivate,
            this.rowHasExpieryDate,
            this.rowHasLot,
            this.rowHasIOByEU,
            this.rowHasSerials});
            // 
            // articleWarehouseParametersBindingSource
            // 
            this.articleWarehouseParametersBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ArticleWarehouseParameterContainer);
            // 
            // rowWarehouseName
            // 
            resources.ApplyResources(this.rowWarehouseName, "rowWarehouseName");
            this.rowWarehouseName.Properties.Caption = ((string)(resources.GetObject("rowWarehouseName.Properties.Caption")));
            this.rowWarehouseName.Properties.FieldName = "WarehouseName";
            // 
            // rowIsActive
            // 
            resources.ApplyResources(this.rowIsActive, "rowIsActive");
            this.rowIsActive.Properties.Caption = ((string)(resources.GetObject("rowIsActive.Properties.Caption")));
            this.rowIsActive.Properties.FieldName = "IsActive";
            // 
            // rowIsMarkedForDeactivate
            // 
            resources.ApplyResources(this.rowIsMarkedForDeactivate, "rowIsMarkedForDeactivate");
            this.rowIsMarkedForDeactivate.Properties.Caption = ((string)(resources.GetObject("rowIsMarkedForDeactivate.Properties.Caption")));
            this.rowIsMarkedForDeactivate.Properties.FieldName = "IsMarkedForDeactivate";
            // 
            // rowHasExpieryDate
            // 
            resources.ApplyResources(this.rowHasExpieryDate, "rowHasExpieryDate");
            this.rowHasExpieryDate.Properties.Caption = ((string)(resources.GetObject("rowHasExpieryDate.Properties.Caption")));
            this.rowHasExpieryDate.Properties.FieldName = "HasExpieryDate";
            // 
            // rowHasLot
            // 
            resources.ApplyResources(this.rowHasLot, "rowHasLot");
            this.rowHasLot.Properties.Caption = ((string)(resources.GetObject("rowHasLot.Properties.Caption")));
            this.rowHasLot.Properties.FieldName = "HasLot";
            // 
            // rowHasIOByEU
            // 
            resources.ApplyResources(this.rowHasIOByEU, "rowHasIOByEU");
            this.rowHasIOByEU.Properties.Caption = ((string)(resources.GetObject("rowHasIOByEU.Properties.Caption")));
            this.rowHasIOByEU.Properties.FieldName = "HasIOByEU";
            // 
            // rowHasSerials
            // 
            resources.ApplyResources(this.rowHasSerials, "rowHasSerials");
            this.rowHasSerials.Properties.Caption = ((string)(resources.GetObject("rowHasSerials.Properties.Caption")));
            this.rowHasSerials.Properties.FieldName = "HasSerials";
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.dataLayoutControl2);
            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");
            // 
            // dataLayoutControl2
            // 
            this.dataLayoutControl2.Controls.Add(this.spinEdit1);
            this.dataLayoutControl2.Controls.Add(this.spinEdit3);
            this.dataLayoutControl2.Controls.Add(this.GuaranteePeriodSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.HasGuaranteePeriodCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.HasHumidityConditionsCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.HasTemperatureConditionsCheckEdit);
            this.dataLayoutControl2.Controls.Add(this.HumidityPercentMaxSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.HumidityPercentMinSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.TemperatureMaxSpinEdit);
            this.dataLayoutControl2.Controls.Add(this.TemperatureMinSpinEdit);
            this.dataLayoutControl2.DataSource = this.articleBindingSource;
            resources.ApplyResources(this.dataLayoutControl2, "dataLayoutControl2");
            this.dataLayoutControl2.Name = "dataLayoutControl2";
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Font")));
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl2.Root = this.layoutControlGroup3;
            // 
            // spinEdit1
            // 
            this.spinEdit1.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "ShelfDays", true));
            resources.ApplyResources(this.spinEdit1, "spinEdit1");
            this.spinEdit1.Name = "spinEdit1";
            this.spinEdit1.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit1.Properties.Buttons"))))});
            this.spinEdit1.Properties.IsFloatValue = false;
            this.spinEdit1.Properties.Mask.EditMask = resources.GetString("spinEdit1.Properties.Mask.EditMask");
            this.spinEdit1.Properties.MaxValue = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.spinEdit1.Properties.MinValue = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.spinEdit1.StyleController = this.dataLayoutControl2;
            // 
            // spinEdit3
            // 
            this.spinEdit3.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "ExpieryDurationDays", true));
            resources.ApplyResources(this.spinEdit3, "spinEdit3");
            this.spinEdit3.Name = "spinEdit3";
            this.spinEdit3.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit3.Properties.Buttons"))))});
            this.spinEdit3.Properties.IsFloatValue = false;
            this.spinEdit3.Properties.Mask.EditMask = resources.GetString("spinEdit3.Properties.Mask.EditMask");
            this.spinEdit3.Properties.MaxValue = new decimal(new int[] {
            9999,
            0,
            0,
            0});
            this.spinEdit3.StyleController = this.dataLayoutControl2;
            // 
            // GuaranteePeriodSpinEdit
            // 
            this.GuaranteePeriodSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "GuaranteePeriod", true));
            resources.ApplyResources(this.GuaranteePeriodSpinEdit, "GuaranteePeriodSpinEdit");
            this.GuaranteePeriodSpinEdit.Name = "GuaranteePeriodSpinEdit";
            this.GuaranteePeriodSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("GuaranteePeriodSpinEdit.Properties.Buttons"))))});
            this.GuaranteePeriodSpinEdit.StyleController = this.dataLayoutControl2;
            // 
            // HasGuaranteePeriodCheckEdit
            // 
            this.HasGuaranteePeriodCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "HasGuaranteePeriod", true));
            resources.ApplyResources(this.HasGuaranteePeriodCheckEdit, "HasGuaranteePeriodCheckEdit");
            this.HasGuaranteePeriodCheckEdit.Name = "HasGuaranteePeriodCheckEdit";
            this.HasGuaranteePeriodCheckEdit.Properties.Caption = ((string)(resources.GetObject("HasGuaranteePeriodCheckEdit.Properties.Caption")));
            this.HasGuaranteePeriodCheckEdit.StyleController = this.dataLayoutControl2;
            // 
            // HasHumidityConditionsCheckEdit
            // 
            this.HasHumidityConditionsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "HasHumidityConditions", true));
            resources.ApplyResources(this.HasHumidityConditionsCheckEdit, "HasHumidityConditionsCheckEdit");
            this.HasHumidityConditionsCheckEdit.Name = "HasHumidityConditionsCheckEdit";
            this.HasHumidityConditionsCheckEdit.Properties.Caption = ((string)(resources.GetObject("HasHumidityConditionsCheckEdit.Properties.Caption")));
            this.HasHumidityConditionsCheckEdit.StyleController = this.dataLayoutControl2;
            // 
            // HasTemperatureConditionsCheckEdit
            // 
            this.HasTemperatureConditionsCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "HasTemperatureConditions", true));
            resources.ApplyResources(this.HasTemperatureConditionsCheckEdit, "HasTemperatureConditionsCheckEdit");
            this.HasTemperatureConditionsCheckEdit.Name = "HasTemperatureConditionsCheckEdit";
            this.HasTemperatureConditionsCheckEdit.Properties.Caption = ((string)(resources.GetObject("HasTemperatureConditionsCheckEdit.Properties.Caption")));
            this.HasTemperatureConditionsCheckEdit.StyleController = this.dataLayoutControl2;
            // 
            // HumidityPercentMaxSpinEdit
            // 
            this.HumidityPercentMaxSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "HumidityPercentMax", true));
            resources.ApplyResources(this.HumidityPercentMaxSpinEdit, "HumidityPercentMaxSpinEdit");
            this.HumidityPercentMaxSpinEdit.Name = "HumidityPercentMaxSpinEdit";
            this.HumidityPercentMaxSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("HumidityPercentMaxSpinEdit.Properties.Buttons"))))});
            this.HumidityPercentMaxSpinEdit.StyleController = this.dataLayoutControl2;
            // 
            // HumidityPercentMinSpinEdit
            // 
            this.HumidityPercentMinSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "HumidityPercentMin", true));
            resources.ApplyResources(this.HumidityPercentMinSpinEdit, "HumidityPercentMinSpinEdit");
            this.HumidityPercentMinSpinEdit.Name = "HumidityPercentMinSpinEdit";
            this.HumidityPercentMinSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("HumidityPercentMinSpinEdit.Properties.Buttons"))))});
            this.HumidityPercentMinSpinEdit.StyleController = this.dataLayoutControl2;
            // 
            // TemperatureMaxSpinEdit
            // 
            this.TemperatureMaxSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "TemperatureMax", true));
            resources.ApplyResources(this.TemperatureMaxSpinEdit, "TemperatureMaxSpinEdit");
            this.TemperatureMaxSpinEdit.Name = "TemperatureMaxSpinEdit";
            this.TemperatureMaxSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("TemperatureMaxSpinEdit.Properties.Buttons"))))});
            this.TemperatureMaxSpinEdit.StyleController = this.dataLayoutControl2;
            // 
            // TemperatureMinSpinEdit
            // 
            this.TemperatureMinSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "TemperatureMin", true));
            resources.ApplyResources(this.TemperatureMinSpinEdit, "TemperatureMinSpinEdit");
            this.TemperatureMinSpinEdit.Name = "TemperatureMinSpinEdit";
            this.TemperatureMinSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("TemperatureMinSpinEdit.Properties.Buttons"))))});
            this.TemperatureMinSpinEdit.StyleController = this.dataLayoutControl2;
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(938, 324);
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHasGuaranteePeriod,
            this.layoutControlGroup5,
            this.layoutControlGroup6,
            this.ItemForGuaranteePeriod,
            this.layoutControlItem3,
            this.layoutControlItem1});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "autoGeneratedGroup0";
            this.layoutControlGroup4.Size = new System.Drawing.Size(918, 304);
            // 
            // ItemForHasGuaranteePeriod
            // 
            this.ItemForHasGuaranteePeriod.Control = this.HasGuaranteePeriodCheckEdit;
            resources.ApplyResources(this.ItemForHasGuaranteePeriod, "ItemForHasGuaranteePeriod");
            this.ItemForHasGuaranteePeriod.Location = new System.Drawing.Point(0, 24);
            this.ItemForHasGuaranteePeriod.Name = "ItemForHasGuaranteePeriod";
            this.ItemForHasGuaranteePeriod.Size = new System.Drawing.Size(459, 24);
            this.ItemForHasGuaranteePeriod.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasGuaranteePeriod.TextVisible = false;
            // 
            // layoutControlGroup5
            // 
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHasHumidityConditions,
            this.ItemForHumidityPercentMin,
            this.ItemForHumidityPercentMax});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 48);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(918, 90);
            // 
            // ItemForHasHumidityConditions
            // 
            this.ItemForHasHumidityConditions.Control = this.HasHumidityConditionsCheckEdit;
            resources.ApplyResources(this.ItemForHasHumidityConditions, "ItemForHasHumidityConditions");
            this.ItemForHasHumidityConditions.Location = new System.Drawing.Point(0, 0);
            this.ItemForHasHumidityConditions.Name = "ItemForHasHumidityConditions";
            this.ItemForHasHumidityConditions.Size = new System.Drawing.Size(894, 23);
            this.ItemForHasHumidityConditions.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasHumidityConditions.TextVisible = false;
            // 
            // ItemForHumidityPercentMin
            // 
            this.ItemForHumidityPercentMin.Control = this.HumidityPercentMinSpinEdit;
            resources.ApplyResources(this.ItemForHumidityPercentMin, "ItemForHumidityPercentMin");
            this.ItemForHumidityPercentMin.Location = new System.Drawing.Point(0, 23);
            this.ItemForHumidityPercentMin.Name = "ItemForHumidityPercentMin";
            this.ItemForHumidityPercentMin.Size = new System.Drawing.Size(447, 24);
            this.ItemForHumidityPercentMin.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForHumidityPercentMax
            // 
            this.ItemForHumidityPercentMax.Control = this.HumidityPercentMaxSpinEdit;
            resources.ApplyResources(this.ItemForHumidityPercentMax, "ItemForHumidityPercentMax");
            this.ItemForHumidityPercentMax.Location = new System.Drawing.Point(447, 23);
            this.ItemForHumidityPercentMax.Name = "ItemForHumidityPercentMax";
            this.ItemForHumidityPercentMax.Size = new System.Drawing.Size(447, 24);
            this.ItemForHumidityPercentMax.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlGroup6
            // 
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForHasTemperatureConditions,
            this.ItemForTemperatureMin,
            this.ItemForTemperatureMax});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 138);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.Size = new System.Drawing.Size(918, 166);
            // 
            // ItemForHasTemperatureConditions
            // 
            this.ItemForHasTemperatureConditions.Control = this.HasTemperatureConditionsCheckEdit;
            resources.ApplyResources(this.ItemForHasTemperatureConditions, "ItemForHasTemperatureConditions");
            this.ItemForHasTemperatureConditions.Location = new System.Drawing.Point(0, 0);
            this.ItemForHasTemperatureConditions.Name = "ItemForHasTemperatureConditions";
            this.ItemForHasTemperatureConditions.Size = new System.Drawing.Size(894, 23);
            this.ItemForHasTemperatureConditions.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForHasTemperatureConditions.TextVisible = false;
            // 
            // ItemForTemperatureMin
            // 
            this.ItemForTemperatureMin.Control = this.TemperatureMinSpinEdit;
            resources.ApplyResources(this.ItemForTemperatureMin, "ItemForTemperatureMin");
            this.ItemForTemperatureMin.Location = new System.Drawing.Point(0, 23);
            this.ItemForTemperatureMin.Name = "ItemForTemperatureMin";
            this.ItemForTemperatureMin.Size = new System.Drawing.Size(447, 100);
            this.ItemForTemperatureMin.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForTemperatureMax
            // 
            this.ItemForTemperatureMax.Control = this.TemperatureMaxSpinEdit;
            resources.ApplyResources(this.ItemForTemperatureMax, "ItemForTemperatureMax");
            this.ItemForTemperatureMax.Location = new System.Drawing.Point(447, 23);
            this.ItemForTemperatureMax.Name = "ItemForTemperatureMax";
            this.ItemForTemperatureMax.Size = new System.Drawing.Size(447, 100);
            this.ItemForTemperatureMax.TextSize = new System.Drawing.Size(113, 13);
            // 
            // ItemForGuaranteePeriod
            // 
            this.ItemForGuaranteePeriod.Control = this.GuaranteePeriodSpinEdit;
            resources.ApplyResources(this.ItemForGuaranteePeriod, "ItemForGuaranteePeriod");
            this.ItemForGuaranteePeriod.Location = new System.Drawing.Point(459, 24);
            this.ItemForGuaranteePeriod.Name = "ItemForGuaranteePeriod";
            this.ItemForGuaranteePeriod.Size = new System.Drawing.Size(459, 24);
            this.ItemForGuaranteePeriod.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.spinEdit3;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(113, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.spinEdit1;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(459, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(459, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(113, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.dataLayoutControl3);
            this.xtraTabPage4.Name = "xtraTabPage4";
            resources.ApplyResources(this.xtraTabPage4, "xtraTabPage4");
            // 
            // dataLayoutControl3
            // 
            resources.ApplyResources(this.dataLayoutControl3, "dataLayoutControl3");
            this.dataLayoutControl3.Controls.Add(this.Usr1TextEdit);
            this.dataLayoutControl3.Controls.Add(this.Usr2TextEdit);
            this.dataLayoutControl3.Controls.Add(this.Usr3TextEdit);
            this.dataLayoutControl3.Controls.Add(this.Usr4TextEdit);
            this.dataLayoutControl3.Controls.Add(this.Usr5TextEdit);
            this.dataLayoutControl3.DataSource = this.articleBindingSource;
            this.dataLayoutControl3.Name = "dataLayoutControl3";
            this.dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.Font")));
            this.dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.dataLayoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl3.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.dataLayoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.dataLayoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.dataLayoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl3.OptionsView.UseSkinIndents = false;
            this.dataLayoutControl3.Root = this.layoutControlGroup7;
            // 
            // Usr1TextEdit
            // 
            this.Usr1TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Usr1", true));
            resources.ApplyResources(this.Usr1TextEdit, "Usr1TextEdit");
            this.Usr1TextEdit.Name = "Usr1TextEdit";
            this.Usr1TextEdit.StyleController = this.dataLayoutControl3;
            // 
            // Usr2TextEdit
            // 
            this.Usr2TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Usr2", true));
            resources.ApplyResources(this.Usr2TextEdit, "Usr2TextEdit");
            this.Usr2TextEdit.Name = "Usr2TextEdit";
            this.Usr2TextEdit.StyleController = this.dataLayoutControl3;
            // 
            // Usr3TextEdit
            // 
            this.Usr3TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Usr3", true));
            resources.ApplyResources(this.Usr3TextEdit, "Usr3TextEdit");
            this.Usr3TextEdit.Name = "Usr3TextEdit";
            this.Usr3TextEdit.StyleController = this.dataLayoutControl3;
            // 
            // Usr4TextEdit
            // 
            this.Usr4TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Usr4", true));
            resources.ApplyResources(this.Usr4TextEdit, "Usr4TextEdit");
            this.Usr4TextEdit.Name = "Usr4TextEdit";
            this.Usr4TextEdit.StyleController = this.dataLayoutControl3;
            // 
            // Usr5TextEdit
            // 
            this.Usr5TextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "Usr5", true));
            resources.ApplyResources(this.Usr5TextEdit, "Usr5TextEdit");
            this.Usr5TextEdit.Name = "Usr5TextEdit";
            this.Usr5TextEdit.StyleController = this.dataLayoutControl3;
            // 
            // layoutControlGroup7
            // 
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup7.Size = new System.Drawing.Size(938, 324);
            this.layoutControlGroup7.TextVisible = false;
            // 
            // layoutControlGroup8
            // 
            this.layoutControlGroup8.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup8, "layoutControlGroup8");
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForUsr1,
            this.ItemForUsr2,
            this.ItemForUsr3,
            this.ItemForUsr4,
            this.ItemForUsr5});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "autoGeneratedGroup0";
            this.layoutControlGroup8.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup8.Size = new System.Drawing.Size(938, 324);
            // 
            // ItemForUsr1
            // 
            this.ItemForUsr1.Control = this.Usr1TextEdit;
            resources.ApplyResources(this.ItemForUsr1, "ItemForUsr1");
            this.ItemForUsr1.Location = new System.Drawing.Point(0, 0);
            this.ItemForUsr1.Name = "ItemForUsr1";
            this.ItemForUsr1.Size = new System.Drawing.Size(938, 48);
            this.ItemForUsr1.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForUsr1.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForUsr1.TextSize = new System.Drawing.Size(111, 13);
            this.ItemForUsr1.TextToControlDistance = 5;
            // 
            // ItemForUsr2
            // 
            this.ItemForUsr2.Control = this.Usr2TextEdit;
            resources.ApplyResources(this.ItemForUsr2, "ItemForUsr2");
            this.ItemForUsr2.Location = new System.Drawing.Point(0, 48);
            this.ItemForUsr2.Name = "ItemForUsr2";
            this.ItemForUsr2.Size = new System.Drawing.Size(938, 48);
            this.ItemForUsr2.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForUsr2.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForUsr2.TextSize = new System.Drawing.Size(111, 13);
            this.ItemForUsr2.TextToControlDistance = 5;
            // 
            // ItemForUsr3
            // 
            this.ItemForUsr3.Control = this.Usr3TextEdit;
            resources.ApplyResources(this.ItemForUsr3, "ItemForUsr3");
            this.ItemForUsr3.Location = new System.Drawing.Point(0, 96);
            this.ItemForUsr3.Name = "ItemForUsr3";
            this.ItemForUsr3.Size = new System.Drawing.Size(938, 48);
            this.ItemForUsr3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForUsr3.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForUsr3.TextSize = new System.Drawing.Size(111, 13);
            this.ItemForUsr3.TextToControlDistance = 5;
            // 
            // ItemForUsr4
            // 
            this.ItemForUsr4.Control = this.Usr4TextEdit;
            resources.ApplyResources(this.ItemForUsr4, "ItemForUsr4");
            this.ItemForUsr4.Location = new System.Drawing.Point(0, 144);
            this.ItemForUsr4.Name = "ItemForUsr4";
            this.ItemForUsr4.Size = new System.Drawing.Size(938, 48);
            this.ItemForUsr4.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForUsr4.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForUsr4.TextSize = new System.Drawing.Size(111, 13);
            this.ItemForUsr4.TextToControlDistance = 5;
            // 
            // ItemForUsr5
            // 
            this.ItemForUsr5.Control = this.Usr5TextEdit;
            resources.ApplyResources(this.ItemForUsr5, "ItemForUsr5");
            this.ItemForUsr5.Location = new System.Drawing.Point(0, 192);
            this.ItemForUsr5.Name = "ItemForUsr5";
            this.ItemForUsr5.Size = new System.Drawing.Size(938, 132);
            this.ItemForUsr5.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.ItemForUsr5.TextLocation = DevExpress.Utils.Locations.Left;
            this.ItemForUsr5.TextSize = new System.Drawing.Size(111, 13);
            this.ItemForUsr5.TextToControlDistance = 5;
            // 
            // Startup
            // 
            this.Startup.Interval = 250;
            this.Startup.Tick += new System.EventHandler(this.Startup_Tick);
            // 
            // spinEdit6
            // 
            this.spinEdit6.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.articleBindingSource, "BWeight", true));
            resources.ApplyResources(this.spinEdit6, "spinEdit6");
            this.spinEdit6.Name = "spinEdit6";
            this.spinEdit6.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("spinEdit6.Properties.Buttons"))))});
            this.spinEdit6.StyleController = this.dataLayoutControl1;
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.spinEdit6;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(236, 90);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(236, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(73, 13);
            // 
            // ArticleEditorForm02
            // 
            this.AcceptButton = this.BtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ArticleEditorForm02";
            this.Load += new System.EventHandler(this.ArticleEditorForm02_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.articleBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit5.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.volumeMuLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit4.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.lookUpEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.weightMuLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit2.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.codeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsServiceCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.VolumeSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WeightSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MeasurementUnitIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.mainMuLookupBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForCode)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsService)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWeight)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForVolume)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMeasurementUnitId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseParametersGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.articleWarehouseParametersBindingSource)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl2)).EndInit();
            this.dataLayoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit1.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit3.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.GuaranteePeriodSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasGuaranteePeriodCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasHumidityConditionsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HasTemperatureConditionsCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMaxSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HumidityPercentMinSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMaxSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TemperatureMinSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasGuaranteePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasHumidityConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHumidityPercentMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForHasTemperatureConditions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMin)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTemperatureMax)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForGuaranteePeriod)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl3)).EndInit();
            this.dataLayoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Usr1TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr2TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr3TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr4TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Usr5TextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUsr5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.spinEdit6.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private PanelControl panelControl1;
        private PanelControl panelControl2;
        private SimpleButton BtnCancel;
        private SimpleButton BtnOk;
        private System.Windows.Forms.BindingSource articleBindingSource;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.TextEdit codeEdit;
        private DevExpress.XtraEditors.CheckEdit IsServiceCheckEdit;
        private DevExpress.XtraEditors.TextEdit nameEdit;
        private DevExpress.XtraEditors.SpinEdit VolumeSpinEdit;
        private DevExpress.XtraEditors.SpinEdit WeightSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForCode;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsService;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWeight;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMeasurementUnitId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForVolume;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraVerticalGrid.VGridControl articleWarehouseParametersGrid;
        private System.Windows.Forms.BindingSource articleWarehouseParametersBindingSource;
        private System.Windows.Forms.Timer Startup;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl2;
        private DevExpress.XtraEditors.SpinEdit GuaranteePeriodSpinEdit;
        private DevExpress.XtraEditors.CheckEdit HasGuaranteePeriodCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasHumidityConditionsCheckEdit;
        private DevExpress.XtraEditors.CheckEdit HasTemperatureConditionsCheckEdit;
        private DevExpress.XtraEditors.SpinEdit HumidityPercentMaxSpinEdit;
        private DevExpress.XtraEditors.SpinEdit HumidityPercentMinSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TemperatureMaxSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TemperatureMinSpinEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasGuaranteePeriod;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasHumidityConditions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHumidityPercentMin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHumidityPercentMax;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForHasTemperatureConditions;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemperatureMin;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTemperatureMax;
        private DevExpress.XtraLayout.LayoutControlItem ItemForGuaranteePeriod;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowWarehouseName;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsActive;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIsMarkedForDeactivate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasExpieryDate;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasLot;
        private DevExpress.XtraEditors.SpinEdit spinEdit2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraEditors.SpinEdit spinEdit1;
        private DevExpress.XtraEditors.SpinEdit spinEdit3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SpinEdit spinEdit5;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit2;
        private DevExpress.XtraEditors.SpinEdit spinEdit4;
        private DevExpress.XtraEditors.LookUpEdit lookUpEdit1;
        private DevExpress.XtraEditors.LookUpEdit MeasurementUnitIdTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private System.Windows.Forms.BindingSource volumeMuLookupBindingSource;
        private System.Windows.Forms.BindingSource weightMuLookupBindingSource;
        private System.Windows.Forms.BindingSource mainMuLookupBindingSource;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasIOByEU;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowHasSerials;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl3;
        private DevExpress.XtraEditors.TextEdit Usr1TextEdit;
        private DevExpress.XtraEditors.TextEdit Usr2TextEdit;
        private DevExpress.XtraEditors.TextEdit Usr3TextEdit;
        private DevExpress.XtraEditors.TextEdit Usr4TextEdit;
        private DevExpress.XtraEditors.TextEdit Usr5TextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUsr1;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUsr2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUsr3;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUsr4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUsr5;
        private DevExpress.XtraEditors.SpinEdit spinEdit6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
    }
}
