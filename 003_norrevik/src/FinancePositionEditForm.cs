using System;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;

namespace norrevik
{
    /// <summary>
    /// Plain finance position (obligation) editor shared by the shipment and shipment request
    /// editors whose own layout is not in the tree: the obligation is edited in place and, unless
    /// the caller keeps it itself, saved on OK.
    /// </summary>
    public class FinancePositionEditForm : PlainEditForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected ObligationContainer obligation;
        protected bool saveOnOk = true;

        protected void Init(IMainForm MainForm, RoleContainer Role, ObligationContainer Obligation, string Title)
        {
            mainForm = MainForm;
            role = Role;
            obligation = Obligation;
            Edit(obligation, Title);
        }

        public ObligationContainer GetObligation()
        {
            return obligation;
        }

        protected override bool Accept()
        {
            if (!saveOnOk)
                return true;
            try
            {
                new AccountingService(mainForm, role).SaveObligation(obligation);
                return true;
            }
            catch (ServiceException) { return false; }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                return false;
            }
        }
    }
}
