/*
 * Provides two CRM account detail controls that can be embedded elsewhere and reloads them for a
 * chosen subject. Each Get method stores the main form, the role and the CRM set id in fields. It
 * then loads the set's CrmManagerConfig through MdoService and returns a control created with zero
 * ids, which shows as an empty view. The matching Refill method looks up the subject's account
 * through CRMService and passes new settings to that control, so Get must run before Refill.
 */
using System.Windows.Forms;

namespace dalnovel.Interfaces.CRM {
    public class CRMAccountInfo : welnerio.Interfaces.CRM.ICRMAccountInfo {
        private selvano.Controls.AccountDetailControl1 accountDetailControl1;

        private selvano.Controls.AccountDetailControl2 accountDetailControl2;

        /// <summary>
        /// Both Get methods write these three fields, so whichever ran last sets the CRM set, form
        /// and role that both Refill methods use.
        /// </summary>
        private int cRMSetId;
        private welnerio.IMainForm mainForm;
        private enolasoapclient.AldedorSvc.RoleContainer role;

        public UserControl GetCRMAccountInfoComponent1(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, int CRMSetId) {
            this.cRMSetId = CRMSetId;
            this.mainForm = MainForm;
            this.role = Role;

            welnerio.Services.MdoService oMdoService = new welnerio.Services.MdoService(MainForm, Role);
            new welnerio.Services.CRMService(MainForm, Role, null);
            enolasoapclient.AldedorSvc.CrmManagerConfig oCrmManagerConfig = oMdoService.GetCrmConfig(CRMSetId);

            // Every id is 0 here, so the control starts with no account loaded until Refill
            // supplies real ids.
            this.accountDetailControl1 = new selvano.Controls.AccountDetailControl1(MainForm, Role, oCrmManagerConfig,
                new selvano.Controls.AccountDetailControl1Settings {
                    CRMAccountId = 0,
                    SubjectId = 0,
                    ThreadId = 0
                }, null);
            return this.accountDetailControl1;
        }

        public void RefillCRMAccountInfoComponent1(int SubjectId) {
            // Each call builds a new CRMService from the stored form and role, and finds the
            // account by the stored set id and the given subject.
            enolasoapclient.AldedorSvc.CRMAccountBrowserContainer oCRMAccountBrowserContainer = new welnerio.Services.CRMService(this.mainForm, this.role, null).GetAccountBySubjectId(this.cRMSetId, SubjectId);

            selvano.Controls.AccountDetailControl1Settings oAccountDetailControl1Settings = new selvano.Controls.AccountDetailControl1Settings {
                CRMAccountId = oCRMAccountBrowserContainer.CRMAccountId,
                SubjectId = SubjectId,
                ThreadId = 0
            };

            // The settings are applied before RefillDetailedInfo so the reload reads the new
            // account and subject, while ThreadId stays 0.
            this.accountDetailControl1.SetFormSettings(oAccountDetailControl1Settings);
            this.accountDetailControl1.RefillDetailedInfo();
        }

        public UserControl GetCRMAccountInfoComponent2(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, int CRMSetId) {
            this.cRMSetId = CRMSetId;
            this.mainForm = MainForm;
            this.role = Role;

            welnerio.Services.MdoService oMdoService = new welnerio.Services.MdoService(MainForm, Role);
            new welnerio.Services.CRMService(MainForm, Role, null);
            enolasoapclient.AldedorSvc.CrmManagerConfig oCrmManagerConfig = oMdoService.GetCrmConfig(CRMSetId);

            this.accountDetailControl2 = new selvano.Controls.AccountDetailControl2(MainForm, Role, oCrmManagerConfig,
                new selvano.Controls.AccountDetailControl2Settings {
                    CRMAccountId = 0,
                    SubjectId = 0
                }, null);
            return this.accountDetailControl2;
        }

        public void RefillCRMAccountInfoComponent2(int SubjectId) {
            enolasoapclient.AldedorSvc.CRMAccountBrowserContainer oCRMAccountBrowserContainer = new welnerio.Services.CRMService(this.mainForm, this.role, null).GetAccountBySubjectId(this.cRMSetId, SubjectId);

            selvano.Controls.AccountDetailControl2Settings oAccountDetailControl2Settings = new selvano.Controls.AccountDetailControl2Settings {
                CRMAccountId = oCRMAccountBrowserContainer.CRMAccountId,
                SubjectId = SubjectId
            };

            // This follows the same order as the first refill, for the second control, whose
            // settings have no ThreadId.
            this.accountDetailControl2.SetFormSettings(oAccountDetailControl2Settings);
            this.accountDetailControl2.RefillDetailedInfo();
        }
    }
}
