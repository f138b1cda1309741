using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Invoices the positions of the given supplier finance centres (of a CD warehouse) not yet on
    /// a document, one customer at a time.
    /// </summary>
    public class PrepareInvoice10Form : InvoiceWizardForm
    {
        private PrepareInvoice10FormContext context;

        public PrepareInvoice10Form(PrepareInvoice10FormContext Context)
            : base(Context.MainForm, Context.Role, Context.FolderOu, "Фактуриране по клиенти")
        {
            context = Context;
            cdWarehouseId = context.CDWarehouseId;
            Load += (s, e) => SetCustomers(service.GetUninvoicedCustomers(new GetUninvoicedCustomersReq() { SupplierProfitCentersIds = context.SupplierProfitCentersIds }),
                CustomerId => service.GetUninvoicedCustomerObligations(new GetUninvoicedCustomerObligationsReq() { SupplierProfitCentersIds = context.SupplierProfitCentersIds, CustomerId = CustomerId }));
        }
    }
}
