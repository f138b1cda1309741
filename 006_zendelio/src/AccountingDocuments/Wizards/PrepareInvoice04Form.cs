using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Invoices a shipment's positions not yet on a document; with a supplier in the options only
    /// that supplier's.
    /// </summary>
    public class PrepareInvoice04Form : InvoiceWizardForm
    {
        private PrepareInvoiceOptions options;

        public PrepareInvoice04Form(IMainForm MainForm, RoleContainer Role, PrepareInvoiceOptions Options)
            : base(MainForm, Role, Options.FolderOu, "Фактуриране на пратка")
        {
            options = Options;
            cdWarehouseId = options.CDWarehouseId;
        }

        /// <summary>
        /// Loads the shipment's positions; returns how many there are to invoice.
        /// </summary>
        public int Rfl(int ShipmentId, bool SelectAll)
        {
            return Fill(() => obligationService.GetShipmentObligations(ShipmentId).Where(w => w.FdId == 0 && (options.SupplierId == 0 || w.SupplierId == options.SupplierId)), SelectAll);
        }
    }
}
