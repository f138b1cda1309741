/*
 * Edits one ObligationContainer in a dialog whose editors are bound to it through obligationBS, so
 * edits and picker choices land in the very object the caller passed in. The constructor disables
 * every editor; on Load a one-shot timer fills the currency and service lookups, sets the profit
 * centre pickers' read-only state and re-enables each editor unless the obligation's RowIndex
 * holds the marker that locks it. Supplier, customer and their profit centres are picked in
 * separate dialogs that write ids and names into the obligation. The save button runs
 * ValidateObligation, which also fills derived fields, and only on success saves through the
 * accounting service and sets DialogResult to OK.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.CommonForms;
using welnerio.Services;
using welnerio.Utils;
using DevExpress.Data.Filtering;
using System.Text;

namespace norrevik.CD.ExternalTransport.DetailInfo.Editors
{
    public partial class ExBrirovioFinancePositionEditorForm : DevExpress.XtraEditors.XtraForm
    {
        /// <summary>
        /// Passed to every service and the company picker, and the source of the logger used in
        /// each catch block.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        private CdRoleConfigItem cdRoleConfigItem;
        /// <summary>
        /// The object under edit; the same instance is the data source of obligationBS, so the
        /// bound editors, the picker handlers, ValidateObligation and SaveObligation all work on
        /// it.
        /// </summary>
        private ObligationContainer obligation;
        private AccountingService accountingService;
        private SubjectService subjectService;
        private BrirenexService brirenexService;
        /// <summary>
        /// Set only by ValidateObligation from the chosen ArticleId; its RowIndex decides which
        /// sign the amount must have.
        /// </summary>
        private ArticleContainer serviceDescription;

        /// <summary>
        /// Runs only the designer setup; no obligation, role or services are assigned here.
        /// </summary>
        public ExBrirovioFinancePositionEditorForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Stores the context, binds the obligation and builds the services; all editors start
        /// disabled and are enabled only by init_Tick once the lookups are loaded and the RowIndex
        /// markers checked.
        /// </summary>
        public ExBrirovioFinancePositionEditorForm(IMainForm MainForm, RoleContainer Role, CdRoleConfigItem CdRoleConfigItem, ObligationContainer Obligation)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            cdRoleConfigItem = CdRoleConfigItem;
            obligation = Obligation;
            obligationBS.DataSource = Obligation;
            accountingService = new AccountingService(mainForm, role, null);
            subjectService = new SubjectService(mainForm, role);
            brirenexService = new BrirenexService(mainForm, role, null);

            // Disable some controls
            this.articleIdEdit.Enabled = false;
            this.amountEdit.Enabled = false;
            this.currencyCodeEdit.Enabled = false;
            this.supplierNameEdit.Enabled = false;
            this.supplierProfitCenterNameEdit.Enabled = false;
            this.customerNameEdit.Enabled = false;
            this.customerProfitCenterNameEdit.Enabled = false;
            this.specialConditionsEdit.Enabled = false;
        }

        // ************************************************************************
        // ****** Functional methods

        void RflCurrencies()
        {
            // Fills the currency lookup, whose value and display member are both A3Code, so the
            // obligation stores the code text itself.
            CommonService commonService = new CommonService(mainForm, role);
            currenciesBindingSource.DataSource = commonService.GetCurrencyList();
        }

        void RflServices()
        {
            // Loads the articles of the company and service group taken from the role's
            // CdBrirenexRoleProfile.
            List<ArticleContainer> list0 = accountingService.ArticleGroupByCompanyAndCodeGet(new ArticleGroupByCompanyAndCodeGetReq()
            {
                CompanyId = cdRoleConfigItem.CdBrirenexRoleProfile.CompanyId,
                GroupCode = cdRoleConfigItem.CdBrirenexRoleProfile.ServiceGroupId
            }).Articles;
            // Sorted by Name for the lookup, which shows Name and writes ArticleId back into the
            // obligation.
            servicesBindingSource.DataSource = list0.OrderBy((ArticleContainer w) => w.Name).ToList();
        }

        /// <summary>
        /// Gathers every failing check into one message instead of stopping at the first, marks
        /// each failing editor with its own text, and returns true only when the count stays zero.
        /// </summary>
        bool ValidateObligation()
        {
            // Get article with indexes
            obligationBS.EndEdit();
            // EndEdit above pushes pending editor values into the obligation first, so the article
            // looked up here is the one currently chosen.
            serviceDescription = accountingService.GetArticleById(obligation.ArticleId);
            IndexProcessor indexProcessor = new IndexProcessor(serviceDescription.RowIndex);
            // An article whose RowIndex has the exact index "0010-IsDiscount" gives sign -1, any
            // other gives +1.
            decimal finOperationSign = indexProcessor.HasIndexsExact("0010-IsDiscount") ? -1 : 1;

            // Number of failed checks; any value above zero blocks the save.
            int count = 0;
            StringBuilder errText = new StringBuilder();

            // Checks
            obligation.CurrencyCode = Misc.Normalize(obligation.CurrencyCode, 3);

            // Written before the checks, so these stay set even when validation fails; for Amount
            // 120 the obligation gets UnitPrice 120 and Quantity 1.
            obligation.UnitPrice = obligation.Amount;
            obligation.Quantity = 1;

            // Ids of the companies returned by GetCompanyAccountings; only for these is a profit
            // centre required.
            List<int> allowedCompAcc = accountingService.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

            // Clear error text in all controls
            this.articleIdEdit.ErrorText = "";
            // Clearing first means each run shows only the errors it finds now;
            // specialConditionsEdit has no check and is not touched.
            this.currencyCodeEdit.ErrorText = "";
            this.supplierNameEdit.ErrorText = "";
            this.customerNameEdit.ErrorText = "";
            this.supplierProfitCenterNameEdit.ErrorText = "";
            this.customerProfitCenterNameEdit.ErrorText = "";
            this.amountEdit.ErrorText = "";

            // Service validation
            if (obligation.ArticleId == 0)
            {
                // ArticleId 0 means no service was chosen.
                string errTextCont = String.Format("Попълването на полето 'Услуга' е задължително.");
                errText.AppendLine(errTextCont);
                this.articleIdEdit.ErrorText = errTextCont;
                count++;
            }

            // Amount validation
            if (finOperationSign < 0 && obligation.Amount >= 0)
            {
                // With a discount article the amount must be negative: -50 passes, while 0 or 50
                // fails.
                string errTextCont = String.Format("Полето 'Сума' трябва да съдържа число по-малко от нула.");
                errText.AppendLine(errTextCont);
                this.amountEdit.ErrorText = errTextCont;
                count++;
            }
            // With any other article the amount must be positive, so 0 fails under either sign.
            if (finOperationSign > 0 && obligation.Amount <= 0)
            {
                string errTextCont = String.Format("Полето 'Сума' трябва да съдържа число по-голямо от нула.");
                errText.AppendLine(errTextCont);
                this.amountEdit.ErrorText = errTextCont;
                count++;
            }

            // Currency validation
            if (obligation.CurrencyCode.Length == 0)
            {
                // Checked on the code as returned by Misc.Normalize above.
                string errTextCont = String.Format("Попълването на полето 'Валута' е задължително.");
                errText.AppendLine(errTextCont);
                this.currencyCodeEdit.ErrorText = errTextCont;
                count++;
            }

            // Supplier validation
            if (obligation.SupplierId == 0)
            {
                string errTextCont = String.Format("Попълването на полето 'Доставчик' е задължително.");
                errText.AppendLine(errTextCont);
                this.supplierNameEdit.ErrorText = errTextCont;
                count++;
            }
            // A supplier outside allowedCompAcc needs no profit centre; for one in the list,
            // SupplierProfitCenterId 0 is an error.
            if (allowedCompAcc.Contains(obligation.SupplierId) && obligation.SupplierProfitCenterId == 0)
            {
                string errTextCont = String.Format("Попълването на полето 'Доставчик - финансов център' е задължително.");
                errText.AppendLine(errTextCont);
                this.supplierProfitCenterNameEdit.ErrorText = errTextCont;
                count++;
            }

            // Customer validation
            if (obligation.CustomerId == 0)
            {
                string errTextCont = String.Format("Попълването на полето 'Клиент' е задължително.");
                errText.AppendLine(errTextCont);
                this.customerNameEdit.ErrorText = errTextCont;
                count++;
            }
            // Same rule as for the supplier, applied to the customer and its profit centre.
            if (allowedCompAcc.Contains(obligation.CustomerId) && obligation.CustomerProfitCenterId == 0)
            {
                string errTextCont = String.Format("Попълването на полето 'Клиент - финансов център' е задължително.");
                errText.AppendLine(errTextCont);
                this.customerProfitCenterNameEdit.ErrorText = errTextCont;
                count++;
            }

            // Show error
            if (count > 0)
            {
                // Lists all collected errors, one per line; the false result keeps btnOk_Click
                // from saving and leaves the dialog open.
                DevExpress.XtraEditors.XtraMessageBox.Show(errText.ToString(), "Проверка на данните",
                    MessageBoxButtons.OK, MessageBoxIcon.Hand);
                return false;
            }

            return true;
        }


        void UpdateControlsReadOnly()
        {
        }

        /// <summary>
        /// A profit centre picker is editable only when its company id is nonzero and is among the
        /// accounting companies; in every other case it is read-only, which matches the rule
        /// ValidateObligation applies.
        /// </summary>
        void UpdateFinCenterControls()
        {
            List<int> allowedFinCenters = accountingService.GetCompanyAccountings().Select(s => s.CompanyId).ToList();
            if (obligation.SupplierId == 0)
                this.supplierProfitCenterNameEdit.Properties.ReadOnly = true;
            else if (allowedFinCenters.Contains(obligation.SupplierId))
                this.supplierProfitCenterNameEdit.Properties.ReadOnly = false;
            else
                this.supplierProfitCenterNameEdit.Properties.ReadOnly = true;

            if (obligation.CustomerId == 0)
                this.customerProfitCenterNameEdit.Properties.ReadOnly = true;
            else if (allowedFinCenters.Contains(obligation.CustomerId))
                this.customerProfitCenterNameEdit.Properties.ReadOnly = false;
            else
                this.customerProfitCenterNameEdit.Properties.ReadOnly = true;
        }

        // ************************************************************************
        // ****** Event handlers

        private void courseCustomerSelect_eh(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                var finanaceCenters = brirenexService.RoadCourseObligationsIncomeSuppliersGet(new RoadCourseObligationsIncomeSuppliersGetReq() { CourseId = obligation.CourseId }).Items;
                using (var frm = new SelectFinanceCenterForm(finanaceCenters))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
                    CompanyFinanceCenterContainer financesCenterContainer = frm.GetSelected();
                    if (financesCenterContainer != null)
                    {
                        obligation.CustomerId = financesCenterContainer.HeadId;
                        obligation.CustomerName = financesCenterContainer.HeadName;

                        obligation.CustomerProfitCenterId = financesCenterContainer.SubjectId;
                        obligation.CustomerProfitCenterName = financesCenterContainer.NormalizedName;
                    }
                }

            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Work is deferred to the timer, whose Interval is 250 ms, so the lookups are loaded after
        /// the form has started to show.
        /// </summary>
        private void FinancePositionEditor01Form_Load(object sender, EventArgs e)
        {
            init.Enabled = true;
        }

        /// <summary>
        /// One-shot setup: loads lookup lists, sets picker states, rebinds the obligation and
        /// enables editors by RowIndex marker.
        /// </summary>
        private void init_Tick(object sender, EventArgs e)
        {
            try
            {
                // Turned off first so the setup runs once, even if a later step throws.
                init.Enabled = false;
                RflCurrencies();
                RflServices();
                UpdateFinCenterControls();
                // Rebound after the lookup lists are filled, so the bound editors read the
                // obligation again with their lists in place.
                obligationBS.DataSource = obligation;

                // Disable some controls
                this.articleIdEdit.Enabled = !obligation.RowIndex.Contains("0040-Srv");
                // One marker, "0045-Amo", locks both the amount and the currency.
                this.amountEdit.Enabled = !obligation.RowIndex.Contains("0045-Amo");
                this.currencyCodeEdit.Enabled = !obligation.RowIndex.Contains("0045-Amo");
                this.supplierNameEdit.Enabled = !obligation.RowIndex.Contains("0041-Sup");
                this.supplierProfitCenterNameEdit.Enabled = !obligation.RowIndex.Contains("0042-Supf");
                this.customerNameEdit.Enabled = !obligation.RowIndex.Contains("0043-Cus");
                this.customerProfitCenterNameEdit.Enabled = !obligation.RowIndex.Contains("0044-Cusf");
                // The only editor with no locking marker.
                this.specialConditionsEdit.Enabled = true;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
                // Any exception other than ServiceException closes the form; a ServiceException
                // leaves it open with the editors still disabled as the constructor left them.
                this.Close();
            }
        }

        /// <summary>
        /// Saves only after validation passes; on a failed check the dialog stays open with its
        /// error marks.
        /// </summary>
        private void btnOk_Click(object sender, EventArgs e)
        {
            try
            {
                if (ValidateObligation())
                {
                    // If the save throws, DialogResult is not set, so the dialog stays open.
                    accountingService.SaveObligation(obligation);
                    this.DialogResult = DialogResult.OK;
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }

        }
        private void supplierNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Picks the supplier company; the finance centre is chosen separately through
                // supplierProfitCenterNameEdit.
                using (var frm = new SelectCompanyForm(mainForm, role, true))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;

                    // Cancel or no selection leaves the obligation unchanged.
                    if (frm.GetSelected() == null)
                        return;

                    // Changing the supplier clears the finance centre chosen before, and the
                    // picker's editability is refreshed below.
                    if (obligation.SupplierId != frm.GetSelected().SubjectId)
                    {
                        obligation.SupplierProfitCenterId = 0;
                        obligation.SupplierProfitCenterName = "";
                    }
                    obligation.SupplierId = frm.GetSelected().SubjectId;
                    obligation.SupplierName = frm.GetSelected().Name;
                    UpdateFinCenterControls();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Offers only the finance centres whose HeadId equals the current supplier, ordered by
        /// Name; with none, no dialog opens.
        /// </summary>
        private void supplierProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Open subject's fin centers
                var finanaceCenters = subjectService.UsapiGetFinanceCenters();
                // Also returns at once when no supplier is set, as no centre has HeadId 0 unless
                // the service returns one.
                if (finanaceCenters.Count(w => w.HeadId == obligation.SupplierId) == 0)
                    return;

                // Select financial center
                var financeCenters = finanaceCenters.Where(w => w.HeadId == obligation.SupplierId).OrderBy(o => o.Name).ToList();

                // Finan. Doc. + Own Comp.
                if (obligation.RowIndex.Contains("0060-Fl"))
                    financeCenters.RemoveAll(w => !cdRoleConfigItem.CdBrirenexRoleProfile.AllowedFinanceCentersIds.Contains(w.SubjectId));

                // The dialog is shown even if the role filter above removed every centre.
                using (var frm = new SelectFinanceCenterForm(financeCenters))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
                    CompanyFinanceCenterContainer financesCenterContainer = frm.GetSelected();
                    if (financesCenterContainer != null)
                    {
                        // Stores the centre's SubjectId as the id and its NormalizedName, not its
                        // Name, as the shown text.
                        obligation.SupplierProfitCenterId = financesCenterContainer.SubjectId;
                        obligation.SupplierProfitCenterName = financesCenterContainer.NormalizedName;
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Picks the customer company in the same way as supplierNameEdit_ButtonClick.
        /// </summary>
        private void customerNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                using (var frm = new SelectCompanyForm(mainForm, role, true))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;

                    if (frm.GetSelected() == null)
                        return;

                    // As for the supplier, a new customer clears the earlier customer finance
                    // centre and the picker's editability is refreshed.
                    if (obligation.CustomerId != frm.GetSelected().SubjectId)
                    {
                        obligation.CustomerProfitCenterId = 0;
                        obligation.CustomerProfitCenterName = "";
                    }
                    obligation.CustomerId = frm.GetSelected().SubjectId;
                    obligation.CustomerName = frm.GetSelected().Name;
                    UpdateFinCenterControls();
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Mirrors the supplier profit centre handler for the customer, using CustomerId and the
        /// "0061-Fl" marker for the role filter.
        /// </summary>
        private void customerProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            try
            {
                // Open subject's fin centers
                var finanaceCenters = subjectService.UsapiGetFinanceCenters();
                if (finanaceCenters.Count(w => w.HeadId == obligation.CustomerId) == 0)
                    return;

                // Select financial center
                var financeCenters = finanaceCenters.Where(w => w.HeadId == obligation.CustomerId).OrderBy(o => o.Name).ToList();

                // Finan. Doc. + Own Comp.
                if (obligation.RowIndex.Contains("0061-Fl"))
                    financeCenters.RemoveAll(w => !cdRoleConfigItem.CdBrirenexRoleProfile.AllowedFinanceCentersIds.Contains(w.SubjectId));

                using (var frm = new SelectFinanceCenterForm(financeCenters))
                {
                    if (frm.ShowDialog() != DialogResult.OK)
                        return;
                    CompanyFinanceCenterContainer financesCenterContainer = frm.GetSelected();
                    if (financesCenterContainer != null)
                    {
                        obligation.CustomerProfitCenterId = financesCenterContainer.SubjectId;
                        obligation.CustomerProfitCenterName = financesCenterContainer.NormalizedName;
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
    }
}
