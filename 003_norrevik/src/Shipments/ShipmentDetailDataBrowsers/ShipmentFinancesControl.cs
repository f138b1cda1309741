/*
 * Shows the financial obligations of one shipment in two grids and runs the dialogs that create,
 * edit, delete, invoice and cancel them. Incomes sit in the first split panel and costs in the
 * second. A host builds the control with a main form and role, hands over a profile through
 * ProfileChanged, then calls RefillObligations with a shipment id. Row actions read the focused
 * row from incomesBS or costsBindingSource, and most actions reload both grids through
 * RefillObligations after their dialog closes. Which popup items appear depends on the row's
 * financial document fields, on restrictions passed to EnforceUiRestrictions, and on whether
 * SetAsPartOfSearchWindow switched the control to admin mode.
 */
using DevExpress.XtraEditors;
using enolasoapclient.AldedorSvc;
using welnerio;
using zendelio.AccountingDocuments.Wizards;
using welnerio.CommonForms;
using welnerio.Exceptions;
using welnerio.NDoc;
using zendelio.OperationalFinance.FinancePositions;
using welnerio.Services;
using welnerio.Utils;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.IO;

namespace norrevik.Shipments.ShipmentDetailDataBrowsers
{
    /// <summary>
    /// WinForms user control with a toolbar panel, two grids and a DevExpress BarManager. The
    /// BarManager's popup menus carry the per-row actions.
    /// </summary>
    public class ShipmentFinancesControl : XtraUserControl
    {
        /// <summary>
        /// Host window. It supplies the logger and is passed to every service and dialog created
        /// here.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        BrirenexRoleProfile profile;
        /// <summary>
        /// Loads the shipment's obligations for RefillObligations.
        /// </summary>
        ObligationService service;
        /// <summary>
        /// Full result of the last successful load. The next two lists are the subsets bound to the
        /// income and cost grids; rows matching neither RowIndex marker appear in no grid.
        /// </summary>
        List<ObligationContainer> shipmentObligations;
        List<ObligationContainer> shipmentObligationsP;
        List<ObligationContainer> shipmentObligationsN;
        /// <summary>
        /// Shipment whose obligations are shown. It is set by RefillObligations(int) and read by
        /// every later load and dialog, and it stays 0 until that call.
        /// </summary>
        int shipmentId;

        BrirenexService brirenexService;
        AccountingService accService;
        CommonService commonService;
        SecurityService securityService = null;
        /// <summary>
        /// Shared document processor passed to the invoicing and claim wizards and used for invoice
        /// printing.
        /// </summary>
        ShipmentDocumentProcessor shipmentDocumentProcessor = null;

        /// <summary>
        /// Access code cached after the first granted admin edit, so later admin edits in either
        /// grid skip the prompt. It is cleared when the prompt is aborted.
        /// </summary>
        string uac;

        /// <summary>
        /// Holds 0, 1 or 2 and selects which grid panel the split container collapses; see
        /// SetPanelsVisibility.
        /// </summary>
        int panelsVisibilityMode;

        /// <summary>
        /// True after SetAsPartOfSearchWindow. Grid menus then switch to the admin popups, and
        /// double-click and the document buttons stop reacting.
        /// </summary>
        bool IsPartOfSearchWindow;
        /// <summary>
        /// Last restrictions passed to EnforceUiRestrictions. The BeforePopup handlers treat null
        /// (the state before that call) as no restriction.
        /// </summary>
        enolasoapclient.AldedorSvc.ShipmentObligationsUiRestrictions uiRestrictions = null;

        #region design code
        /// <summary>
        /// Designer container that owns the BarManager and popup menus; it is disposed in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.BindingSource incomesBS;
        private DevExpress.XtraEditors.PanelControl panelControl1;
        private DevExpress.XtraEditors.SplitContainerControl splitContainerControl1;
        private DevExpress.XtraGrid.GridControl incomesGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView incomesView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn3;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn4;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn5;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn6;
        private System.Windows.Forms.BindingSource costsBindingSource;
        private DevExpress.XtraGrid.GridControl costGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView costView;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn7;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn8;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn9;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn10;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn11;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn12;
        private DevExpress.XtraEditors.SimpleButton btnNewIncome;
        private DevExpress.XtraEditors.PanelControl panelControl2;
        private DevExpress.XtraEditors.SimpleButton btnNewCost;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceP;
        private DevExpress.XtraEditors.SimpleButton btnInvoiceN;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn13;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuPEdit;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn14;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit menuNEdit;
        private DevExpress.XtraBars.BarManager bm;
        private DevExpress.XtraBars.BarDockControl barDockControlTop;
        private DevExpress.XtraBars.BarDockControl barDockControlBottom;
        private DevExpress.XtraBars.BarDockControl barDockControlLeft;
        private DevExpress.XtraBars.BarDockControl barDockControlRight;
        private DevExpress.XtraBars.BarButtonItem btnEditIncomePosition;
        private DevExpress.XtraBars.PopupMenu incomePopup;
        private DevExpress.XtraBars.PopupMenu costPopup;
        private DevExpress.XtraEditors.PanelControl panelControl3;
        private DevExpress.XtraEditors.SimpleButton btnFinFIlter;
        private DevExpress.XtraBars.BarButtonItem btnNewIncome1;
        private DevExpress.XtraBars.BarButtonItem btnDeleteIncome;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceP1;
        private DevExpress.XtraBars.BarSubItem btnIncomeAdditionalActionsSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnNewCost1;
        private DevExpress.XtraBars.BarButtonItem btnEditCost;
        private DevExpress.XtraBars.BarButtonItem btnInvoiceN1;
        private DevExpress.XtraBars.BarSubItem btnCostAdditionalActionsSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnDeleteCost;
        private DevExpress.XtraBars.BarButtonItem btnEditInvoice;
        private DevExpress.XtraBars.BarButtonItem btnPrintInvoice;
        private DevExpress.XtraBars.BarButtonItem btnSendByEmailInvoice;
        private DevExpress.XtraBars.BarSubItem btnInvoiceOrProformaAdditionalActionsSubMenu;
        private DevExpress.XtraBars.PopupMenu invoicePopup;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit invoiceMenuEdit;
        private DevExpress.XtraBars.BarSubItem btnInvoiceAdditionalActionsSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnCancelInviceOrProforma;
        private DevExpress.XtraBars.BarButtonItem btnDebitNoteNew;
        private DevExpress.XtraBars.BarButtonItem btnCreditNoteNew;
        private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit costdocMenuEdit;
        private DevExpress.XtraBars.BarButtonItem btnEditCostdoc;
        private DevExpress.XtraBars.BarSubItem btnCostdocAdditionalActionsSubMenu;
        private DevExpress.XtraBars.BarButtonItem btnCancelCostdocOrProforma;
        private DevExpress.XtraBars.BarButtonItem btnCostdocP1;
        private DevExpress.XtraBars.PopupMenu costdocPopup;
        private DevExpress.XtraBars.BarButtonItem btnCostdocProformaP1;
        private DevExpress.XtraBars.BarButtonItem btnInsurancePolicyCreate;
        private DevExpress.XtraBars.BarButtonItem btnAdminIncomeEdit;
        private DevExpress.XtraBars.BarButtonItem btnAdminCostEdit;
        private DevExpress.XtraBars.PopupMenu adminIncomePopup;
        private DevExpress.XtraBars.PopupMenu adminCostPopup;
        private DevExpress.XtraBars.BarButtonItem btnPenaltyDocCreate;
        private DevExpress.XtraBars.BarButtonItem btnInsuranceEdit;
        private DevExpress.XtraBars.BarButtonItem btnInsurancePrint;
        private DevExpress.XtraBars.PopupMenu insurancePopup;
        private DevExpress.XtraBars.BarSubItem btnInsuranceSubmenu;
        private DevExpress.XtraBars.BarSubItem btnPenaltyDocSubmenu;
        private DevExpress.XtraBars.BarButtonItem btnPenaltyDocEdit;
        private DevExpress.XtraBars.BarButtonItem btnPenaltyDocPrint;
        #endregion

        /// <summary>
        /// Builds only the designer layout and leaves the host, role and services unset. The action
        /// methods need the other constructor.
        /// </summary>
        public ShipmentFinancesControl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Creates one instance of each service for the life of the control, bound to the given
        /// host and role. The profile is not set here: ProfileChanged must run before any action
        /// that reads it.
        /// </summary>
        public ShipmentFinancesControl(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();

            this.mainForm = MainForm;
            this.role = Role;

            this.service = new ObligationService(this.mainForm, this.role);
            this.brirenexService = new BrirenexService(this.mainForm, this.role, null);
            this.accService = new AccountingService(this.mainForm, this.role, null);
            this.commonService = new CommonService(this.mainForm, this.role);
            this.securityService = new SecurityService(this.mainForm, this.role);

            this.shipmentDocumentProcessor = new ShipmentDocumentProcessor(this.mainForm, this.role);

            // Mode 2 shows both grids at start.
            this.panelsVisibilityMode = 2;
            SetPanelsVisibility();

            IsPartOfSearchWindow = false;
        }

        /// <summary>
        /// Public entry point. It remembers the shipment id and reloads both grids for it.
        /// </summary>
        public void RefillObligations(int ShipmentId)
        {
            shipmentId = ShipmentId;
            RefillObligations();
        }

