/*
 * Lets the user edit one ObligationContainer in a modal dialog and saves it through
 * AccountingService. A factory fills the context fields, the constructor disables every editor,
 * and the Load handler starts a one-shot timer. Its tick fills the currency and service lookups,
 * sets the read-only state of the profit-center editors, binds the obligation, and enables each
 * editor unless the obligation's RowIndex carries that editor's marker. The ellipsis buttons write
 * supplier, customer and their profit centers straight into the obligation through selection
 * dialogs. OK validates, derives unit price and quantity, saves, and closes the dialog only after
 * the save returns.
 */
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraLayout.Utils;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Data;
using welnerio.Event;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.Spreadsheet;
using System.Collections.Generic;
using System.Text;
using DevExpress.XtraEditors;

namespace norrevik.SeaTransport.Editors {
	public partial class FinancePositionEditor01Form : XtraForm {

        /// <summary>
        /// These context fields are set only by Create and read by every handler, so a form built
        /// with the public constructor alone has them all null.
        /// </summary>
        IMainForm mainForm;
		RoleContainer role;
        /// <summary>
        /// This is the caller's own object, edited in place by the bindings and the button
        /// handlers, so changes stay in it even when the dialog is cancelled.
        /// </summary>
        ObligationContainer obligation;
        BrirenexSeaRoleConfigProfile profile;
        AccountingService service;
        SubjectService subjectService;

        /// <summary>
        /// Builds the form and both services from the same main form and role; the public factories
        /// below are the intended entry points.
        /// </summary>
        private static FinancePositionEditor01Form Create(IMainForm MainForm, RoleContainer Role, BrirenexSeaRoleConfigProfile Profile, ObligationContainer Obligation) {
            FinancePositionEditor01Form f = new FinancePositionEditor01Form();
            f.mainForm = MainForm;
            f.role = Role;
            f.obligation = Obligation;
            f.profile = Profile;
            f.service = new AccountingService(f.mainForm, f.role, null);
            f.subjectService = new SubjectService(f.mainForm, f.role);

            return f;
        }

        /// <summary>
        /// CreateForIncome and CreateForCost pass their arguments unchanged to Create, so any
        /// difference between the two editors comes only from the obligation and profile passed in.
        /// </summary>
        public static FinancePositionEditor01Form CreateForIncome(IMainForm MainForm, RoleContainer Role, BrirenexSeaRoleConfigProfile Profile, ObligationContainer Obligation) {
            return Create(MainForm, Role, Profile, Obligation);
        }

        public static FinancePositionEditor01Form CreateForCost(IMainForm MainForm, RoleContainer Role, BrirenexSeaRoleConfigProfile Profile, ObligationContainer Obligation) {
            return Create(MainForm, Role, Profile, Obligation);
        }

        /// <summary>
        /// Every editor starts disabled so nothing can be typed before init_Tick has loaded the
        /// lookups and bound the obligation; if that tick fails, the editors stay disabled.
        /// </summary>
        public FinancePositionEditor01Form() {
			InitializeComponent();

			articleIdEdit.Enabled = false;
			amountEdit.Enabled = false;
			currencyCodeEdit.Enabled = false;
			supplierNameEdit.Enabled = false;
			supplierProfitCenterNameEdit.Enabled = false;
			customerNameEdit.Enabled = false;
			customerProfitCenterNameEdit.Enabled = false;
			specialConditionsEdit.Enabled = false;
		}

        /// <summary>
        /// Uses a fresh CommonService on each call and replaces the currency lookup list, whose
        /// value member is A3Code.
        /// </summary>
        private void RflCurrencies() {
            CommonService service = new CommonService(mainForm, role);
            List<CurrencyContainer> currencies = service.GetCurrencyList();
            currenciesBindingSource.DataSource = currencies;
        }

