/*
 * Builds a cost document for the cost positions checked in the inherited wizard. The user picks a
 * document type and enters a number and date, and Create sends every checked position id with
 * these to service.CreateCostdoc. The type list is fetched from the service while the form is
 * being built. Folder and accounting period come from the options given at construction, and the
 * currency comes from the first checked position.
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
    /// Registers the supplier's document (its number and date) over the checked cost positions through
    /// AccountingService.CreateCostdoc.
    /// </summary>
    public class PrepareCostdoc01Form : ObligationsWizardForm
    {
        /// <summary>
        /// Kept for the form's lifetime; Create reads FolderOu and ApId from it.
        /// </summary>
        private PrepareCostdocOptions options;
        private LookUpEdit typeEdit;
        private TextEdit docNumEdit;
        private DateEdit docDateEdit;
        private SimpleButton btnProforma;

        public PrepareCostdoc01Form(IMainForm MainForm, RoleContainer Role, PrepareCostdocOptions Options)
            : base(MainForm, Role, "Регистриране на разходен документ")
        {
            options = Options;
            docDateEdit = PlainForms.AddEdit<DateEdit>(optionsPanel, "Дата на документ", null, null);
            docNumEdit = PlainForms.AddEdit<TextEdit>(optionsPanel, "Номер на документ", null, null);
            typeEdit = AddTypeEdit("Вид документ", service.GetCostdocTypes());
            btnProforma = AddResultButton("Проформа", DialogResult.Yes);
        }

        protected override string RowMarker
        {
            // PrepareCostdocProforma01Form returns the same marker string.
            get { return "0021-TsCost"; }
        }

        /// <summary>
        /// Takes away the way on to the proforma wizard.
        /// </summary>
        public void HideProformaButton()
        {
            btnProforma.Visible = false;
        }

        protected override bool Create(List<ObligationContainer> Selected)
        {
            CostdocTypeContainer type = typeEdit.EditValue as CostdocTypeContainer;
            string docNum = (docNumEdit.Text ?? "").Trim();
            // All three fields are required. The number is checked after trimming, so "   " counts
            // as empty, and a date equal to DateTime.MinValue counts as not entered. When
            // validation fails, Create returns false and nothing reaches the service.
            if (type == null || docNum.Length == 0 || docDateEdit.DateTime == DateTime.MinValue)
            {
                mainForm.GetLogger().LogInfo("Вид, номер и дата на документа са задължителни.", true);
                return false;
            }
            // All checked positions go into one document, whose currency is read from Selected[0]
            // alone; if the first checked position is in EUR, the document is sent as EUR.
            service.CreateCostdoc(Selected.Select(s => s.ObligationId).ToList(), new CreateCostdocOptions()
            {
                TypeId = type.CostdocTypeId,
                DocNum = docNum,
                DocDate = docDateEdit.DateTime,
                CurrencyCode = Selected[0].CurrencyCode,
                FolderOu = options.FolderOu,
                ApId = options.ApId
            });
            // Reached only when CreateCostdoc returns without throwing.
            return true;
        }
    }
}
