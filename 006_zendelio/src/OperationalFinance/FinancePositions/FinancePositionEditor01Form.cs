using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.OperationalFinance.FinancePositions
{
    /// <summary>
    /// Edits one finance position; the configuration says which parties may be changed.
    /// </summary>
    public class FinancePositionEditor01Form : FinancePositionPlainForm
    {
        public FinancePositionEditor01Form(IMainForm MainForm, RoleContainer Role, ObligationContainer Obligation, FinancePositionEditorConfiguration FormConfig)
            : base(MainForm, Role, Obligation, "Редактиране на финансова позиция")
        {
            supplierNameEdit.ReadOnly = !FormConfig.CanEditSupplier;
            customerNameEdit.ReadOnly = !FormConfig.CanEditCustomer;
        }
    }
}
