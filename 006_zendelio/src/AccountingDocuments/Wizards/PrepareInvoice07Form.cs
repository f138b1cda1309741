using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Invoices the positions of a course not yet on a document, one customer at a time.
    /// </summary>
    public class PrepareInvoice07Form : InvoiceWizardForm
    {
        private PrepareInvoice07FormContext context;

        public PrepareInvoice07Form(PrepareInvoice07FormContext Context)
            : base(Context.MainForm, Context.Role, Context.FolderOu, "Фактуриране по курс")
        {
            context = Context;
        }

        /// <summary>
        /// Finds the customers with positions to invoice in the course; false when there are none.
        /// </summary>
        public bool CustomersInCourseSelect()
        {
            List<ObligationContainer> items = obligationService.GetCourseObligations(context.CourseId).Where(w => w.FdId == 0 && (context.CustomerId == 0 || w.CustomerId == context.CustomerId)).ToList();
            List<SubjectObligationsSummaryContainer> customers = items.GroupBy(g => g.CustomerId)
                .Select(s => new SubjectObligationsSummaryContainer() { SubjectId = s.Key, SubjectName = s.First().CustomerName })
                .ToList();
            return SetCustomers(customers, CustomerId => items.Where(w => w.CustomerId == CustomerId));
        }
    }
}
