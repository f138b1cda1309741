/*
 * Shows one invoice in the base view: Rfl loads the invoice for a header with number, date and
 * customer, then binds its content rows to a two-column grid of text and net amount.
 */
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Editors
{
    /// <summary>
    /// Shows an invoice and its rows, each with its service text and amount.
    /// </summary>
    public class InvoiceEditor01Form : FdDocumentViewForm
    {
        private int invoiceId;

        public InvoiceEditor01Form(IMainForm MainForm, RoleContainer Role, int InvoiceId, FdDocumentEditorFormSettings Settings)
            : base(MainForm, Role, "Фактура", "Text", "Услуга", "NetAmount", "Сума")
        {
            invoiceId = InvoiceId;
        }

        protected override void Rfl()
        {
            // Called from the base form's Load handler, so any failure here is caught and handled
            // there.
            InvoiceContainer invoice = service.LoadInvoice(invoiceId);
            headerLabel.Text = string.Format("Фактура {0} от {1}, клиент {2}", invoice.DocNum, invoice.DocDate, invoice.CustomerName);
            itemsBindingSource.DataSource = service.GetInvoiceContent(invoiceId);
        }
    }
}
