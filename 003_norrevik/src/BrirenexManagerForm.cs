/*
 * Hosts the main ribbon window of the transport management module. Each ribbon page is paired with
 * one tab page whose header is hidden, and selecting a page creates the matching child control on
 * the first visit and refreshes it on every visit: shipments, route planner, courses, courier
 * dispatch, courier consolidation or EDI. Load only starts the startup timer; its first tick loads
 * permissions, the role configuration and its profiles, and the shipments control configuration,
 * then shows the selected page. The profile chosen in beProfile is the shared state. Changing it
 * sets currentProfile, retitles the form, pushes the profile to the child controls already created
 * and reapplies page and button visibility.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Exceptions;
using welnerio.Extentions;
using welnerio.NDoc;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Courier;
using norrevik.Courses;
using norrevik.Courses.CourseSearch;
using norrevik.Red;
using norrevik.Shipments;
using norrevik.Shipments.MultyActions;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using norrevik.Shipments.ShipmentEditors;
using norrevik.Shipments.ShipmentSearch;
using norrevik.Shipments.ShipmentTemplates;
using zendelio.AccountingDocuments.Wizards;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EnolaEnumsEnolaListRestrictions = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions;
using EnolaEnumsEnolaListScope = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListScope;
using EnolaListRestriction = enolasoapclient.AldedorSvc.AldedorListRestriction;
using EnolaListRestrictionFilterCondition = enolasoapclient.AldedorSvc.AldedorListRestrictionFilterCondition;

namespace norrevik {
	public partial class BrirenexManagerForm : DevExpress.XtraBars.Ribbon.RibbonForm, IMessageReceiver, welnerio.Interfaces.BRIRENEX.IShipmentLocator {
		#region Fields
		/// <summary>
		/// Host application services used throughout: logger, employee info, settings permission,
		/// application menu and the QuataZa entry point.
		/// </summary>
		IMainForm mainForm;
		/// <summary>
		/// Passed unchanged to every service, dialog and child control this form creates.
		/// </summary>
		RoleContainer role;

		/// <summary>
		/// Stays null until the Shipments page is shown once, and is then parented to xtraTabPage1.
		/// The Shipments page buttons that call it depend on that first visit having happened.
		/// </summary>
		ShipmentsManagerControl shipmentsManagerControl;
		/// <summary>
		/// Built in startup_Tick before the first page is shown, with multi-select on. It is read
		/// only when shipmentsManagerControl is first created.
		/// </summary>
		ShipmentsManagerControlConfiguration shipmentsManagerControlConfiguration;
		/// <summary>
		/// Created on the first visit to CoursePlannerPage and placed on xtraTabPage2.
		/// </summary>
		RoutePlannerControl1 routePlannerControl;
		/// <summary>
		/// Created on the first visit to CoursesPage and placed on xtraTabPage3. Its layout is
		/// saved again when the form closes.
		/// </summary>
		CourseManagerControl courseManagerControl;
		/// <summary>
		/// Created on the first visit to CouriersPage and placed on xtraTabPage4. The courier
		/// schedule buttons call it directly.
		/// </summary>
		Customers2CouriersDispatchComponent customers2CouriersDispatchForm;

		/// <summary>
		/// A second shipments list in CourierConsolidation mode, placed on xtraTabPage5.
		/// </summary>
		ShipmentsManagerControl shipmentsManagerControl2;
		/// <summary>
		/// Rebuilt on every visit to the consolidation page, but passed to shipmentsManagerControl2
		/// only when that control is first created.
		/// </summary>
		ShipmentsManagerControlConfiguration shipmentsManagerControlConfiguration2;

		/// <summary>
		/// Created on the first visit to EDIPage and placed on xtraTabPage6.
		/// </summary>
		RedEDIManagerComponent redEDIManagerComponent;
		/// <summary>
		/// Rebuilt from scratch by ResetEdiListRestriction before each EDI refresh. It is never
		/// modified in place across refreshes.
		/// </summary>
		EnolaListRestriction ediListRestriction;

		/// <summary>
		/// Loaded once in LoadConfig. It supplies the profile list for beProfile and the per-person
		/// preferred profile.
		/// </summary>
		BrirenexRoleConfig brirenexRoleConfig;
		/// <summary>
		/// Assigned only in ProfileChanged from beProfile.EditValue, so it stays null until
		/// LoadConfig gives beProfile its first value.
		/// </summary>
		BrirenexRoleProfile currentProfile;

		/// <summary>
		/// Application menu obtained from the host. It serves as the drop-down of the ribbon's
		/// application button.
		/// </summary>
		ApplicationMenuControl amc;

		AccountingService accountingService;
		BrirenexService brirenexService;

		#endregion Fields

		#region Constructors


		/// <summary>
		/// Builds only the designer controls. The working constructor chains to it and then
		/// configures everything else.
		/// </summary>
		public BrirenexManagerForm() {
			InitializeComponent();
		}

		/// <summary>
		/// Order matters here. The designer controls must exist before they are hidden, filled or
		/// bound, and mainForm and role must be stored before the status label, menu and services
		/// read them.
		/// </summary>
		public BrirenexManagerForm(IMainForm MainForm, RoleContainer Role)
			: this() {
			// These groups and pages start hidden. UpdateUI, ProcessMessage and the admin mode
			// handler are what show them again.
			ribbonPageGroupShipmentAdmin.Visible =
			shipmentMultyActionPageGroup.Visible =
				CouriersPage.Visible =
				CourierConsolidationPage.Visible = false;

			// The page-header buttons stay hidden until LoadSettingsPermission applies the role's
			// permission flags during startup.
			btnFeSetup.Visibility =
			btnNewSstsTicket.Visibility =
			btnAlert.Visibility =
			btnQuataZa.Visibility =
			btnExecAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

			// With tab headers hidden, the only way to switch tab pages is the ribbon page
			// selection handled in ribbon_SelectedPageChanged.
			xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

			this.mainForm = MainForm;
			this.role = Role;

			labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);

			// Items[0] is read right after the fill, so GetPeriodFilterItems must return at least
			// one item, or the constructor throws.
			backShipmentEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			backShipmentEdit.EditValue = backShipmentEditRepository.Items[0];

			// The EDI period editor needs a PeriodFilterItem value here, because
			// ResetEdiListRestriction reads it on every EDI refresh even while the editor is
			// hidden.
			ediBackEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			ediBackEdit.EditValue = ediBackEditRepository.Items[0];

			backCoursesEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
			backCoursesEdit.EditValue = backCoursesEditRepository.Items[0];

			// The three period editors start hidden. The shipment and course ones appear on
			// ProcessMessage requests, and the EDI one appears when EDI filter 3 or 4 is clicked.
			backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			backCoursesEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			ediBackEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// The round-trip course buttons appear only when UpdateControlsVisibility finds
			// ShowRoundTrips set in the active profile.
			btnAddCCourseOnLine1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnAddCCourseOnLine2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			btnAddCCourseOnLine3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


			amc = mainForm.GetApplicationMenuControl();
			ribbon.ApplicationButtonDropDownControl = amc;

			// Both services are kept for the form's lifetime. Some handlers still create
			// short-lived services of their own.
			accountingService = new AccountingService(mainForm, role);
			brirenexService = new BrirenexService(mainForm, role);

		}

		#endregion Constructors

		#region Methods


		/// <summary>
		/// Requires currentProfile with EDIProfile.EDIPeer set, since the restriction always
		/// filters on that peer id. The four EDI filter buttons share GroupIndex 70001 and filter 1
		/// starts down, so normally exactly one scope branch applies. If none is down, the scope is
		/// left as the new restriction has it.
		/// </summary>
		private void ResetEdiListRestriction() {
			ediListRestriction = new EnolaListRestriction().Normalize();
			ediListRestriction.FilterConditions.Add(new EnolaListRestrictionFilterCondition() { FieldName = "PeerId", FieldValue = currentProfile.EDIProfile.EDIPeer.PeerId });

			if (btnEDIFilter1.Down) {
				ediListRestriction.RestrictionScope = EnolaEnumsEnolaListScope.UNPROCCESSED;
			}
			else if (btnEDIFilter2.Down) {
				ediListRestriction.RestrictionScope = EnolaEnumsEnolaListScope.PROCCESSED;
			}
			else if (btnEDIFilter3.Down) {
				ediListRestriction.RestrictionScope = EnolaEnumsEnolaListScope.COMPLETED;
			}
			else if (btnEDIFilter4.Down) {
				ediListRestriction.RestrictionScope = EnolaEnumsEnolaListScope.CANCELED;
			}

			// The period is read whatever the filter, so filters 1 and 2 also carry the last
			// chosen period even though their period editor is hidden.
			PeriodFilterItem item = ediBackEdit.EditValue as PeriodFilterItem;

			// The "All" choice is not a separate restriction type; it is sent as a months-back
			// restriction with a very large month count.
			if (item.ItemType == PeriodFilterItemTypes.All) {
				ediListRestriction.RestrictionType = EnolaEnumsEnolaListRestrictions.NBACK_MONTHS;
				ediListRestriction.MonthsBack = 99999999;
			}

			// For example, an item with MonthsBack 3 becomes an NBACK_MONTHS restriction with
			// MonthsBack 3.
			if (item.ItemType == PeriodFilterItemTypes.Month) {
				ediListRestriction.RestrictionType = EnolaEnumsEnolaListRestrictions.NBACK_MONTHS;
				ediListRestriction.MonthsBack = item.MonthsBack;
			}


			// An explicit range is sent as PERIOD with the item's own dates. Any other item type
			// leaves RestrictionType and the dates as the normalized restriction has them.
			if (item.ItemType == PeriodFilterItemTypes.FromDateToDate) {
				ediListRestriction.RestrictionType = EnolaEnumsEnolaListRestrictions.PERIOD;
				ediListRestriction.BegDate = item.BegDate;
				ediListRestriction.EndDate = item.EndDate;
			}

		}

		/// <summary>
		/// A null permission object hides all five header buttons. Otherwise each flag maps to
		/// Always or Never in turn, so an exception partway through leaves the earlier buttons
		/// updated and the later ones as they were. The exception is logged, not rethrown.
		/// </summary>
		private void LoadSettingsPermission() {
			try {
				RoleSettingsPermission settingsPermission = mainForm.GetSettingsPermission();

				if (settingsPermission == null) {
					btnFeSetup.Visibility =
					btnNewSstsTicket.Visibility =
					btnAlert.Visibility =
					btnQuataZa.Visibility =
					btnExecAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
					return;
				}
				btnFeSetup.Visibility = settingsPermission.UserPreferences_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
				btnNewSstsTicket.Visibility = settingsPermission.CreateTicket_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
				btnAlert.Visibility = settingsPermission.Alerts_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
				btnQuataZa.Visibility = settingsPermission.Settings_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
				btnExecAdminMode.Visibility = settingsPermission.AdminMode_Enabled ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// The binding source gets the profile list before the checks below. A null or empty list
		/// then throws, and startup_Tick catches that, which skips the shipments configuration and
		/// the first page display.
		/// </summary>
		private void LoadConfig() {
			ConfigurationService configurationService = new ConfigurationService(mainForm, role);
			brirenexRoleConfig = configurationService.LoadBrirenexRoleConfig();

			brirenexRoleProfilesBindingSource.DataSource = brirenexRoleConfig.Profiles;

			if (brirenexRoleConfig.Profiles == null)
				throw new Exception();

			if (brirenexRoleConfig.Profiles.Count == 0)
				throw new Exception();

			if (brirenexRoleConfig.PersonPreferences != null) {
				// Preferences are matched by the employee's PersonId. The preference's ConfigId is
				// then looked up among the profile Ids, and the first match wins if there are
				// duplicates.
				int PersonId = mainForm.GetEmployeeInfo().PersonId;
				var personPreference = brirenexRoleConfig.PersonPreferences.Where(w => w.PersonId == PersonId).FirstOrDefault();

				if (personPreference != null) {
					var p = brirenexRoleConfig.Profiles.Where(w => w.Id == personPreference.ConfigId).FirstOrDefault();
					if (p != null) {
						// Assigning EditValue is what routes through beProfile_EditValueChanged
						// into ProfileChanged, which sets currentProfile.
						beProfile.EditValue = p;
					}
				}
			}

			// Falls back to the first profile when the person has no preference, or when the
			// preferred ConfigId matches no profile.
			if (beProfile.EditValue == null) {
				beProfile.EditValue = brirenexRoleConfig.Profiles[0];
			}

		}

		/// <summary>
		/// On the first call, builds the control from shipmentsManagerControlConfiguration, gives
		/// it the current profile and applies the profile's context UI config. That config is read
		/// through UIModuleConfig, so the profile must carry one at that moment. Every call then
		/// switches to xtraTabPage1 and reloads the list for the chosen shipment period.
		/// </summary>
		private void ShowShipmentsManagerControl() {
			try {
				if (shipmentsManagerControl == null) {
					shipmentsManagerControl = new ShipmentsManagerControl(shipmentsManagerControlConfiguration);
					shipmentsManagerControl.Parent = xtraTabPage1;
					shipmentsManagerControl.Dock = DockStyle.Fill;
					shipmentsManagerControl.ProfileChanged(currentProfile);
					shipmentsManagerControl.ShowFilters(true);
					shipmentsManagerControl.UpdateControlsVisibility(currentProfile.UIModuleConfig.ShipmentsListContextUIConfig);
				}
				xtraTabControl1.SelectedTabPage = xtraTabPage1;
				RefillShipmentList();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Creates the planner on the first visit. Every visit then switches to its tab and calls
		/// Refill, so returning to the page always reloads it.
		/// </summary>
		private void ShowRoutePlannerControl() {
			try {
				if (routePlannerControl == null) {
					routePlannerControl = new RoutePlannerControl1(mainForm, role);
					routePlannerControl.Parent = xtraTabPage2;
					routePlannerControl.Dock = DockStyle.Fill;
					routePlannerControl.ProfileChanged(currentProfile);
					routePlannerControl.UpdateControlsVisibility();
				}
				xtraTabControl1.SelectedTabPage = xtraTabPage2;

				routePlannerControl.Refill();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		/// <summary>
		/// On creation the layout is saved with true and then loaded with false, before the first
		/// refresh. FormClosed later saves with false. Every visit reloads courses for the chosen
		/// course period.
		/// </summary>
		private void ShowCourseManagerControl() {
			try {

				if (courseManagerControl == null) {
					courseManagerControl = new CourseManagerControl(mainForm, role, this);
					courseManagerControl.Parent = xtraTabPage3;
					courseManagerControl.Dock = DockStyle.Fill;
					courseManagerControl.ProfileChanged(currentProfile);
					courseManagerControl.UpdateControlsVisibility();
					courseManagerControl.SaveComponentLayout(true);
					courseManagerControl.LoadComponentLayout(false);
				}
				xtraTabControl1.SelectedTabPage = xtraTabPage3;

				RefillCourseList();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Every visit refreshes schedules, passing whether the "show unreported" check button is
		/// down, and then refreshes the unscheduled customers list.
		/// </summary>
		private void ShowCustomers2CouriersDispatchForm() {
			try {

				if (customers2CouriersDispatchForm == null) {
					customers2CouriersDispatchForm = new Customers2CouriersDispatchComponent(mainForm, role);
					customers2CouriersDispatchForm.Parent = xtraTabPage4;
					customers2CouriersDispatchForm.Dock = DockStyle.Fill;
					customers2CouriersDispatchForm.ProfileChanged(currentProfile);
				}
				xtraTabControl1.SelectedTabPage = xtraTabPage4;

				customers2CouriersDispatchForm.Rfl(btnCourierFilter1.Down);
				customers2CouriersDispatchForm.RflUnscheduledCustomes();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		/// <summary>
		/// The configuration is rebuilt on every call with multi-select off and
		/// CourierConsolidation mode, but only the first call's instance reaches the control. The
		/// refresh takes no period argument.
		/// </summary>
		private void ShowShipmentsManagerControl2() {
			try {
				shipmentsManagerControlConfiguration2 = new ShipmentsManagerControlConfiguration() {
					MainForm = mainForm,
					Role = role,
					MessageReceiver = this,
					ShowFilters = true,
					ShipmentMultySelect = false,
					FormMode = ShipmentsManagerControlConfiguration.FormModes.CourierConsolidation
				};

				if (shipmentsManagerControl2 == null) {
					shipmentsManagerControl2 = new ShipmentsManagerControl(shipmentsManagerControlConfiguration2);
					shipmentsManagerControl2.Parent = xtraTabPage5;
					shipmentsManagerControl2.Dock = DockStyle.Fill;
					shipmentsManagerControl2.ProfileChanged(currentProfile);
					shipmentsManagerControl2.ShowFilters(true);
				}

				xtraTabControl1.SelectedTabPage = xtraTabPage5;
				shipmentsManagerControl2.Refill();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		/// <summary>
		/// On creation ComponentActivate runs before ProfileChanged. Each visit then refreshes
		/// through RefillEdi with a freshly built restriction.
		/// </summary>
		private void ShowRedEDIManagerComponent() {
			try {
				if (redEDIManagerComponent == null) {
					redEDIManagerComponent = new RedEDIManagerComponent(mainForm, role);
					redEDIManagerComponent.Parent = xtraTabPage6;
					redEDIManagerComponent.Dock = DockStyle.Fill;
					redEDIManagerComponent.ComponentActivate();
					redEDIManagerComponent.ProfileChanged(currentProfile);
				}

				xtraTabControl1.SelectedTabPage = xtraTabPage6;
				RefillEdi();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Casts the shipment period editor's value, which the constructor set to the first period
		/// item. Failures are logged and not rethrown, so callers carry on after a failed refresh.
		/// </summary>
		private void RefillShipmentList() {
			try {
				shipmentsManagerControl.Refill((PeriodFilterItem)backShipmentEdit.EditValue);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}

		}

		/// <summary>
		/// Same pattern for courses, using the course period editor.
		/// </summary>
		private void RefillCourseList() {
			try {
				courseManagerControl.Rfl((PeriodFilterItem)backCoursesEdit.EditValue);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}

		}

		private void RefillEdi() {
			try {
				// Returns before building the restriction while no profile has been chosen,
				// because ResetEdiListRestriction reads the profile's EDI peer.
				if (currentProfile == null)
					return;

				ResetEdiListRestriction();
				redEDIManagerComponent.Rfl(ediListRestriction);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}

		}

		private void SetFilter6Mode() {
			backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
		}

		/// <summary>
		/// Passes the current selection and profile to ShipmentMultyForm in Cancel mode. The list
		/// refreshes after the modal dialog closes, whatever the dialog result.
		/// </summary>
		private void CancelShipmentMulty() {
			try {
				var l = shipmentsManagerControl.GetSelectedShipments();

				using (ShipmentMultyForm form = new ShipmentMultyForm(mainForm, role, l, ShipmentMultyForm.FormAction.Cancel, currentProfile)) {
					form.ShowDialog();
					RefillShipmentList();
				}

			}
			catch { }
		}

		/// <summary>
		/// Same flow as cancelling, with the SetSchedule action.
		/// </summary>
		private void ExecTsShipmentMulty() {
			try {
				var l = shipmentsManagerControl.GetSelectedShipments();

				using (ShipmentMultyForm form = new ShipmentMultyForm(mainForm, role, l, ShipmentMultyForm.FormAction.SetSchedule, currentProfile)) {
					form.ShowDialog();
					RefillShipmentList();
				}

			}
			catch { }
		}

		/// <summary>
		/// Shipment creation runs through ShipmentCrudProcessor with the active profile. The list
		/// is refreshed afterwards without checking whether a shipment was created.
		/// </summary>
		private void NewShipment() {
			ShipmentCrudProcessor processor = new ShipmentCrudProcessor(mainForm, role, currentProfile);
			processor.CreateNewShipment();
			RefillShipmentList();
		}


		#region UIVisControll

		/// <summary>
		/// The steps run in order: store the profile, set page visibility, set the title, notify
		/// the shipments, planner, course and EDI controls that already exist, then set button
		/// visibility. A failure at any step is logged and skips the steps after it.
		/// </summary>
		private void ProfileChanged() {

			try {
				currentProfile = (BrirenexRoleProfile)beProfile.EditValue;
				UpdateUI();

				// For example, a profile named "Sofia" gives the title "BRIRENEX - Sofia".
				Text = string.Format("BRIRENEX - {0}", currentProfile.Name);

				if (shipmentsManagerControl != null) {
					shipmentsManagerControl.ProfileChanged(currentProfile);
				}

				if (routePlannerControl != null) {
					routePlannerControl.ProfileChanged(currentProfile);
				}

				if (courseManagerControl != null) {
					courseManagerControl.ProfileChanged(currentProfile);
				}

				if (redEDIManagerComponent != null) {
					redEDIManagerComponent.ProfileChanged(currentProfile);
				}

				UpdateControlsVisibility();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void UpdateControlsVisibility() {
			// With UseUIModuleConfig false, every button keeps the visibility it already has;
			// nothing is reset to a default here.
			if (currentProfile.UseUIModuleConfig == false)
				return;

			// Each shipment-page button takes its visibility from the matching entry of the
			// profile's global shipments-list config.
			btnNewShipment.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.New.GetBarItemVisibility();
			btnImportShipments.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.Import.GetBarItemVisibility(); ;
			btnExportShipments.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.Export.GetBarItemVisibility(); ;
			btnSearchShipments.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.Search.GetBarItemVisibility(); ;
			btnIssueBulkInvoice.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.MakeInvoice.GetBarItemVisibility(); ;

			btnCancelShipmentMulty.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.MultyCancel.GetBarItemVisibility(); ;
			btnFixShipmentRequestDataMulty.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.MultyConfirm.GetBarItemVisibility(); ;
			btnFixShipmentRequestDataBackMulty.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.MultyConfirmBack.GetBarItemVisibility(); ;
			btnBelmelor4.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.MultyBelmelor4.GetBarItemVisibility(); ;
			btnIssueBulkInsurancePolicy.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.IssueBulkInsurancePolicy.GetBarItemVisibility(); ;

			btnCostMassFormExec.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.CostMassFormExec.GetBarItemVisibility(); ;
			btnArchive.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.ArchiveDocuments.GetBarItemVisibility(); ;

			btnNewShipmentTemplate.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.TemplateNew.GetBarItemVisibility(); ;
			btnEditShipmentTemplate.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.TemplateEdit.GetBarItemVisibility(); ;
			btnSfiltersIndex.Visibility = currentProfile.UIModuleConfig.ShipmentsListGlobalUIConfig.SfiltersIndex.GetBarItemVisibility();

			// Child controls created later get the same treatment when their Show method first
			// calls UpdateControlsVisibility.
			if (shipmentsManagerControl != null) {
				shipmentsManagerControl.UpdateControlsVisibility(currentProfile.UIModuleConfig.ShipmentsListContextUIConfig);
			}

			if (routePlannerControl != null) {
				routePlannerControl.UpdateControlsVisibility();
			}

			if (courseManagerControl != null) {
				courseManagerControl.UpdateControlsVisibility();
			}

			// The three round-trip buttons move together and follow the single ShowRoundTrips
			// flag.
			btnAddCCourseOnLine1.Visibility = currentProfile.UIModuleConfig.ShowRoundTrips ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
			btnAddCCourseOnLine2.Visibility = currentProfile.UIModuleConfig.ShowRoundTrips ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
			btnAddCCourseOnLine3.Visibility = currentProfile.UIModuleConfig.ShowRoundTrips ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
		}

		/// <summary>
		/// Falls back to the default page set when the profile either disables the UI module config
		/// or has none.
		/// </summary>
		public void UpdateUI() {
			if (currentProfile.UseUIModuleConfig == false) {
				UpdateUIDefault();
				return;
			}
			if (currentProfile.UIModuleConfig == null) {
				UpdateUIDefault();
				return;
			}

			ShipmentsPage.Visible = currentProfile.UIModuleConfig.ShowShipments;
			CoursePlannerPage.Visible = currentProfile.UIModuleConfig.ShowCoursePlanner;
			CoursesPage.Visible = currentProfile.UIModuleConfig.ShowCourses;
			CouriersPage.Visible = currentProfile.UIModuleConfig.ShowCourierAssignments;
			CourierConsolidationPage.Visible = currentProfile.UIModuleConfig.ShowCourierConsolidations;
			EDIPage.Visible = currentProfile.UIModuleConfig.ShowEDI;
		}

		/// <summary>
		/// By default Shipments, Course Planner, Courses and EDI are shown, and the courier and
		/// consolidation pages are hidden.
		/// </summary>
		private void UpdateUIDefault() {
			ShipmentsPage.Visible = true;
			CoursePlannerPage.Visible = true;
			CoursesPage.Visible = true;
			CouriersPage.Visible = false;
			CourierConsolidationPage.Visible = false;
			EDIPage.Visible = true;
		}

		#endregion UIVisControll

		#endregion Methods
		#region Event Handlers

		/// <summary>
		/// Receives requests from child controls created with this form as MessageReceiver. Only
		/// MessageText is read, and unknown texts are ignored.
		/// </summary>
		public void ProcessMessage(string MessageText, object MessageContent, object Sender) {
			if (MessageText == "HideShipmentsManyActionsGroup") {
				this.shipmentMultyActionPageGroup.Visible = false;
			}
			else if (MessageText == "ShowShipmentsManyActionsGroup") {
				this.shipmentMultyActionPageGroup.Visible = true;
			}
			else if (MessageText == "ShowShipmentBackPeriods") {
				backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else if (MessageText == "HideShipmentBackPeriods") {
				backShipmentEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
			else if (MessageText == "ShowCourseBackPeriods") {
				backCoursesEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			}
			else if (MessageText == "HideCourseBackPeriods") {
				backCoursesEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			}
		}

		/// <summary>
		/// Loading is deferred to the 250 ms startup timer, so the form can appear before
		/// configuration and data loading run.
		/// </summary>
		private void BrirenexManagerForm_Load(object sender, EventArgs e) {
			startup.Enabled = true;
		}

		private void startup_Tick(object sender, EventArgs e) {
			// Disabled first so the startup sequence runs only once.
			startup.Enabled = false;
			try {
				LoadSettingsPermission();
				CommonService brirenexService = new CommonService(mainForm, role);
				// LoadConfig must run before the page is shown, because showing a page needs
				// currentProfile, which LoadConfig sets through beProfile.
				LoadConfig();
				shipmentsManagerControlConfiguration = new ShipmentsManagerControlConfiguration() {
					MainForm = mainForm,
					Role = role,
					MessageReceiver = this,
					ShowFilters = true,
					ShipmentMultySelect = true
				};

				// Shows whichever ribbon page is selected, using the same path as a user page
				// switch. An exception anywhere, including LoadConfig's profile checks, skips the
				// remaining steps.
				ribbon_SelectedPageChanged(this, null);
			}
			catch { }
		}

		/// <summary>
		/// Each of the six pages maps to one Show method. Any other selection does nothing.
		/// </summary>
		private void ribbon_SelectedPageChanged(object sender, EventArgs e) {

			if (ribbon.SelectedPage == this.ShipmentsPage) {
				ShowShipmentsManagerControl();
			}
			else if (ribbon.SelectedPage == this.CoursePlannerPage) {
				ShowRoutePlannerControl();
			}
			else if (ribbon.SelectedPage == this.CoursesPage) {
				ShowCourseManagerControl();
			}
			else if (ribbon.SelectedPage == this.CouriersPage) {
				ShowCustomers2CouriersDispatchForm();
			}
			else if (ribbon.SelectedPage == this.CourierConsolidationPage) {
				ShowShipmentsManagerControl2();
			}
			else if (ribbon.SelectedPage == this.EDIPage) {
				ShowRedEDIManagerComponent();
			}
		}

		private void btnPlanerRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				routePlannerControl.Refill();
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}
		private void btnNewShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			NewShipment();
		}

		private void btnShipmentsRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			RefillShipmentList();
		}

		/// <summary>
		/// Runs when the period editor closes. For a date range, the dates are copied before the
		/// range dialog edits the same item, and restored if the dialog is not confirmed. For
		/// example, a range from 1 to 31 January changed to February and then cancelled goes back
		/// to January. The list is refreshed in every non-null case.
		/// </summary>
		private void backShipmentEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				PeriodFilterItem item = backShipmentEdit.EditValue as PeriodFilterItem;

				if (item == null) {
					return;
				}
				else if (item.ItemType == PeriodFilterItemTypes.FromDateToDate) {
					PeriodFilterItem backitem = new PeriodFilterItem() {
						ItemType = PeriodFilterItemTypes.FromDateToDate,
						BegDate = item.BegDate,
						EndDate = item.EndDate
					};

					using (PeriodFilterItemEditor1 selector = new PeriodFilterItemEditor1(item)) {
						if (selector.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
							item.BegDate = backitem.BegDate;
							item.EndDate = backitem.EndDate;
						}
					}
				}
				RefillShipmentList();

			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		/// <summary>
		/// Same as the shipment period handler, except that a cancelled range dialog returns
		/// without refreshing the course list.
		/// </summary>
		private void backCoursesEdit_HiddenEditor(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				PeriodFilterItem item = backCoursesEdit.EditValue as PeriodFilterItem;

				if (item == null) {
					return;
				}
				else if (item.ItemType == PeriodFilterItemTypes.FromDateToDate) {
					PeriodFilterItem backitem = new PeriodFilterItem() {
						ItemType = PeriodFilterItemTypes.FromDateToDate,
						BegDate = item.BegDate,
						EndDate = item.EndDate
					};

					using (PeriodFilterItemEditor1 selector = new PeriodFilterItemEditor1(item)) {
						if (selector.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
							item.BegDate = backitem.BegDate;
							item.EndDate = backitem.EndDate;
							return;
						}
					}
				}
				RefillCourseList();

			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void btnExportShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				// With no selection, the export covers every shipment the current filter shows.
				var l = shipmentsManagerControl.GetSelectedShipments();
				if (l.Count == 0)
					l = shipmentsManagerControl.GetFilteredShipments();

				using (SaveFileDialog sfd = new SaveFileDialog()) {
					sfd.Filter = "enola shipment transfer|*.enolashipments.json";
					sfd.Title = "Експорт на пратки";
					if (sfd.ShowDialog() == DialogResult.OK) {

						List<SgLoadRes> resultContainer = new List<SgLoadRes>();

						int counter = 1;
						using (ProgressComponent pc = new ProgressComponent()) {
							pc.ShowPP(this, "Експорт на пратки", "Моля изчакайте", l.Count());

							// Each shipment is reloaded in full by id, and progress counts 1 to n.
							// For example, three shipments report 1, 2 and 3.
							foreach (var processItem in l) {
								var tmpItem = brirenexService.LoadShipment(new SgLoadReq() { ShipmentId = processItem.ShipmentId });
								resultContainer.Add(tmpItem);
								pc.SetProgress(counter++);
							}

							pc.HidePP();
						}

						// The file is written only after every load has succeeded, so a failure
						// partway writes nothing. A ServiceException ends the export without
						// logging, while other exceptions are logged.
						File.WriteAllText(sfd.FileName, JsonConvert.SerializeObject(resultContainer));
					}
				}

			}
			catch (ServiceException) {
				;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void btnQuataZa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			mainForm.GetQuataZa(role).Exec();
		}


		/// <summary>
		/// The plain course buttons pass false to the planner's create methods; the round-trip
		/// buttons at the end of this class pass true.
		/// </summary>
		private void btnAddCourseOnLine1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				routePlannerControl.CreateCourse1(false);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void btnAddCourseOnLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				routePlannerControl.CreateCourse2(false);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void btnAddCourseOnLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				routePlannerControl.CreateCourse3(false);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void btnCancelShipmentMulty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			CancelShipmentMulty();
		}

		private void btnFixShipmentRequestDataMulty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				var l = shipmentsManagerControl.GetSelectedShipments();
				// An empty selection returns without opening the dialog.
				if (l.Count == 0)
					return;

				// MultyForm applies the confirm processor from ProcessorFactory to each selected
				// shipment. Afterwards the list is refreshed and the multi-action group hidden
				// until a child control asks to show it again.
				using (MultyForm form = new MultyForm(mainForm, role, l, currentProfile, ProcessorFactory.GetShipmentConfirmProcessor(mainForm, role))) {
					form.ShowDialog();
					RefillShipmentList();
					shipmentMultyActionPageGroup.Visible = false;
				}
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnFixShipmentRequestDataBackMulty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				var l = shipmentsManagerControl.GetSelectedShipments();
				if (l.Count == 0)
					return;

				// Same as confirming, but with the confirm-back processor.
				using (MultyForm form = new MultyForm(mainForm, role, l, currentProfile, ProcessorFactory.GetShipmentConfirmBackProcessor(mainForm, role))) {
					form.ShowDialog();
					RefillShipmentList();
					shipmentMultyActionPageGroup.Visible = false;
				}
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnExecTsShipmentMulty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ExecTsShipmentMulty();
		}

		private void beProfile_EditValueChanged(object sender, EventArgs e) {
			ProfileChanged();

			// During startup the shipments control does not exist yet, so LoadConfig's profile
			// assignment does not show a page here; startup_Tick shows it itself. Later profile
			// changes re-show the current page.
			if (shipmentsManagerControl != null) {
				ribbon_SelectedPageChanged(null, null);
			}
		}

		private void btnCousesRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			RefillCourseList();
		}

		private void ribbon_ApplicationButtonClick(object sender, EventArgs e) {
			try {
				amc.ShowApplicationMenuControl();
			}
			catch { }
		}

		private void btnNewCourierScheduleForToday_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			// Relies on the courier dispatch control created by the first visit to CouriersPage.
			customers2CouriersDispatchForm.CreateCourierScheduleForToday();
		}

		private void btnCourierScheduleRfl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			customers2CouriersDispatchForm.Rfl(btnCourierFilter1.Down);
			customers2CouriersDispatchForm.RflUnscheduledCustomes();
		}

		private void btnNewCourierScheduleForNextDay_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			customers2CouriersDispatchForm.CreateCourierScheduleForNextDay();
		}

		private void btnCourierConsolidationRfl_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				shipmentsManagerControl2.Refill();
			}
			catch { }
		}

		private void btnIssueBulkInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				ShipmentDocumentProcessor documentProcessor = new ShipmentDocumentProcessor(mainForm, role);

				// The accounting id is looked up from the profile's company. The dialog gets this
				// form as ShipmentLocator, so it can call Locate below.
				int accountingId = accountingService.GetАccountingIdByCompanyId(currentProfile.CompanyId);

				using (PrepareInvoice03Form pi3 = new PrepareInvoice03Form(
					new PrepareInvoice03FormContext() {
						MainForm = mainForm,
						Role = role,
						CompanyAccountingId = accountingId,
						FolderOu = currentProfile.FolderOu,
						ShipmentLocator = this,
						SupplierId = currentProfile.CompanyId,
						NDocProcessor = documentProcessor
					}
					)) {

					pi3.ShowDialog();
				}

				// Shipment details are refreshed after the dialog closes, whatever its result.
				shipmentsManagerControl.RflShipmentDetails();
			}
			catch (ServiceException) {
				;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}


		private void btnSearchShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				// The search form is modeless and owned by this form, so it stays in front of it
				// without blocking it.
				ShipmentsSearchForm ss = new ShipmentsSearchForm(mainForm, role);
				ss.Owner = this;
				ss.Show();
			}
			catch { }
		}

		private void btnCourierConsolidationNew_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnShowShipmentEditorialHistory_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			shipmentsManagerControl.ShowShipmentEditorialHistory();
		}

		private void btnExecAdminMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {

				SecurityService securityService = new SecurityService(mainForm, role);
				// UacCheck returns the entered code. The service decides whether that code grants
				// the named admin-mode rule, and an AbortException from the prompt ends the
				// handler quietly.
				string targetCode = UacForm.UacCheck();

				var uacResult = securityService.CheckUacRule(targetCode, "brirenex_shipment_manager_admin_mode");

				if (!uacResult.IsGranted) {
					DevExpress.XtraEditors.XtraMessageBox.Show(String.Format("Въведения код няма права за стартиране на административния режим."), "Включване на административен режим.", MessageBoxButtons.OK, MessageBoxIcon.Error);
					return;
				}

				// Admin mode only reveals the admin group, and the 10 s adminAutoOff timer hides
				// it again.
				ribbonPageGroupShipmentAdmin.Visible = true;
				adminAutoOff.Enabled = true;
			}
			catch (AbortException) { }
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void adminAutoOff_Tick(object sender, EventArgs e) {
			// Disabling the timer makes this a single shot, so the group hides once, 10000 ms
			// after the grant.
			adminAutoOff.Enabled = false;
			ribbonPageGroupShipmentAdmin.Visible = false;
		}

		private void btnNewShipmentTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				new BrirenexService(mainForm, role).ShipmentDiscrepancyDetect(new ShipmentDiscrepancyDetectReq() { ShipmentId = 792468 });

			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		private void btnEditShipmentTemplate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				using (OpenShipmentTemplateForm form = new OpenShipmentTemplateForm(mainForm, role)) {
					form.ShowDialog();
				}

			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
			}
		}

		#endregion Event Handlers

		private void btnFeSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			MessageBox.Show("btnFeSetup_ItemClick");
		}

		private void btnNewSstsTicket_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnUserChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnStartRemoteSupport_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ExternalProcessStarter.StartRemoteSupport(mainForm);
		}

		/// <summary>
		/// Explicit interface implementation used by the document dialogs this form opens. Each
		/// call opens a new search form, makes it topmost after showing it, and searches for the
		/// given id.
		/// </summary>
		void welnerio.Interfaces.BRIRENEX.IShipmentLocator.Locate(int ShipmentId) {
			ShipmentsSearchForm searchForm = new ShipmentsSearchForm(mainForm, role);
			searchForm.Show();
			searchForm.TopMost = true;
			searchForm.SearchByReference(ShipmentId);
		}

		private void btnCostMassFormExec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				// The cost form context takes the company id itself; no accounting id is looked up
				// here.
				PrepareInvoice06FormContext ctx = new PrepareInvoice06FormContext();
				ctx.CompanyId = currentProfile.CompanyId;
				ctx.FolderOu = currentProfile.FolderOu;
				ctx.MainForm = mainForm;
				ctx.Role = role;
				ctx.ShipmentLocator = this;

				using (PrepareInvoice06Form pi3 = new PrepareInvoice06Form(ctx)) {
					pi3.ShowDialog();
				}
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnIssueBulkInsurancePolicy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				ShipmentDocumentProcessor documentProcessor = new ShipmentDocumentProcessor(mainForm, role);

				// Same flow as invoicing, except that the context does not receive the looked-up
				// accounting id.
				int accountingId = accountingService.GetАccountingIdByCompanyId(currentProfile.CompanyId);

				using (PrepareInsurancePolicy01Form pi = new PrepareInsurancePolicy01Form(
					new PrepareInsurancePolicy01FormContext() {
						MainForm = mainForm,
						Role = role,
						FolderOu = currentProfile.FolderOu,
						ShipmentLocator = this,
						SupplierId = currentProfile.CompanyId,
						NDocProcessor = documentProcessor
					}
					)) {

					pi.ShowDialog();
				}

				shipmentsManagerControl.RflShipmentDetails();
			}
			catch (ServiceException) {
				;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnSearchCourses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			CourseSearchForm ss = new CourseSearchForm(mainForm, role);
			ss.Owner = this;
			ss.Show();
		}

		private void btnArchive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				using (NDocArciveForm naf = new NDocArciveForm(mainForm, role)) {
					naf.ShowDialog();
				}
			}
			catch (ServiceException) {
				;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void btnImportCourses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			courseManagerControl.RflX();
		}

		private void ribbonPageGroup2_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) {
			shipmentsManagerControl.RefillX();
		}

		private void ribbonPageGroup4_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) {
			courseManagerControl.RflX();
		}

		private void ribbonPageGroup3_CaptionButtonClick(object sender, DevExpress.XtraBars.Ribbon.RibbonPageGroupEventArgs e) {
			routePlannerControl.RefillX();
		}

		/// <summary>
		/// Filters 1 and 2 hide the period editor and filters 3 and 4 show it. All four reload EDI
		/// with the restriction rebuilt from the button that is down.
		/// </summary>
		private void btnEDIFilter1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ediBackEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			RefillEdi();
		}

		private void btnEDIFilter2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ediBackEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			RefillEdi();
		}

		private void btnEDIFilter3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ediBackEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			RefillEdi();
		}

		private void btnEDIFilter4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			ediBackEdit.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
			RefillEdi();
		}

		private void btnEDIRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			RefillEdi();
		}

		/// <summary>
		/// Changing the EDI period reloads at once. Before a profile exists, RefillEdi returns
		/// early.
		/// </summary>
		private void ediBackEdit_EditValueChanged(object sender, EventArgs e) {
			RefillEdi();
		}

		private void btnSfiltersIndex_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				// Request scoped to the role key and the current profile id. A ServiceException is
				// ignored and other exceptions are logged.
				new BrirenexService(mainForm, role).SfiltersCreateForProfileCreateOrUpdate(new SfiltersCreateForProfileCreateOrUpdateReq() { RoleKey = role.Key, ProfileId = currentProfile.Id });

			}
			catch (ServiceException) {
				;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnBelmelor1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnBelmelor2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnBelmelor3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

		}

		private void btnBelmelor4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

			// Created outside the try block so that finally can dispose of it on every path.
			ProgressComponent pc = new ProgressComponent();

			try {
				var l = shipmentsManagerControl.GetSelectedShipments();
				List<NDocDTO> nDocDTOs = new List<NDocDTO>();

				pc.ShowPP(this, "Издаване на товарителница", "Издаване на товарителница за избраните пратки...", l.Count);

				int counter = 1;
				foreach (var shItem in l) {
					pc.SetProgress(counter++);

					// A ServiceException for one shipment only skips that shipment; any other
					// exception ends the loop. For example, with 5 selected and 2 failing with
					// ServiceException, 3 documents are printed.
					try {
						ShipmentBelmelorBillCreateRes bill = brirenexService.ShipmentBelmelorBillCreate(new ShipmentBelmelorBillCreateReq() { ShipmentId = shItem.ShipmentId });
						nDocDTOs.Add(bill.Doc);
					}
					catch (welnerio.Services.ServiceException) {
					}
					catch (Exception) {
						throw;
					}

				}

				// The list is refreshed before printing, and all collected documents go to a
				// single print call.
				pc.HidePP();
				shipmentsManagerControl.Refill();

				ShipmentDocumentProcessor documentProcessor = new ShipmentDocumentProcessor(mainForm, role);

				documentProcessor.Print(nDocDTOs, "Товарителници", false);

			}
			catch (Exception ex) {
				// Hides the progress display before logging, so it does not stay on screen after a
				// failure.
				pc.HidePP();
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
			finally {
				pc.Dispose();
			}
		}

		/// <summary>
		/// Saves the course layout only if the course control was ever created. Errors on close are
		/// ignored.
		/// </summary>
		private void BrirenexManagerForm_FormClosed(object sender, FormClosedEventArgs e) {
			try {
				if (courseManagerControl != null) {
					courseManagerControl.SaveComponentLayout(false);
				}
			}
			catch { }
		}

		private void btnBulkPenaltyDocumentCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {

			try {
				ShipmentDocumentProcessor documentProcessor = new ShipmentDocumentProcessor(mainForm, role);

				// Same flow as the insurance policy dialog, ending with a shipment-details
				// refresh.
				int accountingId = accountingService.GetАccountingIdByCompanyId(currentProfile.CompanyId);

				using (PreparePenaltyDocument01Form pi3 = new PreparePenaltyDocument01Form(
					new PreparePenaltyDocument01FormContext() {
						MainForm = mainForm,
						Role = role,
						FolderOu = currentProfile.FolderOu,
						ShipmentLocator = this,
						SupplierId = currentProfile.CompanyId,
						NDocProcessor = documentProcessor
					}
					)) {

					pi3.ShowDialog();
				}

				shipmentsManagerControl.RflShipmentDetails();
			}
			catch (ServiceException) {
				;
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(ex.Message, ex, true);
			}
		}

		private void btnImportShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				CommonService commonService = new CommonService(mainForm, role);

				commonService.ShipmentMessageSubscribersSelect(new ShipmentMessageSubscribersSelectReq() { ShipmentId = 760764 });
			}
			catch { }
		}

		private void btnAddCCourseOnLine1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				// Same call as the plain course button, with true selecting the round-trip
				// variant.
				routePlannerControl.CreateCourse1(true);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void btnAddCCourseOnLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				routePlannerControl.CreateCourse2(true);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}

		private void btnAddCCourseOnLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
			try {
				routePlannerControl.CreateCourse3(true);
			}
			catch (Exception ex) {
				mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
			}
		}
	}
}
