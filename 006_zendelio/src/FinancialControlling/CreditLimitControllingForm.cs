/*
 * Loads customers' credit-limit usage from the enolasvc SOAP service into the upper grid, and
 * loads the deals of the selected customer into the lower grid. Both loads use the same request
 * type and differ only in the command and customer id. The first list load and each details load
 * are triggered through 250 ms timers rather than directly, so the work runs after the triggering
 * event has returned.
 */
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Utils;
using System;

namespace zendelio.FinancialControlling
{
	public partial class CreditLimitControllingForm : DevExpress.XtraBars.Ribbon.RibbonForm
	{
		/// <summary>
		/// The session key, logger and application menu come from mainForm, and role.Key goes with
		/// every request; only the two-argument constructor sets these fields.
		/// </summary>
		IMainForm mainForm;
		RoleContainer role;
		ApplicationMenuControl amc;

		public CreditLimitControllingForm()
		{
			InitializeComponent();
		}

		public CreditLimitControllingForm(IMainForm MainForm, RoleContainer Role)
		{
			InitializeComponent();
			mainForm = MainForm;
			role = Role;
			amc = mainForm.GetApplicationMenuControl();
			ribbon.ApplicationButtonDropDownControl = amc;
		}

		public void Refill()
		{
			try
			{
				using (var proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{
					// Each failure path below logs and returns before the binding source is
					// assigned, so the grid keeps its previous rows.
					var response = proxy.ACC_FinancialControllingControl(new ACC_FinancialControllingControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = FinancialControllingControlCommandTypes.CreditLimitsListAllDeals,
					});
					if (response == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					// A positive count from LogAldedorResponse means the server reported errors,
					// which have already been shown, so the list is left as it was.
					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
					{
						return;
					}
					if (response.CustomerCrediLimits == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}
					customerCrediLimitsBindingSource.DataSource = response.CustomerCrediLimits;
				}
			}
			catch (Exception ex)
			{
				// Exceptions are logged and swallowed because this runs from timer and button
				// handlers, where nothing above would catch them.
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		public void RefillDetails()
		{
			try
			{
				// Current is null when the list is empty, so the details are cleared
				// instead of being loaded.
				var customerCrediLimit = customerCrediLimitsBindingSource.Current as CustomerCrediLimitContainer;
				if (customerCrediLimit == null)
				{
					customerCrediLimitDetailsBindingSource.DataSource = null;
					return;
				}
				using (var proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
				{
					// Only the selected row's CustomerCrediLimitId narrows the request; the
					// session and role are the same as for the full list.
					var response = proxy.ACC_FinancialControllingControl(new ACC_FinancialControllingControlRequest()
					{
						SessionKey = mainForm.GetSessionKey(),
						RoleKey = role.Key,
						Command = FinancialControllingControlCommandTypes.CreditLimitsListCustomerCreditLimitDeals,
						CustomerCrediLimitId = customerCrediLimit.CustomerCrediLimitId,
					});
					if (response == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (1)"), true);
						return;
					}
					if (mainForm.GetLogger().LogAldedorResponse("Опресняване на списъците", response.Log, true) > 0)
					{
						return;
					}
					if (response.CustomerCrediLimitDetails == null)
					{
						mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (2)"), true);
						return;
					}
					customerCrediLimitDetailsBindingSource.DataSource = response.CustomerCrediLimitDetails;
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void btnRefresh_ItemClick(object sender, ItemClickEventArgs e)
		{
			Refill();
		}

		private void CreditLimitControllingForm_Load(object sender, EventArgs e)
		{
			// The first load is deferred to the startup timer so it runs after Load has returned;
			// startup_Tick disables the timer, so it fires once.
			startup.Enabled = true;
		}

		private void startup_Tick(object sender, EventArgs e)
		{
			startup.Enabled = false;
			Refill();
		}

		private void customerCrediLimitsBindingSource_CurrentChanged(object sender, EventArgs e)
		{
			// Turning the timer off and on restarts its 250 ms interval, so a burst of selection
			// changes leads to one details request, 250 ms after the last change.
			detailRefill.Enabled = false;
			detailRefill.Enabled = true;
		}

		private void detailRefill_Tick(object sender, EventArgs e)
		{
			// Disabling first makes each restart fire only once.
			detailRefill.Enabled = false;
			RefillDetails();
		}

		private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
		{
			try
			{
				//app menu control
				amc.ShowApplicationMenuControl();
			}
			catch { }
		}
	}
}
