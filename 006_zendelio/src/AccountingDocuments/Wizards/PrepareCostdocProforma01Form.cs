/*
 * Registers a supplier's proforma over the cost positions checked in the inherited wizard. The
 * type list comes from service.GetCostdocProformaTypes while the form is built. Create requires a
 * type, a number and a date, then sends the checked position ids to service.CreateCostdocProforma.
 * Folder and period come from the constructor's options, and the currency comes from the first
 * checked position.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.Utils;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// Registers the supplier's proforma (its number and date) over the checked cost positions through
    /// AccountingService.CreateCostdocProforma.
    /// </summary>
    public class PrepareCostdocProforma01Form : ObligationsWizardForm
    {
        /// <summary>
        /// Kept for the form's lifetime; Create reads FolderOu and ApId from it.
        /// </summary>
        private PrepareCostdocOptions options;
        private LookUpEdit typeEdit;
        private TextEdit docNumEdit;
        private DateEdit docDateEdit;

        public PrepareCostdocProforma01Form(IMainForm MainForm, RoleContainer Role, PrepareCostdocOptions Options)
            : base(MainForm, Role, "Регистриране на проформа от доставчик")
        {
            options = Options;
            docDateEdit = PlainForms.AddEdit<DateEdit>(optionsPanel, "Дата на документ", null, null);
            docNumEdit = PlainForms.AddEdit<TextEdit>(optionsPanel, "Номер на документ", null, null);
            // The editor is filled with proforma types, so its EditValue is expected to be a
            // CostdocProformaTypeContainer; Create casts it back to that type.
            typeEdit = AddTypeEdit("Вид документ", service.GetCostdocProformaTypes());
        }

        protected override string RowMarker
        {
            get { return "0021-TsCost"; }
        }

        protected override bool Create(List<ObligationContainer> Selected)
        {
            // The as cast gives null both when nothing is chosen and when the value is of another
            // type; the check below refuses either case.
            CostdocProformaTypeContainer type = typeEdit.EditValue as CostdocProformaTypeContainer;
            string docNum = (docNumEdit.Text ?? "").Trim();
            // The number is trimmed first, so whitespace alone is refused, and a date equal to
            // DateTime.MinValue counts as unset. No request is sent in these cases.
            if (type == null || docNum.Length == 0 || docDateEdit.DateTime == DateTime.MinValue)
            {
                mainForm.GetLogger().LogInfo("Вид, номер и дата на документа са задължителни.", true);
                return false;
            }
            // One proforma is made for all checked positions; only Selected[0] supplies
            // CurrencyCode.
            service.CreateCostdocProforma(Selected.Select(s => s.ObligationId).ToList(), new CreateCostdocProformaOptions()
            {
                TypeId = type.CostdocProformaTypeId,
                DocNum = docNum,
                DocDate = docDateEdit.DateTime,
                CurrencyCode = Selected[0].CurrencyCode,
                FolderOu = options.FolderOu,
                ApId = options.ApId
            });
            return true;
        }
    }
}
