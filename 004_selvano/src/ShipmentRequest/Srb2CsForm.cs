/*
 * Hosts a Srb2CsControl list of shipment requests and drives it through one shared
 * GetShipmentRequestsReq, which the ribbon filters, the period editor and the employee filter grid
 * change before the list is reloaded. The two-argument constructor builds the request with the
 * current login as the only creator and Active status. Load then enables the init timer, whose
 * single tick loads the CRM config, fills the employee grid and does the first refresh. Admin mode
 * is switched on after a UAC rule check and switched off by the adm timer (30,000 ms) or by the
 * clear button. Messages from other forms arrive through ProcessMessage.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using welnerio;

using DevExpress.XtraBars;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.Utils;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors;

using welnerio.ApplicationMenu;
using welnerio.Services;

using enolasoapclient.AldedorSvc;

using selvano.Email;
using selvano.IncomingPhoneCall;
using norrevik.Shipments.ShipmentSearch;

namespace selvano.ShipmentRequest
{
	public partial class Srb2CsForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver
	{
		/// <summary>
		/// Set only by the two-argument constructor; the parameterless one leaves these and
		/// srbControl null, so Rfl returns at once.
		/// </summary>
		IMainForm               mainForm    = null;
		RoleContainer           role        = null;
		CrmManagerConfig        config      = null;

		/// <summary>
		/// Groups the seven ribbon commands that are disabled while the list reloads and enabled
		/// again afterwards.
		/// </summary>
		welnerio.Utils.ComponentEnableManager cemAllCommands;
		
		/// <summary>
		/// Remembers the filter panel's visibility at the moment the toggle button hides it, so
		/// pressing the button again restores that same state.
		/// </summary>
		DevExpress.XtraBars.Docking.DockVisibility dockPanelUsersFilterVisibleType = DevExpress.XtraBars.Docking.DockVisibility.Visible;

		int emailRegisteredNotReviewdCount = 0;

		//Емайлове принадлежащи на отделите към сегашния потребител.
		EmailatorMailsByRole filterByDepartments = new EmailatorMailsByRole();

		CrmManagerRoleConfig crmManagerRoleConfig = null;

		ApplicationMenuControl amc = null;

		ConfigurationService configurationService;
		SecurityService securityService;
		CrmConfig crmConfig;

		/// <summary>
		/// Active "Customer service" users sorted by UserName, without the current user, plus an
		/// "inactive" pseudo row when inactive users exist; this list is the grid's data source.
		/// </summary>
		List<RoleUserDTO> csEmployees;
		
		/// <summary>
		/// Expanded into creator ids when the "inactive" pseudo row is ticked or when check-all is
		/// on.
		/// </summary>
		List<RoleUserDTO> inactiveUsers;
		
		Srb2CsControl srbControl;

		/// <summary>
		/// The one request object all filters edit; the current login is always its first creator
		/// id, and status and dates survive each rebuild.
		/// </summary>
		GetShipmentRequestsReq getShipmentRequestsReq;

		public Srb2CsForm()
		{
			InitializeComponent();
		}

		public Srb2CsForm(IMainForm MainForm, RoleContainer Role)
		{
			InitializeComponent();

			cemAllCommands = new welnerio.Utils.ComponentEnableManager();
			cemAllCommands.AddComponents(new Object[] { BtnProcessIncomingCall,
																		  BtnProcessEmails,
																		  BtnRefillShipmentRequestList,
																		  BtnFilter1Active, 
																		  BtnFilter1Closed,
																		  BtnShowHideUsersFilter,
																		  btnExecStatistics,
                                                                        });

			mainForm = MainForm;
			role = Role;

			labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);
			// Commands stay disabled until the first Rfl in Startup_Tick enables them.
			cemAllCommands.Disable();

			configurationService = new ConfigurationService(mainForm, role);
			securityService = new SecurityService(mainForm, role);

			specialPageGroup.Visible = false;

			amc = mainForm.GetApplicationMenuControl();
			ribbon.ApplicationButtonDropDownControl = amc;

			periodLimiterEditRepository.Items.AddRange(welnerio.Utils.PeriodFilterItem.GetPeriodFilterItems1());

			// The first period item is preselected, and the editor starts hidden because the
			// default filter is Active.
			periodLimiterEdit.EditValue = periodLimiterEditRepository.Items[0];
			periodLimiterEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			srbControl = new Srb2CsControl(mainForm, role, this);
			
			srbControl.Dock = System.Windows.Forms.DockStyle.Fill;
			srbControl.Parent = shipmentRequestBrowserControlRequestPanel;

			srbControl.SetParentFrom(this);

			// Initial state: own requests only, Active status; dates are filled in by Rfl.
			getShipmentRequestsReq = new GetShipmentRequestsReq()
			{
				CreatorIds = new List<string>() { mainForm.GetLogin() },
				ListRestriction = AldedorEnumsAldedorListRestrictions.None,
				RequestStatus = GetShipmentRequestStatus.Active,
				RequestType = GetShipmentRequestsTypes.Active,
			};
		}

		/// <summary>
		/// Reloads the list: disables the commands, copies the period item's dates into the request
		/// and hands the request to the control. The dates are copied even while the Active filter
		/// hides the period editor.
		/// </summary>
		void Rfl()
		{
			if (srbControl == null) return;

			cemAllCommands.Disable();
            
			var periodItem = periodLimiterEdit.EditValue as welnerio.Utils.PeriodFilterItem;

			// Lets the item update its dates before they are copied into the request.
			periodItem.UpdateDates();

			getShipmentRequestsReq.BegDate = periodItem.BegDate;
			getShipmentRequestsReq.EndDate = periodItem.EndDate;
						
            srbControl.Rfl(getShipmentRequestsReq);
			
			cemAllCommands.Enable(true);
		}

		/// <summary>
		/// Builds the lookup key with an empty RoleKey, then replaces config with whatever LoadMdo
		/// returns; the as cast gives null if the result is not a CrmManagerConfig.
		/// </summary>
		void LoadConfig()
		{
			config = new CrmManagerConfig();
			config.SystemId = (int)enolasys_types.enolasys_MGR;
			config.ModuleId = (int)ModuleTypes.ModuleType_CRM;
			config.RoleKey = "";
			config.ClientId1 = (int)id1_types.id1_Client;

			welnerio.Utils.MdoUtils mdoUtils = new welnerio.Utils.MdoUtils(mainForm, role);
			// Извличаме конфигурацията //

			config = mdoUtils.LoadMdo(config, false) as CrmManagerConfig;
		}

		/// <summary>
		/// The text is compared in upper case, so its case does not matter; any other message is
		/// ignored, and the config is reloaded on every matching message.
		/// </summary>
		public void ProcessMessage(String MessageText, Object MessageContent, Object Sender)
		{
			//Затвачване на ТМС имейл към нишка

			if (MessageText.ToUpper() == "PROCESS_BRIRENEX_MAIL_ADD_TO_THREAD")
			{
				LoadConfig();

				Controllers.ActivityController.SelectThreadAndAttach(mainForm, role, config, MessageContent as List<EmailMessage>);
			}
		}


		#region Събития ========================================================

		/// <summary>
		/// The panel is hidden, but Visible is stored so the first press of the toggle button shows
		/// it docked; the rest of startup runs on the init timer's tick, after Load returns.
		/// </summary>
		private void ShipmentRequestBrowserForCustomerServiceForm_Load(object sender, EventArgs e)
		{
			dockPanelUsersFilter.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			dockPanelUsersFilterVisibleType = DevExpress.XtraBars.Docking.DockVisibility.Visible;

			init.Enabled = true;
		}

		private void Startup_Tick(object sender, EventArgs e)
		{
			// Turned off first so that the startup work runs only once.
			init.Enabled = false;

			btnQuataZa.Visibility = configurationService.GetGaaSettings(role.Key).SettingsEnabled ? BarItemVisibility.Always
																					  : BarItemVisibility.Never;


			// If the CRM config cannot be loaded, the form closes instead of opening half set up.
			try
			{
				crmConfig = configurationService.LoadCrmConfig();
			}
			catch
			{
				this.Close();
				return;
			}

            // ExcludeCurrent keeps the user out of the grid, because their login is always in
            // CreatorIds already.
            csEmployees = securityService.GetRoleTagUsers(new GetRoleTagUsersReq()
            {
                GetActive = true,
                GetInactive = false,
                RoleTag = "Customer service",
                ExcludeCurrent = true
            }).
				Users.OrderBy(o => o.UserName).ToList();

			inactiveUsers = securityService.GetRoleTagUsers(new GetRoleTagUsersReq()
			{
				GetActive = false,
				GetInactive = true,
				RoleTag = "Customer service",                
			}).Users;

			// One pseudo row with LoginName "inactive" stands for all inactive users; the filter
			// handlers expand it into their real logins.
			if (inactiveUsers.Count > 0)
			{
				csEmployees.Add(new RoleUserDTO()
				{
					LoginName = "inactive",
                    UserName = "напуснали/преместени служители"
				});
			}

			csEmployeesBS.DataSource = csEmployees;

			Rfl();
		}

		private void BtnProcessIncomingCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// The list is refreshed after the dialog closes, whatever its result.
				using (Form f = new CreateSrFromIcForm(mainForm, role))
				{
					f.ShowDialog();
					Rfl();
				}
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void BtnProcessEmails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{

				using (MailBrowserForm f = new MailBrowserForm(mainForm, role, this))
				{
					f.ShowDialog();
				}

				Rfl();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void BtnRefillShipmentRequestList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			Rfl();
		}

		private void BtnQuataZa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			mainForm.GetQuataZa(role).Exec();
		}

		private void BtnFilter1Active_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			periodLimiterEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			getShipmentRequestsReq.RequestStatus = GetShipmentRequestStatus.Active;

			Rfl();
		}

		private void BtnFilter1Closed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Only the Closed filter shows the period editor; both filters reload through Rfl,
			// which applies the period dates.
			periodLimiterEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			getShipmentRequestsReq.RequestStatus = GetShipmentRequestStatus.Closed;

			Rfl();
		}

		/// <summary>
		/// Cancelling the close keeps the panel alive: it is only hidden and the toggle button is
		/// released, so it can be shown again.
		/// </summary>
		private void dockPanelUsersFilter_ClosingPanel(object sender, DevExpress.XtraBars.Docking.DockPanelCancelEventArgs e)
		{
			dockPanelUsersFilter.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;

			BtnShowHideUsersFilter.Down = false;

			e.Cancel = true;
		}

		private void BtnShowHideUsersFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// With the Check button style, Down already holds the new state when ItemClick fires.
			if (BtnShowHideUsersFilter.Down)
			{
				dockPanelUsersFilter.Visibility = dockPanelUsersFilterVisibleType;
			}
			else
			{
				dockPanelUsersFilterVisibleType = dockPanelUsersFilter.Visibility ;

				dockPanelUsersFilter.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
			}
		}

		/// <summary>
		/// CloseEditor and UpdateCurrentRow write the clicked checkbox into its RoleUserDTO before
		/// IsSelected is read. The request is then rebuilt, keeping status and dates. Example:
		/// ticking user "a" and the pseudo row with inactive users x and y gives creators [own
		/// login, a, inactive, x, y]. srbControl.Rfl is called directly, so the commands are not
		/// toggled and the dates are not refreshed.
		/// </summary>
		private void IsSelectedEmployeeEdit_CheckStateChanged(object sender, EventArgs e)
		{
			customerServiceEmployeeView.CloseEditor();

			customerServiceEmployeeView.UpdateCurrentRow();

			getShipmentRequestsReq = new GetShipmentRequestsReq()
			{
				CreatorIds = new List<string>() { mainForm.GetLogin() },
				ListRestriction = AldedorEnumsAldedorListRestrictions.None,
				RequestStatus = getShipmentRequestsReq.RequestStatus,
				RequestType = GetShipmentRequestsTypes.Active,
				BegDate = getShipmentRequestsReq.BegDate,
				EndDate = getShipmentRequestsReq.EndDate,
			};

			getShipmentRequestsReq.CreatorIds.AddRange((from s in (List<RoleUserDTO>) csEmployeesBS.DataSource 
														where s.IsSelected select s.LoginName)
														.ToList());

			if(getShipmentRequestsReq.CreatorIds.Contains("inactive"))
			{
				getShipmentRequestsReq.CreatorIds.AddRange((from s in inactiveUsers
														   select s.LoginName)
														   .ToList());
			}

			srbControl.Rfl( getShipmentRequestsReq );
		}
		
		private void BtnExit_ItemClick(object sender, ItemClickEventArgs e)
		{
			// The main form is told about the closing after Close has been called.
			Close();

			mainForm.ChildFormClosed();
		}
		
		/// <summary>
		/// Sets every row, including the pseudo row, then ResetBindings redraws the grid. When
		/// checked, the creators are the own login, every row's login (the literal "inactive"
		/// included) and all inactive users; when unchecked, only the own login.
		/// </summary>
		private void btnCheckAll_CheckedChanged(object sender, EventArgs e)
		{
			foreach(var item in (List<RoleUserDTO>)csEmployeesBS.DataSource)
					item.IsSelected = btnCheckAll.Checked;
			
			csEmployeesBS.ResetBindings(false);

			getShipmentRequestsReq = new GetShipmentRequestsReq()
			{
				CreatorIds = new List<string>() { mainForm.GetLogin() },
				ListRestriction = AldedorEnumsAldedorListRestrictions.None,
				RequestStatus = getShipmentRequestsReq.RequestStatus,
				RequestType = GetShipmentRequestsTypes.Active,
				BegDate = getShipmentRequestsReq.BegDate,
				EndDate = getShipmentRequestsReq.EndDate,
			};

			if(btnCheckAll.Checked)
			{
				getShipmentRequestsReq.CreatorIds.AddRange((from s in (List<RoleUserDTO>)csEmployeesBS.DataSource
															select s.LoginName)
															.ToList());

				getShipmentRequestsReq.CreatorIds.AddRange((from s in inactiveUsers
															select s.LoginName)
															.ToList());

			}

			srbControl.Rfl(getShipmentRequestsReq);
		}

		private void ac_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
		{
			e.AlertForm.Opacity = 1.0D;
			e.AlertForm.Width = 400;
		}

		private void ac_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
		{
			// Clicking an alert brings this form forward, closes the alert and opens the ticket
			// browser.
			mainForm.FocusOnForm(this);
			e.AlertForm.Close();
			mainForm.ExecSstsUserTicketBrowser();
		}

		private void btnUserChangePassword_ItemClick(object sender, ItemClickEventArgs e)
		{
			mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
		}

		private void btnExecStatistics_ItemClick(object sender, ItemClickEventArgs e)
		{
			IModuleStarter moduleStarter = mainForm.GetModuleStarter();

			// The statistics module starts only when a module starter is returned.
			if (moduleStarter != null)
			{
				moduleStarter.StartModule("CrmDwDash");
			}

		}

		private void btnShowNews_ItemClick(object sender, ItemClickEventArgs e)
		{
			mainForm.StartModule("SHOWNEWS", role, this, null);
		}

		/// <summary>
		/// Any exception while showing the application menu is swallowed.
		/// </summary>
		private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
		{
			try
			{
				amc.ShowApplicationMenuControl();
			}
			catch { }
		}

		/// <summary>
		/// Runs when the period editor closes. For a from-to item, its dates are saved and the
		/// editor works on the same item, so on any result other than OK the saved dates are put
		/// back. The list reloads in every case, apart from the EditValueChanged reload that
		/// happens when the item itself changes.
		/// </summary>
		private void periodLimiterEdit_HiddenEditor(object sender, ItemClickEventArgs e)
		{
			try
			{
				welnerio.Utils.PeriodFilterItem pfi = periodLimiterEdit.EditValue as welnerio.Utils.PeriodFilterItem;

				if (pfi == null) return;

				if (pfi.ItemType == welnerio.Utils.PeriodFilterItemTypes.FromDateToDate)
				{
					var customDates = new welnerio.Utils.PeriodFilterItem()
					{
						ItemType = welnerio.Utils.PeriodFilterItemTypes.FromDateToDate,
						BegDate = pfi.BegDate,
						EndDate = pfi.EndDate
					};
					
					using (welnerio.Utils.PeriodFilterItemEditor1 pfie = new welnerio.Utils.PeriodFilterItemEditor1(pfi))
					{
						if (pfie.ShowDialog() != DialogResult.OK)
						{
							pfi.BegDate = customDates.BegDate;
							pfi.EndDate = customDates.EndDate;
						}
					}
				}
				
				Rfl();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		/// <summary>
		/// Изпълнява се административен режим
		/// </summary>
		private void btnExecAdminMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			try
			{
				// A new local SecurityService is used here; it hides the field of the same name.
				var securityService = new SecurityService(mainForm, role);

				string uacUser = welnerio.UacForm.UacCheck();

				// The entered UAC user must be granted "crm_cs_manager_admin_mode"; otherwise a
				// message is shown and nothing changes.
				if (securityService.CheckUacRule(uacUser, "crm_cs_manager_admin_mode").IsGranted == false)
				{
					XtraMessageBox.Show("Въведения код няма права за стартиране на административния режим.", "Включване на административен режим.", MessageBoxButtons.OK, MessageBoxIcon.Hand);

					return;
				}

				// Starts the 30,000 ms countdown; when it ends, adm_Tick turns admin mode off
				// again.
				adm.Enabled = true;
				specialPageGroup.Visible = true;
				srbControl.IsInAdminMode = true;
			}
			catch (welnerio.Exceptions.AbortException)
			{
				// тихо прекратяване ...
			}
			catch (Exception innerException)
			{
				mainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage("{0}", innerException.Message), innerException, true);
			}
		}

		private void adm_Tick(object sender, EventArgs e)
		{
			// Stopping the timer first makes it fire once per activation.
			adm.Enabled = false;

			specialPageGroup.Visible = false;
			srbControl.IsInAdminMode = false;
		}

		private void btnClearAdminMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Manual switch-off reuses the timer handler so both paths reset the same state.
			adm_Tick(this, new EventArgs());
		}

		private void btnStartRemoteSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			welnerio.Utils.ExternalProcessStarter.StartRemoteSupport(mainForm);
		}
		#endregion

		private void periodLimiterEdit_EditValueChanged(object sender, EventArgs e)
		{
			Rfl();
		}

		private void btnShipmentSearch_ItemClick(object sender, ItemClickEventArgs e)
		{
			try
			{
				// Opened modeless and owned by this form, so the list stays usable.
				ShipmentsSearchForm form = new ShipmentsSearchForm(mainForm, role);
				form.Owner = this;
				form.Show();
			}
			catch (Exception ex)
			{
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {			
			// Both search buttons hand the work to the main form with a startup context carrying
			// the main form and role.
			mainForm.SearchByShipmentExecute(new welnerio.NE.StartupContext()
                {
                    MainForm = mainForm,
                    Role = role
                },
                null);
        }

        private void barButtonItem2_ItemClick(object sender, ItemClickEventArgs e)
        {
			mainForm.SearchByCourseExecute(new welnerio.NE.StartupContext()
                {
                    MainForm = mainForm,
                    Role = role
                },
                null);
        }
    }
}
