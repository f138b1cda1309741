using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Issues the penalty document (claim) of the obligation groups that the caller already
    /// selected into the options.
    /// </summary>
    public class PrepareClaim01Form : PreparePenaltyDocument01Form
    {
        public PrepareClaim01Form(IMainForm MainForm, RoleContainer Role, PrepareClaimOptions Options)
            : base(MainForm, Role, Options.SupplierId, Options.FolderOu, Options.ObligationsData)
        {
            Text = "Издаване на претенция";
        }
    }
}
