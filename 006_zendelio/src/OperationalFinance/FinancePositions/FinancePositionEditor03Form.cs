/*
 * Edits one obligation in a modal dialog, with the form's editors bound straight to the passed
 * ObligationContainer. The constructor stores the caller's context, builds the services, applies
 * the configuration's read-only flags and picks the title and which document button is enabled.
 * After Load, a one-shot timer fills the currency and article lists and enables the library
 * browser when entries exist. The party and finance-centre pickers write straight into the
 * obligation, and the centre editors are only editable for parties that appear among the company
 * accountings. Save validates and then saves; on failure it throws, so the OK and cost-document
 * handlers keep the dialog open.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.Utils;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Utils;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Exceptions;
using zendelio.AccountingDocuments.Wizards;

namespace zendelio.OperationalFinance.FinancePositions {
    public partial class FinancePositionEditor03Form : XtraForm {
        /// <summary>
        /// Host window and role; each service and picker dialog this form opens is created with
        /// them.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// The object being edited. The editors bind to it and the handlers assign its properties
        /// directly, so every change lands on the caller's instance.
        /// </summary>
        private ObligationContainer obligation;
        /// <summary>
        /// Accounting service used to load articles and company accountings and to save the
        /// obligation.
        /// </summary>
        private AccountingService service;
        private SubjectService subjectService;
        /// <summary>
        /// Caller-supplied rules: which fields may be edited, which field gets focus, the init
        /// type, the library items and the allowed finance centres.
        /// </summary>
        private FinancePositionEditorConfiguration formConfig;
        /// <summary>
        /// Only initializes the designer controls and leaves every field null; just the other
        /// constructor sets them.
        /// </summary>
        public FinancePositionEditor03Form() {
            InitializeComponent();
        }

        public FinancePositionEditor03Form(IMainForm MainForm,
                                           RoleContainer Role,
                                           ObligationContainer Obligation,
                                           FinancePositionEditorConfiguration FormConfig) {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            obligation = Obligation;
            // Binding here replaces the design-time type with the live obligation, so editor
            // changes flow into it as they happen (DataSourceUpdateMode.OnPropertyChanged).
            obligationBindingSource.DataSource = obligation;
            service = new AccountingService(mainForm, role, null);
            subjectService = new SubjectService(mainForm, role);
            // Kept disabled until init_Tick knows whether the library has any items.
            btnExecObligationLibraryBrowser.Enabled = false;
            formConfig = FormConfig;
            // Needs service and formConfig already set, because it queries company accountings to
            // decide the finance-centre editors.
            UpdateControlsReadOnly();

            btnMakeInvoce.Enabled = false;
            btnMakeCostdoc.Enabled = false;

            // Cost init types enable only the cost-document button and income types only the
            // invoicing button; any other init type leaves both disabled and the designer title in
            // place. An ObligationId of 0 selects the "create" title rather than the "edit" one.
            switch(formConfig.InitType) {
                case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCost:
                case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCostAmount:
                    if(Obligation.ObligationId == 0) {
                        this.Text = "Създаване на разход по сделка";
                    }
                    else {
                        this.Text = "Редактиране на разход по сделка";
                    }
                    btnMakeCostdoc.Enabled = true;

                    return;

                case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealIncome:
                case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealIncomeAmount:
                    if(Obligation.ObligationId == 0) {
                        this.Text = "Създаване на приход по сделка";
                    }
                    else {
                        this.Text = "Редактиране на приход по сделка";
                        }
                    btnMakeInvoce.Enabled = true;
                    return;
            }
        }

        /// <summary>
        /// Uses its own CommonService instance, which shadows the accounting service field within
        /// this method.
        /// </summary>
        private void RefillCurrencies() {
            var service = new CommonService(mainForm, role);
            currenciesBindingSource.DataSource = service.GetCurrencyList();
        }

        private void RefillServices() {
            // Loads the articles of the configured group, sorted by name, so the lookup stores
            // ArticleId and shows Name.
            servicesBindingSource.DataSource = service.GetArticlesInGroupByGroupCode(formConfig.CaId, formConfig.ServiceGroupId).OrderBy(w => w.Name).ToList();
        }

        /// <summary>
        /// Throws ValidationException rather than returning false. Callers catch it and set
        /// DialogResult.None to stop the dialog from closing.
        /// </summary>
        private void Save() {
            if(!ValidateObligation()) {
                throw new ValidationException();
            }
            service.SaveObligation(obligation);
        }

        private bool ValidateObligation() {
            // Commits any pending editor value into the obligation before it is checked.
            obligationBindingSource.EndEdit();
            int errors = 0;
            var msg = new System.Text.StringBuilder();

            // normalization
            obligation.CurrencyCode = Misc.Normalize(obligation.CurrencyCode, 3);

            // Forces a single unit priced at the whole amount. For example, Amount 250 gives
            // UnitPrice 250 and Quantity 1, so CalculateAmount would give back 250.
            obligation.UnitPrice = obligation.Amount;
            obligation.Quantity = 1M;

            // Ids of companies that have accountings. Only for these parties is a finance centre
            // required.
            var comps = service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

            // Clears the marks from a previous attempt so that only the current errors show.
            articleIdEdit.ErrorText = "";
            currencyCodeEdit.ErrorText = "";
            supplierNameEdit.ErrorText = "";
            customerNameEdit.ErrorText = "";
            supplierProfitCenterNameEdit.ErrorText = "";
            customerProfitCenterNameEdit.ErrorText = "";
            amountEdit.ErrorText = "";

            // checks
            if(obligation.ArticleId == 0) {
                var txtError = String.Format("Попълването на полето 'Артикул' е задължително.");
                msg.AppendLine(txtError);
                articleIdEdit.ErrorText = txtError;
                errors++;
            }

            if(obligation.Amount <= 0.0M) {
                var txtError = String.Format("Полето 'Сума' трябва да съдържа число по-голямо от нула.");
                msg.AppendLine(txtError);
                amountEdit.ErrorText = txtError;
                errors++;
            }

            if(obligation.CurrencyCode.Length == 0) {
                var txtError = String.Format("Попълването на полето 'Валута' е задължително.");
                msg.AppendLine(txtError);
                currencyCodeEdit.ErrorText = txtError;
                errors++;
            }

            if(obligation.SupplierId == 0) {
                var txtError = String.Format("Попълването на полето 'Доставчик' е задължително.");
                msg.AppendLine(txtError);
                supplierNameEdit.ErrorText = txtError;
                errors++;
            }

            // For example, if the supplier is in comps and SupplierProfitCenterId is 0, this
            // reports an error; a supplier outside comps needs no centre.
            if(comps.Contains(obligation.SupplierId) && obligation.SupplierProfitCenterId == 0) {
                var txtError = String.Format("Попълването на полето 'Доставчик - финансов център' е задължително.");
                msg.AppendLine(txtError);
                supplierProfitCenterNameEdit.ErrorText = txtError;
                errors++;
            }

            if(obligation.CustomerId == 0) {
                var txtError = String.Format("Попълването на полето 'Клиент' е задължително.");
                msg.AppendLine(txtError);
                customerNameEdit.ErrorText = txtError;
                errors++;
            }

            if(comps.Contains(obligation.CustomerId) && obligation.CustomerProfitCenterId == 0) {
                var txtError = String.Format("Попълването на полето 'Клиент - финансов център' е задължително.");
                msg.AppendLine(txtError);
                customerProfitCenterNameEdit.ErrorText = txtError;
                errors++;
            }

            if(errors > 0) {
                XtraMessageBox.Show(msg.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return false;
            }

            return true;
        }

        /// <summary>
        /// Multiplies unit price by quantity. After validation has run, Quantity is 1, so this
        /// leaves Amount unchanged.
        /// </summary>
        private void CalculateAmount() {
            obligation.Amount = obligation.UnitPrice * obligation.Quantity;
        }

        /// <summary>
        /// The two finance-centre flags set here are replaced straight away by
        /// UpdateFinCenterControls, which runs last.
        /// </summary>
        private void UpdateControlsReadOnly() {
            articleIdEdit.Properties.ReadOnly = !formConfig.CanEditArticle;
            amountEdit.Properties.ReadOnly = !formConfig.CanEditAmount;
            currencyCodeEdit.Properties.ReadOnly = !formConfig.CanEditCurrencyCode;
            supplierNameEdit.Properties.ReadOnly = !formConfig.CanEditSupplier;
            supplierProfitCenterNameEdit.Properties.ReadOnly = !formConfig.CanEditSupplierFinanceCenter;
            customerNameEdit.Properties.ReadOnly = !formConfig.CanEditCustomer;
            customerProfitCenterNameEdit.Properties.ReadOnly = !formConfig.CanEditCustomerFinanceCenter;
            specialConditionsEdit.Properties.ReadOnly = !formConfig.CanEditNote;
            UpdateFinCenterControls();
        }

        /// <summary>
        /// Rule per party: an id of 0 or a party missing from the company accountings makes its
        /// centre editor read-only; a party that is listed makes it editable. Each call queries the
        /// accounting service again.
        /// </summary>
        private void UpdateFinCenterControls() {
            var comps = service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();
            if(obligation.SupplierId == 0) {
                supplierProfitCenterNameEdit.Properties.ReadOnly = true;
            }
            else {
                if(comps.Contains(obligation.SupplierId)) {
                    supplierProfitCenterNameEdit.Properties.ReadOnly = false;
                }
                else {
                    supplierProfitCenterNameEdit.Properties.ReadOnly = true;
                }
            }

            if(obligation.CustomerId == 0) {
                customerProfitCenterNameEdit.Properties.ReadOnly = true;
            }
            else {
                if(comps.Contains(obligation.CustomerId)) {
                    customerProfitCenterNameEdit.Properties.ReadOnly = false;
                }
                else {
                    customerProfitCenterNameEdit.Properties.ReadOnly = true;
                }
            }
        }

        private void SetActiveControl() {
            // Any SelectedField other than Article or Amount leaves focus where the form puts it
            // by default.
            switch(formConfig.SelectedField) {
                case FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.Article:
                    this.ActiveControl = articleIdEdit;
                    break;
                case FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.Amount:
                    this.ActiveControl = amountEdit;
                    break;
            }
        }

        /// <summary>
        /// Only starts the 250 ms init timer, so the lists load in a later tick after Load has
        /// returned.
        /// </summary>
        private void FinancePositionEditor01Form_Load(object sender, EventArgs e) {
            init.Enabled = true;
        }

        private void init_Tick(object sender, EventArgs e) {
            // Stopping the timer first makes the tick run only once.
            init.Enabled = false;

            try {
                RefillCurrencies();
                RefillServices();
                // A null library is replaced by an empty list, so the Count check and the browser
                // button handler have a list to work with.
                if(formConfig.ObligationLibrary == null) {
                    formConfig.ObligationLibrary = new List<GlObligationLibraryItem>();
                }
                btnExecObligationLibraryBrowser.Enabled = formConfig.ObligationLibrary.Count > 0;
            }
            catch {
                Close();
                return;
            }

            SetActiveControl();
        }

        private void supplierNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                // The editor hides its text box, so this button is the only way to change the
                // supplier. Editing is refused here when the configuration forbids it.
                if(!formConfig.CanEditSupplier) {
                    return;
                }

                using(SelectCompanyForm frm = new SelectCompanyForm(mainForm, role, true)) {
                    if(frm.ShowDialog() != DialogResult.OK) {
                        return;
                    }

                    if(frm.GetSelected() == null) {
                        return;
                    }

                    // The old finance centre is cleared only when a different subject is picked.
                    // Choosing the same supplier again keeps its centre.
                    if(obligation.SupplierId != frm.GetSelected().SubjectId) {
                        obligation.SupplierProfitCenterId = 0;
                        obligation.SupplierProfitCenterName = "";
                    }
                    obligation.SupplierId = frm.GetSelected().SubjectId;
                    obligation.SupplierName = frm.GetSelected().Name;

                    // Changing the party can change whether its centre editor is editable, and
                    // clears the centre chosen for the previous party.
                    UpdateFinCenterControls();
                }
            }
            catch {
            }
        }

        private void supplierProfitCenterNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                // Gets every finance centre and keeps those whose HeadId matches the current
                // supplier. If there are none, the picker never opens.
                var cfcs = subjectService.UsapiGetFinanceCenters();

                if(cfcs.Where(w => w.HeadId == obligation.SupplierId).Count() == 0) {
                    return;
                }

                var items = cfcs.Where(w => w.HeadId == obligation.SupplierId).OrderBy(o => o.Name).ToList();
                // The allowed-centre filter applies only when the supplier is the accounting
                // period's company. It can leave an empty list, and the picker still opens with
                // that list.
                if((formConfig.AllowedFinanceCentersIds != null) && (formConfig.Ap.CompanyId == obligation.SupplierId)) {
                    items.RemoveAll(w => !formConfig.AllowedFinanceCentersIds.Contains(w.SubjectId));
                }

                using(SelectFinanceCenterForm frm = new SelectFinanceCenterForm(items)) {
                    if(frm.ShowDialog() != DialogResult.OK) {
                        return;
                    }

                    var selected = frm.GetSelected();
                    // A null selection after OK leaves the current centre unchanged.
                    if(selected != null) {
                        obligation.SupplierProfitCenterId = selected.SubjectId;
                        obligation.SupplierProfitCenterName = selected.NormalizedName;
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Same flow as the supplier picker, applied to the customer fields.
        /// </summary>
        private void customerNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                if(!formConfig.CanEditCustomer) {
                    return;
                }

                using(SelectCompanyForm frm = new SelectCompanyForm(mainForm, role, true)) {
                    if(frm.ShowDialog() != DialogResult.OK) {
                        return;
                    }

                    if(frm.GetSelected() == null) {
                        return;
                    }

                    // For example, with CustomerId 12 and a picked subject 15, the customer centre
                    // is reset to 0 and "" before the new id is stored.
                    if(obligation.CustomerId != frm.GetSelected().SubjectId) {
                        obligation.CustomerProfitCenterId = 0;
                        obligation.CustomerProfitCenterName = "";
                    }
                    obligation.CustomerId = frm.GetSelected().SubjectId;
                    obligation.CustomerName = frm.GetSelected().Name;

                    UpdateFinCenterControls();
                }
            }
            catch {
            }
        }

        private void customerProfitCenterNameEdit_ButtonClick(object sender, ButtonPressedEventArgs e) {
            try {
                // Same filtering as the supplier centre picker, keyed on CustomerId.
                var cfcs = subjectService.UsapiGetFinanceCenters();
                if(cfcs.Where(w => w.HeadId == obligation.CustomerId).Count() == 0) {
                    return;
                }

                var items = cfcs.Where(w => w.HeadId == obligation.CustomerId).OrderBy(o => o.Name).ToList();
                if((formConfig.AllowedFinanceCentersIds != null) && (formConfig.Ap.CompanyId == obligation.CustomerId)) {
                    items.RemoveAll(w => !formConfig.AllowedFinanceCentersIds.Contains(w.SubjectId));
                }

                using(SelectFinanceCenterForm frm = new SelectFinanceCenterForm(items)) {
                    if(frm.ShowDialog() != DialogResult.OK) {
                        return;
                    }

                    var selected = frm.GetSelected();
                    if(selected != null) {
                        obligation.CustomerProfitCenterId = selected.SubjectId;
                        obligation.CustomerProfitCenterName = selected.NormalizedName;
                    }
                }
            }
            catch {
            }
        }

        /// <summary>
        /// Setting DialogResult to OK closes the modal dialog. Setting None after a failed
        /// validation or save keeps it open with the error marks visible.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            try {
                Save();
                DialogResult = DialogResult.OK;
            }
            catch {
                DialogResult = DialogResult.None;
            }
        }

        private void calcAmount_Tick(object sender, EventArgs e) {
            // Stopping the timer first means each enable causes exactly one recalculation.
            calcAmount.Enabled = false;
            CalculateAmount();
        }

        private void btnMakeCostdoc_Click(object sender, EventArgs e) {
            try {
                // The obligation is validated and saved before any cost document is prepared. If
                // that fails, the catch keeps the dialog open and nothing further runs.
                Save();

                var options = new PrepareCostdocOptions();
                // The folder value is read from the accounting period index under the given key
                // and passed on unchanged.
                options.FolderOu = new IndexProcessor(formConfig.Ap.AccountingPeriodIndex).GetIndexValue("0101_FolderOu");

                using(var frm = new PrepareCostdoc01Form(mainForm, role, options)) {
                    // A count of 0 means the deal has nothing for this supplier. That case only
                    // logs a message and returns, leaving this dialog open even though the
                    // obligation is already saved.
                    if(frm.RflDealObligations(obligation.DealId, obligation.SupplierId, true) == 0) {
                        mainForm.GetLogger()
                            .LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                        return;
                    }
                    // Only a Yes from the first form opens the proforma form, which repeats the
                    // same empty check.
                    if(frm.ShowDialog() == DialogResult.Yes) {
                        using(var frm1 = new PrepareCostdocProforma01Form(mainForm, role, options)) {
                            if(frm1.RflDealObligations(obligation.DealId, obligation.SupplierId, true) == 0) {
                                mainForm.GetLogger()
                                    .LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                                return;
                            }
                            frm1.ShowDialog();
                        }
                    }
                }

                // Reached whenever the first form found obligations, whatever the user chose
                // there, so this dialog then closes as OK.
                DialogResult = DialogResult.OK;
            }
            catch {
                DialogResult = DialogResult.None;
            }
        }

        private void btnExecObligationLibraryBrowser_Click(object sender, EventArgs e) {
            // Enabled only when init_Tick found library items.
            using(var frm = new ObligationLibraryBrowser(formConfig.ObligationLibrary)) {
                if(frm.ShowDialog() != DialogResult.OK) {
                    return;
                }

                var item = frm.GetSelectedObligationLibraryItem();
                if(item == null) {
                    return;
                }

                // Copies article, currency, both parties and both centres from the library item.
                // Amount is not copied, which is why focus moves to the amount editor at the end.
                obligation.ArticleId = item.ServiceCode;
                obligation.CurrencyCode = item.CurrencyCode;

                obligation.SupplierId = item.SupplierId;
                obligation.SupplierName = item.SupplierName;
                obligation.SupplierProfitCenterId = item.SupplierProfitCenterId;
                obligation.SupplierProfitCenterName = item.SupplierProfitCenterName;

                obligation.CustomerId = item.CustomerId;
                obligation.CustomerName = item.CustomerName;
                obligation.CustomerProfitCenterId = item.CustomerProfitCenterId;
                obligation.CustomerProfitCenterName = item.CustomerProfitCenterName;

                // Recomputes which centre editors are editable for the newly copied parties.
                UpdateFinCenterControls();

                // Makes the bound editors re-read every value assigned above.
                obligationBindingSource.ResetBindings(false);
                this.ActiveControl = amountEdit;
            }
        }
    }
}
