/*
 * Searches the chosen period's invoices and cost documents for a typed text and shows the matches
 * in one grid. Exec only attaches the control and clears old results, and the search runs when
 * Enter is pressed in the text box or an "Rfl" command arrives. Both document lists are fetched in
 * full on each search and filtered locally on document number and counterpart name.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.Utils;

namespace zendelio.OperationalFinance.Inserts
{
    /// <summary>
    /// Finds the invoices and supplier documents of one accounting period whose number or
    /// counterpart contains the typed text (case-insensitive); Enter starts the search.
    /// </summary>
    public class OfSearch : XtraUserControl, IOfInsert
    {
        private IMainForm mainForm;
        private RoleContainer role;
        private AccountingPeriodContainer accountingPeriod;
        private welnerio.Services.AccountingService service;
        private BindingSource resultsBindingSource = new BindingSource();
        private TextEdit searchEdit;

        public OfSearch(IMainForm MainForm, RoleContainer Role)
        {
            mainForm = MainForm;
            role = Role;
            service = new welnerio.Services.AccountingService(mainForm, role, null);
            PlainForms.AddGrid(this, resultsBindingSource, "Kind", "Тип", "DocNum", "Номер", "DocDate", "Дата", "Subject", "Контрагент");
            searchEdit = PlainForms.AddEdit<TextEdit>(this, "Търсене", null, null);
            // Enter is the only key that starts a search; typing alone never calls the service.
            searchEdit.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter) Search(); };
        }

        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            base.Parent = Parent;
            base.Dock = DockStyle.Fill;
            BringToFront();
            accountingPeriod = AccountingPeriod;
            // Exec clears the results without searching, so results from an earlier period are
            // never shown against a new one.
            resultsBindingSource.DataSource = null;
        }

        public void ProcessCommand(string Command, object Param, object Sender)
        {
            if (Command == "Rfl") Search();
        }

        private void Search()
        {
            try
            {
                // Normalizes the query: "  ab12 " becomes "AB12", and each candidate is
                // upper-cased the same way, which makes the match case-insensitive.
                string text = (searchEdit.Text ?? "").Trim().ToUpperInvariant();
                // A blank query or a missing period returns early, leaving the previous results in
                // the grid.
                if (text.Length == 0 || accountingPeriod == null) return;

                // DocDate is cast to object in both projections, so the two anonymous types are
                // identical and Concat can join them whatever date types the two containers use.
                var invoices = service.GetInvoicesForAp(accountingPeriod.AccountingPeriodId)
                    .Select(s => new { Kind = "Фактура", DocNum = s.DocNum, DocDate = (object)s.DocDate, Subject = s.CustomerName });
                var costdocs = service.GetCostdocsForAp(accountingPeriod.AccountingPeriodId)
                    .Select(s => new { Kind = "Разходен документ", DocNum = s.DocNum, DocDate = (object)s.DocDate, Subject = s.SupplierName });

                // Invoices come first, then cost documents; a null number or counterpart counts as
                // empty and cannot match, so "AB12" matches DocNum "x-ab12-7" but not a row with
                // null DocNum and Subject.
                resultsBindingSource.DataSource = invoices.Concat(costdocs)
                    .Where(w => (w.DocNum ?? "").ToUpperInvariant().Contains(text) || (w.Subject ?? "").ToUpperInvariant().Contains(text))
                    .ToList();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception Exc)
            {
                mainForm.GetLogger().LogException(Exc.Message, Exc, true);
            }
        }
    }
}
