/*
 * Runs a cross-dock warehouse window where each of six ribbon pages is paired with a hidden-header
 * tab page holding a work control that is built the first time that page is selected. Loading
 * starts a short timer whose tick loads the role's profile list, selects the first profile, shows
 * the selected page and then sets the header buttons from the settings permission.
 * RibbonPageChanged is the central step: a page switch or a profile change both run it, and it
 * applies the profile's visibility rules, builds or reuses the page control, passes it the profile
 * and refreshes it. The receiving and expedition pages have matching filter buttons that are
 * turned into a list restriction for their control, often after a one-second delay. The form also
 * serves as the shipment locator given to the invoice dialog.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars.Ribbon;
using welnerio;
using DevExpress.XtraBars;
using enolasoapclient.AldedorSvc;
using norrevik.Shipments.ShipmentEditors;
using norrevik.CD.Inserts;
using welnerio.Utils;
using welnerio.Services;
using norrevik.CD.ExternalTransport;
using norrevik.Shipments.ShipmentSearch;
using welnerio.Interfaces.BRIRENEX;
using norrevik.Finances;
using zendelio.AccountingDocuments.Wizards;
using welnerio.NDoc;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using EnolaEnumsEnolaListRestrictions = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions;
using EnolaListRestriction = enolasoapclient.AldedorSvc.AldedorListRestriction;

namespace norrevik.CD
{
  public partial class CdManagerForm : RibbonForm, IShipmentLocator
  {
    /// <summary>
    /// Host window that supplies the logger, employee info, settings permission and application
    /// menu.
    /// </summary>
    private IMainForm mainForm;
    private RoleContainer role;
    /// <summary>
    /// The page controls below stay null until their ribbon page is first selected, and after that
    /// the same instance is reused.
    /// </summary>
    private CdRcvInsert cdRcvInsert;
    private CdExpInsert cdExpInsert;
    private CdInventoryInsert cdInventoryInsert;
    private FinancesManager financesManager;
    private CdCustomsInventoryInsert cdCustomsInventoryInsert;
    private CdCustomsArchiveInsert cdCustomsArchiveInsert;

    /// <summary>
    /// The main form's application menu, used as the drop-down of the ribbon's application button.
    /// </summary>
    private welnerio.ApplicationMenu.ApplicationMenuControl amc;

    /// <summary>
    /// Loaded by LoadConfig. Its Items list is the data source for the profile lookup in the page
    /// header.
    /// </summary>
    private CdRoleConfig cdRoleConfig;
    /// <summary>
    /// Set from the profile lookup on each RibbonPageChanged call. The invoice handler reads this
    /// field rather than the lookup.
    /// </summary>
    private CdRoleConfigItem currentProfile;

    /// <summary>
    /// Builds only the designer layout. mainForm and role stay null with this constructor.
    /// </summary>
    public CdManagerForm()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Hides the settings header buttons until LoadSettingsPermission decides on them. It sets both
    /// filter rows to the active states with archive off and the period picker hidden. Tab headers
    /// are hidden, so tabs change only through the ribbon.
    /// </summary>
    public CdManagerForm(IMainForm MainForm, RoleContainer Role)
    {
      InitializeComponent();

      btnFeSetup.Visibility = BarItemVisibility.Never;
      btnNewSstsTicket.Visibility = BarItemVisibility.Never;
      btnAlert.Visibility = BarItemVisibility.Never;
      btnQuataZa.Visibility = BarItemVisibility.Never;
      btnExecAdminMode.Visibility = BarItemVisibility.Never;

      btnF11U.Down = true;
      btnF12U.Down = true;
      btnF21U.Down = true;
      btnF22U.Down = true;
      btnF23U.Down = false;
      f23FilterU.Visibility = BarItemVisibility.Never;

      btnF11L.Down = true;
      btnF12L.Down = true;
      btnF21L.Down = true;
      btnF22L.Down = true;
      btnF23L.Down = false;
      f23FilterL.Visibility = BarItemVisibility.Never;

      this.mainForm = MainForm;
      this.role = Role;
      this.xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;

      this.cdRcvInsert = null;
      this.cdExpInsert = null;

      // Each period combo gets its own item list and starts on the first item. The refresh methods
      // read EditValue as a PeriodFilterItem, so a value must always be selected.
      this.f23FilterURepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
      this.f23FilterU.EditValue = f23FilterURepository.Items[0];

      this.f23FilterLRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
      this.f23FilterL.EditValue = f23FilterLRepository.Items[0];

      this.labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);

      this.amc = mainForm.GetApplicationMenuControl();
      this.ribbon.ApplicationButtonDropDownControl = amc;
    }

    /// <summary>
    /// When there is no permission object, all five header buttons are hidden. Otherwise each one
    /// is shown only if its flag is set. Exceptions are logged instead of rethrown, because
    /// init_Tick also calls this from its catch blocks.
    /// </summary>
    private void LoadSettingsPermission()
    {
      try
      {
        RoleSettingsPermission roleSettingsPermission = mainForm.GetSettingsPermission();
        if (roleSettingsPermission == null)
        {
          this.btnFeSetup.Visibility = BarItemVisibility.Never;
          this.btnNewSstsTicket.Visibility = BarItemVisibility.Never;
          this.btnAlert.Visibility = BarItemVisibility.Never;
          this.btnQuataZa.Visibility = BarItemVisibility.Never;
          this.btnExecAdminMode.Visibility = BarItemVisibility.Never;
        }
        else
        {
          this.btnFeSetup.Visibility = roleSettingsPermission.UserPreferences_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
          this.btnNewSstsTicket.Visibility = roleSettingsPermission.CreateTicket_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
          this.btnAlert.Visibility = roleSettingsPermission.Alerts_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
          this.btnQuataZa.Visibility = roleSettingsPermission.Settings_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
          this.btnExecAdminMode.Visibility = roleSettingsPermission.AdminMode_Enabled ? BarItemVisibility.Always : BarItemVisibility.Never;
        }
      }
      catch (Exception exception)
      {
        this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
      }
    }

    private void LoadConfig()
    {
      // A new service is created on each call, and the whole profile list is reloaded from it.
      ConfigurationService configurationService = new ConfigurationService(this.mainForm, this.role);
      this.cdRoleConfig = configurationService.LoadCdRoleConfig();
      // Binding the list here fills the profile lookup. Assigning EditValue below raises
      // beProfile_EditValueChanged, which runs RibbonPageChanged before init_Tick runs it again.
      this.configBS.DataSource = this.cdRoleConfig.Items;

      if (this.beProfile.EditValue == null)
      {
        // The first profile is picked by default, so Items must not be empty. An empty list throws
        // here, and init_Tick logs that exception, leaving the tabs blank.
        this.beProfile.EditValue = this.cdRoleConfig.Items[0];
      }
    }

    /// <summary>
    /// With no profile selected, this returns without touching any page. Otherwise it applies the
    /// form-level restrictions and then handles only the selected ribbon page: build its control
    /// once, dock it into the paired tab, select that tab, pass it the profile and refresh it.
    /// </summary>
    private void RibbonPageChanged()
    {
      this.currentProfile = this.beProfile.EditValue as CdRoleConfigItem;
      if (this.currentProfile == null)
      {
        return;
      }

      this.EnforceUiRestrictions(currentProfile);

      if (this.ribbon.SelectedPage == this.ribbonPage1)
      {
        if (this.cdRcvInsert == null)
        {
          this.cdRcvInsert = new CdRcvInsert(this.mainForm, this.role, this);
          this.cdRcvInsert.Parent = this.xtraTabPage1;
          this.cdRcvInsert.Dock = DockStyle.Fill;
        }
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
        this.cdRcvInsert.ProfileChanged(currentProfile);
        // Receiving goes through the one-second delayed refresh, while the other pages refresh at
        // once.
        this.RflUList();
      }

      if (this.ribbon.SelectedPage == this.ribbonPage2)
      {
        if (this.cdInventoryInsert == null)
        {
          this.cdInventoryInsert = new CdInventoryInsert(this.mainForm, this.role);
          this.cdInventoryInsert.Parent = this.xtraTabPage2;
          this.cdInventoryInsert.Dock = DockStyle.Fill;
        }
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage2;
        this.cdInventoryInsert.ProfileChanged(currentProfile);
        cdInventoryInsert.EnforceUiRestrictions(currentProfile);
        this.RflInventory();
      }

      if (this.ribbon.SelectedPage == this.ribbonPage3)
      {
        if (this.cdExpInsert == null)
        {
          this.cdExpInsert = new CdExpInsert(this.mainForm, this.role, this);
          this.cdExpInsert.Parent = this.xtraTabPage3;
          this.cdExpInsert.Dock = DockStyle.Fill;
          // A new expedition control gets the profile here and then again just below, so it
          // receives ProfileChanged twice on its first visit.
          this.cdExpInsert.ProfileChanged(currentProfile);
        }
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage3;
        this.cdExpInsert.ProfileChanged(currentProfile);
        this.cdExpInsert.EnforceUiRestrictions(currentProfile);
        // Passes true for CheckTimeLapse, which only this page-switch path does; the refresh
        // buttons and timer pass false.
        this.RflLListInstant(true);
      }

      if (this.ribbon.SelectedPage == this.ribbonPage4)
      {
        if (this.financesManager == null)
        {
          this.financesManager = new FinancesManager(this.mainForm, this.role, this);
          this.financesManager.Parent = this.xtraTabPage4;
          this.financesManager.Dock = DockStyle.Fill;
        }
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage4;
        this.financesManager.ProfileChanged(currentProfile);
        this.financesManager.Rfl();
      }

      if (this.ribbon.SelectedPage == this.ribbonPage5)
      {
        if (this.cdCustomsInventoryInsert == null)
        {
          this.cdCustomsInventoryInsert = new CdCustomsInventoryInsert(this.mainForm, this.role);
          this.cdCustomsInventoryInsert.Parent = this.xtraTabPage5;
          this.cdCustomsInventoryInsert.Dock = DockStyle.Fill;

          // The customs pages get the profile only when their control is created. Later visits and
          // profile switches only call Rfl.
          this.cdCustomsInventoryInsert.ProfileChanged(currentProfile);
        }
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage5;
        this.cdCustomsInventoryInsert.Rfl();
      }

      if (this.ribbon.SelectedPage == this.ribbonPage6)
      {
        if (this.cdCustomsArchiveInsert == null)
        {
          this.cdCustomsArchiveInsert = new CdCustomsArchiveInsert(this.mainForm, this.role);
          this.cdCustomsArchiveInsert.Parent = this.xtraTabPage6;
          this.cdCustomsArchiveInsert.Dock = DockStyle.Fill;

          this.cdCustomsArchiveInsert.ProfileChanged(currentProfile);
        }
        this.xtraTabControl1.SelectedTabPage = this.xtraTabPage6;
        this.cdCustomsArchiveInsert.Rfl();
      }
    }

    /// <summary>
    /// Starts the one-second delay timer; its tick turns itself off and does the refresh.
    /// Re-enabling a timer that is already running does not restart it, so several filter clicks
    /// within that second lead to one refresh.
    /// </summary>
    private void RflUList()
    {
      this.rflUListTimer.Enabled = true;
    }

    /// <summary>
    /// The down state of each status button adds one part: exp, prc and arc. A Month period sets
    /// EndDate to tomorrow's midnight, so all of today is included, and BegDate to MonthsBack
    /// months before that; for example MonthsBack 3 starts three calendar months before tomorrow. A
    /// FromDateToDate period sends its own dates as a FixedPeriod. Any other type keeps the
    /// MonthsBack restriction type with default dates.
    /// </summary>
    private void RflUListInstant()
    {
      try
      {
        EnolaListRestriction enolaListRestriction = new EnolaListRestriction();
        enolaListRestriction.ProcessIndexParts = new List<string>();
        if (this.btnF21U.Down)
        {
          enolaListRestriction.ProcessIndexParts.Add("exp");
        }
        if (this.btnF22U.Down)
        {
          enolaListRestriction.ProcessIndexParts.Add("prc");
        }
        if (this.btnF23U.Down)
        {
          enolaListRestriction.ProcessIndexParts.Add("arc");
        }

        PeriodFilterItem periodFilterItem = this.f23FilterU.EditValue as PeriodFilterItem;
        enolaListRestriction.RestrictionType = EnolaEnumsEnolaListRestrictions.MonthsBack;
        if (periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
        {
          enolaListRestriction.MonthsBack = periodFilterItem.MonthsBack;
          enolaListRestriction.EndDate = DateTime.Today.AddDays(1);
          enolaListRestriction.BegDate = enolaListRestriction.EndDate.AddMonths(-1 * enolaListRestriction.MonthsBack);
        }
        if (periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
        {
          enolaListRestriction.MonthsBack = 0;
          enolaListRestriction.BegDate = periodFilterItem.BegDate;
          enolaListRestriction.EndDate = periodFilterItem.EndDate;
          enolaListRestriction.RestrictionType = EnolaEnumsEnolaListRestrictions.FixedPeriod;
        }

        // The three category buttons are passed as flags. Any exception is swallowed, including
        // the cases where the receiving control was never built or no period is selected.
        this.cdRcvInsert.Rfl(this.btnF11U.Down, this.btnF12U.Down, this.btnF13U.Down, enolaListRestriction);
      }
      catch
      {
      }
    }

    /// <summary>
    /// Turning the timer off first makes each run of the delay fire only once.
    /// </summary>
    private void rflUListTimer_Tick(object sender, EventArgs e)
    {
      this.rflUListTimer.Enabled = false;
      this.RflUListInstant();
    }

    /// <summary>
    /// Inventory refresh failures are swallowed, so the grid keeps its previous content.
    /// </summary>
    private void RflInventory()
    {
      try
      {
        this.cdInventoryInsert.Rfl();
      }
      catch
      {
      }
    }

    /// <summary>
    /// Same delayed refresh as RflUList, but for the expedition list.
    /// </summary>
    private void RflLList()
    {
      this.rflLListTimer.Enabled = true;
    }

    /// <summary>
    /// Turns the receiving and expedition actions and filters, plus the profile picker, on or off
    /// together. The invoice, inventory, customs and finance buttons are not included.
    /// </summary>
    public void EnableUActions(bool Enabled)
    {
      this.btnNewShipment.Enabled = Enabled;
      this.btnNewExtrans.Enabled = Enabled;
      this.btnF11U.Enabled = Enabled;
      this.btnF12U.Enabled = Enabled;
      this.btnF13U.Enabled = Enabled;
      this.btnF21U.Enabled = Enabled;
      this.btnF22U.Enabled = Enabled;
      this.btnF23U.Enabled = Enabled;
      this.btnRflU.Enabled = Enabled;
      this.beProfile.Enabled = Enabled;
      this.f23FilterU.Enabled = Enabled;
      this.btnRoadCourseExpNew.Enabled = Enabled;
      this.btnF11L.Enabled = Enabled;
      this.btnF12L.Enabled = Enabled;
      this.btnF13L.Enabled = Enabled;
      this.btnF21L.Enabled = Enabled;
      this.btnF22L.Enabled = Enabled;
      this.btnF23L.Enabled = Enabled;
      this.btnRflL.Enabled = Enabled;
      this.f23FilterL.Enabled = Enabled;
    }

    private void EnforceUiRestrictions(CdRoleConfigItem CdRoleConfigItem)
    {
      // If the profile or any of its four restriction sets is null, this returns and the earlier
      // visibility stays. The inventory set is only checked here; it is applied through
      // cdInventoryInsert.EnforceUiRestrictions.
      if (CdRoleConfigItem == null)
        return;

      if (CdRoleConfigItem.CdWarehouseReceivingUiRestrictions == null)
        return;
      if (CdRoleConfigItem.CdWarehouseUiRestrictions == null)
        return;
      if (CdRoleConfigItem.CdWarehouseInventoryUiRestrictions == null)
        return;
      if (CdRoleConfigItem.CdWarehouseExpeditionUiRestrictions == null)
        return;

      this.btnNewShipment.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideNewShipment ? BarItemVisibility.Never : BarItemVisibility.Always;
      this.btnNewExtrans.Visibility = CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideNewExtrans ? BarItemVisibility.Never : BarItemVisibility.Always;

      // The actions group is hidden only when both the new-shipment and the new-transport buttons
      // are hidden.
      ribbonPageGroup1.Visible = (!CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideNewShipment || !CdRoleConfigItem.CdWarehouseReceivingUiRestrictions.HideNewExtrans);

      // Each tab page and its ribbon page are driven by the same flag, so they always show or hide
      // together.
      xtraTabPage1.PageVisible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideReceivingTab;
      ribbonPage1.Visible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideReceivingTab;

      xtraTabPage2.PageVisible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideInventoryTab;
      ribbonPage2.Visible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideInventoryTab;

      xtraTabPage3.PageVisible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideExpeditionTab;
      ribbonPage3.Visible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideExpeditionTab;

      xtraTabPage4.PageVisible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideObligationsTab;
      ribbonPage4.Visible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideObligationsTab;

      xtraTabPage5.PageVisible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideCustomsInventoryTab;
      ribbonPage5.Visible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideCustomsInventoryTab;

      xtraTabPage6.PageVisible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideCustomsArchiveTab;
      ribbonPage6.Visible = !CdRoleConfigItem.CdWarehouseUiRestrictions.HideCustomsArchiveTab;

      this.btnRoadCourseExpNew.Visibility = CdRoleConfigItem.CdWarehouseExpeditionUiRestrictions.HideExtransNew ? BarItemVisibility.Never : BarItemVisibility.Always;
    }

    /// <summary>
    /// Hides all three finance action groups and then shows one: 1 shows group 7, 2 shows group 5
    /// and 3 shows group 6. Any other value leaves them all hidden.
    /// </summary>
    public void SetFinanceActionsVisibility(Int32 Index)
    {
      this.ribbonPageGroup5.Visible = false;
      this.ribbonPageGroup6.Visible = false;
      this.ribbonPageGroup7.Visible = false;

      if (Index == 1)
      {
        this.ribbonPageGroup7.Visible = true;
      }
      if (Index == 2)
      {
        this.ribbonPageGroup5.Visible = true;
      }
      if (Index == 3)
      {
        this.ribbonPageGroup6.Visible = true;
      }
    }
    
    /// <summary>
    /// The actual start-up waits for the 250 ms init timer, so it runs after Load has returned, on
    /// the UI thread.
    /// </summary>
    private void CdManagerForm_Load(object sender, EventArgs e)
    {
      init.Enabled = true;
    }

    private void init_Tick(object sender, EventArgs e)
    {
      // Disabled first so that start-up runs only once.
      init.Enabled = false;
      try
      {
        this.LoadConfig();
        this.RibbonPageChanged();
        this.LoadSettingsPermission();
      }
      catch (ServiceException)
      {
        this.LoadSettingsPermission();
      }
      catch (Exception exception)
      {
        this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
        this.LoadSettingsPermission();
      }
    }

    /// <summary>
    /// Errors from a page switch are swallowed, and the page may be left without a refreshed
    /// control.
    /// </summary>
    private void ribbon_SelectedPageChanged(object sender, EventArgs e)
    {
      try
      {
        this.RibbonPageChanged();
      }
      catch
      {
      }
    }

    private void btnRflU_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.RflUListInstant();
    }

    /// <summary>
    /// Runs when the period combo closes. A custom range opens an editor that works on the selected
    /// item itself, so a canceled dialog restores the saved dates. Month choices go straight to the
    /// delayed refresh.
    /// </summary>
    private void f23FilterU_HiddenEditor(object sender, ItemClickEventArgs e)
    {
      try
      {
        PeriodFilterItem periodFilterItem = this.f23FilterU.EditValue as PeriodFilterItem;
        if (periodFilterItem == null)
        {
          return;
        }

        if (periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate
        )
        {
          PeriodFilterItem periodFilterItemOld = new PeriodFilterItem();
          periodFilterItemOld.ItemType = PeriodFilterItemTypes.FromDateToDate;
          periodFilterItemOld.BegDate = periodFilterItem.BegDate;
          periodFilterItemOld.EndDate = periodFilterItem.EndDate;
          using (PeriodFilterItemEditor1 periodfilterItemEditor = new PeriodFilterItemEditor1(periodFilterItem))
          {
            if (periodfilterItemEditor.ShowDialog() != DialogResult.OK)
            {
              periodFilterItem.BegDate = periodFilterItemOld.BegDate;
              periodFilterItem.EndDate = periodFilterItemOld.EndDate;
            }
          }
        }

        this.RflUList();
      }
      catch (Exception exception)
      {
        this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
      }
    }

    /// <summary>
    /// Shared by the three category check buttons. The button has already toggled its own down
    /// state when this runs.
    /// </summary>
    private void btnF11U_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.RflUList();
    }

    private void btnF11L_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.RflLList();
    }

    /// <summary>
    /// Shared by the two active-state buttons; choosing one clears archive and hides the period
    /// picker. The hidden period value is still added to the restriction on each refresh.
    /// </summary>
    private void btnF21L_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.btnF23L.Down = false;

      this.f23FilterL.Visibility = BarItemVisibility.Never;
      this.RflLList();
    }

    /// <summary>
    /// Archive clears both active states and shows the period picker. Clicking archive while it is
    /// down toggles it off, which leaves all three states up and sends an empty list of parts.
    /// </summary>
    private void btnF23L_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.btnF21L.Down = false;
      this.btnF22L.Down = false;

      this.f23FilterL.Visibility = BarItemVisibility.Always;
      this.RflLList();
    }

    /// <summary>
    /// Receiving version of the active-state handler; it is shared by the expected and receiving
    /// buttons.
    /// </summary>
    private void btnF21U_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.btnF23U.Down = false;

      this.f23FilterU.Visibility = BarItemVisibility.Never;
      this.RflUList();
    }

    /// <summary>
    /// Receiving version of the archive handler, with the same effect on the other buttons and the
    /// period picker.
    /// </summary>
    private void btnF23U_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.btnF21U.Down = false;
      this.btnF22U.Down = false;

      this.f23FilterU.Visibility = BarItemVisibility.Always;
      this.RflUList();
    }

    /// <summary>
    /// Expedition version of the period handler, with the same restore-on-cancel rule.
    /// </summary>
    private void f23FilterL_HiddenEditor(object sender, ItemClickEventArgs e)
    {
      try
      {
        PeriodFilterItem periodFilterItem = this.f23FilterL.EditValue as PeriodFilterItem;
        if (periodFilterItem == null)
        {
          return;
        }

        if (periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate
        )
        {
          PeriodFilterItem periodFilterItemOld = new PeriodFilterItem();
          periodFilterItemOld.ItemType = PeriodFilterItemTypes.FromDateToDate;
          periodFilterItemOld.BegDate = periodFilterItem.BegDate;
          periodFilterItemOld.EndDate = periodFilterItem.EndDate;
          using (PeriodFilterItemEditor1 periodfilterItemEditor = new PeriodFilterItemEditor1(periodFilterItem))
          {
            if (periodfilterItemEditor.ShowDialog() != DialogResult.OK)
            {
              periodFilterItem.BegDate = periodFilterItemOld.BegDate;
              periodFilterItem.EndDate = periodFilterItemOld.EndDate;
            }
          }
        }
        this.RflLList();
      }
      catch (Exception exception)
      {
        this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception, true);
      }
    }

    /// <summary>
    /// Manual refresh skips the delay and passes false for CheckTimeLapse.
    /// </summary>
    private void btnRflL_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.RflLListInstant(false);
    }

    private void btnQuataZa_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.mainForm.GetQuataZa(this.role).Exec();
    }

    /// <summary>
    /// Runs the page logic only for the selected page. Controls on other pages keep the old profile
    /// until their page is selected again.
    /// </summary>
    private void beProfile_EditValueChanged(object sender, EventArgs e)
    {
      this.RibbonPageChanged();
    }

    /// <summary>
    /// Errors while showing the application menu are swallowed.
    /// </summary>
    private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
    {
      try
      {
        this.amc.ShowApplicationMenuControl();
      }
      catch
      {
      }
    }

    private void btnNewExtrans_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The profile is read from the lookup; with none selected, nothing opens.
      CdRoleConfigItem currentProfile = this.beProfile.EditValue as CdRoleConfigItem;
      if (currentProfile == null)
        return;

      ExternalTransportManager manager = new ExternalTransportManager(mainForm, role, currentProfile, ExternalTransportCdTypes.Receiving);
      using (ExternalTransportEditorRcv extrans = new ExternalTransportEditorRcv(manager))
      {
        extrans.ShowDialog();
        // The receiving list is reloaded after the dialog closes, whatever its result.
        RflUListInstant();
      }
    }

    private void btnRflI_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.RflInventory();
    }

    private void btnRoadCourseExpNew_ItemClick(object sender, ItemClickEventArgs e)
    {
      // The profile is read from the lookup and is used for an expedition-type transport manager.
      CdRoleConfigItem currentProfile = this.beProfile.EditValue as CdRoleConfigItem;
      if (currentProfile == null)
        return;

      ExternalTransportManager manager = new ExternalTransportManager(mainForm, role, currentProfile, ExternalTransportCdTypes.Expedition);
      using (ExternalTransportEditorExp extrans = new ExternalTransportEditorExp(manager))
      {
        extrans.ShowDialog();
        // This reloads the dispatch list after the dispatch transport editor closes.
        this.RflLListInstant(false);
      }
    }

    /// <summary>
    /// Same single-shot pattern as the receiving timer.
    /// </summary>
    private void rflLListTimer_Tick(object sender, EventArgs e)
    {
      this.rflLListTimer.Enabled = false;
      this.RflLListInstant(false);
    }

    /// <summary>
    /// Mirrors RflUListInstant using the expedition buttons and period picker, and also forwards
    /// CheckTimeLapse to cdExpInsert.Rfl. Exceptions are swallowed in the same way.
    /// </summary>
    private void RflLListInstant(Boolean CheckTimeLapse)
    {
      try
      {
        EnolaListRestriction enolaListRestriction = new EnolaListRestriction();
        enolaListRestriction.ProcessIndexParts = new List<string>();
        if (this.btnF21L.Down)
        {
          enolaListRestriction.ProcessIndexParts.Add("exp");
        }
        if (this.btnF22L.Down)
        {
          enolaListRestriction.ProcessIndexParts.Add("prc");
        }
        if (this.btnF23L.Down)
        {
          enolaListRestriction.ProcessIndexParts.Add("arc");
        }

        PeriodFilterItem periodFilterItem = this.f23FilterL.EditValue as PeriodFilterItem;
        enolaListRestriction.RestrictionType = EnolaEnumsEnolaListRestrictions.MonthsBack;
        if (periodFilterItem.ItemType == PeriodFilterItemTypes.Month)
        {
          enolaListRestriction.MonthsBack = periodFilterItem.MonthsBack;
          enolaListRestriction.EndDate = DateTime.Today.AddDays(1);
          enolaListRestriction.BegDate = enolaListRestriction.EndDate.AddMonths(-1 * enolaListRestriction.MonthsBack);
        }
        if (periodFilterItem.ItemType == PeriodFilterItemTypes.FromDateToDate)
        {
          enolaListRestriction.MonthsBack = 0;
          enolaListRestriction.BegDate = periodFilterItem.BegDate;
          enolaListRestriction.EndDate = periodFilterItem.EndDate;
          enolaListRestriction.RestrictionType = EnolaEnumsEnolaListRestrictions.FixedPeriod;
        }

        this.cdExpInsert.Rfl(this.btnF11L.Down, this.btnF12L.Down, this.btnF13L.Down, enolaListRestriction, CheckTimeLapse);
      }
      catch
      {
      }
    }

    /// <summary>
    /// A new shipment is created in the editor before it is shown, and the receiving list is
    /// reloaded after it closes. A ServiceException is ignored without logging, while other
    /// exceptions are logged.
    /// </summary>
    private void btnNewShipment_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        CdRoleConfigItem currentProfile = this.beProfile.EditValue as CdRoleConfigItem;
        if (currentProfile == null)
          return;

        using (ShipmentEditor2Form f1 = new ShipmentEditor2Form(mainForm, role, currentProfile))
        {
          f1.CreateNewShipment();
          f1.ShowDialog();
          this.RflUListInstant();
        }
      }
      catch (welnerio.Services.ServiceException)
      {
      }
      catch (Exception exception)
      {
        this.mainForm.GetLogger().LogException(exception.Message, exception, true);
      }
    }

    /// <summary>
    /// The four finance buttons call financesManager, which exists only after the finance page has
    /// been selected.
    /// </summary>
    private void btnDealNew_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.financesManager.DealNew();
    }

    private void btnIncomeNew_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.financesManager.IncomeNew();
    }

    private void btnCostNew_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.financesManager.CostNew();
    }

    private void btnDealsRfl_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.financesManager.FpListRfl();
    }

    /// <summary>
    /// The context is built from currentProfile, the profile from the last RibbonPageChanged call,
    /// and passes this form as the shipment locator. Errors are handled the same way as for a new
    /// shipment.
    /// </summary>
    private void btnInvoice01Make_ItemClick(object sender, ItemClickEventArgs e)
    {
      try
      {
        ShipmentDocumentProcessor shipmentDocumentProcessor = new ShipmentDocumentProcessor(this.mainForm, this.role);
        PrepareInvoice10FormContext context = new PrepareInvoice10FormContext()
        {
          MainForm = this.mainForm,
          Role = this.role,
          SupplierProfitCentersIds = this.currentProfile.CdBrirenexRoleProfile.AllowedFinanceCentersIds,
          FolderOu = this.currentProfile.CdBrirenexRoleProfile.FolderOu,
          ShipmentLocator = this,
          NDocProcessor = shipmentDocumentProcessor,
          CDWarehouseId = this.currentProfile.CdWarehouseId
        };

        using (PrepareInvoice10Form form = new PrepareInvoice10Form(context))
        {
          form.ShowDialog();
        }
      }
      catch (welnerio.Services.ServiceException)
      {
      }
      catch (Exception exception)
      {
        this.mainForm.GetLogger().LogException(exception.Message, exception, true);
      }
    }

    /// <summary>
    /// Opens a separate, non-modal search window kept on top and searches it by the given shipment
    /// id as a reference.
    /// </summary>
    public void Locate(int ShipmentId)
    {
      var ssf = new ShipmentsSearchForm(mainForm, role);
      ssf.Show();
      ssf.TopMost = true;
      ssf.SearchByReference(ShipmentId);
    }

    /// <summary>
    /// Refreshes the customs inventory control. The control is created when its page is first
    /// selected.
    /// </summary>
    private void btnCustomsInventoryRfl_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.cdCustomsInventoryInsert.Rfl();
    }

    /// <summary>
    /// Refreshes the customs archive control, which is also created on its page's first selection.
    /// </summary>
    private void btnCustomsArchiveRfl_ItemClick(object sender, ItemClickEventArgs e)
    {
      this.cdCustomsArchiveInsert.Rfl();
    }
  }
}
