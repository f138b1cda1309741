/*
 * Hosts a ribbon with four pages (shipments, course planning, courses, EDI), each backed by a
 * control that is created the first time its page is shown and docked into a tab whose header is
 * hidden. The second constructor maps ribbon page names to tab handlers and fills the period
 * combos. A one-shot timer started on Load loads the role configuration, binds its lines to
 * beProfile and selects the first one, which rebinds the selector editors and pushes the line into
 * any existing controls. The Rfl* methods are handed to the controls as callbacks and build
 * service requests from the ribbon filter state at the time of each refresh. Bulk buttons act on
 * the selected line or on the shipments selected in the shipments control, then refresh that view.
 */
using DevExpress.XtraBars;
using DevExpress.XtraBars.Ribbon;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.ApplicationMenu;
using welnerio.Extentions;
using welnerio.Interfaces.BRIRENEX;
using welnerio.NDoc;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;
using norrevik.NE.EDI;
using norrevik.NE.BrirenexManager.CourseManager;
using norrevik.NE.BrirenexManager.CourseManager.CourseSearch;
using norrevik.NE.BrirenexManager.PlanningManager;
using norrevik.NE.BrirenexManager.ShipmentManager;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch;
using norrevik.Shipments;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using zendelio.AccountingDocuments.Wizards;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using EnolaEnumsEnolaListRestrictions = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListRestrictions;
using EnolaEnumsEnolaListScope = enolasoapclient.AldedorSvc.AldedorEnumsAldedorListScope;
using EnolaListRestriction = enolasoapclient.AldedorSvc.AldedorListRestriction;
using EnolaListRestrictionFilterCondition = enolasoapclient.AldedorSvc.AldedorListRestrictionFilterCondition;

namespace norrevik.NE.BrirenexManager {
  public partial class NE_BrirenexManagerForm : RibbonForm, IMessageReceiver, IBrirenexContextSelector {
    /// <summary>
    /// Set only by the parameterized constructor; supplies the main form, the role and the logger
    /// used throughout.
    /// </summary>
    StartupContext startupContext;
    /// <summary>
    /// The three page controls stay null until their page is first shown, which is why several
    /// handlers check them for null before refreshing.
    /// </summary>
    NE_ShipmentsManagerControl shipmentsManagerControl;
    NE_RoutePlannerControl routePlannerControl;
    NE_CourseManagerControl courseManagerControl;
    BrirenexService brirenexService;
    AccountingService accountingService;
    /// <summary>
    /// Created on the first visit to the EDI page; ediProfiles_EditValueChanged calls it without a
    /// null check.
    /// </summary>
    NE_RedEDIManagerComponent redEDIManagerComponent;
    /// <summary>
    /// Fetched from the main form in the constructor and shown from ribbon_ApplicationButtonClick.
    /// </summary>
    ApplicationMenuControl amc;
    /// <summary>
    /// Loaded once in startup_Tick; its Lines list becomes the data source of linesBS and so of the
    /// beProfile lookup.
    /// </summary>
    NE_BrirenexRoleConfig ne_BrirenexRoleConfig;

    /// <summary>
    /// Keys must match the Name values of the ribbon pages, because ribbon_SelectedPageChanged
    /// looks handlers up by ribbon.SelectedPage.Name.
    /// </summary>
    Dictionary<string, Action> tabChangeHandlers = new Dictionary<string, Action>();

    /// <summary>
    /// Builds only the designer UI; the services and startupContext stay null, so the handlers that
    /// use them need the other constructor.
    /// </summary>
    public NE_BrirenexManagerForm() {
      InitializeComponent();
    }

