namespace welnerio.Subjects.MivatixForms
{
    partial class SbpContactEditor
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SbpContactEditor));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.init = new System.Windows.Forms.Timer(this.components);
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.contactRolesGrid = new DevExpress.XtraGrid.GridControl();
            this.contactRolesBS = new System.Windows.Forms.BindingSource(this.components);
            this.sbpContactBS = new System.Windows.Forms.BindingSource(this.components);
            this.contactRolesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colIsMember = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.contactPostCodeEdit = new DevExpress.XtraEditors.TextEdit();
            this.contactSiteNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.contactCountryCodeEdit = new DevExpress.XtraEditors.SearchLookUpEdit();
            this.countriesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.searchLookUpEdit1View = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colCode = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colNameNL = new DevExpress.XtraGrid.Columns.GridColumn();
            this.positionEdit = new DevExpress.XtraEditors.TextEdit();
            this.personNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.notesEdit = new DevExpress.XtraEditors.MemoEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem12 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.groupControl1 = new DevExpress.XtraEditors.GroupControl();
            this.communicationContactsGrid = new DevExpress.XtraGrid.GridControl();
            this.contactsBS = new System.Windows.Forms.BindingSource(this.components);
            this.communicationContactsView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colContactType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactTypeEdit = new DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit();
            this.communicationContactTypesBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colContactValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.contactDeleteEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.contactRolesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactRolesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpContactBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactRolesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPostCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactSiteNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactCountryCodeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.personNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).BeginInit();
            this.groupControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.communicationContactsGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationContactsView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactTypeEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationContactTypesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDeleteEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            resources.ApplyResources(this.panelControl1, "panelControl1");
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Name = "panelControl1";
            // 
            // panelControl2
            // 
            resources.ApplyResources(this.panelControl2, "panelControl2");
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnCancel);
            this.panelControl2.Controls.Add(this.BtnOk);
            this.panelControl2.Name = "panelControl2";
            // 
            // BtnCancel
            // 
            resources.ApplyResources(this.BtnCancel, "BtnCancel");
            this.BtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.BtnCancel.Name = "BtnCancel";
            // 
            // BtnOk
            // 
            resources.ApplyResources(this.BtnOk, "BtnOk");
            this.BtnOk.Appearance.Font = ((System.Drawing.Font)(resources.GetObject("BtnOk.Appearance.Font")));
            this.BtnOk.Appearance.FontSizeDelta = ((int)(resources.GetObject("BtnOk.Appearance.FontSizeDelta")));
            this.BtnOk.Appearance.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("BtnOk.Appearance.FontStyleDelta")));
            this.BtnOk.Appearance.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("BtnOk.Appearance.GradientMode")));
            this.BtnOk.Appearance.Image = ((System.Drawing.Image)(resources.GetObject("BtnOk.Appearance.Image")));
            this.BtnOk.Appearance.Options.UseFont = true;
            this.BtnOk.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.BtnOk.Name = "BtnOk";
            this.BtnOk.Click += new System.EventHandler(this.BtnOk_Click);
            // 
            // init
            // 
            this.init.Tick += new System.EventHandler(this.init_Tick);
            // 
            // layoutControl1
            // 
            resources.ApplyResources(this.layoutControl1, "layoutControl1");
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutGroupCaption.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutGroupCaption.Image")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta = ((int)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontSizeDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta = ((System.Drawing.FontStyle)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.FontStyleDelta")));
            this.layoutControl1.Appearance.DisabledLayoutItem.GradientMode = ((System.Drawing.Drawing2D.LinearGradientMode)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.GradientMode")));
            this.layoutControl1.Appearance.DisabledLayoutItem.Image = ((System.Drawing.Image)(resources.GetObject("layoutControl1.Appearance.DisabledLayoutItem.Image")));
            this.layoutControl1.Controls.Add(this.contactRolesGrid);
            this.layoutControl1.Controls.Add(this.contactAddressEdit);
            this.layoutControl1.Controls.Add(this.contactPostCodeEdit);
            this.layoutControl1.Controls.Add(this.contactSiteNameEdit);
            this.layoutControl1.Controls.Add(this.contactCountryCodeEdit);
            this.layoutControl1.Controls.Add(this.positionEdit);
            this.layoutControl1.Controls.Add(this.personNameEdit);
            this.layoutControl1.Controls.Add(this.notesEdit);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            // 
            // contactRolesGrid
            // 
            resources.ApplyResources(this.contactRolesGrid, "contactRolesGrid");
            this.contactRolesGrid.DataSource = this.contactRolesBS;
            this.contactRolesGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("contactRolesGrid.EmbeddedNavigator.AccessibleDescription");
            this.contactRolesGrid.EmbeddedNavigator.AccessibleName = resources.GetString("contactRolesGrid.EmbeddedNavigator.AccessibleName");
            this.contactRolesGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.contactRolesGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.Anchor")));
            this.contactRolesGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.BackgroundImage")));
            this.contactRolesGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.contactRolesGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.ImeMode")));
            this.contactRolesGrid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.MaximumSize")));
            this.contactRolesGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.TextLocation")));
            this.contactRolesGrid.EmbeddedNavigator.ToolTip = resources.GetString("contactRolesGrid.EmbeddedNavigator.ToolTip");
            this.contactRolesGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("contactRolesGrid.EmbeddedNavigator.ToolTipIconType")));
            this.contactRolesGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("contactRolesGrid.EmbeddedNavigator.ToolTipTitle");
            this.contactRolesGrid.MainView = this.contactRolesView;
            this.contactRolesGrid.Name = "contactRolesGrid";
            this.contactRolesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.contactRolesView});
            // 
            // contactRolesBS
            // 
            this.contactRolesBS.DataMember = "ContactRoles";
            this.contactRolesBS.DataSource = this.sbpContactBS;
            // 
            // sbpContactBS
            // 
            this.sbpContactBS.DataSource = typeof(enolasoapclient.AldedorSvc.SbpSubjectContact);
            // 
            // contactRolesView
            // 
            resources.ApplyResources(this.contactRolesView, "contactRolesView");
            this.contactRolesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colIsMember,
            this.colName});
            this.contactRolesView.GridControl = this.contactRolesGrid;
            this.contactRolesView.Name = "contactRolesView";
            this.contactRolesView.OptionsView.ShowColumnHeaders = false;
            this.contactRolesView.OptionsView.ShowGroupPanel = false;
            this.contactRolesView.OptionsView.ShowIndicator = false;
            // 
            // colIsMember
            // 
            resources.ApplyResources(this.colIsMember, "colIsMember");
            this.colIsMember.FieldName = "IsMember";
            this.colIsMember.Name = "colIsMember";
            this.colIsMember.OptionsColumn.FixedWidth = true;
            // 
            // colName
            // 
            resources.ApplyResources(this.colName, "colName");
            this.colName.FieldName = "Name";
            this.colName.Name = "colName";
            this.colName.OptionsColumn.AllowEdit = false;
            this.colName.OptionsColumn.ReadOnly = true;
            // 
            // contactAddressEdit
            // 
            resources.ApplyResources(this.contactAddressEdit, "contactAddressEdit");
            this.contactAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sbpContactBS, "ContactAddress", true));
            this.contactAddressEdit.Name = "contactAddressEdit";
            this.contactAddressEdit.Properties.AccessibleDescription = resources.GetString("contactAddressEdit.Properties.AccessibleDescription");
            this.contactAddressEdit.Properties.AccessibleName = resources.GetString("contactAddressEdit.Properties.AccessibleName");
            this.contactAddressEdit.Properties.AutoHeight = ((bool)(resources.GetObject("contactAddressEdit.Properties.AutoHeight")));
            this.contactAddressEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("contactAddressEdit.Properties.Mask.AutoComplete")));
            this.contactAddressEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("contactAddressEdit.Properties.Mask.BeepOnError")));
            this.contactAddressEdit.Properties.Mask.EditMask = resources.GetString("contactAddressEdit.Properties.Mask.EditMask");
            this.contactAddressEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("contactAddressEdit.Properties.Mask.IgnoreMaskBlank")));
            this.contactAddressEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("contactAddressEdit.Properties.Mask.MaskType")));
            this.contactAddressEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("contactAddressEdit.Properties.Mask.PlaceHolder")));
            this.contactAddressEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("contactAddressEdit.Properties.Mask.SaveLiteral")));
            this.contactAddressEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("contactAddressEdit.Properties.Mask.ShowPlaceHolders")));
            this.contactAddressEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("contactAddressEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.contactAddressEdit.Properties.NullValuePrompt = resources.GetString("contactAddressEdit.Properties.NullValuePrompt");
            this.contactAddressEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("contactAddressEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.contactAddressEdit.StyleController = this.layoutControl1;
            // 
            // contactPostCodeEdit
            // 
            resources.ApplyResources(this.contactPostCodeEdit, "contactPostCodeEdit");
            this.contactPostCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sbpContactBS, "ContactPostCode", true));
            this.contactPostCodeEdit.Name = "contactPostCodeEdit";
            this.contactPostCodeEdit.Properties.AccessibleDescription = resources.GetString("contactPostCodeEdit.Properties.AccessibleDescription");
            this.contactPostCodeEdit.Properties.AccessibleName = resources.GetString("contactPostCodeEdit.Properties.AccessibleName");
            this.contactPostCodeEdit.Properties.AutoHeight = ((bool)(resources.GetObject("contactPostCodeEdit.Properties.AutoHeight")));
            this.contactPostCodeEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("contactPostCodeEdit.Properties.Mask.AutoComplete")));
            this.contactPostCodeEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("contactPostCodeEdit.Properties.Mask.BeepOnError")));
            this.contactPostCodeEdit.Properties.Mask.EditMask = resources.GetString("contactPostCodeEdit.Properties.Mask.EditMask");
            this.contactPostCodeEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("contactPostCodeEdit.Properties.Mask.IgnoreMaskBlank")));
            this.contactPostCodeEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("contactPostCodeEdit.Properties.Mask.MaskType")));
            this.contactPostCodeEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("contactPostCodeEdit.Properties.Mask.PlaceHolder")));
            this.contactPostCodeEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("contactPostCodeEdit.Properties.Mask.SaveLiteral")));
            this.contactPostCodeEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("contactPostCodeEdit.Properties.Mask.ShowPlaceHolders")));
            this.contactPostCodeEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("contactPostCodeEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.contactPostCodeEdit.Properties.NullValuePrompt = resources.GetString("contactPostCodeEdit.Properties.NullValuePrompt");
            this.contactPostCodeEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("contactPostCodeEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.contactPostCodeEdit.StyleController = this.layoutControl1;
            // 
            // contactSiteNameEdit
            // 
            resources.ApplyResources(this.contactSiteNameEdit, "contactSiteNameEdit");
            this.contactSiteNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sbpContactBS, "ContactSiteName", true));
            this.contactSiteNameEdit.Name = "contactSiteNameEdit";
            this.contactSiteNameEdit.Properties.AccessibleDescription = resources.GetString("contactSiteNameEdit.Properties.AccessibleDescription");
            this.contactSiteNameEdit.Properties.AccessibleName = resources.GetString("contactSiteNameEdit.Properties.AccessibleName");
            this.contactSiteNameEdit.Properties.AutoHeight = ((bool)(resources.GetObject("contactSiteNameEdit.Properties.AutoHeight")));
            this.contactSiteNameEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("contactSiteNameEdit.Properties.Mask.AutoComplete")));
            this.contactSiteNameEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("contactSiteNameEdit.Properties.Mask.BeepOnError")));
            this.contactSiteNameEdit.Properties.Mask.EditMask = resources.GetString("contactSiteNameEdit.Properties.Mask.EditMask");
            this.contactSiteNameEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("contactSiteNameEdit.Properties.Mask.IgnoreMaskBlank")));
            this.contactSiteNameEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("contactSiteNameEdit.Properties.Mask.MaskType")));
            this.contactSiteNameEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("contactSiteNameEdit.Properties.Mask.PlaceHolder")));
            this.contactSiteNameEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("contactSiteNameEdit.Properties.Mask.SaveLiteral")));
            this.contactSiteNameEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("contactSiteNameEdit.Properties.Mask.ShowPlaceHolders")));
            this.contactSiteNameEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("contactSiteNameEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.contactSiteNameEdit.Properties.NullValuePrompt = resources.GetString("contactSiteNameEdit.Properties.NullValuePrompt");
            this.contactSiteNameEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("contactSiteNameEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.contactSiteNameEdit.StyleController = this.layoutControl1;
            // 
            // contactCountryCodeEdit
            // 
            resources.ApplyResources(this.contactCountryCodeEdit, "contactCountryCodeEdit");
            this.contactCountryCodeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sbpContactBS, "ContactCountryCode", true));
            this.contactCountryCodeEdit.Name = "contactCountryCodeEdit";
            this.contactCountryCodeEdit.Properties.AccessibleDescription = resources.GetString("contactCountryCodeEdit.Properties.AccessibleDescription");
            this.contactCountryCodeEdit.Properties.AccessibleName = resources.GetString("contactCountryCodeEdit.Properties.AccessibleName");
            this.contactCountryCodeEdit.Properties.AutoHeight = ((bool)(resources.GetObject("contactCountryCodeEdit.Properties.AutoHeight")));
            this.contactCountryCodeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("contactCountryCodeEdit.Properties.Buttons"))))});
            this.contactCountryCodeEdit.Properties.DataSource = this.countriesBindingSource;
            this.contactCountryCodeEdit.Properties.DisplayMember = "DisplayText";
            this.contactCountryCodeEdit.Properties.NullText = resources.GetString("contactCountryCodeEdit.Properties.NullText");
            this.contactCountryCodeEdit.Properties.NullValuePrompt = resources.GetString("contactCountryCodeEdit.Properties.NullValuePrompt");
            this.contactCountryCodeEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("contactCountryCodeEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.contactCountryCodeEdit.Properties.ValueMember = "Code";
            this.contactCountryCodeEdit.Properties.View = this.searchLookUpEdit1View;
            this.contactCountryCodeEdit.StyleController = this.layoutControl1;
            // 
            // countriesBindingSource
            // 
            this.countriesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.CountryContainer);
            // 
            // searchLookUpEdit1View
            // 
            resources.ApplyResources(this.searchLookUpEdit1View, "searchLookUpEdit1View");
            this.searchLookUpEdit1View.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colCode,
            this.colNameNL});
            this.searchLookUpEdit1View.FocusRectStyle = DevExpress.XtraGrid.Views.Grid.DrawFocusRectStyle.RowFocus;
            this.searchLookUpEdit1View.Name = "searchLookUpEdit1View";
            this.searchLookUpEdit1View.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.searchLookUpEdit1View.OptionsView.ShowColumnHeaders = false;
            this.searchLookUpEdit1View.OptionsView.ShowGroupPanel = false;
            this.searchLookUpEdit1View.OptionsView.ShowIndicator = false;
            // 
            // colCode
            // 
            resources.ApplyResources(this.colCode, "colCode");
            this.colCode.FieldName = "Code";
            this.colCode.Name = "colCode";
            this.colCode.OptionsColumn.FixedWidth = true;
            // 
            // colNameNL
            // 
            resources.ApplyResources(this.colNameNL, "colNameNL");
            this.colNameNL.FieldName = "NameNL";
            this.colNameNL.Name = "colNameNL";
            // 
            // positionEdit
            // 
            resources.ApplyResources(this.positionEdit, "positionEdit");
            this.positionEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sbpContactBS, "Position", true));
            this.positionEdit.Name = "positionEdit";
            this.positionEdit.Properties.AccessibleDescription = resources.GetString("positionEdit.Properties.AccessibleDescription");
            this.positionEdit.Properties.AccessibleName = resources.GetString("positionEdit.Properties.AccessibleName");
            this.positionEdit.Properties.AutoHeight = ((bool)(resources.GetObject("positionEdit.Properties.AutoHeight")));
            this.positionEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("positionEdit.Properties.Mask.AutoComplete")));
            this.positionEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("positionEdit.Properties.Mask.BeepOnError")));
            this.positionEdit.Properties.Mask.EditMask = resources.GetString("positionEdit.Properties.Mask.EditMask");
            this.positionEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("positionEdit.Properties.Mask.IgnoreMaskBlank")));
            this.positionEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("positionEdit.Properties.Mask.MaskType")));
            this.positionEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("positionEdit.Properties.Mask.PlaceHolder")));
            this.positionEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("positionEdit.Properties.Mask.SaveLiteral")));
            this.positionEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("positionEdit.Properties.Mask.ShowPlaceHolders")));
            this.positionEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("positionEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.positionEdit.Properties.NullValuePrompt = resources.GetString("positionEdit.Properties.NullValuePrompt");
            this.positionEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("positionEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.positionEdit.StyleController = this.layoutControl1;
            // 
            // personNameEdit
            // 
            resources.ApplyResources(this.personNameEdit, "personNameEdit");
            this.personNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sbpContactBS, "PersonName", true));
            this.personNameEdit.Name = "personNameEdit";
            this.personNameEdit.Properties.AccessibleDescription = resources.GetString("personNameEdit.Properties.AccessibleDescription");
            this.personNameEdit.Properties.AccessibleName = resources.GetString("personNameEdit.Properties.AccessibleName");
            this.personNameEdit.Properties.AutoHeight = ((bool)(resources.GetObject("personNameEdit.Properties.AutoHeight")));
            this.personNameEdit.Properties.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("personNameEdit.Properties.Mask.AutoComplete")));
            this.personNameEdit.Properties.Mask.BeepOnError = ((bool)(resources.GetObject("personNameEdit.Properties.Mask.BeepOnError")));
            this.personNameEdit.Properties.Mask.EditMask = resources.GetString("personNameEdit.Properties.Mask.EditMask");
            this.personNameEdit.Properties.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("personNameEdit.Properties.Mask.IgnoreMaskBlank")));
            this.personNameEdit.Properties.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("personNameEdit.Properties.Mask.MaskType")));
            this.personNameEdit.Properties.Mask.PlaceHolder = ((char)(resources.GetObject("personNameEdit.Properties.Mask.PlaceHolder")));
            this.personNameEdit.Properties.Mask.SaveLiteral = ((bool)(resources.GetObject("personNameEdit.Properties.Mask.SaveLiteral")));
            this.personNameEdit.Properties.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("personNameEdit.Properties.Mask.ShowPlaceHolders")));
            this.personNameEdit.Properties.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("personNameEdit.Properties.Mask.UseMaskAsDisplayFormat")));
            this.personNameEdit.Properties.NullValuePrompt = resources.GetString("personNameEdit.Properties.NullValuePrompt");
            this.personNameEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("personNameEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.personNameEdit.StyleController = this.layoutControl1;
            // 
            // notesEdit
            // 
            resources.ApplyResources(this.notesEdit, "notesEdit");
            this.notesEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.sbpContactBS, "Notes", true));
            this.notesEdit.Name = "notesEdit";
            this.notesEdit.Properties.AccessibleDescription = resources.GetString("notesEdit.Properties.AccessibleDescription");
            this.notesEdit.Properties.AccessibleName = resources.GetString("notesEdit.Properties.AccessibleName");
            this.notesEdit.Properties.NullValuePrompt = resources.GetString("notesEdit.Properties.NullValuePrompt");
            this.notesEdit.Properties.NullValuePromptShowForEmptyValue = ((bool)(resources.GetObject("notesEdit.Properties.NullValuePromptShowForEmptyValue")));
            this.notesEdit.StyleController = this.layoutControl1;
            // 
            // layoutControlGroup1
            // 
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2,
            this.layoutControlItem3,
            this.layoutControlGroup3,
            this.layoutControlItem1,
            this.layoutControlItem4});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(503, 570);
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.Control = this.personNameEdit;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(503, 30);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.Control = this.positionEdit;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(503, 30);
            this.layoutControlItem3.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlGroup3
            // 
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem9,
            this.layoutControlItem12,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 455);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(503, 115);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.contactCountryCodeEdit;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(248, 30);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem12
            // 
            this.layoutControlItem12.Control = this.contactAddressEdit;
            resources.ApplyResources(this.layoutControlItem12, "layoutControlItem12");
            this.layoutControlItem12.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem12.Name = "layoutControlItem12";
            this.layoutControlItem12.Size = new System.Drawing.Size(497, 30);
            this.layoutControlItem12.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.contactSiteNameEdit;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(497, 30);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.contactPostCodeEdit;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(248, 0);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(249, 30);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.notesEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 249);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(503, 206);
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(56, 13);
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.Control = this.contactRolesGrid;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(503, 189);
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(56, 13);
            // 
            // groupControl1
            // 
            resources.ApplyResources(this.groupControl1, "groupControl1");
            this.groupControl1.Controls.Add(this.communicationContactsGrid);
            this.groupControl1.Name = "groupControl1";
            // 
            // communicationContactsGrid
            // 
            resources.ApplyResources(this.communicationContactsGrid, "communicationContactsGrid");
            this.communicationContactsGrid.DataSource = this.contactsBS;
            this.communicationContactsGrid.EmbeddedNavigator.AccessibleDescription = resources.GetString("communicationContactsGrid.EmbeddedNavigator.AccessibleDescription");
            this.communicationContactsGrid.EmbeddedNavigator.AccessibleName = resources.GetString("communicationContactsGrid.EmbeddedNavigator.AccessibleName");
            this.communicationContactsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip = ((DevExpress.Utils.DefaultBoolean)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.AllowHtmlTextInToolTip")));
            this.communicationContactsGrid.EmbeddedNavigator.Anchor = ((System.Windows.Forms.AnchorStyles)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.Anchor")));
            this.communicationContactsGrid.EmbeddedNavigator.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.BackgroundImage")));
            this.communicationContactsGrid.EmbeddedNavigator.BackgroundImageLayout = ((System.Windows.Forms.ImageLayout)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.BackgroundImageLayout")));
            this.communicationContactsGrid.EmbeddedNavigator.ImeMode = ((System.Windows.Forms.ImeMode)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.ImeMode")));
            this.communicationContactsGrid.EmbeddedNavigator.MaximumSize = ((System.Drawing.Size)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.MaximumSize")));
            this.communicationContactsGrid.EmbeddedNavigator.TextLocation = ((DevExpress.XtraEditors.NavigatorButtonsTextLocation)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.TextLocation")));
            this.communicationContactsGrid.EmbeddedNavigator.ToolTip = resources.GetString("communicationContactsGrid.EmbeddedNavigator.ToolTip");
            this.communicationContactsGrid.EmbeddedNavigator.ToolTipIconType = ((DevExpress.Utils.ToolTipIconType)(resources.GetObject("communicationContactsGrid.EmbeddedNavigator.ToolTipIconType")));
            this.communicationContactsGrid.EmbeddedNavigator.ToolTipTitle = resources.GetString("communicationContactsGrid.EmbeddedNavigator.ToolTipTitle");
            this.communicationContactsGrid.MainView = this.communicationContactsView;
            this.communicationContactsGrid.Name = "communicationContactsGrid";
            this.communicationContactsGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.contactTypeEdit,
            this.contactDeleteEdit});
            this.communicationContactsGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.communicationContactsView});
            // 
            // communicationContactsView
            // 
            resources.ApplyResources(this.communicationContactsView, "communicationContactsView");
            this.communicationContactsView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colContactType,
            this.colContactValue,
            this.gridColumn1});
            this.communicationContactsView.GridControl = this.communicationContactsGrid;
            this.communicationContactsView.Name = "communicationContactsView";
            this.communicationContactsView.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            this.communicationContactsView.OptionsView.ShowColumnHeaders = false;
            this.communicationContactsView.OptionsView.ShowGroupPanel = false;
            this.communicationContactsView.OptionsView.ShowIndicator = false;
            // 
            // colContactType
            // 
            resources.ApplyResources(this.colContactType, "colContactType");
            this.colContactType.ColumnEdit = this.contactTypeEdit;
            this.colContactType.FieldName = "ContactType";
            this.colContactType.Name = "colContactType";
            this.colContactType.OptionsColumn.FixedWidth = true;
            // 
            // contactTypeEdit
            // 
            resources.ApplyResources(this.contactTypeEdit, "contactTypeEdit");
            this.contactTypeEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("contactTypeEdit.Buttons"))))});
            this.contactTypeEdit.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo(resources.GetString("contactTypeEdit.Columns"), resources.GetString("contactTypeEdit.Columns1"), ((int)(resources.GetObject("contactTypeEdit.Columns2"))), ((DevExpress.Utils.FormatType)(resources.GetObject("contactTypeEdit.Columns3"))), resources.GetString("contactTypeEdit.Columns4"), ((bool)(resources.GetObject("contactTypeEdit.Columns5"))), ((DevExpress.Utils.HorzAlignment)(resources.GetObject("contactTypeEdit.Columns6"))))});
            this.contactTypeEdit.DataSource = this.communicationContactTypesBindingSource;
            this.contactTypeEdit.DisplayMember = "Name";
            this.contactTypeEdit.Name = "contactTypeEdit";
            this.contactTypeEdit.ShowHeader = false;
            this.contactTypeEdit.ValueMember = "Code";
            // 
            // communicationContactTypesBindingSource
            // 
            this.communicationContactTypesBindingSource.DataSource = typeof(welnerio.LookupResolvers.CommunicationContactTypesLookupResolver);
            // 
            // colContactValue
            // 
            resources.ApplyResources(this.colContactValue, "colContactValue");
            this.colContactValue.FieldName = "ContactValue";
            this.colContactValue.Name = "colContactValue";
            // 
            // gridColumn1
            // 
            resources.ApplyResources(this.gridColumn1, "gridColumn1");
            this.gridColumn1.ColumnEdit = this.contactDeleteEdit;
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.FixedWidth = true;
            // 
            // contactDeleteEdit
            // 
            resources.ApplyResources(this.contactDeleteEdit, "contactDeleteEdit");
            resources.ApplyResources(serializableAppearanceObject1, "serializableAppearanceObject1");
            this.contactDeleteEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("contactDeleteEdit.Buttons"))), resources.GetString("contactDeleteEdit.Buttons1"), ((int)(resources.GetObject("contactDeleteEdit.Buttons2"))), ((bool)(resources.GetObject("contactDeleteEdit.Buttons3"))), ((bool)(resources.GetObject("contactDeleteEdit.Buttons4"))), ((bool)(resources.GetObject("contactDeleteEdit.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("contactDeleteEdit.Buttons6"))), Images.deleteSubject16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("contactDeleteEdit.Buttons7"), resources.GetObject("contactDeleteEdit.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("contactDeleteEdit.Buttons9"))), ((bool)(resources.GetObject("contactDeleteEdit.Buttons10"))))});
            this.contactDeleteEdit.Mask.AutoComplete = ((DevExpress.XtraEditors.Mask.AutoCompleteType)(resources.GetObject("contactDeleteEdit.Mask.AutoComplete")));
            this.contactDeleteEdit.Mask.BeepOnError = ((bool)(resources.GetObject("contactDeleteEdit.Mask.BeepOnError")));
            this.contactDeleteEdit.Mask.EditMask = resources.GetString("contactDeleteEdit.Mask.EditMask");
            this.contactDeleteEdit.Mask.IgnoreMaskBlank = ((bool)(resources.GetObject("contactDeleteEdit.Mask.IgnoreMaskBlank")));
            this.contactDeleteEdit.Mask.MaskType = ((DevExpress.XtraEditors.Mask.MaskType)(resources.GetObject("contactDeleteEdit.Mask.MaskType")));
            this.contactDeleteEdit.Mask.PlaceHolder = ((char)(resources.GetObject("contactDeleteEdit.Mask.PlaceHolder")));
            this.contactDeleteEdit.Mask.SaveLiteral = ((bool)(resources.GetObject("contactDeleteEdit.Mask.SaveLiteral")));
            this.contactDeleteEdit.Mask.ShowPlaceHolders = ((bool)(resources.GetObject("contactDeleteEdit.Mask.ShowPlaceHolders")));
            this.contactDeleteEdit.Mask.UseMaskAsDisplayFormat = ((bool)(resources.GetObject("contactDeleteEdit.Mask.UseMaskAsDisplayFormat")));
            this.contactDeleteEdit.Name = "contactDeleteEdit";
            this.contactDeleteEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.contactDeleteEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.contactDeleteEdit_ButtonClick);
            // 
            // SbpContactEditor
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.Controls.Add(this.groupControl1);
            this.Controls.Add(this.layoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SbpContactEditor";
            this.Load += new System.EventHandler(this.ContactEditor_Load);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.contactRolesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactRolesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sbpContactBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactRolesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactPostCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactSiteNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactCountryCodeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.countriesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchLookUpEdit1View)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.positionEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.personNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.notesEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem12)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.groupControl1)).EndInit();
            this.groupControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.communicationContactsGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationContactsView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactTypeEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communicationContactTypesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.contactDeleteEdit)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private System.Windows.Forms.BindingSource sbpContactBS;
        private System.Windows.Forms.BindingSource countriesBindingSource;
        private System.Windows.Forms.Timer init;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.TextEdit contactAddressEdit;
        private DevExpress.XtraEditors.TextEdit contactPostCodeEdit;
        private DevExpress.XtraEditors.TextEdit contactSiteNameEdit;
        private DevExpress.XtraEditors.SearchLookUpEdit contactCountryCodeEdit;
        private DevExpress.XtraGrid.Views.Grid.GridView searchLookUpEdit1View;
        private DevExpress.XtraEditors.TextEdit positionEdit;
        private DevExpress.XtraEditors.TextEdit personNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem12;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.GroupControl groupControl1;
        private DevExpress.XtraEditors.MemoEdit notesEdit;
        private DevExpress.XtraGrid.GridControl communicationContactsGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView communicationContactsView;
        private DevExpress.XtraGrid.Columns.GridColumn colContactType;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit contactTypeEdit;
        private System.Windows.Forms.BindingSource communicationContactTypesBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colContactValue;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit contactDeleteEdit;
        private DevExpress.XtraGrid.Columns.GridColumn colCode;
        private DevExpress.XtraGrid.Columns.GridColumn colNameNL;
        private System.Windows.Forms.BindingSource contactsBS;
        private DevExpress.XtraGrid.GridControl contactRolesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView contactRolesView;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private System.Windows.Forms.BindingSource contactRolesBS;
        private DevExpress.XtraGrid.Columns.GridColumn colIsMember;
        private DevExpress.XtraGrid.Columns.GridColumn colName;
    }
}
