/*
 * Shows a customer-service user the shipment requests that belong to them and to any colleagues
 * they tick, filtered by status and, for closed requests, by date. Loading is deferred: Load
 * starts the Startup timer, and Startup_Tick loads the module configuration, the colleague list
 * and the period list, builds the browser control, runs the first refresh, and only then applies
 * personal settings, the unread-mail count and role permissions. Rfl is the single refresh path,
 * and the ribbon filters, panel editors, colleague grid and autorefresh timer all feed into it.
 * Two shared flags keep it quiet: startupInProgress while loading, and
 * periodBackPolicyChangeInProgress while the two period check boxes flip each other. The form is
 * also an IMessageReceiver, so the mail browser it opens can send it mail commands through
 * ProcessMessage.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

using DevExpress.XtraBars.Ribbon;
using DevExpress.Utils;
using DevExpress.XtraBars.Docking;
using DevExpress.XtraGrid.Columns;

using welnerio.Exceptions;
using welnerio.Utils;
using welnerio.Services;
using enolasoapclient.AldedorSvc;

using selvano.Controllers;
using selvano.Controllers.Actions;

using ApplicationMenuControl = welnerio.ApplicationMenu.ApplicationMenuControl;
using Misc = welnerio.Utils.Misc;
using MessageItem = enolasoapclient.AldedorSvc.MessageItem;
using System.Collections.Generic;
using welnerio.ApplicationMenu;

namespace selvano.ShipmentRequest
{
  public partial class ShipmentRequestBrowserForCustomerServiceForm : DevExpress.XtraBars.Ribbon.RibbonForm, welnerio.IMessageReceiver
  {
    /// <summary>
    /// Host application object; it supplies the login, session key, logger, module starter and
    /// application menu used throughout the form.
    /// </summary>
    private welnerio.IMainForm mainForm;
    private RoleContainer role;
    private int brirenexModuleId;

    /// <summary>
    /// Stays null until Startup_Tick has loaded every list; Rfl, SetAdminMode and the
    /// personal-config code dereference it.
    /// </summary>
    private ShipmentRequestBrowserControl shipmentRequestBrowserControl;
    /// <summary>
    /// Filled by LoadConfiguration and passed to every child form and controller this form opens.
    /// </summary>
    private CrmManagerConfig crmManagerConfig;
    /// <summary>
    /// Logins whose requests are listed: the current user's login always comes first, followed by
    /// each colleague ticked in the users panel. Both selection handlers rebuild it.
    /// </summary>
    private List<string> userIds;
    /// <summary>
    /// Rebuilt from scratch on every Rfl call, reusing the same list instance.
    /// </summary>
    private List<ShipmentRequestStatusTypes> desiredStatuses;

    /// <summary>
    /// Visibility to restore when the ribbon toggle is pressed again; Load hides the panel but
    /// records Visible here.
    /// </summary>
    private DockVisibility dockPanelFilterOptionsVisibleType;
    private DockVisibility dockPanelUsersFilterVisibleType;
    /// <summary>
    /// Colleague list bound to the users grid, with the current user's own entry removed because
    /// that login is always in userIds.
    /// </summary>
    private CustomerServiceList customerServiceEmployeesList;
    private PeriodBack periodBack;
    /// <summary>
    /// Reentrancy guard: each policy handler sets the other check box, which raises that box's
    /// CheckedChanged; the flag makes the nested call return at once.
    /// </summary>
    private bool periodBackPolicyChangeInProgress;
    /// <summary>
    /// True while Startup_Tick loads data, so the change events raised by filling editors do not
    /// start a refresh before the browser control exists.
    /// </summary>
    private bool startupInProgress;
    private bool actionsEnabled;
    private int sstsCount;

    /// <summary>
    /// Personal preferences; null when loading fails. SepsTimer is enabled only after it loads
    /// successfully.
    /// </summary>
    private CrmManager2PersonalConfig crmManager2PersonalConfig;
    private int emailRegisteredNotReviewdCount = 0;
    private bool inAdminMode;
    /// <summary>
    /// Ticks of the 10-second clearAdminModeTimer left before admin mode switches itself off.
    /// </summary>
    private int clearAdminModeAfter;
    /// <summary>
    /// E-mail addresses tied to the role, used to narrow the unread-mail count.
    /// </summary>
    private EmailatorMailsByRole filterByDepartments;
    private CrmManagerRoleConfig crmManagerRoleConfig;
    /// <summary>
    /// Application menu taken from the host; the ribbon's application button opens it.
    /// </summary>
    private ApplicationMenuControl amc;

    /// <summary>
    /// Builds only the designer controls; none of the fields read by Startup_Tick or the handlers
    /// are set.
    /// </summary>
    public ShipmentRequestBrowserForCustomerServiceForm()
    {
      InitializeComponent();
    }

    public ShipmentRequestBrowserForCustomerServiceForm(welnerio.IMainForm MainForm, enolasoapclient.AldedorSvc.RoleContainer Role, enolasoapclient.AldedorSvc.MsipForCustomerServiceCrmManager Config) 
    {
      InitializeComponent();

      // Hidden until the first refresh reports its timing.
      this.barPerformanceStatistics.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;


      // These four stay hidden until TryLoadSettingsPermission, at the end of startup, sets them
      // from the role's permissions.
      this.BtnFeSetup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.btnAlert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.BtnQuataZa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      this.btnExecAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

      // Buttons that trigger Rfl or need crmManagerConfig stay disabled until Startup_Tick has
      // finished loading.
      this.EnableActions(false);
      this.mainForm = MainForm;
      this.role = Role;
      this.brirenexModuleId = Config.BrirenexModuleId;

      userIds = new List<string>();
      // Seeds the filter with the user's own login, so the first refresh lists only their own
      // requests.
      userIds.Add(mainForm.GetLogin());

      sstsCount = 0;

      inAdminMode = false;
      // The special group holds the button that ends admin mode, so it is shown only while admin
      // mode is on.
      specialPageGroup.Visible = false;

      amc = this.mainForm.GetApplicationMenuControl();
      // Attaches the host's application menu to the ribbon's application button.
      this.ribbon.ApplicationButtonDropDownControl = amc;
    }

    //# ------------------------------------------------------------------------
    private void EnableActions(bool Enable)
    {
      // Records the state and switches the seven ribbon buttons that start work or change the list
      // filters. Settings, help, exit and the other header buttons are not touched.
      actionsEnabled = Enable;

      this.BtnProcessIncomingCall.Enabled = Enable;
      this.BtnProcessEmails.Enabled = Enable;
      this.BtnRefillShipmentRequestList.Enabled = Enable;
      this.BtnFilter1Active.Enabled = Enable;
      this.BtnFilter1Closed.Enabled = Enable;
      this.BtnShowHideClosedFilterOptions.Enabled = Enable;
      this.BtnShowHideUsersFilter.Enabled = Enable;
    }

    //# ------------------------------------------------------------------------
    private void LoadConfiguration()
    {
      // Loads the module configuration from the service. An existing object is reused; otherwise a
      // new one is created. Its identifying fields are set, and it is sent as the container of an
      // MdoControlLoad command. Every failure is raised as an exception, and Startup_Tick answers
      // any of them by closing the form.
      mainForm.GetLogger().LogDebug("зареждане на конфигурацията - начало", 5, false);
      
      mainForm.GetLogger().LogDebug("зареждане на общата конфигурация", 5, false);

      if (crmManagerConfig == null)
      {
        crmManagerConfig = new CrmManagerConfig();
      }
      // These four fields select which configuration record the service returns.
      crmManagerConfig.ClientId1 = (int)id1_types.id1_Client;
      crmManagerConfig.ModuleId = (int)ModuleTypes.ModuleType_CRM;
      crmManagerConfig.RoleKey = "";
      crmManagerConfig.SystemId = (int)enolasys_types.enolasys_MGR;

      using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
      {
        COM_MdoControlResponse response =
          proxy.COM_MdoControl
          (
            new COM_MdoControlRequest
            {
              SessionKey = mainForm.GetSessionKey(),
              RoleKey = role.Key,
              Command = MdoControlActions.MdoControlLoad,
              Container = crmManagerConfig
            }
          );

        // The response is checked in this order: null response, null log, server errors in the
        // log, then null container. Each check fails with its own message number.
        if (response == null)
        {
          throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (1)");
        }

        if (response.Log == null)
        {
          throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (2)");
        }

        if (response.Log.ErrorCount > 0)
        {
          throw new ServiceCallCompletedWithServerErrors(Misc.GetMethodName(true), response.Log, "Проблем при зареждане на конфигурацията", "Зареждане на конфигурация на модул");
        }

        if (response.Container == null)
        {
          throw new ServiceCallCompletedWithInternalErrors(Misc.GetMethodName(true), "проблем при зареждане на данните (3)");
        }

        // If the service returns a container of another type, the locally built object is kept,
        // and its Authorized value decides the next check.
        if (response.Container is CrmManagerConfig)
        {
          crmManagerConfig = response.Container as CrmManagerConfig;
        }
      
        // An unauthorised configuration raises ValidationException 2001; Startup_Tick catches it
        // in its general branch, logs it and closes the form.
        if (!crmManagerConfig.Authorized)
        {
          throw new ValidationException("конфигурацията на модула не е оторизирана", 2001);
        }
      }
      mainForm.GetLogger().LogDebug("зареждане на конфигурацията - край", 5, false);
    }

    //# ------------------------------------------------------------------------
    private void ProcessEmails()
    {
      // Opens the mail browser modally and passes this form along as well. The create-thread and
      // add-to-thread commands arrive back through ProcessMessage.
      using(selvano.Email.BRIRENEXMailBrowserForm form = new selvano.Email.BRIRENEXMailBrowserForm(mainForm, role, crmManagerConfig, this))
      {
        form.ShowDialog();
      }
    }
    
    //# ------------------------------------------------------------------------
    private void CreateNewShipmentRequest(List<EmailMessage> Emails)
    {
      int accountId;

      // Chooses the account for the new request by the number of accounts matched to the mails.
      // With none, a search dialog opens; with one, that account is taken; with several, a
      // pick-list opens. Cancelling a dialog, or closing it with no selection, returns without
      // creating anything.
      List<CRMAccountBrowserContainer> accounts = selvano.Controllers.ActivityController.GetAccountsByEmails(mainForm, role, Emails);

      if (accounts.Count == 0) // има имейли без регистриран акаунт
      {
        using(AccountSerach2 form = new AccountSerach2(mainForm, role, crmManagerConfig))
        {
          form.ShowDialog();
          
          if (form.DialogResult != DialogResult.OK)
          {
            return;
          }
          
          if (form.SelectedAccount == null)
          { 
            return;
          }
          
          accountId = form.SelectedAccount.CRMAccountId; 
        }
      }
      else if (accounts.Count == 1) // избира се първи
      {
        accountId = accounts[0].CRMAccountId; 
      }
      else // показва се списък, за да може да се избере акаунт
      {
        using(AccountSerach3 form = new AccountSerach3(mainForm, role, crmManagerConfig, accounts))
        {
          form.ShowDialog();
          
          if (form.DialogResult != DialogResult.OK)
          {
            return;
          }
          
          if (form.SelectedAccount == null)
          { 
            return;
          }
          
          accountId = form.SelectedAccount.CRMAccountId; 
        }
      }

      selvano.Controllers.Actions.IncomingEmails ie = new selvano.Controllers.Actions.IncomingEmails(mainForm, role, crmManagerConfig);

      // A null result means no thread was created, so the editor is not opened.
      var shrec = ie.TryCreateThreadAndAttachEmails(Emails, accountId);
      if (shrec != null)
      {
        // The new request opens modally in the editor right after its thread is created.
        using(ShipmentRequestEditorForm3 form = new ShipmentRequestEditorForm3(mainForm, role, crmManagerConfig, shrec, true))
        {
          form.ShowDialog();
        }
      }
    }

    //# ------------------------------------------------------------------------
    private void Rfl()
    {
      // Rebuilds the request list from the current filters. Active shows Created, Paused,
      // Confirmed and Waiting with no date limit. Closed shows Completed, Rejected and Withdrawn
      // within a date window. Returns without refreshing while startup is loading.
      if (startupInProgress)
      {
        return;
      }

      if (this.desiredStatuses == null)
      {
        this.desiredStatuses = new List<ShipmentRequestStatusTypes>() ;
      }
      else
      {
        this.desiredStatuses.Clear();
      }

      // BtnFilter1Active and BtnFilter1Closed share group index 1, so exactly one of them is down
      // and the else branch is the closed filter.
      if (this.BtnFilter1Active.Down)
      {
        this.desiredStatuses.Add(ShipmentRequestStatusTypes.Created);
        this.desiredStatuses.Add(ShipmentRequestStatusTypes.Paused);
        this.desiredStatuses.Add(ShipmentRequestStatusTypes.Confirmed);
        this.desiredStatuses.Add(ShipmentRequestStatusTypes.Waiting);
      }
      else
      {
        this.desiredStatuses.Add(ShipmentRequestStatusTypes.Completed);
        this.desiredStatuses.Add(ShipmentRequestStatusTypes.Rejected);
        this.desiredStatuses.Add(ShipmentRequestStatusTypes.Withdrawn);
      }

      DateTime? beginDate = null;
      DateTime? endDate = null;

      // Dates are set only for the closed filter; for active requests both stay null and are
      // passed as null.
      if (this.BtnFilter1Closed.Down)
      {
        if (this.BtnSetPeriodPolicy.Checked)
        {
          // Example: if GetDays returns 7, the end is 23:59 today and the begin is 23:59 seven
          // days earlier.
          endDate = DateTime.Today.AddDays(1).AddMinutes(-1);
          PeriodBackItem periodBackItem = this.PeriodBackEdit.EditValue as PeriodBackItem;
          beginDate = endDate.Value.AddDays(-1 * PeriodBackUtils.GetDays(periodBackItem));
        }
        else
        {
          // An empty DevExpress DateEdit reports DateTime.MinValue, which is turned into null
          // here.
          beginDate = (BegDateEdit.DateTime != DateTime.MinValue) ? BegDateEdit.DateTime : (DateTime?)null;
          endDate = (EndDateEdit.DateTime != DateTime.MinValue) ? EndDateEdit.DateTime : (DateTime?)null;

          // In manual mode both dates are required and the end must not precede the begin.
          // Otherwise the error is logged and the current list is left unchanged.
          if (beginDate == null || endDate == null)
          {
            mainForm.GetLogger().LogError("Моля попълнете начална и крайна дата на периода.", true);
            return;
          }

          if (endDate < beginDate)
          {
            mainForm.GetLogger().LogError("Крайната дата на периода не може да е по-малка от началната дата на периода.", true);
            return;
          }
        }
      }

      // Hides the old timing and lets pending UI messages run, so the status bar repaints before
      // the blocking load.
      this.barPerformanceStatistics.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      Application.DoEvents();
      DateTime start = DateTime.Now;

      shipmentRequestBrowserControl.RefillRequestsListByUserIdsAndStatuses(userIds, this.desiredStatuses, beginDate, endDate);

      var duration = DateTime.Now - start;
      // Example: a 0.25-second load shows as 0.2500 seconds. The label is hidden again by the
      // performanceLabelHide timer after 10 seconds.
      this.barPerformanceStatistics.Caption = string.Format("Данните са извлечени за {0:0.0000} сек.", duration.TotalSeconds);
      this.barPerformanceStatistics.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
      this.performanceLabelHide.Enabled = true;
    }

    //# ------------------------------------------------------------------------
    private void LoadCustomerServiceList()
    {
      // Builds the request object that identifies the colleague list on the service, keyed partly
      // by the configuration's BrirenexModuleId.
      customerServiceEmployeesList = new CustomerServiceList()
      {
        SystemId = 20,
        ModuleId = 200011,
        Authorized = true,
        ClientId1 = this.crmManagerConfig.BrirenexModuleId, // BrirenexModuleId
        Title = "Списък със служители на customer service",
        Employees = new List<CustomerServiceListItem>() { new CustomerServiceListItem() { EmployeeId = 0, EmployeeName = "aaaa", Login = "lll" } }
      };

      MdoUtils mdoUtils = new MdoUtils(mainForm, role);
      CustomerServiceList request = customerServiceEmployeesList;
      // The load is tried a second time with the same request object. If both attempts fail, the
      // form logs, closes and leaves the list null, which Startup_Tick checks to stop.
      customerServiceEmployeesList = mdoUtils.LoadMdo(request, true) as CustomerServiceList;
      if (customerServiceEmployeesList == null)
      {
        customerServiceEmployeesList = mdoUtils.LoadMdo(request, true) as CustomerServiceList;
        if (customerServiceEmployeesList == null)
        {
          mainForm.GetLogger().LogError("Проблем при зареждане на списъка със служители на customer service", true);
          Close();
          return;
        }
      }

      // The user's own login is always placed first in userIds, so it is removed from the
      // selectable colleagues.
      customerServiceEmployeesList.Employees.RemoveAll(p => p.Login == mainForm.GetLogin());

      this.employeesBindingSource.DataSource = customerServiceEmployeesList.Employees;
    }

    //# ------------------------------------------------------------------------
    private void LoadPeriodBack()
    {
      // Builds the request object that identifies the period list on the service.
      periodBack = new PeriodBack()
      {
        SystemId = 0,
        ModuleId = 70,
        Authorized = true,
        Title = "Периоди назад",
        Periods = new List<PeriodBackItem>() { new PeriodBackItem() { Value = 1, MuCode = "day", Caption = "един ден" } }
      };

      MdoUtils mdoUtils = new MdoUtils(mainForm, role);
      PeriodBack request = periodBack;
      // Same two-attempt pattern as the colleague list. On a second failure periodBack stays null,
      // which stops Startup_Tick.
      periodBack = mdoUtils.LoadMdo(request, true) as PeriodBack;
      if (periodBack == null)
      {
        periodBack = mdoUtils.LoadMdo(request, true) as PeriodBack;
        if (periodBack == null)
        {
          mainForm.GetLogger().LogError("Проблем при зареждане на списъка периоди", true);
          Close();
          return;
        }
      }

      this.periodsBindingSource.DataSource = periodBack.Periods;
      // Selects the first period; an empty Periods list makes this index throw, which Startup_Tick
      // logs before closing the form.
      this.PeriodBackEdit.EditValue = periodBack.Periods[0];
      // Checking the box raises CheckedChanged and runs PeriodBackPolicyChanged1. That call ends
      // in an Rfl, which returns at once because startup is still in progress.
      this.BtnSetPeriodPolicy.Checked = true;
      // Default manual window, used once the user switches to the from-date-to-date policy: three
      // days ago to tomorrow.
      this.BegDateEdit.DateTime = DateTime.Today.AddDays(-3);
      this.EndDateEdit.DateTime = DateTime.Today.AddDays(1);
    }

    //# ------------------------------------------------------------------------
    private void PeriodBackPolicyChanged1()
    {
      // Handles a change of the period check box. The date-range box is set to its opposite, and
      // only the editors for the active policy are enabled. The flag is set before the other box
      // is changed, so that box's handler returns at once. The list is then refreshed once, after
      // the flag is cleared.
      if (periodBackPolicyChangeInProgress)
      {
        return;
      }

      periodBackPolicyChangeInProgress = true;

      if (this.BtnSetPeriodPolicy.Checked)
      {
        this.PeriodBackEdit.Enabled = true;
        this.BtnSetFromDateToDatePolicy.Checked = false;
        this.BegDateEdit.Enabled = false;
        this.EndDateEdit.Enabled = false;
      }
      else
      {
        this.PeriodBackEdit.Enabled = false;
        this.BtnSetFromDateToDatePolicy.Checked = true;
        this.BegDateEdit.Enabled = true;
        this.EndDateEdit.Enabled = true;
      }
      
      periodBackPolicyChangeInProgress = false;
      Rfl();
    }

    //# ------------------------------------------------------------------------
    private void PeriodBackPolicyChanged2()
    {
      // Handles a change of the date-range check box, reading the period box to decide. Example:
      // ticking the date range while the period box is checked unchecks the period box and enables
      // the two date editors. The else branch enables the period editor and clears the date-range
      // box. The list is then refreshed once, after the flag is cleared.
      if (periodBackPolicyChangeInProgress)
      {
        return;
      }

      periodBackPolicyChangeInProgress = true;

      if (this.BtnSetPeriodPolicy.Checked)
      {
        this.PeriodBackEdit.Enabled = false;
        this.BtnSetPeriodPolicy.Checked = false;
        this.BegDateEdit.Enabled = true;
        this.EndDateEdit.Enabled = true;

      }
      else
      {
        this.PeriodBackEdit.Enabled = true;
        this.BtnSetFromDateToDatePolicy.Checked = false;
        this.BegDateEdit.Enabled = false;
        this.EndDateEdit.Enabled = false;
      }

      periodBackPolicyChangeInProgress = false;
      Rfl();
    }

    //# ------------------------------------------------------------------------
    private void TryLoadPersonalConfig()
    {
      try
      {
        // Defaults sent with the load request: autorefresh of both the mail count and the list,
        // every 1 minute.
        crmManager2PersonalConfig = new CrmManager2PersonalConfig()
        {
          SystemId = 20,
          ModuleId = 51,
          Authorized = true,
          Title = "Персонална конфигурация на мениджъра на запитвания (customer service)",
          AutorefreshEmailCount = true,
          AutorefreshInterval = 1,
          AutorefreshShipmentRequestList = true
        };

        MdoUtils mdoUtils = new MdoUtils(mainForm, role);
        // Returns the stored personal record, or null. On null the preferences button is disabled
        // and SepsTimer is never started.
        crmManager2PersonalConfig = mdoUtils.LoadPersonalMdo(crmManager2PersonalConfig, true) as CrmManager2PersonalConfig;
        if (crmManager2PersonalConfig != null)
        {
          BtnFeSetup.Enabled = true;

          if (crmManager2PersonalConfig.SaveGridLayout)
          {
            // Restores the saved grid and dock layouts only when the user chose to keep them.
            shipmentRequestBrowserControl.DeSerializeShipmentRequestsGridLayout(crmManager2PersonalConfig.GridLayout);
          }

          if (crmManager2PersonalConfig.SaveFormLayout)
          {
            DeSerializeDockManagerLayout(crmManager2PersonalConfig.DockManagerLayout);
          }

          // A restored dock layout may change panel visibility, so the toggle buttons are
          // re-synchronised with it.
          BtnShowHideClosedFilterOptions.Down = this.dockPanelFilterOptions.Visibility == DockVisibility.Visible;
          BtnShowHideUsersFilter.Down = this.dockPanelUsersFilter.Visibility == DockVisibility.Visible;

          // Toaster timeout has a floor of 7 seconds and is converted to milliseconds. Example: a
          // stored 5 becomes 7, giving 7000 ms.
          if (crmManager2PersonalConfig.ToasterNotificationsTimeout < 7)
          {
            crmManager2PersonalConfig.ToasterNotificationsTimeout = 7;
          }
          ac.AutoFormDelay = crmManager2PersonalConfig.ToasterNotificationsTimeout * 1000;

          // The interval is in minutes, and 0 is treated as 1. Example: 3 minutes gives 180000 ms.
          crmManager2PersonalConfig.AutorefreshInterval = (crmManager2PersonalConfig.AutorefreshInterval == 0) ? 1 : crmManager2PersonalConfig.AutorefreshInterval;
          this.SepsTimer.Interval = crmManager2PersonalConfig.AutorefreshInterval * 60 * 1000;
          this.SepsTimer.Enabled = true;
        }
        else
        {
          BtnFeSetup.Enabled = false;
        }
      }
      catch (Exception ex)
      {
        // Any failure is logged and startup goes on without personal settings.
        mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadPersonalConfig", ex, false);
      }
    }

    //# ------------------------------------------------------------------------
    private void TrySavePersonalConfig()
    {
      try
      {
        // Called from FormClosing. With no personal record loaded, nothing is saved.
        if (crmManager2PersonalConfig == null)
        {
          return;
        }

        // Layouts are captured fresh at closing time, and only for the parts the user chose to
        // keep.
        if (crmManager2PersonalConfig.SaveGridLayout)
        {
          crmManager2PersonalConfig.GridLayout = shipmentRequestBrowserControl.SerializeShipmentRequestsGridLayout();
        }

        if (crmManager2PersonalConfig.SaveFormLayout)
        {
          crmManager2PersonalConfig.DockManagerLayout = this.SerializeDockManagerLayout();
        }

        MdoUtils mdoUtils = new MdoUtils(mainForm, role);
        mdoUtils.SaveMdoPersonal(crmManager2PersonalConfig);
      }
      catch (Exception ex)
      {
        // Errors are logged and swallowed, so saving never blocks the form from closing.
        mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TrySavePersonalConfig", ex, false);
      }
    }

    //# ------------------------------------------------------------------------
    public string SerializeDockManagerLayout()
    {
      try
      {
        // Writes the dock layout into memory, rewinds it and reads it back as UTF-8 text. The text
        // is then Base64-encoded for storage in the personal record.
        System.IO.MemoryStream stream = new System.IO.MemoryStream();
        this.dm.SaveLayoutToStream(stream);
        stream.Position = 0;
        string DockManagerLayoutAsBase64String = "";
        using (System.IO.StreamReader reader = new System.IO.StreamReader(stream, System.Text.Encoding.UTF8))
        {
          DockManagerLayoutAsBase64String = reader.ReadToEnd();
          DockManagerLayoutAsBase64String = welnerio.Utils.Misc.Base64Encode(DockManagerLayoutAsBase64String);
        }
        return DockManagerLayoutAsBase64String;
      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.SerializeDockManagerLayout", ex, false);
      }

      // Reached only after a logged failure; an empty string is stored in that case.
      return "";
    }

    //# ------------------------------------------------------------------------
    public void DeSerializeDockManagerLayout(string DockManagerLayoutAsBase64String)
    {
      try
      {
        // Reverse of SerializeDockManagerLayout. A null or empty value is turned into an
        // exception, which the catch below logs, and the current layout is left unchanged.
        DockManagerLayoutAsBase64String = welnerio.Utils.Misc.UnNull(DockManagerLayoutAsBase64String);
        if (DockManagerLayoutAsBase64String.Length == 0)
        {
          throw new Exception("конфигурацията не съдържа подредба на форма");
        }

        // Decodes the Base64 text, turns it back into UTF-8 bytes and hands it to the dock manager
        // to restore.
        string XML = welnerio.Utils.Misc.Base64Decode(DockManagerLayoutAsBase64String);
        System.IO.MemoryStream stream = new System.IO.MemoryStream(System.Text.Encoding.UTF8.GetBytes(XML));
        stream.Position = 0;
        this.dm.RestoreLayoutFromStream(stream);
      }    
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.DeSerializeDockManagerLayout", ex, false);
      }
    }

    //# ------------------------------------------------------------------------
    private void TryFilterByDepartments()
    {
      try
      {
        // Loads the e-mail addresses tied to the current role. A null result becomes an empty
        // object, and null Emails becomes an empty list, so TryResetEmailRegisteredNotReviewdCount
        // can read Emails.Count.
        this.filterByDepartments = new EmailatorMailsByRole()
        {
          SystemId = (int)enolasys_types.enolasys_MGR,
          ModuleId = 400002,
          RoleId = role.RoleId,
          RoleKey = role.Key
        };

        MdoUtils mdoUtils = new MdoUtils(mainForm, role);
        filterByDepartments = mdoUtils.LoadMdo(filterByDepartments, true) as EmailatorMailsByRole;
        if (filterByDepartments == null)
        {
          filterByDepartments = new EmailatorMailsByRole();
        }

        if (filterByDepartments.Emails == null)
        {
          filterByDepartments.Emails = new List<EmailatorMailsByRoleItem>();
        }

      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("BRIRENEXMailBrowserForm.TryFilterByDepartments", ex, true);
      }
    }

    //# ------------------------------------------------------------------------
    private void TryResetEmailRegisteredNotReviewdCount()
    {
      try
      {
        string filterByEmails = "";
        
        // With addresses present they are joined by commas, for example two entries become
        // first,second. With none, an empty filter string is sent.
        if (filterByDepartments.Emails.Count > 0)
        {
          filterByEmails = string.Join(",", filterByDepartments.Emails.Select(s => s.Email).ToArray());
        }

        using (enolasoapclient.AldedorSvc.IenolasvcClient proxy = new enolasoapclient.AldedorSvc.IenolasvcClient())
        {
          COM_EmailControlResponse response =
            proxy.COM_EmailControl
            (
              new COM_EmailControlRequest()
              {
                SessionKey = mainForm.GetSessionKey(),
                RoleKey = role.Key,
                Command = COM_EmailControlCommandTypes.EmailControlMsipGetRegisteredNotReviewedCount,
                FilterByEmails = filterByEmails
              }
            );

          if (response == null)
          {
            mainForm.GetLogger().LogError(Misc.GetInternalErrorMessage("сървъра не върна резултат (4)"), true);
            return;
          }

          // A nonzero error count from the response log stops here and leaves the caption as it
          // was.
          if (mainForm.GetLogger().LogAldedorResponse("", response.Log, true) > 0)
          {
            return;
          }

          // Zero unread mails gives the plain caption; any other count is added to the caption in
          // bold. Both fonts are derived from the menu font set in the designer.
          this.emailRegisteredNotReviewdCount = response.RegisteredNotReviewedCount;
          if (emailRegisteredNotReviewdCount == 0)
          {
            this.BtnProcessEmails.Caption = "Обработка на e-mail";
            this.BtnProcessEmails.ItemAppearance.Normal.Font = new Font(this.BtnProcessEmails.ItemInMenuAppearance.Normal.Font, FontStyle.Regular);
          }
          else
          {
            this.BtnProcessEmails.Caption = string.Format("Обработка на e-mail (непрочетени {0})", this.emailRegisteredNotReviewdCount);
            this.BtnProcessEmails.ItemAppearance.Normal.Font = new Font(this.BtnProcessEmails.ItemInMenuAppearance.Normal.Font, FontStyle.Bold);
          }
        }
      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.ResetEmailRegisteredNotReviewdCount", ex, false);
      }
    }

    //# ------------------------------------------------------------------------
    private void TryLoadSettingsPermission()
    {
      try
      {
        RoleSettingsPermission rsp = mainForm.GetSettingsPermission();

        // Without a permission object, all four header buttons stay hidden; otherwise each follows
        // its own flag.
        if (rsp == null)
        {
          this.BtnFeSetup.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          this.btnAlert.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          this.BtnQuataZa.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
          this.btnExecAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
        }
        else
        {
          this.BtnFeSetup.Visibility = (rsp.UserPreferences_Enabled) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
          this.btnAlert.Visibility = (rsp.Alerts_Enabled) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
          this.BtnQuataZa.Visibility = (rsp.Settings_Enabled) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
          this.btnExecAdminMode.Visibility = (rsp.AdminMode_Enabled) ? DevExpress.XtraBars.BarItemVisibility.Always : DevExpress.XtraBars.BarItemVisibility.Never;
        }
      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.TryLoadSettingsPermission", ex, false);
      }
    }

    //# ------------------------------------------------------------------------
    private void SetAdminMode()
    {
      // Admin mode lasts 6 ticks of the 10-second timer, so the caption starts at 60 seconds.
      // Pressing the button again resets the countdown to 6.
      inAdminMode = true;
      specialPageGroup.Visible = true;
      btnClearAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
      clearAdminModeAfter = 6; // 6 times by 10 sec
      btnClearAdminMode.Caption = string.Format("Административен режим (изключване след {0} сек.)", 10 * clearAdminModeAfter);
      clearAdminModeTimer.Enabled = true;

      // The browser control switches its own admin behaviour as well.
      shipmentRequestBrowserControl.SetAdminMode();

    }
    //# ------------------------------------------------------------------------
    private void ClearAdminMode()
    {
      // Reached from the ribbon button or when the countdown expires. It hides the group and stops
      // the timer.
      inAdminMode = false;
      specialPageGroup.Visible = false;
      btnClearAdminMode.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
      clearAdminModeTimer.Enabled = false;

      shipmentRequestBrowserControl.ClearAdminMode();
    }

    //# ------------------------------------------------------------------------
    private void EnforceRolePolicy()
    {
      try
      {
        // Loads the role configuration with the argument 1 and enables statistics from it. Any
        // failure is swallowed, and the button keeps its designer state, which is enabled.
        MdoService svc = new MdoService(this.mainForm, this.role);
        this.crmManagerRoleConfig = svc.GetCrmRoleConfig(1);
        this.btnExecStatistics.Enabled = this.crmManagerRoleConfig.ShowStatistics;
      }
      catch
      {
      }
    }

    //# ------------------------------------------------------------------------
    public void ProcessMessage(string MessageText, object MessageContent, object Sender)
    {
      // Commands are matched case-insensitively through ToUpper; unknown texts are ignored.
      string msgTxt = MessageText.ToUpper();
      switch (msgTxt)
      {
        case "PROCESS_BRIRENEX_MAIL_CREATE_NEW_THREAD":
          CreateNewShipmentRequest(MessageContent as List<EmailMessage>);
          break;
        case "PROCESS_BRIRENEX_MAIL_ADD_TO_THREAD":
          selvano.Controllers.ActivityController.
            SelectThreadAndAttach(mainForm, role, crmManagerConfig, MessageContent as List<EmailMessage>);
          break;
        case "SSTS_RECORDS_COUNT":
          try
          {
            // A null or non-int content makes the unboxing throw; that case is only logged.
            sstsCount = (int)MessageContent;
          }
          catch (Exception ex)
          {
            mainForm.GetLogger().LogException("ShipmentRequestBrowserForCustomerServiceForm.ProcessMessage(SSTS_RECORDS_COUNT)", ex, false);
          }
          break;
      }
    }

    #region ============================================= Събития във формата

    //# --------------------------------------------------------------------------
    private void ShipmentRequestBrowserForCustomerServiceForm_Load(object sender, EventArgs e)
    {
      // Both side panels start hidden, but Visible is recorded as the state to restore when their
      // ribbon toggles are first pressed.
      dockPanelFilterOptions.Visibility = DockVisibility.Hidden;
      dockPanelFilterOptionsVisibleType = DockVisibility.Visible;
      this.dockPanelUsersFilter.Visibility = DockVisibility.Hidden;
      dockPanelUsersFilterVisibleType = DockVisibility.Visible;

      // Loading is deferred to the Startup timer, which has no Interval set and so fires after the
      // WinForms default of 100 ms, once the form is shown.
      Startup.Enabled = true;
    }

    //# --------------------------------------------------------------------------
    private void Startup_Tick(object sender, EventArgs e)
    {
      // The timer is stopped first, so startup runs only once.
      Startup.Enabled = false;
      this.startupInProgress = true;

      TryFilterByDepartments();


      mainForm.GetLogger().LogDebug("ShipmentRequestBrowserForCustomerServiceForm.Startup_Tick (1)", 1, false);

      this.EnforceRolePolicy();

      try
      {
        // The user and role label doubles as the first check that the host can provide employee
        // info. A failure here closes the form.
        this.labelWhoAmI.Caption = string.Format("Потребител: {0}, роля: {1}", mainForm.GetEmployeeInfo().PersonName, role.Name);
      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("Вътрешна грешка (selvano.ShipmentRequest.LoadConfiguration#1)", ex, true);
        Close();
        return;
      }

      try
      {
        LoadConfiguration();
      }
      catch (ServiceCallCompletedWithInternalErrors)
      {
        Close();
        return;
      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("Вътрешна грешка (selvano.ShipmentRequest.LoadConfiguration#2)", ex, true);
        Close();
        return;
      }

      try
      {
        LoadCustomerServiceList();      
      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("Вътрешна грешка (selvano.ShipmentRequest.LoadConfiguration#3)", ex, true);
        Close();
        return;
      }

      // LoadCustomerServiceList closes the form on failure but returns normally, so startup stops
      // here. startupInProgress stays true, so any later Rfl call does nothing.
      if (customerServiceEmployeesList == null)
      {
        return;
      }

      try
      {
        LoadPeriodBack();
      }
      catch (Exception ex)
      {
        mainForm.GetLogger().LogException("Вътрешна грешка (selvano.ShipmentRequest.LoadConfiguration#3)", ex, true);
        Close();
        return;
      }

      if (periodBack == null)
      {
        return;
      }

      // The browser control is created only after every list has loaded and is placed in the panel
      // that fills the form's centre.
      shipmentRequestBrowserControl = new ShipmentRequestBrowserControl(mainForm, role, crmManagerConfig, true);
      shipmentRequestBrowserControl.Dock = DockStyle.Fill;
      shipmentRequestBrowserControl.Parent = this.shipmentRequestBrowserControlRequestPanel;
      shipmentRequestBrowserControl.SetParentFrom(this);

      // The flag is cleared only once the control exists, because Rfl dereferences it.
      this.startupInProgress = false;

      EnableActions(true);
      Rfl();

      mainForm.GetLogger().LogDebug("ShipmentRequestBrowserForCustomerServiceForm.Startup_Tick (90)", 1, false);

      // These run after the first refresh. The saved grid layout is therefore applied to a list
      // that is already filled, and the header buttons stay hidden until the permissions arrive.
      TryLoadPersonalConfig();
      TryResetEmailRegisteredNotReviewdCount();
      TryLoadSettingsPermission();
    }

    //# --------------------------------------------------------------------------
    private void BtnProcessIncomingCall_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Creates the incoming-call record through its controller, then refreshes so the new request
      // shows in the list.
      selvano.Controllers.Actions.IncomingPhonecallController ipcc =  new selvano.Controllers.Actions.IncomingPhonecallController(mainForm, role);
      ipcc.CreateIncomingPhonecall(this.crmManagerConfig);

      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void BtnProcessEmails_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The mail dialog is modal. After it closes, both the list and the unread count are
      // refreshed.
      ProcessEmails();
      Rfl();
      TryResetEmailRegisteredNotReviewdCount();
    }
   
    //# --------------------------------------------------------------------------
    private void BtnRefillShipmentRequestList_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void BtnQuataZa_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.mainForm.GetQuataZa(role).Exec();
    }

    //# --------------------------------------------------------------------------
    private void BtnFilter1Active_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Rfl reads which of the two grouped filter buttons is down.
      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void BtnFilter1Closed_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void dockPanelFilterOptions_ClosingPanel(object sender, DockPanelCancelEventArgs e)
    {
      // The close is cancelled and the panel only hidden, so it stays in the dock manager and its
      // ribbon toggle can show it again.
      dockPanelFilterOptions.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
      BtnShowHideClosedFilterOptions.Down = false;
      e.Cancel = true;
    }

    //# --------------------------------------------------------------------------
    private void dockPanelUsersFilter_ClosingPanel(object sender, DockPanelCancelEventArgs e)
    {
      dockPanelUsersFilter.Visibility = DevExpress.XtraBars.Docking.DockVisibility.Hidden;
      BtnShowHideUsersFilter.Down = false;
      e.Cancel = true;
    }

    //# --------------------------------------------------------------------------
    private void BtnShowHideClosedFilterOptions_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Pressing restores the remembered visibility; releasing first remembers the current one.
      // Example: an auto-hidden panel returns as auto-hidden.
      if (BtnShowHideClosedFilterOptions.Down)
      {
        dockPanelFilterOptions.Visibility = dockPanelFilterOptionsVisibleType;
      }
      else
      {
        dockPanelFilterOptionsVisibleType = dockPanelFilterOptions.Visibility;
        dockPanelFilterOptions.Visibility = DockVisibility.Hidden;
      }
    }

    //# --------------------------------------------------------------------------
    private void BtnShowHideUsersFilter_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      if (BtnShowHideUsersFilter.Down)
      {
        dockPanelUsersFilter.Visibility = dockPanelUsersFilterVisibleType;
      }
      else
      {
        dockPanelUsersFilterVisibleType = dockPanelUsersFilter.Visibility;
        dockPanelUsersFilter.Visibility = DockVisibility.Hidden;
      }
    }

    //# --------------------------------------------------------------------------
    private void BtnSetPeriodPolicy_CheckedChanged(object sender, EventArgs e)
    {
      PeriodBackPolicyChanged1();
    }

    //# --------------------------------------------------------------------------
    private void BtnSetFromDateToDatePolicy_CheckedChanged(object sender, EventArgs e)
    {
      PeriodBackPolicyChanged2();
    }

    //# --------------------------------------------------------------------------
    private void IsSelectedEmployeeEdit_CheckStateChanged(object sender, EventArgs e)
    {
      // Closing the editor and updating the row push the clicked value into the bound item's
      // IsSelected. Without that, the loop below would read the old value.
      this.customerServiceEmployeeView.CloseEditor();
      this.customerServiceEmployeeView.UpdateCurrentRow();

      if (userIds == null)
      {
        userIds = new List<string>();
      }
      else
      {
        userIds.Clear();
      }

      // Example: ticking two colleagues yields three logins, the user's own first.
      userIds.Add(mainForm.GetLogin());

      foreach (var employee in customerServiceEmployeesList.Employees)
      {
        if (employee.IsSelected)
        {
          userIds.Add(employee.Login);
        }
      }

      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void PeriodBackEdit_EditValueChanged(object sender, EventArgs e)
    {
      // The period and date editors refresh directly; during startup Rfl ignores these events.
      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void BegDateEdit_EditValueChanged(object sender, EventArgs e)
    {
      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void EndDateEdit_EditValueChanged(object sender, EventArgs e)
    {
      Rfl();
    }

    #endregion

    //# --------------------------------------------------------------------------
    private void ShipmentRequestBrowserForCustomerServiceForm_FormClosing(object sender, FormClosingEventArgs e)
    {
      TrySavePersonalConfig();
    }
    
    //# --------------------------------------------------------------------------
    private void BtnExit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // The form closes first, then the host is told it has gone.
      Close();
      mainForm.ChildFormClosed();
    }

    //# --------------------------------------------------------------------------
    private void btnAlert_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.alertsMenu.ShowPopup(Cursor.Position);
    }

    //# --------------------------------------------------------------------------
    private void btnSstsAlerts_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      mainForm.ExecSstsUserTicketBrowser();
    }

    //# --------------------------------------------------------------------------
    private void ShipmentRequestBrowserForCustomerServiceForm_FormClosed(object sender, FormClosedEventArgs e)
    {
    }

    //# --------------------------------------------------------------------------
    private void alertsMenu_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
    {
    }

    //# --------------------------------------------------------------------------
    private void BtnFeSetup_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      // Edits the personal record in place. The button is enabled only when that record has
      // loaded.
      using(var form = new ShipmentRequestBrowserForCustomerServiceFormPreferences(crmManager2PersonalConfig, mainForm, role))
      {
        form.ShowDialog();
      }
    }

    //# --------------------------------------------------------------------------
    private void SepsTimer_Tick(object sender, EventArgs e)
    {
      // The timer is stopped while working, because Rfl calls Application.DoEvents and could
      // otherwise let another tick start a nested refresh. It restarts afterwards with a full
      // interval.
      SepsTimer.Enabled = false;

      // Each part of the autorefresh follows its own flag in the personal record.
      if (crmManager2PersonalConfig.AutorefreshEmailCount)
      {
        TryResetEmailRegisteredNotReviewdCount();
      }
      if (crmManager2PersonalConfig.AutorefreshShipmentRequestList)
      {
        Rfl();
      }

      SepsTimer.Enabled = true;
    }

    //# --------------------------------------------------------------------------
    private void BtnHelp_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {

    }

    //# --------------------------------------------------------------------------
    private void btnExecAdminMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      SetAdminMode();
    }

    //# --------------------------------------------------------------------------
    private void btnClearAdminMode_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      ClearAdminMode();
    }

    //# --------------------------------------------------------------------------
    private void clearAdminModeTimer_Tick(object sender, EventArgs e)
    {
      // Example: starting at 6, the caption counts 50, 40 and so on. The sixth tick clears admin
      // mode.
      clearAdminModeAfter--;
      if (clearAdminModeAfter <= 0)
      {
        ClearAdminMode();
      }
      btnClearAdminMode.Caption = string.Format("Административен режим (изключване след {0} сек.)", 10 * clearAdminModeAfter);
    }

    //# --------------------------------------------------------------------------
    private void btnCheckAll_CheckedChanged(object sender, EventArgs e)
    {
      if (userIds == null)
      {
        userIds = new List<string>();
      }
      else
      {
        userIds.Clear();
      }

      // Sets every colleague's IsSelected to match the box and rebuilds userIds. Unchecking leaves
      // only the user's own login.
      userIds.Add(mainForm.GetLogin());

      foreach (var employee in customerServiceEmployeesList.Employees)
      {
        employee.IsSelected = this.btnCheckAll.Checked;
        if (employee.IsSelected)
        {
          userIds.Add(employee.Login);
        }
      }

      // The items changed behind the binding source, so the grid is told to re-read them.
      employeesBindingSource.ResetBindings(false);

      Rfl();
    }

    //# --------------------------------------------------------------------------
    private void ac_BeforeFormShow(object sender, DevExpress.XtraBars.Alerter.AlertFormEventArgs e)
    {
      // Each toast is shown fully opaque and 400 pixels wide.
      e.AlertForm.Opacity = 1.0;
      e.AlertForm.Width = 400;
    }

    //# --------------------------------------------------------------------------
    private void ac_AlertClick(object sender, DevExpress.XtraBars.Alerter.AlertClickEventArgs e)
    {
      // Brings this form forward, closes the toast and opens the ticket browser.
      mainForm.FocusOnForm(this);
      e.AlertForm.Close();
      mainForm.ExecSstsUserTicketBrowser();
    }

    //# --------------------------------------------------------------------------
    private void btnUserChangePassword_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      mainForm.GetModuleStarter().StartModule("ChangeLoginPassword");
    }

    //# --------------------------------------------------------------------------
    private void btnExecStatistics_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      welnerio.IModuleStarter starter = mainForm.GetModuleStarter();
      // The statistics module is started only when the host provides a module starter.
      if(starter != null)
      {
        starter.StartModule("CrmDwDash");
      }
    }

    //# --------------------------------------------------------------------------
    private void performanceLabelHide_Tick(object sender, EventArgs e)
    {
      // One-shot: it stops itself and hides the timing label 10 seconds after Rfl showed it.
      this.performanceLabelHide.Enabled = false;
      this.barPerformanceStatistics.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
    }

    //# --------------------------------------------------------------------------
    private void btnShowNews_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      this.mainForm.StartModule("SHOWNEWS", this.role, this, null);
    }

    //# --------------------------------------------------------------------------
    private void ribbon_ApplicationButtonClick(object sender, EventArgs e)
    {
      try
      {
        // Any failure while opening the application menu is ignored.
        this.amc.ShowApplicationMenuControl();
      }
      catch { }
    }

    //# --------------------------------------------------------------------------
    private void btnShipmentSearch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
    {
      try
      {
        var p = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(this.mainForm, this.role);
        // Opened modeless and owned by this form, so it stays above it and closes with it.
        // Failures are ignored.
        p.Owner = this;
        p.Show();
      }
      catch { }
    }
  }
}