    /// <summary>
    /// Chains to this() so InitializeComponent has created every control before they are configured
    /// below.
    /// </summary>
    public NE_BrirenexManagerForm(StartupContext StartupContext) : this() {
      startupContext = StartupContext;
      brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
      accountingService = new AccountingService(startupContext.MainForm, startupContext.Role, null);
      shipmentMultyActionPageGroup.Visible = false;
      // The EDI page maps to xtraTabPage4Change, which shows xtraTabPage6.
      tabChangeHandlers.Add("ShipmentsPage", xtraTabPage1Change);
      tabChangeHandlers.Add("CoursePlannerPage", xtraTabPage2Change);
      tabChangeHandlers.Add("CoursesPage", xtraTabPage3Change);
      tabChangeHandlers.Add("EDIPage", xtraTabPage4Change);
      btnFeSetup.Visibility = BarItemVisibility.Never;
      btnNewSstsTicket.Visibility = BarItemVisibility.Never;
      btnAlert.Visibility = BarItemVisibility.Never;
      btnQuataZa.Visibility = BarItemVisibility.Never;
      btnExecAdminMode.Visibility = BarItemVisibility.Never;
      // With headers hidden, tabs change only through the ribbon page handlers.
      xtraTabControl1.ShowTabHeader = DevExpress.Utils.DefaultBoolean.False;
      // Each period combo gets its own item list and starts on its first item; Items[0] is also
      // the value the HiddenEditor handlers fall back to when a custom range is cancelled, so the
      // list must not be empty.
      backShipmentEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
      backShipmentEdit.EditValue = backShipmentEditRepository.Items[0];

      ediBackEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
      ediBackEdit.EditValue = ediBackEditRepository.Items[0];

      backCoursesEditRepository.Items.AddRange(PeriodFilterItem.GetPeriodFilterItems());
      backCoursesEdit.EditValue = backCoursesEditRepository.Items[0];
      // The period editors start hidden and are shown only by the filter toggles and EDI buttons
      // that set their Visibility.
      backShipmentEdit.Visibility = BarItemVisibility.Never;
      backCoursesEdit.Visibility = BarItemVisibility.Never;
      ediBackEdit.Visibility = BarItemVisibility.Never;
      Text = "BRIRENEX - " + startupContext.Role.Name;
      amc = startupContext.MainForm.GetApplicationMenuControl();
      ribbon.ApplicationButtonDropDownControl = amc;
    }

    /// <summary>
    /// Refresh callback for the shipments control; throws when no line is selected, so the
    /// control's refresh fails until startup_Tick has chosen one.
    /// </summary>
    public NE_Service<List<NE_Shipment02DTO>> RflShipments() {
      if (!(beProfile.EditValue is NE_McoBrirenexLine)) {
        throw new Exception("Current NE_McoBrirenexLine is null");
      }
      // Each checked toggle adds one status code; with the designer defaults (Filter1 and Filter2
      // checked) the list is ["new", "dep"].
      var statuses = new List<string>();
      if (btnShipmentsFilter1.Checked) {
        statuses.Add("new");
      }

      if (btnShipmentsFilter2.Checked) {
        statuses.Add("dep");
      }

      if (btnShipmentsFilter3.Checked) {
        statuses.Add("arv");
      }

      if (btnShipmentsFilter4.Checked) {
        statuses.Add("arc");
      }

      if (btnShipmentsFilter5.Checked) {
        statuses.Add("can");
      }


      // A PeriodFilterItem recomputes its dates on each call; if the editor holds something else a
      // fresh item with default dates is used. The period is applied even while backShipmentEdit
      // is hidden.
      PeriodFilterItem pfi = backShipmentEdit.EditValue as PeriodFilterItem;
      if (pfi != null) {
        pfi.UpdateDates();
      } else {
        pfi = new PeriodFilterItem();
        pfi.UpdateDatesDefault();
      }
      // terminalsEdit holds the comma-joined Tag1 values set in beProfile_EditValueChanged, so
      // "A,B" becomes ["A","B"]; a null value gives null LineCodes, not an empty list.
      return
        brirenexService.NE_ShipmentsSelect(
          new NE_ShipmentsSelectReq() {
            BegDate = pfi.BegDate,
            EndDate = pfi.EndDate,
            LineCodes = terminalsEdit.EditValue?.ToString().Split(',').ToList(),
            StatusCodes = statuses
          }
      );
    }

    /// <summary>
    /// Refresh callback for the planner; it reads destinations and statuses from their checked
    /// combos rather than from the line, and has no line check.
    /// </summary>
    public NE_Service<List<NE_Shipment02DTO>> RflPlanning() {
      // A null editor value becomes "", and "".Split(',') yields a list holding one empty string,
      // so an empty selection sends [""] rather than an empty list.
      var destinations = Misc.Normalize(planningDestinationsEdit.EditValue == null ? "" : planningDestinationsEdit.EditValue.ToString()).Replace("&", ",");
      var statuses = Misc.Normalize(planningFilter1Edit.EditValue == null ? "" : planningFilter1Edit.EditValue.ToString()).Replace("&", ",");
      var destinationsList = destinations.Split(',').ToList();
      var statusesList = statuses.Split(',').ToList();

      // Both dates are today, so the planning query has no period selector.
      return brirenexService.NE_ShipmentsForPlanningSelect(
         new NE_ShipmentsForPlanningSelectReq() {
           BegDate = DateTime.Today,
           EndDate = DateTime.Today,
           LineCodes = destinationsList,
           StatusCodes = statusesList
         }
      );
    }

