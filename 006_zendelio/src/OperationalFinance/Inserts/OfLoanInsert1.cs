/*
 * Shows the loans of one accounting period in the upper tree, where rows with a nonzero LlParentId
 * nest under their parent. It also shows, in the lower grid, the obligations of whichever loan is
 * current. Exec sets the period and calls Rfl to load the loans. Each change of the current loan
 * restarts the rflDetails timer, and its tick loads that loan's obligations, marks each one as a
 * draw or a fund, and shows or hides the positions tab. The actions open editor dialogs or call
 * AccountingService. Afterwards they reload either the loan list through Rfl or the obligation
 * list by re-enabling the timer. Most methods catch and discard exceptions, so a failed call just
 * leaves the view as it was.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using enolasoapclient.AldedorSvc;
using welnerio.Services;
using zendelio.OperationalFinance.FinancePositions;
using zendelio.OperationalFinance.Loans;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfLoanInsert1 : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        /// <summary>
        /// Passed on to the service and every dialog opened here. Only the two-argument constructor
        /// sets mainForm and role.
        /// </summary>
        private welnerio.IMainForm mainForm;
        private RoleContainer role;
        /// <summary>
        /// Set only in Exec. Rfl, CreateExNote and the timer tick read its AccountingPeriodId or
        /// CompanyId, so Exec must run before any of them can succeed.
        /// </summary>
        private AccountingPeriodContainer accountingPeriod;
        private AccountingService service;
        private SubjectService subjectService;
        /// <summary>
        /// Only builds the controls. service and accountingPeriod stay null, so Rfl and the other
        /// actions throw inside their try blocks and do nothing.
        /// </summary>
        public OfLoanInsert1()
        {
            InitializeComponent();
        }
        public OfLoanInsert1(welnerio.IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            service =new AccountingService(mainForm, role,null);
            subjectService = new SubjectService(mainForm, role);
        }
        #region Public Methods
        /// <summary>
        /// Attaches the control to the host, fills it and raises it above sibling controls before
        /// loading. The loan list is refreshed only after accountingPeriod has been assigned.
        /// </summary>
        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            base.Parent = Parent;
            Dock = DockStyle.Fill;
            BringToFront();
            accountingPeriod = AccountingPeriod;
            Rfl();
        }
        /// <summary>
        /// Only "Rfl" and "NewLoan" are handled. Any other command string falls through the switch
        /// and is ignored.
        /// </summary>
        public void ProcessCommand(string Command, object Param, object Sender)
        {
            switch (Command)
            {
                case "Rfl":
                    {
                        Rfl();
                        return;
                    }
                case "NewLoan":
                    {
                        NewLoan();
                        return;
                    }
            }
        }
        #endregion

        #region Private Methods
        /// <summary>
        /// Replacing the list resets the current loan. The CurrentChanged handler then restarts the
        /// timer, so the obligations grid is reloaded shortly after the loans.
        /// </summary>
        private void Rfl()
        {
            try
            {
                loansBindingSource.DataSource = service.GetLLForAp(accountingPeriod.AccountingPeriodId);
            }
            catch { }
        }

        private void NewLoan()
        {
            try
            {
                // Opened with the period rather than a loan, for creating a new loan. The list is
                // reloaded whatever the dialog result.
                using (Loans.LoansEditForm1 f = new Loans.LoansEditForm1(mainForm, role, accountingPeriod))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch { }
        }

        private void EditLoan()
        {
            try
            {
                LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
                if (loan == null)
                    return;
                // The list is reloaded even if the dialog was cancelled.
                using (Loans.LoansEditForm1 f = new Loans.LoansEditForm1(mainForm, role, loan))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch { }
        }

        private void NewInvestmantLoanTranch()
        {
            try
            {
                LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
                if (loan == null)
                    return;
                using (Loans.NewInvestmantLoanTranchForm f = new Loans.NewInvestmantLoanTranchForm(mainForm, role, loan))
                {
                    // Unlike NewLoan and EditLoan, the tree is refreshed only when the tranche
                    // dialog returns OK.
                    if (f.ShowDialog() != DialogResult.OK)
                        return;
                    Rfl();
                }
            }
            catch { }
        }

        /// <summary>
        /// Needs both a current loan and a current obligation. It sends a one-element id list with
        /// fixed options: the loan's currency, an empty folder, zero VAT and the current period id.
        /// </summary>
        private void CreateExNote()
        {
            try
            {
                LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
                if (loan == null)
                    return;

                ObligationContainer oc = loanObligationsBindingSource.Current as ObligationContainer;
                if (oc == null)
                    return;

                List<int> OId = new List<int>();
                OId.Add(oc.ObligationId);

                service.CreateExternalNote(OId, new CreateInvoiceOptions
                {
                    CurrencyCode = loan.CurrencyCode,
                    FolderOu = "",
                    ExternalSystemName = "aldedor",
                    ExternalSystemDocumentType = "InternalNote",
                    VatPercent = 0,
                    ApId = accountingPeriod.AccountingPeriodId
                });
                // Only the obligations are reloaded, through the timer tick; the loan tree is left
                // as it is.
                rflDetails.Enabled = true;
            }
            catch { }
        }

        private void ShowUpperPopupMenu()
        {
            try
            {
                // An is-check against null is false, so with no current row the menu is simply not
                // shown.
                if (!(loansBindingSource.Current is LeasingOrLoanContainer))
                    return;
                loanPopup.ShowPopup(Cursor.Position);
            }
            catch { }
        }

        private void DrawFromLoan()
        {
            try
            {
                LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
                if (loan == null)
                    return;

                // Builds an empty obligation for the editor: quantity 1, amount and unit price 0.
                // The company is the supplier and the lessor is the customer, with direction
                // SupplierToCustomer. When the loan's CompanyId equals the period's CompanyId,
                // this matches the test that the tick uses to mark draws.
                ObligationContainer oc = new ObligationContainer
                {
                    Amount = 0,
                    CurrencyCode = loan.CurrencyCode,
                    CustomerId = loan.LessorId,
                    CustomerName = loan.LeasorName,
                    LeasingOrLoanId = loan.LeasingOrLoanId,
                    Odt = ObligationDestinationTypes.SupplierToCustomer,
                    ObligationType = ObligationTypes.NonArticle,
                    Quantity = 1,
                    UnitPrice = 0,
                    SupplierId = loan.CompanyId,
                    SupplierName = loan.CompanyName,
                    InternalSpecialConditions=loan.Description,
                    SpecialConditions = loan.LeasingObjectTypeName,
                    SupplierProfitCenterId= loan.CustomerProfitCenterId,
                    SupplierProfitCenterName= loan.CustomerProfitCenterName
                };

                // Editor 06 is the one btnEditObligation_ItemClick also opens for obligations
                // whose supplier is the period's company.
                using (FinancePositionEditor06Form f = new FinancePositionEditor06Form(mainForm, role, loan, oc))
                {
                    f.ShowDialog();
                    // The obligations reload after the dialog closes, whether or not anything was
                    // saved.
                    rflDetails.Enabled = true;
                }
            }
            catch { }
        }

        private void FundToLoan()
        {
            try
            {
                LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
                if (loan == null)
                    return;

                // Mirrors DrawFromLoan with the roles swapped: the company is the customer and the
                // lessor the supplier, direction CustomerToSupplier. The loan's profit center goes
                // on the customer side here instead of the supplier side.
                ObligationContainer oc = new ObligationContainer
                {
                    Amount = 0,
                    CurrencyCode = loan.CurrencyCode,
                    CustomerId = loan.CompanyId,
                    CustomerName = loan.CompanyName,
                    LeasingOrLoanId = loan.LeasingOrLoanId,
                    Odt = ObligationDestinationTypes.CustomerToSupplier,
                    ObligationType = ObligationTypes.NonArticle,
                    Quantity = 1,
                    UnitPrice = 0,
                    SupplierId = loan.LessorId,
                    SupplierName = loan.LeasorName,
                    InternalSpecialConditions = loan.Description,
                    SpecialConditions = loan.LeasingObjectTypeName,
                    CustomerProfitCenterId=loan.CustomerProfitCenterId,
                    CustomerProfitCenterName=loan.CustomerProfitCenterName
                };

                // Editor 07 is the one also opened for editing obligations whose supplier is not
                // the period's company.
                using (FinancePositionEditor07Form f = new FinancePositionEditor07Form(mainForm, role, loan, oc))
                {
                    f.ShowDialog();
                    rflDetails.Enabled = true;
                }
            }
            catch { }
        }
        #endregion

        #region Event Handlers
        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            ShowUpperPopupMenu();
        }

        /// <summary>
        /// Only the column-header and user (empty area) menu types open the loan popup.
        /// </summary>
        private void loansView_PopupMenuShowing(object sender, DevExpress.XtraTreeList.PopupMenuShowingEventArgs e)
        {
            if (e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.Column
                || e.Menu.MenuType == DevExpress.XtraTreeList.Menu.TreeListMenuType.User)
                ShowUpperPopupMenu();
        }

        private void btnEditLoan1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditLoan();
        }

        private void btnNewInvestmantLoanTranch_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            NewInvestmantLoanTranch();
        }

        private void btnDrawFromLoan_Click(object sender, EventArgs e)
        {
            DrawFromLoan();
        }

        private void btnFundToLoan_Click(object sender, EventArgs e)
        {
            FundToLoan();
        }

        /// <summary>
        /// Switching the timer off and on again restarts its interval, so quick moves across
        /// several loans lead to a single obligations load. With the WinForms default of 100 ms,
        /// three selections made 50 ms apart trigger one load, 100 ms after the last.
        /// </summary>
        private void loansBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            rflDetails.Enabled = false;
            rflDetails.Enabled = true;
        }

        private void rflDetails_Tick(object sender, EventArgs e)
        {
            // Disabled first so each restart of the timer gives exactly one load.
            rflDetails.Enabled = false;
            try
            {
                LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
                if (loan == null)
                    return;
                // The tick re-reads the current loan, so the obligations always belong to
                // whichever row is current when the timer fires.
                List<ObligationContainer> OCs = service.GetLlObligations(loan.LeasingOrLoanId);
                foreach (ObligationContainer oc in OCs)
                {
                    // Classifies by supplier alone. If the period's company supplies the
                    // obligation, it is a draw with OdtId 1; every other supplier gives a fund
                    // with OdtId 2. OdtId feeds the icon-set format rule drawn in the type column.
                    if (oc.SupplierId == accountingPeriod.CompanyId)
                    {
                        oc.Odt = ObligationDestinationTypes.SupplierToCustomer;
                        oc.OdtName = "теглене";
                        oc.OdtId = 1;
                    }
                    else
                    {
                        oc.Odt = ObligationDestinationTypes.CustomerToSupplier;
                        oc.OdtName = "внасяне";
                        oc.OdtId = 2;
                    }
                }
                loanObligationsBindingSource.DataSource = OCs;
                // A LlParentId of 0 marks a top-level loan, whose positions tab is hidden.
                if (loan.LlParentId == 0)
                {
                    xtraTabPage1.PageVisible = false;
                }
                else
                {
                    // Read before the page is made visible, so the tab is selected automatically
                    // only when it goes from hidden to shown. A user's later choice of tab is kept
                    // across loan changes.
                    bool firstTime = !xtraTabPage1.PageVisible;
                    xtraTabPage1.PageVisible = true;
                    if (firstTime)
                        xtraTabControl1.SelectedTabPage = xtraTabPage1;
                }

            }
            catch
            {
                // On any failure the grid is emptied rather than left showing another loan's
                // obligations.
                loanObligationsBindingSource.DataSource = null;
            }
        }

        private void btnEditObligation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
                if (loan == null)
                    return;
                ObligationContainer oc = loanObligationsBindingSource.Current as ObligationContainer;
                if (oc == null)
                    return;
                // Uses the same supplier test as the tick to choose between the draw editor (06)
                // and the fund editor (07).
                if (oc.SupplierId == accountingPeriod.CompanyId)
                {
                    using (FinancePositionEditor06Form f = new FinancePositionEditor06Form(mainForm, role, loan, oc))
                    {
                        f.ShowDialog();
                        rflDetails.Enabled = true;
                    }
                }
                else
                {
                    using (FinancePositionEditor07Form f = new FinancePositionEditor07Form(mainForm, role, loan, oc))
                    {
                        f.ShowDialog();
                        rflDetails.Enabled = true;
                    }
                }
            }
            catch { }
        }

        private void menuEdit2_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Shown without checking for a current obligation. With none, BeforePopup leaves the
            // items enabled or disabled as they were last set.
            obligationsPopup.ShowPopup(Cursor.Position);
        }

        private void loanObligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column
                || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.User)
                obligationsPopup.ShowPopup(Cursor.Position);
        }

        private void btnCreateExNoteByObligation1_Click(object sender, EventArgs e)
        {
            CreateExNote();
        }

        private void loanPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // With no current loan the items keep their previous visibility. ShowUpperPopupMenu
            // does not open the menu in that case anyway.
            LeasingOrLoanContainer loan = loansBindingSource.Current as LeasingOrLoanContainer;
            if (loan == null)
                return;
            // A top-level loan offers editing and a new tranche, while a tranche (nonzero
            // LlParentId) offers only draw and fund.
            if (loan.LlParentId == 0)
            {
                btnEditLoan1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnNewInvestmantLoanTranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnDrawFromLoan1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnFundToLoan1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
            }
            else
            {
                btnEditLoan1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnNewInvestmantLoanTranch.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
                btnDrawFromLoan1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
                btnFundToLoan1.Visibility = DevExpress.XtraBars.BarItemVisibility.Always;
            }
        }

        private void btnDrawFromLoan1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            DrawFromLoan();
        }

        private void btnFundToLoan1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            FundToLoan();
        }

        private void btnCreateExNoteByObligation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateExNote();
        }

        private void obligationsPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ObligationContainer oc = loanObligationsBindingSource.Current as ObligationContainer;
            if (oc == null)
                return;
            // A positive FdId disables both editing and note creation for that obligation. A FdId
            // of 0 or less enables both again, because the same items are reused for every
            // obligation.
            if (oc.FdId > 0)
            {
                btnEditObligation.Enabled = false;
                btnCreateExNoteByObligation.Enabled = false;
            }
            else
            {
                btnEditObligation.Enabled = true;
                btnCreateExNoteByObligation.Enabled = true;
            }
        }
        #endregion

    }
}
