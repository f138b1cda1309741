using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Invoices the company's positions not yet on a document, one customer at a time.
    /// </summary>
    public class PrepareInvoice06Form : InvoiceWizardForm
    {
        private PrepareInvoice06FormContext context;

        public PrepareInvoice06Form(PrepareInvoice06FormContext Context)
            : base(Context.MainForm, Context.Role, Context.FolderOu, "Фактуриране по клиенти")
        {
            context = Context;
            Load += (s, e) => SetCustomers(service.GetUninvoicedCustomers(new GetUninvoicedCustomersReq() { SupplierId = context.CompanyId }),
                CustomerId => service.GetUninvoicedCustomerObligations(new GetUninvoicedCustomerObligationsReq() { SupplierId = context.CompanyId, CustomerId = CustomerId }));
        }
    }
}
