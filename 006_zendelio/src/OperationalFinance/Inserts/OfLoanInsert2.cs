/*
 * Lists the loan contracts of one accounting period in an upper grid and, below, the draw and
 * repayment obligations of whichever loan is current. Exec docks the control into its host and
 * loads the loans through Rfl. ProcessCommand lets the host ask for a reload or a new loan. When
 * the current loan changes, the rflDetails timer restarts; its tick fetches that loan's
 * obligations and marks each one as a draw or a repayment by comparing its supplier with the
 * period's company. Loan dialogs end with Rfl, while obligation dialogs re-arm the timer so only
 * the lower grid reloads.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraEditors.Controls;
using welnerio;
using welnerio.Services;
using enolasoapclient.AldedorSvc;
using welnerio.Components;
using zendelio.OperationalFinance.Loans;
using DevExpress.XtraTab;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.WinExplorer;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfLoanInsert2 : DevExpress.XtraEditors.XtraUserControl, IOfInsert
    {
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Assigned only in Exec. Rfl and the timer tick read its id and company, so they need Exec
        /// to have run first.
        /// </summary>
        AccountingPeriodContainer accountingPeriod;

        AccountingService service;
        SubjectService subjectService;

        /// <summary>
        /// Builds only the controls. mainForm, role and the services stay null, so a reload from an
        /// instance made this way cannot succeed.
        /// </summary>
        public OfLoanInsert2()
        {
            InitializeComponent();
        }

        /// <summary>
        /// InitializeComponent runs before the services are created, so designer-wired events can
        /// fire while service is still null.
        /// </summary>
        public OfLoanInsert2(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role, null);
            subjectService = new SubjectService(mainForm, role);
        }

        #region Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        /// <summary>
        /// Изпълнява контрола
        /// </summary>
        /// <param name="Parent">Контрола - родител</param>
        /// <param name="AccountingPeriod">Счетоводен сезон</param>
        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            this.Parent = Parent;
            Dock = DockStyle.Fill;
            BringToFront();

            // This must be set before Rfl, which reads AccountingPeriodId from it.
            accountingPeriod = AccountingPeriod;

            Rfl();
        }
        #endregion

        #region ProcessCommand(string Command,object Param)
        /// <summary>
        /// Изпълнява команда от извикващата форма
        /// </summary>
        /// <param name="Command">Команда</param>
        /// <param name="Param">Параметър</param>
        public void ProcessCommand(string Command, object Param, object Sender)
        {
            // Commands are matched by exact, case-sensitive string comparison. Any other command
            // is ignored.
            if (Command == "Rfl")
            {
                Rfl();
                return;
            }

            if (Command == "NewLoan")
            {
                NewLoan();
                return;
            }
        }
        #endregion

        #region Rfl()

        void Rfl()
        {
            try
            {
                // On failure the exception is logged and the previously bound loan list stays in
                // the grid.
                loansBindingSource.DataSource = service.GetLLForAp(accountingPeriod.AccountingPeriodId);
            }
            catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        void NewLoan()
        {
            // The new-loan editor gets the period, while EditLoan passes the selected loan. The
            // list is reloaded after the dialog closes, whatever its result.
            using (LoansEditForm2 f = new LoansEditForm2(mainForm, role, accountingPeriod))
            {
                f.ShowDialog();
                Rfl();
            }
        }

        void EditLoan()
        {
            try
            {
                LeasingOrLoanContainer l = loansBindingSource.Current as LeasingOrLoanContainer;
                if (l == null) return;

                using (LoansEditForm2 f = new LoansEditForm2(mainForm, role, l))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch (Exception ex) { mainForm.GetLogger().LogException(ex.Message, ex, true); }
        }

        /// <summary>
        /// Needs both a current loan and a current obligation. It sends a one-element id list, with
        /// currency from the loan, the period id and zero VAT. Exceptions are caught and dropped
        /// without logging, so a failure shows nothing.
        /// </summary>
        void CreateExNote()
        {
            try
            {
                LeasingOrLoanContainer l = loansBindingSource.Current as LeasingOrLoanContainer;
                if (l == null) return;

                ObligationContainer o = loanObligationsBindingSource.Current as ObligationContainer;
                if (o == null) return;

                List<int> oblIds = new List<int>();
                oblIds.AddRange(new int[] { o.ObligationId });
                service.CreateExternalNote(oblIds, new CreateInvoiceOptions()
                {
                    CurrencyCode = l.CurrencyCode,
                    FolderOu = "",
                    ExternalSystemName = "aldedor",
                    ExternalSystemDocumentType = "InternalNote",
                    VatPercent = 0,
                    ApId = accountingPeriod.AccountingPeriodId,
                });
                // Re-arms the one-shot timer so the obligations grid reloads shortly after the
                // note is created.
                rflDetails.Enabled = true;
            }
            catch { }
        }

        void DrawFromLoan()
        {
            try
            {
                LeasingOrLoanContainer l = loansBindingSource.Current as LeasingOrLoanContainer;
                if (l == null) return;

                // A blank draw. The lender is the customer and our company is the supplier, which
                // is exactly what rflDetails_Tick later classifies as BONDS ("теглене"). The
                // profit centre comes from the loan's customer side.
                ObligationContainer o = new ObligationContainer()
                {
                    Amount = 0,
                    CurrencyCode = l.CurrencyCode,
                    CustomerId = l.LessorId,
                    CustomerName = l.LeasorName,
                    LeasingOrLoanId = l.LeasingOrLoanId,
                    Odt = ObligationDestinationTypes.BONDS,
                    ObligationType = ObligationTypes.Default,
                    Quantity = 1,
                    UnitPrice = 0,
                    SupplierId = l.CompanyId,
                    SupplierName = l.CompanyName,
                    InternalSpecialConditions = l.Description,
                    SpecialConditions = l.LeasingObjectTypeName,
                    SupplierProfitCenterId = l.CustomerProfitCenterId,
                    SupplierProfitCenterName = l.CustomerProfitCenterName,
                };

                // The draw editor (06) gets the loan and the prefilled obligation. The timer is
                // re-armed after the dialog closes, whether or not anything was saved.
                using (OperationalFinance.FinancePositions.FinancePositionEditor06Form f = new OperationalFinance.FinancePositions.FinancePositionEditor06Form(mainForm, role, l, o))
                {
                    f.ShowDialog();
                    rflDetails.Enabled = true;
                }
            }
            catch { }
        }

        void FundToLoan()
        {
            try
            {
                LeasingOrLoanContainer l = loansBindingSource.Current as LeasingOrLoanContainer;
                if (l == null) return;

                // This mirrors DrawFromLoan with the roles swapped: our company is the customer
                // and the lender is the supplier, so the tick will classify it as OBLIGATION
                // ("внасяне"). Here the profit centre goes to the customer side.
                ObligationContainer o = new ObligationContainer()
                {
                    Amount = 0,
                    CurrencyCode = l.CurrencyCode,
                    CustomerId = l.CompanyId,
                    CustomerName = l.CompanyName,
                    LeasingOrLoanId = l.LeasingOrLoanId,
                    Odt = ObligationDestinationTypes.OBLIGATION,
                    ObligationType = ObligationTypes.Default,
                    Quantity = 1,
                    UnitPrice = 0,
                    SupplierId = l.LessorId,
                    SupplierName = l.LeasorName,
                    InternalSpecialConditions = l.Description,
                    SpecialConditions = l.LeasingObjectTypeName,
                    CustomerProfitCenterId = l.CustomerProfitCenterId,
                    CustomerProfitCenterName = l.CustomerProfitCenterName
                };

                using (OperationalFinance.FinancePositions.FinancePositionEditor07Form f = new OperationalFinance.FinancePositions.FinancePositionEditor07Form(mainForm, role, l, o))
                {
                    f.ShowDialog();
                    rflDetails.Enabled = true;
                }
            }
            catch { }
        }
        #endregion

        #region loanPopup
        /// <summary>
        /// The glyph button in the loans grid shows the loan menu at the mouse position.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            loanPopup.ShowPopup(Cursor.Position);
        }

        private void loansView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // Only row and column menus are replaced by loanPopup. Other grid menu types keep
            // their default behaviour.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                loanPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnEditLoan1_ItemClick(object sender, ItemClickEventArgs e)
        {
            EditLoan();
        }

        private void btnDrawFromLoan_Click(object sender, EventArgs e)
        {
            DrawFromLoan();
        }

        private void btnFundToLoan_Click(object sender, EventArgs e)
        {
            FundToLoan();
        }

        private void loansBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            // Switching the timer off and on restarts its interval. Quick changes of the current
            // loan therefore produce one fetch, after the last change, instead of one per row.
            rflDetails.Enabled = false;
            rflDetails.Enabled = true;
        }

        private void rflDetails_Tick(object sender, EventArgs e)
        {
            // Disabling first makes each tick one-shot, and the event handlers restart it as
            // needed.
            rflDetails.Enabled = false;

            try
            {
                LeasingOrLoanContainer l = loansBindingSource.Current as LeasingOrLoanContainer;
                // With no current loan, the obligations grid keeps whatever it showed before.
                if (l == null) return;

                List<ObligationContainer> obs = service.GetLlObligations(l.LeasingOrLoanId);
                foreach (ObligationContainer o in obs)
                {
                    // Example: with CompanyId 7, an obligation whose SupplierId is 7 becomes a
                    // draw (BONDS, "теглене", OdtId 1). Any other supplier gives a repayment
                    // (OBLIGATION, "внасяне", OdtId 2). OdtId feeds the icon format rule that the
                    // designer attaches to the kind column.
                    if (o.SupplierId == accountingPeriod.CompanyId)
                    {
                        o.Odt = ObligationDestinationTypes.BONDS; 
                        o.OdtName = "теглене";
                        o.OdtId = 1;
                    }
                    else
                    {
                        o.Odt = ObligationDestinationTypes.OBLIGATION; 
                        o.OdtName = "внасяне";
                        o.OdtId = 2;
                    }
                }
                loanObligationsBindingSource.DataSource = obs;
            }
            catch (Exception ex)
            {
                // Clearing the grid on failure keeps the previous loan's obligations from being
                // shown under the new loan.
                loanObligationsBindingSource.DataSource = new List<ObligationContainer>();
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        #endregion

        #region obligationsPopup
        /// <summary>
        /// Applies the same supplier test as the tick, so draws open in editor 06 and repayments in
        /// editor 07, matching the editors used by DrawFromLoan and FundToLoan. Errors are dropped
        /// without logging.
        /// </summary>
        private void btnEditObligation_ItemClick(object sender, ItemClickEventArgs e)
        {
            #region check
            try
            {
                LeasingOrLoanContainer l = loansBindingSource.Current as LeasingOrLoanContainer;
                if (l == null) return;

                ObligationContainer o = loanObligationsBindingSource.Current as ObligationContainer;
                if (o == null) return;

                if (o.SupplierId == accountingPeriod.CompanyId)
                {
                    using (OperationalFinance.FinancePositions.FinancePositionEditor06Form f = new OperationalFinance.FinancePositions.FinancePositionEditor06Form(mainForm, role, l, o))
                    {
                        f.ShowDialog();
                        rflDetails.Enabled = true;
                    }
                }
                else
                {
                    using (OperationalFinance.FinancePositions.FinancePositionEditor07Form f = new OperationalFinance.FinancePositions.FinancePositionEditor07Form(mainForm, role, l, o))
                    {
                        f.ShowDialog();
                        rflDetails.Enabled = true;
                    }
                }
            }
            catch { }
            #endregion
        }

        /// <summary>
        /// The glyph button in the obligations grid opens the obligations menu at the cursor.
        /// </summary>
        private void menuEdit2_ButtonClick(object sender, ButtonPressedEventArgs e)
        {
            obligationsPopup.ShowPopup(Cursor.Position);
        }

        private void loanObligationsView_PopupMenuShowing(object sender, DevExpress.XtraGrid.Views.Grid.PopupMenuShowingEventArgs e)
        {
            // As with the loans grid, only row and column menus are redirected to
            // obligationsPopup.
            if (e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Row || e.MenuType == DevExpress.XtraGrid.Views.Grid.GridMenuType.Column)
            {
                obligationsPopup.ShowPopup(Cursor.Position);
            }
        }

        private void btnCreateExNoteByObligation1_Click(object sender, EventArgs e)
        {
            CreateExNote();
        }
        #endregion

        #region trancheDetailsPopup
        private void btnDrawFromLoan1_ItemClick(object sender, ItemClickEventArgs e)
        {
            DrawFromLoan();
        }

        private void btnFundToLoan1_ItemClick(object sender, ItemClickEventArgs e)
        {
            FundToLoan();
        }

        #endregion

        #region obligationsPopup2
        private void btnCreateExNoteByObligation_ItemClick(object sender, ItemClickEventArgs e)
        {
            CreateExNote();
        }

        /// <summary>
        /// Runs before the obligations menu opens. It sets the enabled state of the edit and
        /// authorize items from the current obligation.
        /// </summary>
        private void obligationsPopup_BeforePopup(object sender, System.ComponentModel.CancelEventArgs e)
        {
            ObligationContainer o = loanObligationsBindingSource.Current as ObligationContainer;
            // With no current obligation, the items keep whatever enabled state the previous popup
            // left them in.
            if (o == null) return;

            // An obligation with a positive FdId cannot be edited or authorized from this menu.
            // FdId 0 or less enables both items.
            if (o.FdId > 0)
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
