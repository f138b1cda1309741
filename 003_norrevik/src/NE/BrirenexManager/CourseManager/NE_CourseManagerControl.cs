/*
 * Lists road courses in a grid and runs per-course actions from a popup menu, with a detail pane
 * below that follows the selected row. The owner supplies a delegate that fetches the course list.
 * SetLine stores the line and calls Rfl, which runs that delegate and binds the result to
 * coursesBS. Selection changes restart the rflDetails timer, so the detail pane reloads once the
 * cursor settles. Each menu handler reads coursesBS.Current and returns when it is null, then
 * calls BrirenexService or opens a modal form, and finally refreshes either the whole list or only
 * the details.
 */
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.NE;
using welnerio.Services;
using welnerio.Utils;
using norrevik.Courses;
using norrevik.Courses.Ameta;
using norrevik.NE.BrirenexManager.CourseManager.CourseDetails;
using norrevik.NE.BrirenexManager.CourseManager.CourseEditors;
using norrevik.NE.BrirenexManager.CourseManager.CourseSearch;
using norrevik.NE.BrirenexManager.CourseManager.EDI;
using norrevik.NE.BrirenexManager.ShipmentManager.ShipmentSearch;
using norrevik.Shipments.MultyActions;
using norrevik.Shipments.ShipmentDetailDataBrowsers;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Forms;

namespace norrevik.NE.BrirenexManager.CourseManager
{
    public partial class NE_CourseManagerControl : DevExpress.XtraEditors.XtraUserControl
    {
        private StartupContext startupContext;
        /// <summary>
        /// Hosted inside detailsPanel. Only the three-argument constructor creates it.
        /// </summary>
        private NE_CourseDetailBundleControl courseDetailBundleControl;
        /// <summary>
        /// Set only by SetLine. Handlers that read line.CompanyId need SetLine to have run first;
        /// otherwise the null dereference lands in their general catch and is logged. The invoicing
        /// and Ameta handlers read brirenexContextSelector.GetCurrentLine() instead.
        /// </summary>
        private NE_McoBrirenexLine line;
        private BrirenexService brirenexService;
        private ConfigurationService configurationService;
        private AccountingService accountingService;
        /// <summary>
        /// Supplies the course list for Rfl. It stays null under the parameterless constructor, and
        /// Rfl then does nothing.
        /// </summary>
        private RflDelegate rflDelegate;
        /// <summary>
        /// Wait popup shown around the blocking list fetch in Rfl.
        /// </summary>
        private WaitComponent waitPlease;
        private IBrirenexContextSelector brirenexContextSelector;
        private SecurityService securityService;

        /// <summary>
        /// Leaves the services, the detail control and rflDelegate null. Rfl then returns at once,
        /// so the grid stays empty.
        /// </summary>
        public NE_CourseManagerControl()
        {
            InitializeComponent();
        }

        public NE_CourseManagerControl(StartupContext StartupContext, RflDelegate RflDelegate, IBrirenexContextSelector BrirenexContextSelector)
        {
            InitializeComponent();
            startupContext = StartupContext;
            rflDelegate = RflDelegate;
            brirenexContextSelector = BrirenexContextSelector;
            // The detail control fills detailsPanel, which sits in the split container's fixed
            // bottom panel, so extra height goes to the grid.
            courseDetailBundleControl = new NE.BrirenexManager.CourseManager.CourseDetails.NE_CourseDetailBundleControl(startupContext, brirenexContextSelector);
            courseDetailBundleControl.Parent = detailsPanel;
            courseDetailBundleControl.Dock = DockStyle.Fill;
            // Each service is built from the same main form and role, so every call from this
            // control runs under the startup context's role.
            brirenexService = new BrirenexService(startupContext.MainForm, startupContext.Role, null);
            accountingService = new AccountingService(startupContext.MainForm, startupContext.Role, null);
            configurationService = new ConfigurationService(startupContext.MainForm, startupContext.Role);
            securityService = new SecurityService(startupContext.MainForm, startupContext.Role);
            waitPlease = new WaitComponent();
        }

        public void SetLine(NE_McoBrirenexLine Line)
        {
            line = Line;
            // The detail control gets the line before Rfl rebinds the grid, so the detail reload
            // that the rebinding triggers already works with the new line.
            courseDetailBundleControl.SetLine(line);
            Rfl();
        }

