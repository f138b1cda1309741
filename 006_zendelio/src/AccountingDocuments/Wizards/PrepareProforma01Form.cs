/*
 * Issues a proforma invoice for the income positions checked in the inherited wizard. The proforma
 * types are loaded from the service while the form is built. Create needs only a type; the folder
 * comes from the constructor's options and the currency from the first checked position.
 */
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Makes a proforma invoice of the checked income positions through
    /// AccountingService.CreateProforma.
    /// </summary>
    public class PrepareProforma01Form : ObligationsWizardForm
    {
        private PrepareInvoiceOptions options;
        private LookUpEdit proformaTypeEdit;

        public PrepareProforma01Form(IMainForm MainForm, RoleContainer Role, PrepareInvoiceOptions Options)
            : base(MainForm, Role, "Издаване на проформа фактура")
        {
            options = Options;
            proformaTypeEdit = AddTypeEdit("Вид проформа", service.GetProformaTypes());
        }

        protected override bool Create(List<ObligationContainer> Selected)
        {
            ProformaTypeContainer proformaType = proformaTypeEdit.EditValue as ProformaTypeContainer;
            // The only required input: no number or date is entered for an issued proforma.
            if (proformaType == null)
            {
                mainForm.GetLogger().LogInfo("Не е избран вид проформа.", true);
                return false;
            }
            // All checked positions go into one proforma; Selected[0] alone decides CurrencyCode,
            // and no accounting period is sent.
            service.CreateProforma(Selected.Select(s => s.ObligationId).ToList(), new CreateProformaOptions()
            {
                TypeId = proformaType.ProformaTypeId,
                CurrencyCode = Selected[0].CurrencyCode,
                FolderOu = options.FolderOu
            });
            return true;
        }
    }
}
