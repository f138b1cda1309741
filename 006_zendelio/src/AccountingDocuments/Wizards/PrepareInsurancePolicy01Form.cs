/*
 * Issues an insurance policy in the same customer-by-customer wizard that the invoicing forms use.
 * On Load it hands SetCustomers the supplier's insurance subjects, together with a delegate that
 * fetches one customer's insurance positions on demand. Create then sends the checked position ids
 * to service.InsurancePolicyCreate.
 */
using System.Collections.Generic;
using System.Linq;
using enolasoapclient.AldedorSvc;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Issues an insurance policy of the checked insurance positions of one customer through
    /// AccountingService.InsurancePolicyCreate.
    /// </summary>
    public class PrepareInsurancePolicy01Form : InvoiceWizardForm
    {
        private PrepareInsurancePolicy01FormContext context;

        public PrepareInsurancePolicy01Form(PrepareInsurancePolicy01FormContext Context)
            : base(Context.MainForm, Context.Role, Context.FolderOu, "Издаване на застрахователна полица")
        {
            context = Context;
            // The service calls run when the form loads, not in the constructor. The lambda's
            // CustomerId is the id of whichever customer the wizard asks about; context.SupplierId
            // is captured and read on every call.
            Load += (s, e) => SetCustomers(service.CustomerInsuranceSubjectsSelect(new CustomerInsuranceSubjectsSelectReq() { SupplierId = context.SupplierId }),
                CustomerId => service.CustomerInsuranceObligationSelect(new CustomerInsuranceObligationSelectReq() { SupplierId = context.SupplierId, CustomerId = CustomerId }));
        }

        protected override bool Create(List<ObligationContainer> Selected)
        {
            service.InsurancePolicyCreate(new InsurancePolicyCreateReq()
            {
                SupplierId = context.SupplierId,
                CustomerId = Selected[0].CustomerId,
                FolderOu = folderOu,
                ObligationsIds = Selected.Select(s => s.ObligationId).ToList()
            });
            return true;
        }
    }
}
