/*
 * Shows, in one grid, the counterparts that AccountingService.GetContragentsForPayment returns for
 * the chosen period. Exec docks the control into the given parent, stores the period and loads the
 * list, and an "Rfl" command reloads it. A ServiceException leaves the grid as it was without
 * logging, and any other error is sent to the main form's logger.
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
    /// Lists the counterparts of the period's company accounting that have documents to pay.
    /// </summary>
    public class OfDocumentsPaymentInsert : XtraUserControl, IOfInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingPeriodContainer accountingPeriod;
        private welnerio.Services.AccountingService service;
        private BindingSource itemsBindingSource = new BindingSource();

        public OfDocumentsPaymentInsert(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new welnerio.Services.AccountingService(mainForm, role, null);
            PlainForms.AddGrid(this, itemsBindingSource, "Name", "Име");
        }

        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            base.Parent = Parent;
            base.Dock = DockStyle.Fill;
            BringToFront();
            // Rfl reads accountingPeriod, so it is stored first; ProcessCommand depends on Exec
            // having run once for the same reason.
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
                // The lookup uses the period's CompanyAccountingId, not its AccountingPeriodId, so
                // two periods of one company accounting send the same request; the second argument
                // is always null here.
                itemsBindingSource.DataSource = service.GetContragentsForPayment(accountingPeriod.CompanyAccountingId, null);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
