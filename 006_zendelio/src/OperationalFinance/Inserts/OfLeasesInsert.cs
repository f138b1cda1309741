/*
 * Shows the leasing and loan contracts of one accounting period and, for the selected contract,
 * its obligations, and opens the dialogs that create, edit or settle them. Exec docks the control,
 * loads the GL configuration and calls Rfl, which fills leasesBindingSource from the service. Each
 * change of the current contract restarts the rflDetails timer, and its tick loads that contract's
 * obligations into leasingObligationsBindingSource. Actions that change obligations re-enable the
 * timer instead of reloading directly. The operations read accountingPeriod and glConfiguration,
 * so they depend on Exec having run first.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using enolasoapclient.AldedorSvc;
using welnerio;
using welnerio.Exceptions;
using welnerio.Services;
using zendelio.AccountingDocuments.Wizards;
using zendelio.OperationalFinance.FinancePositions;
using zendelio.OperationalFinance.Leasings;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace zendelio.OperationalFinance.Inserts
{
    public partial class OfLeasesInsert : XtraUserControl, IOfInsert
    {
        /// <summary>
        /// Supplies the logger used in every catch block and is passed on to each dialog opened
        /// here.
        /// </summary>
        IMainForm mainForm;
        RoleContainer role;
        /// <summary>
        /// Set only by Exec. Rfl, NewLease, CreateExNote and CreateCostdoc read its ids.
        /// </summary>
        AccountingPeriodContainer accountingPeriod;
        AccountingService service;
        /// <summary>
        /// Loaded once in Exec. CreateExNote reads it to pick the note folder for the period's
        /// company accounting.
        /// </summary>
        GlConfiguration glConfiguration;
        ConfigurationService configurationService;

        #region initialization
        /// <summary>
        /// Only builds the controls. mainForm, role and the services stay null, so the operations
        /// below need the other constructor.
        /// </summary>
        public OfLeasesInsert()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Both services are built once from the main form and role, and every operation and dialog
        /// reuses them.
        /// </summary>
        public OfLeasesInsert(IMainForm MainForm, RoleContainer Role)
        {
            InitializeComponent();
            mainForm = MainForm;
            role = Role;
            service = new AccountingService(mainForm, role);
            configurationService = new ConfigurationService(mainForm, role);
        }

        public void Exec(Control Parent, AccountingPeriodContainer AccountingPeriod)
        {
            try
            {
                this.Parent = Parent;
                this.Dock = DockStyle.Fill;
                this.BringToFront();
                // The period must be stored before Rfl, because Rfl queries by its
                // AccountingPeriodId.
                accountingPeriod = AccountingPeriod;
                // If loading the configuration throws, the catch logs it and Rfl is skipped, so
                // the lease list stays empty.
                glConfiguration = configurationService.LoadGlConfiguration();

                Rfl();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        #endregion

        #region IOfInsert
        /// <summary>
        /// Matches Command by exact, case-sensitive string. Unknown commands do nothing, and Param
        /// and Sender are not used.
        /// </summary>
        public void ProcessCommand(string Command, object Param, object Sender)
        {
            switch (Command)
            {
                case "Rfl":
                    {
                        Rfl();
                        break;
                    }

                case "NewLease":
                    {
                        NewLease();
                        break;
                    }
                default:
                    {
                        break;
                    }
            }
        }
        #endregion

        #region operation
        /// <summary>
        /// Reloads the leases for the current accounting period. Exec must have set
        /// accountingPeriod before this runs; otherwise the null reference is reported and the
        /// grid stays empty.
        /// </summary>
        void Rfl()
        {
            try
            {
                // Assigning a new DataSource resets the current item, which raises CurrentChanged
                // and so restarts the obligation reload timer.
                leasesBindingSource.DataSource = service.GetLLForAp(accountingPeriod.AccountingPeriodId);
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Opens the lease editor for the current period and reloads the list once the dialog
        /// closes, whatever its result. Any exception is ignored without a log entry.
        /// </summary>
        void NewLease()
        {
            try
            {
                using (LeasingEditForm1 f = new LeasingEditForm1(mainForm, role, accountingPeriod))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Does nothing when no lease is selected. Otherwise it edits the current lease and reloads
        /// the list after the dialog closes.
        /// </summary>
        void EditLease()
        {
            try
            {
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    return;
                }

                using (LeasingEditForm1 f = new LeasingEditForm1(mainForm, role, ll))
                {
                    f.ShowDialog();
                    Rfl();
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Needs both a selected lease and a selected obligation, and returns silently if either is
        /// missing. A ServiceException is swallowed, and other exceptions are logged.
        /// </summary>
        void CreateExNote()
        {
            try
            {
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    return;
                }
                ObligationContainer obligation = leasingObligationsBindingSource.Current as ObligationContainer;
                if (obligation == null)
                {
                    return;
                }
                // The note's folder comes from the GL configuration entry for this period's
                // company accounting. Without a matching entry the method throws and no note is
                // created. The exception is reported to the user by the catch below.
                GlConfigurationCaConfig glConfigurationCaConfig = glConfiguration.CaConfigurations.Where(w => w.CaId == accountingPeriod.CompanyAccountingId).FirstOrDefault();
                if (glConfigurationCaConfig == null)
                {
                    throw new ConfigurationNotFoundException("Липсва GL конфигурация за фирменото счетоводство на периода.");
                }

                // CreateExternalNote takes a list of obligation ids, so the single selected
                // obligation is wrapped in one.
                List<int> ids = new List<int>();
                ids.Add(obligation.ObligationId);
                service.CreateExternalNote(ids, new CreateInvoiceOptions()
                {
                    CurrencyCode = ll.CurrencyCode,

                    FolderOu = glConfigurationCaConfig.LeasesExNoteFolder,
                    ExternalSystemName = "aldedor",
                    ExternalSystemDocumentType = "InternalNote",
                    VatPercent = 0,
                    ApId = accountingPeriod.AccountingPeriodId,
                });

                // Only schedules the obligation reload. The grid refreshes on the next timer tick
                // rather than immediately.
                rflDetails.Enabled = true;
            }
            catch (ServiceException) { }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        /// <summary>
        /// Reads the lease's obligations fresh from the service rather than from the grid, and
        /// keeps only those whose FdId is 0. If none remain, it returns without a message or
        /// dialog.
        /// </summary>
        void CreateCostdoc()
        {
            try
            {
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    return;
                }
                //checkk from fps to exclude alredy finalized
                List<ObligationContainer> obligations = service.GetLlObligations(ll.LeasingOrLoanId).Where(w => w.FdId == 0).ToList();
                if (obligations.Count == 0)
                {
                    return;
                }
                PrepareCostdocOptions prepareCostdocOptions = new PrepareCostdocOptions();
                prepareCostdocOptions.ApId = accountingPeriod.AccountingPeriodId;
                using (PrepareCostdoc01Form f = new PrepareCostdoc01Form(mainForm, role, prepareCostdocOptions))
                {
                    // The obligations are handed to the form before ShowDialog so the modal dialog
                    // opens already filled. The form is given only the period id.
                    f.RflObligations(obligations);
                    f.ShowDialog();
                }

                rflDetails.Enabled = true;
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }
        #endregion

        #region ui events
        /// <summary>
        /// Opens the lease popup, with new, edit and extended-data items, at the mouse position.
        /// </summary>
        private void menuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            leasingPopup.ShowPopup(Cursor.Position);
        }

        private void btnEdit_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            EditLease();
        }

        private void leasesView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // Only row and user-area right-clicks open the lease popup. Other menu types, such as
            // column headers, are left alone.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                leasingPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// Deletes the current lease at once, with no confirmation. If the service throws, the
        /// error is logged and the list is not reloaded.
        /// </summary>
        private void btnCabcelLeasing_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    return;
                }

                // The lease list is reloaded after deletion.
                service.DeleteLL(ll.LeasingOrLoanId);
                Rfl();
            }
            catch (Exception ex)
            {
                mainForm.GetLogger().LogException(ex.Message, ex, true);
            }
        }

        private void btnNewLeasingFp_Click(object sender, EventArgs e)
        {
            try
            {
                //current leasing
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    return;
                }
                // Builds an unsaved zero-amount debit obligation prefilled from the lease. The
                // lease's company becomes the customer and the lessor the supplier. The lease
                // description goes to the internal conditions and the object type to the special
                // conditions.
                ObligationContainer obligation = new ObligationContainer
                {
                    Amount = 0,
                    CurrencyCode = ll.CurrencyCode,
                    CustomerId = ll.CompanyId,
                    CustomerName = ll.CompanyName,
                    LeasingOrLoanId = ll.LeasingOrLoanId,
                    Odt = ObligationDestinationTypes.LeasingPayment,
                    ObligationType = ObligationTypes.Debit,
                    Quantity = 1,
                    UnitPrice = 0,
                    SupplierId = ll.LessorId,
                    SupplierName = ll.LeasorName,
                    InternalSpecialConditions = ll.Description,
                    SpecialConditions = ll.LeasingObjectTypeName,
                    CustomerProfitCenterId = ll.CustomerProfitCenterId,
                    CustomerProfitCenterName = ll.CustomerProfitCenterName
                };

                // The same editor form handles new and existing obligations. The obligation reload
                // is scheduled after the dialog closes, whether or not anything was saved.
                using (FinancePositionEditor05Form f = new FinancePositionEditor05Form(mainForm, role, ll, obligation))
                {
                    f.ShowDialog();
                    rflDetails.Enabled = true;
                }
            }
            catch
            {

            }
        }

        /// <summary>
        /// Setting Enabled to false and then true restarts the timer's interval, which defaults to
        /// 100 ms because none is set. Moving through five rows 50 ms apart therefore triggers a
        /// single obligation load, 100 ms after the last move.
        /// </summary>
        private void leasesBindingSource_CurrentChanged(object sender, EventArgs e)
        {
            rflDetails.Enabled = false;
            rflDetails.Enabled = true;
        }

        private void rflDetails_Tick(object sender, EventArgs e)
        {
            // Stopped first so each restart produces exactly one load. Without this line the timer
            // would keep reloading on every interval.
            rflDetails.Enabled = false;
            try
            {
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    // With no current lease, the previous obligations stay in the grid because the
                    // data source is not cleared.
                    return;
                }
                // Any service failure here is ignored, and the obligations grid keeps its old
                // content.
                leasingObligationsBindingSource.DataSource = service.GetLlObligations(ll.LeasingOrLoanId);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Opens the obligation popup, with edit and payment authorisation items, at the mouse
        /// position.
        /// </summary>
        private void obligationsMenuEdit_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            obligationsPopup.ShowPopup(Cursor.Position);
        }

        /// <summary>
        /// Edits the selected obligation in the same editor used for new ones, then schedules an
        /// obligation reload.
        /// </summary>
        private void btnEditObligation_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    return;
                }
                ObligationContainer obligation = leasingObligationsBindingSource.Current as ObligationContainer;
                if (obligation == null)
                {
                    return;
                }
                using (FinancePositionEditor05Form f = new FinancePositionEditor05Form(mainForm, role, ll, obligation))
                {
                    f.ShowDialog();
                    rflDetails.Enabled = true;
                }
            }
            catch
            {

            }
        }

        private void leasingObligationsView_PopupMenuShowing(object sender, PopupMenuShowingEventArgs e)
        {
            // As with the lease grid, only row and user-area right-clicks open the custom popup.
            if (e.MenuType == GridMenuType.Row || e.MenuType == GridMenuType.User)
            {
                obligationsPopup.ShowPopup(Cursor.Position);
            }
        }

        /// <summary>
        /// The panel button and the popup item btnCreateExNoteByObligation2 both lead to
        /// CreateExNote.
        /// </summary>
        private void btnCreateExNoteByObligation1_Click(object sender, EventArgs e)
        {
            CreateExNote();
        }

        private void btnCreateExNoteByObligation2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            CreateExNote();
        }

        /// <summary>
        /// Both the attach and the close-by-document buttons on the obligations panel are wired to
        /// this handler.
        /// </summary>
        private void btnCreateCostdocByObligation1_Click(object sender, EventArgs e)
        {
            CreateCostdoc();
        }

        /// <summary>
        /// Edits the extended data of the current lease. Unlike EditLease, it does not reload the
        /// lease list or the obligations afterwards.
        /// </summary>
        private void btnEditExtendedProps_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            try
            {
                //current leasing
                LeasingOrLoanContainer ll = leasesBindingSource.Current as LeasingOrLoanContainer;
                if (ll == null)
                {
                    return;
                }
                using (LeasingExPropsEditForm1 f = new LeasingExPropsEditForm1(mainForm, role, ll))
                {
                    f.ShowDialog();
                }
            }
            catch
            {

            }
        }
        #endregion
    }
}
