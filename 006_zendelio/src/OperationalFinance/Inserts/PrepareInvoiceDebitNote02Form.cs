/*
 * Builds a debit note for one invoice in two steps that share prepareRes. Prepare, run on Load,
 * fetches the DTO and shows its Obligations in the grid; Create, run on OK, posts the edited DTO
 * back. Errors never close the form: a ServiceException is swallowed without logging and anything
 * else is logged through the main form.
 */
using System;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Services;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Inserts
{
    /// <summary>
    /// Issues a debit note to one invoice: AccountingService.InvoiceDebitNote02Prepare gives the
    /// invoice's positions, the amount of each is typed in the grid, and OK sends them back through
    /// InvoiceDebitNote02Create.
    /// </summary>
    public class PrepareInvoiceDebitNote02Form : XtraForm
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private int invoiceId;
        private AccountingService accountingService;
        private InvoiceDebitNotePrepareRes prepareRes;
        private BindingSource obligationsBindingSource = new BindingSource();

        public PrepareInvoiceDebitNote02Form(IMainForm MainForm, RoleContainer Role, int InvoiceId)
        {
            mainForm = MainForm;
            role = Role;
            invoiceId = InvoiceId;
            accountingService = new AccountingService(mainForm, role, null);

            Text = "Издаване на дебитно известие";
            Width = 800;
            Height = 450;
            StartPosition = FormStartPosition.CenterParent;

            PlainForms.AddGrid(this, obligationsBindingSource, "ObjectDescription", "Обект", "ArticleName", "Услуга", "AmountDc", "Сума", "DesiredAmountDc", "Сума по известието");
            PlainForms.AddOkCancel(this, (s, e) => Create());
            // The service call is deferred to Load, after the constructor has built the grid it
            // fills.
            Load += (s, e) => Prepare();
        }

        private void Prepare()
        {
            try
            {
                prepareRes = accountingService.InvoiceDebitNote02Prepare(new InvoiceDebitNotePrepareReq() { InvoiceId = invoiceId });
                // The BindingSource wraps the DTO's own Obligations list, so edits in the grid
                // change the objects that InvoiceDebitNote02Create later receives.
                obligationsBindingSource.DataSource = prepareRes.DTO.Obligations;
            }
            catch (ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }

        private void Create()
        {
            try
            {
                // Without a successful Prepare there is no DTO to send; the click is then ignored
                // and the form stays open.
                if (prepareRes == null) return;
                accountingService.InvoiceDebitNote02Create(new InvoiceDebitNoteCreateReq() { DTO = prepareRes.DTO });
                // OK is returned only once the create call has come back without an exception; on
                // a failure the form stays open for another try or Cancel.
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