    /// <summary>
    /// Refresh callback for the courses control; unlike shipments, the line codes come from the
    /// line itself.
    /// </summary>
    public NE_Service<List<NE_CourseDTO>> RflCourses() {
      var line = beProfile.EditValue as NE_McoBrirenexLine;
      if (line == null) {
        throw new Exception("Current NE_McoBrirenexLine is null");
      }

      var statuses = new List<string>();
      if (btnCoursesFilter1.Checked) {
        statuses.Add("new");
      }

      if (btnCoursesFilter2.Checked) {
        statuses.Add("dep");
      }

      if (btnCoursesFilter3.Checked) {
        statuses.Add("arv");
      }

      if (btnCoursesFilter4.Checked) {
        statuses.Add("arc");
      }

      if (btnCoursesFilter5.Checked) {
        statuses.Add("can");
      }

      // Courses have a sixth toggle, which adds "fch"; all six toggles share one CheckedChanged
      // handler.
      if (btnCoursesFilter6.Checked) {
        statuses.Add("fch");
      }
      PeriodFilterItem pfi = backCoursesEdit.EditValue as PeriodFilterItem;
      if (pfi != null) {
        pfi.UpdateDates();
      } else {
        pfi = new PeriodFilterItem();
        pfi.UpdateDatesDefault();
      }
      // Only selectors of type "COURSE LIST" supply line codes, e.g. two such selectors with Tag1
      // X and Y give ["X","Y"].
      return brirenexService.NE_CoursesSelect(
        new NE_CoursesSelectReq() {
          BegDate = pfi.BegDate,
          EndDate = pfi.EndDate,
          LineCodes = line.SelectorsInfo.Where(w => w.SelectorType == "COURSE LIST").Select(s => s.Tag1).ToList(),
          StatusCodes = statuses
        }
      );
    }

    /// <summary>
    /// Builds the shipments control on first use, passing RflShipments and this form as the last
    /// two arguments, then shows its tab, pushes the current line and refreshes; btnShipmentsRefill
    /// reruns it.
    /// </summary>
    private void xtraTabPage1Change() {
      var line = beProfile.EditValue as NE_McoBrirenexLine;
      if (shipmentsManagerControl == null) {
        shipmentsManagerControl = new NE_ShipmentsManagerControl(startupContext, RflShipments, this, this);
        shipmentsManagerControl.Parent = xtraTabPage1;
        shipmentsManagerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      }
      xtraTabControl1.SelectedTabPage = xtraTabPage1;
      shipmentsManagerControl.SetLine(line);
      shipmentsManagerControl.Rfl();
    }

    /// <summary>
    /// Same lazy build, show, SetLine and refresh sequence for the planner, fed by RflPlanning.
    /// </summary>
    private void xtraTabPage2Change() {
      var line = beProfile.EditValue as NE_McoBrirenexLine;
      if (routePlannerControl == null) {
        routePlannerControl = new NE_RoutePlannerControl(startupContext, RflPlanning, this);
        routePlannerControl.Parent = xtraTabPage2;
        routePlannerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      }
      xtraTabControl1.SelectedTabPage = xtraTabPage2;
      routePlannerControl.SetLine(line);
      routePlannerControl.Rfl();
    }

    /// <summary>
    /// Same sequence for the courses control, fed by RflCourses.
    /// </summary>
    private void xtraTabPage3Change() {
      var line = beProfile.EditValue as NE_McoBrirenexLine;
      if (courseManagerControl == null) {
        courseManagerControl = new NE_CourseManagerControl(startupContext, RflCourses, this);
        courseManagerControl.Parent = xtraTabPage3;
        courseManagerControl.Dock = System.Windows.Forms.DockStyle.Fill;
      }
      xtraTabControl1.SelectedTabPage = xtraTabPage3;
      courseManagerControl.SetLine(line);
      courseManagerControl.Rfl();
    }

    /// <summary>
    /// Only builds and shows the EDI component; it does no SetLine or refresh, since EDI data loads
    /// through ediProfiles_EditValueChanged.
    /// </summary>
    private void xtraTabPage4Change() {
      var line = beProfile.EditValue as NE_McoBrirenexLine;
      if (redEDIManagerComponent == null) {
        redEDIManagerComponent = new NE_RedEDIManagerComponent(startupContext);
        redEDIManagerComponent.Parent = xtraTabPage6;
        redEDIManagerComponent.Dock = System.Windows.Forms.DockStyle.Fill;
      }
      xtraTabControl1.SelectedTabPage = xtraTabPage6;
    }

