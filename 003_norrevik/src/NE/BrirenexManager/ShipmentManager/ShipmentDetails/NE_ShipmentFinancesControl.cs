/*
 * Shows one shipment's financial positions in two grids, incomes and costs, and runs the create,
 * edit, delete, invoicing, cost-document, penalty-document and tariff actions on them.
 * RefillObligations(int) stores the shipment id, loads every position from the obligation service
 * and splits them by RowIndex into the two bound lists. Each action that changes data ends by
 * calling the parameterless RefillObligations, so the grids show the server state again. Row
 * actions work on the current item of incomesBS or costsBindingSource. The popup menus share bar
 * items, so the BeforePopup handlers reset visibility from the current row and the stored
 * restrictions each time a menu opens.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using welnerio;
using System.IO;
using System.Data;
using System.ComponentModel;
using System.Drawing;

namespace norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails
{
    public partial class NE_ShipmentFinancesControl : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Supplies the main form and role that every service, editor and wizard here is built
        /// with; it stays null when the parameterless constructor is used.
        /// </summary>
        welnerio.NE.StartupContext startupContext = null;
        /// <summary>
        /// Loads the shipment's positions in RefillObligations.
        /// </summary>
        welnerio.Services.ObligationService service = null;
        /// <summary>
        /// Full position list from the last successful load; the two filtered lists below are built
        /// from it.
        /// </summary>
        List<enolasoapclient.AldedorSvc.ObligationContainer> shipmentObligations = null;
        /// <summary>
        /// Income rows, those whose RowIndex contains "0020-TsIncome"; this list becomes the data
        /// source of incomesBS and so of the incomes grid.
        /// </summary>
        List<enolasoapclient.AldedorSvc.ObligationContainer> shipmentObligationsP = null;
        /// <summary>
        /// Cost rows, those whose RowIndex contains "0021-TsCost"; bound through costsBindingSource
        /// to the costs grid.
        /// </summary>
        List<enolasoapclient.AldedorSvc.ObligationContainer> shipmentObligationsN = null;
        /// <summary>
        /// Shipment that every load, wizard and tariff call works on; it is 0 until
        /// RefillObligations(int) sets it, and each later action reuses the last value.
        /// </summary>
        int shipmentId = 0;
        /// <summary>
        /// Loads the shipment container and runs the TsFreeTarif and TsTroTarif calculators and
        /// their obligation generators.
        /// </summary>
        welnerio.Services.BrirenexService brirenexService = null;
        /// <summary>
        /// Deletes positions, cancels invoices and cost documents, loads cost documents and selects
        /// penalty-document obligations.
        /// </summary>
        welnerio.Services.AccountingService accService = null;
        /// <summary>
        /// Fetches NDoc records, and their content, for printing and for e-mail.
        /// </summary>
        welnerio.Services.CommonService commonService = null;
        /// <summary>
        /// Checks an entered access code against a named rule before an invoice edit or cancel and
        /// before an admin position edit.
        /// </summary>
        welnerio.Services.SecurityService securityService = null;
        /// <summary>
        /// Access code kept between admin edits. Once a code passes the admin check, later admin
        /// edits reuse it without asking again. It is cleared when the code prompt is aborted or the code is rejected.
        /// </summary>
        string uac;
        /// <summary>
        /// Selects the visible grid: 0 shows incomes only, 1 costs only, 2 both. Only
        /// SetPanelsVisibility reads it and only RotatePanelsVisibility advances it.
        /// </summary>
        int panelsVisibilityMode = 0;
        /// <summary>
        /// Set to true by SetAsPartOfSearchWindow. From then on the row menus switch to the admin
        /// popups, and double-click and the document buttons in the grids do nothing.
        /// </summary>
        bool IsPartOfSearchWindow;
        /// <summary>
        /// Gives the current line, whose currency, company, finance centre, folder and income or
        /// cost RowIndex feed new positions and the wizards.
        /// </summary>
        IBrirenexContextSelector brirenexContextSelector = null;
        /// <summary>
        /// One processor, handed to the invoice and claim wizards and used to print invoices.
        /// </summary>
        norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor shipmentDocumentProcessor = null;
        /// <summary>
        /// Restrictions last passed to EnforceUiRestrictions, or null for none. The BeforePopup
        /// handlers consult it, so that reopening a menu does not bring back an item it hides.
        /// </summary>
        enolasoapclient.AldedorSvc.ShipmentObligationsUiRestrictions uiRestrictions = null;

        /// <summary>
        /// Builds the UI only, with no context or services, so the data actions depend on the
        /// two-argument constructor.
        /// </summary>
        public NE_ShipmentFinancesControl()
        {
            InitializeComponent();
            // The TRO button starts disabled in both constructors, and nothing in this class
            // enables it.
            if(this.btnCalculateTro != null)
            {
                this.btnCalculateTro.Enabled = false;
            }
        }

        /// <summary>
        /// Stores the context and line selector, then builds one instance of each service from the
        /// main form and role, before setting up the grid view.
        /// </summary>
        public NE_ShipmentFinancesControl(welnerio.NE.StartupContext StartupContext, IBrirenexContextSelector BrirenexContextSelector)
        {
            InitializeComponent();
            if (this.btnCalculateTro != null)
            {
                this.btnCalculateTro.Enabled = false;
            }

            startupContext = StartupContext;
            brirenexContextSelector = BrirenexContextSelector;
            shipmentDocumentProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
            service = new welnerio.Services.ObligationService(startupContext.MainForm, startupContext.Role);
            brirenexService = new welnerio.Services.BrirenexService(startupContext.MainForm, startupContext.Role, null);
            accService = new welnerio.Services.AccountingService(startupContext.MainForm, startupContext.Role, null);
            commonService = new welnerio.Services.CommonService(startupContext.MainForm, startupContext.Role);
            securityService = new welnerio.Services.SecurityService(startupContext.MainForm, startupContext.Role);
            // Mode 2 shows both grids, so the first click on the filter button moves to mode 0,
            // incomes only.
            panelsVisibilityMode = 2;
            SetPanelsVisibility();
            // Normal mode: full popups and double-click editing until SetAsPartOfSearchWindow
            // switches it.
            IsPartOfSearchWindow = false;
        }

        /// <summary>
        /// Public entry point: remembers the shipment id for every later action, then reloads both
        /// grids.
        /// </summary>
        public void RefillObligations(int ShipmentId)
        {
            shipmentId = ShipmentId;
            RefillObligations();
        }

        /// <summary>
        /// Reloads positions from the server and rebinds both grids. A failed load empties both
        /// grids, so no other shipment's positions stay shown.
        /// </summary>
        private void RefillObligations()
        {
            try
            {
                // If the service throws, the catch below empties both grids instead of keeping the
                // old lists.
                shipmentObligations = service.GetShipmentObligations(shipmentId);
                // Rows with a null RowIndex drop out of both lists. Matching is by substring, so
                // "X-0020-TsIncome-Y" still counts as income, and a row that matches neither key
                // appears in no grid.
                shipmentObligationsP = shipmentObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0020-TsIncome")).ToList();
                shipmentObligationsN = shipmentObligations.Where(w => w.RowIndex != null && w.RowIndex.Contains("0021-TsCost")).ToList();
                // New list objects are assigned instead of editing the old ones, which is how the
                // grids get the reloaded rows.
                incomesBS.DataSource = shipmentObligationsP;
                costsBindingSource.DataSource = shipmentObligationsN;
            }
            catch { ResetDataSource(); }
        }

        /// <summary>
        /// Builds a blank income position for the current shipment and opens the position editor on
        /// it. The shipment is loaded first for its customer, and if it comes back null no editor
        /// opens.
        /// </summary>
        private void NewIncome()
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = new enolasoapclient.AldedorSvc.ObligationContainer();
                enolasoapclient.AldedorSvc.ShipmentContainer s = brirenexService.LoadShipment(new enolasoapclient.AldedorSvc.SgLoadReq() { ShipmentId = shipmentId, ReturnContainer = true }).ShipmentContainer;
                if (s == null) return;

                // Starts at zero amount and balance, quantity 1, in the line's default currency;
                // the editor fills the rest.
                o.Amount = 0;
                o.BalanceAmount = 0;
                o.CurrencyCode = brirenexContextSelector.GetCurrentLine().DefCurrencyCode;
                o.CustomerId = s.CustomerId;
                o.CustomerName = s.CustomerName;
                o.ObligationType = enolasoapclient.AldedorSvc.ObligationTypes.ShipmentIncome;
                o.Quantity = 1;
                o.ShipmentId = shipmentId;
                // RowIndex comes from the line's income obligation type. It must contain
                // "0020-TsIncome" for the saved row to show in the incomes grid after the reload.
                o.RowIndex = brirenexContextSelector.GetCurrentLine().IncomeOt.RowIndex;

                welnerio.Services.SubjectService ss = new welnerio.Services.SubjectService(startupContext.MainForm, startupContext.Role);
                // The line's company becomes the supplier of the income. When the subject lookup
                // returns null the supplier fields stay unset.
                enolasoapclient.AldedorSvc.SubjectContainer si = ss.UsapiLoadSubject(brirenexContextSelector.GetCurrentLine().CompanyId);
                if (si != null)
                {
                    o.SupplierId = si.SubjectId;
                    o.SupplierName = si.NormalizedName;
                }

                // The line's default finance centre becomes the supplier's profit centre, again
                // only when it is found.
                enolasoapclient.AldedorSvc.SubjectContainer i = ss.UsapiLoadSubject(brirenexContextSelector.GetCurrentLine().DefaultFinanceCenterId);
                if (i != null)
                {
                    o.SupplierProfitCenterId = i.SubjectId;
                    o.SupplierProfitCenterName = i.NormalizedName;
                }

                using (norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form e = norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form.CreateForIncome(startupContext.MainForm, startupContext.Role, brirenexContextSelector.GetCurrentLine(), o))
                {
                    // The dialog result is not checked, so the grids reload whether the user saved
                    // or cancelled.
                    e.ShowDialog();
                    RefillObligations();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex); }
        }

        /// <summary>
        /// Builds a cost the same way NewIncome builds an income, with the roles swapped: the
        /// line's company is the customer and the finance centre the customer's profit centre. The
        /// shipment's customer is not used; a null shipment still stops the method before the
        /// editor.
        /// </summary>
        private void NewCost()
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = new enolasoapclient.AldedorSvc.ObligationContainer();
                enolasoapclient.AldedorSvc.ShipmentContainer s = brirenexService.LoadShipment(new enolasoapclient.AldedorSvc.SgLoadReq() { ShipmentId = shipmentId, ReturnContainer = true }).ShipmentContainer;
                if (s == null) return;

                o.Amount = 0;
                o.BalanceAmount = 0;
                o.CurrencyCode = o.CurrencyCode = brirenexContextSelector.GetCurrentLine().DefCurrencyCode;
                o.ObligationType = enolasoapclient.AldedorSvc.ObligationTypes.ShipmentIncome;
                o.Quantity = 1;
                o.ShipmentId = shipmentId;
                // RowIndex comes from the line's cost obligation type, so the "0021-TsCost" filter
                // picks up the saved row on reload.
                o.RowIndex = brirenexContextSelector.GetCurrentLine().CostOt.RowIndex;

                welnerio.Services.SubjectService ss = new welnerio.Services.SubjectService(startupContext.MainForm, startupContext.Role);
                enolasoapclient.AldedorSvc.SubjectContainer c = ss.UsapiLoadSubject(brirenexContextSelector.GetCurrentLine().CompanyId);
                if (c != null)
                {
                    o.CustomerId = c.SubjectId;
                    o.CustomerName = c.NormalizedName;
                }

                enolasoapclient.AldedorSvc.SubjectContainer i = ss.UsapiLoadSubject(brirenexContextSelector.GetCurrentLine().DefaultFinanceCenterId);
                if (i != null)
                {
                    o.CustomerProfitCenterId = i.SubjectId;
                    o.CustomerProfitCenterName = i.NormalizedName;
                }

                using (norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form e = norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form.CreateForCost(startupContext.MainForm, startupContext.Role, brirenexContextSelector.GetCurrentLine(), o))
                {
                    e.ShowDialog();
                    RefillObligations();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex); }
        }

        /// <summary>
        /// Edits the income row under the grid cursor. A row that already has a document (FdId &gt;
        /// 0) does not open the normal editor and goes to the admin edit instead, which asks for an
        /// access code.
        /// </summary>
        public void EditIncome()
        {
            try
            {
                // The editor receives this bound row object itself; the reload afterwards replaces
                // the list anyway.
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                // With no current row, for example in an empty grid, nothing happens.
                if (o == null) return;

                if (o.FdId > 0)
                {
                    // Logs that an invoiced position can be changed only through the
                    // administrative procedure, then hands over to it. The handler ignores its
                    // sender and event arguments, so passing null is enough.
                    startupContext.MainForm.GetLogger().LogError("Финансовата позиция е фактурирана и подлежи на редакция само през административна процедура."); ;
                    this.btnAdminIncomeEdit_ItemClick(this, null);
                    return;
                }

                using (norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form e = norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form.CreateForIncome(startupContext.MainForm, startupContext.Role, brirenexContextSelector.GetCurrentLine(), o))
                {
                    e.ShowDialog();
                    RefillObligations();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex); }
        }

        /// <summary>
        /// Works like EditIncome on the cost grid: a row with an entered cost document (FdId &gt;
        /// 0) goes to the admin cost edit.
        /// </summary>
        public void EditCost()
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = costsBindingSource.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;

                if (o.FdId > 0)
                {
                    startupContext.MainForm.GetLogger().LogError("По финансовата позиция е въведена фактура за разход. Позицията подлежи на редакция само през административна процедура."); ;
                    this.btnAdminCostEdit_ItemClick(this, null);
                    return;
                }

                using (norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form e = norrevik.NE.BrirenexManager.ShipmentManager.ShipmentDetails.Editors.NE_FinancePositionEditor20Form.CreateForCost(startupContext.MainForm, startupContext.Role, brirenexContextSelector.GetCurrentLine(), o))
                {
                    e.ShowDialog();
                    RefillObligations();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex); }
        }

        /// <summary>
        /// Applies panelsVisibilityMode to the split container and the filter button image. Mode 0
        /// collapses Panel2, which holds the costs grid, and shows the income image. Mode 1
        /// collapses Panel1, the incomes grid, with the cost image. Mode 2 sets no collapsible
        /// panel and shows the all image. Any other value changes nothing.
        /// </summary>
        private void SetPanelsVisibility()
        {
            if (panelsVisibilityMode == 0)
            {
                this.btnFinFIlter.Image = Images.finIncome16;
                this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel2; ;
                this.splitContainerControl1.Collapsed = true;
            }
            if (panelsVisibilityMode == 1)
            {
                this.btnFinFIlter.Image = Images.finCost16;
                this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.Panel1; ;
                this.splitContainerControl1.Collapsed = true;
            }
            if (panelsVisibilityMode == 2)
            {
                this.btnFinFIlter.Image = Images.finAll16;
                this.splitContainerControl1.CollapsePanel = DevExpress.XtraEditors.SplitCollapsePanel.None; ;
                this.splitContainerControl1.Collapsed = true;
            }
        }

        /// <summary>
        /// Cycles through 0, 1, 2 and back to 0. The modulo keeps the mode in range, for example (2
        /// + 1) % 3 = 0.
        /// </summary>
        private void RotatePanelsVisibility()
        {
            panelsVisibilityMode = (panelsVisibilityMode + 1) % 3;
            SetPanelsVisibility();
        }

        /// <summary>
        /// The shipment's container for the wizards; null when it cannot be loaded (a failure the
        /// service has not shown is logged).
        /// </summary>
        private enolasoapclient.AldedorSvc.ShipmentContainer LoadShipmentContainer()
        {
            try
            {
                return brirenexService.LoadShipment(new enolasoapclient.AldedorSvc.SgLoadReq() { ShipmentId = shipmentId, ReturnContainer = true }).ShipmentContainer;
            }
            catch (welnerio.Services.ServiceException) { return null; }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); return null; }
        }

        /// <summary>
        /// Runs the invoice wizard for the whole shipment. The wizard is filled with Rfl first; a
        /// zero count logs an information message and returns without showing it or reloading. This
        /// method has no try block, so its exceptions reach the click handler that called it.
        /// </summary>
        private void PrepareInvoice()
        {
            // A shipment that cannot be loaded ends the action; any failure other than a service
            // error was already logged by LoadShipmentContainer.
            enolasoapclient.AldedorSvc.ShipmentContainer s = LoadShipmentContainer();
            if (s == null) return;


            zendelio.AccountingDocuments.Wizards.PrepareInvoiceOptions o = new zendelio.AccountingDocuments.Wizards.PrepareInvoiceOptions();
            o.FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu;
            o.NDocProcessor = shipmentDocumentProcessor;
            // If an income row is current, its supplier preselects the supplier to invoice; with
            // no current row the option stays unset.
            enolasoapclient.AldedorSvc.ObligationContainer o2 = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
            if (o2 != null)
            {
                o.SupplierId = o2.SupplierId;
            }

            using (zendelio.AccountingDocuments.Wizards.PrepareInvoice04Form p = new zendelio.AccountingDocuments.Wizards.PrepareInvoice04Form(startupContext.MainForm, startupContext.Role, o))
            {
                if (p.Rfl(s.ShipmentId, true) == 0)
                {
                    startupContext.MainForm.GetLogger().LogInfo("По избраната пратка няма нищо за фактуриране");
                    return;
                }

                p.ShowDialog();

                // Reloads after the wizard closes, whatever its result.
                RefillObligations();
            }
        }

        /// <summary>
        /// Runs the cost-document wizard and, when it closes with DialogResult.Yes, the proforma
        /// cost wizard with the same options. Either wizard with no rows logs an information
        /// message and returns. In the proforma case that return also skips the reload, even though
        /// the first wizard was already shown.
        /// </summary>
        private void PrepareCostdoc()
        {
            enolasoapclient.AldedorSvc.ShipmentContainer s = LoadShipmentContainer();
            if (s == null) return;

            zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions o = new zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions();
            o.FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu;

            using (zendelio.AccountingDocuments.Wizards.PrepareCostdoc01Form f = new zendelio.AccountingDocuments.Wizards.PrepareCostdoc01Form(startupContext.MainForm, startupContext.Role, o))
            {
                if (f.RflShipmentObligations(s.ShipmentId, true) == 0)
                {
                    startupContext.MainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.");
                    return;
                }

                DialogResult r = f.ShowDialog();
                // Yes from the first wizard leads on to the proforma wizard; any other result goes
                // straight to the reload.
                if (r == System.Windows.Forms.DialogResult.Yes)
                {
                    using (zendelio.AccountingDocuments.Wizards.PrepareCostdocProforma01Form p = new zendelio.AccountingDocuments.Wizards.PrepareCostdocProforma01Form(startupContext.MainForm, startupContext.Role, o))
                    {
                        if (p.RflShipmentObligations(s.ShipmentId, true) == 0)
                        {
                            startupContext.MainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.");
                            return;
                        }

                        p.ShowDialog();
                    }
                }

                RefillObligations();
            }
        }

        /// <summary>
        /// Opens the invoice editor for the current income row's document. Rows without a document
        /// (FdId 0) and document types other than Invoice do nothing. The code is asked for each
        /// time and held in a local variable, so the uac field used by the admin edits is neither
        /// read nor changed.
        /// </summary>
        private void EditInvoiceOrProforma()
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Invoice)
                {
                    string uac = welnerio.UacForm.UacCheck();
                    // Rule "acc_invoicing_01_edit" must be granted; otherwise a warning is shown
                    // and the editor does not open.
                    if (!securityService.CheckUacRule(uac, "acc_invoicing_01_edit").IsGranted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до редактиране на финансов документ", "Редактиране на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    // The editor opens with unit price hidden, and the grids are not reloaded
                    // after it closes.
                    using (zendelio.AccountingDocuments.Editors.InvoiceEditor01Form e = new zendelio.AccountingDocuments.Editors.InvoiceEditor01Form(startupContext.MainForm, startupContext.Role, o.FdId, new zendelio.AccountingDocuments.Editors.FdDocumentEditorFormSettings() { ShowUnitPrice = false }))
                    {
                        e.ShowDialog();
                    }
                }
            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(welnerio.Utils.Misc.GetInternalErrorMessage(ex.Message), ex); }
        }


        /// <summary>
        /// Empties both bound lists so the grids show nothing. A failed load uses it, and outside
        /// callers can too.
        /// </summary>
        public void ResetDataSource()
        {
            incomesBS.Clear();
            costsBindingSource.Clear();
        }

        /// <summary>
        /// Switches the control to browsing inside a search window. The four toolbar action buttons
        /// are disabled and IsPartOfSearchWindow routes the row menus to the admin popups. The
        /// price, TRO and filter buttons are left as they were.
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
        /// Hides the actions the restrictions forbid, on the toolbar and in the menus. A null
        /// argument returns early and keeps any earlier restrictions. Toolbar buttons use Visible
        /// and bar items use Visibility, so one flag can govern both forms of an action:
        /// HideIncomeNew, for example, hides btnNewIncome and btnNewIncome1.
        /// </summary>
        public void EnforceUiRestrictions(enolasoapclient.AldedorSvc.ShipmentObligationsUiRestrictions Restrictions)
        {
            if (Restrictions == null) return;
            // Stored so that the BeforePopup handlers, which rewrite visibility each time a menu
            // opens, keep these items hidden.
            uiRestrictions = Restrictions;
            this.btnNewIncome.Visible = !Restrictions.HideIncomeNew;
            this.btnNewIncome1.Visibility = Restrictions.HideIncomeNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnEditIncomePosition.Visibility = Restrictions.HideIncomeEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnDeleteIncome.Visibility = Restrictions.HideIncomeDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnInvoiceP.Visible = !Restrictions.HideInvoiceCreate;
            this.btnInvoiceP1.Visibility = Restrictions.HideInvoiceCreate ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnEditInvoice.Visibility = Restrictions.HideInvoiceEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnPrintInvoice.Visibility = Restrictions.HideInvoicePrint ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnInsurancePolicyCreate.Visibility = Restrictions.HideInsurancePolicyCreate ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnNewCost.Visible = !Restrictions.HideCostNew;
            this.btnNewCost1.Visibility = Restrictions.HideCostNew ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnEditCost.Visibility = Restrictions.HideCostEdit ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnDeleteCost.Visibility = Restrictions.HideCostDelete ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
            this.btnInvoiceN.Visible = !Restrictions.HideCostDocumentRegister;
            this.btnInvoiceN1.Visibility = Restrictions.HideCostDocumentRegister ? DevExpress.XtraBars.BarItemVisibility.Never : DevExpress.XtraBars.BarItemVisibility.Always;
        }

        #region eventHandlers...

        private void btnNewIncome_Click(object sender, EventArgs e)
        {
            NewIncome();
        }

        /// <summary>
        /// Popup edit item; it takes the same path as a double-click.
        /// </summary>
        private void btnEditIncomePosition_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditIncome();
        }

        /// <summary>
        /// Replaces the grid's own context menu for row and user menu types only. In a search
        /// window the admin popup opens instead of the full income menu, at the mouse position.
        /// </summary>
        private void incomesView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if ((e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row) || (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User))
            {
                if (IsPartOfSearchWindow)
                {
                    adminIncomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                    return;
                }
                incomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        /// <summary>
        /// The menu button in each income row opens the same menu as a right-click, chosen the same
        /// way.
        /// </summary>
        private void menuPEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
            {
                adminIncomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                return;
            }
            incomePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void btnNewCost_Click(object sender, EventArgs e)
        {
            NewCost();
        }

        /// <summary>
        /// Each click moves to the next grid mode; see RotatePanelsVisibility.
        /// </summary>
        private void btnFinFIlter_Click(object sender, EventArgs e)
        {
            RotatePanelsVisibility();
        }

        /// <summary>
        /// Popup version of the toolbar new-income button.
        /// </summary>
        private void btnNewIncome1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewIncome();
        }

        /// <summary>
        /// Double-click does nothing in a search window. Elsewhere it edits the row, and for a row
        /// with a document that means the admin edit.
        /// </summary>
        private void incomesView_DoubleClick(object sender, EventArgs e)
        {
            if (IsPartOfSearchWindow) return;
            EditIncome();
        }

        /// <summary>
        /// Cost counterpart of menuPEdit_ButtonClick, with the admin cost popup in a search window.
        /// </summary>
        private void menuNEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow)
            {
                adminCostPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                return;
            }
            costPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void costView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if ((e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row) || (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User))
            {
                if (IsPartOfSearchWindow)
                {
                    adminCostPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
                    return;
                }

                costPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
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

        private void costView_DoubleClick(object sender, EventArgs e)
        {
            if (IsPartOfSearchWindow) return;
            EditCost();
        }

        /// <summary>
        /// The toolbar button and the popup item both run PrepareInvoice.
        /// </summary>
        private void btnInvoiceP_Click(object sender, EventArgs e)
        {
            PrepareInvoice();
        }

        private void btnInvoiceP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            PrepareInvoice();
        }

        /// <summary>
        /// The document button in an income row opens the invoice menu; it does nothing in a search
        /// window.
        /// </summary>
        private void invoiceMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow) return;
            invoicePopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// InitializeComponent wires this handler to the invoice edit item, btnEditInvoice.
        /// </summary>
        private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditInvoiceOrProforma();
        }

        /// <summary>
        /// Rebuilds the income menu for the current row just before it opens. Some bar items are
        /// shared with the invoice menu, so every conditional item is hidden first and shown again
        /// only if this row qualifies. With no current row the method returns before the reset, and
        /// the items keep their last state. Any exception is swallowed and the menu still opens.
        /// </summary>
        private void incomePopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;

                this.btnInsurancePrint.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInsuranceSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPenaltyDocCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                // With no document, invoicing is offered unless restricted, and so is the penalty
                // document. For example, a row with FdId 0 and no restrictions shows btnInvoiceP1
                // and btnPenaltyDocCreate; with HideInvoiceCreate set it shows only the penalty
                // item.
                if (o.FdId <= 0)
                {
                    if (uiRestrictions == null || !uiRestrictions.HideInvoiceCreate)
                        this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    this.btnPenaltyDocCreate.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    // With a document, FdType picks the submenu: an Invoice gets the
                    // invoice-actions submenu.
                    if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Invoice)
                    {
                        this.btnInvoiceOrProformaAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }

                    // The insurance submenu appears only for an Ndoc whose source is "aldedor"
                    // and whose document type is "InsurancePolicy".
                    if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Ndoc && o.FdSn == "aldedor" && o.FdDt == "InsurancePolicy")
                    {
                        this.btnInsuranceSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }

                    // The same test with document type "PenaltyDocument" shows the
                    // penalty-document submenu. A row with a document that matches none of these
                    // tests gets no document submenu.
                    if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Ndoc && o.FdSn == "aldedor" && o.FdDt == "PenaltyDocument")
                    {
                        this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// Rebuilds the invoice menu that opens from the document button. As in
        /// incomePopup_BeforePopup, the shared items are hidden first and then shown according to
        /// the row and uiRestrictions.
        /// </summary>
        private void invoicePopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;

                this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnEditInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPrintInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnInvoiceAdditionalActionsSubMenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;

                // With no document, only invoicing can appear, and only when it is not restricted.
                if (o.FdId <= 0)
                {
                    if (uiRestrictions == null || !uiRestrictions.HideInvoiceCreate)
                        this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                }
                else
                {
                    // For an Invoice, edit and print appear unless HideInvoiceEdit or
                    // HideInvoicePrint is set. They are checked again here because the reset above
                    // would otherwise undo EnforceUiRestrictions.
                    if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Invoice)
                    {
                        this.btnInvoiceP1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                        if (uiRestrictions == null || !uiRestrictions.HideInvoiceEdit)
                            this.btnEditInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                        if (uiRestrictions == null || !uiRestrictions.HideInvoicePrint)
                            this.btnPrintInvoice.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }

                    if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Ndoc && o.FdSn == "aldedor" && o.FdDt == "PenaltyDocument")
                    {
                        this.btnPenaltyDocSubmenu.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                    }
                }
            }
            catch { }
        }

        /// <summary>
        /// The toolbar cost-invoice button runs the two-step wizard in PrepareCostdoc; the popup
        /// items use single wizards instead.
        /// </summary>
        private void btnInvoiceN_Click(object sender, EventArgs e)
        {
            PrepareCostdoc();
        }

        /// <summary>
        /// Deletes the current income row after a Yes/No confirmation that shows its article name,
        /// its amount with two decimals and its currency. Any exception, a failed service call
        /// included, is swallowed with no message and no reload.
        /// </summary>
        private void btnDeleteIncome_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на приходна позиция {0}, {1:0.00} {2}. Моля потвърдете.", o.ArticleName, o.Amount, o.CurrencyCode), "Изтриване на приход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

                // The second argument is true when the row's RowIndex contains "0100-OrgTrf". A
                // null RowIndex throws here, and the catch swallows that too.
                accService.DeleteObligation(o.ObligationId, o.RowIndex.Contains("0100-OrgTrf"));
                RefillObligations();
            }
            catch { }
        }

        /// <summary>
        /// Cost counterpart, with the same confirmation, flag and silent catch.
        /// </summary>
        private void btnDeleteCost_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = costsBindingSource.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на разходна позиция {0}, {1:0.00} {2}. Моля потвърдете.", o.ArticleName, o.Amount, o.CurrencyCode), "Изтриване на разход", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes) return;

                accService.DeleteObligation(o.ObligationId, o.RowIndex.Contains("0100-OrgTrf"));
                RefillObligations();
            }
            catch { }
        }

        /// <summary>
        /// Opens the cost-document menu from the grid button; it does nothing in a search window.
        /// </summary>
        private void costdocMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (IsPartOfSearchWindow) return;
            costdocPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        /// <summary>
        /// Sets the cost-document menu from the current cost row. Without a document (FdId &lt;= 0)
        /// only the two register items show; with one, only edit and the cancel submenu show. Each
        /// opening sets all four items, so no reset step is needed, and restrictions are not
        /// consulted here.
        /// </summary>
        private void costdocPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = costsBindingSource.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;

                if (o.FdId <= 0)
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
        /// Cancels the invoice of the current income row. It needs an access check on rule
        /// "acc_invoicing_01" and a Yes/No confirmation that names FdSummary. Rows with FdId 0 or a
        /// type other than Invoice do nothing. As in EditInvoiceOrProforma, the code stays in a
        /// local variable.
        /// </summary>
        private void btnCancelInviceOrProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Invoice)
                {
                    string uac = welnerio.UacForm.UacCheck();
                    if (!securityService.CheckUacRule(uac, "acc_invoicing_01").IsGranted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до анулиране на финансов документ", "Анулиране на финансов документ", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Анулиране на {0}. Моля потвърдете.", o.FdSummary), "Анулиране на фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    // The reload runs only after a successful cancel. A ServiceException or
                    // AbortException ends quietly, and other exceptions are logged.
                    accService.InvoiceCancel(new enolasoapclient.AldedorSvc.InvoiceCancelReq() { InvoiceId = o.FdId });
                    RefillObligations();
                }

            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Prints the invoice of the current row. The NDocs that reference the invoice are
        /// requested, filtered to AccInvoicePrint, and the first one is printed. If that list is
        /// empty, indexing it throws and the general catch logs the failure.
        /// </summary>
        private void btnPrintInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Invoice)
                {
                    enolasoapclient.AldedorSvc.GetNdocsRes gndr = commonService.GetNdocs(new enolasoapclient.AldedorSvc.GetNdocsReq()
                    {
                        Id = o.FdId,
                        NDocType = enolasoapclient.AldedorSvc.NDocTypes.AccInvoicePrint,
                        RequestType = enolasoapclient.AldedorSvc.GetNdocsRequestTypes.GetByReferenceId,
                        FilterByType = true
                    });
                    shipmentDocumentProcessor.Print(gndr.NDocs[0]);
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Sends the invoice by e-mail: the first AccInvoiceNdoc of the invoice is fetched with its
        /// hard copy, and those bytes become a stream attachment. InitializeComponent sets this
        /// item's visibility to Never, and nothing in this class changes that.
        /// </summary>
        private void btnSendByEmailInvoice_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Invoice)
                {
                    enolasoapclient.AldedorSvc.GetNdocsRes gndr = commonService.GetNdocs(new enolasoapclient.AldedorSvc.GetNdocsReq()
                    {
                        Id = o.FdId,
                        NDocType = enolasoapclient.AldedorSvc.NDocTypes.AccInvoiceNdoc,
                        RequestType = enolasoapclient.AldedorSvc.GetNdocsRequestTypes.GetByReferenceId,
                        FilterByType = true
                    });
                    enolasoapclient.AldedorSvc.GetNdocContentRes gndcr = commonService.GetNdocContent(new enolasoapclient.AldedorSvc.GetNdocContentReq() { NDocId = gndr.NDocs[0].NDocId, GetHardCopy = true });

                    MemoryStream ms = new MemoryStream(gndcr.NDocHardCopy.HardCopyBytes);

                    using (welnerio.CommonForms.EmailSendForm f = new welnerio.CommonForms.EmailSendForm(startupContext.MainForm, startupContext.Role, null))
                    {
                        f.SetSubject(gndr.NDocs[0].Title);
                        // The attachment name joins title and format with a dot: title "F-100" and
                        // format "pdf" give "F-100.pdf".
                        string str = string.Format("{0}.{1}", gndr.NDocs[0].Title, gndr.NDocs[0].NDocFormatName);
                        f.AddAttachment(new welnerio.CommonForms.EmailMessageStreamAttachment() { Attachment = ms, AttachmentName = str, NDoc = gndr.NDocs[0] }, null);
                        f.ShowDialog();
                    }
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        #endregion eventHandlers...

        /// <summary>
        /// Registers a cost document for the shipment through the cost wizard, with its proforma
        /// button hidden. A zero refill count logs an information message and returns without
        /// reloading. Otherwise the grids reload after the dialog; its result is stored but not
        /// used.
        /// </summary>
        private void btnCostdocP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions o = new zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions();
                o.FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu;

                using (zendelio.AccountingDocuments.Wizards.PrepareCostdoc01Form f = new zendelio.AccountingDocuments.Wizards.PrepareCostdoc01Form(startupContext.MainForm, startupContext.Role, o))
                {
                    f.HideProformaButton();
                    if (f.RflShipmentObligations(shipmentId, true) == 0)
                    {
                        startupContext.MainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.");
                        return;
                    }

                    DialogResult r = f.ShowDialog();
                }

                RefillObligations();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Same flow with the proforma cost wizard opened directly.
        /// </summary>
        private void btnCostdocProformaP1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions o = new zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions();
                o.FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu;

                using (zendelio.AccountingDocuments.Wizards.PrepareCostdocProforma01Form p = new zendelio.AccountingDocuments.Wizards.PrepareCostdocProforma01Form(startupContext.MainForm, startupContext.Role, o))
                {
                    if (p.RflShipmentObligations(shipmentId, true) == 0)
                    {
                        startupContext.MainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.");
                        return;
                    }

                    p.ShowDialog();
                }

                RefillObligations();
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Cancels the cost document of the current cost row. The document is loaded first so the
        /// confirmation can show its number, short date and supplier. Costdoc goes to CancelCostdoc
        /// and CostdocProforma goes to CancelCostdocProforma. Other types, and rows with FdId 0, do
        /// nothing.
        /// </summary>
        private void btnCancelCostdocOrProforma_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = costsBindingSource.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.Costdoc)
                {
                    enolasoapclient.AldedorSvc.CostdocContainer c = accService.LoadCostdoc(o.FdId);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}", c.DocNum, c.DocDate.ToShortDateString(), c.SupplierName), "Анулиране на насрещна фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {

                        return;
                    }

                    accService.CancelCostdoc(c.CostdocId);
                    RefillObligations();
                }

                if (o.FdType == enolasoapclient.AldedorSvc.ObligationFdTypes.CostdocProforma)
                {
                    enolasoapclient.AldedorSvc.CostdocContainer c = accService.LoadCostdoc(o.FdId);

                    if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} от дата {1}, доставчик {2}", c.DocNum, c.DocDate.ToShortDateString(), c.SupplierName), "Анулиране на насрещна проформа фактура", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != System.Windows.Forms.DialogResult.Yes)
                    {
                        return;
                    }

                    accService.CancelCostdocProforma(c.CostdocId);
                    RefillObligations();
                }

            }
            catch (welnerio.Exceptions.AbortException) { }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        private void btnInsurancePolicyCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Admin edit of the current income row. A code already stored in uac is reused; otherwise
        /// the entered code must pass rule "shipment_obligation_admin_mode" before it is stored.
        /// The code travels to the admin editor through o.Uac, and the grids reload after it
        /// closes.
        /// </summary>
        private void btnAdminIncomeEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;

                uac = welnerio.Utils.Misc.Normalize(uac);
                if (uac.Length == 0)
                {
                    string enteredUac = welnerio.UacForm.UacCheck();
                    // A rejected code is not stored, so the next admin edit asks again.
                    if (!securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция към пратка", "Служебно редактиране на финансова позиция към пратка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    uac = enteredUac;
                }

                // The row object from the bound list carries the code into the editor.
                o.Uac = uac;

                using (zendelio.OperationalFinance.FinancePositions.FinancePositionEditor20AForm f = new zendelio.OperationalFinance.FinancePositions.FinancePositionEditor20AForm(startupContext.MainForm, startupContext.Role, o))
                {
                    f.ShowDialog();
                    RefillObligations();
                }
            }
            catch (welnerio.Exceptions.AbortException)
            {
                uac = "";
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Cost counterpart of btnAdminIncomeEdit_ItemClick. Both share the stored code, so one
        /// passed check covers admin edits in both grids.
        /// </summary>
        private void btnAdminCostEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = costsBindingSource.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;

                uac = welnerio.Utils.Misc.Normalize(uac);
                if (uac.Length == 0)
                {
                    string enteredUac = welnerio.UacForm.UacCheck();
                    if (!securityService.CheckUacRule(enteredUac, "shipment_obligation_admin_mode").IsGranted)
                    {
                        DevExpress.XtraEditors.XtraMessageBox.Show("Предоставения код няма достъп до процедурата по служебно редактиране на финансова позиция към пратка", "Служебно редактиране на финансова позиция към пратка", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                        return;
                    }
                    uac = enteredUac;
                }

                o.Uac = uac;

                using (zendelio.OperationalFinance.FinancePositions.FinancePositionEditor20AForm f = new zendelio.OperationalFinance.FinancePositions.FinancePositionEditor20AForm(startupContext.MainForm, startupContext.Role, o))
                {
                    f.ShowDialog();
                    RefillObligations();
                }
            }
            catch (welnerio.Exceptions.AbortException)
            {
                uac = "";
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Creates a penalty document for the supplier of the current income row. The service
        /// selects the shipment's obligations for that supplier, and an empty group list shows an
        /// information box and stops. Otherwise the claim wizard gets the selection, folder,
        /// document processor and supplier, and the grids reload after it closes.
        /// </summary>
        private void btnPenaltyDocCreate_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;

                enolasoapclient.AldedorSvc.PenaltyDocumentObligationsSelectRes res = accService.PenaltyDocumentObligationsSelect(new enolasoapclient.AldedorSvc.PenaltyDocumentObligationsSelectReq() { ShipmentId = shipmentId, SupplierId = o.SupplierId });

                if (res.ObligationsGroups.Count == 0)
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show($"Няма задължения за издаване на документ за неустойка.", "Документ за неустойка", MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                zendelio.AccountingDocuments.Wizards.PrepareClaimOptions claimOptions = new zendelio.AccountingDocuments.Wizards.PrepareClaimOptions();
                claimOptions.FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu;
                claimOptions.NDocProcessor = shipmentDocumentProcessor;
                claimOptions.SupplierId = o.SupplierId;
                claimOptions.ObligationsData = res;

                using (zendelio.AccountingDocuments.Wizards.PrepareClaim01Form f = new zendelio.AccountingDocuments.Wizards.PrepareClaim01Form(startupContext.MainForm, startupContext.Role, claimOptions))
                {
                    f.ShowDialog();
                    RefillObligations();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        private void btnInsuranceEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                enolasoapclient.AldedorSvc.NDocLoadRes dld = commonService.NDocLoad(new enolasoapclient.AldedorSvc.NDocLoadReq()
                {
                    ConnectorType = enolasoapclient.AldedorSvc.NDocConnectorTypes.InvoiceId, ObjectId = o.FdId
                });
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor v = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                v.Print(dld.NDoc);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Loads the NDoc linked to the row's document id through the InvoiceId connector and
        /// prints it with a new ShipmentDocumentProcessor, not the shared one. Rows without a
        /// document do nothing.
        /// </summary>
        private void btnInsurancePrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                enolasoapclient.AldedorSvc.NDocLoadRes dld = commonService.NDocLoad(new enolasoapclient.AldedorSvc.NDocLoadReq()
                {
                    ConnectorType = enolasoapclient.AldedorSvc.NDocConnectorTypes.InvoiceId, ObjectId = o.FdId
                });
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor v = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                v.Print(dld.NDoc);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Opens the external-note editor on the row's document id with unit price hidden.
        /// LoadExternalNote runs first; its result is not kept, but a ServiceException there ends
        /// the action before the editor opens.
        /// </summary>
        private void btnPenaltyDocEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                accService.LoadExternalNote(o.FdId);

                using (zendelio.AccountingDocuments.Editors.ExNoteEditorForm02 f = new zendelio.AccountingDocuments.Editors.ExNoteEditorForm02(startupContext.MainForm, startupContext.Role, o.FdId, new zendelio.AccountingDocuments.Editors.ExNoteEditorForm02Settings() { ShowUnitPrice = false }))
                {
                    f.ShowDialog();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Same load-and-print path as btnInsurancePrint_ItemClick, used for the penalty document.
        /// </summary>
        private void btnPenaltyDocPrint_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.ObligationContainer o = incomesBS.Current as enolasoapclient.AldedorSvc.ObligationContainer;
                if (o == null) return;
                if (o.FdId == 0) return;

                enolasoapclient.AldedorSvc.NDocLoadRes dld = commonService.NDocLoad(new enolasoapclient.AldedorSvc.NDocLoadReq()
                {
                    ConnectorType = enolasoapclient.AldedorSvc.NDocConnectorTypes.InvoiceId, ObjectId = o.FdId
                });
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor v = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(startupContext.MainForm, startupContext.Role);
                v.Print(dld.NDoc);
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// Popup counterpart of btnCostdocP1_ItemClick: same wizard, hidden proforma button, early
        /// exit on zero rows, and reload.
        /// </summary>
        private void btnInvoiceN1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions o = new zendelio.AccountingDocuments.Wizards.PrepareCostdocOptions();
                o.FolderOu = brirenexContextSelector.GetCurrentLine().FolderOu;

                using (zendelio.AccountingDocuments.Wizards.PrepareCostdoc01Form f = new zendelio.AccountingDocuments.Wizards.PrepareCostdoc01Form(startupContext.MainForm, startupContext.Role, o))
                {
                    f.HideProformaButton();
                    if (f.RflShipmentObligations(shipmentId, true) == 0)
                    {
                        startupContext.MainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.");
                        return;
                    }

                    DialogResult r = f.ShowDialog();
                }

                RefillObligations();

            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        private void btnEditCostdoc_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
        }

        /// <summary>
        /// Runs the TsFreeTarif calculator for the shipment. If it returns any price options, the
        /// obligations of the first option are generated without a prompt and the grids reload. A
        /// null or empty option list changes nothing.
        /// </summary>
        private void btnCalculatePrice_Click(object sender, EventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.TsFreeTarifByShipmentCalculatorRes ct = brirenexService.TsFreeTarifByShipmentCalculator(new enolasoapclient.AldedorSvc.TsFreeTarifByShipmentCalculatorReq() { ShipmentId = shipmentId});

                //ако има възможност за ценообразуване дай за една
                if (ct.Res.PriceAndOpportunityList != null && ct.Res.PriceAndOpportunityList.Count > 0)
                {
                    // All obligations of option 0 are sent; any further options are ignored.
                    brirenexService.TsFreeTarifGenerateShipmentObligations(new enolasoapclient.AldedorSvc.TsFreeTarifGenerateShipmentObligationsReq() { ShipmentId = shipmentId, Obligations = ct.Res.PriceAndOpportunityList[0].Obligations });
                    RefillObligations();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }

        /// <summary>
        /// TRO counterpart: the same calculate-then-generate flow, but the user must confirm first.
        /// The question shows the amount of the first item of the first option, so an item amount
        /// of 12.5 asks whether TRO should be 12.5. A No answer stops before anything is generated.
        /// </summary>
        private void btnCalculateTro_Click(object sender, EventArgs e)
        {
            try
            {
                enolasoapclient.AldedorSvc.TsTroTarifCalculatorRes ct = brirenexService.TsTroTarifCalculator(new enolasoapclient.AldedorSvc.TsTroTarifCalculatorReq() { ShipmentId = shipmentId });

                //ако има възможност за ценообразуване дай за една
                if (ct.Res.PriceAndOpportunityList != null && ct.Res.PriceAndOpportunityList.Count > 0)
                {
                    string text = $"Желаете ли ТРО да бъде за сумата {ct.Res.PriceAndOpportunityList[0].Obligations.Items[0].Amount}?";
                    if (DevExpress.XtraEditors.XtraMessageBox.Show(text, "Изчисляване на ТРО", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) return;

                    // The question showed only Items[0], but every obligation in the first option
                    // is generated.
                    brirenexService.TsTroTarifGenerateShipmentObligations(new enolasoapclient.AldedorSvc.TsTroTarifGenerateShipmentObligationsReq() { ShipmentId = shipmentId, Obligations = ct.Res.PriceAndOpportunityList[0].Obligations });
                    RefillObligations();
                }
            }
            catch (welnerio.Services.ServiceException) { }
            catch (Exception ex) { startupContext.MainForm.GetLogger().LogException(ex.Message, ex); }
        }
    }
}
