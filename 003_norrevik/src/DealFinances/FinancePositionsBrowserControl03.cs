/*
 * Shows the deals of one accounting period in the upper grid and, in the lower grid, the
 * obligations (income and cost positions) of the selected deal, and opens the dialogs and service
 * calls that create, edit, delete and invoice them. SetAccountingPeriod must be called first: it
 * stores the period and calls Rfl, which loads the deals. Moving between deals restarts the
 * detailsRefill timer, and its single tick calls RflObligations for the current deal. Most actions
 * reload the deals or obligations after their dialog closes. Shared state is the period, a lazily
 * cached role config with company and folder data, and the save-and-new fields that carry a
 * customer from one income dialog to the next.
 */
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Services;
using welnerio.Utils;
using zendelio.AccountingDocuments.Wizards;
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace norrevik.DealFinances {

    /// <summary>
    /// Класът е за контрол за предявяване на финансовите позиции свързани със сделките.
    /// </summary>
    public partial class FinancePositionsBrowserControl03 : DevExpress.XtraEditors.XtraUserControl, welnerio.Interfaces.BRIRENEX.IShipmentLocator {
        private IMainForm mainForm = null;

        private RoleContainer role = null;

        private AccountingPeriodContainer accountingPeriod = null;

        private DealFinanceManagerForm dealFinanceManagerForm = null;

        /// <summary>
        /// Cached result of GetGlRoleSimpleDealConfig; stays null until the first call that needs
        /// company, profit center or folder data.
        /// </summary>
        private GlRoleSimpleDealConfig glRoleSimpleDealConfig;

        private AccountingService accountingService;

        private SubjectService subjectService;

        private ConfigurationService configurationService;

        /// <summary>
        /// Together with the three fields below, holds the customer and customer profit center of
        /// the last position saved with "save and new" (dialog result Yes), so the next NewIncome
        /// can prefill them.
        /// </summary>
        private int saveAndNewCustomerId;

        private string saveAndNewCustomerName;

        private int saveAndNewCustomerFcId;

        private string saveAndNewCustomerFcName;

        /// <summary>
        /// Set when a dialog returns Yes and cleared by the NewIncome call that uses the saved
        /// customer, so the prefill applies to exactly one new position.
        /// </summary>
        private bool saveAndNewInprogress = false;

        /// <summary>
        /// Only builds the controls. The main form, role and services stay null, so any member that
        /// reaches them needs the three-argument constructor.
        /// </summary>
        public FinancePositionsBrowserControl03() {
            InitializeComponent();
        }

        /// <summary>
        /// Chains to the parameterless constructor so the controls exist before the services are
        /// created. Each service is built from the same main form and role.
        /// </summary>
        public FinancePositionsBrowserControl03(IMainForm MainForm, RoleContainer Role, DealFinanceManagerForm DealFinanceManagerForm) : this() {
            this.dealFinanceManagerForm = DealFinanceManagerForm;

            this.mainForm = MainForm;

            this.role = Role;

            this.accountingService = new AccountingService(this.mainForm, this.role);
            
            this.subjectService = new SubjectService(this.mainForm, this.role);

            this.configurationService = new ConfigurationService(this.mainForm, this.role);
        }

        /// <summary>
        /// Loads the config from the configuration service on first use and reuses it afterwards.
        /// If the service returns null, the next call tries to load it again.
        /// </summary>
        private GlRoleSimpleDealConfig GetGlRoleSimpleDealConfig() {
            if (this.glRoleSimpleDealConfig == null) {
                this.glRoleSimpleDealConfig = this.configurationService.LoadGlRoleSimpleDealConfig();
            }
            return this.glRoleSimpleDealConfig;
        }

        /// <summary>
        /// Задай счетоводен период.
        /// </summary>
        public void SetAccountingPeriod(AccountingPeriodContainer AccountingPeriod) {
            this.accountingPeriod = AccountingPeriod;
            // Reloads the deals at once, so the grids always match the period just set.
            this.Rfl();
        }

        /// <summary>
        /// Зареждане на сделките за счетоводния период.
        /// </summary>
        public void Rfl() {
            // Requires accountingPeriod. Before SetAccountingPeriod it is null, the property
            // access throws, and the general catch logs the error.
            try {
                DealsByPeriodSelectRes list = this.accountingService.DealsByPeriodSelect(new DealsByPeriodSelectReq() {
                    AccountingPeriodId = this.accountingPeriod.AccountingPeriodId
                });
                // Replacing the data source moves Current and raises CurrentChanged, which
                // schedules an obligations reload through the timer.
                this.dealsBindingSource.DataSource = list.Items;
                // Runs after the new list is bound because it checks the binding source's count.
                this.EnableActionsAccordingDealCount();
            } catch (ServiceException ) {
            } catch (Exception e) {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Loads the obligations of the current deal into the lower grid. If no deal is selected,
        /// the grid keeps its old contents. Any exception is dropped without a log.
        /// </summary>
        private void RflObligations() {
            try {
                DealContainer item = this.dealsBindingSource.Current as DealContainer;
                if (item == null) {
                    return;
                }
                var list = this.accountingService.GetDealObligations(item.DealId);
                this.obligationsBS.DataSource = list;
            } catch { }
        }

        /// <summary>
        /// Стартиране на процедура по регистриране на нова сделка.
        /// </summary>
        public void DealCreate() {
            try {
                // The new deal only gets the period and company ids here; the editor dialog fills
                // in and saves the rest.
                DealContainer item = new DealContainer();
                item.AccountingPeriodId = this.accountingPeriod.AccountingPeriodId;
                item.CompanyAccountingId = this.accountingPeriod.CompanyAccountingId;
                DealEditor01FormParams p = new DealEditor01FormParams() {
                    MainForm = this.mainForm, Role = this.role, Deal = item, Title = "Нова сделка"
                };
                using (DealEditor03Form e = new DealEditor03Form(p)) {
                    if (e.ShowDialog() != DialogResult.OK) {
                        return;
                    }

                    // The deal list is reloaded only when the dialog returns OK. A cancelled
                    // dialog leaves the grid as it was.
                    this.Rfl();
                }
            } catch (ServiceException ) {
            } catch (Exception e) {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Стартиране на процедура по редактиране на сделка.
        /// </summary>
        public void EditDeal() {
            try {
                DealContainer item = this.dealsBindingSource.Current as DealContainer;
                if (item == null) {
                    return;
                }
                // Unlike DealCreate, this passes the accounting period to the editor as well. The
                // selected deal object itself is handed over, not a copy made here.
                DealEditor01FormParams dealEditor01FormParams = new DealEditor01FormParams();
                dealEditor01FormParams.MainForm = this.mainForm;
                dealEditor01FormParams.Role = this.role;
                dealEditor01FormParams.Deal = item;
                dealEditor01FormParams.Title = "Редактиране на сделка";
                dealEditor01FormParams.AccountingPeriod = this.accountingPeriod;
                DealEditor01FormParams dealEditor01FormParams1 = dealEditor01FormParams;
                using (DealEditor03Form dealEditor03Form = new DealEditor03Form(dealEditor01FormParams1)) {
                    if (dealEditor03Form.ShowDialog() != DialogResult.OK) {
                        // The list is reloaded on cancel too, so any change the dialog made to the
                        // bound deal object is replaced by server data.
                        this.Rfl();
                        return;
                    }

                    this.Rfl();
                }
            } catch (ServiceException ) {
            } catch (Exception e) {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Регистриране на приход към сделката.
        /// </summary>
        public void NewIncome() {
            try {
                DealContainer item = this.dealsBindingSource.Current as DealContainer;
                if (item == null) {
                    return;
                }

                // Builds a new income position for the current deal. The company from the role
                // config is the supplier, so only the customer side is left to the user.
                ObligationContainer financePosition = new ObligationContainer();
                financePosition.DealId = item.DealId;
                financePosition.ObligationType = ObligationTypes.income;

                financePosition.SupplierId = this.GetGlRoleSimpleDealConfig().CompanyId;
                financePosition.SupplierName = this.GetGlRoleSimpleDealConfig().CompanyName;
                financePosition.SupplierProfitCenterId = this.GetGlRoleSimpleDealConfig().CompanyProfitCenterId;
                financePosition.SupplierProfitCenterName = this.GetGlRoleSimpleDealConfig().CompanyProfitCenterName;
                financePosition.AccountingPeriodId = this.accountingPeriod.AccountingPeriodId;


                financePosition.CurrencyCode = "EUR";
                // The config's default currency is the value the new position takes into the
                // editor.
                financePosition.CurrencyCode = this.GetGlRoleSimpleDealConfig().DefaultCurency;


                financePosition.RowIndex = "0020-TsIncome|^";

                // Prefills the customer only right after a "save and new". The flag is cleared
                // first, so a later plain NewIncome starts with an empty customer.
                if (this.saveAndNewInprogress) {
                    saveAndNewInprogress = false;
                    financePosition.CustomerId = this.saveAndNewCustomerId;
                    financePosition.CustomerName = this.saveAndNewCustomerName;
                    financePosition.CustomerProfitCenterId = this.saveAndNewCustomerFcId;
                    financePosition.CustomerProfitCenterName = this.saveAndNewCustomerFcName;
                }

                using (FinancePositionEditorForm03 dlg = new FinancePositionEditorForm03(this.mainForm, this.role, financePosition)) {
                    // The obligations are reloaded whatever the dialog returns. A result of Yes
                    // means "save and new".
                    var x = dlg.ShowDialog();
                    this.RflObligations();
                    if (x == DialogResult.Yes) {
                        // Reads the customer from the same object the dialog edited. For example,
                        // if the user picked customer 42, the next position opens with customer 42
                        // already set.
                        this.saveAndNewCustomerId = financePosition.CustomerId;
                        this.saveAndNewCustomerName = financePosition.CustomerName;
                        this.saveAndNewCustomerFcId = financePosition.CustomerProfitCenterId;
                        this.saveAndNewCustomerFcName = financePosition.CustomerProfitCenterName;
                        this.saveAndNewInprogress = true;
                        // Recursive call: each further Yes opens a fresh dialog while the current
                        // one is still inside its using block. The chain ends at the first result
                        // other than Yes.
                        this.NewIncome();
                    }
                }
            } catch (ServiceException ) {
            } catch (Exception e) {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }


        /// <summary>
        /// Редактиране на позиция.
        /// </summary>
        public void EditObligation() {
            try {
                // Edits the obligation currently selected in the lower grid in place; the dialog
                // receives that bound object.
                ObligationContainer financePosition = this.obligationsBS.Current as ObligationContainer;
                if (financePosition == null) {
                    return;
                }

                using (FinancePositionEditorForm03 dlg = new FinancePositionEditorForm03(this.mainForm, this.role, financePosition)) {
                    var x = dlg.ShowDialog();
                    this.RflObligations();
                    // A Yes from editing also starts a new income for the current deal, with the
                    // customer of the position just edited prefilled.
                    if (x == DialogResult.Yes) {
                        this.saveAndNewCustomerId = financePosition.CustomerId;
                        this.saveAndNewCustomerName = financePosition.CustomerName;
                        this.saveAndNewCustomerFcId =   financePosition.CustomerProfitCenterId;
                        this.saveAndNewCustomerFcName = financePosition.CustomerProfitCenterName;
                        this.saveAndNewInprogress = true;
                        this.NewIncome();
                    }
                }
            } catch (ServiceException ) {
            } catch (Exception e) {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// Изтриване на избраната операция.
        /// </summary>
        public void DeleteObligation() {
            try {
                ObligationContainer financePosition = this.obligationsBS.Current as ObligationContainer;
                if (financePosition == null) {
                    return;
                }

                // A positive FdId marks a position that is linked to an invoice; such positions
                // are refused with a logged error instead of being deleted.
                if (financePosition.FdId > 0) {
                    this.mainForm.GetLogger().LogError("Финансовата позиция е фактурирана и не подлежи на изтриване");
                    return;
                }

                // Asks for confirmation and shows article, amount and currency, for example
                // "Избрахте изтриване на Freight (150, EUR)". Any answer other than Yes stops
                // here.
                if (DevExpress.XtraEditors.XtraMessageBox.Show(string.Format("Избрахте изтриване на {0} ({1}, {2})", financePosition.ArticleName, financePosition.Amount, financePosition.CurrencyCode), "Изтриване на финансова позиция", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes) {
                    return;
                }
                this.accountingService.DeleteObligation(financePosition.ObligationId, false);
                // Reloads from the service instead of removing the row locally, so the grid shows
                // the server's state.
                this.RflObligations();
            } catch (AbortException ) {
            } catch (ServiceException ) {
            } catch (Exception e) {
                this.mainForm.GetLogger().LogException(Misc.GetInternalErrorMessage(e.Message), e);
            }
        }

        /// <summary>
        /// With no deals, clears the obligations grid and disables the deal and position actions.
        /// With deals, it enables edit, new income and invoicing. The cost buttons are left in
        /// whatever state they already had.
        /// </summary>
        private void EnableActionsAccordingDealCount() {
            if (this.dealsBindingSource.Count == 0) {
                this.obligationsBS.Clear();
                this.btnEditDeal.Enabled = false;
                this.btnNewIncome.Enabled = false;
                this.btnNewIncome1.Enabled = false;
                this.btnNewCost.Enabled = false;
                this.btnNewCost1.Enabled = false;
                this.btnPrepareInvoice.Enabled = false;
                this.btnEnterCostDocument.Enabled = false;
                return;
            }

            this.btnEditDeal.Enabled = true;
            this.btnNewIncome.Enabled = true;
            this.btnNewIncome1.Enabled = true;
            this.btnPrepareInvoice.Enabled = true;
        }

        private void DisableAllActions() {
            this.btnEditDeal.Enabled = false;
            this.btnNewIncome.Enabled = false;
            this.btnNewIncome1.Enabled = false;
            this.btnNewCost.Enabled = false;
            this.btnNewCost1.Enabled = false;
            this.btnEditObligation.Enabled = false;
            this.btnDeleteObligation.Enabled = false;

            this.btnPrepareInvoice.Enabled = false;
            this.btnEnterCostDocument.Enabled = false;
        }

        /// <summary>
        /// Стартиране на процедура по фактуриране на нефактурираните приходи.
        /// </summary>
        public void MakeInvoice() {
            try {
                // The wizard is limited to a single supplier profit center: the company's own one
                // from the role config.
                List<int>  incomeProfitCenters = new List<int>();
                incomeProfitCenters.Add(this.GetGlRoleSimpleDealConfig().CompanyProfitCenterId);
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor nDocProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
                // Passes this control as ShipmentLocator, so the wizard can call Locate to open a
                // shipment search.
                DealFinancePrepareInvoice01FormContext context = new DealFinancePrepareInvoice01FormContext() { MainForm = this.mainForm, Role = this.role, SupplierProfitCentersIds = incomeProfitCenters, FolderOu = this.GetGlRoleSimpleDealConfig().FolderOu, ShipmentLocator = this, NDocProcessor = nDocProcessor };
                using (DealFinancePrepareInvoice01Form f = new DealFinancePrepareInvoice01Form(context)) {
                    f.ShowDialog();
                }
                // Obligations are reloaded whatever the wizard's result, because invoicing can
                // change FdId and the invoice summary of rows.
                this.RflObligations();
            } catch (ServiceException ) {
            } catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnEditDeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.EditDeal();
        }

        private void freeFpView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User) {
                this.dealsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void dealsMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            this.dealsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void freeFpView_DoubleClick(object sender, EventArgs e) {
            this.EditDeal();
        }

        private void btnNewIncome_Click(object sender, EventArgs e) {
            this.NewIncome();
        }

        /// <summary>
        /// Switching Enabled off and on restarts the timer's interval. Quick moves through the
        /// deals therefore cause a single obligations load, after the user stops on a deal.
        /// </summary>
        private void dealsBindingSource_CurrentChanged(object sender, EventArgs e) {
            this.detailsRefill.Enabled = false;
            this.detailsRefill.Enabled = true;
        }

        private void detailsRefill_Tick(object sender, EventArgs e) {
            // Stops the timer first, so each restart produces exactly one reload.
            this.detailsRefill.Enabled = false;
            if (!(dealsBindingSource.Current is DealContainer)) {
                return;
            }
            this.RflObligations();
        }

        /// <summary>
        /// Shows the obligations popup only for row and user menu types. Column header and other
        /// grid menus keep the grid's default behaviour.
        /// </summary>
        private void obligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row  || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User) {
                this.obligationsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void obligationsMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e) {
            this.obligationsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
        }

        private void btnEditObligation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.EditObligation();
        }

        /// <summary>
        /// A double-click anywhere in the obligations view opens the currently focused obligation
        /// for editing.
        /// </summary>
        private void obligationsView_DoubleClick(object sender, EventArgs e) {
            this.EditObligation();
        }

        private void obligationsPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e) {
        }

        private void btnDeleteObligation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.DeleteObligation();
        }

        private void btnNewDeal_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            this.DealCreate();
        }

        /// <summary>
        /// Shows the same deals popup that the menu button in each deal row opens.
        /// </summary>
        private void dealsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e) {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User) {
                this.dealsPopup.ShowPopup(System.Windows.Forms.Cursor.Position);
            }
        }

        private void btnNewIncome1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            NewIncome();
        }

        private void btnPrepareInvoice2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // This invoicing path needs a selected obligation, and the wizard is limited to
                // that obligation's customer.
                ObligationContainer opr = this.obligationsBS.Current as ObligationContainer;
                if (opr == null) {
                    return;
                }

                
                List<int> incomeProfitCenters = new List<int>();
                incomeProfitCenters.Add(this.GetGlRoleSimpleDealConfig().CompanyProfitCenterId);
                norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor nDocProcessor = new norrevik.Shipments.ShipmentDetailDataBrowsers.ShipmentDocumentProcessor(this.mainForm, this.role);
                DealFinancePrepareInvoice01FormContext context = new DealFinancePrepareInvoice01FormContext() { MainForm = this.mainForm, Role = this.role, SupplierProfitCentersIds = incomeProfitCenters, FolderOu = this.GetGlRoleSimpleDealConfig().FolderOu, ShipmentLocator = this, NDocProcessor = nDocProcessor ,CustomerId=opr.CustomerId};
                using (DealFinancePrepareInvoice01Form f = new DealFinancePrepareInvoice01Form(context)) {
                    // Called before ShowDialog so the wizard opens past its first page, which the
                    // customer in the context makes unnecessary.
                    f.SkipPage1();
                    f.ShowDialog();
                }
                this.RflObligations();
            } catch (ServiceException ) {
            } catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnEnterCostDocument2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                DealContainer deal = this.dealsBindingSource.Current as DealContainer;
                if (deal == null) {
                    return;
                }

                PrepareCostdocOptions options = new PrepareCostdocOptions();
                // The folder organisational unit comes from the accounting period's index string,
                // not from the role config that MakeInvoice uses.
                IndexProcessor parser = new IndexProcessor(this.accountingPeriod.AccountingPeriodIndex);
                options.FolderOu = parser.GetIndexValue("0101_FolderOu");
                using (PrepareCostdoc01Form dlg = new PrepareCostdoc01Form(this.mainForm, this.role, options)) {
                    // The forms load the deal's obligations before they are shown. A count of 0
                    // logs an info message and returns without a reload, because nothing could
                    // have changed.
                    if (dlg.RflDealObligations(deal.DealId) == 0) {
                        this.mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.");
                        return;
                    }

                    // Only a Yes from the first form leads to the second, proforma step; that step
                    // runs its own check for obligations.
                    if (dlg.ShowDialog() == DialogResult.Yes) {
                        using (PrepareCostdocProforma01Form dlg2 = new PrepareCostdocProforma01Form(this.mainForm, this.role, options)) {
                            if (dlg2.RflDealObligations(deal.DealId) == 0) {
                                this.mainForm.GetLogger().LogInfo("По избраната позиция няма разходи за оправдаване.");
                                return;
                            }
                            dlg2.ShowDialog();
                        }
                    }

                    // Reached after the first form closes with any result, unless the proforma
                    // step returned early.
                    this.RflObligations();
                }
            } catch (ServiceException ) {
            } catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnCreateExNote_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            try {
                // Requires a selected deal and a selected obligation. The note is created for that
                // one obligation only.
                if (!(dealsBindingSource.Current is DealContainer)) {
                    return;
                }

                ObligationContainer opr = this.obligationsBS.Current as ObligationContainer;
                if (opr == null) {
                    return;
                }

                List<int> oprIds = new List<int>();
                oprIds.Add(opr.ObligationId);
                CreateInvoiceOptions options = new CreateInvoiceOptions();
                options.CurrencyCode = opr.CurrencyCode;
                // The external system values are fixed strings passed unchanged to
                // CreateExternalNote, with VAT set to 0.
                options.ExternalSystemName = "aldedor";
                options.ExternalSystemDocumentType = "InternalNote";
                options.VatPercent = 0;
                options.ApId = this.accountingPeriod.AccountingPeriodId;
                accountingService.CreateExternalNote(oprIds, options);
                // Schedules the obligations reload through the timer instead of calling
                // RflObligations directly. The reload happens on the next tick, provided a deal is
                // still selected.
                this.detailsRefill.Enabled = true;
            } catch (ServiceException ) {
            } catch (Exception ex) {
                this.mainForm.GetLogger().LogException(ex.Message, ex);
            }
        }

        private void btnPrepareInvoice_Click(object sender, EventArgs e) {
            // Reuses the popup handler. Its event arguments are not read, so null is passed;
            // without a selected obligation nothing happens.
            this.btnPrepareInvoice2_ItemClick(this, null);
        }

        private void btnEnterCostDocument_Click(object sender, EventArgs e) {
            this.btnEnterCostDocument2_ItemClick(this, null);
        }

        /// <summary>
        /// Въвеждане на разходен документ по текущата сделка.
        /// </summary>
        public void EnterCostDocument() {
            // Public entry point with the same behaviour as the cost document menu item: it needs
            // a selected deal and uses the current period's folder.
            this.btnEnterCostDocument2_ItemClick(this, null);
        }

        /// <summary>
        /// Реализация на IShipmentLocator.
        /// Моментно локира и показва заявлената пратка.
        /// </summary>
        public void Locate(int ShipmentId) {
            // The search form is shown modeless and kept on top, so it stays visible over a modal
            // wizard that called Locate. It then searches by the given shipment id.
            norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm f = new norrevik.Shipments.ShipmentSearch.ShipmentsSearchForm(this.mainForm, this.role);
            f.Show();
            f.TopMost = true;
            f.SearchByReference(ShipmentId);
        }
    }
}
