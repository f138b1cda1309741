/*
 * Shows one course's financial positions as two grids, incomes on the left and costs on the right,
 * and launches the forms that create, edit, delete, invoice or register cost documents for them.
 * RefillObligations(int) sets the current courseId and the archive flag, then loads every
 * obligation of the course from ObligationService and splits it into the two grids by markers in
 * RowIndex. Each action reads the focused row through its BindingSource, opens a modal form and
 * reloads both grids afterwards. Popup menus adjust their items in BeforePopup from the row's
 * document id, the archive flag and any stored restrictions. The control must be built with the
 * main form and role, and it needs ProfileChanged before any creation or invoicing action.
 * SetAsPartOfSearchWindow switches the context menus to the admin editors.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.AccountingDocuments.Editors;
using zendelio.AccountingDocuments.Wizards;
using welnerio.Services;
using welnerio.Utils;
using zendelio.OperationalFinance.FinancePositions;
using welnerio.Exceptions;


namespace norrevik.Courses
{
    public partial class CourseFinancesControl : XtraUserControl
    {
        /// <summary>
        /// Host form passed to every service and editor form; its logger receives all reported
        /// errors and infos.
        /// </summary>
        private IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Set only by ProfileChanged and null until then; NewIncome, NewCost and the Prepare*
        /// methods read currency, company, finance centre and folder from it.
        /// </summary>
        private BrirenexRoleProfile profile;
        private ObligationService service;
        /// <summary>
        /// Full obligation list of the current course; courseObligationsP and courseObligationsN
        /// are the filtered views bound to the incomes and costs grids.
        /// </summary>
        private List <ObligationContainer> courseObligations;
        private List<ObligationContainer> courseObligationsP;
        private List<ObligationContainer> courseObligationsN;
        /// <summary>
        /// Course of the last successful RefillObligations(int) call; every reload and every
        /// creation form uses it.
        /// </summary>
        private int courseId;
        private BrirenexService brirenexService;
        private AccountingService accService;
        /// <summary>
        /// Selects which grids are shown: 0 incomes only, 1 costs only, 2 both.
        /// RotatePanelsVisibility cycles it.
        /// </summary>
        private int panelsVisibilityMode;
        /// <summary>
        /// True when the loaded course's master status is ARC. The three BeforePopup handlers copy
        /// it into e.Cancel, so the incomes, costs and document menus do not open for such a
        /// course.
        /// </summary>
        private bool isArc;
        /// <summary>
        /// Set once by SetAsPartOfSearchWindow and never reset. It routes the row menus to the
        /// admin popups, blocks income double-click edits and the cost-document menu, and keeps the
        /// toolbar buttons disabled.
        /// </summary>
        private bool IsPartOfSearchWindow;
        /// <summary>
        /// Last non-null restrictions from EnforceUiRestrictions, kept so that BeforePopup handlers
        /// don't show again an item the restrictions hid.
        /// </summary>
        private CourseObligationsUiRestrictions uiRestrictions;
        /// <summary>
        /// Access code cached after a granted admin-mode check. It is shared by the income and cost
        /// admin edits and cleared on AbortException.
        /// </summary>
        private string uac;
        private SecurityService securityService;

        /// <summary>
        /// Runs only the layout code, leaving mainForm, role and all services unset, so the data
        /// methods need the two-argument constructor.
        /// </summary>
        public CourseFinancesControl()
        {
            InitializeComponent();
        }

        public CourseFinancesControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;

            // Four service clients share the same host form and role: obligations, course loading,
            // accounting (delete/cancel) and security (access-code checks).
            service = new ObligationService(mainForm, role);
            brirenexService = new BrirenexService(mainForm, role, null);
            accService = new AccountingService(mainForm, role, null);
            securityService = new SecurityService(mainForm, role);

            // Starts in mode 2, where neither split panel is marked for collapse, so both grids
            // are visible.
            panelsVisibilityMode = 2;
            SetPanelsVisibility();

            IsPartOfSearchWindow = false;
        }

        /// <summary>
        /// Entry point for showing a course. It loads the course first to read its status, because
        /// isArc gates the buttons and the popup menus.
        /// </summary>
        public void RefillObligations(int CourseId)
        {
            try
            {
                courseId = CourseId;
                // If LoadRoadCourse returns null, reading CourseIndex throws. The general catch
                // logs it, and the grids keep whatever they showed before.
                var ip = new welnerio.Services.IndexProcessor(brirenexService.LoadRoadCourse(CourseId).CourseIndex);
                // Exact string comparison: any other or missing status leaves the course editable.
                isArc = ip.GetIndexValue("0020-MasterStatus") == "ARC";
                // These flags are recomputed on every trip load. Buttons that
                // SetAsPartOfSearchWindow disabled stay disabled.
                btnNewIncome.Enabled = !isArc && !IsPartOfSearchWindow;
                btnNewCost.Enabled = !isArc && !IsPartOfSearchWindow;
                btnInvoiceP.Enabled = !isArc && !IsPartOfSearchWindow;
                btnInvoiceN.Enabled = !isArc && !IsPartOfSearchWindow;
                // Runs only after courseId and isArc have been updated, so the reload and the
                // later menu checks use the new course.
                RefillObligations();

            }
            catch (ServiceException e) { }
            catch (Exception e) { mainForm.GetLogger().LogException(e.Message, e, true); }
        }

        /// <summary>
        /// Reloads both grids from the service for the current courseId. If loading fails, both
        /// grids are cleared.
        /// </summary>
        private void RefillObligations()
        {
            try
            {
                // GetCourseObligations is called for the stored courseId. A ServiceException here
                // clears both grids without a message, while other exceptions also get logged.
                courseObligations = service.GetCourseObligations(this.courseId);
                // Rows go by substring match in RowIndex. Rows with a null RowIndex, or with
                // neither marker, appear in neither grid, and a RowIndex holding both markers
                // would put the row in both. Every row the grids show therefore has a non-null
                // RowIndex.
                courseObligationsP = courseObligations.Where(w => w.RowIndex != null &&  w.RowIndex.Contains("0020-TsIncome")).ToList();
                courseObligationsN = courseObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0021-TsCost")).ToList();

                // Assigning a new list replaces the whole grid content and resets the current row.
                // The SpecialConditions labels below each grid follow the current row through the
                // same binding sources.
                incomesBindingSource.DataSource = courseObligationsP;
                costsBindingSource.DataSource = courseObligationsN;
            }
            catch (ServiceException) { ClearDs(); }
            catch (Exception e) { ClearDs(); mainForm.GetLogger().LogException(e.Message, e, true); }
        }

        private List<ObligationContainer> GetObligations(int type)
        {
            var r = new List<ObligationContainer> { };
            return r;
        }

        /// <summary>
        /// Creates an income with the course carrier as customer and the own company as supplier.
        /// Amount and balance start at zero, with quantity 1, the profile's default currency and
        /// the income RowIndex, so the new row lands in the incomes grid after reload.
        /// </summary>
        private void NewIncome()
        {
            try
            {

            var obl = new ObligationContainer();
            var c = brirenexService.LoadRoadCourse(courseId);
            // A course that no longer loads ends the action silently, before any form is shown.
            if (c == null) return;
            obl.Amount = 0;
            obl.BalanceAmount = 0;
            // profile must already be set by ProfileChanged; a null profile throws here and the
            // general catch logs it.
            obl.CurrencyCode = profile.GetDefaultCurrency();
            obl.CustomerId = c.CarrierId;
            obl.CustomerName = c.CarrierName;
            obl.ObligationType = ObligationTypes.money;
            obl.Quantity = 1;
            obl.CourseId = courseId;
            obl.RowIndex = profile.IncomeOt.RowIndex;

            // This local SubjectService hides the ObligationService field of the same name for the
            // rest of the method.
            var service = new welnerio.Services.SubjectService(mainForm, role);

            // The supplier side stays empty if the company subject can't be loaded; the editor
            // form receives the partly filled obligation anyway.
            var firm = service.UsapiLoadSubject(profile.CompanyId);
            if (firm != null)
            {
                obl.SupplierId = firm.SubjectId;
                obl.SupplierName = firm.NormalizedName;
            }

            // The default finance centre is attached as the supplier's profit centre, the side
            // that owns an income.
            var finCenter = service.UsapiLoadSubject(profile.DefaultFinanceCenterId);
                if (finCenter != null)
                {
                    obl.SupplierProfitCenterId = finCenter.SubjectId;
                    obl.SupplierProfitCenterName = finCenter.NormalizedName;
                }

                using (var f = FinancePositionEditor21Form.CreateForIncome(mainForm, role, profile, obl))
                {
                    f.ShowDialog();
                    // Reloads after every close of the dialog, whatever its result, so saved
                    // changes appear and cancelled ones leave the grids as loaded.
                    RefillObligations();
                }

            }
            catch (ServiceException e) { }
            catch (Exception e) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true); }

        }


        /// <summary>
        /// Mirror of NewIncome with the roles swapped: the carrier becomes the supplier, the own
        /// company and finance centre become the customer and the customer's profit centre, and the
        /// cost RowIndex sends the row to the costs grid.
        /// </summary>
        private void NewCost()
        {
            try
            {

                var obl = new ObligationContainer();
                var c = brirenexService.LoadRoadCourse(courseId);
                if (c == null) return;
                obl.Amount = 0;
                obl.BalanceAmount = 0;
                obl.CurrencyCode = profile.GetDefaultCurrency();
                obl.SupplierId = c.CarrierId;
                obl.SupplierName = c.CarrierName;
                obl.ObligationType = ObligationTypes.money;
                obl.Quantity = 1;
                obl.CourseId = courseId;
                obl.RowIndex = profile.CostOt.RowIndex;

                var service = new welnerio.Services.SubjectService(mainForm, role);

                var firm = service.UsapiLoadSubject(profile.CompanyId);
                if (firm != null)
                {
                    obl.CustomerId = firm.SubjectId;
                    obl.CustomerName = firm.NormalizedName;
                }

                var finCenter = service.UsapiLoadSubject(profile.DefaultFinanceCenterId);
                if (finCenter != null)
                {
                    obl.CustomerProfitCenterId = finCenter.SubjectId;
                    obl.CustomerProfitCenterName = finCenter.NormalizedName;
                }

                using (var f = FinancePositionEditor21Form.CreateForCost(mainForm, role, profile, obl))
                {
                    f.ShowDialog();
                    RefillObligations();
                }

            }
            catch (ServiceException e) { }
            catch (Exception e) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true); }


        }

        /// <summary>
        /// Editing is allowed only while the position has no financial document; the grid's
        /// double-click and the income menu both land here.
        /// </summary>
        public void EditIncome()
        {

            try
            {

                var obl = incomesBindingSource.Current as ObligationContainer;
                if (obl == null) return;

                // A positive FdId means a document is attached. The user gets an error message and
                // no editor opens, so invoiced amounts can't be changed from here.
                if (obl.FdId > 0)
                {
                    mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на редакция.", true);
                    return;
                }


     
                    // The existing row object is passed to the editor, and the reload afterwards
                    // replaces it with fresh server data.
                    using (var f = FinancePositionEditor21Form.CreateForIncome(mainForm, role,
                        profile, obl))
                    {
                        f.ShowDialog();
                        RefillObligations();
                    }

             


            }
            catch (ServiceException e) { }
            catch (Exception e) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true); }


        }

        /// <summary>
        /// Same rule as EditIncome for the costs grid: a position with a registered cost document
        /// (FdId &gt; 0) is refused with an error message.
        /// </summary>
        public void EditCost()
        {
            try
            {

                var obl = costsBindingSource.Current as ObligationContainer;
                if (obl == null) return;

                if (obl.FdId > 0)
                {
                    mainForm.GetLogger().LogError("По финансовата позиция е въведена фактура за разход. Позицията не подлежи на редакция.", true);
                    return;
                }



                    using (var f =
                        FinancePositionEditor21Form.CreateForCost(mainForm, role,
                            profile, obl))
                    {
                        f.ShowDialog();
                        RefillObligations();
                    }
             


            }
            catch (ServiceException e) { }
            catch (Exception e) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true); }


        }

        /// <summary>
        /// Must run before NewIncome, NewCost and the Prepare* methods, which dereference profile
        /// without a null check.
        /// </summary>
        public void ProfileChanged(BrirenexRoleProfile Profile)
        {
            try
            {
                profile = Profile;
            }
            catch { }
        }


        /// <summary>
        /// Panel1 holds the incomes grid and Panel2 the costs grid. Mode 0 collapses Panel2, mode 1
        /// collapses Panel1, and mode 2 names no panel to collapse, so Collapsed = true hides
        /// nothing. The filter button icon shows the current mode. Values outside 0..2 change
        /// nothing.
        /// </summary>
        private void SetPanelsVisibility()
        {
            if (panelsVisibilityMode == 0)
            {
                btnFinFIlter.Image = Images.finIncome16;
                splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel2;
                splitContainerControl1.Collapsed = true;
            }
            if (panelsVisibilityMode == 1)
            {
                btnFinFIlter.Image = Images.finCost16;
                splitContainerControl1.CollapsePanel = SplitCollapsePanel.Panel1;
                splitContainerControl1.Collapsed = true;
            }
            if (panelsVisibilityMode == 2)
            {
                btnFinFIlter.Image = Images.finAll16;
                splitContainerControl1.CollapsePanel = SplitCollapsePanel.None;
                splitContainerControl1.Collapsed = true;
            }
        }


        private void RotatePanelsVisibility()
        {
            // Cycles 2 → 0 → 1 → 2: from mode 2, (2+1)%3 = 0 shows incomes only, then 1 shows
            // costs only, then (1+1)%3 = 2 shows both again.
            panelsVisibilityMode = (panelsVisibilityMode + 1)%3;
            SetPanelsVisibility();
        }

        /// <summary>
        /// Runs invoicing for the course in up to two steps. The invoice wizard is filled first,
        /// and only a Yes result opens the proforma wizard with the same options. There is no
        /// try/catch here, so exceptions reach the calling event handler.
        /// </summary>
        private void PrepareInvoice()
        {
            var po = new PrepareInvoiceOptions();
            po.FolderOu = profile.FolderOu;
            using (var f = new PrepareInvoice01Form(mainForm, role, po) { })
            {
                // RflCourseObligations returns how many positions can be invoiced. Zero shows an
                // info message and returns before any dialog, without a reload.
                if (f.RflCourseObligations(courseId, true) == 0)
                {
                    mainForm.GetLogger().LogInfo("По избрания курс няма нищо за фактуриране", true);
                    return;
                }
                if (f.ShowDialog() == DialogResult.Yes)
                {
                    using (var ff = new PrepareProforma01Form(mainForm, role, po) { })
                    {
                        // Returning here also skips the reload at the end, even though the first
                        // wizard has closed.
                        if (ff.RflCourseObligations(courseId, true) == 0)
                        {
                            mainForm.GetLogger().LogInfo("По избраната пратка няма нищо за фактуриране", true);
                            return;
                        }
                        ff.ShowDialog();
                    }
                }
                // Reached when the first wizard returns anything other than Yes, or when the
                // proforma wizard has closed.
                RefillObligations();
            }
        }

        /// <summary>
        /// Cost-document registration with the proforma path hidden, since PrepareCostdocProforma
        /// covers that path. A zero count shows an info message and returns before the reload.
        /// </summary>
        private void PrepareCostdoc()
        {
            var po = new PrepareCostdocOptions();
            po.FolderOu = profile.FolderOu;
            using (var f = new PrepareCostdoc01Form(mainForm, role, po))
            {
                f.HideProformaButton();
                if (f.RflCourseObligations(courseId, true) == 0)
                {
                    mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                    return;
                }
                f.ShowDialog();
            }
            // Runs after the wizard has been disposed, so the reload happens only when the wizard
            // was actually shown.
            RefillObligations();

        }

        /// <summary>
        /// Same flow as PrepareCostdoc, but opens the proforma cost-document wizard and keeps its
        /// own buttons unchanged.
        /// </summary>
        private void PrepareCostdocProforma()
        {
            var po = new PrepareCostdocOptions();
            po.FolderOu = profile.FolderOu;
            using (var f = new PrepareCostdocProforma01Form(mainForm, role, po))
            {

                if (f.RflCourseObligations(courseId, true) == 0)
                {
                    mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                    return;
                }
                f.ShowDialog();
            }
            RefillObligations();

        }

        /// <summary>
        /// Opens the document editor only when the focused income has a document of FdType invoice.
        /// Rows with FdId 0 or another document type do nothing, and no reload follows the editor.
        /// </summary>
        private void EditInvoiceOrProforma()
        {

            try
            {
                var obl = incomesBindingSource.Current as ObligationContainer;
                if (obl == null) return;
                if (obl.FdId == 0) return;

                if (obl.FdType == ObligationFdTypes.invoice)
                {
                    // The editor is opened by document id with unit prices hidden.
                    using (var f = new InvoiceEditor01Form(mainForm, role, obl.FdId,
                        new FdDocumentEditorFormSettings
                        {
                            ShowUnitPrice = false,
                        }))
                    {
                        f.ShowDialog();
                    }
                }

            }
            catch (ServiceException e) { }
            catch (Exception e) { mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e, true); }
        }


        /// <summary>
        /// Empties both grids. Exceptions from Clear are swallowed, so the failure path of
        /// RefillObligations can't throw in turn.
        /// </summary>
        public void ClearDs()
        {
            try
            {
                incomesBindingSource.Clear();
                costsBindingSource.Clear();
            }
            catch
            {
            }
        }


        /// <summary>
        /// Disables the four panel buttons now, and the stored flag keeps them disabled on every
        /// later RefillObligations(int). The flag also switches context menus to the admin editors.
        /// </summary>
        public void SetAsPartOfSearchWindow()
        {
            IsPartOfSearchWindow = true;
            btnNewIncome.Enabled = false;
            btnNewCost.Enabled = false;
            btnInvoiceP.Enabled = false;
            btnInvoiceN.Enabled = false;
        }

        /// <summary>
        /// Each Hide flag controls both the panel button (Visible) and its menu item (Visibility),
        /// keeping them in step. A null argument keeps the previous restrictions and visibility.
        /// </summary>
        public void EnforceUiRestrictions(CourseObligationsUiRestrictions Restrictions)
        {
            if (Restrictions == null) return;
            uiRestrictions = Restrictions;
            btnNewIncome.Visible = !Restrictions.HideIncomeNew;
            btnNewIncome1.Visibility = Restrictions.HideIncomeNew ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnEditIncomePosition.Visibility = Restrictions.HideIncomeEdit ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnDeleteIncome.Visibility = Restrictions.HideIncomeDelete ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnInvoiceP.Visible = !Restrictions.HideInvoiceCreate;
            btnInvoiceP1.Visibility = Restrictions.HideInvoiceCreate ? BarItemVisibility.Never : BarItemVisibility.Always;                        
            btnEditInvoice.Visibility = Restrictions.HideInvoiceEdit ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnPrintInvoice.Visibility = Restrictions.HideInvoicePrint ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnSendByEmailInvoice.Visibility = Restrictions.HideInvoiceSendByEmail ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCancelInviceOrProforma.Visibility = Restrictions.HideInvoiceCancel ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnDebitNoteNew.Visibility = Restrictions.HideInvoiceMakeDebitNote ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnCreditNoteNew.Visibility = Restrictions.HideInvoiceMakeCreditNote ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnNewCost.Visible = !Restrictions.HideCostNew;
            btnNewCost1.Visibility = Restrictions.HideCostNew ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnEditCost.Visibility = Restrictions.HideCostEdit ? BarItemVisibility.Never : BarItemVisibility.Always;
            btnDeleteCost.Visibility = Restrictions.HideCostDelete ? BarItemVisibility.Never : BarItemVisibility.Always;

            btnInvoiceN.Visible = !Restrictions.HideCostDocumentRegister;
            btnInvoiceN1.Visibility = Restrictions.HideCostDocumentRegister ? BarItemVisibility.Never : BarItemVisibility.Always;

            // The submenu disappears only when all three of its entries are hidden. For example,
            // hiding cancel and debit note but not credit note keeps it visible with one entry.
            btnInvoiceAdditionalActionsSubMenu.Visibility = Restrictions.HideInvoiceCancel && Restrictions.HideInvoiceMakeDebitNote && Restrictions.HideInvoiceMakeCreditNote ? BarItemVisibility.Never : BarItemVisibility.Always;
        }


        #region --- Grid Event Handlers ---
        private void btnNewIncome_Click(object sender, EventArgs e)
        {
            NewIncome();
        }


        private void btnEditIncomePosition_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditIncome();
        }

        /// <summary>
        /// Instead of filling the grid's own menu, the handler pops a separate BarManager menu at
        /// the cursor for row and user-area clicks. Column header and other menu types get no
        /// custom menu.
        /// </summary>
        private void incomesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                if (IsPartOfSearchWindow)
                {
                    adminIncomePopup.ShowPopup(Cursor.Position);
                }
                else
                {
                    incomePopup.ShowPopup(Cursor.Position);
                }
            }
        }

        /// <summary>
        /// The row's menu button opens the same menu as a right-click, with the admin variant in
        /// search-window mode.
        /// </summary>
        private void menuPEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
            {
                adminIncomePopup.ShowPopup(Cursor.Position);
                return;
            }
            incomePopup.ShowPopup(Cursor.Position);
        }

        private void btnNewCost_Click(object sender, EventArgs e)
        {
            NewCost();
        }
        private void btnFinFIlter_Click(object sender, EventArgs e)
        {
            RotatePanelsVisibility();
        }

        private void btnNewIncome1_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewIncome();
        }

        /// <summary>
        /// In search-window mode, double-click does nothing; there the admin edit is reached only
        /// through the popup.
        /// </summary>
        private void incomesView_DoubleClick(object sender, EventArgs e)
        {
            if (IsPartOfSearchWindow)
            {
                return;
            }
            EditIncome();
        }
        private void menuNEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
            {
                adminCostPopup.ShowPopup(Cursor.Position);
                return;
            }
            costPopup.ShowPopup(Cursor.Position);
        }

        private void costView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                if (IsPartOfSearchWindow)
                {
                    adminCostPopup.ShowPopup(Cursor.Position);
                }
                else
                {
                    costPopup.ShowPopup(Cursor.Position);
                }
            }
        }

        private void btnNewCost1_ItemClick(object sender, ItemClickEventArgs e)
        {
            NewCost();
        }

        private void btnEditCost_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditCost();
        }

        /// <summary>
        /// Unlike incomesView_DoubleClick, this handler does not check IsPartOfSearchWindow.
        /// </summary>
        private void costView_DoubleClick(object sender, EventArgs e)
        {
            EditCost();
        }

        private void btnInvoiceP_Click(object sender, EventArgs e)
        {
            PrepareInvoice();
        }

        private void btnInvoiceP1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrepareInvoice();
        }

        /// <summary>
        /// Opens regardless of search-window mode, while invoicePopup_BeforePopup still cancels it
        /// for archived courses.
        /// </summary>
        private void invoiceMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
           invoicePopup.ShowPopup(Cursor.Position);
        }

        private void barButtonItem1_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditInvoiceOrProforma();
        }

        /// <summary>
        /// Recomputes the invoice items from the focused row each time the menu opens. btnInvoiceP1
        /// also sits in invoicePopup, so its visibility changes in both menus.
        /// </summary>
        private void incomePopup_BeforePopup(object sender, CancelEventArgs e)
        {
            try
            {
                // Set before the row check, so an archived course blocks the menu even when no row
                // is focused. adminIncomePopup has no such handler and still opens.
                e.Cancel = isArc;
                var obl = incomesBindingSource.Current as ObligationContainer;
                if (obl == null) return;
                // With no document yet, the menu offers invoicing, unless restrictions hide it,
                // and hides the document submenu. With a document, it does the reverse. Exceptions
                // in this handler are swallowed, so the menu opens with the previous visibility.
                if (obl.FdId <= 0)
                {
                    btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = BarItemVisibility.Never;
                    btnInvoiceP1.Visibility = uiRestrictions != null && uiRestrictions.HideInvoiceCreate ? BarItemVisibility.Never : BarItemVisibility.Always;

                }
                else
                {
                    btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = BarItemVisibility.Always;
                    btnInvoiceP1.Visibility = BarItemVisibility.Never;

                }
            }
            catch { }
        }

        /// <summary>
        /// The visibility here follows the row state, and an item that EnforceUiRestrictions hid
        /// stays hidden.
        /// </summary>
        private void invoicePopup_BeforePopup(object sender, CancelEventArgs e)
        {
            try
            {
                // As in incomePopup_BeforePopup, an archived course cancels the menu, and a
                // missing row leaves item visibility as it was.
                e.Cancel = isArc;
                var obl = incomesBindingSource.Current as ObligationContainer;
                if (obl == null) return;
                // Without a document only invoicing can be shown; all document actions are hidden
                // whatever the restrictions say.
                if (obl.FdId <= 0)
                {
                    btnInvoiceP1.Visibility = uiRestrictions != null && uiRestrictions.HideInvoiceCreate ? BarItemVisibility.Never : BarItemVisibility.Always;
                    btnEditInvoice.Visibility = BarItemVisibility.Never;
                    btnPrintInvoice.Visibility = BarItemVisibility.Never;
                    btnSendByEmailInvoice.Visibility = BarItemVisibility.Never;
                    btnInvoiceAdditionalActionsSubMenu.Visibility = BarItemVisibility.Never;

                }
                else
                {
                    btnInvoiceP1.Visibility = BarItemVisibility.Never;
                    // Here each item is Always unless the stored restrictions hide it. With
                    // uiRestrictions null, every condition is false and all four items show.
                    btnEditInvoice.Visibility = uiRestrictions != null && uiRestrictions.HideInvoiceEdit ? BarItemVisibility.Never : BarItemVisibility.Always;
                    btnPrintInvoice.Visibility = uiRestrictions != null && uiRestrictions.HideInvoicePrint ? BarItemVisibility.Never : BarItemVisibility.Always;
                    btnSendByEmailInvoice.Visibility = uiRestrictions != null && uiRestrictions.HideInvoiceSendByEmail ? BarItemVisibility.Never : BarItemVisibility.Always;
                    btnInvoiceAdditionalActionsSubMenu.Visibility = uiRestrictions != null && uiRestrictions.HideInvoiceCancel && uiRestrictions.HideInvoiceMakeDebitNote && uiRestrictions.HideInvoiceMakeCreditNote ? BarItemVisibility.Never : BarItemVisibility.Always;
                }
            }
            catch { }
        }

        private void btnInvoiceN_Click(object sender, EventArgs e)
        {
            PrepareCostdoc();
        }

        /// <summary>
        /// In search-window mode the cost-document menu does not open at all.
        /// </summary>
        private void costdocMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
            {
                return;
            }
            costdocPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Visibility follows FdId alone; no stored restriction is consulted for these items.
        /// </summary>
        private void costdocPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            try
            {
                e.Cancel = isArc;
                var obl = costsBindingSource.Current as ObligationContainer;
                if (obl == null) return;
                if (obl.FdId <= 0)
                {
                    // With no document, both registration items show and the edit and cancel items
                    // hide. A registered document gives the reverse.
                    btnCostdocP1.Visibility = BarItemVisibility.Always;
                    btnCostdocProformaP1.Visibility = BarItemVisibility.Always;
                    btnEditCostdoc.Visibility = BarItemVisibility.Never;
                    btnCostdocAdditionalActionsSubMenu.Visibility = BarItemVisibility.Never;

                }
                else
                {
                    btnCostdocP1.Visibility = BarItemVisibility.Never;
                    btnCostdocProformaP1.Visibility = BarItemVisibility.Never;
                    btnEditCostdoc.Visibility = BarItemVisibility.Always;
                    btnCostdocAdditionalActionsSubMenu.Visibility = BarItemVisibility.Always;
                }
            }
            catch { }
        }

        private void btnCostdocP1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrepareCostdoc();
        }
        #endregion

        /// <summary>
        /// Deletes the focused income after a Yes/No confirmation that shows article, amount and
        /// currency; amount 12.5 is shown as 12.50. Anything but Yes leaves the row untouched.
        /// </summary>
        private void btnDeleteIncome_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {

                var obl = incomesBindingSource.Current as ObligationContainer;
                if (obl == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте изтриване на приходна позиция {0}, {1:0.00} {2}. Моля потвърдете.",
                                  obl.ArticleName, obl.Amount, obl.CurrencyCode), "Изтриване на приход",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                // The second argument is true when RowIndex contains the 0100-OrgTrf marker.
                // RowIndex is non-null for every grid row because of the filter in
                // RefillObligations.
                accService.DeleteObligation(obl.ObligationId, 
                    obl.RowIndex.Contains("0100-OrgTrf"));
                RefillObligations();
            }
            catch (ServiceException e1) { }
            catch (Exception e2) { mainForm.GetLogger().LogException(e2.Message, e2, true); }

        }

        /// <summary>
        /// Same confirmation and delete flow as btnDeleteIncome_ItemClick, for the focused cost
        /// row.
        /// </summary>
        private void btnDeleteCost_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                var obl = costsBindingSource.Current as ObligationContainer;
                if (obl == null) return;

                if (DevExpress.XtraEditors.XtraMessageBox.Show(
                    string.Format("Избрахте изтриване на разходна позиция {0}, {1:0.00} {2}. Моля потвърдете.",
                                  obl.ArticleName, obl.Amount, obl.CurrencyCode), "Изтриване на разход",
                    MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                accService.DeleteObligation(obl.ObligationId, obl.RowIndex.Contains("0100-OrgTrf"));
                RefillObligations();
            }
            catch (ServiceException e1) { }
            catch (Exception e2) { mainForm.GetLogger().LogException(e2.Message, e2, true); }
        }

        private void btnEditCostdoc_ItemClick(object sender, ItemClickEventArgs e)
        { }

        private void btnInvoiceN1_ItemClick(object sender, ItemClickEventArgs e)
        { }

        /// <summary>
        /// Cancels the focused cost row's document. The document is loaded first so the
        /// confirmation can show its number, date and supplier, and the cancel call then matches
        /// FdType. Other document types do nothing.
        /// </summary>
        private void btnCancelCostdocOrProforma_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {
                var obl = costsBindingSource.Current as ObligationContainer;
                if (obl == null) return;
                if (obl.FdId == 0) return;

                if (obl.FdType == ObligationFdTypes.costdoc)
                {
                    var dm = accService.LoadCostdoc(obl.FdId);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}",
                                      dm.DocNum, dm.DocDate.ToShortDateString(), dm.SupplierName),
                        "Анулиране на насрещна фактура",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                    // Cancellation goes by the loaded document's CostdocId. The reload then shows
                    // the row without its document once the server has updated it.
                    accService.CancelCostdoc(dm.CostdocId);
                    RefillObligations();

                }
                if (obl.FdType == ObligationFdTypes.costdocProforma)
                {
                    var dm = accService.LoadCostdoc(obl.FdId);
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(
                        string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}",
                                      dm.DocNum, dm.DocDate.ToShortDateString(), dm.SupplierName),
                        "Анулиране на насрещна проформа фактура",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                    // Proforma cost documents take their own cancel call; only one of the two
                    // branches can run, because they test different FdType values.
                    accService.CancelCostdocProforma(dm.CostdocId);
                    RefillObligations();

                }


            }
            catch (AbortException ea) { }
            catch (ServiceException e1) { }
            catch (Exception e2) { mainForm.GetLogger().LogException(e2.Message, e2, true); }


        }

        private void btnCostdocProformaP1_ItemClick(object sender, ItemClickEventArgs e)
        {
            PrepareCostdocProforma();
        }

        /// <summary>
        /// The costs menu has no per-row items, so only the archived-course check applies here.
        /// </summary>
        private void costPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            e.Cancel = isArc;
        }


        /// <summary>
        /// Admin edit of an income, reached only through adminIncomePopup in search-window mode. It
        /// needs an access code granted for shipment_obligation_admin_mode before the editor opens.
        /// </summary>
        private void btnAdminIncomeEdit_ItemClick(object sender, ItemClickEventArgs e)
        {
            try
            {

                var obl = incomesBindingSource.Current as ObligationContainer;
                if (obl == null) return;

                // A code stored by an earlier granted check skips the prompt, so after one
                // success, later admin edits of incomes or costs in this control reuse it. An
                // AbortException from anywhere in the try resets it to empty, and the next admin
                // edit asks again.
                uac = Misc.Normalize(uac);
                if (uac.Length == 0)
                {
                    string enteredUac = UacForm.UacCheck();
                    // Only a granted code is kept in uac, so the next admin edit asks again.
                    if (!securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция.",
                            "Служебно редактиране на финансова позиция.", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                    uac = enteredUac;
                }

                // The code travels with the obligation into the admin editor.
                obl.Uac = uac;

                // Unlike EditIncome, this editor opens even when FdId > 0, and the grids reload
                // after it closes.
                using (var f = new FinancePositionEditor21AForm(mainForm, role,
                        obl))
                {
                    f.ShowDialog();
                    RefillObligations();
                }



            }
            catch (AbortException ex) { uac = ""; }
            catch (ServiceException se) { }
            catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }

        }

        /// <summary>
        /// Cost-side twin of btnAdminIncomeEdit_ItemClick. It uses the same rule name and the same
        /// cached uac, so a code granted for one grid also serves the other.
        /// </summary>
        private void btnAdminCostEdit_ItemClick(object sender, ItemClickEventArgs e)
        {

            try
            {

                var obl = costsBindingSource.Current as ObligationContainer;
                if (obl == null) return;

                uac = Misc.Normalize(uac);
                // An empty cached code prompts for a new one. A refused code shows a warning and
                // returns, leaving uac unchanged and the row unedited.
                if (uac.Length == 0)
                {
                    string enteredUac = UacForm.UacCheck();
                    if (!securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция към пратка",
                            "Служебно редактиране на финансова позиция към пратка", MessageBoxButtons.OK,
                            MessageBoxIcon.Warning);
                        return;
                    }
                    uac = enteredUac;
                }

                obl.Uac = uac;

                // The editor gets the focused cost row with the code attached, and both grids
                // reload once the dialog closes.
                using (var f = new FinancePositionEditor21AForm(mainForm, role,
                        obl))
                {
                    f.ShowDialog();
                    RefillObligations();
                }



            }
            catch (AbortException ex) { uac = ""; }
            catch (ServiceException se) { }
            catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }

        }
    }
}
