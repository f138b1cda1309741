using DevExpress.Utils;

namespace calverix.QuataZa.Editors
{
    partial class LoginEditorForm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginEditorForm));
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.buttonPanel = new DevExpress.XtraEditors.PanelControl();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.BtnOk = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.BtnSelectWindowsUser = new DevExpress.XtraEditors.SimpleButton();
            this.PasswordConformationEdit = new DevExpress.XtraEditors.TextEdit();
            this.IsDisabledCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.LoginBindingSource = new System.Windows.Forms.BindingSource();
            this.IsLockedCheckEdit = new DevExpress.XtraEditors.CheckEdit();
            this.NameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.PasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.DescriptionTextEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForDescription = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsDisabled = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIsLocked = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.smtpDataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.signatureTemplateNameEdit = new DevExpress.XtraEditors.ButtonEdit();
            this.smtpEmployeeBindingSource = new System.Windows.Forms.BindingSource();
            this.imapPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.imapUserNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.imapSecurityModeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.imapServerPortEdit = new DevExpress.XtraEditors.TextEdit();
            this.imapServerAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.smtpSecurityModeEdit = new DevExpress.XtraEditors.ComboBoxEdit();
            this.smtpPasswordEdit = new DevExpress.XtraEditors.TextEdit();
            this.smtpServerAddressEdit = new DevExpress.XtraEditors.TextEdit();
            this.smtpServerPortEdit = new DevExpress.XtraEditors.TextEdit();
            this.smtpUserNameEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup9 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSmtpServerAddress = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSmtpServerPort = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSmtpUserName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSmtpPassword = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlGroup10 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem7 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem8 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem9 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem10 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem11 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.xmppDataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.XmppPassReTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.XmppDomainTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.xmppEmployeeBindingSource = new System.Windows.Forms.BindingSource();
            this.XmppPassTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.XmppServerTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.XmppUsernameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForXmppDomain = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForXmppPass = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForXmppServer = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForXmppUsername = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.applicationDataLayoutControl = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.SystemIdSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.applicationEmployeeConfigBindingSource = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup7 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup8 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForSystemId = new DevExpress.XtraLayout.LayoutControlItem();

            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).BeginInit();
            this.buttonPanel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordConformationEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDisabledCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLockedCheckEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDisabled)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsLocked)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.smtpDataLayoutControl)).BeginInit();
            this.smtpDataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.signatureTemplateNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpEmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapPasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapUserNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapSecurityModeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapServerPortEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapServerAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpSecurityModeEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPasswordEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpServerAddressEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpServerPortEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpUserNameEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpServerAddress)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpServerPort)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpUserName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpPassword)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xmppDataLayoutControl)).BeginInit();
            this.xmppDataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.XmppPassReTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppDomainTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmppEmployeeBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppPassTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppServerTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppUsernameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppDomain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppPass)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppServer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppUsername)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.applicationDataLayoutControl)).BeginInit();
            this.applicationDataLayoutControl.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.SystemIdSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationEmployeeConfigBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSystemId)).BeginInit();
            this.SuspendLayout();

            //
            // buttonPanel
            //
            this.buttonPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.buttonPanel.Controls.Add(this.panelControl2);
            resources.ApplyResources(this.buttonPanel, "buttonPanel");
            this.buttonPanel.Name = "buttonPanel";
            this.buttonPanel.DoubleClick += new System.EventHandler(this.buttonPanel_DoubleClick);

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
            // dataLayoutControl1
            //
            this.dataLayoutControl1.Controls.Add(this.BtnSelectWindowsUser);
            this.dataLayoutControl1.Controls.Add(this.PasswordConformationEdit);
            this.dataLayoutControl1.Controls.Add(this.IsDisabledCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.IsLockedCheckEdit);
            this.dataLayoutControl1.Controls.Add(this.NameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.PasswordEdit);
            this.dataLayoutControl1.Controls.Add(this.DescriptionTextEdit);

            this.dataLayoutControl1.DataSource = this.LoginBindingSource;
            resources.ApplyResources(this.dataLayoutControl1, "dataLayoutControl1");
            this.dataLayoutControl1.Name = "dataLayoutControl1";
            this.dataLayoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.dataLayoutControl1.Root = this.layoutControlGroup1;

            //
            // BtnSelectWindowsUser
            //
            resources.ApplyResources(this.BtnSelectWindowsUser, "BtnSelectWindowsUser");
            this.BtnSelectWindowsUser.Name = "BtnSelectWindowsUser";
            this.BtnSelectWindowsUser.StyleController = this.dataLayoutControl1;
            this.BtnSelectWindowsUser.Click += new System.EventHandler(this.BtnSelectWindowsUser_Click);

            //
            // PasswordConformationEdit
            //
            resources.ApplyResources(this.PasswordConformationEdit, "PasswordConformationEdit");
            this.PasswordConformationEdit.Name = "PasswordConformationEdit";
            this.PasswordConformationEdit.Properties.PasswordChar = '*';
            this.PasswordConformationEdit.StyleController = this.dataLayoutControl1;

            //
            // IsDisabledCheckEdit
            //
            this.IsDisabledCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.LoginBindingSource, "IsDisabled", true));
            resources.ApplyResources(this.IsDisabledCheckEdit, "IsDisabledCheckEdit");
            this.IsDisabledCheckEdit.Name = "IsDisabledCheckEdit";
            this.IsDisabledCheckEdit.Properties.Caption = resources.GetString("IsDisabledCheckEdit.Properties.Caption");
            this.IsDisabledCheckEdit.StyleController = this.dataLayoutControl1;

            //
            // LoginBindingSource
            //
            this.LoginBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.LoginContainer);

            //
            // IsLockedCheckEdit
            //
            this.IsLockedCheckEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.LoginBindingSource, "IsLocked", true));
            resources.ApplyResources(this.IsLockedCheckEdit, "IsLockedCheckEdit");
            this.IsLockedCheckEdit.Name = "IsLockedCheckEdit";
            this.IsLockedCheckEdit.Properties.Caption = resources.GetString("IsLockedCheckEdit.Properties.Caption");
            this.IsLockedCheckEdit.StyleController = this.dataLayoutControl1;

            //
            // NameTextEdit
            //
            this.NameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.LoginBindingSource, "Name", true));
            resources.ApplyResources(this.NameTextEdit, "NameTextEdit");
            this.NameTextEdit.Name = "NameTextEdit";
            this.NameTextEdit.StyleController = this.dataLayoutControl1;

            //
            // PasswordEdit
            //
            this.PasswordEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.LoginBindingSource, "Password", true));
            resources.ApplyResources(this.PasswordEdit, "PasswordEdit");
            this.PasswordEdit.Name = "PasswordEdit";
            this.PasswordEdit.Properties.PasswordChar = '*';
            this.PasswordEdit.StyleController = this.dataLayoutControl1;

            //
            // DescriptionTextEdit
            //
            this.DescriptionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.LoginBindingSource, "Description", true));
            resources.ApplyResources(this.DescriptionTextEdit, "DescriptionTextEdit");
            this.DescriptionTextEdit.Name = "DescriptionTextEdit";
            this.DescriptionTextEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DescriptionTextEdit.Properties.Buttons"))), resources.GetString("DescriptionTextEdit.Properties.Buttons1"), ((int)(resources.GetObject("DescriptionTextEdit.Properties.Buttons2"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("DescriptionTextEdit.Properties.Buttons6"))), ((System.Drawing.Image)(Images.searchBlack16)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, resources.GetString("DescriptionTextEdit.Properties.Buttons7"), resources.GetObject("DescriptionTextEdit.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("DescriptionTextEdit.Properties.Buttons9"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons10")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("DescriptionTextEdit.Properties.Buttons11"))), resources.GetString("DescriptionTextEdit.Properties.Buttons12"), ((int)(resources.GetObject("DescriptionTextEdit.Properties.Buttons13"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons14"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons15"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons16"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("DescriptionTextEdit.Properties.Buttons17"))), ((System.Drawing.Image)(Images.edit16Black)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, resources.GetString("DescriptionTextEdit.Properties.Buttons18"), resources.GetObject("DescriptionTextEdit.Properties.Buttons19"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("DescriptionTextEdit.Properties.Buttons20"))), ((bool)(resources.GetObject("DescriptionTextEdit.Properties.Buttons21"))))});
            this.DescriptionTextEdit.StyleController = this.dataLayoutControl1;
            this.DescriptionTextEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.DescriptionTextEdit_ButtonClick);

            //
            // layoutControlGroup1
            //
            resources.ApplyResources(this.layoutControlGroup1, "layoutControlGroup1");
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup2});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.Size = new System.Drawing.Size(553, 146);
            this.layoutControlGroup1.TextVisible = false;

            //
            // layoutControlGroup2
            //
            this.layoutControlGroup2.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup2, "layoutControlGroup2");
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForDescription,
            this.ItemForIsDisabled,
            this.ItemForName,
            this.ItemForIsLocked,
            this.ItemForPassword,
            this.layoutControlItem1,
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(533, 126);

            //
            // ItemForDescription
            //
            this.ItemForDescription.Control = this.DescriptionTextEdit;
            resources.ApplyResources(this.ItemForDescription, "ItemForDescription");
            this.ItemForDescription.Location = new System.Drawing.Point(0, 26);
            this.ItemForDescription.Name = "ItemForDescription";
            this.ItemForDescription.Size = new System.Drawing.Size(533, 26);
            this.ItemForDescription.TextSize = new System.Drawing.Size(88, 13);

            //
            // ItemForIsDisabled
            //
            this.ItemForIsDisabled.Control = this.IsDisabledCheckEdit;
            resources.ApplyResources(this.ItemForIsDisabled, "ItemForIsDisabled");
            this.ItemForIsDisabled.Location = new System.Drawing.Point(0, 100);
            this.ItemForIsDisabled.Name = "ItemForIsDisabled";
            this.ItemForIsDisabled.Size = new System.Drawing.Size(266, 26);
            this.ItemForIsDisabled.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsDisabled.TextVisible = false;

            //
            // ItemForName
            //
            this.ItemForName.Control = this.NameTextEdit;
            resources.ApplyResources(this.ItemForName, "ItemForName");
            this.ItemForName.Location = new System.Drawing.Point(0, 0);
            this.ItemForName.Name = "ItemForName";
            this.ItemForName.Size = new System.Drawing.Size(389, 26);
            this.ItemForName.TextSize = new System.Drawing.Size(88, 13);

            //
            // ItemForIsLocked
            //
            this.ItemForIsLocked.Control = this.IsLockedCheckEdit;
            resources.ApplyResources(this.ItemForIsLocked, "ItemForIsLocked");
            this.ItemForIsLocked.Location = new System.Drawing.Point(266, 100);
            this.ItemForIsLocked.Name = "ItemForIsLocked";
            this.ItemForIsLocked.Size = new System.Drawing.Size(267, 26);
            this.ItemForIsLocked.TextSize = new System.Drawing.Size(0, 0);
            this.ItemForIsLocked.TextVisible = false;

            //
            // ItemForPassword
            //
            this.ItemForPassword.Control = this.PasswordEdit;
            resources.ApplyResources(this.ItemForPassword, "ItemForPassword");
            this.ItemForPassword.Location = new System.Drawing.Point(0, 52);
            this.ItemForPassword.Name = "ItemForPassword";
            this.ItemForPassword.Size = new System.Drawing.Size(533, 24);
            this.ItemForPassword.TextSize = new System.Drawing.Size(88, 13);

            //
            // layoutControlItem1
            //
            this.layoutControlItem1.Control = this.PasswordConformationEdit;
            resources.ApplyResources(this.layoutControlItem1, "layoutControlItem1");
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 76);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(533, 24);
            this.layoutControlItem1.TextSize = new System.Drawing.Size(88, 13);

            //
            // layoutControlItem2
            //
            this.layoutControlItem2.Control = this.BtnSelectWindowsUser;
            resources.ApplyResources(this.layoutControlItem2, "layoutControlItem2");
            this.layoutControlItem2.Location = new System.Drawing.Point(389, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(144, 26);
            this.layoutControlItem2.TextSize = new System.Drawing.Size(0, 0);
            this.layoutControlItem2.TextVisible = false;

            //
            // xtraTabControl1
            //
            resources.ApplyResources(this.xtraTabControl1, "xtraTabControl1");
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[]
            {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3});

            //
            // xtraTabPage1
            //
            this.xtraTabPage1.Controls.Add(this.smtpDataLayoutControl);
            this.xtraTabPage1.Name = "xtraTabPage1";
            resources.ApplyResources(this.xtraTabPage1, "xtraTabPage1");

            //
            // smtpDataLayoutControl
            //
            resources.ApplyResources(this.smtpDataLayoutControl, "smtpDataLayoutControl");
            this.smtpDataLayoutControl.Controls.Add(this.signatureTemplateNameEdit);
            this.smtpDataLayoutControl.Controls.Add(this.imapPasswordEdit);
            this.smtpDataLayoutControl.Controls.Add(this.imapUserNameEdit);
            this.smtpDataLayoutControl.Controls.Add(this.imapSecurityModeEdit);
            this.smtpDataLayoutControl.Controls.Add(this.imapServerPortEdit);
            this.smtpDataLayoutControl.Controls.Add(this.imapServerAddressEdit);
            this.smtpDataLayoutControl.Controls.Add(this.smtpSecurityModeEdit);
            this.smtpDataLayoutControl.Controls.Add(this.smtpPasswordEdit);
            this.smtpDataLayoutControl.Controls.Add(this.smtpServerAddressEdit);
            this.smtpDataLayoutControl.Controls.Add(this.smtpServerPortEdit);
            this.smtpDataLayoutControl.Controls.Add(this.smtpUserNameEdit);

            this.smtpDataLayoutControl.DataSource = this.smtpEmployeeBindingSource;
            this.smtpDataLayoutControl.Name = "smtpDataLayoutControl";
            this.smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Font")));
            this.smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.smtpDataLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.smtpDataLayoutControl.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.smtpDataLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.smtpDataLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.smtpDataLayoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.smtpDataLayoutControl.OptionsView.UseSkinIndents = false;
            this.smtpDataLayoutControl.Root = this.layoutControlGroup5;

            //
            // signatureTemplateNameEdit
            //
            this.signatureTemplateNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "SignatureTemplateName", true));
            resources.ApplyResources(this.signatureTemplateNameEdit, "signatureTemplateNameEdit");
            this.signatureTemplateNameEdit.Name = "signatureTemplateNameEdit";
            this.signatureTemplateNameEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons"))), resources.GetString("signatureTemplateNameEdit.Properties.Buttons1"), ((int)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons2"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons3"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons4"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons5"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons6"))), ((System.Drawing.Image)(Images.searchBlack16)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, resources.GetString("signatureTemplateNameEdit.Properties.Buttons7"), resources.GetObject("signatureTemplateNameEdit.Properties.Buttons8"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons9"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons10")))),
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons11"))), resources.GetString("signatureTemplateNameEdit.Properties.Buttons12"), ((int)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons13"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons14"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons15"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons16"))), ((DevExpress.XtraEditors.ImageLocation)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons17"))), ((System.Drawing.Image)(Images.deleteBlack16)), new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, resources.GetString("signatureTemplateNameEdit.Properties.Buttons18"), resources.GetObject("signatureTemplateNameEdit.Properties.Buttons19"), ((DevExpress.Utils.SuperToolTip)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons20"))), ((bool)(resources.GetObject("signatureTemplateNameEdit.Properties.Buttons21"))))});
            this.signatureTemplateNameEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.signatureTemplateNameEdit.StyleController = this.smtpDataLayoutControl;
            this.signatureTemplateNameEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.signatureTemplateNameEdit_ButtonClick);

            //
            // smtpEmployeeBindingSource
            //
            this.smtpEmployeeBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SmtpEmployeeConfig);
            this.smtpEmployeeBindingSource.CurrentItemChanged += new System.EventHandler(this.smtpEmployeeBindingSource_CurrentItemChanged);

            //
            // imapPasswordEdit
            //
            this.imapPasswordEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "ImapPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.imapPasswordEdit, "imapPasswordEdit");
            this.imapPasswordEdit.Name = "imapPasswordEdit";
            this.imapPasswordEdit.Properties.PasswordChar = '*';
            this.imapPasswordEdit.StyleController = this.smtpDataLayoutControl;

            //
            // imapUserNameEdit
            //
            this.imapUserNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "ImapUserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.imapUserNameEdit, "imapUserNameEdit");
            this.imapUserNameEdit.Name = "imapUserNameEdit";
            this.imapUserNameEdit.StyleController = this.smtpDataLayoutControl;

            //
            // imapSecurityModeEdit
            //
            this.imapSecurityModeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "ImapSecurityMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.imapSecurityModeEdit, "imapSecurityModeEdit");
            this.imapSecurityModeEdit.Name = "imapSecurityModeEdit";
            this.imapSecurityModeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("imapSecurityModeEdit.Properties.Buttons"))))});
            this.imapSecurityModeEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("imapSecurityModeEdit.Properties.Items"),
            resources.GetString("imapSecurityModeEdit.Properties.Items1"),
            resources.GetString("imapSecurityModeEdit.Properties.Items2")});
            this.imapSecurityModeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.imapSecurityModeEdit.StyleController = this.smtpDataLayoutControl;

            //
            // imapServerPortEdit
            //
            this.imapServerPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "ImapServerPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.imapServerPortEdit, "imapServerPortEdit");
            this.imapServerPortEdit.Name = "imapServerPortEdit";
            this.imapServerPortEdit.StyleController = this.smtpDataLayoutControl;

            //
            // imapServerAddressEdit
            //
            this.imapServerAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "ImapServerAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.imapServerAddressEdit, "imapServerAddressEdit");
            this.imapServerAddressEdit.Name = "imapServerAddressEdit";
            this.imapServerAddressEdit.StyleController = this.smtpDataLayoutControl;

            //
            // smtpSecurityModeEdit
            //
            this.smtpSecurityModeEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "SmtpSecurityMode", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.smtpSecurityModeEdit, "smtpSecurityModeEdit");
            this.smtpSecurityModeEdit.Name = "smtpSecurityModeEdit";
            this.smtpSecurityModeEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("smtpSecurityModeEdit.Properties.Buttons"))))});
            this.smtpSecurityModeEdit.Properties.Items.AddRange(new object[] {
            resources.GetString("smtpSecurityModeEdit.Properties.Items"),
            resources.GetString("smtpSecurityModeEdit.Properties.Items1"),
            resources.GetString("smtpSecurityModeEdit.Properties.Items2")});
            this.smtpSecurityModeEdit.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.smtpSecurityModeEdit.StyleController = this.smtpDataLayoutControl;

            //
            // smtpPasswordEdit
            //
            this.smtpPasswordEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "SmtpPassword", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.smtpPasswordEdit, "smtpPasswordEdit");
            this.smtpPasswordEdit.Name = "smtpPasswordEdit";
            this.smtpPasswordEdit.Properties.PasswordChar = '*';
            this.smtpPasswordEdit.StyleController = this.smtpDataLayoutControl;

            //
            // smtpServerAddressEdit
            //
            this.smtpServerAddressEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "SmtpServerAddress", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.smtpServerAddressEdit, "smtpServerAddressEdit");
            this.smtpServerAddressEdit.Name = "smtpServerAddressEdit";
            this.smtpServerAddressEdit.StyleController = this.smtpDataLayoutControl;

            //
            // smtpServerPortEdit
            //
            this.smtpServerPortEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "SmtpServerPort", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.smtpServerPortEdit, "smtpServerPortEdit");
            this.smtpServerPortEdit.Name = "smtpServerPortEdit";
            this.smtpServerPortEdit.StyleController = this.smtpDataLayoutControl;

            //
            // smtpUserNameEdit
            //
            this.smtpUserNameEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.smtpEmployeeBindingSource, "SmtpUserName", true, System.Windows.Forms.DataSourceUpdateMode.OnPropertyChanged));
            resources.ApplyResources(this.smtpUserNameEdit, "smtpUserNameEdit");
            this.smtpUserNameEdit.Name = "smtpUserNameEdit";
            this.smtpUserNameEdit.StyleController = this.smtpDataLayoutControl;

            //
            // layoutControlGroup5
            //
            resources.ApplyResources(this.layoutControlGroup5, "layoutControlGroup5");
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup6});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.Size = new System.Drawing.Size(547, 290);
            this.layoutControlGroup5.TextVisible = false;

            //
            // layoutControlGroup6
            //
            this.layoutControlGroup6.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup6, "layoutControlGroup6");
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup9,
            this.layoutControlGroup10});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "autoGeneratedGroup0";
            this.layoutControlGroup6.Size = new System.Drawing.Size(547, 290);

            //
            // layoutControlGroup9
            //
            this.layoutControlGroup9.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup9.AppearanceGroup.Font")));
            this.layoutControlGroup9.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlGroup9, "layoutControlGroup9");
            this.layoutControlGroup9.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSmtpServerAddress,
            this.ItemForSmtpServerPort,
            this.layoutControlItem6,
            this.ItemForSmtpUserName,
            this.ItemForSmtpPassword,
            this.layoutControlItem3});

            this.layoutControlGroup9.Location = new System.Drawing.Point(0, 115);
            this.layoutControlGroup9.Name = "layoutControlGroup9";
            this.layoutControlGroup9.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup9.Size = new System.Drawing.Size(547, 175);

            // 
            // ItemForSmtpServerAddress
            // 
            this.ItemForSmtpServerAddress.Control = this.smtpServerAddressEdit;
            resources.ApplyResources(this.ItemForSmtpServerAddress, "ItemForSmtpServerAddress");
            this.ItemForSmtpServerAddress.Location = new System.Drawing.Point(0, 0);
            this.ItemForSmtpServerAddress.Name = "ItemForSmtpServerAddress";
            this.ItemForSmtpServerAddress.Size = new System.Drawing.Size(541, 30);
            this.ItemForSmtpServerAddress.TextSize = new System.Drawing.Size(61, 13);
            // 
            // ItemForSmtpServerPort
            // 
            this.ItemForSmtpServerPort.Control = this.smtpServerPortEdit;
            resources.ApplyResources(this.ItemForSmtpServerPort, "ItemForSmtpServerPort");
            this.ItemForSmtpServerPort.Location = new System.Drawing.Point(0, 30);
            this.ItemForSmtpServerPort.Name = "ItemForSmtpServerPort";
            this.ItemForSmtpServerPort.Size = new System.Drawing.Size(271, 30);
            this.ItemForSmtpServerPort.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.Control = this.smtpSecurityModeEdit;
            resources.ApplyResources(this.layoutControlItem6, "layoutControlItem6");
            this.layoutControlItem6.Location = new System.Drawing.Point(271, 30);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(270, 30);
            this.layoutControlItem6.TextSize = new System.Drawing.Size(61, 13);
            // 
            // ItemForSmtpUserName
            // 
            this.ItemForSmtpUserName.Control = this.smtpUserNameEdit;
            resources.ApplyResources(this.ItemForSmtpUserName, "ItemForSmtpUserName");
            this.ItemForSmtpUserName.Location = new System.Drawing.Point(0, 60);
            this.ItemForSmtpUserName.Name = "ItemForSmtpUserName";
            this.ItemForSmtpUserName.Size = new System.Drawing.Size(271, 30);
            this.ItemForSmtpUserName.TextSize = new System.Drawing.Size(61, 13);
            // 
            // ItemForSmtpPassword
            // 
            this.ItemForSmtpPassword.Control = this.smtpPasswordEdit;
            resources.ApplyResources(this.ItemForSmtpPassword, "ItemForSmtpPassword");
            this.ItemForSmtpPassword.Location = new System.Drawing.Point(271, 60);
            this.ItemForSmtpPassword.Name = "ItemForSmtpPassword";
            this.ItemForSmtpPassword.Size = new System.Drawing.Size(270, 30);
            this.ItemForSmtpPassword.TextSize = new System.Drawing.Size(61, 13);
            //
            // layoutControlItem3
            //
            this.layoutControlItem3.Control = this.signatureTemplateNameEdit;
            resources.ApplyResources(this.layoutControlItem3, "layoutControlItem3");
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 90);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(541, 60);
            this.layoutControlItem3.TextAlignMode = DevExpress.XtraLayout.TextAlignModeItem.CustomSize;
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Left;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(93, 13);
            this.layoutControlItem3.TextToControlDistance = 5;
            //
            // layoutControlGroup10
            //
            this.layoutControlGroup10.AppearanceGroup.Font = ((System.Drawing.Font)(resources.GetObject("layoutControlGroup10.AppearanceGroup.Font")));
            this.layoutControlGroup10.AppearanceGroup.Options.UseFont = true;
            resources.ApplyResources(this.layoutControlGroup10, "layoutControlGroup10");
            this.layoutControlGroup10.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem7,
            this.layoutControlItem8,
            this.layoutControlItem9,
            this.layoutControlItem10,
            this.layoutControlItem11});
            this.layoutControlGroup10.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup10.Name = "layoutControlGroup10";
            this.layoutControlGroup10.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup10.Size = new System.Drawing.Size(547, 115);

            // 
            // layoutControlItem7
            // 
            this.layoutControlItem7.Control = this.imapServerAddressEdit;
            resources.ApplyResources(this.layoutControlItem7, "layoutControlItem7");
            this.layoutControlItem7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem7.Name = "layoutControlItem7";
            this.layoutControlItem7.Size = new System.Drawing.Size(541, 30);
            this.layoutControlItem7.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem8
            // 
            this.layoutControlItem8.Control = this.imapServerPortEdit;
            resources.ApplyResources(this.layoutControlItem8, "layoutControlItem8");
            this.layoutControlItem8.Location = new System.Drawing.Point(0, 30);
            this.layoutControlItem8.Name = "layoutControlItem8";
            this.layoutControlItem8.Size = new System.Drawing.Size(271, 30);
            this.layoutControlItem8.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem9
            // 
            this.layoutControlItem9.Control = this.imapSecurityModeEdit;
            resources.ApplyResources(this.layoutControlItem9, "layoutControlItem9");
            this.layoutControlItem9.Location = new System.Drawing.Point(271, 30);
            this.layoutControlItem9.Name = "layoutControlItem9";
            this.layoutControlItem9.Size = new System.Drawing.Size(270, 30);
            this.layoutControlItem9.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem10
            // 
            this.layoutControlItem10.Control = this.imapUserNameEdit;
            resources.ApplyResources(this.layoutControlItem10, "layoutControlItem10");
            this.layoutControlItem10.Location = new System.Drawing.Point(0, 60);
            this.layoutControlItem10.Name = "layoutControlItem10";
            this.layoutControlItem10.Size = new System.Drawing.Size(271, 30);
            this.layoutControlItem10.TextSize = new System.Drawing.Size(61, 13);
            // 
            // layoutControlItem11
            // 
            this.layoutControlItem11.Control = this.imapPasswordEdit;
            resources.ApplyResources(this.layoutControlItem11, "layoutControlItem11");
            this.layoutControlItem11.Location = new System.Drawing.Point(271, 60);
            this.layoutControlItem11.Name = "layoutControlItem11";
            this.layoutControlItem11.Size = new System.Drawing.Size(270, 30);
            this.layoutControlItem11.TextSize = new System.Drawing.Size(61, 13);

            //
            // xtraTabPage2
            //
            this.xtraTabPage2.Controls.Add(this.xmppDataLayoutControl);

            this.xtraTabPage2.Name = "xtraTabPage2";
            resources.ApplyResources(this.xtraTabPage2, "xtraTabPage2");

            //
            // xmppDataLayoutControl
            //
            this.xmppDataLayoutControl.Controls.Add(this.XmppPassReTextEdit);
            this.xmppDataLayoutControl.Controls.Add(this.XmppDomainTextEdit);
            this.xmppDataLayoutControl.Controls.Add(this.XmppPassTextEdit);
            this.xmppDataLayoutControl.Controls.Add(this.XmppServerTextEdit);
            this.xmppDataLayoutControl.Controls.Add(this.XmppUsernameTextEdit);
            this.xmppDataLayoutControl.DataSource = this.xmppEmployeeBindingSource;
            resources.ApplyResources(this.xmppDataLayoutControl, "xmppDataLayoutControl");
            this.xmppDataLayoutControl.Name = "xmppDataLayoutControl";
            this.xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Font")));
            this.xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.xmppDataLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xmppDataLayoutControl.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.xmppDataLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.xmppDataLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.xmppDataLayoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.xmppDataLayoutControl.Root = this.layoutControlGroup3;

            //
            // XmppPassReTextEdit
            //
            resources.ApplyResources(this.XmppPassReTextEdit, "XmppPassReTextEdit");
            this.XmppPassReTextEdit.Name = "XmppPassReTextEdit";
            this.XmppPassReTextEdit.Properties.PasswordChar = '*';
            this.XmppPassReTextEdit.StyleController = this.xmppDataLayoutControl;

            //
            // XmppDomainTextEdit
            //
            this.XmppDomainTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xmppEmployeeBindingSource, "XmppDomain", true));
            resources.ApplyResources(this.XmppDomainTextEdit, "XmppDomainTextEdit");
            this.XmppDomainTextEdit.Name = "XmppDomainTextEdit";
            this.XmppDomainTextEdit.StyleController = this.xmppDataLayoutControl;
            this.XmppDomainTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.XmppDomainTextEdit_EditValueChanging);

            //
            // xmppEmployeeBindingSource
            //
            this.xmppEmployeeBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.XmppEmployeeConfig);

            //
            // XmppPassTextEdit
            //
            this.XmppPassTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xmppEmployeeBindingSource, "XmppPass", true));
            resources.ApplyResources(this.XmppPassTextEdit, "XmppPassTextEdit");
            this.XmppPassTextEdit.Name = "XmppPassTextEdit";
            this.XmppPassTextEdit.Properties.PasswordChar = '*';
            this.XmppPassTextEdit.StyleController = this.xmppDataLayoutControl;
            this.XmppPassTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.XmppPassTextEdit_EditValueChanging);

            //
            // XmppServerTextEdit
            //
            this.XmppServerTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xmppEmployeeBindingSource, "XmppServer", true));
            resources.ApplyResources(this.XmppServerTextEdit, "XmppServerTextEdit");
            this.XmppServerTextEdit.Name = "XmppServerTextEdit";
            this.XmppServerTextEdit.StyleController = this.xmppDataLayoutControl;
            this.XmppServerTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.XmppServerTextEdit_EditValueChanging);

            //
            // XmppUsernameTextEdit
            //
            this.XmppUsernameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.xmppEmployeeBindingSource, "XmppUsername", true));
            resources.ApplyResources(this.XmppUsernameTextEdit, "XmppUsernameTextEdit");
            this.XmppUsernameTextEdit.Name = "XmppUsernameTextEdit";
            this.XmppUsernameTextEdit.StyleController = this.xmppDataLayoutControl;
            this.XmppUsernameTextEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.XmppUsernameTextEdit_EditValueChanging);

            //
            // layoutControlGroup3
            //
            resources.ApplyResources(this.layoutControlGroup3, "layoutControlGroup3");
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup4});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.Size = new System.Drawing.Size(547, 290);
            this.layoutControlGroup3.TextVisible = false;

            //
            // layoutControlGroup4
            //
            this.layoutControlGroup4.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup4, "layoutControlGroup4");
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForXmppDomain,
            this.ItemForXmppPass,
            this.ItemForXmppServer,
            this.ItemForXmppUsername,
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "autoGeneratedGroup0";
            this.layoutControlGroup4.Size = new System.Drawing.Size(527, 270);

            //
            // ItemForXmppDomain
            //
            this.ItemForXmppDomain.Control = this.XmppDomainTextEdit;
            resources.ApplyResources(this.ItemForXmppDomain, "ItemForXmppDomain");
            this.ItemForXmppDomain.Location = new System.Drawing.Point(0, 0);
            this.ItemForXmppDomain.Name = "ItemForXmppDomain";
            this.ItemForXmppDomain.Size = new System.Drawing.Size(527, 24);
            this.ItemForXmppDomain.TextSize = new System.Drawing.Size(94, 13);

            //
            // ItemForXmppPass
            //
            this.ItemForXmppPass.Control = this.XmppPassTextEdit;
            resources.ApplyResources(this.ItemForXmppPass, "ItemForXmppPass");
            this.ItemForXmppPass.Location = new System.Drawing.Point(0, 72);
            this.ItemForXmppPass.Name = "ItemForXmppPass";
            this.ItemForXmppPass.Size = new System.Drawing.Size(527, 24);
            this.ItemForXmppPass.TextSize = new System.Drawing.Size(94, 13);

            //
            // ItemForXmppServer
            //
            this.ItemForXmppServer.Control = this.XmppServerTextEdit;
            resources.ApplyResources(this.ItemForXmppServer, "ItemForXmppServer");
            this.ItemForXmppServer.Location = new System.Drawing.Point(0, 24);
            this.ItemForXmppServer.Name = "ItemForXmppServer";
            this.ItemForXmppServer.Size = new System.Drawing.Size(527, 24);
            this.ItemForXmppServer.TextSize = new System.Drawing.Size(94, 13);

            //
            // ItemForXmppUsername
            //
            this.ItemForXmppUsername.Control = this.XmppUsernameTextEdit;
            resources.ApplyResources(this.ItemForXmppUsername, "ItemForXmppUsername");
            this.ItemForXmppUsername.Location = new System.Drawing.Point(0, 48);
            this.ItemForXmppUsername.Name = "ItemForXmppUsername";
            this.ItemForXmppUsername.Size = new System.Drawing.Size(527, 24);
            this.ItemForXmppUsername.TextSize = new System.Drawing.Size(94, 13);

            //
            // layoutControlItem4
            //
            this.layoutControlItem4.Control = this.XmppPassReTextEdit;
            resources.ApplyResources(this.layoutControlItem4, "layoutControlItem4");
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 96);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(527, 174);
            this.layoutControlItem4.TextSize = new System.Drawing.Size(94, 13);

            //
            // xtraTabPage3
            //
            this.xtraTabPage3.Controls.Add(this.applicationDataLayoutControl);
            this.xtraTabPage3.Name = "xtraTabPage3";
            resources.ApplyResources(this.xtraTabPage3, "xtraTabPage3");

            //
            // applicationDataLayoutControl
            //
            this.applicationDataLayoutControl.Controls.Add(this.SystemIdSpinEdit);
            this.applicationDataLayoutControl.DataSource = this.applicationEmployeeConfigBindingSource;
            resources.ApplyResources(this.applicationDataLayoutControl, "applicationDataLayoutControl");
            this.applicationDataLayoutControl.Name = "applicationDataLayoutControl";
            this.applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.BackColor = ((System.Drawing.Color)(resources.GetObject("applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.BackColor")));
            this.applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Font = ((System.Drawing.Font)(resources.GetObject("applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Font")));
            this.applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.applicationDataLayoutControl.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationDataLayoutControl.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.applicationDataLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.applicationDataLayoutControl.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.applicationDataLayoutControl.OptionsView.UseDefaultDragAndDropRendering = false;
            this.applicationDataLayoutControl.Root = this.layoutControlGroup7;

            //
            // SystemIdSpinEdit
            //
            this.SystemIdSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.applicationEmployeeConfigBindingSource, "DebugLevel", true));
            resources.ApplyResources(this.SystemIdSpinEdit, "SystemIdSpinEdit");
            this.SystemIdSpinEdit.Name = "SystemIdSpinEdit";
            this.SystemIdSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(((DevExpress.XtraEditors.Controls.ButtonPredefines)(resources.GetObject("SystemIdSpinEdit.Properties.Buttons"))))});
            this.SystemIdSpinEdit.Properties.IsFloatValue = false;
            this.SystemIdSpinEdit.Properties.Mask.EditMask = resources.GetString("SystemIdSpinEdit.Properties.Mask.EditMask");
            this.SystemIdSpinEdit.StyleController = this.applicationDataLayoutControl;
            this.SystemIdSpinEdit.EditValueChanging += new DevExpress.XtraEditors.Controls.ChangingEventHandler(this.SystemIdSpinEdit_EditValueChanging);

            //
            // applicationEmployeeConfigBindingSource
            //
            this.applicationEmployeeConfigBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ApplicationEmployeeConfig);

            //
            // layoutControlGroup7
            //
            resources.ApplyResources(this.layoutControlGroup7, "layoutControlGroup7");
            this.layoutControlGroup7.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.False;
            this.layoutControlGroup7.GroupBordersVisible = false;
            this.layoutControlGroup7.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlGroup8});
            this.layoutControlGroup7.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup7.Name = "layoutControlGroup7";
            this.layoutControlGroup7.Size = new System.Drawing.Size(547, 290);
            this.layoutControlGroup7.TextVisible = false;

            //
            // layoutControlGroup8
            //
            this.layoutControlGroup8.AllowDrawBackground = false;
            resources.ApplyResources(this.layoutControlGroup8, "layoutControlGroup8");
            this.layoutControlGroup8.GroupBordersVisible = false;
            this.layoutControlGroup8.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForSystemId});
            this.layoutControlGroup8.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup8.Name = "autoGeneratedGroup0";
            this.layoutControlGroup8.Size = new System.Drawing.Size(527, 270);

            //
            // ItemForSystemId
            //
            this.ItemForSystemId.Control = this.SystemIdSpinEdit;
            resources.ApplyResources(this.ItemForSystemId, "ItemForSystemId");
            this.ItemForSystemId.Location = new System.Drawing.Point(0, 0);
            this.ItemForSystemId.Name = "ItemForSystemId";
            this.ItemForSystemId.Size = new System.Drawing.Size(527, 270);
            this.ItemForSystemId.TextSize = new System.Drawing.Size(56, 13);

            //
            // LoginEditorForm
            //
            this.AcceptButton = this.BtnOk;
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.BtnCancel;
            this.Controls.Add(this.xtraTabControl1);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.buttonPanel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "LoginEditorForm";
            this.Load += new System.EventHandler(this.LoginEditorForm_Load);

            ((System.ComponentModel.ISupportInitialize)(this.buttonPanel)).EndInit();
            this.buttonPanel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.PasswordConformationEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsDisabledCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LoginBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IsLockedCheckEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.NameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DescriptionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDescription)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsDisabled)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIsLocked)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.smtpDataLayoutControl)).EndInit();
            this.smtpDataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.signatureTemplateNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpEmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapPasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapUserNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapSecurityModeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapServerPortEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.imapServerAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpSecurityModeEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpPasswordEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpServerAddressEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpServerPortEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.smtpUserNameEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpServerAddress)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpServerPort)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpUserName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSmtpPassword)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem11)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xmppDataLayoutControl)).EndInit();
            this.xmppDataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.XmppPassReTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppDomainTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.xmppEmployeeBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppPassTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppServerTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.XmppUsernameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppDomain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppPass)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppServer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForXmppUsername)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.applicationDataLayoutControl)).EndInit();
            this.applicationDataLayoutControl.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.SystemIdSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.applicationEmployeeConfigBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSystemId)).EndInit();

            this.ResumeLayout(false);
        }

        #endregion

        private DevExpress.XtraEditors.PanelControl buttonPanel;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnCancel;
        private DevExpress.XtraEditors.SimpleButton BtnOk;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraEditors.CheckEdit IsDisabledCheckEdit;
        private System.Windows.Forms.BindingSource LoginBindingSource;
        private DevExpress.XtraEditors.CheckEdit IsLockedCheckEdit;
        private DevExpress.XtraEditors.TextEdit NameTextEdit;
        private DevExpress.XtraEditors.TextEdit PasswordEdit;
        private DevExpress.XtraEditors.ButtonEdit DescriptionTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDescription;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsDisabled;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIsLocked;
        private DevExpress.XtraLayout.LayoutControlItem ItemForName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForPassword;
        private DevExpress.XtraEditors.TextEdit PasswordConformationEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraEditors.SimpleButton BtnSelectWindowsUser;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
    

        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        
        private DevExpress.XtraDataLayout.DataLayoutControl xmppDataLayoutControl;
        private DevExpress.XtraEditors.TextEdit XmppDomainTextEdit;
        private System.Windows.Forms.BindingSource xmppEmployeeBindingSource;
        private DevExpress.XtraEditors.TextEdit XmppPassTextEdit;
        private DevExpress.XtraEditors.TextEdit XmppServerTextEdit;
        private DevExpress.XtraEditors.TextEdit XmppUsernameTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem ItemForXmppDomain;
        private DevExpress.XtraLayout.LayoutControlItem ItemForXmppPass;
        private DevExpress.XtraLayout.LayoutControlItem ItemForXmppServer;
        private DevExpress.XtraLayout.LayoutControlItem ItemForXmppUsername;
        private DevExpress.XtraEditors.TextEdit XmppPassReTextEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraDataLayout.DataLayoutControl smtpDataLayoutControl;
        private DevExpress.XtraEditors.TextEdit smtpPasswordEdit;
        private System.Windows.Forms.BindingSource smtpEmployeeBindingSource;
        private DevExpress.XtraEditors.TextEdit smtpServerAddressEdit;
        private DevExpress.XtraEditors.TextEdit smtpServerPortEdit;
        private DevExpress.XtraEditors.TextEdit smtpUserNameEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmtpPassword;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmtpServerAddress;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmtpServerPort;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSmtpUserName;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraDataLayout.DataLayoutControl applicationDataLayoutControl;
        private DevExpress.XtraEditors.SpinEdit SystemIdSpinEdit;
        private System.Windows.Forms.BindingSource applicationEmployeeConfigBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup7;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup8;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSystemId;
        private DevExpress.XtraEditors.TextEdit imapPasswordEdit;
        private DevExpress.XtraEditors.TextEdit imapUserNameEdit;
        private DevExpress.XtraEditors.ComboBoxEdit imapSecurityModeEdit;
        private DevExpress.XtraEditors.TextEdit imapServerPortEdit;
        private DevExpress.XtraEditors.TextEdit imapServerAddressEdit;
        private DevExpress.XtraEditors.ComboBoxEdit smtpSecurityModeEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem7;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem8;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem9;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem10;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem11;
        private DevExpress.XtraEditors.ButtonEdit signatureTemplateNameEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
    }
}
