/*
 * Builds one cost document from the open supplier proformas that the inherited wizard shows for a
 * chosen subject. The LoadSubjects and LoadProformas overrides supply the subject list and each
 * subject's proformas from the service. Create asks only for a number and a date, then posts the
 * ids of the given proformas to service.CreateCostdocFromProformaCostdocList.
 */
using System;
using System.Collections;
using System.Linq;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.Utils;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Registers the supplier's document (its number and date) over all open supplier proformas of
    /// one supplier through AccountingService.CreateCostdocFromProformaCostdocList.
    /// </summary>
    public class PrepareCostdoc02Form : FromProformasWizardForm
    {
        private TextEdit docNumEdit;
        private DateEdit docDateEdit;

        public PrepareCostdoc02Form(IMainForm MainForm, RoleContainer Role, PrepareInvoiceOptions Options, AccountingPeriodContainer AccountingPeriod)
            : base(MainForm, Role, Options, AccountingPeriod, "Разходен документ по проформи")
        {
            docDateEdit = PlainForms.AddEdit<DateEdit>(optionsPanel, "Дата на документ", null, null);
            docNumEdit = PlainForms.AddEdit<TextEdit>(optionsPanel, "Номер на документ", null, null);
        }

        protected override IList LoadSubjects()
        {
            // When the period has no company id, the request is sent for company 0.
            return service.GetSubjectsWithOpenCostdocProformas(accountingPeriod.CompanyId ?? 0);
        }

        protected override IList LoadProformas(int SubjectId)
        {
            return service.GetSubjectOpenCostdocProformas(SubjectId);
        }

        protected override bool Create(IList Proformas)
        {
            string docNum = (docNumEdit.Text ?? "").Trim();
            // There is no type here, so only the trimmed number and a date other than
            // DateTime.MinValue are required. On failure Create returns false before any service
            // call.
            if (docNum.Length == 0 || docDateEdit.DateTime == DateTime.MinValue)
            {
                mainForm.GetLogger().LogInfo("Номер и дата на документа са задължителни.", true);
                return false;
            }
            // Unlike PrepareCostdoc01Form, no type or currency is sent, and ApId is taken from the
            // chosen accountingPeriod rather than from options.
            service.CreateCostdocFromProformaCostdocList(new CreateCostdocOptions()
            {
                CostdocProformasIds = Proformas.Cast<CostdocProformaContainer>().Select(s => s.CostdocProformaId).ToList(),
                DocNum = docNum,
                DocDate = docDateEdit.DateTime,
                FolderOu = options.FolderOu,
                ApId = accountingPeriod.AccountingPeriodId
            });
            return true;
        }
    }
}
