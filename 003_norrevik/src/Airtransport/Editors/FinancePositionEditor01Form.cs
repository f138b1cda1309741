/*
 * Edits one obligation in place through a dialog; the fields are article, amount, currency,
 * supplier and customer with their finance centers, and a remark. The static factories attach the
 * services, and the constructor disables every editor. Load starts a timer whose single tick fills
 * the currency and article lookups, binds the obligation and re-enables editors according to
 * markers in RowIndex. The supplier and customer pick buttons write straight into the obligation
 * and re-check which finance-center editors may be used. OK validates, saves through the
 * accounting service and only then closes with DialogResult.OK.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Services;
using System;
using System.Linq;

namespace norrevik.Airtransport.Editors {
	public partial class FinancePositionEditor01Form : DevExpress.XtraEditors.XtraForm {
		private IMainForm mainForm = null;

		private RoleContainer role = null;

		/// <summary>
		/// Bound directly as the data source, so every edit lands on the caller's instance, and
		/// cancelling leaves earlier changes in it.
		/// </summary>
		private ObligationContainer obligation = null;
		/// <summary>
		/// Supplies CompanyId and ServiceGroupId for the article list, and AllowedFinanceCentersIds
		/// for the finance-center filter.
		/// </summary>
		private BrirenexAvioRoleConfigProfile profile = null;

		/// <summary>
		/// Used for the article list, the company-accounting list behind the finance-center rule,
		/// and the final save.
		/// </summary>
		private AccountingService service = null;

		private SubjectService subjectService = null;

		/// <summary>
		/// The form must come from here or from the public factories, because the parameterless
		/// constructor leaves these fields null and the later handlers dereference them.
		/// </summary>
		private static FinancePositionEditor01Form Create(IMainForm MainForm, RoleContainer Role, BrirenexAvioRoleConfigProfile Profile, ObligationContainer Obligation) {
			FinancePositionEditor01Form form = new FinancePositionEditor01Form();
			form.mainForm = MainForm;
			form.role = Role;

			form.obligation = Obligation;
			form.profile = Profile;

			form.service = new AccountingService(form.mainForm, form.role, null);
			form.subjectService = new SubjectService(form.mainForm, form.role);

			return form;
		}

		/// <summary>
		/// Both factories pass identical arguments to Create, so the income and cost forms behave
		/// the same.
		/// </summary>
		public static FinancePositionEditor01Form CreateForIncome(IMainForm MainForm, RoleContainer Role, BrirenexAvioRoleConfigProfile Profile, ObligationContainer Obligation) {
			return FinancePositionEditor01Form.Create(MainForm, Role, Profile, Obligation);
		}

		public static FinancePositionEditor01Form CreateForCost(IMainForm MainForm, RoleContainer Role, BrirenexAvioRoleConfigProfile Profile, ObligationContainer Obligation) {
			return FinancePositionEditor01Form.Create(MainForm, Role, Profile, Obligation);
		}

		/// <summary>
		/// All editors start disabled and stay so until init_Tick has loaded the lookups and bound
		/// the obligation.
		/// </summary>
		public FinancePositionEditor01Form() {
			this.InitializeComponent();

			this.articleIdEdit.Enabled = false;

			this.amountEdit.Enabled = false;
			this.currencyCodeEdit.Enabled = false;

			this.supplierNameEdit.Enabled = false;
			this.supplierProfitCenterNameEdit.Enabled = false;
			this.customerNameEdit.Enabled = false;
			this.customerProfitCenterNameEdit.Enabled = false;

			this.specialConditionsEdit.Enabled = false;
		}

		private void RflCurrencies() {
			CommonService commonService = new CommonService(this.mainForm, this.role);
			this.currenciesBindingSource.DataSource = commonService.GetCurrencyList();
		}

		/// <summary>
		/// Fills articleIdEdit with the articles of the profile's company and service group, sorted
		/// by name; the editor stores ArticleId and shows Name.
		/// </summary>
		private void RflServices() {
			var articles = this.service.ArticleGroupByCompanyAndCodeGet(new ArticleGroupByCompanyAndCodeGetReq() { CompanyId = this.profile.CompanyId, GroupCode = this.profile.ServiceGroupId }).Articles;

			this.servicesBindingSource.DataSource = articles
				.OrderBy(w => w.Name)
				.ToList();
		}

		private bool ValidateObligation() {
			// Pushes pending bound edits into the obligation so the checks below see what is on
			// screen.
			this.obligationBindingSource.EndEdit();

			int errorCount = 0;
			System.Text.StringBuilder sb = new System.Text.StringBuilder();

			this.obligation.CurrencyCode = welnerio.Utils.Misc.Normalize(this.obligation.CurrencyCode, 3);

			// The position is stored as a single unit priced at the entered amount; this
			// assignment runs even when validation then fails.
			this.obligation.UnitPrice = this.obligation.Amount;
			this.obligation.Quantity = 1;

			// Companies in this list keep accounts, so a supplier or customer among them must also
			// carry a finance center.
			var compIds = this.service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

			// Clears earlier messages so only the errors of this run stay attached to the editors.
			this.articleIdEdit.ErrorText = "";
			this.currencyCodeEdit.ErrorText = "";
			this.supplierNameEdit.ErrorText = "";
			this.customerNameEdit.ErrorText = "";
			this.supplierProfitCenterNameEdit.ErrorText = "";
			this.customerProfitCenterNameEdit.ErrorText = "";
			this.amountEdit.ErrorText = "";

			if (this.obligation.ArticleId == 0) {
				string error_00 = String.Format("Попълването на полето 'Услуга' е задължително.");
				sb.AppendLine(error_00);
				this.articleIdEdit.ErrorText = error_00;
				errorCount++;
			}

			if (this.obligation.Amount <= 0) {
				string error_00 = String.Format("Полето 'Сума' трябва да съдържа число по-голямо от нула.");
				sb.AppendLine(error_00);
				this.amountEdit.ErrorText = error_00;
				errorCount++;
			}

			if (this.obligation.CurrencyCode.Length == 0) {
				string error_00 = String.Format("Попълването на полето 'Валута' е задължително.");
				sb.AppendLine(error_00);
				this.currencyCodeEdit.ErrorText = error_00;
				errorCount++;
			}

			if (this.obligation.SupplierId == 0) {
				string error_00 = String.Format("Попълването на полето 'Доставчик' е задължително.");
				sb.AppendLine(error_00);
				this.supplierNameEdit.ErrorText = error_00;
				errorCount++;
			}

			// Example: SupplierId 12 is in compIds and SupplierProfitCenterId is 0, so this error
			// is added; a supplier outside compIds needs no center.
			if (compIds.Contains(this.obligation.SupplierId) && this.obligation.SupplierProfitCenterId == 0) {
				string error_00 = String.Format("Попълването на полето 'Доставчик - финансов център' е задължително.");
				sb.AppendLine(error_00);
				this.supplierProfitCenterNameEdit.ErrorText = error_00;
				errorCount++;
			}

			if (this.obligation.CustomerId == 0) {
				string error_00 = String.Format("Попълването на полето 'Клиент' е задължително.");
				sb.AppendLine(error_00);
				this.customerNameEdit.ErrorText = error_00;
				errorCount++;
			}

			if (compIds.Contains(this.obligation.CustomerId) && this.obligation.CustomerProfitCenterId == 0) {
				string error_00 = String.Format("Попълването на полето 'Клиент - финансов център' е задължително.");
				sb.AppendLine(error_00);
				this.customerProfitCenterNameEdit.ErrorText = error_00;
				errorCount++;
			}

			// Every failed check is collected first, then shown in one message box, one line per
			// error.
			if (errorCount > 0) {
				DevExpress.XtraEditors.XtraMessageBox.Show(sb.ToString(), "Проверка на данните",
					System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Error);
				return false;
			}

			return true;
		}

		private void UpdateControlsReadOnly() {

		}

		/// <summary>
		/// Applies the same company-accounting rule as ValidateObligation: a finance-center editor
		/// is writable only when its party is set and that party is in compIds.
		/// </summary>
		private void UpdateFinCenterControls() {
			var compIds = this.service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

			if (this.obligation.SupplierId == 0)
				this.supplierProfitCenterNameEdit.Properties.ReadOnly = true;
			else {
				if (compIds.Contains(this.obligation.SupplierId))
					this.supplierProfitCenterNameEdit.Properties.ReadOnly = false;
				else
					this.supplierProfitCenterNameEdit.Properties.ReadOnly = true;
			}

			if (this.obligation.CustomerId == 0)
				this.customerProfitCenterNameEdit.Properties.ReadOnly = true;
			else {
				if (compIds.Contains(this.obligation.CustomerId))
					this.customerProfitCenterNameEdit.Properties.ReadOnly = false;
				else
					this.customerProfitCenterNameEdit.Properties.ReadOnly = true;
			}
		}

		private void FinancePositionEditor01Form_Load(object sender, EventArgs e) {
			// Only arms the timer, so the service calls below run on the first tick, about 250 ms
			// after load.
			this.init.Enabled = true;
		}

		private void init_Tick(object sender, EventArgs e) {
			try {
				// Disabling the timer first makes the tick run once.
				this.init.Enabled = false;

				this.RflCurrencies();
				this.RflServices();

				this.UpdateFinCenterControls();

				// Bound after both lookup sources are filled, so the lookup editors can show names
				// for the stored ArticleId and CurrencyCode.
				this.obligationBindingSource.DataSource = this.obligation;

				// Each RowIndex marker locks one editor; without a marker the editor becomes
				// enabled, and the remark editor is always enabled.
				this.articleIdEdit.Enabled = !this.obligation.RowIndex.Contains("0040-Srv");

				this.amountEdit.Enabled = !this.obligation.RowIndex.Contains("0045-Amo");
				this.currencyCodeEdit.Enabled = !this.obligation.RowIndex.Contains("0046-Cur");

				this.supplierNameEdit.Enabled = !this.obligation.RowIndex.Contains("0041-Sup");
				this.supplierProfitCenterNameEdit.Enabled = !this.obligation.RowIndex.Contains("0042-Supf");
				this.customerNameEdit.Enabled = !this.obligation.RowIndex.Contains("0043-Cus");
				this.customerProfitCenterNameEdit.Enabled = !this.obligation.RowIndex.Contains("0044-Cusf");

				this.specialConditionsEdit.Enabled = true;
			}
			catch (ServiceException) {
				// A ServiceException returns without closing the form; any other exception is
				// logged and closes it.
				return;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
				this.Close();
			}
		}

		private void supplierNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			try {
				using (SelectCompanyForm form = new SelectCompanyForm(this.mainForm, this.role, true)) {
					if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						return;
					if (form.GetSelected() == null)
						return;

					// Choosing a different supplier clears its finance center, because the old
					// center belonged to the previous company; picking the same supplier keeps it.
					if (this.obligation.SupplierId != form.GetSelected().SubjectId) {
						this.obligation.SupplierProfitCenterId = 0;
						this.obligation.SupplierProfitCenterName = "";
					}
					this.obligation.SupplierId = form.GetSelected().SubjectId;
					this.obligation.SupplierName = form.GetSelected().Name;

					// Re-evaluates whether the finance-center editor is writable for the new
					// supplier.
					this.UpdateFinCenterControls();
				}
			}
			catch (ServiceException) {
				return;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void supplierProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			try {
				var centers = this.subjectService.UsapiGetFinanceCenters();

				// When the supplier has no finance centers, no dialog is opened.
				if (centers.Where(w => w.HeadId == this.obligation.SupplierId).Count() == 0)
					return;

				var centersToShow = centers
					.Where(w => w.HeadId == this.obligation.SupplierId)
					.OrderBy(o => o.Name)
					.ToList();

				// With this marker, only centers listed in the profile stay; for example, supplier
				// centers 5, 7 and 9 with allowed 7 leave just 7, and an empty result still opens
				// the dialog.
				if (this.obligation.RowIndex.Contains("0060-Fl"))
					centersToShow
						.RemoveAll(w => this.profile.AllowedFinanceCentersIds.Contains(w.SubjectId) == false);

				using (SelectFinanceCenterForm form = new SelectFinanceCenterForm(centersToShow)) {
					if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						return;

					var selected = form.GetSelected();
					if (selected != null) {
						// Stores the NormalizedName of the center rather than Name.
						this.obligation.SupplierProfitCenterId = selected.SubjectId;
						this.obligation.SupplierProfitCenterName = selected.NormalizedName;
					}
				}
			}
			catch (ServiceException) {
				return;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void customerNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			try {
				using (SelectCompanyForm form = new SelectCompanyForm(this.mainForm, this.role, true)) {
					if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						return;
					if (form.GetSelected() == null)
						return;

					// Same rule as for the supplier: a different customer drops the customer
					// finance center.
					if (this.obligation.CustomerId != form.GetSelected().SubjectId) {
						this.obligation.CustomerProfitCenterId = 0;
						this.obligation.CustomerProfitCenterName = "";
					}
					this.obligation.CustomerId = form.GetSelected().SubjectId;
					this.obligation.CustomerName = form.GetSelected().Name;

					this.UpdateFinCenterControls();
				}
			}
			catch (ServiceException) {
				return;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void customerProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
			try {
				var centers = this.subjectService.UsapiGetFinanceCenters();

				if (centers.Where(w => w.HeadId == this.obligation.CustomerId).Count() == 0)
					return;

				var centersToShow = centers
					.Where(w => w.HeadId == this.obligation.CustomerId)
					.OrderBy(o => o.Name)
					.ToList();

				// The customer side checks its own marker, "0061-Fl", before restricting centers
				// to the profile's allowed list.
				if (this.obligation.RowIndex.Contains("0061-Fl"))
					centersToShow
						.RemoveAll(w => this.profile.AllowedFinanceCentersIds.Contains(w.SubjectId) == false);

				using (SelectFinanceCenterForm form = new SelectFinanceCenterForm(centersToShow)) {
					if (form.ShowDialog() != System.Windows.Forms.DialogResult.OK)
						return;

					var selected = form.GetSelected();
					if (selected != null) {
						this.obligation.CustomerProfitCenterId = selected.SubjectId;
						this.obligation.CustomerProfitCenterName = selected.NormalizedName;
					}
				}
			}
			catch (ServiceException) {
				return;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// btnOk sets no DialogResult of its own, so the form closes only after validation and the
		/// save both succeed; a failure keeps it open for correction.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e) {
			try {
				if (this.ValidateObligation()) {
					this.service.SaveObligation(this.obligation);
					this.DialogResult = System.Windows.Forms.DialogResult.OK;
				}
			}
			catch (ServiceException) {
				return;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}
	}
}
