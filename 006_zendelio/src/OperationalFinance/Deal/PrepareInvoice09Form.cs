using welnerio.Services;
using zendelio.AccountingDocuments.Wizards;

namespace zendelio.OperationalFinance.Deal
{
    /// <summary>
    /// Invoices a deal's income positions not yet on a document; the folder comes from the
    /// accounting period's index (0101_FolderOu).
    /// </summary>
    public class PrepareInvoice09Form : InvoiceWizardForm
    {
        private PrepareInvoice09FormContext context;

        public PrepareInvoice09Form(PrepareInvoice09FormContext Context)
            : base(Context.MainForm, Context.Role, new IndexProcessor(Context.AccountingPeriod.AccountingPeriodIndex).GetIndexValue("0101_FolderOu"), "Фактуриране на сделка")
        {
            context = Context;
            cdWarehouseId = context.CDWarehouseId;
            Load += (s, e) => RflDealObligations(context.Deal.DealId, true);
        }
    }
}
