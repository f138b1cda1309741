/*
 * A wizard step that issues a payment note for the positions the caller has already marked. The
 * constructor hands Fill a deferred filter over the caller's list. Create sends the ids of the
 * positions that reach it to CreateExternalNote, with fixed note options plus the folder from
 * PrepareInvoiceOptions.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.AccountingDocuments.Wizards;

namespace zendelio.OperationalFinance.Deal
{
    /// <summary>
    /// Issues an internal payment note of the positions picked in the invoicing wizard through
    /// AccountingService.CreateExternalNote.
    /// </summary>
    public class PrepareExternalNote01Form : ObligationsWizardForm
    {
        private PrepareInvoiceOptions options;

        public PrepareExternalNote01Form(IMainForm MainForm, RoleContainer Role, PrepareInvoiceOptions Options, List<ObligationContainer> Obligations)
            : base(MainForm, Role, "Издаване на платежна бележка")
        {
            options = Options;
            // The lambda is evaluated whenever Fill calls it, so it reads the current IsSelected
            // flags of the caller's list.
            Fill(() => Obligations.Where(w => w.IsSelected), true);
        }

        protected override bool Create(List<ObligationContainer> Selected)
        {
            // The currency comes from the first selected position, and VAT is fixed at 0.
            service.CreateExternalNote(Selected.Select(s => s.ObligationId).ToList(), new CreateInvoiceOptions()
            {
                CurrencyCode = Selected[0].CurrencyCode,
                FolderOu = options.FolderOu,
                ExternalSystemName = "aldedor",
                ExternalSystemDocumentType = "InternalNote",
                VatPercent = 0
            });
            // True is returned only if CreateExternalNote returns; an exception passes on to the
            // code that called Create.
            return true;
        }
    }
}
