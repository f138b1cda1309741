/*
 * Turns the checked obligations of one customer and one supplier into an invoice. The constructor
 * adds the invoice type choice, preset to the first type the service returns, and SetCustomers
 * adds a customer choice that reloads the grid. On OK, the base Execute rejects an empty selection
 * or mixed currencies. Create then checks the type and the parties, asks the service for the
 * invoice and shows it modally before the wizard closes.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.AccountingDocuments.Editors;
using zendelio.Utils;

namespace zendelio.AccountingDocuments.Wizards
{
    /// <summary>
    /// The plain form of the invoicing wizards: the checked positions, all of one customer and one
    /// supplier, become an invoice of the chosen type through AccountingService.InvoiceCreate (the
    /// ACC_DocumentControl command), which then opens in InvoiceEditor01Form.
    /// </summary>
    public class InvoiceWizardForm : ObligationsWizardForm
    {
        protected string folderOu;
        /// <summary>
        /// Sent as CDWarehouseId; stays 0 unless a subclass assigns it.
        /// </summary>
        protected int cdWarehouseId;
        private LookUpEdit invoiceTypeEdit;
        private LookUpEdit customerEdit;

        public InvoiceWizardForm()
        {
        }

        public InvoiceWizardForm(IMainForm MainForm, RoleContainer Role, string FolderOu, string Title)
            : base(MainForm, Role, Title)
        {
            folderOu = FolderOu;
            invoiceTypeEdit = AddTypeEdit("Вид фактура", service.GetInvoiceTypes());
        }

        /// <summary>
        /// Adds the choice of customer above the positions; choosing one loads its positions with
        /// Load, all checked. Returns false when there is no customer to choose.
        /// </summary>
        protected bool SetCustomers(List<SubjectObligationsSummaryContainer> Customers, Func<int, IEnumerable<ObligationContainer>> Load)
        {
            // The edit and its handler are made only on the first call, so later calls just swap
            // the list without adding a second handler.
            if (customerEdit == null)
            {
                customerEdit = PlainForms.AddEdit<LookUpEdit>(optionsPanel, "Клиент", null, null);
                customerEdit.Properties.DisplayMember = "SubjectName";
                customerEdit.EditValueChanged += (s, e) =>
                {
                    SubjectObligationsSummaryContainer customer = customerEdit.EditValue as SubjectObligationsSummaryContainer;
                    Fill(() => customer == null ? new List<ObligationContainer>() : Load(customer.SubjectId), true);
                };
            }
            customerEdit.Properties.DataSource = Customers;
            // Choosing the first customer raises EditValueChanged when the value changes, which
            // loads that customer's positions all checked. For example, with two customers the
            // first one's positions fill the grid and true is returned; with none, nothing is
            // chosen and false is returned.
            customerEdit.EditValue = Customers != null && Customers.Count > 0 ? Customers[0] : null;
            return Customers != null && Customers.Count > 0;
        }

        protected override bool Create(List<ObligationContainer> Selected)
        {
            InvoiceTypeContainer invoiceType = invoiceTypeEdit.EditValue as InvoiceTypeContainer;
            if (invoiceType == null)
            {
                mainForm.GetLogger().LogInfo("Не е избран вид фактура.", true);
                return false;
            }
            // Selected is never empty here, since Execute returns before calling Create when
            // nothing is checked, so Selected[0] below exists. Example: customer ids 5, 5, 7 give
            // two distinct values, and the invoice is refused.
            if (Selected.Select(s => s.CustomerId).Distinct().Count() > 1 || Selected.Select(s => s.SupplierId).Distinct().Count() > 1)
            {
                mainForm.GetLogger().LogInfo("Избраните позиции са на различни клиенти или доставчици.", true);
                return false;
            }

            // The first position's currency stands for all of them because Execute has already
            // rejected mixed currencies. An exception from this call reaches Execute's catch, and
            // the wizard stays open.
            InvoiceCreateRes res = service.InvoiceCreate(new InvoiceCreateReq()
            {
                CustomerId = Selected[0].CustomerId,
                SupplierId = Selected[0].SupplierId,
                DocCurrency = Selected[0].CurrencyCode,
                DocType = invoiceType.InvoiceTypeId,
                FolderOu = folderOu,
                ObligationsIds = Selected.Select(s => s.ObligationId).ToList(),
                CDWarehouseId = cdWarehouseId
            });

            using (InvoiceEditor01Form editor = new InvoiceEditor01Form(mainForm, role, res.DocId, new FdDocumentEditorFormSettings()))
            {
                editor.ShowDialog();
            }
            return true;
        }
    }
}
