/*
 * Implements a course search screen. A docked left panel picks a search method and a value, the
 * service returns matching road courses into a grid, and the focused course appears in an embedded
 * details control below the grid. Focus changes go through the rflDetails timer, which records
 * currentCourseId and hands the course to the details control. ProcessMessage handles list-refill
 * notifications and puts focus back on that course. A popup menu, opened from the grid or the row
 * menu button, runs actions on the current course: editing, history, reactivation, document
 * creation and invoicing.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using DevExpress.Utils;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using welnerio;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using DevExpress.XtraBars;
using welnerio.Utils;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraBars.Docking2010;
using DevExpress.XtraBars.Docking2010.Views.WindowsUI;
using DevExpress.XtraBars.Docking2010.Views;
using DevExpress.XtraBars.Docking;
using DevExpress.Spreadsheet;
using LookupResolvers = welnerio.LookupResolvers;

namespace norrevik.Courses
{
    public class CourseSearchControl : DevExpress.XtraEditors.XtraUserControl, IMessageReceiver, welnerio.Interfaces.BRIRENEX.IShipmentLocator
    {
        /// <summary>
        /// Host window; its logger receives exceptions that the handlers catch. It is also passed
        /// to every editor, form and service opened from here.
        /// </summary>
        private IMainForm mainForm;

        private RoleContainer role;

        /// <summary>
        /// Optional receiver passed in by the caller; it defaults to null when omitted.
        /// </summary>
        private IMessageReceiver messageReceiver;

        /// <summary>
        /// Used only to turn the profile's company id into an accounting id before the invoicing
        /// wizard opens.
        /// </summary>
        private AccountingService accountingService;

        /// <summary>
        /// Source of CompanyId, FolderOu and the CFormatters used for status text. Handlers read
        /// these members directly, so it must be set before any action that reads them.
        /// </summary>
        private enolasoapclient.AldedorSvc.BrirenexRoleProfile profile;

        /// <summary>
        /// Details pane for the focused course. It is parented into detailsPanel in the constructor
        /// and fed by rflDetails_Tick.
        /// </summary>
        private CourseBundle2Control courseBundle2Control;

        /// <summary>
        /// Receives this control as its IMessageReceiver argument. The refill messages handled in
        /// ProcessMessage carry this service's name.
        /// </summary>
        private BrirenexService service;

        private ConfigurationService configurationService;

        /// <summary>
        /// Wait indicator. ProcessMessage hides it on both the success and the failure refill
        /// message.
        /// </summary>
        private welnerio.WaitComponent waitPlease;

        /// <summary>
        /// Last period filter passed to Rfl(PeriodFilterItem). It is stored before the
        /// parameterless refresh runs.
        /// </summary>
        private welnerio.Utils.PeriodFilterItem periodFilterItem;

        /// <summary>
        /// Id of the course last sent to the details pane. Zero means none yet, and only a positive
        /// value makes ProcessMessage refocus a row after a refill.
        /// </summary>
        private int currentCourseId;

        /// <summary>
        /// Designer constructor: only the UI is built. mainForm, service and the other
        /// collaborators stay null, so the action handlers need the full constructor.
        /// </summary>
        public CourseSearchControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Builds the UI first so detailsPanel exists before the details control is parented into
        /// it. Then it creates the services this control calls.
        /// </summary>
        public CourseSearchControl(IMainForm MainForm, RoleContainer Role, IMessageReceiver MessageReceiver = null)
        {
            InitializeComponent();
            // Tab headers are hidden, so searchMethodEdit_EditValueChanged is the only path that
            // switches between the five search pages.
            xtraTabControl1.ShowTabHeader = DefaultBoolean.False;
            mainForm = MainForm;
            role = Role;
            messageReceiver = MessageReceiver;
            courseBundle2Control = new CourseBundle2Control(mainForm, role, this);
            // Fill-docking inside detailsPanel makes the details control follow the splitter's
            // lower panel, which has a fixed height of 250.
            courseBundle2Control.Parent = detailsPanel;
            courseBundle2Control.Dock = DockStyle.Fill;
            courseBundle2Control.Show6();
            courseBundle2Control.SetAsPartOfSearchWindow();
            service = new BrirenexService(MainForm, Role, this);
            configurationService = new ConfigurationService(MainForm, Role);
            waitPlease = new WaitComponent();
            // The accounting service gets no message receiver, unlike the course service, which
            // gets this control.
            accountingService = new AccountingService(mainForm, role, null);
        }

        /// <summary>
        /// Call after the full constructor, because the catch uses mainForm's logger. A
        /// ServiceException is swallowed here without logging.
        /// </summary>
        public void Init()
        {
            try
            {
                // The lookup entries become the data source of the search-method editor, which
                // shows each entry's Name.
                List<LookupResolvers.CourseSearchMethodTypesLookupResolver> tl = LookupResolvers.CourseSearchMethodTypesLookupResolver.GetResolverAsList();
                searchMethodsBS.DataSource = tl;
                if (tl.Count > 0)
                {
                    // Setting the first entry raises EditValueChanged, which selects the matching
                    // tab page and focuses its text box. An empty list leaves the editor blank,
                    // showing its single-space NullText.
                    searchMethodEdit.EditValue = tl[0];
                }
                // Focus goes to the reference box, which is the page shown by default
                // (xtraTabPage1).
                ActiveControl = refNoSearchEdit;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Stores the filter first, then runs the parameterless refresh. Errors from either step
        /// are logged as internal errors.
        /// </summary>
        public void Rfl(PeriodFilterItem PeriodFilterItem)
        {
            try
            {
                periodFilterItem = PeriodFilterItem;
                Rfl();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage("{0}", ex.Message), ex, true);
            }
        }

        public void Rfl()
        {
        }

        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
        }

        /// <summary>
        /// Opens the full course editor on the focused grid row. Returns silently when no row is
        /// current.
        /// </summary>
        private void EditCourse()
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                // Fetches the course again by id, so the editor works on a freshly loaded object
                // instead of the grid's row object.
                rcc = service.LoadRoadCourse(rcc.CourseId);
                using (CourseEditor1 f = new CourseEditor1(mainForm, role, profile, rcc))
                {
                    f.ShowDialog();
                    // Runs after the modal editor closes, whatever the dialog result.
                    Rfl();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        private void CreateCourseDocument(CreateCourseDocumentRequest Req)
        {
        }

        /// <summary>
        /// Opens the second editor on the grid's row object and starts it on the page given by
        /// ActivePage; the popup passes 1.
        /// </summary>
        private void EditCourse2(int ActivePage)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                using (CourseEditor2 f = new CourseEditor2(mainForm, role, profile, rcc, ActivePage))
                {
                    f.ShowDialog();
                    // Re-enabling the timer makes its next tick reload the details pane with the
                    // possibly changed course.
                    rflDetails.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }

        /// <summary>
        /// Shows the change-history browser for the focused course as a modal dialog; the using
        /// block disposes it on close.
        /// </summary>
        private void ShowHistory()
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                using (THT.ThtBrowser frm = THT.ThtBrowser.CreateCourseBrowser(mainForm, role, rcc))
                {
                    frm.ShowDialog();
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        public void UpdateControlsVisibility()
        {
        }

        /// <summary>
        /// Dispatches on exact message strings, so a string that differs in any character, such as
        /// spacing or case, falls through and is ignored.
        /// </summary>
        public void ProcessMessage(string MessageText, object MessageContent, object Sender)
        {
            switch (MessageText)
            {
                case "welnerio.Services.BrirenexService: courses list refill OK":
                    waitPlease.HidePP();
                    // The success message is expected to carry a List<RoadCourseContainer>. The
                    // 'as' cast yields null for any other content type.
                    List<RoadCourseContainer> rl = MessageContent as List<RoadCourseContainer>;
                    if (rl.Count == 0)
                    {
                        // An empty result clears both the grid and the details pane, so no stale
                        // course stays on screen.
                        roadCoursesBindingSource.Clear();
                        courseBundle2Control.ClearDds();
                    }
                    else
                    {
                        // Formatting is skipped entirely when the profile has no formatters.
                        // Otherwise each row's status text is built in place before binding.
                        if (profile.CFormatters != null)
                        {
                            foreach (RoadCourseContainer rc in rl)
                            {
                                // Each row has its own empty catch, so one row that fails to
                                // format keeps its previous status text and the remaining rows are
                                // still processed.
                                try
                                {
                                    service.FormatStatusAsString(rc, profile.CFormatters);
                                }
                                catch
                                {
                                }
                            }
                        }
                        // Rebinding moves Current, which fires CurrentChanged and restarts the
                        // details timer.
                        roadCoursesBindingSource.DataSource = rl;
                        if (currentCourseId > 0)
                        {
                            try
                            {
                                // LocateByValue returns int.MinValue when no row has this
                                // CourseId. For example, if course 42 is missing from the new
                                // list, focus stays where binding left it.
                                int rh = roadCoursesView.LocateByValue("CourseId", currentCourseId);
                                if (rh != int.MinValue)
                                {
                                    // The grid is given focus first so the focused row is visibly
                                    // highlighted, then scrolled into view.
                                    ActiveControl = roadCoursesGrid;
                                    roadCoursesView.FocusedRowHandle = rh;
                                    roadCoursesView.MakeRowVisible(rh);
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                    break;
                case "welnerio.Services.BrirenexService: courses list refill FAILED":
                    waitPlease.HidePP();
                    break;
                // A plain "Rfl" message from any sender triggers the same parameterless refresh as
                // the filter timer.
                case "Rfl":
                    Rfl();
                    break;
            }
        }

        /// <summary>
        /// Turning the timer off and on again restarts its interval. Rapid row changes, for example
        /// holding an arrow key, then produce one details load after the last change instead of one
        /// per row.
        /// </summary>
        private void roadCoursesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            rflDetails.Enabled = false;
            rflDetails.Enabled = true;
        }

        private void rflDetails_Tick(object sender, EventArgs e)
        {
            // The timer disables itself first, so each focus change results in a single load.
            // Handlers that call this method directly also stop any pending tick.
            rflDetails.Enabled = false;
            RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
            if (rcc == null)
            {
                return;
            }
            // Recorded before SetCourse so that a later refill in ProcessMessage can find and
            // refocus this course.
            currentCourseId = rcc.CourseId;
            courseBundle2Control.SetCourse(rcc);
        }

        private void colIsSelected1Edit_CheckedChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Only arms the applyFilter timer; the refresh happens on its tick, so several quick cell
        /// edits lead to a single refresh.
        /// </summary>
        private void indexFiltersView_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            applyFilter.Enabled = true;
        }

        private void applyFilter_Tick(object sender, EventArgs e)
        {
            // Disabled before refreshing so the refresh runs once per arming.
            applyFilter.Enabled = false;
            Rfl();
        }

        private void roadCoursesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row and column menus open the course popup, at the mouse position. Other grid
            // menu types are left as they are.
            if ((e.MenuType == GridMenuType.Row) || (e.MenuType == GridMenuType.Column))
            {
                coursesPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditCourse();
        }

        private void btnNewLoadingList_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        private void btnEditCourse2_ItemClick(object sender, ItemClickEventArgs e)
        {
            // Page 1 is the page the second editor opens on for the reorder action.
            EditCourse2(1);
        }

        private void btnCancelCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Reactivates the focused course after a Yes/No confirmation. Any answer other than Yes
        /// leaves the course untouched.
        /// </summary>
        private void btnCancelBackCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                if (XtraMessageBox.Show(string.Format("Избрахте активиране на курс {0}. Моля потвърдете.", rcc.CourseId), "Активиране на курс", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }
                // Sends only the course id. The list refresh after it runs only if the service
                // call returns without throwing.
                service.CancelCourseBack(new CourseStatrsChangeReq() { CourseId = rcc.CourseId });
                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnShowChangeHistory_ItemClick(object sender, ItemClickEventArgs e)
        {
            ShowHistory();
        }

        /// <summary>
        /// Creates a carrier order for the focused course, with the profile's company as payer and
        /// shipments in the terminal hidden, then prints the returned document.
        /// </summary>
        private void btnRoadCourseOrderToCarrierCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                RoadCourseOrderToCarrierCreateRes res = service.RoadCourseOrderToCarrierCreate(new RoadCourseOrderToCarrierCreateReq() { CourseId = rcc.CourseId, OrderPayerId = profile.CompanyId, HideShipmentsInTerminal = true });
                // Called directly rather than waiting for the timer, so the details pane shows the
                // new document before printing starts.
                rflDetails_Tick(this, new EventArgs());
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor sdDp = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
                sdDp.Print(res.Doc);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseCargoManifestCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                // The cargo manifest is built in its own modal form. Details are reloaded after
                // the form closes, whatever the user did in it.
                using (norrevik.Courses.CreateCargoManifestForm01 f = new CreateCargoManifestForm01(mainForm, role, rcc))
                {
                    f.ShowDialog();
                    rflDetails_Tick(this, new EventArgs());
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same steps as the carrier order: create on the service, reload details, then print the
        /// returned document.
        /// </summary>
        private void btnRoadCourseLoadingListCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                // The request carries only the course id; the service builds the whole loading
                // list from it.
                RoadCourseLoadingListCreateRes res = service.RoadCourseLoadingListCreate(new RoadCourseLoadingListCreateReq() { CourseId = rcc.CourseId });
                rflDetails_Tick(this, new EventArgs());
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor sdDp = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
                sdDp.Print(res.Doc);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Same create, reload and print sequence, here for the drop-delivery list.
        /// </summary>
        private void btnRoadCourseDropDeliveryListCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                RoadCourseDropDeliveryListCreateRes res = service.RoadCourseDropDeliveryListCreate(new RoadCourseDropDeliveryListCreateReq() { CourseId = rcc.CourseId });
                rflDetails_Tick(this, new EventArgs());
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor sdDp = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
                sdDp.Print(res.Doc);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the invoicing wizard for the focused course. The profile's company is both the
        /// supplier and the source of the accounting id.
        /// </summary>
        private void btnPrepareInvoice05_ItemClick(object sender, ItemClickEventArgs e)
        {
            RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
            if (rcc == null)
            {
                return;
            }
            norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor sdDp = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
            // Resolved before the wizard is built, because the wizard context needs the accounting
            // id up front.
            int CompanyAccountingId = accountingService.GetАccountingIdByCompanyId(profile.CompanyId);
            zendelio.AccountingDocuments.Wizards.PrepareInvoice05Form f = new zendelio.AccountingDocuments.Wizards.PrepareInvoice05Form(new zendelio.AccountingDocuments.Wizards.PrepareInvoice05FormContext()
            {
                MainForm = mainForm,
                Role = role,
                CompanyAccountingId = CompanyAccountingId,
                FolderOu = profile.FolderOu,
                ShipmentLocator = this,
                SupplierId = profile.CompanyId,
                CourseId = rcc.CourseId,
                NDocProcessor = sdDp
            });
            using (f)
            {
                // When the course has no shipments with uninvoiced charges, the user gets an
                // information box and the wizard is never shown. The using block still disposes
                // it.
                if (!f.CustomersInCourseSelect())
                {
                    XtraMessageBox.Show(string.Format("В курс {0} няма пратки с нефактурирани задължения", rcc.CourseId), "Фактуриране", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }
                f.ShowDialog();
            }
        }

        /// <summary>
        /// Opens a new, non-modal shipment search form kept on top, and searches it by the given
        /// shipment id used as a reference.
        /// </summary>
        void welnerio.Interfaces.BRIRENEX.IShipmentLocator.Locate(int ShipmentId)
        {
            norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm frm = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(mainForm, role);
            frm.Show();
            frm.TopMost = true;
            frm.SearchByReference(ShipmentId);
        }

        /// <summary>
        /// The row menu button opens the same popup as a right-click, at the cursor position.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            coursesPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Loads every shipment of the focused course and hands the list to the multi-action form.
        /// The factory supplies a processor that creates domestic bills for this course.
        /// </summary>
        private void btnRoadCourseDomesticBillByShipmentsCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                List<ShipmentContainer> shipments = service.GetCourseShipments(rcc.CourseId);
                using (norrevik.Shipments.MultyActions.MultyForm f = new norrevik.Shipments.MultyActions.MultyForm(this.mainForm, role,
                            shipments, profile, norrevik.Shipments.MultyActions.ProcessorFactory.GetDomesticBillCreateProcessor(mainForm, role, rcc)))
                {
                    f.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseGroupageCMRCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                // The CMR form receives the profile as well as the course. Details are reloaded
                // after it closes.
                using (norrevik.Courses.CreateCMRForm f = new CreateCMRForm(mainForm, role, rcc, profile))
                {
                    f.ShowDialog();
                    rflDetails_Tick(this, new EventArgs());
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Creates a free CMR for the focused course from the first configured terminal warehouse,
        /// then opens the returned document for editing instead of printing it.
        /// </summary>
        private void btnRoadCourseEmptyCMRCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                RoadCourseContainer rcc = roadCoursesBindingSource.Current as RoadCourseContainer;
                if (rcc == null)
                {
                    return;
                }
                BrirenexRoleConfig tc = configurationService.LoadBrirenexRoleConfig();
                // The two distinct messages, (1) and (2), tell apart a missing profile list and an
                // empty one. Both end in the general catch and are logged, so no document is
                // created.
                if (tc.CDProfiles == null)
                {
                    throw new Exception("Липсва конфигурация на терминален склад (1)");
                }
                if (tc.CDProfiles.Count == 0)
                {
                    throw new Exception("Липсва конфигурация на терминален склад (2)");
                }
                // Only CDProfiles[0] is used; any further warehouse profiles are ignored for this
                // document.
                RoadCourseEmptyCMRCreateRes res = service.RoadCourseEmptyCMRCreate(new RoadCourseEmptyCMRCreateReq() { CourseId = rcc.CourseId, SrcCDWarehouseId = tc.CDProfiles[0].CdWarehouseId, ForwarderId = profile.CompanyId });
                rflDetails_Tick(this, new EventArgs());
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor sdDp = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(mainForm, role);
                sdDp.Edit(res.Doc);
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Maps each search method to its hidden tab page and focuses that page's text box. A code
        /// matching none of the five cases leaves the page unchanged.
        /// </summary>
        private void searchMethodEdit_EditValueChanged(object sender, EventArgs e)
        {
            try
            {
                LookupResolvers.CourseSearchMethodTypesLookupResolver v = searchMethodEdit.EditValue as LookupResolvers.CourseSearchMethodTypesLookupResolver;
                if (v == null)
                {
                    return;
                }
                switch (v.Code)
                {
                    case CourseSearchMethodTypes.RefNo:
                        xtraTabControl1.SelectedTabPage = xtraTabPage1;
                        ActiveControl = refNoSearchEdit;
                        break;
                    case CourseSearchMethodTypes.Carrier:
                        xtraTabControl1.SelectedTabPage = xtraTabPage2;
                        ActiveControl = carrierSearchEdit;
                        break;
                    case CourseSearchMethodTypes.Driver:
                        xtraTabControl1.SelectedTabPage = xtraTabPage3;
                        ActiveControl = driverSearchEdit;
                        break;
                    case CourseSearchMethodTypes.Plates:
                        xtraTabControl1.SelectedTabPage = xtraTabPage4;
                        ActiveControl = platesSearchEdit;
                        break;
                    case CourseSearchMethodTypes.Destination:
                        xtraTabControl1.SelectedTabPage = xtraTabPage5;
                        ActiveControl = destinationSearchEdit;
                        break;
                }
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Search by reference. The other four search handlers differ only in the text box, message
        /// and method type they use.
        /// </summary>
        private void btnSearchByRef_Click(object sender, EventArgs e)
        {
            try
            {
                // The text is normalized before the emptiness check, so input that normalizes to
                // nothing counts as empty.
                string v = Misc.Normalize(refNoSearchEdit.Text);
                if (v.Length == 0)
                {
                    string x = "Моля въведете стойност в полето за референция";
                    // ErrorText marks the box with an error icon in addition to the stop message
                    // box, and the service is not called.
                    refNoSearchEdit.ErrorText = x;
                    XtraMessageBox.Show(x, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                SearchCoursesRes r = service.SearchCourses(new SearchCoursesReq() { SearchString = v, SearchMethodType = CourseSearchMethodTypes.RefNo });
                // Results are bound directly without status formatting and without reselecting
                // currentCourseId, unlike the refill path in ProcessMessage.
                roadCoursesBindingSource.DataSource = r.Courses;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnSearchByCarrier_Click(object sender, EventArgs e)
        {
            try
            {
                string v = Misc.Normalize(carrierSearchEdit.Text);
                if (v.Length == 0)
                {
                    string x = "Моля въведете стойност в полето за име на превозвач";
                    carrierSearchEdit.ErrorText = x;
                    XtraMessageBox.Show(x, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                SearchCoursesRes r = service.SearchCourses(new SearchCoursesReq() { SearchString = v, SearchMethodType = CourseSearchMethodTypes.Carrier });
                roadCoursesBindingSource.DataSource = r.Courses;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnSearchByDriver_Click(object sender, EventArgs e)
        {
            try
            {
                string v = Misc.Normalize(driverSearchEdit.Text);
                if (v.Length == 0)
                {
                    string x = "Моля въведете стойност в полето за име на водач";
                    driverSearchEdit.ErrorText = x;
                    XtraMessageBox.Show(x, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                SearchCoursesRes r = service.SearchCourses(new SearchCoursesReq() { SearchString = v, SearchMethodType = CourseSearchMethodTypes.Driver });
                roadCoursesBindingSource.DataSource = r.Courses;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnSearchByPlates_Click(object sender, EventArgs e)
        {
            try
            {
                string v = Misc.Normalize(platesSearchEdit.Text);
                if (v.Length == 0)
                {
                    string x = "Моля въведете стойност в полето за регистрационен номер";
                    platesSearchEdit.ErrorText = x;
                    XtraMessageBox.Show(x, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                SearchCoursesRes r = service.SearchCourses(new SearchCoursesReq() { SearchString = v, SearchMethodType = CourseSearchMethodTypes.Plates });
                roadCoursesBindingSource.DataSource = r.Courses;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnSearchByDestination_Click(object sender, EventArgs e)
        {
            try
            {
                string v = Misc.Normalize(destinationSearchEdit.Text);
                if (v.Length == 0)
                {
                    string x = "Моля въведете стойност в полето за дестинация";
                    destinationSearchEdit.ErrorText = x;
                    XtraMessageBox.Show(x, "Търсене", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                    return;
                }
                SearchCoursesRes r = service.SearchCourses(new SearchCoursesReq() { SearchString = v, SearchMethodType = CourseSearchMethodTypes.Destination });
                roadCoursesBindingSource.DataSource = r.Courses;
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Enter in the box runs the same handler as the button. Passing null event args is fine,
        /// because the handler does not read them.
        /// </summary>
        private void refNoSearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearchByRef_Click(this, null);
            }
        }

        private void carrierSearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearchByCarrier_Click(this, null);
            }
        }

        private void driverSearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearchByDriver_Click(this, null);
            }
        }

        private void platesSearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearchByPlates_Click(this, null);
            }
        }

        private void destinationSearchEdit_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return)
            {
                btnSearchByDestination_Click(this, null);
            }
        }

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The timers were created with this components container, so disposing it also stops and
        /// releases them.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the layout in code. Each grid column binds by FieldName to a RoadCourseContainer
        /// property; colCaption shows Caption3 and colCaption3 shows RegDate, whatever their names
        /// suggest. The bar item Ids run from 0 to 18, with no 14, and MaxItemId is 19, so the next
        /// new item starts above them.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.roadCoursesGrid = new DevExpress.XtraGrid.GridControl();
            this.roadCoursesBindingSource = new System.Windows.Forms.BindingSource();
            this.roadCoursesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colMasterDestination = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colWeekNumber = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRoadVehicleTypeName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCaption = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedWeight = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedVolume = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOcupiedLoadingMeters = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSisF = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sisfEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCaption2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.caption2Edit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colCaption3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCourseId = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMenu = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.colAdrRequired = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRegByName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.detailsPanel = new DevExpress.XtraEditors.PanelControl();
            this.dm = new DevExpress.XtraBars.Docking.DockManager();
            this.bm = new DevExpress.XtraBars.BarManager();
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditCourse = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreateSmdDocument = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
            this.btnRoadCourseOrderToCarrierCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseCargoManifestCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseLoadingListCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseDropDeliveryListCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseDomesticBillByShipmentsCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseGroupageCMRCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnRoadCourseEmptyCMRCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewLoadingList = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCourse2 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem2 = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelCourse = new DevExpress.XtraBars.BarButtonItem();
            this.btnCancelBackCourse = new DevExpress.XtraBars.BarButtonItem();
            this.btnShowChangeHistory = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrepareInvoice05 = new DevExpress.XtraBars.BarButtonItem();
            this.barSubItem3 = new DevExpress.XtraBars.BarSubItem();
            this.dockPanel1 = new DevExpress.XtraBars.Docking.DockPanel();
            this.dockPanel1_Container = new DevExpress.XtraBars.Docking.ControlContainer();
            this.xtraTabControl1 = new DevExpress.XtraTab.XtraTabControl();
            this.xtraTabPage1 = new DevExpress.XtraTab.XtraTabPage();
            this.btnSearchByRef = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl2 = new DevExpress.XtraLayout.LayoutControl();
            this.refNoSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup2 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem2 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage2 = new DevExpress.XtraTab.XtraTabPage();
            this.btnSearchByCarrier = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl3 = new DevExpress.XtraLayout.LayoutControl();
            this.carrierSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup3 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem3 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage3 = new DevExpress.XtraTab.XtraTabPage();
            this.btnSearchByDriver = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl4 = new DevExpress.XtraLayout.LayoutControl();
            this.driverSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup4 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem4 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage4 = new DevExpress.XtraTab.XtraTabPage();
            this.btnSearchByPlates = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl5 = new DevExpress.XtraLayout.LayoutControl();
            this.platesSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup5 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem5 = new DevExpress.XtraLayout.LayoutControlItem();
            this.xtraTabPage5 = new DevExpress.XtraTab.XtraTabPage();
            this.btnSearchByDestination = new DevExpress.XtraEditors.SimpleButton();
            this.layoutControl6 = new DevExpress.XtraLayout.LayoutControl();
            this.destinationSearchEdit = new DevExpress.XtraEditors.TextEdit();
            this.layoutControlGroup6 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem6 = new DevExpress.XtraLayout.LayoutControlItem();
            this.layoutControl1 = new DevExpress.XtraLayout.LayoutControl();
            this.searchMethodEdit = new DevExpress.XtraEditors.LookUpEdit();
            this.searchMethodsBS = new System.Windows.Forms.BindingSource();
            this.layoutControlGroup1 = new DevExpress.XtraLayout.LayoutControlGroup();
            this.layoutControlItem1 = new DevExpress.XtraLayout.LayoutControlItem();
            this.rflDetails = new System.Windows.Forms.Timer(this.components);
            this.applyFilter = new System.Windows.Forms.Timer(this.components);
            this.coursesPopup = new DevExpress.XtraBars.PopupMenu();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sisfEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.caption2Edit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            this.dockPanel1.SuspendLayout();
            this.dockPanel1_Container.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).BeginInit();
            this.xtraTabControl1.SuspendLayout();
            this.xtraTabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).BeginInit();
            this.layoutControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.refNoSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).BeginInit();
            this.xtraTabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).BeginInit();
            this.layoutControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.carrierSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).BeginInit();
            this.xtraTabPage3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).BeginInit();
            this.layoutControl4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.driverSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).BeginInit();
            this.xtraTabPage4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).BeginInit();
            this.layoutControl5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.platesSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).BeginInit();
            this.xtraTabPage5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).BeginInit();
            this.layoutControl6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.destinationSearchEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).BeginInit();
            this.layoutControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.searchMethodEdit.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchMethodsBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesPopup)).BeginInit();
            this.SuspendLayout();
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.Panel2;
            this.splitContainerControl1.Horizontal = false;
            this.splitContainerControl1.Location = new System.Drawing.Point(264, 0);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.roadCoursesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.Controls.Add(this.detailsPanel);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(901, 716);
            this.splitContainerControl1.SplitterPosition = 250;
            this.splitContainerControl1.TabIndex = 0;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // roadCoursesGrid
            // 
            this.roadCoursesGrid.DataSource = this.roadCoursesBindingSource;
            this.roadCoursesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.Append.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.CancelEdit.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.Edit.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.EndEdit.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.Buttons.Remove.Visible = false;
            this.roadCoursesGrid.EmbeddedNavigator.TextStringFormat = "{0} / {1}";
            this.roadCoursesGrid.Location = new System.Drawing.Point(0, 0);
            this.roadCoursesGrid.MainView = this.roadCoursesView;
            this.roadCoursesGrid.Name = "roadCoursesGrid";
            this.roadCoursesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.caption2Edit,
            this.sisfEdit,
            this.menuEdit});
            this.roadCoursesGrid.Size = new System.Drawing.Size(901, 461);
            this.roadCoursesGrid.TabIndex = 1;
            this.roadCoursesGrid.UseEmbeddedNavigator = true;
            this.roadCoursesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.roadCoursesView});
            // 
            // roadCoursesBindingSource
            // 
            this.roadCoursesBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.RoadCourseContainer);
            this.roadCoursesBindingSource.CurrentChanged += new System.EventHandler(this.roadCoursesBindingSource_CurrentChanged);
            // 
            // roadCoursesView
            // 
            this.roadCoursesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colMasterDestination,
            this.colWeekNumber,
            this.colRoadVehicleTypeName,
            this.colCaption,
            this.colOcupiedWeight,
            this.colOcupiedVolume,
            this.colOcupiedLoadingMeters,
            this.colSisF,
            this.colCaption2,
            this.colCaption3,
            this.colCourseId,
            this.colMenu,
            this.colAdrRequired,
            this.colRegByName});
            this.roadCoursesView.GridControl = this.roadCoursesGrid;
            this.roadCoursesView.Name = "roadCoursesView";
            this.roadCoursesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.roadCoursesView.OptionsView.EnableAppearanceEvenRow = true;
            this.roadCoursesView.OptionsView.EnableAppearanceOddRow = true;
            this.roadCoursesView.OptionsView.ShowDetailButtons = false;
            this.roadCoursesView.OptionsView.ShowGroupPanel = false;
            this.roadCoursesView.OptionsView.ShowIndicator = false;
            this.roadCoursesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.roadCoursesView_PopupMenuShowing);
            // 
            // colMasterDestination
            // 
            this.colMasterDestination.Caption = "Дестинация";
            this.colMasterDestination.FieldName = "MasterDestination";
            this.colMasterDestination.Name = "colMasterDestination";
            this.colMasterDestination.OptionsColumn.AllowEdit = false;
            this.colMasterDestination.OptionsColumn.FixedWidth = true;
            this.colMasterDestination.OptionsColumn.ReadOnly = true;
            this.colMasterDestination.Visible = true;
            this.colMasterDestination.VisibleIndex = 1;
            this.colMasterDestination.Width = 114;
            // 
            // colWeekNumber
            // 
            this.colWeekNumber.Caption = "Седмица";
            this.colWeekNumber.FieldName = "WeekNumber";
            this.colWeekNumber.Name = "colWeekNumber";
            this.colWeekNumber.OptionsColumn.AllowEdit = false;
            this.colWeekNumber.OptionsColumn.FixedWidth = true;
            this.colWeekNumber.OptionsColumn.ReadOnly = true;
            this.colWeekNumber.Visible = true;
            this.colWeekNumber.VisibleIndex = 3;
            this.colWeekNumber.Width = 54;
            // 
            // colRoadVehicleTypeName
            // 
            this.colRoadVehicleTypeName.Caption = "Вид Т.С.";
            this.colRoadVehicleTypeName.FieldName = "RoadVehicleTypeName";
            this.colRoadVehicleTypeName.Name = "colRoadVehicleTypeName";
            this.colRoadVehicleTypeName.OptionsColumn.AllowEdit = false;
            this.colRoadVehicleTypeName.OptionsColumn.FixedWidth = true;
            this.colRoadVehicleTypeName.OptionsColumn.ReadOnly = true;
            this.colRoadVehicleTypeName.Visible = true;
            this.colRoadVehicleTypeName.VisibleIndex = 4;
            this.colRoadVehicleTypeName.Width = 200;
            // 
            // colCaption
            // 
            this.colCaption.Caption = "Наети обем, л. м.";
            this.colCaption.FieldName = "Caption3";
            this.colCaption.Name = "colCaption";
            this.colCaption.OptionsColumn.AllowEdit = false;
            this.colCaption.OptionsColumn.FixedWidth = true;
            this.colCaption.OptionsColumn.ReadOnly = true;
            this.colCaption.Visible = true;
            this.colCaption.VisibleIndex = 5;
            this.colCaption.Width = 102;
            // 
            // colOcupiedWeight
            // 
            this.colOcupiedWeight.Caption = "Натоварено тегло";
            this.colOcupiedWeight.FieldName = "OcupiedWeight";
            this.colOcupiedWeight.Name = "colOcupiedWeight";
            this.colOcupiedWeight.OptionsColumn.AllowEdit = false;
            this.colOcupiedWeight.OptionsColumn.FixedWidth = true;
            this.colOcupiedWeight.OptionsColumn.ReadOnly = true;
            this.colOcupiedWeight.Visible = true;
            this.colOcupiedWeight.VisibleIndex = 6;
            this.colOcupiedWeight.Width = 110;
            // 
            // colOcupiedVolume
            // 
            this.colOcupiedVolume.Caption = "Зает обем";
            this.colOcupiedVolume.FieldName = "OcupiedVolume";
            this.colOcupiedVolume.Name = "colOcupiedVolume";
            this.colOcupiedVolume.OptionsColumn.AllowEdit = false;
            this.colOcupiedVolume.OptionsColumn.FixedWidth = true;
            this.colOcupiedVolume.OptionsColumn.ReadOnly = true;
            this.colOcupiedVolume.Visible = true;
            this.colOcupiedVolume.VisibleIndex = 7;
            // 
            // colOcupiedLoadingMeters
            // 
            this.colOcupiedLoadingMeters.Caption = "Заети л. м.";
            this.colOcupiedLoadingMeters.FieldName = "OcupiedLoadingMeters";
            this.colOcupiedLoadingMeters.Name = "colOcupiedLoadingMeters";
            this.colOcupiedLoadingMeters.OptionsColumn.AllowEdit = false;
            this.colOcupiedLoadingMeters.OptionsColumn.FixedWidth = true;
            this.colOcupiedLoadingMeters.OptionsColumn.ReadOnly = true;
            this.colOcupiedLoadingMeters.Visible = true;
            this.colOcupiedLoadingMeters.VisibleIndex = 8;
            // 
            // colSisF
            // 
            this.colSisF.Caption = "Статус";
            this.colSisF.ColumnEdit = this.sisfEdit;
            this.colSisF.FieldName = "SisF";
            this.colSisF.Name = "colSisF";
            this.colSisF.OptionsColumn.AllowEdit = false;
            this.colSisF.OptionsColumn.FixedWidth = true;
            this.colSisF.OptionsColumn.ReadOnly = true;
            this.colSisF.Visible = true;
            this.colSisF.VisibleIndex = 9;
            this.colSisF.Width = 200;
            // 
            // sisfEdit
            // 
            this.sisfEdit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.sisfEdit.AutoHeight = false;
            this.sisfEdit.Name = "sisfEdit";
            // 
            // colCaption2
            // 
            this.colCaption2.Caption = "Превозвач, рег. номера";
            this.colCaption2.ColumnEdit = this.caption2Edit;
            this.colCaption2.FieldName = "Caption2";
            this.colCaption2.Name = "colCaption2";
            this.colCaption2.OptionsColumn.AllowEdit = false;
            this.colCaption2.OptionsColumn.ReadOnly = true;
            this.colCaption2.Visible = true;
            this.colCaption2.VisibleIndex = 10;
            this.colCaption2.Width = 20;
            // 
            // caption2Edit
            // 
            this.caption2Edit.AllowHtmlDraw = DevExpress.Utils.DefaultBoolean.True;
            this.caption2Edit.AutoHeight = false;
            this.caption2Edit.Name = "caption2Edit";
            // 
            // colCaption3
            // 
            this.colCaption3.Caption = "Създаден на";
            this.colCaption3.FieldName = "RegDate";
            this.colCaption3.Name = "colCaption3";
            this.colCaption3.OptionsColumn.AllowEdit = false;
            this.colCaption3.OptionsColumn.FixedWidth = true;
            this.colCaption3.OptionsColumn.ReadOnly = true;
            this.colCaption3.Visible = true;
            this.colCaption3.VisibleIndex = 11;
            this.colCaption3.Width = 100;
            // 
            // colCourseId
            // 
            this.colCourseId.Caption = "Реф. номер";
            this.colCourseId.FieldName = "CourseId";
            this.colCourseId.Name = "colCourseId";
            this.colCourseId.OptionsColumn.AllowEdit = false;
            this.colCourseId.OptionsColumn.FixedWidth = true;
            this.colCourseId.OptionsColumn.ReadOnly = true;
            this.colCourseId.Visible = true;
            this.colCourseId.VisibleIndex = 0;
            // 
            // colMenu
            // 
            this.colMenu.Caption = " ";
            this.colMenu.ColumnEdit = this.menuEdit;
            this.colMenu.Name = "colMenu";
            this.colMenu.OptionsColumn.FixedWidth = true;
            this.colMenu.Visible = true;
            this.colMenu.VisibleIndex = 12;
            this.colMenu.Width = 30;
            // 
            // menuEdit
            // 
            this.menuEdit.AutoHeight = false;
            this.menuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuEdit_ButtonClick);
            // 
            // colAdrRequired
            // 
            this.colAdrRequired.Caption = "ADR";
            this.colAdrRequired.FieldName = "AdrRequired";
            this.colAdrRequired.Name = "colAdrRequired";
            this.colAdrRequired.OptionsColumn.AllowEdit = false;
            this.colAdrRequired.OptionsColumn.FixedWidth = true;
            this.colAdrRequired.OptionsColumn.ReadOnly = true;
            this.colAdrRequired.Visible = true;
            this.colAdrRequired.VisibleIndex = 2;
            this.colAdrRequired.Width = 39;
            // 
            // colRegByName
            // 
            this.colRegByName.Caption = "Създаден от";
            this.colRegByName.CustomizationCaption = "Създаден от";
            this.colRegByName.FieldName = "RegByName";
            this.colRegByName.Name = "colRegByName";
            this.colRegByName.OptionsColumn.FixedWidth = true;
            this.colRegByName.Width = 120;
            // 
            // detailsPanel
            // 
            this.detailsPanel.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.detailsPanel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.detailsPanel.Location = new System.Drawing.Point(0, 0);
            this.detailsPanel.Name = "detailsPanel";
            this.detailsPanel.Size = new System.Drawing.Size(901, 250);
            this.detailsPanel.TabIndex = 0;
            // 
            // dm
            // 
            this.dm.Form = this;
            this.dm.MenuManager = this.bm;
            this.dm.RootPanels.AddRange(new DevExpress.XtraBars.Docking.DockPanel[] {
            this.dockPanel1});
            this.dm.TopZIndexControls.AddRange(new string[] {
            "DevExpress.XtraBars.BarDockControl",
            "DevExpress.XtraBars.StandaloneBarDockControl",
            "System.Windows.Forms.StatusBar",
            "System.Windows.Forms.MenuStrip",
            "System.Windows.Forms.StatusStrip",
            "DevExpress.XtraBars.Ribbon.RibbonStatusBar",
            "DevExpress.XtraBars.Ribbon.RibbonControl",
            "DevExpress.XtraBars.Navigation.OfficeNavigationBar",
            "DevExpress.XtraBars.Navigation.TileNavPane"});
            // 
            // bm
            // 
            this.bm.AllowHtmlText = true;
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.DockManager = this.dm;
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditCourse,
            this.btnCreateSmdDocument,
            this.barSubItem1,
            this.btnNewLoadingList,
            this.btnEditCourse2,
            this.barSubItem2,
            this.btnCancelCourse,
            this.btnCancelBackCourse,
            this.btnShowChangeHistory,
            this.btnRoadCourseOrderToCarrierCreate,
            this.btnRoadCourseCargoManifestCreate,
            this.btnRoadCourseLoadingListCreate,
            this.btnRoadCourseDropDeliveryListCreate,
            this.btnPrepareInvoice05,
            this.barSubItem3,
            this.btnRoadCourseDomesticBillByShipmentsCreate,
            this.btnRoadCourseGroupageCMRCreate,
            this.btnRoadCourseEmptyCMRCreate});
            this.bm.MaxItemId = 19;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1165, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 716);
            this.barDockControlBottom.Size = new System.Drawing.Size(1165, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 716);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1165, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 716);
            // 
            // btnEditCourse
            // 
            this.btnEditCourse.Caption = "<size=+2><b>Редактиране</b></size><br>Редактиране на данните за курса.";
            this.btnEditCourse.Id = 0;
            this.btnEditCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCourse.Name = "btnEditCourse";
            this.btnEditCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourse_ItemClick);
            // 
            // btnCreateSmdDocument
            // 
            this.btnCreateSmdDocument.Caption = "<size=+2><b>Декларация за временно складиране</b></size><br>Създаване на декларация за временно складирани за част или всички пратки от курса.";
            this.btnCreateSmdDocument.Id = 1;
            this.btnCreateSmdDocument.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCreateSmdDocument.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateSmdDocument.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCreateSmdDocument.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCreateSmdDocument.Name = "btnCreateSmdDocument";
            // 
            // barSubItem1
            // 
            this.barSubItem1.Caption = "<size=+2><b>Документи</b></size><br>Издаване на loading list, cargo manifest...";
            this.barSubItem1.Id = 2;
            this.barSubItem1.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem1.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem1.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreateSmdDocument),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseOrderToCarrierCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseCargoManifestCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseLoadingListCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseDropDeliveryListCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseDomesticBillByShipmentsCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseGroupageCMRCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnRoadCourseEmptyCMRCreate)});
            this.barSubItem1.Name = "barSubItem1";
            // 
            // btnRoadCourseOrderToCarrierCreate
            // 
            this.btnRoadCourseOrderToCarrierCreate.Caption = "<size=+2><b>Заявка за транспорт</b></size><br>Създаване на заявка за транспорт към превозвача.";
            this.btnRoadCourseOrderToCarrierCreate.Id = 9;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseOrderToCarrierCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseOrderToCarrierCreate.Name = "btnRoadCourseOrderToCarrierCreate";
            this.btnRoadCourseOrderToCarrierCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseOrderToCarrierCreate_ItemClick);
            // 
            // btnRoadCourseCargoManifestCreate
            // 
            this.btnRoadCourseCargoManifestCreate.Caption = "<size=+2><b>Карго манифест</b></size><br>Създаване на карго манифест.";
            this.btnRoadCourseCargoManifestCreate.Id = 10;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseCargoManifestCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseCargoManifestCreate.Name = "btnRoadCourseCargoManifestCreate";
            this.btnRoadCourseCargoManifestCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseCargoManifestCreate_ItemClick);
            // 
            // btnRoadCourseLoadingListCreate
            // 
            this.btnRoadCourseLoadingListCreate.Caption = "<size=+2><b>Товарен списък</b></size><br>Създаване на товарен списък за избрания курс.";
            this.btnRoadCourseLoadingListCreate.Id = 11;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseLoadingListCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseLoadingListCreate.Name = "btnRoadCourseLoadingListCreate";
            this.btnRoadCourseLoadingListCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseLoadingListCreate_ItemClick);
            // 
            // btnRoadCourseDropDeliveryListCreate
            // 
            this.btnRoadCourseDropDeliveryListCreate.Caption = "<size=+2><b>Лист за разнос</b></size><br>Създаване на лист за разнос за избрания курс.";
            this.btnRoadCourseDropDeliveryListCreate.Id = 12;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseDropDeliveryListCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseDropDeliveryListCreate.Name = "btnRoadCourseDropDeliveryListCreate";
            this.btnRoadCourseDropDeliveryListCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseDropDeliveryListCreate_ItemClick);
            // 
            // btnRoadCourseDomesticBillByShipmentsCreate
            // 
            this.btnRoadCourseDomesticBillByShipmentsCreate.Caption = "<size=+2><b>Вътрешна товарителница</b></size><br>Създаване на вътрешна товарителница за всяка пратка в курса.";
            this.btnRoadCourseDomesticBillByShipmentsCreate.Id = 16;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseDomesticBillByShipmentsCreate.Name = "btnRoadCourseDomesticBillByShipmentsCreate";
            this.btnRoadCourseDomesticBillByShipmentsCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseDomesticBillByShipmentsCreate_ItemClick);
            // 
            // btnRoadCourseGroupageCMRCreate
            // 
            this.btnRoadCourseGroupageCMRCreate.Caption = "<size=+2><b>CMR</b></size><br>Създаване на групажни CRM за пратките до термнал и индивидуални CMR за пратки DOW..";
            this.btnRoadCourseGroupageCMRCreate.Id = 17;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseGroupageCMRCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseGroupageCMRCreate.Name = "btnRoadCourseGroupageCMRCreate";
            this.btnRoadCourseGroupageCMRCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseGroupageCMRCreate_ItemClick);
            // 
            // btnRoadCourseEmptyCMRCreate
            // 
            this.btnRoadCourseEmptyCMRCreate.Caption = "<size=+2><b>Свободно CMR</b></size><br>Създаване на свободно CMR към курса..";
            this.btnRoadCourseEmptyCMRCreate.Id = 18;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnRoadCourseEmptyCMRCreate.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnRoadCourseEmptyCMRCreate.Name = "btnRoadCourseEmptyCMRCreate";
            this.btnRoadCourseEmptyCMRCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnRoadCourseEmptyCMRCreate_ItemClick);
            // 
            // btnNewLoadingList
            // 
            this.btnNewLoadingList.Caption = "<size=+2><b>Loading list</b></size><br>Издаване на loading list за избраното транспортно средство.";
            this.btnNewLoadingList.Id = 3;
            this.btnNewLoadingList.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnNewLoadingList.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNewLoadingList.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnNewLoadingList.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnNewLoadingList.Name = "btnNewLoadingList";
            this.btnNewLoadingList.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewLoadingList_ItemClick);
            // 
            // btnEditCourse2
            // 
            this.btnEditCourse2.Caption = "<size=+2><b>Пренареждане</b></size><br>Пренареждане на пратки, товарни или разтоварни пунктове.";
            this.btnEditCourse2.Id = 4;
            this.btnEditCourse2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnEditCourse2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCourse2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnEditCourse2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnEditCourse2.Name = "btnEditCourse2";
            this.btnEditCourse2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCourse2_ItemClick);
            // 
            // barSubItem2
            // 
            this.barSubItem2.Caption = "<size=+2><b>Допълнителни действия</b></size><br>Отказване, активиране...";
            this.barSubItem2.Id = 5;
            this.barSubItem2.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem2.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem2.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem2.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem2.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelCourse),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelBackCourse)});
            this.barSubItem2.Name = "barSubItem2";
            // 
            // btnCancelCourse
            // 
            this.btnCancelCourse.Caption = "<size=+2><b>Отказване</b></size><br>Отказване на курс";
            this.btnCancelCourse.Id = 6;
            this.btnCancelCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelCourse.Name = "btnCancelCourse";
            this.btnCancelCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCourse_ItemClick);
            // 
            // btnCancelBackCourse
            // 
            this.btnCancelBackCourse.Caption = "<size=+2><b>Активиране</b></size><br>Активиране на курс";
            this.btnCancelBackCourse.Id = 7;
            this.btnCancelBackCourse.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnCancelBackCourse.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelBackCourse.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnCancelBackCourse.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnCancelBackCourse.Name = "btnCancelBackCourse";
            this.btnCancelBackCourse.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelBackCourse_ItemClick);
            // 
            // btnShowChangeHistory
            // 
            this.btnShowChangeHistory.Caption = "<size=+2><b>История</b></size><br>Разглеждане на историята на промените на графика на курса.";
            this.btnShowChangeHistory.Id = 8;
            this.btnShowChangeHistory.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnShowChangeHistory.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowChangeHistory.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnShowChangeHistory.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnShowChangeHistory.Name = "btnShowChangeHistory";
            this.btnShowChangeHistory.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnShowChangeHistory_ItemClick);
            // 
            // btnPrepareInvoice05
            // 
            this.btnPrepareInvoice05.Caption = "<size=+2><b>Фактуриране на пратки</b></size><br>Фактуриране на пратки от курса.";
            this.btnPrepareInvoice05.Id = 13;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.btnPrepareInvoice05.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.btnPrepareInvoice05.Name = "btnPrepareInvoice05";
            this.btnPrepareInvoice05.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrepareInvoice05_ItemClick);
            // 
            // barSubItem3
            // 
            this.barSubItem3.Caption = "<size=+2><b>Фактуриране</b></size><br>Процедури по фактуриране.";
            this.barSubItem3.Id = 15;
            this.barSubItem3.ItemInMenuAppearance.Disabled.Options.UseTextOptions = true;
            this.barSubItem3.ItemInMenuAppearance.Disabled.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem3.ItemInMenuAppearance.Normal.Options.UseTextOptions = true;
            this.barSubItem3.ItemInMenuAppearance.Normal.TextOptions.WordWrap = DevExpress.Utils.WordWrap.Wrap;
            this.barSubItem3.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrepareInvoice05)});
            this.barSubItem3.Name = "barSubItem3";
            // 
            // dockPanel1
            // 
            this.dockPanel1.Controls.Add(this.dockPanel1_Container);
            this.dockPanel1.Dock = DevExpress.XtraBars.Docking.DockingStyle.Left;
            this.dockPanel1.ID = new System.Guid("117d38a9-353b-4678-8b1a-2717888cd7a3");
            this.dockPanel1.Location = new System.Drawing.Point(0, 0);
            this.dockPanel1.Name = "dockPanel1";
            this.dockPanel1.OriginalSize = new System.Drawing.Size(264, 200);
            this.dockPanel1.Size = new System.Drawing.Size(264, 716);
            this.dockPanel1.Text = "Търсене";
            // 
            // dockPanel1_Container
            // 
            this.dockPanel1_Container.Controls.Add(this.xtraTabControl1);
            this.dockPanel1_Container.Controls.Add(this.layoutControl1);
            this.dockPanel1_Container.Location = new System.Drawing.Point(4, 23);
            this.dockPanel1_Container.Name = "dockPanel1_Container";
            this.dockPanel1_Container.Size = new System.Drawing.Size(256, 689);
            this.dockPanel1_Container.TabIndex = 0;
            // 
            // xtraTabControl1
            // 
            this.xtraTabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.xtraTabControl1.Location = new System.Drawing.Point(0, 52);
            this.xtraTabControl1.Name = "xtraTabControl1";
            this.xtraTabControl1.SelectedTabPage = this.xtraTabPage1;
            this.xtraTabControl1.Size = new System.Drawing.Size(256, 637);
            this.xtraTabControl1.TabIndex = 1;
            this.xtraTabControl1.TabPages.AddRange(new DevExpress.XtraTab.XtraTabPage[] {
            this.xtraTabPage1,
            this.xtraTabPage2,
            this.xtraTabPage3,
            this.xtraTabPage4,
            this.xtraTabPage5});
            // 
            // xtraTabPage1
            // 
            this.xtraTabPage1.Controls.Add(this.btnSearchByRef);
            this.xtraTabPage1.Controls.Add(this.layoutControl2);
            this.xtraTabPage1.Name = "xtraTabPage1";
            this.xtraTabPage1.Size = new System.Drawing.Size(250, 609);
            this.xtraTabPage1.Text = "1";
            // 
            // btnSearchByRef
            // 
            this.btnSearchByRef.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearchByRef.Location = new System.Drawing.Point(0, 50);
            this.btnSearchByRef.Name = "btnSearchByRef";
            this.btnSearchByRef.Size = new System.Drawing.Size(250, 23);
            this.btnSearchByRef.TabIndex = 1;
            this.btnSearchByRef.Text = "Търсене";
            this.btnSearchByRef.Click += new System.EventHandler(this.btnSearchByRef_Click);
            // 
            // layoutControl2
            // 
            this.layoutControl2.AutoScroll = false;
            this.layoutControl2.Controls.Add(this.refNoSearchEdit);
            this.layoutControl2.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl2.Location = new System.Drawing.Point(0, 0);
            this.layoutControl2.Name = "layoutControl2";
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl2.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl2.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl2.OptionsView.UseSkinIndents = false;
            this.layoutControl2.Root = this.layoutControlGroup2;
            this.layoutControl2.Size = new System.Drawing.Size(250, 50);
            this.layoutControl2.TabIndex = 0;
            this.layoutControl2.Text = "layoutControl2";
            // 
            // refNoSearchEdit
            // 
            this.refNoSearchEdit.Location = new System.Drawing.Point(5, 23);
            this.refNoSearchEdit.MenuManager = this.bm;
            this.refNoSearchEdit.Name = "refNoSearchEdit";
            this.refNoSearchEdit.Size = new System.Drawing.Size(240, 20);
            this.refNoSearchEdit.StyleController = this.layoutControl2;
            this.refNoSearchEdit.TabIndex = 4;
            this.refNoSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.refNoSearchEdit_KeyDown);
            // 
            // layoutControlGroup2
            // 
            this.layoutControlGroup2.CustomizationFormText = "layoutControlGroup2";
            this.layoutControlGroup2.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup2.GroupBordersVisible = false;
            this.layoutControlGroup2.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem2});
            this.layoutControlGroup2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup2.Name = "layoutControlGroup2";
            this.layoutControlGroup2.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup2.Size = new System.Drawing.Size(250, 50);
            this.layoutControlGroup2.Text = "layoutControlGroup2";
            this.layoutControlGroup2.TextVisible = false;
            // 
            // layoutControlItem2
            // 
            this.layoutControlItem2.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem2.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem2.Control = this.refNoSearchEdit;
            this.layoutControlItem2.CustomizationFormText = "Референтен номер";
            this.layoutControlItem2.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem2.Name = "layoutControlItem2";
            this.layoutControlItem2.Size = new System.Drawing.Size(250, 50);
            this.layoutControlItem2.Text = "Референтен номер";
            this.layoutControlItem2.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem2.TextSize = new System.Drawing.Size(111, 13);
            // 
            // xtraTabPage2
            // 
            this.xtraTabPage2.Controls.Add(this.btnSearchByCarrier);
            this.xtraTabPage2.Controls.Add(this.layoutControl3);
            this.xtraTabPage2.Name = "xtraTabPage2";
            this.xtraTabPage2.Size = new System.Drawing.Size(250, 609);
            this.xtraTabPage2.Text = "2";
            // 
            // btnSearchByCarrier
            // 
            this.btnSearchByCarrier.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearchByCarrier.Location = new System.Drawing.Point(0, 50);
            this.btnSearchByCarrier.Name = "btnSearchByCarrier";
            this.btnSearchByCarrier.Size = new System.Drawing.Size(250, 23);
            this.btnSearchByCarrier.TabIndex = 1;
            this.btnSearchByCarrier.Text = "Търсене";
            this.btnSearchByCarrier.Click += new System.EventHandler(this.btnSearchByCarrier_Click);
            // 
            // layoutControl3
            // 
            this.layoutControl3.AutoScroll = false;
            this.layoutControl3.Controls.Add(this.carrierSearchEdit);
            this.layoutControl3.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl3.Location = new System.Drawing.Point(0, 0);
            this.layoutControl3.Name = "layoutControl3";
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl3.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl3.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl3.OptionsView.UseSkinIndents = false;
            this.layoutControl3.Root = this.layoutControlGroup3;
            this.layoutControl3.Size = new System.Drawing.Size(250, 50);
            this.layoutControl3.TabIndex = 0;
            this.layoutControl3.Text = "layoutControl3";
            // 
            // carrierSearchEdit
            // 
            this.carrierSearchEdit.Location = new System.Drawing.Point(5, 23);
            this.carrierSearchEdit.MenuManager = this.bm;
            this.carrierSearchEdit.Name = "carrierSearchEdit";
            this.carrierSearchEdit.Size = new System.Drawing.Size(240, 20);
            this.carrierSearchEdit.StyleController = this.layoutControl3;
            this.carrierSearchEdit.TabIndex = 4;
            this.carrierSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.carrierSearchEdit_KeyDown);
            // 
            // layoutControlGroup3
            // 
            this.layoutControlGroup3.CustomizationFormText = "layoutControlGroup3";
            this.layoutControlGroup3.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup3.GroupBordersVisible = false;
            this.layoutControlGroup3.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem3});
            this.layoutControlGroup3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup3.Name = "layoutControlGroup3";
            this.layoutControlGroup3.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup3.Size = new System.Drawing.Size(250, 50);
            this.layoutControlGroup3.Text = "layoutControlGroup3";
            this.layoutControlGroup3.TextVisible = false;
            // 
            // layoutControlItem3
            // 
            this.layoutControlItem3.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem3.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem3.Control = this.carrierSearchEdit;
            this.layoutControlItem3.CustomizationFormText = "Име на превозвач";
            this.layoutControlItem3.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem3.Name = "layoutControlItem3";
            this.layoutControlItem3.Size = new System.Drawing.Size(250, 50);
            this.layoutControlItem3.Text = "Име на превозвач";
            this.layoutControlItem3.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem3.TextSize = new System.Drawing.Size(105, 13);
            // 
            // xtraTabPage3
            // 
            this.xtraTabPage3.Controls.Add(this.btnSearchByDriver);
            this.xtraTabPage3.Controls.Add(this.layoutControl4);
            this.xtraTabPage3.Name = "xtraTabPage3";
            this.xtraTabPage3.Size = new System.Drawing.Size(250, 609);
            this.xtraTabPage3.Text = "3";
            // 
            // btnSearchByDriver
            // 
            this.btnSearchByDriver.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearchByDriver.Location = new System.Drawing.Point(0, 50);
            this.btnSearchByDriver.Name = "btnSearchByDriver";
            this.btnSearchByDriver.Size = new System.Drawing.Size(250, 23);
            this.btnSearchByDriver.TabIndex = 1;
            this.btnSearchByDriver.Text = "Търсене";
            this.btnSearchByDriver.Click += new System.EventHandler(this.btnSearchByDriver_Click);
            // 
            // layoutControl4
            // 
            this.layoutControl4.AutoScroll = false;
            this.layoutControl4.Controls.Add(this.driverSearchEdit);
            this.layoutControl4.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl4.Location = new System.Drawing.Point(0, 0);
            this.layoutControl4.Name = "layoutControl4";
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl4.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl4.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl4.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl4.OptionsView.UseSkinIndents = false;
            this.layoutControl4.Root = this.layoutControlGroup4;
            this.layoutControl4.Size = new System.Drawing.Size(250, 50);
            this.layoutControl4.TabIndex = 0;
            this.layoutControl4.Text = "layoutControl4";
            // 
            // driverSearchEdit
            // 
            this.driverSearchEdit.Location = new System.Drawing.Point(5, 23);
            this.driverSearchEdit.MenuManager = this.bm;
            this.driverSearchEdit.Name = "driverSearchEdit";
            this.driverSearchEdit.Size = new System.Drawing.Size(240, 20);
            this.driverSearchEdit.StyleController = this.layoutControl4;
            this.driverSearchEdit.TabIndex = 4;
            this.driverSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.driverSearchEdit_KeyDown);
            // 
            // layoutControlGroup4
            // 
            this.layoutControlGroup4.CustomizationFormText = "layoutControlGroup4";
            this.layoutControlGroup4.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup4.GroupBordersVisible = false;
            this.layoutControlGroup4.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem4});
            this.layoutControlGroup4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup4.Name = "layoutControlGroup4";
            this.layoutControlGroup4.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup4.Size = new System.Drawing.Size(250, 50);
            this.layoutControlGroup4.Text = "layoutControlGroup4";
            this.layoutControlGroup4.TextVisible = false;
            // 
            // layoutControlItem4
            // 
            this.layoutControlItem4.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem4.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem4.Control = this.driverSearchEdit;
            this.layoutControlItem4.CustomizationFormText = "Име на водач";
            this.layoutControlItem4.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem4.Name = "layoutControlItem4";
            this.layoutControlItem4.Size = new System.Drawing.Size(250, 50);
            this.layoutControlItem4.Text = "Име на водач";
            this.layoutControlItem4.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem4.TextSize = new System.Drawing.Size(80, 13);
            // 
            // xtraTabPage4
            // 
            this.xtraTabPage4.Controls.Add(this.btnSearchByPlates);
            this.xtraTabPage4.Controls.Add(this.layoutControl5);
            this.xtraTabPage4.Name = "xtraTabPage4";
            this.xtraTabPage4.Size = new System.Drawing.Size(250, 609);
            this.xtraTabPage4.Text = "4";
            // 
            // btnSearchByPlates
            // 
            this.btnSearchByPlates.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearchByPlates.Location = new System.Drawing.Point(0, 50);
            this.btnSearchByPlates.Name = "btnSearchByPlates";
            this.btnSearchByPlates.Size = new System.Drawing.Size(250, 23);
            this.btnSearchByPlates.TabIndex = 1;
            this.btnSearchByPlates.Text = "Търсене";
            this.btnSearchByPlates.Click += new System.EventHandler(this.btnSearchByPlates_Click);
            // 
            // layoutControl5
            // 
            this.layoutControl5.AutoScroll = false;
            this.layoutControl5.Controls.Add(this.platesSearchEdit);
            this.layoutControl5.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl5.Location = new System.Drawing.Point(0, 0);
            this.layoutControl5.Name = "layoutControl5";
            this.layoutControl5.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl5.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl5.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl5.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl5.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl5.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl5.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl5.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl5.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl5.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl5.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl5.OptionsView.UseSkinIndents = false;
            this.layoutControl5.Root = this.layoutControlGroup5;
            this.layoutControl5.Size = new System.Drawing.Size(250, 50);
            this.layoutControl5.TabIndex = 0;
            this.layoutControl5.Text = "layoutControl5";
            // 
            // platesSearchEdit
            // 
            this.platesSearchEdit.Location = new System.Drawing.Point(5, 23);
            this.platesSearchEdit.MenuManager = this.bm;
            this.platesSearchEdit.Name = "platesSearchEdit";
            this.platesSearchEdit.Size = new System.Drawing.Size(240, 20);
            this.platesSearchEdit.StyleController = this.layoutControl5;
            this.platesSearchEdit.TabIndex = 4;
            this.platesSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.platesSearchEdit_KeyDown);
            // 
            // layoutControlGroup5
            // 
            this.layoutControlGroup5.CustomizationFormText = "layoutControlGroup5";
            this.layoutControlGroup5.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup5.GroupBordersVisible = false;
            this.layoutControlGroup5.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem5});
            this.layoutControlGroup5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup5.Name = "layoutControlGroup5";
            this.layoutControlGroup5.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup5.Size = new System.Drawing.Size(250, 50);
            this.layoutControlGroup5.Text = "layoutControlGroup5";
            this.layoutControlGroup5.TextVisible = false;
            // 
            // layoutControlItem5
            // 
            this.layoutControlItem5.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.layoutControlItem5.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem5.Control = this.platesSearchEdit;
            this.layoutControlItem5.CustomizationFormText = "Регистрационен номер";
            this.layoutControlItem5.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem5.Name = "layoutControlItem5";
            this.layoutControlItem5.Size = new System.Drawing.Size(250, 50);
            this.layoutControlItem5.Text = "Регистрационен номер";
            this.layoutControlItem5.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem5.TextSize = new System.Drawing.Size(134, 13);
            // 
            // xtraTabPage5
            // 
            this.xtraTabPage5.Controls.Add(this.btnSearchByDestination);
            this.xtraTabPage5.Controls.Add(this.layoutControl6);
            this.xtraTabPage5.Name = "xtraTabPage5";
            this.xtraTabPage5.Size = new System.Drawing.Size(250, 609);
            this.xtraTabPage5.Text = "5";
            // 
            // btnSearchByDestination
            // 
            this.btnSearchByDestination.Dock = System.Windows.Forms.DockStyle.Top;
            this.btnSearchByDestination.Location = new System.Drawing.Point(0, 50);
            this.btnSearchByDestination.Name = "btnSearchByDestination";
            this.btnSearchByDestination.Size = new System.Drawing.Size(250, 23);
            this.btnSearchByDestination.TabIndex = 1;
            this.btnSearchByDestination.Text = "Търсене";
            this.btnSearchByDestination.Click += new System.EventHandler(this.btnSearchByDestination_Click);
            // 
            // layoutControl6
            // 
            this.layoutControl6.AutoScroll = false;
            this.layoutControl6.Controls.Add(this.destinationSearchEdit);
            this.layoutControl6.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl6.Location = new System.Drawing.Point(0, 0);
            this.layoutControl6.Name = "layoutControl6";
            this.layoutControl6.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl6.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl6.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl6.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl6.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl6.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl6.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl6.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl6.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl6.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl6.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl6.OptionsView.UseSkinIndents = false;
            this.layoutControl6.Root = this.layoutControlGroup6;
            this.layoutControl6.Size = new System.Drawing.Size(250, 50);
            this.layoutControl6.TabIndex = 0;
            this.layoutControl6.Text = "layoutControl6";
            // 
            // destinationSearchEdit
            // 
            this.destinationSearchEdit.Location = new System.Drawing.Point(5, 23);
            this.destinationSearchEdit.MenuManager = this.bm;
            this.destinationSearchEdit.Name = "destinationSearchEdit";
            this.destinationSearchEdit.Size = new System.Drawing.Size(240, 20);
            this.destinationSearchEdit.StyleController = this.layoutControl6;
            this.destinationSearchEdit.TabIndex = 4;
            this.destinationSearchEdit.KeyDown += new System.Windows.Forms.KeyEventHandler(this.destinationSearchEdit_KeyDown);
            // 
            // layoutControlGroup6
            // 
            this.layoutControlGroup6.CustomizationFormText = "layoutControlGroup6";
            this.layoutControlGroup6.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup6.GroupBordersVisible = false;
            this.layoutControlGroup6.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem6});
            this.layoutControlGroup6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup6.Name = "layoutControlGroup6";
            this.layoutControlGroup6.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup6.Size = new System.Drawing.Size(250, 50);
            this.layoutControlGroup6.Text = "layoutControlGroup6";
            this.layoutControlGroup6.TextVisible = false;
            // 
            // layoutControlItem6
            // 
            this.layoutControlItem6.AppearanceItemCaption.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.layoutControlItem6.AppearanceItemCaption.Options.UseFont = true;
            this.layoutControlItem6.Control = this.destinationSearchEdit;
            this.layoutControlItem6.CustomizationFormText = "Дестинация";
            this.layoutControlItem6.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem6.Name = "layoutControlItem6";
            this.layoutControlItem6.Size = new System.Drawing.Size(250, 50);
            this.layoutControlItem6.Text = "Дестинация";
            this.layoutControlItem6.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem6.TextSize = new System.Drawing.Size(71, 13);
            // 
            // layoutControl1
            // 
            this.layoutControl1.AutoScroll = false;
            this.layoutControl1.Controls.Add(this.searchMethodEdit);
            this.layoutControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.layoutControl1.Location = new System.Drawing.Point(0, 0);
            this.layoutControl1.Name = "layoutControl1";
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.BackColor = System.Drawing.Color.LightGray;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Font = new System.Drawing.Font("Tahoma", 10.25F);
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseBackColor = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseFont = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceGroupCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.Options.UseTextOptions = true;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.layoutControl1.OptionsPrint.AppearanceItemCaption.TextOptions.VAlignment = DevExpress.Utils.VertAlignment.Center;
            this.layoutControl1.OptionsView.UseDefaultDragAndDropRendering = false;
            this.layoutControl1.OptionsView.UseSkinIndents = false;
            this.layoutControl1.Root = this.layoutControlGroup1;
            this.layoutControl1.Size = new System.Drawing.Size(256, 52);
            this.layoutControl1.TabIndex = 0;
            this.layoutControl1.Text = "layoutControl1";
            // 
            // searchMethodEdit
            // 
            this.searchMethodEdit.Location = new System.Drawing.Point(5, 23);
            this.searchMethodEdit.MenuManager = this.bm;
            this.searchMethodEdit.Name = "searchMethodEdit";
            this.searchMethodEdit.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.searchMethodEdit.Properties.Columns.AddRange(new DevExpress.XtraEditors.Controls.LookUpColumnInfo[] {
            new DevExpress.XtraEditors.Controls.LookUpColumnInfo("Name", " ", 5, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Near)});
            this.searchMethodEdit.Properties.DataSource = this.searchMethodsBS;
            this.searchMethodEdit.Properties.DisplayMember = "Name";
            this.searchMethodEdit.Properties.NullText = " ";
            this.searchMethodEdit.Properties.ShowHeader = false;
            this.searchMethodEdit.Size = new System.Drawing.Size(246, 20);
            this.searchMethodEdit.StyleController = this.layoutControl1;
            this.searchMethodEdit.TabIndex = 4;
            this.searchMethodEdit.EditValueChanged += new System.EventHandler(this.searchMethodEdit_EditValueChanged);
            // 
            // searchMethodsBS
            // 
            this.searchMethodsBS.DataSource = typeof(welnerio.LookupResolvers.CourseSearchMethodTypesLookupResolver);
            // 
            // layoutControlGroup1
            // 
            this.layoutControlGroup1.CustomizationFormText = "layoutControlGroup1";
            this.layoutControlGroup1.EnableIndentsWithoutBorders = DevExpress.Utils.DefaultBoolean.True;
            this.layoutControlGroup1.GroupBordersVisible = false;
            this.layoutControlGroup1.Items.AddRange(new DevExpress.XtraLayout.BaseLayoutItem[] {
            this.layoutControlItem1});
            this.layoutControlGroup1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlGroup1.Name = "layoutControlGroup1";
            this.layoutControlGroup1.OptionsItemText.TextToControlDistance = 5;
            this.layoutControlGroup1.Size = new System.Drawing.Size(256, 52);
            this.layoutControlGroup1.Text = "layoutControlGroup1";
            this.layoutControlGroup1.TextVisible = false;
            // 
            // layoutControlItem1
            // 
            this.layoutControlItem1.Control = this.searchMethodEdit;
            this.layoutControlItem1.CustomizationFormText = "Метод за търсене";
            this.layoutControlItem1.Location = new System.Drawing.Point(0, 0);
            this.layoutControlItem1.Name = "layoutControlItem1";
            this.layoutControlItem1.Size = new System.Drawing.Size(256, 52);
            this.layoutControlItem1.Text = "Метод за търсене";
            this.layoutControlItem1.TextLocation = DevExpress.Utils.Locations.Top;
            this.layoutControlItem1.TextSize = new System.Drawing.Size(92, 13);
            // 
            // rflDetails
            // 
            this.rflDetails.Tick += new System.EventHandler(this.rflDetails_Tick);
            // 
            // applyFilter
            // 
            this.applyFilter.Tick += new System.EventHandler(this.applyFilter_Tick);
            // 
            // coursesPopup
            // 
            this.coursesPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourse),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCourse2),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnShowChangeHistory, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem2, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem3)});
            this.coursesPopup.Manager = this.bm;
            this.coursesPopup.Name = "coursesPopup";
            // 
            // CourseSearchControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.dockPanel1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "CourseSearchControl";
            this.Size = new System.Drawing.Size(1165, 716);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.roadCoursesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sisfEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.caption2Edit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.detailsPanel)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            this.dockPanel1.ResumeLayout(false);
            this.dockPanel1_Container.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.xtraTabControl1)).EndInit();
            this.xtraTabControl1.ResumeLayout(false);
            this.xtraTabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl2)).EndInit();
            this.layoutControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.refNoSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem2)).EndInit();
            this.xtraTabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl3)).EndInit();
            this.layoutControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.carrierSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem3)).EndInit();
            this.xtraTabPage3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl4)).EndInit();
            this.layoutControl4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.driverSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem4)).EndInit();
            this.xtraTabPage4.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl5)).EndInit();
            this.layoutControl5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.platesSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem5)).EndInit();
            this.xtraTabPage5.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl6)).EndInit();
            this.layoutControl6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.destinationSearchEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControl1)).EndInit();
            this.layoutControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.searchMethodEdit.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.searchMethodsBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlGroup1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.layoutControlItem1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.coursesPopup)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl roadCoursesGrid;
        private System.Windows.Forms.BindingSource roadCoursesBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView roadCoursesView;
        private DevExpress.XtraEditors.PanelControl detailsPanel;
        private DevExpress.XtraBars.Docking.DockManager dm;
        private DevExpress.XtraBars.Docking.DockPanel dockPanel1;
        private DevExpress.XtraBars.Docking.ControlContainer dockPanel1_Container;
        private DevExpress.XtraGrid.Columns.GridColumn colMasterDestination;
        private DevExpress.XtraGrid.Columns.GridColumn colWeekNumber;
        private DevExpress.XtraGrid.Columns.GridColumn colRoadVehicleTypeName;
        private DevExpress.XtraGrid.Columns.GridColumn colCaption;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedWeight;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedVolume;
        private DevExpress.XtraGrid.Columns.GridColumn colOcupiedLoadingMeters;
        private DevExpress.XtraGrid.Columns.GridColumn colSisF;
        private DevExpress.XtraGrid.Columns.GridColumn colCaption2;
        private DevExpress.XtraGrid.Columns.GridColumn colCaption3;
        private DevExpress.XtraGrid.Columns.GridColumn colCourseId;
        private DevExpress.XtraGrid.Columns.GridColumn colMenu;
        /// <summary>
        /// Both timers are used as debouncers, enabled by events and disabled on their first tick.
        /// Neither sets an Interval, so both use the Timer default.
        /// </summary>
        private System.Windows.Forms.Timer rflDetails;
        private System.Windows.Forms.Timer applyFilter;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarButtonItem btnEditCourse;
        /// <summary>
        /// The one context menu for both the grid's row or column menu and the row menu button. Its
        /// submenus group documents, extra actions and invoicing.
        /// </summary>
        private DevExpress.XtraBars.PopupMenu coursesPopup;
        private DevExpress.XtraBars.BarButtonItem btnCreateSmdDocument;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit caption2Edit;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit sisfEdit;
        private DevExpress.XtraBars.BarSubItem barSubItem1;
        private DevExpress.XtraBars.BarButtonItem btnNewLoadingList;
        private DevExpress.XtraBars.BarButtonItem btnEditCourse2;
        private DevExpress.XtraBars.BarSubItem barSubItem2;
        private DevExpress.XtraBars.BarButtonItem btnCancelCourse;
        private DevExpress.XtraBars.BarButtonItem btnCancelBackCourse;
        private DevExpress.XtraBars.BarButtonItem btnShowChangeHistory;
        private DevExpress.XtraGrid.Columns.GridColumn colAdrRequired;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseOrderToCarrierCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseCargoManifestCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseLoadingListCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseDropDeliveryListCreate;
        private DevExpress.XtraBars.BarButtonItem btnPrepareInvoice05;
        private DevExpress.XtraBars.BarSubItem barSubItem3;
        private DevExpress.XtraGrid.Columns.GridColumn colRegByName;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuEdit;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseDomesticBillByShipmentsCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseGroupageCMRCreate;
        private DevExpress.XtraBars.BarButtonItem btnRoadCourseEmptyCMRCreate;
        private DevExpress.XtraLayout.LayoutControl layoutControl1;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup1;
        /// <summary>
        /// Bound to searchMethodsBS and displays each entry's Name. Its value is the resolver
        /// object itself, which the EditValueChanged handler casts back.
        /// </summary>
        private DevExpress.XtraEditors.LookUpEdit searchMethodEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem1;
        private System.Windows.Forms.BindingSource searchMethodsBS;
        private DevExpress.XtraTab.XtraTabControl xtraTabControl1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage1;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage2;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage3;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage4;
        private DevExpress.XtraTab.XtraTabPage xtraTabPage5;
        private DevExpress.XtraLayout.LayoutControl layoutControl2;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup2;
        private DevExpress.XtraEditors.TextEdit refNoSearchEdit;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem2;
        private DevExpress.XtraLayout.LayoutControl layoutControl3;
        private DevExpress.XtraEditors.TextEdit carrierSearchEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup3;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem3;
        private DevExpress.XtraLayout.LayoutControl layoutControl4;
        private DevExpress.XtraEditors.TextEdit driverSearchEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup4;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem4;
        private DevExpress.XtraLayout.LayoutControl layoutControl5;
        private DevExpress.XtraEditors.TextEdit platesSearchEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup5;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem5;
        private DevExpress.XtraLayout.LayoutControl layoutControl6;
        private DevExpress.XtraEditors.TextEdit destinationSearchEdit;
        private DevExpress.XtraLayout.LayoutControlGroup layoutControlGroup6;
        private DevExpress.XtraLayout.LayoutControlItem layoutControlItem6;
        private DevExpress.XtraEditors.SimpleButton btnSearchByRef;
        private DevExpress.XtraEditors.SimpleButton btnSearchByCarrier;
        private DevExpress.XtraEditors.SimpleButton btnSearchByDriver;
        private DevExpress.XtraEditors.SimpleButton btnSearchByPlates;
        private DevExpress.XtraEditors.SimpleButton btnSearchByDestination;
    }
}
