/*
 * The common editor of one obligation that the numbered position editors derive from. The
 * constructor stores the obligation, creates an AccountingService and adds editors for the note,
 * currency, amount, unit price, quantity, parties and article name. Supplier and customer start as
 * read-only; derived forms may unlock them or change the obligation before the dialog is shown. OK
 * calls the virtual Save, which sends the same obligation object to SaveObligation and returns
 * DialogResult.OK only when that call succeeds.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.OperationalFinance.FinancePositions
{
    /// <summary>
    /// The plain editor of one finance position (obligation) that the numbered position editors
    /// share: its parties, quantity, unit price, amount, currency and note, saved through
    /// AccountingService.SaveObligation. The editors bind the caller's object directly, so what was
    /// typed stays in it even when the dialog is cancelled.
    /// </summary>
    public class FinancePositionPlainForm : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected ObligationContainer obligation;
        protected AccountingService service;
        /// <summary>
        /// Protected so that derived editors can change whether the party fields are read-only
        /// after the base constructor has run.
        /// </summary>
        protected TextEdit supplierNameEdit;
        protected TextEdit customerNameEdit;

        /// <summary>
        /// Sets none of the fields and adds no editors.
        /// </summary>
        public FinancePositionPlainForm()
        {
        }

        public FinancePositionPlainForm(IMainForm MainForm, RoleContainer Role, ObligationContainer Obligation, string Title)
        {
            mainForm = MainForm;
            role = Role;
            obligation = Obligation;
            service = new AccountingService(mainForm, role, null);

            Text = Title;
            Width = 600;
            Height = 330;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddOkCancel(this, (s, e) => Save());
            PlainForms.AddEdit<MemoEdit>(this, "Забележка", obligation, "SpecialConditions");
            PlainForms.AddEdit<TextEdit>(this, "Валута", obligation, "CurrencyCode");
            PlainForms.AddEdit<SpinEdit>(this, "Сума", obligation, "Amount");
            PlainForms.AddEdit<SpinEdit>(this, "Ед. цена", obligation, "UnitPrice");
            PlainForms.AddEdit<SpinEdit>(this, "Количество", obligation, "Quantity");
            customerNameEdit = PlainForms.AddEdit<TextEdit>(this, "Клиент", obligation, "CustomerName");
            supplierNameEdit = PlainForms.AddEdit<TextEdit>(this, "Доставчик", obligation, "SupplierName");
            PlainForms.AddEdit<TextEdit>(this, "Услуга", obligation, "ArticleName");
            // Locked here; FinancePositionEditor01Form reopens them according to its
            // configuration.
            supplierNameEdit.ReadOnly = true;
            customerNameEdit.ReadOnly = true;
        }

        protected virtual void Save()
        {
            try
            {
                // The object sent is the one passed to the constructor, the same one the editors
                // were given.
                service.SaveObligation(obligation);
                // Reached only when the save did not throw; otherwise the dialog stays open.
                DialogResult = DialogResult.OK;
                Close();
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
