/*
 * Lists the period's cash and bank transactions with date, counterpart, amount, currency and note
 * columns. Exec attaches the control to its parent, fills it and brings it to the front, and the
 * "Rfl" command repeats only the load. Failures never leave the control: a ServiceException is
 * ignored silently and keeps the previous rows, and anything else is logged through the main
 * form's logger.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Inserts
{
    /// <summary>
    /// Lists the cash and bank transactions of one accounting period.
    /// </summary>
    public class OfPaymentsInsert : XtraUserControl, IOfInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingPeriodContainer accountingPeriod;
        private welnerio.Services.AccountingService service;
        private BindingSource paymentsBindingSource = new BindingSource();

        public OfPaymentsInsert(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new welnerio.Services.AccountingService(mainForm, role, null);
            PlainForms.AddGrid(this, paymentsBindingSource, "PaymentDate", "Дата", "SubjectName", "Контрагент", "Amount", "Сума", "CurrencyCode", "Валута", "Description", "Забележка");
        }

        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            base.Parent = Parent;
            base.Dock = DockStyle.Fill;
            BringToFront();
            // Rfl needs this value, so Exec must run before any "Rfl" command and sets it ahead of
            // the load.
            accountingPeriod = AccountingPeriod;
            Rfl();
        }

        public void ProcessCommand(string Command, object Param, object Sender)
        {
            if (Command == "Rfl") Rfl();
        }

        private void Rfl()
        {
            try
            {
                // Keyed by AccountingPeriodId, so switching periods through Exec always loads that
                // period's transactions and drops the previous ones.
                paymentsBindingSource.DataSource = service.GetCashOrBankTransactionsForPeriod(accountingPeriod.AccountingPeriodId);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