        /// <summary>
        /// Reloads all obligations of the current shipment and splits them by RowIndex tag. A
        /// failed load empties both grids, and unexpected errors are logged.
        /// </summary>
        void RefillObligations()
        {
            try
            {
                // One service call returns incomes and costs together. Splitting happens locally
                // on the RowIndex tag.
                shipmentObligations = service.GetShipmentObligations(shipmentId);
                // This is a containment test, not equality, so a tag with extra text around the
                // marker still matches. A tag containing both markers puts the row in both grids;
                // a null tag or one with neither marker puts it in none.
                shipmentObligationsP = shipmentObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome")).ToList();
                shipmentObligationsN = shipmentObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0021-TsCost")).ToList();

                // Assigning new lists replaces the rows the grids show.
                incomesBS.DataSource = shipmentObligationsP;
                costsBindingSource.DataSource = shipmentObligationsN;
            }
            catch (ServiceException)
            {
                // Clearing avoids leaving rows from an earlier load on screen after a failed
                // reload.
                ResetDataSource();
            }
            catch (Exception e)
            {
                ResetDataSource();
                this.mainForm.GetLogger().LogException(global::welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// Builds a blank income position for the current shipment and opens the income editor on
        /// it. The shipment's customer becomes the customer. The profile's company subject becomes
        /// the supplier, and the profile's default finance center becomes the supplier profit
        /// center. A null shipment stops silently, and a subject lookup returning null leaves that
        /// pair of fields empty.
        /// </summary>
        void NewIncome()
        {
            try
            {
                ObligationContainer obligation = new ObligationContainer();

                // The shipment is loaded only to copy its customer into the new position.
                ShipmentContainer shipment = brirenexService.LoadShipment(new SgLoadReq { ShipmentId = this.shipmentId, ReturnContainer = true }).ShipmentContainer;
                if (shipment == null)
                    return;

                obligation.Amount = 0M;
                obligation.BalanceAmount = 0M;
                // Reads the profile, so ProfileChanged must have run. Otherwise the null
                // dereference lands in the generic catch and is logged.
                obligation.CurrencyCode = this.profile.GetDefaultCurrency();

                obligation.CustomerId = shipment.CustomerId;
                obligation.CustomerName = shipment.CustomerName;

                obligation.ObligationType = ObligationTypes.Invoice;
                // Starts at amount 0 and quantity 1; the editor supplies the real figures.
                obligation.Quantity = 1M;
                obligation.ShipmentId = shipmentId;
                // The tag comes from the profile's income type. RefillObligations shows the saved
                // row in the income grid only if this tag contains the income marker.
                obligation.RowIndex = profile.IncomeOt.RowIndex;

                SubjectService subjectService = new SubjectService(this.mainForm, this.role);

                // CompanyId is resolved to a subject so its id and normalized name can be filled
                // in as the supplier.
                SubjectContainer cont = subjectService.UsapiLoadSubject(profile.CompanyId);
                if (cont != null)
                {
                    obligation.SupplierId = cont.SubjectId;
                    obligation.SupplierName = cont.NormalizedName;
                }

                // Reuses the same variable for the finance center lookup; a null result here does
                // not undo the supplier set above.
                cont = subjectService.UsapiLoadSubject(profile.DefaultFinanceCenterId);
                if (cont != null)
                {
                    obligation.SupplierProfitCenterId = cont.SubjectId;
                    obligation.SupplierProfitCenterName = cont.NormalizedName;
                }

                // The using block disposes the editor. The reload runs after ShowDialog whatever
                // the dialog result, so a cancelled editor still triggers one reload.
                using (FinancePositionEditor20Form frm = FinancePositionEditor20Form.CreateForIncome(this.mainForm, this.role, this.profile, obligation))
                {
                    frm.ShowDialog();
                    RefillObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(global::welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// Mirrors NewIncome with the roles swapped. The company subject becomes the customer and
        /// the default finance center the customer profit center, and the supplier is left for the
        /// editor to fill. The shipment is loaded only to confirm it exists; its customer is not
        /// copied.
        /// </summary>
        void NewCost()
        {
            try
            {
                ObligationContainer obligation = new ObligationContainer();

                ShipmentContainer shipment = brirenexService.LoadShipment(new SgLoadReq { ShipmentId = this.shipmentId, ReturnContainer = true }).ShipmentContainer;
                if (shipment == null)
                    return;

                obligation.Amount = 0M;
                obligation.BalanceAmount = 0M;
                obligation.CurrencyCode = obligation.CurrencyCode = this.profile.GetDefaultCurrency();

                obligation.ObligationType = ObligationTypes.Invoice;
                obligation.Quantity = 1M;
                obligation.ShipmentId = shipmentId;
                // The cost type's tag must contain the cost marker for the saved row to appear in
                // the cost grid.
                obligation.RowIndex = profile.CostOt.RowIndex;

                SubjectService subjectService = new SubjectService(this.mainForm, this.role);

                SubjectContainer cont = subjectService.UsapiLoadSubject(profile.CompanyId);
                if (cont != null)
                {
                    obligation.CustomerId = cont.SubjectId;
                    obligation.CustomerName = cont.NormalizedName;
                }

                cont = subjectService.UsapiLoadSubject(profile.DefaultFinanceCenterId);
                if (cont != null)
                {
                    obligation.CustomerProfitCenterId = cont.SubjectId;
                    obligation.CustomerProfitCenterName = cont.NormalizedName;
                }

                using (FinancePositionEditor20Form frm = FinancePositionEditor20Form.CreateForCost(this.mainForm, this.role, this.profile, obligation))
                {
                    frm.ShowDialog();
                    RefillObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(global::welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// Opens the income editor on the focused income row. Rows with FdId above zero already
        /// carry a financial document and are refused with an error message. An FdId of zero or
        /// less counts as not yet invoiced.
        /// </summary>
        public void EditIncome()
        {
            try
            {
                // A null Current, meaning an empty grid or no focused row, makes the method a
                // no-op.
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId > 0)
                {
                    this.mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на редакция.", true);
                    return;
                }

                using (FinancePositionEditor20Form frm = FinancePositionEditor20Form.CreateForIncome(this.mainForm, this.role, this.profile, oc))
                {
                    frm.ShowDialog();
                    RefillObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(global::welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// Cost counterpart of EditIncome. It uses the same FdId greater-than-zero lock, here
        /// meaning a cost document has been registered against the row.
        /// </summary>
        public void EditCost()
        {
            try
            {
                ObligationContainer oc = costsBindingSource.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId > 0)
                {
                    this.mainForm.GetLogger().LogError("По финансовата позиция е въведена фактура за разход. Позицията не подлежи на редакция.", true);
                    return;
                }

                using (FinancePositionEditor20Form frm = FinancePositionEditor20Form.CreateForCost(this.mainForm, this.role, this.profile, oc))
                {
                    frm.ShowDialog();
                    RefillObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(global::welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// Stores the profile. NewIncome, NewCost, both wizards, the cost-document items and
        /// penalty document creation dereference it, so it must be set before they run.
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
        /// Maps the mode to a toolbar icon and a collapsed panel. Mode 0 collapses Panel2 so only
        /// incomes show, mode 1 collapses Panel1 so only costs show, and mode 2 sets CollapsePanel
        /// to None so both stay visible. Any other value changes nothing.
        /// </summary>
        void SetPanelsVisibility()
        {
            if (panelsVisibilityMode == 0)
            {
                btnFinFIlter.Image = norrevik.Images.finIncome16;
                splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2;
                splitContainerControl1.Collapsed = true;
            }

            if (panelsVisibilityMode == 1)
            {
                btnFinFIlter.Image = norrevik.Images.finCost16;
                splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1;
                splitContainerControl1.Collapsed = true;
            }

            if (panelsVisibilityMode == 2)
            {
                btnFinFIlter.Image = norrevik.Images.finAll16;
                splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None;
                splitContainerControl1.Collapsed = true;
            }
        }

        void RotatePanelsVisibility()
        {
            // Cycles 0 to 1 to 2 and back to 0. For example, mode 2 gives (2 + 1) % 3 = 0,
            // switching from both grids to incomes only.
            panelsVisibilityMode = (panelsVisibilityMode + 1) % 3;
            SetPanelsVisibility();
        }

        /// <summary>
        /// Opens the invoicing wizard for the whole shipment. It uses the profile's folder and the
        /// shared document processor, and the focused income row, if any, preselects its supplier.
        /// The method has no try/catch of its own.
        /// </summary>
        void PrepareInvoice()
        {
            enolasoapclient.AldedorSvc.ShipmentContainer shipment = brirenexService.LoadShipment(new SgLoadReq { ShipmentId = this.shipmentId, ReturnContainer = true }).ShipmentContainer;
            if (shipment == null)
                return;

            PrepareInvoiceOptions opts = new PrepareInvoiceOptions();
            opts.FolderOu = this.profile.FolderOu;
            opts.NDocProcessor = this.shipmentDocumentProcessor;

            // With no focused income row, SupplierId stays at its default and the wizard gets no
            // preselected supplier.
            ObligationContainer oc = incomesBS.Current as ObligationContainer;
            if (oc != null)
                opts.SupplierId = oc.SupplierId;

            using (PrepareInvoice04Form frm = new PrepareInvoice04Form(this.mainForm, this.role, opts))
            {
                // Rfl fills the form and returns the number of items available for invoicing.
                int r = frm.Rfl(shipment.ShipmentId, true);
                // A count of 0 logs an info message and returns without showing the form or
                // reloading.
                if (r == 0)
                {
                    this.mainForm.GetLogger().LogInfo("По избраната пратка няма нищо за фактуриране", true);
                    return;
                }

                frm.ShowDialog();
                RefillObligations();
            }
        }

        /// <summary>
        /// Runs the cost-document wizard for the shipment. A zero count from RflShipmentObligations
        /// logs an info message and returns with no reload. If the first form closes with
        /// DialogResult.Yes, the proforma form opens for the same shipment with the same options;
        /// its own zero count also returns early and skips the reload. Otherwise the grids reload
        /// once after the dialogs.
        /// </summary>
        void PrepareCostdoc()
        {
            enolasoapclient.AldedorSvc.ShipmentContainer shipment = brirenexService.LoadShipment(new SgLoadReq { ShipmentId = this.shipmentId, ReturnContainer = true }).ShipmentContainer;
            if (shipment == null)
                return;

            PrepareCostdocOptions opts = new PrepareCostdocOptions();
            opts.FolderOu = profile.FolderOu;

            using (PrepareCostdoc01Form frm = new PrepareCostdoc01Form(this.mainForm, this.role, opts))
            {
                int r = frm.RflShipmentObligations(shipment.ShipmentId, true);
                if (r == 0)
                {
                    this.mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                    return;
                }

                // Any result other than Yes skips the proforma step and goes straight to the
                // reload.
                if (frm.ShowDialog() == System.Windows.Forms.DialogResult.Yes)
                {
                    using (PrepareCostdocProforma01Form frm1 = new PrepareCostdocProforma01Form(this.mainForm, this.role, opts))
                    {
                        int rr = frm1.RflShipmentObligations(shipment.ShipmentId, true);
                        if (rr == 0)
                        {
                            this.mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                            return;
                        }

                        frm1.ShowDialog();
                    }
                }

                RefillObligations();
            }
        }

        /// <summary>
        /// Opens the invoice editor for the document of the focused income row. Rows without a
        /// document (FdId 0) and documents whose FdType is not Invoice are ignored.
        /// </summary>
        void EditInvoiceOrProforma()
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                //invoice
                if (oc.FdType == ObligationFdTypes.Invoice)
                {
                    // The user enters an access code on every call, and it is checked against the
                    // edit rule. A refusal shows a warning and stops.
                    string uac = welnerio.UacForm.UacCheck();
                    SecurityRuleResultContainer src = this.securityService.CheckUacRule(uac, "acc_invoicing_01_edit");
                    if (src.IsGranted == false)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до редактиране на финансов документ", "Редактиране на финансов документ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    using (zendelio.AccountingDocuments.Editors.InvoiceEditor01Form frm = new zendelio.AccountingDocuments.Editors.InvoiceEditor01Form(this.mainForm, this.role, oc.FdId, new zendelio.AccountingDocuments.Editors.FdDocumentEditorFormSettings { ShowUnitPrice = false}))
                    {
                        frm.ShowDialog();
                    }
                }
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception e)
            {
                this.mainForm.GetLogger().LogException(global::welnerio.Utils.Misc.GetInternalErrorMessage(e.Message), e, true);
            }
        }

        /// <summary>
        /// Empties both binding sources so both grids show no rows. RefillObligations calls it when
        /// a load fails, and it is public for the host.
        /// </summary>
        public void ResetDataSource()
        {
            this.incomesBS.Clear();
            this.costsBindingSource.Clear();
        }

        /// <summary>
        /// Switches to admin mode. The four toolbar buttons are disabled, and right-click and the
        /// row menu buttons open the admin popups, each holding one admin edit item. Double-click
        /// and the document menu buttons do nothing. No method here switches the mode back.
        /// </summary>
        public void SetAsPartOfSearchWindow()
        {
            IsPartOfSearchWindow = true;

            this.btnNewIncome.Enabled = false;
            this.btnNewCost.Enabled = false;
            this.btnInvoiceP.Enabled = false;
            this.btnInvoiceN.Enabled = false;
        }

        /// <summary>
        /// Hides menu items and buttons according to server-side restrictions. A null argument
        /// leaves the current visibility as it is. The BeforePopup handlers set several of the same
        /// items again each time a menu opens, but keep the invoice items hidden here hidden.
        /// </summary>
        public void EnforceUiRestrictions(enolasoapclient.AldedorSvc.ShipmentObligationsUiRestrictions Restrictions)
        {
            if (Restrictions == null)
                return;
            // Stored so the BeforePopup handlers can respect the create, edit and print flags each
            // time a menu opens.
            this.uiRestrictions = Restrictions;

            // Toolbar buttons use Visible while bar items use Visibility. Each flag sets both, so
            // the toolbar and the menus agree.
            this.btnNewIncome.Visible = !Restrictions.HideIncomeNew;
            this.btnNewIncome1.Visibility = Restrictions.HideIncomeNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnEditIncomePosition.Visibility = Restrictions.HideIncomeEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnDeleteIncome.Visibility = Restrictions.HideIncomeDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            this.btnInvoiceP.Visible = !Restrictions.HideInvoiceCreate;
            this.btnInvoiceP1.Visibility = Restrictions.HideInvoiceCreate ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnEditInvoice.Visibility = Restrictions.HideInvoiceEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnPrintInvoice.Visibility = Restrictions.HideInvoicePrint ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnCancelInviceOrProforma.Visibility = Restrictions.HideInvoiceCancel ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            this.btnDebitNoteNew.Visibility = Restrictions.HideInvoiceMakeDebitNote ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnCreditNoteNew.Visibility = Restrictions.HideInvoiceMakeCreditNote ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            this.btnInsurancePolicyCreate.Visibility = Restrictions.HideInsurancePolicyCreate ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            this.btnNewCost.Visible = !Restrictions.HideCostNew;
            this.btnNewCost1.Visibility = Restrictions.HideCostNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnEditCost.Visibility = Restrictions.HideCostEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnDeleteCost.Visibility = Restrictions.HideCostDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnInvoiceN.Visible = !Restrictions.HideCostDocumentRegister;
            this.btnInvoiceN1.Visibility = Restrictions.HideCostDocumentRegister ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;

            // The submenu is hidden only when cancel, debit note and credit note are all hidden.
            // For example, hiding cancel alone leaves it showing the two note items.
            // invoicePopup's BeforePopup later sets it to Always for invoice rows.
            this.btnInvoiceAdditionalActionsSubMenu.Visibility = (Restrictions.HideInvoiceCancel && Restrictions.HideInvoiceMakeDebitNote && Restrictions.HideInvoiceMakeCreditNote) ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
        }

        #region grids
        /// <summary>
        /// Row and column menus both open the custom popup at the cursor. Other grid menu types are
        /// left to the grid's default handling.
        /// </summary>
        private void incomesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                if (IsPartOfSearchWindow)
                    this.adminIncomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                else
                    this.incomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// Double-click edits the focused income row, except in admin mode, where editing goes
        /// through the admin popup.
        /// </summary>
        private void incomesView_DoubleClick(object sender, EventArgs e)
        {
            if (IsPartOfSearchWindow)
                return;

            EditIncome();
        }

        /// <summary>
        /// Cost counterpart of incomesView_PopupMenuShowing, choosing between costPopup and
        /// adminCostPopup.
        /// </summary>
        private void costView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row ||
                e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                if (IsPartOfSearchWindow)
                    this.adminCostPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                else
                    this.costPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// Double-click edits the focused cost row, except in admin mode.
        /// </summary>
        private void costView_DoubleClick(object sender, EventArgs e)
        {
            if (IsPartOfSearchWindow)
                return;

            EditCost();
        }
        #endregion

        #region button menu processing
        /// <summary>
        /// Menu button for RI
        /// </summary>
        private void menuPEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Makes the same popup choice as right-click, so the menu column and right-click open
            // the same menu.
            if (IsPartOfSearchWindow)
                this.adminIncomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            else
                this.incomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Menu button for RC
        /// </summary>
        private void menuNEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
                this.adminCostPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            else
                this.costPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Button in the invoice column of the income grid. It does nothing in admin mode.
        /// </summary>
        private void invoiceMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
                return;

            this.invoicePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Button in the document column of the cost grid. It does nothing in admin mode.
        /// </summary>
        private void costdocMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
                return;

            this.costdocPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Popup за меню бутона на фактура към ред от обл. таблица с приходи
        /// </summary>
        private void invoicePopup_BeforePopup(object sender, CancelEventArgs e)
        {
            try
            {
                // With no focused row the handler returns before touching any item, so items keep
                // the visibility from the last opening.
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                // Everything is hidden first and then re-shown case by case, so visibility left
                // over from the previous row does not carry over. This matters because
                // btnInvoiceP1 and btnPenaltyDocSubmenu are shared with incomePopup.
                this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnEditInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPrintInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInvoiceAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                // No document yet (FdId 0 or less) means that invoicing is the one item offered,
                // and only when HideInvoiceCreate allows it.
                if (oc.FdId <= 0)
                {
                    if (this.uiRestrictions == null || !this.uiRestrictions.HideInvoiceCreate)
                        this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    if (oc.FdType == ObligationFdTypes.Invoice)
                    {
                        this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (this.uiRestrictions == null || !this.uiRestrictions.HideInvoiceEdit)
                            this.btnEditInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        if (this.uiRestrictions == null || !this.uiRestrictions.HideInvoicePrint)
                            this.btnPrintInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        // This submenu is shown for every invoice row regardless of
                        // uiRestrictions. Its child items keep the visibility
                        // EnforceUiRestrictions gave them.
                        this.btnInvoiceAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }

                    // Penalty documents are External documents identified by both a source string
                    // and a type string. Both must match exactly, including case.
                    if (oc.FdType == ObligationFdTypes.External && oc.FdSn == "aldedor" && oc.FdDt == "PenaltyDocument")
                    {
                        this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Applies the same reset-then-show scheme to the income row menu. Items not reset here,
        /// such as new, edit and the delete submenu, keep the visibility EnforceUiRestrictions set.
        /// </summary>
        private void incomePopup_BeforePopup(object sender, CancelEventArgs e)
        {
            try
            {
                // With no focused row the handler returns before changing anything, so items keep
                // their earlier visibility.
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                this.btnInsurancePrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInsuranceSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPenaltyDocCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                // An undocumented row offers invoicing (subject to HideInvoiceCreate) and penalty
                // document creation. No restriction flag controls penalty document creation.
                if (oc.FdId <= 0)
                {
                    // invoice or proforma
                    if (this.uiRestrictions == null || !this.uiRestrictions.HideInvoiceCreate)
                        this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    // penalty document
                    this.btnPenaltyDocCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    // invoice or proforma
                    if (oc.FdType == ObligationFdTypes.Invoice)
                    {
                        // For a documented row, the document kind picks the submenu: Invoice,
                        // insurance policy or penalty document, each checked separately.
                        this.btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }

                    // insurance
                    if (oc.FdType == ObligationFdTypes.External && oc.FdSn == "aldedor" && oc.FdDt == "InsurancePolicy")
                    {
                        // Insurance policies are External documents matched on the same source
                        // string, with the policy type string.
                        this.btnInsuranceSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }

                    // penalty document
                    if (oc.FdType == ObligationFdTypes.External && oc.FdSn == "aldedor" && oc.FdDt == "PenaltyDocument")
                    {
                        this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The toolbar cost-document button goes through the two-step PrepareCostdoc flow.
        /// </summary>
        private void btnInvoiceN_Click(object sender, EventArgs e)
        {
            PrepareCostdoc();
        }

        #endregion

        #region menu processing
        private void btnNewIncome_Click(object sender, EventArgs e)
        {
            NewIncome();
        }

        private void btnNewCost_Click(object sender, EventArgs e)
        {
            NewCost();
        }

        private void btnNewIncome1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewIncome();
        }

        private void btnEditIncomePosition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditIncome();
        }

        /// <summary>
        /// Deletes the focused income position after a Yes/No confirmation showing article, amount
        /// and currency. The amount uses two decimals, so 12.5 shows as 12.50 with the culture's
        /// separator. Any exception, including service errors, is swallowed without logging.
        /// </summary>
        private void btnDeleteIncome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на приходна позиция {0}, {1:0.00} {2}. Моля потвърдете.", oc.ArticleName, oc.Amount, oc.CurrencyCode), "Изтриване на приход", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;

                // The second argument is true when RowIndex contains the 0100-OrgTrf marker. What
                // that flag changes is up to AccountingService.
                accService.DeleteObligation(oc.ObligationId, oc.RowIndex.Contains("0100-OrgTrf"));
                RefillObligations();
            }
            catch { }
        }

        /// <summary>
        /// Cancels the invoice of the focused income row. The user must pass an access code checked
        /// against the cancel rule and then confirm with Yes. Rows without a document or with a
        /// non-Invoice FdType do nothing.
        /// </summary>
        private void btnCancelInviceOrProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                if (oc.FdType == ObligationFdTypes.Invoice)
                {
                    string uac = welnerio.UacForm.UacCheck();
                    SecurityRuleResultContainer src = this.securityService.CheckUacRule(uac, "acc_invoicing_01");
                    if (src.IsGranted == false)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до анулиране на финансов документ", "Анулиране на финансов документ", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }

                    // The confirmation shows FdSummary, the same text shown in the grid's invoice
                    // column.
                    if (XtraMessageBox.Show(string.Format("Анулиране на {0}. Моля потвърдете.", oc.FdSummary), "Анулиране на фактура", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return;

                    // The reload runs only after InvoiceCancel returns. An exception from it skips
                    // the reload and is swallowed or logged by type.
                    this.accService.InvoiceCancel(new InvoiceCancelReq { InvoiceId = oc.FdId });

                    RefillObligations();
                }
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Asks for the stored documents of type AccInvoice linked to the invoice id and prints the
        /// first one. An empty result list fails at the index and ends in the generic catch, which
        /// logs it.
        /// </summary>
        private void btnPrintInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                if (oc.FdType == ObligationFdTypes.Invoice)
                {
                    GetNdocsRes ndocsRes = this.commonService.GetNdocs(new GetNdocsReq { Id = oc.FdId, NDocType = NDocTypes.AccInvoice, RequestType = GetNdocsRequestTypes.ByTypeAndId, FilterByType = true });
                    this.shipmentDocumentProcessor.Print(ndocsRes.NDocs[0]);
                }
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Fetches the PDF-type document for the invoice, downloads its hard copy bytes and opens
        /// the e-mail form with them attached. The subject is the document title.
        /// </summary>
        private void btnSendByEmailInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                if (oc.FdType == ObligationFdTypes.Invoice)
                {
                    GetNdocsRes ndocsRes = this.commonService.GetNdocs(new GetNdocsReq { Id = oc.FdId, NDocType = NDocTypes.AccInvoicePdf, RequestType = GetNdocsRequestTypes.ByTypeAndId, FilterByType = true });
                    byte[] bArr = this.commonService.GetNdocContent(new GetNdocContentReq { NDocId = ndocsRes.NDocs[0].NDocId, GetHardCopy = true }).NDocHardCopy.HardCopyBytes;

                    MemoryStream msInvoice = new MemoryStream(bArr);

                    using (EmailSendForm frm = new EmailSendForm(this.mainForm, this.role, null))
                    {
                        frm.SetSubject(ndocsRes.NDocs[0].Title);

                        // The attachment name is the title, a dot and the format name. For
                        // example, title Inv1 with format pdf gives Inv1.pdf.
                        string attachmentFileName = string.Format("{0}.{1}", ndocsRes.NDocs[0].Title, ndocsRes.NDocs[0].NDocFormatName);
                        frm.AddAttachment(new EmailMessageStreamAttachment { Attachment = msInvoice, AttachmentName = attachmentFileName, NDoc = ndocsRes.NDocs[0] }, null);

                        frm.ShowDialog();
                    }
                }
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        private void btnNewCost1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewCost();
        }

        private void btnEditCost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditCost();
        }

        /// <summary>
        /// Cost counterpart of the income delete, with the same confirmation, the same OrgTrf flag
        /// rule and the same silent swallowing of any exception.
        /// </summary>
        private void btnDeleteCost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = costsBindingSource.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (XtraMessageBox.Show(string.Format("Избрахте изтриване на разходна позиция {0}, {1:0.00} {2}. Моля потвърдете.", oc.ArticleName, oc.Amount, oc.CurrencyCode), "Изтриване на разход", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    return;

                accService.DeleteObligation(oc.ObligationId, oc.RowIndex.Contains("0100-OrgTrf"));
                RefillObligations();
            }
            catch { }
        }

        /// <summary>
        /// Popup за меню бутона на фактура към ред от обл. таблица с разходи
        /// </summary>
        private void costdocPopup_BeforePopup(object sender, CancelEventArgs e)
        {
            // Switches between create items (no document yet, FdId 0 or less) and edit and cancel
            // items (document present). Unlike the income menus, it does not consult
            // uiRestrictions and does not look at FdType.
            try
            {
                ObligationContainer oc = costsBindingSource.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId <= 0)
                {
                    this.btnCostdocP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnCostdocProformaP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;

                    this.btnEditCostdoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btnCostdocAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                }
                else
                {
                    this.btnCostdocP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                    this.btnCostdocProformaP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                    this.btnEditCostdoc.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnCostdocAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
            }
            catch { }
        }

        /// <summary>
        /// Меню бутона на фактура към ред от обл. таблица с разходи
        /// </summary>
        private void btnCancelCostdocOrProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            // Cancels the cost document or cost proforma of the focused cost row. It loads the
            // document to show number, date and supplier in the confirmation, calls the matching
            // cancel method and reloads. A row has one FdType, so at most one of the two branches
            // runs.
            try
            {
                ObligationContainer oc = costsBindingSource.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                if (oc.FdType == ObligationFdTypes.Costdoc)
                {
                    // LoadCostdoc is used for both kinds, and CostdocId from the loaded container
                    // is what gets cancelled.
                    CostdocContainer cd = this.accService.LoadCostdoc(oc.FdId);
                    if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}", cd.DocNum, cd.DocDate.ToShortDateString(), cd.SupplierName), "Анулиране на насрещна фактура", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return;

                    this.accService.CancelCostdoc(cd.CostdocId);

                    RefillObligations();
                }

                if (oc.FdType == ObligationFdTypes.CostdocProforma)
                {
                    CostdocContainer cd = this.accService.LoadCostdoc(oc.FdId);
                    if (XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}", cd.DocNum, cd.DocDate.ToShortDateString(), cd.SupplierName), "Анулиране на насрещна проформа фактура", System.Windows.Forms.MessageBoxButtons.YesNo, System.Windows.Forms.MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                        return;

                    this.accService.CancelCostdocProforma(cd.CostdocId);

                    RefillObligations();
                }
            }
            catch (AbortException) { }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }
        #endregion

        #region invoice, proforma and debit/credit note action buttons
        /// <summary>
        /// Bound to the invoice Edit item (btnEditInvoice) in InitializeComponent.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditInvoiceOrProforma();
        }
        #endregion

        #region tool bar buttons click

        /// <summary>
        /// Each click advances the panel mode by one step; see RotatePanelsVisibility.
        /// </summary>
        private void btnFinFIlter_Click(object sender, EventArgs e)
        {
            RotatePanelsVisibility();
        }

        /// <summary>
        /// The toolbar button and the menu item below both open the same invoicing wizard.
        /// </summary>
        private void btnInvoiceP_Click(object sender, EventArgs e)
        {
            PrepareInvoice();
        }

        private void btnInvoiceP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrepareInvoice();
        }
        #endregion

        /// <summary>
        /// Registers a regular cost document directly. The proforma button is hidden, so the
        /// two-step path of PrepareCostdoc is not offered. It uses the shipmentId field without
        /// loading the shipment first, and a zero count returns before the reload.
        /// </summary>
        private void btnCostdocP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrepareCostdocOptions opts = new PrepareCostdocOptions();
                opts.FolderOu = profile.FolderOu;

                using (PrepareCostdoc01Form frm = new PrepareCostdoc01Form(this.mainForm, this.role, opts))
                {
                    frm.HideProformaButton();

                    int r = frm.RflShipmentObligations(shipmentId, true);
                    if (r == 0)
                    {
                        this.mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                        return;
                    }
                    frm.ShowDialog();
                }

                RefillObligations();
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Proforma-only variant, with the same zero-count early return and reload after the
        /// dialog.
        /// </summary>
        private void btnCostdocProformaP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                PrepareCostdocOptions opts = new PrepareCostdocOptions();
                opts.FolderOu = profile.FolderOu;

                using (PrepareCostdocProforma01Form frm = new PrepareCostdocProforma01Form(this.mainForm, this.role, opts))
                {
                    int r = frm.RflShipmentObligations(shipmentId, true);
                    if (r == 0)
                    {
                        this.mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.", true);
                        return;
                    }
                    frm.ShowDialog();
                }

                RefillObligations();
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        private void btnInsurancePolicyCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Admin edit for an income row, shown in the admin popup. The first use asks for an access
        /// code and checks it against the admin-mode rule. A granted code is cached in the uac
        /// field and attached to the obligation before the admin editor opens.
        /// </summary>
        private void btnAdminIncomeEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                // Normalize runs on the cached code. When the result is empty, the user is
                // prompted.
                this.uac = Misc.Normalize(this.uac);
                if (this.uac.Length == 0)
                { 
                    string enteredUac = welnerio.UacForm.UacCheck();

                    SecurityRuleResultContainer src = this.securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode");
                    if (src.IsGranted == false)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция към пратка", "Служебно редактиране на финансова позиция към пратка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    // Cached so later admin edits in either grid reuse the code without a prompt
                    // for the life of this control.
                    this.uac = enteredUac;
                }

                // The code travels with the obligation object into the admin editor.
                oc.Uac = this.uac;
                using (FinancePositionEditor20AForm frm = new FinancePositionEditor20AForm(this.mainForm, this.role, oc))
                {
                    frm.ShowDialog();
                    RefillObligations();
                }
            }
            catch (AbortException)
            {
                // Aborting clears the cache, so the next attempt asks again.
                this.uac = "";
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Same flow as the income admin edit on the focused cost row, sharing the same cached
        /// code.
        /// </summary>
        private void btnAdminCostEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = costsBindingSource.Current as ObligationContainer;
                if (oc == null)
                    return;

                this.uac = Misc.Normalize(this.uac);
                if (this.uac.Length == 0)
                {
                    string enteredUac = welnerio.UacForm.UacCheck();

                    SecurityRuleResultContainer src = this.securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode");
                    if (src.IsGranted == false)
                    {
                        XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция към пратка", "Служебно редактиране на финансова позиция към пратка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning);
                        return;
                    }
                    this.uac = enteredUac;
                }

                oc.Uac = this.uac;
                using (FinancePositionEditor20AForm frm = new FinancePositionEditor20AForm(this.mainForm, this.role, oc))
                {
                    frm.ShowDialog();
                    RefillObligations();
                }
            }
            catch (AbortException)
            {
                this.uac = "";
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Asks the accounting service which obligations of this shipment, for the focused row's
        /// supplier, can go on a penalty document. An empty ObligationsGroups list shows a notice
        /// and stops.
        /// </summary>
        private void btnPenaltyDocCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                PenaltyDocumentObligationsSelectRes res = this.accService.PenaltyDocumentObligationsSelect(new PenaltyDocumentObligationsSelectReq { ShipmentId = this.shipmentId, SupplierId = oc.SupplierId });
                if (res.ObligationsGroups.Count == 0)
                {
                    XtraMessageBox.Show(String.Format("Няма задължения за издаване на документ за неустойка."), "Документ за неустойка", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Information);
                    return;
                }

                // The preloaded result is handed to the claim wizard together with folder,
                // processor and supplier, and the grids reload after it closes.
                PrepareClaimOptions opts = new PrepareClaimOptions { FolderOu = this.profile.FolderOu, NDocProcessor = this.shipmentDocumentProcessor, SupplierId = oc.SupplierId, ObligationsData = res };
                using (PrepareClaim01Form frm = new PrepareClaim01Form(this.mainForm, this.role, opts))
                {
                    frm.ShowDialog();
                    RefillObligations();
                }
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Loads the document linked to the row's FdId through the insurance connector and passes
        /// it to a new ShipmentDocumentProcessor for printing. These are the same steps as the
        /// insurance print item.
        /// </summary>
        private void btnInsuranceEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                NDocLoadRes ndocsRes = this.commonService.NDocLoad(new enolasoapclient.AldedorSvc.NDocLoadReq { ConnectorType = NDocConnectorTypes.Insurance, ObjectId = oc.FdId });
                ShipmentDocumentProcessor ndProcessor = new ShipmentDocumentProcessor(this.mainForm, this.role);
                ndProcessor.Print(ndocsRes.NDoc);
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Loads the insurance document by FdId and prints it with a fresh processor rather than
        /// the shared one.
        /// </summary>
        private void btnInsurancePrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                NDocLoadRes ndocsRes = this.commonService.NDocLoad(new enolasoapclient.AldedorSvc.NDocLoadReq { ConnectorType = NDocConnectorTypes.Insurance, ObjectId = oc.FdId });
                ShipmentDocumentProcessor ndProcessor = new ShipmentDocumentProcessor(this.mainForm, this.role);
                ndProcessor.Print(ndocsRes.NDoc);
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Calls LoadExternalNote once and discards the result, then opens the note editor by FdId.
        /// A service error from that load stops before the editor opens.
        /// </summary>
        private void btnPenaltyDocEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                accService.LoadExternalNote(oc.FdId);

                using (zendelio.AccountingDocuments.Editors.ExNoteEditorForm02 frm = new zendelio.AccountingDocuments.Editors.ExNoteEditorForm02(this.mainForm, this.role, oc.FdId, new zendelio.AccountingDocuments.Editors.ExNoteEditorForm02Settings { ShowUnitPrice = false}))
                {
                    frm.ShowDialog();
                }
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        /// <summary>
        /// Loads by FdId through the insurance connector type and prints the result.
        /// </summary>
        private void btnPenaltyDocPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                ObligationContainer oc = incomesBS.Current as ObligationContainer;
                if (oc == null)
                    return;

                if (oc.FdId == 0)
                    return;

                NDocLoadRes ndocsRes = this.commonService.NDocLoad(new enolasoapclient.AldedorSvc.NDocLoadReq { ConnectorType = NDocConnectorTypes.Insurance, ObjectId = oc.FdId });
                ShipmentDocumentProcessor ndProcessor = new ShipmentDocumentProcessor(this.mainForm, this.role);
                ndProcessor.Print(ndocsRes.NDoc);
            }
            catch (ServiceException) { }
            catch (Exception e1)
            {
                this.mainForm.GetLogger().LogException(e1.Message, e1, true);
            }
        }

        #region Component Designer generated code
        /// <summary>
        /// Disposes the designer container, which owns the BarManager and the popup menus. Child
        /// controls are disposed by the base class.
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
        /// Designer-built layout. A top panel holds the four action buttons and the panel filter
        /// button, and a split container holds the incomes grid in Panel1 and the costs grid in
        /// Panel2, each bound to its binding source. The BarManager owns every bar item, and the
        /// popups group them. Items reused in several popups, such as btnInvoiceP1, share one
        /// visibility setting, so the BeforePopup handlers reset them on each opening.
        /// </summary>
        private void InitializeComponent()
        {
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject1 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject2 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject3 = new DevExpress.Utils.SerializableAppearanceObject();
            DevExpress.Utils.SerializableAppearanceObject serializableAppearanceObject4 = new DevExpress.Utils.SerializableAppearanceObject();
            this.components = new System.ComponentModel.Container();
            this.panelControl1 = new DevExpress.XtraEditors.PanelControl();
            this.panelControl3 = new DevExpress.XtraEditors.PanelControl();
            this.btnFinFIlter = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvoiceN = new DevExpress.XtraEditors.SimpleButton();
            this.btnInvoiceP = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewCost = new DevExpress.XtraEditors.SimpleButton();
            this.btnNewIncome = new DevExpress.XtraEditors.SimpleButton();
            this.panelControl2 = new DevExpress.XtraEditors.PanelControl();
            this.incomesBS = new System.Windows.Forms.BindingSource();
            this.splitContainerControl1 = new DevExpress.XtraEditors.SplitContainerControl();
            this.incomesGrid = new DevExpress.XtraGrid.GridControl();
            this.incomesView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.invoiceMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn13 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuPEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.costGrid = new DevExpress.XtraGrid.GridControl();
            this.costsBindingSource = new System.Windows.Forms.BindingSource();
            this.costView = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridColumn7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridColumn12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.costdocMenuEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.gridColumn14 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.menuNEdit = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
            this.bm = new DevExpress.XtraBars.BarManager(this.components);
            this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
            this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
            this.btnEditIncomePosition = new DevExpress.XtraBars.BarButtonItem();
            this.btnNewIncome1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnDeleteIncome = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceP1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnIncomeAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnNewCost1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCost = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceN1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnDeleteCost = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnPrintInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnSendByEmailInvoice = new DevExpress.XtraBars.BarButtonItem();
            this.btnInvoiceOrProformaAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnInvoiceAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelInviceOrProforma = new DevExpress.XtraBars.BarButtonItem();
            this.btnDebitNoteNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnCreditNoteNew = new DevExpress.XtraBars.BarButtonItem();
            this.btnEditCostdoc = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocAdditionalActionsSubMenu = new DevExpress.XtraBars.BarSubItem();
            this.btnCancelCostdocOrProforma = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocP1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnCostdocProformaP1 = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsurancePolicyCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminIncomeEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnAdminCostEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPenaltyDocCreate = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsuranceEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsurancePrint = new DevExpress.XtraBars.BarButtonItem();
            this.btnInsuranceSubmenu = new DevExpress.XtraBars.BarSubItem();
            this.btnPenaltyDocSubmenu = new DevExpress.XtraBars.BarSubItem();
            this.btnPenaltyDocEdit = new DevExpress.XtraBars.BarButtonItem();
            this.btnPenaltyDocPrint = new DevExpress.XtraBars.BarButtonItem();
            this.incomePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.costPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.invoicePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.costdocPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.adminIncomePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.adminCostPopup = new DevExpress.XtraBars.PopupMenu(this.components);
            this.insurancePopup = new DevExpress.XtraBars.PopupMenu(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).BeginInit();
            this.panelControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).BeginInit();
            this.panelControl3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesBS)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).BeginInit();
            this.splitContainerControl1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.incomesGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costGrid)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costsBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocMenuEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuNEdit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminIncomePopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminCostPopup)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.insurancePopup)).BeginInit();
            this.SuspendLayout();
            // 
            // panelControl1
            // 
            this.panelControl1.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Flat;
            this.panelControl1.Controls.Add(this.panelControl3);
            this.panelControl1.Controls.Add(this.btnInvoiceN);
            this.panelControl1.Controls.Add(this.btnInvoiceP);
            this.panelControl1.Controls.Add(this.btnNewCost);
            this.panelControl1.Controls.Add(this.btnNewIncome);
            this.panelControl1.Controls.Add(this.panelControl2);
            this.panelControl1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelControl1.Location = new System.Drawing.Point(0, 0);
            this.panelControl1.Name = "panelControl1";
            this.panelControl1.Size = new System.Drawing.Size(1128, 26);
            this.panelControl1.TabIndex = 0;
            // 
            // panelControl3
            // 
            this.panelControl3.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.NoBorder;
            this.panelControl3.Controls.Add(this.btnFinFIlter);
            this.panelControl3.Dock = System.Windows.Forms.DockStyle.Right;
            this.panelControl3.Location = new System.Drawing.Point(1094, 2);
            this.panelControl3.Name = "panelControl3";
            this.panelControl3.Size = new System.Drawing.Size(32, 22);
            this.panelControl3.TabIndex = 3;
            // 
            // btnFinFIlter
            // 
            this.btnFinFIlter.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnFinFIlter.Dock = System.Windows.Forms.DockStyle.Left;
            this.btnFinFIlter.Image = norrevik.Images.invoice16;
            this.btnFinFIlter.Location = new System.Drawing.Point(0, 0);
            this.btnFinFIlter.Name = "btnFinFIlter";
            this.btnFinFIlter.Size = new System.Drawing.Size(24, 22);
            this.btnFinFIlter.TabIndex = 2;
            this.btnFinFIlter.Click += new System.EventHandler(this.btnFinFIlter_Click);
            // 
            // btnInvoiceN
            // 
            this.btnInvoiceN.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnInvoiceN.Image = norrevik.Images.invoice16;
            this.btnInvoiceN.Location = new System.Drawing.Point(338, 3);
            this.btnInvoiceN.Name = "btnInvoiceN";
            this.btnInvoiceN.Size = new System.Drawing.Size(136, 20);
            this.btnInvoiceN.TabIndex = 2;
            this.btnInvoiceN.Text = "Фактура за разход";
            this.btnInvoiceN.Click += new System.EventHandler(this.btnInvoiceN_Click);
            // 
            // btnInvoiceP
            // 
            this.btnInvoiceP.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnInvoiceP.Image = norrevik.Images.invoice16;
            this.btnInvoiceP.Location = new System.Drawing.Point(227, 3);
            this.btnInvoiceP.Name = "btnInvoiceP";
            this.btnInvoiceP.Size = new System.Drawing.Size(105, 20);
            this.btnInvoiceP.TabIndex = 2;
            this.btnInvoiceP.Text = "Фактуриране";
            this.btnInvoiceP.Click += new System.EventHandler(this.btnInvoiceP_Click);
            // 
            // btnNewCost
            // 
            this.btnNewCost.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewCost.Image = norrevik.Images.finCost16;
            this.btnNewCost.Location = new System.Drawing.Point(116, 3);
            this.btnNewCost.Name = "btnNewCost";
            this.btnNewCost.Size = new System.Drawing.Size(105, 20);
            this.btnNewCost.TabIndex = 2;
            this.btnNewCost.Text = "Нов разход";
            this.btnNewCost.Click += new System.EventHandler(this.btnNewCost_Click);
            // 
            // btnNewIncome
            // 
            this.btnNewIncome.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.UltraFlat;
            this.btnNewIncome.Image = norrevik.Images.finIncome16;
            this.btnNewIncome.Location = new System.Drawing.Point(5, 3);
            this.btnNewIncome.Name = "btnNewIncome";
            this.btnNewIncome.Size = new System.Drawing.Size(105, 20);
            this.btnNewIncome.TabIndex = 2;
            this.btnNewIncome.Text = "Нов приход";
            this.btnNewIncome.Click += new System.EventHandler(this.btnNewIncome_Click);
            // 
            // panelControl2
            // 
            this.panelControl2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.HotFlat;
            this.panelControl2.Location = new System.Drawing.Point(480, 3);
            this.panelControl2.Name = "panelControl2";
            this.panelControl2.Size = new System.Drawing.Size(3, 19);
            this.panelControl2.TabIndex = 1;
            // 
            // incomesBS
            // 
            this.incomesBS.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // splitContainerControl1
            // 
            this.splitContainerControl1.Collapsed = true;
            this.splitContainerControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainerControl1.FixedPanel = DevExpress.XtraEditors.SplitFixedPanel.None;
            this.splitContainerControl1.Location = new System.Drawing.Point(0, 26);
            this.splitContainerControl1.Name = "splitContainerControl1";
            this.splitContainerControl1.Panel1.Controls.Add(this.incomesGrid);
            this.splitContainerControl1.Panel1.Text = "Panel1";
            this.splitContainerControl1.Panel2.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Default;
            this.splitContainerControl1.Panel2.Controls.Add(this.costGrid);
            this.splitContainerControl1.Panel2.Text = "Panel2";
            this.splitContainerControl1.Size = new System.Drawing.Size(1128, 384);
            this.splitContainerControl1.SplitterPosition = 564;
            this.splitContainerControl1.TabIndex = 1;
            this.splitContainerControl1.Text = "splitContainerControl1";
            // 
            // incomesGrid
            // 
            this.incomesGrid.DataSource = this.incomesBS;
            this.incomesGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.incomesGrid.Location = new System.Drawing.Point(0, 0);
            this.incomesGrid.MainView = this.incomesView;
            this.incomesGrid.Name = "incomesGrid";
            this.incomesGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuPEdit,
            this.invoiceMenuEdit});
            this.incomesGrid.Size = new System.Drawing.Size(564, 384);
            this.incomesGrid.TabIndex = 0;
            this.incomesGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.incomesView});
            // 
            // incomesView
            // 
            this.incomesView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn1,
            this.gridColumn2,
            this.gridColumn3,
            this.gridColumn4,
            this.gridColumn5,
            this.gridColumn6,
            this.gridColumn13});
            this.incomesView.GridControl = this.incomesGrid;
            this.incomesView.Name = "incomesView";
            this.incomesView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.incomesView.OptionsView.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.incomesView.OptionsView.ShowGroupPanel = false;
            this.incomesView.OptionsView.ShowIndicator = false;
            this.incomesView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.incomesView_PopupMenuShowing);
            this.incomesView.DoubleClick += new System.EventHandler(this.incomesView_DoubleClick);
            // 
            // gridColumn1
            // 
            this.gridColumn1.Caption = "Услуга";
            this.gridColumn1.FieldName = "ArticleName";
            this.gridColumn1.Name = "gridColumn1";
            this.gridColumn1.OptionsColumn.AllowEdit = false;
            this.gridColumn1.OptionsColumn.ReadOnly = true;
            this.gridColumn1.Visible = true;
            this.gridColumn1.VisibleIndex = 0;
            this.gridColumn1.Width = 84;
            // 
            // gridColumn2
            // 
            this.gridColumn2.Caption = "Сума";
            this.gridColumn2.FieldName = "Amount";
            this.gridColumn2.Name = "gridColumn2";
            this.gridColumn2.OptionsColumn.AllowEdit = false;
            this.gridColumn2.OptionsColumn.FixedWidth = true;
            this.gridColumn2.OptionsColumn.ReadOnly = true;
            this.gridColumn2.Visible = true;
            this.gridColumn2.VisibleIndex = 2;
            // 
            // gridColumn3
            // 
            this.gridColumn3.Caption = "Валута";
            this.gridColumn3.FieldName = "CurrencyCode";
            this.gridColumn3.Name = "gridColumn3";
            this.gridColumn3.OptionsColumn.AllowEdit = false;
            this.gridColumn3.OptionsColumn.FixedWidth = true;
            this.gridColumn3.OptionsColumn.ReadOnly = true;
            this.gridColumn3.Visible = true;
            this.gridColumn3.VisibleIndex = 3;
            this.gridColumn3.Width = 60;
            // 
            // gridColumn4
            // 
            this.gridColumn4.Caption = "Доставчик";
            this.gridColumn4.FieldName = "SupplierFullName";
            this.gridColumn4.Name = "gridColumn4";
            this.gridColumn4.OptionsColumn.AllowEdit = false;
            this.gridColumn4.OptionsColumn.ReadOnly = true;
            this.gridColumn4.Visible = true;
            this.gridColumn4.VisibleIndex = 4;
            this.gridColumn4.Width = 89;
            // 
            // gridColumn5
            // 
            this.gridColumn5.Caption = "Клиент";
            this.gridColumn5.FieldName = "CustomerFullName";
            this.gridColumn5.Name = "gridColumn5";
            this.gridColumn5.OptionsColumn.AllowEdit = false;
            this.gridColumn5.OptionsColumn.ReadOnly = true;
            this.gridColumn5.Visible = true;
            this.gridColumn5.VisibleIndex = 5;
            this.gridColumn5.Width = 89;
            // 
            // gridColumn6
            // 
            this.gridColumn6.Caption = "Фактура";
            this.gridColumn6.ColumnEdit = this.invoiceMenuEdit;
            this.gridColumn6.FieldName = "FdSummary";
            this.gridColumn6.Name = "gridColumn6";
            this.gridColumn6.Visible = true;
            this.gridColumn6.VisibleIndex = 6;
            this.gridColumn6.Width = 90;
            // 
            // invoiceMenuEdit
            // 
            this.invoiceMenuEdit.AutoHeight = false;
            this.invoiceMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, norrevik.Images.accInvoice16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject1, "", null, null, true)});
            this.invoiceMenuEdit.Name = "invoiceMenuEdit";
            this.invoiceMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.invoiceMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.invoiceMenuEdit_ButtonClick);
            // 
            // gridColumn13
            // 
            this.gridColumn13.Caption = " ";
            this.gridColumn13.ColumnEdit = this.menuPEdit;
            this.gridColumn13.Name = "gridColumn13";
            this.gridColumn13.OptionsColumn.FixedWidth = true;
            this.gridColumn13.Visible = true;
            this.gridColumn13.VisibleIndex = 1;
            this.gridColumn13.Width = 30;
            // 
            // menuPEdit
            // 
            this.menuPEdit.AutoHeight = false;
            this.menuPEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, norrevik.Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject2, "", null, null, true)});
            this.menuPEdit.Name = "menuPEdit";
            this.menuPEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuPEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuPEdit_ButtonClick);
            // 
            // costGrid
            // 
            this.costGrid.DataSource = this.costsBindingSource;
            this.costGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.costGrid.Location = new System.Drawing.Point(0, 0);
            this.costGrid.MainView = this.costView;
            this.costGrid.Name = "costGrid";
            this.costGrid.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.menuNEdit,
            this.costdocMenuEdit});
            this.costGrid.Size = new System.Drawing.Size(555, 380);
            this.costGrid.TabIndex = 1;
            this.costGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.costView});
            // 
            // costsBindingSource
            // 
            this.costsBindingSource.DataSource = typeof(enolasoapclient.AldedorSvc.ObligationContainer);
            // 
            // costView
            // 
            this.costView.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.gridColumn7,
            this.gridColumn8,
            this.gridColumn9,
            this.gridColumn10,
            this.gridColumn11,
            this.gridColumn12,
            this.gridColumn14});
            this.costView.GridControl = this.costGrid;
            this.costView.Name = "costView";
            this.costView.OptionsSelection.EnableAppearanceFocusedCell = false;
            this.costView.OptionsView.ShowGroupPanel = false;
            this.costView.OptionsView.ShowIndicator = false;
            this.costView.PopupMenuShowing += new DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventHandler(this.costView_PopupMenuShowing);
            this.costView.DoubleClick += new System.EventHandler(this.costView_DoubleClick);
            // 
            // gridColumn7
            // 
            this.gridColumn7.Caption = "Услуга";
            this.gridColumn7.FieldName = "ArticleName";
            this.gridColumn7.Name = "gridColumn7";
            this.gridColumn7.OptionsColumn.AllowEdit = false;
            this.gridColumn7.OptionsColumn.ReadOnly = true;
            this.gridColumn7.Visible = true;
            this.gridColumn7.VisibleIndex = 0;
            this.gridColumn7.Width = 82;
            // 
            // gridColumn8
            // 
            this.gridColumn8.Caption = "Сума";
            this.gridColumn8.FieldName = "Amount";
            this.gridColumn8.Name = "gridColumn8";
            this.gridColumn8.OptionsColumn.AllowEdit = false;
            this.gridColumn8.OptionsColumn.FixedWidth = true;
            this.gridColumn8.OptionsColumn.ReadOnly = true;
            this.gridColumn8.Visible = true;
            this.gridColumn8.VisibleIndex = 2;
            // 
            // gridColumn9
            // 
            this.gridColumn9.Caption = "Валута";
            this.gridColumn9.FieldName = "CurrencyCode";
            this.gridColumn9.Name = "gridColumn9";
            this.gridColumn9.OptionsColumn.AllowEdit = false;
            this.gridColumn9.OptionsColumn.FixedWidth = true;
            this.gridColumn9.OptionsColumn.ReadOnly = true;
            this.gridColumn9.Visible = true;
            this.gridColumn9.VisibleIndex = 3;
            this.gridColumn9.Width = 60;
            // 
            // gridColumn10
            // 
            this.gridColumn10.Caption = "Доставчик";
            this.gridColumn10.FieldName = "SupplierFullName";
            this.gridColumn10.Name = "gridColumn10";
            this.gridColumn10.OptionsColumn.AllowEdit = false;
            this.gridColumn10.OptionsColumn.ReadOnly = true;
            this.gridColumn10.Visible = true;
            this.gridColumn10.VisibleIndex = 4;
            this.gridColumn10.Width = 86;
            // 
            // gridColumn11
            // 
            this.gridColumn11.Caption = "Клиент";
            this.gridColumn11.FieldName = "CustomerFullName";
            this.gridColumn11.Name = "gridColumn11";
            this.gridColumn11.OptionsColumn.AllowEdit = false;
            this.gridColumn11.OptionsColumn.ReadOnly = true;
            this.gridColumn11.Visible = true;
            this.gridColumn11.VisibleIndex = 5;
            this.gridColumn11.Width = 86;
            // 
            // gridColumn12
            // 
            this.gridColumn12.Caption = "Фактура";
            this.gridColumn12.ColumnEdit = this.costdocMenuEdit;
            this.gridColumn12.FieldName = "FdSummary";
            this.gridColumn12.Name = "gridColumn12";
            this.gridColumn12.ShowButtonMode = DevExpress.XtraGrid.Views.Base.ShowButtonModeEnum.ShowAlways;
            this.gridColumn12.Visible = true;
            this.gridColumn12.VisibleIndex = 6;
            this.gridColumn12.Width = 89;
            // 
            // costdocMenuEdit
            // 
            this.costdocMenuEdit.AutoHeight = false;
            this.costdocMenuEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, norrevik.Images.accInvoice16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject3, "", null, null, true)});
            this.costdocMenuEdit.Name = "costdocMenuEdit";
            this.costdocMenuEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.HideTextEditor;
            this.costdocMenuEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.costdocMenuEdit_ButtonClick);
            // 
            // gridColumn14
            // 
            this.gridColumn14.Caption = " ";
            this.gridColumn14.ColumnEdit = this.menuNEdit;
            this.gridColumn14.Name = "gridColumn14";
            this.gridColumn14.OptionsColumn.FixedWidth = true;
            this.gridColumn14.Visible = true;
            this.gridColumn14.VisibleIndex = 1;
            this.gridColumn14.Width = 30;
            // 
            // menuNEdit
            // 
            this.menuNEdit.AutoHeight = false;
            this.menuNEdit.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Glyph, "", -1, true, true, false, DevExpress.XtraEditors.ImageLocation.MiddleCenter, norrevik.Images.menu16, new DevExpress.Utils.KeyShortcut(System.Windows.Forms.Keys.None), serializableAppearanceObject4, "", null, null, true)});
            this.menuNEdit.Name = "menuNEdit";
            this.menuNEdit.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            this.menuNEdit.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.menuNEdit_ButtonClick);
            // 
            // bm
            // 
            this.bm.DockControls.Add(this.barDockControlTop);
            this.bm.DockControls.Add(this.barDockControlBottom);
            this.bm.DockControls.Add(this.barDockControlLeft);
            this.bm.DockControls.Add(this.barDockControlRight);
            this.bm.Form = this;
            this.bm.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
            this.btnEditIncomePosition,
            this.btnNewIncome1,
            this.btnDeleteIncome,
            this.btnInvoiceP1,
            this.btnIncomeAdditionalActionsSubMenu,
            this.btnNewCost1,
            this.btnEditCost,
            this.btnInvoiceN1,
            this.btnCostAdditionalActionsSubMenu,
            this.btnDeleteCost,
            this.btnEditInvoice,
            this.btnPrintInvoice,
            this.btnSendByEmailInvoice,
            this.btnInvoiceOrProformaAdditionalActionsSubMenu,
            this.btnCancelInviceOrProforma,
            this.btnInvoiceAdditionalActionsSubMenu,
            this.btnCreditNoteNew,
            this.btnDebitNoteNew,
            this.btnEditCostdoc,
            this.btnCostdocAdditionalActionsSubMenu,
            this.btnCancelCostdocOrProforma,
            this.btnCostdocP1,
            this.btnCostdocProformaP1,
            this.btnInsurancePolicyCreate,
            this.btnAdminIncomeEdit,
            this.btnAdminCostEdit,
            this.btnPenaltyDocCreate,
            this.btnInsuranceEdit,
            this.btnInsurancePrint,
            this.btnInsuranceSubmenu,
            this.btnPenaltyDocSubmenu,
            this.btnPenaltyDocEdit,
            this.btnPenaltyDocPrint});
            this.bm.MaxItemId = 37;
            // 
            // barDockControlTop
            // 
            this.barDockControlTop.CausesValidation = false;
            this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
            this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
            this.barDockControlTop.Size = new System.Drawing.Size(1128, 0);
            // 
            // barDockControlBottom
            // 
            this.barDockControlBottom.CausesValidation = false;
            this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.barDockControlBottom.Location = new System.Drawing.Point(0, 410);
            this.barDockControlBottom.Size = new System.Drawing.Size(1128, 0);
            // 
            // barDockControlLeft
            // 
            this.barDockControlLeft.CausesValidation = false;
            this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
            this.barDockControlLeft.Location = new System.Drawing.Point(0, 0);
            this.barDockControlLeft.Size = new System.Drawing.Size(0, 410);
            // 
            // barDockControlRight
            // 
            this.barDockControlRight.CausesValidation = false;
            this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
            this.barDockControlRight.Location = new System.Drawing.Point(1128, 0);
            this.barDockControlRight.Size = new System.Drawing.Size(0, 410);
            // 
            // btnEditIncomePosition
            // 
            this.btnEditIncomePosition.Caption = "Редактиране";
            this.btnEditIncomePosition.Id = 0;
            this.btnEditIncomePosition.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.btnEditIncomePosition.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.btnEditIncomePosition.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.btnEditIncomePosition.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditIncomePosition.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.btnEditIncomePosition.Name = "btnEditIncomePosition";
            this.btnEditIncomePosition.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditIncomePosition_ItemClick);
            // 
            // btnNewIncome1
            // 
            this.btnNewIncome1.Caption = "Нов приход";
            this.btnNewIncome1.Id = 1;
            this.btnNewIncome1.Name = "btnNewIncome1";
            this.btnNewIncome1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewIncome1_ItemClick);
            // 
            // btnDeleteIncome
            // 
            this.btnDeleteIncome.Caption = "Изтриване";
            this.btnDeleteIncome.Id = 2;
            this.btnDeleteIncome.Name = "btnDeleteIncome";
            this.btnDeleteIncome.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteIncome_ItemClick);
            // 
            // btnInvoiceP1
            // 
            this.btnInvoiceP1.Caption = "Фактуриране";
            this.btnInvoiceP1.Id = 3;
            this.btnInvoiceP1.Name = "btnInvoiceP1";
            this.btnInvoiceP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInvoiceP1_ItemClick);
            // 
            // btnIncomeAdditionalActionsSubMenu
            // 
            this.btnIncomeAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnIncomeAdditionalActionsSubMenu.Id = 4;
            this.btnIncomeAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteIncome)});
            this.btnIncomeAdditionalActionsSubMenu.Name = "btnIncomeAdditionalActionsSubMenu";
            // 
            // btnNewCost1
            // 
            this.btnNewCost1.Caption = "Нов разход";
            this.btnNewCost1.Id = 5;
            this.btnNewCost1.Name = "btnNewCost1";
            this.btnNewCost1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnNewCost1_ItemClick);
            // 
            // btnEditCost
            // 
            this.btnEditCost.Caption = "Редактиране";
            this.btnEditCost.Id = 6;
            this.btnEditCost.ItemInMenuAppearance.Disabled.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Disabled.Options.UseFont = true;
            this.btnEditCost.ItemInMenuAppearance.Hovered.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Hovered.Options.UseFont = true;
            this.btnEditCost.ItemInMenuAppearance.Normal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Normal.Options.UseFont = true;
            this.btnEditCost.ItemInMenuAppearance.Pressed.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(204)));
            this.btnEditCost.ItemInMenuAppearance.Pressed.Options.UseFont = true;
            this.btnEditCost.Name = "btnEditCost";
            this.btnEditCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnEditCost_ItemClick);
            // 
            // btnInvoiceN1
            // 
            this.btnInvoiceN1.Caption = "Въвеждане на фактура за разход";
            this.btnInvoiceN1.Id = 7;
            this.btnInvoiceN1.Name = "btnInvoiceN1";
            // 
            // btnCostAdditionalActionsSubMenu
            // 
            this.btnCostAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnCostAdditionalActionsSubMenu.Id = 9;
            this.btnCostAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDeleteCost)});
            this.btnCostAdditionalActionsSubMenu.Name = "btnCostAdditionalActionsSubMenu";
            // 
            // btnDeleteCost
            // 
            this.btnDeleteCost.Caption = "Изтриване";
            this.btnDeleteCost.Id = 10;
            this.btnDeleteCost.Name = "btnDeleteCost";
            this.btnDeleteCost.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnDeleteCost_ItemClick);
            // 
            // btnEditInvoice
            // 
            this.btnEditInvoice.Caption = "Редактиране";
            this.btnEditInvoice.Id = 11;
            this.btnEditInvoice.Name = "btnEditInvoice";
            this.btnEditInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
            // 
            // btnPrintInvoice
            // 
            this.btnPrintInvoice.Caption = "Печат";
            this.btnPrintInvoice.Id = 12;
            this.btnPrintInvoice.Name = "btnPrintInvoice";
            this.btnPrintInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPrintInvoice_ItemClick);
            // 
            // btnSendByEmailInvoice
            // 
            this.btnSendByEmailInvoice.Caption = "Изпращане по e-mail на фактура (проформа)";
            this.btnSendByEmailInvoice.Id = 13;
            this.btnSendByEmailInvoice.Name = "btnSendByEmailInvoice";
            this.btnSendByEmailInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnSendByEmailInvoice.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnSendByEmailInvoice_ItemClick);
            // 
            // btnInvoiceOrProformaAdditionalActionsSubMenu
            // 
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.Caption = "Действия с фактура (проформа)";
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.Id = 14;
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnSendByEmailInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceAdditionalActionsSubMenu)});
            this.btnInvoiceOrProformaAdditionalActionsSubMenu.Name = "btnInvoiceOrProformaAdditionalActionsSubMenu";
            // 
            // btnInvoiceAdditionalActionsSubMenu
            // 
            this.btnInvoiceAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnInvoiceAdditionalActionsSubMenu.Id = 16;
            this.btnInvoiceAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelInviceOrProforma),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnDebitNoteNew, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCreditNoteNew)});
            this.btnInvoiceAdditionalActionsSubMenu.Name = "btnInvoiceAdditionalActionsSubMenu";
            // 
            // btnCancelInviceOrProforma
            // 
            this.btnCancelInviceOrProforma.Caption = "Анулиране";
            this.btnCancelInviceOrProforma.Id = 15;
            this.btnCancelInviceOrProforma.Name = "btnCancelInviceOrProforma";
            this.btnCancelInviceOrProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelInviceOrProforma_ItemClick);
            // 
            // btnDebitNoteNew
            // 
            this.btnDebitNoteNew.Caption = "Издаване на дебитно известие";
            this.btnDebitNoteNew.Id = 18;
            this.btnDebitNoteNew.Name = "btnDebitNoteNew";
            // 
            // btnCreditNoteNew
            // 
            this.btnCreditNoteNew.Caption = "Издаване на кредитно известие";
            this.btnCreditNoteNew.Id = 17;
            this.btnCreditNoteNew.Name = "btnCreditNoteNew";
            // 
            // btnEditCostdoc
            // 
            this.btnEditCostdoc.Caption = "Редактиране на документ за разход";
            this.btnEditCostdoc.Id = 20;
            this.btnEditCostdoc.Name = "btnEditCostdoc";
            // 
            // btnCostdocAdditionalActionsSubMenu
            // 
            this.btnCostdocAdditionalActionsSubMenu.Caption = "Допълнителни действия";
            this.btnCostdocAdditionalActionsSubMenu.Id = 21;
            this.btnCostdocAdditionalActionsSubMenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCancelCostdocOrProforma)});
            this.btnCostdocAdditionalActionsSubMenu.Name = "btnCostdocAdditionalActionsSubMenu";
            // 
            // btnCancelCostdocOrProforma
            // 
            this.btnCancelCostdocOrProforma.Caption = "Анулиране";
            this.btnCancelCostdocOrProforma.Id = 22;
            this.btnCancelCostdocOrProforma.Name = "btnCancelCostdocOrProforma";
            this.btnCancelCostdocOrProforma.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCancelCostdocOrProforma_ItemClick);
            // 
            // btnCostdocP1
            // 
            this.btnCostdocP1.Caption = "Въвеждане на фактура за разход";
            this.btnCostdocP1.Id = 23;
            this.btnCostdocP1.Name = "btnCostdocP1";
            this.btnCostdocP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocP1_ItemClick);
            // 
            // btnCostdocProformaP1
            // 
            this.btnCostdocProformaP1.Caption = "Въвеждане на проформа фактура за разход";
            this.btnCostdocProformaP1.Id = 24;
            this.btnCostdocProformaP1.Name = "btnCostdocProformaP1";
            this.btnCostdocProformaP1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnCostdocProformaP1_ItemClick);
            // 
            // btnInsurancePolicyCreate
            // 
            this.btnInsurancePolicyCreate.Caption = "Сметка";
            this.btnInsurancePolicyCreate.Id = 25;
            this.btnInsurancePolicyCreate.Name = "btnInsurancePolicyCreate";
            this.btnInsurancePolicyCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            this.btnInsurancePolicyCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsurancePolicyCreate_ItemClick);
            // 
            // btnAdminIncomeEdit
            // 
            this.btnAdminIncomeEdit.Caption = "Редактиране";
            this.btnAdminIncomeEdit.Id = 26;
            this.btnAdminIncomeEdit.Name = "btnAdminIncomeEdit";
            this.btnAdminIncomeEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminIncomeEdit_ItemClick);
            // 
            // btnAdminCostEdit
            // 
            this.btnAdminCostEdit.Caption = "Редактиране";
            this.btnAdminCostEdit.Id = 27;
            this.btnAdminCostEdit.Name = "btnAdminCostEdit";
            this.btnAdminCostEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnAdminCostEdit_ItemClick);
            // 
            // btnPenaltyDocCreate
            // 
            this.btnPenaltyDocCreate.Caption = "Документ за неустойка";
            this.btnPenaltyDocCreate.Id = 28;
            this.btnPenaltyDocCreate.Name = "btnPenaltyDocCreate";
            this.btnPenaltyDocCreate.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPenaltyDocCreate_ItemClick);
            // 
            // btnInsuranceEdit
            // 
            this.btnInsuranceEdit.Caption = "Редактиране";
            this.btnInsuranceEdit.Id = 29;
            this.btnInsuranceEdit.Name = "btnInsuranceEdit";
            this.btnInsuranceEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsuranceEdit_ItemClick);
            // 
            // btnInsurancePrint
            // 
            this.btnInsurancePrint.Caption = "Печат";
            this.btnInsurancePrint.Id = 30;
            this.btnInsurancePrint.Name = "btnInsurancePrint";
            this.btnInsurancePrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnInsurancePrint_ItemClick);
            // 
            // btnInsuranceSubmenu
            // 
            this.btnInsuranceSubmenu.Caption = "Действия със сметка";
            this.btnInsuranceSubmenu.Id = 31;
            this.btnInsuranceSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsuranceEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsurancePrint)});
            this.btnInsuranceSubmenu.Name = "btnInsuranceSubmenu";
            // 
            // btnPenaltyDocSubmenu
            // 
            this.btnPenaltyDocSubmenu.Caption = "Действия с документ за неустойка";
            this.btnPenaltyDocSubmenu.Id = 34;
            this.btnPenaltyDocSubmenu.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPenaltyDocEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPenaltyDocPrint)});
            this.btnPenaltyDocSubmenu.Name = "btnPenaltyDocSubmenu";
            // 
            // btnPenaltyDocEdit
            // 
            this.btnPenaltyDocEdit.Caption = "Редактиране";
            this.btnPenaltyDocEdit.Id = 35;
            this.btnPenaltyDocEdit.Name = "btnPenaltyDocEdit";
            this.btnPenaltyDocEdit.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPenaltyDocEdit_ItemClick);
            // 
            // btnPenaltyDocPrint
            // 
            this.btnPenaltyDocPrint.Caption = "Печат";
            this.btnPenaltyDocPrint.Id = 36;
            this.btnPenaltyDocPrint.Name = "btnPenaltyDocPrint";
            this.btnPenaltyDocPrint.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.btnPenaltyDocPrint_ItemClick);
            // 
            // incomePopup
            // 
            this.incomePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewIncome1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditIncomePosition),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceP1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsurancePolicyCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPenaltyDocCreate),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceOrProformaAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsuranceSubmenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPenaltyDocSubmenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnIncomeAdditionalActionsSubMenu, true)});
            this.incomePopup.Manager = this.bm;
            this.incomePopup.Name = "incomePopup";
            this.incomePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.incomePopup_BeforePopup);
            // 
            // costPopup
            // 
            this.costPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnNewCost1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCost),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceN1, true),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostAdditionalActionsSubMenu, true)});
            this.costPopup.Manager = this.bm;
            this.costPopup.Name = "costPopup";
            // 
            // invoicePopup
            // 
            this.invoicePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPrintInvoice),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInvoiceP1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnPenaltyDocSubmenu)});
            this.invoicePopup.Manager = this.bm;
            this.invoicePopup.Name = "invoicePopup";
            this.invoicePopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.invoicePopup_BeforePopup);
            // 
            // costdocPopup
            // 
            this.costdocPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnEditCostdoc),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocAdditionalActionsSubMenu),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocP1),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnCostdocProformaP1)});
            this.costdocPopup.Manager = this.bm;
            this.costdocPopup.Name = "costdocPopup";
            this.costdocPopup.BeforePopup += new System.ComponentModel.CancelEventHandler(this.costdocPopup_BeforePopup);
            // 
            // adminIncomePopup
            // 
            this.adminIncomePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminIncomeEdit)});
            this.adminIncomePopup.Manager = this.bm;
            this.adminIncomePopup.Name = "adminIncomePopup";
            // 
            // adminCostPopup
            // 
            this.adminCostPopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnAdminCostEdit)});
            this.adminCostPopup.Manager = this.bm;
            this.adminCostPopup.Name = "adminCostPopup";
            // 
            // insurancePopup
            // 
            this.insurancePopup.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsuranceEdit),
            new DevExpress.XtraBars.LinkPersistInfo(this.btnInsurancePrint)});
            this.insurancePopup.Manager = this.bm;
            this.insurancePopup.Name = "insurancePopup";
            // 
            // ShipmentFinancesControl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.splitContainerControl1);
            this.Controls.Add(this.panelControl1);
            this.Controls.Add(this.barDockControlLeft);
            this.Controls.Add(this.barDockControlRight);
            this.Controls.Add(this.barDockControlBottom);
            this.Controls.Add(this.barDockControlTop);
            this.Name = "ShipmentFinancesControl";
            this.Size = new System.Drawing.Size(1128, 410);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl1)).EndInit();
            this.panelControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl3)).EndInit();
            this.panelControl3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.panelControl2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesBS)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainerControl1)).EndInit();
            this.splitContainerControl1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.incomesGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomesView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoiceMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuPEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costGrid)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costsBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocMenuEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.menuNEdit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bm)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.incomePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.invoicePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.costdocPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminIncomePopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.adminCostPopup)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.insurancePopup)).EndInit();
            this.ResumeLayout(false);
        }
        #endregion
    }
}