        /// <summary>
        /// Loads the articles of the profile's company and service group, sorted by Name, as the
        /// list behind articleIdEdit, which stores ArticleId and shows Name.
        /// </summary>
        private void RflServices() {
            var list = service.ArticleGroupByCompanyAndCodeGet(new ArticleGroupByCompanyAndCodeGetReq { CompanyId = profile.CompanyId, GroupCode = profile.ServiceGroupId }).Articles.OrderBy(w => w.Name).ToList();
            servicesBindingSource.DataSource = list;
        }

        /// <summary>
        /// Runs every check instead of stopping at the first, so one message box lists all problems
        /// and every failing editor shows its own error icon.
        /// </summary>
        private bool ValidateObligation() {
            // Pushes any edit still pending in a bound editor into the obligation, so the checks
            // below read what the user actually typed.
            obligationBindingSource.EndEdit();
            int errors = 0;
            StringBuilder sb = new StringBuilder();

            // The obligation is prepared before the checks and stays changed even when validation
            // fails. For example, Amount 150 gives UnitPrice 150 and Quantity 1, so the position
            // is stored as a single unit at the entered amount.
            obligation.CurrencyCode = Misc.Normalize(obligation.CurrencyCode, 3);
            obligation.UnitPrice = obligation.Amount;
            obligation.Quantity = decimal.One;

            // Companies in this list must also name a profit center; any other supplier or
            // customer passes without one.
            List<int> companyIdsForFinCentersCheck = service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

            // Clears errors left over from an earlier OK press, so a field that has been fixed
            // loses its icon.
            articleIdEdit.ErrorText = "";
            currencyCodeEdit.ErrorText = "";
            supplierNameEdit.ErrorText = "";
            customerNameEdit.ErrorText = "";
            supplierProfitCenterNameEdit.ErrorText = "";
            customerProfitCenterNameEdit.ErrorText = "";
            amountEdit.ErrorText = "";


            // A zero ArticleId means no service was picked, because the lookup's NullText is empty
            // and the bound id stays 0.
            if (obligation.ArticleId == 0) {
                var error = string.Format("Попълването на полето 'Услуга' е задължително.");
                sb.AppendLine(error);
                articleIdEdit.ErrorText = error;
                errors++;
            }
            if (obligation.Amount <= 0.0m) {
                var error = string.Format("Полето 'Сума' трябва да съдържа число по-голямо от нула.");
                sb.AppendLine(error);
                amountEdit.ErrorText = error;
                errors++;
            }
            if (obligation.CurrencyCode.Length == 0) {
                var error = string.Format("Попълването на полето 'Валута' е задължително.");
                sb.AppendLine(error);
                currencyCodeEdit.ErrorText = error;
                errors++;
            }
            if (obligation.SupplierId == 0) {
                var error = string.Format("Попълването на полето 'Доставчик' е задължително.");
                sb.AppendLine(error);
                supplierNameEdit.ErrorText = error;
                errors++;
            }
            // Example: supplier 12 appears in the accounting companies and SupplierProfitCenterId
            // is 0, so this adds one error; supplier 13, not in the list, needs no profit center.
            if (companyIdsForFinCentersCheck.Contains(obligation.SupplierId) && obligation.SupplierProfitCenterId == 0) {
                var error = string.Format("Попълването на полето 'Доставчик - финансов център' е задължително.");
                sb.AppendLine(error);
                supplierProfitCenterNameEdit.ErrorText = error;
                errors++;
            }
            if (obligation.CustomerId == 0) {
                var error = string.Format("Попълването на полето 'Клиент' е задължително.");
                sb.AppendLine(error);
                customerNameEdit.ErrorText = error;
                errors++;
            }
            if (companyIdsForFinCentersCheck.Contains(obligation.CustomerId) && obligation.CustomerProfitCenterId == 0) {
                var error = string.Format("Попълването на полето 'Клиент - финансов център' е задължително.");
                sb.AppendLine(error);
                customerProfitCenterNameEdit.ErrorText = error;
                errors++;
            }

            // With ArticleId 0 and Amount -5, errors reaches 2, both lines are shown together, and
            // the method returns false so nothing is saved.
            if (errors > 0) {
                DevExpress.XtraEditors.XtraMessageBox.Show(sb.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
            return true;
        }

        private void UpdateControlsReadOnly() {
        }

        /// <summary>
        /// A profit-center editor is editable only when its party is set (non-zero) and belongs to
        /// the accounting companies. Each call queries GetCompanyAccountings again, so the state
        /// follows the current supplier and customer.
        /// </summary>
        private void UpdateFinCenterControls() {
            List<int> companyIdsForFinCentersCheck = service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

            if (obligation.SupplierId == 0) {
                supplierProfitCenterNameEdit.Properties.ReadOnly = true;
            } else {
                if (companyIdsForFinCentersCheck.Contains(obligation.SupplierId)) {
                    supplierProfitCenterNameEdit.Properties.ReadOnly = false;
                } else {
                    supplierProfitCenterNameEdit.Properties.ReadOnly = true;
                }
            }

            if (obligation.CustomerId == 0) {
                customerProfitCenterNameEdit.Properties.ReadOnly = true;
            } else {
                if (companyIdsForFinCentersCheck.Contains(obligation.CustomerId)) {
                    customerProfitCenterNameEdit.Properties.ReadOnly = false;
                } else {
                    customerProfitCenterNameEdit.Properties.ReadOnly = true;
                }
            }
        }

        /// <summary>
        /// Defers loading to the timer so the dialog appears first; the tick then does the service
        /// calls.
        /// </summary>
        private void FinancePositionEditor01Form_Load(object sender, EventArgs e) {
            init.Enabled = true;
        }

        /// <summary>
        /// Runs once: the timer is switched off before any work, so a slow or failing load never
        /// ticks again.
        /// </summary>
        private void init_Tick(object sender, EventArgs e) {
            try {
                init.Enabled = false;
                RflCurrencies();
                RflServices();
                UpdateFinCenterControls();
                // Binding happens after both lookup lists are filled, so the article and currency
                // editors already have their lists when the bound values arrive.
                obligationBindingSource.DataSource = obligation;

                // Each editor stays disabled when RowIndex contains its own marker string; the
                // special-conditions text is always enabled once loading succeeds.
                articleIdEdit.Enabled = !obligation.RowIndex.Contains("0040-Srv");
                amountEdit.Enabled = !obligation.RowIndex.Contains("0045-Amo");
                currencyCodeEdit.Enabled = !obligation.RowIndex.Contains("0046-Cur");
                supplierNameEdit.Enabled = !obligation.RowIndex.Contains("0041-Sup");
                supplierProfitCenterNameEdit.Enabled = !obligation.RowIndex.Contains("0042-Supf");
                customerNameEdit.Enabled = !obligation.RowIndex.Contains("0043-Cus");
                customerProfitCenterNameEdit.Enabled = !obligation.RowIndex.Contains("0044-Cusf");
                specialConditionsEdit.Enabled = true;
            }
            catch (ServiceException) { }
            catch (Exception ex) {
                // Any failure other than ServiceException is logged and the dialog closes, because
                // the obligation may not be bound.
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                Close();
            }
        }

        /// <summary>
        /// Picks the supplier with SelectCompanyForm; cancelling or confirming with no selection
        /// leaves the obligation unchanged.
        /// </summary>
        private void supplierNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                using (SelectCompanyForm form = new SelectCompanyForm(mainForm, role, true)) {
                    if (form.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    if (form.GetSelected() == null) {
                        return;
                    }
                    // Choosing a different company clears the old profit center, which belonged to
                    // the previous supplier; choosing the same company again keeps it.
                    if (obligation.SupplierId != form.GetSelected().SubjectId) {
                        obligation.SupplierProfitCenterId = 0;
                        obligation.SupplierProfitCenterName = "";
                    }
                    obligation.SupplierId = form.GetSelected().SubjectId;
                    obligation.SupplierName = form.GetSelected().Name;
                    // Refreshes read-only state, since the new supplier may or may not require a
                    // profit center.
                    UpdateFinCenterControls();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Lists only finance centers whose HeadId is the current supplier, sorted by name; when
        /// the supplier has none, the button does nothing and shows no message.
        /// </summary>
        private void supplierProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                List<CompanyFinanceCenterContainer> financeCenters = subjectService.UsapiGetFinanceCenters();
                if (financeCenters.Where(w => w.HeadId == obligation.SupplierId).Count() == 0) {
                    return;
                }
                List<CompanyFinanceCenterContainer> data = financeCenters.Where(w => w.HeadId == obligation.SupplierId).OrderBy(o => o.Name).ToList();
                // When RowIndex carries this marker, the choice is limited further to the
                // profile's AllowedFinanceCentersIds. This filter can leave the list empty, and
                // the dialog still opens.
                if (obligation.RowIndex.Contains("0060-Fl")) {
                    data.RemoveAll(w => !profile.AllowedFinanceCentersIds.Contains(w.SubjectId));
                }
                using (SelectFinanceCenterForm form = new SelectFinanceCenterForm(data)) {
                    if (form.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    var selected = form.GetSelected();
                    // Stores the center's SubjectId as the id and its NormalizedName as the shown
                    // name.
                    if (selected != null) {
                        obligation.SupplierProfitCenterId = selected.SubjectId;
                        obligation.SupplierProfitCenterName = selected.NormalizedName;
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same flow as the supplier button, applied to the customer fields and the customer profit
        /// center.
        /// </summary>
        private void customerNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                using (SelectCompanyForm form = new SelectCompanyForm(mainForm, role, true)) {
                    if (form.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    if (form.GetSelected() == null) {
                        return;
                    }
                    if (obligation.CustomerId != form.GetSelected().SubjectId) {
                        obligation.CustomerProfitCenterId = 0;
                        obligation.CustomerProfitCenterName = "";
                    }
                    obligation.CustomerId = form.GetSelected().SubjectId;
                    obligation.CustomerName = form.GetSelected().Name;
                    UpdateFinCenterControls();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same as the supplier profit-center button, but filtered by CustomerId and limited by its
        /// own RowIndex marker.
        /// </summary>
        private void customerProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            try {
                List<CompanyFinanceCenterContainer> financeCenters = subjectService.UsapiGetFinanceCenters();
                if (financeCenters.Where(w => w.HeadId == obligation.CustomerId).Count() == 0) {
                    return;
                }
                List<CompanyFinanceCenterContainer> data = financeCenters.Where(w => w.HeadId == obligation.CustomerId).OrderBy(o => o.Name).ToList();
                if (obligation.RowIndex.Contains("0061-Fl")) {
                    data.RemoveAll(w => !profile.AllowedFinanceCentersIds.Contains(w.SubjectId));
                }
                using (SelectFinanceCenterForm form = new SelectFinanceCenterForm(data)) {
                    if (form.ShowDialog() != DialogResult.OK) {
                        return;
                    }
                    var selected = form.GetSelected();
                    if (selected != null) {
                        obligation.CustomerProfitCenterId = selected.SubjectId;
                        obligation.CustomerProfitCenterName = selected.NormalizedName;
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// btnOk has no DialogResult of its own, so the form stays open unless validation passes
        /// and SaveObligation returns without throwing.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e) {
            try {
                if (ValidateObligation()) {
                    service.SaveObligation(obligation);
                    // Setting DialogResult closes the modal dialog and reports OK to the caller
                    // only after a completed save.
                    DialogResult = DialogResult.OK;
                }
            }
            catch (ServiceException) { }
            catch (Exception ex) {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
