/*
 * Shows one session log record in a read-only dialog and lets the user close that session through
 * the service. Callers build the form with the main form and role, then assign Session. The setter
 * binds the record to a BindingSource that feeds every editor, and enables the close button only
 * while EndDate is null. The close handler sends a session-close request built from the main
 * form's session key, the role key and the bound record's id, then closes the dialog. If the
 * request fails, an error box appears and the dialog stays open.
 */
using DevExpress.XtraEditors;
using System;
using System.ComponentModel;
using System.Windows.Forms;

namespace calverix
{
    public partial class SessionDetailsForm : XtraForm
    {
        /// <summary>
        /// Supplies the caller's session key when a close request is built.
        /// </summary>
        private welnerio.IMainForm mainForm;
        /// <summary>
        /// Supplies RoleKey for the close request.
        /// </summary>
        private enolasoapclient.AldedorSvc.RoleContainer role;


        /// <summary>
        /// Leaves mainForm and role null, so a close attempt from a form built this way fails
        /// inside the click handler's try and ends in the error box.
        /// </summary>
        public SessionDetailsForm()
        {
            InitializeComponent();
        }

        public SessionDetailsForm(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role)        
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
        }

        /// <summary>
        /// Reads back whatever the binding source currently holds. The getter returns null if that
        /// item is not a SessionLogContainer.
        /// </summary>
        public enolasoapclient.AldedorSvc.SessionLogContainer Session
        {
            get { return SessionBindingSource.Current as enolasoapclient.AldedorSvc.SessionLogContainer; }            
            set 
            {
                // Binding the single record makes every editor display its matching property at
                // once.
                SessionBindingSource.DataSource = value;

                // The value must be non-null, because EndDate is read right after binding. A null
                // EndDate marks a session still open, and only such a session can be closed from
                // here.
                if (value.EndDate == null)                
                    BtnCloseSession.Enabled = true;
                else
                    BtnCloseSession.Enabled = false;
            }
        }