    /// <summary>
    /// Only "CREATE_SHIPMENT" is handled, by running the new-shipment button handler with null
    /// event args; other messages are ignored.
    /// </summary>
    public void ProcessMessage(string MessageText, object MessageContent, object Sender) {
      if (MessageText == "CREATE_SHIPMENT") {
        btnNewShipment_ItemClick(this, null);
      }
    }

    /// <summary>
    /// Defers loading to the first timer tick (250 ms interval), so Load itself returns without
    /// calling the service.
    /// </summary>
    private void BrirenexManagerForm_Load(object sender, EventArgs e) {
      startup.Enabled = true;
    }

    private void startup_Tick(object sender, EventArgs e) {
      // Disabled first so the load runs once, even if it throws.
      startup.Enabled = false;
      try {
        ne_BrirenexRoleConfig = brirenexService.NE_BrirenexRoleConfigLoad(new NE_BrirenexRoleConfigLoadReq()).NE_BrirenexRoleConfig;
        linesBS.DataSource = ne_BrirenexRoleConfig.Lines;
        if (ne_BrirenexRoleConfig.Lines.Count > 0) {
          // Assigning EditValue raises beProfile_EditValueChanged, which fills the selector
          // editors; with zero lines nothing is selected.
          beProfile.EditValue = ne_BrirenexRoleConfig.Lines[0];
        }
        if (ne_BrirenexRoleConfig.Lines.Count == 1) {
          // With exactly one line the lookup is locked, as there is nothing to choose.
          beProfile.Enabled = false;
        }
        // Builds and refreshes whichever page is selected, now that a line exists.
        ribbon_SelectedPageChanged(this, null);
      } catch (ServiceException) {
        return;
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(exception.Message, exception);
      }
    }

    /// <summary>
    /// Any exception is swallowed, including a page name with no entry in tabChangeHandlers and
    /// errors thrown by the handler itself.
    /// </summary>
    private void ribbon_SelectedPageChanged(object sender, EventArgs e) {
      try {
        tabChangeHandlers[ribbon.SelectedPage.Name]();
      } catch {
      }
    }

    private void btnShipmentsRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      xtraTabPage1Change();
    }

