/*
 * Loads uninvoiced obligations from a deal, a shipment, a course, an external transport or the
 * shipments in a course, lets the user tick rows for one customer, and creates an invoice from the
 * ticked rows through AccountingService.InvoiceCreate. The caller builds the form with the
 * three-argument constructor, then calls one Rfl*Obligations loader, which fills obligations and
 * selects the first customer. That selection raises customersEdit_EditValueChanged, which narrows
 * the rows to customerObligations and binds them to the grid. Load starts the init timer, which
 * fills the currency and invoice-type lookups. Each selection change arms recalcSelectedAmounts,
 * which refreshes the totals and the create button. The form closes with OK, Yes, No or Cancel for
 * the caller to act on.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using zendelio.AccountingDocuments.Editors;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraEditors.Controls;

namespace zendelio.AccountingDocuments.Wizards
{
    public partial class PrepareInvoice01Form : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Host window; it is passed to the services and the invoice editor, and supplies the
        /// logger used on failure.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private RoleContainer role;
        private InvoiceTypeContainer invoiceType;
        private CurrencyContainer currency;
        /// <summary>
        /// Every row loaded by the last Rfl*Obligations call, across all customers; GetObligations
        /// hands out this same list.
        /// </summary>
        private List<ObligationContainer> obligations;
        private InvoiceContainer invoice;
        private AccountingService service;
        private BrirenexService brirenexService;
        private ObligationService obligationService;
        /// <summary>
        /// Supplies FolderOu and CDWarehouseId to the InvoiceCreate request.
        /// </summary>
        private PrepareInvoiceOptions options;
        /// <summary>
        /// Set by each loader; when true, every row of a customer is ticked each time that customer
        /// is chosen.
        /// </summary>
        private bool selectAll;
        /// <summary>
        /// The chosen customer's rows. The grid is bound to this list, and totals,
        /// select/deselect-all and invoice creation read from it only.
        /// </summary>
        private List<ObligationContainer> customerObligations;

        /// <summary>
        /// Leaves mainForm, role, options and the three services unset; only the other constructor
        /// prepares them for the loaders and for invoice creation.
        /// </summary>
        public PrepareInvoice01Form()
        {
            InitializeComponent();
        }


        public PrepareInvoice01Form(welnerio.IMainForm MainForm, RoleContainer Role, PrepareInvoiceOptions Options)
        {
            InitializeComponent();

            mainForm = MainForm;
            role = Role;
            options = Options;
            service = new AccountingService(mainForm, role, null);
            brirenexService = new BrirenexService(mainForm, role, null);
            obligationService = new ObligationService(mainForm, role);
        }

        /// <summary>
        /// Binds the given list to the customer lookup and selects its first entry; a null list is
        /// ignored and any exception is swallowed.
        /// </summary>
        private void SetCustomers(List<SubjectBrowserContainer> Customers)
        {
            try
            {
                if (Customers == null) return;

                customersBindingSource.DataSource = Customers;

                if (Customers.Count > 0)
                {
                    customersEdit.EditValue = Customers[0];
                }
            }
            catch { }
        }


        /// <summary>
        /// Reads the currency list into the lookup; until this runs, the binding source still holds
        /// the designer's CurrencyContainer type rather than a list.
        /// </summary>
        private void RflCurrencies()
        {
            currenciesBindingSource.DataSource = new welnerio.Services.CommonService(mainForm, role).GetCurrencyList();
        }

        private void RflInvoiceTypes()
        {
            invoiceTypesBindingSource.DataSource = service.GetInvoiceTypes();
        }

        /// <summary>
        /// Returns 0 when the deal is missing, has no uninvoiced incomes, or any call throws, and 1
        /// otherwise. Unlike the other loaders, its rows come straight from
        /// GetUninvoicedDealIncomes with no RowIndex or FdId filter.
        /// </summary>
        public int RflDealObligations(int DealId, bool SelectAll = false)
        {
            try
            {
                DealContainer deal = service.LoadDeal(DealId);
                if (deal == null) return 0;

                selectAll = SelectAll;
                obligations = service.GetUninvoicedDealIncomes(DealId);
                if (obligations.Count == 0) return 0;

                List<SubjectBrowserContainer> customers = new List<SubjectBrowserContainer>();
                // Builds one entry per row from its CustomerId and CustomerName; whatever Distinct
                // keeps, the Find check below lets through only the first entry per SubjectId, so
                // each customer appears once.
                foreach (SubjectBrowserContainer customer in obligations.Select(s => new SubjectBrowserContainer()
                {
                    SubjectId = s.CustomerId,
                    Name = s.CustomerName
                }).Distinct().ToList())
                {
                    if (customers.Find(w => w.SubjectId == customer.SubjectId) == null)
                    {
                        customers.Add(customer);
                    }
                }

                customersBindingSource.DataSource = customers;

                if (customers.Count > 0)
                {
                    // Setting EditValue raises customersEdit_EditValueChanged, which fills customerObligations and
                    // the grid, so obligations and selectAll must be assigned before this line.
                    customersEdit.EditValue = customers[0];
                }

                // Hides the information column in the grid and unlocks customer choice, so the
                // user can switch between the customers found.
                customersEdit.ReadOnly = false;

                colObligationInfo.Visible = false;
                return 1;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Takes the shipment's income rows (RowIndex containing the 0020-TsIncome marker, FdId
        /// zero) and adds cost rows (0021-TsCost marker, FdId zero) whose SupplierId is one of
        /// those customers. Returns 1 even when no rows match, leaving an empty customer list; 0
        /// only when the shipment is missing or a call throws.
        /// </summary>
        public int RflShipmentObligations(int ShipmentId, bool SelectAll)
        {
            try
            {
                ShipmentContainer shipment = brirenexService.LoadShipment(new SgLoadReq() { ShipmentId = ShipmentId, ReturnContainer = true, LoadObligations = true }).ShipmentContainer;
                if (shipment == null) return 0;

                selectAll = SelectAll;
                obligations = shipment.Obligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome|^") && w.FdId == 0).ToList();
                // Gathered before the cost rows are added, so only income-row customers qualify a
                // cost row as a rebate.
                List<int> customerIds = obligations.Select(s => s.CustomerId).ToList();

                List<ObligationContainer> rebateObligations = shipment.Obligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0021-TsCost|^") && customerIds.Contains(w.SupplierId) && w.FdId == 0).ToList();
                
                // Flips the sign of all four amounts in place, so a cost row of 30.00 shows as
                // -30.00 and lowers the selected total. The objects changed are the ones held in
                // shipment.Obligations.
                foreach (ObligationContainer obl in rebateObligations)
                {
                    obl.Amount = obl.Amount * -1;
                    obl.DocumentAmount = obl.DocumentAmount * -1;
                    obl.BookingAmount = obl.BookingAmount * -1;
                    obl.StatisticalAmount = obl.StatisticalAmount * -1;
                }

                // The rebate rows' own CustomerId values join the customer list built next, so
                // their customers can be chosen too.
                obligations.AddRange(rebateObligations);

                List<SubjectBrowserContainer> customers = new List<SubjectBrowserContainer>();
                foreach (SubjectBrowserContainer customer in obligations.Select(s => new SubjectBrowserContainer()
                {
                    SubjectId = s.CustomerId,
                    Name = s.CustomerName
                }).Distinct().ToList())
                {
                    if (customers.Find(w => w.SubjectId == customer.SubjectId) == null)
                    {
                        customers.Add(customer);
                    }
                }

                customersBindingSource.DataSource = customers;

                if (customers.Count > 0)
                {
                    customersEdit.EditValue = customers[0];
                }

                customersEdit.ReadOnly = false;

                colObligationInfo.Visible = false;
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Same filter and customer handling as the shipment loader, without rebate rows; an empty
        /// result still returns 1.
        /// </summary>
        public int RflCourseObligations(int CourseId, bool SelectAll)
        {
            try
            {
                selectAll = SelectAll;
                obligations = obligationService.GetCourseObligations(CourseId).Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome|^") && w.FdId == 0).ToList();

                List<SubjectBrowserContainer> customers = new List<SubjectBrowserContainer>();
                foreach (SubjectBrowserContainer customer in obligations.Select(s => new SubjectBrowserContainer()
                {
                    SubjectId = s.CustomerId,
                    Name = s.CustomerName
                }).Distinct().ToList())
                {
                    if (customers.Find(w => w.SubjectId == customer.SubjectId) == null)
                    {
                        customers.Add(customer);
                    }
                }

                customersBindingSource.DataSource = customers;

                if (customers.Count > 0)
                {
                    customersEdit.EditValue = customers[0];
                }

                customersEdit.ReadOnly = false;

                colObligationInfo.Visible = false;
                return 1;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Loads by external transport id and applies the same income-row filter; 0 is returned
        /// only when a call throws.
        /// </summary>
        public int RflExBrirovioObligations(int ExBrirovioId, bool SelectAll)
        {
            try
            {
                selectAll = SelectAll;
                ExternalTransportObligationsLoadRes loadRes = brirenexService.ExternalTransportObligationsLoad(new ExternalTransportObligationsLoadReq() { ExternalTransportId = ExBrirovioId });

                obligations = loadRes.Obligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome|^") && w.FdId == 0).ToList();

                List<SubjectBrowserContainer> customers = new List<SubjectBrowserContainer>();
                foreach (SubjectBrowserContainer customer in obligations.Select(s => new SubjectBrowserContainer()
                {
                    SubjectId = s.CustomerId,
                    Name = s.CustomerName
                }).Distinct().ToList())
                {
                    if (customers.Find(w => w.SubjectId == customer.SubjectId) == null)
                    {
                        customers.Add(customer);
                    }
                }

                customersBindingSource.DataSource = customers;

                if (customers.Count > 0)
                {
                    customersEdit.EditValue = customers[0];
                }

                customersEdit.ReadOnly = false;

                colObligationInfo.Visible = false;
                return 1;
            }
            catch { return 0; }
        }

        /// <summary>
        /// Same flow as RflCourseObligations, but reading the obligations of the shipments in the
        /// course.
        /// </summary>
        public int RflShipmentsInCourseObligations(int CourseId, bool SelectAll)
        {
            try
            {
                selectAll = SelectAll;

                obligations = obligationService.GetShipmentsInCourseObligations(CourseId).Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome|^") && w.FdId == 0).ToList();

                List<SubjectBrowserContainer> customers = new List<SubjectBrowserContainer>();
                foreach (SubjectBrowserContainer customer in obligations.Select(s => new SubjectBrowserContainer()
                {
                    SubjectId = s.CustomerId,
                    Name = s.CustomerName
                }).Distinct().ToList())
                {
                    if (customers.Find(w => w.SubjectId == customer.SubjectId) == null)
                    {
                        customers.Add(customer);
                    }
                }

                customersBindingSource.DataSource = customers;

                if (customers.Count > 0)
                {
                    customersEdit.EditValue = customers[0];
                }

                customersEdit.ReadOnly = false;

                colObligationInfo.Visible = false;
                return 1;
            }
            catch
            {
                return 0;
            }
        }

        /// <summary>
        /// Commits any open grid edit, then checks customer, invoice type and currency together, so
        /// one message box lists every missing field and each editor shows its own error text. As a
        /// side effect it stores invoiceType and currency, which btnCreateInvoice_Click reads right
        /// after.
        /// </summary>
        private bool ValidateInvoicingData()
        {
            int errorCount = 0;
            StringBuilder sb = new StringBuilder();

            obligationsView.CloseEditor();
            obligationsView.UpdateCurrentRow();

            invoiceType = invoiceTypeEdit.EditValue as InvoiceTypeContainer;
            currency = currencyEdit.EditValue as CurrencyContainer;

            SubjectBrowserContainer customer = customersEdit.EditValue as SubjectBrowserContainer;

            // Cleared first so an error from an earlier attempt does not stay on a field that is
            // now filled.
            customersEdit.ErrorText = "";
            invoiceTypeEdit.ErrorText = "";
            currencyEdit.ErrorText = "";

            if (customer == null)
            {
                string msg = string.Format("Попълването на полето 'Клиент' е задължително.");
                sb.AppendLine(msg);
                customersEdit.ErrorText = msg;
                errorCount++;
            }

            if (invoiceType == null)
            {
                string msg = string.Format("Попълването на полето 'Вид фактура' е задължително.");
                sb.AppendLine(msg);
                invoiceTypeEdit.ErrorText = msg;
                errorCount++;
            }

            if (currency == null)
            {
                string msg = string.Format("Попълването на полето 'Валута' е задължително.");
                sb.AppendLine(msg);
                currencyEdit.ErrorText = msg;
                errorCount++;
            }

            if (errorCount > 0)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show(sb.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Commits the open checkbox edit so the clicked row's IsSelected is set before summing.
        /// Exceptions, such as customerObligations not yet being set, are swallowed and leave the
        /// label as it was.
        /// </summary>
        private void RecalcSelectedAmount()
        {
            try
            {
                obligationsView.CloseEditor();
                obligationsView.UpdateCurrentRow();

                // Sums BookingAmount (shown as BGL) and StatisticalAmount (shown as EUR) over
                // ticked rows only. Example: ticked rows of 120.50 and -20.50 give 100.00, which
                // enables the button; an income of 50.00 with a rebate of -50.00 gives 0 and
                // disables it.
                decimal totalAmount = customerObligations.Where(w => w.IsSelected).Sum(s => s.BookingAmount);
                decimal totalAmount_EUR = customerObligations.Where(w => w.IsSelected).Sum(s => s.StatisticalAmount);

                summaryLabel.Text = string.Format("Сума по избраните позиции: <b>{0:0.00} BGL, {1:0.00} EUR</b>", totalAmount, totalAmount_EUR);
                btnCreateInvoice.Enabled = (totalAmount != 0);
            }
            catch { }
        }

        /// <summary>
        /// Returns the list reference itself, so the caller sees the current IsSelected flags and,
        /// for shipments, the negated rebate rows.
        /// </summary>
        public List<ObligationContainer> GetObligations()
        {
            return this.obligations;
        }

        /// <summary>
        /// Defers the lookup loading to the init timer (250 ms interval), so it runs after Load has
        /// returned.
        /// </summary>
        private void PrepareInvoice01Form_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e)
        {
            // Disabled first so the tick runs only once.
            this.init.Enabled = false;

            try
            {
                RflCurrencies();
                RflInvoiceTypes();
            }
            catch { this.Close(); }
        }

        /// <summary>
        /// Shows the select/deselect menu for both row and column-header menus, at the mouse
        /// position.
        /// </summary>
        private void obligarionsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.Column)
            {
                obligationsPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// The glyph button in each row opens the same menu as a right click.
        /// </summary>
        private void obligationPopupEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            obligationsPopup.ShowPopup(Cursor.Position);
        }

        private void btnSelectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            // This acts on customerObligations, the current customer's rows, not on all obligations. It then
            // resets the bindings and starts the recalculation.
            foreach (ObligationContainer obligation in customerObligations)
            {
                obligation.IsSelected = true;
            }

            obligationsBindingSource.ResetBindings(false);
            recalcSelectedAmounts.Enabled = true;
        }

        /// <summary>
        /// Counterpart of select-all; it likewise touches only the current customer's rows.
        /// </summary>
        private void btnDeselectAll_ItemClick(object sender, ItemClickEventArgs e)
        {
            foreach (ObligationContainer obligation in customerObligations)
            {
                obligation.IsSelected = false;
            }

            obligationsBindingSource.ResetBindings(false);
            recalcSelectedAmounts.Enabled = true;
        }

        /// <summary>
        /// Validation failure or any exception sets DialogResult to None, which keeps the form open
        /// for another try. On success the new document opens modally in the invoice editor, and
        /// the wizard closes with OK only after that editor is closed.
        /// </summary>
        private void btnCreateInvoice_Click(object sender, EventArgs e)
        {
            if (!ValidateInvoicingData())
            {
                this.DialogResult = DialogResult.None;
                return;
            }

            try
            {
                // Only rows in customerObligations are sent, meaning the current customer's rows; selections made
                // under another customer in the same session stay set on their objects but are not
                // included.
                List<int> selectedObligationsIds = customerObligations.Where(w => w.IsSelected).Select(s => s.ObligationId).ToList();
                // Customer and supplier for the invoice come from the first selected row billed to
                // the chosen customer; rebate rows, whose fields are the cost's own customer and
                // supplier, are skipped.
                SubjectBrowserContainer selectedCustomer = customersEdit.EditValue as SubjectBrowserContainer;
                ObligationContainer obligation = customerObligations.Where(w => w.IsSelected && w.CustomerId == selectedCustomer.SubjectId).FirstOrDefault();

                // Currency and type come from the fields set during validation; folder and
                // warehouse come from options.
                InvoiceCreateRes res = service.InvoiceCreate(
                    new InvoiceCreateReq()
                    {
                        CustomerId = obligation.CustomerId,
                        DocCurrency = currency.A3Code,
                        DocType = invoiceType.InvoiceTypeId,
                        FolderOu = options.FolderOu,
                        ObligationsIds = selectedObligationsIds,
                        SupplierId = obligation.SupplierId,
                        CDWarehouseId = options.CDWarehouseId
                    });

                // Unit prices are hidden in the editor for this new document.
                using (InvoiceEditor01Form editor = new InvoiceEditor01Form(mainForm, role, res.DocId, 
                    new FdDocumentEditorFormSettings() { ShowUnitPrice = false }))
                {
                    editor.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                // ServiceException failures are not logged here; any other exception is logged
                // with its message.
                if (!(ex is ServiceException)) mainForm.GetLogger().LogException(ex.Message, ex, true);
                this.DialogResult = DialogResult.None;
                return;
            }

            this.DialogResult = DialogResult.OK;
        }

        /// <summary>
        /// Clicking in the tick column inverts IsSelected on every highlighted row independently.
        /// Example: with three rows highlighted, two ticked and one not, the result is one ticked
        /// and two not.
        /// </summary>
        private void obligationsGrid_Click(object sender, EventArgs e)
        {
            if (obligationsView.FocusedColumn.FieldName == "IsSelected")
            {
                if (obligationsView.GetSelectedRows().Count() > 0)
                {
                    foreach (int m in obligationsView.GetSelectedRows())
                    {
                        ObligationContainer obligation = obligationsView.GetRow(m) as ObligationContainer;
                        obligation.IsSelected = !obligation.IsSelected;
                    }

                    obligationsBindingSource.ResetBindings(false);
                }

                // Armed even when no rows are highlighted, so a single checkbox click is also
                // re-summed.
                recalcSelectedAmounts.Enabled = true;
            }
        }

        /// <summary>
        /// Disarms itself first. Enabling an already running timer does not queue a second tick, so
        /// several changes made before it fires give one recalculation.
        /// </summary>
        private void recalcSelectedAmounts_Tick(object sender, EventArgs e)
        {
            recalcSelectedAmounts.Enabled = false;
            RecalcSelectedAmount();
        }

        /// <summary>
        /// Fires while the checkbox editor is still open; the sum is deferred to the timer, and
        /// RecalcSelectedAmount commits the edit first.
        /// </summary>
        private void isSelectedEdit_CheckedChanged(object sender, EventArgs e)
        {
            recalcSelectedAmounts.Enabled = true;
        }

        /// <summary>
        /// When the chosen invoice type carries a currency, the currency lookup is set to the
        /// matching A3Code entry; with no match the lookup keeps its value. A cleared type, or a
        /// currency list not yet loaded, throws and is swallowed.
        /// </summary>
        private void invoiceTypeEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                invoiceType = invoiceTypeEdit.EditValue as InvoiceTypeContainer;

                if (invoiceType.HasCurrency)
                {
                    currency = (currenciesBindingSource.DataSource as List<CurrencyContainer>).Where(w => w.A3Code == invoiceType.CurrencyCode).FirstOrDefault();

                    if (currency != null)
                    {
                        currencyEdit.EditValue = currency;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Closes the form with Yes; no invoice is created here.
        /// </summary>
        private void btnCreateProforma_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Yes;
        }

        /// <summary>
        /// Keeps rows where the customer is either CustomerId or SupplierId, so rebate rows appear
        /// under the customer they offset. When nothing matches, it returns before rebinding, and
        /// the grid is not refreshed.
        /// </summary>
        private void customersEdit_EditValueChanged(object sender, EventArgs e)
        {
            SubjectBrowserContainer customer = customersEdit.EditValue as SubjectBrowserContainer;
            if (customer == null) return;

            customerObligations = obligations.Where(w => w.CustomerId == customer.SubjectId || w.SupplierId == customer.SubjectId).ToList();

            if (customerObligations.Count == 0)
            {
                string msg = string.Format("Клиент {0} няма нефактурирани задължения.", customer.Name);
                return;
            }

            // Re-ticks every row each time the customer is chosen again, including rows the user
            // had unticked.
            if (selectAll)
            {
                foreach (ObligationContainer oblig in customerObligations)
                {
                    oblig.IsSelected = true;
                }
            }

            obligationsBindingSource.DataSource = customerObligations;
            recalcSelectedAmounts.Enabled = true;
        }

        /// <summary>
        /// Closes the form with No; no invoice is created here.
        /// </summary>
        private void btnCreateExternalNote_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.No;
        }

    }
}
