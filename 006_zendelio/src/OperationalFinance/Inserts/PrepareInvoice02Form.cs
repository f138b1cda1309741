/*
 * Supplies the data steps of the proforma wizard: the customers with open proformas, each
 * customer's open proformas, and the call that turns the selected ones into an invoice. The
 * service, period and options used here come from the base wizard.
 */
using System.Collections;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.AccountingDocuments.Wizards;

namespace zendelio.OperationalFinance.Inserts
{
    /// <summary>
    /// Invoices all open proformas of one customer of the period's company through
    /// AccountingService.CreateInvoiceFromProformaList.
    /// </summary>
    public class PrepareInvoice02Form : FromProformasWizardForm
    {
        public PrepareInvoice02Form(IMainForm MainForm, RoleContainer Role, PrepareInvoiceOptions Options, AccountingPeriodContainer AccountingPeriod)
            : base(MainForm, Role, Options, AccountingPeriod, "Фактуриране на проформи")
        {
        }

        protected override IList LoadSubjects()
        {
            // A period without a CompanyId sends 0 as the company id.
            return service.GetSubjectsWithOpenProformas(accountingPeriod.CompanyId ?? 0);
        }

        protected override IList LoadProformas(int SubjectId)
        {
            return service.GetSubjectOpenProformas(SubjectId);
        }

        protected override bool Create(IList Proformas)
        {
            // Every selected item must be a ProformaContainer, or Cast throws; the invoice goes
            // into the period and the FolderOu chosen in the options. Service exceptions are not
            // caught here and reach the caller, and true is returned only after the call returns.
            service.CreateInvoiceFromProformaList(Proformas.Cast<ProformaContainer>().Select(s => s.ProformaId).ToList(),
                new CreateInvoiceOptions() { FolderOu = options.FolderOu, ApId = accountingPeriod.AccountingPeriodId });
            return true;
        }
    }
}
