/*
 * Lets a user switch CRM pages and processes on or off for one role, per company module, in a
 * panel that a host opens through IQuataZaInsert. Exec stores the host and the role, fetches the
 * role's module list from the web service and selects the first module. It then binds that
 * module's CrmManagerRoleConfig, or a fresh one, to a vertical grid of check boxes. Each tick in a
 * check editor posts the value into the bound object and saves the whole object. Errors are logged
 * through the host's logger and are not rethrown.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using welnerio.Utils;


namespace calverix.QuataZa.Inserts.CRM
{
    public class CRMRoleConfig : XtraUserControl, IQuataZaInsert
    {
        /// <summary>
        /// The host passed to Exec; it supplies the session key and the logger, so it must be set
        /// before either Try method runs.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// The object bound to the grid and sent on every save; it is null while a load is in
        /// progress and stays null if that load throws.
        /// </summary>
        private CrmManagerRoleConfig config;

        private IContainer components;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraEditors.LookUpEdit brirenexModuleEdit;
        /// <summary>
        /// Feeds the lookup; after a successful refill it holds the server's module list.
        /// </summary>
        private BindingSource brirenexModulesBindingSource;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private DevExpress.XtraVerticalGrid.VGridControl vGridControl1;
        /// <summary>
        /// Holds either the CrmManagerRoleConfig type, which gives the grid its rows but no record,
        /// or the loaded config instance.
        /// </summary>
        private BindingSource configBindingSource;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowDailyActivityPage_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowIncomingCallProcess_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowOutgoingCallProcess_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowMeetingProcess_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShipmentRequestProcess_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowShipmentOrderProcess_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowComplainProcess_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowEmailProcess_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowCanSeeAll_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowPlannerPage_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowAccountsPage_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowActionListsPage_Enabled;
        private DevExpress.XtraVerticalGrid.Rows.EditorRow rowSalesLeadsPage_Enabled;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit DailyActivityPage_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit IncomingCallProcess_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit OutgoingCallProcess_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit MeetingProcess_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ShipmentRequestProcess_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ShipmentOrderProcess_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit ComplainProcess_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit EmailProcess_EnabledEdit;
        private DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit CanSeeAll_EnabledEdit;

        /// <summary>
        /// Builds the controls only; nothing is loaded until Exec is called.
        /// </summary>
        public CRMRoleConfig()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the role's modules with a List command and preselects the first one, which
        /// TryLoadConfig then reads from the lookup.
        /// </summary>
        private void TryRefillBrirenexModulesInfo()
        {
            try
            {
                // The using block disposes the client once the call returns, on every return path.
                using (var client = new IenolasvcClient())
                {
                    BRIRENEX_ModuleControlResponse response;
                    var request = new BRIRENEX_ModuleControlRequest
                    {
                        SessionKey = mainForm.GetSessionKey(),
                        RoleKey = role.Key,
                        Command = ModuleControlCommandTypes.List
                    };
                    response = client.BRIRENEX_ModuleControl(request);
                    // The three checks log different suffixes, (1) to (3), so the log shows which
                    // one failed; on any of them the lookup stays empty and TryLoadConfig stops at
                    // its null check.
                    if (response == null)
                    {
                        mainForm.GetLogger()
                            .LogError(string.Format("Вътрешна грешка (CRMRoleConfig.TryRefillBrirenexModulesInfo) - сървъра не върна резултат (1)"), true);
                        return;
                    }
                    // A positive count from the response log check ends the refill before the
                    // items are read.
                    if (mainForm.GetLogger().LogAldedorResponse("Промяна на основната роля", response.Log, true) > 0)
                        return;

                    if (response.Items == null)
                    {
                        mainForm.GetLogger()
                            .LogError(string.Format("Вътрешна грешка (CRMRoleConfig.TryRefillBrirenexModulesInfo) - сървъра не върна резултат (2)"), true);
                        return;
                    }
                    if (response.Items.Count == 0)
                    {
                        mainForm.GetLogger()
                            .LogError(string.Format("Вътрешна грешка (CRMRoleConfig.TryRefillBrirenexModulesInfo) - сървъра не върна резултат (3)"), true);
                        return;
                    }
                    brirenexModulesBindingSource.DataSource = response.Items;
                    brirenexModuleEdit.EditValue = response.Items[0];
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CRMRoleConfig.TryRefillBrirenexModulesInfo", ex, true);
            }
        }



        private void TryLoadConfig()
        {
            try
            {
                // The role's configuration of the module chosen in the lookup; a role without one
                // gets a new one, which the first change saves.
                var module = brirenexModuleEdit.EditValue as BrirenexModuleContainer;
                if (module == null)
                    return;
                // A failed load leaves nothing bound, so no change is saved into the previous
                // module's configuration.
                config = null;
                configBindingSource.DataSource = typeof(CrmManagerRoleConfig);
                // The fallback copies the looked-up module id into ClientId1 and adds the role key
                // and the fixed CRM module and manager system types.
                config = new MdoService(mainForm, role).GetCrmRoleConfig(module.BrirenexModuleId)
                    ?? new CrmManagerRoleConfig { ClientId1 = module.BrirenexModuleId, ModuleId = (int)ModuleTypes.ModuleType_CRM, RoleKey = role.Key, SystemId = (int)enolasys_types.enolasys_MGR };
                configBindingSource.DataSource = config;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("CRMRoleConfig.TryLoadConfig", ex, true);
            }
        }

        /// <summary>
        /// Sends the whole config, not only the changed field, so one call stores every switch at
        /// once.
        /// </summary>
        private void TrySaveConfig()
        {
            try
            {
                new MdoUtils(mainForm, role).SaveMdo(config);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(
                    "Вътрешна грешка при зареждане на правата на роля (CRMRoleConfig.TrySaveStartupConfiguration)", ex, true);
            }
        }

        #region IQuataZaInsert

        /// <summary>
        /// Parent must be a Control, or the cast throws before anything loads.
        /// </summary>
        public void Exec(object Parent, IMainForm MainForm, RoleContainer Role)
        {
            // Both fields are set first because both Try methods read them.
            mainForm = MainForm;
            role = Role;

            this.Parent = (Control)Parent;
            this.Dock = DockStyle.Fill;
            this.BringToFront();

            // Refill has to run before load, since load takes its module from the EditValue that
            // refill sets.
            TryRefillBrirenexModulesInfo();
            TryLoadConfig();
        }

        /// <summary>
        /// Disposing releases the designer components and the control itself.
        /// </summary>
        public void Shutdown()
        {
            Dispose();
        }
        #endregion

        /// <summary>
        /// All nine check editors share this handler. CheckedChanged fires while the editor is
        /// still open, so closing it and updating the record moves the new value into config before
        /// the save. Without those two calls, the save would send the old value.
        /// </summary>
        private void DailyActivityPage_EnabledEdit_CheckedChanged(object sender, EventArgs e)
        {
            vGridControl1.CloseEditor();
            vGridControl1.UpdateFocusedRecord();
            TrySaveConfig();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a top strip with the company lookup, which shows CompanyName, and a grid below it
        /// in single-record view. The Действия row holds eight child rows.
        /// </summary>
        private void InitializeComponent()
        {
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.brirenexModuleEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.brirenexModulesBindingSource = new BindingSource();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.vGridControl1 = new DevExpress.XtraVerticalGrid.VGridControl();
            this.configBindingSource = new BindingSource();
            this.rowDailyActivityPage_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowIncomingCallProcess_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowOutgoingCallProcess_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowMeetingProcess_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipmentRequestProcess_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowShipmentOrderProcess_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowComplainProcess_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowEmailProcess_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowCanSeeAll_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowPlannerPage_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowAccountsPage_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowActionListsPage_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.rowSalesLeadsPage_Enabled = new DevExpress.XtraVerticalGrid.Rows.EditorRow();
            this.DailyActivityPage_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.IncomingCallProcess_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.OutgoingCallProcess_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.MeetingProcess_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ShipmentRequestProcess_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ShipmentOrderProcess_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.ComplainProcess_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.EmailProcess_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            this.CanSeeAll_EnabledEdit = new DevExpress.XtraEditors.Repository.RepositoryItemCheckEdit();
            ((ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((ISupportInitialize)(this.brirenexModuleEdit.Properties)).BeginInit();
            ((ISupportInitialize)(this.brirenexModulesBindingSource)).BeginInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((ISupportInitialize)(this.vGridControl1)).BeginInit();
            ((ISupportInitialize)(this.configBindingSource)).BeginInit();
            ((ISupportInitialize)(this.DailyActivityPage_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.IncomingCallProcess_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.OutgoingCallProcess_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.MeetingProcess_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.ShipmentRequestProcess_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.ShipmentOrderProcess_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.ComplainProcess_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.EmailProcess_EnabledEdit)).BeginInit();
            ((ISupportInitialize)(this.CanSeeAll_EnabledEdit)).BeginInit();
            this.SuspendLayout();
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.brirenexModuleEdit);
            this.layoutControl1.Dock = DockStyle.Top;
            this.layoutControl1.Location = new Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new Size(662, 30);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // brirenexModuleEdit
            // 
            this.brirenexModuleEdit.Location = new Point(42, 5);
            this.brirenexModuleEdit.Name = "brirenexModuleEdit";
            this.brirenexModuleEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
                new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.brirenexModuleEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
                new DevExpress.XtraEditors.Controls.LookUpColumnInfo("CompanyName", "Company Name", 85, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.brirenexModuleEdit.Properties.DataSource = this.brirenexModulesBindingSource;
            this.brirenexModuleEdit.Properties.DisplayMember = "CompanyName";
            this.brirenexModuleEdit.Properties.NullText = " ";
            this.brirenexModuleEdit.Properties.ShowHeader = false;
            this.brirenexModuleEdit.Size = new Size(615, 20);
            this.brirenexModuleEdit.StyleController = this.layoutControl1;
            this.brirenexModuleEdit.TabIndex = 4;
            // 
            // brirenexModulesBindingSource
            // 
            this.brirenexModulesBindingSource.DataSource = typeof(BrirenexModuleContainer);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
                this.layoutControlItem1});
            this.layoutControlGroup1.Location = new Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new Size(662, 30);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.brirenexModuleEdit;
            this.layoutControlItem1.CustomizationFormText = "Фирми";
            this.layoutControlItem1.Location = new Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new Size(662, 30);
            this.layoutControlItem1.Text = "Фирми";
            this.layoutControlItem1.TextSize = new Size(32, 13);
            // 
            // vGridControl1
            // 
            this.vGridControl1.Cursor = Cursors.SizeNS;
            this.vGridControl1.CustomizationFormBounds = new Rectangle(1705, 833, 210, 254);
            this.vGridControl1.DataSource = this.configBindingSource;
            this.vGridControl1.Dock = DockStyle.Fill;
            this.vGridControl1.LayoutStyle = DevExpress.XtraVerticalGrid.LayoutViewStyle.SingleRecordView;
            this.vGridControl1.Location = new Point(0, 30);
            this.vGridControl1.Name = "vGridControl1";
            this.vGridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
                this.DailyActivityPage_EnabledEdit,
                this.IncomingCallProcess_EnabledEdit,
                this.OutgoingCallProcess_EnabledEdit,
                this.MeetingProcess_EnabledEdit,
                this.ShipmentRequestProcess_EnabledEdit,
                this.ShipmentOrderProcess_EnabledEdit,
                this.ComplainProcess_EnabledEdit,
                this.EmailProcess_EnabledEdit,
                this.CanSeeAll_EnabledEdit});
            this.vGridControl1.Rows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                this.rowDailyActivityPage_Enabled,
                this.rowPlannerPage_Enabled,
                this.rowAccountsPage_Enabled,
                this.rowActionListsPage_Enabled,
                this.rowSalesLeadsPage_Enabled});
            this.vGridControl1.Size = new Size(662, 534);
            this.vGridControl1.TabIndex = 1;
            // 
            // configBindingSource
            // 
            this.configBindingSource.DataSource = typeof(CrmManagerRoleConfig);
            // 
            // rowDailyActivityPage_Enabled
            // 
            this.rowDailyActivityPage_Enabled.ChildRows.AddRange(new DevExpress.XtraVerticalGrid.Rows.BaseRow[] {
                this.rowIncomingCallProcess_Enabled,
                this.rowOutgoingCallProcess_Enabled,
                this.rowMeetingProcess_Enabled,
                this.rowShipmentRequestProcess_Enabled,
                this.rowShipmentOrderProcess_Enabled,
                this.rowComplainProcess_Enabled,
                this.rowEmailProcess_Enabled,
                this.rowCanSeeAll_Enabled});
            this.rowDailyActivityPage_Enabled.Name = "rowDailyActivityPage_Enabled";
            this.rowDailyActivityPage_Enabled.Properties.Caption = "Действия";
            this.rowDailyActivityPage_Enabled.Properties.FieldName = "DailyActivityPage_Enabled";
            this.rowDailyActivityPage_Enabled.Properties.RowEdit = this.DailyActivityPage_EnabledEdit;
            // 
            // rowIncomingCallProcess_Enabled
            // 
            this.rowIncomingCallProcess_Enabled.Height = 19;
            this.rowIncomingCallProcess_Enabled.Name = "rowIncomingCallProcess_Enabled";
            this.rowIncomingCallProcess_Enabled.Properties.Caption = "Входящ разговор";
            this.rowIncomingCallProcess_Enabled.Properties.FieldName = "IncomingCallProcess_Enabled";
            this.rowIncomingCallProcess_Enabled.Properties.RowEdit = this.IncomingCallProcess_EnabledEdit;
            // 
            // rowOutgoingCallProcess_Enabled
            // 
            this.rowOutgoingCallProcess_Enabled.Name = "rowOutgoingCallProcess_Enabled";
            this.rowOutgoingCallProcess_Enabled.Properties.Caption = "Изходящ разговор";
            this.rowOutgoingCallProcess_Enabled.Properties.FieldName = "OutgoingCallProcess_Enabled";
            this.rowOutgoingCallProcess_Enabled.Properties.RowEdit = this.OutgoingCallProcess_EnabledEdit;
            // 
            // rowMeetingProcess_Enabled
            // 
            this.rowMeetingProcess_Enabled.Name = "rowMeetingProcess_Enabled";
            this.rowMeetingProcess_Enabled.Properties.Caption = "Среща";
            this.rowMeetingProcess_Enabled.Properties.FieldName = "MeetingProcess_Enabled";
            this.rowMeetingProcess_Enabled.Properties.RowEdit = this.MeetingProcess_EnabledEdit;
            // 
            // rowShipmentRequestProcess_Enabled
            // 
            this.rowShipmentRequestProcess_Enabled.Name = "rowShipmentRequestProcess_Enabled";
            this.rowShipmentRequestProcess_Enabled.Properties.Caption = "Запитване за пратка";
            this.rowShipmentRequestProcess_Enabled.Properties.FieldName = "ShipmentRequestProcess_Enabled";
            this.rowShipmentRequestProcess_Enabled.Properties.RowEdit = this.ShipmentRequestProcess_EnabledEdit;
            // 
            // rowShipmentOrderProcess_Enabled
            // 
            this.rowShipmentOrderProcess_Enabled.Name = "rowShipmentOrderProcess_Enabled";
            this.rowShipmentOrderProcess_Enabled.Properties.Caption = "Заявка за пратка";
            this.rowShipmentOrderProcess_Enabled.Properties.FieldName = "ShipmentOrderProcess_Enabled";
            this.rowShipmentOrderProcess_Enabled.Properties.RowEdit = this.ShipmentOrderProcess_EnabledEdit;
            // 
            // rowComplainProcess_Enabled
            // 
            this.rowComplainProcess_Enabled.Name = "rowComplainProcess_Enabled";
            this.rowComplainProcess_Enabled.Properties.Caption = "Оплакване";
            this.rowComplainProcess_Enabled.Properties.FieldName = "ComplainProcess_Enabled";
            this.rowComplainProcess_Enabled.Properties.RowEdit = this.ComplainProcess_EnabledEdit;
            // 
            // rowEmailProcess_Enabled
            // 
            this.rowEmailProcess_Enabled.Name = "rowEmailProcess_Enabled";
            this.rowEmailProcess_Enabled.Properties.Caption = "Обработка на e-mail";
            this.rowEmailProcess_Enabled.Properties.FieldName = "EmailProcess_Enabled";
            this.rowEmailProcess_Enabled.Properties.RowEdit = this.EmailProcess_EnabledEdit;
            // 
            // rowCanSeeAll_Enabled
            // 
            this.rowCanSeeAll_Enabled.Name = "rowCanSeeAll_Enabled";
            this.rowCanSeeAll_Enabled.Properties.Caption = "Може да вижда активностите на другите потребители";
            this.rowCanSeeAll_Enabled.Properties.FieldName = "CanSeeAll_Enabled";
            this.rowCanSeeAll_Enabled.Properties.RowEdit = this.CanSeeAll_EnabledEdit;
            // 
            // rowPlannerPage_Enabled
            // 
            this.rowPlannerPage_Enabled.Name = "rowPlannerPage_Enabled";
            this.rowPlannerPage_Enabled.Properties.Caption = "Планиране";
            this.rowPlannerPage_Enabled.Properties.FieldName = "PlannerPage_Enabled";
            // 
            // rowAccountsPage_Enabled
            // 
            this.rowAccountsPage_Enabled.Name = "rowAccountsPage_Enabled";
            this.rowAccountsPage_Enabled.Properties.Caption = "Клиенти";
            this.rowAccountsPage_Enabled.Properties.FieldName = "AccountsPage_Enabled";
            // 
            // rowActionListsPage_Enabled
            // 
            this.rowActionListsPage_Enabled.Name = "rowActionListsPage_Enabled";
            this.rowActionListsPage_Enabled.Properties.Caption = "Списъци със задачи";
            this.rowActionListsPage_Enabled.Properties.FieldName = "ActionListsPage_Enabled";
            // 
            // rowSalesLeadsPage_Enabled
            // 
            this.rowSalesLeadsPage_Enabled.Name = "rowSalesLeadsPage_Enabled";
            this.rowSalesLeadsPage_Enabled.Properties.Caption = "Потенциални клиенти";
            this.rowSalesLeadsPage_Enabled.Properties.FieldName = "SalesLeadsPage_Enabled";
            // 
            // DailyActivityPage_EnabledEdit
            // 
            this.DailyActivityPage_EnabledEdit.AutoHeight = false;
            this.DailyActivityPage_EnabledEdit.Name = "DailyActivityPage_EnabledEdit";
            this.DailyActivityPage_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // IncomingCallProcess_EnabledEdit
            // 
            this.IncomingCallProcess_EnabledEdit.AutoHeight = false;
            this.IncomingCallProcess_EnabledEdit.Name = "IncomingCallProcess_EnabledEdit";
            this.IncomingCallProcess_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // OutgoingCallProcess_EnabledEdit
            // 
            this.OutgoingCallProcess_EnabledEdit.AutoHeight = false;
            this.OutgoingCallProcess_EnabledEdit.Name = "OutgoingCallProcess_EnabledEdit";
            this.OutgoingCallProcess_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // MeetingProcess_EnabledEdit
            // 
            this.MeetingProcess_EnabledEdit.AutoHeight = false;
            this.MeetingProcess_EnabledEdit.Name = "MeetingProcess_EnabledEdit";
            this.MeetingProcess_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // ShipmentRequestProcess_EnabledEdit
            // 
            this.ShipmentRequestProcess_EnabledEdit.AutoHeight = false;
            this.ShipmentRequestProcess_EnabledEdit.Name = "ShipmentRequestProcess_EnabledEdit";
            this.ShipmentRequestProcess_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // ShipmentOrderProcess_EnabledEdit
            // 
            this.ShipmentOrderProcess_EnabledEdit.AutoHeight = false;
            this.ShipmentOrderProcess_EnabledEdit.Name = "ShipmentOrderProcess_EnabledEdit";
            this.ShipmentOrderProcess_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // ComplainProcess_EnabledEdit
            // 
            this.ComplainProcess_EnabledEdit.AutoHeight = false;
            this.ComplainProcess_EnabledEdit.Name = "ComplainProcess_EnabledEdit";
            this.ComplainProcess_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // EmailProcess_EnabledEdit
            // 
            this.EmailProcess_EnabledEdit.AutoHeight = false;
            this.EmailProcess_EnabledEdit.Name = "EmailProcess_EnabledEdit";
            this.EmailProcess_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // CanSeeAll_EnabledEdit
            // 
            this.CanSeeAll_EnabledEdit.AutoHeight = false;
            this.CanSeeAll_EnabledEdit.Name = "CanSeeAll_EnabledEdit";
            this.CanSeeAll_EnabledEdit.CheckedChanged += new EventHandler(this.DailyActivityPage_EnabledEdit_CheckedChanged);
            // 
            // CRMRoleConfig
            // 
            this.AutoScaleDimensions = new SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.Controls.Add(this.vGridControl1);
            this.Controls.Add(this.layoutControl1);
            this.Name = "CRMRoleConfig";
            this.Size = new Size(662, 564);
            ((ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.brirenexModuleEdit.Properties)).EndInit();
            ((ISupportInitialize)(this.brirenexModulesBindingSource)).EndInit();
            ((ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((ISupportInitialize)(this.vGridControl1)).EndInit();
            ((ISupportInitialize)(this.configBindingSource)).EndInit();
            ((ISupportInitialize)(this.DailyActivityPage_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.IncomingCallProcess_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.OutgoingCallProcess_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.MeetingProcess_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.ShipmentRequestProcess_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.ShipmentOrderProcess_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.ComplainProcess_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.EmailProcess_EnabledEdit)).EndInit();
            ((ISupportInitialize)(this.CanSeeAll_EnabledEdit)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
