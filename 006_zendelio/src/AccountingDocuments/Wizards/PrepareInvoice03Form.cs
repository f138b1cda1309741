/*
 * Invoices a supplier's not-yet-invoiced positions one customer at a time. On Load, SetCustomers
 * receives the customer list from GetUninvoicedCustomers and a delegate that calls
 * GetUninvoicedCustomerObligations for one customer.
 */
using System.Collections.Generic;
using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Invoices the supplier's positions not yet on a document, one customer at a time.
    /// </summary>
    public class PrepareInvoice03Form : InvoiceWizardForm
    {
        private PrepareInvoice03FormContext context;

        public PrepareInvoice03Form(PrepareInvoice03FormContext Context)
            : base(Context.MainForm, Context.Role, Context.FolderOu, "Фактуриране по клиенти")
        {
            context = Context;
            // Both requests carry the same SupplierId and CompanyAccountingId, so the customers
            // listed and their positions come from one scope.
            Load += (s, e) => SetCustomers(service.GetUninvoicedCustomers(new GetUninvoicedCustomersReq() { SupplierId = context.SupplierId, CompanyAccountingId = context.CompanyAccountingId }),
                CustomerId => service.GetUninvoicedCustomerObligations(new GetUninvoicedCustomerObligationsReq() { SupplierId = context.SupplierId, CustomerId = CustomerId, CompanyAccountingId = context.CompanyAccountingId }));
        }
    }
}