    /// <summary>
    /// The toggles only refresh; RflShipments reads their state when the control calls it back.
    /// </summary>
    private void btnShipmentsFilter1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      shipmentsManagerControl.Rfl();
    }

    private void btnShipmentsFilter2_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      shipmentsManagerControl.Rfl();
    }

    private void btnShipmentsFilter3_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // The period editor is shown while Filter3, Filter4 or Filter5 is on, e.g. only Filter1 and
      // Filter2 on hides it.
      backShipmentEdit.Visibility = (btnShipmentsFilter3.Checked || btnShipmentsFilter4.Checked || btnShipmentsFilter5.Checked) ? BarItemVisibility.Always : BarItemVisibility.Never;
      shipmentsManagerControl.Rfl();
    }

    private void btnShipmentsFilter4_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      backShipmentEdit.Visibility = (btnShipmentsFilter3.Checked || btnShipmentsFilter4.Checked || btnShipmentsFilter5.Checked) ? BarItemVisibility.Always : BarItemVisibility.Never;
      shipmentsManagerControl.Rfl();
    }

    private void btnShipmentsFilter5_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      backShipmentEdit.Visibility = (btnShipmentsFilter3.Checked || btnShipmentsFilter4.Checked || btnShipmentsFilter5.Checked) ? BarItemVisibility.Always : BarItemVisibility.Never;
      shipmentsManagerControl.Rfl();
    }

    private void terminalsEdit_EditValueChanged(object sender, EventArgs e) {
      // Null check needed because beProfile_EditValueChanged sets terminalsEdit during startup,
      // before any page control exists.
      if (shipmentsManagerControl != null) {
        shipmentsManagerControl.Rfl();
      }
    }

    /// <summary>
    /// Rebinds every selector editor from the chosen line's SelectorsInfo, grouped by SelectorType.
    /// </summary>
    private void beProfile_EditValueChanged(object sender, EventArgs e) {
      NE_McoBrirenexLine line = beProfile.EditValue as NE_McoBrirenexLine;
      if (line != null) {

        var terminals = line.SelectorsInfo.Where(w => w.SelectorType == "SHIPMENTS LIST").ToList();
        terminalsBS.DataSource = terminals;
        // Every selector is preselected: Tag1 values T1 and T2 give "T1,T2". This assignment can
        // raise terminalsEdit_EditValueChanged and refresh shipments before SetLine below runs.
        terminalsEdit.EditValue = String.Join(",", terminals.Select(s => s.Tag1).ToList());

        var destinations = line.SelectorsInfo.Where(w => w.SelectorType == "PLANNING LIST").ToList();
        planningDestinationsBS.DataSource = destinations;
        planningDestinationsEdit.EditValue = String.Join(",", destinations.Select(s => s.Tag1).ToList());

        var status = line.SelectorsInfo.Where(w => w.SelectorType == "PLANNING_FILTER_1").ToList();
        statusBS.DataSource = status;
        // With no status selectors the editor is hidden and its EditValue is left as it was.
        if (status.Count == 0) {
          planningFilter1Edit.Visibility = BarItemVisibility.Never;
        } else {
          planningFilter1Edit.Visibility = BarItemVisibility.Always;
          planningFilter1Edit.EditValue = String.Join(",", status.Select(s => s.Tag1).ToList());
        }
        if (shipmentsManagerControl != null) {
          shipmentsManagerControl.SetLine(line);
        }
        if (routePlannerControl != null) {
          routePlannerControl.SetLine(line);
        }
        if (courseManagerControl != null) {
          courseManagerControl.SetLine(line);
        }
        // Rebinds the EDI partner lookup to this line's EDI profiles.
        ediBS.DataSource = line.EDIProfiles;
        if (routePlannerControl != null) {
          // Runs after the planner has already received the new line through SetLine.
          routePlannerControl.ClearLines();
        }
      }
    }

    /// <summary>
    /// Plain course buttons pass false and the matching btnAddCCourseOnLine buttons pass true; the
    /// planner exists only after its page has been shown.
    /// </summary>
    private void btnAddCourseOnLine1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      routePlannerControl.RoadCourseCreate1(false);
    }

    private void btnAddCourseOnLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      routePlannerControl.RoadCourseCreate2(false);
    }

    private void btnAddCourseOnLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      routePlannerControl.RoadCourseCreate3(false);
    }

    /// <summary>
    /// Does nothing without a line; the role profile copies the line name, company and shipment
    /// templates for the CRUD processor, and the list is refreshed afterwards.
    /// </summary>
    private void btnNewShipment_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      var line = beProfile.EditValue as NE_McoBrirenexLine;
      if (line == null) {
        return;
      }
      var role = new BrirenexRoleProfile {
        Name = line.LineName,
        CompanyId = line.CompanyId,
        ShipmentDestinations = line.ShipmentTemplates
      };

      var scp = new ShipmentCrudProcessor(startupContext.MainForm, startupContext.Role, role);
      scp.CreateNewShipment();
      shipmentsManagerControl.Rfl();
    }

    /// <summary>
    /// Shared by all six course toggles; the period editor shows only for Filter4 or Filter5,
    /// whereas on the shipments page Filter3 also shows it.
    /// </summary>
    private void btnCoursesFilter1_CheckedChanged(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      backCoursesEdit.Visibility = (btnCoursesFilter4.Checked || btnCoursesFilter5.Checked) ? BarItemVisibility.Always : BarItemVisibility.Never;
      courseManagerControl.Rfl();
    }

    /// <summary>
    /// Overload bound to btnCousesRefill's DefaultDropDownLinkChanged event; the body matches the
    /// toggle handler.
    /// </summary>
    private void btnCoursesFilter1_CheckedChanged(object sender, DefaultDropDownLinkChangedEventArgs e) {
      backCoursesEdit.Visibility = (btnCoursesFilter4.Checked || btnCoursesFilter5.Checked) ? BarItemVisibility.Always : BarItemVisibility.Never;
      courseManagerControl.Rfl();
    }

    private void btnPlanerRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      // Planner refreshes are null-checked because the destination and status editors change
      // during startup, before the planner exists.
      if (routePlannerControl != null) {
        routePlannerControl.Rfl();
      }
    }

    private void planningDestinationsEdit_EditValueChanged(object sender, EventArgs e) {
      if (routePlannerControl != null) {
        routePlannerControl.Rfl();
      }
    }

    /// <summary>
    /// Central EDI reload, reached from the partner lookup, the four filter buttons, the period
    /// editor and the refresh button; it returns early when no partner profile is selected.
    /// </summary>
    private void ediProfiles_EditValueChanged(object sender, EventArgs e) {
      EDIProfile p = ediProfiles.EditValue as EDIProfile;
      if (p == null) {
        return;
      }
      // The component is told the profile first, then refreshed with the restriction built below.
      redEDIManagerComponent.ProfileChanged(
        new BrirenexRoleProfile() {
          EDIProfile = p
        }
      );
      try {
        var ir = new EnolaListRestriction();
        // Normalize returns the object to use, so the result replaces the new instance before
        // conditions are added.
        ir = ir.Normalize();
        ir.FilterConditions.Add(new EnolaListRestrictionFilterCondition() {
          FieldName = "PeerId",
          FieldValue = p.EDIPeer.PeerId
        });
        // The four filter buttons share GroupIndex 70001, so at most one is down; Filter1 starts
        // down.
        if (btnEDIFilter1.Down) {
          ir.RestrictionScope = EnolaEnumsEnolaListScope.new_;
        } else if (btnEDIFilter2.Down) {
          ir.RestrictionScope = EnolaEnumsEnolaListScope.exp;
        } else if (btnEDIFilter3.Down) {
          ir.RestrictionScope = EnolaEnumsEnolaListScope.done;
        } else if (btnEDIFilter4.Down) {
          ir.RestrictionScope = EnolaEnumsEnolaListScope.cancel;
        }
        // The period editor is read even while hidden, which happens after Filter1 or Filter2 is
        // clicked.
        PeriodFilterItem pfi = ediBackEdit.EditValue as PeriodFilterItem;
        // A Day item is sent as a month-period restriction with MonthsBack fixed at 99999999.
        if (pfi.ItemType == PeriodFilterItemTypes.Day) {
          ir.RestrictionType = EnolaEnumsEnolaListRestrictions.ByMonthPeriod;
          ir.MonthsBack = 99999999; ;
        }
        if (pfi.ItemType == PeriodFilterItemTypes.Month) {
          ir.RestrictionType = EnolaEnumsEnolaListRestrictions.ByMonthPeriod;
          ir.MonthsBack = pfi.MonthsBack;
        }
        // Only a custom range sends exact dates; any other item type keeps the restriction type
        // that Normalize produced.
        if (pfi.ItemType == PeriodFilterItemTypes.FromDateToDate) {
          ir.RestrictionType = EnolaEnumsEnolaListRestrictions.ByDateInterval;
          ir.BegDate = pfi.BegDate;
          ir.EndDate = pfi.EndDate;
        }

        redEDIManagerComponent.Rfl(ir);
      } catch (Exception e1) {
        startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e1.Message), e1);
      }
    }

    /// <summary>
    /// Filter1 and Filter2 hide the period editor, Filter3 and Filter4 show it; each then reloads
    /// the EDI list.
    /// </summary>
    private void btnEDIFilter1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ediBackEdit.Visibility = BarItemVisibility.Never;
      ediProfiles_EditValueChanged(this, null);
    }

    private void btnEDIFilter2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ediBackEdit.Visibility = BarItemVisibility.Never;
      ediProfiles_EditValueChanged(this, null);
    }

    private void btnEDIFilter3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ediBackEdit.Visibility = BarItemVisibility.Always;
      ediProfiles_EditValueChanged(this, null);
    }

    private void btnEDIFilter4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ediBackEdit.Visibility = BarItemVisibility.Always;
      ediProfiles_EditValueChanged(this, null);
    }

    private void ediBackEdit_EditValueChanged(object sender, EventArgs e) {
      ediProfiles_EditValueChanged(this, null);
    }

    private void btnEDIRefresh_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      ediProfiles_EditValueChanged(this, null);
    }

    /// <summary>
    /// Returns the selected line, or null before startup_Tick has chosen one.
    /// </summary>
    public NE_McoBrirenexLine GetCurrentLine() {
      return beProfile.EditValue as NE_McoBrirenexLine;
    }

    private void btnAddCCourseOnLine1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      routePlannerControl.RoadCourseCreate1(true);
    }

    private void btnAddCCourseOnLine2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      routePlannerControl.RoadCourseCreate2(true);
    }

    private void btnAddCCourseOnLine3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      routePlannerControl.RoadCourseCreate3(true);
    }

    /// <summary>
    /// Keeps one non-modal search form, rebuilt only when missing or disposed, so an open form
    /// keeps the line it was created with.
    /// </summary>
    private void btnSearchShipments_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        var line = beProfile.EditValue as NE_McoBrirenexLine;
        if (line == null) {
          throw new Exception("Current NE_McoBrirenexLine is null");
        }
        if (searchShipmentForm == null) {
          searchShipmentForm = new NE_ShipmentSearchForm(startupContext, line);
        }
        if (searchShipmentForm.IsDisposed) {
          searchShipmentForm = new NE_ShipmentSearchForm(startupContext, line);
        }
        searchShipmentForm.BringToFront();
        searchShipmentForm.Show();
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exception.Message), exception);
      }
    }

    /// <summary>
    /// Cleared by NE_BrirenexManagerForm_Leave after closing the form.
    /// </summary>
    NE_ShipmentSearchForm searchShipmentForm = null;

    /// <summary>
    /// Same single-instance pattern as the shipment search.
    /// </summary>
    private void btnSearchCourses_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        var line = beProfile.EditValue as NE_McoBrirenexLine;
        if (line == null) {
          throw new Exception("Current NE_McoBrirenexLine is null");
        }
        if (searchCourseForm == null) {
          searchCourseForm = new NE_CourseSearchForm(startupContext, line);
        }
        if (searchCourseForm.IsDisposed) {
          searchCourseForm = new NE_CourseSearchForm(startupContext, line);
        }
        searchCourseForm.BringToFront();
        searchCourseForm.Show();
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(exception.Message), exception);
      }
    }

    NE_CourseSearchForm searchCourseForm = null;

    private void btnCousesRefill_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      courseManagerControl.Rfl();
    }

    /// <summary>
    /// Resolves the accounting id for the line's company and opens the invoice wizard modally with
    /// no shipment locator; only the details view is refreshed afterwards.
    /// </summary>
    private void btnIssueBulkInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        var line = beProfile.EditValue as NE_McoBrirenexLine;
        if (line == null) {
          return;
        }
        var scdbp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
        var acid = accountingService.GetАccountingIdByCompanyId(line.CompanyId);
        using (var f = new PrepareInvoice03Form(new PrepareInvoice03FormContext {
          MainForm = startupContext.MainForm,
          Role = startupContext.Role,
          CompanyAccountingId = acid,
          FolderOu = line.FolderOu,
          ShipmentLocator = null,
          SupplierId = line.CompanyId,
          NDocProcessor = scdbp,
        })) {
          f.ShowDialog();
        }
        shipmentsManagerControl.RflDetails();
      } catch (ServiceException) {
        return;
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(exception.Message, exception);
      }
    }

    /// <summary>
    /// Opens the insurance wizard modally for the line's company and folder, then refreshes the
    /// shipment details.
    /// </summary>
    private void btnIssueBulkInsurancePolicy_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        var line = beProfile.EditValue as NE_McoBrirenexLine;
        if (line == null) {
          return;
        }
        var scdbp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
        var acid = accountingService.GetАccountingIdByCompanyId(line.CompanyId);
        using (var f = new PrepareInsurancePolicy01Form(new PrepareInsurancePolicy01FormContext {
          MainForm = startupContext.MainForm,
          Role = startupContext.Role,
          FolderOu = line.FolderOu,
          ShipmentLocator = null,
          SupplierId = line.CompanyId,
          NDocProcessor = scdbp,
        })) {
          f.ShowDialog();
        }
        shipmentsManagerControl.RflDetails();
      } catch (ServiceException) {
        return;
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(exception.Message, exception);
      }
    }

    /// <summary>
    /// Opens the cost wizard modally; unlike invoicing it does not refresh the shipments view
    /// afterwards.
    /// </summary>
    private void btnCostMassFormExec_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        var line = beProfile.EditValue as NE_McoBrirenexLine;
        if (line == null) {
          return;
        }
        var pfc = new PrepareInvoice06FormContext();
        pfc.CompanyId = line.CompanyId;
        pfc.FolderOu = line.FolderOu;
        pfc.MainForm = startupContext.MainForm;
        pfc.Role = startupContext.Role;
        pfc.ShipmentLocator = null;
        using (var f = new PrepareInvoice06Form(pfc)) {
          f.ShowDialog();
        }
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(exception.Message, exception);
      }
    }

    private void btnArchive_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        // The archive form is modal and is disposed by the using block.
        using (NDocArciveForm f = new NDocArciveForm(startupContext.MainForm, startupContext.Role)) {
          f.ShowDialog();
        }
      } catch (ServiceException) {
        return;
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(exception.Message, exception);
      }
    }

    private void planningFilter1Edit_EditValueChanged(object sender, EventArgs e) {
      if (routePlannerControl != null) {
        routePlannerControl.Rfl();
      }

    }

    /// <summary>
    /// Errors while showing the menu are swallowed.
    /// </summary>
    private void ribbon_ApplicationButtonClick(object sender, EventArgs e) {
      try {
        amc.ShowApplicationMenuControl();
      } catch {
      }
    }

    /// <summary>
    /// Closes both search forms and clears the fields, so the next search click builds a new form
    /// for the current line.
    /// </summary>
    private void NE_BrirenexManagerForm_Leave(object sender, EventArgs e) {
      if (searchShipmentForm != null) {
        searchShipmentForm.Close();
        searchShipmentForm = null;
      }
      if (searchCourseForm != null) {
        searchCourseForm.Close();
        searchCourseForm = null;
      }
    }

    /// <summary>
    /// Creates one bill per selected shipment and prints them all together.
    /// </summary>
    private void btnBelvazoBillPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      var pc = new ProgressComponent();
      try {
        var shipments = shipmentsManagerControl.GetSelectedShipments();
        var docs = new List<NDocDTO>();
        pc.ShowPP(this, "Издаване на товарителница", "Издаване на товарителница за избраните пратки...", shipments.Count);
        int i = 1;
        foreach (var s in shipments) {
          // Progress counts from 1, so with 3 selected shipments it reports 1, 2, 3.
          pc.SetProgress(i++);
          try {
            var spbcres = brirenexService.ShipmentBelmelorBillCreate(new ShipmentBelmelorBillCreateReq { 
              ShipmentId  = s.shipment_id 
            });
            docs.Add(spbcres.Doc);
          } catch (ServiceException) {
          } catch (Exception exception) {
            // Any other error leaves the loop; the outer catch hides the progress and logs, and
            // nothing is printed.
            throw exception;
          }
        }
        pc.HidePP();
        shipmentsManagerControl.Rfl();
        var scdbp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
        scdbp.Print(docs, "Товарителници", false);
      } catch (Exception exception) {
        pc.HidePP();
        startupContext.MainForm.GetLogger().LogException(exception.Message, exception);
      }
    }

    /// <summary>
    /// Runs when the combo editor closes. Preset items just refresh; a custom range opens the
    /// editor dialog on the same item.
    /// </summary>
    private void backShipmentEdit_HiddenEditor(object sender, ItemClickEventArgs e) {
      try {
        var pfi = backShipmentEdit.EditValue as PeriodFilterItem;
        if (pfi == null) {
          return;
        }
        if (pfi.ItemType == PeriodFilterItemTypes.FromDateToDate) {
          var newPfi = new PeriodFilterItem();
          newPfi.ItemType = PeriodFilterItemTypes.FromDateToDate;
          newPfi.BegDate = pfi.BegDate;
          newPfi.EndDate = pfi.EndDate;
          using (var pfif = new PeriodFilterItemEditor1(pfi)) {
            if (pfif.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
              // Cancel resets to the first preset and returns without refreshing.
              backShipmentEdit.EditValue = backShipmentEditRepository.Items[0];
              return;
            }
            // Clearing first makes the reassignment of the same edited item register as a new
            // value.
            backShipmentEdit.EditValue = null;
            backShipmentEdit.EditValue = pfi;
          }
        }
        shipmentsManagerControl.Rfl();
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception);
      }
    }

    /// <summary>
    /// Same flow as backShipmentEdit_HiddenEditor, but it refreshes the courses control.
    /// </summary>
    private void backCoursesEdit_HiddenEditor(object sender, ItemClickEventArgs e) {
      try {
        var pfi = backCoursesEdit.EditValue as PeriodFilterItem;
        if (pfi == null) {
          return;
        }
        if (pfi.ItemType == PeriodFilterItemTypes.FromDateToDate) {
          var newPfi = new PeriodFilterItem();
          newPfi.ItemType = PeriodFilterItemTypes.FromDateToDate;
          newPfi.BegDate = pfi.BegDate;
          newPfi.EndDate = pfi.EndDate;
          using (var pfif = new PeriodFilterItemEditor1(pfi)) {
            if (pfif.ShowDialog() != System.Windows.Forms.DialogResult.OK) {
              backCoursesEdit.EditValue = backCoursesEditRepository.Items[0];
              return;
            }
            backCoursesEdit.EditValue = null;
            backCoursesEdit.EditValue = pfi;
          }
        }
        courseManagerControl.Rfl();
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception);
      }
    }

    /// <summary>
    /// Confirms each selected shipment under the line's company; an empty selection returns without
    /// a refresh.
    /// </summary>
    private void btnFixShipmentRequestDataMulty_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
      try {
        var line = beProfile.EditValue as NE_McoBrirenexLine;
        if (line == null) {
          return;
        }
        var shipments = shipmentsManagerControl.GetSelectedShipments();
        if (shipments.Count == 0) {
          return;
        }
        foreach (var s in shipments)
          try {
            brirenexService.ShipmentConfirm(
              new ShipmentConfirmReq {
                ShipmentId = s.shipment_id,
                CompanyId = line.CompanyId
              }
            );
          } catch (ServiceException) {
          }
        // Refreshes once, after all confirmations.
        shipmentsManagerControl.Rfl();
      } catch (ServiceException) {
        return;
      } catch (Exception exception) {
        startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", exception.Message), exception);
      }
    }
  }
}