        public void Rfl()
        {
            NE_Service<List<NE_CourseDTO>> res;

            try
            {
                // Returns before the wait popup is shown, so a control without a delegate never
                // flashes the popup.
                if (rflDelegate == null)
                {
                    return;
                }               

                res = null;
                waitPlease.ShowPP(this, "Опресняване", "Извличане на списък с пратки...");
                // The fetch runs on a pool thread, but Wait blocks the UI thread until it ends. An
                // exception thrown by the delegate arrives wrapped in an AggregateException, so
                // the catch below logs the wrapper's message.
                Task.Run(() =>
                {
                    res = rflDelegate();
                }).Wait();

                // A positive return from LogAldedorResponse counts as a failed response. The popup
                // is hidden and the grid keeps its previous list instead of being rebound.
                if (startupContext.MainForm.GetLogger().LogAldedorResponse("Опресняване", res.Log, true) > 0)
                {
                    waitPlease.HidePP();
                    return;
                }

                // Replacing the data source resets the current row. That raises CurrentChanged and
                // so schedules a detail reload for the new first row.
                coursesBS.DataSource = res.Res;

                waitPlease.HidePP();
            }
            catch (Exception ex3)
            {
                // Hides the popup before the error is logged, so it does not stay open behind the
                // logger's message.
                waitPlease.HidePP();
                startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex3.Message), ex3, true);
            }
        }

        /// <summary>
        /// Takes no arguments; the owner decides which courses to load. Rfl reads the envelope's
        /// Log to decide success and binds Res to the grid.
        /// </summary>
        public delegate NE_Service<List<NE_CourseDTO>> RflDelegate();

        private void coursesBS_CurrentChanged(object sender, EventArgs e)
        {
            // Turning the timer off and on restarts its countdown, which acts as a debounce. No
            // interval is set in the designer, so the WinForms default of 100 ms applies. Stepping
            // through five rows 50 ms apart loads details only once, about 100 ms after the last
            // move.
            rflDetails.Enabled = false;
            rflDetails.Enabled = true;
        }

        private void rflDetails_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each tick one-shot. Action handlers also call this method
            // directly, and then the same line cancels any tick still pending.
            rflDetails.Enabled = false;
            var courseDto = coursesBS.Current as NE_CourseDTO;

            // Current is null when the list is empty. The detail pane then keeps whatever it
            // showed last.
            if (courseDto == null)
            {
                return;
            }

            // Only the CourseId is passed, and the detail control loads the rest itself.
            courseDetailBundleControl.Rfl(courseDto.CourseId);
        }

        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The button in the menu column opens the same popup as a right-click, at the mouse
            // position rather than under the cell.
            coursesPopup.ShowPopup(Cursor.Position);
        }

        private void roadCoursesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only row and column-header menus bring up the course popup. Other grid menu kinds
            // are left to the grid.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                coursesPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // This editor works on a full course container loaded from the service. The other
                // editors receive only the CourseId.
                RoadCourseContainer c = brirenexService.LoadRoadCourse(course.CourseId);

                using (var roadCourseEditor = new NE_CourseEditor01(startupContext, line, c))
                {
                    roadCourseEditor.ShowDialog();
                    // The list is reloaded whatever the dialog result, so grid columns such as
                    // carrier, plates or status show the edited values.
                    Rfl();
                }
            }
            catch (Exception ex)
            {
                // This handler has no separate ServiceException branch, so service errors are
                // logged here with their raw message.
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnEditCourse2_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // After this editor closes, only the detail timer is restarted. Grid rows keep
                // their old values until the next Rfl.
                using (var roadCourseEditor = new NE_CourseEditor2(startupContext, course.CourseId, 0))
                {
                    roadCourseEditor.ShowDialog();
                    rflDetails.Enabled = true;
                }
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(ex.Message), ex, true);
            }
        }


        private void btnRoadCourseOrderToCarrierCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The payer is the line's company, so SetLine must have run.
                // HideShipmentsInTerminal is always true for this request.
                RoadCourseOrderToCarrierCreateRes res = brirenexService.RoadCourseOrderToCarrierCreate(new RoadCourseOrderToCarrierCreateReq()
                {
                    CourseId = course.CourseId,
                    OrderPayerId = line.CompanyId,
                    HideShipmentsInTerminal = true,
                });

                // Calling the tick handler directly reloads the details synchronously, before the
                // print starts, and also cancels any pending timer tick.
                rflDetails_Tick(this, new EventArgs());

                ShipmentDocumentProcessor dp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                // The document returned by the service is sent to print; nothing is shown for
                // editing.
                dp.Print(res.Doc);

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnRoadCourseCargoManifestCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The form receives a container whose only field set here is CourseId.
                using (CreateCargoManifestForm01 form = new CreateCargoManifestForm01(startupContext.MainForm, startupContext.Role, new RoadCourseContainer() { CourseId = course.CourseId }))
                {
                    form.ShowDialog();
                    // The details are reloaded after the form closes, whether or not a manifest
                    // was created.
                    rflDetails_Tick(this, new EventArgs());
                }

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseCargoManifest02Create_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // Same flow as the first cargo manifest action, but through the second form
                // variant.
                using (CreateCargoManifestForm02 form = new CreateCargoManifestForm02(startupContext.MainForm, startupContext.Role, new RoadCourseContainer() { CourseId = course.CourseId }))
                {
                    form.ShowDialog();
                    rflDetails_Tick(this, new EventArgs());
                }

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseLoadingListCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The request carries only the course; the service returns the generated document
                // for printing.
                RoadCourseLoadingListCreateRes res = brirenexService.RoadCourseLoadingListCreate(new RoadCourseLoadingListCreateReq()
                {
                    CourseId = course.CourseId,
                });

                rflDetails_Tick(this, new EventArgs());

                ShipmentDocumentProcessor dp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                dp.Print(res.Doc);

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnRoadCourseDropDeliveryListCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // Same shape as the loading list: create on the service, reload the details, then
                // print the returned document.
                RoadCourseDropDeliveryListCreateRes res = brirenexService.RoadCourseDropDeliveryListCreate(new RoadCourseDropDeliveryListCreateReq()
                {
                    CourseId = course.CourseId,
                });

                rflDetails_Tick(this, new EventArgs());

                ShipmentDocumentProcessor dp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                dp.Print(res.Doc);

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseDomesticBillByShipmentsCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // Shipments are fetched up front and handed to the multi-shipment form together
                // with a domestic bill processor bound to this course. Neither the list nor the
                // details are refreshed afterwards.
                List<ShipmentContainer> shipments = brirenexService.GetCourseShipments(course.CourseId);

                using (MultyForm form = new MultyForm(startupContext.MainForm, startupContext.Role, shipments
                    , new BrirenexRoleProfile() { CompanyId = line.CompanyId }
                    , ProcessorFactory.GetDomesticBillCreateProcessor(startupContext.MainForm, startupContext.Role, new RoadCourseContainer() { CourseId = course.CourseId })))
                {
                    form.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseGroupageCMRCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The CMR form gets the course and a role profile carrying the line's company.
                using (CreateCMRForm form = new CreateCMRForm(startupContext.MainForm, startupContext.Role, new RoadCourseContainer() { CourseId = course.CourseId }
                    , new BrirenexRoleProfile() { CompanyId = line.CompanyId }))
                {
                    form.ShowDialog();
                    rflDetails_Tick(this, new EventArgs());
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseEmptyCMRCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The role configuration is loaded again on every click, so configuration changes
                // apply without reopening the control.
                BrirenexRoleConfig brirenexRoleConfig = configurationService.LoadBrirenexRoleConfig();

                // A missing profile list and an empty one raise messages that differ only in the
                // (1) and (2) suffix. Both are plain exceptions, so they reach the logger rather
                // than the silent ServiceException branch.
                if (brirenexRoleConfig.CDProfiles == null)
                {
                    throw new Exception("Липсва конфигурация на терминален склад (1)");
                }

                if (brirenexRoleConfig.CDProfiles.Count == 0)
                {
                    throw new Exception("Липсва конфигурация на терминален склад (2)");
                }

                // Only the first terminal profile's warehouse is used. With two profiles
                // configured, the second is ignored.
                RoadCourseEmptyCMRCreateRes res = brirenexService.RoadCourseEmptyCMRCreate(new RoadCourseEmptyCMRCreateReq()
                {
                    CourseId = course.CourseId,
                    SrcCDWarehouseId = brirenexRoleConfig.CDProfiles[0].CdWarehouseId,
                    ForwarderId = line.CompanyId,
                });

                rflDetails_Tick(this, new EventArgs());

                ShipmentDocumentProcessor dp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                // Edit is called here instead of Print, which opens the blank CMR for filling in.
                dp.Edit(res.Doc);

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnRoadCourseOrderToCarrierEnCreate_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // Same request fields as the other transport order; only the service method and
                // the response type differ.
                RoadCourseOrderToCarrierEnCreateRes res = brirenexService.RoadCourseOrderToCarrierEnCreate(new RoadCourseOrderToCarrierEnCreateReq()
                {
                    CourseId = course.CourseId,
                    OrderPayerId = line.CompanyId,
                    HideShipmentsInTerminal = true,
                });

                rflDetails_Tick(this, new EventArgs());

                ShipmentDocumentProcessor dp = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                dp.Print(res.Doc);

            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnCancelCourse_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // Any answer other than Yes leaves the course untouched.
                if (XtraMessageBox.Show($"Избрахте отказване на курс {course.CourseId}. Моля потвърдете."
                    , $"Отказване на курс"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                brirenexService.NE_CourseCancel(new NE_CourseCancelReq() { CourseId = course.CourseId });

                // The whole list is reloaded because the course status shown in the grid changes.
                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnFinancialClosingSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                if (XtraMessageBox.Show($"Избрахте прехвърляне на курс {course.CourseId} в списъка за финансово приключване. Моля потвърдете."
                    , $"Финансово приключване"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // After confirmation, the course id alone is sent; the service decides whether the
                // transition is allowed.
                brirenexService.RoadCourseFinancialClosingSet(new RoadCourseFinancialClosingSetReq() { CourseId = course.CourseId });

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnFinancialClosingSetBack_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                if (XtraMessageBox.Show($"Избрахте връщане на курс {course.CourseId} от списъка за финансово приключване. Моля потвърдете."
                    , $"Финансово приключване - връщане"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // The reverse action reuses the request type of the forward action, with only
                // CourseId set.
                brirenexService.RoadCourseFinancialClosingSetBack(new RoadCourseFinancialClosingSetReq() { CourseId = course.CourseId });

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnArchiveSet_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                if (XtraMessageBox.Show($"Избрахте архивиране на курс {course.CourseId}. Моля потвърдете."
                    , $"Архивиране"
                    , MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                {
                    return;
                }

                // Archiving is followed by a full list reload, like the other status changes.
                brirenexService.RoadCourseArchiveSet(new RoadCourseArchiveSetReq() { CourseId = course.CourseId });

                Rfl();
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnRoadCourseShipmentRemove_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // UacForm asks for a code. An AbortException from this point on is caught by the
                // outer handler and ends the action without a message.
                string uac = UacForm.UacCheck();

                // The code is checked against the shipment_course_remove rule. A denial shows a
                // warning and stops before any selection form opens.
                var res = securityService.CheckUacRule(uac, "shipment_course_remove");

                if (!res.IsGranted)
                {
                    XtraMessageBox.Show("Предоставения код няма достъп до процедурата за изключване на пратка от курс"
                        , "Изключване на пратка от курс"
                        , MessageBoxButtons.OK, MessageBoxIcon.Warning);

                    return;
                }

                // The selection form is given this course, and the chosen shipment's route leg is
                // what gets removed.
                using (NE_CourseShipmentSelect form = new NE_CourseShipmentSelect(startupContext, course, brirenexContextSelector))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    NE_Shipment02DTO shipment = form.GetSelectedShipment();

                    if (shipment == null)
                    {
                        return;
                    }

                    // Force is set to true. No further confirmation is asked here after the
                    // selection.
                    brirenexService.NE_CourseShipmentLegRemove(new NE_CourseShipmentLegRemoveReq() 
                    { 
                        CourseId = course.CourseId 
                        , ShipmentLegId = shipment.shipment_route_leg_id
                        , Force = true
                    });

                    // Only the detail timer is restarted, so the grid's occupancy columns stay as
                    // loaded until the next Rfl.
                    rflDetails.Enabled = true;
                }
            }
            catch (AbortException)
            {
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnPrepareInvoice05_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                ShipmentDocumentProcessor nDocProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);

                // The company comes from the context selector's current line, not the line field,
                // so this works even before SetLine. The accounting id is looked up from that
                // company.
                int AccountingAccountId = accountingService.GetАccountingIdByCompanyId(brirenexContextSelector.GetCurrentLine().CompanyId);

                // ShipmentLocator is null, which leaves CourseId to scope the wizard. The line's
                // company goes in as SupplierId.
                var context = new zendelio.AccountingDocuments.Wizards.PrepareInvoice05FormContext()
                {
                    MainForm = startupContext.MainForm,
                    Role = startupContext.Role,
                    CompanyAccountingId = AccountingAccountId,
                    FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu,
                    ShipmentLocator = null,
                    SupplierId = brirenexContextSelector.GetCurrentLine().CompanyId,
                    CourseId = course.CourseId,
                    NDocProcessor = nDocProcessor,
                };

                using (var prepareInvoice = new zendelio.AccountingDocuments.Wizards.PrepareInvoice05Form(context))
                {
                    // When CustomersInCourseSelect returns false, an information message is shown
                    // instead of the wizard, and the dialog never opens.
                    if (prepareInvoice.CustomersInCourseSelect() == false)
                    {
                        XtraMessageBox.Show($"В курс {course.CourseId} няма пратки с нефактурирани задължения", "Фактуриране"
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    prepareInvoice.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnPrepareInvoice07_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                ShipmentDocumentProcessor nDocProcessor = new ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);

                int AccountingAccountId = accountingService.GetАccountingIdByCompanyId(brirenexContextSelector.GetCurrentLine().CompanyId);

                // Mirrors the invoice context, but here the line's company goes in as CustomerId
                // instead of SupplierId.
                var context = new zendelio.AccountingDocuments.Wizards.PrepareInvoice07FormContext()
                {
                    MainForm = startupContext.MainForm,
                    Role = startupContext.Role,
                    CompanyAccountingId = AccountingAccountId,
                    FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu,
                    ShipmentLocator = null,
                    CustomerId = brirenexContextSelector.GetCurrentLine().CompanyId,
                    CourseId = course.CourseId,
                    NDocProcessor = nDocProcessor,
                };

                using (var prepareInvoice = new zendelio.AccountingDocuments.Wizards.PrepareInvoice07Form(context))
                {
                    // The same pre-check as invoicing. With nothing to close for the course, the
                    // user gets a message and no dialog.
                    if (prepareInvoice.CustomersInCourseSelect() == false)
                    {
                        XtraMessageBox.Show($"В курс {course.CourseId} няма пратки с незакрити задължения", "Закриване на задължения"
                            , MessageBoxButtons.OK, MessageBoxIcon.Information);
                        return;
                    }

                    prepareInvoice.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnPrepareAmeta_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The profile carries only the current line's company, taken from the context
                // selector.
                BrirenexRoleProfile brirenexRoleProfile = new BrirenexRoleProfile()
                {
                    CompanyId = brirenexContextSelector.GetCurrentLine().CompanyId
                };

                using (CreateAmetaForm form = new CreateAmetaForm(startupContext.MainForm, startupContext.Role, course.CourseId, brirenexRoleProfile))
                {
                    form.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


        private void btnScheduleForEDI_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The export form receives the whole course DTO and the context selector. Nothing
                // is refreshed after it closes.
                using (NE_ExportTruckForm form = new NE_ExportTruckForm(startupContext, course, brirenexContextSelector))
                {
                    form.ShowDialog();
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnRoadCourseShipmentAdd_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                NE_CourseDTO course = coursesBS.Current as NE_CourseDTO;
                if (course == null)
                {
                    return;
                }

                // The code check has its own try, so an AbortException there returns quietly. An
                // AbortException from later steps would reach the general catch and be logged,
                // because the outer try has no AbortException branch.
                try
                {
                    string uac = UacForm.UacCheck();

                    // The rule name differs from the removal handler's, so a code may allow adding
                    // shipments but not removing them.
                    var res = securityService.CheckUacRule(uac, "shipment_course_add");

                    if (!res.IsGranted)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до процедурата за добавяне на пратка в курс"
                            , "Добавяне на пратка в курс"
                            , MessageBoxButtons.OK, MessageBoxIcon.Warning);

                        return;
                    }
                }
                catch (AbortException)
                {
                    return;
                }

                // Unlike removal, the selection form is not given the course, so shipments are
                // picked from the whole context.
                using (NE_ShipmentSelectForm form = new NE_ShipmentSelectForm(startupContext, brirenexContextSelector))
                {
                    if (form.ShowDialog() != DialogResult.OK)
                    {
                        return;
                    }

                    NE_Shipment02DTO shipment = form.GetSelected();

                    if (shipment == null)
                    {
                        return;
                    }

                    // No Force flag is set here, unlike the removal request.
                    brirenexService.NE_CourseShipmentLegAdd(new NE_CourseShipmentLegAddReq() { CourseId = course.CourseId, ShipmentLegId = shipment.shipment_route_leg_id });

                    // Restarting the timer reloads the details after the tick interval, showing
                    // the added shipment.
                    rflDetails.Enabled = true;
                }
            }
            catch (ServiceException)
            {
            }
            catch (Exception ex)
            {
                startupContext.MainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }


    }
}
