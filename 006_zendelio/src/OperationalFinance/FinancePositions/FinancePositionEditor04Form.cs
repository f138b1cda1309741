/*
 * Edits one obligation, a cost or income position of a deal, in a modal dialog. The constructor
 * binds the obligation to the form and applies the configuration's edit rights. Lookup data is
 * loaded after the form is shown, when a one-shot timer fires. Changing the article or the
 * lease/loan selection restarts a short timer, and its tick rewrites the obligation's parties and
 * the visible layout items. OK validates the obligation, saves it through the accounting service
 * and closes the dialog only on success.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace zendelio.OperationalFinance.FinancePositions
{
	public partial class FinancePositionEditor04Form: DevExpress.XtraEditors.XtraForm
	{
		#region Private fields

		/// <summary>
		/// Handed to the services and to the company picker so they run with the caller's context.
		/// </summary>
		private IMainForm mainForm;
		private RoleContainer role;
		/// <summary>
		/// The object being edited. Every handler writes to it directly, and the binding source
		/// shows those changes in the editors.
		/// </summary>
		private ObligationContainer obligation;
		private AccountingService service;
		private SubjectService subjectService;
		private FinancePositionEditorConfiguration formConfig;
		/// <summary>
		/// Filled by RflLls. Only this list feeds the lease/loan lookup; loans1 and loans2 are just
		/// stored.
		/// </summary>
		private List<LeasingOrLoanContainer> leasings;
		private List<LeasingOrLoanContainer> loans1;
		private List<LeasingOrLoanContainer> loans2;
		/// <summary>
		/// Articles of the configured group. ResetLayoutAccordingArticle looks up the selected
		/// article here, so it stays null until the init tick has run.
		/// </summary>
		private List<ArticleContainer> services;

		#endregion

		#region Constructors

		public FinancePositionEditor04Form()
		{
			InitializeComponent();
		}

		/// <summary>
		/// Runs InitializeComponent first because the binding sources and editors must exist before
		/// they are assigned. The read-only flags are set here, before Load, using the obligation's
		/// supplier and customer as they arrive.
		/// </summary>
		public FinancePositionEditor04Form(
			IMainForm MainForm,
			RoleContainer Role,
			ObligationContainer Obligation,
			FinancePositionEditorConfiguration FormConfig
		)
		{
			InitializeComponent();

			mainForm = MainForm;
			role = Role;
			obligation = Obligation;
			obligationBindingSource.DataSource = obligation;

			service = new AccountingService(mainForm, role, null);
			subjectService = new SubjectService(mainForm, role);

			formConfig = FormConfig;
			UpdateControlsReadOnly();

			// The title depends on the deal side and on whether the obligation is new, which is
			// when ObligationId is 0. Any other InitType keeps the designer's title.
			switch(formConfig.InitType)
			{
			case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCost:
			case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCostAmount:
				if(Obligation.ObligationId == 0)
				{
					Text = "Създаване на разход по сделка";
				}
				else
				{
					Text = "Редактиране на разход по сделка";
				}
				break;
			case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealIncome:
			case FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealIncomeAmount:
				if(Obligation.ObligationId == 0)
				{
					Text = "Създаване на приход по сделка";
				}
				else
				{
					Text = "Редактиране на приход по сделка";
				}
				break;
			}

			// Starting layout: the supplier fields are shown and the lease/loan lookup is hidden
			// until an article with InterfaceId 1, 2 or 3 is chosen.
			ItemForSupplierName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			ItemForSupplierProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
			llLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
		}

		#endregion

		#region Private methods

		/// <summary>
		/// Each key names an accounting period of the configured accounting. Only the first
		/// matching period is used. If no period matches, that list keeps its previous value, which
		/// is null on the first load.
		/// </summary>
		void RflLls()
		{
			// lesings
			List<AccountingPeriodContainer> APs = service.GetAccountingPeriodsByKey(formConfig.CaId, "0052_Leases");
			if(APs.Count > 0)
			{
				leasings = service.GetLLForAp(APs[0].AccountingPeriodId);
			}

			// Loans
			APs = service.GetAccountingPeriodsByKey(formConfig.CaId, "0053_Loans");
			if(APs.Count > 0)
			{
				loans1 = service.GetLLForAp(APs[0].AccountingPeriodId);
			}

			APs = service.GetAccountingPeriodsByKey(formConfig.CaId, "0054_Loans");
			if(APs.Count > 0)
			{
				loans2 = service.GetLLForAp(APs[0].AccountingPeriodId);
			}

			leasingBindingSource.DataSource = leasings;
		}

		private void RefillCurrencies()
		{
			CommonService service = new CommonService(mainForm, role);
			currenciesBindingSource.DataSource = service.GetCurrencyList();
		}

		private void RefillServices()
		{
			services = service.GetArticlesInGroupByGroupCode(formConfig.CaId, formConfig.ServiceGroupId);
			servicesBindingSource.DataSource = services;
		}

		/// <summary>
		/// A failed validation raises ValidationException so that btnOk_Click keeps the dialog
		/// open; ValidateObligation has already shown its message by then.
		/// </summary>
		private void Save()
		{
			if(!ValidateObligation())
			{
				throw new ValidationException();
			}

			service.SaveObligation(obligation);
		}

		private bool ValidateObligation()
		{
			// Commits pending editor values into the obligation before any field is read.
			obligationBindingSource.EndEdit();
			int errors = 0;
			StringBuilder sb = new StringBuilder();
			obligation.CurrencyCode = Misc.Normalize(obligation.CurrencyCode, 3);

			// The amount is stored as a single unit: UnitPrice becomes Amount and Quantity becomes
			// 1. For example, an amount of 250 is saved as 1 × 250.
			obligation.UnitPrice = obligation.Amount;
			obligation.Quantity = 1;

			// Companies that have their own accounting. Only for these is a profit center
			// required.
			var CompaniesInProfitCenters = service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();

			// reset all
			articleIdEdit.ErrorText = "";
			currencyCodeEdit.ErrorText = "";
			supplierNameEdit.ErrorText = "";
			customerNameEdit.ErrorText = "";
			supplierProfitCenterNameEdit.ErrorText = "";
			customerProfitCenterNameEdit.ErrorText = "";
			amountEdit.ErrorText = "";

			// check
			if(obligation.ArticleId == 0)
			{
				var err_mess = string.Format("Попълването на полето 'Артикул' е задължително.");
				sb.AppendLine(err_mess);
				articleIdEdit.ErrorText = err_mess;
				errors++;
			}

			if(obligation.Amount <= 0)
			{
				var err_mess = string.Format("Полето 'Сума' трябва да съдържа число по-голямо от нула.");
				sb.AppendLine(err_mess);
				amountEdit.ErrorText = err_mess;
				errors++;
			}

			if(obligation.CurrencyCode.Length == 0)
			{
				var err_mess = string.Format("Попълването на полето 'Валута' е задължително.");
				sb.AppendLine(err_mess);
				currencyCodeEdit.ErrorText = err_mess;
				errors++;
			}


			if(obligation.SupplierId == 0)
			{
				var err_mess = string.Format("Попълването на полето 'Доставчик' е задължително.");
				sb.AppendLine(err_mess);
				supplierNameEdit.ErrorText = err_mess;
				errors++;
			}
			// A supplier outside the accounting list may have no profit center. A supplier inside
			// it must have one.
			if(CompaniesInProfitCenters.Contains(obligation.SupplierId) && obligation.SupplierProfitCenterId == 0)
			{
				var err_mess = string.Format("Попълването на полето 'Доставчик - финансов център' е задължително.");
				sb.AppendLine(err_mess);
				supplierProfitCenterNameEdit.ErrorText = err_mess;
				errors++;
			}


			if(obligation.CustomerId == 0)
			{
				var err_mess = string.Format("Попълването на полето 'Клиент' е задължително.");
				sb.AppendLine(err_mess);
				customerNameEdit.ErrorText = err_mess;
				errors++;
			}
			if(CompaniesInProfitCenters.Contains(obligation.CustomerId) && obligation.CustomerProfitCenterId == 0)
			{
				var err_mess = string.Format("Попълването на полето 'Клиент - финансов център' е задължително.");
				sb.AppendLine(err_mess);
				customerProfitCenterNameEdit.ErrorText = err_mess;
				errors++;
			}

			// One message box lists every failed check, and false stops Save.
			if(errors > 0)
			{
				DevExpress.XtraEditors.XtraMessageBox.Show(sb.ToString(), "Проверка на данните", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				return false;
			}

			return true;
		}

		private void CalculateAmount()
		{
			// UnitPrice times Quantity. For example, 3 × 12.50 gives 37.50. After
			// ValidateObligation this always equals Amount, because Quantity is 1.
			obligation.Amount = obligation.UnitPrice * obligation.Quantity;
		}

		/// <summary>
		/// Each editor is read-only when its CanEdit flag is off. The profit-center editors may
		/// then be reopened by UpdateFinCenterControls.
		/// </summary>
		private void UpdateControlsReadOnly()
		{
			// readonly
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
		/// Unlocks a party's profit-center editor when that party's company has its own accounting.
		/// It only clears the read-only flag and never sets it back. The button handlers still
		/// check the CanEdit flags before opening a picker.
		/// </summary>
		private void UpdateFinCenterControls()
		{
			var CompaniesInProfitCenters = service.GetCompanyAccountings().Select(s => s.CompanyId).ToList();
			if(CompaniesInProfitCenters.Contains(obligation.SupplierId))
			{
				supplierProfitCenterNameEdit.Properties.ReadOnly = false;
			}
			if(CompaniesInProfitCenters.Contains(obligation.CustomerId))
			{
				customerProfitCenterNameEdit.Properties.ReadOnly = false;
			}
		}

		private void SetActiveControl()
		{
			// Only Article and Amount move the focus. Any other value leaves the default focus.
			switch(formConfig.SelectedField)
			{
			case FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.Article:
				ActiveControl = articleIdEdit;
				break;
			case FinancePositionEditorConfiguration.FinancePositionEditorSelectedField.Amount:
				ActiveControl = amountEdit;
				break;
			}
		}

		/// <summary>
		/// Called from the uit tick after the article changes. Choosing an article resets the
		/// counterparty and LeasingOrLoanId, so earlier choices are lost.
		/// </summary>
		private void ResetLayoutAccordingArticle()
		{
			try
			{
				obligationBindingSource.EndEdit();

				// If no loaded article matches, SelectedService is null, and reading InterfaceId
				// throws into the empty catch, so nothing changes. The same happens when services
				// has not been loaded yet.
				var SelectedService = services.Where(w => w.ArticleId == obligation.ArticleId).FirstOrDefault();
				var ca = service.GetАccountingById(formConfig.CaId);

				// Cost side: the configured accounting's company is the customer, and the supplier
				// is cleared for the user or the lease to fill in.
				if(formConfig.InitType == FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCost ||
					formConfig.InitType == FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCostAmount)
				{
					switch(SelectedService.InterfaceId)
					{
					// Buy/sell article: all four party fields are shown, the lease lookup is
					// hidden, and the destination is Commodity.
					case "0": // Kypuвa/ Продава
						// ако е Купува/ Продава
						ItemForSupplierName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForSupplierProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForCustomerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForCustomerProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						llLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

						obligation.Odt = ObligationDestinationTypes.Commodity;

						ItemForSupplierName.Text = "Доставчик";
						ItemForCustomerName.Text = "Клиент";

						obligation.CustomerId = ca.CompanyId;
						obligation.CustomerName = ca.CompanyName;

						obligation.SupplierId = 0;
						obligation.SupplierName = "";
						obligation.SupplierProfitCenterId = 0;
						obligation.SupplierProfitCenterName = "";

						obligation.LeasingOrLoanId = 0;
						break;
					// Lease or loan articles: the supplier fields are hidden, because ResetLL
					// takes the supplier from the selected lease or loan.
					case "1": // Лизинг
					case "2": // Кредит
					case "3":
						// Отчита лизинг в разхода
						llLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

						obligation.Odt = ObligationDestinationTypes.LeasingCost;
						ItemForCustomerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForCustomerProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForSupplierName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						ItemForSupplierProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						ItemForSupplierName.Text = "Получател";

						obligation.CustomerId = ca.CompanyId;
						obligation.CustomerName = ca.CompanyName;

						obligation.SupplierId = 0;
						obligation.SupplierName = "";
						obligation.SupplierProfitCenterId = 0;
						obligation.SupplierProfitCenterName = "";

						obligation.LeasingOrLoanId = 0;
						break;
					}
				}
				else
				{
					// Income side mirrors the cost side: the accounting's company is the supplier
					// and the customer is cleared.
					switch(SelectedService.InterfaceId)
					{
					case "0": // Kypuвa/ Продава
						// ако е Купува/ Продава
						ItemForSupplierName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForSupplierProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForCustomerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForCustomerProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						llLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;

						obligation.Odt = ObligationDestinationTypes.Commodity;

						ItemForSupplierName.Text = "Доставчик";
						ItemForCustomerName.Text = "Клиент";

						obligation.SupplierId = ca.CompanyId;
						obligation.SupplierName = ca.CompanyName;

						obligation.CustomerId = 0;
						obligation.CustomerName = "";
						obligation.CustomerProfitCenterId = 0;
						obligation.CustomerProfitCenterName = "";

						obligation.LeasingOrLoanId = 0;
						break;
					// On the income side the lessor becomes the customer, so the customer fields
					// are hidden and the destination is Leasing.
					case "1": // Лизинг
					case "2": // Кредит
					case "3":
						llLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;

						obligation.Odt = ObligationDestinationTypes.Leasing;
						ItemForCustomerName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						ItemForCustomerProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Never;
						ItemForSupplierName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForSupplierProfitCenterName.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
						ItemForCustomerName.Text = "Получател";

						obligation.SupplierId = ca.CompanyId;
						obligation.SupplierName = ca.CompanyName;

						obligation.CustomerId = 0;
						obligation.CustomerName = "";
						obligation.CustomerProfitCenterId = 0;
						obligation.CustomerProfitCenterName = "";

						obligation.LeasingOrLoanId = 0;
						break;
					}
				}

				// Sets the lookup caption after either side has run. InterfaceId 1 is captioned as
				// leasing, and 2 or 3 as a loan. Any other value leaves the caption unchanged.
				switch(SelectedService.InterfaceId)
				{
				case "1": // Лизинг
					llLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					llLayoutItem.Text = "Лизинг";
					break;
				case "2": // Кредит
				case "3":
					llLayoutItem.Visibility = DevExpress.XtraLayout.Utils.LayoutVisibility.Always;
					llLayoutItem.Text = "Кредит";
					break;
				}

			}
			catch
			{
			}
		}

		/// <summary>
		/// Called from the llt tick after a lease or loan is chosen. An id of 0, which is also what
		/// ResetLayoutAccordingArticle sets, leaves the parties alone.
		/// </summary>
		private void ResetLL()
		{
			try
			{
				obligationBindingSource.EndEdit();

				if(obligation.LeasingOrLoanId == 0)
				{
					return;
				}

				var leasorInfo = service.LoadLL(obligation.LeasingOrLoanId);

				// The lessor fills the party slot that ResetLayoutAccordingArticle left empty: the
				// supplier for costs, the customer for income.
				if(formConfig.InitType == FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCost ||
					formConfig.InitType == FinancePositionEditorConfiguration.FinancePositionEditorInitTypes.ForDealCostAmount)
				{
					obligation.SupplierId = leasorInfo.LessorId;
					obligation.SupplierName = leasorInfo.LeasorName;
				}
				else
				{
					obligation.CustomerId = leasorInfo.LessorId;
					obligation.CustomerName = leasorInfo.LeasorName;
				}
			}
			catch
			{
			}
		}

		#endregion

		#region Event Handlers

		/// <summary>
		/// The lookups are not loaded here. The init timer fires 250 ms later, so the form is
		/// already on screen when the service calls run.
		/// </summary>
		private void FinancePositionEditor01Form_Load(object sender, EventArgs e)
		{
			init.Enabled = true;
		}

		private void init_Tick(object sender, EventArgs e)
		{
			// Disabled first so the load runs only once.
			init.Enabled = false;

			try
			{
				RefillCurrencies();
				RefillServices();
				RflLls();
			}
			catch
			{
				Close();
				return;
			}

			SetActiveControl();
		}

		private void supplierNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(!formConfig.CanEditSupplier)
				{
					return;
				}

				using(SelectCompanyForm form = new SelectCompanyForm(mainForm, role, true))
				{
					if(form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					if(form.GetSelected() == null)
					{
						return;
					}

					// Picking a different company clears its profit center, because a profit
					// center belongs to one company. Re-picking the same company keeps it.
					if(obligation.SupplierId != form.GetSelected().SubjectId)
					{
						obligation.SupplierProfitCenterId = 0;
						obligation.SupplierProfitCenterName = "";
					}
					obligation.SupplierId = form.GetSelected().SubjectId;
					obligation.SupplierName = form.GetSelected().Name;

					// Refreshes the profit-center editor for the newly chosen supplier.
					UpdateFinCenterControls();
				}
			}
			catch
			{ }
		}

		private void supplierProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(!formConfig.CanEditSupplierFinanceCenter)
				{
					return;
				}

				var fses = subjectService.UsapiGetFinanceCenters();

				// Returns without a dialog when the supplier has no finance centers, and also when
				// no supplier is chosen yet, since SupplierId is then 0.
				var fcs = fses.Where(w => w.HeadId == obligation.SupplierId).Count();
				if(fcs == 0)
				{
					return;
				}

				List<CompanyFinanceCenterContainer> fcList = fses.Where(w => w.HeadId == obligation.SupplierId).OrderBy(o => o.Name).ToList();

				// A null list means no restriction. Otherwise only allowed ids stay. For example,
				// centers B, A and C under the supplier with allowed {B} leave [B]. The filter can
				// empty the list, and the picker is still shown.
				if(formConfig.AllowedFinanceCentersIds != null)
				{
					fcList.RemoveAll(w => !formConfig.AllowedFinanceCentersIds.Contains(w.SubjectId));
				}

				using(SelectFinanceCenterForm form = new SelectFinanceCenterForm(fcList))
				{
					if(form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					var fc = form.GetSelected();
					if(fc != null)
					{
						obligation.SupplierProfitCenterId = fc.SubjectId;
						obligation.SupplierProfitCenterName = fc.NormalizedName;

						UpdateFinCenterControls();
					}
				}
			}
			catch
			{ }
		}

		private void customerNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(!formConfig.CanEditCustomer)
				{
					return;
				}

				using(SelectCompanyForm form = new SelectCompanyForm(mainForm, role, true))
				{
					if(form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					if(form.GetSelected() == null)
					{
						return;
					}

					// Same reset rule as for the supplier. This handler does not call
					// UpdateFinCenterControls afterwards.
					if(obligation.CustomerId != form.GetSelected().SubjectId)
					{
						obligation.CustomerProfitCenterId = 0;
						obligation.CustomerProfitCenterName = "";
					}
					obligation.CustomerId = form.GetSelected().SubjectId;
					obligation.CustomerName = form.GetSelected().Name;
				}
			}
			catch
			{ }
		}

		private void customerProfitCenterNameEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
		{
			try
			{
				if(!formConfig.CanEditCustomerFinanceCenter)
				{
					return;
				}

				// Mirrors the supplier version, but filters centers by CustomerId.
				var fses = subjectService.UsapiGetFinanceCenters();

				var fcs = fses.Where(w => w.HeadId == obligation.CustomerId).Count();
				if(fcs == 0)
				{
					return;
				}

				List<CompanyFinanceCenterContainer> fcList = fses.Where(w => w.HeadId == obligation.CustomerId).OrderBy(o => o.Name).ToList();

				if(formConfig.AllowedFinanceCentersIds != null)
				{
					fcList.RemoveAll(w => !formConfig.AllowedFinanceCentersIds.Contains(w.SubjectId));
				}

				using(SelectFinanceCenterForm form = new SelectFinanceCenterForm(fcList))
				{
					if(form.ShowDialog() != DialogResult.OK)
					{
						return;
					}

					var fc = form.GetSelected();
					if(fc != null)
					{
						obligation.CustomerProfitCenterId = fc.SubjectId;
						obligation.CustomerProfitCenterName = fc.NormalizedName;
					}
				}
			}
			catch
			{ }
		}

		/// <summary>
		/// btnOk has no DialogResult of its own, so the dialog closes only when Save succeeds. Any
		/// exception, from validation or from the service, sets None and keeps the form open.
		/// </summary>
		private void btnOk_Click(object sender, EventArgs e)
		{
			try
			{
				Save();
				DialogResult = DialogResult.OK;
			}
			catch
			{
				DialogResult = DialogResult.None;
			}
		}

		private void calcAmount_Tick(object sender, EventArgs e)
		{
			calcAmount.Enabled = false;
			CalculateAmount();
		}

		/// <summary>
		/// articleIdEdit fires in buffered mode. The layout reset is deferred to the uit tick
		/// instead of running inside the editor event.
		/// </summary>
		private void articleIdEdit_EditValueChanged(object sender, EventArgs e)
		{
			uit.Enabled = true;
		}

		private void uit_Tick(object sender, EventArgs e)
		{
			// Disabling first makes each burst of changes run ResetLayoutAccordingArticle once.
			uit.Enabled = false;
			ResetLayoutAccordingArticle();
		}

		/// <summary>
		/// Deferred in the same way through llt, so ResetLL reads the committed LeasingOrLoanId.
		/// </summary>
		private void llEdit_EditValueChanged(object sender, EventArgs e)
		{
			llt.Enabled = true;
		}

		private void llt_Tick(object sender, EventArgs e)
		{
			llt.Enabled = false;
			ResetLL();
		}

		#endregion
	}
}