        private void BtnCloseSession_Click(object sender, EventArgs e)
        {
            try
            {
                // The using block disposes the client whether the call returns or throws.
                using (enolasoapclient.AldedorSvc.IenolasvcClient Svc = new enolasoapclient.AldedorSvc.IenolasvcClient())
                {
                    enolasoapclient.AldedorSvc.INFR_SessionControlRequest cmd = new enolasoapclient.AldedorSvc.INFR_SessionControlRequest();
                    cmd.SessionKey = mainForm.GetSessionKey();
                    cmd.RoleKey = role.Key;
                    cmd.Command = enolasoapclient.AldedorSvc.SessionControlCommandTypes.SessionClose;
                    // Reads through the Session getter, so the id is taken from the record bound
                    // at click time.
                    cmd.SessionId = Session.SessionLogId;
                    // Fixed note sent with every close request from this dialog.
                    cmd.AdditionalData = "служебно закрита";
                    Svc.INFR_SessionControl(cmd);
                    // Reached only when the service call returns without an exception. On failure
                    // the dialog stays open so the user can retry or exit.
                    Close();
                }
            }
            catch (Exception ex)
            {
                // Any exception from building the request, creating the client or calling the
                // service lands here and is shown as formatted text.
                XtraMessageBox.Show(String.Format("Проблем при закриване на сесия: {0}", welnerio.ExceptionMessageFormatter.FormatExceptionMessage(ex)), "Закриване на сесия", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void BtnExit_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                // components owns SessionBindingSource, which is created with this container, so
                // disposing it releases the binding source too.
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private System.ComponentModel.IContainer components;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton BtnExit;
        private DevExpress.XtraDataLayout.DataLayoutControl dataLayoutControl1;
        private DevExpress.XtraEditors.SpinEdit ActivityCountSpinEdit;
        /// <summary>
        /// Shared by the Session property and every editor's EditValue binding.
        /// </summary>
        private System.Windows.Forms.BindingSource SessionBindingSource;
        private DevExpress.XtraEditors.TextEdit AdditionalDataTextEdit;
        private DevExpress.XtraEditors.DateEdit BegDateDateEdit;
        private DevExpress.XtraEditors.TextEdit DurationTextEdit;
        private DevExpress.XtraEditors.TextEdit EmployeeNameTextEdit;
        private DevExpress.XtraEditors.DateEdit EndDateDateEdit;
        private DevExpress.XtraEditors.SpinEdit ErrorCountSpinEdit;
        private DevExpress.XtraEditors.TextEdit FrontEndNameTextEdit;
        private DevExpress.XtraEditors.TextEdit FrontEndVersionTextEdit;
        private DevExpress.XtraEditors.TextEdit IpAddressesTextEdit;
        private DevExpress.XtraEditors.TextEdit LanguageTextEdit;
        private DevExpress.XtraEditors.DateEdit LastPoolDateDateEdit;
        private DevExpress.XtraEditors.TextEdit MACTextEdit;
        private DevExpress.XtraEditors.SpinEdit ProcedureCountSpinEdit;
        private DevExpress.XtraEditors.SpinEdit SessionLogIdSpinEdit;
        private DevExpress.XtraEditors.SpinEdit TimeoutSpinEdit;
        private DevExpress.XtraEditors.TextEdit UserIdTextEdit;
        private DevExpress.XtraEditors.SpinEdit WarningCountSpinEdit;
        private DevExpress.XtraEditors.TextEdit WorkstationTextEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraLayout.LayoutControlItem ItemForErrorCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFrontEndName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForIpAddresses;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWorkstation;
        private DevExpress.XtraLayout.LayoutControlItem ItemForBegDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEndDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForDuration;
        private DevExpress.XtraLayout.LayoutControlItem ItemForActivityCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForEmployeeName;
        private DevExpress.XtraLayout.LayoutControlItem ItemForFrontEndVersion;
        private DevExpress.XtraLayout.LayoutControlItem ItemForUserId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForAdditionalData;
        private DevExpress.XtraLayout.LayoutControlItem ItemForWarningCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForProcedureCount;
        private DevExpress.XtraLayout.LayoutControlItem ItemForMAC;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLastPoolDate;
        private DevExpress.XtraLayout.LayoutControlItem ItemForTimeout;
        private DevExpress.XtraLayout.LayoutControlItem ItemForSessionLogId;
        private DevExpress.XtraLayout.LayoutControlItem ItemForLanguage;
        /// <summary>
        /// Its Enabled state is set by the Session setter, not by the designer code.
        /// </summary>
        private DevExpress.XtraEditors.SimpleButton BtnCloseSession;

        /// <summary>
        /// Every editor is read-only and bound to one property of SessionBindingSource. The layout
        /// items place them in two columns of 24-pixel rows, at x 0 and about 325.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SessionDetailsForm));
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.BtnCloseSession = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.BtnExit = new DevExpress.XtraEditors.SimpleButton();
            this.dataLayoutControl1 = new DevExpress.XtraDataLayout.DataLayoutControl();
            this.ActivityCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.SessionBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.AdditionalDataTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.BegDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.DurationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EmployeeNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.EndDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.ErrorCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.FrontEndNameTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.FrontEndVersionTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.IpAddressesTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LanguageTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.LastPoolDateDateEdit = new DevExpress.XtraEditors.DateEdit();
            this.MACTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.ProcedureCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.SessionLogIdSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.TimeoutSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.UserIdTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.WarningCountSpinEdit = new DevExpress.XtraEditors.SpinEdit();
            this.WorkstationTextEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.ItemForErrorCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFrontEndName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForIpAddresses = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWorkstation = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForBegDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEndDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForDuration = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForActivityCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForEmployeeName = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForFrontEndVersion = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForUserId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForAdditionalData = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForWarningCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForProcedureCount = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForMAC = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLastPoolDate = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForTimeout = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForSessionLogId = new DevExpress.XtraLayout.LayoutControlItem();
            this.ItemForLanguage = new DevExpress.XtraLayout.LayoutControlItem();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            this.panelControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).BeginInit();
            this.dataLayoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ActivityCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdditionalDataTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontEndNameTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontEndVersionTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressesTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastPoolDateDateEdit.Properties.CalendarTimeProperties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastPoolDateDateEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.MACTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionLogIdSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserIdTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningCountSpinEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkstationTextEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForErrorCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFrontEndName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddresses)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkstation)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBegDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDuration)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForActivityCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmployeeName)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFrontEndVersion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdditionalData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarningCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcedureCount)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMAC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastPoolDate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTimeout)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSessionLogId)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLanguage)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.Controls.Add(this.BtnCloseSession);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panelControl1.Location = new System.Drawing.Point(0, 276);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(670, 100);
            this.panelControl1.TabIndex = 0;
            // 
            // BtnCloseSession
            // 
            this.BtnCloseSession.Location = new System.Drawing.Point(12, 9);
            this.BtnCloseSession.Name = "BtnCloseSession";
            this.BtnCloseSession.Size = new System.Drawing.Size(104, 81);
            this.BtnCloseSession.TabIndex = 1;
            this.BtnCloseSession.Text = "Закриване";
            this.BtnCloseSession.Click += new System.EventHandler(this.BtnCloseSession_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl2.Controls.Add(this.BtnExit);
            this.panelControl2.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl2.Location = new System.Drawing.Point(538, 2);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(130, 96);
            this.panelControl2.TabIndex = 0;
            // 
            // BtnExit
            // 
            this.BtnExit.Location = new System.Drawing.Point(4, 7);
            this.BtnExit.Name = "BtnExit";
            this.BtnExit.Size = new System.Drawing.Size(123, 81);
            this.BtnExit.TabIndex = 0;
            this.BtnExit.Text = "Изход";
            this.BtnExit.Click += new System.EventHandler(this.BtnExit_Click);
            // 
            // dataLayoutControl1
            // 
            this.dataLayoutControl1.AutoScroll = false;
            this.dataLayoutControl1.Controls.Add(this.ActivityCountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.AdditionalDataTextEdit);
            this.dataLayoutControl1.Controls.Add(this.BegDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.DurationTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EmployeeNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.EndDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.ErrorCountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.FrontEndNameTextEdit);
            this.dataLayoutControl1.Controls.Add(this.FrontEndVersionTextEdit);
            this.dataLayoutControl1.Controls.Add(this.IpAddressesTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LanguageTextEdit);
            this.dataLayoutControl1.Controls.Add(this.LastPoolDateDateEdit);
            this.dataLayoutControl1.Controls.Add(this.MACTextEdit);
            this.dataLayoutControl1.Controls.Add(this.ProcedureCountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.SessionLogIdSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.TimeoutSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.UserIdTextEdit);
            this.dataLayoutControl1.Controls.Add(this.WarningCountSpinEdit);
            this.dataLayoutControl1.Controls.Add(this.WorkstationTextEdit);
            this.dataLayoutControl1.DataSource = this.SessionBindingSource;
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
            this.dataLayoutControl1.Root = this.layoutControlGroup1;
            this.dataLayoutControl1.Size = new System.Drawing.Size(670, 276);
            this.dataLayoutControl1.TabIndex = 1;
            this.dataLayoutControl1.Text = "dataLayoutControl1";
            // 
            // ActivityCountSpinEdit
            // 
            this.ActivityCountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "ActivityCount", true));
            this.ActivityCountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ActivityCountSpinEdit.Location = new System.Drawing.Point(433, 36);
            this.ActivityCountSpinEdit.Name = "ActivityCountSpinEdit";
            this.ActivityCountSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ActivityCountSpinEdit.Properties.ReadOnly = true;
            this.ActivityCountSpinEdit.Size = new System.Drawing.Size(225, 20);
            this.ActivityCountSpinEdit.StyleController = this.dataLayoutControl1;
            this.ActivityCountSpinEdit.TabIndex = 4;
            // 
            // SessionBindingSource
            // 
            this.SessionBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.SessionLogContainer);
            // 
            // AdditionalDataTextEdit
            // 
            this.AdditionalDataTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "AdditionalData", true));
            this.AdditionalDataTextEdit.Location = new System.Drawing.Point(109, 228);
            this.AdditionalDataTextEdit.Name = "AdditionalDataTextEdit";
            this.AdditionalDataTextEdit.Properties.ReadOnly = true;
            this.AdditionalDataTextEdit.Size = new System.Drawing.Size(549, 20);
            this.AdditionalDataTextEdit.StyleController = this.dataLayoutControl1;
            this.AdditionalDataTextEdit.TabIndex = 5;
            // 
            // BegDateDateEdit
            // 
            this.BegDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "BegDate", true));
            this.BegDateDateEdit.EditValue = null;
            this.BegDateDateEdit.Location = new System.Drawing.Point(109, 12);
            this.BegDateDateEdit.Name = "BegDateDateEdit";
            this.BegDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BegDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.BegDateDateEdit.Properties.ReadOnly = true;
            this.BegDateDateEdit.Size = new System.Drawing.Size(223, 20);
            this.BegDateDateEdit.StyleController = this.dataLayoutControl1;
            this.BegDateDateEdit.TabIndex = 6;
            // 
            // DurationTextEdit
            // 
            this.DurationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "Duration", true));
            this.DurationTextEdit.Location = new System.Drawing.Point(109, 36);
            this.DurationTextEdit.Name = "DurationTextEdit";
            this.DurationTextEdit.Properties.ReadOnly = true;
            this.DurationTextEdit.Size = new System.Drawing.Size(223, 20);
            this.DurationTextEdit.StyleController = this.dataLayoutControl1;
            this.DurationTextEdit.TabIndex = 7;
            // 
            // EmployeeNameTextEdit
            // 
            this.EmployeeNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "EmployeeName", true));
            this.EmployeeNameTextEdit.Location = new System.Drawing.Point(109, 60);
            this.EmployeeNameTextEdit.Name = "EmployeeNameTextEdit";
            this.EmployeeNameTextEdit.Properties.ReadOnly = true;
            this.EmployeeNameTextEdit.Size = new System.Drawing.Size(224, 20);
            this.EmployeeNameTextEdit.StyleController = this.dataLayoutControl1;
            this.EmployeeNameTextEdit.TabIndex = 9;
            // 
            // EndDateDateEdit
            // 
            this.EndDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "EndDate", true));
            this.EndDateDateEdit.EditValue = null;
            this.EndDateDateEdit.Location = new System.Drawing.Point(433, 12);
            this.EndDateDateEdit.Name = "EndDateDateEdit";
            this.EndDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.EndDateDateEdit.Properties.ReadOnly = true;
            this.EndDateDateEdit.Size = new System.Drawing.Size(225, 20);
            this.EndDateDateEdit.StyleController = this.dataLayoutControl1;
            this.EndDateDateEdit.TabIndex = 10;
            // 
            // ErrorCountSpinEdit
            // 
            this.ErrorCountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "ErrorCount", true));
            this.ErrorCountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ErrorCountSpinEdit.Location = new System.Drawing.Point(434, 84);
            this.ErrorCountSpinEdit.Name = "ErrorCountSpinEdit";
            this.ErrorCountSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ErrorCountSpinEdit.Properties.ReadOnly = true;
            this.ErrorCountSpinEdit.Size = new System.Drawing.Size(224, 20);
            this.ErrorCountSpinEdit.StyleController = this.dataLayoutControl1;
            this.ErrorCountSpinEdit.TabIndex = 11;
            // 
            // FrontEndNameTextEdit
            // 
            this.FrontEndNameTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "FrontEndName", true));
            this.FrontEndNameTextEdit.Location = new System.Drawing.Point(109, 108);
            this.FrontEndNameTextEdit.Name = "FrontEndNameTextEdit";
            this.FrontEndNameTextEdit.Properties.ReadOnly = true;
            this.FrontEndNameTextEdit.Size = new System.Drawing.Size(223, 20);
            this.FrontEndNameTextEdit.StyleController = this.dataLayoutControl1;
            this.FrontEndNameTextEdit.TabIndex = 13;
            // 
            // FrontEndVersionTextEdit
            // 
            this.FrontEndVersionTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "FrontEndVersion", true));
            this.FrontEndVersionTextEdit.Location = new System.Drawing.Point(433, 108);
            this.FrontEndVersionTextEdit.Name = "FrontEndVersionTextEdit";
            this.FrontEndVersionTextEdit.Properties.ReadOnly = true;
            this.FrontEndVersionTextEdit.Size = new System.Drawing.Size(225, 20);
            this.FrontEndVersionTextEdit.StyleController = this.dataLayoutControl1;
            this.FrontEndVersionTextEdit.TabIndex = 14;
            // 
            // IpAddressesTextEdit
            // 
            this.IpAddressesTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "IpAddresses", true));
            this.IpAddressesTextEdit.Location = new System.Drawing.Point(109, 156);
            this.IpAddressesTextEdit.Name = "IpAddressesTextEdit";
            this.IpAddressesTextEdit.Properties.ReadOnly = true;
            this.IpAddressesTextEdit.Size = new System.Drawing.Size(224, 20);
            this.IpAddressesTextEdit.StyleController = this.dataLayoutControl1;
            this.IpAddressesTextEdit.TabIndex = 15;
            // 
            // LanguageTextEdit
            // 
            this.LanguageTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "Language", true));
            this.LanguageTextEdit.Location = new System.Drawing.Point(434, 204);
            this.LanguageTextEdit.Name = "LanguageTextEdit";
            this.LanguageTextEdit.Properties.ReadOnly = true;
            this.LanguageTextEdit.Size = new System.Drawing.Size(224, 20);
            this.LanguageTextEdit.StyleController = this.dataLayoutControl1;
            this.LanguageTextEdit.TabIndex = 16;
            // 
            // LastPoolDateDateEdit
            // 
            this.LastPoolDateDateEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "LastPoolDate", true));
            this.LastPoolDateDateEdit.EditValue = null;
            this.LastPoolDateDateEdit.Location = new System.Drawing.Point(109, 132);
            this.LastPoolDateDateEdit.Name = "LastPoolDateDateEdit";
            this.LastPoolDateDateEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastPoolDateDateEdit.Properties.CalendarTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.LastPoolDateDateEdit.Properties.ReadOnly = true;
            this.LastPoolDateDateEdit.Size = new System.Drawing.Size(224, 20);
            this.LastPoolDateDateEdit.StyleController = this.dataLayoutControl1;
            this.LastPoolDateDateEdit.TabIndex = 17;
            // 
            // MACTextEdit
            // 
            this.MACTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "MAC", true));
            this.MACTextEdit.Location = new System.Drawing.Point(434, 156);
            this.MACTextEdit.Name = "MACTextEdit";
            this.MACTextEdit.Properties.ReadOnly = true;
            this.MACTextEdit.Size = new System.Drawing.Size(224, 20);
            this.MACTextEdit.StyleController = this.dataLayoutControl1;
            this.MACTextEdit.TabIndex = 18;
            // 
            // ProcedureCountSpinEdit
            // 
            this.ProcedureCountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "ProcedureCount", true));
            this.ProcedureCountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.ProcedureCountSpinEdit.Location = new System.Drawing.Point(434, 132);
            this.ProcedureCountSpinEdit.Name = "ProcedureCountSpinEdit";
            this.ProcedureCountSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.ProcedureCountSpinEdit.Properties.ReadOnly = true;
            this.ProcedureCountSpinEdit.Size = new System.Drawing.Size(224, 20);
            this.ProcedureCountSpinEdit.StyleController = this.dataLayoutControl1;
            this.ProcedureCountSpinEdit.TabIndex = 19;
            // 
            // SessionLogIdSpinEdit
            // 
            this.SessionLogIdSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "SessionLogId", true));
            this.SessionLogIdSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.SessionLogIdSpinEdit.Location = new System.Drawing.Point(434, 180);
            this.SessionLogIdSpinEdit.Name = "SessionLogIdSpinEdit";
            this.SessionLogIdSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.SessionLogIdSpinEdit.Properties.ReadOnly = true;
            this.SessionLogIdSpinEdit.Size = new System.Drawing.Size(224, 20);
            this.SessionLogIdSpinEdit.StyleController = this.dataLayoutControl1;
            this.SessionLogIdSpinEdit.TabIndex = 21;
            // 
            // TimeoutSpinEdit
            // 
            this.TimeoutSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "Timeout", true));
            this.TimeoutSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.TimeoutSpinEdit.Location = new System.Drawing.Point(109, 180);
            this.TimeoutSpinEdit.Name = "TimeoutSpinEdit";
            this.TimeoutSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TimeoutSpinEdit.Properties.ReadOnly = true;
            this.TimeoutSpinEdit.Size = new System.Drawing.Size(224, 20);
            this.TimeoutSpinEdit.StyleController = this.dataLayoutControl1;
            this.TimeoutSpinEdit.TabIndex = 22;
            // 
            // UserIdTextEdit
            // 
            this.UserIdTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "UserId", true));
            this.UserIdTextEdit.Location = new System.Drawing.Point(434, 60);
            this.UserIdTextEdit.Name = "UserIdTextEdit";
            this.UserIdTextEdit.Properties.ReadOnly = true;
            this.UserIdTextEdit.Size = new System.Drawing.Size(224, 20);
            this.UserIdTextEdit.StyleController = this.dataLayoutControl1;
            this.UserIdTextEdit.TabIndex = 23;
            // 
            // WarningCountSpinEdit
            // 
            this.WarningCountSpinEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "WarningCount", true));
            this.WarningCountSpinEdit.EditValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.WarningCountSpinEdit.Location = new System.Drawing.Point(109, 84);
            this.WarningCountSpinEdit.Name = "WarningCountSpinEdit";
            this.WarningCountSpinEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.WarningCountSpinEdit.Properties.ReadOnly = true;
            this.WarningCountSpinEdit.Size = new System.Drawing.Size(224, 20);
            this.WarningCountSpinEdit.StyleController = this.dataLayoutControl1;
            this.WarningCountSpinEdit.TabIndex = 24;
            // 
            // WorkstationTextEdit
            // 
            this.WorkstationTextEdit.DataBindings.Add(new System.Windows.Forms.Binding("EditValue", this.SessionBindingSource, "Workstation", true));
            this.WorkstationTextEdit.Location = new System.Drawing.Point(109, 204);
            this.WorkstationTextEdit.Name = "WorkstationTextEdit";
            this.WorkstationTextEdit.Properties.ReadOnly = true;
            this.WorkstationTextEdit.Size = new System.Drawing.Size(224, 20);
            this.WorkstationTextEdit.StyleController = this.dataLayoutControl1;
            this.WorkstationTextEdit.TabIndex = 25;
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
            this.layoutControlGroup1.Size = new System.Drawing.Size(670, 276);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.AllowDrawBackground = false;
            this.layoutControlGroup2.CustomizationFormText = "autoGeneratedGroup0";
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.ItemForErrorCount,
            this.ItemForFrontEndName,
            this.ItemForIpAddresses,
            this.ItemForWorkstation,
            this.ItemForBegDate,
            this.ItemForEndDate,
            this.ItemForDuration,
            this.ItemForActivityCount,
            this.ItemForEmployeeName,
            this.ItemForFrontEndVersion,
            this.ItemForUserId,
            this.ItemForAdditionalData,
            this.ItemForWarningCount,
            this.ItemForProcedureCount,
            this.ItemForMAC,
            this.ItemForLastPoolDate,
            this.ItemForTimeout,
            this.ItemForSessionLogId,
            this.ItemForLanguage});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "autoGeneratedGroup0";
            this.layoutControlGroup2.Size = new System.Drawing.Size(650, 256);
            this.layoutControlGroup2.Text = "autoGeneratedGroup0";
            // 
            // ItemForErrorCount
            // 
            this.ItemForErrorCount.Control = this.ErrorCountSpinEdit;
            this.ItemForErrorCount.CustomizationFormText = "Грешки";
            this.ItemForErrorCount.Location = new System.Drawing.Point(325, 72);
            this.ItemForErrorCount.Name = "ItemForErrorCount";
            this.ItemForErrorCount.Size = new System.Drawing.Size(325, 24);
            this.ItemForErrorCount.Text = "Грешки";
            this.ItemForErrorCount.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForFrontEndName
            // 
            this.ItemForFrontEndName.Control = this.FrontEndNameTextEdit;
            this.ItemForFrontEndName.CustomizationFormText = "Клиент";
            this.ItemForFrontEndName.Location = new System.Drawing.Point(0, 96);
            this.ItemForFrontEndName.Name = "ItemForFrontEndName";
            this.ItemForFrontEndName.Size = new System.Drawing.Size(324, 24);
            this.ItemForFrontEndName.Text = "Клиент";
            this.ItemForFrontEndName.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForIpAddresses
            // 
            this.ItemForIpAddresses.Control = this.IpAddressesTextEdit;
            this.ItemForIpAddresses.CustomizationFormText = "Адрес";
            this.ItemForIpAddresses.Location = new System.Drawing.Point(0, 144);
            this.ItemForIpAddresses.Name = "ItemForIpAddresses";
            this.ItemForIpAddresses.Size = new System.Drawing.Size(325, 24);
            this.ItemForIpAddresses.Text = "Адрес";
            this.ItemForIpAddresses.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForWorkstation
            // 
            this.ItemForWorkstation.Control = this.WorkstationTextEdit;
            this.ItemForWorkstation.CustomizationFormText = "Работна станция";
            this.ItemForWorkstation.Location = new System.Drawing.Point(0, 192);
            this.ItemForWorkstation.Name = "ItemForWorkstation";
            this.ItemForWorkstation.Size = new System.Drawing.Size(325, 24);
            this.ItemForWorkstation.Text = "Работна станция";
            this.ItemForWorkstation.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForBegDate
            // 
            this.ItemForBegDate.Control = this.BegDateDateEdit;
            this.ItemForBegDate.CustomizationFormText = "Начало";
            this.ItemForBegDate.Location = new System.Drawing.Point(0, 0);
            this.ItemForBegDate.Name = "ItemForBegDate";
            this.ItemForBegDate.Size = new System.Drawing.Size(324, 24);
            this.ItemForBegDate.Text = "Начало";
            this.ItemForBegDate.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForEndDate
            // 
            this.ItemForEndDate.Control = this.EndDateDateEdit;
            this.ItemForEndDate.CustomizationFormText = "Край";
            this.ItemForEndDate.Location = new System.Drawing.Point(324, 0);
            this.ItemForEndDate.Name = "ItemForEndDate";
            this.ItemForEndDate.Size = new System.Drawing.Size(326, 24);
            this.ItemForEndDate.Text = "Край";
            this.ItemForEndDate.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForDuration
            // 
            this.ItemForDuration.Control = this.DurationTextEdit;
            this.ItemForDuration.CustomizationFormText = "Продължителност";
            this.ItemForDuration.Location = new System.Drawing.Point(0, 24);
            this.ItemForDuration.Name = "ItemForDuration";
            this.ItemForDuration.Size = new System.Drawing.Size(324, 24);
            this.ItemForDuration.Text = "Продължителност";
            this.ItemForDuration.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForActivityCount
            // 
            this.ItemForActivityCount.Control = this.ActivityCountSpinEdit;
            this.ItemForActivityCount.CustomizationFormText = "Активности";
            this.ItemForActivityCount.Location = new System.Drawing.Point(324, 24);
            this.ItemForActivityCount.Name = "ItemForActivityCount";
            this.ItemForActivityCount.Size = new System.Drawing.Size(326, 24);
            this.ItemForActivityCount.Text = "Активности";
            this.ItemForActivityCount.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForEmployeeName
            // 
            this.ItemForEmployeeName.Control = this.EmployeeNameTextEdit;
            this.ItemForEmployeeName.CustomizationFormText = "Служител";
            this.ItemForEmployeeName.Location = new System.Drawing.Point(0, 48);
            this.ItemForEmployeeName.Name = "ItemForEmployeeName";
            this.ItemForEmployeeName.Size = new System.Drawing.Size(325, 24);
            this.ItemForEmployeeName.Text = "Служител";
            this.ItemForEmployeeName.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForFrontEndVersion
            // 
            this.ItemForFrontEndVersion.Control = this.FrontEndVersionTextEdit;
            this.ItemForFrontEndVersion.CustomizationFormText = "Версия";
            this.ItemForFrontEndVersion.Location = new System.Drawing.Point(324, 96);
            this.ItemForFrontEndVersion.Name = "ItemForFrontEndVersion";
            this.ItemForFrontEndVersion.Size = new System.Drawing.Size(326, 24);
            this.ItemForFrontEndVersion.Text = "Версия";
            this.ItemForFrontEndVersion.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForUserId
            // 
            this.ItemForUserId.Control = this.UserIdTextEdit;
            this.ItemForUserId.CustomizationFormText = "Потр. име";
            this.ItemForUserId.Location = new System.Drawing.Point(325, 48);
            this.ItemForUserId.Name = "ItemForUserId";
            this.ItemForUserId.Size = new System.Drawing.Size(325, 24);
            this.ItemForUserId.Text = "Потр. име";
            this.ItemForUserId.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForAdditionalData
            // 
            this.ItemForAdditionalData.Control = this.AdditionalDataTextEdit;
            this.ItemForAdditionalData.CustomizationFormText = "Доп. данни";
            this.ItemForAdditionalData.Location = new System.Drawing.Point(0, 216);
            this.ItemForAdditionalData.Name = "ItemForAdditionalData";
            this.ItemForAdditionalData.Size = new System.Drawing.Size(650, 40);
            this.ItemForAdditionalData.Text = "Доп. данни";
            this.ItemForAdditionalData.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForWarningCount
            // 
            this.ItemForWarningCount.Control = this.WarningCountSpinEdit;
            this.ItemForWarningCount.CustomizationFormText = "Забележки";
            this.ItemForWarningCount.Location = new System.Drawing.Point(0, 72);
            this.ItemForWarningCount.Name = "ItemForWarningCount";
            this.ItemForWarningCount.Size = new System.Drawing.Size(325, 24);
            this.ItemForWarningCount.Text = "Забележки";
            this.ItemForWarningCount.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForProcedureCount
            // 
            this.ItemForProcedureCount.Control = this.ProcedureCountSpinEdit;
            this.ItemForProcedureCount.CustomizationFormText = "Брой процедури";
            this.ItemForProcedureCount.Location = new System.Drawing.Point(325, 120);
            this.ItemForProcedureCount.Name = "ItemForProcedureCount";
            this.ItemForProcedureCount.Size = new System.Drawing.Size(325, 24);
            this.ItemForProcedureCount.Text = "Брой процедури";
            this.ItemForProcedureCount.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForMAC
            // 
            this.ItemForMAC.Control = this.MACTextEdit;
            this.ItemForMAC.CustomizationFormText = "MAC";
            this.ItemForMAC.Location = new System.Drawing.Point(325, 144);
            this.ItemForMAC.Name = "ItemForMAC";
            this.ItemForMAC.Size = new System.Drawing.Size(325, 24);
            this.ItemForMAC.Text = "MAC";
            this.ItemForMAC.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForLastPoolDate
            // 
            this.ItemForLastPoolDate.Control = this.LastPoolDateDateEdit;
            this.ItemForLastPoolDate.CustomizationFormText = "Последно активен";
            this.ItemForLastPoolDate.Location = new System.Drawing.Point(0, 120);
            this.ItemForLastPoolDate.Name = "ItemForLastPoolDate";
            this.ItemForLastPoolDate.Size = new System.Drawing.Size(325, 24);
            this.ItemForLastPoolDate.Text = "Последно активен";
            this.ItemForLastPoolDate.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForTimeout
            // 
            this.ItemForTimeout.Control = this.TimeoutSpinEdit;
            this.ItemForTimeout.CustomizationFormText = "Timeout";
            this.ItemForTimeout.Location = new System.Drawing.Point(0, 168);
            this.ItemForTimeout.Name = "ItemForTimeout";
            this.ItemForTimeout.Size = new System.Drawing.Size(325, 24);
            this.ItemForTimeout.Text = "Timeout";
            this.ItemForTimeout.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForSessionLogId
            // 
            this.ItemForSessionLogId.Control = this.SessionLogIdSpinEdit;
            this.ItemForSessionLogId.CustomizationFormText = "ID";
            this.ItemForSessionLogId.Location = new System.Drawing.Point(325, 168);
            this.ItemForSessionLogId.Name = "ItemForSessionLogId";
            this.ItemForSessionLogId.Size = new System.Drawing.Size(325, 24);
            this.ItemForSessionLogId.Text = "ID";
            this.ItemForSessionLogId.TextSize = new System.Drawing.Size(94, 13);
            // 
            // ItemForLanguage
            // 
            this.ItemForLanguage.Control = this.LanguageTextEdit;
            this.ItemForLanguage.CustomizationFormText = "Език";
            this.ItemForLanguage.Location = new System.Drawing.Point(325, 192);
            this.ItemForLanguage.Name = "ItemForLanguage";
            this.ItemForLanguage.Size = new System.Drawing.Size(325, 24);
            this.ItemForLanguage.Text = "Език";
            this.ItemForLanguage.TextSize = new System.Drawing.Size(94, 13);
            // 
            // SessionDetailsForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(670, 376);
            this.Controls.Add(this.dataLayoutControl1);
            this.Controls.Add(this.panelControl1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "SessionDetailsForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Детайлна информация за сесия";
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            this.panelControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dataLayoutControl1)).EndInit();
            this.dataLayoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ActivityCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.AdditionalDataTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.BegDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.DurationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EmployeeNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.EndDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ErrorCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontEndNameTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.FrontEndVersionTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.IpAddressesTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LanguageTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastPoolDateDateEdit.Properties.CalendarTimeProperties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LastPoolDateDateEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.MACTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ProcedureCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.SessionLogIdSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TimeoutSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.UserIdTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WarningCountSpinEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.WorkstationTextEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForErrorCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFrontEndName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForIpAddresses)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWorkstation)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForBegDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEndDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForDuration)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForActivityCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForEmployeeName)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForFrontEndVersion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForUserId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForAdditionalData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForWarningCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForProcedureCount)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForMAC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLastPoolDate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForTimeout)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForSessionLogId)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ItemForLanguage)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion
    }
}
