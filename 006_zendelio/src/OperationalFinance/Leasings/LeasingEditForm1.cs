/*
 * Edits one LeasingOrLoanContainer with text fields bound to its properties and saves it with
 * SaveLL when OK is pressed. The fields are protected so that derived forms share the same state.
 * A failed save keeps the form open, and only non-service exceptions are logged.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Leasings
{
    /// <summary>
    /// Registers a new leasing or loan of the period's company, or edits one, saved through
    /// AccountingService.SaveLL. The loan editors use the same form under their own names.
    /// </summary>
    public class LeasingEditForm1 : XtraForm
    {
        protected IMainForm mainForm;
        protected RoleContainer role;
        protected LeasingOrLoanContainer ll;
        protected AccountingService service;

        /// <summary>
        /// Starts a new contract with LeasingOrLoanId left at 0 and CompanyId taken from the
        /// period; a null CompanyId becomes 0.
        /// </summary>
        public LeasingEditForm1(IMainForm MainForm, RoleContainer Role, AccountingPeriodContainer AccountingPeriod)
            : this(MainForm, Role, new LeasingOrLoanContainer() { CompanyId = AccountingPeriod.CompanyId ?? 0 })
        {
        }

        public LeasingEditForm1(IMainForm MainForm, RoleContainer Role, LeasingOrLoanContainer LL)
        {
            mainForm = MainForm;
            role = Role;
            ll = LL;
            service = new AccountingService(mainForm, role, null);

            // An id of 0 is what selects the new-contract title; any other id means an existing
            // contract.
            Text = ll.LeasingOrLoanId == 0 ? "Нов договор" : "Редактиране на договор";
            Width = 600;
            Height = 300;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddOkCancel(this, (s, e) => Save());
            PlainForms.AddEdit<MemoEdit>(this, "Описание", ll, "Description");
            PlainForms.AddEdit<TextEdit>(this, "Рег. номер", ll, "Registration");
            PlainForms.AddEdit<TextEdit>(this, "Модел", ll, "Model");
            PlainForms.AddEdit<TextEdit>(this, "Марка", ll, "Brand");
            PlainForms.AddEdit<TextEdit>(this, "Валута", ll, "CurrencyCode");
            // The leasor's name is shown but cannot be typed here.
            PlainForms.AddEdit<TextEdit>(this, "Лизингодател / кредитор", ll, "LeasorName").ReadOnly = true;
        }

        private void Save()
        {
            try
            {
                // The editors write into ll, so the object being saved is the one the fields were
                // bound to; OK and Close follow only if SaveLL returns.
                service.SaveLL(ll);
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
