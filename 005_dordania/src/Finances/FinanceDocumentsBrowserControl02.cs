/*
 * Lists the invoices of one accounting period and runs actions on the selected row: report, print,
 * e-mail and protected editing. Exec must come first, because it places the control in its host
 * and stores the period. FdRfl only loads data once a period is set. Every other action works on
 * invoicesBindingSource.Current and does nothing when no row is selected. A ServiceException is
 * caught with no further step, and any other exception goes to the main form's logger.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.NDoc;
using welnerio.Services;
using welnerio.Utils;
using zendelio.AccountingDocuments.Editors;
using zendelio.OperationalFinance.Inserts;

namespace dordania.Finances
{
    /// <summary>
    /// Списък на финансовите документи (фактури) за избран счетоводен период, с печат, изпращане по
    /// e-mail, справка по документ и редактиране на текущия документ.
    /// </summary>
    public partial class FinanceDocumentsBrowserControl02 : XtraUserControl, IOfInsert
    {
        /// <summary>
        /// Shared by the three services built in the constructor and by the editor and
        /// NDocProcessor instances made per action.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Stays null until Exec runs, and FdRfl returns early while it is null.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;
        private AccountingService service;
        private CommonService commonService;
        private SecurityService securityService;
        /// <summary>
        /// Null when the control is hosted outside the navigator, as FinancesManager does; Exec
        /// then skips the ribbon group toggles.
        /// </summary>
        private Navigator.NavigatorForm navigatorForm;

        /// <param name="NavigatorForm">навигаторът, чиито бутони за документи се показват; null извън навигатора</param>
        public FinanceDocumentsBrowserControl02(IMainForm MainForm, RoleContainer Role, Navigator.NavigatorForm NavigatorForm)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            navigatorForm = NavigatorForm;
            service = new AccountingService(mainForm, role);
            commonService = new CommonService(mainForm, role);
            securityService = new SecurityService(mainForm, role);
        }

        /// <summary>
        /// A double-click on a grid row takes the same access check as an explicit edit.
        /// </summary>
        private void documentsView_DoubleClick(object sender, EventArgs e)
        {
            EditInvoice();
        }

        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            // Re-parents the control on every call, so calling Exec with another parent moves the
            // control there.
            this.Parent = Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            // Shows the document (Fd) button group and hides the position (Fp) group, but only
            // when a navigator was supplied.
            if (navigatorForm != null)
            {
                navigatorForm.SetFpRibbonPageGroupWisible(false);
                navigatorForm.SetFdRibbonPageGroupWisible(true);
            }
            // The period is stored before the refresh, because FdRfl returns at once while
            // accountingPeriod is null.
            accountingPeriod = AccountingPeriod;
            FdRfl();
        }

        public void ProcessCommand(string Command, object Param, object Sender)
        {
            // Only the "Rfl" command is handled; Param and Sender are ignored.
            if (Command == "Rfl") FdRfl();
        }

        public void FdRfl()
        {
            // With no period yet, the binding source keeps whatever it already shows.
            if (accountingPeriod == null) return;
            try
            {
                // Replaces the whole grid source; if the call throws, the previous list stays
                // bound.
                invoicesBindingSource.DataSource = service.GetInvoicesForAp(accountingPeriod.AccountingPeriodId);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Справка по документ: задълженията, включени в текущия документ
        /// </summary>
        public void FdReportByDocument()
        {
            try
            {
                // Current is null when the list is empty, so the method ends without opening a
                // window.
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) return;
                List<ObligationContainer> obligations = service.GetInvoiceObligations(invoice.InvoiceId);
                using (var form = new XtraForm() { Text = string.Format("Справка по документ {0} от {1}", invoice.DocNum, invoice.DocDate.ToShortDateString()),
                    StartPosition = FormStartPosition.CenterParent, ClientSize = new System.Drawing.Size(800, 500) })
                {
                    form.Controls.Add(new DataGridView() { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, DataSource = obligations });
                    form.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void FdPrint()
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) return;
                // Asks for the document's last default print (FilterByType limits it to the fd
                // type) and prints the first entry of the result.
                GetNdocsRes res = commonService.GetNdocs(new GetNdocsReq() { Id = invoice.InvoiceId, NDocType = NDocTypes.fd, RequestType = GetNdocsRequestTypes.LastDefaultPrint, FilterByType = true });
                new NDocProcessor(mainForm, role).Print(res.NDocs[0]);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void FdSendByEmail()
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) return;
                GetNdocsRes res = commonService.GetNdocs(new GetNdocsReq() { Id = invoice.InvoiceId, NDocType = NDocTypes.fd, RequestType = GetNdocsRequestTypes.LastDefaultPrint, FilterByType = true });
                // Uses the same request as FdPrint and passes the first document's Title as the
                // e-mail subject argument.
                new NDocProcessor(mainForm, role).Email(res.NDocs[0], res.NDocs[0].Title);
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void EditInvoice()
        {
            try
            {
                InvoiceContainer invoice = invoicesBindingSource.Current as InvoiceContainer;
                if (invoice == null) return;
                // An access code is asked for on every edit, then checked against the rule
                // "acc_invoicing_01_edit" before the editor opens.
                string uac = UacForm.UacCheck();
                CheckUacRuleRes check = securityService.CheckUacRule(uac, "acc_invoicing_01_edit");
                if (!check.IsGranted)
                {
                    XtraMessageBox.Show("Предоставения код няма достъп до редактиране на финансов документ", "Редактиране на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
                // The editor hides unit prices and is disposed when it closes.
                using (InvoiceEditor01Form frm = new InvoiceEditor01Form(mainForm, role, invoice.InvoiceId, new FdDocumentEditorFormSettings() { ShowUnitPrice = false }))
                {
                    frm.ShowDialog();
                }
                // Reloads the list after the dialog closes, whatever the dialog's result.
                FdRfl();
            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, false);
            }
        }
    }
}
