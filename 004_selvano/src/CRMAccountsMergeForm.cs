/*
 * Hosts an accounts browser for finding and merging duplicate CRM accounts, with a ribbon of five
 * mutually exclusive filters plus refresh, merge and merge-history buttons. Opening the form
 * starts a one-shot timer whose tick loads the module and role configuration through two service
 * calls and closes the form on any failure. If loading succeeds, the tick builds the
 * AccountsControl, fills it and enables the ribbon. Each filter click or refresh rebuilds the
 * status list and refills the control with a note naming the active filter. Merging works only
 * under the two duplicate filters, hands exactly two accounts to an executor dialog, and then
 * refills.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using enolasoapclient;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Exceptions;
using welnerio.Utils;

namespace selvano
{
    public partial class CRMAccountsMergeForm : RibbonForm, IMessageReceiver
    {
        /// <summary>
        /// Set by the two-argument constructor; the parameterless constructor leaves mainForm, role
        /// and amc null.
        /// </summary>
        IMainForm mainForm;
        /// <summary>
        /// Filled by LoadConfiguration: crmManagerConfig is requested with an empty role key and
        /// crmManagerRoleConfig with role.Key. Both must come back authorized, and crmManagerConfig
        /// is later handed to the accounts control.
        /// </summary>
        CrmManagerConfig crmManagerConfig;
        CrmManagerRoleConfig crmManagerRoleConfig;
        RoleContainer role;
        /// <summary>
        /// Stays null unless the role configuration enables the accounts page; every refill and
        /// merge call goes through it.
        /// </summary>
        AccountsControl accountsControl;
        ApplicationMenuControl amc;

        /// <summary>
        /// Builds only the designer layout and sets none of the fields.
        /// </summary>
        public CRMAccountsMergeForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Merge and the other ribbon actions stay disabled until the startup tick has loaded
        /// configuration and filled the list. The shell's application menu control is attached to
        /// the ribbon's application button.
        /// </summary>
        public CRMAccountsMergeForm(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            btnMerge.Enabled = false;
            EnableControls(false);
            mainForm = MainForm;
            role = Role;
            amc = mainForm.GetApplicationMenuControl();
            ribbon.ApplicationButtonDropDownControl = amc;
        }

        private void EnableControls(bool IsEnabled)
        {
            btnFilter1.Enabled = IsEnabled;
            btnFilter2.Enabled = IsEnabled;
            btnFilter3.Enabled = IsEnabled;
            btnFilter4.Enabled = IsEnabled;
            btnFilter5.Enabled = IsEnabled;
            btnRefill.Enabled = IsEnabled;
            btnShowMergeHistory.Enabled = IsEnabled;
        }
        /// <summary>
        /// Runs the module call before the role call, so a role failure can leave crmManagerConfig
        /// already replaced. Every failure is thrown as an exception and handled by startup_Tick.
        /// </summary>
        private void LoadConfiguration()
        {

            // The existing object is reused if present, but its key fields are overwritten before
            // each request.
            if (crmManagerConfig == null) crmManagerConfig = new CrmManagerConfig();
            crmManagerConfig.ClientId1 = (int)id1_types.id1_Client;
            crmManagerConfig.ModuleId = (int)ModuleTypes.ModuleType_CRM;
            crmManagerConfig.RoleKey = "";
            crmManagerConfig.SystemId = (int)enolasys_types.enolasys_MGR;
            // Each response is checked in a fixed order: missing response, missing log, server
            // errors in the log, then missing container. The suffixes (1) to (3) tell these cases
            // apart here, and (4) to (6) do the same for the role call.
            using (IenolasvcClient cl = new IenolasvcClient())
            {
                COM_MdoControlResponse resp = cl.COM_MdoControl(new COM_MdoControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.Select,
                    Container = crmManagerConfig
                });
                if (resp == null) throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (1)");
                if (resp.Log == null) throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (2)");
                if (resp.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors(Misc.GetMethodName(true), resp.Log, "Проблем при зареждане на конфигурацията", "Зареждане на конфигурация на модул");
                if (resp.Container == null) throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (3)");
                // A container of another type is ignored and the request object stays in place, so
                // that object's Authorized value decides the check below.
                if (resp.Container is CrmManagerConfig)
                {
                    crmManagerConfig = (resp.Container as CrmManagerConfig);
                }
                // Codes 2001 and 2002 separate a module-level refusal from a role-level one.
                if (!crmManagerConfig.Authorized) throw new ValidationException("конфигурацията на модула не е оторизирана", 2001);
            }

            // Same sequence as above, but keyed to the current role so role-specific settings are
            // returned.
            if (crmManagerRoleConfig == null) crmManagerRoleConfig = new CrmManagerRoleConfig();
            crmManagerRoleConfig.ClientId1 = (int)id1_types.id1_Client;
            crmManagerRoleConfig.ModuleId = (int)ModuleTypes.ModuleType_CRM;
            crmManagerRoleConfig.RoleKey = role.Key;
            crmManagerRoleConfig.SystemId = (int)enolasys_types.enolasys_MGR;
            using (IenolasvcClient cl = new IenolasvcClient())
            {
                COM_MdoControlResponse resp = cl.COM_MdoControl(new COM_MdoControlRequest()
                {
                    SessionKey = mainForm.GetSessionKey(),
                    RoleKey = role.Key,
                    Command = MdoControlActions.Select,
                    Container = crmManagerRoleConfig
                });
                if (resp == null) throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (4)");
                if (resp.Log == null) throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (5)");
                if (resp.Log.ErrorCount > 0) throw new ServiceCallCompletedWithServerErrors(Misc.GetMethodName(true), resp.Log, "Проблем при зареждане на конфигурацията", "Зареждане на конфигурация на модул");
                if (resp.Container == null) throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (6)");
                if (resp.Container is CrmManagerRoleConfig)
                {
                    crmManagerRoleConfig = (resp.Container as CrmManagerRoleConfig);
                }
                if (!crmManagerRoleConfig.Authorized) throw new ValidationException(string.Format("конфигурацията за роля {0} не е оторизирана", role.Name), 2002);
            }
        }

        /// <summary>
        /// Creates the control only when the role configuration enables the accounts page;
        /// otherwise accountsControl stays null and only a debug line is logged.
        /// </summary>
        void CreateAccountsControl()
        {
            if (crmManagerRoleConfig.AccountsPage_Enabled)
            {
                mainForm.GetLogger().LogDebug("мениджъра на акаунти е разрешен, създаване...", 5, false);
                accountsControl = new AccountsControl(mainForm, role, AccountsControl.AccountControlSearchModeTypes.Client, AccountsControl.AccountControlEditModeTypes.MasterAndDetailEditOptions, this);
                // Docked to fill and brought to front so it fills the space left by the docked
                // ribbon and status bar.
                accountsControl.Parent = this;
                accountsControl.Dock = DockStyle.Fill;
                accountsControl.BringToFront();
                accountsControl.Config = crmManagerConfig;
            }
            else mainForm.GetLogger().LogDebug("мениджъра на акаунти е забранен.", 5, false);
        }


        /// <summary>
        /// Any exception is logged rather than rethrown, so callers continue normally after a
        /// failed refill.
        /// </summary>
        private void RefillAccountsControl(bool DontMindServerChangeCounters)
        {
            try
            {
                // The status list is cleared and rebuilt on every refill, so these eight statuses
                // are the full set sent with each request.
                accountsControl.ClearStatusList();
                accountsControl.AddToStatusList(CRMAccountStatusTypes.CreatedByMarketing);
                accountsControl.AddToStatusList(CRMAccountStatusTypes.TransferedToTrade);
                accountsControl.AddToStatusList(CRMAccountStatusTypes.NewlyCreated);
                accountsControl.AddToStatusList(CRMAccountStatusTypes.Contracted);
                accountsControl.AddToStatusList(CRMAccountStatusTypes.Revisited);
                accountsControl.AddToStatusList(CRMAccountStatusTypes.ShouldBeRevisited);
                accountsControl.AddToStatusList(CRMAccountStatusTypes.SelfCreated);
                accountsControl.AddToStatusList(CRMAccountStatusTypes.MergedBySomeone);
                string note = null;
                // The filters are check buttons sharing group index 1, so at most one is down. The
                // first one down in this order picks the note; with none down, note stays null.
                if (btnFilter1.Down) note = "Dowbled EIKs";
                else if (btnFilter2.Down) note = "Dowbled Vats";
                else if (btnFilter3.Down) note = "No EIK";
                else if (btnFilter4.Down) note = "NO VAT";
                else if (btnFilter5.Down) note = "NIDER EIK OR VAT";
                // DontMindServerChangeCounters is true for startup, refresh and after a merge, and
                // false for filter clicks.
                accountsControl.RefillAccountsList(DontMindServerChangeCounters, note);
                // Reached only when the refill throws nothing, so after a failure the merge button
                // keeps the state the caller left it in.
                btnMerge.Enabled = true;
            }
            catch (Exception e)
            {
                mainForm.GetLogger().LogException("CrmManagerForm.RefillAccountsControl", e, true);
            }
        }

        /// <summary>
        /// Candidate accounts come from the accounts control according to the active duplicate
        /// filter.
        /// </summary>
        void ExecuteMergeDialog()
        {
            List<CRMAccountBrowserContainer> accs = null;
            // Only the two duplicate filters yield a candidate list; under the other filters accs
            // stays null and the method returns. Fewer than two accounts also returns without
            // action.
            if(btnFilter1.Down) accs = accountsControl.GetBySubjectReg();
            if (btnFilter2.Down) accs = accountsControl.GetBySubjectVat();
            if (accs == null) return;
            if (accs.Count == 0) return;
            if (accs.Count == 1) return;
            // With exactly two accounts the pair goes straight to the executor; with more, the
            // user picks them in a dialog, and cancelling aborts.
            if (accs.Count != 2)
            {
                using (CRMAccountMergeSelectAccountsForm dlg = new CRMAccountMergeSelectAccountsForm(accs))
                {
                    if (dlg.ShowDialog() != DialogResult.OK) return;
                    accs = dlg.SelectedItems;
                }
            }

      
                // The list is refilled after the executor closes, whatever its result, so the
                // browser reflects any merge it performed.
                using (CRMAccountMergeExecutorForm df = new CRMAccountMergeExecutorForm(mainForm, role))
                {
                    df.SetAccounts(accs[0], accs[1]);
                    df.ShowDialog();
                    RefillAccountsControl(true);
                }
        }
        void ShowMergeHistory()
        {
            // Shown modally and disposed when closed; nothing on this form changes afterwards.
            using (CRMAccountsMergeHistoryForm df = new CRMAccountsMergeHistoryForm(mainForm, role))
            {
                df.ShowDialog();
            }
        }


        #region IMessageReceiver Members
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
        }
        #endregion

        /// <summary>
        /// Loading is deferred to a 250 ms timer so the form can appear before the service calls
        /// run.
        /// </summary>
        private void CRMAccountsMergeForm_Load(object sender, EventArgs e)
        {
            startup.Enabled = true;
        }

        private void startup_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once.
            startup.Enabled = false;

            // Each failure is logged and the form closes; for server errors, the procedure log
            // from the response is also shown to the user.
            try
            {
                LoadConfiguration();
            }
            catch (ServiceCallCompletedWithServerErrors sccwse)
            {
                mainForm.GetLogger().LogException(sccwse.ServiceName, sccwse, false);
                mainForm.ShowProcessMessages(sccwse.ServiceCallProcedureLog, sccwse.ErrorTitle, sccwse.ProcedureName);
                this.Close();
                return;
            }
            catch (ServiceCallCompletedWithInternalErrors sccwie)
            {
                mainForm.GetLogger().LogException(sccwie.ServiceName, sccwie, true);
                this.Close();
                return;
            }
            catch (ValidationException exvld)
            {
                mainForm.GetLogger().LogException("ValidationException", exvld, true);
                this.Close();
                return;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException("Exception", ex, true);
                this.Close();
                return;
            }
            // Reached only after both configurations loaded and were authorized.
            CreateAccountsControl();
            RefillAccountsControl(true);
            EnableControls(true);
        }
        private void btnRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            RefillAccountsControl(true);
        }
        private void btnFilter1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //filter:"Dowbled EIKs"
            // The merge button is re-enabled only for the duplicate filters, since
            // ExecuteMergeDialog acts only on those; a failed refill leaves it disabled.
            this.btnMerge.Enabled = false;
            RefillAccountsControl(false);
        }

        private void btnFilter2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //filter:"Dowbled Vats"
            this.btnMerge.Enabled = false;
            RefillAccountsControl(false);
        }

        /// <summary>
        /// Unlike the duplicate filters, the button is disabled after the refill, so it stays off
        /// even though a successful refill re-enables it.
        /// </summary>
        private void btnFilter3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //filter:"No EIK"
            RefillAccountsControl(false);
            this.btnMerge.Enabled = false;
        }

        private void btnFilter4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //filter:"NO VAT"
            RefillAccountsControl(false);
            this.btnMerge.Enabled = false;
        }

        private void btnFilter5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            //filter: "NIDER EIK OR VAT"
            RefillAccountsControl(false);
            this.btnMerge.Enabled = false;
        }

        private void btnMerge_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ExecuteMergeDialog();
        }
        private void btnShowMergeHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ShowMergeHistory();
        }
        private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
        {
            try
            {
                // Any exception from showing the menu is discarded.
                amc.ShowApplicationMenuControl();
            }
            catch { }
        }
    }
}
